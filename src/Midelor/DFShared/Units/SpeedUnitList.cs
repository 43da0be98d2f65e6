using System.Collections;

namespace Midelor.DFShared.Units
{
	/// <summary>
	/// A typed list of SpeedUnitListItems
	/// </summary>
	public class SpeedUnitList : CollectionBase
	{
		/// <summary>
		/// Constructor. Creates the list and fills it with the three items available therein.
		/// </summary>
		public SpeedUnitList()
		{
			// Order here is the order users see; display names come from localized resources while
			// the enum value stays fixed.
			List.Add(new SpeedUnitListItem(ResourcesMain.SpeedUnitType_MetersPerSec, SpeedUnitType.MetersPerSec));
			List.Add(new SpeedUnitListItem(ResourcesMain.SpeedUnitType_FeetPerMin, SpeedUnitType.FeetPerMin));
			List.Add(new SpeedUnitListItem(ResourcesMain.SpeedUnitType_FeetPerSec, SpeedUnitType.FeetPerSec));
		}
	}

}
