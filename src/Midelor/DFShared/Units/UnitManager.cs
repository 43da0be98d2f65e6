using System;
using System.Text;

namespace Midelor.DFShared.Units
{
    public static class UnitManager
    {

        #region Conversions
        /// <summary>
        /// 63025 lb-in per hp at 1 rpm: hp = lb-in * rpm / 63025.
        /// </summary>
        public const double hpToLbIn = 63025.0;
        #endregion

        #region Sig Digits
        /// <summary>
        /// Formats Value to NumDigits significant digits; zero or negative NumDigits gives plain
        /// ToString.
        /// </summary>
        public static String SigDigits(double Value, int NumDigits)
        {
            if (NumDigits > 0)
            {
                int AvailableDigits;
                int i = (int)Value;
                int RealDigits = i.ToString().Length;
                // The minus sign of a negative integer part is not a digit.
                if (i < 0) RealDigits--;
                // For |Value| < 1 each leading zero after the point lowers the count, e.g. 0.05
                // gives 1 - 2 = -1.
                for (double j = Value; (((int)j == 0)&&(j != 0)); j *= 10)
                    RealDigits--;
                if (NumDigits == RealDigits)
                    return ((int)Value).ToString();
                else if (NumDigits > RealDigits)
                {
                    AvailableDigits = NumDigits - RealDigits;
                    String format;
                    // Values below one use "#." so no leading zero is forced before the point.
                    if (RealDigits <= 0 && i == 0)
                        format = "#." + new String ('0', AvailableDigits);
                    else
                        format = new String('0', RealDigits) + "." + new String('0', AvailableDigits);
                    // The same pattern for negatives, with an explicit minus sign in the format, as
                    // .NET adds none when a negative section is given.
                    format = format + ";-" + format;
                    return Value.ToString(format);
                }
                else
                {
                    AvailableDigits = RealDigits - NumDigits;
                    // Drops surplus digits by truncation, not rounding, e.g. 1234.5 at 2 digits:
                    // 12.345 -> 12 -> 1200.
                    Value /= Math.Pow(10, AvailableDigits);
                    Value = ((int)Value) * Math.Pow(10, AvailableDigits);
                    string format = new String('0', RealDigits);
                    format = format + ";-" + format;
                    
                    return Value.ToString(format);
                }
            }
            return Value.ToString();
        }
        #endregion

        #region
        public static Torque PowerToTorque(Power pow, TorqueUnitType outputUnits, double rpm)
        {
            return PowerToTorque(pow.Value, pow.Units, outputUnits, rpm);
        }

        public static Torque PowerToTorque(double powerValue, PowerUnitType inputUnits, TorqueUnitType outputUnits, double rpm)
        {
            //Convert the power to horsepower
            double temp = PowerConverter.Convert(powerValue, rpm, inputUnits, PowerUnitType.hp);
            
            //hp = torque * rpm / 63025 => torque = hp * hpToLbIn / rpm
            double temp2 = temp * hpToLbIn / rpm;

            //convert the torque back to the original units
            return new Torque(TorqueConverter.Convert(temp2, TorqueUnitType.LbIn, outputUnits), outputUnits);
        }


        public static Power TorqueToPower(Torque torque, PowerUnitType outputUnits, double rpm)
        {
            return TorqueToPower(torque.Value, torque.Units, outputUnits, rpm);
        }

        public static Power TorqueToPower(double torqueValue, TorqueUnitType inputUnits, PowerUnitType outputUnits, double rpm)
        {
            //Convert the torque in its' input units to lb in
            double temp = TorqueConverter.Convert(torqueValue, inputUnits, TorqueUnitType.LbIn);

            //convert the torque to hp
            //hp = torque * rpm / 63025 
            double temp2 =  temp * rpm / hpToLbIn;

            //convert the power back to the output units
            double result = PowerConverter.Convert(temp2, rpm, PowerUnitType.hp, outputUnits);
            return  new Power(result, outputUnits);
        }
        #endregion
    }
}
