/*
 * Shows a print document in an embedded preview control and drives it from a toolbar: paging,
 * zoom, page-grid layout, printing and PDF export. Document must be set before the form loads,
 * because FrmPrintLoad hands it to the preview. Every navigation goes through GotoPage, which
 * rejects out-of-range starts and refreshes the page box and the Next/Previous buttons.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TelneRen
{
	public class frmPrint : Form
	{
		private System.ComponentModel.IContainer components;

		private ToolStripMenuItem layout1x1;

		private ToolStripMenuItem layout1x2;

		private ToolStripMenuItem layout1x3;

		private ToolStripMenuItem layout2x2;

		private ToolStripMenuItem layout2x3;

		private SaveFileDialog dlgSave;

		private TelneRen previewMain;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripButton cmdClose;

		private ToolStripLabel lblPage;

		private ToolStripTextBox txtPage;

		private ToolStripButton cmdPrevious;

		private ToolStripButton cmdNext;

		private ToolStripDropDownButton ddLayout;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripMenuItem zoom25;

		private ToolStripMenuItem zoom50;

		private ToolStripMenuItem zoom75;

		private ToolStripMenuItem zoom100;

		private ToolStripMenuItem zoom200;

		private ToolStripMenuItem zoom400;

		private ToolStripMenuItem zoomAuto;

		private ToolStripDropDownButton ddZoom;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripButton cmdExport;

		private ToolStripButton cmdPrint;

		private ToolStrip toolStrip1;

		/// <summary>
		/// Set while GotoPage writes txtPage.Text, so the TextChanged handler does not call
		/// GotoPage again.
		/// </summary>
		private bool changingPages;

		/// <summary>
		/// True while Auto zoom is chosen; resizing and layout changes then reapply AutoZoom. A
		/// fixed zoom level clears it.
		/// </summary>
		private bool zoom;

		public HPTPrintDocument Document;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrint));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.cmdPrint = new System.Windows.Forms.ToolStripButton();
			this.cmdExport = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ddZoom = new System.Windows.Forms.ToolStripDropDownButton();
			this.zoomAuto = new ToolStripRadioButtonMenuItem();
			this.zoom400 = new ToolStripRadioButtonMenuItem();
			this.zoom200 = new ToolStripRadioButtonMenuItem();
			this.zoom100 = new ToolStripRadioButtonMenuItem();
			this.zoom75 = new ToolStripRadioButtonMenuItem();
			this.zoom50 = new ToolStripRadioButtonMenuItem();
			this.zoom25 = new ToolStripRadioButtonMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.ddLayout = new System.Windows.Forms.ToolStripDropDownButton();
			this.layout1x1 = new ToolStripRadioButtonMenuItem();
			this.layout1x2 = new ToolStripRadioButtonMenuItem();
			this.layout1x3 = new ToolStripRadioButtonMenuItem();
			this.layout2x2 = new ToolStripRadioButtonMenuItem();
			this.layout2x3 = new ToolStripRadioButtonMenuItem();
			this.cmdClose = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdNext = new System.Windows.Forms.ToolStripButton();
			this.cmdPrevious = new System.Windows.Forms.ToolStripButton();
			this.txtPage = new System.Windows.Forms.ToolStripTextBox();
			this.lblPage = new System.Windows.Forms.ToolStripLabel();
			this.previewMain = new TelneRen();
			this.dlgSave = new System.Windows.Forms.SaveFileDialog();
			this.toolStrip1.SuspendLayout();
			base.SuspendLayout();
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[12]
			{
				this.cmdPrint,
				this.cmdExport,
				this.toolStripSeparator1,
				this.ddZoom,
				this.toolStripSeparator2,
				this.ddLayout,
				this.cmdClose,
				this.toolStripSeparator3,
				this.cmdNext,
				this.cmdPrevious,
				this.txtPage,
				this.lblPage
			}
			);
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(674, 25);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			this.cmdPrint.Image = (System.Drawing.Image)resources.GetObject("cmdPrint.Image");
			this.cmdPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdPrint.Name = "cmdPrint";
			this.cmdPrint.Size = new System.Drawing.Size(49, 22);
			this.cmdPrint.Text = "Print";
			this.cmdPrint.ToolTipText = "Print the document.";
			this.cmdPrint.Click += new System.EventHandler(CmdPrintClick);
			this.cmdExport.Image = (System.Drawing.Image)resources.GetObject("cmdExport.Image");
			this.cmdExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdExport.Name = "cmdExport";
			this.cmdExport.Size = new System.Drawing.Size(71, 22);
			this.cmdExport.Text = "Export...";
			this.cmdExport.ToolTipText = "Export as PDF";
			this.cmdExport.Click += new System.EventHandler(CmdExportClick);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			this.ddZoom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[7]
			{
				this.zoomAuto,
				this.zoom400,
				this.zoom200,
				this.zoom100,
				this.zoom75,
				this.zoom50,
				this.zoom25
			}
			);
			this.ddZoom.Image = (System.Drawing.Image)resources.GetObject("ddZoom.Image");
			this.ddZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ddZoom.Name = "ddZoom";
			this.ddZoom.Size = new System.Drawing.Size(62, 22);
			this.ddZoom.Text = "Zoom";
			this.ddZoom.ToolTipText = "Set the Zoom level.";
			this.zoomAuto.Checked = true;
			this.zoomAuto.CheckState = System.Windows.Forms.CheckState.Checked;
			this.zoomAuto.Name = "zoomAuto";
			this.zoomAuto.Size = new System.Drawing.Size(114, 22);
			this.zoomAuto.Text = "Auto";
			this.zoomAuto.Click += new System.EventHandler(ZoomAutoClick);
			this.zoom400.Name = "zoom400";
			this.zoom400.Size = new System.Drawing.Size(114, 22);
			this.zoom400.Tag = "4";
			this.zoom400.Text = "400%";
			this.zoom400.Click += new System.EventHandler(ZoomLevelClick);
			this.zoom200.Name = "zoom200";
			this.zoom200.Size = new System.Drawing.Size(114, 22);
			this.zoom200.Tag = "2";
			this.zoom200.Text = "200%";
			this.zoom200.Click += new System.EventHandler(ZoomLevelClick);
			this.zoom100.Name = "zoom100";
			this.zoom100.Size = new System.Drawing.Size(114, 22);
			this.zoom100.Tag = "1";
			this.zoom100.Text = "100%";
			this.zoom100.Click += new System.EventHandler(ZoomLevelClick);
			this.zoom75.Name = "zoom75";
			this.zoom75.Size = new System.Drawing.Size(114, 22);
			this.zoom75.Tag = "0.75";
			this.zoom75.Text = "75%";
			this.zoom75.Click += new System.EventHandler(ZoomLevelClick);
			this.zoom50.Name = "zoom50";
			this.zoom50.Size = new System.Drawing.Size(114, 22);
			this.zoom50.Tag = "0.5";
			this.zoom50.Text = "50%";
			this.zoom50.Click += new System.EventHandler(ZoomLevelClick);
			this.zoom25.Name = "zoom25";
			this.zoom25.Size = new System.Drawing.Size(114, 22);
			this.zoom25.Tag = "0.25";
			this.zoom25.Text = "25%";
			this.zoom25.Click += new System.EventHandler(ZoomLevelClick);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			this.ddLayout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[5]
			{
				this.layout1x1,
				this.layout1x2,
				this.layout1x3,
				this.layout2x2,
				this.layout2x3
			}
			);
			this.ddLayout.Image = (System.Drawing.Image)resources.GetObject("ddLayout.Image");
			this.ddLayout.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ddLayout.Name = "ddLayout";
			this.ddLayout.Size = new System.Drawing.Size(70, 22);
			this.ddLayout.Text = "Display";
			this.ddLayout.ToolTipText = "Set the number of pages to display.";
			this.layout1x1.Checked = true;
			this.layout1x1.CheckOnClick = true;
			this.layout1x1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.layout1x1.Name = "layout1x1";
			this.layout1x1.Size = new System.Drawing.Size(103, 22);
			this.layout1x1.Tag = "1x1";
			this.layout1x1.Text = "1x1";
			this.layout1x1.Click += new System.EventHandler(PageLayoutClick);
			this.layout1x2.CheckOnClick = true;
			this.layout1x2.Name = "layout1x2";
			this.layout1x2.Size = new System.Drawing.Size(103, 22);
			this.layout1x2.Tag = "1x2";
			this.layout1x2.Text = "1x2";
			this.layout1x2.Click += new System.EventHandler(PageLayoutClick);
			this.layout1x3.CheckOnClick = true;
			this.layout1x3.Name = "layout1x3";
			this.layout1x3.Size = new System.Drawing.Size(103, 22);
			this.layout1x3.Tag = "1x3";
			this.layout1x3.Text = "1x3";
			this.layout1x3.Click += new System.EventHandler(PageLayoutClick);
			this.layout2x2.CheckOnClick = true;
			this.layout2x2.Name = "layout2x2";
			this.layout2x2.Size = new System.Drawing.Size(103, 22);
			this.layout2x2.Tag = "2x2";
			this.layout2x2.Text = "2x2";
			this.layout2x2.Click += new System.EventHandler(PageLayoutClick);
			this.layout2x3.CheckOnClick = true;
			this.layout2x3.Name = "layout2x3";
			this.layout2x3.Size = new System.Drawing.Size(103, 22);
			this.layout2x3.Tag = "2x3";
			this.layout2x3.Text = "2x3";
			this.layout2x3.Click += new System.EventHandler(PageLayoutClick);
			this.cmdClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.cmdClose.Image = (System.Drawing.Image)resources.GetObject("cmdClose.Image");
			this.cmdClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(53, 22);
			this.cmdClose.Text = "Close";
			this.cmdClose.Click += new System.EventHandler(CmdCloseClick);
			this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			this.cmdNext.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.cmdNext.Image = (System.Drawing.Image)resources.GetObject("cmdNext.Image");
			this.cmdNext.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdNext.Name = "cmdNext";
			this.cmdNext.Size = new System.Drawing.Size(50, 22);
			this.cmdNext.Text = "Next";
			this.cmdNext.ToolTipText = "Next Page";
			this.cmdNext.Click += new System.EventHandler(CmdNextClick);
			this.cmdPrevious.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.cmdPrevious.Image = (System.Drawing.Image)resources.GetObject("cmdPrevious.Image");
			this.cmdPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdPrevious.Name = "cmdPrevious";
			this.cmdPrevious.Size = new System.Drawing.Size(68, 22);
			this.cmdPrevious.Text = "Previous";
			this.cmdPrevious.ToolTipText = "Previous Page";
			this.cmdPrevious.Click += new System.EventHandler(CmdPreviousClick);
			this.txtPage.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.txtPage.Name = "txtPage";
			this.txtPage.Size = new System.Drawing.Size(50, 25);
			this.txtPage.Leave += new System.EventHandler(TxtPageLeave);
			this.txtPage.TextChanged += new System.EventHandler(TxtPageTextChanged);
			this.lblPage.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lblPage.Name = "lblPage";
			this.lblPage.Size = new System.Drawing.Size(31, 22);
			this.lblPage.Text = "Page";
			this.previewMain.AutoZoom = false;
			this.previewMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.previewMain.Location = new System.Drawing.Point(0, 25);
			this.previewMain.Name = "previewMain";
			this.previewMain.Size = new System.Drawing.Size(674, 615);
			this.previewMain.TabIndex = 1;
			this.previewMain.Zoom = 0.56363636363636361;
			this.previewMain.StartPageChanged += new System.EventHandler(PreviewMainStartPageChanged);
			this.dlgSave.DefaultExt = "pdf";
			this.dlgSave.Filter = "pdf documents (*.pdf)|*.pdf";
			this.dlgSave.RestoreDirectory = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(674, 640);
			base.Controls.Add(this.previewMain);
			base.Controls.Add(this.toolStrip1);
			base.Name = "frmPrint";
			this.Text = "Print Preview";
			base.SizeChanged += new System.EventHandler(FrmPrintSizeChanged);
			base.Load += new System.EventHandler(FrmPrintLoad);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public frmPrint()
		{
			changingPages = false;
			zoom = true;
			InitializeComponent();
		}

		public void FrmPrintLoad(object sender, EventArgs e)
		{
			previewMain.Document = Document;
			GotoPage(0);
			previewMain.AutoZoom = true;
		}

		public void CmdCloseClick(object sender, EventArgs e)
		{
			Close();
		}

		public void CmdPrintClick(object sender, EventArgs e)
		{
			previewMain.Document.Print();
		}

		public void CmdExportClick(object sender, EventArgs e)
		{
			if (dlgSave.ShowDialog() == DialogResult.OK)
			{
				previewMain.Document.PDFit(dlgSave.FileName);
			}
		}

		public void CmdNextClick(object sender, EventArgs e)
		{
			GotoPage(checked(previewMain.StartPage + 1));
		}

		public void CmdPreviousClick(object sender, EventArgs e)
		{
			GotoPage(checked(previewMain.StartPage - 1));
		}

		public void TxtPageTextChanged(object sender, EventArgs e)
		{
			// The box holds a 1-based page number and StartPage is 0-based, so typing 3 goes to
			// StartPage 2; text that is not a number is ignored.
			if (!changingPages && int.TryParse(txtPage.Text, out var result) && result - 1 != previewMain.StartPage)
			{
				GotoPage(checked(result - 1));
			}
		}

		public void TxtPageLeave(object sender, EventArgs e)
		{
			if (!changingPages && int.TryParse(txtPage.Text, out var result) && result - 1 != previewMain.StartPage)
			{
				GotoPage(checked(result - 1));
			}
		}

		private void GotoPage(int page)
		{
			changingPages = true;
			// A start page is accepted only if the whole grid fits: with a 2x2 layout (4 slots)
			// and 10 pages, start 6 is accepted (6+4=10) and start 7 is rejected, leaving
			// StartPage unchanged.
			int num = checked(previewMain.Rows * previewMain.Columns);
			if (checked(page + num) <= previewMain.Document.PageCount & page >= 0)
			{
				previewMain.StartPage = page;
			}
			// Leaves the box alone while the user is typing in it.
			if (!txtPage.Focused)
			{
				txtPage.Text = checked(previewMain.StartPage + 1).ToString();
			}
			// With 10 pages, 4 slots and start 6, 6+4 < 10 is false, so Next is disabled.
			cmdNext.Enabled = checked(previewMain.StartPage + num) < previewMain.Document.PageCount;
			cmdPrevious.Enabled = previewMain.StartPage > 0;
			changingPages = false;
		}

		public void PreviewMainStartPageChanged(object sender, EventArgs e)
		{
			if (!txtPage.Focused)
			{
				txtPage.Text = checked(previewMain.StartPage + 1).ToString();
			}
		}

		public void ZoomAutoClick(object sender, EventArgs e)
		{
			zoom = true;
			previewMain.AutoZoom = true;
		}

		public void ZoomLevelClick(object sender, EventArgs e)
		{
			zoom = false;
			// Tags such as "0.75" are parsed with the invariant culture, so the dot is the decimal
			// separator in every locale.
			previewMain.Zoom = double.Parse(Conversions.ToString(NewLateBinding.LateGet(sender, null, "Tag", new object[0], null, null, null)), System.Globalization.CultureInfo.InvariantCulture);
		}

		public void FrmPrintSizeChanged(object sender, EventArgs e)
		{
			if (zoom)
			{
				previewMain.AutoZoom = true;
			}
		}

		public void PageLayoutClick(object sender, EventArgs e)
		{
			// A tag such as "2x3" gives 2 rows and 3 columns.
			string[] array = Conversions.ToString(NewLateBinding.LateGet(sender, null, "Tag", new object[0], null, null, null)).Split(new char[1]
			{
				'x'
			}
			);
			previewMain.Rows = Conversions.ToInteger(array[0]);
			previewMain.Columns = Conversions.ToInteger(array[1]);
			// Rechecks the current start against the new grid size and refreshes the buttons; for
			// example, with 10 pages and start 8, switching to 2x3 needs 8+6=14 pages, so the
			// start stays 8.
			GotoPage(previewMain.StartPage);
			if (zoom)
			{
				previewMain.AutoZoom = true;
			}
		}
	}
}
