/*
 * Builds the tension section of a drive report as one print group. A column grid is computed from
 * the paper scale, then label rows with new-belt and used-belt values are added from top to
 * bottom, with a running y position moving down one row height per row. Which rows appear depends
 * on the detailed-tension setting and on values in the solution row. The final height goes into
 * tensionHeight, and when dpProblem.bDrUsingVP or bDnUsingVP is set the method also calls
 * sectionDrivewithVP and draws a vertical divider.
 */
using System;
using Microsoft.VisualBasic;
namespace Midelor.DFUI
{
	internal partial class DriveReport : ReportBase
	{
		/// <summary>
		/// Stores the new group in the _tension field and also returns it, so callers can use
		/// either one; all positions are relative to the group's own origin.
		/// </summary>
		private TelneRen.PrintGroup sectionTension(MellaDex.DSProblemSolution.DriveSolutionsRow solution)
		{
			_tension = new TelneRen.PrintGroup(0, 0);
			// The detailed rows show only when both the per-user flag and the program-wide flag
			// are on.
			bool detailedTension = Program.CurrentUser.ShowDetailedTension && Program.ProgramSettings.ShowDetailedTension;
			int top = 0;
			int _tension_yoffset = 0;
			string line = "";
			// Four columns: right-aligned labels, new-belt values, used-belt values, and a column
			// for the synch note; each design width is scaled to the paper.
			int[] width = new int[] {(int)(paperScaleFactor * 200.0), (int)(paperScaleFactor * 130.0), (int)(paperScaleFactor * 130.0), (int)(paperScaleFactor * 280.0)};
			// Gaps after columns 0, 1 and 2; there is no gap between the new and used columns, and
			// column 3 needs no gap after it.
			int[] vlinew = new int[] {5, 0, 20};
			int[] left = new int[width.Length];
			left[0] = (int)(paperScaleFactor * 30.0);
			int j;
			for (j = 1; j < width.Length; j++)
			{
				// Each column starts where the previous one ends, plus the gap after it. At scale
				// 1.0 this gives left = 30, 235, 365, 515 (30+200+5, 235+130+0, 365+130+20).
				left[j] = left[j - 1] + width[j - 1] + vlinew[j - 1];
			}

			string str = Midelor.DFShared.SharedResources.SectionTitle_Tension;
			// Height kept clear for the rule and the section title; it is also the smallest height
			// the section can have.
			int cutoffleft = 15;
			_tension.AddObject(new TelneRen.ObjectLine(0, top, usablePageSize.Width, top, 1, TextColor));
			_tension.AddObject(new TelneRen.ObjectText(str, 10, 2, usablePageSize.Width, 20, fntHead2, TextColor, sfLeft));
			// Column headings go straight under the title, over the new and used columns only.
			top = cutoffleft;
			_tension.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.NewBelt, left[1], top, width[1], stdRowHeight, fntBoldContent, TextColor, sfCenter));
			_tension.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.UsedBelt, left[2], top, width[2], stdRowHeight, fntBoldContent, TextColor, sfCenter));
			top += stdRowHeight;
			if (detailedTension) // n.b. if detailedTension is false, NOTHING should be output!
			{
				_tension.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.StaticTension, left[0], top, width[0], stdRowHeight, fntContent, TextColor, sfRight));
				_tension.AddObject(ObjectTextNoClip(Units.FormatStaticTension(solution.dNewMinInstallTension, solution.dNewMaxInstallTension), left[1], top, width[1], stdRowHeight, fntContent, TextColor, sfCenter));
				_tension.AddObject(ObjectTextNoClip(Units.FormatStaticTension(solution.dUsedMinInstallTension, solution.dUsedMaxInstallTension), left[2], top, width[2], stdRowHeight, fntContent, TextColor, sfCenter));
				top += stdRowHeight;
				// Any exception thrown while reading or formatting the static belt pull fields is
				// caught and ignored, so the rest of the section still prints.
				try
				{
					// The row shows only when the new minimum exists and is positive; the used
					// values are not checked.
					if (Midelor.DFShared.Util.IsNotNull(solution.dNewMinStaticBeltPull) && solution.dNewMinStaticBeltPull > 0.0)
					{
						_tension.AddObject(ObjectTextNoClip("Static Belt Pull:", left[0], top, width[0], stdRowHeight, fntContent, TextColor, sfRight));
						_tension.AddObject(ObjectTextNoClip(Units.FormatStaticTension(solution.dNewMinStaticBeltPull, solution.dNewMaxStaticBeltPull), left[1], top, width[1], stdRowHeight, fntContent, TextColor, sfCenter));
						_tension.AddObject(ObjectTextNoClip(Units.FormatStaticTension(solution.dUsedMinStaticBeltPull, solution.dUsedMaxStaticBeltPull), left[2], top, width[2], stdRowHeight, fntContent, TextColor, sfCenter));
						top += stdRowHeight;
					}
				}
				catch (Exception)
				{
				}
			}
			// Deflection distance does not differ between new and used belts, so the same
			// formatted text fills both columns.
			line = Units.FormatDeflectionDistance(solution.dDeflectionDistance);
			_tension.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.DeflectionDistance, left[0], top, width[0], stdRowHeight, fntContent, TextColor, sfRight));
			_tension.AddObject(ObjectTextNoClip(line, left[1], top, width[1], stdRowHeight, fntContent, TextColor, sfCenter));
			_tension.AddObject(ObjectTextNoClip(line, left[2], top, width[2], stdRowHeight, fntContent, TextColor, sfCenter));
			top += stdRowHeight;
			_tension.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.DeflectionForce, left[0], top, width[0], stdRowHeight, fntContent, TextColor, sfRight));
			_tension.AddObject(ObjectTextNoClip(Units.FormatDeflectionForce(solution.dNewMinInstDeflForce, solution.dNewMaxInstDeflForce), left[1], top, width[1], stdRowHeight, fntContent, TextColor, sfCenter));
			_tension.AddObject(ObjectTextNoClip(Units.FormatDeflectionForce(solution.dUsedMinInstDeflForce, solution.dUsedMaxInstDeflForce), left[2], top, width[2], stdRowHeight, fntContent, TextColor, sfCenter));
			top += stdRowHeight;
			// In detailed mode the sonic meter row shows newton ranges for the first meter, with a
			// colon after the label.
			if (detailedTension)
			{
				_tension.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.SonicTensionMeter + ":", left[0], top, width[0], stdRowHeight, fntContent, TextColor, sfRight));
				line = string.Format(Midelor.DFShared.SharedResources.RangeOfValues, solution.iSTM1NewMinNewtons.ToString(), solution.iSTM1NewMaxNewtons.ToString() + " " + Midelor.DFShared.SharedResources.ForceUnitType_N);
				_tension.AddObject(ObjectTextNoClip(line, left[1], top, width[1], stdRowHeight, fntContent, TextColor, sfCenter));
				line = string.Format(Midelor.DFShared.SharedResources.RangeOfValues, solution.iSTM1UsedMinNewtons.ToString(), solution.iSTM1UsedMaxNewtons.ToString() + " " + Midelor.DFShared.SharedResources.ForceUnitType_N);
				_tension.AddObject(ObjectTextNoClip(line, left[2], top, width[2], stdRowHeight, fntContent, TextColor, sfCenter));
			}
			else
			{
				// Otherwise a blank row is left and the label is printed on its own, with no colon
				// and no values.
				top += stdRowHeight;
				_tension.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.SonicTensionMeter, left[0], top, width[0], stdRowHeight, fntContent, TextColor, sfRight));
			}
			top += stdRowHeight;
			// A second meter row is added only when its new minimum is above zero.
			if (solution.iSTM2NewMinNewtons > 0)
			{
				_tension.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.SonicTensionMeter2, left[0], top, width[0], stdRowHeight, fntContent, TextColor, sfRight));
				line = string.Format(Midelor.DFShared.SharedResources.RangeOfValues, solution.iSTM2NewMinNewtons.ToString(), solution.iSTM2NewMaxNewtons.ToString() + " " + Midelor.DFShared.SharedResources.ForceUnitType_N);
				_tension.AddObject(ObjectTextNoClip(line, left[1], top, width[1], stdRowHeight, fntContent, TextColor, sfCenter));
				line = string.Format(Midelor.DFShared.SharedResources.RangeOfValues, solution.iSTM2UsedMinNewtons.ToString(), solution.iSTM2UsedMaxNewtons.ToString() + " " + Midelor.DFShared.SharedResources.ForceUnitType_N);
				_tension.AddObject(ObjectTextNoClip(line, left[2], top, width[2], stdRowHeight, fntContent, TextColor, sfCenter));
				top += stdRowHeight;
			}
			_tension.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.BeltFrequency, left[0], top, width[0], stdRowHeight, fntContent, TextColor, sfRight));
			line = FormatFrequencyRange(solution.iSTM1NewMinHz, solution.iSTM1NewMaxHz);
			_tension.AddObject(ObjectTextNoClip(line, left[1], top, width[1], stdRowHeight, fntContent, TextColor, sfCenter));
			line = FormatFrequencyRange(solution.iSTM1UsedMinHz, solution.iSTM1UsedMaxHz);
			_tension.AddObject(ObjectTextNoClip(line, left[2], top, width[2], stdRowHeight, fntContent, TextColor, sfCenter));
			top += stdRowHeight;
			// Example: dSTM1M 0.1, dSTM2M 0.15, dSTM1W 10, dSTM2W 0 gives the weight with "0.10
			// g/m," then "(0.15)", then the width 10 with no second width, then the span.
			line = Midelor.DFShared.SharedResources.Weight + " " + strFromDbl(solution.dSTM1M, 2) + " g/m,";
			// The second mass is shown only when it is positive and differs from the first; the
			// second width below is shown whenever it is positive.
			if (solution.dSTM2M > 0.0 && solution.dSTM2M != solution.dSTM1M)
			{
				line = line + " (" + strFromDbl(solution.dSTM2M, 2) + ")";
			}
			line = line + Midelor.DFShared.SharedResources.Width + " " + strFromDbl(solution.dSTM1W, 0);
			if (solution.dSTM2W > 0.0)
			{
				line = line + " (" + strFromDbl(solution.dSTM2W, 0) + ")";
			}
			line = line + " mm/#R, " + Midelor.DFShared.SharedResources.Span + " " + solution.iSTM1S + " mm";
			_tension.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.STMSettings, left[0], top, width[0], stdRowHeight, fntContent, TextColor, sfRight));
			// This text runs from the new-belt column to the right edge of the page, because it is
			// wider than one column.
			_tension.AddObject(ObjectTextNoClip(line, left[1], top, usablePageSize.Width - left[1], stdRowHeight, fntContent, TextColor, sfLeft));

			top += stdRowHeight;
			// Because && binds tighter than ||, the synch and strand checks apply only to the
			// new-minimum test; any of the other three multipliers above 1 shows the row by
			// itself.
			if (! solution.bIsSynch && solution.iNumberOfStrands > 1 && solution.dNewMinPBMult > 1.0 || solution.dNewMaxPBMult > 1.0 || solution.dUsedMinPBMult > 1.0 || solution.dUsedMaxPBMult > 1.0) //only show PowerBand Multiplier if it is not = 1
			{
				_tension.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.PowerBandMultiplier, left[0], top, width[0], stdRowHeight, fntContent, TextColor, sfRight));
				line = string.Format(Midelor.DFShared.SharedResources.RangeOfValues, strFromDbl(solution.dNewMinPBMult, 4, false, true), strFromDbl(solution.dNewMaxPBMult, 4, false, true));
				_tension.AddObject(ObjectTextNoClip(line, left[1], top, width[1], stdRowHeight, fntContent, TextColor, sfCenter));
				line = string.Format(Midelor.DFShared.SharedResources.RangeOfValues, strFromDbl(solution.dUsedMinPBMult, 4, false, true), strFromDbl(solution.dUsedMaxPBMult, 4, false, true));
				_tension.AddObject(ObjectTextNoClip(line, left[2], top, width[2], stdRowHeight, fntContent, TextColor, sfCenter));
				top += stdRowHeight;
			}
			// note here
			_tension_yoffset = top;
			// For synch drives the note goes in column 3, from y 5 down through all rows above,
			// centred both ways beside them.
			if (solution.bIsSynch)
			{
				string note = Midelor.DFShared.SharedResources.ReinstallTensionNote;
				_tension.AddObject(new TelneRen.ObjectText(note, left[3], 5, width[3], _tension_yoffset, fntContent, TextColor, sfCenterMiddle));
			}
			// Adds a 5-unit bottom margin, and never goes below the title area. Example: rows
			// ending at 140 give 145.
			tensionHeight = Math.Max(cutoffleft, _tension_yoffset + 5);
			if (dpProblem.bDrUsingVP || dpProblem.bDnUsingVP)
			{
				sectionDrivewithVP();
				// The divider sits 40 units left of the drive price area and runs the full height
				// of the section, so tensionHeight must already be set here.
				_tension.AddObject(new TelneRen.ObjectLine(usablePageSize.Width - drivePriceWidth - 40, 0, usablePageSize.Width - drivePriceWidth - 40, tensionHeight, 3, TextColor));
			}
			return _tension;
		}
	}
}
