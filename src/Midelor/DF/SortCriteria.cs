using System;

namespace Midelor.DF
{
	/// <summary>
	/// Solutions sorting criteria
	/// </summary>
	[Serializable]
	public enum SortCriteria
	{
		/// <summary>
		/// Relative cost
		/// </summary>
		RelativeCost = 0,

		/// <summary>
		/// Driven rpm
		/// </summary>
		DrivenRpm,

		/// <summary>
		/// Attained center distance
		/// </summary>
		CD,

        /// <summary>
        /// Shaft Pull
        /// </summary>
        ShaftPull,

		/// <summary>
		/// Noise, dBA
		/// </summary>
		Noise,
		
		/// <summary>
		/// Noise-determining frequency
		/// </summary>
		NoiseFrequency,

		/// <summary>
		/// Torsional stiffness, lb/torsional deg 
		/// </summary>
		TorsStiff,

		/// <summary>
		/// Resonant Frequency
		/// </summary>
		ResFreq,	

		/// <summary>
		/// B/W Ratio
		/// </summary>
		BWRatio	
	}
}
