/*
 * Paints a SourceGrid2 checkbox cell with alternating row shading. Even rows use BackColor2 and
 * odd rows keep BackColor, and the chosen color goes to GradientCell for a vertical gradient fill.
 */
using SourceGrid2.VisualModels;
using System.Drawing;

namespace Midelor.DFUI {
    internal class CheckboxAlternate : CheckBox {

        private Color m_BackColor2 = Color.Gray;

        #region Properties

        public Color BackColor2
        {
            get
            {
                return m_BackColor2;
            }
            set
            {
                m_BackColor2 = value;
            }
        }

        #endregion // Properties

        #region Virtual Functions

        protected override void DrawCell_Background(SourceGrid2.Cells.ICellVirtual p_Cell, SourceGrid2.Position p_CellPosition, System.Windows.Forms.PaintEventArgs e, System.Drawing.Rectangle p_ClientRectangle)
        {
            Color backColor = BackColor;
            // Row 0 counts as even, so the first row takes BackColor2 (gray by default) and row 1
            // keeps BackColor.
            if (p_CellPosition.Row % 2 == 0)
                backColor = BackColor2;
            GradientCell.DrawCell_BackGround(backColor, p_Cell, p_CellPosition, e, p_ClientRectangle);
        }

        #endregion // Virtual Functions
    }

}
