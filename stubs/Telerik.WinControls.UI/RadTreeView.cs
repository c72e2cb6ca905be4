// Stand-in for Telerik's WinForms tree view (RadTreeView). It holds only the members this
// project calls, and shows its nodes in a standard Windows Forms TreeView.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A tree of <see cref="RadTreeNode"/> items shown in a Windows Forms TreeView that fills the
    /// control inside its padding.
    /// </summary>
    public class RadTreeView : Control, ISupportInitialize
    {
        /// <summary>
        /// Handles a mouse button released over a node.
        /// </summary>
        public delegate void TreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);

        private readonly TreeView tree = new TreeView();
        private readonly ContextMenuStrip defaultContextMenu = new ContextMenuStrip();
        private RadTreeNode contextMenuNode;

        public RadTreeView()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Nodes = new RadTreeNodeCollection(this);
            EnableKeyMap = true;

            defaultContextMenu.Items.Add("Expand", null, (sender, e) => contextMenuNode.Item.Expand());
            defaultContextMenu.Items.Add("Collapse", null, (sender, e) => contextMenuNode.Item.Collapse());

            tree.Dock = DockStyle.Fill;
            tree.HideSelection = false;
            tree.BeforeSelect += TreeBeforeSelect;
            tree.MouseUp += TreeMouseUp;
            tree.KeyDown += TreeKeyDown;
            Controls.Add(tree);
        }

        /// <summary>
        /// Raised when a mouse button is released over an enabled node.
        /// </summary>
        public event TreeViewMouseEventHandler NodeMouseUp;

        /// <summary>
        /// The root nodes.
        /// </summary>
        public RadTreeNodeCollection Nodes { get; }

        /// <summary>
        /// The selected node, or null when none is selected.
        /// </summary>
        public RadTreeNode SelectedNode
        {
            get { return tree.SelectedNode == null ? null : (RadTreeNode)tree.SelectedNode.Tag; }
            set { tree.SelectedNode = value == null ? null : value.Item; }
        }

        /// <summary>
        /// Whether lines join the nodes.
        /// </summary>
        public bool ShowLines
        {
            get { return tree.ShowLines; }
            set { tree.ShowLines = value; }
        }

        /// <summary>
        /// Whether a right click on a node opens a menu to expand or collapse it.
        /// </summary>
        public bool AllowDefaultContextMenu { get; set; }

        /// <summary>
        /// Whether the keyboard moves through the tree.
        /// </summary>
        public bool EnableKeyMap { get; set; }

        /// <summary>
        /// The name of the visual theme. The standard TreeView has one look, so the name is only kept.
        /// </summary>
        public string ThemeName { get; set; }

        /// <summary>
        /// The TreeView that shows the nodes.
        /// </summary>
        internal TreeView Tree
        {
            get { return tree; }
        }

        /// <summary>
        /// Expands every shown node.
        /// </summary>
        public void ExpandAll()
        {
            tree.ExpandAll();
        }

        /// <summary>
        /// Lays the control out again and repaints the nodes, for example after node fonts change.
        /// </summary>
        public void InvalidateLayout()
        {
            PerformLayout();
            tree.Invalidate();
        }

        public void BeginInit()
        {
            tree.BeginUpdate();
        }

        public void EndInit()
        {
            tree.EndUpdate();
        }

        private void TreeBeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (!((RadTreeNode)e.Node.Tag).Enabled)
                e.Cancel = true;
        }

        private void TreeMouseUp(object sender, MouseEventArgs e)
        {
            TreeNode item = tree.GetNodeAt(e.Location);
            if (item == null)
                return;

            var node = (RadTreeNode)item.Tag;
            if (!node.Enabled)
                return;

            NodeMouseUp?.Invoke(this, new RadTreeViewMouseEventArgs(node));

            if (e.Button == MouseButtons.Right && AllowDefaultContextMenu)
            {
                contextMenuNode = node;
                defaultContextMenu.Show(tree, e.Location);
            }
        }

        private void TreeKeyDown(object sender, KeyEventArgs e)
        {
            if (!EnableKeyMap)
                e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                defaultContextMenu.Dispose();
            base.Dispose(disposing);
        }
    }
}
