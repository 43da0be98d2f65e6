/*
 * Builds one solved drive through the same static Program setup the application uses. It then
 * renders DriveReport documents for a single solution, for a list of solutions and for an energy
 * comparison. The tests check the text objects on the pages and, for one report, the text
 * operators in the written PDF. Solved fills Program's static path, settings, user and belt
 * database before any drive is built, so every test calls it first. Generate and Texts turn a
 * report into a document and a page into its strings.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MellaDex;
using Midelor.DF;
using Midelor.DF.Notes;
using Midelor.DFShared;
using Midelor.DFShared.Units;
using Midelor.DFUI;
using TelneRen;
using Xunit;

namespace DFPro.Tests
{
    // DriveReport over a drive solved by the engine stand-in: 10 hp at 1750 rpm, driven 850-900 rpm, CD 15-25 in.
    [Collection("Database")]
    public class DriveReportTests
    {
        /// <summary>
        /// LoadBeltDB reads ProgramSettings.ProductMarket, so the settings must be assigned before
        /// it. The solution is set on the manager, and the tests read it back through the returned
        /// drive.
        /// </summary>
        static DriveProblemBase Solved()
        {
            Program.AppPath = System.AppDomain.CurrentDomain.BaseDirectory;
            Program.ProgramSettings = new DisplaySettings();
            Program.CurrentUser = new Midelor.Users.clsUser();
            Program.LoadBeltDB(Program.ProgramSettings.ProductMarket);
            var drive = new DriveProblemBase(Program.ProgramSettings.displayunitscheme);
            var dm = new DrivePropertyManager(drive);
            dm.PowerUnits = PowerUnitType.hp;
            dm.PowerValueNominal = 10;
            dm.MotorRPMNominal = 1750;
            dm.DnSpeedInputMethod = SpeedInputMethod.MinMax;
            dm.SetDnMinSpeed(850);
            dm.SetDnMaxSpeed(900);
            dm.CDInputFlags = CDInputMethod.MinMax;
            dm.SetMinCD(15);
            dm.SetMaxCD(25);
            dm.DesiredCrossSections.Add(Program.BeltData.FindCrossSect("Wedge V-Belt", "3V"));
            dm.DSProblemSolution = Program.ProcessProblem(dm, DesignTypeFlags.NewDesign);
            Assert.NotEmpty(dm.DSProblemSolution.DriveSolutions);
            return drive;
        }

        /// <summary>
        /// The document reaches the caller only through AfterGenerateDocument, so the handler is
        /// attached before GenerateDocument. If the event is never raised, the result stays null.
        /// </summary>
        static HPTPrintDocument Generate(DriveReport report)
        {
            HPTPrintDocument doc = null;
            report.AfterGenerateDocument += d => doc = d;
            report.GenerateDocument();
            return doc;
        }

        /// <summary>
        /// Page objects are numbered from 1 to ObjectCount. Only ObjectText items are kept, so
        /// lines, shapes and images drop out.
        /// </summary>
        static List<string> Texts(HPTPrintDocument doc, int page) =>
            Enumerable.Range(1, doc[page].ObjectCount).Select(i => doc[page][i]).OfType<ObjectText>().Select(t => t.Text).ToList();

        [Fact]
        public void SingleSolutionReportShowsPartsAndCentreDistanceOnPageAndInPdf()
        {
            var drive = Solved();
            var ds = drive.DSProblemSolution;
            var sol = ds.DriveSolutions[ds.DriveSolutions.Count - 1];
            // A torque unit needs a speed, so the driver speed is passed. The peak speed set next
            // must not change the energy figure checked below.
            drive.HP.SetUnitsTo(PowerUnitType.Nm, drive.DriverRPM);
            drive.DriverRPMPeak = 3500;
            var doc = Generate(new DriveReport(drive, new Survey(), new NoteList(sol), ds, sol.iSolutionNumber, false));
            // The energy figures take the motor power, given as a torque, at the driver's speed, not its peak: 10 hp is 7.457 kW.
            Assert.Equal(7.457, drive.myDEN.mtrpwr, 3);

            Assert.Equal(1, doc.PageCount);
            // The formatted centre distance is one of the strings looked for, and it must contain
            // the raw value rounded to two places.
            string cd = drive.DisplayUnits.FormatCD(sol.dActualCenterDistance);
            string[] expected = { ReportBase.GetBeltPartNo(sol), sol.CatalogHeaderRowBySelectedDRPulley.sPartNumber,
                sol.CatalogHeaderRowBySelectedDNPulley.sPartNumber, sol.CatalogHeaderRowBySelectedDRBushing.sPartNumber, cd };
            Assert.Contains(sol.dActualCenterDistance.ToString("0.00"), cd);
            var texts = Texts(doc, 1);
            foreach (string s in expected)
                Assert.Contains(s, texts);

            string file = Path.GetTempFileName();
            doc.PDFit(file);
            // Reading the bytes as ISO-8859-1 maps each byte to one char, so PDF string operators
            // such as (text) Tj can be searched as plain text.
            string pdf = Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(file));
            File.Delete(file);
            foreach (string s in expected)
                Assert.Contains("(" + s + ") Tj", pdf);
        }

        [Fact]
        public void SolutionListReportListsEverySolution()
        {
            var drive = Solved();
            var ds = drive.DSProblemSolution;
            var sols = ds.DriveSolutions.Cast<DSProblemSolution.DriveSolutionsRow>().ToList();
            int[] nums = sols.Select(s => s.iSolutionNumber).ToArray();
            // This constructor takes solution numbers instead of a row. The list may run over
            // several pages, hence the search across every page.
            var doc = Generate(new DriveReport(drive, new Survey(), new NoteList(ds.DriveSolutions[0]), ds, nums));

            var texts = Enumerable.Range(1, doc.PageCount).SelectMany(p => Texts(doc, p)).ToList();
            foreach (var sol in sols)
                Assert.Contains(ReportBase.GetBeltPartNo(sol), texts);
        }

        [Fact]
        public void EnergySavingsNoteStatesTheSavingsAsMoney()
        {
            var drive = Solved();
            var sols = drive.DSProblemSolution.DriveSolutions.Cast<DSProblemSolution.DriveSolutionsRow>().ToList();
            drive.isElectricMotor = true;
            // The 0.9 efficiency and the 0.2 rate set here are the figures that the expected money
            // and kWh values below are built from.
            drive.MotorEff = 0.9;
            drive.myDEN.CDRate = 0.2;
            var doc = Generate(new DriveReport(drive, new Survey(), sols[0], sols[1]));

            // 10 hp = 7.457 kW / 0.9 efficiency x 2000 h a year x 5 % x 0.2 a kWh.
            string saved = Texts(doc, 1).Single(t => t.StartsWith(SharedResources.EnergySavingsWizard_lblCDSaved));
            Assert.Contains(Program.BeltData.CurrencySymbol + "165.71", saved);
            // The saving is shown as money, so no force unit may appear in that line.
            Assert.DoesNotContain("lbf", saved);
            // As the first report, the yearly use in kWh: 7.457 kW / 0.9 x 2000 h.
            Assert.Contains("16571", Texts(doc, 1));
        }
    }
}
