/*
 * Offers length units for selection and converts values between them. ShortLengthList only sets
 * the name its EnumList base holds. LengthUnitList fills itself with display-string and unit
 * pairs, optionally leaving out the larger units. LengthConverter changes a value from one unit to
 * another by first turning it into millimetres, then scaling those millimetres to the requested
 * unit.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Midelor.DFShared.Units
{
    #region ShortLengthList

    [Serializable]
    public class ShortLengthList : EnumList
    {
        #region Constructors

        public ShortLengthList()
        {
            listName = "ShortLengthList";
        }

        #endregion
    }

    #endregion

    #region LengthUnitList

    public class LengthUnitList : CollectionBase
    {
        /// <summary>
        /// Adds only inch and mm, the same items LengthUnitList(true) produces.
        /// </summary>
        public LengthUnitList()
        {
            List.Add(new LengthUnitListItem(ResourcesMain.LengthUnitType_inch, LengthUnitType.inch));
            List.Add(new LengthUnitListItem(ResourcesMain.LengthUnitType_mm, LengthUnitType.mm));
        }

        /// <summary>
        /// Starts the strings list, leaving out ft and m when useshortlist is set.
        /// </summary>
        public LengthUnitList(bool useshortlist)
        {
            List.Add(new LengthUnitListItem(ResourcesMain.LengthUnitType_inch, LengthUnitType.inch));
            List.Add(new LengthUnitListItem(ResourcesMain.LengthUnitType_mm, LengthUnitType.mm));
            // When false, ft and m follow inch and mm, so the order is inch, mm, ft, m.
            if (!useshortlist)
            {
                List.Add(new LengthUnitListItem(ResourcesMain.LengthUnitType_ft, LengthUnitType.ft));
                List.Add(new LengthUnitListItem(ResourcesMain.LengthUnitType_m, LengthUnitType.m));
            }
        }
    }
    #endregion

    #region LengthConverter
    public static class LengthConverter
    {
        #region CONVERSION CONSTANTS
        public const double inToMm = 25.4;      // inch to mm. 
        public const double ftToIn = 12;      // inch/ft. 
        public const double mToMm = 1000.0;   // meter to mm.
        /// <summary>
        /// Reciprocal of inToMm: 1 / 25.4.
        /// </summary>
        public const double mmToIn = 0.03937007874015748;
        /// <summary>
        /// Reciprocal of one foot in millimetres: 1 / (12 * 25.4) = 1 / 304.8.
        /// </summary>
        public const double mmToFt = 0.0032808398950131233;
        public const double mmToM = 0.001;
        #endregion

        /// <summary>
        /// Reads the value and unit from the Length and passes them to the three-argument overload.
        /// </summary>
        public static double Convert(Length len, LengthUnitType outputUnits)
        {
            return Convert(len.Value, len.Units, outputUnits);
        }

        public static double Convert(double lengthValue, LengthUnitType inputUnits, LengthUnitType outputUnits)
        {
            // Matching units return the input untouched, so the value is not multiplied into
            // millimetres and back.
            if(inputUnits == outputUnits)
                return lengthValue;

            // Normalises the input to millimetres, for example 2 ft becomes 2 * 12 * 25.4 = 609.6
            // mm.
            double mm = 0;
            switch(inputUnits)
            {
                case LengthUnitType.ft:
                    mm = lengthValue * ftToIn * inToMm;
                    break;
                case LengthUnitType.inch:
                     mm = lengthValue * inToMm;
                    break;
                case LengthUnitType.m:
                    mm = lengthValue * mToMm;
                    break;
                case LengthUnitType.mm:
                    mm = lengthValue;
                    break;
                default:
                    // An unrecognised input unit throws before any output conversion is tried.
                    throw new Exception("Unrecognized LengthUnitType: " + SharedResources.GetEnumString(inputUnits));
            }

            // Scales the millimetre value to the target, for example 609.6 mm * 0.001 gives 0.6096
            // m.
            double outputLength = 0;
            switch (outputUnits)
            {
                case LengthUnitType.ft:
                    outputLength = (mm * mmToFt);
                    break;
                case LengthUnitType.inch:
                    outputLength = (mm * mmToIn);
                    break;
                case LengthUnitType.m:
                    outputLength = (mm * mmToM);
                    break;
                case LengthUnitType.mm:
                    outputLength = mm;
                    break;
                default:
                    throw new Exception("Unrecognized LengthUnitType: " + SharedResources.GetEnumString(outputUnits));
            }

            return outputLength;
        }
    }
    #endregion
}
