using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Midelor.DFShared.Pricing
{
    /// <summary>
    /// A list price times (1 + CustomerMarkup) times VendorDiscount gives the OEM price, so the
    /// default factor (1, 0) leaves the list price unchanged.
    /// </summary>
    [Serializable]
    public class PricingFactor
    {
        public double VendorDiscount = 1.0;
        public double CustomerMarkup = 0.0;

        public PricingFactor() { }

        public PricingFactor(double vendorDiscount, double customerMarkup)
        {
            VendorDiscount = vendorDiscount;
            CustomerMarkup = customerMarkup;
        }
    }

    /// <summary>
    /// A dictionary that XmlSerializer can write: one Item element with Key and Value per entry.
    /// </summary>
    [Serializable]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
    {
        public XmlSchema GetSchema() { return null; }

        public void ReadXml(XmlReader reader)
        {
            XmlSerializer keys = new XmlSerializer(typeof(TKey), new XmlRootAttribute("Key"));
            XmlSerializer values = new XmlSerializer(typeof(TValue), new XmlRootAttribute("Value"));
            bool empty = reader.IsEmptyElement;
            reader.ReadStartElement();
            if (empty) return;
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                reader.ReadStartElement("Item");
                TKey key = (TKey)keys.Deserialize(reader);
                this[key] = (TValue)values.Deserialize(reader);
                reader.ReadEndElement();
            }
            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            XmlSerializer keys = new XmlSerializer(typeof(TKey), new XmlRootAttribute("Key"));
            XmlSerializer values = new XmlSerializer(typeof(TValue), new XmlRootAttribute("Value"));
            foreach (KeyValuePair<TKey, TValue> pair in this)
            {
                writer.WriteStartElement("Item");
                keys.Serialize(writer, pair.Key);
                values.Serialize(writer, pair.Value);
                writer.WriteEndElement();
            }
        }
    }

    /// <summary>
    /// A named price list: a factor per product line for pulleys, belts and bushings, and flags
    /// such as "CurrentList" and "OEM".
    /// </summary>
    [Serializable]
    public class PricingScheme
    {
        public string Name = "";
        public SerializableDictionary<string, bool> Settings = new SerializableDictionary<string, bool>();
        public SerializableDictionary<string, PricingFactor> Pulleys = new SerializableDictionary<string, PricingFactor>();
        public SerializableDictionary<string, PricingFactor> Belts = new SerializableDictionary<string, PricingFactor>();
        public SerializableDictionary<string, PricingFactor> Bushings = new SerializableDictionary<string, PricingFactor>();

        public PricingScheme() { }

        public PricingScheme(string name)
        {
            Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// The price lists and the one in use. The choice is kept in each list's "CurrentList" flag,
    /// which is what DisplaySettings.Deserialize reads back.
    /// </summary>
    [Serializable]
    public class PricingSchemeCollection
    {
        public List<PricingScheme> Schemes = new List<PricingScheme>();
        public PricingFactor Factor;
        private int currentSchemeIndex = -1;

        [XmlIgnore]
        public int CurrentSchemeIndex
        {
            get { return currentSchemeIndex; }
            set
            {
                currentSchemeIndex = value;
                for (int i = 0; i < Schemes.Count; i++)
                {
                    Schemes[i].Settings["CurrentList"] = (i == value);
                }
            }
        }

        [XmlIgnore]
        public PricingScheme CurrentScheme
        {
            get { return (currentSchemeIndex >= 0 && currentSchemeIndex < Schemes.Count) ? Schemes[currentSchemeIndex] : null; }
            set { CurrentSchemeIndex = Schemes.IndexOf(value); }
        }

        public void SetCurrentScheme(string name)
        {
            CurrentSchemeIndex = Schemes.FindIndex(s => s.Name == name);
        }
    }
}
