/*
 * Keeps an ordered list of page objects and sends them one PrintPage event at a time to a printer,
 * writes them all into a PDF file, or shows the document in a preview form. The pages live in a
 * one-based Visual Basic Collection, and miCurPage carries the position from one PrintPage event
 * to the next. Before each page is drawn, the print Graphics is shifted so that the page origin is
 * the paper's edge: through gdi32 on Windows, and through point scaling and the hard margins on
 * Mono.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using RalnoNex;

namespace TelneRen
{
	#region "ALVIRIOPrintDocument Class"

	public class HPTPrintDocument : PrintDocument
	{
		public HPTPrintDocument()
		{
			PrintPage += PrintDocument_PrintPage;
			mcolPages = new Collection();
			miCurPage = 0;
			miPages = 0;
			measGraphics = null;
		}

		#region "Private Members"

		/// <summary>
		/// GetDeviceCaps indexes for the printable area's offset from the paper edge and for its
		/// size, all in device pixels.
		/// </summary>
		private const int PHYSICALOFFSETX = 112;
		private const int PHYSICALOFFSETY = 113;
		private const int HORZRES = 8;
		private const int VERTRES = 10;

		[DllImport("gdi32.dll", SetLastError = true)]
		private static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

		/// <summary>
		/// Holds PrintPage objects in a one-based Collection, so the first page is at index 1.
		/// </summary>
		private Collection mcolPages;

		private int miCurPage;
		private int miPages;

		private Graphics measGraphics;

		#endregion

		#region "Public Properties"

		public int PageCount
		{
			get
			{
				return mcolPages.Count;
			}
		}

		// Pages[1] is the first page, typed, as the document's own indexer gives it.
		public HPTPrintDocument Pages
		{
			get
			{
				return this;
			}
		}

		public PrintPage this[int Index]
		{
			get
			{
				return (PrintPage)mcolPages[Index];
			}
		}

		#endregion

		#region "Public Methods"

		public void AddPage(PrintPage NewPage)
		{
			mcolPages.Add(NewPage);
		}

		/// <summary>
		/// Inserts the page before the one now at the one-based position Before, with no key.
		/// </summary>
		public void AddPage(PrintPage NewPage, int Before)
		{
			mcolPages.Add(NewPage, null, Before);
		}

		public void RemovePage(int Index)
		{
			mcolPages.Remove(Index);
		}

		// Measured on a bitmap, whose pixel the pages take as a hundredth of an inch: Mono has no
		// CreateMeasurementGraphics, and .NET's needs a printer.
		public SizeF MeasureString(string StrIn, Font FontIn)
		{
			// The Graphics is made only once and is shared by all three overloads.
			if (measGraphics == null)
			{
				measGraphics = Graphics.FromImage(new Bitmap(1, 1));
			}

			return measGraphics.MeasureString(StrIn, FontIn);
		}

		public SizeF MeasureString(string StrIn, Font FontIn, int Width)
		{
			if (measGraphics == null)
			{
				measGraphics = Graphics.FromImage(new Bitmap(1, 1));
			}

			return measGraphics.MeasureString(StrIn, FontIn, Width);
		}

		public SizeF MeasureString(string StrIn, Font FontIn, int Width, StringFormat StrFormat)
		{
			if (measGraphics == null)
			{
				measGraphics = Graphics.FromImage(new Bitmap(1, 1));
			}

			return measGraphics.MeasureString(StrIn, FontIn, Width, StrFormat);
		}

		public void PDFit(string fileName)
		{
			PDFit(fileName, false);
		}

		/// <summary>
		/// Each page adds itself to one shared PDF, and the file is written only after every page
		/// has been added. FileMode.Create replaces any existing file.
		/// </summary>
		public void PDFit(string fileName, bool AsImage)
		{
			ALVIRIO_PDF HPTPDF;
			FileStream foOut;

			HPTPDF = new ALVIRIO_PDF();

			foOut = new FileStream(fileName, FileMode.Create);

			foreach (PrintPage currentPage in mcolPages)
			{
				currentPage.PDFit(HPTPDF, AsImage);
			}

			HPTPDF.WritePDF(foOut);
			foOut.Close();
		}

		public DialogResult PreviewIt()
		{
			frmPrint frmPrintDialog;
			DialogResult result;

			frmPrintDialog = new frmPrint();
			frmPrintDialog.Document = this;

			result = frmPrintDialog.ShowDialog();

			frmPrintDialog.Dispose();

			return result;
		}

		#endregion

		#region "Private Methods"

		/// <summary>
		/// Converts the offset and the far edges from device pixels to hundredths of an inch by
		/// multiplying by 100 and dividing by the DPI, so 60 pixels at 600 DPI gives 10. Right and
		/// Bottom hold the offset plus the size.
		/// </summary>
		private Margins GetDeviceMargins(Graphics g)
		{
			IntPtr hdc;
			int iLeft, iTop, iWidth, iHeight;
			Margins ReturnValue;

			hdc = g.GetHdc();
			iLeft = GetDeviceCaps(hdc, PHYSICALOFFSETX);
			iTop = GetDeviceCaps(hdc, PHYSICALOFFSETY);
			iWidth = GetDeviceCaps(hdc, HORZRES);
			iHeight = GetDeviceCaps(hdc, VERTRES);

			g.ReleaseHdc();

			ReturnValue = new Margins();
			ReturnValue.Left = (int)Math.Round((float)(iLeft * 100 / g.DpiX));
			ReturnValue.Top = (int)Math.Round((float)(iTop * 100 / g.DpiY));
			ReturnValue.Right = (int)Math.Round((float)((iLeft + iWidth) * 100 / g.DpiX));
			ReturnValue.Bottom = (int)Math.Round((float)((iTop + iHeight) * 100 / g.DpiY));

			return ReturnValue;
		}

		private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			Margins DeviceMargins;

			if (!PrintController.IsPreview && Type.GetType("Mono.Runtime") == null)
			{
				DeviceMargins = GetDeviceMargins(e.Graphics);
				// Only Left and Top are used. Shifting by them puts page coordinate 0,0 at the
				// paper's corner instead of the printable area's corner.
				e.Graphics.TranslateTransform(0 - DeviceMargins.Left, 0 - DeviceMargins.Top);
			}
			else if (!PrintController.IsPreview)
			{
				// Mono has no gdi32 and keeps one Graphics for all pages, whose text ignores the
				// Display unit: pages are drawn in points scaled to hundredths of an inch.
				e.Graphics.PageUnit = GraphicsUnit.Point;
				e.Graphics.ResetTransform();
				e.Graphics.ScaleTransform(0.72f, 0.72f);
				// TranslateTransform prepends, so the hard margins move the origin in unscaled
				// hundredths of an inch.
				e.Graphics.TranslateTransform(0 - e.PageSettings.HardMarginX, 0 - e.PageSettings.HardMarginY);
			}

			if (mcolPages.Count == 0)
			{
				PrintError("There are no pages in the document!", e);
				e.HasMorePages = false;
			}
			else if (mcolPages.Count <= miCurPage)
			{
				PrintError("Page requested is beyond the end of the document!", e);
				e.HasMorePages = false;
			}
			else
			{
				// The counter goes up before the lookup because the Collection is one-based, so
				// the first event reads page 1.
				miCurPage += 1;

				NewLateBinding.LateCall(mcolPages[miCurPage], null, "Render", new object[] { e.Graphics }, null, null, null, true);

				// With 3 pages, the third event tests 3 < 3, which is false, and so ends the run.
				e.HasMorePages = (miCurPage < mcolPages.Count);
			}

			// Resetting to zero lets the same document be printed or previewed again from page 1.
			if (!e.HasMorePages) miCurPage = 0;
		}

		/// <summary>
		/// Draws the message in large red text, centred in the margin bounds, where a page would
		/// go.
		/// </summary>
		private void PrintError(string errText, PrintPageEventArgs e)
		{
			StringFormat sfCenter = new StringFormat();

			sfCenter.Alignment = StringAlignment.Center;
			sfCenter.LineAlignment = StringAlignment.Center;

			e.Graphics.DrawString(errText, new Font("Courier New", 24, FontStyle.Bold | FontStyle.Underline), Brushes.Red, new RectangleF(e.MarginBounds.X, e.MarginBounds.Y, e.MarginBounds.Width, e.MarginBounds.Height), sfCenter);
		}

		#endregion
	}

	#endregion

}
