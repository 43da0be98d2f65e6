// Stand-in for the outside SourceLibrary's percent converter, which can't be had: it turns a
// fraction into its percent text and back ("0.15" <-> "15%"). Text that is no number is refused.
using System;
using System.ComponentModel;
using System.Globalization;

namespace SourceLibrary.ComponentModel.Converter
{
    public class PercentTypeConverter : TypeConverter
    {
        private readonly Type valueType;

        public PercentTypeConverter(Type type)
        {
            valueType = type;
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
                return base.ConvertFrom(context, culture, value);
            text = text.Trim().TrimEnd('%').Trim();
            double percent = double.Parse(text, NumberStyles.Float, culture ?? CultureInfo.CurrentCulture);
            return System.Convert.ChangeType(percent / 100.0, valueType, culture);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null && !(value is string))
                return (System.Convert.ToDouble(value, culture) * 100.0).ToString("0.##", culture ?? CultureInfo.CurrentCulture) + "%";
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
