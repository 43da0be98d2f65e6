#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics;

#endregion //Using Directives

namespace Midelor.DFShared {
  #region Util Class
  public static class Util {
    #region Fields

    /// <summary>Tolerance for equality tests between floating point values.</summary>
    public const Double RoundingTolerance = 0.0001;

    #endregion //Fields

    #region Predicates
    /// <summary>
    /// Returns true if the object passed is actually a null reference.
    /// Object equality tests like if (this == null) throw compile errors.
    /// (Also forms objects return true if they are non-null (i.e. if they
    /// are in fact a null reference!)
    /// </summary>
    /// <param name="obj">Object to test.</param>
    /// <returns>True if parameter obj is null</returns>
    public static Boolean IsNull( Object obj ) {
      // ReferenceEquals ignores any overloaded == or Equals, so only the reference itself is
      // tested.
      return Object.ReferenceEquals( null, obj );
    }//Util.IsNull()

    public static Boolean IsNotNull( Object obj ) {
      return !Object.ReferenceEquals( null, obj );
    }

    public static Boolean NearEquals( double a, double b ) {
      return NearEquals( a, b, Util.RoundingTolerance );
    }

    public static Boolean NearEquals( float a, float b ) {
      return NearEquals( (double)a, (double)b, Util.RoundingTolerance );
    }

    public static Boolean NearEquals( float a, float b, double tol ) {
      return NearEquals( (double)a, (double)b, tol );
    }

    public static Boolean NearEquals( double a, double b, double tol ) {
      // Inclusive: 1.0 and 1.00005 are equal at the default 0.0001. A NaN argument always gives
      // false.
      return Math.Abs( a - b ) <= tol;
    }

    #endregion //Predicates

    #region Bit-wise operations

    /// <summary>
    /// True only when every bit of flagValue is set: 0x6 contains 0x4, but 0x4 does not contain
    /// 0x6. A zero flag always gives true. Convert.ToUInt64 throws OverflowException for negative
    /// enum values.
    /// </summary>
    public static Boolean CheckEnumFlag( Enum enumValueToCheck, Enum flagValue ) {
      //Check() works on the bit pattern level because it will work for enum types
      //defined with values like 0x0001, 0x0002, 0x0004, etc., and for 1, 2, 4, etc.
      //Using bit fields instead of true/false members allows a much more compact
      //definition of state.
      return ((Convert.ToUInt64( enumValueToCheck ) & (Convert.ToUInt64( flagValue ))) == Convert.ToUInt64( flagValue ));
    }

    /// <summary>
    /// Sets the flag (bit) to "valueOfBit".
    /// If valueOfBit == true, the bit flag is settled to 1 (ON).
    /// If valueOfBit == false, the bit flag is cleared to 0 (OFF).
    /// </summary>
    /// <param name="valueToSet">Unsigned 64-bit integer containing the original value.</param>
    /// <param name="flagToSet">Bit flag to modify, usually an enumeration value.</param>
    /// <param name="valueOfBit">True sets the flag, false clears the flag.</param>
    /// <returns>Returns the bitfield in valid UInt64 form.</returns>
    /// <remarks><para>Enumerations can have 0, 1, 2 or 4, 8, 16, etc. bit setups - they do not need to be overly symmetrical.
    /// The following sample enumeration is perfectly valid: 
    ///   enum SampleEnum {Flag0=0x0, Flag8=0x8, Flag4Bytes=0x4848484, Flag24BiIdx=0xFFFF};</para> </remarks>
    public static ulong SetOrClearBits( ulong valueToSet, ulong flagToSet, bool valueOfBit ) {
      if (valueOfBit) {
        valueToSet |= flagToSet;
      } else {
        // Clears every bit in flagToSet: 0x5 with flag 0x4 becomes 0x1.
        valueToSet &= ~flagToSet;
      }//if..else

      return (ulong)valueToSet;
    }//SetOrClearBits()

    #endregion //Bit-wise operations

    #region String Lists
    /// <summary>
    /// Adds a string to a list using the defined separator.
    /// </summary>
    /// <param name="list">List being modified.</param>
    /// <param name="valueToAdd">String value to add.</param>
    /// <param name="separator">Separator between values, usually ',' or ' '.</param>
    public static void AddStringToList( ref String list, String valueToAdd, String separator ) {

      //A null list is treated as an empty one
      if (null==list) list = "";

      // No separator before the first item: "a" plus "b" with "," gives "a,b". An empty valueToAdd
      // still adds a separator.
      if (list.Length > 0)
        list += separator;

      list += valueToAdd;
    }
    #endregion

    /// <summary>
    /// Send out a time-stamped trace message.
    /// </summary>
    /// <param name="msg">Message to trace.</param>
    public static void TraceTime( String msg ) {
      DateTime dt1 = DateTime.Now;
      // Parts are not zero-padded and Hour runs 0-23, so 9:05:03.007 prints as "9:5:3:7".
      String strTime = dt1.Hour + ":" + dt1.Minute + ":" + dt1.Second + ":" + dt1.Millisecond;
      Trace.WriteLine( strTime + " " + msg );
    }

  }//Util class
  #endregion
}//Midelor.DFShared namespace
