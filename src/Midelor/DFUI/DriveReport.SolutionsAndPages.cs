/*
 * Lays out and paginates a printed drive report. GenerateDocument creates a fresh document, finds
 * the lowest positive synchronous and non-synchronous prices for the relative-cost column, and
 * then builds pages in a loop. Each page is begun by startPage. The first page gets the problem
 * inputs, then one body (energy-savings results, a single selected solution, or a slice of the
 * solutions table), then a notes block. sectionSolutions reports through Count how many rows it
 * placed and leaves its height in solutionsHeight, and the caller uses both to advance to the next
 * slice and page. Footers are attached after the loop, and the private helpers format numbers,
 * diameters, currency, power and lengths.
 */
using System;
using System.Drawing;
using Midelor.DFUI;
using Midelor.DFShared;
using Midelor.DFShared.Units;
using Midelor.DF;
using MellaDex;

namespace Midelor.DFUI
{
	/// <summary>
	/// Summary description for DriveReport.
	/// </summary>
	internal partial class DriveReport : ReportBase
	{
        #region Private Methods
		#region Sections
		/// <summary>
		/// Generate the solutions section
		/// </summary>
		private TelneRen.PrintGroup	sectionSolutions(int Start, int availableSpace, out int Count)
		{
			// Builds the solutions table for the rows of aiSolutionNumbers from Start onward, as a
			// group positioned at its own origin. The caller places the group at curPos.Y on the
			// page. Count returns how many rows fit in availableSpace, and solutionsHeight is set
			// to the height the group used.
			TelneRen.PrintGroup pg = new TelneRen.PrintGroup(0,0);

			int x = 0;	// current x position
			int y = 0;	// current y position
			int headY;	// y of header
			int contentY, contentY2; // y of first content and second
			// Both header rows fill this width: the scaled top widths add to 755, and the 19
			// second-row widths also add to 755 before ScaleColumns.
			int totalColumnWidth = (int)(paperScaleFactor*755); // width of all columns combined
			int pageBodyHeight;

            // width of each column
			int[] aiColumnsPortrait = { (int)(paperScaleFactor*100), (int)(paperScaleFactor*140), 
								 (int)(paperScaleFactor*145), (int)(paperScaleFactor*120), 
								 (int)(paperScaleFactor*100), (int)(paperScaleFactor*100), (int)(paperScaleFactor*50) };

			// start with the "Solutions" header
			string header = SharedResources.SectionTitle_Solutions;
			SizeF size = document.MeasureString(header, fntHead2, 100, sfVert);
			int solHeaderSize = (int)size.Height;

			// A thick rule across the usable page width separates the section from whatever is
			// above it, and the section title is drawn with the vertical string format.
			pg.AddObject(new TelneRen.ObjectLine(0,(int)y,(int)usablePageSize.Width,(int)y,3,TextColor));
			pg.AddObject(new TelneRen.ObjectText(header,(int)x,(int)y,20,200,fntHead2,TextColor,sfVert));
			// The table and summary start to the right of the vertical title, and the same scaled
			// left edge of 30 is reused for every header and row below.
			x += (int)(paperScaleFactor*30);
			y += 5;

			// print the solution summary text
			pg.AddObject(ObjectTextNoClip(getSummaryText(), (int)x,(int)y,
					(int)(usablePageSize.Width - x),(int)(stdRowHeight),fntContent,
					TextColor,sfLeft));
			y += stdRowHeight;

			// draw the top header row
			headY = y;
			contentY = (int)(headY + headRowHeight);
			// Sub-headers get three line heights of the small font so that long labels with unit
			// suffixes can wrap without being cut off.
			int headerHeightSmallContent = 3 * (int)document.MeasureString("ABCDE", fntSmallContent).Height;
			contentY2 = (int)(contentY + headerHeightSmallContent); // modification done to accomnodite large header text

			availableSpace -= 10; // space needed for "notes" title

			// determine how many rows will fit on the page
			Count = (int)(Math.Floor(((double)availableSpace - (double)contentY2) / stdRowHeight));
			// The fitted row count is clamped to the rows still left and to zero. For example,
			// with 490 of space after the notes allowance, contentY2 = 120 and stdRowHeight = 20,
			// floor(370/20) = 18 rows fit. If only 5 solutions remain after Start, Count becomes
			// 5. If the header alone exceeds the space, Count becomes 0.
			Count = Math.Max(0, Math.Min(Count,aiSolutionNumbers.Length - Start));

			// The bottom of the table: all outer and vertical lines below are drawn down to this
			// y.
			pageBodyHeight = contentY2 + Count*stdRowHeight;

			// header row of tension
			pg.AddObject(new TelneRen.ObjectLine(x,headY,x+totalColumnWidth-aiColumnsPortrait[5]-aiColumnsPortrait[6],headY,1,TextColor));
			// The top rule and the left edge span only the first five columns (755 − 100 − 50 =
			// 605 scaled), because the last two columns have no top-row heading. That is also why
			// their dividing line further down starts at contentY rather than headY.
			pg.AddObject(new TelneRen.ObjectLine(x,headY,x,contentY,1,TextColor));

			// header rows of solutions
			pg.AddObject(new TelneRen.ObjectRectangle(x,contentY,totalColumnWidth,
					pageBodyHeight-contentY,1,
					TextColor,false,Color.Transparent));

			// Vertical dividers after each of the five top-row columns run from the top heading
			// down through the body.
			for(int i = 0; i < 5;i++)
			{
				x += aiColumnsPortrait[i];
				pg.AddObject(new TelneRen.ObjectLine(x,headY,x,pageBodyHeight,1,TextColor));
			}
			// The divider between the last two columns starts at the sub-header row only, since
			// neither column has a top-row heading.
			x+= aiColumnsPortrait[5];
			pg.AddObject(new TelneRen.ObjectLine(x,contentY,x,pageBodyHeight,1,TextColor));

			// add the header text
			x = (int)(paperScaleFactor*30);
			// y still equals headY here, so the top-row titles sit between headY and contentY,
			// each centered in its scaled column width.
			pg.AddObject(new TelneRen.ObjectText(SharedResources.DriveR,(int)x,(int)y,aiColumnsPortrait[0],headRowHeight,fntHead2,TextColor,sfCenter));
			x += aiColumnsPortrait[0];
			pg.AddObject(new TelneRen.ObjectText(SharedResources.DriveN,(int)x,(int)y,aiColumnsPortrait[1],headRowHeight,fntHead2,TextColor,sfCenter));
			x += aiColumnsPortrait[1];
			pg.AddObject(new TelneRen.ObjectText(SharedResources.Belt,(int)x,(int)y,aiColumnsPortrait[2],headRowHeight,fntHead2,TextColor,sfCenter));
			x += aiColumnsPortrait[2];
			pg.AddObject(new TelneRen.ObjectText(SharedResources.CenterDist,(int)x,(int)y,aiColumnsPortrait[3],headRowHeight,fntHead2,TextColor,sfCenter));
			x += aiColumnsPortrait[3];
			pg.AddObject(new TelneRen.ObjectText(SharedResources.Tensioning,(int)x,(int)y,aiColumnsPortrait[4],headRowHeight,fntHead2,TextColor,sfCenter));

            // scale factors changed depending on whether or not the Mechatronics option is checked
            if (dpProblem.UseMechatronics)
            {
                // The second-row widths nest under the top row: 30+30+40 falls under column 0
                // (100), 30+30+40+40 under column 1 (140, including RPM), 50+95 under column 2
                // (145), 40+40+40 under column 3 (120), and 33+33+34 under column 4 (100). The
                // last 100 and 50 fill columns 5 and 6. The two arrays differ only in how the
                // three columns of that block are split.
                aiColumnsPortrait = new int[] { 30,30,40,30,30,40,40,50,95,40,40,40, 33,33,34,  40,30,30,50 };
            }
            else
            {
                aiColumnsPortrait = new int[] { 30,30,40,30,30,40,40,50,95,40,40,40, 33,33,34,  33,33,34,50 };
            }

			// ScaleColumns receives the array by reference, so every index from here on reads the
			// adjusted widths rather than the literals above.
			ScaleColumns(ref aiColumnsPortrait);
			x = (int)(paperScaleFactor*30);
			y = contentY;
			// Sub-headers are bottom-aligned in a box of headerHeightSmallContent, so labels of
			// different line counts share a common baseline above contentY2.
			pg.AddObject(new TelneRen.ObjectText(SharedResources.TthPerGrv,(int)x,(int)y,aiColumnsPortrait[0],headerHeightSmallContent,fntSmallContent,TextColor,sfCenterBottom));
			x += aiColumnsPortrait[0];
            pg.AddObject(new TelneRen.ObjectText(SharedResources.Dia + " (" + SharedResources.GetEnumString(Units.PitchDiameterUnits) + ")",(int)x, (int)y, aiColumnsPortrait[1], 
				headerHeightSmallContent, fntSmallContent, TextColor, sfCenterBottom));
			x += aiColumnsPortrait[1];
			pg.AddObject(new TelneRen.ObjectText(SharedResources.Bush,(int)x,(int)y,aiColumnsPortrait[2],headerHeightSmallContent,fntSmallContent,TextColor,sfCenterBottom));
			x += aiColumnsPortrait[2];
			pg.AddObject(new TelneRen.ObjectText(SharedResources.TthPerGrv,(int)x,(int)y,aiColumnsPortrait[3],headerHeightSmallContent,fntSmallContent,TextColor,sfCenterBottom));
			x += aiColumnsPortrait[3];
            pg.AddObject(new TelneRen.ObjectText(SharedResources.Dia + " (" + SharedResources.GetEnumString(Units.PitchDiameterUnits) + ")", (int)x, (int)y, aiColumnsPortrait[4],
				headerHeightSmallContent, fntSmallContent, TextColor, sfCenterBottom));
			x += aiColumnsPortrait[4];
			pg.AddObject(new TelneRen.ObjectText(SharedResources.Bush,(int)x,(int)y,aiColumnsPortrait[5],headerHeightSmallContent,fntSmallContent,TextColor,sfCenterBottom));
			x += aiColumnsPortrait[5];
			pg.AddObject(new TelneRen.ObjectText(SharedResources.RPM,(int)x,(int)y,aiColumnsPortrait[6],headerHeightSmallContent,fntSmallContent,TextColor,sfCenterBottom));
			x += aiColumnsPortrait[6];
			pg.AddObject(new TelneRen.ObjectText(SharedResources.ProdLine,(int)x,(int)y,aiColumnsPortrait[7],headerHeightSmallContent,fntSmallContent,TextColor,sfCenterBottom));
			x += aiColumnsPortrait[7];
			pg.AddObject(new TelneRen.ObjectText(SharedResources.PartNumber,(int)x,(int)y,aiColumnsPortrait[8],headerHeightSmallContent ,fntSmallContent,TextColor,sfCenterBottom));

			x += aiColumnsPortrait[8];
			pg.AddObject(new TelneRen.ObjectText(SharedResources.Ideal + " (" + SharedResources.GetEnumString(Units.CDUnits) + ")",(int)x,(int)y,aiColumnsPortrait[9],
				headerHeightSmallContent,fntSmallContent,TextColor,sfCenterBottom));
			x += aiColumnsPortrait[9];
			pg.AddObject(new TelneRen.ObjectText(SharedResources.Inst + " (" + SharedResources.GetEnumString(Units.CDUnits) + ")",(int)x,(int)y,aiColumnsPortrait[10],
				headerHeightSmallContent,fntSmallContent,TextColor,sfCenterBottom));
			x += aiColumnsPortrait[10];
			pg.AddObject(new TelneRen.ObjectText(SharedResources.Takeup + " (" + SharedResources.GetEnumString(Units.CDUnits) + ")",(int)x,(int)y,aiColumnsPortrait[11],
				headerHeightSmallContent,fntSmallContent,TextColor,sfCenterBottom));
			x += aiColumnsPortrait[11];
			pg.AddObject(new TelneRen.ObjectText(SharedResources.BeltDefl + " (" + SharedResources.GetEnumString(Units.DeflectionDistanceUnits) + ")",(int)x,(int)y,aiColumnsPortrait[12],
				headerHeightSmallContent,fntSmallContent,TextColor,sfCenterBottom));
			x += aiColumnsPortrait[12];
			pg.AddObject(new TelneRen.ObjectText(SharedResources.New + " (" + SharedResources.GetEnumString(Units.DeflectionForceUnits) + ")",(int)x,(int)y,aiColumnsPortrait[13],
				headerHeightSmallContent,fntSmallContent,TextColor,sfCenterBottom));
			x += aiColumnsPortrait[13];
			pg.AddObject(new TelneRen.ObjectText(SharedResources.Used + " (" + SharedResources.GetEnumString(Units.DeflectionForceUnits) + ")",(int)x,(int)y,aiColumnsPortrait[14],
                headerHeightSmallContent, fntSmallContent, TextColor, sfCenterBottom));
            x += aiColumnsPortrait[14];

            // The three columns before Notes show torsional stiffness, ratio and resonant
            // frequency when mechatronics is on, and belt pull, over-design ratio and relative
            // cost otherwise. The row loop makes the same choice, so headings and data stay
            // aligned.
            if (dpProblem.UseMechatronics)
            {
                pg.AddObject(new TelneRen.ObjectText(SharedResources.DriveInput_MechStiff1 + " " + SharedResources.DriveInput_MechStiff, (int)x, (int)y, aiColumnsPortrait[15],
                    headerHeightSmallContent, fntSmallContent, TextColor, sfCenterBottom));
                x += aiColumnsPortrait[15];
                pg.AddObject(new TelneRen.ObjectText(SharedResources.DriveInput_MechRatio1 + " " + SharedResources.DriveInput_MechRatio, (int)x, (int)y, aiColumnsPortrait[16],
                    headerHeightSmallContent, fntSmallContent, TextColor, sfCenterBottom));
                x += aiColumnsPortrait[16];
                pg.AddObject(new TelneRen.ObjectText(SharedResources.DriveInput_MechFreq1 + " " + SharedResources.DriveInput_MechFreq + " (Hz)", (int)x, (int)y, aiColumnsPortrait[17],
                    headerHeightSmallContent, fntSmallContent, TextColor, sfCenterBottom));
            }
            else
            {
                pg.AddObject(new TelneRen.ObjectText(SharedResources.BeltPull + " (" + SharedResources.GetEnumString(Units.BeltPullUnits) + ")", (int)x, (int)y, aiColumnsPortrait[15],
                    headerHeightSmallContent, fntSmallContent, TextColor, sfCenterBottom));
                x += aiColumnsPortrait[15];
                pg.AddObject(new TelneRen.ObjectText(SharedResources.OverDesRatio, (int)x, (int)y, aiColumnsPortrait[16],
                    headerHeightSmallContent, fntSmallContent, TextColor, sfCenterBottom));
                x += aiColumnsPortrait[16];
                pg.AddObject(new TelneRen.ObjectText(SharedResources.RelCost, (int)x, (int)y, aiColumnsPortrait[17],
                    headerHeightSmallContent, fntSmallContent, TextColor, sfCenterBottom));
            }

			x += aiColumnsPortrait[17];
			pg.AddObject(new TelneRen.ObjectText(SharedResources.Notes,(int)x,(int)y,aiColumnsPortrait[18],
                headerHeightSmallContent, fntSmallContent, TextColor, sfCenterBottom));

			// Data rows start below the sub-header block, and each row advances y by stdRowHeight.
			y = contentY2;
			DSProblemSolution.DriveSolutionsRow sol;
			for (int i = Start; i < Start+Count; i++)
			{
				x = (int)(paperScaleFactor*30);

				// alternate between light gray and black lines
				if ( (i - Start) % 5 == 0 )
				{
					// Rows 0, 5, 10… of this slice, counted from Start, get a solid text-colored
					// rule, and the others get a zero-width gray rule. The grouping therefore
					// restarts on every page.
					pg.AddObject(new TelneRen.ObjectLine(x,y,x+totalColumnWidth,y,1,TextColor));
				}
				else
				{
					pg.AddObject(new TelneRen.ObjectLine(x,y,x+totalColumnWidth,y,0,Color.Gray));
				}

                // aiSolutionNumbers holds solution numbers rather than row indexes, so each row is
                // looked up by number.
                sol = FindSolutionBySolutionNumber(aiSolutionNumbers[i]);

                // The cross-section is only needed to convert the datum diameters of
                // non-synchronous solutions. Synchronous rows show tooth counts and pitch
                // diameters instead, and leave the tooth column blank otherwise.
                CrossSect section = Program.BeltData.FindCrossSect(sol.sProductLine, sol.sCrossSection);

                // fill in drive information									
				pg.AddObject(new TelneRen.ObjectText(sol.bIsSynch ? ((int)sol.dDRsize).ToString() : ""
					,x, y,aiColumnsPortrait[0],stdRowHeight,fntSmallContent,TextColor,sfCenterMiddle));
				x += aiColumnsPortrait[0];
                // Synchronous drives print their pitch diameter in the user's pitch-diameter
                // units. Otherwise the stored datum diameter goes through convertDatumDia, which
                // may switch it to pitch according to the cross-section.
                pg.AddObject(new TelneRen.ObjectText(sol.bIsSynch ? convertLength(Units.PitchDiameterUnits, sol.dDRpdia, false, true, true) : convertDatumDia(sol.dDRddia, section,false)
					,(int)x, (int)y, aiColumnsPortrait[1], stdRowHeight, fntSmallContent,TextColor,sfCenterMiddle));
				x += aiColumnsPortrait[1];
				// The drive and driven bushing part numbers come from ReportBase helpers that take
				// the problem and the solution. The third argument is passed as true for both.
				string sDrBushPartNum = ReportBase.DRBushPartNumber(dpProblem, sol, true);
				pg.AddObject(new TelneRen.ObjectText(sDrBushPartNum, (int)x, (int)y, aiColumnsPortrait[2], stdRowHeight, fntSmallContent, TextColor, sfCenterMiddle));
				x += aiColumnsPortrait[2];

				// fill in driven information
                pg.AddObject(new TelneRen.ObjectText(sol.bIsSynch ? ((int)sol.dDNsize).ToString() : "", (int)x, (int)y, aiColumnsPortrait[3], stdRowHeight, fntSmallContent, TextColor, sfCenterMiddle));
                x += aiColumnsPortrait[3];

                pg.AddObject(new TelneRen.ObjectText(sol.bIsSynch ? convertLength(Units.PitchDiameterUnits, sol.dDNpdia, false, true,true): convertDatumDia(sol.dDNddia,section,false),
                    (int)x, (int)y, aiColumnsPortrait[4], stdRowHeight, fntSmallContent, TextColor, sfCenterMiddle));

				x += aiColumnsPortrait[4];
				string sDnBushPartNum = ReportBase.DNBushPartNumber(dpProblem, sol, true);
				pg.AddObject(new TelneRen.ObjectText(sDnBushPartNum, (int)x, (int)y, aiColumnsPortrait[5], stdRowHeight, fntSmallContent, TextColor, sfCenterMiddle));
				x += aiColumnsPortrait[5];

                // The driven RPM is printed with one decimal through
                // ConverterTools.PositiveDblToString.
                pg.AddObject(new TelneRen.ObjectText(strFromDbl(sol.dDNRPM, 1), (int)x, (int)y, aiColumnsPortrait[6], stdRowHeight, fntSmallContent, TextColor, sfCenterMiddle));
                x += aiColumnsPortrait[6];

				pg.AddObject(new TelneRen.ObjectText(sol.sNickName, (int)x, (int)y, aiColumnsPortrait[7],stdRowHeight, fntSmallContent, TextColor, sfCenterMiddle));
				x += aiColumnsPortrait[7];

				// The belt part number is resolved separately from the product line nickname shown
				// in the previous column.
				string PN = GetBeltPartNo(sol);
				pg.AddObject(new TelneRen.ObjectText(PN, (int)x, (int)y, aiColumnsPortrait[8], stdRowHeight, fntSmallContent, TextColor, sfCenterMiddle));
				x += aiColumnsPortrait[8];

				pg.AddObject(new TelneRen.ObjectText(convertLength(Units.CDUnits,sol.dActualCenterDistance, false, true, true),(int)x,(int)y,aiColumnsPortrait[9],stdRowHeight,fntSmallContent,TextColor,sfCenterMiddle));
				x += aiColumnsPortrait[9];
                pg.AddObject(new TelneRen.ObjectText(convertLength(Units.CDUnits, sol.dInstallCenterDistance, false, true, true), (int)x, (int)y, aiColumnsPortrait[10], stdRowHeight, fntSmallContent, TextColor, sfCenterMiddle));
                x += aiColumnsPortrait[10];
                pg.AddObject(new TelneRen.ObjectText(convertLength(Units.CDUnits, sol.dTakeUpCenterDistance, false, true, true), (int)x, (int)y, aiColumnsPortrait[11], stdRowHeight, fntSmallContent, TextColor, sfCenterMiddle));
                x += aiColumnsPortrait[11];
                pg.AddObject(new TelneRen.ObjectText(convertLength(Units.DeflectionDistanceUnits, sol.dDeflectionDistance, false, true,true),
                    (int)x, (int)y, aiColumnsPortrait[12], stdRowHeight, fntSmallContent, TextColor, sfCenterMiddle));
                x += aiColumnsPortrait[12];
                // The printed tension is the midpoint of the installation deflection-force range.
                // For example, a minimum of 4 and a maximum of 6 print as 5 in the
                // deflection-force units. The used-belt column below is computed the same way.
                pg.AddObject(new TelneRen.ObjectText(convertForce(Units.DeflectionForceUnits, 0.5000 * (sol.dNewMaxInstDeflForce + sol.dNewMinInstDeflForce), false, true, true),
                    (int)x, (int)y, aiColumnsPortrait[13], stdRowHeight, fntSmallContent, TextColor, sfCenterMiddle));
                x += aiColumnsPortrait[13];
                pg.AddObject(new TelneRen.ObjectText(convertForce(Units.DeflectionForceUnits, 0.5000 * (sol.dUsedMaxInstDeflForce + sol.dUsedMinInstDeflForce), false, true, true),
                    (int)x, (int)y, aiColumnsPortrait[14], stdRowHeight, fntSmallContent, TextColor, sfCenterMiddle));
                x += aiColumnsPortrait[14];

                if (dpProblem.UseMechatronics)
                {
                    // The stored stiffness is wrapped with the default unit type and converted to
                    // the user's stiffness units in ToString, with zero as the second argument.
                    TorsionalStiffness torsionalStiffness = new TorsionalStiffness(sol.dCorrectedTorsionalStiffness, default(TorsionalStiffnessUnitType));
                    pg.AddObject(new TelneRen.ObjectText(torsionalStiffness.ToString(Units.TorsionalStiffnessUnits, 0, false),
                        (int)x, (int)y, aiColumnsPortrait[15], stdRowHeight, fntSmallContent, TextColor, sfCenterMiddle));
                    x += aiColumnsPortrait[15];
                    pg.AddObject(new TelneRen.ObjectText(strFromDbl(sol.dVelLoopToFreq, 2), (int)x, (int)y, aiColumnsPortrait[16], stdRowHeight, fntSmallContent, TextColor, sfCenterMiddle));
                    x += aiColumnsPortrait[16];
                    pg.AddObject(new TelneRen.ObjectText(strFromDbl(sol.dResonantFrequency, 2), (int)x, (int)y, aiColumnsPortrait[16], stdRowHeight, fntSmallContent, TextColor, sfCenterMiddle));
                }
                else
                {
                    pg.AddObject(new TelneRen.ObjectText(convertForce(Units.BeltPullUnits, sol.dBeltPull, false, true, true),
                        (int)x, (int)y, aiColumnsPortrait[15], stdRowHeight, fntSmallContent, TextColor, sfCenterMiddle));
                    x += aiColumnsPortrait[15];
                    pg.AddObject(new TelneRen.ObjectText(strFromDbl(sol.dOverDesignRatio, 2), (int)x, (int)y, aiColumnsPortrait[16], stdRowHeight, fntSmallContent, TextColor, sfCenterMiddle));
                    x += aiColumnsPortrait[16];

                    // Relative cost compares each solution only with the cheapest solution of the
                    // same family (synchronous or non-synchronous), as found in GenerateDocument.
                    double minPrice = sol.bIsSynch ? minPriceS : minPriceV;
                    // A zero minimum (no priced solutions in that family) gives 0 instead of
                    // dividing. For example, a price of 150 against a minimum of 100 gives 1.5.
                    double relCost = minPrice > 0.0 ? sol.dTotalOEMPrice / minPrice : 0.0;

                    // Values of 0.1 or less, which includes unpriced solutions, print as a blank.
                    // Others print with one decimal.
                    pg.AddObject(new TelneRen.ObjectText(relCost > 0.1 ? strFromDbl(relCost, 1, false, true) : " ",
                        (int)x, (int)y, aiColumnsPortrait[17], stdRowHeight, fntSmallContent, TextColor, sfCenterMiddle));
                }
                x += aiColumnsPortrait[17];

                // The critical list is built from the drive critical flags alone, with every other
                // flag group passed as zero. The flags are cast through long to the matching enum
                // types.
                System.Collections.Generic.List<int> alCritFlags = notes.GetNoteSequenceNumbers(
					(Midelor.DF.Notes.DriveCriticalFlag)(long)sol.uiCriticalFlags,
					0,
					0,
					0,
					0,
					0,
					0);

                // The second list is built from all the remaining flag groups, with the critical
                // group passed as zero.
                System.Collections.Generic.List<int> alNCFlags = notes.GetNoteSequenceNumbers(
					0,
					(Midelor.DF.Notes.DriveNonCriticalFlag)(long)sol.uiDriveProblemFlags,
					(Midelor.DF.Notes.DriveNoteFlag)(long)sol.uiDriveNotes,
					(Midelor.DF.Notes.DrCriticalFlag)(int)sol.uiDRProblemFlags,
					(Midelor.DF.Notes.DrNonCriticalFlag)(long)sol.uiDRNotes,
					(Midelor.DF.Notes.DnCriticalFlag)(int)sol.uiDNProblemFlags,
					(Midelor.DF.Notes.DnNonCriticalFlag)(long)sol.uiDNNotes);
				// Remove problems that are also in the non-critical list from the critical ones
				for(int j = alCritFlags.Count-1; j >= 0;j --)
				{
					// The loop walks backward so that RemoveAt does not shift indexes that are
					// still to be visited.
					if(alNCFlags.Contains(alCritFlags[j]))
						alCritFlags.RemoveAt(j);
				}

				// If there are too many problems to be displayed in one
				// cell, display a "*" instead.
				if(alCritFlags.Count + alNCFlags.Count > 6)
				{
                    // More than six note numbers in total are replaced by a single asterisk, so
                    // the cell never holds more than six numbers.
                    pg.AddObject(new TelneRen.ObjectText("*", (int)x, (int)y, aiColumnsPortrait[18], stdRowHeight, fntContent, TextColor, sfCenterMiddle));
				}
				else
				{
					// Note indexes from GetNoteSequenceNumbers are shown plus one, so index 0
					// prints as 1. They are joined through Util.AddStringToList with ", ".
					string critFlags = "";
					foreach(int flagIndex in alCritFlags)
						Util.AddStringToList(ref critFlags, (flagIndex + 1).ToString(), ", ");
					// A trailing comma separates the bold critical numbers from the plain ones
					// that follow, because the two lists are drawn as separate text objects.
					if(alCritFlags.Count > 0 && alNCFlags.Count > 0)
						critFlags += ",";
					string ncFlags = "";
					foreach(int flagIndex in alNCFlags)
						Util.AddStringToList(ref ncFlags, (flagIndex + 1).ToString(), ", ");

                    // The combined width of the bold and plain lists decides both the centering
                    // and whether the list still fits in one cell.
                    SizeF flagSize = document.MeasureString(critFlags,fntTinyContentBold);
					int normalX = (int)(flagSize.Width + document.MeasureString(ncFlags, fntTinyContent).Width);

					// The text boxes end 3 past the right edge of the Notes column, and their
					// widths below are measured from the current x up to this limit.
					int adjustedX = x + aiColumnsPortrait[18] + 3;

					// The list is centered when narrower than the column: a 50-wide column and
					// 30-wide text start 10 in. Wider text gives a negative shift, which Math.Max
					// turns into left alignment at the column edge.
					x = (int)Math.Max(x + (aiColumnsPortrait[18] - normalX) / 2.0, (double)x);

					// When the numbers overflow the cell, they are drawn from the row top with the
					// full row height, so that they can wrap. When they fit, they are dropped a
					// quarter of the row height.
					bool tooBigFor1Cell = normalX > aiColumnsPortrait[18];

                    int offset = tooBigFor1Cell ? 0 : (int)(.25 * stdRowHeight);

                    if (critFlags.Length > 0)
					{
						pg.AddObject(new TelneRen.ObjectText(
							 critFlags,
							 x,
							 y + offset,
							 adjustedX - x,
                            stdRowHeight - offset,
							 fntTinyContentBold,
							 TextColor,sfLeft));
						// The plain numbers continue right after the measured width of the bold
						// ones, so both read as one list.
						x += (int)document.MeasureString(critFlags,fntTinyContentBold).Width;
					}

					if(ncFlags.Length > 0)
					{
						pg.AddObject(new TelneRen.ObjectText(
							ncFlags,
							x,
							y + offset,
							adjustedX - x,
                                stdRowHeight - offset,
							fntTinyContent,
							TextColor,sfLeft));
					}
				}
				
				// y advances once per solution, so after the loop it marks the bottom of the table
				// within the group.
				y += stdRowHeight;
			} // solution

			// A page with no rows still reports at least the height of the vertical title.
			// Otherwise the height is the table bottom plus 10.
			solutionsHeight = Math.Max(solHeaderSize,y+10);

			return pg;
		}

        #endregion


		/// <summary>
		/// Draws the common page frame: the header at the top margin, then a border from below the
		/// header to above the footer, then the contacts block. It leaves curPos at the first free
		/// y for the page body, where GenerateDocument continues.
		/// </summary>
		private void startPage(ref TelneRen.PrintPage page)
		{
			// Start at the top-left page margin.
			int x = pageMargins.Left;
			int y = pageMargins.Top;

			Util.TraceTime("sectionHeader().AddToPage");
			sectionHeader().AddToPage(ref page,x,y);
			Util.TraceTime("/sectionHeader().AddToPage");
			// The border and everything after it start below the header. The border's height
			// subtracts both headerHeight and footerHeight from the usable height.
			y += headerHeight;

			Util.TraceTime("sectionFooter()");
			sectionFooter();
			Util.TraceTime("/sectionFooter()");
			Util.TraceTime("sectionNotes()");
			sectionNotes();
			Util.TraceTime("/sectionNotes()");

			// border
            page.AddObject(new TelneRen.ObjectRectangle(x, y,
				(int)usablePageSize.Width, (int)usablePageSize.Height-headerHeight-footerHeight,
				3,TextColor,false,Color.Transparent));

			x += 20;
			x = pageMargins.Left;
			Util.TraceTime("sectionContacts().AddToPage");
			// The contacts block sits at the left margin inside the top of the border, and the
			// body then continues below contactsHeight.
			sectionContacts().AddToPage(ref page,x,y);
			Util.TraceTime("/sectionContacts().AddToPage");
			y += contactsHeight;

			// curPos is shared state: GenerateDocument and the sections added after startPage read
			// and advance it.
			curPos.X = x;
			curPos.Y = y;
		}

		#endregion
		
		#region Public access methods

		/// <summary>
		/// Builds the whole printable document in one pass. A new document is created on every
		/// call, and one-time initialization runs if it has not happened yet. Pages are then
		/// appended until the chosen body is complete, and afterwards every page gets its footer.
		/// </summary>
		public override void GenerateDocument()
		{
			Util.TraceTime("DriveReport.GenerateDocument start");
			System.Diagnostics.Trace.Indent();

			Util.TraceTime("new HPTPrintDocument()");
			// The document is replaced on every call, so pages from an earlier run are not carried
			// over.
			document = new TelneRen.HPTPrintDocument();
			document.DocumentName = dpProblem.DriveID;
			Util.TraceTime("new HPTPrintDocument() end");

			if(!initialized)
			{
				Initialize();
			}

			int page = 0;
            bool bDone = false;

			int numSolutions = 0;
			int iSolutionNum = 0;
			int availableSpace;
			int countOut;

			// figure min price for all solutions [Synch/Poly]
			Util.TraceTime("setup RelCost");
			// The minimums start at zero, meaning "none found". Solutions with a price of zero or
			// less are ignored, so a family with no priced solutions keeps 0, and sectionSolutions
			// then prints a blank relative cost.
			this.minPriceV = 0;
			this.minPriceS = 0;
            // numSolutions stays 0 in energy-savings mode. That is harmless because that branch
            // finishes after a single page.
            if (isEnergySavings == false)
            {
                numSolutions = aiSolutionNumbers.Length;
                foreach (int num in aiSolutionNumbers)
                {
                    DSProblemSolution.DriveSolutionsRow sol = FindSolutionBySolutionNumber(num);
                    if (sol.dTotalOEMPrice > 0)
                    {
                        if (sol.bIsSynch)
                        {
                            minPriceS = minPriceS == 0 ? sol.dTotalOEMPrice : Math.Min(sol.dTotalOEMPrice, minPriceS);
                        }
                        else
                        {
                            minPriceV = minPriceV == 0 ? sol.dTotalOEMPrice : Math.Min(sol.dTotalOEMPrice, minPriceV);
                        }
                    }
                }
                Util.TraceTime("/setup RelCost");
            }

			// Each iteration produces exactly one page. The energy-savings and single-solution
			// modes stop after the first page, while the table mode continues until every solution
			// has been placed.
			while(!bDone)
			{
				Util.TraceTime("new PrintPage");
				TelneRen.PrintPage print = new TelneRen.PrintPage();
				Util.TraceTime("/new PrintPage");
				Util.TraceTime("startPage()");
				startPage(ref print);
				Util.TraceTime("/startPage()");

				// The problem inputs appear only on the first page, so later pages give their
				// whole body to the table.
				if(page == 0) // only on the first page
				{
					Util.TraceTime("sectionInput().AddToPage");
					// add the problem inputs
					sectionInput().AddToPage(ref print,pageMargins.Left,curPos.Y);

					curPos.Y+=inputHeight;
					Util.TraceTime("/sectionInput().AddToPage");
				}

                if (isEnergySavings) // Print about the Drive Report
                {
                    Util.TraceTime("solution.AddToPage");
                    // add the selected drive
                    sectionDrives().AddToPage(ref print, pageMargins.Left, curPos.Y);
                    Util.TraceTime("/solution.AddToPage");
                    curPos.Y += selDriveHeight;

                    // Add the Energy Savings Results to the PDF
                    sectionEnergySavingsResults().AddToPage(ref print, pageMargins.Left, curPos.Y);
                    curPos.Y += energyHeight;

                    bDone = true;
                }
                else if (PrintSingle) // Passing on the solution selected
                {
                    // If the requested solution number is not found, the page carries only the
                    // frame and notes, and the loop still ends.
                    DSProblemSolution.DriveSolutionsRow selSol = FindSolutionBySolutionNumber(SolutionNumber);
                    if (Util.IsNotNull(selSol))
                    {
                        Util.TraceTime("solution.AddToPage");
                        // add the selected drive
                        sectionSelDrive(selSol).AddToPage(ref print, pageMargins.Left, curPos.Y);
                        Util.TraceTime("/solution.AddToPage");
                        curPos.Y += selDriveHeight;

                        Util.TraceTime("sectionTension.AddToPage");
                            
                        sectionTension(selSol).AddToPage(ref print, pageMargins.Left, curPos.Y);
                        Util.TraceTime("/sectionTension.AddToPage");
                        curPos.Y += tensionHeight;
                    }

                    bDone = true;
                }
                else
                {
                    // calculate available space for solutions
                    availableSpace = pageSize.Height - curPos.Y - notesHeight - footerHeight - pageMargins.Bottom;

                    // add up to as many solutions as will fit in the remaining space
                    sectionSolutions(iSolutionNum, availableSpace, out countOut).AddToPage(ref print, pageMargins.Left, curPos.Y);
                    curPos.Y += solutionsHeight;
                    iSolutionNum += countOut;

                    // iSolutionNum accumulates the row counts returned by sectionSolutions. For
                    // example, 45 solutions at 18 rows per page take three pages: 18, 18, then 9.
                    bDone = iSolutionNum >= numSolutions;
                }

				Util.TraceTime("sectionNotes.AddToPage");
                  // The notes block receives whatever height remains between the body and the
                  // footer, and is placed at the current y.
                  sectionNotes(pageSize.Height - pageMargins.Bottom - footerHeight - curPos.Y).AddToPage(ref print,pageMargins.Left,curPos.Y);
				Util.TraceTime("/sectionNotes.AddToPage");
				
				// add the page the the report
				Util.TraceTime("document.AddPage");
				document.AddPage(print);
				Util.TraceTime("/document.AddPage");
				page++;
			} // while !done

			// add footers
			for(int p = 1; p <= page; p++)
			{
                TelneRen.PrintPage pg = (TelneRen.PrintPage)document.Pages[p];
                // Footers are built after the loop because each one is given its page number and
                // the final total page count.
                TelneRen.PrintGroup footer = sectionFooter(p, page);
                footer.AddToPage(ref pg,pageMargins.Left,pageSize.Height - pageMargins.Bottom - footerHeight);
            }

			System.Diagnostics.Trace.Unindent();
			Util.TraceTime("DriveReport.GenerateDocument end");
            // Runs after the document and all its footers are complete.
            OnAfterGenerateDocument();
		}

		#endregion

		#region Print helper methods / shortcuts

		/// <summary>
		/// Defaults to two decimals, shows zero as unspecified, and keeps trailing zeros.
		/// </summary>
		private string strFromDbl(double dblIn)
		{
			return strFromDbl(dblIn, 2, true, true);
		}

		private string strFromDbl(double dblIn, bool showZeroAsUnspecified)
		{
			return strFromDbl(dblIn, 2, showZeroAsUnspecified, true);
		}

		private string strFromDbl(double dblIn, int precision)
		{
			// This overload always passes true for both showing zero as unspecified and keeping
			// trailing zeros.
			return ConverterTools.PositiveDblToString(dblIn, precision, true, true);
		}

		private string strFromDbl(double dblIn, int precision, bool showZeroAsUnspecified,
			bool showTrailingZeroes)
		{
			return ConverterTools.PositiveDblToString(dblIn, precision, showZeroAsUnspecified, showTrailingZeroes);
		}

        /// <summary>
        /// datumDiaInInches is taken as a datum diameter in inches. If no cross-section is found,
        /// the value is printed unchanged in inches as datum.
        /// </summary>
        private string convertDatumDia(double datumDiaInInches, CrossSect section,bool showUnits)
        {
            Diameter convertedDia = new Diameter(new Length(datumDiaInInches,LengthUnitType.inch),DiameterType.datum);
            if (Util.IsNotNull(section))
            {
                // A cross-section that uses datum diameters stays datum. Otherwise it becomes
                // pitch only if pitch is the preferred diameter, and datum in every other case.
                DiameterType toType = section.UseDatumDiameters ? DiameterType.datum :
                   (section.UsePitchAsPreferredDiameter ? DiameterType.pitch : DiameterType.datum);

                // The conversion to the user's pitch-diameter units and the chosen diameter type
                // uses the cross-section's diameter constants.
                double newVal = convertedDia.ConvertTo(Units.PitchDiameterUnits,toType,section.DiaConstants);
                convertedDia = new Diameter(new Length(newVal,Units.PitchDiameterUnits),toType);
            }
                     
            // The result is printed in the units it now carries: inches without a cross-section,
            // the pitch-diameter units with one.
            return convertedDia.ToString(convertedDia.Dia.Units,showUnits);
        }

        /// <summary>
        /// Formats an amount as currency in the current culture, but with the belt data's currency
        /// symbol.
        /// </summary>
        private string convertCurrency(double dblIn)
        {
            // The culture's NumberFormat is cloned first so that changing CurrencySymbol affects
            // only this format and not the thread's culture.
            System.Globalization.NumberFormatInfo numberFormat =
				(System.Globalization.NumberFormatInfo)System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.Clone();
			numberFormat.CurrencySymbol = Program.BeltData.CurrencySymbol;

			return dblIn.ToString("C",numberFormat);
        }

		private string convertPower(double dblIn)
		{
			return convertPower(dblIn, true, false);
		}

		private string convertPower(double dblIn, bool appendUnits)
		{
			return convertPower(dblIn, appendUnits, false);
		}

		/// <summary>
		/// The input is taken as horsepower and printed in whatever unit the problem's HP value
		/// uses. The zero and one arguments are passed to Power.ToString unchanged.
		/// </summary>
		private string convertPower(double dblIn, bool appendUnits,bool showZeroAsUnspecified)
		{
			Power power = new Power(dblIn, PowerUnitType.hp);
			return power.ToString(dpProblem.HP.Units,
				0,
				1,
				appendUnits,
				showZeroAsUnspecified);
		}

		private string convertLength(double dblIn)
		{	
			return convertLength(dblIn, true, true);
		}

		/// <summary>
		/// Lengths are formatted in the center-distance units, with false always passed as the
		/// fourth argument.
		/// </summary>
		private string convertLength(double dblIn, bool appendUnits, bool showTrailingZeroes)
		{
			return convertLength(Units.CDUnits, dblIn, appendUnits, false, showTrailingZeroes);
		}
		#endregion
	}
}
