/*
 * Contract for reading and setting a numeric value and its units object.
 */
namespace Midelor.DFShared.Units
{
	public interface IUnits
	{
		double GetValue();
		object GetUnits();
		void SetValue(double value);
		void SetUnits(object units);
	}

}
