namespace FENRANIA.Src.Parameterize
{
    /// <summary>
    /// The system zero page: the system zero correction. Cleanup lets go of the always view when
    /// Parameterize is released.
    /// </summary>
    public sealed partial class AdjustSetValue : ParameterizePage
    {
        #region Constructor
        /// <summary>
        /// Places the page's controls, bound to the device's items, in the page's group box.
        /// </summary>
        public AdjustSetValue() : base("SYSTEMZERO")
        {
            InitializeComponent();
        }
        #endregion

        #region Internal Methods
        internal void Cleanup()
        {
            _objAlwaysView = null;
        }
        #endregion
    }
}
