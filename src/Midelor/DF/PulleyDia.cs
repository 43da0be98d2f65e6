using System;
using Midelor.DFShared;

namespace Midelor.DF
{
	/// <summary>
	/// A simple structure used to hold 3-diameter values (PD, DD and OD) as well as a part number
	/// </summary>
    [Serializable]
	public class PulleyDia
	{
		/// <summary>
		/// The part number together with the pitch, datum and outside diameters of one pulley size.
		/// </summary>
		public string PartNo;
		public double PD;
		public double DD;
		public double OD;
		/// <summary>
		/// Teeth is left at 0 by the parameterless constructor.
		/// </summary>
		public int Teeth;	// No of teeth

		public PulleyDia() { }
		public PulleyDia(string pn, double pitch, double datum, double outside, int teeth)
		{
			PartNo = pn;
			PD = pitch;
			DD = datum;
			OD = outside;
			Teeth = teeth;
		}
	}
	
} // end Midelor.DF
