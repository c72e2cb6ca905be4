// Stand-in for Telerik's WinForms tree view (RadTreeView). It holds only the members this
// project calls, and shows its nodes in a standard Windows Forms TreeView.
using System;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Data for a mouse event on a node of a <see cref="RadTreeView"/>.
    /// </summary>
    public class RadTreeViewMouseEventArgs : EventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode node)
        {
            Node = node;
        }

        /// <summary>
        /// The node under the mouse.
        /// </summary>
        public RadTreeNode Node { get; }
    }
}
