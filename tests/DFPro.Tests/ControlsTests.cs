/*
 * Tests for the Midelor.Controls unit and enum combos and for TriStateTreeView. Each test builds
 * one control directly, sets values through its public methods and asserts what its getters
 * report. The tree tests share the small header, line and leaf hierarchy that Tree builds, and
 * check how check states move up and down that hierarchy and in what order the tree raises its
 * events.
 */
using System.Linq;
using System.Windows.Forms;
using Midelor.Controls;
using Midelor.DFShared;
using Midelor.DFShared.Units;
using Xunit;
using CS = Midelor.Controls.TriStateTreeView.CheckState;

namespace DFPro.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void EnumPickerComboGivesBackTheValueItWasSetTo()
        {
            using (var combo = new EnumPickerCombo())
            {
                combo.Initialize(typeof(ProductMarkets), "", new ProductMarketConverter());
                // SetSelectedValue is given the enum as an int, and GetSelectedValue comes back
                // untyped and is cast back, so the test checks the round trip through that
                // conversion.
                combo.SetSelectedValue((int)ProductMarkets.Europe);
                Assert.Equal(ProductMarkets.Europe, (ProductMarkets)combo.GetSelectedValue);
            }
        }

        [Fact]
        public void PowerUnitsComboListsOnlyTheNamedListAndReportsTheUnit()
        {
            using (var combo = new PowerUnitsCombo())
            {
                combo.InitializeList("TorquePowerList");
                combo.SetSelectedValue(PowerUnitType.hp);
                // Once the list is limited to TorquePowerList, hp is expected to be missing from
                // it, so setting it should leave no item selected (index -1) rather than throw.
                Assert.Equal(-1, combo.SelectedIndex);
                combo.SetSelectedValue(PowerUnitType.LbFt);
                Assert.Equal(PowerUnitType.LbFt, combo.GetSelectedValue);
            }
        }

        // As PulleyInfo does: the unit combo takes the designer combo's place, then the user switches unit.
        [Fact]
        public void LengthUnitsComboReplacesTheDesignerComboAndReportsTheSwitchedUnit()
        {
            using (var form = new Form())
            {
                var designer = new ComboBox { Name = "comboShaftUnits" };
                form.Controls.Add(designer);
                ComboBox field = new LengthUnitsCombo(designer);
                // Single throws unless the form holds exactly one control, so this checks that the
                // designer combo was taken out of the form and the new combo put in its place.
                Assert.Same(field, form.Controls.Cast<Control>().Single());
                var units = (LengthUnitsCombo)field;
                units.SetSelectedValue(LengthUnitType.inch);
                // Setting the index on the base ComboBox stands for the user's pick; index 1 is
                // expected to be mm.
                field.SelectedIndex = 1;
                Assert.Equal(LengthUnitType.mm, (LengthUnitType)field.SelectedValue);
                // The refresh must keep the unit the user switched to, not go back to the inch set
                // earlier.
                units.RefreshList(true);
                Assert.Equal(LengthUnitType.mm, units.SelectedValue);
            }
        }

        [Fact]
        public void DiameterTypeComboKeepsTheOrderCallersRemoveByIndex()
        {
            using (var combo = new DiameterTypeCombo())
            {
                combo.Items.RemoveAt(3);
                combo.SetSelectedValue(DiameterType.teeth);
                // After the item at index 3 is removed, selecting teeth is expected to leave the
                // selection on outside, while pitch stays at index 2, so the remaining items keep
                // their original order.
                Assert.Equal(DiameterType.outside, combo.GetSelectedValue);
                combo.SetSelectedValue(DiameterType.pitch);
                Assert.Equal(2, combo.SelectedIndex);
            }
        }

        static TriStateTreeView Tree(out TreeNode header, out TreeNode line, out TreeNode a, out TreeNode b)
        {
            var tree = new TriStateTreeView();
            // The header is added as Undefined, a node without a check box, above one product line
            // with two leaves.
            header = tree.AddNode("V", null, CS.Undefined);
            line = tree.AddNode("Hi-Power", header, CS.Unchecked);
            a = tree.AddNode("A", line, CS.Unchecked);
            b = tree.AddNode("B", line, CS.Unchecked);
            return tree;
        }

        [Fact]
        public void ParentIsMixedWithOneChildCheckedAndCheckedWithAll()
        {
            using (var tree = Tree(out var header, out var line, out var a, out var b))
            {
                tree.SetChecked(a, CS.Checked);
                // One checked leaf out of two makes the parent Mixed; both checked make it
                // Checked, while the Undefined header is not recomputed.
                Assert.Equal(CS.Mixed, tree.GetChecked(line));
                tree.SetChecked(b, CS.Checked);
                Assert.Equal(CS.Checked, tree.GetChecked(line));
                Assert.Equal(CS.Undefined, tree.GetChecked(header));
                // BeltSelection.ClearAllCheckedNodes unchecks through a box-less header.
                tree.SetChecked(header, CS.Unchecked);
                // Unchecking the header cascades down through the line to its leaves, but the
                // header itself stays Undefined.
                Assert.Equal(CS.Unchecked, tree.GetChecked(a));
                Assert.Equal(CS.Unchecked, tree.GetChecked(line));
                Assert.Equal(CS.Undefined, tree.GetChecked(header));
            }
        }

        class KeyTree : TriStateTreeView
        {
            /// <summary>
            /// OnKeyDown is protected, so this subclass exposes it and a key press can be simulated
            /// without a shown window or keyboard focus.
            /// </summary>
            public void Press(Keys k) { OnKeyDown(new KeyEventArgs(k)); }
        }

        // BeltSelection ignores AfterCheck with action Unknown and reads the checks on AfterSelect.
        [Fact]
        public void UserToggleRaisesAfterCheckByUserThenAfterSelect()
        {
            using (var tree = new KeyTree())
            {
                TreeNode line = tree.AddNode("Hi-Power", null, CS.Unchecked);
                TreeNode a = tree.AddNode("A", line, CS.Unchecked);
                tree.SelectedNode = a;
                string seen = "";
                // Both handlers append to one string, so the assertion checks the order of the
                // events as well as their content.
                tree.AfterCheck += (s, e) => seen += "check:" + e.Action + ":" + tree.GetChecked(e.Node) + " ";
                tree.AfterSelect += (s, e) => seen += "select:" + e.Node.Text;
                tree.Press(Keys.Space);
                // Space on the selected leaf is expected to check it and raise AfterCheck as
                // ByKeyboard with the new state already readable, then AfterSelect; the parent
                // becomes Checked because its only child is checked.
                Assert.Equal("check:ByKeyboard:Checked select:A", seen);
                Assert.Equal(CS.Checked, tree.GetChecked(line));
            }
        }
    }
}
