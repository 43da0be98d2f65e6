using System;
using System.Windows.Forms;

namespace TelneRen
{
	/// <summary>
	/// A menu item that acts as an option button: checking it unchecks the other option items of
	/// its menu, and clicking the checked one leaves it checked.
	/// </summary>
	public class ToolStripRadioButtonMenuItem : ToolStripMenuItem
	{
		public ToolStripRadioButtonMenuItem()
		{
			CheckOnClick = true;
		}

		protected override void OnCheckedChanged(EventArgs e)
		{
			base.OnCheckedChanged(e);
			if (Checked && Owner != null)
			{
				foreach (ToolStripItem item in Owner.Items)
				{
					if (item != this && item is ToolStripRadioButtonMenuItem)
						((ToolStripRadioButtonMenuItem)item).Checked = false;
				}
			}
		}

		protected override void OnClick(EventArgs e)
		{
			if (Checked) return;
			base.OnClick(e);
		}
	}
}
