#region Using Directives
using System;
using System.Runtime.Remoting;
using System.Windows.Forms;
using System.Text;
#endregion
namespace Midelor.DFShared
{
	public static class ConverterTools
	{
		#region Converters
		public static void PositiveIntToString(object sender, ConvertEventArgs cevent)
		{
			// Casts Value to int, so this handler fits only int-bound properties.
			cevent.Value = PositiveIntToString((int)cevent.Value,true);
		}
		public static string PositiveIntToString(int value, bool showZeroAsUnspecified)
        {
            string str = "";
            string strUnspecified = ResourcesMain.Unspecified;

            try
            {
                // Any value of zero or below becomes Unspecified when the flag is set, not only
                // zero.
                if ((value <= 0) && (showZeroAsUnspecified == true))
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
		public static void StringToInt(object sender, ConvertEventArgs cevent)
		{
			// Leaves the value untouched when the binding target is not int.
			if (cevent.DesiredType != typeof(int))
				return;

			try
			{
				// Plain int.Parse, so "2.5" or empty text lands in the catch and yields -1.
				cevent.Value = int.Parse((string)cevent.Value);
			}
			catch (Exception)
			{
				cevent.Value = -1;
			}
		}

		public static bool IsPositiveNumber(string stringValue)
		{
			float f = -1.0f;
			try
			{
				// Unreadable text already comes back from ToFloat as -1, so the result is false.
				f = ToFloat(stringValue);
			}
			catch (Exception)
			{
				f = -1.0f;
			}
			return (f > 0.0f);
		}

		public static void PositiveFloatToString(object sender, ConvertEventArgs cevent)
		{
			// Uses SharedResources.Unspecified, not the ResourcesMain text used by the other
			// formatters.
			string str = SharedResources.Unspecified;
			if ((float)cevent.Value > 0.0) {
				// Uses the float's default ToString, with no fixed precision.
				cevent.Value = cevent.Value.ToString();
			} else {
				cevent.Value = str;
			}
		}

		public static void StringToFloat(object sender, ConvertEventArgs cevent)
		{
			if (cevent.DesiredType != typeof(float))
				return;

			cevent.Value = ToFloat((string)cevent.Value);
		}
		
		/// <summary>
		/// Fixed-precision wrappers, because a binding event handler cannot take the precision as
		/// an extra argument.
		/// </summary>
		public static void PositiveDblToString0(object sender, ConvertEventArgs cevent)
		{
			PositiveDblToString(sender,cevent,0);
		}

		public static void PositiveDblToString1(object sender, ConvertEventArgs cevent)
		{
			PositiveDblToString(sender,cevent,1);
		}

		public static void PositiveDblToString2(object sender, ConvertEventArgs cevent)
		{
			PositiveDblToString(sender,cevent,2);
		}

		public static void PositiveDblToString3(object sender, ConvertEventArgs cevent)
		{
			PositiveDblToString(sender,cevent,3);
		}

		public static void PositiveDblToString(object sender, ConvertEventArgs cevent, int precision)
		{
            // Trailing zeroes are dropped: with precision 2, 3.5 shows as "3.5".
            cevent.Value = PositiveDblToString((double)cevent.Value, precision, true);
		}
		public static void StringToDbl(object sender, ConvertEventArgs cevent)
		{
			if (cevent.DesiredType != typeof(double))
				return;

            cevent.Value = ToDouble((string)cevent.Value);
		}
		#endregion
        public static string FixupDecimalSeparator(string value)
        {
            string strDecSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // Under a culture using ',', "3.5" becomes "3,5" so the culture-aware parse reads it;
            // text that already uses ',' is left alone.
            if(!strDecSep.Equals(".") && value.Contains(".")) {
                value = value.Replace(".", strDecSep);
            }

            return value;
        }
        /// <summary>
        /// Rounds to the nearest multiple with banker's rounding: "0.37" with multiple 0.25 gives
        /// 1.48, then 1, then 0.25, and 0.375 gives 1.5, then 2, then 0.5. Zero and the -1 failure
        /// value pass through unrounded.
        /// </summary>
        public static double ToDouble(string value, double roundingMultiple) {
            double d = ToDouble(value);
            if(d > 0) {
                double factorOf = d/roundingMultiple;
                factorOf = Math.Round(factorOf, 0, MidpointRounding.ToEven);
                d = factorOf*roundingMultiple;
            }
            return d;
        }
		public static double ToDouble(string value)
		{
			double d = -1.0;
			try
			{
                value = FixupDecimalSeparator(value);
				// On failure, including null text, parsing falls back to ParseFraction, and if
				// that throws too the result is -1.
				d = double.Parse(value);
			}
			catch (Exception)
			{
				try
				{
					d = ParseFraction(value);
				}
                catch (Exception)
				{
					d = -1.0;
				}
			}
			return d;
		}
        public static string PositiveDblToString(double value, int precision, bool showZeroAsUnspecified)
        {
            return PositiveDblToString(value,precision,showZeroAsUnspecified,false);
        }
        public static string PositiveDblToString(double value, int precision, bool showZeroAsUnspecified, bool showTrailingZeroes)
        {
            int minPrecision;
            int maxPrecision;
            // A negative precision means "as few places as needed, up to 6". showTrailingZeroes
            // sets min and max to the same value so the output is always padded.
            if (precision < 0) {
                minPrecision = 0;
                maxPrecision = 6;
            }
            else if (showTrailingZeroes) {
                minPrecision = precision;
                maxPrecision = precision;
            }
            else {
                minPrecision = 0;
                maxPrecision = precision;
            }
            return PositiveDblToString(value,minPrecision,maxPrecision,showZeroAsUnspecified);
        }
        public static string PositiveDblToString(double value, int minPrecision, int maxPrecision, bool showZeroAsUnspecified)
        {
            string str = "";
            int precision = 0;

            // Looks for the fewest places, starting at minPrecision, at which rounding still
            // matches the value within 0.000001. For 2.25 with 0 to 3 places, 0 gives 2 and 1
            // gives 2.2 under ToEven, so 2 places are used. Values of 10000 or more get 0 places,
            // and when no count matches, maxPrecision is used.
            if (minPrecision < maxPrecision) {
                precision = 0;

                if (value < 10000) {
                    precision = maxPrecision;
                    for (int i = minPrecision; i< maxPrecision; i++) {
                        double roundedValue = Math.Round(value,i,MidpointRounding.ToEven);
                        if(Util.NearEquals(roundedValue,value,0.000001)) {
                            precision = i;
                            break;
                        }
                    }
                }
            }
            else {
                precision = maxPrecision;
            }
            
            // Capped at 6 places whatever the caller asks for.
            if (precision > 6) {
                precision = 6;
            }

            // Builds for example "########0.00" for 2 places; the 0 before the point keeps a
            // leading digit, so 0.5 shows as "0.5".
            StringBuilder formatBuilder = new StringBuilder("########0");

            if(precision > 0) {
                formatBuilder.Append(".");
            }
            for (int i=0; i<precision; ++i)
            {
                formatBuilder.Append("0");
            }
            string strFormat = formatBuilder.ToString();

            string strUnspecified = ResourcesMain.Unspecified;
            try
            {
                if ((value <= 0) && (showZeroAsUnspecified == true))
                {
                    str = strUnspecified;
                }
                else
                {
                    str = value.ToString(strFormat);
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
            float d = -1.0f;
            try
            {
                value = FixupDecimalSeparator(value);
                d = float.Parse(value);
            }
            catch (Exception)
            {
                d = -1.0f;
            }
            return d;
        }
		public static int ToInt(string value)
		{
			int i = -1;
			try
			{
                // Parses as float first so that "3.0" is accepted as 3. Values that NearEquals
                // does not treat as whole, and values too large for Int32, give -1.
                float fIntTest = ToFloat(value);
                i = System.Convert.ToInt32(fIntTest);
                if(!Util.NearEquals(i,fIntTest))
                    i = -1;
			}
			catch (Exception)
			{
				i = -1;
			}
			return i;
		}

		public static double ParseFraction(string value)
		{
			value.Trim();

			// The whole part ends at a space or, failing that, at a hyphen that is not the first
			// character. So "2 1/2" and "2-1/2" both split at index 1, while a leading minus stays
			// part of the number.
			int splitIndex = value.IndexOf(' ');
			if (splitIndex < 0 && value.IndexOf('-') > 0)
				splitIndex = value.IndexOf('-');

			int intPart = 0;
			if (splitIndex > 0)
			{
				try
				{
					string strIntPart = value.Substring(0, splitIndex);
					intPart = int.Parse(strIntPart);
				}
				catch (Exception)
				{
					return -1.0;
				}
			}

			// Searching from splitIndex+1 skips the whole part; with no split this searches from
			// 0, so "1/2" gives numerator "1" and denominator "2", which is 0.5.
			int slashCharIndex = value.IndexOf('/',splitIndex+1);
			double fracPart = 0.0;
			if (slashCharIndex > 0)
			{
				try
				{
					string strNum = value.Substring(splitIndex + 1, slashCharIndex - (splitIndex+1));
					string strDen = value.Substring(slashCharIndex+1,value.Length - (slashCharIndex+1));

					fracPart = (double)int.Parse(strNum) / (double)int.Parse(strDen);
				}
				catch (Exception)
				{
					return -1.0;
				}
			}

			// Text with neither a split nor a slash is not a fraction and gives -1.
			if (splitIndex <= 0 && slashCharIndex <= 0)
				return -1.0;

			// The sign comes from the integer part, or from the fraction when the integer part is
			// zero, and the fraction is added in that direction, so
			// "-2 1/2" gives -2.5, not -1.5.
			int sign = (Math.Sign(intPart) == -1 || (intPart == 0 && fracPart < 0)) ? -1 : 1;
			return sign*(Math.Abs(intPart) + Math.Abs(fracPart));
		}
		public static int GetDecimalPlacesFromTolerance(double value, double accuracy)
		{
			// Adds places until 10^-n is no larger than the absolute tolerance. For value 12.5 and
			// accuracy 0.001 the tolerance is 0.0125; 0.1 is larger and 0.01 is not, so the result
			// is 2.
			double tolerance = Math.Abs(value*accuracy);
			int ind = 0;
			while (Math.Pow(10.0, -ind) > tolerance)
			{
				ind = ind + 1;
			}
			return (ind);
		}

		public static int GetDecimalPlacesFromSignificantDigits(double value, int significantDigits)
		{
			int ind = 0;
			// Adds places while 10^(digits-n-1) exceeds |value|. For 0.0456 with 3 digits, the
			// powers 100, 10, 1 and 0.1 all exceed it, so the result is 4, showing 0.0456. For
			// 123.4 the result is 0.
			while (Math.Pow(10.0, significantDigits-ind-1) > Math.Abs(value))
			{
				ind = ind + 1;
			}
			return (ind);
		}
        public static void NegativeBool(object sender, ConvertEventArgs cevent)
        {            
            // Negation is its own inverse, so one handler serves both Format and Parse.
            cevent.Value = !((bool)cevent.Value);            
        }

        public static string GetInvariantName(Enum val)
        {
            // Finds the enum field by its member name and returns "" when that member has no
            // InvariantNameAttribute.
            System.Reflection.FieldInfo tempFieldInfo = val.GetType().GetField(val.ToString());
            InvariantNameAttribute[] customAttributes = (InvariantNameAttribute[])Attribute.GetCustomAttributes(tempFieldInfo, typeof(InvariantNameAttribute));
            if (customAttributes.GetLength(0) > 0)
                return customAttributes[0].InvariantName;
            return "";
        }
        public static Enum GetEnumValFromInvariantName(string invariantName, Type enumType)
        {
            string[] enumNames = System.Enum.GetNames(enumType);
            // Compares against each member's first InvariantNameAttribute. Unlike the numeric
            // parsers, it throws ArgumentException when no member matches.
            foreach (string enumName in enumNames)
            {
                System.Reflection.FieldInfo tempFieldInfo = enumType.GetField(enumName);
                InvariantNameAttribute[] customAttributes = (InvariantNameAttribute[])Attribute.GetCustomAttributes(tempFieldInfo, typeof(InvariantNameAttribute));
                if (customAttributes.GetLength(0) > 0 && invariantName == customAttributes[0].InvariantName)
                {
                    return (Enum)System.Enum.Parse(enumType, enumName);
                }
            }

            throw new ArgumentException(string.Format("{0} is not a valid value.", invariantName), "invariantName");
        }
    }
}
