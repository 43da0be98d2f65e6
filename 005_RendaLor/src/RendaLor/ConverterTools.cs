using System;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using System.Text;

namespace RendaLor
{
    /// <summary>
    /// Functions to convert data to/from strings on format/parse events from the UI
    /// </summary>
    /// <example>
    /// Format Converters.  We are using these functions for the On Format event.  These provide
    /// a way to customize the format function to our needs.
    /// NOTE that we use the obfuscation-proof; however, most of these formatters are currently based on
    /// fields of different types (e.g. PositiveIntToString on text boxes) to avoid extra textbox event handling,
    /// so it's not clear we'd see lots of instances of the same formatter type by field name...
    /// </example>
    public static class ConverterTools
    {
        /// <summary>
        /// Converter for integers where only positive integers are allowed.  This converter
        /// used in data bindings associated with Format events
        /// </summary>
        /// <param name="sender">not used</param>
        /// <param name="cevent">ConvertEventArgs indicating the value to be converted
        /// and receiving the converted value.</param>
        public static void PositiveIntToString(object sender, ConvertEventArgs cevent)
        {
            // Non-positive values show as the unspecified text on this data-binding path.
            cevent.Value = PositiveIntToString((int)cevent.Value, true);
        }

        /// <summary>
        /// Converter for integers where only positive integers are allowed
        /// </summary>
        /// <param name="value">value to convert</param>
        /// <returns>string representation of value, blank if value is invalid</returns>
        public static string PositiveIntToString(int value, bool showZeroAsUnspecified)
        {
            string str = "";
            string strUnspecified = ResourcesMain.Unspecified;
            try
            {
                if (value <= 0 && showZeroAsUnspecified == true)
                {
                    str = strUnspecified;
                }
                else
                {
                    str = value.ToString();
                }
            }
            catch (Exception)
            {
                str = strUnspecified;
            }
            return str;
        }

        /// <summary>
        /// Converter for integers
        /// input must be a string whose value is an integer or -1
        /// NOTE: we should create a new class of validation exceptions that we can use in cases
        /// like this where validation is failing so we can present a sensible message for troubleshooting:
        /// A requirement in the domain model is that all naturally integer fields must be integers.  We shouldn't
        /// allow parsing fractions/floating point into integer data elements.  This routine uses the Convert function
        /// which is tolerant of floating point/fractions to the extent that it rounds.  We do some pre-checking in the 
        /// validating methods to disallow those cases.
        /// </summary>
        /// <param name="sender">not used</param>
        /// <param name="cevent">ConvertEventArgs indicating the value to be converted
        /// and receiving the converted value.</param>
        public static void StringToInt(object sender, ConvertEventArgs cevent)
        {
            // Confirm desired type is int
            if (cevent.DesiredType != typeof(int))
                return;
            try
            {
                // Parse failure gives -1, which callers treat as invalid. int.Parse uses the
                // current culture and rejects fractions.
                cevent.Value = int.Parse((string)cevent.Value);
            }
            catch (Exception)
            {
                cevent.Value = (int)-1;
            }
        }
        /// <summary>
        /// Identifies whether we should interpret this string as a valid positive number.  
        /// </summary>
        /// <param name="stringValue">value to convert</param>
        /// <returns>True if input > 0</returns>
        /// <remarks>This function is separate so it can be called from the validation methods as well as from the convert methods..</remarks>
        public static bool IsPositiveNumber(string stringValue)
        {
            float numVal = -1.0f;
            try { numVal = ConverterTools.ToFloat(stringValue); }
            catch (Exception) { numVal = -1.0f; }
            return numVal > 0.0f;
        }

        /// <summary>
        /// Converter for float where only positive floats are allowed
        /// This function should be called on the format event for databinding.
        /// </summary>
        /// <param name="sender">not used</param>
        /// <param name="cevent">ConvertEventArgs indicating the value to be converted
        /// and receiving the converted value.</param>
        public static void PositiveFloatToString(object sender, ConvertEventArgs cevent)
        {
            string invalid = ResourcesMain.Unspecified;

            // Unboxing needs an actual float; a boxed double or int throws InvalidCastException
            // here.
            if ((float)cevent.Value > 0.0)
                cevent.Value = cevent.Value.ToString();
            else
                cevent.Value = invalid;
        }
        /// <summary>
        /// Converter for float; primarily used to provide special handling to the 
        /// data conversion so that we accept EU and EN formats.  This function should be used
        /// for binding on the parse event for binding data sources to text boxes, and this method will be
        /// called only if the desired data type is float.
        /// </summary>
        /// <param name="sender">not used</param>
        /// <param name="cevent">ConvertEventArgs indicating the value to be converted
        /// and receiving the converted value.</param>
        public static void StringToFloat(object sender, ConvertEventArgs cevent)
        {
            if (cevent.DesiredType != typeof(float))
                return;
            cevent.Value = ToFloat((string)cevent.Value);
        }
        public static void PositiveDblToString0(object sender, ConvertEventArgs cevent)
        {
            PositiveDblToString(sender, cevent, 0);
        }
        public static void PositiveDblToString1(object sender, ConvertEventArgs cevent)
        {
            PositiveDblToString(sender, cevent, 1);
        }
        public static void PositiveDblToString2(object sender, ConvertEventArgs cevent)
        {
            PositiveDblToString(sender, cevent, 2);
        }
        public static void PositiveDblToString3(object sender, ConvertEventArgs cevent)
        {
            PositiveDblToString(sender, cevent, 3);
        }
        /// <summary>
        /// Converter for double where only positive doubles are allowed
        /// This function should be called on the format event for databinding.
        /// </summary>
        /// <param name="sender">not used</param>
        /// <param name="cevent">ConvertEventArgs indicating the value to be converted
        /// and receiving the converted value.</param>
        public static void PositiveDblToString(object sender, ConvertEventArgs cevent, int precision)
        {
            cevent.Value = PositiveDblToString((double)cevent.Value, precision, true);

        }
        /// <summary>
        /// Converter for double; primarily used to provide special handling to the 
        /// data conversion so that we accept EU and EN formats.  This function should be used
        /// for binding on the parse event for binding data sources to text boxes, and this method will be
        /// called only if the desired data type is double.
        /// </summary>
        /// <param name="sender">not used</param>
        /// <param name="cevent">ConvertEventArgs indicating the value to be converted
        /// and receiving the converted value.</param>
        public static void StringToDbl(object sender, ConvertEventArgs cevent)
        {
            if (cevent.DesiredType != typeof(double))
                return;
            // Local contexts will try to use the current culture's decimal separator, maybe not expecting that.
            cevent.Value = ToDouble((string)cevent.Value);
        }

        /// <summary>
        /// Used in data conversions to substitute current culture's decimal separator for anyone entering data using the invariant culture
        /// </summary>
        /// <param name="value">string to be parsed as a number</param>
        /// <returns>string with decimal separator changed to be consistent with current c.s</returns>
        public static string FixupDecimalSeparator(string value)
        {
            string sep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // Turns a "." typed by the user into the culture's separator. For example, "1.5"
            // becomes "1,5" under a comma culture. Dots used as group separators are rewritten in
            // the same way.
            if (!sep.Equals(".") && value.Contains("."))
            {
                value = value.Replace(".", sep);
            }
            return value;
        }

        /// <summary>
        /// Converts a string value to a type double
        /// </summary>
        /// <remarks>
        /// Informational:  Some development considerations/constraints.
        /// The double.Parse() method uses CurrentCulture.  Keep in mind there are two scenarios 
        /// that must be dealt with when running within DriveStation in particular:
        /// 1.  End User's Context
        ///     a.  thread.CurrentCulture!=thread.UICulture
        ///         Reports the end-user's language and number formatting but is always english
        ///         i.e. fr-FR and en-US are never experienced by the end user.
        /// 2.  Installation/Development Environment
        ///     a.  Standard thread.CurrentCulture==thread.UICulture
        /// From the standpoint of DriveStation, item 1.a. results in the requirement to deal 
        /// with decimal separator characters that are non-standard.  Parse has only a limited
        /// ability to deal with that unless an explicit flag is used, which then seems to disable
        /// the use of CurrentCulture all together.  The only option seems to be to monitor
        /// decimal separators for non-standard characters explicitly within DriveStation
        /// processing of numeric values.  (End-user will always use . or /100.0)
        /// </remarks>
        public static double ToDouble(string value, double roundingMultiple)
        {
            double newValue = ToDouble(value);
            if (newValue > 0)
            {
                // Snaps positive values to the nearest multiple, with ties going to even. For
                // example, 1.13 with a multiple of 0.25 gives 4.52, which rounds to 5, giving
                // 1.25. Zero and -1 error values pass through, and a multiple of 0 gives NaN.
                double valToRound = (double)(newValue / roundingMultiple);
                valToRound = Math.Round(valToRound, 0, MidpointRounding.ToEven);
                newValue = valToRound * roundingMultiple;
            }

            return newValue;
        }
        public static double ToDouble(string value)
        {

            // -1 is the failure sentinel for both the plain and fraction parsers, so a real input
            // of -1 cannot be told apart from an error.
            double newValue = -1.0f;
            try
            {
                // Local contexts will try to use the current culture's decimal separator, maybe not expecting that.
                value = FixupDecimalSeparator(value);

                newValue = double.Parse(value);
            }
            catch (Exception)
            {
                try
                {
                    // Retried as a fraction such as "1 1/8" only after the decimal parse fails.
                    newValue = ParseFraction(value);
                }
                catch (Exception)
                {
                    newValue = -1.0f;
                }
            }
            return newValue;
        }
        /// <summary>
        /// Converts the numeric value to a string.  If the value is non-positive, the string will show
        /// the "unspecified" value.  Trailing zeroes are not shown.
        /// </summary>
        /// <param name="value">Value to convert</param>
        /// <param name="precision">Precision above which values will be truncated or rounded, 
        /// Use -1 to round at the level where there is no ambiguity introduced by outputting values, e.g. if you just set a value of 1.21123123 and you output with -1 precision
        /// you'd get 1.211231.  If you reduce the precision in the UI to i.e. 3 digits, the value would show 1.211.</param>
        /// <param name="showZeroAsUnspecified">If true, the function will return the "unspecified" string
        /// rather than "0" if the value is non-positive.  If false, 0 will be output according to the precision.
        /// </param>
        /// <returns>String representing value according to arguments and display culture</returns>
        public static string PositiveDblToString(double value, int precision, bool showZeroAsUnspecified)
        {
            return PositiveDblToString(value, precision, showZeroAsUnspecified, false);

        }
        /// <summary>
        /// Converts the numeric value to a string.  If the value is non-positive, the string will show
        /// the "unspecified" value instead of 0 or a negative value.
        /// </summary>
        /// <param name="value">Value to convert</param>
        /// <param name="precision">Precision above which values will be truncated or rounded, 
        /// Use -1 to round at the level where there is no ambiguity introduced by outputting values, e.g. if you just set a value of 1.21123123 and you output with -1 precision
        /// you'd get 1.211231 (at most 6 decimal places).  If you reduce the precision in the UI to i.e. 3 digits, the value would show 1.211.
        /// If using a non-negative precision, max length will be limited up to and including the given precision (i.e. precision 3 and length is 1.211123123 you'd get 1.211).
        /// </param>
        /// <param name="showZeroAsUnspecified">If true, the function will return the "unspecified" string
        /// rather than "0" if the value is non-positive.  If false, 0 will be output according to the precision
        /// and the value of trailing zeroes.
        /// </param>
        /// <param name="showTrailingZeroes">If true, the string will show as many digits after the decimal point as
        /// are indicated by the precision property.  If false, the string will show only the number of decimal places needed
        /// to represent the number to the precision required, up to and including the precision limit.
        /// </param>
        /// <returns>String representing value according to arguments and display culture</returns>
        public static string PositiveDblToString(double value, int precision, bool showZeroAsUnspecified, bool showTrailingZeroes)
        {
            int minPrecision;
            int maxPrecision;
            // Negative precision means "as few places as needed, up to 6".
            if (precision < 0)
            {
                minPrecision = 0;
                maxPrecision = 6;
            }
            else if (showTrailingZeroes)
            {
                minPrecision = precision;
                maxPrecision = precision;
            }
            else
            {
                minPrecision = 0;
                maxPrecision = precision;
            }
            return PositiveDblToString(value, minPrecision, maxPrecision, showZeroAsUnspecified);
        }
        /// <summary>
        /// Converts the numeric value to a string using between minPrecision and maxPrecision decimal places
        /// (never more than 6).  If the value is non-positive, the string will show the "unspecified" value
        /// when showZeroAsUnspecified is true.
        /// </summary>
        /// <param name="value">Value to convert</param>
        /// <param name="minPrecision">Minimum number of decimal places</param>
        /// <param name="maxPrecision">Maximum number of decimal places</param>
        /// <param name="showZeroAsUnspecified">If true, the function will return the "unspecified" string
        /// rather than "0" if the value is non-positive.</param>
        /// <returns>String representing value according to arguments and display culture</returns>
        public static string PositiveDblToString(double value, int minPrecision, int maxPrecision, bool showZeroAsUnspecified)
        {
            string str = "";
            int precision = 0;
            // The value is 10,000 despite the name. Values at or above it skip the search and use
            // the precision of 0 set just above.
            const int hundredMillion = 10000;
            int i;
            
            // Find the precision to use; the smallest precision between minimum and max that represents the value,
            // or no decimal places at all for large values.
            if (minPrecision < maxPrecision)
            {
                precision = 0;
                if (value < (double)hundredMillion)
                {
                    // Stops at the first place count where rounding changes the value by no more
                    // than 1e-6. For example, 1.25 with min 0 and max 3 gives precision 2.
                    for (i = minPrecision; (i < maxPrecision) && (!Util.NearEquals(System.Math.Round(value, i, MidpointRounding.ToEven), value, .000001)); ++i)
                    {
                        ;
                    }
                    precision = i;
                }
            }
            else
            {
                precision = maxPrecision; 
            }
            if (precision > 6)
            {
                precision = 6;
            }

            // The "#" placeholders only mark digit positions, so larger numbers still print in
            // full with no group separators and a leading 0 below 1.
            StringBuilder bld = new StringBuilder("########0");
            if (precision > 0) bld.Append(".");
            for (i = 0; i < precision; i++)
            {
                bld.Append("0");
            }
            string format = bld.ToString();

            string strUnspecified = ResourcesMain.Unspecified;
            try
            {
                // Values are formatted in the current culture, which matches the separator
                // handling used when parsing.
                if ((value <= 0) && (showZeroAsUnspecified == true))
                {
                    str = strUnspecified;
                }
                else
                {
                    str = value.ToString(format);
                }
            }
            catch (Exception)
            {
                str = strUnspecified;
            }
            return str;
        }
        public static float ToFloat(string value)
        {
            float floatVal = -1.0f;
            try
            {
                // Local contexts will try to use the current culture's decimal separator, maybe not expecting that.
                value = FixupDecimalSeparator(value);
            
                floatVal = float.Parse(value);
            }
            catch (Exception)
            {
                floatVal = -1.0f;
            }
            return floatVal;
        }

        public static int ToInt(string value)
        {
            int retInt = -1;
            try
            {
                // Allow floating point numbers that are "NearEquals" ints to be converted
                float dblVal = ConverterTools.ToFloat(value);
                // Convert.ToInt32 rounds to even, so "2.5" gives 2; the NearEquals check then
                // rejects it because 2 is more than 0.0001 from 2.5.
                retInt = Convert.ToInt32(dblVal);
                if (!Util.NearEquals((float)retInt, dblVal))
                    retInt = -1;
            }
            catch (Exception)
            {
                retInt = -1;
            }
            return retInt;
        }

        /// <summary>
        /// Converts a string representation of an integer or decimal value and integer or decimal fraction value as a proper fraction (1/8, 1 1/8, -1 1/8) to a double
        /// </summary>
        /// <param name="value">Proper fractional value to convert to double, e.g. "1 1/8" -> 1.125</param>
        /// <returns>Double value</returns>
        /// <exception>Throws an exception if value is not in a valid format</exception>
        public static double ParseFraction(string value)
        {
            double dblVal = 0.0;
            value = value.Trim();
            int sepPos = value.IndexOf(' ');
            // A hyphen after the first character counts as the whole-number separator, so "1-1/8"
            // works like "1 1/8". A leading minus is not treated this way.
            if (sepPos < 0 && value.IndexOf('-') > 0)
            {
                sepPos = value.IndexOf('-');
            }
            int wholeNumVal = 0;
            if (sepPos > 0)
            {
                try
                {
                    string wholeNumStr = value.Substring(0, sepPos);
                    wholeNumVal = int.Parse(wholeNumStr);
                }
                catch (Exception)
                {
                    return -1.0;
                }
            }
            // With no separator sepPos is -1, so the search starts at index 0 and a bare "3/8"
            // parses.
            int fracLinePos = value.IndexOf('/', sepPos+1);
            if (fracLinePos > 0)
            {
                try
                {
                    string numeratorStr = value.Substring(sepPos+1, fracLinePos - (sepPos + 1));
                    string denomStr = value.Substring(fracLinePos + 1, value.Length - (fracLinePos + 1));
                    dblVal = ((double)int.Parse(numeratorStr)) / ((double)int.Parse(denomStr));
                }
                catch (Exception)
                {
                    return -1.0;
                }
            }

            // Text with no space, inner hyphen or slash is rejected here, so plain integers return
            // -1 from this method.
            if (sepPos <= 0 && fracLinePos <= 0)
            {
                return -1.0;
            }
            // The sign comes only from the whole part, so "-1 1/8" gives -1.125. A negative whole
            // part of 0, as in "-0 1/2", loses its sign.
            int posOrNeg = (Math.Sign(wholeNumVal) == -1 ? -1 : 1);
            return posOrNeg * (Math.Abs(wholeNumVal) + Math.Abs(dblVal));
        }
        /// <summary>
        /// We have to convert accuracy (percent error from target that's acceptable) to
        /// decimal places so that we can use that to specify the length class's format function
        /// </summary>
        /// <param name="value">Target value</param>
        /// <param name="accuracy">Accuracy expressed as a percent, i.e. ActualValue = Target + (Answer % * Target)</param>
        public static int GetDecimalPlacesFromTolerance(double value, double accuracy)
        {
            double answerVariance = Math.Abs(value * accuracy);
            int decimalPlaces = 0;
            // Counts the decimal places needed until one unit in the last place is no larger than
            // value × accuracy. For example, 250 × 0.001 = 0.25, which needs 1 place. If the
            // product is 0 the loop never ends.
            while (System.Math.Pow(10, -decimalPlaces) > answerVariance)
            {
                ++decimalPlaces;
            }

            return decimalPlaces;
        }

        /// <summary>
        /// Using the max precision set by the user, calculate how many decimals to display with when printing the value.
        /// </summary>
        /// <param name="value">Value you want to know how many decimals to display with</param>
        /// <param name="significantDigits">number of significant digits the user wants displayed</param>
        public static int GetDecimalPlacesFromSignificantDigits(double value, int significantDigits)
        {
            int decimalPlace = 0;
            // Counts the decimal places that give the requested number of significant digits. For
            // example, 0.0123 with 3 digits needs 4 places, giving 0.0123. Values of 10^(digits-1)
            // or more need 0. A value of 0 never ends the loop.
            while (System.Math.Pow(10, significantDigits - decimalPlace - 1) > Math.Abs(value))
            {
                ++decimalPlace;
            }
            return decimalPlace;
        }
        /// <summary>
        /// Converter for bool; negates the value on the way in so that the user can see the inverse
        /// of the setting.  For example, attaching this converter allows the binding to more than one
        /// control to an "IsEditable" bool, with one control binding IsEditable and one binding !IsEditable.
        /// This method will be called only if the desired data type is bool.
        /// </summary>
        /// <remarks>This function is used in the Belt Manager to have a textbox read-only if the Custom Manufacturer_Flag is 0 in the database.</remarks>
        /// <param name="sender">not used</param>
        /// <param name="cevent">ConvertEventArgs indicating the value to be converted
        /// and receiving the converted value.</param>
        public static void NegativeBool(object sender, ConvertEventArgs cevent)
        {
            cevent.Value = !(bool)cevent.Value;
        }
        /// This function is used to get the invariantName of an enumeration attribute
        /// <summary>
        /// Given an enumeration value, gets the invariant name attribute.
        /// This function may only work if the enum also has the [Option(Explicit=true)] attribute.
        /// </summary>
        /// <param name="val">Value whose invariant name is desired</param>
        /// <returns>Returns string containing the invariant name attribute, or empty string if
        /// there is none</returns>
        public static string GetInvariantName(Enum val)
        {
            // Retrieve the tag of the belt (only works if enum has the [Option(Explicit=true)] attribute
            InvariantNameAttribute[] attribs = (InvariantNameAttribute[])Attribute.GetCustomAttributes(val.GetType().GetField(val.ToString()), typeof(InvariantNameAttribute));
            // Only the first InvariantName attribute is used; "" means the value has none.
            if (attribs.GetLength(0) > 0)
                return attribs[0].InvariantName;
            return "";
        }
        /// <summary>
        /// Given an invariant name and an enum type, returns the enum value with that invariant name in this library
        /// </summary>
        /// <param name="invariantName">String that is the invariant name of the enum value of interest</param>
        /// <param name="enumType">Type of the enum in which we should find the value with the given invariant name</param>
        /// <returns>The enum value in the current library whose invariant name matches the input parameter.
        /// Throws an ArgumentException if there are no values with that invariant name.</returns>
        public static Enum GetEnumValFromInvariantName(string invariantName, Type enumType)
        {
            // This function is complicated and maybe should have a better method of lookup, but we
            // will find anything with brute force...
            foreach (string name in Enum.GetNames(enumType))
            {
                InvariantNameAttribute[] attribs = (InvariantNameAttribute[])Attribute.GetCustomAttributes(enumType.GetField(name), typeof(InvariantNameAttribute));
                if (attribs.GetLength(0) > 0)
                    if (invariantName == attribs[0].InvariantName)
                        return (Enum)Enum.Parse(enumType, name);
            }
            // Enum members without the attribute are skipped, and the match is exact and
            // case-sensitive.
            throw new ArgumentException(String.Format("{0} is not a valid value.", invariantName), "invariantName");
        }
    }
}
