/*
 * Fills a cell rectangle with a top-to-bottom gradient, from a lighter shade of the given color to
 * a slightly darker one. Both alternating-row visual models share it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using SourceGrid2.Cells;

namespace Midelor.DFUI
{
    internal static class GradientCell
    {
        public static void DrawCell_BackGround(Color backColor, ICellVirtual p_Cell, SourceGrid2.Position p_CellPosition, PaintEventArgs e, Rectangle p_ClientRectangle)
        {
            Color lite = backColor;
            Color dark = backColor;
            // Only a color whose Name is "White" stays flat. A white built from ARGB values has a
            // hex name, so it is still shaded.
            if (!backColor.Name.Equals("White"))
            {
                
                lite = Midelor.DFShared.ColorHelper.ModifyBrightness(backColor, 1.2);
                dark = Midelor.DFShared.ColorHelper.ModifyBrightness(backColor, .95);
            }
                using (LinearGradientBrush brush = new LinearGradientBrush(p_ClientRectangle, lite, dark, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brush, p_ClientRectangle);
                }
        }
    }
}
