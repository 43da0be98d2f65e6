using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Midelor.Controls
{
    /// <summary>
    /// A tree whose nodes carry a check state shown as a state image: a parent's state follows its
    /// children (checked, unchecked or mixed); Undefined nodes have no box and are passed over.
    /// </summary>
    public class TriStateTreeView : TreeView
    {
        public enum CheckState
        {
            Undefined = -1,
            Unchecked = 0,
            Checked = 1,
            Mixed = 2
        }

        public TriStateTreeView()
        {
            StateImageList = new ImageList();
            foreach (CheckBoxState s in new[] { CheckBoxState.UncheckedNormal, CheckBoxState.CheckedNormal, CheckBoxState.MixedNormal })
            {
                Bitmap b = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(b))
                    CheckBoxRenderer.DrawCheckBox(g, new Point(1, 1), s);
                StateImageList.Images.Add(b);
            }
        }

        /// <summary>
        /// Kept for the caller, which lays out its nodes by it.
        /// </summary>
        public SelectionMode SelectionMode { get; set; }

        /// <summary>
        /// Kept but not passed on: the tree draws its nodes and state images itself, which Mono
        /// does not do in the owner-draw modes.
        /// </summary>
        public new TreeViewDrawMode DrawMode { get; set; }

        public TreeNode AddNode(string text, TreeNode parent, CheckState state)
        {
            TreeNode node = (parent == null ? Nodes : parent.Nodes).Add(text);
            node.StateImageIndex = (int)state;
            return node;
        }

        public CheckState GetChecked(TreeNode node)
        {
            return (CheckState)node.StateImageIndex;
        }

        /// <summary>
        /// Sets the node and all its boxed descendants, then brings its ancestors in line.
        /// </summary>
        public void SetChecked(TreeNode node, CheckState state)
        {
            SetDown(node, state);
            for (TreeNode p = node.Parent; p != null; p = p.Parent)
            {
                if (GetChecked(p) == CheckState.Undefined)
                    continue;
                bool anyChecked = false, anyUnchecked = false, mixed = false;
                foreach (TreeNode c in p.Nodes)
                {
                    CheckState cs = GetChecked(c);
                    anyChecked |= cs == CheckState.Checked;
                    anyUnchecked |= cs == CheckState.Unchecked;
                    mixed |= cs == CheckState.Mixed;
                }
                if (mixed || anyChecked && anyUnchecked)
                    p.StateImageIndex = (int)CheckState.Mixed;
                else if (anyChecked || anyUnchecked)
                    p.StateImageIndex = (int)(anyChecked ? CheckState.Checked : CheckState.Unchecked);
            }
        }

        private void SetDown(TreeNode node, CheckState state)
        {
            if (GetChecked(node) != CheckState.Undefined)
                node.StateImageIndex = (int)state;
            foreach (TreeNode child in node.Nodes)
                SetDown(child, state);
        }

        public void SetBold(TreeNode node)
        {
            node.NodeFont = new Font(Font, FontStyle.Bold);
        }

        /// <summary>
        /// A click on a node's box toggles it and raises AfterCheck, then AfterSelect, where the
        /// caller reads the checks.
        /// </summary>
        private void Toggle(TreeNode node, TreeViewAction action)
        {
            SetChecked(node, GetChecked(node) == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked);
            OnAfterCheck(new TreeViewEventArgs(node, action));
            if (SelectedNode == node)
                OnAfterSelect(new TreeViewEventArgs(node, action));
            else
                SelectedNode = node;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            TreeNode node = GetNodeAt(e.Location);
            if (e.Button == MouseButtons.Left && node != null && GetChecked(node) != CheckState.Undefined
                && e.X < node.Bounds.Left && e.X >= node.Bounds.Left - StateImageList.ImageSize.Width - 4)
                Toggle(node, TreeViewAction.ByMouse);
            base.OnMouseDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && SelectedNode != null && GetChecked(SelectedNode) != CheckState.Undefined)
            {
                Toggle(SelectedNode, TreeViewAction.ByKeyboard);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }
}
