/*
 * Tests the survey report generator and its print preview window using a belt database loaded into
 * a fresh temporary data folder. TwoDrives builds a survey of two designed drives. Tests either
 * generate the report directly and render its document to PDF, or open the preview and click its
 * private menu items. The preview's private generating flag is polled through reflection to tell
 * when a report is ready. Modal dialogs opened by a click are answered from a WinForms timer, so
 * OnDialog must be armed before the call that blocks. PDF text is pulled out with a regex over the
 * raw file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Midelor.DF;
using Midelor.DFShared;
using Midelor.DFUI;
using Xunit;

namespace DFPro.Tests
{
    // The survey report of a survey of two drives designed with the engine stand-in, previewed in DF2GoPrintPreview.
    [Collection("Database")]
    public class SurveyReportTests
    {
        /// <summary>
        /// Trailing separators are trimmed so that appending "/" below yields exactly one
        /// separator.
        /// </summary>
        static readonly string AppDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        /// <summary>
        /// Static, so every test in the class shares one folder; the Guid keeps separate runs
        /// apart.
        /// </summary>
        static readonly string Tmp = Path.Combine(Path.GetTempPath(), "df2go" + Guid.NewGuid().ToString("N"));

        // Each test starts from the program state the report reads; other test classes change it.
        public SurveyReportTests()
        {
            Directory.CreateDirectory(Tmp);
            Program.AppPath = AppDir + "/";
            Program.ProgramSettings = new DisplaySettings(Program.AppPath, SharedResources.UnitScheme_USCustomary, SharedResources.UnitScheme_SI);
            // Both schemes are registered so the units dialog can later offer SI to the report.
            Program.ProgramSettings.UnitSchemes.Schemes.Add(new UnitScheme(false, SharedResources.UnitScheme_USCustomary));
            Program.ProgramSettings.UnitSchemes.Schemes.Add(new UnitScheme(true, SharedResources.UnitScheme_SI));
            Program.CurrentUser = new Midelor.Users.clsUser();
            Program.DataPath = Tmp + "/";
            // Fills Program.BeltData, which TwoDrives searches for the 3V cross section.
            Program.LoadBeltDB(ProductMarkets.NorthAmerica);
        }

        // As the main window's Design button does: 10 hp at 1750 rpm, driven 850-900 rpm, 15-25 in apart, 3V belts.
        static Survey TwoDrives(string contact = "Ann")
        {
            var survey = new Survey { Name = "Plant" };
            survey.ContactInfo.FirstName = contact;
            foreach (string id in new[] { "FanNorth", "PumpSouth" })
            {
                var mgr = new DrivePropertyManager(new DriveProblemBase());
                mgr.DriveProblem.DriveID = id;
                mgr.PowerValueNominal = 10;
                mgr.MotorRPMNominal = mgr.DriverRPM = 1750;
                mgr.DnSpeedInputMethod = SpeedInputMethod.MinMax;
                mgr.CDInputFlags = CDInputMethod.MinMax;
                mgr.SetDnMinSpeed(850); mgr.SetDnMaxSpeed(900); mgr.SetMinCD(15); mgr.SetMaxCD(25);
                mgr.DesiredCrossSections.Add(Program.BeltData.FindCrossSect("Wedge V-Belt", "3V"));
                // Solved only after every input is set; the assertion makes a drive that got no
                // design fail here rather than in a report test.
                mgr.DSProblemSolution = Program.ProcessProblem(mgr, DesignTypeFlags.NewDesign);
                Assert.NotEmpty(mgr.DSProblemSolution.DriveSolutions);
                survey.AddDrive(mgr.DriveProblem);
            }
            return survey;
        }

        // The text a PDF's pages show, in order.
        static string PdfText(string file)
        {
            // ISO-8859-1 maps each byte to exactly one char, so binary content passes through
            // unchanged and the regex sees the raw operators.
            string pdf = Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(file));
            Assert.StartsWith("%PDF", pdf);
            // Only literal strings shown with Tj in uncompressed streams are found, and the greedy
            // group reaches the last ") Tj" on a line.
            return string.Join("\n", Regex.Matches(pdf, @"\((.*)\) Tj").Cast<Match>().Select(m => m.Groups[1].Value));
        }

        /// <summary>
        /// Depth-first, each control listed before its own children.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
        /// <summary>
        /// Reads a private instance field declared on the object's runtime type; a wrong name makes
        /// GetField return null and the call throw.
        /// </summary>
        internal static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        // Runs act on the first modal form that match finds, from a timer while the caller's dialog runs.
        static void OnDialog(Func<Form, bool> match, Action<Form> act)
        {
            // A WinForms timer ticks on the UI thread's message loop, so it keeps firing inside
            // the modal loop of the dialog the caller opens.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
                if (f == null) return;
                // Disposed before act runs, so the action fires once even if it opens another
                // modal form.
                timer.Dispose();
                act(f);
            };
            timer.Start();
        }

        // Mono's own save dialog: file name and file type set, then Save.
        static void SaveAs(string file, int filterIndex) => OnDialog(f => f.Text == "Save As", d =>
        {
            var combos = All(d).OfType<ComboBox>().ToList();
            // Index 0 picks PDF and 1 picks JPEG, as ExportPdf and Jpeg use them; the type box is
            // the only fixed list with two entries.
            combos.First(c => c.DropDownStyle == ComboBoxStyle.DropDownList && c.Items.Count == 2).SelectedIndex = filterIndex;
            combos.First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            All(d).OfType<Button>().First(b => b.Text == "Save").PerformClick();
        });

        static DF2GoPrintPreview Open(Survey survey)
        {
            var preview = new DF2GoPrintPreview(survey, "Replace before winter");
            preview.Show();
            // Returns only once the first report has been generated into the preview.
            Wait(preview);
            return preview;
        }

        // Until the report being generated is in the preview.
        static void Wait(DF2GoPrintPreview preview)
        {
            // Up to 600 rounds of 50 ms, about 30 seconds, pumping messages so the preview can
            // complete and clear its flag.
            for (int i = 0; i < 600 && Field<bool>(preview, "bGeneratingDocument"); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.False(Field<bool>(preview, "bGeneratingDocument"));
            // One more pump so messages posted as the flag cleared are handled before the test
            // goes on.
            Application.DoEvents();
        }

        /// <summary>
        /// PerformClick runs the handler synchronously, so any dialog it opens must already be
        /// armed through OnDialog.
        /// </summary>
        static void Click(DF2GoPrintPreview preview, string menuItem) => Field<MenuItem>(preview, menuItem).PerformClick();

        static string ExportPdf(DF2GoPrintPreview preview)
        {
            string file = Path.Combine(Tmp, Guid.NewGuid().ToString("N") + ".pdf");
            SaveAs(file, 0);
            Click(preview, "menuPdfIt");
            // By the time the click returns, the dialog has saved and the file is written.
            return PdfText(file);
        }

        // A third drive, not designed yet, gets its own "No Solutions Found" page.
        [Fact]
        public void ReportHasBothDrives()
        {
            TelneRen.HPTPrintDocument doc = null;
            var survey = TwoDrives();
            survey.AddDrive(new DriveProblemBase { DriveID = "ValveEast" });
            var report = new DF2GoReport(survey, false);
            report.AfterGenerateDocument += d => doc = d;
            // doc is only set through the event; the test expects it to be raised before
            // GenerateDocument returns, or PDFit below would hit null.
            report.GenerateDocument();
            string file = Path.Combine(Tmp, "report.pdf");
            doc.PDFit(file);
            string text = PdfText(file);
            Assert.Contains("FanNorth", text);
            Assert.Contains("PumpSouth", text);
            Assert.Contains("No Solutions Found", text);
        }

        [Fact]
        public void PreviewSavesPdfAndJpegWithBothDrives()
        {
            var survey = TwoDrives();
            using (var preview = Open(survey))
            {
                string text = ExportPdf(preview);
                Assert.Contains("FanNorth", text);
                Assert.Contains("PumpSouth", text);
                // The picture of the preview at the page's size: the summary page, which counts the drives.
                byte[] Jpeg()
                {
                    string jpg = Path.Combine(Tmp, Guid.NewGuid().ToString("N") + ".jpg");
                    SaveAs(jpg, 1);
                    Click(preview, "menuPdfIt");
                    using (var image = new Bitmap(jpg))
                        Assert.Equal(new Size(850, 1100), image.Size);
                    return File.ReadAllBytes(jpg);
                }
                byte[] twoDrives = Jpeg();
                // With the second drive gone, the summary page's drive count changes, so the next
                // picture must differ.
                survey.DeleteDrive(1);
                Click(preview, "refreshMenuItem");
                Wait(preview);
                Assert.NotEqual(twoDrives, Jpeg());
            }
        }

        [Fact]
        public void ShowDrivePriceTogglesThePriceSection()
        {
            using (var preview = Open(TwoDrives()))
            {
                Assert.Contains("Drive price", ExportPdf(preview));
                // Toggling regenerates the report, hence the wait before exporting again.
                Click(preview, "menuShowDrivePrice");
                Wait(preview);
                Assert.DoesNotContain("Drive price", ExportPdf(preview));
            }
        }

        // Refreshed, the preview waits for the new report alone, and so does printing from the menu.
        [Fact]
        public void PreviewAndPrintTakeOnlyTheNewestReport()
        {
            using (var preview = Open(TwoDrives()))
            {
                // The report built before the refresh; completing it late must not end the wait
                // for the refreshed one.
                var earlier = Field<DF2GoReport>(preview, "rpt");
                Click(preview, "refreshMenuItem");
                earlier.OnAfterGenerateDocument();
                // Still generating, showing the stale completion was ignored.
                Assert.True(Field<bool>(preview, "bGeneratingDocument"));
                using (var closer = new DialogCloser())
                {
                    Click(preview, "printMenuItem");
                    // Exactly one dialog came up and was closed, and printing returned only after
                    // the new report finished.
                    Assert.Single(closer.Closed);
                }
                Assert.False(Field<bool>(preview, "bGeneratingDocument"));
            }
        }

        [Fact]
        public void UnitSchemeChosenInUnitSchemeMgmtChangesTheReportUnits()
        {
            using (var preview = Open(TwoDrives()))
            {
                string before = ExportPdf(preview);
                // Armed before the click, which blocks while the units dialog is open.
                OnDialog(f => f is UnitSchemeMgmt, d =>
                {
                    All(d).OfType<ComboBox>().Single().SelectedItem = SharedResources.UnitScheme_SI;
                    ((Button)All(d).Single(c => c.Name == "btnOK")).PerformClick();
                });
                Click(preview, "unitsOfMeasureMenuItem");
                Wait(preview);
                string after = ExportPdf(preview);
                // Each US unit is in the report before the switch and gone after it.
                foreach (string unit in new[] { " hp", " lbf", " ft/min" })
                {
                    Assert.Contains(unit, before);
                    Assert.DoesNotContain(unit, after);
                }
                Assert.Contains(" kW", after);
                Assert.Contains(" mm", after);
            }
        }

        [Fact]
        public void SavingWithoutContactAsksForOneAndTheReportShowsIt()
        {
            // An empty first name leaves the survey without a contact.
            using (var preview = Open(TwoDrives("")))
            {
                // Mailing with the contact editor cancelled sends nothing.
                using (var closer = new DialogCloser())
                {
                    Click(preview, "menuMailIt");
                    // Only the contact editor opened; once the closer dismissed it, no send form
                    // followed.
                    Assert.Equal(new[] { typeof(ContactEdit) }, closer.Closed);
                }
                string file = Path.Combine(Tmp, "contact.pdf");
                // Both dialogs are armed before the click; each timer matches its own form by
                // title or type, so their order does not matter.
                SaveAs(file, 0);
                OnDialog(f => f is ContactEdit, d =>
                {
                    // Each entry is a control name and a text, split on '='.
                    foreach (var box in new[] { "txtFirstName=Ann", "txtLastName=Lee", "txtCompany=Lee Mills", "txtCity=Leeds" })
                        All(d).Single(c => c.Name == box.Split('=')[0]).Text = box.Split('=')[1];
                    ((Button)All(d).Single(c => c.Name == "btnOK")).PerformClick();
                });
                Click(preview, "menuPdfIt");
                string text = PdfText(file);
                Assert.Contains("Ann Lee", text);
                Assert.Contains("Lee Mills", text);
                Assert.Contains("Leeds,", text);
            }
        }

        [Fact]
        public void MailLeavesTheReportPdfInTheOutbox()
        {
            using (var preview = Open(TwoDrives()))
            {
                // Files already in the outbox are noted so the message sent now is found by
                // difference.
                var old = Directory.Exists(SimpleMAPIdotNET.SendForm.OutboxFolder) ? Directory.GetFiles(SimpleMAPIdotNET.SendForm.OutboxFolder) : new string[0];
                OnDialog(f => f is SimpleMAPIdotNET.SendForm, d =>
                {
                    All(d).Single(c => c.Name == "txtTo").Text = "buyer@example.com";
                    All(d).Single(c => c.Name == "txtSubject").Text = "Plant survey";
                    ((Button)All(d).Single(c => c.Name == "btnSend")).PerformClick();
                });
                Click(preview, "menuMailIt");
                // Single makes the test fail if the send wrote no file or more than one.
                string eml = Directory.GetFiles(SimpleMAPIdotNET.SendForm.OutboxFolder).Except(old).Single();
                string message = File.ReadAllText(eml);
                // Removed before the assertions so a failure leaves nothing in the outbox.
                File.Delete(eml);
                Assert.Contains("To: buyer@example.com", message);
                Assert.Contains("Subject: Plant survey", message);
                // Captures the base64 body after the first attachment header's blank line; the
                // line breaks it takes in are ignored by Convert.FromBase64String.
                var attachment = Regex.Match(message, @"content-disposition: attachment[^\n]*\r?\n\r?\n([A-Za-z0-9+/=\r\n]+)", RegexOptions.IgnoreCase);
                string pdf = Path.Combine(Tmp, "mailed.pdf");
                File.WriteAllBytes(pdf, Convert.FromBase64String(attachment.Groups[1].Value));
                Assert.Contains("PumpSouth", PdfText(pdf));
            }
        }
    }
}
