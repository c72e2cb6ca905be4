using DRAVEVIO.DTM500.Library;

namespace FENRANIA.Src.Parameterize
{
    /// <summary>
    /// The totalizer page: the mass totalizer and the batch count, read cyclically while the page
    /// is shown; the batch count is enabled while batch flow is on.
    /// </summary>
    public sealed partial class Totalizer : ParameterizePage
    {
        #region Constructor
        public Totalizer() : base("TOTALIZER")
        {
            InitializeComponent();
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Starts the cyclic reads, with the batch count enabled only while batch flow is on.
        /// </summary>
        internal void BatchFlowOnOffChanged()
        {
            if (_objAppItemManager == null) return;
            txtBatchCurrentCount.Enabled = DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false) != (uint)OnOffMode.TC_OFF;
            txtTotalQmFwd.Register(_objAppItemManager, _objAlwaysView as IResource);
            txtBatchCurrentCount.Register(_objAppItemManager, _objAlwaysView as IResource);
        }

        /// <summary>
        /// Stops the cyclic reads of the page.
        /// </summary>
        internal void UnRegisterCyclicReadValues()
        {
            txtTotalQmFwd.UnRegister();
            txtBatchCurrentCount.UnRegister();
        }
        #endregion
    }
}
