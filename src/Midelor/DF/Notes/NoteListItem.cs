using System;
using System.Collections.Generic;
using Midelor.DFShared;

namespace Midelor.DF.Notes
{
	/// <summary>Order By rank as defined in dictionary, then alphabetically by Text</summary>
	public class NoteListItemComparer : System.Collections.IComparer
	{
		Dictionary<Type,int> ranks = new Dictionary<Type,int>( 7 );
		public NoteListItemComparer()
		{
			// Ranks put Drive flags before Dr, and Dr before Dn, with critical first in each
			// group.
			ranks.Add(typeof(DriveCriticalFlag),0);
			ranks.Add(typeof(DriveNonCriticalFlag),1);
			ranks.Add(typeof(DriveNoteFlag),2);

			ranks.Add(typeof(DrCriticalFlag),3);
			ranks.Add(typeof(DrNonCriticalFlag),4);

			ranks.Add(typeof(DnCriticalFlag),5);
			ranks.Add(typeof(DnNonCriticalFlag),6);
		}

		/// <summary>
		/// Every NoteID type must be in ranks, or the lookup throws KeyNotFoundException.
		/// </summary>
		int System.Collections.IComparer.Compare(object x, object y)
		{
			NoteListItem a = (NoteListItem)x;
			NoteListItem b = (NoteListItem)y;
			// Same type compares enum values. Mixed types are ordered by rank, which avoids
			// Enum.CompareTo across types.
			if( a.EnumType == b.EnumType ) // same enum type, sort by NoteID
				return a.NoteID.CompareTo( b.NoteID );
			return ranks[a.EnumType].CompareTo(ranks[b.EnumType]);
		}
	}


	/// <summary>
	/// Wrapper class, represents the text representation of the enum and the value of the enum.
	/// </summary>
	[Serializable]
	public class NoteListItem
	{
		public System.Enum NoteID;
		
		public Type EnumType
		{
			get{ return NoteID.GetType(); }
		}
		public bool isCriticalNote
		{
			// Only DriveCriticalFlag counts here, not the Dr or Dn critical flags.
			get{ return NoteID.GetType().Equals( typeof( DriveCriticalFlag ) ); }
		}
		public string Text
		{
			get{ return SharedResources.GetEnumString( NoteID ); }
		}

		public NoteListItem( System.Enum noteID )
		{
			NoteID = noteID;
		}

		public NoteListItem( NoteListItem src )
		{
			NoteID = src.NoteID;
		}
	}
}
