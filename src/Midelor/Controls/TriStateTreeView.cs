using System.Drawing;
using System.Windows.Forms;

namespace Midelor.Controls
{
    /// <summary>
    /// A tree whose nodes carry a check state (kept as the state image index) shown as the node's
    /// image, which Mono draws where it draws no state images: a parent's state follows its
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
            ImageList = new ImageList();
            foreach (ButtonState s in new[] { ButtonState.Normal, ButtonState.Checked, ButtonState.Checked })
            {
                Bitmap b = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(b))
                {
                    if (ImageList.Images.Count == 2)
                        ControlPaint.DrawMixedCheckBox(g, 1, 1, 13, 13, s);
                    else
                        ControlPaint.DrawCheckBox(g, 1, 1, 13, 13, s);
                }
                ImageList.Images.Add(b);
            }
            // The blank image of nodes without a box.
            ImageList.Images.Add(new Bitmap(16, 16));
            ImageIndex = SelectedImageIndex = 3;
        }

        /// <summary>
        /// Kept for the caller, which lays out its nodes by it.
        /// </summary>
        public SelectionMode SelectionMode { get; set; }

        /// <summary>
        /// Kept but not passed on: the tree draws its nodes and images itself, which Mono
        /// does not do in the owner-draw modes.
        /// </summary>
        public new TreeViewDrawMode DrawMode { get; set; }

        public TreeNode AddNode(string text, TreeNode parent, CheckState state)
        {
            TreeNode node = (parent == null ? Nodes : parent.Nodes).Add(text);
            SetState(node, state);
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
                    SetState(p, CheckState.Mixed);
                else if (anyChecked || anyUnchecked)
                    SetState(p, anyChecked ? CheckState.Checked : CheckState.Unchecked);
            }
        }

        private void SetDown(TreeNode node, CheckState state)
        {
            if (GetChecked(node) != CheckState.Undefined)
                SetState(node, state);
            foreach (TreeNode child in node.Nodes)
                SetDown(child, state);
        }

        private static void SetState(TreeNode node, CheckState state)
        {
            node.StateImageIndex = (int)state;
            node.ImageIndex = node.SelectedImageIndex = state == CheckState.Undefined ? 3 : (int)state;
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
                && e.X < node.Bounds.Left && e.X >= node.Bounds.Left - ImageList.ImageSize.Width - 4)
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
