using System;
using System.Windows.Forms;
using Midelor.DFShared;

namespace Midelor.Controls
{
    /// <summary>
    /// Lists an enum's localized names and gives back the chosen member as an int.
    /// </summary>
    public class EnumPickerCombo : baseCombo
    {
        private Type enumType;
        private LocalizedEnumConverter<EnumList> converter;

        public EnumPickerCombo()
        {
        }

        protected EnumPickerCombo(ComboBox old) : base(old)
        {
        }

        public void Initialize(Type type, string listName)
        {
            Initialize(type, listName, new LocalizedEnumConverter<EnumList>(type));
        }

        /// <summary>
        /// Lists the members tagged [List(listName)] (all when none is), as the converter names them.
        /// </summary>
        public void Initialize(Type type, string listName, LocalizedEnumConverter<EnumList> conv)
        {
            enumType = type;
            converter = conv;
            BeginUpdate();
            Items.Clear();
            foreach (string name in conv.GetStandardValues(type, listName))
                Items.Add(name);
            EndUpdate();
        }

        /// <summary>
        /// -1 when nothing is chosen.
        /// </summary>
        public int GetSelectedValue
        {
            get { return SelectedIndex < 0 ? -1 : Convert.ToInt32(converter.ConvertFrom(SelectedItem)); }
        }

        /// <summary>
        /// A value not in the list leaves nothing chosen.
        /// </summary>
        public void SetSelectedValue(int value)
        {
            SelectedIndex = Items.IndexOf(converter.ConvertToString(Enum.ToObject(enumType, value)));
        }
    }
}
