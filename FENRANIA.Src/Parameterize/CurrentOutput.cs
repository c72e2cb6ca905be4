namespace FENRANIA.Src.Parameterize
{
    /// <summary>
    /// The current output page: the output value of each current output and the loop current.
    /// </summary>
    public sealed partial class CurrentOutput : ParameterizePage
    {
        #region Constructor
        /// <summary>
        /// Places the page's controls, bound to the device's items, in the page's group box.
        /// </summary>
        public CurrentOutput() : base("CURRENTOUTPUT")
        {
            InitializeComponent();
        }
        #endregion
    }
}
