/*
 * Enum type converter that shows members by localized text instead of their names. Each member
 * maps to a resource key, taken from its EnumResourceAttribute or built as TypeName.Member, and
 * SharedResources.GetString turns that key into display text. ConvertTo produces the text,
 * ConvertFrom maps text back by comparing it with every member's text, and the standard values
 * list offers the texts of browsable members. Unresolved cases fall back to EnumConverter.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace Midelor.DFShared
{
    [Serializable]
    public class LocalizedEnumConverter : EnumConverter
    {
        public LocalizedEnumConverter(Type type)
            : base(type)
        { }

        /// <summary>
        /// Falls back to the base list only when no member is browsable.
        /// </summary>
        public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            List<string> values = GetStandardValues(EnumType);
            if (values.Count > 0)
                return new StandardValuesCollection(values);
            else
                return base.GetStandardValues(context);
        }

        /// <summary>
        /// Skips members marked [Browsable(false)]. base.ConvertTo(object, Type) calls the virtual
        /// four-argument ConvertTo, so the list holds this class's localized strings.
        /// </summary>
        public virtual List<string> GetStandardValues(Type enumType)
        {
            List<string> values = new List<string>();
            FieldInfo fi;
            Array vals = Enum.GetValues(enumType);
            foreach (Object o in vals)
            {
                if(o.GetType().IsEnum)
                {
                    fi = enumType.GetField(o.ToString());

                    BrowsableAttribute[] attrs = (BrowsableAttribute[])fi.GetCustomAttributes(typeof(BrowsableAttribute), false);
                    if (attrs.GetLength(0) == 0 || attrs[0].Browsable == true)
                        values.Add((String) base.ConvertTo(o, typeof(String)));
                }
            }
            return values;
        }

        /// <summary>
        /// Reverse lookup in which the first member whose resource text equals the string exactly
        /// wins. Text that matches no member, such as a plain member name, is left to
        /// EnumConverter's name parsing.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value.GetType().Equals(typeof(string)))
            {
                Object retVal = null;
                Array vals = Enum.GetValues(EnumType);
                foreach (Enum o in vals)
                {
                    if (o.GetType().IsEnum)
                    {
                        string s = GetEnumResString(o);
                        if (SharedResources.GetString(s) == (string)value)
                        {
                            retVal = o;
                            break;
                        }
                    }
                }
                if (retVal!=null)
                    return retVal;
            }
            return base.ConvertFrom(context, culture, value);
        }
        /// <summary>
        /// For string targets, an enum becomes its resource text and a string passes through
        /// unchanged; when the lookup yields null, the base converter writes the member name.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            String retVal=null;
            if (destinationType.Equals(typeof(String)))
            {
                if (value != null && value.GetType().IsEnum)
                {
                    string s = GetEnumResString((Enum)value);
                    retVal = SharedResources.GetString(s);
                }
                if (value != null && value.GetType().Equals(typeof(String)))
                {
                    return value;
                }
            }
            if (retVal!=null)
                return retVal;
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// For example, Color.Red without the attribute gives the key Color.Red. The field is found
        /// by the ToString name, so e must be a single named member.
        /// </summary>
        private string GetEnumResString(Enum e)
        {
            Type type = e.GetType();
            FieldInfo feild = type.GetField(e.ToString());
            EnumResourceAttribute[] eras = (EnumResourceAttribute[])feild.GetCustomAttributes(typeof(EnumResourceAttribute), false);
            if (eras.Length > 0)
            {
                return eras[0].ResourceString;
            }
            return string.Format("{0}.{1}", type.Name, e.ToString());
        }

    }


}
