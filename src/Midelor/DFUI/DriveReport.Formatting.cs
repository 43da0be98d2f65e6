/*
 * Turns raw drive-solution numbers into report text and lays out a side-by-side drive comparison
 * section. The length and force helpers read each value as inches or pounds-force and print it in
 * the units chosen by an existing measurement, by a shared setting, or by a fallback. Two
 * predicates check solution and schedule fields to decide whether the energy and roller-chain
 * savings content applies. getSummaryText builds the header line from solution counts, the sort
 * column and the printed selection. sectionDrives reads dpProblem, syncSoln and vSoln to fill a
 * six-column print group, and records the group's height in selDriveHeight.
 */
using System;
using System.Data;
using System.Text;
using Midelor.DFShared;
using Units = Midelor.DFShared.Units;

namespace Midelor.DFUI
{
	partial class DriveReport : ReportBase
	{
		/// <summary>
		/// Widths for the caption column and the two kinds of value column in sectionDrives' column
		/// array.
		/// </summary>
		private const int stdRowCaptionWidth = 135;
		private const int stdRowOneWidth = 120;
		private const int stdRowTwoWidth = 125;

		#region Object Routines / Functions
		/// <summary>
		/// Shortest overload: appends units, hides trailing zeroes, and never shows zero as
		/// unspecified.
		/// </summary>
		private string convertLength(Units.Length copyUnitsFrom, double dblIn)
		{
			return convertLength(copyUnitsFrom, dblIn, true, false);
		}

		/// <summary>
		/// Passes showZeroAsUnspecified as false, then chooses output units in the next overload.
		/// </summary>
		private string convertLength(Units.Length copyUnitsFrom, double dblIn, bool appendUnits, bool showTrailingZeroes)
		{
			return convertLength(copyUnitsFrom, dblIn, appendUnits, false, showTrailingZeroes);
		}

		/// <summary>
		/// Only the unit type of copyUnitsFrom is used; its value only decides the fallback. Any
		/// value of zero or less makes the output use Units.CDUnits instead.
		/// </summary>
		private string convertLength(Units.Length copyUnitsFrom, double dblIn, bool appendUnits, bool showZeroAsUnspecified, bool showTrailingZeroes)
		{
			if (copyUnitsFrom.Value <= 0)
			{
				return convertLength(Units.CDUnits, dblIn, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
			}
			else
			{
				return convertLength(copyUnitsFrom.Units, dblIn, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
			}
		}

		/// <summary>
		/// dblIn is always read as inches, so callers must pass inch values whatever output unit
		/// they want.
		/// </summary>
		private string convertLength(Units.LengthUnitType OutputUnits, double dblIn, bool appendUnits, bool showZeroAsUnspecified, bool showTrailingZeroes)
		{
			Units.Length lenTemp = new Units.Length(dblIn, Midelor.DFShared.Units.LengthUnitType.inch);
			return lenTemp.ToString(OutputUnits, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
		}
		/// <summary>
		/// Unlike the short convertLength overload, this default shows trailing zeroes as well as
		/// units.
		/// </summary>
		private string convertForce(double dblIn)
		{
			return convertForce(dblIn, true, true);
		}

		/// <summary>
		/// Output units come from the shared Units.DeflectionForceUnits setting, and zero is never
		/// shown as unspecified.
		/// </summary>
		private string convertForce(double dblIn, bool appendUnits, bool showTrailingZeroes)
		{
			return convertForce(Units.DeflectionForceUnits, dblIn, appendUnits, false, showTrailingZeroes);
		}

		/// <summary>
		/// Same pattern as convertLength: a copyUnitsFrom value of zero or less falls back to
		/// pound-force output.
		/// </summary>
		private string convertForce(Units.Force copyUnitsFrom, double dblIn, bool appendUnits, bool showZeroAsUnspecified, bool showTrailingZeroes)
		{
			if (copyUnitsFrom.Value <= 0)
			{
				return convertForce(Midelor.DFShared.Units.ForceUnitType.lbf, dblIn, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
			}
			else
			{
				return convertForce(copyUnitsFrom.Units, dblIn, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
			}
		}

		/// <summary>
		/// The parameter named Units hides the Units alias, which is why the body spells out full
		/// type names. dblIn is always read as pounds-force.
		/// </summary>
		private string convertForce(Units.ForceUnitType Units, double dblIn, bool appendUnits, bool showZeroAsUnspecified, bool showTrailingZeroes)
		{
			Midelor.DFShared.Units.Force ftyTemp = new Midelor.DFShared.Units.Force(dblIn, Midelor.DFShared.Units.ForceUnitType.lbf);
			return ftyTemp.ToString(Units, -1, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
		}

		/// <summary>
		/// Every condition must hold, so a synch solution gets no energy section if any of days per
		/// week, weeks per year or hours per day is zero.
		/// </summary>
		private bool ShowEnergySavings(MellaDex.DSProblemSolution.DriveSolutionsRow solution)
		{
			return
				solution.bIsSynch &&
				(dpProblem.isElectricMotor || dpProblem.MotorStandards == Midelor.DF.ElectricMotorStandardType.PremiumEff) &&
				dpProblem.myDEN.DaysPerWk > 0 &&
				dpProblem.myDEN.WksPerYr > 0 &&
				dpProblem.myDEN.HrsPerDay > 0;
		}

		/// <summary>
		/// Needs a synch solution whose product line contains the fixed text (ordinal,
		/// case-sensitive match), a roller-chain comparison, and positive maintenance labor rate,
		/// frequency and rate.
		/// </summary>
		private bool ShowRollerChainSavings(MellaDex.DSProblemSolution.DriveSolutionsRow solution)
		{
			return
				solution.bIsSynch &&
				solution.sProductLine.Contains("Poly Chain") &&
				dpProblem.RollerChain &&
				dpProblem.myDEN.MaintLaborRate > 0 &&
				dpProblem.myDEN.MaintFreq > 0 &&
				dpProblem.myDEN.MaintRate > 0;
		}

		/// <summary>
		/// Returns an empty string when there are no V or synch solutions. Otherwise it joins the
		/// count text, an optional sorted-by phrase and the printed-count phrase, with two spaces
		/// between parts.
		/// </summary>
		private string getSummaryText()
		{
			string strSummaryText = "";

			//Create Header Labels
			if ((VSolnCount + SyncSolnCount) > 0)
			{
				// FormatSummaryTextII is used only when both synch and V-belts are being
				// considered.
				if (new Midelor.DF.DrivePropertyManager(dpProblem).UsingSync && new Midelor.DF.DrivePropertyManager(dpProblem).UsingV)
				{
					// The second summary format is used only when both synch and V-belt designs
					// are in use.
					strSummaryText = string.Format(SharedResources.FormatSummaryTextII, VSolnCount, SyncSolnCount) + "  ";
				}
				else
				{
					strSummaryText = string.Format(SharedResources.FormatSummaryText, VSolnCount, SyncSolnCount) + "  ";
				}

				// Determine real header text - include summary only on first page
				if (sortColumn > (int)Midelor.DF.SolutionGridColumn.Notes)
				{
					string tmpStr = "";
					switch ((Midelor.DF.SolutionGridColumn)sortColumn)
					{
						case Midelor.DF.SolutionGridColumn.Belt: tmpStr = SharedResources.Belt; break;
						case Midelor.DF.SolutionGridColumn.BeltPull: tmpStr = SharedResources.BeltPull2; break;
						case Midelor.DF.SolutionGridColumn.CD: tmpStr = SharedResources.CD; break;
						case Midelor.DF.SolutionGridColumn.deltaCD: tmpStr = SharedResources.deltaCD; break;
						case Midelor.DF.SolutionGridColumn.deltaRPM: tmpStr = SharedResources.deltaRPM; break;
						case Midelor.DF.SolutionGridColumn.dNRPM: tmpStr = SharedResources.dNRPM; break;
						case Midelor.DF.SolutionGridColumn.DriveN: tmpStr = SharedResources.DriveN; break;
						case Midelor.DF.SolutionGridColumn.DriveR: tmpStr = SharedResources.DriveR; break;
						// With mechatronics on, the frequency and noise columns take the
						// resonant-frequency and torsional-stiffness captions.
						case Midelor.DF.SolutionGridColumn.Freq: tmpStr = dpProblem.UseMechatronics ? SharedResources.ResFreq : SharedResources.Freq; break;
						case Midelor.DF.SolutionGridColumn.Noise: tmpStr = dpProblem.UseMechatronics ? SharedResources.TorsStiff : SharedResources.Noise; break;
						case Midelor.DF.SolutionGridColumn.ODR: tmpStr = SharedResources.ODR; break;
						case Midelor.DF.SolutionGridColumn.ProdLine: tmpStr = SharedResources.ProdLine; break;
						case Midelor.DF.SolutionGridColumn.RelCost: tmpStr = SharedResources.RelCost2; break;
						case Midelor.DF.SolutionGridColumn.Width: tmpStr = SharedResources.Width; break;
						case Midelor.DF.SolutionGridColumn.BWRatio: tmpStr = SharedResources.BWRatio; break;
					}
					// A descending sort adds the localized descending label in parentheses; an
					// ascending sort adds nothing.
					strSummaryText += string.Format(SharedResources.FormatSortedBy, tmpStr, sortAscending.Equals(false) ? " (" + SharedResources.GetString("SortType_Descending") + ")" : "") + "  ";
				}
				// For example, 3 V and 5 synch solutions with 8 selected numbers prints the All
				// text; with 6 selected numbers it prints "6".
				bool bAllSolutionsPrinted = ((VSolnCount + SyncSolnCount) == SolutionNumbers.Length);
				strSummaryText += string.Format(SharedResources.SolutionsPrinted, bAllSolutionsPrinted ? SharedResources.All : SolutionNumbers.Length.ToString());
				// Line breaks in the resource texts become spaces, so the summary stays on one
				// line.
				strSummaryText = strSummaryText.Replace('\n', ' ');
				strSummaryText = strSummaryText.Replace('\r', ' ');
			}
			return strSummaryText;
		}

		/// <summary>
		/// For example, (50, 60) gives the range format with the Hz label after 60; (60, 60) or
		/// (70, 60) gives only the max with the Hz label.
		/// </summary>
		public string FormatFrequencyRange(int min, int max)
		{
			string strMinValue = min.ToString();
			string strMaxValue = max.ToString();
			if ((min < max) && (!strMinValue.Equals(strMaxValue)))
			{
				strMaxValue = strMaxValue + " " + SharedResources.Frequency_Hz;
				return string.Format(SharedResources.RangeOfValues, strMinValue, strMaxValue);
			}
			return strMaxValue + " " + SharedResources.Frequency_Hz;
		}

		private bool isFakeProdNum(string prodNumber)
		{
			// Upper-casing first makes the prefix check case-insensitive, so "eu123" also matches.
			return prodNumber.ToUpper().StartsWith("EU");
		}

		#endregion

		#region Section Routines / Functions

		/// <summary>
		/// Columns are 0 caption, 1 synch part, 2 synch price, 3 a 40-wide gap, 4 V-belt or chain
		/// part, and 5 its price. Each row writes its cells and then moves CurrentY down by
		/// stdRowHeight.
		/// </summary>
		private TelneRen.PrintGroup sectionDrives()
		{
			int yIni = 0;
			PrintGroupWrapper pgDrives = new PrintGroupWrapper(this);
			int[] cws = { stdRowCaptionWidth, stdRowOneWidth, stdRowTwoWidth, 40, stdRowOneWidth, stdRowOneWidth };
			int[] lims = { 5, 5, 0, 0, 0 };
			int[] tws;
			tws = new int[cws.Length];
			tws[0] = (int)(paperScaleFactor * 30);

			// Initialize must run before any AddObject or AddText call, because those calls place
			// items using this column setup.
			pgDrives.Initialize(0, 25, cws, lims);
			pgDrives.CurrentY = 0;
			string strHead = SharedResources.EnergySavingsReport_DrivesSectionTitle;
			int yFin = 12;

			// A rule across the full usable width at the top, then the section title. After that,
			// CurrentY is moved to 5 for the column headings.
			pgDrives.AddObject(new TelneRen.ObjectLine(0, yIni, usablePageSize.Width, yIni, 1, TextColor));
			pgDrives.AddObject(new TelneRen.ObjectText(strHead, 10, 2, usablePageSize.Width, 20, fntHead2, TextColor, sfLeft));
			pgDrives.CurrentY = 5;

			pgDrives.AddText("Selected Synch Belt", 1, FontType.Bold);
			pgDrives.AddText("Selected V-Belt", 4, FontType.Bold);

			// Two row steps leave a blank row under the headings.
			pgDrives.CurrentY = pgDrives.CurrentY + stdRowHeight;
			pgDrives.CurrentY = pgDrives.CurrentY + stdRowHeight;

			pgDrives.AddText(SharedResources.BeltType, 0, FontType.Normal, AlignType.Right);
			pgDrives.AddText(syncSoln.CatalogHeaderRowBySelectedBeltOne.sProductLine + " - " + syncSoln.CatalogHeaderRowBySelectedBeltOne.sCrossSection, 1, FontType.Bold);
			// For roller chain, column 4 describes the known chain from dpProblem, because vSoln
			// is not used for that side.
			if (dpProblem.RollerChain)
			{
				pgDrives.AddText(dpProblem.KnownXSect.ProdLine.Name, 4, FontType.Bold);
			}
			else
			{
				pgDrives.AddText(vSoln.CatalogHeaderRowBySelectedBeltOne.sProductLine + " - " + vSoln.CatalogHeaderRowBySelectedBeltOne.sCrossSection, 4, FontType.Bold);
			}
			pgDrives.CurrentY = pgDrives.CurrentY + stdRowHeight;

			pgDrives.AddText(SharedResources.Belt + ":", 0, FontType.Normal, AlignType.Right);
			pgDrives.AddText(ReportBase.GetBeltPartNo(syncSoln), 1, FontType.Normal);
			pgDrives.AddText(convertCurrency(dpProblem.myDEN.dsprcbelt), 2, FontType.Normal, AlignType.Right);
			if (!dpProblem.RollerChain)
			{
				pgDrives.AddText(ReportBase.GetBeltPartNo(vSoln), 4, FontType.Normal);
				// The V-belt cost covers both belt sets. For example, 2 belts at 10 plus 3 belts
				// at 8 gives 20 + 24 = 44.
				pgDrives.AddText(convertCurrency((dpProblem.myDEN.dvprcbelt2 * vSoln.iNumberOfBeltsTwo) + (dpProblem.myDEN.dvprcbelt1 * vSoln.iNumberofBeltsOne)), 5, FontType.Normal, AlignType.Right);
			}
			else
			{
				pgDrives.AddText(dpProblem.KnownXSect.Name + " - " + dpProblem.KnownBeltWidth.Description, 4, FontType.Normal);
				// Chain cost is the first V price field times the known width value.
				pgDrives.AddText(convertCurrency((dpProblem.myDEN.dvprcbelt1 * dpProblem.KnownBeltWidth.Width.Value)), 5, FontType.Normal, AlignType.Right);
			}
			pgDrives.CurrentY = pgDrives.CurrentY + stdRowHeight;

			pgDrives.AddText(SharedResources.DriveR + ":", 0, FontType.Normal, AlignType.Right);
			pgDrives.AddText(ReportBase.GetDrPulleyPartNo(syncSoln), 1, FontType.Normal);
			pgDrives.AddText(convertCurrency(dpProblem.myDEN.dsprcdR), 2, FontType.Normal, AlignType.Right);
			if (dpProblem.RollerChain)
			{
				pgDrives.AddText(dpProblem.DRSize.ToString(), 4, FontType.Normal);
			}
			else
			{
				pgDrives.AddText(ReportBase.GetDrPulleyPartNo(vSoln), 4, FontType.Normal);
			}
			// The V-side price is printed on both branches, including for roller chain.
			pgDrives.AddText(convertCurrency(dpProblem.myDEN.dvprcdR), 5, FontType.Normal, AlignType.Right);
			pgDrives.CurrentY = pgDrives.CurrentY + stdRowHeight;

			pgDrives.AddText(SharedResources.Bushing + ":", 0, FontType.Normal, AlignType.Right);
			pgDrives.AddText(ReportBase.DRBushPartNumber(dpProblem, syncSoln, false), 1, FontType.Normal);
			pgDrives.AddText(convertCurrency(dpProblem.myDEN.dsprcdRB), 2, FontType.Normal, AlignType.Right);
			if (!dpProblem.RollerChain)
			{
				pgDrives.AddText(ReportBase.DRBushPartNumber(dpProblem, vSoln, false), 4, FontType.Normal);
			}
			else
			{
				// Roller chain has no bushing part, so a blank placeholder fills the cell.
				pgDrives.AddText("  ", 4, FontType.Normal);
			}
			pgDrives.AddText(convertCurrency(dpProblem.myDEN.dvprcdRB), 5, FontType.Normal, AlignType.Right);
			pgDrives.CurrentY = pgDrives.CurrentY + stdRowHeight;

			pgDrives.AddText(SharedResources.DriveN + ":", 0, FontType.Normal, AlignType.Right);
			pgDrives.AddText(ReportBase.GetDnPulleyPartNo(syncSoln), 1, FontType.Normal);
			pgDrives.AddText(convertCurrency(dpProblem.myDEN.dsprcdN), 2, FontType.Normal, AlignType.Right);
			if (dpProblem.RollerChain)
			{
				pgDrives.AddText(dpProblem.DNSize.ToString(), 4, FontType.Normal);
			}
			else
			{
				pgDrives.AddText(ReportBase.GetDnPulleyPartNo(vSoln), 4, FontType.Normal);
			}

			pgDrives.AddText(convertCurrency(dpProblem.myDEN.dvprcdN), 5, FontType.Normal, AlignType.Right);
			pgDrives.CurrentY = pgDrives.CurrentY + stdRowHeight;

			pgDrives.AddText(SharedResources.Bushing + ":", 0, FontType.Normal, AlignType.Right);
			pgDrives.AddText(ReportBase.DNBushPartNumber(dpProblem, syncSoln, false), 1, FontType.Normal);
			pgDrives.AddText(convertCurrency(dpProblem.myDEN.dsprcdNB), 2, FontType.Normal, AlignType.Right);
			if (!dpProblem.RollerChain)
			{
				pgDrives.AddText(ReportBase.DNBushPartNumber(dpProblem, vSoln, false), 4, FontType.Normal);
			}
			else
			{
				pgDrives.AddText("  ", 4, FontType.Normal);
			}

			pgDrives.AddText(convertCurrency(dpProblem.myDEN.dvprcdNB), 5, FontType.Normal, AlignType.Right);
			pgDrives.CurrentY = pgDrives.CurrentY + stdRowHeight;

			pgDrives.AddText(SharedResources.DesignPower + ":", 0, FontType.Normal, AlignType.Right);

			// Peak problems rate synch power at the peak driver speed. The V column always uses
			// the normal driver speed.
			if (IsPeakProblem)
			{
				pgDrives.AddText(Units.FormatRatedPower(syncSoln.dActualHP, dpProblem.DriverRPMPeak), 1, FontType.Normal);
			}
			else
			{
				pgDrives.AddText(Units.FormatRatedPower(syncSoln.dActualHP, dpProblem.DriverRPM), 1, FontType.Normal);
			}
			if (dpProblem.RollerChain)
			{
				pgDrives.AddText("  ", 4, FontType.Normal);
			}
			else
			{
				pgDrives.AddText(Units.FormatRatedPower(vSoln.dActualHP, dpProblem.DriverRPM), 4, FontType.Normal);
			}

			pgDrives.CurrentY = pgDrives.CurrentY + stdRowHeight;

			pgDrives.AddText(SharedResources.CenterDist + ":", 0, FontType.Normal, AlignType.Right);
			pgDrives.AddText(Units.FormatCD(syncSoln.dActualCenterDistance), 1, FontType.Normal);
			if (dpProblem.RollerChain)
			{
				pgDrives.AddText(Units.FormatCD(syncSoln.dActualCenterDistance), 1, FontType.Normal);
			}
			else
			{
				pgDrives.AddText(Units.FormatCD(vSoln.dActualCenterDistance), 4, FontType.Normal);
			}
			pgDrives.CurrentY = pgDrives.CurrentY + stdRowHeight;

			pgDrives.AddText(SharedResources.DriveN_RPM + ":", 0, FontType.Normal, AlignType.Right);
			pgDrives.AddText(strFromDbl(syncSoln.dDNRPM, 1), 1, FontType.Normal);
			if (dpProblem.RollerChain)
			{
				// With roller chain there is no V solution speed, so the problem's required driven
				// speed is shown.
				pgDrives.AddText(strFromDbl(dpProblem.DrivenRPM, 1), 4, FontType.Normal);
			}
			else
			{
				pgDrives.AddText(strFromDbl(vSoln.dDNRPM, 1), 4, FontType.Normal);
			}

			pgDrives.CurrentY = pgDrives.CurrentY + stdRowHeight;

			// Totals fill only the two price columns, 2 and 5.
			pgDrives.AddText("Total Drive Price:", 0, FontType.Normal, AlignType.Right);
			pgDrives.AddText(convertCurrency(dpProblem.myDEN.dstotal), 2, FontType.Normal, AlignType.Right);

			pgDrives.AddText(convertCurrency(dpProblem.myDEN.dvtotal), 5, FontType.Normal, AlignType.Right);

			pgDrives.CurrentY = pgDrives.CurrentY + stdRowHeight;

			// The height is at least yFin (12); otherwise it is the final row position plus a
			// margin of 5.
			this.selDriveHeight = Math.Max(yFin, pgDrives.CurrentY + 5);

			return pgDrives.GroupObject;
		}

		#endregion

	}
}
