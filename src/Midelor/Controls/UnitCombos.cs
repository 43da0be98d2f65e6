using System.Windows.Forms;
using Midelor.DFShared;
using Midelor.DFShared.Units;

namespace Midelor.Controls
{
    /// <summary>
    /// Power units from PowerUnitType's lists; ShortPowerList unless another list is named.
    /// </summary>
    public class PowerUnitsCombo : EnumPickerCombo
    {
        public PowerUnitsCombo()
        {
            InitializeList();
        }

        public PowerUnitsCombo(ComboBox old) : base(old)
        {
            InitializeList();
        }

        public void InitializeList()
        {
            InitializeList(new ShortPowerList().ListName);
        }

        public void InitializeList(string listName)
        {
            Initialize(typeof(PowerUnitType), listName);
        }

        public new PowerUnitType GetSelectedValue
        {
            get { return (PowerUnitType)base.GetSelectedValue; }
        }

        public void SetSelectedValue(PowerUnitType units)
        {
            base.SetSelectedValue((int)units);
        }
    }

    /// <summary>
    /// Length units bound to a LengthUnitList, so SelectedValue is the LengthUnitType.
    /// </summary>
    public class LengthUnitsCombo : baseCombo
    {
        public LengthUnitsCombo()
        {
            RefreshList(false);
        }

        public LengthUnitsCombo(ComboBox old) : base(old)
        {
            RefreshList(false);
        }

        /// <summary>
        /// Lists the units again in the current language, keeping the chosen one when asked.
        /// </summary>
        public void RefreshList(bool keepSelection)
        {
            object units = base.SelectedValue;
            DisplayMember = "Text";
            ValueMember = "Value";
            DataSource = new LengthUnitList();
            if (keepSelection && units != null)
                base.SelectedValue = units;
        }

        public new LengthUnitType SelectedValue
        {
            get { return (LengthUnitType)base.SelectedValue; }
        }

        public void SetSelectedValue(LengthUnitType units)
        {
            base.SelectedValue = units;
        }
    }

    /// <summary>
    /// Diameter types outside, datum, pitch, teeth in this order (callers remove some by index).
    /// </summary>
    public class DiameterTypeCombo : baseCombo
    {
        public DiameterTypeCombo()
        {
            RefreshList(false);
        }

        /// <summary>
        /// Lists the types again in the current language, keeping the chosen one when asked.
        /// </summary>
        public void RefreshList(bool keepSelection)
        {
            DiameterTypeListItem chosen = SelectedItem as DiameterTypeListItem;
            BeginUpdate();
            Items.Clear();
            foreach (DiameterTypeListItem item in new DiameterTypeList(false))
                Items.Add(item);
            foreach (DiameterTypeListItem item in new DiameterTypeList(true))
                Items.Add(item);
            EndUpdate();
            if (keepSelection && chosen != null)
                SetSelectedValue(chosen.Value);
            else
                SelectedIndex = Items.Count > 0 ? 0 : -1;
        }

        public DiameterType GetSelectedValue
        {
            get { return ((DiameterTypeListItem)SelectedItem).Value; }
        }

        public void SetSelectedValue(DiameterType type)
        {
            foreach (DiameterTypeListItem item in Items)
            {
                if (item.Value == type)
                {
                    SelectedItem = item;
                    return;
                }
            }
            // A type not listed falls back to the first one, so a type is always chosen.
            SelectedIndex = Items.Count > 0 ? 0 : -1;
        }
    }
}
