/*
 * Places one image in a box measured in hundredths of an inch. Render draws it scaled to the box,
 * and PDFit writes it into a PDF page.
 */
using System.Drawing;

using RalnoNex;
namespace TelneRen
{

	#region "ObjectImage Class"

	public class ObjectImage : PrintObject
	{
		#region "Private Members"

		private int miX;
		private int miY;
		private int miWidth;
		private int miHeight;

		private Image moImage;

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

		public Image Picture
		{
			get
			{
				return moImage;
			}
			set
			{
				moImage = value;
			}
		}

		#endregion

		#region "Public Overrides"

		public override PrintObjectTypes ObjectType
		{
			get
			{
				return PrintObjectTypes.Image;
			}
		}

		public override void Render(Graphics g)
		{
			g.DrawImage(moImage, miX, miY, miWidth, miHeight);
		}

		public override void PDFit(ALVIRIO_PDF HPTPDF, int idxPage)
		{
			// PDF y grows upward, so the bottom edge is passed. y 100 with height 200 gives 792 −
			// 300 × 0.72 = 576. Picture must be a Bitmap for the cast to work, and the height is
			// passed before the width.
			HPTPDF.AddImage(idxPage, (Bitmap)moImage, (float)(miX * 0.72d), (float)(792.0d - (miY + miHeight) * 0.72d), (float)(miHeight * 0.72d), (float)(miWidth * 0.72d));
		}

		public override void Offset(int X, int Y)
		{
			miX += X;
			miY += Y;
		}

		public override PrintObject Clone()
		{
			return new ObjectImage(this);
		}

		#endregion

		#region "Public Constructor"

		/// <summary>
		/// The clone refers to the same Image object as obj.
		/// </summary>
		public ObjectImage(ObjectImage obj)
		{
			moImage = null;
			miX = obj.miX;
			miY = obj.miY;
			miWidth = obj.miWidth;
			miHeight = obj.miHeight;
			moImage = obj.moImage;
		}

		public ObjectImage(int X, int Y, int Width, int Height, Image Picture)
		{
			moImage = null;
			miX = X;
			miY = Y;
			miWidth = Width;
			miHeight = Height;
			moImage = Picture;
		}

		#endregion
	}

	#endregion

}
