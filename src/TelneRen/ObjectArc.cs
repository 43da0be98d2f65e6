using System;
using System.Drawing;

using RalnoNex;
namespace TelneRen
{

	#region "ObjectArc Class"

	/// <summary>
	/// An elliptical arc with a stroked outline and no fill.
	/// </summary>
	public class ObjectArc : PrintObject
	{
		#region "Private Members"

		private int miX;
		private int miY;
		private int miWidth;
		private int miHeight;
		private int miStartAngle;
		private int miSweepAngle;

		private int miLineWidth;
		private Color mcLineColor;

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

		public int StartAngle
		{
			get
			{
				return miStartAngle;
			}
			set
			{
				miStartAngle = value;
			}
		}

		public int SweepAngle
		{
			get
			{
				return miSweepAngle;
			}
			set
			{
				miSweepAngle = value;
			}
		}

		public int LineWidth
		{
			get
			{
				return miLineWidth;
			}
			set
			{
				miLineWidth = value;
			}
		}

		public Color LineColor
		{
			get
			{
				return mcLineColor;
			}
			set
			{
				mcLineColor = value;
			}
		}

		#endregion

		#region "Public Overrides"

		public override PrintObjectTypes ObjectType
		{
			get
			{
				return PrintObjectTypes.Arc;
			}
		}

		public override void Render(Graphics g)
		{
			// A line width of zero or less hides the arc on screen, on paper and in the PDF.
			if (miLineWidth > 0)
			{
				g.DrawArc(new Pen(mcLineColor, miLineWidth), X, Y, Width, Height, miStartAngle, miSweepAngle);
			}
		}

		public override void PDFit(ALVIRIO_PDF HPTPDF, int idxPage)
		{
			float iMaxSize;
			float iCenterX, iCenterY;

			// The PDF arc is circular, so the larger half-axis becomes the radius, e.g. a 200 by
			// 100 box gives a radius of 100.
			iMaxSize = (float)Math.Max(Width / 2.0d, Height / 2.0d);

			// The centre is the middle of the bounding box on each axis.
			iCenterX = X + Width / 2.0f;
			iCenterY = Y + Height / 2.0f;

			if (miLineWidth <= 0)
			{
				return;
			}
			HPTPDF.SetLineWidth(idxPage, (float)(miLineWidth * 0.72d));
			HPTPDF.SetStrokeColor(idxPage, mcLineColor);
			// Page units are hundredths of an inch and PDF points are 1/72 inch, hence 0.72; y is
			// flipped from the 792-point top of a letter page, e.g. y 100 becomes 720. AddArc runs
			// counterclockwise in radians from start to end, so GDI's clockwise degrees are negated.
			HPTPDF.AddArc(idxPage, (float)(iCenterX * 0.72d), (float)(792.0d - (iCenterY) * 0.72d), (float)(iMaxSize * 0.72d), (float)(-Math.Max(miStartAngle, miStartAngle + miSweepAngle) * Math.PI / 180), (float)(-Math.Min(miStartAngle, miStartAngle + miSweepAngle) * Math.PI / 180));
		}

		public override void Offset(int X, int Y)
		{
			miX += X;
			miY += Y;
		}

		public override PrintObject Clone()
		{
			return new ObjectArc(this);
		}

		#endregion

		#region "Public Constructor"

		public ObjectArc(ObjectArc obj)
		{
			miX = obj.miX;
			miY = obj.miY;
			miWidth = obj.miWidth;
			miHeight = obj.miHeight;
			miStartAngle = obj.miStartAngle;
			miSweepAngle = obj.miSweepAngle;
			miLineWidth = obj.miLineWidth;
			mcLineColor = obj.mcLineColor;
		}

		public ObjectArc(int X, int Y, int Width, int Height, int StartAngle, int SweepAngle, int LineWidth, Color LineColor)
		{
			miX = X;
			miY = Y;
			miWidth = Width;
			miHeight = Height;
			miStartAngle = StartAngle;
			miSweepAngle = SweepAngle;
			miLineWidth = LineWidth;
			mcLineColor = LineColor;
		}

		#endregion
	}

	#endregion

}
