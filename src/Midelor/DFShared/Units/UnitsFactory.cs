/*
 * Builds IUnits quantity objects from a Type and, optionally, a value and a unit given either as
 * an enum value or as its name. CreateUnits(Type) recognises seven quantity types and returns a
 * default instance of the matching one. The other two overloads build on it and then set the value
 * and units through the IUnits interface. CreateUnitType parses a unit name into the enum
 * belonging to a quantity type, and GetType turns a short class name into a type in this
 * namespace.
 */
using System;

namespace Midelor.DFShared.Units
{
    public static class UnitsFactory
    {
        public static IUnits CreateUnits(Type unitType)
        {
            if (unitType == typeof(Force))
                return new Force();
            else if (unitType == typeof(Inertia))
                return new Inertia();
            else if (unitType == typeof(Length))
                return new Length();
            else if (unitType == typeof(Power))
                return new Power();
            else if (unitType == typeof(Speed))
                return new Speed();
            else if (unitType == typeof(Torque))
                return new Torque();
            else if (unitType == typeof(TorsionalStiffness))
                return new TorsionalStiffness();
            // Any other type gives null. The overloads below call methods on the result, so they
            // need one of these seven types.
            return null;
        }

        public static IUnits CreateUnits(Type unitType, double value, object units)
        {
            IUnits u = CreateUnits(unitType);
            // The value is set before the units. For Torque, assigning units only relabels the
            // number, so the value is read as already being in the given units.
            u.SetValue(value);
            u.SetUnits(units);
            return u;
        }

        public static IUnits CreateUnits(Type unitType, double value, string units)
        {
            IUnits u = CreateUnits(unitType);
            u.SetValue(value);
            u.SetUnits(CreateUnitType(unitType, units));
            return u;
        }

        /// <summary>
        /// Accepts either the quantity type or its unit enum type. Enum.Parse is case-sensitive in
        /// this form and throws for a name the enum does not define.
        /// </summary>
        public static object CreateUnitType(Type unitType, string unit_conversion)

        {
            if ((unitType == typeof(Force)) || (unitType == typeof(ForceUnitType)))
                return Enum.Parse(typeof(ForceUnitType), unit_conversion);
            else if ((unitType == typeof(Inertia)) || (unitType == typeof(InertiaUnitType)))
                return Enum.Parse(typeof(InertiaUnitType), unit_conversion);
            else if ((unitType == typeof(Length)) || (unitType == typeof(LengthUnitType)))
                return Enum.Parse(typeof(LengthUnitType), unit_conversion);
            else if ((unitType == typeof(Power)) || (unitType == typeof(PowerUnitType)))
                return Enum.Parse(typeof(PowerUnitType), unit_conversion);
            else if ((unitType == typeof(Speed)) || (unitType == typeof(SpeedUnitType)))
                return Enum.Parse(typeof(SpeedUnitType), unit_conversion);
            else if ((unitType == typeof(Torque)) || (unitType == typeof(TorqueUnitType)))
                return Enum.Parse(typeof(TorqueUnitType), unit_conversion);
            else if ((unitType == typeof(TorsionalStiffness)) || (unitType == typeof(TorsionalStiffnessUnitType)))
                return Enum.Parse(typeof(TorsionalStiffnessUnitType), unit_conversion);
            // Unlisted types give null. When null reaches Torque.SetUnits, it fails the type test
            // and is ignored.
            return null;
        }

        public static Type GetType(string typeStr)
        {
            // Example: "Torque" becomes "Midelor.DFShared.Units.Torque". Type.GetType with a name
            // that has no assembly searches only the calling assembly and mscorlib, and returns
            // null when nothing matches.
            return Type.GetType(string.Format("Midelor.DFShared.Units.{0}", typeStr));
        }
    }
}
