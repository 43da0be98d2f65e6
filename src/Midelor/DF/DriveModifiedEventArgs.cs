using System;

namespace Midelor.DF
{
	/// <summary>
	/// Contains the type of modification that occurred
	/// to the drive section
	/// </summary>
	public class DriveModifiedEventArgs : EventArgs
	{
		private DriveChangeCategory category;

		/// <summary>
		/// The category given here is stored as is; no value is checked or rejected.
		/// </summary>
		public DriveModifiedEventArgs(DriveChangeCategory changeCategory)
		{
			category = changeCategory;
		} // close constructor

		/// <summary>
		/// Settable after construction, so a handler can change the category that handlers running
		/// after it, and the code raising the event, will then read.
		/// </summary>
		public DriveChangeCategory Category
		{
			get
			{
				return category;
			} // close get category
			set
			{
				category = value;
			} // close set category
		} // close Category
	} // close class DriveModifiedEventArgs
} // close namespace Midelor.DF
