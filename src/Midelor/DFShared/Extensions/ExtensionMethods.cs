/*
 * Extension helpers for null and membership tests on any value, plus typed XML reading and writing
 * that pair with each other. WriteElementContentAsType and ReadElementContentAsType share one
 * format: class types are serialized with XmlSerializer inside a named wrapper element, while
 * enums and other value types are written as element text. The read helpers swallow conversion
 * errors and return whatever was produced, so what a caller gets on failure depends on whether T
 * is a reference or a value type.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.Collections;
using System.Globalization;

namespace Midelor.DFShared.Extensions
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Uses ReferenceEquals, so an overloaded == operator is never consulted and a boxed value
        /// type is never null. It works on a null receiver because it is an extension method.
        /// </summary>
        public static bool IsNull(this object obj)
        {
            return (Object.ReferenceEquals(null, obj));
        }
        public static bool IsNotNull(this object obj)
        {
            return (Object.ReferenceEquals(null, obj)) == false;
        }
        /// <summary>
        /// True when obj equals any listed value by Object.Equals, so two nulls match; x.In(1, 2,
        /// 3) is true for x = 2 and false when no values are given.
        /// </summary>
        public static bool In<T>(this T obj, params T[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                if (Object.Equals(obj, values[i]))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// The foreach casts each element to T, so a sequence holding another type throws
        /// InvalidCastException when that element is reached.
        /// </summary>
        public static bool In<T>(this T obj, IEnumerable values)
        {
            foreach (T testValue in values)
            {
                if (Object.Equals(obj, testValue))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Reference types are serialized with XmlSerializer inside a wrapper element; value types
        /// are written as text, using XML schema format for bool and DateTime and the invariant
        /// culture for other formattable values.
        /// </summary>
        public static void WriteElementContentAsType<T>(this XmlWriter w, string elementName, object Value)
        {
            // The branch depends on T, not on the runtime type of Value; string is a class, so a
            // string T goes through XmlSerializer.
            Type ltype = typeof(T);
            if (ltype.IsClass)
            {
                w.WriteStartElement(elementName);
                XmlSerializer xs1 = new XmlSerializer(ltype);
                xs1.Serialize(w, Value);
                w.WriteEndElement();
            }
            else
            {
                string text;
                if (Value is bool)
                    text = XmlConvert.ToString((bool)Value);
                else if (Value is DateTime)
                    text = XmlConvert.ToString((DateTime)Value, XmlDateTimeSerializationMode.RoundtripKind);
                else if (Value is IFormattable)
                    text = ((IFormattable)Value).ToString(null, CultureInfo.InvariantCulture);
                else
                    text = Value.ToString();
                w.WriteElementString(elementName, text);
            }

        }
        /// <summary>
        /// Enums go through Enum.Parse and other types through Convert.ChangeType. Any exception,
        /// including one caused by a missing attribute, leaves o null: a reference type then comes
        /// back as null, while a value type throws at the final cast because null cannot be
        /// unboxed.
        /// </summary>
        public static T GetAttributeAsType<T>(this XmlReader r, string attributeName)
        {
            object o = null;
            try
            {
                Type ltype = typeof(T);
                string s = r.GetAttribute(attributeName);
                if (ltype.IsEnum)
                {
                    o = Enum.Parse(ltype, s);
                }
                else
                {
                    o = Convert.ChangeType(s, ltype);
                }
            }
            catch (Exception)
            {
            }
            return (T)o;
        }

        /// <summary>
        /// Moves the reader to its next attribute first; GetAttribute then finds attributeName by
        /// name wherever the reader is positioned.
        /// </summary>
        public static T GetNextAttributeAsType<T>(this XmlReader r, string attributeName)
        {
            r.MoveToNextAttribute();
            return GetAttributeAsType<T>(r, attributeName);

        }
        /// <summary>
        /// Counterpart of WriteElementContentAsType. With elementName null the current element is
        /// read whatever its name; otherwise its name and nsURI (empty when null) must match.
        /// </summary>
        public static T ReadElementContentAsType<T>(this XmlReader r, string elementName = null, string nsURI = null)
        {
            object o = null;
            if (IsNull(nsURI))
                nsURI = string.Empty;
            try
            {
                Type ltype = typeof(T);
                if (ltype.IsEnum)
                {
                    string s = string.Empty;
                    if (IsNull(elementName))
                    {
                        s = r.ReadElementContentAsString();
                    }
                    else
                    {
                        s = r.ReadElementContentAsString(elementName, nsURI);
                    }
                    o = (T)Enum.Parse(ltype, s);
                }
                else if (ltype.IsClass)
                {
                    if (IsNull(elementName))
                    {
                        r.ReadStartElement();
                    }
                    else
                    {
                        r.ReadStartElement(elementName, nsURI);
                    }
                    // The serialized object sits inside the wrapper element, so the wrapper's
                    // start tag is consumed first and its end tag after deserializing, which
                    // leaves the reader past the whole element.
                    XmlSerializer xs1 = new XmlSerializer(ltype);
                    o = xs1.Deserialize(r);
                    r.ReadEndElement();
                }
                else
                {
                    if(IsNull(elementName))
                    {
                        // Value types use the reader's typed conversion, which accepts the XML
                        // schema forms the writer produces for bool and DateTime.
                        o = r.ReadElementContentAs(ltype, null);
                    }
                    else
                    {
                        o = r.ReadElementContentAs(ltype, null, elementName, nsURI);
                    }
                }
            }
            catch (Exception) { }

            // Same failure rule as GetAttributeAsType: null for reference types, an exception at
            // this cast for value types.
            return (T)o;
        }
    }
}
