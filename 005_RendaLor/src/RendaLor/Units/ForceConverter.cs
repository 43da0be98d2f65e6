/*
 * Converts force numbers between lbf, N and kg by first turning the input into lbf and then
 * scaling that lbf into the output unit.
 */
namespace RendaLor.Units {
  using System;

  public static class ForceConverter {
    public const double lbfToN = 4.44822162;
    public const double lbfToKg = 0.45359237;

    public static double Convert(Force f, ForceUnitType outputUnits) {
      return (Convert(f.Value, f.Units, outputUnits));
    }

    public static double Convert(double forceValue, ForceUnitType inputUnits, ForceUnitType outputUnits) {
      // Matching units return the input exactly, skipping a rounding round trip.
      if (inputUnits == outputUnits)
        return (forceValue);

      double lbf = 0;
      switch (inputUnits) {
        case ForceUnitType.lbf: lbf = forceValue; break;
        // Dividing by the lbf factor normalises, so 10 N / 4.44822162 gives about 2.248 lbf.
        case ForceUnitType.N: lbf = forceValue / ForceConverter.lbfToN; break;
        case ForceUnitType.kg: lbf = forceValue / ForceConverter.lbfToKg; break;
        // Any value outside the three members, such as a cast integer, throws.
        default: throw new Exception("Unrecognized ForceUnitType: " + SharedResources.GetEnumString(inputUnits));
      }

      double ret = 0;
      switch (outputUnits) {
        case ForceUnitType.lbf: ret = lbf; break;
        case ForceUnitType.N: ret = (lbf * ForceConverter.lbfToN); break;
        case ForceUnitType.kg: ret = (lbf * ForceConverter.lbfToKg); break;
        default: throw new Exception("Unrecognized ForceUnitType: " + SharedResources.GetEnumString(outputUnits));
      }
      return (ret);
    }
  }
}
