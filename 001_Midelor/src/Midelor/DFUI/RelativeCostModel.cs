/*
 * Formats numeric cell values with a set number of decimal places and thousands separators, but
 * shows an empty string for any value of 80 or more. Null values and values that can't be
 * converted use the base DataModelBase formatting.
 */
using System;
using System.ComponentModel;
using SourceGrid2.DataModels;

namespace Midelor.DFUI
{
    internal class RelativeCostModel : DataModelBase
    {

        private int precision; // number of digits to display

        public int Precision
        {
            get
            {
                return precision;
            }
            set
            {
                precision = value;
            }
        }

        public RelativeCostModel(Type p_Type, int Digits)
            : base(p_Type)
        {
            precision = Digits;
        }

        /// <summary>
        /// Change the implementation of the ValueToString
        /// </summary>
        /// <param name="p_Value"></param>
        /// <returns></returns>
        public override string ValueToDisplayString(object p_Value)
        {
            if (p_Value == null)
                return base.ValueToDisplayString(p_Value);

            TypeConverter tc = TypeDescriptor.GetConverter(p_Value);
            if (tc.CanConvertTo(typeof(double)))
            {
                // Precision must not be negative, because the run of zeros is built from it.
                string units = new string('0', precision);
                double val = (double)tc.ConvertTo(p_Value, typeof(double));
                // The cutoff is tested before rounding. With precision 1, 79.99 shows as "80.0",
                // while 80 itself and anything above it show blank.
                if (val < 80d)
                {
                    return val.ToString((precision > 0) ? "#,##0." + units : "#,##0");
                }
                else
                {
                    return "";
                }
            }
            return base.ValueToDisplayString(p_Value);
        }

    }
}
