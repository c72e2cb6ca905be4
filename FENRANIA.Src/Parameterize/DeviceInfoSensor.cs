namespace FENRANIA.Src.Parameterize
{
    /// <summary>
    /// The device info page of the sensor: the sensor's serial number, which Connect reads with the
    /// device's identification.
    /// </summary>
    public sealed partial class DeviceInfoSensor : ParameterizePage
    {
        #region Constructor
        /// <summary>
        /// Places the page's controls, bound to the device's items, in the page's group box.
        /// </summary>
        public DeviceInfoSensor() : base("DEVICEINFOSENSOR")
        {
            InitializeComponent();
        }
        #endregion
    }
}
