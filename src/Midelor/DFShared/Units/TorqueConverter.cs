/*
 * Converts torque values between Nm, LbFt, LbIn and KgM by going through Nm: the input is first
 * turned into Nm, and Nm is then turned into the output unit. Each constant gives how many target
 * units make one source unit, so leaving a unit divides and entering a unit multiplies. Unknown
 * units throw an exception whose message names the unit.
 */
namespace Midelor.DFShared.Units
{
    /// <summary>
    /// All methods are static methods that manage the conversion of torques
    /// between various English and metric units
    /// </summary>
    public static class TorqueConverter
    {
        //convertion between metric Nm to other english unit and vice versa
        public const double NmToLbFt = 0.7375621;
        public const double NmToLbIn = 8.8507;
        public const double LbFtToLbIn = 12;
        /// <summary>
        /// Used only together with NmToLbIn. KgM is reached by way of LbIn and left the same way in
        /// reverse.
        /// </summary>
        public const double LbInToKgM = 0.0115212;

        #region Convert

        public static double Convert(Torque t, TorqueUnitType outputUnits)
        {
            return Convert(t.Value, t.Units, outputUnits);
        }

        public static double Convert(double torqueValue, TorqueUnitType inputUnits, TorqueUnitType outputUnits)
        {
            // Returns early without checking the unit, so equal units pass even when neither
            // switch below recognises them.
            if (inputUnits == outputUnits)
                return torqueValue;

            double amt = 0.0;

            // Example: 10 LbFt becomes 10 / 0.7375621 ≈ 13.558 Nm here, then 13.558 * 8.8507 ≈
            // 120.0 LbIn in the second switch.
            switch (inputUnits)
            {
                case TorqueUnitType.Nm:
                    amt = torqueValue;
                    break;
                case TorqueUnitType.LbFt:
                    amt = torqueValue / NmToLbFt;
                    break;
                case TorqueUnitType.LbIn:
                    amt = torqueValue / NmToLbIn;
                    break;
                case TorqueUnitType.KgM:
                    amt = torqueValue / LbInToKgM / NmToLbIn;
                    break;
                default:
                    throw new System.Exception(Resources.TorqueConverter_InputUnitInvalid + SharedResources.GetEnumString(inputUnits));
            }

            double outputValue = 0.0;

            switch (outputUnits)
            {
                case TorqueUnitType.Nm:
                    outputValue = amt;
                    break;
                case TorqueUnitType.LbFt:
                    outputValue = amt * NmToLbFt;
                    break;
                case TorqueUnitType.LbIn:
                    outputValue = amt * NmToLbIn;
                    break;
                case TorqueUnitType.KgM:
                    outputValue = amt * NmToLbIn * LbInToKgM;
                    break;
                default:
                    throw new System.Exception(Resources.TorqueConverter_InputUnitInvalid + SharedResources.GetEnumString(outputUnits));
            }

            return outputValue;
        }
        #endregion
    }
}
