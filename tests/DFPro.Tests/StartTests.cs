/*
 * Drives the application much as a user would. StartProgram repeats Startup.Main's sequence
 * against a fresh temporary settings folder, and DesignedDrive fills a DriveInput window and
 * designs. The tests then check the solutions, the links between panels, width and known-belt
 * limits, refused input, and saved and old-format surveys. Program's state is static and shared,
 * so tests run one at a time (parallelisation is off for the assembly) and each one starts with
 * StartProgram. Private controls and handlers are reached by reflection, and DialogCloser closes
 * modal boxes so that no test waits on one.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MellaDex;
using Midelor.DF;
using Midelor.DFShared;
using Midelor.DFShared.Region;
using Midelor.DFShared.Units;
using Midelor.DFUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DFPro.Tests
{
    // The start sequence of Startup.Main with the settings in a temporary folder, then a design from the main window.
    [Collection("RegistrationService")]
    public class StartTests
    {
        /// <summary>
        /// xUnit hands the collection's shared fixture to the class through this parameter; the
        /// body does not use it.
        /// </summary>
        public StartTests(RegistrationStandIn standIn) { }

        internal static string StartProgram()
        {
            // A new folder on every call. It ends in a separator because paths below are formed by
            // plain concatenation, as in config + "Main.dfu".
            string config = Path.Combine(Path.GetTempPath(), "dfstart" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(config);
            // AppPath gets exactly one trailing backslash, whatever the base directory ends with.
            Program.AppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\";
            Program.UserConfigPath = config;
            // Settings load first because LoadBeltDB below reads ProductMarket from them.
            Program.LoadProgramSettings();
            // A users file with a default user, so that no user dialog waits for an answer.
            var users = new Midelor.Users.clsUserCollection();
            users.Add(new Midelor.Users.clsUser { UserID = "tester" });
            users.SetDefault(users.Item(0));
            // The users file must be in the config folder before LoadCurrentUser runs, so that the
            // default user "tester" is found there.
            users.SaveUsers(config + "Main.dfu");
            Program.InitializeCountries();
            Program.LoadCurrentUser();
            // Registration works on the current user, so it must follow LoadCurrentUser.
            Program.UpdateRegistration(Program.CurrentUser);
            Program.LoadBeltDB(Program.ProgramSettings.ProductMarket);
            // The application context is made last; NewDriveForm and formCount in the tests go
            // through it.
            Program.context = new MyApplicationContext();
            return config;
        }

        /// <summary>
        /// Sets the Text of a private DriveInput TextBox found by field name. A wrong name gives a
        /// null field and a NullReferenceException.
        /// </summary>
        internal static void Type(DriveInput form, string box, string text)
        {
            ((TextBox)typeof(DriveInput).GetField(box, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = text;
        }

        // 10 hp at 1750 rpm, driven 850-900 rpm, centre distance 15-25 in, on the 3V V-belt line.
        internal static DriveInput DesignedDrive()
        {
            // Power, motor speed and the belt line go through the manager. The driven speed and
            // centre distance are typed into the boxes, so the form's own reading of its text is
            // exercised.
            DriveInput form = Program.context.NewDriveForm(new Point(0, 0));
            DrivePropertyManager dm = form.DriveManager;
            dm.PowerUnits = PowerUnitType.hp;
            dm.PowerValueNominal = 10;
            dm.MotorRPMNominal = 1750;
            dm.DesiredCrossSections.Add(Program.BeltData.FindCrossSect("Wedge V-Belt", "3V"));
            // CD units are set before the distances are typed, so 15 and 25 are taken as inches.
            dm.SetCDUnits(LengthUnitType.inch);
            Type(form, "txtDnMinRPM", "850");
            Type(form, "txtDnMaxRPM", "900");
            Type(form, "txtMinCD", "15");
            Type(form, "txtMaxCD", "25");
            form.Design();
            return form;
        }

        [Fact]
        public void StartWritesDefaultSettingsAndADesignListsSolutionsInRange()
        {
            string config = StartProgram();
            // StartProgram leaves a DFPro.Config in the new folder.
            Assert.True(File.Exists(config + "DFPro.Config"));
            Assert.NotEmpty(NationList.Nations);
            Assert.NotEmpty(Program.BeltData.PLList);
            Assert.Equal("tester", Program.CurrentUser.UserID);
            // A new install that the refusing service gives no site code keeps Installation rights only.
            Assert.Equal(UserFlags.Installation, Program.ProgramSettings.UserType);

            DriveInput form = DesignedDrive();
            // formCount counts the open drive windows and falls back to 0 once the only one is
            // closed.
            Assert.Equal(1, Program.context.formCount);
            var solutions = form.DriveManager.DSProblemSolution.DriveSolutions.Cast<DSProblemSolution.DriveSolutionsRow>().ToList();
            Assert.NotEmpty(solutions);
            Assert.All(solutions, s => Assert.InRange(s.dDNRPM, 850, 900));
            Assert.All(solutions, s => Assert.InRange(s.dActualCenterDistance, 15, 25));
            Assert.All(solutions, s => Assert.True(s.dTotalOEMPrice > 0));
            // After a design, the first solution is the selected one.
            Assert.Same(solutions[0], form.SelectedSolution);
            form.Close();
            Assert.Equal(0, Program.context.formCount);
        }

        // The panels follow each other: a checked line shows its own service factor box, a chosen
        // frame its shaft in the driver pulley box; a chosen row is kept by its solution number.
        [Fact]
        public void ThePanelsFollowEachOtherAndTheChosenRowKeepsItsSolutionNumber()
        {
            StartProgram();
            DriveInput form = DesignedDrive();
            var motor = SurveyReportTests.Field<MotorControl>(form, "motorControl");
            var tree = SurveyReportTests.Field<Midelor.Controls.TriStateTreeView>(SurveyReportTests.Field<BeltSelection>(form, "beltSelection"), "treeProdLines");
            tree.ExpandAll();
            // The 8M node is selected and Space is sent through the protected OnKeyDown, which
            // checks it as a keypress would.
            tree.SelectedNode = Descendants(tree.Nodes).First(n => n.Text == "8M");
            typeof(TreeView).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { new KeyEventArgs(Keys.Space) });
            // With that line checked, txtSFS shows and txtSFV stays hidden.
            Assert.True(SurveyReportTests.Field<TextBox>(motor, "txtSFS").Visible);
            Assert.False(SurveyReportTests.Field<TextBox>(motor, "txtSFV").Visible);

            DrivePropertyManager dm = form.DriveManager;
            dm.PowerUnits = PowerUnitType.kw;
            dm.PowerValueNominal = 11;
            dm.MotorRPMNominal = 1500;
            motor.ClearControl();
            var frames = SurveyReportTests.Field<ComboBox>(motor, "comboFrames");
            frames.SelectedItem = frames.Items.Cast<object>().First(f => f.ToString() == "DIN 160 M");
            // The frame's change handler is run by reflection after the item is chosen, so the
            // shaft size reaches the pulley panel.
            typeof(MotorControl).GetMethod("comboFrames_SelectedIndexChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(motor, new object[] { null, EventArgs.Empty });
            var driver = SurveyReportTests.Field<PulleyInfo>(SurveyReportTests.Field<PulleysBox>(form, "pulleysBox"), "pulleyInfo1");
            // The driver pulley's shaft box shows the manager's DRShaftDia with at most two
            // decimals.
            Assert.Equal(dm.DRShaftDia.Value.ToString("0.##"), SurveyReportTests.Field<TextBox>(driver, "txtShaftDia").Text);

            var list = SurveyReportTests.Field<ListView>(form, "listSolutions");
            // Selecting the third list row must select DriveSolutions row 2. The survey's drive
            // stores that row's solution number, not its index.
            list.Items[2].Selected = true;
            var third = (DSProblemSolution.DriveSolutionsRow)dm.DSProblemSolution.DriveSolutions.Rows[2];
            Assert.Equal(new[] { third.iSolutionNumber }, form.DriveSurvey.GetDrive(0).SelectedSolutions);
            Assert.Same(third, form.SelectedSolution);
            form.Close();
        }

        static System.Collections.Generic.IEnumerable<TreeNode> Descendants(TreeNodeCollection nodes) =>
            nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Descendants(n.Nodes)));

        // A pulley width limit (33 mm = 1.3 in) and a known 8M-1280 belt 1.18 in wide bound the solutions; the sonic tension
        // meter values of each agree with its tensions, catalogue belt and span (f = sqrt(T / m) / 2 span).
        [Fact]
        public void WidthLimitAndKnownBeltWidthBoundTheDesignAndTheMeterValuesFollowTheBelt()
        {
            StartProgram();
            DriveInput form = DesignedDrive();
            DrivePropertyManager dm = form.DriveManager;
            Func<DSProblemSolution.DriveSolutionsRow[]> solutions = () => dm.DSProblemSolution.DriveSolutions.Cast<DSProblemSolution.DriveSolutionsRow>().ToArray();
            // Without a limit, some solution uses a driver pulley wider than 1.3 in, so the limit
            // below has something to remove.
            Assert.Contains(solutions(), s => (double)s.CatalogHeaderRowBySelectedDRPulley.PulleysTableRow["dWidth"] > 1.3);
            // The units are set before the value, so 33 is read as millimetres: 33 / 25.4 = 1.299
            // in, hence the 1.3 in bound.
            dm.SetLengthUnits(dm.DRWidth, LengthUnitType.mm, DriveChangeCategory.Belt);
            dm.SetLengthValue(dm.DRWidth, 33, DriveChangeCategory.Belt);
            form.Design();
            Assert.NotEmpty(solutions());
            Assert.All(solutions(), s => Assert.True((double)s.CatalogHeaderRowBySelectedDRPulley.PulleysTableRow["dWidth"] <= 1.3));
            // The width-limited solutions are kept so the meter checks cover them as well as the
            // known-belt ones added later.
            var meter = solutions().ToList();

            CrossSect xs = Program.BeltData.FindCrossSect("Synchro Belt", "8M");
            BeltLen len = Program.BeltData.GetBeltLengths(xs).Single(l => l.Description == "8M-1280");
            // The width goes back to 0 and the power to 4 before the known-belt design.
            dm.SetLengthValue(dm.DRWidth, 0, DriveChangeCategory.Belt);
            dm.PowerValueNominal = 4;
            dm.KnownBelt = true;
            dm.KnownXSect = xs;
            dm.KnownBeltLength = len;
            // The width is picked by its inch value, 1.181 in (30 mm), within 0.001.
            dm.KnownBeltWidth = len.WidthList.Single(w => Math.Abs(w.Width.ConvertTo(LengthUnitType.inch) - 1.181) < 1e-3);
            form.Design();
            Assert.NotEmpty(solutions());
            Assert.All(solutions(), s => Assert.Equal(1.181, (double)s["dBeltWidth"], 3));
            meter.AddRange(solutions());
            Assert.All(meter, s =>
            {
                // Belt weight in pounds times 453.59237 gives grams. Belt length in inches times
                // 0.0254 gives metres. Their quotient is grams per metre.
                double gramsPerMetre = s.CatalogHeaderRowBySelectedBeltOne.dTotalWeight * 453.59237 / ((double)s["dBeltLength"] * 0.0254);
                // The meter's mass and width fields multiply back to that mass per metre, with
                // width 30 for synchronous belts and 1 otherwise.
                Assert.Equal(gramsPerMetre, s.dSTM1M * s.dSTM1W, 6);
                Assert.Equal(s.bIsSynch ? 30 : 1, s.dSTM1W);
                // The span, in whole millimetres, is the straight run between tangent points:
                // sqrt(C^2 - ((D - d) / 2)^2) in inches x 25.4. Half a millimetre allows for
                // rounding.
                Assert.InRange(s.iSTM1S - Math.Sqrt(Math.Pow(s.dActualCenterDistance, 2) - Math.Pow((double)s["dDminusd"] / 2, 2)) * 25.4, -0.5, 0.5);
                // Pounds-force to newtons: x 4.4482216, within rounding to a whole newton.
                Assert.InRange(s.iSTM1UsedMinNewtons - s.dUsedMinInstallTension * 4.4482216, -0.5, 0.5);
                // Frequency f = sqrt(T / m) / (2 x span), with T in newtons, m in kg per metre and
                // span in metres, within 1 Hz.
                Assert.InRange(s.iSTM1NewMaxHz - Math.Sqrt(s.iSTM1NewMaxNewtons / (gramsPerMetre / 1000)) / (2 * s.iSTM1S / 1000.0), -1, 1);
            });
            form.Close();
        }

        [Fact]
        public void AnEmptyPowerOrSpeedIsRefusedAndNothingIsDesigned()
        {
            StartProgram();
            DriveInput form = Program.context.NewDriveForm(new Point(0, 0));
            Type(form, "txtDnMinRPM", "850");
            Type(form, "txtDnMaxRPM", "900");
            Type(form, "txtMinCD", "15");
            Type(form, "txtMaxCD", "25");
            // The power box left empty, as MotorControl reads it when it loses the focus.
            var motor = (MotorControl)typeof(DriveInput).GetField("motorControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            var power = (ComboBox)typeof(MotorControl).GetField("comboPower1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(motor);
            // SelectedIndex -1 and empty text leave the power box blank. The Leave handler then
            // reads it as MotorControl does when it loses focus.
            power.SelectedIndex = -1;
            power.Text = "";
            typeof(MotorControl).GetMethod("comboPower1_Leave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(motor, new object[] { null, EventArgs.Empty });
            form.DriveManager.DesiredCrossSections.Add(Program.BeltData.FindCrossSect("Wedge V-Belt", "3V"));
            // Refused input may raise message boxes; DialogCloser closes them while Design runs.
            using (new DialogCloser())
            {
                form.Design();
                // With no power nothing is designed, and no solution object is created.
                Assert.Null(form.DriveManager.DSProblemSolution);
                form.DriveManager.PowerValueNominal = 10;
                form.Design();
                var designed = form.DriveManager.DSProblemSolution;
                Assert.NotNull(designed);
                Type(form, "txtDnMinRPM", "");
                form.Design();
                // An emptied speed box is refused, and the earlier result stays as the very same
                // object.
                Assert.Same(designed, form.DriveManager.DSProblemSolution);
            }
            form.Close();
        }
    }

    /// <summary>
    /// Shares StartTests' setup and fixture collection. These tests save and reopen surveys, which
    /// open one window per drive.
    /// </summary>
    [Collection("RegistrationService")]
    public class SurveyWindowTests
    {
        public SurveyWindowTests(RegistrationStandIn standIn) { }

        [Fact]
        public void ASavedSurveyOpensWithEachDriveInItsOwnWindow()
        {
            StartTests.StartProgram();
            DriveInput first = StartTests.DesignedDrive();
            // The menu's new drive joins the first window's survey.
            typeof(DriveInput).GetMethod("NewDrive_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(first, new object[] { null, EventArgs.Empty });
            Assert.Equal(2, first.DriveSurvey.GetNoDrives());
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".gdf");
            Assert.True(Midelor.DF.Files.FileManager.Save(first.DriveSurvey, path, true));
            // The list is copied before closing because closing changes OpenForms. The reopened
            // survey then starts from no windows.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            Assert.Equal(0, Program.context.formCount);

            // As Startup.Main opens a survey given as the argument.
            DriveInput opened = Program.context.NewDriveForm(new Point(0, 0));
            opened.ShowSurvey(Midelor.DF.Files.FileManager.OpenSurvey(path));
            // The two-drive survey gives two windows: the one made here and one more for the
            // second drive.
            Assert.Equal(2, Program.context.formCount);
            // The first drive's stored solution is shown in this window without a new design.
            Assert.Same(opened.DriveSurvey.GetDrive(0).DSProblemSolution, opened.DriveManager.DSProblemSolution);
            Assert.NotEmpty(opened.DriveManager.DSProblemSolution.DriveSolutions);
            Assert.NotNull(opened.SelectedSolution);
            // Nothing opened (a cancelled dialog) leaves the window as it was.
            opened.ShowSurvey(null);
            Assert.Equal(2, Program.context.formCount);
        }

        // An old DF2Go drive gives its driven speed as a ratio (1750 rpm / 2.5, +/-4%) and its
        // centre distance as the distance and its maximum.
        [Fact]
        public void AnOldDF2GoDriveShowsAndDesignsItsOwnRanges()
        {
            StartTests.StartProgram();
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(path, "DF2GO,1.0,1,Mill,Berg,Berg Fans,555,a@b.c,x,y,z,1\n" +
                "1,Conveyor C,0,10,30,40,0,1.3,0,1750,2.5,0,1750,1.125,8,3,0,700,1.5,16,3,0,0,1,No,,,1,0,1.125,2.5,184T,first,EOR\n");
            DriveInput opened = Program.context.NewDriveForm(new Point(0, 0));
            opened.ShowSurvey(Midelor.DF.Files.FileManager.OpenSurvey(path));
            var boxes = new[] { "txtDnMinRPM", "txtDnMaxRPM", "txtMinCD", "txtMaxCD" }.Select(b => SurveyReportTests.Field<TextBox>(opened, b).Text);
            // 1750 / 2.5 = 700 rpm, and 700 -/+ 4 % gives 672 and 728. The centre distance 30 and
            // its maximum 40 reach the CD boxes unchanged.
            Assert.Equal(new[] { "672", "728", "30", "40" }, boxes);
            opened.DriveManager.DesiredCrossSections.Add(Program.BeltData.FindCrossSect("Wedge V-Belt", "3V"));
            opened.Design();
            var solutions = opened.DriveManager.DSProblemSolution.DriveSolutions.Cast<DSProblemSolution.DriveSolutionsRow>().ToList();
            Assert.NotEmpty(solutions);
            // The design works within the speed range read from the file.
            Assert.All(solutions, s => Assert.InRange(s.dDNRPM, 672, 728));
            opened.Close();
        }
    }

    // Closes the message boxes a test provokes, so that they do not wait for a user.
    internal sealed class DialogCloser : IDisposable
    {
        /// <summary>
        /// A WinForms Timer ticks on the UI thread and only while a message loop runs, such as the
        /// one a modal box starts.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 200 };
        /// <summary>
        /// The type of each closed form, in the order of closing.
        /// </summary>
        public readonly System.Collections.Generic.List<Type> Closed = new System.Collections.Generic.List<Type>();

        public DialogCloser()
        {
            timer.Tick += delegate
            {
                // OpenForms is copied first because closing a form changes the collection. Only
                // modal forms are closed.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal)
                    {
                        Closed.Add(f.GetType());
                        f.Close();
                    }
            };
            timer.Start();
        }

        public void Dispose()
        {
            // Disposing stops the timer, so dialogs raised after this stay open.
            timer.Dispose();
        }
    }
}
