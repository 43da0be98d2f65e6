/*
 * One rectangle in hundredths of an inch, with an optional fill and an optional border. Render
 * draws it on a Graphics, and PDFit writes it into a PDF page. Offset moves its corner, and Clone
 * copies its fields.
 */
using System.Drawing;

using RalnoNex;
namespace TelneRen
{

	#region "ObjectRectangle Class"

	public class ObjectRectangle : PrintObject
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
				return PrintObjectTypes.Rectangle;
			}
		}

		public override void Render(Graphics g)
		{
			// The fill is drawn first so that the border is drawn over it. A border width of zero
			// or less draws no border.
			if (mbFill)
			{
				g.FillRectangle(new SolidBrush(mcFillColor), X, Y, miWidth, miHeight);
			}

			if (miBorderWidth > 0)
			{
				g.DrawRectangle(new Pen(mcBorderColor, miBorderWidth), X, Y, miWidth, miHeight);
			}

        }

        public override void PDFit(ALVIRIO_PDF HPTPDF, int idxPage)
        {
            // The line width and both colours are set before the fill test, so both branches use
            // them.
            HPTPDF.SetLineWidth(idxPage, (float)(miBorderWidth * 0.72));
            HPTPDF.SetStrokeColor(idxPage, mcBorderColor);
            HPTPDF.SetFillColor(idxPage, mcFillColor);
            if (mbFill)
            {
                // The path starts at the top-left corner, and the height is negated because PDF y
                // grows upward. y 100 with height 50 gives a top of 720 and a height of −36, which
                // reaches down to 684.
                HPTPDF.StartPath(idxPage, (float)(miX * 0.72), (float)(792.0 - (miY) * 0.72));
                HPTPDF.AppendRectangle(idxPage, (float)(miX * 0.72), (float)(792.0 - (miY) * 0.72), (float)(miWidth * 0.72), (float)((0 - miHeight) * 0.72));
                HPTPDF.ClosePath(idxPage);
                // Fills the closed path and strokes its outline in one call.
                HPTPDF.Fill_StrokePath(idxPage);
            }
            else
            {
                // With no fill, the same corner and negated height go to AddRectangle.
                HPTPDF.AddRectangle(idxPage, (float)(miX * 0.72), (float)(792.0 - (miY) * 0.72), (float)(miWidth * 0.72), (float)((0 - miHeight) * 0.72));
            }
        }

		public override void Offset(int X, int Y)
		{
			miX += X;
			miY += Y;
		}

		public override PrintObject Clone()
		{
			return new ObjectRectangle(this);
		}

		#endregion

		#region "Public Constructor"

		/// <summary>
		/// Colours are value types, so the clone holds its own copies.
		/// </summary>
		public ObjectRectangle(ObjectRectangle obj)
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

		public ObjectRectangle(int X, int Y, int Width, int Height, int BorderWidth, Color BorderColor, bool Fill, Color FillColor)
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
