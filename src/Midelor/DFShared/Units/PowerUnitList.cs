/*
 * Builds a fixed collection of unit choices, where each item pairs a display string from the
 * resources with its PowerUnitType value. Torque units can be added after the power units.
 */
using System.Windows.Forms;
using Midelor.DFShared.Units;

namespace Midelor.DFShared.Units
{
    public class PowerUnitList : System.Collections.CollectionBase
    {
        public PowerUnitList(bool showTorqueItems)
        {
            List.Add(new PowerUnitListItem(ResourcesMain.PowerUnitType_hp, PowerUnitType.hp));
            List.Add(new PowerUnitListItem(ResourcesMain.PowerUnitType_kw, PowerUnitType.kw));
            List.Add(new PowerUnitListItem(ResourcesMain.PowerUnitType_W, PowerUnitType.W));
            List.Add(new PowerUnitListItem(ResourcesMain.PowerUnitType_ps, PowerUnitType.ps));
            // When showTorqueItems is true the list holds eight items, with the four power units
            // first and the four torque units after. When it is false, only the four power units
            // are added.
            if (showTorqueItems)
            {
                List.Add(new PowerUnitListItem(ResourcesMain.PowerUnitType_Nm, PowerUnitType.Nm));
                List.Add(new PowerUnitListItem(ResourcesMain.PowerUnitType_KgM, PowerUnitType.KgM));
                List.Add(new PowerUnitListItem(ResourcesMain.PowerUnitType_LbFt, PowerUnitType.LbFt));
                List.Add(new PowerUnitListItem(ResourcesMain.PowerUnitType_LbIn, PowerUnitType.LbIn));
            }
        }
    }
}
