using System;
using System.Windows.Forms;

namespace Midelor.Controls
{
    /// <summary>
    /// An EnumPickerCombo that shows its chosen text as a tool tip, for names longer than the box.
    /// </summary>
    public class ToolTipCombo : EnumPickerCombo
    {
        private readonly ToolTip tip = new ToolTip();

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            tip.SetToolTip(this, Convert.ToString(SelectedItem));
            base.OnSelectedIndexChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
