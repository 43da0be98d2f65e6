/*
 * Builds an ordered list of note items from bit-flag sets describing a drive and its driver and
 * driven sides, and maps flag sets back to the positions and texts of those items. Each set bit
 * becomes one item unless a static substitution turns it into a NonPrintingNotes value, which is
 * dropped, or an item with the same type and value already exists. An item's index is its sequence
 * number, so AddNotes order, Sort and RemoveNote all change what GetNoteSequenceNumbers and
 * GetNoteStrings return. Drive problem flags first pass through MaskedDriveProblemFlags, which
 * clears every bit shared with a SolutionFlags member.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Midelor.DFShared;
using MellaDex;

namespace Midelor.DF.Notes
{
	#region NoteList

	[Serializable]
	public class NoteList
	{
		private ArrayList myList = new ArrayList();

		/// <summary>
		/// This table is static and shared by every list. It maps a flag to its replacement, and a
		/// NonPrintingNotes replacement suppresses the note.
		/// </summary>
		private static ListDictionary myNoteSubstitutions;

		/// <summary>
		/// Set by AddNotes(row) when more than six flags were set in the row. Nothing here clears
		/// it.
		/// </summary>
		public bool AddTooManyNotesNote;

		static NoteList()
		{
			myNoteSubstitutions = new ListDictionary();
			// IsPowerBand notes are suppressed, because NoNote is a NonPrintingNotes value.
			myNoteSubstitutions.Add(DriveNoteFlag.IsPowerBand, NonPrintingNotes.NoNote);
		}

		public NoteList()
		{
		}

		public NoteList(DriveCriticalFlag driveCrit,
			DriveNonCriticalFlag driveProb, DriveNoteFlag driveNote,
			DrCriticalFlag dRProb, DrNonCriticalFlag dRNote,
			DnCriticalFlag dNProb, DnNonCriticalFlag dNNote)
		{
			// This call order fixes the list order and so the sequence numbers. The row
			// constructor adds the same kinds of flags in a different order.
			AddNotes(driveCrit);
			AddNotes(MaskedDriveProblemFlags(driveProb));
			AddNotes(driveNote);
			AddNotes(dRProb);
			AddNotes(dRNote);
			AddNotes(dNProb);
			AddNotes(dNNote);
		}

		public NoteList(NoteList src)
		{
			// Each item is copied through NoteListItem's copy constructor, keeping the source's
			// order and so its sequence numbers.
			for (int i = 0; i < src.Count; i++)
				myList.Add(new NoteListItem(src[i]));
		}

		public NoteList(DSProblemSolution.DriveSolutionsRow Solution)
		{
			AddNotes(Solution);
		}

		public static DriveNonCriticalFlag MaskedDriveProblemFlags(ulong flags)
		{
			return MaskedDriveProblemFlags((DriveNonCriticalFlag)flags);
		}

		public static DriveNonCriticalFlag MaskedDriveProblemFlags(DriveNonCriticalFlag flags)
		{
			SolutionFlags f = (SolutionFlags)0x0;
			// ORs every SolutionFlags value into one mask. The flags keep only the bits outside
			// it, so solution bits never become notes.
			foreach (SolutionFlags values in Enum.GetValues(typeof(SolutionFlags)))
				f |= values;
			return (DriveNonCriticalFlag)((ulong)flags & ~(ulong)f);
		}
		// Try to add all the notes - returns the number of flags that are set
		public int AddNotes(Enum noteIDs)
		{
			// Enum.GetValues lists every declared member of the flag's type, so each member is
			// tested against the set. The count includes members that were suppressed or already
			// present, and a zero member never counts because its AND is zero.
			Array noteValues = Enum.GetValues(noteIDs.GetType());
			int numAdded = 0;
			
			foreach (Enum noteBit in noteValues)
			{
				if (BitIsSet(noteBit, noteIDs))
				{
					numAdded++;
					AddNoteNoDuplicates(noteBit);
				}
			}
			return numAdded;
		}
		
		public int AddNotes(DSProblemSolution.DriveSolutionsRow Solution)
		{
			// A null row adds nothing and returns 0.
			if (Util.IsNotNull(Solution))
			{
				int noteCount = 0;
				noteCount += AddNotes((DriveCriticalFlag)Solution.uiCriticalFlags);
				noteCount += AddNotes((DnNonCriticalFlag)Solution.uiDNNotes);
				noteCount += AddNotes((DnCriticalFlag)Solution.uiDNProblemFlags);
				noteCount += AddNotes((DriveNoteFlag)Solution.uiDriveNotes);
				noteCount += AddNotes(MaskedDriveProblemFlags(Solution.uiDriveProblemFlags));
				noteCount += AddNotes((DrNonCriticalFlag)Solution.uiDRNotes);
				noteCount += AddNotes((DrCriticalFlag)Solution.uiDRProblemFlags);
				// Example: three driver-side and four drive-note members set give 7, which sets
				// AddTooManyNotesNote even if some of them were suppressed or duplicates.
				if (noteCount > 6)
					AddTooManyNotesNote = true;
				return noteCount;
			}
			else
				return 0;
		}

		public void RemoveNote(int index)
		{
			// Later items move down one place, so every sequence number after index drops by one.
			myList.RemoveAt(index);
		}

		private void AddNoteNoDuplicates(Enum NoteID)
		{
			// Substitution runs before the duplicate check, so a substituted flag is matched as
			// its replacement.
			Enum subedFlag = GetSubstitutedNoteFlag(NoteID);
			if (subedFlag.GetType() == typeof(NonPrintingNotes))
				return;
			
			for (int i = 0; i < myList.Count; i++)
			{
				NoteListItem noteItem = (NoteListItem)myList[i];
				// Both the value and the enum type must match, because members of different flag
				// enums can share a numeric value.
				if (subedFlag.Equals(noteItem.NoteID) && noteItem.EnumType == subedFlag.GetType())
					return;
			}
			myList.Add(new NoteListItem(subedFlag));
		}

		private Enum GetSubstitutedNoteFlag(Enum flag)
		{
			Enum subedFlag = flag;
			// Linear scan in which the first entry whose key equals the flag wins. The flag is
			// returned unchanged when no entry matches.
			foreach (DictionaryEntry sub in myNoteSubstitutions)
			{
				if (((Enum)sub.Key).Equals(flag))
				{
					subedFlag = (Enum)sub.Value;
					break;
				}
			}
			return subedFlag;
		}

		private bool BitIsSet(Enum bitToCheck, Enum setOfFlags)
		{
			// Casts both arguments to the concrete enum type so that & is defined. A type outside
			// these seven always reports false, so AddNotes and GetNoteSequenceNumbers skip it.
			if (bitToCheck.GetType() == typeof(DriveCriticalFlag))
				return ((DriveCriticalFlag)bitToCheck & (DriveCriticalFlag)setOfFlags) != 0;
			if (bitToCheck.GetType() == typeof(DriveNonCriticalFlag))
				return ((DriveNonCriticalFlag)bitToCheck & (DriveNonCriticalFlag)setOfFlags) != 0;
			if (bitToCheck.GetType() == typeof(DriveNoteFlag))
				return ((DriveNoteFlag)bitToCheck & (DriveNoteFlag)setOfFlags) != 0;
			if (bitToCheck.GetType() == typeof(DrCriticalFlag))
				return ((DrCriticalFlag)bitToCheck & (DrCriticalFlag)setOfFlags) != 0;
			if (bitToCheck.GetType() == typeof(DrNonCriticalFlag))
				return ((DrNonCriticalFlag)bitToCheck & (DrNonCriticalFlag)setOfFlags) != 0;
			if (bitToCheck.GetType() == typeof(DnCriticalFlag))
				return ((DnCriticalFlag)bitToCheck & (DnCriticalFlag)setOfFlags) != 0;
			if (bitToCheck.GetType() == typeof(DnNonCriticalFlag))
				return ((DnNonCriticalFlag)bitToCheck & (DnNonCriticalFlag)setOfFlags) != 0;
			return false;
		}

		public int Count { get { return myList.Count; } }

		public NoteListItem this[int index] { get { return (NoteListItem)myList[index]; } }

		public List<int> GetNoteSequenceNumbers(DriveCriticalFlag driveCrit,
			DriveNonCriticalFlag driveNonCrit, DriveNoteFlag driveNote, DrCriticalFlag dRCrit,
			DrNonCriticalFlag dRNonCrit, DnCriticalFlag dNCrit, DnNonCriticalFlag dNNonCrit)
		{
			List<int> seqNos = new List<int>();
			seqNos.AddRange(GetNoteSequenceNumbers(driveCrit));
			seqNos.AddRange(GetNoteSequenceNumbers(dRCrit));
			seqNos.AddRange(GetNoteSequenceNumbers(dNCrit));
			seqNos.AddRange(GetNoteSequenceNumbers(MaskedDriveProblemFlags(driveNonCrit)));
			seqNos.AddRange(GetNoteSequenceNumbers(driveNote));
			seqNos.AddRange(GetNoteSequenceNumbers(dRNonCrit));
			seqNos.AddRange(GetNoteSequenceNumbers(dNNonCrit));
			// Sorting puts equal numbers next to each other, so the backward pass keeps one of
			// each, and the order of the calls above does not matter. Example: 3, 0, 3, 1 becomes
			// 0, 1, 3.
			seqNos.Sort();
			int lastNo = -1;
			for (int i = seqNos.Count - 1; i >= 0; --i)
			{
				if (lastNo == seqNos[i])
					seqNos.RemoveAt(i);	// Remove duplicate numbers
				else
					lastNo = seqNos[i];
			}
			return seqNos;
		}

		public void Sort()
		{
			// Reorders the items with NoteListItemComparer, which changes their sequence numbers.
			// Read the numbers only after the final sort.
			myList.Sort(new NoteListItemComparer());
		}

		private List<int> GetNoteSequenceNumbers(Enum noteIDs)
		{
			List<int> seqNos = new List<int>();
			Array notes = Enum.GetValues(noteIDs.GetType());
			foreach (Enum noteFlag in notes)
			{
				if (BitIsSet(noteFlag, noteIDs))
				{
					int seqNo = GetNoteSequenceNumber(noteFlag);
					// Drops the -1 result (not in the list) and the -99 result (suppressed).
					if (seqNo >= 0)
						seqNos.Add(seqNo);
				}
			}
			seqNos.Sort();
			return seqNos;
		}

		public int GetNoteSequenceNumber(Enum noteID)
		{
			Enum subedFlag = GetSubstitutedNoteFlag(noteID);
			// -99 marks a suppressed note and -1 a note not in the list. Both stay apart from the
			// valid indexes, which start at 0.
			if (subedFlag.GetType() == typeof(NonPrintingNotes))
				return -1 * 99;
			for (int i = 0; i < myList.Count; i++)
			{
				NoteListItem noteItem = (NoteListItem)myList[i];
				if (subedFlag.Equals(noteItem.NoteID) && noteItem.EnumType == subedFlag.GetType())
					return i;
			}
			return -1;
		}

		public List<string> GetNoteStrings(DriveCriticalFlag driveCrit, DriveNonCriticalFlag driveNonCrit,
			DriveNoteFlag driveNote, DrCriticalFlag dRCrit, DrNonCriticalFlag dRNonCrit, DnCriticalFlag dNCrit,
			DnNonCriticalFlag dNNonCrit)
		{
			List<string> noteStrings = new List<string>();
			List<int> seqNos = new List<int>();
			seqNos.AddRange(GetNoteSequenceNumbers(driveCrit));
				seqNos.AddRange(GetNoteSequenceNumbers(dRCrit));
				seqNos.AddRange(GetNoteSequenceNumbers(dNCrit));
			seqNos.AddRange(GetNoteSequenceNumbers(MaskedDriveProblemFlags(driveNonCrit)));
			seqNos.AddRange(GetNoteSequenceNumbers(driveNote));
				seqNos.AddRange(GetNoteSequenceNumbers(dRNonCrit));
				seqNos.AddRange(GetNoteSequenceNumbers(dNNonCrit));
			seqNos.Sort();
			int lastNo = -1;
			for (int i = seqNos.Count - 1; i >= 0; --i)
			{
				if (lastNo == seqNos[i])
					seqNos.RemoveAt(i);	// Remove duplicate numbers
				else
					lastNo = seqNos[i];
			}
			// The texts come out in list order, not in the order of the flag arguments.
			foreach (int seqNo in seqNos)
				noteStrings.Add(GetNoteString(seqNo));
			return noteStrings;
		}

		public List<string> GetNoteStrings()
		{
			List<string> noteStrings = new List<string>();
			for (int index = 0; index < myList.Count; index++)
				noteStrings.Add(GetNoteString(index));
		  return noteStrings;
		}

		public string GetNoteString(int index)
		{
			return ((NoteListItem)myList[index]).Text;
		}
	}
	#endregion
}
