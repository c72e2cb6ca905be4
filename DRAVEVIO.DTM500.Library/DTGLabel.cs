/*
 * Shows a resource text, or the value of one applet item, with a tool tip, and takes part in
 * IBoundControl without ever holding an edit. Register builds an ItemBinding whose change callback
 * rewrites the caption, and UnRegister drops it.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    ///    ;;Label showing a resource text, or the value of an applet item where ObjectNameLabel is set<br/>
    /// </summary>
    public class DTGLabel : Label, IBoundControl
    {
        private readonly ToolTip toolTip = new ToolTip();
        private ItemBinding objBinding;
        private int intHandle;

        [Category("DTM")]
        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        [Category("DTM")]
        public string LabelTextID { get; set; }

        [Category("DTM")]
        public string ToolTipTextID { get; set; }

        [Category("DTM")]
        public string ObjectNameLabel { get; set; }

        /// <summary>
        ///    ;;Number of decimals shown for a floating point value <br/>
        /// </summary>
        [Category("DTM")]
        public int SetPrecision { get; set; }

        public void Register(IAppletItemManager manager, IResource resource)
        {
            // Dropping any earlier binding first keeps a second Register from leaving the old one
            // live.
            UnRegister();
            objBinding = new ItemBinding(manager, resource, ItemChanged);
            intHandle = objBinding.Register(ObjectNameLabel, false, 0);
            Caption = objBinding.Text(LabelTextID, Caption);
            toolTip.SetToolTip(this, objBinding.Text(ToolTipTextID, null));
            // Shows the item's value at once rather than waiting for its first change; with no
            // item the handle is 0 and the resource caption stays.
            ItemChanged(intHandle);
        }

        public void UnRegister()
        {
            if (objBinding != null)
                objBinding.UnRegister();
            objBinding = null;
            intHandle = 0;
        }

        private void ItemChanged(int itemHandle)
        {
            if (itemHandle != 0)
                Caption = objBinding.Text(itemHandle, false, SetPrecision);
        }

        DataState IBoundControl.State
        {
            // A label never takes input, so it always reports Confirmed, and Commit and Discard do
            // nothing.
            get { return DataState.Confirmed; }
        }

        void IBoundControl.Commit()
        {
        }

        void IBoundControl.Discard()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
