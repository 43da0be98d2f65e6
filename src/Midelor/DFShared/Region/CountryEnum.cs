/*
 * Countries for region settings; UnitedStates is the zero default value.
 */
using System.Drawing.Design;
using System.Drawing.Design;
namespace Midelor.DFShared.Region
{
    public enum CountryEnum {UnitedStates, Canada}
}
