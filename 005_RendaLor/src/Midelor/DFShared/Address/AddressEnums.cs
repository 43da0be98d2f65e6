/*
 * Enumerates address regions and countries: US state and Canadian province codes, plus the two
 * countries.
 */
namespace Midelor.DFShared.Address
{	
	/// <summary>
	/// XX is value zero, so default(StateEnum) is XX.
	/// </summary>
	public enum StateEnum { XX,
		AL, AK, AB, AZ, AR,
		BC, CA, CO, CT, DE, DC,
		FL,
		GA,
		HI,
		ID, IL, IN, IA,
		KS, KY,
		LA,
		ME, MB, MD, MA, MI, MN, MS, MO, MT,
		NE, NV, NB, NH, NJ, NM, NY, NF, NC, ND, NT, NS,
		OH, OK, ON, OR,
		PA, PE,
		QC,
		RI,
		SK, SC, SD,
		TN, TX,
		UT,
		VT, VA,
		WA, WV, WI, WY,
		YT
	}

	public enum CountryEnum { UnitedStates, Canada}
}
