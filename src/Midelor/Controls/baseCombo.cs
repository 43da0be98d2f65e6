using System.Windows.Forms;

namespace Midelor.Controls
{
    /// <summary>
    /// The program's combo box, and the base of the list combos.
    /// </summary>
    public class baseCombo : ComboBox
    {
        public baseCombo()
        {
        }

        /// <summary>
        /// Takes the place of a designer's combo: its bounds, name, tab order, style and its slot
        /// in the parent. The caller wires the events again.
        /// </summary>
        protected baseCombo(ComboBox old)
        {
            Bounds = old.Bounds;
            Name = old.Name;
            TabIndex = old.TabIndex;
            TabStop = old.TabStop;
            DropDownStyle = old.DropDownStyle;
            Control parent = old.Parent;
            if (parent != null)
            {
                int index = parent.Controls.GetChildIndex(old);
                parent.Controls.Remove(old);
                parent.Controls.Add(this);
                parent.Controls.SetChildIndex(this, index);
            }
            old.Dispose();
        }
    }
}
