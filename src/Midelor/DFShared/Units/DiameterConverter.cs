using System;

namespace Midelor.DFShared.Units
{

    /// <summary>
    /// Utility class for converting diameters
    /// </summary>
    public static class DiameterConverter
    {

        /// <summary>
        /// Converts the specified diameter to the specified units, type and tooth width information
        /// </summary>
        /// <param name="src">source diameter</param>
        /// <param name="outputType">desired type of soure diameter</param>
        /// <param name="outputUnits">desired units of source diameter</param>
        /// <param name="belt">Conversion info</param>
        /// <returns>Converted value.  Note that it may be 0 if there is insufficient width information to do the conversion</returns>
        /// <exception cref="ArgumentException">outputType is not a recognized diameter type.</exception>
        public static double ConvertTo(Diameter src, DiameterType outputType, LengthUnitType outputUnits, DiameterConversionConstants belt)
        {
            // Since the conversion constants are no longer part of class Belt, they need to be passed in

            if (outputType == src.DiaType && outputUnits == src.Dia.Units)
            {
                // With the same type and units the stored number is returned unchanged, so a
                // teeth-to-teeth request never needs the belt pitch.
                return (src.DiaType == DiameterType.teeth ? ((double)src.Teeth) : src.Dia.Value);
            }

            // Convert to inches
            double inchDia = PdInInches(src, belt);

            // Convert to the desired units
            double OutputVal = inchDia;
            // Everything goes through pitch diameter in inches; outside and datum sit below PD by
            // the PDOD and PDDD offsets. For example, PD 4.0 in with PDOD 0.03 in gives OD 3.97
            // in.
            switch (outputType)
            {
                case DiameterType.outside:
                    if (null != belt.PDOD)
                        OutputVal -= belt.PDOD.ConvertTo(LengthUnitType.inch);
                    break;

                case DiameterType.datum:
                    if (null != belt.PDDD)
                        OutputVal -= belt.PDDD.ConvertTo(LengthUnitType.inch);
                    break;

                case DiameterType.pitch:
                // When the output is teeth this returns the pitch diameter converted to the
                // requested units, not a tooth count.
                case DiameterType.teeth:
                    // The pitch diameter is used as it is
                    break;

                default:
                    throw new ArgumentException("Invalid diameter type (" + (int)outputType + ") passed to DiameterConverter.ConvertTo");
            }

            // Convert to the correct units
            OutputVal = LengthConverter.Convert(OutputVal, LengthUnitType.inch, outputUnits);

            return OutputVal;
        }

        /// <summary>
        /// Gets the PD in inches, converting from teeth if necessary.
        /// </summary>
        /// <param name="src">source diameter</param>
        /// <param name="belt">Conversion info</param>
        public static double PdInInches(Diameter src, DiameterConversionConstants belt)
        {
            // Since the conversion constants are no longer part of class Belt, they need to be passed in
            double PDInInches = 0.0;
            // For teeth, PD = teeth × pitch / π. For example, 30 teeth at a 0.2 in pitch gives 6/π
            // ≈ 1.910 in. With no BeltPitch the result stays 0.
            if (src.DiaType == DiameterType.teeth)
            {
                if (null != belt.BeltPitch)
                    PDInInches = ((double)src.Teeth * (belt.BeltPitch.ConvertTo(LengthUnitType.inch))) / Math.PI;
            }
            else
            {
                double DiaInInches = src.Dia.ConvertTo(LengthUnitType.inch);
                PDInInches = DiaInInches;
                switch (src.DiaType)
                {
                    case DiameterType.pitch:
                       // Nothing to do
                        break;
                    case DiameterType.outside:
                        // A missing offset is treated as zero, so the value then passes through
                        // unchanged as if it were the pitch diameter.
                        if (null != belt.PDOD)
                            PDInInches += belt.PDOD.ConvertTo(LengthUnitType.inch);
                        break;
                    case DiameterType.datum:
                        if (null != belt.PDDD)
                            PDInInches += belt.PDDD.ConvertTo(LengthUnitType.inch);
                        break;
                    default:
                        throw new ArgumentException("Invalid diameter type (" + (int)src.DiaType + ") passed to DiameterConverter.PdInInches");
                }
            }
            return PDInInches;
        }

    }
}
