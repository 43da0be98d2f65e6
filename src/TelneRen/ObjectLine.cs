/*
 * One straight line between two points in hundredths of an inch. Render draws it with its Pen, and
 * PDFit writes it to a PDF page.
 */
using System.Drawing;

using RalnoNex;
namespace TelneRen
{

	#region "ObjectLine Class"

	public class ObjectLine : PrintObject
	{
		#region "Private Members"

		private int miX;
		private int miY;
		private int miX2;
		private int miY2;

		private Pen mPen;

		#endregion

		#region "Public Properties"

		public int X
		{
			get
			{
				return miX;
			}
			set
			{
				miX = value;
			}
		}

		public int Y
		{
			get
			{
				return miY;
			}
			set
			{
				miY = value;
			}
		}

		public int X2
		{
			get
			{
				return miX2;
			}
			set
			{
				miX2 = value;
			}
		}

		public int Y2
		{
			get
			{
				return miY2;
			}
			set
			{
				miY2 = value;
			}
		}

		public Pen Pen
		{
			get
			{
				return mPen;
			}
			set
			{
				mPen = value;
			}
		}

		#endregion

		#region "Public Overrides"

		public override PrintObjectTypes ObjectType
		{
			get
			{
				return PrintObjectTypes.Line;
			}
		}

		public override void Render(Graphics g)
		{
			g.DrawLine(mPen, X, Y, X2, Y2);
		}

		public override void PDFit(ALVIRIO_PDF HPTPDF, int idxPage)
		{
			// Only the pen's width and colour reach the PDF; a width of 2 becomes 1.44 points.
			HPTPDF.SetLineWidth(idxPage, (float)(mPen.Width * 0.72d));
			HPTPDF.SetStrokeColor(idxPage, mPen.Color);

			// Each end is scaled to points and flipped from 792, so 0,100 becomes 0,720.
			HPTPDF.AddLine(idxPage, (float)(miX * 0.72d), (float)(792.0d - (miY) * 0.72d), (float)(miX2 * 0.72d), (float)(792.0d - (miY2) * 0.72d));
		}

		/// <summary>
		/// Both ends move together, so the line keeps its length and direction.
		/// </summary>
		public override void Offset(int X, int Y)
		{
			miX += X;
			miY += Y;
			miX2 += X;
			miY2 += Y;
		}

		public override PrintObject Clone()
		{
			return new ObjectLine(this);
		}

		#endregion

		#region "Public Constructor"

		/// <summary>
		/// The clone shares obj's Pen object, so changing that pen's settings changes both lines.
		/// </summary>
		public ObjectLine(ObjectLine obj) : this(obj.miX, obj.miY, obj.miX2, obj.miY2, obj.mPen)
		{
		}

		/// <summary>
		/// Creates a new Pen from the given width and colour.
		/// </summary>
		public ObjectLine(int X, int Y, int X2, int Y2, int LineWidth, Color LineColor) : this(X, Y, X2, Y2, new Pen(LineColor, LineWidth))
		{
		}

		public ObjectLine(int X, int Y, int X2, int Y2, Pen LinePen)
		{
			miX = X;
			miY = Y;
			miX2 = X2;
			miY2 = Y2;
			mPen = LinePen;
		}

		#endregion
	}

	#endregion

}
