/*
 * Converts speed values among feet per minute, feet per second and meters per second. Feet per
 * minute serves as the common intermediate unit, so each unit needs only one factor. Both
 * overloads end in the three-argument Convert, which divides by the input unit's factor and then
 * multiplies by the output unit's factor.
 */
using System;

namespace Midelor.DFShared.Units
{
	public static class SpeedConverter
	{
        #region Constants

        // multiplication factors for converting from feet per minute
        public const double fpmToFps = 1.0 / 60;				// to feet per sec
        /// <summary>
        /// This factor is 0.3048 meters per foot divided by 60 seconds.
        /// </summary>
        public const double fpmToMps = .00508;					// meters per sec
        #endregion

        #region Conversion Method

        public static double Convert(Speed len,SpeedUnitType outputUnits)
        {
            return Convert(len.Value, len.Units, outputUnits);
        }
        public static double Convert(double speedValue,
            SpeedUnitType inputUnits, SpeedUnitType outputUnits)
        {
            // Equal units return the input unchanged, which avoids rounding from a divide and
            // multiply round trip.
            if (inputUnits == outputUnits)
            {
                return speedValue;
            }

            // first convert inputUnits to feet per minute
            double fpm = 0;
            switch (inputUnits)
            {
                case SpeedUnitType.FeetPerMin: fpm = speedValue; break;
                // For example, 2 ft/s divided by 1/60 gives 120 ft/min.
                case SpeedUnitType.FeetPerSec: fpm = speedValue / fpmToFps; break;
                case SpeedUnitType.MetersPerSec: fpm = speedValue / fpmToMps; break;
                default: throw new Exception("Unrecognized SpeedUnitType: "
                                             + SharedResources.GetEnumString(inputUnits));
            }

            // now convert to desired output
            double outputValue = 0;
            switch (outputUnits)
            {
                case SpeedUnitType.MetersPerSec:
                    // For example, 1000 ft/min times .00508 gives 5.08 m/s.
                    outputValue = fpm * fpmToMps;
                    break;
                case SpeedUnitType.FeetPerSec:
                    outputValue = fpm * fpmToFps;
                    break;
                case SpeedUnitType.FeetPerMin:
                    outputValue = fpm;
                    break;
                default: throw new Exception("Unrecognized SpeedUnitType: "
                                             + SharedResources.GetEnumString(outputUnits));
            }
            return outputValue;
        }
        #endregion
    }
}
