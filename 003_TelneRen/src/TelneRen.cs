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
	}
}
