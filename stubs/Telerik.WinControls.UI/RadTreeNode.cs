// Stand-in for Telerik's WinForms tree view (RadTreeView). It holds only the members this
// project calls, and shows its nodes in a standard Windows Forms TreeView.
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A node of a <see cref="RadTreeView"/>. It keeps its place in the tree while it is hidden,
    /// and is shown by a Windows Forms TreeNode while it is visible.
    /// </summary>
    public class RadTreeNode
    {
        private bool visible = true;
        private bool enabled = true;

        public RadTreeNode()
            : this(string.Empty)
        {
        }

        public RadTreeNode(string text)
        {
            Item = new TreeNode(text) { Tag = this };
            Nodes = new RadTreeNodeCollection(this);
        }

        public string Text
        {
            get { return Item.Text; }
            set { Item.Text = value; }
        }

        public string Name
        {
            get { return Item.Name; }
            set { Item.Name = value; }
        }

        public object Tag { get; set; }

        /// <summary>
        /// The node's font; a node without a font of its own uses the tree's font.
        /// </summary>
        public Font Font
        {
            get
            {
                if (Item.NodeFont != null)
                    return Item.NodeFont;
                return TreeView == null ? Control.DefaultFont : TreeView.Font;
            }
            set
            {
                Item.NodeFont = value;
                // Setting the text again makes the TreeView measure the node with the new font.
                Item.Text = Item.Text;
            }
        }

        /// <summary>
        /// Whether the node is shown. A hidden node keeps its children and its place among its
        /// siblings.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                    return;
                visible = value;
                if (Collection != null)
                    Collection.UpdateShown(this);
            }
        }

        /// <summary>
        /// Whether the node can be selected and raises mouse events. A disabled node is drawn in
        /// grey.
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                Item.ForeColor = value ? Color.Empty : SystemColors.GrayText;
            }
        }

        public bool Selected
        {
            get { return TreeView != null && TreeView.SelectedNode == this; }
            set
            {
                if (value)
                    TreeView.SelectedNode = this;
                else if (Selected)
                    TreeView.SelectedNode = null;
            }
        }

        public RadTreeNode Parent { get; internal set; }

        public RadTreeNodeCollection Nodes { get; }

        /// <summary>
        /// The depth of the node: 0 for a root node, 1 for its children, and so on.
        /// </summary>
        public int Level
        {
            get { return Parent == null ? 0 : Parent.Level + 1; }
        }

        /// <summary>
        /// The texts of the nodes from the root down to this one, separated by backslashes.
        /// </summary>
        public string FullPath
        {
            get { return Parent == null ? Text : Parent.FullPath + "\\" + Text; }
        }

        /// <summary>
        /// The TreeNode that shows this node.
        /// </summary>
        internal TreeNode Item { get; }

        /// <summary>
        /// The collection that holds this node, or null before it is added.
        /// </summary>
        internal RadTreeNodeCollection Collection { get; set; }

        internal RadTreeView TreeView
        {
            get { return Collection == null ? null : Collection.TreeView; }
        }

        /// <summary>
        /// Returns the ancestor at the given level (0 for the root), or null when the level is not
        /// above this node.
        /// </summary>
        public RadTreeNode GetParentByDepth(int depth)
        {
            if (depth < 0 || depth >= Level)
                return null;

            RadTreeNode node = Parent;
            while (node.Level > depth)
                node = node.Parent;
            return node;
        }
    }
}
