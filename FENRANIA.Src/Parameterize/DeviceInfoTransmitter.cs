namespace FENRANIA.Src.Parameterize
{
    /// <summary>
    /// The device info page of the transmitter: the identification that Connect reads from the
    /// device (tag, descriptor, message, date, final assembly number, manufacturer, device type and
    /// ID, revisions) and the transmitter type.
    /// </summary>
    public sealed partial class DeviceInfoTransmitter : ParameterizePage
    {
        #region Constructor
        /// <summary>
        /// Places the page's controls, bound to the device's items, in the page's group box.
        /// </summary>
        public DeviceInfoTransmitter() : base("DEVICEINFOTRANSMITTER")
        {
            InitializeComponent();
        }
        #endregion
    }
}
