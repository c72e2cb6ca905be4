namespace FENRANIA.Src.Parameterize
{
    /// <summary>
    /// The display page: the language of the device's display.
    /// </summary>
    public sealed partial class Display : ParameterizePage
    {
        #region Constructor
        /// <summary>
        /// Places the page's controls, bound to the device's items, in the page's group box.
        /// </summary>
        public Display() : base("DISPLAY")
        {
            InitializeComponent();
        }
        #endregion
    }
}
