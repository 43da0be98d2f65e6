/*
 * Describes one ellipse in hundredths of an inch, with an optional fill under an optional border.
 * Render draws it with GDI+ and PDFit writes it into a PDF page. Offset moves it, and Clone copies
 * its fields.
 */
using System.Drawing;

using RalnoNex;
namespace TelneRen
{

	#region "ObjectEllipse Class"

	public class ObjectEllipse : PrintObject
	{
		#region "Private Members"

		private int miX;
		private int miY;
		private int miWidth;
		private int miHeight;

		private int miBorderWidth;
		private Color mcBorderColor;

		private bool mbFill;
		private Color mcFillColor;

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

		public int Width
		{
			get
			{
				return miWidth;
			}
			set
			{
				miWidth = value;
			}
		}

		public int Height
		{
			get
			{
				return miHeight;
			}
			set
			{
				miHeight = value;
			}
		}

		public int BorderWidth
		{
			get
			{
				return miBorderWidth;
			}
			set
			{
				miBorderWidth = value;
			}
		}

		public Color BorderColor
		{
			get
			{
				return mcBorderColor;
			}
			set
			{
				mcBorderColor = value;
			}
		}

		public bool Fill
		{
			get
			{
				return mbFill;
			}
			set
			{
				mbFill = value;
			}
		}

		public Color FillColor
		{
			get
			{
				return mcFillColor;
			}
			set
			{
				mcFillColor = value;
			}
		}

		#endregion

		#region "Public Overrides"

		public override PrintObjectTypes ObjectType
		{
			get
			{
				return PrintObjectTypes.Ellipse;
			}
		}

		/// <summary>
		/// The fill is drawn first so that the border stays on top. A border width of zero or less
		/// draws no border.
		/// </summary>
		public override void Render(Graphics g)
		{
			if (mbFill)
			{
				g.FillEllipse(new SolidBrush(mcFillColor), X, Y, Width, Height);
			}

			if (miBorderWidth > 0)
			{
				g.DrawEllipse(new Pen(mcBorderColor, miBorderWidth), X, Y, Width, Height);
			}
		}

		public override void PDFit(ALVIRIO_PDF HPTPDF, int idxPage)
		{
			float fRatio, fRadiusX;
			float iCenterX, iCenterY;

			// The PDF calls take a centre, an x radius and a height-to-width ratio. A 200 by 100
			// box at 0,0 gives centre 100,50, radius 100 and ratio 0.5.
			iCenterX = (float)(miX + miWidth / 2.0d);
			iCenterY = (float)(miY + miHeight / 2.0d);
			fRadiusX = (float)(miWidth / 2.0d);
			fRatio = (float)((double)miHeight / (double)miWidth);

			// A filled ellipse is filled first, then the border is stroked over it.
			if (mbFill)
			{
				HPTPDF.SetFillColor(idxPage, mcFillColor);
				// Values are scaled by 0.72 to points, and y is measured up from 792, so a centre
				// y of 50 becomes 756.
				HPTPDF.AppendCircle(idxPage, (float)(iCenterX * 0.72d), (float)(792.0d - (iCenterY) * 0.72d), (float)(fRadiusX * 0.72d), fRatio);
				HPTPDF.FillPath(idxPage);
			}
			HPTPDF.SetLineWidth(idxPage, (float)(miBorderWidth * 0.72d));
			HPTPDF.SetStrokeColor(idxPage, mcBorderColor);
			// The border is stroked with the same centre, radius and ratio as the fill.
			HPTPDF.AddCircle(idxPage, (float)(iCenterX * 0.72d), (float)(792.0d - (iCenterY) * 0.72d), (float)(fRadiusX * 0.72d), fRatio);
		}

		public override void Offset(int X, int Y)
		{
			// Only the corner moves; the size stays the same.
			miX += X;
			miY += Y;
		}

		public override PrintObject Clone()
		{
			return new ObjectEllipse(this);
		}

		#endregion

		#region "Public Constructor"

		/// <summary>
		/// Colours are value types, so the clone holds its own copies of them.
		/// </summary>
		public ObjectEllipse(ObjectEllipse obj)
		{
			miX = obj.miX;
			miY = obj.miY;
			miWidth = obj.miWidth;
			miHeight = obj.miHeight;

			miBorderWidth = obj.miBorderWidth;
			mcBorderColor = obj.mcBorderColor;

			mbFill = obj.mbFill;
			mcFillColor = obj.mcFillColor;
		}

		public ObjectEllipse(int X, int Y, int Width, int Height, int BorderWidth, Color BorderColor, bool Fill, Color FillColor)
		{
			miX = X;
			miY = Y;
			miWidth = Width;
			miHeight = Height;
			miBorderWidth = BorderWidth;
			mcBorderColor = BorderColor;
			mbFill = Fill;
			mcFillColor = FillColor;
		}

		#endregion
	}

	#endregion

}
