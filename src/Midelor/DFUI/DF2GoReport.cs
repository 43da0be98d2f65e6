/*
 * Builds a printable survey report for a list of belt drives: one summary page, then for each
 * drive a page of up to ten solutions and detail pages for the selected and best-sorted solutions.
 * GenerateDocument runs the whole flow. It prices the survey, adds the summary page, and for each
 * drive sorts its solution rows, finds the lowest synchronous and non-synchronous prices, and
 * chooses which pages to add. Each page builder calls startPage, then stacks section groups down
 * the page. Each section method returns a PrintGroup drawn from a local origin and stores its
 * height in a field, which the caller adds to curPos.Y. The notes group is built first to learn
 * its height, is filled in by the price table, and is closed last to fill the space above the
 * footer; footers are stamped only when the page count is known.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

using Midelor.DF.Notes;
using Midelor.DF;

using Midelor.DFUI;

using Midelor.DFShared;
using Midelor.DFShared.Units;

using SELNEDEX;
using TelneRen;

#endregion // using directives

namespace Midelor.DFUI
{
    /// <summary>
    /// Every section is placed in absolute page coordinates. A section method builds a PrintGroup
    /// whose contents start at its own origin and writes its height into one of the *Height fields.
    /// The caller reads that field right after the call, so each height only describes the most
    /// recently built group. Shared per-page state (cached header, contacts and notes groups, the
    /// notes list, the minimum prices and the service-factor label suffix) must be set in the order
    /// the page builders call the methods.
    /// </summary>
    internal class DF2GoReport : Midelor.DFUI.ReportBase
    {
        /// <summary>
        /// Width reserved at the right edge of the notes area for the price table. AddNote narrows
        /// note text by this amount when prices are shown, sectionNotes(int, bool) draws its
        /// divider this far from the right edge, and sectionDrivePrice starts its first column 10
        /// inside it.
        /// </summary>
        const int drivePriceWidth = 195;
        /// <summary>
        /// Printed as a single line above the solutions grid, and only when it is non-null and
        /// non-empty; otherwise the grid starts directly under the section's top rule.
        /// </summary>
        string summaryText;
        /// <summary>
        /// Each of these height fields is set by the section method of the same name, as the
        /// vertical space its group takes. Page builders add it to curPos.Y to place the next
        /// section. footerHeight is set by both sectionFooter overloads. notesHeight is set first
        /// by the notes list builder, then may be raised to drivePriceHeight, and is finally
        /// overwritten with the fixed remaining height.
        /// </summary>
        private int headerHeight;
        private int footerHeight;
        private int notesHeight;
        private int contactsHeight;
        private int inputHeight;
        private int selDriveHeight;
        private int tensionHeight;
        private int solutionsHeight;
        private int drivePriceHeight;
        private int resultsHeight;

        // set in sectionHeader
        PrintGroup _header = null;

        // set in sectionFooter
        private string printTime = null;

        /// <summary>
        /// Cached per page like _header and _contacts. While non-null, both list-building
        /// sectionNotes overloads return this instance unchanged, so startPage nulls it before each
        /// page. sectionDrivePrice and sectionNotes(int, bool) add further objects to the same
        /// group after it is built.
        /// </summary>
        PrintGroup _notes = null;
        PrintGroup _contacts = null;

        /// <summary>
        /// Lowest dTotalOEMPrice among the current drive's non-synchronous (V) and synchronous (S)
        /// solutions. GenerateDocument recomputes both for each drive before building that drive's
        /// pages, and sectionSolutions divides each row's price by the matching value for the
        /// relative cost column. A value of 0 means no priced row was found, and the relative cost
        /// then prints as 0.
        /// </summary>
        double minPriceV = 0;
        double minPriceS = 0;

        /// <summary>
        /// Lets callers override the price choice that the constructor derived from the survey's
        /// SuppressPrice option.
        /// </summary>
        public bool ShowPrice
        {
            get { return showPrice; }
            set { showPrice = value; }
        }
        /// <summary>
        /// Controls both the price table on detail pages and the width left free for it beside the
        /// notes.
        /// </summary>
        bool showPrice = true;
        bool showNoise = true;
        /// <summary>
        /// When false, sectionSelDrive skips the noise row even if the solution has noise figures.
        /// </summary>
        public bool ShowNoise
        {
            get { return showNoise; }
            set { showNoise = value; }
        }

        /// <summary>
        /// Free text for the summary page. GenerateSummaryPage splits it at each '\n' and trims
        /// every piece, so each line becomes one entry under the notes-and-comments title; empty
        /// lines stay as blank entries.
        /// </summary>
        public string userInputNotes = "";
        /// <summary>
        /// Label suffix chosen by GetApplicableServiceFactors for the mix of belt families found.
        /// sectionInput reads it in multi-solution mode, after calling GetApplicableServiceFactors,
        /// to label the service factor and design power rows. It is not reset when no belt family
        /// is found, so it may then carry the previous call's value.
        /// </summary>
        string mApplicableSFString = "";

        // constructor
        public DF2GoReport(Survey DriveSurvey, bool ShowNoise)
        {
            // Keeps the survey and derives showPrice as the inverse of its SuppressPrice option;
            // the ShowNoise argument is stored as given.
            driveSurvey = DriveSurvey;
            showPrice = !driveSurvey.ProcessingOptions.SuppressPrice;
            this.showNoise = ShowNoise;

            // Display units are taken from the first drive only; with an empty drive list Units
            // keeps whatever value it already had.
            if (driveSurvey.DriveList.Count > 0)
            {
                Units = driveSurvey.DriveList[0].DisplayUnits;
            }
        }

        /// <summary>
        /// Only defers to the base; GenerateDocument calls it on the first run, while initialized
        /// is false.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }

        #region Section_*

        /// <summary>
        /// Builds the page header: a logo at the top left, then the title and the subtitle centred
        /// in the space to its right. The group is cached until startPage clears _header.
        /// headerHeight is set only when the group is actually built, so a cached return keeps the
        /// earlier height.
        /// </summary>
        private PrintGroup sectionHeader(string title, string subtitle)
        {
            Util.TraceTime("sectionHeader()");

            // Returns the cached header; the caller still reads headerHeight, which was set when
            // this group was built.
            if (_header != null) return _header;

            int dy = 0;
            int dx = 0;

            Util.TraceTime("new PrintGroup");
            _header = new PrintGroup(0, 0);
            Util.TraceTime("/new PrintGroup");

            Util.TraceTime("AddObject (logo)");

            // Uses the OEM branding bitmap when a branding file exists and the built-in logo
            // otherwise.
            Image img = OemBrandingResources.BrandingFileExists ? (Bitmap)OemBrandingResources.GetObject("OEMBug") : DFResources.midelorBlack;
            // The logo is scaled to fit a 120 by 50 box. The text then starts 3 units to the right
            // of the scaled image: for a 120-wide logo, dx becomes 123.
            img = FormTools.AutoSizeBitmap((Bitmap)img, new Size(120, 50));
            _header.AddObject(new ObjectImage(2, 5, img.Width, img.Height, img));

            dx = img.Width + 3;
            Util.TraceTime("/AddObject (logo)");

            // The main heading is the IndustrialBeltDesign resource, a spaced dash, then the
            // caller's title.
            string mainHeader = SharedResources.IndustrialBeltDesign + " - " + title;

            Util.TraceTime("AddObject (headerText)");
            // The text box runs from dx to the right margin. Its height of 100 only bounds the
            // drawing; the line below advances dy by the measured height instead.
            _header.AddObject(new ObjectText(mainHeader,
                dx, dy,
                pageSize.Width - pageMargins.Right - dx, 100,
                fntHead1, TextColor, sfCenter));
            Util.TraceTime("/AddObject (headerText)");

            Util.TraceTime("measureString");
            // Measured at the same width as the box, so a title that wraps onto two lines pushes
            // the subtitle down by both lines.
            dy += (int)document.MeasureString(mainHeader,
                fntHead1, pageSize.Width - pageMargins.Right - dx).Height;
            Util.TraceTime("/measureString");

            Util.TraceTime("AddObject Subheader");
            _header.AddObject(new ObjectText(subtitle,
                dx, dy,
				pageSize.Width - pageMargins.Right - dx, 100,
                fntHead2, TextColor, sfCenter));
            Util.TraceTime("/AddObject Subheader");

            Util.TraceTime("measureString");
            dy += (int)document.MeasureString(subtitle,
                fntHead2, pageSize.Width - pageMargins.Right - dx).Height;
            Util.TraceTime("/measureString");


            // The header is at least 66 tall, so the logo (placed at y 5, up to 50 high) fits even
            // with short titles. Example: title 20 plus subtitle 16 gives dy 36, plus 5 is 41, so
            // 66 is used; two wrapped title lines of 20 plus 16 give 61, still below 66.
            headerHeight = Math.Max(66, (dy + 5));

            Util.TraceTime("/sectionHeader()");
            return _header;
        }

        /// <summary>
        /// Reserves the footer height before any footer exists, so startPage can size the page
        /// frame. The value, stdRowHeight + 5, equals what the page-numbered overload later sets.
        /// </summary>
        private void sectionFooter()
        {
            footerHeight = stdRowHeight + 5;
        }

        /// <summary>
        /// Builds one footer row at dy 5: print time on the left, "page x of y" in the centre, and
        /// program version with product market on the right. All three share the full usable width
        /// and differ only in alignment.
        /// </summary>
        private PrintGroup sectionFooter(int pageNum, int pageCnt)
        {
            // if first page, print time
            if ((pageNum == 1) || (printTime == null))
                printTime = DateTime.Now.ToString("g");

            // The time is captured on page 1, or on the first call if printTime is still null, and
            // reused for later pages, so all pages of one run show the same time.
            PrintGroup _footer = new PrintGroup(0, 0);

            int dy = 5;

            // pageCnt is only known once GenerateDocument has added every page, which is why
            // footers are stamped in a final pass.
            string pageNumbers = string.Format(SharedResources.FormatPageNumbers, pageNum, pageCnt);

            _footer.AddObject(new ObjectText(printTime, 0, dy,
                usablePageSize.Width, stdRowHeight, fntContent, TextColor, sfLeft));
            _footer.AddObject(new ObjectText(pageNumbers, 0, dy,
                usablePageSize.Width, stdRowHeight, fntContent, TextColor, sfCenter));
            _footer.AddObject(new ObjectText(Program.GetDFVersion() + "  " + SharedResources.GetEnumString(Program.ProgramSettings.ProductMarket), 0, dy,
                usablePageSize.Width, stdRowHeight, fntContent, TextColor, sfRight));
            dy += stdRowHeight;

            footerHeight = dy;

            return _footer;
        }

        /// <summary>
        /// Collects (bullet, text) pairs and hands them to the list overload under the Notes title.
        /// With zero or one solution (detail pages), at most 20 notes get "-" bullets, plus a "*"
        /// overflow line. With several solutions (top-ten page), every note is numbered from 1,
        /// matching the numbers the solutions grid prints in its Notes column. The drive's user and
        /// condition notes and two fixed warnings are then appended.
        /// </summary>
        private PrintGroup sectionNotes(DriveProblemBase drive, List<MellaDex.DSProblemSolution.DriveSolutionsRow> solnList)
        {
            // Sorted before numbering, so the printed order and the numbers follow the sorted
            // list.
            notes.Sort();

            // True for zero or one solution. A detail page always passes a one-item list, even
            // when that item is null.
            bool suppressNonCritical = (solnList.Count <= 1);
            int fontHeight = 20;

            List<KeyValuePair<string, string>> noteList = new List<KeyValuePair<string, string>>();
            if (suppressNonCritical)
            {
                // fontHeight serves here as the cap on printed notes: Min(20, notes.Count). With
                // 25 notes, 20 are printed and the TooManyNotesNote line is added with a "*"
                // bullet.
                int notesToPrint = Math.Min(fontHeight, notes.Count);
                for (int i = 0; i < notesToPrint; i++)
                {
                    NoteListItem note = notes[i];
                    string noteText = note.Text;
                    // These three note IDs have a placeholder that is filled with a force gap: 50
                    // lbf when dpProblem's install weight units are lbf, otherwise 20 daN. Other
                    // notes are printed as stored.
                    if (note.NoteID.Equals(DrNonCriticalFlag.MotorIOK) ||
                        note.NoteID.Equals(DnNonCriticalFlag.MakeLowInstallWeightNote) ||
                        note.NoteID.Equals(DriveNoteFlag.MakeMaxIWNote))
                    {
                        bool isEnglish = (dpProblem.DisplayUnits.InstallWeightUnits == ForceUnitType.lbf);
                        Force TWGap = isEnglish ? new Force(50, ForceUnitType.lbf) : new Force(20, ForceUnitType.Decanewtons);
                        noteText = String.Format(noteText, TWGap.ToString());

                    }
                    noteList.Add(new KeyValuePair<string, string>("-", noteText));
                }
                // The overflow line is added only when the 20-note cap actually dropped notes.
                if (notesToPrint < notes.Count)
                {
                    noteList.Add(new KeyValuePair<string, string>("*",
                        SharedResources.TooManyNotesNote));
                }


            }
            else
            {
                // In numbered mode the overflow line is placed first, and only when the note list
                // itself says so.
                if (notes.AddTooManyNotesNote)
                {
                    noteList.Add(new KeyValuePair<string, string>("*",
                                            SharedResources.TooManyNotesNote));
                }

                // No cap applies here; every note is printed.
                for (int i = 0; i < notes.Count; i++)
                {
                    NoteListItem note = notes[i];
                    string noteText = note.Text;
                    if (note.NoteID.Equals(DrNonCriticalFlag.MotorIOK) ||
                        note.NoteID.Equals(DnNonCriticalFlag.MakeLowInstallWeightNote) ||
                        note.NoteID.Equals(DriveNoteFlag.MakeMaxIWNote))
                    {
                        bool isEnglish = (dpProblem.DisplayUnits.InstallWeightUnits == ForceUnitType.lbf);
                        Force TWGap = isEnglish ? new Force(50, ForceUnitType.lbf) : new Force(20, ForceUnitType.Decanewtons);
                        noteText = String.Format(noteText, TWGap.ToString());

                    }
                    // Numbers start at 1, the same base the solutions grid uses when it prints
                    // noteIndex + 1.
                    noteList.Add(new KeyValuePair<string, string>((i + 1).ToString(), noteText));
                }



            }

            // Empty user or drive-condition notes are skipped; non-empty ones get a "-" bullet
            // after the numbered or capped notes.
            if (drive.UserNotes().Length > 0)
            {
                noteList.Add(new KeyValuePair<string, string>("-", drive.UserNotes()));
            }
            if (drive.DriveConditionNotes().Length > 0)
            {
                noteList.Add(new KeyValuePair<string, string>("-", drive.DriveConditionNotes()));
            }
            // These two warning lines are always the last entries.
            noteList.Add(new KeyValuePair<string, string>("-", SharedResources.Warning_OnlyForMidelorProducts));
            noteList.Add(new KeyValuePair<string, string>("-", SharedResources.Warning_Aircraft));

            // If this page's notes group already exists, the list built here is discarded and the
            // cached group is returned.
            return sectionNotes(noteList, SharedResources.SectionTitle_Notes);
        }

        /// <summary>
        /// Draws a thick top rule, a title in a 20-wide strip at the left, and one AddNote per
        /// entry starting at dy 5. notesHeight becomes the larger of the title's measured length
        /// and the text height plus 5. The result is cached in _notes for the rest of the page.
        /// </summary>
        private PrintGroup sectionNotes(List<KeyValuePair<string, string>> noteList, string sectionTitle)
        {
            // Cached: a second call on the same page returns the first group and leaves
            // notesHeight as it was.
            if (_notes != null) return _notes;

            _notes = new PrintGroup(0, 0);

            int dy = 0;
            // Measured with sfVert in a 100 box. The returned Height is used as the space the
            // title needs along the page, and so as the minimum section height.
            int titleWidth = (int)(document.MeasureString(sectionTitle, fntHead2, 100, sfVert)).Height;

            // Rule of width 3 across the full usable width at the top of the section.
            _notes.AddObject(new ObjectLine(0, dy, usablePageSize.Width, dy, 3, TextColor));
            // The title box is 20 wide and as tall as the measured title plus 5.
            _notes.AddObject(new ObjectText(sectionTitle, 0, 0,
                20, (titleWidth + 5), fntHead2, TextColor, sfVert));

            // Notes start 5 below the rule; AddNote moves dy down past each note.
            dy = 5;
            foreach (KeyValuePair<string, string> kvp in noteList)
            {
                AddNote(kvp.Key, kvp.Value, ref dy);
            }

            // Example: a title measuring 60 and notes ending at dy 120 give 125; a single short
            // note ending at 25 still gives 60.
            notesHeight = Math.Max(titleWidth, dy + 5);
            return _notes;
        }

        /// <summary>
        /// Writes one note line: the bullet right-aligned in a 12-wide box at x 30, and the text
        /// starting at x 42 up to the page width, less the price column when prices are shown. dy
        /// advances by the text height measured at that same width.
        /// </summary>
        private void AddNote(string bulletChar, string noteText, ref int dy)
        {
            int bulletWidth = 12;
            // Example: a usable width of 700 with prices shown leaves 700 - 42 - 195 = 463 for the
            // text; without prices it leaves 658.
            int rightPricetagWidth = (showPrice ? drivePriceWidth : 0);

            int dx = 30;

            // bullet
            _notes.AddObject(new ObjectText(bulletChar,
                dx, dy, bulletWidth, stdRowHeight, fntContent, TextColor, sfRight));
            // The text column begins right after the bullet box, at 42.
            dx += bulletWidth;

            // notes
            _notes.AddObject(new ObjectText(noteText,
                dx, dy, usablePageSize.Width - dx - rightPricetagWidth, stdRowHeight * 3,
                fntContent, TextColor, sfLeft));
            // The drawn box is three rows tall, but dy advances by the measured wrapped height, so
            // the next note starts below this one's last line.
            dy += (int)document.MeasureString(noteText, fntContent,
                usablePageSize.Width - dx - rightPricetagWidth, sfLeft).Height;

        }


        /// <summary>
        /// Closes the notes section for a page. It requires the group built by a list overload,
        /// optionally adds the vertical divider that sets off the price table, and overrides
        /// notesHeight with fixedHeight. Callers pass the space left between curPos.Y and the
        /// footer, so the section fills the page to the bottom.
        /// </summary>
        private PrintGroup sectionNotes(int fixedHeight, bool showPriceSection)
        {
            // The divider sits where the price column begins, drivePriceWidth from the right edge.
            int divider = usablePageSize.Width - drivePriceWidth;

            // Guards the call order: startPage must already have built the notes group for this
            // page.
            if (_notes == null) throw new Exception("Notes section has not been built yet.");

            if (showPriceSection)
            {
                // Drawn over the whole fixed height, so it reaches the footer even when the notes
                // are short.
                _notes.AddObject(new ObjectLine(divider, 0, divider, fixedHeight, 3, TextColor));
            }
            // Later stacking code reads this value; any natural height computed earlier is
            // replaced.
            notesHeight = fixedHeight;

            return _notes;
        }

        /// <summary>
        /// Draws the price table into the right column of the notes group. Each part's price is its
        /// dOEMPrice when positive, else its dListPrice; a part whose part number is "None" counts
        /// as 0. Both belts add into one belt line. The Total line shows the solution's
        /// dTotalOEMPrice, not the sum of the lines above. drivePriceHeight is set so startPage can
        /// raise notesHeight to fit the table.
        /// </summary>
        private void sectionDrivePrice(MellaDex.DSProblemSolution.DriveSolutionsRow row)
        {
            //////////////////////////////////////
            /// Col Widths
            /// ColumnWidths                |  Padding |
            /// colWidths | left | right    |       |  |
            /// big   w   |  w   |  w       |nnnnnnn|nn|
            int dy = 5;

            // Three columns: a label indent (25), a sub-label column (60) and an amount column
            // (80). Example with a usable width of 700: colStarts = 515, 540 (515 + 25 + 0), 610
            // (540 + 60 + 10); the amount column ends at 690.
            int[] columnWidths = { 25, 60, 80 };
            // padding[i - 1] is the gap added after column i - 1: none after the indent, 10 after
            // the sub-label.
            int[] padding = { 0, 10 };

            int[] colStarts = new int[columnWidths.Length];
            colStarts[0] = usablePageSize.Width - drivePriceWidth + 10;
            for (int i = 1; i < columnWidths.Length; i++)
            {
                colStarts[i] = colStarts[i - 1] + columnWidths[i - 1] + padding[i - 1];
            }

            double totalBelt1 = 0.0;
            double totalBelt2 = 0.0;
            double totalLeftPulley = 0.0;
            double totalLeftBushing = 0.0;
            double totalRightBushing = 0.0;
            double totalRightPulley = 0.0;
            bool multiBeltPrice = false;



            // With a null row all part prices stay 0 and the table still prints, showing zero
            // amounts.
            if (Util.IsNotNull(row))
            {

                // beltOneRow is reused in turn for each catalog part: belt one, belt two, the DN
                // bushing and pulley, then the DR bushing and pulley.
                MellaDex.DSProblemSolution.CatalogHeaderRow beltOneRow = row.CatalogHeaderRowBySelectedBeltOne as MellaDex.DSProblemSolution.CatalogHeaderRow;
                // An OEM price of 0 or less falls back to the list price. Example: OEM 0 and list
                // 42.50 gives 42.50.
                if (beltOneRow.sPartNumber != "None")
                    totalBelt1 = beltOneRow.dOEMPrice > 0 ? beltOneRow.dOEMPrice : beltOneRow.dListPrice;
                // A real second belt switches the label to the plural form and adds its price to
                // the same belt total.
                beltOneRow = row.CatalogHeaderRowBySelectedBelt2 as MellaDex.DSProblemSolution.CatalogHeaderRow;
                if (beltOneRow.sPartNumber != "None")
                {
                    multiBeltPrice = true;
                    totalBelt1 += beltOneRow.dOEMPrice > 0 ? beltOneRow.dOEMPrice : beltOneRow.dListPrice;
                }

                // The DN parts fill the "left" totals and the DR parts the "right" totals, which
                // are printed under DriveN and DriveR below.
                beltOneRow = row.CatalogHeaderRowBySelectedDNBushing as MellaDex.DSProblemSolution.CatalogHeaderRow;
                if (beltOneRow.sPartNumber != "None")
                    totalLeftBushing = beltOneRow.dOEMPrice > 0 ? beltOneRow.dOEMPrice : beltOneRow.dListPrice;
                beltOneRow = row.CatalogHeaderRowBySelectedDNPulley as MellaDex.DSProblemSolution.CatalogHeaderRow;
                if (beltOneRow.sPartNumber != "None")
                    totalLeftPulley = beltOneRow.dOEMPrice > 0 ? beltOneRow.dOEMPrice : beltOneRow.dListPrice;
                beltOneRow = row.CatalogHeaderRowBySelectedDRBushing as MellaDex.DSProblemSolution.CatalogHeaderRow;
                if (beltOneRow.sPartNumber != "None")
                    totalRightBushing = beltOneRow.dOEMPrice > 0 ? beltOneRow.dOEMPrice : beltOneRow.dListPrice;
                beltOneRow = row.CatalogHeaderRowBySelectedDRPulley as MellaDex.DSProblemSolution.CatalogHeaderRow;
                if (beltOneRow.sPartNumber != "None")
                    totalRightPulley = beltOneRow.dOEMPrice > 0 ? beltOneRow.dOEMPrice : beltOneRow.dListPrice;

            }

            // table heading
            _notes.AddObject(new ObjectText(SharedResources.DrivePrice,
                colStarts[0], dy, columnWidths[0] + columnWidths[1] + columnWidths[2], stdRowHeight,
                fntHead2, TextColor, sfCenter));
            // Two row heights leave a blank line under the heading.
            dy += stdRowHeight * 2;

            // belts
            ObjectText t1 = new ObjectText(multiBeltPrice ? Midelor.DFShared.SharedResources.Belts : Midelor.DFShared.SharedResources.Belt,
                colStarts[0], dy, columnWidths[0] + columnWidths[1], stdRowHeight,
                fntLargeContent, TextColor, sfLeft);
            // The amount is right-aligned in the amount column and formatted with the program's
            // currency symbol.
            ObjectText t2 = new ObjectText(convertCurrency(totalBelt1),
                colStarts[2], dy, columnWidths[2], stdRowHeight, fntLargeContent, TextColor, sfRight);
            // A dotted leader joins the end of the label text to the start of the amount.
            _notes.AddObject(lineBetweenTexts(t1, t2));
            _notes.AddObject(t1);
            _notes.AddObject(t2);
            dy += stdRowHeight * 2;

            // right drive
            _notes.AddObject(new ObjectText(SharedResources.DriveR,
                colStarts[0], dy, columnWidths[0] + columnWidths[1], stdRowHeight,
                fntLargeContent, TextColor, sfLeft));
            // The pulley and bushing lines for this drive side are indented into the sub-label
            // column.
            dy += stdRowHeight;

            t1 = new ObjectText(SharedResources.Pully,
                colStarts[1], dy, columnWidths[1], stdRowHeight, fntLargeContent, TextColor, sfLeft);
            t2 = new ObjectText(convertCurrency(totalRightPulley),
                colStarts[2], dy, columnWidths[2], stdRowHeight, fntLargeContent, TextColor, sfRight);
            _notes.AddObject(lineBetweenTexts(t1, t2));
            _notes.AddObject(t1);
            _notes.AddObject(t2);
            dy += stdRowHeight;

            t1 = new ObjectText(SharedResources.Bushing,
                colStarts[1], dy, columnWidths[1], stdRowHeight, fntLargeContent, TextColor, sfLeft);
            t2 = new ObjectText(convertCurrency(totalRightBushing),
                colStarts[2], dy, columnWidths[2], stdRowHeight, fntLargeContent, TextColor, sfRight);
            _notes.AddObject(lineBetweenTexts(t1, t2));
            _notes.AddObject(t1);
            _notes.AddObject(t2);
            dy += stdRowHeight * 2;

            // left drive
            _notes.AddObject(new ObjectText(SharedResources.DriveN,
                colStarts[0], dy, columnWidths[0] + columnWidths[1], stdRowHeight,
                fntLargeContent, TextColor, sfLeft));
            // The DN side repeats the DR layout below a blank line.
            dy += stdRowHeight;

            t1 = new ObjectText(SharedResources.Pully,
                colStarts[1], dy, columnWidths[1], stdRowHeight, fntLargeContent, TextColor, sfLeft);
            t2 = new ObjectText(convertCurrency(totalLeftPulley),
                colStarts[2], dy, columnWidths[2], stdRowHeight, fntLargeContent, TextColor, sfRight);
            _notes.AddObject(lineBetweenTexts(t1, t2));
            _notes.AddObject(t1);
            _notes.AddObject(t2);
            dy += stdRowHeight;

            t1 = new ObjectText(SharedResources.Bushing,
                colStarts[1], dy, columnWidths[1], stdRowHeight, fntLargeContent, TextColor, sfLeft);
            t2 = new ObjectText(convertCurrency(totalLeftBushing),
                colStarts[2], dy, columnWidths[2], stdRowHeight, fntLargeContent, TextColor, sfRight);
            _notes.AddObject(lineBetweenTexts(t1, t2));
            _notes.AddObject(t1);
            _notes.AddObject(t2);
            dy += stdRowHeight * 2;

            // total
            double total = row != null && row is MellaDex.DSProblemSolution.DriveSolutionsRow ?
                        ((MellaDex.DSProblemSolution.DriveSolutionsRow)row).dTotalOEMPrice : 0;
            // The total line uses the bold content font and the same leader style as the part
            // lines.
            t1 = new ObjectText(SharedResources.Total,
                colStarts[0], dy, columnWidths[0] + columnWidths[1], stdRowHeight,
                fntBoldContent, TextColor, sfLeft);
            t2 = new ObjectText(convertCurrency(total),
                colStarts[2], dy, columnWidths[2], stdRowHeight,
                fntBoldContent, TextColor, sfRight);
            _notes.AddObject(lineBetweenTexts(t1, t2));
            _notes.AddObject(t1);
            _notes.AddObject(t2);
            dy += stdRowHeight;

            // Example: with a stdRowHeight of 15, rows advance 30 + 30 + 15 + 15 + 30 + 15 + 15 +
            // 30 + 15 = 195 from a start of 5, giving dy 200 and a height of 205.
            drivePriceHeight = dy + 5;
        }

        /// <summary>
        /// Returns a dotted line that runs from where t1's text ends to where t2's text begins, at
        /// half the font height below t1's top. It assumes t1 is left-aligned and t2 right-aligned.
        /// Example: t1 at x 515 with text measuring 40 gives x1 555; t2 at 610 with width 80 and
        /// text measuring 35 gives x2 655.
        /// </summary>
        private ObjectLine lineBetweenTexts(ObjectText t1, ObjectText t2)
        {
            int x1 = t1.X;
            int y = t1.Y + (int)(t1.TextFont.GetHeight() / 2.0f);
            int x2 = t2.X + t2.Width;

            // The measured text widths, not the box widths, set the ends, so the leader fills
            // exactly the gap between the two strings.
            x1 += (int)document.MeasureString(t1.Text, t1.TextFont).Width;
            x2 -= (int)document.MeasureString(t2.Text, t2.TextFont).Width;

            return new ObjectLine(x1, y, x2, y, penDotted);

        }

        /// <summary>
        /// Builds two address blocks side by side. "Designed for" shows the survey's contact in
        /// columns 0 and 1; "Provided by" shows the current user in columns 2 and 3. Each block
        /// lists only its non-blank fields. The application line goes below whichever block is
        /// taller. The group is cached in _contacts per page.
        /// </summary>
        private PrintGroup sectionContacts(string applicationText, bool suppressApplicationHeader)
        {
            if (_contacts != null) return _contacts;

            _contacts = new PrintGroup(0, 0);

            int dy = 0;
            int maxDy = 0;
            // Four scaled columns: label, left address, label, right address. With
            // paperScaleFactor 1 and 5 padding each, colStarts = 30, 165, 430, 535.
            int[] columnWidths = {(int)(paperScaleFactor * 130),
                                  (int)(paperScaleFactor * 260),
                                  (int)(paperScaleFactor * 100),
                                  (int)(paperScaleFactor * 260)};

            int[] padding = { 5, 5, 5 };

            int[] colStarts = new int[columnWidths.Length];
            colStarts[0] = (int)(paperScaleFactor * 30);
            for (int i = 1; i < columnWidths.Length; i++)
            {
                colStarts[i] = colStarts[i - 1] + columnWidths[i - 1] + padding[i - 1];
            }

            string contactsTitle = SharedResources.SectionTitle_Contacts;
            int titleWidth = (int)(document.MeasureString(contactsTitle, fntHead2, 100, sfVert)).Height;

            // Unlike the other sections, this title box has a fixed height of 200; contactsHeight
            // below still uses the measured titleWidth.
            _contacts.AddObject(new ObjectText(contactsTitle, 0, 0,
                20, 200, fntHead2, TextColor, sfVert));


            Contact soldToContact = driveSurvey.ContactInfo;
            dy = 5;
            _contacts.AddObject(ObjectTextNoClip(SharedResources.DesignedFor,
                colStarts[0], dy, columnWidths[0], stdRowHeight, fntBoldContent, TextColor, sfRight));
            // Without a survey contact only the "Designed for" label is printed and maxDy stays 0,
            // so the application line follows the right block.
            if (soldToContact != null)
            {

                // The name line is always printed and always takes a row, even if both name parts
                // are empty.
                _contacts.AddObject(ObjectTextNoClip(soldToContact.FirstName + " " + soldToContact.LastName,
                    colStarts[1], dy, columnWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                dy += stdRowHeight;



                // Fields that are empty or whitespace only are skipped and take no row.
                if (soldToContact.Company.Trim().Length > 0)
                {
                    _contacts.AddObject(ObjectTextNoClip(soldToContact.Company,
                    colStarts[1], dy, columnWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                    dy += stdRowHeight;
                }
                if (soldToContact.Address1.Trim().Length > 0)
                {
                    _contacts.AddObject(ObjectTextNoClip(soldToContact.Address1,
                    colStarts[1], dy, columnWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                    dy += stdRowHeight;
                }
                if (soldToContact.Address2.Trim().Length > 0)
                {
                    _contacts.AddObject(ObjectTextNoClip(soldToContact.Address2,
                    colStarts[1], dy, columnWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                    dy += stdRowHeight;
                }
                // The city/state/zip line is printed if any of the three has text; the country
                // line is printed only together with it.
                if (soldToContact.City.Trim().Length > 0 ||
                    soldToContact.State.ToString().Length > 0 ||
                    soldToContact.ZipCode.Trim().Length > 0)
                {
                    _contacts.AddObject(ObjectTextNoClip(soldToContact.City + ", " + soldToContact.State.LocalName + " " + soldToContact.ZipCode,
                        colStarts[1], dy, columnWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                    dy += stdRowHeight;
                    _contacts.AddObject(ObjectTextNoClip(soldToContact.Country.NativeName,
                        colStarts[1], dy, columnWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                    dy += stdRowHeight;
                }
                if (soldToContact.EmailAddress.Trim().Length > 0)
                {
                    _contacts.AddObject(ObjectTextNoClip(soldToContact.EmailAddress,
                        colStarts[1], dy, columnWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                    dy += stdRowHeight;
                }
                if (soldToContact.PhoneNum.Trim().Length > 0)
                {
                    _contacts.AddObject(ObjectTextNoClip(soldToContact.PhoneNum + " " + SharedResources.Phone,
                        colStarts[1], dy, columnWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                    dy += stdRowHeight;
                }
                if (soldToContact.FaxNum.Trim().Length > 0)
                {
                    _contacts.AddObject(ObjectTextNoClip(soldToContact.FaxNum + " " + SharedResources.Fax,
                        colStarts[1], dy, columnWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                    dy += stdRowHeight;
                }
                // Bottom of the left block, compared later with the right block's bottom.
                maxDy = dy;


            }

            // The right block always has content, because the current user's ContactInfo text is
            // printed as its first line unconditionally.
            Contact currentUser = Program.CurrentUser.ContactInfo;

            // Restarted at 5 so both blocks share the same top.
            dy = 5;
            _contacts.AddObject(ObjectTextNoClip(SharedResources.ProvidedBy,
                colStarts[2], dy, columnWidths[2], stdRowHeight, fntBoldContent, TextColor, sfRight));

            _contacts.AddObject(ObjectTextNoClip(Program.CurrentUser.ContactInfo.ToString(),
                colStarts[3], dy, columnWidths[3], stdRowHeight, fntContent, TextColor, sfLeft));
            dy += stdRowHeight;



            if (currentUser.Company.Trim().Length > 0)
            {
                _contacts.AddObject(ObjectTextNoClip(currentUser.Company,
                colStarts[3], dy, columnWidths[3], stdRowHeight, fntContent, TextColor, sfLeft));
                dy += stdRowHeight;
            }
            if (currentUser.Address1.Trim().Length > 0)
            {
                _contacts.AddObject(ObjectTextNoClip(currentUser.Address1,
                colStarts[3], dy, columnWidths[3], stdRowHeight, fntContent, TextColor, sfLeft));
                dy += stdRowHeight;
            }
            if (currentUser.Address2.Trim().Length > 0)
            {
                _contacts.AddObject(ObjectTextNoClip(currentUser.Address2,
                colStarts[3], dy, columnWidths[3], stdRowHeight, fntContent, TextColor, sfLeft));
                dy += stdRowHeight;
            }
            if (currentUser.City.Trim().Length > 0 ||
                currentUser.State.ToString().Length > 0 ||
                currentUser.ZipCode.Trim().Length > 0)
            {
                _contacts.AddObject(ObjectTextNoClip(currentUser.City + ", " + currentUser.State.LocalName + " " + currentUser.ZipCode,
                    colStarts[3], dy, columnWidths[3], stdRowHeight, fntContent, TextColor, sfLeft));
                dy += stdRowHeight;
                _contacts.AddObject(ObjectTextNoClip(currentUser.Country.NativeName,
                    colStarts[3], dy, columnWidths[3], stdRowHeight, fntContent, TextColor, sfLeft));
                dy += stdRowHeight;
            }
            if (currentUser.EmailAddress.Trim().Length > 0)
            {
                _contacts.AddObject(ObjectTextNoClip(currentUser.EmailAddress,
                    colStarts[3], dy, columnWidths[3], stdRowHeight, fntContent, TextColor, sfLeft));
                dy += stdRowHeight;
            }
            if (currentUser.PhoneNum.Trim().Length > 0)
            {
                _contacts.AddObject(ObjectTextNoClip(currentUser.PhoneNum + " " + SharedResources.Phone,
                    colStarts[3], dy, columnWidths[3], stdRowHeight, fntContent, TextColor, sfLeft));
                dy += stdRowHeight;
            }
            if (currentUser.FaxNum.Trim().Length > 0)
            {
                _contacts.AddObject(ObjectTextNoClip(currentUser.FaxNum + " " + SharedResources.Fax,
                    colStarts[3], dy, columnWidths[3], stdRowHeight, fntContent, TextColor, sfLeft));
                dy += stdRowHeight;
            }

            // Example: a left block ending at 95 and a right block ending at 125 put the
            // application line at 125.
            dy = Math.Max(maxDy, dy);

            // The summary page passes true, so only the application text is shown there, without
            // the "Application:" label.
            if (!suppressApplicationHeader)
            {
                _contacts.AddObject(ObjectTextNoClip(SharedResources.Application + ":",
                    colStarts[0], dy, columnWidths[0], stdRowHeight, fntBoldContent, TextColor, sfRight));
            }
            string applicationForReport = applicationText;
            // Empty application text is shown as the Unspecified resource instead of a blank.
            if (applicationForReport.Length == 0)
                applicationForReport = SharedResources.Unspecified;
            _contacts.AddObject(ObjectTextNoClip(applicationForReport,
                colStarts[1], dy, columnWidths[1], stdRowHeight, fntBoldContent, TextColor, sfLeft));

            dy += stdRowHeight;


            // Example: a title measuring 90 and content ending at dy 140 give 145.
            contactsHeight = Math.Max(titleWidth, dy + 5);


            return _contacts;
        }

        /// <summary>
        /// Builds the summary statistics for the whole survey. For each drive it picks a best row:
        /// the first sorted row whose solution number is among the drive's selected solutions, or
        /// failing that the first sorted row. It then classes the drive as ok, warning or critical
        /// from that row's flags, or as unsolvable when there are no rows. It prints the counts,
        /// the 1-based numbers of problem drives, and the combined energy-savings line.
        /// </summary>
        private PrintGroup sectionResults()
        {
            PrintGroup _results = new PrintGroup(0, 0);

            int dy = 0;

            // Three scaled columns: right-aligned labels, counts, and lists of drive numbers. With
            // factor 1, colStarts = 30, 335 (30 + 300 + 5) and 455 (335 + 100 + 20).
            int[] colWidth = new int[] { (int)(paperScaleFactor * 300),
                                         (int)(paperScaleFactor * 100),
                                         (int)(paperScaleFactor * 300) };

            int[] colPad = new int[] { 5, 20 };

            int[] colStarts = new int[colWidth.Length];
            colStarts[0] = (int)(paperScaleFactor * 30);
            for (int i = 1; i < colWidth.Length; i++)
            {
                colStarts[i] = colStarts[i - 1] + colWidth[i - 1] + colPad[i - 1];
            }
            _results.AddObject(new ObjectLine(0, dy, usablePageSize.Width, dy, 3, TextColor));

            string resultsTitle = SharedResources.SectionTitle_Results;
            int titleWidth = (int)(document.MeasureString(resultsTitle, fntHead2, 100, sfVert)).Height;

            _results.AddObject(new ObjectText(resultsTitle,
                0, 0, 20, 200,
                fntHead2, TextColor, sfVert));


            List<DriveProblemBase> solvableDrives = new List<DriveProblemBase>();
            List<MellaDex.DSProblemSolution.DriveSolutionsRow> bestSolutions = new List<MellaDex.DSProblemSolution.DriveSolutionsRow>();
            int total = 0;
            List<int> cantSolve = new List<int>();
            List<int>
                okDrives = new List<int>(), 
                warnDrives = new List<int>(), 
                critDrives = new List<int>();
            // total is incremented before it is used, so it is the 1-based number of the drive;
            // the third drive is recorded as 3.
            foreach (DriveProblemBase drive in driveSurvey.DriveList)
            {
                total++;
                System.Data.DataRow[] solutions = SortedSolutionList(drive); 
                // When sorting by relative cost, the empty dRelCost column is filled and the rows
                // are selected again, as GenerateDocument does for the detail pages.
                if (drive.SolutionSortColumn == SolutionGridColumn.RelCost && solutions.Length > 0)
                {
                    // Zero means "not yet set", so the first price of each family is taken as is
                    // and later ones only lower it. A zero price therefore never sticks as the
                    // minimum.
                    double minS = 0, minV = 0;
                    foreach (System.Data.DataRow r in solutions)
                    {
                        MellaDex.DSProblemSolution.DriveSolutionsRow sol = (MellaDex.DSProblemSolution.DriveSolutionsRow)r;
                        if (sol.bIsSynch) minS = minS > 0 ? Math.Min(sol.dTotalOEMPrice, minS) : sol.dTotalOEMPrice;
                        else minV = minV > 0 ? Math.Min(sol.dTotalOEMPrice, minV) : sol.dTotalOEMPrice;
                    }
                    foreach (System.Data.DataRow r in solutions)
                    {
                        MellaDex.DSProblemSolution.DriveSolutionsRow sol = (MellaDex.DSProblemSolution.DriveSolutionsRow)r;
                        double minPrice = sol.bIsSynch ? minS : minV;
                        // The cheapest row of each family gets 1. Example: a minimum of 80 and a
                        // price of 120 give 1.5. A family whose minimum stayed 0 gets 0.
                        r["dRelCost"] = (minPrice > 0) ? (sol.dTotalOEMPrice / minPrice) : 0;
                    }
                    // AcceptChanges commits the edited dRelCost values before the rows are
                    // selected again, so the new order uses the filled-in values.
                    drive.DSProblemSolution.DriveSolutions.AcceptChanges();
                    solutions = SortedSolutionList(drive);
                }
                MellaDex.DSProblemSolution.DriveSolutionsRow best = null;
                // The first row is kept unless some row is in SelectedSolutions; the first such
                // row wins and the loop stops.
                foreach (MellaDex.DSProblemSolution.DriveSolutionsRow row in solutions)
                {
                    if (best == null) { best = row; }
                    if (drive.SelectedSolutions.Contains(row.iSolutionNumber))
                    {
                        best = row;
                        break;
                    }
                }
                // Only drives with a best row take part in the energy savings; bestSolutions and
                // solvableDrives stay index-aligned for EnergySavingsString.
                if (Util.IsNotNull(best))
                {
                    bestSolutions.Add(best);
                    solvableDrives.Add(drive);
                    // A nonzero critical flag classes the drive as critical even when problem
                    // flags are also set; any nonzero drive, DR or DN problem flag classes it as a
                    // warning; otherwise it is ok.
                    if (best.uiCriticalFlags != 0) critDrives.Add(total);
                    else if (best.uiDriveProblemFlags != 0 || 
                             best.uiDRProblemFlags != 0 || 
                             best.uiDNProblemFlags != 0) warnDrives.Add(total);
                    else okDrives.Add(total);
                }
                else cantSolve.Add(total);
            }

            // first line
            dy = 5;
            // A heading above the number lists, placed in the third column one row above the first
            // list row.
            _results.AddObject(ObjectTextNoClip(SharedResources.SurveyPrintout_DriveNumbersWithProbs + ":",
                colStarts[2], dy, colWidth[0], stdRowHeight, fntLargeContent, TextColor, sfLeft));
            dy += stdRowHeight;


            // Each statistic puts its label right-aligned in column 0 and its count in column 1.
            _results.AddObject(ObjectTextNoClip(SharedResources.SurveyPrintout_NumDrives + ":",
                colStarts[0], dy, colWidth[0], stdRowHeight, fntLargeContent, TextColor, sfRight));
            _results.AddObject(ObjectTextNoClip(driveSurvey.DriveList.Count.ToString(),
                colStarts[1], dy, colWidth[1], stdRowHeight, fntLargeContent, TextColor, sfLeft));
            dy += stdRowHeight;

            _results.AddObject(ObjectTextNoClip(SharedResources.SurveyPrintout_NumGoodDrives + ":",
                colStarts[0], dy, colWidth[0], stdRowHeight, fntLargeContent, TextColor, sfRight));
            _results.AddObject(ObjectTextNoClip(okDrives.Count.ToString(),
                colStarts[1], dy, colWidth[1], stdRowHeight, fntLargeContent, TextColor, sfLeft));
            dy += stdRowHeight;

            _results.AddObject(ObjectTextNoClip(SharedResources.SurveyPrintout_NumProbDrives + ":",
                colStarts[0], dy, colWidth[0], stdRowHeight, fntLargeContent, TextColor, sfRight));
            _results.AddObject(ObjectTextNoClip(warnDrives.Count.ToString(),
                colStarts[1], dy, colWidth[1], stdRowHeight, fntLargeContent, TextColor, sfLeft));
            // Drive numbers are joined with ", ", for example "2, 5, 7". The list is placed in
            // column 2 with the width of column 1.
            if (warnDrives.Count > 0)
            {
                string warnStr = "";
                foreach (int num in warnDrives)
                    warnStr += (warnStr.Length > 0 ? ", " : "") + num;
                _results.AddObject(ObjectTextNoClip(warnStr,
                              colStarts[2], dy, colWidth[1], stdRowHeight, fntLargeContent, TextColor, sfLeft));
            }
            dy += stdRowHeight;

            _results.AddObject(ObjectTextNoClip(SharedResources.SurveyPrintout_NumCriticalDrives + ":",
                colStarts[0], dy, colWidth[0], stdRowHeight, fntLargeContent, TextColor, sfRight));
            _results.AddObject(ObjectTextNoClip(critDrives.Count.ToString(),
                colStarts[1], dy, colWidth[1], stdRowHeight, fntLargeContent, TextColor, sfLeft));
            if (critDrives.Count > 0)
            {
                string critStr = "";
                foreach (int num in critDrives)
                    critStr += (critStr.Length > 0 ? ", " : "") + num;
                _results.AddObject(ObjectTextNoClip(critStr,
                              colStarts[2], dy, colWidth[1], stdRowHeight, fntLargeContent, TextColor, sfLeft));
            }
            dy += stdRowHeight;

            _results.AddObject(ObjectTextNoClip(SharedResources.SurveyPrintout_NumNoSolutions + ":",
                colStarts[0], dy, colWidth[0], stdRowHeight, fntLargeContent, TextColor, sfRight));
            _results.AddObject(ObjectTextNoClip(cantSolve.Count.ToString(),
                colStarts[1], dy, colWidth[1], stdRowHeight, fntLargeContent, TextColor, sfLeft));
            if (cantSolve.Count > 0)
            {
                string cantStr = "";
                foreach (int num in cantSolve)
                    cantStr += (cantStr.Length > 0 ? ", " : "") + num;
                _results.AddObject(ObjectTextNoClip(cantStr,
                              colStarts[2], dy, colWidth[1], stdRowHeight, fntLargeContent, TextColor, sfLeft));
            }
            // The second advance leaves a blank line before the savings heading.
            dy += stdRowHeight;
            dy += stdRowHeight;

            _results.AddObject(ObjectTextNoClip(SharedResources.SurveyPrintout_ExpectedSavings,
                colStarts[0], dy, usablePageSize.Width, stdRowHeight, fntLargeContent, TextColor, sfLeft));
            dy += stdRowHeight;

            // energy
            dy += stdRowHeight;
            // Empty when no solvable drive qualifies for energy savings, in which case no line is
            // added.
            string energyMsg = EnergySavingsString(solvableDrives, bestSolutions);
            if (energyMsg.Length > 0)
            {
                _results.AddObject(ObjectTextNoClip(energyMsg,
                    colStarts[0], dy, usablePageSize.Width, stdRowHeight, fntLargeContent, TextColor, sfLeft));
                dy += stdRowHeight;
            }


            // The section is at least as tall as its rotated title.
            resultsHeight = Math.Max(titleWidth, dy + 5);

            return _results;

        }

        /// <summary>
        /// Builds the drive input section. The left table lists known belt, speed ratio, motor
        /// power, service factor, design power, centre distance and motor standards. The right
        /// table gives DR and DN values side by side, then the bushings and belts that were
        /// checked. With at most one solution, the service factor and design power come from that
        /// solution; with several, the values for every applicable belt family are listed.
        /// </summary>
        private PrintGroup sectionInput(DriveProblemBase drive, List<MellaDex.DSProblemSolution.DriveSolutionsRow> solnList)
        {
            PrintGroup _input = new PrintGroup(0, 0);

            bool suppressNonCritical = (solnList.Count <= 1);

            int dy = 0;
            int rpmTableHeight = 0;
            string str = "";
            // Five scaled columns: left label, left value, right label, DR value, DN value. With
            // factor 1, colStarts = 30, 165, 415, 545, 670.
            int[] colWidth = new int[] { (int)(paperScaleFactor * 130),
                                         (int)(paperScaleFactor * 245),
                                         (int)(paperScaleFactor * 125),
                                         (int)(paperScaleFactor * 125),
                                         (int)(paperScaleFactor * 125) };

            int[] colPad = new int[] { 5, 5, 5, 0 };

            int[] colStarts = new int[colWidth.Length];
            colStarts[0] = (int)(paperScaleFactor * 30);
            for (int i = 1; i < colWidth.Length; i++)
            {
                colStarts[i] = colStarts[i - 1] + colWidth[i - 1] + colPad[i - 1];
            }

            string driveInputTitle = SharedResources.SectionTitle_Input;
            int titleWidth = (int)(document.MeasureString(driveInputTitle, fntHead2, 100, sfVert)).Height;

            _input.AddObject(new ObjectLine(0, dy, usablePageSize.Width, dy, 3, TextColor));

            // This title box is 100 wide, wider than the 20 used by the other sections.
            _input.AddObject(new ObjectText(driveInputTitle,
                0, 0, 100, 200,
                fntHead2, TextColor, sfVert));


            dy = 5;
            _input.AddObject(ObjectTextNoClip(SharedResources.DriveInformation,
                colStarts[0], dy, colWidth[0] + colWidth[1], stdRowHeight,fntBoldContent, TextColor, sfCenter));
            dy += stdRowHeight;
            // Set only when the known belt's product line is a GripBelt; motor power is then shown
            // as NA.
            bool isStarOrGripbelt = false;
            if (drive.KnownBelt)
            {
                _input.AddObject(ObjectTextNoClip(
                    SharedResources.KnownBelt + ":",
                    colStarts[0], dy, colWidth[0], stdRowHeight, fntContent, TextColor, sfRight));
                _input.AddObject(ObjectTextNoClip(
                    String.Format("{0} - {1}", drive.KnownXSect.ProdLine.Name, drive.KnownXSect.Name),
                    colStarts[1], dy, colWidth[1], stdRowHeight, fntContent, TextColor, sfLeft));
                dy += stdRowHeight;

                if (drive.KnownXSect.ProdLine.Type == BeltType.GripBelt) isStarOrGripbelt = true;
            }

            // A ratio of exactly 1 gets no direction word; otherwise the ratio is followed by Down
            // when SpeedDown is set and Up otherwise.
            if (drive.SpeedRatio > 0.0)
            {
                str = strFromDbl(drive.SpeedRatio);
                if (drive.SpeedRatio != 1)
                {
                    str += " " + (drive.SpeedDown ? SharedResources.Down : SharedResources.Up);
                }
                _input.AddObject(ObjectTextNoClip(
                    SharedResources.SpeedRatio2 + ":",
                    colStarts[0], dy, colWidth[0], stdRowHeight, fntContent, TextColor, sfRight));
                _input.AddObject(ObjectTextNoClip(
                    str,
                    colStarts[1], dy, colWidth[1], stdRowHeight, fntContent, TextColor, sfLeft));
                dy += stdRowHeight;
            }

            // The motor power row appears only for positive power.
            if (drive.HP.Value > 0)
            {
                _input.AddObject(ObjectTextNoClip(
                    SharedResources.MotorPower,
                    colStarts[0], dy, colWidth[0], stdRowHeight, fntContent, TextColor, sfRight));
                if (isStarOrGripbelt)
                {
                    _input.AddObject(ObjectTextNoClip(SharedResources.NA, colStarts[1], dy, colWidth[1], stdRowHeight, fntContent, TextColor, sfLeft));                    
                }
                else
                {
                    _input.AddObject(ObjectTextNoClip(
                    drive.HP.ToString(2),
                    colStarts[1], dy, colWidth[1], stdRowHeight, fntContent, TextColor, sfLeft));
                }
                
                dy += stdRowHeight;
            }

            // Called before either label below is built, because it sets mApplicableSFString,
            // which the multi-solution labels read.
            List<double> sfList = GetApplicableServiceFactors(drive, solnList);

            if (suppressNonCritical)
            {
                // Single-solution mode with a real solution shows the used factor to one decimal.
                // Any low-speed or speed-up additions are added and shown after a slash, marked
                // Adj. Example: 1.4 used plus 0.2 low-speed gives 1.4 and then 1.6 Adj.
                if (solnList.Count > 0 && Util.IsNotNull(solnList[0]))
                {
                    str = strFromDbl(solnList[0].dSFUsed, 1);
                    if (solnList[0].dSFAddedLowspeed > 0 || solnList[0].dSFAddedSpeedup > 0)
                    {
                        str += " / " + strFromDbl(solnList[0].dSFUsed + solnList[0].dSFAddedLowspeed + solnList[0].dSFAddedSpeedup, 1) + " " + SharedResources.Adj;
                    }
                }
                else
                {
                    // With no solution row, every applicable factor is joined with "/", to two
                    // decimals.
                    foreach (double tmpSF in sfList)
                    {
                        Util.AddStringToList(ref str, strFromDbl(tmpSF, 2), "/");
                    }
                }


                _input.AddObject(ObjectTextNoClip(
                    SharedResources.ServiceFactor,
                    colStarts[0], dy, colWidth[0], stdRowHeight, fntContent, TextColor, sfRight));
                _input.AddObject(ObjectTextNoClip(str,
                    colStarts[1], dy, colWidth[1], stdRowHeight, fntContent, TextColor, sfLeft));

            }
            else
            {
                // Multi-solution label: the short service-factor text plus the family suffix from
                // GetApplicableServiceFactors.
                str = SharedResources.ServiceFactorShort + mApplicableSFString + ":";
                _input.AddObject(ObjectTextNoClip(
                    str,
                    colStarts[0], dy, colWidth[0], stdRowHeight, fntContent, TextColor, sfRight));
                str = "";
                foreach (double tmpSF in sfList)
                {
                    Util.AddStringToList(ref str, strFromDbl(tmpSF, 2), "/");
                }
                _input.AddObject(ObjectTextNoClip(str,
                    colStarts[1], dy, colWidth[1], stdRowHeight, fntContent, TextColor, sfLeft));
            }



            dy += stdRowHeight;
            string alternateString = "";
            // When the drive shows an alternate life, its target life in hours is appended in
            // parentheses to the design power.
            if (drive.ShowAlternateLife())
            {
                alternateString = " (" + drive.TargetLifeString() + " h)";
            }
            if (suppressNonCritical)
            {
                _input.AddObject(ObjectTextNoClip(SharedResources.DesignPower + ":",
                    colStarts[0], dy, colWidth[0], stdRowHeight, fntContent, TextColor, sfRight));
                if (solnList.Count > 0 && Util.IsNotNull(solnList[0]))
                {
                    // Taken directly from the solution's adjusted drive power.
                    str = Units.FormatDesignPower(solnList[0].dAdjustedDriveHP, drive.DriverRPM) + alternateString;
                }
                else
                {
                    // Without a solution, the first applicable factor (or 1 if there is none)
                    // multiplies the motor power converted to hp.
                    str = Units.FormatDesignPower(((sfList.Count > 0 ? sfList[0] : 1) * (drive.HP.ConvertTo(PowerUnitType.hp, drive.DriverRPM))), drive.DriverRPM) + alternateString;
                }
                _input.AddObject(ObjectTextNoClip(str,
                    colStarts[1], dy, colWidth[1], stdRowHeight, fntContent, TextColor, sfLeft));
            }
            else
            {
                str = SharedResources.DesignPower + mApplicableSFString + ":";
                _input.AddObject(ObjectTextNoClip(
                    str,
                    colStarts[0], dy, colWidth[0], stdRowHeight, fntContent, TextColor, sfRight));
                str = "";
                // Built from the last factor back to the first, so the printed order matches
                // sfList. Only the last value is formatted with units; earlier ones are plain
                // numbers joined by "/". Example: factors 1.5 and 1.3 on a power of 10 give 15
                // then a slash, then 13 with units.
                for (int i = sfList.Count - 1; i >= 0; i--)
                {
                    if (str.Length == 0)
                    {
                        str = Units.FormatDesignPower(drive.HP.Value * sfList[i], drive.HP.Units, drive.DriverRPM);
                    }
                    else
                    {
                        str = strFromDbl(sfList[i] * drive.HP.Value, 2) + "/" + str;
                    }
                }
                _input.AddObject(ObjectTextNoClip(str + alternateString,
                    colStarts[1], dy, colWidth[1], stdRowHeight, fntContent, TextColor, sfLeft));
            }
            dy += stdRowHeight;





            // Min-max input shows the range, and known drive components show the plain distance.
            // Otherwise the tolerance is appended as in the examples below.
            if (drive.CDInputFlags == CDInputMethod.MinMax)
                str = string.Format(SharedResources.RangeOfValues,
                    drive.CDMin.ToString(2, false, false, false),
                    drive.CDMax.ToString(2, true, false, false));
            else if (drive.CDInputFlags == CDInputMethod.KnownDriveComponents)
                str = drive.CD.ToString(2, true, false, false);
            else
            {
                // Tolerances are printed as whole percentages after the distance.
                str = drive.CD.ToString(2);
                if (drive.CDTolPos == drive.CDTolNeg) // 215 +/-5.0%
                    str += " +/-" + strFromDbl(drive.CDTolPos, 0, false, false) + "%";
                else										// 215 +5.0%/0.0%
                    str += " +" + strFromDbl(drive.CDTolPos, 0, false, false) + "%" + "/" +
                        "-" + strFromDbl(drive.CDTolNeg, 0, false, false) + "%";
            }



            _input.AddObject(ObjectTextNoClip(SharedResources.CenterDistance,
                colStarts[0], dy, colWidth[0], stdRowHeight, fntContent, TextColor, sfRight));
            _input.AddObject(ObjectTextNoClip(str,
                colStarts[1], dy, colWidth[1], stdRowHeight, fntContent, TextColor, sfLeft));
            dy += stdRowHeight;

            // Shown only when the string is non-empty. A whitespace-only string is replaced by
            // NotUsed. The value box is three rows tall, and dy advances by the measured wrapped
            // height.
            str = drive.MotorStandardsString();
            if (drive.MotorStandardsString().Length > 0)
            {
                str = drive.MotorStandardsString();
                if (str.Trim().Length < 1) str = SharedResources.NotUsed;
                _input.AddObject(ObjectTextNoClip(SharedResources.MotorStandards,
                colStarts[0], dy, colWidth[0], stdRowHeight, fntContent, TextColor, sfRight));
                _input.AddObject(ObjectTextNoClip(str,
                    colStarts[1], dy, colWidth[1], stdRowHeight * 3, fntContent, TextColor, sfLeft));
                dy += (int)document.MeasureString(str, fntContent,
                    colWidth[1]).Height;
            }
            // Bottom of the left table, used later to bottom-align the bushings and belts lines.
            rpmTableHeight = dy;


            // The right table starts back at the top, beside the left one.
            dy = 5;

            _input.AddObject(ObjectTextNoClip(
                SharedResources.DriveR,
                colStarts[3], dy, colWidth[3], stdRowHeight,
                fntBoldContent, TextColor, sfCenter));
            _input.AddObject(ObjectTextNoClip(
                SharedResources.DriveN,
                colStarts[4], dy, colWidth[4], stdRowHeight,
                fntBoldContent, TextColor, sfCenter));
            dy += stdRowHeight;
            // The known-size row appears when either side is known, and each value is filled only
            // for its own known side.
            if (drive.KnownDnSize || drive.KnownDrSize)
            {
                _input.AddObject(ObjectTextNoClip(
                    SharedResources.KnownSize,
                    colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfRight));
                if (drive.KnownDrSize)
                    _input.AddObject(ObjectTextNoClip(
                        drive.DRSize.ToString(),
                        colStarts[3], dy, colWidth[3], stdRowHeight, fntContent, TextColor, sfCenter));
                if (drive.KnownDnSize)
                    _input.AddObject(ObjectTextNoClip(
                        drive.DNSize.ToString(),
                        colStarts[4], dy, colWidth[4], stdRowHeight, fntContent, TextColor, sfCenter));
                dy += stdRowHeight;
            }

            // The driven RPM text depends on the speed input method: a min-max range, a plain
            // value for known sizes, or the value with its tolerance. The driver RPM is always
            // plain.
            if (drive.DriverRPM > 0 || drive.DrivenRPM > 0)
            {
                if (drive.DnSpeedInputMethod == SpeedInputMethod.MinMax)
                    str = String.Format(SharedResources.RangeOfValues,
                        strFromDbl(drive.DrivenRpmMin, 1, false, true),
                        strFromDbl(drive.DrivenRpmMax, 1, false, true));
                else if (drive.DnSpeedInputMethod == SpeedInputMethod.KnownSizes)
                    str = strFromDbl(drive.DrivenRPM, 1, false, true);
                else
                {
                    if (drive.SpeedRatioTolPos == drive.SpeedRatioTolNeg)// 1200 +/-50.0%
                        str = strFromDbl(drive.DrivenRPM, 1, false, true) + " +/-" + strFromDbl(drive.SpeedRatioTolPos, 0, false, false) + "%";
                    else										// 1200 +50.0%/-40.0%
                        str = strFromDbl(drive.DrivenRPM, 1, false, true) + " +" + strFromDbl(drive.SpeedRatioTolPos, 0, false, false) + "%" + "/" +
                            "-" + strFromDbl(drive.SpeedRatioTolNeg, 0, false, false) + "%";
                }

                _input.AddObject(ObjectTextNoClip(SharedResources.RPMPlusColon,
                    colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfRight));
                _input.AddObject(ObjectTextNoClip(strFromDbl(drive.DriverRPM, 1),
                    colStarts[3], dy, colWidth[3], stdRowHeight, fntContent, TextColor, sfCenter));
                _input.AddObject(ObjectTextNoClip(str,
                    colStarts[4], dy, colWidth[4], stdRowHeight, fntContent, TextColor, sfCenter));
                dy += stdRowHeight;
            }



            // The row appears when either side is positive; the other side is still printed with
            // its own value.
            if (drive.DRMaxDia.Value > 0 || drive.DNMaxDia.Value > 0)
            {
                _input.AddObject(ObjectTextNoClip(SharedResources.MaxDiameter,
                    colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfRight));
                _input.AddObject(ObjectTextNoClip(drive.DRMaxDia.ToString(2),
                    colStarts[3], dy, colWidth[3], stdRowHeight, fntContent, TextColor, sfCenter));
                _input.AddObject(ObjectTextNoClip(drive.DNMaxDia.ToString(2),
                    colStarts[4], dy, colWidth[4], stdRowHeight, fntContent, TextColor, sfCenter));
                dy += stdRowHeight;
            }

            // Shaft diameters are formatted as bores through Units.
            if (drive.DRShaftDia.Value > 0 || drive.DNShaftDia.Value > 0)
            {
                _input.AddObject(ObjectTextNoClip(SharedResources.ShaftDiameter,
                    colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfRight));
                _input.AddObject(ObjectTextNoClip(Units.FormatBore(drive.DRShaftDia),
                    colStarts[3], dy, colWidth[3], stdRowHeight, fntContent, TextColor, sfCenter));
                _input.AddObject(ObjectTextNoClip(Units.FormatBore(drive.DNShaftDia),
                    colStarts[4], dy, colWidth[4], stdRowHeight, fntContent, TextColor, sfCenter));
                dy += stdRowHeight;
            }

            if (drive.DRWidth.Value > 0 || drive.DNWidth.Value > 0)
            {
                _input.AddObject(ObjectTextNoClip(SharedResources.MaxTopWidth,
                    colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfRight));
                _input.AddObject(ObjectTextNoClip(drive.DRWidth.ToString(2),
                    colStarts[3], dy, colWidth[3], stdRowHeight, fntContent, TextColor, sfCenter));
                _input.AddObject(ObjectTextNoClip(drive.DNWidth.ToString(2),
                    colStarts[4], dy, colWidth[4], stdRowHeight, fntContent, TextColor, sfCenter));
                dy += stdRowHeight;
            }

            // Both lines are measured across the combined DR and DN column width, the width they
            // are drawn in.
            str = drive.BushingsToConsiderString();
            int bushingHeight = (int)(document.MeasureString(str, fntContent,
                colWidth[3] + colWidth[4])).Height;

            string line = string.Join(", ", drive.ProductLinesConsideredString().ToArray());
            int lineHeight = (int)(document.MeasureString(line, fntContent,
                colWidth[3] + colWidth[4])).Height;

            // Moves the two lines down so they end level with the left table when that table is
            // taller. Example: left table ends at 180, right table at 120, bushings 15 tall, belts
            // 30 tall: they start at 135 and end at 180.
            dy = Math.Max(dy, rpmTableHeight - bushingHeight - lineHeight);
            _input.AddObject(ObjectTextNoClip(SharedResources.BushingsChecked,
                colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfRight));
            _input.AddObject(ObjectTextNoClip(str,
                colStarts[3], dy, colWidth[3] + colWidth[4], stdRowHeight, fntContent, TextColor, sfLeft));
            dy += bushingHeight;

            _input.AddObject(ObjectTextNoClip(SharedResources.BeltsChecked,
                colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfRight));
            // The belts line uses its measured height as the box height, so every wrapped line of
            // the list is drawn.
            _input.AddObject(new ObjectText(line,
                colStarts[3], dy, colWidth[3] + colWidth[4], lineHeight, fntContent, TextColor, sfLeft));
            dy += lineHeight;


            // The section ends below whichever table is lower, plus 5.
            inputHeight = Math.Max(titleWidth, dy + 5);

            return _input;
        }

        /// <summary>
        /// Works out which belt families apply: V, S (synchronous) and LS. LS is a row or
        /// cross-section whose product line equals the BeltLine_PolyChainGT2 resource while the
        /// drive's SF table uses low speed. It checks solution rows first. If none gives a family,
        /// it uses the known belt (HTD means S, anything else V), or else the drive's desired cross
        /// sections. It returns the factors in a fixed order and sets mApplicableSFString as a side
        /// effect.
        /// </summary>
        List<double> GetApplicableServiceFactors(DriveProblemBase drive, List<MellaDex.DSProblemSolution.DriveSolutionsRow> solnList)
        {
            bool V = false;
            bool S = false;
            bool LS = false;
            foreach (MellaDex.DSProblemSolution.DriveSolutionsRow solution in solnList)
            {
                // Null rows are skipped, so a detail page's one-item list holding null falls
                // through to the drive's own inputs.
                if (Util.IsNotNull(solution))
                {
                    if (drive.SFTable.UseLowSpd && solution.sProductLine.Equals(SharedResources.BeltLine_PolyChainGT2))
                    {
                        LS = true;
                    }
                    else if (solution.bIsSynch)
                    {
                        S = true;
                    }
                    else
                    {
                        V = true;
                    }
                }
                // Stops early once all three families have been seen.
                if (V && S && LS) break;
            }
            if (!V && !S && !LS)
            {
                if (drive.KnownBelt)
                {
                    // A known belt counts as S only for an HTD product line; any other known belt
                    // counts as V.
                    if (Util.IsNotNull(drive.KnownXSect) && drive.KnownXSect.ProdLine.Type == Midelor.DF.BeltType.HTD)
                    {
                        S = true;
                    }
                    else
                    {
                        V = true;
                    }
                }
                else
                {
                    foreach (CrossSect xsection in drive.DesiredCrossSections)
                    {
                        if (drive.SFTable.UseLowSpd && xsection.ProdLine.Name.Equals(SharedResources.BeltLine_PolyChainGT2))
                        {
                            LS = true;
                        }
                        else
                            if (xsection.ProdLine.Type == Midelor.DF.BeltType.HTD)
                            {
                                S = true;
                            }
                            else
                            {
                                V = true;
                            }
                        if (V && S && LS) break;
                    }
                }
            }
            List<double> sfList = new List<double>();
            // V with LS yields three factors (VB, SB, LowSpd) whether or not S was seen. V with S
            // yields VB and SB. S with LS yields LowSpd and SB. LS alone yields LowSpd. S or V
            // alone yields its one factor with an empty suffix. With no family the list is empty
            // and mApplicableSFString is left unchanged.
            if (V && LS)
            {
                mApplicableSFString = SharedResources.ApplicableSF1;
                sfList.Add(drive.VB_SF.SF);
                sfList.Add(drive.SB_SF.SF);
                sfList.Add(drive.LowSpd_SF.SF);
            }
            else
            if (V && S)
            {
                mApplicableSFString = SharedResources.ApplicableSF2;
                sfList.Add(drive.VB_SF.SF);
                sfList.Add(drive.SB_SF.SF);
            }
            else
            if (!V && S && LS)
            {
                mApplicableSFString = SharedResources.ApplicableSF3;
                sfList.Add(drive.LowSpd_SF.SF);
                sfList.Add(drive.SB_SF.SF);
            }
            else
            if (!V && !S && LS)
            {
                mApplicableSFString = SharedResources.ApplicableSF4;
                sfList.Add(drive.LowSpd_SF.SF);
            }
            else if (!V && S && !LS)
            {
                mApplicableSFString = "";
                sfList.Add(drive.SB_SF.SF);
            }
            else if (V && !S && !LS)
            {
                mApplicableSFString = "";
                sfList.Add(drive.VB_SF.SF);
            }
            return sfList;
        }

        /// <summary>
        /// Builds the selected-drive section. The left column holds key figures: belt type, speed
        /// ratio, driven RPM, rated power, belt pull, centre distances, and the optional noise and
        /// savings lines. The right is a three-column table for the belt, the DR pulley and the DN
        /// pulley. A null solution gets only the NoDrivesFound message. The section height is taken
        /// from the taller of the two parts.
        /// </summary>
        private PrintGroup sectionSelDrive(DriveProblemBase drive, MellaDex.DSProblemSolution.DriveSolutionsRow solution)
        {
            PrintGroup _seldrive = new PrintGroup(0, 0);

            int dy = 0;
            int maxDy = 0;
            string str = "";
            // Six scaled columns: left label, left value, right label, belt, DR, DN. With factor
            // 1, colStarts = 25, 165, 290, 415, 555, 675.
            int[] colWidth = new int[] { (int)(paperScaleFactor * 135),
                                         (int)(paperScaleFactor * 120),
                                         (int)(paperScaleFactor * 125),
                                         (int)(paperScaleFactor * 140),
                                         (int)(paperScaleFactor * 120),
                                         (int)(paperScaleFactor * 120) };

            int[] colPad = new int[] { 5, 5, 0, 0, 0 };

            int[] colStarts = new int[colWidth.Length];
            colStarts[0] = (int)(paperScaleFactor * 25);
            for (int i = 1; i < colWidth.Length; i++)
            {
                colStarts[i] = colStarts[i - 1] + colWidth[i - 1] + colPad[i - 1];
            }

            string selDriveTitle = SharedResources.SectionTitle_SelectedDrive;
            int titleWidth = (int)(document.MeasureString(selDriveTitle, fntHead2, 100, sfVert)).Height;

            _seldrive.AddObject(new ObjectLine(0, dy, usablePageSize.Width, dy, 3, TextColor));

            _seldrive.AddObject(ObjectTextNoClip(selDriveTitle,
                0, 0, 20, 200,
                fntHead2, TextColor, sfVert));

            // Early exit for "no solution". Everything after this point reads solution fields
            // directly.
            if (Util.IsNull(solution))
            {
                dy += stdRowHeight * 2;
                _seldrive.AddObject(new ObjectText(
                    SharedResources.NoDrivesFound,
                    0, dy, usablePageSize.Width, stdRowHeight,
                    fntBoldContent, TextColor, sfCenter));
                dy += stdRowHeight;
                maxDy = Math.Max(maxDy, dy);


                selDriveHeight = Math.Max(titleWidth, maxDy + 5);

                return _seldrive;
            }


            dy = 5;

            //Belt/Pulley Headings
            _seldrive.AddObject(ObjectTextNoClip(SharedResources.BeltType,
                colStarts[0], dy, colWidth[0], stdRowHeight,
                fntBoldContent, TextColor, sfRight));
            // The belt type is shown as product line, a dash, then cross section, spanning two
            // value columns.
            str = "";
            if (Util.IsNull(solution))
            {
                str = "";
            }
            else
            {
                str = solution.CatalogHeaderRowBySelectedBeltOne.sProductLine + " - " + solution.CatalogHeaderRowBySelectedBeltOne.sCrossSection;
            }

            _seldrive.AddObject(ObjectTextNoClip(str,
                colStarts[1], dy, colWidth[1] + colWidth[2], stdRowHeight,
                fntBoldContent, TextColor, sfLeft));
            dy += stdRowHeight;
            // The PowerBand label appears when this bit of uiDriveNotes is set. The next line
            // advances dy either way, so the rows below stay in the same place.
            if (Util.IsNotNull(solution) && (solution.uiDriveNotes & 8589934592UL) != 0)
            {
                _seldrive.AddObject(ObjectTextNoClip(SharedResources.PowerBand, colStarts[1], dy,
                    colWidth[1] + colWidth[2], stdRowHeight,
                    fntContent, TextColor, sfLeft));
            }
            dy += stdRowHeight;


            _seldrive.AddObject(ObjectTextNoClip(SharedResources.SpeedRatio2 + ":",
                colStarts[0], dy, colWidth[0], stdRowHeight,
                fntBoldContent, TextColor, sfRight));


            // A ratio of exactly 1 prints "1.0". A ratio below 1 is inverted and marked Up, e.g.
            // 0.5 becomes 2 Up. A ratio above 1 is shown as is, marked Down.
            if (Util.IsNull(solution))
            {
                str = "";
            }
            else if (solution.dDriveSpeedRatio == 1)
            {
                str = "1.0";
            }
            else
            {
                if (solution.dDriveSpeedRatio < 1.0)
                {
                    str = strFromDbl(1 / solution.dDriveSpeedRatio) + " " + SharedResources.Up;
                }
                else
                {
                    str = strFromDbl(solution.dDriveSpeedRatio) + " " + SharedResources.Down;
                }

            }
            _seldrive.AddObject(ObjectTextNoClip(str,
                colStarts[1], dy, colWidth[1], stdRowHeight, fntBoldContent, TextColor, sfLeft));
            dy += stdRowHeight;

            // Line breaks in the resource label are turned into spaces so it fits one row.
            str = SharedResources.dNRPM; str = str.Replace('\n', ' '); str = str.Replace('\r', ' ');
            _seldrive.AddObject(ObjectTextNoClip(str,
                colStarts[0], dy, colWidth[0], stdRowHeight,
                fntBoldContent, TextColor, sfRight));
            if (Util.IsNull(solution))
            {
                str = "";
            }
            else
            {
                str = strFromDbl(solution.dDNRPM, 1);
            }
            _seldrive.AddObject(ObjectTextNoClip(str,
                colStarts[1], dy, colWidth[1], stdRowHeight, fntBoldContent, TextColor, sfLeft));
            dy += stdRowHeight;

            _seldrive.AddObject(ObjectTextNoClip(SharedResources.RatedPower,
                colStarts[0], dy, colWidth[0], stdRowHeight,
                fntBoldContent, TextColor, sfRight));
            // Rated power prints NA when dActualHP is zero or negative.
            if (Util.IsNull(solution))
                str = "";
            else if (solution.dActualHP > 0)
                str = Units.FormatRatedPower(solution.dActualHP, drive.DriverRPM);
            else
                str = SharedResources.NA;

            _seldrive.AddObject(ObjectTextNoClip(str,
                colStarts[1], dy, colWidth[1], stdRowHeight, fntBoldContent, TextColor, sfLeft));
            dy += stdRowHeight;

            _seldrive.AddObject(ObjectTextNoClip(SharedResources.BeltPull,
                colStarts[0], dy, colWidth[0], stdRowHeight,
                fntBoldContent, TextColor, sfRight));
            if (Util.IsNull(solution))
            {
                str = "";
            }
            else
            {
                str = Units.FormatBeltPull(solution.dBeltPull);
            }
            _seldrive.AddObject(ObjectTextNoClip(str,
                colStarts[1], dy, colWidth[1], stdRowHeight, fntBoldContent, TextColor, sfLeft));
            dy += stdRowHeight;

            // A blank row separates the power figures from the distance figures.
            dy += stdRowHeight;

            _seldrive.AddObject(ObjectTextNoClip(SharedResources.CenterDistance,
                colStarts[0], dy, colWidth[0], stdRowHeight,
                fntContent, TextColor, sfRight));
            if (Util.IsNull(solution))
            {
                str = "";
            }
            else
            {
                str = Units.FormatCD(solution.dActualCenterDistance);
            }
            _seldrive.AddObject(ObjectTextNoClip(str,
                colStarts[1], dy, colWidth[1], stdRowHeight, fntContent, TextColor, sfLeft));
            dy += stdRowHeight;

            _seldrive.AddObject(ObjectTextNoClip(SharedResources.InstallTakeUp,
                colStarts[0], dy, colWidth[0], stdRowHeight, fntContent, TextColor, sfRight));
            // The installation and take-up distances are formatted together as one value.
            if (Util.IsNull(solution))
                str = "";
            else
                str = Units.FormatCD(solution.dInstallCenterDistance, solution.dTakeUpCenterDistance);
            _seldrive.AddObject(ObjectTextNoClip(
                str, colStarts[1], dy, colWidth[1], stdRowHeight,
                fntContent, TextColor, sfLeft));
            dy += stdRowHeight;

            // The noise row needs both showNoise and a positive noise level or frequency. A blank
            // row is added before it.
            if (solution.dNoise > 0 || solution.dNoiseFrequency > 0)
            {
                if (showNoise)
                {
                    str = String.Format(SharedResources.FormatNoise,
                    strFromDbl(solution.dNoise, 0),
                    strFromDbl(solution.dNoiseFrequency, 0));
                    dy += stdRowHeight;
                    _seldrive.AddObject(ObjectTextNoClip(
                    SharedResources.Noise,
                    colStarts[0], dy, colWidth[0], stdRowHeight,
                    fntContent, TextColor, sfRight));
                    _seldrive.AddObject(ObjectTextNoClip(
                    str, colStarts[1], dy, colWidth[1], stdRowHeight,
                    fntContent, TextColor, sfLeft));
                    dy += stdRowHeight;
                }
            }


            // Each savings line is nudged down a quarter row. The roller-chain text box is two
            // rows tall, and an extra row is taken when the text contains a line break.
            if (ShowRollerChainSavings(drive, solution))
            {
                dy += (stdRowHeight / 4);
                _seldrive.AddObject(ObjectTextNoClip(
                    SharedResources.RollerChainSavings_label1 + ":", 
                    colStarts[0], dy, colWidth[0], stdRowHeight,
                    fntContent, TextColor, sfRight));
                str = RollerChainSavingsString(drive, solution);
                _seldrive.AddObject(ObjectTextNoClip(str, 
                    colStarts[1], dy, usablePageSize.Width - colStarts[1], 2 * stdRowHeight,
                    fntContent, TextColor, sfLeft));
                dy += stdRowHeight;
                if (str.Contains("\n")) dy += stdRowHeight;
            }

            // Shown under the same conditions that EnergySavingsString checks, so the line is
            // never empty when drawn.
            if (ShowEnergySavings(drive, solution))
            {
                dy += (stdRowHeight / 4);
                _seldrive.AddObject(ObjectTextNoClip(
                    SharedResources.EnergySavings_this + ":", 
                    colStarts[0], dy, colWidth[0], stdRowHeight,
                    fntContent, TextColor, sfRight));
                _seldrive.AddObject(ObjectTextNoClip(
                    EnergySavingsString(drive, solution), 
                    colStarts[1], dy, usablePageSize.Width - colStarts[1], stdRowHeight,
                    fntContent, TextColor, sfLeft));
                dy += stdRowHeight;
            }


            // Bottom of the left column; compared with the right table's bottom at the end.
            maxDy = dy;




            // HasDRBushing is computed from the second belt's product number and switches the belt
            // column to its two-belt form. The other three flags mark parts whose product number
            // is none or a special order, which print NA in the rows that follow.
            bool HasDRBushing = !IsNoneOrSpecialOrder(solution.sSelectedBeltTwo);
            bool isNullBelt = IsNoneOrSpecialOrder(solution.sSelectedBeltOne);
            bool isNullDRPulley = IsNoneOrSpecialOrder(solution.sSelectedDRPulley);
            bool isNullDNPulley = IsNoneOrSpecialOrder(solution.sSelectedDNPulley);


            dy = 5;

            // Belts or Belt is chosen from the same two-belt test.
            str = HasDRBushing ? Midelor.DFShared.SharedResources.Belts : Midelor.DFShared.SharedResources.Belt;
            _seldrive.AddObject(ObjectTextNoClip(
                str, colStarts[3], dy, colWidth[3], stdRowHeight,
                fntBoldContent, TextColor, sfCenter));
            _seldrive.AddObject(ObjectTextNoClip(
                SharedResources.DriveR, colStarts[4], dy, colWidth[4], stdRowHeight,
                fntBoldContent, TextColor, sfCenter));
            _seldrive.AddObject(ObjectTextNoClip(
                SharedResources.DriveN, colStarts[5], dy, colWidth[5], stdRowHeight,
                fntBoldContent, TextColor, sfCenter));
            dy += stdRowHeight;

            //Belt Part NO
            str = IsNoneOrSpecialOrder(solution.CatalogHeaderRowBySelectedBeltOne.sPartNumber) ? "--" : solution.CatalogHeaderRowBySelectedBeltOne.sPartNumber;
            // Non-synchronous belts are prefixed with their count, e.g. 3 belts give "3-" before
            // the part number. A missing part number prints "--". A second belt is appended after
            // " + ".
            if (!solution.bIsSynch)
                str = solution.iNumberofBeltsOne + "-" + str;
            if (HasDRBushing)
            {
                string beltPlusOne = "";
                if (!solution.bIsSynch)
                    beltPlusOne = solution.iNumberOfBeltsTwo + "-";
                str += " + " + (IsNoneOrSpecialOrder(solution.CatalogHeaderRowBySelectedBelt2.sPartNumber) ? "--" : beltPlusOne + solution.CatalogHeaderRowBySelectedBelt2.sPartNumber);
            }
            // When the text fits the belt column, the PartNo label goes in column 2 and the text
            // is centred. Otherwise the label is left out and the text is right-aligned in the
            // belt column.
            int beltPartNoWidth = (int)(document.MeasureString(str, fntContent)).Width;
            if (beltPartNoWidth < colWidth[3])
            {
                _seldrive.AddObject(ObjectTextNoClip(
                    SharedResources.PartNo, colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfRight));
                _seldrive.AddObject(ObjectTextNoClip(
                    str, colStarts[3], dy, colWidth[3], stdRowHeight, fntContent, TextColor, sfCenter));
            }
            else
            {
                _seldrive.AddObject(ObjectTextNoClip(
                    str, colStarts[3], dy, colWidth[3], stdRowHeight,
                fntContent, TextColor, sfRight));
            }

            //DR Pulley Part No
            if (IsNoneOrSpecialOrder(solution.CatalogHeaderRowBySelectedDRPulley.sPartNumber))
            {
                // Without a catalog part number, a synchronous pulley is described by its integer
                // size. Any other pulley is described as an outside diameter built from dDRddia in
                // inches. Either way it is formatted in the pitch-diameter units.
                Diameter PartNoDR;
                if (solution.bIsSynch)
                    PartNoDR = new Diameter((int)solution.dDRsize);
                else
                    PartNoDR = new Diameter(new Length(solution.dDRddia, LengthUnitType.inch), DiameterType.outside);
                str = PartNoDR.ToString(Units.PitchDiameterUnits, true);
            }
            else
                str = solution.CatalogHeaderRowBySelectedDRPulley.sPartNumber;
            _seldrive.AddObject(ObjectTextNoClip(
                str, colStarts[4], dy, colWidth[4], stdRowHeight,
                fntContent, TextColor, sfCenter));

            //DN Pulley Part No
            if (IsNoneOrSpecialOrder(solution.CatalogHeaderRowBySelectedDNPulley.sPartNumber))
            {
                // The same fallback as for the DR pulley, using the DN size and diameter.
                Diameter PartNoDR;
                if (solution.bIsSynch)
                    PartNoDR = new Diameter((int)solution.dDNsize);
                else
                    PartNoDR = new Diameter(new Length(solution.dDNddia, LengthUnitType.inch), DiameterType.outside);
                str = PartNoDR.ToString(Units.PitchDiameterUnits, true);
            }
            else
                str = solution.CatalogHeaderRowBySelectedDNPulley.sPartNumber;
            _seldrive.AddObject(ObjectTextNoClip(
                str, colStarts[5], dy, colWidth[5], stdRowHeight,
                fntContent, TextColor, sfCenter));

            dy += stdRowHeight;

            // Product No
            _seldrive.AddObject(ObjectTextNoClip(
                SharedResources.ProductNo,
                colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfRight));
            // The second belt's product number is appended only when belt one is a real item.
            str = solution.sSelectedBeltOne;
            if (!isNullBelt)
            {
                if (HasDRBushing)
                    str += " + " + solution.sSelectedBeltTwo;
            }
            _seldrive.AddObject(ObjectTextNoClip(
                str, colStarts[3], dy, colWidth[3], stdRowHeight, fntContent, TextColor, sfCenter));

            // A pulley without a real product number is shown as a non-stock item.
            str = IsNoneOrSpecialOrder(solution.sSelectedDRPulley) ? SharedResources.NonStockItem : solution.sSelectedDRPulley;
            _seldrive.AddObject(ObjectTextNoClip(
                str, colStarts[4], dy, colWidth[4], stdRowHeight, fntContent, TextColor, sfCenter));

            str = IsNoneOrSpecialOrder(solution.sSelectedDNPulley) ? SharedResources.NonStockItem : solution.sSelectedDNPulley;
            _seldrive.AddObject(ObjectTextNoClip(
                str, colStarts[5], dy, colWidth[5], stdRowHeight, fntContent, TextColor, sfCenter));

            dy += stdRowHeight;

            _seldrive.AddObject(ObjectTextNoClip(
                SharedResources.TopWidth,
                colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfRight));
            // "--" fills the belt column in rows that apply only to pulleys.
            _seldrive.AddObject(ObjectTextNoClip(
                "--", colStarts[3], dy, colWidth[3], stdRowHeight,
                fntContent, TextColor, sfCenter));
            // The top width comes from the pulley table row's maximum top width.
            str = isNullDRPulley ? SharedResources.NA : Units.FormatTW(solution.CatalogHeaderRowBySelectedDRPulley.PulleysTableRow.dMaxTopWidth);
            _seldrive.AddObject(ObjectTextNoClip(
                str, colStarts[4], dy, colWidth[4], stdRowHeight, fntContent, TextColor, sfCenter));
            str = isNullDNPulley ? SharedResources.NA : Units.FormatTW(solution.CatalogHeaderRowBySelectedDNPulley.PulleysTableRow.dMaxTopWidth);
            _seldrive.AddObject(ObjectTextNoClip(
                str, colStarts[5], dy, colWidth[5], stdRowHeight, fntContent, TextColor, sfCenter));

            dy += stdRowHeight;

            _seldrive.AddObject(ObjectTextNoClip(
                SharedResources.InstalledWeight,
                colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfRight));
            // Belt installed weight is the per-belt weight times the belt count, e.g. 0.4 times 3
            // gives 1.2 before formatting. The second belt's weight follows a "/".
            str = isNullBelt ? (SharedResources.NA) : Units.FormatInstallWeight(solution.CatalogHeaderRowBySelectedBeltOne.dTotalWeight * solution.iNumberofBeltsOne);
            if (!isNullBelt)
            {
                if (HasDRBushing)
                    str += " / " + Units.FormatInstallWeight(solution.CatalogHeaderRowBySelectedBelt2.dTotalWeight * solution.iNumberOfBeltsTwo);
            }
            _seldrive.AddObject(ObjectTextNoClip(
                str, colStarts[3], dy, colWidth[3], stdRowHeight, fntContent, TextColor, sfCenter));
            str = isNullDRPulley ? SharedResources.NA : Units.FormatInstallWeight(solution.CatalogHeaderRowBySelectedDRPulley.dTotalWeight);
            _seldrive.AddObject(ObjectTextNoClip(
                str, colStarts[4], dy, colWidth[4], stdRowHeight, fntContent, TextColor, sfCenter));
            str = isNullDNPulley ? SharedResources.NA : Units.FormatInstallWeight(solution.CatalogHeaderRowBySelectedDNPulley.dTotalWeight);
            _seldrive.AddObject(ObjectTextNoClip(
                str, colStarts[5], dy, colWidth[5], stdRowHeight, fntContent, TextColor, sfCenter));
            dy += stdRowHeight;

            // The belt column shows belt speed and the pulley columns show each rim speed.
            _seldrive.AddObject(ObjectTextNoClip(
                SharedResources.RimBeltSpeed,
                colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfRight));
            _seldrive.AddObject(ObjectTextNoClip(
                Units.FormatBeltSpeed(solution.dBeltSpeed),
                colStarts[3], dy, colWidth[3], stdRowHeight, fntContent, TextColor, sfCenter));
            _seldrive.AddObject(ObjectTextNoClip(
                Units.FormatBeltSpeed(solution.dDRRimSpeed),
                colStarts[4], dy, colWidth[4], stdRowHeight, fntContent, TextColor, sfCenter));
            _seldrive.AddObject(ObjectTextNoClip(
                Units.FormatBeltSpeed(solution.dDNRimSpeed),
                colStarts[5], dy, colWidth[5], stdRowHeight, fntContent, TextColor, sfCenter));
            dy += stdRowHeight;

            _seldrive.AddObject(ObjectTextNoClip(
                SharedResources.RPMPlusColon,
                colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfRight));
            _seldrive.AddObject(ObjectTextNoClip(
                strFromDbl(solution.dBeltRPM, 1),
                colStarts[3], dy, colWidth[3], stdRowHeight, fntContent, TextColor, sfCenter));
            // The DR column shows the drive's driver RPM input, while the DN column shows the
            // solution's driven RPM.
            _seldrive.AddObject(ObjectTextNoClip(
                strFromDbl(drive.DriverRPM, 1),
                colStarts[4], dy, colWidth[4], stdRowHeight, fntContent, TextColor, sfCenter));
            _seldrive.AddObject(ObjectTextNoClip(
                strFromDbl(solution.dDNRPM, 1),
                colStarts[5], dy, colWidth[5], stdRowHeight, fntContent, TextColor, sfCenter));
            dy += stdRowHeight;

            _seldrive.AddObject(ObjectTextNoClip(
                SharedResources.BushingPartNo,
                colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfRight));
            _seldrive.AddObject(ObjectTextNoClip(
                "--", colStarts[3], dy, colWidth[3], stdRowHeight,
                fntContent, TextColor, sfCenter));
            // The helpers are called with false here; the solutions grid calls them with true.
            str = ReportBase.DRBushPartNumber(drive, solution, false);
            _seldrive.AddObject(ObjectTextNoClip(
                str, colStarts[4], dy, colWidth[4], stdRowHeight,
                fntContent, TextColor, sfCenter));
            str = ReportBase.DNBushPartNumber(drive, solution, false);
            _seldrive.AddObject(ObjectTextNoClip(
                str, colStarts[5], dy, colWidth[5], stdRowHeight,
                fntContent, TextColor, sfCenter));
            dy += stdRowHeight;

            _seldrive.AddObject(ObjectTextNoClip(
                SharedResources.BushingProductNo,
                colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfRight));
            _seldrive.AddObject(ObjectTextNoClip(
                "--", colStarts[3], dy, colWidth[3], stdRowHeight,
                fntContent, TextColor, sfCenter));
            str = solution.CatalogHeaderRowBySelectedDRBushing.sProductNumber;
            // A bushing flagged bad, or one with no real product number, leaves the cell blank.
            if (solution.bDRBadBush || IsNoneOrSpecialOrder(str))
                str = "";
            _seldrive.AddObject(ObjectTextNoClip(
                str, colStarts[4], dy, colWidth[4], stdRowHeight,
                fntContent, TextColor, sfCenter));
            str = solution.CatalogHeaderRowBySelectedDNBushing.sProductNumber;
            if (solution.bDNBadBush || IsNoneOrSpecialOrder(str))
                str = "";
            _seldrive.AddObject(ObjectTextNoClip(
                str, colStarts[5], dy, colWidth[5], stdRowHeight,
                fntContent, TextColor, sfCenter));
            dy += stdRowHeight;

            _seldrive.AddObject(ObjectTextNoClip(
                SharedResources.Bore,
                colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfRight));
            _seldrive.AddObject(ObjectTextNoClip(
                "--", colStarts[3], dy, colWidth[3],
                stdRowHeight, fntContent, TextColor, sfCenter));
            // The bore is shown as the pulley's minimum to maximum range.
            str = isNullDRPulley ? SharedResources.NA : Units.FormatBore(solution.CatalogHeaderRowBySelectedDRPulley.PulleysTableRow.dMinBore, solution.CatalogHeaderRowBySelectedDRPulley.PulleysTableRow.dMaxBore);
            _seldrive.AddObject(ObjectTextNoClip(
                str, colStarts[4], dy, colWidth[4], stdRowHeight,
                fntContent, TextColor, sfCenter));
            str = isNullDNPulley ? SharedResources.NA : Units.FormatBore(solution.CatalogHeaderRowBySelectedDNPulley.PulleysTableRow.dMinBore, solution.CatalogHeaderRowBySelectedDNPulley.PulleysTableRow.dMaxBore);
            _seldrive.AddObject(ObjectTextNoClip(
                str, colStarts[5], dy, colWidth[5], stdRowHeight,
                fntContent, TextColor, sfCenter));
            dy += stdRowHeight;

            _seldrive.AddObject(ObjectTextNoClip(
                SharedResources.PitchDiameter,
                colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfRight));
            _seldrive.AddObject(ObjectTextNoClip(
                "--", colStarts[3], dy, colWidth[3], stdRowHeight,
                fntContent, TextColor, sfCenter));
            // Pitch diameters come straight from the solution row for both pulleys.
            _seldrive.AddObject(ObjectTextNoClip(
                Units.FormatPitchDiameter(solution.dDRpdia), colStarts[4], dy, colWidth[4], stdRowHeight,
                fntContent, TextColor, sfCenter));
            _seldrive.AddObject(ObjectTextNoClip(
                Units.FormatPitchDiameter(solution.dDNpdia), colStarts[5], dy, colWidth[5], stdRowHeight,
                fntContent, TextColor, sfCenter));
            dy += stdRowHeight;

            maxDy = Math.Max(maxDy, dy);


            // Example: left column ending at 200 and table ending at 215 give a height of 220,
            // unless the title needs more.
            selDriveHeight = Math.Max(titleWidth, maxDy + 5);

            return _seldrive;
        }

        /// <summary>
        /// Builds the tension section, with new-belt and used-belt values side by side: static
        /// tension, deflection distance (the same for both), deflection force, sonic meter
        /// readings, optional second meter, belt frequency, meter settings and, when present, the
        /// power band multiplier. For synchronous belts a reinstall note is centred in the right
        /// column, over the table's full height.
        /// </summary>
        private PrintGroup sectionTension(MellaDex.DSProblemSolution.DriveSolutionsRow solution)
        {
            PrintGroup _tension = new PrintGroup(0, 0);

            int dy = 0;
            int maxDy = 0;
            string str = "";
            // Four scaled columns: label, new, used, and the note column. With factor 1, colStarts
            // = 30, 235, 365, 515.
            int[] colWidth = new int[] {(int)(paperScaleFactor * 200),
                                        (int)(paperScaleFactor * 130),
                                        (int)(paperScaleFactor * 130),
                                        (int)(paperScaleFactor * 280) };

            int[] colPad = new int[] { 5, 0, 20 };

            int[] colStarts = new int[colWidth.Length];
            colStarts[0] = (int)(paperScaleFactor * 30);
            for (int i = 1; i < colWidth.Length; i++)
            {
                colStarts[i] = colStarts[i - 1] + colWidth[i - 1] + colPad[i - 1];
            }

            string newOldTensionTitle = SharedResources.SectionTitle_Tension;
            int titleWidth = (int)(document.MeasureString(newOldTensionTitle, fntHead2, 100, sfVert)).Height;

            _tension.AddObject(new ObjectLine(0, dy, usablePageSize.Width, dy, 3, TextColor));
            _tension.AddObject(new ObjectText(newOldTensionTitle,
                0, 0, 20, 200,
                fntHead2, TextColor, sfVert));

            dy = 5;

            _tension.AddObject(ObjectTextNoClip(
                SharedResources.NewBelt,
                colStarts[1], dy, colWidth[1], stdRowHeight,
                fntBoldContent, TextColor, sfCenter));
            _tension.AddObject(ObjectTextNoClip(
                SharedResources.UsedBelt,
                colStarts[2], dy, colWidth[2], stdRowHeight,
                fntBoldContent, TextColor, sfCenter));
            dy += stdRowHeight;

            _tension.AddObject(ObjectTextNoClip(
                SharedResources.StaticTension,
                colStarts[0], dy, colWidth[0], stdRowHeight, fntContent, TextColor, sfRight));
            _tension.AddObject(ObjectTextNoClip(
                Units.FormatStaticTension(solution.dNewMinInstallTension, solution.dNewMaxInstallTension),
                colStarts[1], dy, colWidth[1], stdRowHeight, fntContent, TextColor, sfCenter));
            _tension.AddObject(ObjectTextNoClip(
                Units.FormatStaticTension(solution.dUsedMinInstallTension, solution.dUsedMaxInstallTension),
                colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfCenter));
            dy += stdRowHeight;

            str = Units.FormatDeflectionDistance(solution.dDeflectionDistance);
            _tension.AddObject(ObjectTextNoClip(
                SharedResources.DeflectionDistance,
                colStarts[0], dy, colWidth[0], stdRowHeight, fntContent, TextColor, sfRight));
            _tension.AddObject(ObjectTextNoClip(str,
                colStarts[1], dy, colWidth[1], stdRowHeight, fntContent, TextColor, sfCenter));
            _tension.AddObject(ObjectTextNoClip(str,
                colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfCenter));
            dy += stdRowHeight;

            _tension.AddObject(ObjectTextNoClip(
                SharedResources.DeflectionForce,
                colStarts[0], dy, colWidth[0], stdRowHeight, fntContent, TextColor, sfRight));
            _tension.AddObject(ObjectTextNoClip(
                Units.FormatDeflectionForce(solution.dNewMinInstDeflForce, solution.dNewMaxInstDeflForce),
                colStarts[1], dy, colWidth[1], stdRowHeight, fntContent, TextColor, sfCenter));
            _tension.AddObject(ObjectTextNoClip(
                Units.FormatDeflectionForce(solution.dUsedMinInstDeflForce, solution.dUsedMaxInstDeflForce),
                colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfCenter));
            dy += stdRowHeight;

            _tension.AddObject(ObjectTextNoClip(
                SharedResources.SonicTensionMeter + ":",
                colStarts[0], dy, colWidth[0], stdRowHeight, fntContent, TextColor, sfRight));
            // The unit is attached only to the maximum value before both are formatted into the
            // range text.
            str = String.Format(SharedResources.RangeOfValues,
                solution.iSTM1NewMinNewtons, solution.iSTM1NewMaxNewtons + " " + SharedResources.ForceUnitType_N);
            _tension.AddObject(ObjectTextNoClip(
                str, colStarts[1], dy, colWidth[1], stdRowHeight, fntContent, TextColor, sfCenter));
            str = String.Format(SharedResources.RangeOfValues,
                solution.iSTM1UsedMinNewtons, solution.iSTM1UsedMaxNewtons + " " + SharedResources.ForceUnitType_N);
            _tension.AddObject(ObjectTextNoClip(
                str, colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfCenter));
            dy += stdRowHeight;

            // The second meter row appears only when its new minimum is positive.
            if (solution.iSTM2NewMinNewtons > 0)
            {

                _tension.AddObject(ObjectTextNoClip(
                    SharedResources.SonicTensionMeter2,
                    colStarts[0], dy, colWidth[0], stdRowHeight, fntContent, TextColor, sfRight));
                str = String.Format(SharedResources.RangeOfValues,
                    solution.iSTM2NewMinNewtons, solution.iSTM2NewMaxNewtons + " " + SharedResources.ForceUnitType_N);
                _tension.AddObject(ObjectTextNoClip(
                    str, colStarts[1], dy, colWidth[1], stdRowHeight, fntContent, TextColor, sfCenter));
                str = String.Format(SharedResources.RangeOfValues,
                    solution.iSTM2UsedMinNewtons, solution.iSTM2UsedMaxNewtons + " " + SharedResources.ForceUnitType_N);
                _tension.AddObject(ObjectTextNoClip(
                    str, colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfCenter));
                dy += stdRowHeight;
            }

            _tension.AddObject(ObjectTextNoClip(
                SharedResources.BeltFrequency,
                colStarts[0], dy, colWidth[0], stdRowHeight, fntContent, TextColor, sfRight));
            str = String.Format(SharedResources.RangeOfValues,
                solution.iSTM1NewMinHz, solution.iSTM1NewMaxHz + " " + SharedResources.Frequency_Hz);
            _tension.AddObject(ObjectTextNoClip(
                str, colStarts[1], dy, colWidth[1], stdRowHeight, fntContent, TextColor, sfCenter));
            str = String.Format(SharedResources.RangeOfValues,
                solution.iSTM1UsedMinHz, solution.iSTM1UsedMaxHz + " " + SharedResources.Frequency_Hz);
            _tension.AddObject(ObjectTextNoClip(
                str, colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfCenter));
            dy += stdRowHeight;

            // The settings line gives weight in g/m, then width in mm, then span in mm. A second
            // weight is added in parentheses when positive and different from the first; a second
            // width is added when positive.
            str = SharedResources.Weight + " " + strFromDbl(solution.dSTM1M, 2, false, false) + " g/m,";
            if ((solution.dSTM2M > 0.0 && solution.dSTM2M != solution.dSTM1M))
            {
                str += " (" + strFromDbl(solution.dSTM2M, 2, false, false) + ")";
            }
            str += SharedResources.Width + " " + strFromDbl(solution.dSTM1W, 0);
            if ((solution.dSTM2W > 0.0))
            {
                str += " (" + strFromDbl(solution.dSTM2W, 0) + ")";
            }
            str += " mm/#R, " + SharedResources.Span + " " + solution.iSTM1S.ToString() + " mm";
            _tension.AddObject(ObjectTextNoClip(
                SharedResources.STMSettings,
                colStarts[0], dy, colWidth[0], stdRowHeight, fntContent, TextColor, sfRight));
            _tension.AddObject(ObjectTextNoClip(
                str, colStarts[1], dy, usablePageSize.Width - colStarts[1], stdRowHeight, fntContent, TextColor, sfLeft));
            dy += stdRowHeight;

            // The power band row appears when any of the four multipliers is positive; values are
            // shown to four decimals.
            if (solution.dNewMinPBMult > 0 || solution.dNewMaxPBMult > 0 || solution.dUsedMinPBMult > 0 || solution.dUsedMaxPBMult > 0)
            {
                _tension.AddObject(ObjectTextNoClip(SharedResources.PowerBandMultiplier,
                    colStarts[0], dy, colWidth[0], stdRowHeight, fntContent, TextColor, sfRight));
                str = String.Format(SharedResources.RangeOfValues, strFromDbl(solution.dNewMinPBMult, 4, false, true), strFromDbl(solution.dNewMaxPBMult, 4, false, true));
                _tension.AddObject(ObjectTextNoClip(str,
                    colStarts[1], dy, colWidth[1], stdRowHeight, fntContent, TextColor, sfCenter));
                str = String.Format(SharedResources.RangeOfValues, strFromDbl(solution.dUsedMinPBMult, 4, false, true), strFromDbl(solution.dUsedMaxPBMult, 4, false, true));
                _tension.AddObject(ObjectTextNoClip(str,
                    colStarts[2], dy, colWidth[2], stdRowHeight, fntContent, TextColor, sfCenter));
                dy += stdRowHeight;
            }


            maxDy = dy;
            // The note box starts at y 5 and is as tall as the table content, so it is centred
            // beside the rows.
            if (solution.bIsSynch)
            {
                string str2 = SharedResources.ReinstallTensionNote;
                _tension.AddObject(new ObjectText(
                    str2, colStarts[3], 5,
                    colWidth[3], maxDy, fntContent, TextColor, sfCenterMiddle));
            }


            tensionHeight = Math.Max(titleWidth, maxDy + 5);

            return _tension;
        }

        /// <summary>
        /// Draws the solutions grid. It works out how many rows fit in availableSpace, returns that
        /// number through Count, and draws the frame, two levels of headers and one row per
        /// solution. Group headers use scaled widths, while the 19 sub-columns use fixed widths. At
        /// paperScaleFactor 1 both add up to 755, so the lines agree.
        /// </summary>
        private PrintGroup sectionSolutions(DriveProblemBase drive, List<MellaDex.DSProblemSolution.DriveSolutionsRow> solnList, int availableSpace, out int Count)
        {
            PrintGroup _results = new PrintGroup(0, 0);

            int dx = 0;
            int dy = 0;

            int[] colWidth = new int[] {(int)(paperScaleFactor * 100),
                                        (int)(paperScaleFactor * 140),
                                        (int)(paperScaleFactor * 145),
                                        (int)(paperScaleFactor * 120),
                                        (int)(paperScaleFactor * 100),
                                        (int)(paperScaleFactor * 100),
                                        (int)(paperScaleFactor * 50) };

            // Total grid width; equals the sum of the seven group widths at factor 1.
            int rowWidth = (int)(paperScaleFactor * 755);

            string solutionTitle = SharedResources.SectionTitle_Solutions;
            int titleWidth = (int)(document.MeasureString(solutionTitle, fntHead2, 100, sfVert)).Height;

            _results.AddObject(new ObjectLine(0, dy, usablePageSize.Width, dy, 3, TextColor));
            _results.AddObject(new ObjectText(solutionTitle,
                dx, dy, 20, 200, fntHead2, TextColor, sfVert));

            dx += (int)(paperScaleFactor * 30);
            dy += 5;

            if (Util.IsNotNull(summaryText) && summaryText.Length > 0)
            {
                _results.AddObject(ObjectTextNoClip(summaryText, dx, dy,
                    usablePageSize.Width - dx, stdRowHeight, fntContent, TextColor, sfLeft));
                dy += stdRowHeight;
            }


            int topFrameY = dy;
            int vertStart = topFrameY + headRowHeight;
            // The sub-header band is three lines of the small font tall, measured from a sample
            // string.
            int subHeaderHeight = (int)(document.MeasureString("ABCDE", fntSmallContent).Height) * 3;
            int rowStart = vertStart + subHeaderHeight;
            // Keeps 10 free below the last row.
            availableSpace -= 10; // padding

            // Example: 400 available (390 after padding), rows starting at 90 and a row height of
            // 15 give floor(300 / 15) = 20, capped at 10 for a top-ten list. A negative result
            // draws no rows.
            Count = (int)(Math.Floor(((double)availableSpace - (double)rowStart) / (double)stdRowHeight));
            Count = Math.Min(Count, solnList.Count);

            int rowEnd = rowStart + (int)(Count * stdRowHeight);
            int vertEnd = rowEnd;

            // frame
            _results.AddObject(new ObjectLine(dx, topFrameY, dx + rowWidth - colWidth[5] - colWidth[6], topFrameY, 1, TextColor));
            // The top rule covers only the five headed groups; the last two columns (colWidth[5]
            // and colWidth[6]) have no group header above them.
            _results.AddObject(new ObjectLine(dx, topFrameY, dx, vertStart, 1, TextColor));

            _results.AddObject(new ObjectRectangle(dx, vertStart, rowWidth, vertEnd - vertStart,
                1, TextColor, false, Color.Transparent));

            // Vertical lines close each of the first five groups from the top rule down; the line
            // after the sixth starts only at the sub-header band.
            for (int i = 0; i < 5; i++)
            {
                dx += colWidth[i];
                _results.AddObject(new ObjectLine(dx, topFrameY, dx, vertEnd, 1, TextColor));
            }
            dx += colWidth[5];
            _results.AddObject(new ObjectLine(dx, vertStart, dx, vertEnd, 1, TextColor));

            // smaller segments
            dx = (int)(paperScaleFactor * 30);
            // Group headers sit in the headRowHeight band above the sub-headers.
            _results.AddObject(new ObjectText(SharedResources.DriveR,
                dx, dy, colWidth[0], headRowHeight, fntHead2, TextColor, sfCenter));
            dx += colWidth[0];
            _results.AddObject(new ObjectText(SharedResources.DriveN,
                dx, dy, colWidth[1], headRowHeight, fntHead2, TextColor, sfCenter));
            dx += colWidth[1];
            _results.AddObject(new ObjectText(SharedResources.Belt,
                dx, dy, colWidth[2], headRowHeight, fntHead2, TextColor, sfCenter));
            dx += colWidth[2];
            _results.AddObject(new ObjectText(SharedResources.CenterDist,
                dx, dy, colWidth[3], headRowHeight, fntHead2, TextColor, sfCenter));
            dx += colWidth[3];
            _results.AddObject(new ObjectText(SharedResources.Tensioning,
                dx, dy, colWidth[4], headRowHeight, fntHead2, TextColor, sfCenter));

            // bigger, more detailed segments
            colWidth = new int[] {30, 30, 40,
                                  30, 30, 40, 40, 50, 95,
                                  40, 40, 40,
                                  33, 33, 34,
                                  33, 33, 34, 50};

            // From here colWidth holds 19 sub-columns: 30 + 30 + 40 = 100 under DR; 30 + 30 + 40 +
            // 40 = 140 under DN; 50 + 95 = 145 under Belt; 3 x 40 = 120 under centre distance; 33
            // + 33 + 34 = 100 under tensioning; another 100; then 50 for notes.
            dx = (int)(paperScaleFactor * 30);
            dy = topFrameY;
            _results.AddObject(new ObjectText(SharedResources.TthPerGrv,
                dx, dy, colWidth[0], subHeaderHeight, fntSmallContent, TextColor, sfCenterBottom));
            dx += colWidth[0];
            _results.AddObject(new ObjectText(SharedResources.Dia + " (" + SharedResources.GetEnumString(Units.PitchDiameterUnits) + ")",
                dx, dy, colWidth[1], subHeaderHeight, fntSmallContent, TextColor, sfCenterBottom));
            dx += colWidth[1];
            _results.AddObject(new ObjectText(SharedResources.Bush,
                dx, dy, colWidth[2], subHeaderHeight, fntSmallContent, TextColor, sfCenterBottom));
            dx += colWidth[2];
            _results.AddObject(new ObjectText(SharedResources.TthPerGrv,
                dx, dy, colWidth[3], subHeaderHeight, fntSmallContent, TextColor, sfCenterBottom));
            dx += colWidth[3];
            _results.AddObject(new ObjectText(SharedResources.Dia + " (" + SharedResources.GetEnumString(Units.PitchDiameterUnits) + ")",
                dx, dy, colWidth[4], subHeaderHeight, fntSmallContent, TextColor, sfCenterBottom));
            dx += colWidth[4];
            _results.AddObject(new ObjectText(SharedResources.Bush,
                dx, dy, colWidth[5], subHeaderHeight, fntSmallContent, TextColor, sfCenterBottom));
            dx += colWidth[5];
            _results.AddObject(new ObjectText(SharedResources.RPM,
                dx, dy, colWidth[6], subHeaderHeight, fntSmallContent, TextColor, sfCenterBottom));
            dx += colWidth[6];
            _results.AddObject(new ObjectText(SharedResources.ProdLine,
                dx, dy, colWidth[7], subHeaderHeight, fntSmallContent, TextColor, sfCenterBottom));
            dx += colWidth[7];
            _results.AddObject(new ObjectText(SharedResources.PartNumber,
                dx, dy, colWidth[8], subHeaderHeight, fntSmallContent, TextColor, sfCenterBottom));
            dx += colWidth[8];
            _results.AddObject(new ObjectText(SharedResources.Ideal + " (" + SharedResources.GetEnumString(Units.CDUnits) + ")",
                dx, dy, colWidth[9], subHeaderHeight, fntSmallContent, TextColor, sfCenterBottom));
            dx += colWidth[9];
            _results.AddObject(new ObjectText(SharedResources.Inst + " (" + SharedResources.GetEnumString(Units.CDUnits) + ")",
                dx, dy, colWidth[10], subHeaderHeight, fntSmallContent, TextColor, sfCenterBottom));
            dx += colWidth[10];
            _results.AddObject(new ObjectText(SharedResources.Takeup + " (" + SharedResources.GetEnumString(Units.CDUnits) + ")",
                dx, dy, colWidth[11], subHeaderHeight, fntSmallContent, TextColor, sfCenterBottom));
            dx += colWidth[11];
            _results.AddObject(new ObjectText(SharedResources.BeltDefl + " (" + SharedResources.GetEnumString(Units.DeflectionDistanceUnits) + ")",
                dx, dy, colWidth[12], subHeaderHeight, fntSmallContent, TextColor, sfCenterBottom));
            dx += colWidth[12];
            _results.AddObject(new ObjectText(SharedResources.New + " (" + SharedResources.GetEnumString(Units.DeflectionForceUnits) + ")",
                dx, dy, colWidth[13], subHeaderHeight, fntSmallContent, TextColor, sfCenterBottom));
            dx += colWidth[13];

            _results.AddObject(new ObjectText(SharedResources.Used + " (" + SharedResources.GetEnumString(Units.DeflectionForceUnits) + ")",
                dx, dy, colWidth[14], subHeaderHeight, fntSmallContent, TextColor, sfCenterBottom));
            dx += colWidth[14];
            _results.AddObject(new ObjectText(SharedResources.BeltPull + " (" + SharedResources.GetEnumString(Units.BeltPullUnits) + ")",
                dx, dy, colWidth[15], subHeaderHeight, fntSmallContent, TextColor, sfCenterBottom));
            dx += colWidth[15];
            _results.AddObject(new ObjectText(SharedResources.OverDesRatio,
                dx, dy, colWidth[16], subHeaderHeight, fntSmallContent, TextColor, sfCenterBottom));
            dx += colWidth[16];
            _results.AddObject(new ObjectText(SharedResources.RelCost,
                dx, dy, colWidth[17], subHeaderHeight, fntSmallContent, TextColor, sfCenterBottom));
            dx += colWidth[17];
            _results.AddObject(new ObjectText(SharedResources.Notes,
                dx, dy, colWidth[18], subHeaderHeight, fntSmallContent, TextColor, sfCenterBottom));

            // first actual drive row
            dx = (int)(paperScaleFactor * 30);
            // Data rows start at vertStart and advance one stdRowHeight each.
            dy = vertStart;
            for (int i = 0; i < Count; i++)
            {
                // highlighted every fifth row
                dx = (int)(paperScaleFactor * 30);
                // Rows 0, 5 and so on get a solid dark rule; the others get a thin gray rule.
                if (i % 5 == 0)
                {
                    _results.AddObject(new ObjectLine(dx, dy, dx + rowWidth, dy, 1, TextColor));
                }
                else
                {
                    _results.AddObject(new ObjectLine(dx, dy, dx + rowWidth, dy, 0, Color.Gray));
                }

                // rest of the rows
                MellaDex.DSProblemSolution.DriveSolutionsRow row = solnList[i] as MellaDex.DSProblemSolution.DriveSolutionsRow;
                // Tooth counts are printed only for synchronous rows; other rows leave the cell
                // blank.
                _results.AddObject(new ObjectText(
                    row.bIsSynch ? ((int)row.dDRsize).ToString() : "",
                    dx, dy, colWidth[0], stdRowHeight,
                    fntSmallContent, TextColor, sfCenterMiddle));
                dx += colWidth[0];

                _results.AddObject(new ObjectText(convertLength(Units.PitchDiameterUnits, row.dDRpdia, false, true, true),
                    dx, dy, colWidth[1], stdRowHeight,
                    fntSmallContent, TextColor, sfCenterMiddle));
                dx += colWidth[1];

                // Holds the bushing part-number text for the DR cell; it is reused for the DN cell
                // below.
                string propertyCmd = DRBushPartNumber(drive, row, true);
                _results.AddObject(new ObjectText(
                    propertyCmd, dx, dy, colWidth[2], stdRowHeight,
                    fntSmallContent, TextColor, sfCenterMiddle));
                dx += colWidth[2];

                _results.AddObject(new ObjectText(
                row.bIsSynch ? ((int)row.dDNsize).ToString() : "",
                dx, dy, colWidth[3], stdRowHeight,
                fntSmallContent, TextColor, sfCenterMiddle));
                dx += colWidth[3];

                _results.AddObject(new ObjectText(convertLength(Units.PitchDiameterUnits, row.dDNpdia, false, true, true),
                    dx, dy, colWidth[4], stdRowHeight,
                    fntSmallContent, TextColor, sfCenterMiddle));
                dx += colWidth[4];

                propertyCmd = DNBushPartNumber(drive, row, true);
                _results.AddObject(new ObjectText(
                    propertyCmd, dx, dy, colWidth[5], stdRowHeight,
                    fntSmallContent, TextColor, sfCenterMiddle));
                dx += colWidth[5];

                _results.AddObject(new ObjectText(
                   strFromDbl(row.dDNRPM, 1),
                   dx, dy, colWidth[6], stdRowHeight,
                fntSmallContent, TextColor, sfCenterMiddle));
                dx += colWidth[6];

                _results.AddObject(new ObjectText(
                    row.sNickName, dx, dy, colWidth[7], stdRowHeight,
                    fntSmallContent, TextColor, sfCenterMiddle));
                dx += colWidth[7];

                string wholePartNoameDR = GetBeltPartNo(row);
                _results.AddObject(new ObjectText(
                    wholePartNoameDR, dx, dy, colWidth[8], stdRowHeight,
                    fntSmallContent, TextColor, sfCenterMiddle));
                dx += colWidth[8];

                _results.AddObject(new ObjectText(
                    convertLength(Units.CDUnits, row.dActualCenterDistance, false, true, true),
                    dx, dy, colWidth[9], stdRowHeight,
                    fntSmallContent, TextColor, sfCenterMiddle));
                dx += colWidth[9];

                _results.AddObject(new ObjectText(
                    convertLength(Units.CDUnits, row.dInstallCenterDistance, false, true, true),
                    dx, dy, colWidth[10], stdRowHeight,
                     fntSmallContent, TextColor, sfCenterMiddle));
                dx += colWidth[10];

                _results.AddObject(new ObjectText(
                     convertLength(Units.CDUnits, row.dTakeUpCenterDistance, false, true, true),
                    dx, dy, colWidth[11], stdRowHeight,
                    fntSmallContent, TextColor, sfCenterMiddle));
                dx += colWidth[11];

                _results.AddObject(new ObjectText(
                    convertLength(Units.DeflectionDistanceUnits, row.dDeflectionDistance, false, true, true),
                    dx, dy, colWidth[12], stdRowHeight,
                    fntSmallContent, TextColor, sfCenterMiddle));
                dx += colWidth[12];

                // Each deflection force cell shows the midpoint of the min and max, e.g. 4 and 6
                // give 5.
                _results.AddObject(new ObjectText(convertForce(Units.DeflectionForceUnits, (row.dNewMaxInstDeflForce + row.dNewMinInstDeflForce) * 0.5, false, true, true),
                    dx, dy, colWidth[13], stdRowHeight,
                    fntSmallContent, TextColor, sfCenterMiddle));
                dx += colWidth[13];

                _results.AddObject(new ObjectText(convertForce(Units.DeflectionForceUnits, (row.dUsedMaxInstDeflForce + row.dUsedMinInstDeflForce) * 0.5, false, true, true),
                    dx, dy, colWidth[14], stdRowHeight,
                    fntSmallContent, TextColor, sfCenterMiddle));
                dx += colWidth[14];

                _results.AddObject(new ObjectText(
                    convertForce(Units.BeltPullUnits, row.dBeltPull, false, true, true),
                    dx, dy, colWidth[15], stdRowHeight,
                    fntSmallContent, TextColor, sfCenterMiddle));
                dx += colWidth[15];

                _results.AddObject(new ObjectText(strFromDbl(row.dOverDesignRatio, 2),
                    dx, dy, colWidth[16], stdRowHeight,
                    fntSmallContent, TextColor, sfCenterMiddle));
                dx += colWidth[16];

                // Uses the per-family minimum that GenerateDocument computed for this drive.
                double minPrice = row.bIsSynch ? minPriceS : minPriceV;
                double relPrice = (minPrice > 0) ? (row.dTotalOEMPrice / minPrice) : 0;
                _results.AddObject(new ObjectText(strFromDbl(relPrice, 1, false, true),
                dx, dy, colWidth[17], stdRowHeight,
                fntSmallContent, TextColor, sfCenterMiddle));
                dx += colWidth[17];

                // Maps this row's flag fields onto positions in the page's note list; those
                // positions are printed 1-based.
                List<int> noteList = (notes.GetNoteSequenceNumbers(
                    ((DriveCriticalFlag)(long)row.uiCriticalFlags),
                    ((DriveNonCriticalFlag)(long)row.uiDriveProblemFlags),
                    ((DriveNoteFlag)(long)row.uiDriveNotes),
                    (DrCriticalFlag)(int)row.uiDRProblemFlags,
                    ((DrNonCriticalFlag)(long)row.uiDRNotes),
                    (DnCriticalFlag)(int)row.uiDNProblemFlags,
                    ((DnNonCriticalFlag)(long)row.uiDNNotes)));


                // More than eight notes are replaced by a single "*"; otherwise the numbers are
                // joined with ", " in the tiny font.
                if (noteList.Count > 8)
                {
                    _results.AddObject(new ObjectText("*", dx, dy, colWidth[18],
                        stdRowHeight, fntContent, TextColor, sfCenterMiddle));
                }
                else
                {

                    string notesText = "";

                    foreach (int noteIndex in noteList)
                    {
                        Util.AddStringToList(ref notesText, (noteIndex + 1).ToString(), ", ");
                    }

                    _results.AddObject(new ObjectText(notesText, dx, dy,
                        colWidth[18], stdRowHeight, fntTinyContent, TextColor, sfCenterMiddle));
                }
                dy += stdRowHeight;
            }

            // Example: ten rows ending at dy 290 give 300, unless the title needs more.
            solutionsHeight = Math.Max(titleWidth, dy + 10);

            return _results;
        }
        #endregion //Section_*

        #region Page_*

        /// <summary>
        /// Convenience overload with no notes-and-comments list, used by the detail and top-ten
        /// pages.
        /// </summary>
        void startPage(ref PrintPage page, DriveProblemBase drive, List<MellaDex.DSProblemSolution.DriveSolutionsRow> solnList, string headerTitle, string headerSubtitle, string applicationText, bool suppressApplicationHeader)
        {
            startPage(ref page, drive, null, solnList, headerTitle, headerSubtitle, applicationText, suppressApplicationHeader);
        }

        /// <summary>
        /// Starts a page. It clears the cached groups, places the header, reserves the footer, and
        /// builds the notes group (not yet placed) so its height is known. It then draws the page
        /// frame and the title-strip divider, places the contacts, and leaves curPos just below
        /// them for the caller's sections.
        /// </summary>
        void startPage(ref PrintPage page, DriveProblemBase drive, List<KeyValuePair<string, string>> notesAndComments, List<MellaDex.DSProblemSolution.DriveSolutionsRow> solnList, string headerTitle, string headerSubtitle, string applicationText, bool suppressApplicationHeader)
        {
            int x = pageMargins.Left;
            int y = pageMargins.Top;

            // reset page sections
            _header = null;
            // Clearing these forces sectionHeader, sectionContacts and sectionNotes to rebuild for
            // this page instead of returning the previous page's groups.
            _contacts = null;
            _notes = null;

            // header
            sectionHeader(headerTitle, headerSubtitle).AddToPage(ref page, x, y);
            // headerHeight is read right after the build, so the rest of the layout starts under
            // the header.
            y += headerHeight;
            sectionFooter();

            // A detail page always passes one item, even a null one, so this branch also runs for
            // drives without solutions. The summary page passes null and takes the
            // notes-and-comments branch.
            if (Util.IsNotNull(solnList) && solnList.Count > 0)
            {
                sectionNotes(drive, solnList);

                // The price table appears only on single-solution pages; the notes height grows to
                // fit it when it is taller than the notes.
                if (showPrice && solnList.Count == 1)
                {
                    sectionDrivePrice(solnList[0]);
                    notesHeight = Math.Max(notesHeight, drivePriceHeight);
                }
            }
            else
            {
                sectionNotes(notesAndComments, SharedResources.SectionTitle_NotesAndComments);
            }


            // table border
            page.AddObject(new ObjectRectangle(x, y,
                usablePageSize.Width, usablePageSize.Height - headerHeight - footerHeight,
                3, TextColor, false, Color.Transparent));

            // The frame runs from under the header to the top of the footer. The divider 20 in
            // from the left lines up with the 20-wide title strips of the sections.
            x += 20;
            // table divider
            page.AddObject(new ObjectLine(x, y, x,
                pageSize.Height - pageMargins.Bottom - footerHeight,
                3, TextColor));


            // contacts
            x = pageMargins.Left;
            // Contacts sit right under the header, before any drive section.
            sectionContacts(applicationText, suppressApplicationHeader).AddToPage(ref page, x, y);
            y += contactsHeight;

            curPos.X = x;
            curPos.Y = y;
        }
        #endregion //Page_*

        #region Generation_*
        /// <summary>
        /// Builds the whole document. It adds the summary page first, then pages for each drive in
        /// list order, then a footer on every page once the total page count is known. pageCnt
        /// counts every added page.
        /// </summary>
        public override void GenerateDocument()
        {
            Trace.Indent();

            // A new document is created on every run, so pages from an earlier run are not kept.
            document = new HPTPrintDocument();
            if (!initialized) Initialize();
            // Pages are built with the survey's own pricing choice, and the drives priced back after.
            Program.PriceSurvey(driveSurvey, true);

            #region title
            // The summary page counts as page 1.
            int pageCnt = 0;

            string headerTitle = SharedResources.SurveyReportTitle;
            string headerSubtitle = OemBrandingResources.BrandingFileExists ? OemBrandingResources.GetString("SurveyReportTitle") : SharedResources.SurveyReportSubTitle;
            string applicationText = SharedResources.SurveyPrintout_SurveyTitle + ": " + driveSurvey.Name;

            // The summary page uses the survey name as its application text.
            document.AddPage(GenerateSummaryPage(headerTitle, userInputNotes, headerSubtitle, applicationText));
            pageCnt++; //1
            #endregion

            for (int driveNum = 0; driveNum < driveSurvey.DriveList.Count; driveNum++)
            {
                DriveProblemBase drive = driveSurvey.DriveList[driveNum];
                System.Data.DataRow[] sortedList = SortedSolutionList(drive);
                // Reset for each drive, so prices from one drive never affect another drive's
                // relative cost.
                minPriceS = minPriceV = 0;
                foreach (System.Data.DataRow row in sortedList)
                {
                    MellaDex.DSProblemSolution.DriveSolutionsRow sol = (MellaDex.DSProblemSolution.DriveSolutionsRow)row;
                    if (sol.bIsSynch) minPriceS = minPriceS > 0 ? Math.Min(sol.dTotalOEMPrice, minPriceS) : sol.dTotalOEMPrice;
                    else minPriceV = minPriceV > 0 ? Math.Min(sol.dTotalOEMPrice, minPriceV) : sol.dTotalOEMPrice;
                }
                // Same relative cost fill and re-sort as in sectionResults, using the minimum
                // prices just computed.
                if (drive.SolutionSortColumn == SolutionGridColumn.RelCost && sortedList.Length > 0)
                {
                    foreach (System.Data.DataRow row in sortedList)
                    {
                        MellaDex.DSProblemSolution.DriveSolutionsRow sol = (MellaDex.DSProblemSolution.DriveSolutionsRow)row;
                        double minPrice = sol.bIsSynch ? minPriceS : minPriceV;
                        double relPrice = (minPrice > 0) ? (sol.dTotalOEMPrice / minPrice) : 0;
                        row["dRelCost"] = relPrice;
                    }
                    drive.DSProblemSolution.DriveSolutions.AcceptChanges();
                    sortedList = SortedSolutionList(drive);
                }
                MellaDex.DSProblemSolution.DriveSolutionsRow topSolution = null;
                MellaDex.DSProblemSolution.DriveSolutionsRow selectedSolution = null;
                List<MellaDex.DSProblemSolution.DriveSolutionsRow> topTen = new List<MellaDex.DSProblemSolution.DriveSolutionsRow>();
                // One pass finds the first sorted row, the first ten rows, and the first sorted
                // row that is among the drive's selected solutions.
                for (int i = 0; i < sortedList.GetLength(0); i++)
                {
                    MellaDex.DSProblemSolution.DriveSolutionsRow sol = (MellaDex.DSProblemSolution.DriveSolutionsRow)sortedList[i];
                    if (topSolution == null) { topSolution = sol; }
                    if (topTen.Count < 10) { topTen.Add(sol); }
                    if (selectedSolution == null && drive.SelectedSolutions.Contains(sol.iSolutionNumber)) { selectedSolution = sol; }
                }
                // True only when the selected row is also first in the sort order; with no
                // selected row it is false.
                bool bestIsSelected = object.ReferenceEquals(selectedSolution, topSolution);
                bool singleRow = (sortedList.GetLength(0) == 1);
                bool emptyList = (sortedList.GetLength(0) == 0);

                // Page plan per drive: no rows give one detail page with a null solution, and one
                // row gives one detail page. More rows give an optional top-ten page, a detail
                // page for the selected row, and a detail page for the best row when it is not the
                // selected one. Example: PrintTenBest on and the fourth row selected give three
                // pages.
                if (emptyList)
                {
                    applicationText = string.Format(SharedResources.DriveXofY, driveNum+1, driveSurvey.DriveList.Count);
                    applicationText += " : " + drive.DriveID;
                    // These status suffixes are appended as literal text after the drive number
                    // and ID.
                    applicationText += " : No Solutions Found";
                    document.AddPage(GenerateDetailPage(drive, null, SharedResources.DriveDetailReport,
                        headerSubtitle, applicationText));
                    pageCnt++;
                }
                else
                if (singleRow)
                {
                    applicationText = string.Format(SharedResources.DriveXofY, driveNum+1, driveSurvey.DriveList.Count);
                    applicationText += " : " + drive.DriveID;
                    applicationText += " : Only Drive Found";
                    document.AddPage(GenerateDetailPage(drive, topSolution, SharedResources.DriveDetailReport,
                        headerSubtitle, applicationText));
                    pageCnt++;
                }
                else
                {
                    // The top-ten page appears only when the survey options ask for it.
                    if (driveSurvey.ProcessingOptions.PrintTenBest)
                    {
                        applicationText = string.Format(SharedResources.DriveXofY, driveNum + 1, driveSurvey.DriveList.Count);
                        applicationText += " : " + drive.DriveID;

                        applicationText += " : " + string.Format("Best ten drives, sorted by {0}", Midelor.DFShared.SharedResources.GetEnumString(driveSurvey.ProcessingOptions.DefaultSortCriteria));
                        document.AddPage(GenerateTopTenPage(drive, topTen, SharedResources.SummaryReport,
                            headerSubtitle, applicationText));
                        pageCnt++;
                    }
                    if (Util.IsNotNull(selectedSolution))
                    {
                        applicationText = string.Format(SharedResources.DriveXofY, driveNum + 1, driveSurvey.DriveList.Count);
                        applicationText += " : " + drive.DriveID;
                        applicationText += " : Selected Drive";
                        if (bestIsSelected)
                        {
                            applicationText += " : Best Drive in Sort";
                        }
                        document.AddPage(GenerateDetailPage(drive, selectedSolution, SharedResources.DriveDetailReport,
                            headerSubtitle, applicationText));
                        pageCnt++;
                    }

                    if (Util.IsNotNull(topSolution) && !bestIsSelected)
                    {
                        applicationText = string.Format(SharedResources.DriveXofY, driveNum + 1, driveSurvey.DriveList.Count);
                        applicationText += " : " + drive.DriveID;
                        applicationText += " : Best Drive in Sort";
                        document.AddPage(GenerateDetailPage(drive, topSolution, SharedResources.DriveDetailReport,
                            headerSubtitle, applicationText));
                        pageCnt++;
                    }
                }
            }


            // update footers
            for (int i = 1; i <= pageCnt; i++)
            {
                // Footers are stamped only now, because each shows the final page count.
                PrintPage page = (PrintPage)document.Pages[i];
                // Each footer sits just above the bottom margin, footerHeight tall.
                sectionFooter(i, pageCnt).AddToPage(ref page, pageMargins.Left, pageSize.Height - pageMargins.Bottom - footerHeight);
            }
            // Restores the pricing state set at the start of the run.
            Program.PriceSurvey(driveSurvey, false);
            Trace.Unindent();
            OnAfterGenerateDocument();
        }

        /// <summary>
        /// Builds one detail page for a single solution, which may be null. The sections are input,
        /// selected drive, tension (only with a real solution), then notes filling the rest of the
        /// page, with the price divider when prices are shown.
        /// </summary>
        private PrintPage GenerateDetailPage(DriveProblemBase drive, MellaDex.DSProblemSolution.DriveSolutionsRow soln, string headerTitle, string headerSubtitle, string applicationText)
        {
            PrintPage page = new PrintPage();

            List<MellaDex.DSProblemSolution.DriveSolutionsRow> solnList = new List<MellaDex.DSProblemSolution.DriveSolutionsRow>();
            solnList.Add(soln);

            // The notes list is replaced for every page, so note numbering is per page.
            notes = new NoteList(soln);

            startPage(ref page, drive, solnList, headerTitle, headerSubtitle, applicationText, false);

            sectionInput(drive, solnList).AddToPage(ref page, pageMargins.Left, curPos.Y);
            curPos.Y += inputHeight;
            sectionSelDrive(drive, soln).AddToPage(ref page, pageMargins.Left, curPos.Y);
            curPos.Y += selDriveHeight;

            if (Util.IsNotNull(soln))
            {
                sectionTension(soln).AddToPage(ref page, pageMargins.Left, curPos.Y);
                curPos.Y += tensionHeight;
            }
            // The remaining height from curPos.Y to the footer becomes the notes height.
            sectionNotes(pageSize.Height - pageMargins.Bottom - footerHeight - curPos.Y, showPrice).AddToPage(ref page, pageMargins.Left, curPos.Y);
            return page;

        }

        /// <summary>
        /// Builds the top-ten page. Notes from every listed row are merged into one list, the grid
        /// is sized to the space left after keeping room for the notes' natural height, and the
        /// notes then fill what remains, with no price divider.
        /// </summary>
        private PrintPage GenerateTopTenPage(DriveProblemBase drive, List<MellaDex.DSProblemSolution.DriveSolutionsRow> topTen, string headerTitle, string headerSubtitle, string applicationText)
        {
            int printCount = 0;

            PrintPage page = new PrintPage();

            // gather notes
            notes = null;
            // The first row creates the list and each later row adds its notes to it.
            foreach (MellaDex.DSProblemSolution.DriveSolutionsRow row in topTen)
            {
                if (notes == null)
                {
                    notes = new NoteList(row);
                }
                else
                    notes.AddNotes(row);
            }
            // The list has at least two rows here, so startPage builds numbered notes and no price
            // table.
            startPage(ref page, drive, topTen, headerTitle, headerSubtitle, applicationText, false);
            sectionInput(drive, topTen).AddToPage(ref page, pageMargins.Left, curPos.Y);
            curPos.Y += inputHeight;

            // Example: page height 1100, curPos.Y 500, notes 150, footer 20 and bottom margin 50
            // leave 380 for the grid.
            int availableSpace = (pageSize.Height - curPos.Y) - notesHeight - footerHeight - pageMargins.Bottom;
            sectionSolutions(drive, topTen, availableSpace, out printCount).AddToPage(ref page, pageMargins.Left, curPos.Y);
            curPos.Y += solutionsHeight;

            sectionNotes(pageSize.Height - pageMargins.Bottom - footerHeight - curPos.Y, false).AddToPage(ref page, pageMargins.Left, curPos.Y);

            return page;
        }

        /// <summary>
        /// Builds the summary page. The user's notes become unbulleted lines, the application
        /// header label is suppressed, the survey results go under the contacts, and the notes and
        /// comments fill the rest of the page.
        /// </summary>
        private PrintPage GenerateSummaryPage(string headerTitle, string notesAndCommentsText, string headerSubtitle, string applicationText)
        {
            PrintPage page = new PrintPage();

            List<KeyValuePair<string, string>> notesAndComments = new List<KeyValuePair<string, string>>();
            // Splitting on '\n' and trimming each piece also removes any '\r' left by Windows line
            // endings.
            string[] noteHolder = notesAndCommentsText.Split('\n');
            foreach (string s in noteHolder)
            {
                notesAndComments.Add(new KeyValuePair<string, string>("", s.Trim()));
            }

            // drive and solnList are null here, which makes startPage take the notes-and-comments
            // branch.
            startPage(ref page, null, notesAndComments, null, headerTitle, headerSubtitle, applicationText, true);

            sectionResults().AddToPage(ref page, pageMargins.Left, curPos.Y);
            curPos.Y += resultsHeight;

            sectionNotes(pageSize.Height - pageMargins.Bottom - footerHeight - curPos.Y, false).AddToPage(ref page, pageMargins.Left, curPos.Y);

            return page;
        }

        /// <summary>
        /// Returns the drive's solution rows for its problem number, sorted by the drive's chosen
        /// column and direction, or an empty array when the drive has no solution data. Some sort
        /// choices first add a computed column to the table.
        /// </summary>
        private System.Data.DataRow[] SortedSolutionList(DriveProblemBase drive)
        {
            if (Util.IsNull(drive.DSProblemSolution)) return new System.Data.DataRow[0];
            string sortColumn = "";
            switch (drive.SolutionSortColumn)
            {
                case SolutionGridColumn.BeltPull: sortColumn = "dBeltPull"; break;
                case SolutionGridColumn.CD: sortColumn = "dActualCenterDistance"; break;
                case SolutionGridColumn.dNRPM: sortColumn = "dDNRPM"; break;
                case SolutionGridColumn.DriveN: sortColumn = "dDNpdia"; break;
                case SolutionGridColumn.DriveR: sortColumn = "dDRpdia"; break;
                case SolutionGridColumn.ProdLine: sortColumn = "sProductLine"; break;
                case SolutionGridColumn.Width: sortColumn = "dBeltWidth"; break;
                case SolutionGridColumn.deltaCD:
                    sortColumn = "deltaCD";
                    // The ideal centre distance is converted to inches and written with the
                    // invariant culture, so the expression always uses '.' as the decimal point.
                    // Example: ideal 20.5 and actual 19 give a deltaCD of 1.5.
                    double temp = drive.CD.ConvertTo(Midelor.DFShared.Units.LengthUnitType.inch);
                    string idealCD = temp.ToString(CultureInfo.InvariantCulture);
                    if (!drive.DSProblemSolution.DriveSolutions.Columns.Contains("deltaCD"))
                        drive.DSProblemSolution.DriveSolutions.Columns.Add("deltaCD", typeof(double));
                    drive.DSProblemSolution.DriveSolutions.Columns["deltaCD"].Expression = "IIF(dActualCenterDistance > " + idealCD + ", dActualCenterDistance - " + idealCD + ", " + idealCD + " - dActualCenterDistance)";
                    break;
                    
                case SolutionGridColumn.deltaRPM:
                    sortColumn = "deltaRPM";
                    double temp2 = drive.DrivenRPM;
                    string idealRPM = temp2.ToString(CultureInfo.InvariantCulture);
                    if (!drive.DSProblemSolution.DriveSolutions.Columns.Contains("deltaRPM"))
                        drive.DSProblemSolution.DriveSolutions.Columns.Add("deltaRPM", typeof(double));
                    // The same absolute-difference expression, here on driven RPM against the
                    // drive's DrivenRPM.
                    drive.DSProblemSolution.DriveSolutions.Columns["deltaRPM"].Expression = "IIF(dDNRPM > " + idealRPM + ", dDNRPM - " + idealRPM + ", " + idealRPM + " - dDNRPM)";
                    break;
                    
                case SolutionGridColumn.Noise: sortColumn = "dNoise"; break;
                case SolutionGridColumn.Freq: sortColumn = "dNoiseFrequency"; break;
                // RelCost and any unlisted choice both sort by dRelCost, adding the column if
                // needed. Its values are only meaningful after the callers fill them.
                case SolutionGridColumn.RelCost:
                    if (!drive.DSProblemSolution.DriveSolutions.Columns.Contains("dRelCost"))
                        drive.DSProblemSolution.DriveSolutions.Columns.Add("dRelCost", typeof(double));
                    sortColumn = "dRelCost"; break;
                default:
                    if (!drive.DSProblemSolution.DriveSolutions.Columns.Contains("dRelCost"))
                        drive.DSProblemSolution.DriveSolutions.Columns.Add("dRelCost", typeof(double));
                    sortColumn = "dRelCost"; break;
            }
            // The filter keeps rows of this drive's problem number; the sort string is the column
            // followed by ASC or DESC.
            System.Data.DataRow[] sortedList = drive.DSProblemSolution.DriveSolutions.Select(
                    "iProblemNumber = " + drive.ProblemNumber.ToString(), // filter
                    sortColumn + (drive.SolutionSortAscending ? " ASC" : " DESC"));
            return sortedList;
        }
        #endregion //Generation_*

        #region strFromDbl

        /// <summary>
        /// Defaults: two decimals, zero shown as unspecified, trailing zeros kept.
        /// </summary>
        private string strFromDbl(double dblIn)
        {
            return strFromDbl(dblIn, 2, true, true);
        }
        private string strFromDbl(double dblIn, bool showZeroAsUnspecified)
        {
            return strFromDbl(dblIn, 2, showZeroAsUnspecified, true);
        }

        /// <summary>
        /// The precision-only overload also shows zero as unspecified and keeps trailing zeros.
        /// </summary>
        private string strFromDbl(double dblIn, int precision)
        {
            return ConverterTools.PositiveDblToString(dblIn, precision, true, true);
        }

        private string strFromDbl(double dblIn, int precision, bool showZeroAsUnspecified, bool showTrailingZeroes)
        {
            return ConverterTools.PositiveDblToString(dblIn, precision, showZeroAsUnspecified, showTrailingZeroes);
        }

        /// <summary>
        /// Formats an amount in the current culture's currency style but with the belt data's
        /// currency symbol.
        /// </summary>
        private string convertCurrency(double dblIn)
        {
            // Cloning lets the symbol be replaced without changing the thread's own culture
            // settings.
            System.Globalization.NumberFormatInfo CurrencyFormat =
                  (System.Globalization.NumberFormatInfo)
                  Thread.CurrentThread.CurrentCulture.NumberFormat.Clone();
            CurrencyFormat.CurrencySymbol = Program.BeltData.CurrencySymbol;
            return dblIn.ToString("C", CurrencyFormat);
        }

        private string convertPower(double dblIn, Midelor.DFShared.Units.PowerUnitType displayUnits)
        {
            return convertPower(dblIn, displayUnits, true, false);
        }

        private string convertPower(double dblIn, Midelor.DFShared.Units.PowerUnitType displayUnits, bool appendUnits)
        {
            return convertPower(dblIn, displayUnits, appendUnits, false);
        }

        /// <summary>
        /// The input is taken as hp and shown in the requested units with one decimal.
        /// </summary>
        private string convertPower(double dblIn, Midelor.DFShared.Units.PowerUnitType displayUnits, bool appendUnits, bool showZeroAsUnspecified)
        {
            Midelor.DFShared.Units.Power powerOut = new Midelor.DFShared.Units.Power(dblIn, Midelor.DFShared.Units.PowerUnitType.hp);

            return powerOut.ToString(displayUnits, 0.0, 1, appendUnits, showZeroAsUnspecified);
        }

        private string convertLength(double dblIn)
        {
            return convertLength(dblIn, true, true);
        }
        private string convertLength(double dblIn, bool appendUnits, bool showTrailingZeroes)
        {
            // The default target units are the program's display-scheme centre-distance units.
            return convertLength(Program.ProgramSettings.displayunitscheme.CDUnits, dblIn, appendUnits, false, showTrailingZeroes);
        }

        private string convertLength(Midelor.DFShared.Units.Length copyUnitsFrom, double dblIn)
        {
            return convertLength(copyUnitsFrom, dblIn, true, false);
        }
        private string convertLength(Midelor.DFShared.Units.Length copyUnitsFrom, double dblIn, bool appendUnits, bool showTrailingZeroes)
        {
            return convertLength(copyUnitsFrom, dblIn, appendUnits, false, showTrailingZeroes);
        }
        /// <summary>
        /// A unit source whose Value is zero or negative falls back to the display-scheme
        /// centre-distance units; otherwise its own units are used.
        /// </summary>
        private string convertLength(Midelor.DFShared.Units.Length copyUnitsFrom, double dblIn, bool appendUnits, bool showZeroAsUnspecified, bool showTrailingZeroes)
        {
            if (copyUnitsFrom.Value <= 0)
            {
                return convertLength(Program.ProgramSettings.displayunitscheme.CDUnits, dblIn, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
            }
            else
            {
                return convertLength(copyUnitsFrom.Units, dblIn, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
            }
        }

        private string convertLength(Midelor.DFShared.Units.LengthUnitType OutputUnits, double dblIn, bool appendUnits, bool showZeroAsUnspecified, bool showTrailingZeroes)
        {
            // Every length passed in is taken as inches before conversion to the output units.
            Midelor.DFShared.Units.Length lenOut = new Midelor.DFShared.Units.Length(dblIn, Midelor.DFShared.Units.LengthUnitType.inch);
            return lenOut.ToString(OutputUnits, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
        }

        private string convertForce(double dblIn)
        {
            return convertForce(dblIn, true, true);
        }
        private string convertForce(double dblIn, bool appendUnits, bool showTrailingZeroes)
        {
            return convertForce(Program.ProgramSettings.displayunitscheme.DeflectionForceUnits, dblIn, appendUnits, false, showTrailingZeroes);
        }
        private string convertForce(Midelor.DFShared.Units.Force copyUnitsFrom, double dblIn, bool appendUnits, bool showZeroAsUnspecified, bool showTrailingZeroes)
        {
            if (copyUnitsFrom.Value <= 0)
            {
                // A force unit source whose Value is zero or negative falls back to lbf output.
                return convertForce(ForceUnitType.lbf, dblIn, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
            }
            else
            {
                return convertForce(copyUnitsFrom.Units, dblIn, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
            }
        }

        private string convertForce(ForceUnitType Units, double dblIn, bool appendUnits, bool showZeroAsUnspecified, bool showTrailingZeroes)
        {
            // Every force passed in is taken as lbf; -1 is passed as the precision argument.
            Force forceOut = new Force(dblIn, ForceUnitType.lbf);
            return forceOut.ToString(Units, -1, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
        }
        #endregion

        /// <summary>
        /// Energy savings apply only to synchronous solutions on drives whose motor standard is
        /// ElectricMotorStandardType.Nema, with positive days per week, weeks per year and hours
        /// per day.
        /// </summary>
        private bool ShowEnergySavings(DriveProblemBase drive, MellaDex.DSProblemSolution.DriveSolutionsRow solution)
        {
            return solution.bIsSynch &&
                   drive.MotorStandards == Midelor.DF.ElectricMotorStandardType.Nema &&
                   drive.EnergySavingsInput.DaysPerWk > 0 &&
                   drive.EnergySavingsInput.WksPerYr > 0 &&
                   drive.EnergySavingsInput.HrsPerDay > 0;
        }

        /// <summary>
        /// Returns the yearly energy range for one drive. It multiplies kW by hours per day, days
        /// per week and weeks per year, then by 0.05, and divides by the high and the standard
        /// efficiency for the low and high ends. Example: 10 kW, 8 h, 5 days and 50 weeks give
        /// 20000; times 0.05 gives 1000; divided by 0.95 and 0.90 gives 1053 to 1111. A money range
        /// follows when PowerCost is positive.
        /// </summary>
        private string EnergySavingsString(DriveProblemBase drive, MellaDex.DSProblemSolution.DriveSolutionsRow solution)
        {
            string output = "";
            if (ShowEnergySavings(drive, solution))
            {
                double HpValue = drive.HP.ConvertTo(Midelor.DFShared.Units.PowerUnitType.hp, 0);
                double kWValue = drive.HP.ConvertTo(Midelor.DFShared.Units.PowerUnitType.kw, 0);
                double nEValue = NemaData.NemaEfficiencyHigh(HpValue);
                double nEStdVal = NemaData.NemaEfficiencyStd(HpValue);
                // Efficiency lookups that return 0 fall back to 1 and 0.8, so the divisions never
                // use zero.
                if (nEValue == 0) nEValue = 1;
                if (nEStdVal == 0) nEStdVal = 0.8;
                double AnnualRunHours = kWValue * drive.EnergySavingsInput.HrsPerDay * drive.EnergySavingsInput.DaysPerWk * drive.EnergySavingsInput.WksPerYr;
                double AveragePercentageLoad = 0.05;
                double val1 = AnnualRunHours * AveragePercentageLoad / nEValue;
                double val2 = AnnualRunHours * AveragePercentageLoad / nEStdVal;
                output = String.Format(SharedResources.EnergySavingsReport_KWhPerYearRange,
                    Convert.ToInt32(val1), Convert.ToInt32(val2));
                // Without a positive power cost only the energy range is returned.
                if (drive.EnergySavingsInput.PowerCost > 0)
                {
                    string val1P = convertCurrency(val1 * drive.EnergySavingsInput.PowerCost);
                    string val2P = convertCurrency(val2 * drive.EnergySavingsInput.PowerCost);
                    output = output + ", " + String.Format(SharedResources.EnergySavingsReport_SavingsPerYearRange, val1P, val2P);
                }
            }
            return output;
        }

        /// <summary>
        /// Sums the same per-drive energy ranges over every qualifying drive. drives[i] is paired
        /// with solutions[i], the index-aligned lists built by sectionResults. The power cost comes
        /// from the survey, not from each drive. The count of qualifying drives goes into the
        /// message, and the result is empty when none qualify.
        /// </summary>
        private string EnergySavingsString(List<DriveProblemBase> drives, List<MellaDex.DSProblemSolution.DriveSolutionsRow> solutions)
        {
            string output = "";
            int n = 0;
            double kwHigh = 0, kwLow = 0;
            double dollarsHigh = 0, dollarsLow = 0;
            double power = driveSurvey.EnergySavingsInput.PowerCost;
            for (int i = 0; i < drives.Count; i++)
            {
                DriveProblemBase drive = drives[i];
                MellaDex.DSProblemSolution.DriveSolutionsRow solution = solutions[i];
                if (ShowEnergySavings(drive, solution))
                {
                    n++;
                    double HpValue = drive.HP.ConvertTo(PowerUnitType.hp, 0);
                    double kWValue = drive.HP.ConvertTo(PowerUnitType.kw, 0);
                    double nEValue = NemaData.NemaEfficiencyHigh(HpValue);
                    double nEStdVal = NemaData.NemaEfficiencyStd(HpValue);
                    if (nEValue == 0) nEValue = 1;
                    if (nEStdVal == 0) nEStdVal = 0.8;
                    double AnnualRunHours = kWValue * drive.EnergySavingsInput.HrsPerDay * drive.EnergySavingsInput.DaysPerWk * drive.EnergySavingsInput.WksPerYr;
                    double AveragePercentageLoad = 0.05;
                    kwLow += AnnualRunHours * AveragePercentageLoad / nEValue;
                    kwHigh += AnnualRunHours * AveragePercentageLoad / nEStdVal;
                    
                }
            }
            if (n > 0)
            {
                output = String.Format(SharedResources.EnergySavingsReport_KWhPerYearRange_MultipleDrives,
                    Convert.ToInt32(kwLow), Convert.ToInt32(kwHigh), n);
                if (power > 0)
                {
                    dollarsLow = kwLow * power;
                    dollarsHigh = kwHigh * power;
                }
                // The money range is added only when the survey's power cost made the low total
                // positive.
                if (dollarsLow > 0)
                {
                    string dHigh = convertCurrency(dollarsHigh);
                    string dLow = convertCurrency(dollarsLow);
                    output = output + ", " + String.Format(SharedResources.EnergySavingsReport_SavingsPerYearRange, dLow, dHigh);
                }
            }
            return output;
        }

        /// <summary>
        /// Roller-chain savings apply only to synchronous solutions whose product line contains the
        /// text tested here, on drives marked RollerChain.
        /// </summary>
        private bool ShowRollerChainSavings(DriveProblemBase drive, MellaDex.DSProblemSolution.DriveSolutionsRow solution)
        {
            return solution.bIsSynch && solution.sProductLine.Contains("Poly Chain") && drive.RollerChain;
        }

        /// <summary>
        /// Returns the roller-chain savings text over three call-outs. Maintenance hours default to
        /// 30, or MaintHrsPerYr times 3 when that is positive. Cost is the hours times MaintCost
        /// plus the solution's total OEM price. Lost production is LostProd times 3, added to the
        /// text only when positive. Example: 12 h a year and 50 an hour give 36 h and 1800, plus a
        /// price of 400 for 2200.
        /// </summary>
        private string RollerChainSavingsString(DriveProblemBase drive, MellaDex.DSProblemSolution.DriveSolutionsRow solution)
        {
            string output = "";
            if (ShowRollerChainSavings(drive, solution))
            {
                double assumedMaintCalledOuts = 3;
                double assumedMaintHours = 30;
                if (drive.RollerChainSavingsInput.MaintHrsPerYr > 0) assumedMaintHours = drive.RollerChainSavingsInput.MaintHrsPerYr * assumedMaintCalledOuts;
                double Cost = assumedMaintHours * drive.RollerChainSavingsInput.MaintCost + solution.dTotalOEMPrice;
                double lostProd = drive.RollerChainSavingsInput.LostProd * assumedMaintCalledOuts;

                    // With a positive maintenance cost only the cost is formatted; otherwise the
                    // hour figure, rounded to an integer, is formatted with it as well.
                    if (drive.RollerChainSavingsInput.MaintCost > 0) output = String.Format(SharedResources.EnergySavingsReport_3YrSavings, Cost);
                    else output = String.Format(SharedResources.EnergySavingsReport_3YrSavingsNoMaintCost, Convert.ToInt32(assumedMaintHours), Cost);
                if (lostProd > 0)
                {
                    output += String.Format(SharedResources.EnergySavingsReport_LostProduction, lostProd);
                }
                // The text always ends with a period, after any lost-production part.
                output += ".";
            }
            return output;
        }
    }
}
