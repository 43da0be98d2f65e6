using System;
using System.Windows.Forms;

namespace TelneRen
{
	public class Program
	{
		/// <summary> 
		/// The main entry point for the application.
		/// </summary>
		[STAThread()]
		public static void Main()
		{
			// Both calls must come before any form is created; SetCompatibleTextRenderingDefault
			// throws afterwards.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}
	
}
