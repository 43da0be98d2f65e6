/*
 * Formats numeric cell values for display with a fixed number of decimal places, with or without
 * thousands separators. A value is reformatted only when its type converter can turn it into a
 * double. Null values and values that can't be converted use the base DataModelBase formatting.
 */
using System;
using SourceGrid2.DataModels;

namespace Midelor.DFUI {
    
    internal class CommonPrecision : DataModelBase {

        private int precision; // number of digits to display
        /// <summary>
        /// When true, the display format leaves out the group separator.
        /// </summary>
        private bool bno1000s;

        public int Precision {
            get {
                return precision;
            }
            set {
                precision = value;
            }
        }

        public CommonPrecision(Type p_Type , int Digits)
            : base(p_Type) {
            precision = Digits;
            bno1000s = false;
        }

        public CommonPrecision(Type p_Type, int Digits, bool no1000s)
            : base(p_Type) 
        {
            precision = Digits;
            bno1000s = no1000s;
        }

        /// <summary>
        /// Change the implementation of the ValueToString
        /// </summary>
        /// <param name="p_Value"></param>
        /// <returns></returns>
        public override string ValueToDisplayString(System.Object p_Value) {
            if (p_Value == null)
                return base.ValueToDisplayString(p_Value);

            System.ComponentModel.TypeConverter tc = System.ComponentModel.TypeDescriptor.GetConverter(p_Value);
            if (tc.CanConvertTo(typeof(double))) {
                // The run of zeros sets how many decimals are shown. For example, precision 2
                // gives "#,##0.00", so 1234.5 shows as 1,234.50, or as 1234.50 when bno1000s is
                // set; the separators follow the current culture. Precision 0 uses a format with
                // no decimal point, and a negative precision makes this constructor throw.
                string units = new string('0', precision);
                double val = (double)tc.ConvertTo(p_Value, typeof(double));
                if (bno1000s)
                    return val.ToString((precision > 0) ? "0."+units : "0");
                return val.ToString((precision>0)?"#,##0." +  units : "#,##0");
            }
            return base.ValueToDisplayString(p_Value);
        }
    }
}
