/*
 * Lays out the printable sections of a drive design report as PrintGroup objects: a page header, a
 * footer and a notes section. There are three report modes: a detailed report for one solution, a
 * summary for several solution numbers, and an energy-savings report that compares a synchronous
 * drive row with a V drive row. The constructors and the SolutionNumber/SolutionNumbers setters
 * decide which mode applies by setting PrintSingle and isEnergySavings. The section builders read
 * those flags, together with showPrice and noteSuppressed, when they choose titles, note layout
 * and column widths. The header and notes groups are built once and cached in fields, and each
 * builder also records its height for page layout.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SELNEDEX;
using Midelor.DFShared;
using Midelor.DFShared.Units;
using TelneRen;
using Midelor.DF;
using Midelor.DF.Notes;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Midelor.DFUI
{
	#region Class DriveReport
	internal partial class DriveReport : ReportBase
	{
		#region Constructors
		public DriveReport()
		{

		}

		/// <summary>
		/// Convenience overload: it forwards with price hidden, noise shown and basic
		/// energy-savings data hidden.
		/// </summary>
		public DriveReport(DriveProblemBase Problem, Survey DriveSurvey, Midelor.DF.Notes.NoteList Notes, MellaDex.DSProblemSolution Solutions, int SolutionNum, bool NotesSuppressed)
			: this(Problem, DriveSurvey, Notes, Solutions, SolutionNum, false, true, false, NotesSuppressed)
		{

		}

		public DriveReport(DriveProblemBase Problem, Survey DriveSurvey, Midelor.DF.Notes.NoteList Notes, MellaDex.DSProblemSolution Solutions, int SolutionNum, bool ShowPrice, bool ShowNoise, bool ShowBasicES, bool NoteSuppressed)
		{
			// Besides a single solution number, this overload takes explicit display switches.
			Util.TraceTime("DriveReport ctor start");
			Units = Problem.DisplayUnits;
			dpProblem = Problem;
			driveSurvey = DriveSurvey;
			notes = Notes;
			dsSolutions = Solutions;
			// The SolutionNumber setter below also sets PrintSingle, but it ignores negative
			// numbers, so this line keeps single-solution mode when SolutionNum is -1.
			PrintSingle = true;
			// A non-negative number becomes a one-element aiSolutionNumbers array and clears
			// fShowAll. A negative number leaves aiSolutionNumbers null, so the SolutionNumber
			// getter later returns -1.
			this.SolutionNumber = SolutionNum;
			this.showPrice = ShowPrice;
			this.showNoise = ShowNoise;
			this.showBasicES = ShowBasicES;
			this.isEnergySavings = false;
			noteSuppressed = NoteSuppressed;
			Util.TraceTime("DriveReport ctor end");
		}

		/// <summary>
		/// Summary overload for several solutions. Passing more than one number makes the
		/// SolutionNumbers setter turn PrintSingle off, which switches the header title to the
		/// summary title and the notes to the numbered multi-solution layout.
		/// </summary>
		public DriveReport(
			DriveProblemBase Problem,
			Survey DriveSurvey,
			Midelor.DF.Notes.NoteList Notes,
			MellaDex.DSProblemSolution Solutions,
			int[] SolutionNums)
		{
			Units = Problem.DisplayUnits;
			dpProblem = Problem;
			driveSurvey = DriveSurvey;
			notes = Notes;
			dsSolutions = Solutions;
			// An empty array is ignored by the setter, so aiSolutionNumbers stays null and
			// PrintSingle keeps its field default of true.
			SolutionNumbers = SolutionNums;

			noteSuppressed = false;
			this.isEnergySavings = false;

		}


		/// <summary>
		/// Creates an Energy Savings Report
		/// </summary>
		/// <param name="Problem"></param>
		/// <param name="DriveSurvey"></param>
		/// <param name="SyncSolution"></param>
		/// <param name="vSolution"></param>
		public DriveReport(DriveProblemBase Problem,
			Survey DriveSurvey, MellaDex.DSProblemSolution.DriveSolutionsRow SyncSolution, MellaDex.DSProblemSolution.DriveSolutionsRow vSolution)
		{
			// Energy-savings overload: it compares two solution rows directly rather than reading
			// a solutions dataset.
			Util.TraceTime("EnergySavingsReport ctor start");
			Units = Problem.DisplayUnits;
			dpProblem = Problem;
			driveSurvey = DriveSurvey;
			// No note list exists in this mode. sectionNotes skips notes.Sort() and all per-note
			// output when isEnergySavings is true.
			notes = null;
			syncSoln = SyncSolution;
			vSoln = vSolution;
			this.isEnergySavings = true;
			this.PrintSingle = true;
			Util.TraceTime("EnergySavingsReport ctor end");
		}
		#endregion

		#region Properties

		public MellaDex.DSProblemSolution Solutions
		{
			get { return dsSolutions; }
			set { dsSolutions = value; }
		}

		/// <summary>
		/// Reports a number only when exactly one solution is selected. A null selection and a
		/// multi-solution selection both yield -1.
		/// </summary>
		public int SolutionNumber
		{
			get
			{
				if (Util.IsNull(aiSolutionNumbers))
				{
					return -1;
				}
				else if (aiSolutionNumbers.Length == 1)
				{
					return aiSolutionNumbers[0];
				}
				else
				{
					return -1;
				}
			}

			set
			{
				// Negative values are ignored, so -1 can be passed to mean "no selection" without
				// clearing an earlier choice.
				if (value < 0)
				{
					return;
				}

				fShowAll = false;

				// A single assignment always leaves PrintSingle true.
				aiSolutionNumbers = new int[] { value };
				PrintSingle = (aiSolutionNumbers.Length == 1);
			}
		}

		public int[] SolutionNumbers
		{
			get { return aiSolutionNumbers; }

			set
			{
				// An empty array is ignored and the current selection stays.
				if (value.Length < 1)
				{
					return;
				}

				fShowAll = false;

				aiSolutionNumbers = value;
				PrintSingle = (aiSolutionNumbers.Length == 1);
			}
		}

		public bool ShowAll
		{
			get { return fShowAll; }
			set { fShowAll = value; }
		}

		public bool ShowPrice
		{
			get { return showPrice; }
			set { showPrice = value; }
		}

		public bool ShowNoise
		{
			get { return showNoise; }
			set { showNoise = value; }
		}

		/// <summary>
		/// True when the chosen solution's note bits include highRPMNoteFlag. It is always false
		/// for energy-savings reports and for an empty solution set.
		/// </summary>
		public bool IsPeakProblem
		{
			get
			{
				if (isEnergySavings)
				{
					return false;
				}

				if (dsSolutions.DriveSolutions.Count == 0)
				{
					return false;
				}

				MellaDex.DSProblemSolution.DriveSolutionsRow solution;
				// The range check compares the selected number with the row count, but
				// FindSolutionBySolutionNumber matches on iSolutionNumber. If no row carries that
				// number the result is null, and the property returns false.
				if (SolutionNumber > -1 && SolutionNumber < dsSolutions.DriveSolutions.Count)
				{
					solution = FindSolutionBySolutionNumber(SolutionNumber);
				}
				else
				{
					// With no single selection (-1), or an out-of-range number, the row numbered 0
					// is tested instead.
					solution = FindSolutionBySolutionNumber(0);
				}
				if (Util.IsNotNull(solution))
				{
					return TestFlag(solution.uiDriveNotes, highRPMNoteFlag);
				}
				return false;
			}
		}
		#endregion

		#region Data members & constants

		#region Columns and sort columns
		/// <summary>
		/// Pixel width reserved at the right of the notes area for the drive price column when
		/// showPrice is on.
		/// </summary>
		const int drivePriceWidth = 195;
		#endregion

		//! Drive note flag for the high RPM note
		const ulong highRPMNoteFlag = 0x800000000UL;

		#region Datasets for Report
		private MellaDex.DSProblemSolution dsSolutions;
		private MellaDex.DSProblemSolution.DriveSolutionsRow syncSoln;
		private MellaDex.DSProblemSolution.DriveSolutionsRow vSoln;
		private int[] aiSolutionNumbers;
		#endregion

		#region Public members
		/// <summary>
		/// Any assignment through SolutionNumber or SolutionNumbers clears this flag.
		/// </summary>
		private bool fShowAll = true;     //! Flag whether show selected solution or all solutions
		public int sortColumn = 0;     //! Which colum is being used for sorting
		public bool sortAscending = true;  //! Sorting flag - ascending if true, descending if not

		public int VSolnCount =0;
		public int SyncSolnCount =0;
		#endregion

		#region Section members and bounds
		//! Showing drive and motor prices
		private bool showPrice = false;
		private bool showNoise = true;

		//! Flag tells whether it is an energy savings report.
		private bool isEnergySavings = false;

		//! Flag tells whether the basic or full data should be shown for the energy savings section.
		private bool showBasicES = false;

		//! Flag tells whether notes have been suppressed.
		private bool noteSuppressed = false;

		Midelor.DF.DriveEnergyNumbers myDen;

		//! Measured dimensions for each section
		private int headerHeight = 0;
		/// <summary>
		/// These heights are filled in as side effects of the section builders, so a builder must
		/// run before its height is read.
		/// </summary>
		private int footerHeight = 0;
		private int notesHeight = 0;
		private int contactsHeight = 0;
		private int inputHeight = 0;
		private int selDriveHeight = 0;
		private int tensionHeight = 0;
		private int solutionsHeight = 0;
		private int drivePriceHeight = 0;
		private int energyHeight = 0;


		/// <summary>
		/// Caches the header group. sectionHeader builds it once and returns the same object on
		/// later calls.
		/// </summary>
		PrintGroup _header = null;
		/// <summary>
		/// Captured on page 1 so that every page footer shows the same time stamp.
		/// </summary>
		private string printTime = null;

		PrintGroup _notes = null;
		PrintGroup _contacts = null;
		PrintGroup _tension = null;

		/// <summary>
		/// True selects the detail title and the single-solution note layout. False selects the
		/// summary title and the numbered note list.
		/// </summary>
		private bool PrintSingle = true;
		#endregion

		private string mApplicableSFString = "";
		private double minPriceV;
		private double minPriceS;

		#endregion

		#region Functions Inherited from ReportBase class
		/// <summary>
		/// Initializes the print document.
		/// </summary>
		protected override void Initialize()
		{
			// Only wraps the base initialization with timing traces.
			Util.TraceTime("DriveReport initialize start");
			base.Initialize();
			Util.TraceTime("DriveReport initialize end"); 
		}

		/// <summary>
		/// Builds the page header with the logo and report title.
		/// </summary>
		/// <returns>Print group of the header</returns>
		private PrintGroup sectionHeader()
		{
			Util.TraceTime("sectionHeader()");
			// Built once. Later calls return the cached group without measuring again, so any
			// changes to PrintSingle or isEnergySavings made after the first call do not change
			// the title.
			if (this._header != null)
			{
				return _header;
			}
			int x = 0;
			int y = 0;
			Util.TraceTime("new PrintGroup");
			_header = new PrintGroup(0, 0);
			Util.TraceTime("/new PrintGroup");

			// put in logo
			Util.TraceTime("AddObject (logo)");
			// The logo comes from the OEM branding resources when a branding file exists,
			// otherwise from the default resource. In both cases it is auto-sized to fit 120x50,
			// and the title text starts 3 pixels to its right.
			System.Drawing.Image imageLogo = FormTools.AutoSizeBitmap(OemBrandingResources.BrandingFileExists ? (System.Drawing.Bitmap)OemBrandingResources.GetObject("OEMBug") : DFResources.midelorBlack, new Size(120, 50));
			_header.AddObject(new ObjectImage(2, 5, imageLogo.Width, imageLogo.Height, imageLogo));
			x = imageLogo.Width + 3;
			Util.TraceTime("/AddObject (logo)");

			string headerIBD = SharedResources.IndustrialBeltDesign;
			string headerRpt = (PrintSingle? SharedResources.DriveDetailReport : SharedResources.SummaryReport);

			// and try to print the selection...
			if (isEnergySavings)
			{
				headerRpt = SharedResources.EnergySavings_this;
			}

			// Shrinks the title font one pixel at a time until the combined title fits between the
			// logo and the right margin. It stops once the size is no longer more than 2 above the
			// subheader font. For example, with a 14-pixel subheader the smallest title size is
			// 16. The shrunken font replaces the fntHead1 field, so later users see the smaller
			// size.
			while ((document.MeasureString(headerIBD + " - " + headerRpt, fntHead1).Width > (usablePageSize.Width - pageMargins.Right - x))
						&& (fntHead1.Size >fntHead2.Size + 2))
			{
				fntHead1 = new Font("Arial", fntHead1.Size - 1f, FontStyle.Bold, GraphicsUnit.Pixel);
			}

			Util.TraceTime("AddObject (headerText)");
			_header.AddObject(ObjectTextNoClip(headerIBD + " - " + headerRpt, x, y,
								pageSize.Width - pageMargins.Right - x, 100, fntHead1, TextColor, sfCenter));
			Util.TraceTime("/AddObject (headerText)");

			Util.TraceTime("measureString");
			// y advances by the measured title height so the subheader sits directly under it.
			y += (int)document.MeasureString(headerIBD + " - " + headerRpt, fntHead1).Height;
			Util.TraceTime("/measureString");
			Util.TraceTime("AddObject Subheader");
			string headerMidelor = OemBrandingResources.BrandingFileExists ? OemBrandingResources.GetString("DesignFlexWWHeader") : SharedResources.DesignFlexProHeader;
			_header.AddObject(new ObjectText(headerMidelor, x, y, pageSize.Width - pageMargins.Right - x, 100, fntHead2,
					TextColor, sfCenter));
			Util.TraceTime("/AddObject Subheader");

			Util.TraceTime("measureString");
			y += (int)document.MeasureString(headerMidelor, fntHead2).Height;
			Util.TraceTime("/measureString");

			// The header is at least 66 pixels tall, which leaves room for the 50-pixel logo plus
			// offsets even when the text is short.
			headerHeight = Math.Max(66, (y + 5));

			Util.TraceTime("/sectionHeader()");
			return _header;
		}

		/// <summary>
		/// Compute height of footer
		/// </summary>
		private void sectionFooter()
		{
			// Pre-computes the footer height so page layout can reserve space before any footer is
			// built.
			footerHeight = stdRowHeight + 5;
		}

		private PrintGroup sectionFooter(int pageNum, int pageCnt)
		{
			// The time is refreshed on page 1, or when no time exists yet, so a multi-page print
			// shares one time stamp.
			if (pageNum == 1 || printTime == null)
			{
				printTime = System.DateTime.Now.ToString("g", Thread.CurrentThread.CurrentCulture);
			}

			// A new group is built for every page, because the page number changes.
			PrintGroup footer = new PrintGroup(0, 0);
			int y = 5;

			string pageLabel = String.Format(SharedResources.FormatPageNumbers, pageNum, pageCnt);

			// Print time stamp
			footer.AddObject(new ObjectText(printTime, 0, y, usablePageSize.Width, stdRowHeight, fntContent, TextColor, sfLeft));

			// Print page number
			footer.AddObject(new ObjectText(pageLabel, 0, y, usablePageSize.Width, stdRowHeight, fntContent, TextColor, sfCenter));

			// Print software version
			footer.AddObject(new ObjectText(Program.GetDFVersion() +
					 "  " + SharedResources.GetEnumString(Program.ProgramSettings.ProductMarket),0, y, usablePageSize.Width, stdRowHeight, fntContent, TextColor, sfRight));
			y += stdRowHeight;

			footerHeight = y;
			return footer;
		}

		/// <summary>
		/// Prints the notes section of the page.
		/// </summary>
		/// <returns></returns>
		private PrintGroup sectionNotes()
		{
			// The yearly usage text (hours per day, days per week, weeks per year, and the energy
			// cost when it is positive) is built before the cache check, so it is composed on
			// every call.
			string annualUsage = SharedResources.EnergySavingsReport_YearlyUsage + ": ";
			annualUsage += dpProblem.myDEN.HrsPerDay + " " + SharedResources.EnergySavings_label3 + ", ";
			annualUsage += dpProblem.myDEN.DaysPerWk + " " + SharedResources.EnergySavings_label4 + ", ";
			annualUsage += dpProblem.myDEN.WksPerYr + " " + SharedResources.EnergySavings_label5;
			if (dpProblem.myDEN.dPowerCost > 0.0)
			{
				annualUsage += ", " + SharedResources.EnergySavingsReport_EnergyCostPerKWh + ": ";
				annualUsage += convertCurrency(dpProblem.myDEN.dPowerCost);
			}

			// Returns the cached notes group. The height fields keep the values from the first
			// build.
			if (_notes != null) { return _notes; }

			if (!(isEnergySavings))
			{
				notes.Sort();
			}

			_notes = new PrintGroup(0, 0);
			int x = 0;
			int y = 0;
			int lineHt = 12;
			// Right-hand coordinates for each column are derived from the price column edge.
			int[] columns = new int[] { 12, 120 };
			int[] sortColumns = new int[] { 5 };
			int[] colRights = new int[columns.Length];
			colRights[0] = pageSize.Width - pageMargins.Right - drivePriceWidth;
			for (int i = 1; i < columns.Length; i++)
			{
				colRights[i] = colRights[i - 1] + columns[i - 1] + sortColumns[i - 1];
			}


			string headerNotes = SharedResources.SectionTitle_Notes;
			// This local value shadows the page-header height field. It is the notes title band
			// height, the minimum notes height, and also the cap maxRows on single-solution notes.
			int headerHeight = 20;

			_notes.AddObject(new ObjectLine(0, y, usablePageSize.Width, y, 1, TextColor));
			_notes.AddObject(new ObjectText(headerNotes, 10, 2, usablePageSize.Width, 20, fntHead2, TextColor, sfLeft));

			// When prices are shown, note text is narrowed by drivePriceWidth so it does not run
			// into the price column drawn at the right.
			int colWidth = (showPrice ? drivePriceWidth : 0);
			int maxRows = headerHeight;
			y = headerHeight + 5;

			// Energy-savings layout: usage line, savings figure, any mismatch warnings, then the
			// disclaimer and contact lines, each as a "-" bullet.
			if (isEnergySavings)
			{
				x = 30;
				_notes.AddObject(new ObjectText("-", x, y, lineHt, stdRowHeight, fntContent, TextColor, sfRight));
				x += lineHt;
				_notes.AddObject(new ObjectText(annualUsage, x, y,
					usablePageSize.Width - x, stdRowHeight * 3, fntContent, TextColor, sfLeft));
				// Each entry moves y by the measured height of its wrapped text, not by a fixed
				// row, so multi-line entries do not overlap the next one.
				y += (int)document.MeasureString(annualUsage, fntContent, usablePageSize.Width - x, sfLeft).Height;


				string noteText = SharedResources.EnergySavingsWizard_lblCDSaved + ": ";

				// The savings line is shown only for electric motors with positive hours, days and
				// weeks. Otherwise the yearly hours would be zero.
				if (dpProblem.isElectricMotor && dpProblem.myDEN.HrsPerDay > 0.0 && dpProblem.myDEN.DaysPerWk > 0.0 && dpProblem.myDEN.WksPerYr > 0.0)
				{
					double dYrlyHrs = dpProblem.myDEN.HrsPerDay * dpProblem.myDEN.DaysPerWk * dpProblem.myDEN.WksPerYr;
					double dDriveHP = dpProblem.HP.ConvertTo(PowerUnitType.kw, dpProblem.DriverRPM) / dpProblem.MotorEff;
					// Worked example: 8 h/day × 5 days × 50 weeks = 2000 h. A 10 kW load at 0.9
					// efficiency gives about 11.11 kW, and 11.11 × 2000 × 0.05 ≈ 1111 kWh, which
					// is then multiplied by CDRate to give the money figure.
					double dSaveKWHrs = dDriveHP * dYrlyHrs * 0.05;

					double dSaveDollars = dSaveKWHrs * dpProblem.myDEN.CDRate;
					noteText += convertCurrency(dSaveDollars);

					noteText += "    " + SharedResources.EnergySavingsWizard_lblCDRate + ": ";
					noteText += convertCurrency(dpProblem.myDEN.CDRate) + "/KWh";
					_notes.AddObject(new ObjectText(noteText, x, y,
						usablePageSize.Width - x, stdRowHeight * 3, fntContent, TextColor, sfLeft));



					y += (int)document.MeasureString(noteText, fntContent, usablePageSize.Width - x, sfLeft).Height;
				}

				// The warnings compare each V value with the synchronous value as a fraction of
				// the synchronous one. For example, RPM 1750 against 1560 gives 190/1750 ≈ 0.109,
				// which exceeds 0.1 and shows the RPM warning.
				if (Util.IsNotNull(vSoln))
				{
					if (Math.Abs(syncSoln.dDNRPM - vSoln.dDNRPM) / syncSoln.dDNRPM > .1)
					{
						x = 30;
						_notes.AddObject(new ObjectText("-", x, y, lineHt, stdRowHeight, fntContent, TextColor, sfRight));
						x += lineHt;
						_notes.AddObject(new ObjectText(SharedResources.EnergySavingsReport_RPMWarning, x, y,
							usablePageSize.Width - x, stdRowHeight * 3, fntContent, TextColor, sfLeft));


						y += (int)document.MeasureString(SharedResources.EnergySavingsReport_RPMWarning, fntContent, usablePageSize.Width - x, sfLeft).Height;
					}
					if (Math.Abs(syncSoln.dActualCenterDistance - vSoln.dActualCenterDistance) / syncSoln.dActualCenterDistance > .1)
					{
						x = 30;
						_notes.AddObject(new ObjectText("-", x, y, lineHt, stdRowHeight, fntContent, TextColor, sfRight));
						x += lineHt;
						_notes.AddObject(new ObjectText(SharedResources.EnergySavingsReport_CDWarning, x, y,
							usablePageSize.Width - x, stdRowHeight * 3, fntContent, TextColor, sfLeft));


						y += (int)document.MeasureString(SharedResources.EnergySavingsReport_CDWarning, fntContent, usablePageSize.Width - x, sfLeft).Height;
					}
					// Power uses a wider tolerance than RPM and center distance: 30% instead of
					// 10%.
					if (Math.Abs(syncSoln.dActualHP - vSoln.dActualHP) / syncSoln.dActualHP > .3)
					{
						x = 30;
						_notes.AddObject(new ObjectText("-", x, y, lineHt, stdRowHeight, fntContent, TextColor, sfRight));
						x += lineHt;
						_notes.AddObject(new ObjectText(SharedResources.EnergySavingsReport_PowerWarning, x, y,
							usablePageSize.Width - x, stdRowHeight * 3, fntContent, TextColor, sfLeft));
						y += (int)document.MeasureString(SharedResources.EnergySavingsReport_PowerWarning, fntContent, usablePageSize.Width - x, sfLeft).Height;
					}
				}

				// A blank row separates the computed items from the disclaimer and contact lines.
				y += stdRowHeight;
				x = 30;
				_notes.AddObject(new ObjectText("-", x, y, lineHt, stdRowHeight, fntContent, TextColor, sfRight));
				x += lineHt;
				_notes.AddObject(new ObjectText(SharedResources.EnergySavingsReport_Disclaimer, x, y,
					usablePageSize.Width - x, stdRowHeight * 3, fntContent, TextColor, sfLeft));
				y += (int)document.MeasureString(SharedResources.EnergySavingsReport_Disclaimer, fntContent, usablePageSize.Width - x, sfLeft).Height;

				x = 30;
				_notes.AddObject(new ObjectText("-", x, y, lineHt, stdRowHeight, fntContent, TextColor, sfRight));
				x += lineHt;
				_notes.AddObject(new ObjectText(SharedResources.EnergySavingsReport_ContactPA, x, y,
					usablePageSize.Width - x, stdRowHeight * 3, fntContent, TextColor, sfLeft));
				y += (int)document.MeasureString(SharedResources.EnergySavingsReport_ContactPA, fntContent, usablePageSize.Width - x, sfLeft).Height;
			}
			else
			{
				if (PrintSingle == true)
				{
					/* Add note if notes have been suppressed. */
					if (noteSuppressed)
					{
						x = 30;
						_notes.AddObject(new ObjectText("-", x, y, lineHt, stdRowHeight, fntContent, TextColor, sfRight));
						x += lineHt;
						_notes.AddObject(new ObjectText(SharedResources.NoteWhenNotesAreSuppressed, x, y,
									usablePageSize.Width - x - colWidth, stdRowHeight * 3, fntContent, TextColor, sfLeft));
						y += (int)document.MeasureString(SharedResources.NoteWhenNotesAreSuppressed, fntContent, usablePageSize.Width - x - colWidth, sfLeft).Height;
					}

					// At most maxRows (20) notes are printed in single-solution mode. The rest are
					// replaced by the too-many-notes line below.
					int noteCnt = Math.Min(maxRows, notes.Count);
					for (int iNote = 0; iNote < noteCnt; iNote++)
					{
						Midelor.DF.Notes.NoteListItem note = notes[iNote];
						string msg = note.Text;
						// These three note kinds carry a placeholder that is filled with an
						// install-weight threshold: 50 lbf when install weight is shown in lbf,
						// otherwise 20 kN.
						if (((note.NoteID.Equals(DrNonCriticalFlag.MotorIOK)) || (note.NoteID.Equals(DnNonCriticalFlag.MakeLowInstallWeightNote)) || (note.NoteID.Equals(DriveNoteFlag.MakeMaxIWNote))))
						{
							bool EnglishUnits = (Units.InstallWeightUnits == ForceUnitType.lbf);
							Force InstallWeightUnits = (EnglishUnits ? new Force(50, ForceUnitType.lbf) : new Force(20, ForceUnitType.kN));
							msg = String.Format(msg, InstallWeightUnits.ToString());
						}

						// Critical notes are printed in bold, and their bullet uses the same font.
						Font fntNoteContent = (note.isCriticalNote ? fntBoldContent : fntContent);
						x = 30;
						_notes.AddObject(new ObjectText("-", x, y, lineHt, stdRowHeight, fntNoteContent, TextColor, sfRight));
						x += lineHt;

						//final message replaces the brand with OEM
						msg = ReplaceGatesforOEMS(msg);
						_notes.AddObject(new ObjectText(msg, x, y,
										usablePageSize.Width - x - colWidth, stdRowHeight * 3, fntNoteContent, TextColor, sfLeft));
						y += (int)document.MeasureString(msg, fntNoteContent, usablePageSize.Width - x - colWidth, sfLeft).Height;
					}

					// The annual usage line is added only when no notes were cut off. It also
					// needs the selected solution to be synchronous, positive second-year savings,
					// no roller chain, and the basic energy-savings flag.
					if (noteCnt < notes.Count)
					{
						x = 30;
						_notes.AddObject(new ObjectText("*", x, y, lineHt, stdRowHeight, fntContent, TextColor, sfRight));
						x += lineHt;
						_notes.AddObject(new ObjectText(SharedResources.TooManyNotesNote, x, y,
										usablePageSize.Width - x - colWidth, stdRowHeight * 3, fntContent, TextColor, sfLeft));
						y += (int)document.MeasureString(SharedResources.TooManyNotesNote, fntContent, usablePageSize.Width - x - colWidth, sfLeft).Height;
					}
					else
					{
						MellaDex.DSProblemSolution.DriveSolutionsRow thisSoln = FindSolutionBySolutionNumber(SolutionNumber);
						if ((Util.IsNotNull(thisSoln)) && thisSoln.bIsSynch && dpProblem.myDEN.SavingsYearTwo > 0.0 && dpProblem.RollerChain == false && showBasicES == true)
						{
							x = 30;
							_notes.AddObject(new ObjectText("-", x, y, lineHt, stdRowHeight, fntContent, TextColor, sfRight));
							x += lineHt;
							_notes.AddObject(new ObjectText(annualUsage, x, y,
											usablePageSize.Width - x, stdRowHeight * 3, fntContent, TextColor, sfLeft));
							y += (int)document.MeasureString(annualUsage, fntContent, usablePageSize.Width - x - colWidth, sfLeft).Height;
						}
					}
				}
				else
				{
					string tooManyNotes = "";
					// In summary mode the note list itself decides whether the too-many-notes line
					// appears, and that line comes before the numbered notes.
					if (notes.AddTooManyNotesNote)
					{
						tooManyNotes = SharedResources.TooManyNotesNote;
						x = 30;
						_notes.AddObject(new ObjectText("*", x, y, lineHt, stdRowHeight, fntContent, TextColor, sfRight));
						x += lineHt;
						_notes.AddObject(new ObjectText(tooManyNotes, x, y,
										usablePageSize.Width - x - colWidth, stdRowHeight * 3, fntContent, TextColor, sfLeft));
						y += (int)document.MeasureString(tooManyNotes, fntContent, usablePageSize.Width - x - colWidth, sfLeft).Height;
					}

					// Every note is printed here with no cap, and each is numbered 1, 2, 3 in a
					// tiny font so it can be referenced from the summary.
					for (int iNote = 0; iNote < notes.Count; iNote++)
					{
						Midelor.DF.Notes.NoteListItem note = notes[iNote];
						string msg = note.Text;
						if (((note.NoteID.Equals(DrNonCriticalFlag.MotorIOK)) || (note.NoteID.Equals(DnNonCriticalFlag.MakeLowInstallWeightNote)) || (note.NoteID.Equals(DriveNoteFlag.MakeMaxIWNote))))
						{
							bool EnglishUnits = (Units.InstallWeightUnits == ForceUnitType.lbf);
							Force InstallWeightUnits = (EnglishUnits ? new Force(50, ForceUnitType.lbf) : new Force(20, ForceUnitType.kN));
							msg = String.Format(msg, InstallWeightUnits.ToString());
						}
						bool bolded = note.isCriticalNote;
						x = 30;
						_notes.AddObject(new ObjectText((iNote + 1).ToString(), x, y, lineHt, stdRowHeight, fntTinyContent, TextColor, sfRight));
						x += lineHt;
						//final message replaces the brand with OEM
						msg = ReplaceGatesforOEMS(msg);
						_notes.AddObject(new ObjectText(msg, x, y,
										usablePageSize.Width - x - colWidth, stdRowHeight * 3, bolded ? fntBoldContent : fntContent, TextColor, sfLeft));
						y += (int)document.MeasureString(msg, bolded ? fntBoldContent : fntContent, usablePageSize.Width - x - colWidth, sfLeft).Height;
					}
				}
			}

			// The trailing notes follow the mode-specific notes: user notes and drive-condition
			// notes if they are not empty, the pricing scheme, then the product-scope and aircraft
			// warnings.
			List<string> otherNotes = new List<string>();
			if (Problem.UserNotes().Length > 0)
			{
				otherNotes.Add(Problem.UserNotes());
			}
			if (Problem.DriveConditionNotes().Length > 0)
			{
				otherNotes.Add(Problem.DriveConditionNotes());
			}

			// The pricing scheme line is printed directly rather than added to otherNotes, so it
			// comes before the blank-row gap.
			if (Util.IsNotNull(Program.ProgramSettings.PricingSchemes.CurrentScheme))
			{
				x = 30;
				_notes.AddObject(new ObjectText("-", x, y, lineHt, stdRowHeight, fntContent, TextColor, sfRight));
				x += lineHt;
				_notes.AddObject(new ObjectText(SharedResources.DriveInput_PricingSchemeUsed + " " + Program.ProgramSettings.PricingSchemes.CurrentScheme.Name, x, y,
								usablePageSize.Width - x - colWidth, stdRowHeight * 3, fntContent, TextColor, sfLeft));
				y += (int)document.MeasureString(SharedResources.DriveInput_PricingSchemeUsed + " " + Program.ProgramSettings.PricingSchemes.CurrentScheme.Name, fntContent, usablePageSize.Width - x - colWidth, sfLeft).Height;
			}

			// Only the SYLANIX substitution is applied to this text. An OEM brand from the
			// branding file is not.
			string msgDisc = SharedResources.Warning_OnlyForMidelorProducts;
			if (Program.ProductPrefix.Contains("SYLANIX"))
			{
				// The possessive form must be replaced before the bare name. Otherwise "Midelor’"
				// would become "SYLANIX’".
				msgDisc = msgDisc.Replace("Midelor’", "SYLANIX's");
				msgDisc = msgDisc.Replace("Midelor", "SYLANIX");
			}
			otherNotes.Add(msgDisc);

			msgDisc = SharedResources.Warning_Aircraft;
			// The aircraft warning gets the full OEM substitution. The product-scope warning above
			// gets only the product-prefix substitution.
			msgDisc = ReplaceGatesforOEMS(msgDisc);

			otherNotes.Add(msgDisc);

			// The list always holds at least the two warnings added above, so this block always
			// runs and leaves x at 42, which the trademark line then uses.
			if (otherNotes.Count > 0)
			{
				y += stdRowHeight;

				for (int iNote = 0; iNote < otherNotes.Count; iNote++)
				{
					x = 30;
					_notes.AddObject(new ObjectText("-", x, y, lineHt, stdRowHeight, fntContent, TextColor, sfRight));
					x += lineHt;
					_notes.AddObject(new ObjectText(otherNotes[iNote], x, y,
									usablePageSize.Width - x - colWidth, stdRowHeight * 3, fntContent, TextColor, sfLeft));

					y += (int)document.MeasureString(otherNotes[iNote], fntContent, usablePageSize.Width - x - colWidth, sfLeft).Height;
				}
			}

			// The trademark line is added with no y advance after it, so notesHeight's y + 5
			// leaves only 5 pixels for it.
			if (Program.ProductPrefix.Contains("SYLANIX"))
			{
				y += stdRowHeight;

				_notes.AddObject(new ObjectText("® Sylanix is a trademark owned by the Midelor Corporation", x, y,
								usablePageSize.Width - x - colWidth, stdRowHeight * 3, fntContent, TextColor, sfLeft));
			}

			// The notes section is at least as tall as its 20-pixel title band.
			notesHeight = Math.Max(headerHeight, y + 5);

			if (showPrice)
			{
				// Building the price section here sets drivePriceHeight, which the next line needs
				// so the notes area is tall enough for the price column beside it.
				sectionDrivePrice();
			}

			notesHeight = Math.Max(notesHeight, drivePriceHeight);

			return _notes;
		}

		/// <summary>
		/// Replace is ordinal and case-sensitive, so only "Midelor" with that exact casing changes.
		/// Without a branding file or OEMReference, only the SYLANIX product is rebranded.
		/// </summary>
		private string ReplaceGatesforOEMS(string str)
		{
			// The replacement brand comes from the branding file's OEMReference. An empty value
			// falls back to the product-prefix check below.
			string sNewBrand = OemBrandingResources.BrandingFileExists ? OemBrandingResources.GetString("OEMReference") : "";
			if (sNewBrand == "")
			{
				// no OEM, check for the Sylanix product
				if (Program.ProductPrefix.Contains("SYLANIX"))
				{
					// The possessive form is replaced first. Otherwise the bare-name replacement
					// would turn it into the new name followed by the apostrophe.
					str = str.Replace("Midelor’", "SYLANIX's");
					str = str.Replace("Midelor", "SYLANIX");
				}
			}
			else
			{
				string sNewBrandOwns = OemBrandingResources.BrandingFileExists ? OemBrandingResources.GetString("OEMReferenceOwns") : "";
				// If the owner form is empty, "Midelor’" is handled by the plain replacement below
				// and becomes the brand followed by ’.
				if (sNewBrandOwns != "")
				{
					str = str.Replace("Midelor’", sNewBrandOwns);
				}
				str = str.Replace("Midelor", sNewBrand);
			}

			return str;
		}

		/// <summary>
		/// Prints the notes section of the page
		/// using a fixed height.
		/// </summary>
		/// <param name="fixedHeight"></param>
		/// <returns></returns>
		private PrintGroup sectionNotes(int fixedHeight)
		{
			// The x position of the divider between the note text and the price column.
			int lineBreakX = (usablePageSize.Width - drivePriceWidth);
			if (_notes == null)
			{
				// Builds and caches the notes group if no earlier call has done so. Price content
				// is drawn only when showPrice is on.
				sectionNotes();
			}
			if (showPrice)
			{
				// A 3-pixel vertical divider is drawn across the whole forced height, separating
				// notes from prices.
				_notes.AddObject(new ObjectLine(lineBreakX, 0, lineBreakX, fixedHeight, 3, TextColor));
			}

			// The measured height is replaced by the caller's height, so page layout uses the
			// fixed value.
			notesHeight = fixedHeight;
			return _notes;
		}

		/// <summary>
		/// Looks up a row by its iSolutionNumber value, not by its position, with a linear scan
		/// over all rows. It returns the first match. A negative number or a number that no row has
		/// gives null.
		/// </summary>
		private MellaDex.DSProblemSolution.DriveSolutionsRow FindSolutionBySolutionNumber(int solutionNum)
		{
			if (solutionNum < 0)
			{
				return null;
			}

			foreach (MellaDex.DSProblemSolution.DriveSolutionsRow row in dsSolutions.DriveSolutions.Rows)
			{
				if (row.iSolutionNumber == solutionNum)
				{
					return row;
				}
			}

			return null;
		}


		#endregion

	}

	#endregion
} // end namespace Midelor.DFUI
