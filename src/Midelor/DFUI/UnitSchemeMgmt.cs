/*
 * Lists the names of the stored unit schemes and shows a clone of the chosen one in a property
 * grid, so edits touch only the copy. Picking another name replaces the copy with a fresh clone
 * and drops unsaved edits. OK writes a scheme built from the copy back at the selected index,
 * unless the stored scheme has UnitsReadOnly set.
 */
using System;
using System.Windows.Forms;
using Midelor.DFShared;

namespace Midelor.DFUI
{
    /// <summary>
    /// Chooses one of the program's unit schemes and edits its units. Scheme is the edited copy;
    /// OK also stores it in the collection unless the stored scheme is read-only (the built-in ones).
    /// </summary>
    public class UnitSchemeMgmt : Form
    {
        private UnitSchemeCollection schemes = Program.ProgramSettings.UnitSchemes;
        private UnitScheme scheme;
        private ComboBox cmbSchemes;
        private PropertyGrid gridUnits;
        private Button btnOK, btnCancel;

        public UnitSchemeMgmt()
        {
            InitializeComponent();
            foreach (UnitScheme us in schemes.Schemes)
                cmbSchemes.Items.Add(us.Name);
            if (cmbSchemes.Items.Count > 0)
                cmbSchemes.SelectedIndex = 0;
        }

        public UnitScheme Scheme
        {
            get { return scheme; }
            set
            {
                // The list shows the scheme of that name; the grid shows the units given.
                cmbSchemes.SelectedIndex = cmbSchemes.Items.IndexOf(value.Name);
                scheme = value.Clone(true);
                gridUnits.SelectedObject = scheme;
            }
        }

        private void cmbSchemes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSchemes.SelectedIndex < 0)
                return;
            scheme = schemes.Schemes[cmbSchemes.SelectedIndex].Clone(true);
            gridUnits.SelectedObject = scheme;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int i = cmbSchemes.SelectedIndex;
            if (i >= 0 && !schemes.Schemes[i].UnitsReadOnly)
                schemes.Schemes[i] = new UnitScheme(scheme);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            cmbSchemes = new ComboBox();
            cmbSchemes.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSchemes.SetBounds(10, 10, 300, 21);
            cmbSchemes.SelectedIndexChanged += new EventHandler(cmbSchemes_SelectedIndexChanged);
            gridUnits = new PropertyGrid();
            gridUnits.ToolbarVisible = false;
            gridUnits.SetBounds(10, 40, 300, 330);
            btnOK = new Button();
            btnOK.Name = "btnOK";
            btnOK.Text = SharedResources.OK;
            btnOK.SetBounds(154, 380, 75, 25);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel = new Button();
            btnCancel.Text = SharedResources.Cancel;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(235, 380, 75, 25);
            Controls.AddRange(new Control[] { cmbSchemes, gridUnits, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(320, 415);
            Text = SharedResources.DriveDetail_UnitsOfMeasure.Replace("&", "").Replace("...", "");
        }
    }
}
