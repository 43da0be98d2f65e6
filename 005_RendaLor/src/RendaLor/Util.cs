using System;
using System.Diagnostics;

namespace RendaLor
{
    /// <summary>
    /// Some static utility functions
    /// </summary>
    public static class Util
    {

        /// <summary>
        /// This is just to make it easier to test an object for null when that is 
        /// often done by comparing references (which is not something one might want
        /// to do normally).
        /// </summary>
        public static bool IsNull(object obj)
        {
            return null == obj;
        }

        /// <summary>
        /// This is just to make it easier to test an object for null when that is 
        /// often done by comparing references (which is not something one might want
        /// to do normally).
        /// </summary>
        public static bool IsNotNull(object obj)
        {
            return null != obj;
        }

        /// <summary>
        /// Default smallest value -- anything smaller than this is considered 0.
        /// </summary>
        public const double RoundingTolerance = 0.0001;

        /// <summary>
        /// Determines whether two numbers are close enough to be considered equal
        /// </summary>
        /// <param name="a">first value of interest</param>
        /// <param name="b">second value of interest</param>
        /// <returns>true if values are close enough to be considered equal (see threshold constant above)</returns>
        public static bool NearEquals(double a, double b)
        {
            return NearEquals(a, b, RoundingTolerance);
        }
        /// <summary>
        /// Determines whether two numbers are close enough to be considered equal
        /// </summary>
        /// <param name="a">first value of interest</param>
        /// <param name="b">second value of interest</param>
        /// <returns>true if values are close enough to be considered equal (see threshold constant above)</returns>
        public static bool NearEquals(float a, float b)
        {
            return NearEquals((double)a, (double)b, RoundingTolerance);
        }
        /// <summary>
        /// Determines whether two numbers are close enough to be considered equal
        /// </summary>
        /// <param name="a">first value of interest</param>
        /// <param name="b">second value of interest</param>
        /// <param name="tol">tolerance which determines whether numbers are close enough to be considered equal</param>
        /// <returns>true if values are close enough to be considered equal</returns>
        public static bool NearEquals(float a, float b, double tol)
        {
            return NearEquals((double)a, (double)b, tol);
        }
        /// <summary>
        /// Determines whether two numbers are close enough to be considered equal
        /// </summary>
        /// <param name="a">first value of interest</param>
        /// <param name="b">second value of interest</param>
        /// <param name="tol">tolerance which determines whether numbers are close enough to be considered equal</param>
        /// <returns>true if values are close enough to be considered equal</returns>
        public static bool NearEquals(double a, double b, double tol)
        {
            // The comparison is inclusive, so a difference exactly equal to tol counts as equal.
            return Math.Abs(a - b) <= tol;
        }
        /// <summary>
        /// Determines if a bit flag is set in an enum value.  Bit flags are assumed
        /// to be described using binary values and represent values in a bitwise
        /// enum whose values are checked for inclusion.
        /// </summary>
        /// <param name="enumValueToCheck">The value to check whether it contains the given flag</param>
        /// <param name="flagValue">The flag to check for</param>
        /// <returns>True if the enum contains (bitwise) the value given, false otherwise</returns>
        public static bool CheckEnumFlag(Enum enumValueToCheck, Enum flagValue)
        {
            // Returns true only when every bit of flagValue is set. A zero flagValue always gives
            // true.
            return (Convert.ToUInt64(enumValueToCheck) & Convert.ToUInt64(flagValue)) == Convert.ToUInt64(flagValue);
        }
        /// <summary>
        /// Set or clear the given bits in a value to some value and return the value
        /// </summary>
        /// <param name="valueToSet">The original value to set</param>
        /// <param name="flagToSet">The flags in valueToSet we should set or reset</param>
        /// <param name="valueOfBit">The value of the flags specified in flagToSet which will be 
        /// returned in valueToSet</param>
        public static ulong SetOrClearBits(ulong valueToSet, ulong flagToSet, bool valueOfBit)
        {
            if (valueOfBit)
            {
                valueToSet |= flagToSet;
            }
            else
            {
                // Clears only the bits in flagToSet and leaves all other bits as they were.
                valueToSet &= ~flagToSet;
            }
            return valueToSet;
        }
        /// <summary>
        /// Add a string to a list of strings with a particular separator
        /// </summary>
        /// <param name="list">The string of strings to add</param>
        /// <param name="valueToAdd">The string to add to list</param>
        /// <param name="separator">The separator to use to separate valueToAdd from previous
        /// values on the list</param>
        public static void AddStringToList(ref string list, string valueToAdd, string separator)
        {
            // Null is treated as an empty list, so no separator comes before the first entry.
            if (Util.IsNull(list))
            {
                list = "";
            }

            if (list.Length > 0)
            {
                list = list + separator;
            }
            list = list + valueToAdd;
        }
        public static void TraceTime(string msg)
        {
            DateTime dt = DateTime.Now;
            // The fields are not padded, so 9:05:03.007 shows as "9:5:3:7".
            string timeStr = dt.Hour.ToString() + @":" + dt.Minute.ToString() + @":" + dt.Second.ToString() + @":" + dt.Millisecond.ToString();
            System.Diagnostics.Trace.WriteLine(timeStr + " " + msg);
        }
    }
}
