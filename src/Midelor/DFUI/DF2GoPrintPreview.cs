/*
 * Builds a survey report on a background thread and shows it in a preview window with zoom, page
 * navigation, printing, PDF or JPEG export and mailing. createReport starts a new DF2GoReport on a
 * worker thread and clears the preview. rpt_AfterGenerateDocument moves back to the UI thread,
 * installs the finished document and updates the page buttons. The bGeneratingDocument flag is
 * shared by these steps: it is set when generation starts and cleared when the document arrives,
 * and the print and PDF paths pump Application.DoEvents until it clears. Most option changes end
 * in a refresh that regenerates the whole report, and printing, PDF export and mailing first ask
 * for contact details when the contact first name is empty.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

using Midelor.DF;
using Midelor.DFShared;
using Midelor.DF.Files;
using TelneRen;
using MellaDex;
using Midelor.DFUI;

namespace Midelor.DFUI
{
    /// <summary>
    /// Preview window for one survey; the survey and the free-text notes given to the constructor
    /// are passed into every report it generates.
    /// </summary>
    public class DF2GoPrintPreview : System.Windows.Forms.Form
    {
        // Members.
        protected List<CultureInfo> cultures = new List<CultureInfo>();

        /// <summary>
        /// createReport reads driveSurvey on every refresh, so a survey set here is used by the
        /// next regeneration; the window title is set only in Form_Load.
        /// </summary>
        public Survey DriveSurvey
        {
            get { return driveSurvey; }
            set { driveSurvey = value; }
        }

        // ==============================
        // Member variables
        // ------------------------------
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnNextPage;
        private System.Windows.Forms.Button btnPrintToFile;
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// Preview control whose Document is null while a report is being generated and is replaced
        /// by rpt_AfterGenerateDocument when generation finishes.
        /// </summary>
        private TelneRen.TelneRen Preview;
        /// <summary>
        /// Items are added in Form_Load: index 0 is full page (auto zoom), and the rest are percent
        /// strings that cmboZoom_SelectedIndexChanged parses.
        /// </summary>
        private System.Windows.Forms.ComboBox cmboZoom;
        /// <summary>
        /// These three check boxes are hidden in Form_Load; the matching menu items hold the state
        /// that createReport reads.
        /// </summary>
        private System.Windows.Forms.CheckBox chkShowDrivePrice;
        private System.Windows.Forms.CheckBox chkShowNoise;
        private System.Windows.Forms.CheckBox checkBoxNoteFilter;
        private System.Windows.Forms.Button btnUnitScheme;
        private System.Windows.Forms.MainMenu menuStrip1;
        private System.Windows.Forms.MenuItem fileMenuItem;
        private System.Windows.Forms.MenuItem saveMenuItem;
        private System.Windows.Forms.MenuItem toolStripMenuItem1;
        private System.Windows.Forms.MenuItem closeMenuItem;
        private System.Windows.Forms.MenuItem viewMenuItem;
        private System.Windows.Forms.MenuItem zoom100MenuItem;
        private System.Windows.Forms.MenuItem zoom75MenuItem;
        private System.Windows.Forms.MenuItem zoom50MenuItem;
        private System.Windows.Forms.MenuItem zoomFullPageMenuItem;
        private System.Windows.Forms.MenuItem zoom200MenuItem;
        private System.Windows.Forms.MenuItem printMenuItem;
        private System.Windows.Forms.MenuItem toolStripMenuItem3;
        private System.Windows.Forms.MenuItem refreshMenuItem;
        private System.Windows.Forms.MenuItem optionsMenuItem;
        private System.Windows.Forms.MenuItem unitsOfMeasureMenuItem;
        private System.Windows.Forms.MenuItem menuItemLanguages;
        private System.Windows.Forms.MenuItem englishMenuItem;
        private System.Windows.Forms.MenuItem menuSelectNotes;
        private System.Windows.Forms.MenuItem menuShowNoise;
        private System.Windows.Forms.MenuItem menuShowDrivePrice;
        private System.Windows.Forms.MenuItem menuContactInfo;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuPdfIt;
        private System.Windows.Forms.MenuItem menuMailIt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnPreviousPage;
        private Survey driveSurvey;
        /// <summary>
        /// Most recent report; its completion handler is detached when a newer report replaces it.
        /// </summary>
        private DF2GoReport rpt;
        private string summaryText = "";
        /// <summary>
        /// Passed to each report as userInputNotes.
        /// </summary>
        private string notesAndComments = "";
        /// <summary>
        /// Stays true until Form_Load finishes, so the size restored from settings during load is
        /// not written back by Form_Resize.
        /// </summary>
        private bool bLoading = true;
        MellaDex.DSProblemSolution.DriveSolutionsRow syncEnergySolution;
        MellaDex.DSProblemSolution.DriveSolutionsRow vEnergySolution;
        /// <summary>
        /// True from the start of createReport until the document is installed; print and PDF
        /// actions wait on it.
        /// </summary>
        private bool bGeneratingDocument;
        private bool notesSuppressed;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the left column of buttons and the docked preview, builds the File, View and
        /// Options menus and wires their events. Most texts set here are replaced with localized
        /// strings in Form_Load. The Print button is wired to button2_Click, Print to File is wired
        /// to menuPdfIt_Click, and all the percent zoom items share one handler that reads their
        /// Tag.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmboZoom = new System.Windows.Forms.ComboBox();
            this.btnPreviousPage = new System.Windows.Forms.Button();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnPrintToFile = new System.Windows.Forms.Button();
            this.chkShowDrivePrice = new System.Windows.Forms.CheckBox();
            this.chkShowNoise = new System.Windows.Forms.CheckBox();
            this.checkBoxNoteFilter = new System.Windows.Forms.CheckBox();
            this.btnUnitScheme = new System.Windows.Forms.Button();
            this.Preview = new TelneRen.TelneRen();
            this.menuStrip1 = new System.Windows.Forms.MainMenu(this.components);
            this.fileMenuItem = new System.Windows.Forms.MenuItem();
            this.saveMenuItem = new System.Windows.Forms.MenuItem();
            this.printMenuItem = new System.Windows.Forms.MenuItem();
            this.menuPdfIt = new System.Windows.Forms.MenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.MenuItem();
            this.closeMenuItem = new System.Windows.Forms.MenuItem();
            this.menuMailIt = new System.Windows.Forms.MenuItem();
            this.viewMenuItem = new System.Windows.Forms.MenuItem();
            this.zoomFullPageMenuItem = new System.Windows.Forms.MenuItem();
            this.zoom200MenuItem = new System.Windows.Forms.MenuItem();
            this.zoom100MenuItem = new System.Windows.Forms.MenuItem();
            this.zoom75MenuItem = new System.Windows.Forms.MenuItem();
            this.zoom50MenuItem = new System.Windows.Forms.MenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.MenuItem();
            this.refreshMenuItem = new System.Windows.Forms.MenuItem();
            this.optionsMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItemLanguages = new System.Windows.Forms.MenuItem();
            this.englishMenuItem = new System.Windows.Forms.MenuItem();
            this.unitsOfMeasureMenuItem = new System.Windows.Forms.MenuItem();
            this.menuSelectNotes = new System.Windows.Forms.MenuItem();
            this.menuContactInfo = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuShowNoise = new System.Windows.Forms.MenuItem();
            this.menuShowDrivePrice = new System.Windows.Forms.MenuItem();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.cmboZoom);
            this.flowLayoutPanel1.Controls.Add(this.btnPreviousPage);
            this.flowLayoutPanel1.Controls.Add(this.btnNextPage);
            this.flowLayoutPanel1.Controls.Add(this.button3);
            this.flowLayoutPanel1.Controls.Add(this.button1);
            this.flowLayoutPanel1.Controls.Add(this.btnPrintToFile);
            this.flowLayoutPanel1.Controls.Add(this.chkShowDrivePrice);
            this.flowLayoutPanel1.Controls.Add(this.chkShowNoise);
            this.flowLayoutPanel1.Controls.Add(this.checkBoxNoteFilter);
            this.flowLayoutPanel1.Controls.Add(this.btnUnitScheme);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(124, 520);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // cmboZoom
            // 
            this.cmboZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboZoom.FormattingEnabled = true;
            this.cmboZoom.Location = new System.Drawing.Point(3, 3);
            this.cmboZoom.Name = "cmboZoom";
            this.cmboZoom.Size = new System.Drawing.Size(111, 21);
            this.cmboZoom.TabIndex = 0;
            this.cmboZoom.SelectedIndexChanged += new System.EventHandler(this.cmboZoom_SelectedIndexChanged);
            // 
            // btnPreviousPage
            // 
            this.btnPreviousPage.Location = new System.Drawing.Point(3, 30);
            this.btnPreviousPage.Name = "btnPreviousPage";
            this.btnPreviousPage.Size = new System.Drawing.Size(111, 31);
            this.btnPreviousPage.TabIndex = 1;
            this.btnPreviousPage.Text = "Previous Page";
            this.btnPreviousPage.UseVisualStyleBackColor = true;
            this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
            // 
            // btnNextPage
            // 
            this.btnNextPage.Location = new System.Drawing.Point(3, 67);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(111, 31);
            this.btnNextPage.TabIndex = 2;
            this.btnNextPage.Text = "Next Page";
            this.btnNextPage.UseVisualStyleBackColor = true;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(3, 104);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(111, 31);
            this.button3.TabIndex = 3;
            this.button3.Text = "Refresh";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 141);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(111, 31);
            this.button1.TabIndex = 15;
            this.button1.Text = "Print";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnPrintToFile
            // 
            this.btnPrintToFile.Location = new System.Drawing.Point(3, 178);
            this.btnPrintToFile.Name = "btnPrintToFile";
            this.btnPrintToFile.Size = new System.Drawing.Size(111, 31);
            this.btnPrintToFile.TabIndex = 4;
            this.btnPrintToFile.Text = "Print to File";
            this.btnPrintToFile.UseVisualStyleBackColor = true;
            this.btnPrintToFile.Click += new System.EventHandler(this.menuPdfIt_Click);
            // 
            // chkShowDrivePrice
            // 
            this.chkShowDrivePrice.AutoSize = true;
            this.chkShowDrivePrice.Location = new System.Drawing.Point(3, 215);
            this.chkShowDrivePrice.Name = "chkShowDrivePrice";
            this.chkShowDrivePrice.Size = new System.Drawing.Size(108, 17);
            this.chkShowDrivePrice.TabIndex = 9;
            this.chkShowDrivePrice.Text = "Show Drive Price";
            this.chkShowDrivePrice.UseVisualStyleBackColor = true;
            this.chkShowDrivePrice.CheckedChanged += new System.EventHandler(this.chkShowDrivePrice_CheckedChanged);
            // 
            // chkShowNoise
            // 
            this.chkShowNoise.AutoSize = true;
            this.chkShowNoise.Checked = true;
            this.chkShowNoise.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowNoise.Location = new System.Drawing.Point(3, 238);
            this.chkShowNoise.Name = "chkShowNoise";
            this.chkShowNoise.Size = new System.Drawing.Size(83, 17);
            this.chkShowNoise.TabIndex = 10;
            this.chkShowNoise.Text = "Show Noise";
            this.chkShowNoise.UseVisualStyleBackColor = true;
            this.chkShowNoise.CheckedChanged += new System.EventHandler(this.chkShowNoise_CheckedChanged);
            // 
            // checkBoxNoteFilter
            // 
            this.checkBoxNoteFilter.AutoSize = true;
            this.checkBoxNoteFilter.Location = new System.Drawing.Point(3, 261);
            this.checkBoxNoteFilter.Name = "checkBoxNoteFilter";
            this.checkBoxNoteFilter.Size = new System.Drawing.Size(87, 17);
            this.checkBoxNoteFilter.TabIndex = 11;
            this.checkBoxNoteFilter.Text = "Select Notes";
            this.checkBoxNoteFilter.UseVisualStyleBackColor = true;
            // 
            // btnUnitScheme
            // 
            this.btnUnitScheme.Location = new System.Drawing.Point(3, 284);
            this.btnUnitScheme.Name = "btnUnitScheme";
            this.btnUnitScheme.Size = new System.Drawing.Size(111, 31);
            this.btnUnitScheme.TabIndex = 12;
            this.btnUnitScheme.Text = "Units of Measure...";
            this.btnUnitScheme.UseVisualStyleBackColor = true;
            this.btnUnitScheme.Visible = false;
            this.btnUnitScheme.Click += new System.EventHandler(this.btnUnitScheme_Click);
            // 
            // Preview
            // 
            this.Preview.AutoZoom = false;
            this.Preview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Preview.Location = new System.Drawing.Point(124, 0);
            this.Preview.Name = "Preview";
            this.Preview.Size = new System.Drawing.Size(510, 520);
            this.Preview.TabIndex = 1;
            this.Preview.Zoom = 0.2718181818181818;
            // 
            // menuStrip1
            // 
            this.menuStrip1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.fileMenuItem,
            this.viewMenuItem,
            this.optionsMenuItem});
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.Index = 0;
            this.fileMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.saveMenuItem,
            this.printMenuItem,
            this.menuPdfIt,
            this.toolStripMenuItem1,
            this.closeMenuItem,
            this.menuMailIt});
            this.fileMenuItem.Text = "&File";
            // 
            // saveMenuItem
            // 
            this.saveMenuItem.Index = 0;
            this.saveMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.saveMenuItem.Text = "&Save";
            this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
            // 
            // printMenuItem
            // 
            this.printMenuItem.Index = 1;
            this.printMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.printMenuItem.Text = "&Print";
            this.printMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // menuPdfIt
            // 
            this.menuPdfIt.Index = 2;
            this.menuPdfIt.Text = "Print To File";
            this.menuPdfIt.Click += new System.EventHandler(this.menuPdfIt_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Index = 3;
            this.toolStripMenuItem1.Text = "-";
            // 
            // closeMenuItem
            // 
            this.closeMenuItem.Index = 4;
            this.closeMenuItem.Shortcut = System.Windows.Forms.Shortcut.AltF4;
            this.closeMenuItem.Text = "&Close";
            this.closeMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // menuMailIt
            // 
            this.menuMailIt.Index = 5;
            this.menuMailIt.Text = "Send To Mail Recipient";
            this.menuMailIt.Click += new System.EventHandler(this.menuMailIt_Click);
            // 
            // viewMenuItem
            // 
            this.viewMenuItem.Index = 1;
            this.viewMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.zoomFullPageMenuItem,
            this.zoom200MenuItem,
            this.zoom100MenuItem,
            this.zoom75MenuItem,
            this.zoom50MenuItem,
            this.toolStripMenuItem3,
            this.refreshMenuItem});
            this.viewMenuItem.Text = "&View";
            // 
            // zoomFullPageMenuItem
            // 
            this.zoomFullPageMenuItem.Index = 0;
            this.zoomFullPageMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            this.zoomFullPageMenuItem.Text = "Zoom &Full Page";
            this.zoomFullPageMenuItem.Click += new System.EventHandler(this.zoomFullPageToolStripMenuItem_Click);
            // 
            // zoom200MenuItem
            // 
            this.zoom200MenuItem.Index = 1;
            this.zoom200MenuItem.Shortcut = System.Windows.Forms.Shortcut.Ctrl2;
            this.zoom200MenuItem.Tag = "200%";
            this.zoom200MenuItem.Text = "Zoom &200%";
            this.zoom200MenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // zoom100MenuItem
            // 
            this.zoom100MenuItem.Index = 2;
            this.zoom100MenuItem.Shortcut = System.Windows.Forms.Shortcut.Ctrl1;
            this.zoom100MenuItem.Tag = "100%";
            this.zoom100MenuItem.Text = "Zoom &100%";
            this.zoom100MenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // zoom75MenuItem
            // 
            this.zoom75MenuItem.Index = 3;
            this.zoom75MenuItem.Tag = "75%";
            this.zoom75MenuItem.Text = "Zoom &75%";
            this.zoom75MenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // zoom50MenuItem
            // 
            this.zoom50MenuItem.Index = 4;
            this.zoom50MenuItem.Tag = "50%";
            this.zoom50MenuItem.Text = "Zoom &50%";
            this.zoom50MenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Index = 5;
            this.toolStripMenuItem3.Text = "-";
            // 
            // refreshMenuItem
            // 
            this.refreshMenuItem.Index = 6;
            this.refreshMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.refreshMenuItem.Text = "&Refresh";
            this.refreshMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // optionsMenuItem
            // 
            this.optionsMenuItem.Index = 2;
            this.optionsMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemLanguages,
            this.unitsOfMeasureMenuItem,
            this.menuSelectNotes,
            this.menuContactInfo,
            this.menuItem1,
            this.menuShowNoise,
            this.menuShowDrivePrice});
            this.optionsMenuItem.Text = "&Options";
            // 
            // menuItemLanguages
            // 
            this.menuItemLanguages.Index = 0;
            this.menuItemLanguages.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.englishMenuItem});
            this.menuItemLanguages.Text = "&Language";
            // 
            // englishMenuItem
            // 
            this.englishMenuItem.Checked = true;
            this.englishMenuItem.Index = 0;
            this.englishMenuItem.Text = "English";
            // 
            // unitsOfMeasureMenuItem
            // 
            this.unitsOfMeasureMenuItem.Index = 1;
            this.unitsOfMeasureMenuItem.Text = "&Units of Measure...";
            this.unitsOfMeasureMenuItem.Click += new System.EventHandler(this.unitsOfMeasureToolStripMenuItem_Click);
            // 
            // menuSelectNotes
            // 
            this.menuSelectNotes.Index = 2;
            this.menuSelectNotes.Text = "Select Notes...";
            this.menuSelectNotes.Click += new System.EventHandler(this.menuSelectNotes_Click);
            // 
            // menuContactInfo
            // 
            this.menuContactInfo.Index = 3;
            this.menuContactInfo.Text = "Contact Information...";
            this.menuContactInfo.Click += new System.EventHandler(this.menuContactInfo_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 4;
            this.menuItem1.Text = "-";
            // 
            // menuShowNoise
            // 
            this.menuShowNoise.Checked = true;
            this.menuShowNoise.Index = 5;
            this.menuShowNoise.Text = "Show Noise";
            this.menuShowNoise.Click += new System.EventHandler(this.menuShowNoise_Click);
            // 
            // menuShowDrivePrice
            // 
            this.menuShowDrivePrice.Index = 6;
            this.menuShowDrivePrice.Text = "Show Drive Price";
            this.menuShowDrivePrice.Click += new System.EventHandler(this.menuShowDrivePrice_Click);
            // 
            // DF2GoPrintPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 520);
            this.Controls.Add(this.Preview);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Menu = this.menuStrip1;
            this.Name = "DF2GoPrintPreview";
            this.Text = "Form1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_FormClosed);
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.Load += new System.EventHandler(this.Form_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        // Constructor
        //------------
        public DF2GoPrintPreview(Survey DriveSurvey, string NotesAndComments)
        {
            // The survey is stored before InitializeComponent runs; the notes are kept for
            // createReport.
            driveSurvey = DriveSurvey;
            InitializeComponent();
            notesAndComments = NotesAndComments;
        }

        // Form_Load
        //----------
        private void Form_Load(object sender, System.EventArgs e)
        {
            bLoading = true;
            // Setting Size raises Resize, and bLoading keeps that event from saving this size back
            // to the settings.
            Size = Program.ProgramSettings.DriveDetailFormSize;

            menuContactInfo.Text = SharedResources.DriveDetail_ContactInfo;
            menuItem1.Text = "-";
            menuItemLanguages.Text = SharedResources.Language;
            menuMailIt.Text = SharedResources.DriveDetail_SendMail;
            menuPdfIt.Text = SharedResources.DriveDetail_PrintToFile;
            btnPrintToFile.Text = SharedResources.DriveDetail_PrintToFile;
            menuSelectNotes.Text = SharedResources.DriveDetail_SelectNotes;
            menuShowDrivePrice.Text = SharedResources.DriveDetail_ShowDrivePrice;
            menuShowNoise.Text = SharedResources.DriveDetail_ShowNoise;

            fileMenuItem.Text = SharedResources.File;
            saveMenuItem.Text = SharedResources.Save;
            printMenuItem.Text = SharedResources.Print;
            closeMenuItem.Text = SharedResources.Close;

            viewMenuItem.Text = SharedResources.View;
            refreshMenuItem.Text = SharedResources.DriveDetail_Refresh;
            optionsMenuItem.Text = SharedResources.Options;
            unitsOfMeasureMenuItem.Text = SharedResources.DriveDetail_UnitsOfMeasure;

            button1.Text = SharedResources.Print;
            button3.Text = SharedResources.DriveDetail_Refresh;
            btnNextPage.Text = SharedResources.DriveDetail_Next;
            btnPreviousPage.Text = SharedResources.DriveDetail_Prev;
            btnUnitScheme.Text = SharedResources.DriveDetail_UnitsOfMeasure;

            zoomFullPageMenuItem.Text = SharedResources.Zoom + " " + SharedResources.ZoomFullPage;
            zoom100MenuItem.Text = SharedResources.Zoom + "100%";
            zoom200MenuItem.Text = SharedResources.Zoom + "200%";
            zoom50MenuItem.Text = SharedResources.Zoom + "50%";
            zoom75MenuItem.Text = SharedResources.Zoom + "75%";

            Text = driveSurvey.Name + " - " + SharedResources.SurveyReportTitle;
            // The visible menu items carry these options, so the check boxes are hidden.
            chkShowDrivePrice.Visible = false;
            chkShowNoise.Visible = false;
            checkBoxNoteFilter.Visible = false;
            menuShowDrivePrice.Visible = true;
            // Price is shown unless the survey's processing options suppress it.
            menuShowDrivePrice.Checked = !driveSurvey.ProcessingOptions.SuppressPrice;
            // Noise is offered only for the HVAC market; in other markets the item is hidden and
            // unchecked, so reports are built without noise.
            bool bShowNoise = Program.ProgramSettings.ProductMarket == ProductMarkets.HVAC;
            menuShowNoise.Visible = bShowNoise;
            menuShowNoise.Checked = bShowNoise;
            menuSelectNotes.Visible = false;

            // The order of these items matters: index 0 means auto zoom, and index 5 is the "100%"
            // entry selected below.
            cmboZoom.Items.Add(SharedResources.ZoomFullPage);
            cmboZoom.Items.Add("400%");
            cmboZoom.Items.Add("300%");
            cmboZoom.Items.Add("200%");
            cmboZoom.Items.Add("150%");
            cmboZoom.Items.Add("100%");
            cmboZoom.Items.Add("75%");
            cmboZoom.Items.Add("50%");
            cmboZoom.Items.Add("25%");

            Preview.UseAntiAlias = true;
            // Setting the index raises SelectedIndexChanged, which parses "100%" into a zoom of
            // 1.0.
            cmboZoom.SelectedIndex = 5; //100%
            // The language menu must be filled before createReport, because createReport takes the
            // report culture from the checked language item.
            LoadLanguageResources();
            createReport();
            bLoading = false;

        }

        /// <summary>
        /// Handler for the Print button. A report is printed only after contact details exist and
        /// generation has finished.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if(driveSurvey.ContactInfo.FirstName.Length == 0)
            {
                if(!EditContact())
                    return;
            }

            // DoEvents keeps the message loop running, so the worker's Invoke into
            // rpt_AfterGenerateDocument can run and clear the flag; other UI events may also be
            // handled while this waits.
            while (bGeneratingDocument)
            {
                Application.DoEvents();
            }

            PrintUsingDialog();

        }

        /// <summary>
        /// The dialog is handed the document's own PrinterSettings, so the printer picked in the
        /// dialog is the one Print uses. Print errors are shown to the user and not rethrown.
        /// </summary>
        void PrintUsingDialog()
        {
            System.Windows.Forms.PrintDialog pd = new System.Windows.Forms.PrintDialog();
            pd.PrinterSettings = Preview.Document.PrinterSettings;
            if (pd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Preview.Document.Print();
                }
                catch (Exception ex)
                {
                    FormTools.ShowError(ex, false);
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            RefreshPreview();
        }

        private void RefreshPreview()
        {
            createReport();
        }

        /// <summary>
        /// Regenerates the report from the current menu options on a new thread. The flag is raised
        /// first so that print and PDF callers wait for the new document.
        /// </summary>
        private void createReport()
        {
            bGeneratingDocument = true;
            // A report still being generated is dropped, so only the newest one reaches the preview.
            if (rpt != null)
                rpt.AfterGenerateDocument -= new ReportBase.AfterGenerateDocumentHandler(rpt_AfterGenerateDocument);
            // The noise option goes to the constructor and the price option is set as a property;
            // both come from the menu items' checked state.
            rpt = new DF2GoReport(driveSurvey, menuShowNoise.Checked);
            rpt.ShowPrice = menuShowDrivePrice.Checked;
            // Before the first report there is no document yet: a new one gives the default paper.
            rpt.paperSize = (Preview.Document ?? new HPTPrintDocument()).DefaultPageSettings.PaperSize;
            // Notes are attached before generation starts, because the worker thread reads the
            // report's fields.
            rpt.userInputNotes = notesAndComments;
            // Make sure other threads are using the current culture
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;

            // The checked language item's Tag holds a CultureInfo. If no item is checked, the
            // thread's current UI culture is used.
            foreach (MenuItem item in this.menuItemLanguages.MenuItems)
            {
                if (item.Checked)
                    culture = (CultureInfo)item.Tag;
            }

            ThreadStart start = new ThreadStart(rpt.GenerateDocument);
            Thread thread = new Thread(start);
            // Giving the worker this culture makes the report's resource lookups use the chosen
            // language.
            thread.CurrentUICulture = culture;
            // The handler is attached before the thread starts, so a fast generation cannot finish
            // unnoticed.
            rpt.AfterGenerateDocument += new ReportBase.AfterGenerateDocumentHandler(rpt_AfterGenerateDocument);
            // The preview stays empty until rpt_AfterGenerateDocument installs the new document.
            Preview.Document = null;
            thread.Start();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (Preview.AutoZoom)
            {
                Preview.Zoom = 0.75;
            }
            else
            {
                Preview.AutoZoom = true;
            }
        }

        private MellaDex.DSProblemSolution ProcessProblem(DrivePropertyManager drive, DesignTypeFlags designType)
        {
            return Program.ProcessProblem(drive, designType);
        }

        /// <summary>
        /// Index 0 turns on auto zoom. Otherwise the "%" is stripped and the number is scaled, so
        /// "75%" becomes 75 and a zoom of 0.75. If the text cannot be parsed, the combo shows the
        /// current zoom instead, so 0.5 is displayed as "50%".
        /// </summary>
        private void cmboZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmboZoom.SelectedIndex == 0)
            {
                Preview.AutoZoom = true;
                return;
            }

            string sZoom = cmboZoom.Text.TrimEnd(new char[] { '%' });
            double dZoom;

            if (double.TryParse(sZoom, out dZoom))
            {
                Preview.Zoom = dZoom * .01;
            }
            else
            {
                cmboZoom.Text = ((int)(Preview.Zoom * 100)).ToString() + "%";
            }
        }

        /// <summary>
        /// Flips the menu item, which holds the state createReport reads, then regenerates.
        /// </summary>
        private void chkShowDrivePrice_CheckedChanged(object sender, EventArgs e)
        {
            menuShowDrivePrice.Checked = !menuShowDrivePrice.Checked;
            RefreshPreview();
        }

        /// <summary>
        /// Flips the noise menu item and regenerates, the same way the price box does.
        /// </summary>
        private void chkShowNoise_CheckedChanged(object sender, EventArgs e)
        {
            menuShowNoise.Checked = !menuShowNoise.Checked;
            RefreshPreview();
        }

        private void btnUnitScheme_Click(object sender, EventArgs e)
        {
            ShowUnitsOfMeasure();
        }

        /// <summary>
        /// The dialog starts from the first drive's display units when there is one. On OK the
        /// chosen scheme is applied to every drive and the report is rebuilt; on cancel nothing
        /// changes.
        /// </summary>
        void ShowUnitsOfMeasure()
        {
            UnitSchemeMgmt usm = new UnitSchemeMgmt();
            if (driveSurvey.DriveList.Count > 0 && Util.IsNotNull(driveSurvey.DriveList[0].DisplayUnits))
            {
                usm.Scheme = driveSurvey.DriveList[0].DisplayUnits;
            }
            DialogResult res = FormTools.ShowDialog((Form)usm, this);

            if (res == DialogResult.OK)
            {
                foreach (DriveProblemBase drive in driveSurvey.DriveList)
                {
                    drive.DisplayUnits = usm.Scheme;
                }

                RefreshPreview();
            }
        }

        /// <summary>
        /// Used by SetNavigationButtons to call itself again on the UI thread.
        /// </summary>
        private delegate void SetNavButtons();
        /// <summary>
        /// Completion callback for the current report. It installs the document, redraws the
        /// preview and updates navigation.
        /// </summary>
        protected void rpt_AfterGenerateDocument(TelneRen.HPTPrintDocument document)
        {
            // Raised on the worker thread; the preview takes the document on its own thread.
            if (InvokeRequired)
            {
                Invoke(new ReportBase.AfterGenerateDocumentHandler(rpt_AfterGenerateDocument), document);
                return;
            }
            this.Preview.Document = document;
            this.Preview.InvalidatePreview();
            SetNavigationButtons();
            // The flag is cleared only after the document is installed, so code waiting on it
            // always finds Preview.Document set.
            bGeneratingDocument = false;
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Menu version of the Print button, with the same contact check.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (driveSurvey.ContactInfo.FirstName.Length == 0)
            {
                if (!EditContact())
                    return;
            }

            // As the print button does, waits for the report being generated.
            while (bGeneratingDocument)
            {
                Application.DoEvents();
            }

            PrintUsingDialog();
        }

        private void zoomFullPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cmboZoom.SelectedIndex = 0;
        }

        /// <summary>
        /// The Tag holds a string such as "200%". Setting the combo's text selects the matching
        /// item, which raises SelectedIndexChanged and applies the zoom.
        /// </summary>
        private void zoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cmboZoom.Text = ((MenuItem)sender).Tag.ToString();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefreshPreview();
        }

        private void unitsOfMeasureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowUnitsOfMeasure();
        }

        /// <summary>
        /// Gives the language items radio behaviour: every sibling is unchecked and the clicked one
        /// is checked. The report is then regenerated in that culture, while the window's own texts
        /// stay as they are.
        /// </summary>
        private void LanguageMenuItem_Click(object sender, System.EventArgs e) 
        {
            //Check the menu items
            MenuItem mi = (MenuItem)sender;
            
            foreach (MenuItem item in mi.Parent.MenuItems) 
            {
                item.Checked = false;
            }
            
            mi.Checked = true;
            RefreshPreview();
        }

        // ---------------------
        // Method: LoadLanguageResources()
        // Fills the language menu with the available cultures.
        // ---------------------
        private void LoadLanguageResources() 
        {
            // Each item's Tag holds its CultureInfo for createReport. An item is checked only when
            // it equals the current UI culture, so no item may end up checked and createReport
            // then keeps the thread culture.
            this.menuItemLanguages.MenuItems.Clear();

            if(Program.ProgramSettings.ShowLanguages)
                cultures = Program.ProgramSettings.GetAvailableLanguages(Program.AppPath);
            else
            {
                // When languages are hidden, the menu holds a single "en" item.
                cultures.Clear();
                cultures.Add(new CultureInfo("en"));
            }

            foreach (CultureInfo ci in cultures)
            {
                MenuItem mi = this.menuItemLanguages.MenuItems.Add(ci.DisplayName);
                mi.Tag = ci;
                mi.RadioCheck = true;
                mi.Checked = ci.Equals(CultureInfo.CurrentUICulture);
                mi.Click += new System.EventHandler(this.LanguageMenuItem_Click);
            }
        }

        private void menuContactInfo_Click(object sender, EventArgs e)
        {
            EditContact();
        }

        /// <summary>
        /// Opens the contact editor on the survey's contact info and rebuilds the report on OK. It
        /// returns true only for OK, and the print, PDF and mail paths use that result to decide
        /// whether to continue.
        /// </summary>
        private bool EditContact()
        {
            ContactEdit ce = new ContactEdit();
            ce.ContactInfo = driveSurvey.ContactInfo;
            ce.ContactsFile = Program.DataPath + "Contacts.dfu";

            DialogResult res = FormTools.ShowDialog(ce, this);

            if (res == DialogResult.OK)
                RefreshPreview();

            return res == DialogResult.OK;
        }

        private void menuSelectNotes_Click(object sender, EventArgs e)
        {
            menuSelectNotes.Checked = !menuSelectNotes.Checked;
        }

        private void menuShowNoise_Click(object sender, EventArgs e)
        {
            menuShowNoise.Checked = !menuShowNoise.Checked;
            RefreshPreview();
        }

        private void menuShowDrivePrice_Click(object sender, EventArgs e)
        {
            menuShowDrivePrice.Checked = !menuShowDrivePrice.Checked;
            RefreshPreview();
        }

        private void saveMenuItem_Click(object sender, EventArgs e)
        {
            FileManager.SaveAs(driveSurvey, Program.ProgramSettings.CompressWhenSaving);
        }

        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// StartPage counts from 0. At page 0 the method returns, so it never goes below the first
        /// page.
        /// </summary>
        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            //don't let the page go below the first one
            if (Preview.StartPage < 1)
                return;
            Preview.StartPage--;
            SetNavigationButtons();
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            // With PageCount 3 the last StartPage is 2: there 3 <= 3 is true, so the page does not
            // advance.
            if (Preview.Document.PageCount <= (Preview.StartPage + 1))
                return;
            Preview.StartPage++;
            SetNavigationButtons();
        }

        /// <summary>
        /// When called from a non-UI thread it re-invokes itself through the Next button. Next is
        /// enabled while a later page exists and Previous while StartPage &gt; 0, and both are
        /// hidden for single-page documents.
        /// </summary>
        private void SetNavigationButtons()
        {
            if (this.btnNextPage.InvokeRequired)
            {
                SetNavButtons sn = new SetNavButtons(SetNavigationButtons);
                this.btnNextPage.Invoke(sn);
            }
            else
            {
                btnNextPage.Enabled = (Preview.Document.PageCount > Preview.StartPage + 1);
                btnPreviousPage.Enabled = (Preview.StartPage > 0);

                btnNextPage.Visible = (Preview.Document.PageCount > 1);
                btnPreviousPage.Visible = (Preview.Document.PageCount > 1);
            }
        }

        private void menuMailIt_Click(object sender, EventArgs e)
        {
            // The file has a fixed name in the temp folder, so each mailing overwrites the one
            // before it.
            string strFullPath = System.IO.Path.GetTempPath() + "\\SurveyResults.pdf";
            // Cancelling the contact editor sends nothing, as PdfIt then writes no file.
            if (driveSurvey.ContactInfo.FirstName.Length == 0)
            {
                if (!EditContact())
                    return;
            }
            PdfIt(strFullPath);

            // The mail form receives the path of the PDF just written.
            SimpleMAPIdotNET.SendForm sendForm = new SimpleMAPIdotNET.SendForm(strFullPath);
            FormTools.ShowDialog((Form)sendForm, this);
        }

        /// <summary>
        /// Offers to save the report with the survey name as the default file name, or "Survey
        /// Results" when the name is empty. Filter index 1 writes a PDF through PdfIt; any other
        /// filter saves a JPEG.
        /// </summary>
        private void menuPdfIt_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            string name = driveSurvey.Name.Length > 0 ? driveSurvey.Name : "Survey Results";
            sfd.FileName = name;
            sfd.Filter = SharedResources.SaveToFileFilter;
            sfd.FilterIndex = 1;
            sfd.InitialDirectory = FileManager.DocumentFolder;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if (sfd.FilterIndex == 1)
                {
                    PdfIt(sfd.FileName);
                }
                else
                {
                    Bitmap template;
                    // The bitmap takes the size of Pages[1], and the preview control is drawn into
                    // that rectangle.
                    Size size = Preview.Document.Pages[1].Dimensions;
                    template = new Bitmap(
                        size.Width,
                        Preview.Document.Pages[1].Dimensions.Height,
                        PixelFormat.Format24bppRgb);
                    Preview.DrawToBitmap(template, new Rectangle(new Point(0, 0), Preview.Document.Pages[1].Dimensions));
                    template.Save(sfd.FileName, ImageFormat.Jpeg);
                }
            }
        }

        /// <summary>
        /// Asks for contact details if the first name is empty and stops if the editor is
        /// cancelled. It waits for any generation in progress before writing the current document
        /// as a PDF.
        /// </summary>
        private void PdfIt(string fileName)
        {
            if (driveSurvey.ContactInfo.FirstName.Length == 0)
            {
                if (!EditContact())
                    return;
            }
            bool cultureOverride = false;
            // Russian UI cultures, meaning any name starting with "ru", are passed to PDFit as a
            // culture override.
            if (Thread.CurrentThread.CurrentUICulture.Name.StartsWith("ru"))
                cultureOverride = true;


            while (bGeneratingDocument)
            {
                Application.DoEvents();
            }  

            Preview.Document.PDFit(fileName, cultureOverride);
        }

        /// <summary>
        /// The size is saved only after loading and only in the normal window state, so maximized
        /// or minimized sizes are never stored.
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
        {
            if (!bLoading && WindowState == FormWindowState.Normal)
            {
                Program.ProgramSettings.DriveDetailFormSize = Size;
            }
        }

        /// <summary>
        /// Compares in upper case, so "none" and "Special Order drive" both return true; "None of
        /// these" returns false.
        /// </summary>
        private bool IsNoneOrSpecialOrder(string value)
        {
            return (value.ToUpper().Contains("SPECIAL ORDER") || value.ToUpper() == "NONE");
        }
    }
}
