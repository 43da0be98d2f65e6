/*
 * Names the two angle units, degrees and radians.
 */
namespace Midelor.DFShared.Units
{
	public enum BaseUnitType
	{
		Degrees,
		Radians
	}
}
