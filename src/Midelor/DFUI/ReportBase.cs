/*
 * Base for printed drive reports: a subclass sets Problem, DriveSurvey, Notes and DisplayUnits,
 * then builds the document in GenerateDocument and calls OnAfterGenerateDocument to hand it to
 * subscribers. Initialize picks fonts, page size, margins and a column scale factor depending on
 * whether the paper is A4. It also builds the shared string formats and row heights. Text is
 * placed into PrintGroup objects through AddText, either directly or through the nested
 * PrintGroupWrapper, which positions columns from cumulative widths and spacings. Static helpers
 * turn a solution row into display part numbers for belts, pulleys and bushings, treating "NONE"
 * and "SPECIAL ORDER" entries as absent.
 */
using System.Drawing.Printing;
using Midelor.DFShared.Units;
using TelneRen;
using Midelor.DF;
using Midelor.DF.Notes;
using Midelor.DFShared;
using System.Drawing;
using System;
using MellaDex;

namespace Midelor.DFUI
{
	public abstract class ReportBase
	{
		#region AfterGenerateDocument event

		public delegate void AfterGenerateDocumentHandler(HPTPrintDocument document);

		/// <summary>
		/// Backing delegate for AfterGenerateDocument; the accessors lock on the instance because
		/// combining and removing delegates is a read-modify-write that could drop a subscription
		/// if two threads ran it at once.
		/// </summary>
		private AfterGenerateDocumentHandler evtEvent;

		public event AfterGenerateDocumentHandler AfterGenerateDocument
		{
			add
			{
				lock (this)
				{
					evtEvent += value;
				}
			}
			remove
			{
				lock (this) { evtEvent -= value; }
			}
		}

		#endregion

		#region Propeties

		protected DriveProblemBase dpProblem;
		public DriveProblemBase Problem
		{
			get { return dpProblem; }
			set { dpProblem = value; }
		}

		protected Survey driveSurvey;
		public Survey DriveSurvey
		{
			get { return driveSurvey; }
			set { driveSurvey = value; }
		}

		protected NoteList notes;
		public NoteList Notes
		{
			get { return notes; }
			set { notes = value; }
		}

		protected UnitScheme Units;
		public UnitScheme DisplayUnits
		{
			get { return Units; }
			set { Units = value; }
		}
		#endregion

		/// <summary>
		/// A null value means IsA4Paper is false, so Initialize uses the 850 x 1100 layout.
		/// </summary>
		public PaperSize paperSize = null;

		protected bool initialized;
		protected HPTPrintDocument document;

		protected Font fntHead1, fntHead2, fntContent, fntBoldContent, fntLargeContent, fntSmallContent, fntTinyContent, fntTinyContentBold;
		protected StringFormat sfCenter, sfCenterMiddle, sfCenterBottom, sfRight, sfLeft, sfVert;
		protected Color TextColor;
		protected Pen penDotted;
		protected int stdRowHeight, headRowHeight;

		protected Margins pageMargins;
		protected Size pageSize, usablePageSize;
		/// <summary>
		/// Stays 1.0 on the non-A4 layout and becomes 0.96 on A4; ScaleColumns multiplies column
		/// widths by it.
		/// </summary>
		protected double paperScaleFactor;
		protected Point curPos;

		public void OnAfterGenerateDocument()
		{
			// Read once: a preview may unsubscribe from another thread while this runs.
			AfterGenerateDocumentHandler handler = evtEvent;
			if (handler != null)
			{
				handler(document);
			}
		}

		public abstract void GenerateDocument();

		public bool IsA4Paper
		{
			// Only A4 returns true; a null paperSize or any other kind falls through to the non-A4
			// layout.
			get { return (!object.ReferenceEquals(null, paperSize) && paperSize.Kind == PaperKind.A4); }
		}

		#region Initialization
		/// <summary>
		/// Must run before any AddText or GetFont call, since fonts, formats and row heights stay
		/// null or zero until it has run.
		/// </summary>
		protected virtual void Initialize()
		{
			paperScaleFactor = 1.0;
			if (IsA4Paper)
			{
				fntHead1 = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Pixel);
				fntHead2 = new Font("Arial", 15F, FontStyle.Bold, GraphicsUnit.Pixel);
				fntContent = new Font("Arial", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
				fntBoldContent = new Font("Arial", 13F, FontStyle.Bold, GraphicsUnit.Pixel);
				fntLargeContent = new Font("Arial", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
				fntSmallContent = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Pixel);
				fntTinyContent = new Font("Arial", 7F, FontStyle.Regular, GraphicsUnit.Pixel);
				fntTinyContentBold = new Font("Arial", 7F, FontStyle.Bold, GraphicsUnit.Pixel);

				pageMargins = new Margins(25, 25, 25, 25);
				// Page size in hundredths of an inch, the usual printing unit, matching A4's 8.27
				// x 11.69 inches; the non-A4 branch uses 8.5 x 11.
				pageSize = new Size(827, 1169);
				// Usable area is the page minus both margins, e.g. 827 - 25 - 25 = 777 wide and
				// 1169 - 50 = 1119 tall on A4, or 800 x 1050 on the other layout.
				usablePageSize = new Size(pageSize.Width - pageMargins.Left - pageMargins.Right, 
					pageSize.Height - pageMargins.Top - pageMargins.Bottom);
				paperScaleFactor = 0.96;
			}
			else
			{
				fntHead1 = new Font("Arial", 26F, FontStyle.Bold, GraphicsUnit.Pixel);
				fntHead2 = new Font("Arial", 16F, FontStyle.Bold, GraphicsUnit.Pixel);
				fntContent = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
				fntBoldContent = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
				fntLargeContent = new Font("Arial", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
				fntSmallContent = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
				fntTinyContent = new Font("Arial", 7F, FontStyle.Regular, GraphicsUnit.Pixel);
				fntTinyContentBold = new Font("Arial", 7F, FontStyle.Bold, GraphicsUnit.Pixel);

				pageMargins = new Margins(25, 25, 25, 25);
				pageSize = new Size(850, 1100);
				usablePageSize = new Size(pageSize.Width - pageMargins.Left - pageMargins.Right,
					pageSize.Height - pageMargins.Top - pageMargins.Bottom);
			}

			sfCenter = new StringFormat();
			sfCenter.Alignment = StringAlignment.Center;
			// The copy constructor clones sfCenter, so setting LineAlignment here leaves sfCenter
			// itself unchanged.
			sfCenterMiddle = new StringFormat(sfCenter);
			sfCenterMiddle.LineAlignment = StringAlignment.Center;
			sfCenterBottom = new StringFormat(sfCenter);
			sfCenterBottom.LineAlignment = StringAlignment.Far;
			sfLeft = new StringFormat();
			sfLeft.Alignment = StringAlignment.Near;
			sfRight = new StringFormat();
			sfRight.Alignment = StringAlignment.Far;
			sfVert = new StringFormat(StringFormatFlags.DirectionVertical);
			TextColor = Color.Black;
			penDotted = new Pen(TextColor, 1f);
			// One unit drawn, two units skipped, measured in multiples of the pen width.
			penDotted.DashPattern = new float[] { 1f, 2f };

			// Row heights are the fonts' line spacing truncated to whole units; every ObjectText
			// made by AddText uses stdRowHeight whatever font it draws with.
			stdRowHeight = (int)(fntBoldContent.GetHeight());
			headRowHeight = (int)(fntHead2.GetHeight());

			initialized = true;

		}

		/// <summary>
		/// Modifies the array in place; Convert.ToInt32 rounds to the nearest integer with ties to
		/// even, so on A4 a 100 width becomes 96 and 125 becomes 120.
		/// </summary>
		protected void ScaleColumns(ref int[] columnArray)
		{
			for (int i = 0; i < columnArray.GetLength(0); i++)
			{
				columnArray[i] = Convert.ToInt32(columnArray[i] * paperScaleFactor);
			}
		}

		#endregion

		#region Printing


		/// <summary>
		/// Holds one PrintGroup plus a current row position; callers set CurrentY before each
		/// AddText, and the text goes into GroupObject.
		/// </summary>
		public class PrintGroupWrapper
		{
			private ReportBase rpt;
			private PrintGroup grp = new PrintGroup(0, 0);
			public int CurrentX, CurrentY;
			/// <summary>
			/// Right edge used for left-aligned text; it is not scaled by paperScaleFactor.
			/// </summary>
			public int TableWidth = 755;
			private int headTop, head2Top, dataTop, dataBottom;
			private int[] colWidths;
			private int[] colSpacing;
			private int TableLeft;

			public PrintGroupWrapper(ReportBase report)
			{
				rpt = report;
			}

			/// <summary>
			/// Keeps references to the arrays, not copies; colSpacing needs at least as many
			/// entries as the highest column index passed to ColLeft.
			/// </summary>
			public void Initialize(int topMargin, int leftMargin, int[] columnWidths, int[] columnSpacings)
			{
				colWidths = columnWidths;
				colSpacing = columnSpacings;
				TableLeft = leftMargin;
			}

			/// <summary>
			/// Sums the widths and spacings of all earlier columns from TableLeft, e.g. TableLeft
			/// 25, widths {100, 200, 150}, spacings {10, 10, 0} gives ColLeft(2) = 25 + 110 + 210 =
			/// 345; an index past the last column returns 0.
			/// </summary>
			public int ColLeft(int index)
			{
				int val = 0;
				if (index < colWidths.Length)
				{
					val = TableLeft;
					for (int i = 0; i < index; i++)
					{
						val += colWidths[i] + colSpacing[i];
					}
				}
				return val;
			}

			public PrintGroup GroupObject
			{
				get { return grp; }
			}

			/// <summary>
			/// Left-aligned text gets all the room from its column to TableWidth so it can run
			/// across later columns (755 - 345 = 410 for column 2 above); other alignments are
			/// confined to the column's own width.
			/// </summary>
			public void AddText(string txt, int col, FontType fnt, AlignType alignment = AlignType.Left)
			{
				int wid = 0;
				if (alignment == AlignType.Left)
				{
					wid = TableWidth - ColLeft(col);
				}
				else
				{
					wid = colWidths[col];
				}
				rpt.AddText(grp, txt, ColLeft(col), CurrentY, wid, fnt, alignment);
			}

			internal void AddObject(PrintObject obj)
			{
				grp.AddObject(obj);
			}
		}

		public enum FontType { Head1, Head2, Normal, Bold, Large, Small, Tiny, TinyBold };
		public enum AlignType { Center, Left, Right, CenterMiddle, CenterBottom, Vertical };

		/// <summary>
		/// Null text is replaced by an empty string so ObjectText always receives a value.
		/// </summary>
		public void AddText(PrintGroup grp, string txt, int x, int y, int wid, FontType fnt, AlignType alignment)
		{
			if (Util.IsNull(txt))
				txt = "";
			grp.AddObject(new ObjectText(txt, x, y, wid, stdRowHeight, GetFont(fnt), TextColor, GetStringFormat(alignment)));
		}

		/// <summary>
		/// Doubles the box width and shifts x so that the alignment anchor stays where a wid-wide
		/// box would put it. A centered text with x 200 and wid 100 gets a box from 150 that is 200
		/// wide, so it is still centered on 250. Right-aligned text keeps its right edge at x +
		/// wid, and left-aligned text keeps x, so text longer than wid is not cut off.
		/// </summary>
		public ObjectText ObjectTextNoClip(string txt, int x, int y, int wid, int rowHeight, Font fnt, Color txtColor, StringFormat fmt)
		{
			if (Util.IsNull(txt))
				txt = "";
			int locX = x;
			int locWid = wid * 2;
			// shift the x because they are aligned a different way
			if (fmt.Alignment == StringAlignment.Center)
			{
				locX -= (int)((double)wid / 2);
			}
			else if (fmt.Alignment == StringAlignment.Far)
			{
				locX -= wid;
			}

			return new ObjectText(txt, locX, y, locWid, rowHeight, fnt, txtColor, fmt);
		}

		/// <summary>
		/// Unknown values fall back to the regular content font.
		/// </summary>
		protected Font GetFont(FontType fnt)
		{
			switch (fnt)
			{
				case FontType.Bold: return fntBoldContent;
				case FontType.Head1: return fntHead1;
				case FontType.Head2: return fntHead2;
				case FontType.Large: return fntLargeContent;
				case FontType.Normal: return fntContent;
				case FontType.Small: return fntSmallContent;
				case FontType.Tiny: return fntTinyContent;
				case FontType.TinyBold: return fntTinyContentBold;
				default: return fntContent;
			}
		}

		/// <summary>
		/// Unknown values fall back to left alignment.
		/// </summary>
		protected StringFormat GetStringFormat(AlignType alignment)
		{
			switch (alignment)
			{
				case AlignType.Center: return sfCenter;
				case AlignType.CenterBottom: return sfCenterBottom;
				case AlignType.CenterMiddle: return sfCenterMiddle;
				case AlignType.Left: return sfLeft;
				case AlignType.Right: return sfRight;
				case AlignType.Vertical: return sfVert;
				default: return sfLeft;
			}
		}
		#endregion

        /// <summary>
        /// Builds strings like "2-P1 + P2" from belt counts and catalog part numbers. A none or
        /// special-order first belt becomes "--", and its count is still prefixed, giving "2---". A
        /// second belt is only appended when sSelectedBeltTwo is not none; if its catalog part is
        /// none it shows "--" without the count.
        /// </summary>
        public static string GetBeltPartNo(DSProblemSolution.DriveSolutionsRow solution)
        {
            bool is2Belt = !IsNoneOrSpecialOrder(solution.sSelectedBeltTwo);

            string beltPn = IsNoneOrSpecialOrder(solution.CatalogHeaderRowBySelectedBeltOne.sPartNumber) ? "--" :
                solution.CatalogHeaderRowBySelectedBeltOne.sPartNumber;
            if (solution.iNumberofBeltsOne > 1)
            {
                beltPn = solution.iNumberofBeltsOne + "-" + beltPn;
            }
            if (is2Belt)
            {
                string belt2Pn = "";
                if (solution.iNumberOfBeltsTwo > 1)
                {
                    belt2Pn = solution.iNumberOfBeltsTwo + "-";
                }
                belt2Pn = IsNoneOrSpecialOrder(solution.CatalogHeaderRowBySelectedBelt2.sPartNumber) ? "--" :
                    belt2Pn + solution.CatalogHeaderRowBySelectedBelt2.sPartNumber;
                beltPn += " + " + belt2Pn;
            }
            return beltPn;
        }

        /// <summary>
        /// Without a usable catalog part number, the driver pulley is described by its diameter. A
        /// synchronous drive uses dDRsize truncated to int; otherwise dDRddia is taken as a datum
        /// diameter in inches. Either way the diameter is formatted in inches.
        /// </summary>
        public static string GetDrPulleyPartNo(DSProblemSolution.DriveSolutionsRow solution)
        {
            if (IsNoneOrSpecialOrder(solution.CatalogHeaderRowBySelectedDRPulley.sPartNumber))
            {
                Diameter DrDiameter;
                if (solution.bIsSynch)
                {
                    DrDiameter = new Diameter((int)solution.dDRsize);
                }
                else
                {
                    DrDiameter = new Diameter(new Length(solution.dDRddia, LengthUnitType.inch), DiameterType.datum);
                }
                return DrDiameter.ToString(LengthUnitType.inch, true);
            }
            return solution.CatalogHeaderRowBySelectedDRPulley.sPartNumber;
        }

        /// <summary>
        /// Driven-side counterpart of GetDrPulleyPartNo, using dDNsize and dDNddia.
        /// </summary>
        public static string GetDnPulleyPartNo(DSProblemSolution.DriveSolutionsRow solution)
        {
            if (IsNoneOrSpecialOrder(solution.CatalogHeaderRowBySelectedDNPulley.sPartNumber))
            {
                Diameter DnDiameter;
                if (solution.bIsSynch)
                {
                    DnDiameter = new Diameter((int)solution.dDNsize);
                }
                else
                {
                    DnDiameter = new Diameter(new Length(solution.dDNddia, LengthUnitType.inch), DiameterType.datum);
                }
                return DnDiameter.ToString(LengthUnitType.inch, true);
            }
            return solution.CatalogHeaderRowBySelectedDNPulley.sPartNumber;
        }

        /// <summary>
        /// A bushing with no part number shows "--" when no pulley is selected, or
        /// SharedResources.MPB otherwise. A real part is reduced to its cross section when
        /// shortName is set, when the shaft diameter is effectively zero, when the table lacks the
        /// bad-bush column, or when the row flags a bad bushing. The null check comes before
        /// reading bDRBadBush because a typed row's property throws when the value is DBNull.
        /// </summary>
        public static string DRBushPartNumber(DriveProblemBase Problem, DSProblemSolution.DriveSolutionsRow solution, bool shortName)
        {
            string drBushPn = solution.CatalogHeaderRowBySelectedDRBushing.sPartNumber;
            if (IsNoneOrSpecialOrder(drBushPn))
            {
                if (IsNoneOrSpecialOrder(solution.sSelectedDRPulley))
                {
                    drBushPn = "--";
                }
                else
                {
                    drBushPn = SharedResources.MPB;
                }
            }
            else if (shortName || Problem.DRShaftDia.Value < 0.0001 ||
                        Problem.DSProblemSolution.DriveSolutions.bDRBadBushColumn == null ||
                        (!solution.IsbDRBadBushNull() && solution.bDRBadBush))
            {
                drBushPn = solution.CatalogHeaderRowBySelectedDRBushing.sCrossSection;
            }
            return drBushPn;
        }

        /// <summary>
        /// Same rules as DRBushPartNumber, applied to the driven pulley, bushing and shaft.
        /// </summary>
        public static string DNBushPartNumber(DriveProblemBase Problem, DSProblemSolution.DriveSolutionsRow solution, bool shortName)
        {
            string dnBushPn = solution.CatalogHeaderRowBySelectedDNBushing.sPartNumber;
            if (IsNoneOrSpecialOrder(dnBushPn))
            {
                if (IsNoneOrSpecialOrder(solution.sSelectedDNPulley))
                {
                    dnBushPn = "--";
                }
                else
                {
                    dnBushPn = SharedResources.MPB;
                }
            }
            else if (shortName || Problem.DNShaftDia.Value < 0.0001 ||
                            Problem.DSProblemSolution.DriveSolutions.bDNBadBushColumn == null ||
                            (!solution.IsbDNBadBushNull() && solution.bDNBadBush))
            {
                dnBushPn = solution.CatalogHeaderRowBySelectedDNBushing.sCrossSection;
            }
            return dnBushPn;
        }

        /// <summary>
        /// Case-insensitive: "Special Order 5V" matches because the phrase can appear anywhere, but
        /// "NONE" must be the whole value, so "none " with a trailing space does not match; a null
        /// value throws, so callers must pass a string.
        /// </summary>
        public static bool IsNoneOrSpecialOrder(string value)
        {
            return value.ToUpper().Contains("SPECIAL ORDER") || value.ToUpper() == "NONE";
        }
	}
}
