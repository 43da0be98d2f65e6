/*
 * Edits one drive of a survey and runs its design. SetDrive binds a drive and its survey, builds a
 * new DrivePropertyManager that the motor, pulley and belt panels all share, fills the boxes, and
 * lists any solutions the manager holds. Design pushes the speed and centre-distance ranges into
 * that manager, validates it, stores the solutions returned by Program.ProcessProblem on it, and
 * relists them. The chosen list row's solution number is kept in drive.SelectedSolutions, where
 * SelectedSolution and the reports read it back. Further drives of the same survey open in new
 * windows offset by 30 pixels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Midelor.DF;
using Midelor.DF.Files;
using Midelor.DFShared;
using Midelor.DFShared.Units;

namespace Midelor.DFUI
{
    /// <summary>
    /// The main window: one drive of a survey. The driver (MotorControl), both pulleys
    /// (PulleysBox) and the belts (BeltSelection) share one DrivePropertyManager; the driven speed
    /// and centre distance ranges sit beside the Design button, which lists the solutions found.
    /// The menu opens the program's other screens.
    /// </summary>
    public class DriveInput : Form
    {
        private DriveProblemBase drive;
        private Survey survey;
        /// <summary>
        /// Replaced on every SetDrive; the three panels are handed the new manager at the same
        /// time.
        /// </summary>
        private DrivePropertyManager driveMgr;

        private MenuStrip menu;
        private MotorControl motorControl;
        private PulleysBox pulleysBox;
        private BeltSelection beltSelection;
        private GroupBox grpDrive;
        private Label lblName, lblDnRpm, lblCD;
        private TextBox txtName, txtDnMinRPM, txtDnMaxRPM, txtMinCD, txtMaxCD;
        private Button btnDesign;
        private ListView listSolutions;

        public DriveInput(DriveProblemBase drive, Survey survey)
        {
            // The controls must exist before SetDrive, which writes into the boxes and the panels.
            InitializeComponent();
            SetDrive(drive, survey);
        }

        public DrivePropertyManager DriveManager
        {
            get { return driveMgr; }
        }

        public Survey DriveSurvey
        {
            get { return survey; }
        }

        /// <summary>
        /// The solution chosen in the list, found by the solution number the drive keeps (the first
        /// when none is chosen), or null before a design.
        /// </summary>
        public MellaDex.DSProblemSolution.DriveSolutionsRow SelectedSolution
        {
            get
            {
                MellaDex.DSProblemSolution ds = driveMgr.DSProblemSolution;
                if (Util.IsNull(ds) || ds.DriveSolutions.Count == 0)
                    return null;
                foreach (MellaDex.DSProblemSolution.DriveSolutionsRow row in ds.DriveSolutions)
                {
                    // The first row, in DriveSolutions order, whose number the drive holds is
                    // returned.
                    if (drive.SelectedSolutions.Contains(row.iSolutionNumber))
                        return row;
                }
                return ds.DriveSolutions[0];
            }
        }

        /// <summary>
        /// Shows an opened survey: its first drive in this window and every other drive in a window
        /// of its own. A null survey (nothing opened) changes nothing.
        /// </summary>
        public void ShowSurvey(Survey openedSurvey)
        {
            // A survey with no drives is ignored as well.
            if (Util.IsNull(openedSurvey) || openedSurvey.GetNoDrives() == 0)
                return;
            SetDrive(openedSurvey.GetDrive(0), openedSurvey);
            for (int i = 1; i < openedSurvey.GetNoDrives(); i++)
            {
                // Drive i opens 30·i pixels right of and below this window; drive 2, for example,
                // is offset by 60, 60.
                Program.NewDriveForm(new Point(Location.X + 30 * i, Location.Y + 30 * i)).SetDrive(openedSurvey.GetDrive(i), openedSurvey);
            }
        }

        public void SetDrive(DriveProblemBase newDrive, Survey newSurvey)
        {
            drive = newDrive;
            survey = newSurvey;
            driveMgr = new DrivePropertyManager(drive);
            // A drive whose driven speed was given as a ratio (an old DF2Go file) gets its range
            // from that ratio before the boxes show it as min and max.
            if (drive.DnSpeedInputMethod == SpeedInputMethod.Ratio)
                driveMgr.CalcDNSpeeds();
            // Once any ratio has been converted, both inputs are set to min/max, the only form
            // these boxes edit.
            driveMgr.DnSpeedInputMethod = SpeedInputMethod.MinMax;
            driveMgr.CDInputFlags = CDInputMethod.MinMax;
            pulleysBox.SetDriveMgr(driveMgr);
            motorControl.SetDriveMgr(driveMgr);
            beltSelection.SetDriveMgr(driveMgr);
            beltSelection.PopulateBeltLines(true, true, false, false);
            beltSelection.UpdateControl();
            txtName.Text = drive.DriveID;
            // FormatValue leaves the box empty for zero or negative values, so unset ranges show
            // blank.
            txtDnMinRPM.Text = FormatValue(drive.DrivenRpmMin);
            txtDnMaxRPM.Text = FormatValue(drive.DrivenRpmMax);
            // Without a minimum (an old DF2Go file gives the distance and its maximum) the range
            // starts at the distance.
            txtMinCD.Text = FormatValue(drive.CDMin.Value > 0 ? drive.CDMin.Value : drive.CD.Value);
            txtMaxCD.Text = FormatValue(drive.CDMax.Value);
            // The label shows the unit of the drive's centre distance, the same unit ShowSolutions
            // converts distances into.
            lblCD.Text = SharedResources.GetString("DriveInput_labelMinMaxCD") + " (" + SharedResources.GetEnumString(drive.CD.Units) + ")";
            Text = Program.Name + " - " + drive.DriveID;
            ShowSolutions();
        }

        /// <summary>
        /// Takes the driven speed and centre distance ranges from their boxes, runs the design and
        /// lists its solutions. Text that is no positive number is refused and the box refocused;
        /// a drive that fails the model's checks (such as one without power) is not designed.
        /// </summary>
        public void Design()
        {
            double dnMin, dnMax, cdMin, cdMax;
            // Evaluation stops at the first bad box, so only one warning appears and focus lands
            // on that box.
            if (!ReadValue(txtDnMinRPM, out dnMin) || !ReadValue(txtDnMaxRPM, out dnMax) ||
                !ReadValue(txtMinCD, out cdMin) || !ReadValue(txtMaxCD, out cdMax))
                return;
            // The name is taken from its box here, and on save, so the title matches it.
            drive.DriveID = txtName.Text;
            Text = Program.Name + " - " + drive.DriveID;
            driveMgr.SetDnSpeedField1(dnMin, SpeedInputMethod.MinMax);
            driveMgr.SetDnSpeedField2(dnMax, SpeedInputMethod.MinMax);
            driveMgr.SetCDField1(cdMin, CDInputMethod.MinMax);
            driveMgr.SetCDField2(cdMax, CDInputMethod.MinMax);
            // An empty message means the drive passed the checks.
            string invalid = driveMgr.GetValidationMessage();
            if (invalid.Length > 0)
            {
                MessageBox.Show(this, invalid, Text);
                return;
            }
            // The result is kept on the manager, which is where ShowSolutions and the reports read
            // it.
            driveMgr.DSProblemSolution = Program.ProcessProblem(driveMgr, driveMgr.DesignType);
            // Old numbers are cleared so they cannot pick a row of the new result;
            // SelectedSolution then falls back to the first row.
            drive.SelectedSolutions.Clear();
            ShowSolutions();
        }

        private bool ReadValue(TextBox box, out double value)
        {
            // Empty, non-numeric, zero and negative text all fail. For example, "0" parses but is
            // rejected.
            if (double.TryParse(box.Text, out value) && value > 0)
                return true;
            MessageBox.Show(this, SharedResources.ValidationWarningPositiveNumber, Text);
            box.Focus();
            return false;
        }

        private static string FormatValue(double value)
        {
            // "0.##" keeps at most two decimals: 1750.456 gives "1750.46" and 1750 gives "1750".
            return value > 0 ? value.ToString("0.##") : "";
        }

        private void ShowSolutions()
        {
            // The list is cleared first so that, without a result, it stays empty.
            listSolutions.Items.Clear();
            MellaDex.DSProblemSolution ds = driveMgr.DSProblemSolution;
            if (Util.IsNull(ds))
                return;
            UnitScheme units = Program.ProgramSettings.displayunitscheme;
            foreach (MellaDex.DSProblemSolution.DriveSolutionsRow row in ds.DriveSolutions)
            {
                ListViewItem item = new ListViewItem(row.iNumberofBeltsOne + " x " + row.sSelectedBeltOne);
                item.SubItems.Add(row.sSelectedDRPulley);
                item.SubItems.Add(row.sSelectedDNPulley);
                // The row holds the distance in inches, which is converted to the drive's
                // centre-distance unit for display.
                item.SubItems.Add(new Length(row.dActualCenterDistance, LengthUnitType.inch).ToString(drive.CD.Units));
                item.SubItems.Add(row.dDNRPM.ToString("0.#"));
                item.SubItems.Add(row.dTotalOEMPrice.ToString("N2"));
                listSolutions.Items.Add(item);
            }
            if (listSolutions.Items.Count > 0)
            {
                // List items follow the DriveSolutions row order, so the row's index is its item
                // index. Selecting the item raises listSolutions_SelectedIndexChanged, which
                // stores the number on the drive.
                listSolutions.Items[ds.DriveSolutions.Rows.IndexOf(SelectedSolution)].Selected = true;
            }
        }

        /// <summary>
        /// The drive keeps the chosen row's solution number, which the reports and the saved survey
        /// look the solution up by.
        /// </summary>
        private void listSolutions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Moving the selection also raises a deselect event with nothing chosen; returning
            // early keeps the stored number until the new row arrives.
            if (listSolutions.SelectedIndices.Count == 0)
                return;
            drive.SelectedSolutions.Clear();
            // Only one number is kept because the list allows one selection.
            drive.SelectedSolutions.Add(driveMgr.DSProblemSolution.DriveSolutions[listSolutions.SelectedIndices[0]].iSolutionNumber);
        }

        private void Belts_Changed(object sender, BeltEventArgs be)
        {
            // A belt line or length change refreshes the motor panel and passes the event's
            // isKnwnDrive to the pulley panel.
            motorControl.SetLanguage();
            pulleysBox.UpdateControl(be.isKnwnDrive);
        }

        #region Menu commands
        private void NewSurvey_Click(object sender, EventArgs e)
        {
            // Unlike NewDrive_Click, the new window is not joined to this survey.
            Program.NewDriveForm(new Point(Location.X + 30, Location.Y + 30));
        }

        private void NewDrive_Click(object sender, EventArgs e)
        {
            DriveInput form = Program.NewDriveForm(new Point(Location.X + 30, Location.Y + 30));
            // The new window's drive joins this survey, and SetDrive rebinds that window so it
            // holds this survey.
            survey.AddDrive(form.drive);
            form.SetDrive(form.drive, survey);
        }

        private void OpenSurvey_Click(object sender, EventArgs e)
        {
            // A null result (nothing opened) opens no window.
            Survey opened = FileManager.OpenSurvey(FileManager.DocumentFolder, true);
            if (Util.IsNotNull(opened))
                Program.NewDriveForm(new Point(Location.X + 30, Location.Y + 30)).ShowSurvey(opened);
        }

        private void SaveSurvey_Click(object sender, EventArgs e)
        {
            // The name box is copied into the drive first because the drive otherwise only takes
            // it during Design.
            drive.DriveID = txtName.Text;
            FileManager.Save(survey, false, Program.ProgramSettings.CompressWhenSaving);
        }

        private void SaveSurveyAs_Click(object sender, EventArgs e)
        {
            drive.DriveID = txtName.Text;
            FileManager.SaveAs(survey, Program.ProgramSettings.CompressWhenSaving);
        }

        private void DriveReport_Click(object sender, EventArgs e)
        {
            // Before any design, no solution exists and nothing is previewed.
            MellaDex.DSProblemSolution.DriveSolutionsRow solution = SelectedSolution;
            if (Util.IsNull(solution))
                return;
            Preview(new DriveReport(drive, survey, new Midelor.DF.Notes.NoteList(solution), driveMgr.DSProblemSolution, solution.iSolutionNumber,
                Program.ProgramSettings.ShowDrivePrice, true, false, false));
        }

        private void SolutionListReport_Click(object sender, EventArgs e)
        {
            if (Util.IsNull(SelectedSolution))
                return;
            Midelor.DF.Notes.NoteList notes = new Midelor.DF.Notes.NoteList();
            System.Collections.Generic.List<int> numbers = new System.Collections.Generic.List<int>();
            // The notes and number of every row go into the solution-list report.
            foreach (MellaDex.DSProblemSolution.DriveSolutionsRow row in driveMgr.DSProblemSolution.DriveSolutions)
            {
                notes.AddNotes(row);
                numbers.Add(row.iSolutionNumber);
            }
            Preview(new DriveReport(drive, survey, notes, driveMgr.DSProblemSolution, numbers.ToArray()));
        }

        /// <summary>
        /// Compares the best synchronous solution with the best V-belt one, so it needs both.
        /// </summary>
        private void EnergySavingsReport_Click(object sender, EventArgs e)
        {
            MellaDex.DSProblemSolution.DriveSolutionsRow sync = null, v = null;
            if (Util.IsNotNull(driveMgr.DSProblemSolution))
            {
                foreach (MellaDex.DSProblemSolution.DriveSolutionsRow row in driveMgr.DSProblemSolution.DriveSolutions)
                {
                    // Each kind takes the first matching row in DriveSolutions order.
                    if (row.bIsSynch && Util.IsNull(sync)) sync = row;
                    if (!row.bIsSynch && Util.IsNull(v)) v = row;
                }
            }
            if (Util.IsNull(sync) || Util.IsNull(v))
            {
                MessageBox.Show(this, "The energy savings report needs a synchronous and a V-belt solution.", Text);
                return;
            }
            Program.PriceEnergySavings(drive.myDEN, sync, v);
            Preview(new DriveReport(drive, survey, sync, v));
        }

        private void Preview(DriveReport report)
        {
            // The handler is attached before generation so the preview opens once the document is
            // built.
            report.AfterGenerateDocument += delegate (TelneRen.HPTPrintDocument document) { document.PreviewIt(); };
            report.GenerateDocument();
        }

        private void SurveyReport_Click(object sender, EventArgs e)
        {
            new DF2GoPrintPreview(survey, drive.Notes).ShowDialog(this);
        }

        private void Pricing_Click(object sender, EventArgs e)
        {
            SetPricing.NewProgramSettingsPricingForm().ShowDialog(this);
        }

        private void RimSpeed_Click(object sender, EventArgs e)
        {
            new AllowableRimSpeed(driveMgr).ShowDialog(this);
        }

        private void Proxy_Click(object sender, EventArgs e)
        {
            new ProxySettings().ShowDialog(this);
        }

        private void Users_Click(object sender, EventArgs e)
        {
            Program.ShowUsers();
        }

        private void About_Click(object sender, EventArgs e)
        {
            new About().ShowDialog(this);
        }
        #endregion

        /// <summary>
        /// Places the panels side by side by their scaled sizes, the drive box and Design button
        /// under them and the solution list below.
        /// </summary>
        private void ArrangeControls()
        {
            // Runs on Load, after the panels have their scaled sizes. The panels are chained left
            // to right with 4-pixel gaps; a motor panel ending at 240, for example, puts the
            // pulleys at 244.
            pulleysBox.Left = motorControl.Right + 4;
            beltSelection.Left = pulleysBox.Right + 4;
            grpDrive.Top = motorControl.Bottom + 4;
            btnDesign.Location = new Point(beltSelection.Left, beltSelection.Bottom + 8);
            // The list starts 6 pixels below the lowest of the pulley panel, the drive box and the
            // Design button.
            listSolutions.Top = Math.Max(pulleysBox.Bottom, Math.Max(grpDrive.Bottom, btnDesign.Bottom)) + 6;
            // The form is resized to fit: 4 pixels past the belt panel, with 184 pixels below the
            // list top for the list.
            ClientSize = new Size(beltSelection.Right + 4, listSolutions.Top + 184);
            // The list width leaves 4 pixels on each side, matching its left position of 4.
            listSolutions.Width = ClientSize.Width - 8;
        }

        private ToolStripMenuItem MenuItem(string text, EventHandler click)
        {
            return new ToolStripMenuItem(text, null, click);
        }

        /// <summary>
        /// Fixed positions here are starting values that ArrangeControls moves on Load. Motor
        /// changes refresh the pulley panel with false, both belt events share Belts_Changed, and
        /// list selection feeds the drive's chosen solution.
        /// </summary>
        private void InitializeComponent()
        {
            menu = new MenuStrip();
            motorControl = new MotorControl();
            pulleysBox = new PulleysBox();
            beltSelection = new BeltSelection();
            grpDrive = new GroupBox();
            lblName = new Label();
            lblDnRpm = new Label();
            lblCD = new Label();
            txtName = new TextBox();
            txtDnMinRPM = new TextBox();
            txtDnMaxRPM = new TextBox();
            txtMinCD = new TextBox();
            txtMaxCD = new TextBox();
            btnDesign = new Button();
            listSolutions = new ListView();
            SuspendLayout();

            ToolStripMenuItem file = new ToolStripMenuItem(SharedResources.GetString("DriveSurvey"));
            file.DropDownItems.AddRange(new ToolStripItem[] {
                MenuItem(SharedResources.NewSurvey, NewSurvey_Click),
                MenuItem(SharedResources.Design_n.Replace("{0}", "").Trim(), NewDrive_Click),
                MenuItem("Open...", OpenSurvey_Click),
                MenuItem(SharedResources.cmdSave, SaveSurvey_Click),
                MenuItem("Save As...", SaveSurveyAs_Click),
                new ToolStripSeparator(),
                MenuItem(SharedResources.GetString("Exit"), delegate { Program.context.CloseAll(); }) });
            ToolStripMenuItem reports = new ToolStripMenuItem("Reports");
            reports.DropDownItems.AddRange(new ToolStripItem[] {
                MenuItem(SharedResources.DriveDetailReport, DriveReport_Click),
                MenuItem(SharedResources.GetString("DriveSolutions"), SolutionListReport_Click),
                MenuItem("Energy Savings", EnergySavingsReport_Click),
                MenuItem(SharedResources.GetString("DriveSurvey"), SurveyReport_Click) });
            ToolStripMenuItem tools = new ToolStripMenuItem(SharedResources.GetString("FrmSettings_Title"));
            tools.DropDownItems.AddRange(new ToolStripItem[] {
                MenuItem(SharedResources.GetString("EditPricing"), Pricing_Click),
                MenuItem(SharedResources.GetString("EditPricing") + " (Energy Savings)", delegate { SetPricing.NewEnergySavingForm().ShowDialog(this); }),
                MenuItem(SharedResources.GetString("EditPricing") + " (" + SharedResources.GetString("DriveSurvey") + ")", delegate { SetPricing.NewSurveyProcessingForm(survey).ShowDialog(this); }),
                MenuItem(SharedResources.AllowableRimSpeed_this, RimSpeed_Click),
                MenuItem(SharedResources.GetString("FrmSiteCode_ProxySettings"), Proxy_Click),
                MenuItem(SharedResources.frmUserMain_Title, Users_Click) });
            ToolStripMenuItem help = new ToolStripMenuItem("?");
            help.DropDownItems.Add(MenuItem(string.Format(SharedResources.About_Title, Program.Name), About_Click));
            menu.Items.AddRange(new ToolStripItem[] { file, reports, tools, help });

            motorControl.Location = new Point(4, 28);
            motorControl.MCUseNema += delegate { pulleysBox.UpdateControl(false); };
            motorControl.MCRPMChanged += delegate { pulleysBox.UpdateControl(false); };
            beltSelection.BeltLineChanged += new BeltSelection.BeltEventHandler(Belts_Changed);
            beltSelection.BeltLengthChanged += new BeltSelection.BeltEventHandler(Belts_Changed);
            pulleysBox.Location = new Point(244, 28);
            beltSelection.Location = new Point(494, 28);

            grpDrive.Text = SharedResources.GetString("DriveInput_tabDrive");
            grpDrive.Location = new Point(4, 306);
            grpDrive.Size = new Size(236, 120);
            lblName.Text = SharedResources.GetString("DriveInput_lblName");
            lblName.SetBounds(6, 20, 80, 20);
            txtName.SetBounds(90, 18, 138, 20);
            lblDnRpm.Text = SharedResources.GetString("DriveInput_labelMinMaxRpm");
            lblDnRpm.SetBounds(6, 46, 80, 20);
            txtDnMinRPM.SetBounds(90, 44, 66, 20);
            txtDnMaxRPM.SetBounds(162, 44, 66, 20);
            lblCD.SetBounds(6, 72, 80, 30);
            txtMinCD.SetBounds(90, 70, 66, 20);
            txtMaxCD.SetBounds(162, 70, 66, 20);
            grpDrive.Controls.AddRange(new Control[] { lblName, txtName, lblDnRpm, txtDnMinRPM, txtDnMaxRPM, lblCD, txtMinCD, txtMaxCD });

            btnDesign.Text = SharedResources.GetString("DriveInput_btnDesign");
            btnDesign.SetBounds(494, 318, 100, 28);
            btnDesign.Click += delegate { Design(); };

            listSolutions.View = View.Details;
            listSolutions.FullRowSelect = true;
            listSolutions.MultiSelect = false;
            listSolutions.HideSelection = false;
            listSolutions.SetBounds(4, 432, 726, 180);
            listSolutions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            foreach (string column in new string[] { SharedResources.Belt, SharedResources.DriveInput_tabDR, SharedResources.DriveInput_tabDN,
                SharedResources.CenterDistance, SharedResources.DriveInput_RPM, SharedResources.GetString("DrivePrice") })
            {
                listSolutions.Columns.Add(column, 120);
            }
            listSolutions.SelectedIndexChanged += new EventHandler(listSolutions_SelectedIndexChanged);

            Load += delegate { ArrangeControls(); };
            ClientSize = new Size(734, 616);
            Controls.AddRange(new Control[] { listSolutions, btnDesign, grpDrive, beltSelection, pulleysBox, motorControl, menu });
            MainMenuStrip = menu;
            Icon = SELNEDEX.DFResources.DFProHiRes;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
