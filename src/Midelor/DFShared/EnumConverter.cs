/*
 * Supplies a TypeConverter for enums that shows localized text and can narrow the drop-down values
 * to fields tagged with a named list. Fields carry ListAttribute tags, and the generic argument T,
 * an EnumList subclass, is instantiated once per converter to supply the list name to match.
 * GetStandardValues builds the visible list by passing each value through this class's ConvertTo,
 * and ConvertFrom reverses the mapping by comparing input against the same
 * SharedResources.GetEnumString text.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;

namespace Midelor.DFShared
{
    /// <summary>
    /// Can be applied several times to one enum field, so a value may belong to more than one list.
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]    
    public class ListAttribute : Attribute
    {
        protected string listName;

        public ListAttribute(String list)
        {
            listName = list;
        }

        public string ListName
        {
            get
            {
                return listName;
            }
        }
    }

    /// <summary>
    /// Subclasses set listName in their constructor; the converter reads it from a fresh instance,
    /// so each subclass needs a public parameterless constructor.
    /// </summary>
    [Serializable]
    public class EnumList
    {
        protected string listName = "";
        public string ListName
        {
            get
            {
                return listName;
            }
        }

    }

    [Serializable]
    public class DefaultList : EnumList
    {
        public DefaultList()
        {
            listName = "Default";
        }
    }

    [Serializable]
    public class LocalizedEnumConverter<T> : EnumConverter where T : EnumList
    {
        /// <summary>
        /// Created through Activator when the converter is built; a T without a parameterless
        /// constructor makes construction throw.
        /// </summary>
        protected EnumList MyListName = (EnumList)Activator.CreateInstance(typeof(T));
        // constructor
        public LocalizedEnumConverter(Type type)
            : base(type)
        {
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // sample using the order from the enum
            List<string> standardvalues = GetStandardValues(this.EnumType, MyListName.ListName);

            // An empty result, for instance when every field is hidden with Browsable(false),
            // falls back to the base enum values.
            if (standardvalues.Count > 0)
            {
                return new TypeConverter.StandardValuesCollection(standardvalues);
            }
            return base.GetStandardValues(context);
        }

        /// <summary>
        /// Collects display strings of browsable values in declaration order, keeping those tagged
        /// with listName apart from a fallback list.
        /// </summary>
        public virtual List<string> GetStandardValues(Type enumType, string listName)
        {
            ListAttribute[] lists;
            List<string> ListItems = new List<string>();
            List<string> DefaultListItems = new List<string>();

            Array values = Enum.GetValues(enumType);

            foreach (object value in values)
            {
                if (value.GetType().IsEnum)
                {
                    Attribute[] attributes = Attribute.GetCustomAttributes(enumType.GetField(value.ToString()), typeof(BrowsableAttribute));
                    // Only the first BrowsableAttribute is read; a field without one counts as
                    // browsable.
                    if (attributes.GetLength(0) == 0 || ((BrowsableAttribute)attributes[0]).Browsable)
                    {
                        lists = (ListAttribute[])Attribute.GetCustomAttributes(enumType.GetField(value.ToString()), typeof(ListAttribute));
                        if (ListAttributeArrayContains(lists, listName))
                        {
                            ListItems.Add((string)(ConvertTo(value, typeof(string))));
                        }
                        else if (ListItems.Count == 0)
                        {
                            // Fallback collection stops once the first tagged value is found,
                            // since that list is then not returned. Example: fields A, B
                            // [List("X")], C with listName "X": A goes to the fallback, B to
                            // ListItems, C is skipped, and [B] is returned.
                            DefaultListItems.Add((string)(ConvertTo(value, typeof(string))));
                        }
                    }
                }
            }
            // With no tagged match every browsable value is returned, so an unknown list name
            // shows the whole enum.
            if (ListItems.Count > 0)
            {
                return ListItems;
            }
            return DefaultListItems;
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value.GetType().Equals(typeof(string)))
            {
                object retVal = null;
                Array values = Enum.GetValues(this.EnumType);

                foreach (Enum val in values)
                {
                    // try to convert to string
                    if (val.GetType().IsEnum && SharedResources.GetEnumString(val) == (string)value)
                    {
                        retVal = val;
                        break;
                    }

                }
                if (retVal != null)
                {
                    return retVal;
                }
            }
            // Non-string input, or text that matches no localized string, goes to the base
            // converter, which parses enum member names.
            return base.ConvertFrom(context, culture, value);
        }


        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            string retVal = null;
            if (destinationType.Equals(typeof(string)))
            {
                if (value != null && value.GetType().IsEnum)
                {
                    retVal = SharedResources.GetEnumString((Enum)value);
                }
                else if (value != null && value.GetType().Equals(typeof(string)))
                {
                    // Strings pass through unchanged, so already-localized text round-trips.
                    return value;
                }
                
            }
            // A null from GetEnumString, or any other destination type, defers to the base
            // converter.
            if (retVal != null)
            {
                return retVal;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        private bool ListAttributeArrayContains(ListAttribute[] lists, string listName)
        {
            // Ordinal string equality; an empty attribute array gives false.
            foreach (ListAttribute list in lists)
            {
                if (list.ListName == listName)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
