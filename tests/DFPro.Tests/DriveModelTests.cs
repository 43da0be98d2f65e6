/*
 * Tests of the drive model: how DrivePropertyManager derives nominal speeds, ratios, tolerances
 * and centre distances from the fields as entered, and what it refuses. Further tests cover the
 * NEMA frame table, the service factor table, turning solution flag words into notes, reading the
 * old comma-separated survey format, and the document folder. DriveDesignTests then reads the belt
 * database from the test output folder, runs problems through DFDataBaseAccessor.ProcessProblem,
 * and saves surveys of designed drives to disk and opens them again. Its collection keeps it from
 * running alongside other tests that share the database.
 */
using System;
using System.IO;
using System.Linq;
using MellaDex;
using Midelor.DF;
using Midelor.DF.Files;
using Midelor.DF.Notes;
using Midelor.DFShared;
using Midelor.DFShared.Units;
using Xunit;

namespace DFPro.Tests
{
    // The drive model (Midelor.DF): input consistency, surveys on disk, motor frames, service factors, notes, design.
    public class DriveModelTests
    {
        /// <summary>
        /// Neither argument is checked, so a speed of 0 gives a drive that has no driver speed.
        /// </summary>
        internal static DrivePropertyManager NewDrive(double hp = 10, double rpm = 1750)
        {
            var pm = new DrivePropertyManager(new DriveProblemBase());
            pm.PowerValueNominal = hp;
            pm.MotorRPMNominal = rpm;
            return pm;
        }

        // Driven speed 850..900 and centre distance 15..25 in, both entered as min and max.
        internal static DrivePropertyManager NewDesign(double hp, CrossSect xs)
        {
            // With a 1750 rpm driver, 850..900 gives a nominal 875 and a ratio of 2; a null
            // section adds no product line.
            var pm = NewDrive(hp);
            pm.DnSpeedInputMethod = SpeedInputMethod.MinMax;
            pm.SetDnSpeedField1(850, SpeedInputMethod.MinMax);
            pm.SetDnSpeedField2(900, SpeedInputMethod.MinMax);
            pm.CDInputFlags = CDInputMethod.MinMax;
            pm.SetCDField1(15, CDInputMethod.MinMax);
            pm.SetCDField2(25, CDInputMethod.MinMax);
            if (xs != null) pm.DesiredCrossSections.Add(xs);
            return pm;
        }

        [Fact]
        public void RatioDriverAndDrivenSpeedsFollowEachOther()
        {
            var pm = NewDrive();
            pm.SetDnSpeedField1(2, SpeedInputMethod.Ratio);
            // Ratio 2 on 1750 rpm gives 875, spread by 35 rpm (4 % of 875) each way.
            Assert.Equal((875.0, 840.0, 910.0), (pm.DrivenRPM, pm.DrivenRpmMin, pm.DrivenRpmMax));
            pm.MotorRPMNominal = 1160;
            // The ratio, not the driven speed, is what is kept: a new motor speed moves the driven
            // speed with it.
            Assert.Equal((1160.0, 580.0), (pm.DriverRPM, pm.DrivenRPM));
            pm.UseGearBox = true;
            pm.GBRatio = 2;
            // A gear box ratio of 2 halves the driver shaft speed, and the belt ratio then halves
            // it again.
            Assert.Equal((580.0, 290.0), (pm.DriverRPM, pm.DrivenRPM));
            // A ratio below 1 is a speed-up by its inverse.
            pm.SetSpeedRatio(0.5);
            // 0.5 is stored as ratio 2 with SpeedUp set, so 580 rpm at the driver gives 1160
            // driven.
            Assert.Equal((2.0, true, 1160.0), (pm.SpeedRatio, pm.SpeedUp, pm.DrivenRPM));

            pm = NewDrive();
            pm.DnSpeedInputMethod = SpeedInputMethod.NomWithTol;
            pm.SetDnSpeedField1(700, SpeedInputMethod.NomWithTol);
            pm.SetDnSpeedField2(10, SpeedInputMethod.NomWithTol);
            // 700 ± 10 %: ratio 1750 / 700 = 2.5, range 630..770.
            Assert.Equal((2.5, false, 630.0), (pm.SpeedRatio, pm.SpeedUp, pm.DrivenRpmMin));
            // The maximum is compared with a precision because 700 × 1.1 is not exactly 770 in
            // floating point.
            Assert.Equal(770, pm.DrivenRpmMax, 9);
        }

        [Fact]
        public void MinMaxEntriesGiveNominalAndTolerances()
        {
            var pm = NewDesign(10, null);
            Assert.Equal((875.0, 2.0), (pm.DrivenRPM, pm.SpeedRatio));
            // The tolerance is a percent of the nominal: half the 50 rpm range, 25, over 875.
            Assert.Equal(100.0 * 25 / 875, pm.SpeedRatioTolPos, 9);
            // 15..25 in gives a nominal of 20 and 5 / 20 = 25 % each way.
            Assert.Equal((20.0, 25.0, 25.0), (pm.CD.Value, pm.CDTolPos, pm.CDTolNeg));
            // Switching to nominal with tolerance keeps the larger one; a new nominal is spread by it.
            pm.CDInputFlags = CDInputMethod.NomWithTol;
            pm.SetCDField1(30, CDInputMethod.NomWithTol);
            // 30 ± 25 % gives 22.5..37.5.
            Assert.Equal((22.5, 37.5), (pm.CDMin.Value, pm.CDMax.Value));
            pm.CDInputFlags = CDInputMethod.MaxMinusTol;
            // With max minus tolerance the entered 30 becomes the maximum and the nominal, and the
            // minimum is 30 × 0.75.
            Assert.Equal((30.0, 22.5, 30.0), (pm.CDMax.Value, pm.CDMin.Value, pm.CD.Value));
            Assert.DoesNotContain(SharedResources.InvalidCenterDistance, pm.GetValidationMessage());
        }

        [Fact]
        public void ImpossibleValuesAreRefused()
        {
            var pm = NewDesign(10, null);
            pm.SetDnSpeedField1(-5, SpeedInputMethod.MinMax);
            pm.SetCDField2(-1, CDInputMethod.MinMax);
            // Negative entries are ignored and the earlier values stand.
            Assert.Equal((850.0, 900.0, 25.0), (pm.DrivenRpmMin, pm.DrivenRpmMax, pm.CDMax.Value));
            // A minimum above the maximum leaves no nominal speed and no ratio, and the design is refused.
            pm.SetDnSpeedField1(950, SpeedInputMethod.MinMax);
            Assert.Equal((0.0, 0.0, 0.0), (pm.DrivenRPM, pm.SpeedRatio, pm.SpeedRatioTolPos));
            Assert.Contains(SharedResources.InvalidDriveNSpeedOrSpeedRatio, pm.GetValidationMessage());
            // A tolerance of 100 % or more collapses the range onto the nominal.
            pm.CDInputFlags = CDInputMethod.NomWithTol;
            pm.SetCDField2(100, CDInputMethod.NomWithTol);
            // 100 % would reach zero, so the range is set to the nominal 20 instead, and the
            // design is refused.
            Assert.Equal((20.0, 20.0), (pm.CDMin.Value, pm.CDMax.Value));
            Assert.Contains(SharedResources.InvalidCenterDistance, pm.GetValidationMessage());
            // Without a driver speed a ratio cannot be applied.
            pm = NewDrive(10, 0);
            pm.SetSpeedRatio(3);
            // The ratio stays at 1 when the driver speed is 0.
            Assert.Equal(1.0, pm.SpeedRatio);
        }

        [Fact]
        public void NemaFrameForAMotorAndNoneForAnAbsurdOne()
        {
            var pm = NewDrive();
            pm.MotorStandards = ElectricMotorStandardType.Nema;
            pm.UseDefaultFrameSize = true;
            // Shaft diameter and length are the frame's figures in inches, since the drive uses
            // inch units.
            Assert.Equal(("NEMA 215T", 1.375, 3.38), (pm.NemaFrame, pm.DRShaftDia.Value, pm.DRShaftLen.Value));
            // In SI units the driver shaft takes the frame's shaft converted, not its inch figure.
            var metric = new DrivePropertyManager(new DriveProblemBase(new UnitScheme(true, "SI")));
            metric.PowerUnits = PowerUnitType.hp;
            metric.PowerValueNominal = 10;
            metric.MotorRPMNominal = 1750;
            metric.MotorStandards = ElectricMotorStandardType.Nema;
            metric.UseDefaultFrameSize = true;
            Assert.Equal("NEMA 215T", metric.NemaFrame);
            Assert.Equal(1.375, metric.DRShaftDia.ConvertTo(LengthUnitType.inch), 6);
            // The speed must lie within 10 % of the table's.
            Assert.True(NemaData.GetFrame(ElectricMotorStandardType.Nema, new Power(10, PowerUnitType.hp), 1600, out _, out _, out string frame));
            Assert.Equal("NEMA 215T", frame);
            Assert.False(NemaData.GetFrame(ElectricMotorStandardType.Nema, new Power(10, PowerUnitType.hp), 1550, out _, out _, out _));
            Assert.False(NemaData.GetFrame(ElectricMotorStandardType.Nema, new Power(7777, PowerUnitType.hp), 1750, out Length dia, out _, out frame));
            // A power beyond the table gives no frame: the None text and a zero diameter.
            Assert.Equal((SharedResources.None, 0.0), (frame, dia.Value));
        }

        [Theory]
        [InlineData(ServiceFactorTable.LoadType.ModerateShock, ServiceFactorTable.DRCharacteristicsType.HighTorque, ServiceFactorTable.DriveServiceType.Continuous, 1.5, 2.2, 1.5)]
        [InlineData(ServiceFactorTable.LoadType.LightShock, ServiceFactorTable.DRCharacteristicsType.UniformTorque, ServiceFactorTable.DriveServiceType.Normal, 1.2, 1.4, 1.2)]
        public void ServiceFactorTableGivesTheDocumentedFactor(ServiceFactorTable.LoadType load, ServiceFactorTable.DRCharacteristicsType torque,
            ServiceFactorTable.DriveServiceType hours, double vBelt, double sync, double lowSpeed)
        {
            // Each row gives the load, torque and hours, and the expected V-belt, synchronous and
            // low-speed synchronous factors.
            var t = new ServiceFactorTable { TypeOfLoad = load, DRCharacteristics = torque, TypeOfService = hours };
            Assert.Equal((vBelt, sync, lowSpeed), (t.VBeltSF(), t.SyncBeltSF(), t.LowSpeedSyncSF()));
        }

        [Fact]
        public void NoteListTurnsFlagWordsIntoNotes()
        {
            // A fresh row of an empty solution table, whose flag columns are set by hand below.
            var s = new DSProblemSolution().DriveSolutions.NewDriveSolutionsRow();
            s.uiCriticalFlags = (ulong)DriveCriticalFlag.Over6500;
            s.uiDriveNotes = (ulong)(DriveNoteFlag.Noisy | DriveNoteFlag.IsPowerBand);
            s.uiDriveProblemFlags = (ulong)DriveNonCriticalFlag.NoTakeup | (ulong)SolutionFlags.IsEnteredDrive;
            s.uiDRProblemFlags = (ulong)DrCriticalFlag.RimSpeedOver6500;
            s.uiDNProblemFlags = (ulong)DnCriticalFlag.RimSpeedOver6500;
            s.uiDRNotes = s.uiDNNotes = 0;
            var notes = new NoteList(s);
            // The power band note is suppressed and the solution's own bits are no notes.
            Assert.Equal(new[] { "Rim speed is over 6500 ft/min.", "DriveN rim speed over 6500 ft/min.", "The drive may be noisy.",
                "There is no take-up allowance.", "DriveR rim speed over 6500 ft/min." }, notes.GetNoteStrings());
            Assert.False(notes.AddTooManyNotesNote);
            // Setting the seven lowest drive-note bits at once gives more notes than the list
            // takes.
            s.uiDriveNotes = 0x7f;
            Assert.True(new NoteList(s).AddTooManyNotesNote);
        }

        [Fact]
        public void SurveyReadsOldDF2GoCsv()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            // The first line is the header, giving among others the survey name and a drive count
            // of 2; each record ends with EOR.
            File.WriteAllText(path, "DF2Go,1,2,Plant A,Smith,Acme,555-1234,a@b.c,,,,2\n" +
                "1,Fan 1,,10,20,25,1,1.3,,1750,2,0,1750,1.375,8,1,0,875,1.5,12,1,0,,1,No,,,1,,1.375,3.38,NEMA 215T,worn,EOR\n" +
                "1,Pump 2,,5,15,18,0,1.4,,1750,1.5,1,1750,1.125,6,1,4,\n2625,1,6,1,0,,0,Yes,Acme,GB1,2.5,,0,0,,noisy,EOR\n");
            // The second record runs across a line break, and still reads as one drive: the fields
            // after the break, such as 2625 rpm, land in it.
            var s = FileManager.OpenSurvey(path);
            // A survey freshly opened counts as unmodified.
            Assert.Equal(("Plant A", "Smith", 2, false), (s.Name, s.ContactInfo.LastName, s.DriveList.Count, s.Modified));
            var d = s.DriveList[1];
            Assert.Equal(("Pump 2", 5.0, 18.0, 1.4, true), (d.DriveID, d.HP.Value, d.CDMax.Value, d.VB_SF.SF, d.VB_SF.ManualSelection));
            // A ratio of 1.5 with speed-up on a 1750 rpm driver gives 2625 rpm driven.
            Assert.Equal((1.5, true, 2625.0, SpeedInputMethod.Ratio), (d.SpeedRatio, d.SpeedUp, d.DrivenRPM, d.DnSpeedInputMethod));
            Assert.Equal((4.0, true, false), (d.DRSize.Dia.Value, d.KnownDrSize, d.KnownDnSize));
            Assert.Equal((true, 2.5, "noisy"), (d.UseGearBox, d.GBRatio, d.Notes));
            Assert.Equal(("NEMA 215T", ElectricMotorStandardType.Nema, false), (s.DriveList[0].NemaFrame, s.DriveList[0].MotorStandards, s.DriveList[0].UseGearBox));
            // A record cut short spoils the whole import.
            File.WriteAllText(path, "DF2Go,1,1,Plant A,Smith,Acme,555-1234,a@b.c,,,,1\n1,Fan 1,,10,EOR\n");
            // Reading the old format directly returns null rather than a survey with some drives.
            using (var r = new StreamReader(path)) Assert.Null(Survey.DeserializeOldDF2GoFile(r));
            File.Delete(path);
        }

        [Fact]
        public void DocumentFolderIsAPathOfThisSystem()
        {
            string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The default folder lies directly inside the user's Personal folder.
            Assert.Equal(personal, Path.GetDirectoryName(FileManager.DocumentFolder));
            FileManager.DocumentFolder = Path.Combine(Path.GetTempPath(), "nowhere" + Guid.NewGuid(), "a.gdf");
            // A path whose folder does not exist is refused and a folder under Personal is kept.
            Assert.StartsWith(personal, FileManager.DocumentFolder);
            FileManager.DocumentFolder = Path.Combine(Path.GetTempPath(), "a.gdf");
            // A file path in an existing folder sets that folder; trailing separators are trimmed
            // because GetTempPath ends with one.
            Assert.Equal(Path.GetTempPath().TrimEnd('/', '\\'), FileManager.DocumentFolder.TrimEnd('/', '\\'));
        }
    }

    // Design through the database layer, and surveys of designed drives on disk.
    [Collection("Database")]
    public class DriveDesignTests
    {
        /// <summary>
        /// One accessor shared by all tests in the class; InitDB is called again before each
        /// database read.
        /// </summary>
        static readonly DFDataBaseAccessor Db = new DFDataBaseAccessor();

        /// <summary>
        /// Reads the standard North American belt data from the test output folder and finds a
        /// line's cross section.
        /// </summary>
        static CrossSect Section(string line, string xs)
        {
            DFDataBaseAccessor.InitDB(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'), "4.02", "Std ", false, false, false, false);
            var belts = new BeltDB();
            belts.Read(Db, false, "North America", false, UserFlags.Standard);
            return belts.FindCrossSect(line, xs);
        }

        // As Program.ProcessProblem does.
        static DSProblemSolution Design(DrivePropertyManager pm)
        {
            var ds = new DSProblemSolution();
            pm.AddProblemRow(ds.DriveProblems, ds.ProblemProductLines, DesignTypeFlags.NewDesign);
            // ProcessProblem returns 0 on success; anything else fails the test before its
            // solutions are used.
            Assert.Equal(0, Db.ProcessProblem(ds));
            return ds;
        }

        /// <summary>
        /// Designs in these tests use the 3V wedge section unless given another.
        /// </summary>
        static DrivePropertyManager NewDesign(double hp) => DriveModelTests.NewDesign(hp, Section("Wedge V-Belt", "3V"));

        [Fact]
        public void ASynchronousLineNeedsAValidSynchronousServiceFactor()
        {
            var pm = DriveModelTests.NewDesign(10, Section("Synchro Belt", "8M"));
            // The default synchronous factor is valid; 0 is not.
            Assert.DoesNotContain(SharedResources.InvalidServiceFactor, pm.GetValidationMessage());
            pm.SetSF_SB(0);
            Assert.Contains(SharedResources.InvalidServiceFactor, pm.GetValidationMessage());
            Assert.Contains("Synchro Belt", pm.DriveProblem.ProductLinesConsideredString());
        }

        [Fact]
        public void AddProblemRowThenProcessProblemGivesSolutions()
        {
            var pm = NewDesign(10);
            pm.SetCDUnits(LengthUnitType.mm);
            // 381 and 635 mm are 15 and 25 in, the same range NewDesign enters in inches.
            pm.SetCDField1(381, CDInputMethod.MinMax);
            pm.SetCDField2(635, CDInputMethod.MinMax);
            var ds = Design(pm);
            var p = ds.DriveProblems[0];
            // The problem row holds inches, rpm, hp and ft/min whatever the entry units: 20, 15
            // and 25 in for the centre distance, 1.2 as V-belt factor, -1 for both pulley
            // catalogue numbers.
            Assert.Equal(new[] { 1750, 850, 900, 10, 1.2, 6500, 20, 15, 25, -1, -1 }, new[] { "dDRRPM", "dDNMinRPM", "dDNMaxRPM", "dDRHP", "dVBSF",
                "dMaxRimSpeedFPM", "dCenterDistance", "dMinCenterDistance", "dMaxCenterDistance", "iDrPulleyCatNumber", "iDnPulleyCatNumber" }
                .Select(c => Math.Round(Convert.ToDouble(p[c]), 9)));
            Assert.Equal(("Wedge V-Belt", "3V"), (ds.ProblemProductLines[0].sProductLine, ds.ProblemProductLines[0].sCrossSection));
            Assert.NotEmpty(ds.DriveSolutions);
            Assert.All(ds.DriveSolutions.Cast<DSProblemSolution.DriveSolutionsRow>(), s => Assert.InRange(s.dDNRPM, 850, 900));

            // A known driver size is honoured.
            pm.KnownDrSize = true;
            pm.DRSize = new Diameter(new Length(5.3, LengthUnitType.inch), 0, DiameterType.outside);
            ds = Design(pm);
            Assert.Equal(("outside", 5.3), (ds.DriveProblems[0]["sKnownDRType"], ds.DriveProblems[0]["dKnownDRDiaOrTeeth"]));
            Assert.NotEmpty(ds.DriveSolutions);
            // The known outside diameter is passed on as entered and every solution's driver
            // outside diameter is 5.3.
            Assert.All(ds.DriveSolutions.Cast<DSProblemSolution.DriveSolutionsRow>(), s => Assert.Equal(5.3, (double)s["dDRodia"]));
        }

        // The drives' part of a saved survey: inputs and solutions.
        static string Drives(Survey s)
        {
            var ms = new MemoryStream();
            s.Save(ms);
            string xml = System.Text.Encoding.UTF8.GetString(ms.ToArray());
            // Only the text from the drive list onward is kept, so two saves can be compared on
            // their drives alone.
            return xml.Substring(xml.IndexOf("<DriveList>"));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SurveyOfTwoDrivesRoundTripsThroughGdf(bool compress)
        {
            var survey = new Survey { Name = "Plant B" };
            foreach (double hp in new[] { 10.0, 5.0 })
            {
                var pm = NewDesign(hp);
                // Each drive carries its own solutions, with solution 1 selected and displayed.
                pm.DriveProblem.DSProblemSolution = Design(pm);
                pm.DriveProblem.SelectedSolutions.Add(1);
                pm.DriveProblem.DisplayedSolution = 1;
                survey.AddDrive(pm.DriveProblem);
            }
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".gdf");
            Assert.True(FileManager.Save(survey, path, compress));
            // A compressed file does not start with an XML declaration; an uncompressed one does.
            Assert.Equal(compress, !File.ReadAllText(path).StartsWith("<?xml"));
            var back = FileManager.OpenSurvey(path);
            File.Delete(path);
            Assert.Equal(("Plant B", 2, false), (back.Name, back.DriveList.Count, back.Modified));
            Assert.Equal(5.0, back.DriveList[1].HP.Value);
            Assert.Equal(survey.DriveList[1].DSProblemSolution.DriveSolutions.Count, back.DriveList[1].DSProblemSolution.DriveSolutions.Count);
            // The drive list written again after reading must equal the original's text exactly,
            // solutions included.
            Assert.Equal(Drives(survey), Drives(back));
        }
    }
}
