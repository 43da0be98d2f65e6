/*
 * Collects print objects for one page and outputs them either to a Graphics surface or as a page
 * of an ALVIRIO_PDF document. Objects added with an offset are cloned first, so callers keep their
 * originals. Margins are kept as the Artbox rectangle inside Dimensions.
 */
using RalnoNex;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace TelneRen
{
	public class PrintPage
	{
		private Size mszDimensions;
		private Rectangle mrArtbox;
		private Microsoft.VisualBasic.Collection mcolObjects; // Collection

		public PrintPage()
		{
			mcolObjects = new Microsoft.VisualBasic.Collection();
			// Letter in hundredths of an inch, the page PDFit writes.
			mszDimensions = new Size(850, 1100);
		}

		public int ObjectCount
		{
			get
			{
				return mcolObjects.Count;
			}
		}
	
		[System.Runtime.CompilerServices.IndexerName("Objects")]
		public PrintObject this[int Index]
		{
			get
			{
				return (PrintObject)mcolObjects[Index];
			}
		}
	
		public Size Dimensions
		{
			get
			{
				return mszDimensions;
			}
			set
			{
				mszDimensions = value;
			}
		}
		
		
		public Rectangle Artbox
		{
			get
			{
				return mrArtbox;
			}
			set
			{
				mrArtbox = value;
			}
		}
		
		
		public int MarginTop
		{
			get
			{
				return mrArtbox.Y;
			}
			set
			{
				mrArtbox.Y = value;
			}
		}
		
		
		public int MarginLeft
		{
			get
			{
				return mrArtbox.X;
			}
			set
			{
				mrArtbox.X = value;
			}
		}
		
		
		public int MarginBottom
		{
			get
			{
				return mszDimensions.Height - mrArtbox.Bottom;
			}
			set
			{
				// This reads the current top margin, so set MarginTop first: with height 1100, top
				// 100 and bottom 100, the artbox height becomes 900.
				mrArtbox.Height = mszDimensions.Height - mrArtbox.Y - value;
			}
		}
		
		
		public int MarginRight
		{
			get
			{
				return mszDimensions.Width - mrArtbox.Right;
			}
			set
			{
				mrArtbox.Width = mszDimensions.Width - mrArtbox.X - value;
			}
		}

		public void AddObject(PrintObject NewObj)
		{
			mcolObjects.Add(NewObj);
		}
	
		public void AddObject(PrintObject NewObj, int OffsetX, int OffsetY)
		{
			PrintObject O2 = NewObj.Clone();
			O2.Offset(OffsetX, OffsetY);
			mcolObjects.Add(O2);
		}
	
		public void RemoveObject(int Index)
		{
			mcolObjects.Remove(Index);
		}
		
		public void Render(System.Drawing.Graphics g)
		{
			foreach (PrintObject obj in mcolObjects)
				obj.Render(g);
		}
		
		public void PDFit(ALVIRIO_PDF HPTPDF)
		{
			PDFit(HPTPDF, false);
		}
		
		public void PDFit(ALVIRIO_PDF HPTPDF, bool AsImage)
		{
			// 612 by 792 points is Letter, matching 850 by 1100 hundredths of an inch at 72 points
			// per inch.
			int idxPage = HPTPDF.AddPage(612, 792);

			if (AsImage == true)
			{
				// Draws the page into one white bitmap at one pixel per hundredth of an inch and
				// places it across the whole page, in place of writing each object.
				Bitmap b = new Bitmap(850, 1100, PixelFormat.Format24bppRgb);
				Graphics g = Graphics.FromImage(b);
				g.Clear(Color.White);
				this.Render(g);
				ObjectImage i = new ObjectImage(0, 0, 850, 1100, b);
				i.PDFit(HPTPDF, idxPage);
			}
			else
			{
				foreach (PrintObject p in mcolObjects)
					p.PDFit(HPTPDF, idxPage);
			}
		}
	}

}
