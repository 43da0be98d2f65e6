/*
 * Tests for DFDataBaseAccessor. Each test first runs the static InitDB on a data folder: either
 * the program folder or a temporary copy whose catalogue has a rewritten expiry date. Some tests
 * then query product lines, countries, pulley sizes and sets. Others build a one-problem
 * DSProblemSolution with Problem, run ProcessProblem on it, and check each solution against the
 * requested ranges, the open-belt length formula and the belt tension and pull relations, and
 * check that the solutions survive XmlSerializer.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using MellaDex;
using Xunit;

namespace DFPro.Tests
{
    // DFDataBaseAccessor over the engine stand-in and its catalogue.xml (both data files sit next to the program).
    // The accessor's state is static: tests that use it share this collection.
    [Collection("Database")]
    public class DatabaseTests
    {
        /// <summary>
        /// BaseDirectory normally ends with a separator; trimming it gives InitDB a folder in the
        /// same form as the Path.Combine folders from CatalogueExpiringIn.
        /// </summary>
        static readonly string AppDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');

        static DFDataBaseAccessor Init(string dir = null)
        {
            var db = new DFDataBaseAccessor();
            // InitDB is static, so each call replaces the state that every accessor instance
            // reads; the instance only gives the tests something to call through.
            DFDataBaseAccessor.InitDB(dir ?? AppDir, "4.02", "Std ", false, false, false, false);
            return db;
        }

        // A catalogue expiring the given number of days from today, in a folder of its own.
        static string CatalogueExpiringIn(int days)
        {
            // The "N" Guid format gives 32 hex digits with no hyphens, so each call gets a fresh
            // folder that cannot collide with another run's.
            string dir = Path.Combine(Path.GetTempPath(), "dfdb" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var cat = XDocument.Load(Path.Combine(AppDir, "catalogue.xml"));
            // For example, days = 25 writes today plus 25 days as yyyy-MM-dd into the root's
            // expires attribute.
            cat.Root.SetAttributeValue("expires", DateTime.Today.AddDays(days).ToString("yyyy-MM-dd"));
            cat.Save(Path.Combine(dir, "catalogue.xml"));
            // The country file is copied too, so the new folder holds both data files the accessor
            // reads from its folder.
            File.Copy(Path.Combine(AppDir, "CountryStates.XML"), Path.Combine(dir, "CountryStates.XML"));
            return dir;
        }

        // The solver input as DrivePropertyManager.AddProblemRow fills it (inches, hp, rpm, ft/min).
        static DSProblemSolution Problem(double hp, double rpm, double dnMin, double dnMax, double cdMin, double cdMax)
        {
            var ds = new DSProblemSolution();
            var p = ds.DriveProblems.NewDriveProblemsRow();
            p.iProblemNumber = 1;
            p.dDRHP = hp; p.dDRRPM = rpm; p.dMotorRPM = rpm; p.dVBSF = 1.2; p.dSBSF = 1.4;
            p.dDNMinRPM = dnMin; p.dDNMaxRPM = dnMax; p.dDNCenterRPM = (dnMin + dnMax) / 2;
            // The ratios are driver rpm over driven rpm, so the fastest driven speed gives the
            // smallest ratio: 1750/900 ≈ 1.944 and 1750/850 ≈ 2.059.
            p.dMinSpeedRatio = rpm / dnMax; p.dMaxSpeedRatio = rpm / dnMin;
            p.dMinCenterDistance = cdMin; p.dMaxCenterDistance = cdMax; p.dCenterDistance = (cdMin + cdMax) / 2;
            p.dMaxRimSpeedFPM = 6500; p.iDrPulleyCatNumber = -1; p.iDnPulleyCatNumber = -1;
            ds.DriveProblems.AddDriveProblemsRow(p);
            var line = ds.ProblemProductLines.NewProblemProductLinesRow();
            // The line row is tied to the problem both through the relation and through the same
            // problem number 1.
            line.DriveProblemsRow = p; line.iProblemNumber = 1;
            line.sProductLine = "Wedge V-Belt"; line.sCrossSection = "3V"; line.sProductMarket = "North America";
            ds.ProblemProductLines.AddProblemProductLinesRow(line);
            return ds;
        }

        [Fact]
        public void InitDBListsTheCatalogueLinesAndCountries()
        {
            var db = Init();
            var lines = db.GetProductLines().DTProductLine.Cast<DSProductLine.DTProductLineRow>().Select(r => r.ProductLine + " " + r.CrossSection).ToList();
            // The expected list is compared in order, so the catalogue's line order matters as
            // well as its contents.
            Assert.Equal(new[] { "Wedge V-Belt 3V", "Wedge V-Belt 5V", "Classic V-Belt B", "Synchro Belt 8M", "Wedge V-Belt EU SPZ" }, lines);
            Assert.Equal(0, db.GetServiceStatus());
            Assert.Contains("/", db.GetDFVersion());
            var us = db.GetCountries().Countries.Cast<CountriesDataset.CountriesRow>().Single(c => c.CountryCode == "US");
            Assert.Contains(us.GetStatesRows(), s => s.StateCode == "TX");
        }

        [Fact]
        public void PulleySizesBeltsAndSetsOfALine()
        {
            var db = Init();
            var ds = new DSProductLine();
            // The return value is the number of sizes found: one 8M sprocket here, and none for a
            // line name paired with a cross section it does not carry.
            Assert.Equal(1, db.GetPLSizes(ds, "Synchro Belt", "8M", "North America", -1));
            var p = ds.DTPulleys[0];
            // Pitch diameter is teeth × pitch / π; the 8M pitch of 8 mm is 0.31496 in, so 22 teeth
            // give about 2.2056 in, checked to 4 decimals.
            Assert.Equal(22 * 0.31496 / Math.PI, p.Pitch, 4);
            Assert.Equal(22, p.Teeth);
            Assert.Equal(33, ds.DTBelts.Rows.Count);
            Assert.Equal(new[] { "8M Cat 0 QD sprockets" }, db.GetPulleySets("Synchro Belt", "8M", "North America").Cast<string>());
            Assert.Equal(0, db.GetPLSizes(ds, "Wedge V-Belt", "8M", "North America", -1));
        }

        [Fact]
        public void ProcessProblemGivesSolutionsInsideTheAskedRanges()
        {
            var db = Init();
            // Asks for 10 hp at 1750 rpm, a driven speed of 850 to 900 rpm and a centre distance
            // of 15 to 25 in.
            var ds = Problem(10, 1750, 850, 900, 15, 25);
            Assert.Equal(0, db.ProcessProblem(ds));
            Assert.NotEmpty(ds.DriveSolutions);
            foreach (DSProblemSolution.DriveSolutionsRow s in ds.DriveSolutions)
            {
                Assert.InRange(s.dDNRPM, 850, 900);
                Assert.InRange(s.dActualCenterDistance, 15, 25);
                double c = s.dActualCenterDistance, d = s.dDRpdia, dd = s.dDNpdia;
                // Open-belt length is 2C + π(D + d)/2 + (D − d)²/(4C); for example, C = 20, d = 5
                // and D = 10 give 40 + 23.562 + 0.3125 ≈ 63.87 in.
                Assert.Equal((double)s["dBeltLength"], 2 * c + Math.PI * (d + dd) / 2 + (dd - d) * (dd - d) / (4 * c), 6);
                // The required capacity is the 10 hp load times the dVBSF service factor of 1.2
                // set in Problem.
                Assert.True(s.dActualHP >= 12, "belts carry 10 hp x 1.2");
                Assert.Equal("B", s.CatalogHeaderRowBySelectedBeltOne.sType);
                // Each selected part is reached through a relation to a catalogue header row; the
                // second belt is expected to point at a row whose part number is None, not at
                // nothing.
                Assert.Equal("None", s.CatalogHeaderRowBySelectedBelt2.sPartNumber);
                Assert.Equal("P", s.CatalogHeaderRowBySelectedDNPulley.sType);
                Assert.Equal("U", s.CatalogHeaderRowBySelectedDRBushing.sType);
                Assert.True(s.CatalogHeaderRowBySelectedDRPulley.PulleysTableRow.dWR2 > 0);
                // Tight minus slack side is 33000 hp / V, their mean the belts' static tension, the pull their vector sum.
                double te = 33000 * s.dAdjustedDriveHP / s.dBeltSpeed, t1 = s.dUsedMinInstallTension * s.iNumberofBeltsOne + te / 2, t2 = t1 - te;
                // The slack side must stay in tension (t2 > 0). The angle between the two strands
                // is 2·asin((D − d)/(2C)), and the pull is their vector sum by the law of cosines,
                // matched to within one part in a million.
                Assert.True(t2 > 0 && Math.Abs(s.dBeltPull - Math.Sqrt(t1 * t1 + t2 * t2 + 2 * t1 * t2 * Math.Cos(2 * Math.Asin((dd - d) / (2 * c))))) < 1e-6 * s.dBeltPull);
            }
        }

        [Fact]
        public void ProblemNoPulleyPairCanMeetGivesNoSolution()
        {
            // A driven speed of 100 to 110 rpm needs a ratio of about 15.9 to 17.5, which no
            // pulley pair in the catalogue is expected to reach.
            var ds = Problem(10, 1750, 100, 110, 15, 25);
            Init().ProcessProblem(ds);
            Assert.Empty(ds.DriveSolutions);
        }

        [Theory]
        [InlineData(100, 0)]
        [InlineData(25, 30)]
        [InlineData(15, 20)]
        [InlineData(3, 10)]
        [InlineData(-1, -88)]
        public void StatusFollowsTheExpiryDate(int daysLeft, int status)
        {
            string dir = CatalogueExpiringIn(daysLeft);
            var db = Init(dir);
            // The folder is deleted before the status is read, so the status must come from what
            // InitDB loaded, not from reading the files again.
            Directory.Delete(dir, true);
            Assert.Equal(status, db.GetServiceStatus());
        }

        /// <summary>
        /// XmlSerializer cannot take the dataset as the root type in the way this test needs, so it
        /// is wrapped as a public field of a public class with a default constructor.
        /// </summary>
        public class Holder { public DSProblemSolution Data; }

        [Fact]
        public void SolutionsRoundTripThroughXmlSerializer()
        {
            var ds = Problem(10, 1750, 850, 900, 15, 25);
            Init().ProcessProblem(ds);
            var ser = new XmlSerializer(typeof(Holder));
            var text = new StringWriter();
            ser.Serialize(text, new Holder { Data = ds });
            var back = ((Holder)ser.Deserialize(new StringReader(text.ToString()))).Data;
            Assert.Equal(ds.DriveSolutions.Count, back.DriveSolutions.Count);
            var s = back.DriveSolutions[0];
            Assert.Equal(ds.DriveSolutions[0].dDNRPM, s.dDNRPM);
            // The relation lookup on the deserialized copy must still resolve, so the catalogue
            // header rows the solutions point at must be written and read back with the dataset.
            Assert.Equal(ds.DriveSolutions[0].sSelectedDRPulley, s.CatalogHeaderRowBySelectedDRPulley.sPartNumber);
        }
    }
}
