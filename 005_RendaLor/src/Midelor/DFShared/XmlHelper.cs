/*
 * Reads a named attribute from an XML node as a string, and falls back to a default when the
 * attribute is absent.
 */
using System.Xml;

namespace Midelor.DFShared
{
	public static class XmlHelper
    {

        public static string GetStringAttribute(XmlNode node, string attName,
            string defaultValue)
        {
            XmlNode att = node.Attributes.GetNamedItem(attName);
            if (Util.IsNull(att))
            {
                // A null default is turned into an empty string, so a missing attribute never
                // yields null.
                if (Util.IsNull(defaultValue) 
                    || defaultValue.Length == 0)
                {
                    return "";
                }
                else
                {
                    return defaultValue;
                }
            }
            return att.Value;
        }
    }
}
