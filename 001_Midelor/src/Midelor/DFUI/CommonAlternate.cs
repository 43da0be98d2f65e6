/*
 * Extends the SourceGrid2 Common visual model with the same even/odd row shading as
 * CheckboxAlternate, passing the chosen color to GradientCell for the fill. The copy constructor
 * and Clone carry BackColor2 over to each copy, so a cloned model shades rows the same way as its
 * source.
 */
using System;
using System.Drawing;
using SourceGrid2.Cells;
using SourceGrid2.Cells.Real;
using SourceGrid2.VisualModels;

namespace Midelor.DFUI {
    
    internal class CommonAlternate :Common {

        public CommonAlternate() : this(false) {
        }

        private Color m_BackColor2 = Color.Gray;

        #region Constructors

        public CommonAlternate(bool p_bReadOnly) : base(p_bReadOnly) {
        }

        /// <summary>
        /// BackColor2 is declared only in this class, so it is copied here; without this line a
        /// copy would start with the default gray.
        /// </summary>
        public CommonAlternate(CommonAlternate p_Source, bool p_bReadOnly) : base(p_Source, p_bReadOnly) {
            m_BackColor2 = p_Source.m_BackColor2;
        }
        #endregion

        #region Properties

        public Color BackColor2 {
            get {
                return m_BackColor2;
            }
            set {
                m_BackColor2 = value;
            }
        }

        #endregion // Properties

        #region Virtual Functions

        protected override void DrawCell_Background(SourceGrid2.Cells.ICellVirtual p_Cell, SourceGrid2.Position p_CellPosition, System.Windows.Forms.PaintEventArgs e, System.Drawing.Rectangle p_ClientRectangle) {
            Color backColor = BackColor;
            if (p_CellPosition.Row % 2 == 0)
                backColor = BackColor2;
            GradientCell.DrawCell_BackGround(backColor, p_Cell, p_CellPosition, e, p_ClientRectangle);
        }
        #endregion // Virtual Functions

        #region IClonable Members

        /// <summary>
        /// Returns a CommonAlternate rather than a plain Common, so the alternating shading
        /// survives cloning.
        /// </summary>
        public override System.Object Clone(bool p_bReadOnly) {
            return new Midelor.DFUI.CommonAlternate(this, p_bReadOnly);
        }
        #endregion

    }
}
