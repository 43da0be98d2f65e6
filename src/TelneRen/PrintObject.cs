/*
 * Abstract base for drawable page items; PrintPage relies on Clone and Offset to place shifted
 * copies, then Render or PDFit for output.
 */
namespace TelneRen
{
	public abstract class PrintObject
	{
		public enum PrintObjectTypes
		{
			Arc,
			Ellipse,
			Image,
			Line,
			Rectangle,
			Text
		}

		public abstract PrintObjectTypes ObjectType {get;}

		public abstract void Render(System.Drawing.Graphics g);
		public abstract void PDFit(RalnoNex.ALVIRIO_PDF HPTPDF, int idxPage);
		public abstract void Offset(int X, int Y);
		public abstract PrintObject Clone();
	}
	
}
