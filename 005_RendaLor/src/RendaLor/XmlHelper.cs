using System;
using System.Xml;

namespace RendaLor
{
    /// <summary>
    /// This class provides some helper functions to get typed values from attributes in an XML node
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Get the string value of the specified attribute from the given XML node.
        /// </summary>
        /// <param name="node">The xml node</param>
        /// <param name="attName">The name of the attribute</param>
        /// <param name="defaultValue">Default value to return if attribute doesn't exist or isn't valid</param>
        /// <returns>Attribute value as string, or default value</returns>
        public static string GetStringAttribute(XmlNode node, string attName, string defaultValue)
        {
            XmlNode attNode = node.Attributes.GetNamedItem(attName);
            if (Util.IsNull(attNode))
            {
                // A missing attribute never returns null; a null default becomes "".
                if (Util.IsNull(defaultValue) || defaultValue.Length == 0)
                {
                    return "";
                }
                else
                {
                    return defaultValue;
                }
            }
            else
            {
                return attNode.Value;
            }
        }
    }
}
