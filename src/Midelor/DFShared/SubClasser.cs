/*
 * Wraps an existing window handle as a NativeWindow; while SubClassed is true, each incoming
 * message goes by reference to the callback before default handling.
 */
using System;
using System.Windows.Forms;

 
namespace Midelor.DFShared
{
	public class SubClasser : NativeWindow
	{
		public event CallBackDelegate CallBackProc
		{
			add
			{
				this.m_CallBack += value;
			}
			remove
			{
				this.m_CallBack -= value;
			}
		}

		public SubClasser (IntPtr handle)
		{
			this.AssignHandle(handle);
		}

		public bool SubClassed
		{
			get
			{
				return this.m_Subclassed;
			}
			set
			{
				this.m_Subclassed = value;
			}
		}

		protected override void WndProc (ref Message m)
		{
			if (this.m_Subclassed)
			{
				// The callback can change m before base handling sees it, and it needs a
				// subscriber once SubClassed is set.
				this.m_CallBack(ref m);
			}
			base.WndProc (ref m);
		}

		public const int WM_MOUSEMOVE = 512;
		private SubClasser.CallBackDelegate m_CallBack;
		private bool m_Subclassed;

		public delegate void CallBackDelegate (ref Message m);
	}
}
