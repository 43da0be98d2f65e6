using System.Windows.Forms;

namespace TelneRen
{
	/// <summary>
	/// The preview control of frmPrint and the survey preview: a PrintPreviewControl showing an
	/// HPTPrintDocument.
	/// </summary>
	public class TelneRen : PrintPreviewControl
	{
		public new HPTPrintDocument Document
		{
			get
			{
				return (HPTPrintDocument)base.Document;
			}
			set
			{
				base.Document = value;
			}
		}

		/// <summary>
		/// Mono's preview leaves its own print controller on the document; the one the document had
		/// is put back, so that printing afterwards reaches the printer.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pevent)
		{
			System.Drawing.Printing.PrintController controller = Document == null ? null : Document.PrintController;
			base.OnPaint(pevent);
			if (Document != null)
				Document.PrintController = controller;
		}
	}
}
