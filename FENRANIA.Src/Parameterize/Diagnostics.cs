namespace FENRANIA.Src.Parameterize
{
    /// <summary>
    /// The diagnostics page: the alarm selection, the alarm masking and the maintenance timer.
    /// </summary>
    public sealed partial class Diagnostics : ParameterizePage
    {
        #region Constructor
        /// <summary>
        /// Places the page's controls, bound to the device's items, in the page's group box.
        /// </summary>
        public Diagnostics() : base("DIAGNOSTICS")
        {
            InitializeComponent();
        }
        #endregion
    }
}
