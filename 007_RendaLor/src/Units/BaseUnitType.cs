namespace RendaLor.Units
{
	public enum BaseUnitType
	{
		Degrees,
		Radians
	}
}
