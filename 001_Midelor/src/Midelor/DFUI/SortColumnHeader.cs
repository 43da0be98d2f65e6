/*
 * Draws grid column headers that mark the sorted column with a small triangle near the right edge.
 * SortInfo holds the sorted column index and the direction. SortColumnHeader reads its public
 * mSortInfo field at paint time, so that field must be set before the header is drawn. The image
 * and text are drawn with the header's fore color and font.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using SourceGrid2;
using SourceGrid2.Cells;
using SourceGrid2.VisualModels;

namespace Midelor.DFUI
{
	internal class SortInfo
	{
		/// <summary>
		/// A column of -1 matches no header position, so no arrow is drawn.
		/// </summary>
		private int mColumn = -1;
		private bool mAscending;

		public int Column
		{
			get { return mColumn; }
			set { mColumn = value; }
		}

		public bool Ascending
		{
			get { return mAscending; }
			set { mAscending = value; }
		}
		
		public SortInfo(int column, bool ascending)
		{
			mColumn = column;
			mAscending = ascending;
		}
	}

	internal class SortColumnHeader:Header
	{
		public SortInfo mSortInfo;

		protected override void DrawCell_ImageAndText(SourceGrid2.Cells.ICellVirtual p_Cell, Position p_CellPosition, System.Windows.Forms.PaintEventArgs e, Rectangle p_ClientRectangle)
		{
			System.Drawing.Color foreColor = ForeColor;
			System.Drawing.Font cellFont = GetCellFont();
	
			GridPaint.DrawImageAndText(e.Graphics, p_ClientRectangle, this.Image, this.ImageAlignment, this.ImageStretch, p_Cell.GetDisplayText(p_CellPosition),
				this.StringFormat, this.AlignTextToImage, this.Border, foreColor, cellFont);

		}

		protected override void DrawCell_Background(ICellVirtual p_Cell, Position p_CellPosition,  PaintEventArgs e, Rectangle p_ClientRectangle)
		{
			base.DrawCell_Background(p_Cell,p_CellPosition, e, p_ClientRectangle);
			if (p_CellPosition.Column == mSortInfo.Column) {
                Color translucentRed = Color.FromArgb(60, Color.Red);
                Color arrowColor = Color.FromArgb(140, Color.Black);
                Color lightArrowColor = Color.White;
                // The points are relative to the arrow's center. Ascending puts the tip at y=-4
                // and the base at y=4, so the arrow points up; descending swaps them so it points
                // down.
                int offset = mSortInfo.Ascending ? -4 : 4;
                int offset2 = mSortInfo.Ascending ? 4 : -4;
                Point[] points = new Point[4];
                points[0] = new Point(-4, offset2 );
                points[1] = new Point(4, offset2 );
                points[2] = new Point(0, offset );
                points[3] = new Point(-4, offset2 );
                
                GraphicsState gs = e.Graphics.Save();
				// Moves the origin 10 pixels in from the right edge and to the vertical middle, so
				// the small point coordinates land there.
				e.Graphics.TranslateTransform(p_ClientRectangle.Left + p_ClientRectangle.Width - 10, p_ClientRectangle.Top + p_ClientRectangle.Height / 2);
				e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;  
				e.Graphics.FillPolygon(new SolidBrush(translucentRed), points);
                // Dark edges, and white edges drawn after a 1-pixel shift, give a bevel; the
                // direction decides whether the base edge is dark or light.
                if (!mSortInfo.Ascending)
                {
                    e.Graphics.DrawLine(new Pen(arrowColor), points[0], points[1]);
                }
                e.Graphics.DrawLine(new Pen(arrowColor), points[2], points[3]);
                e.Graphics.TranslateTransform(1, 1);
                e.Graphics.DrawLine(new Pen(lightArrowColor), points[1], points[2]);
                if (mSortInfo.Ascending)
                {
                    e.Graphics.DrawLine(new Pen(lightArrowColor), points[0], points[1]);
                }
                e.Graphics.SmoothingMode = SmoothingMode.Default;
                // Restoring the saved state undoes both translations, so later drawing in this
                // paint pass uses normal coordinates.
                e.Graphics.Restore(gs);
			}

		}

	}
}
