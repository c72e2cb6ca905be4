// Stand-in for Telerik's WinForms tree view (RadTreeView). It holds only the members this
// project calls, and shows its nodes in a standard Windows Forms TreeView.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// The child nodes of a node, or the root nodes of a tree. Hidden nodes stay in the
    /// collection and are left out of the TreeView.
    /// </summary>
    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        private readonly List<RadTreeNode> nodes = new List<RadTreeNode>();
        private readonly RadTreeNode owner;
        private readonly RadTreeView treeView;

        internal RadTreeNodeCollection(RadTreeNode owner)
        {
            this.owner = owner;
        }

        internal RadTreeNodeCollection(RadTreeView treeView)
        {
            this.treeView = treeView;
        }

        public int Count
        {
            get { return nodes.Count; }
        }

        public RadTreeNode this[int index]
        {
            get { return nodes[index]; }
        }

        /// <summary>
        /// The tree these nodes belong to, or null while they are not in one.
        /// </summary>
        internal RadTreeView TreeView
        {
            get { return owner == null ? treeView : owner.TreeView; }
        }

        /// <summary>
        /// The TreeView items that show the visible nodes of this collection.
        /// </summary>
        private TreeNodeCollection Shown
        {
            get { return owner == null ? treeView.Tree.Nodes : owner.Item.Nodes; }
        }

        public void Add(RadTreeNode node)
        {
            nodes.Add(node);
            node.Parent = owner;
            node.Collection = this;
            if (node.Visible)
                Shown.Add(node.Item);
        }

        public void Clear()
        {
            nodes.Clear();
            Shown.Clear();
        }

        public IEnumerator<RadTreeNode> GetEnumerator()
        {
            return nodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Shows or hides the node in the TreeView to match its Visible value, keeping the order
        /// of the collection.
        /// </summary>
        internal void UpdateShown(RadTreeNode node)
        {
            if (!node.Visible)
            {
                node.Item.Remove();
                return;
            }

            int index = 0;
            foreach (RadTreeNode sibling in nodes)
            {
                if (sibling == node)
                    break;
                if (sibling.Visible)
                    index++;
            }
            Shown.Insert(index, node.Item);
        }
    }
}
