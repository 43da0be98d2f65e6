using System;
using System.ComponentModel;

namespace Midelor.DF
{
	/// <summary>
	/// Speed input method -- Old
	/// </summary>
	[Serializable]
	[Flags]
	[Obsolete]
	public enum SpeedInputMethod1
	{
		/// <summary>
		/// Not shown to the user, just detects "free-form" 
		/// </summary>
		[Browsable(false)]
		KnownSizes	= 0x0000,
		/// <summary>
		/// Min Driven RPM
		/// </summary>
		MinRPM		= 0x0001,		
		/// <summary>
		/// Max Driven RPM
		/// </summary>
		MaxRPM		= 0x0002,		
		/// <summary>
		/// Average Driven RPM
		/// </summary>
		AvgRPM		= 0x0004,
		/// <summary>
		/// Tolerance
		/// </summary>
		Tol			= 0x0008,
		/// <summary>
		/// Speed Ratio
		/// </summary>
		Ratio		= 0x0010,
	}
}
