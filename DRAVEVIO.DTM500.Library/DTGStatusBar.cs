/*
 * Shows DTM states in a status strip as texts from the library's resources, and follows three
 * applet items once registered. Register binds the connection, data source and user level items
 * and passes each, now and on every change, to ItemChanged, which turns the item's value into a
 * state and sets the matching property. Each state property keeps its value in a field and looks
 * up the label's text, so a culture change only has to assign the kept states again. The progress
 * bar stays hidden until CommunicationInProgress is set.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    ///    ;;Connection of the DTM to the device as the status bar shows it<br/>
    /// </summary>
    public enum ConnectionState
    {
        Unknown,
        Disconnected,
        Connected
    }

    /// <summary>
    ///    ;;Where the shown data set comes from, as "&amp;&amp;private&amp;&amp;CurrentSource" holds it<br/>
    /// </summary>
    public enum DataSource
    {
        /// <summary>
        /// ItemChanged casts the data source item's number straight to this enum, so these numbers
        /// must match what the item holds; a number with no name here shows the text looked up
        /// under that number.
        /// </summary>
        UNKNOWN = 0,
        Database = 1,
        Device = 2
    }

    public enum DeviceDiagnosisStatus
    {
        Good
    }

    /// <summary>
    ///    ;;Which data set the view works on<br/>
    /// </summary>
    public enum InstanceDataSet
    {
        Unknown,
        DIRECT_ACCESS_MODE
    }

    /// <summary>
    ///    ;;Status bar of a view: connection state, data source, diagnosis status, data set and
    ///    user role, with a progress bar shown while communication is in progress. Registered
    ///    by the view's item handler, it follows the connection, the data source and the user
    ///    level of the DTM. Its states show the library's texts, in the culture of the moment<br/>
    /// </summary>
    public class DTGStatusBar : UserControl, IBoundControl
    {
        /// <summary>
        /// The three items that Register binds and ItemChanged tells apart by their handles.
        /// </summary>
        private const string CONNECT = "&&private&&Connect", CURRENT_SOURCE = "&&private&&CurrentSource", USER_LEVEL = "&&private&&UserLevel";

        private readonly StatusStrip statusStrip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
        private readonly ToolStripStatusLabel lblConnection = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel lblDataSource = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel lblDiagnosis = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel lblDataSet = new ToolStripStatusLabel();
        /// <summary>
        /// Spring lets the user role take the strip's leftover width, so its right-aligned text
        /// ends at the right edge.
        /// </summary>
        private readonly ToolStripStatusLabel lblUserRole = new ToolStripStatusLabel { Spring = true, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        /// <summary>
        /// Available false takes the bar out of the strip's layout, not just out of sight, until
        /// CommunicationInProgress is set.
        /// </summary>
        private readonly ToolStripProgressBar progressBar = new ToolStripProgressBar { Available = false };

        /// <summary>
        /// Kept apart from the labels so that OnCultureChanged can look up the texts again for the
        /// states now shown.
        /// </summary>
        private ConnectionState enmConnection;
        private DataSource enmDataSource;
        private DeviceDiagnosisStatus enmDiagnosis;
        private InstanceDataSet enmDataSet;
        private ItemBinding objBinding;
        /// <summary>
        /// Handles that the binding returns; ItemChanged compares the changed item's handle with
        /// each of them, and UnRegister sets all three back to zero.
        /// </summary>
        private int intConnectHandle, intSourceHandle, intUserLevelHandle;
        private static readonly IResourceServer resources = new ResourceServer();

        public DTGStatusBar()
        {
            statusStrip.Items.AddRange(new ToolStripItem[] { lblConnection, lblDataSource, lblDiagnosis, lblDataSet, progressBar, lblUserRole });
            Controls.Add(statusStrip);
            // Set through the properties rather than the fields, so each label gets its text at
            // once.
            ConnectionState = ConnectionState.Unknown;
            DataSetSource = DataSource.UNKNOWN;
            DeviceDiagnosisStatus = DeviceDiagnosisStatus.Good;
            InstanceDataSet = InstanceDataSet.Unknown;
            Height = 24;
            // CultureChanged is static and holds this control while subscribed; Dispose removes
            // the handler so a disposed bar is neither kept alive nor updated.
            ResourceServer.CultureChanged += OnCultureChanged;
        }

        /// <summary>
        ///    ;;The library's text of a state, by the key "DTGSTATUSBAR_" + its type + "_" + its name <br/>
        /// </summary>
        private static string Text(Enum state)
        {
            // For example ConnectionState.Connected gives the key
            // DTGSTATUSBAR_ConnectionState_Connected, since concatenating the enum uses its name.
            return resources.GetString("DTGSTATUSBAR_" + state.GetType().Name + "_" + state);
        }

        private void OnCultureChanged(object sender, EventArgs e)
        {
            // Assigning each kept state to its own property runs the setter, which fetches the
            // text again in the new culture; UserRole is left alone because its text comes from
            // the item, not from the resources.
            ConnectionState = enmConnection;
            DataSetSource = enmDataSource;
            DeviceDiagnosisStatus = enmDiagnosis;
            InstanceDataSet = enmDataSet;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ResourceServer.CultureChanged -= OnCultureChanged;
            base.Dispose(disposing);
        }

        [Category("DTM")]
        public ConnectionState ConnectionState
        {
            get { return enmConnection; }
            set { enmConnection = value; lblConnection.Text = Text(value); }
        }

        [Category("DTM")]
        public DataSource DataSetSource
        {
            get { return enmDataSource; }
            set { enmDataSource = value; lblDataSource.Text = Text(value); }
        }

        [Category("DTM")]
        public DeviceDiagnosisStatus DeviceDiagnosisStatus
        {
            get { return enmDiagnosis; }
            set { enmDiagnosis = value; lblDiagnosis.Text = Text(value); }
        }

        [Category("DTM")]
        public InstanceDataSet InstanceDataSet
        {
            get { return enmDataSet; }
            set { enmDataSet = value; lblDataSet.Text = Text(value); }
        }

        [Category("DTM")]
        public string UserRole
        {
            get { return lblUserRole.Text; }
            set { lblUserRole.Text = value; }
        }

        /// <summary>
        ///    ;;Shows the progress bar <br/>
        /// </summary>
        [Category("DTM")]
        public bool CommunicationInProgress
        {
            get { return progressBar.Available; }
            set { progressBar.Available = value; }
        }

        [Category("DTM")]
        public int ProgressBarMinimum
        {
            get { return progressBar.Minimum; }
            set { progressBar.Minimum = value; }
        }

        [Category("DTM")]
        public int ProgressBarMaximum
        {
            get { return progressBar.Maximum; }
            set { progressBar.Maximum = value; }
        }

        [Category("DTM")]
        public int ProgressBarValue
        {
            get { return progressBar.Value; }
            set { progressBar.Value = value; }
        }

        [Category("DTM")]
        public bool CommunicationActive { get; set; }

        [Category("DTM")]
        public bool IsCommunicationSet { get; set; }

        [Category("DTM")]
        public bool ChangeDirectOnDevice { get; set; }

        [Category("DTM")]
        public bool DirectMode { get; set; }

        [Category("DTM")]
        public bool CustomSequenceRegiser { get; set; }

        [Category("DTM")]
        public string[] SequenceObjects { get; set; }

        /// <summary>
        /// Unregistering first means a second Register replaces the old binding instead of leaving
        /// it subscribed.
        /// </summary>
        void IBoundControl.Register(IAppletItemManager manager, IResource resource)
        {
            ((IBoundControl)this).UnRegister();
            objBinding = new ItemBinding(manager, resource, ItemChanged);
            intConnectHandle = objBinding.Register(CONNECT, false, 0);
            intSourceHandle = objBinding.Register(CURRENT_SOURCE, false, 0);
            intUserLevelHandle = objBinding.Register(USER_LEVEL, false, 0);
            // Shows the items' current values straight away rather than waiting for their first
            // change.
            foreach (int handle in new[] { intConnectHandle, intSourceHandle, intUserLevelHandle })
                ItemChanged(handle);
        }

        void IBoundControl.UnRegister()
        {
            if (objBinding != null)
                objBinding.UnRegister();
            objBinding = null;
            intConnectHandle = intSourceHandle = intUserLevelHandle = 0;
        }

        /// <summary>
        ///    ;;Shows the state that the changed item holds; the user role is the text of the user level <br/>
        /// </summary>
        private void ItemChanged(int itemHandle)
        {
            AppletItem item = objBinding.Item(itemHandle);
            // The item's value is read with the invariant culture, so a value held as text
            // converts the same way in every culture.
            int value = Convert.ToInt32(item.Value, CultureInfo.InvariantCulture);
            // Only Online counts as connected; Offline or any other number shows Disconnected, so
            // Unknown is seen only before the first registration.
            if (itemHandle == intConnectHandle)
                ConnectionState = value == (int)ConnectState.Online ? ConnectionState.Connected : ConnectionState.Disconnected;
            else if (itemHandle == intSourceHandle)
                DataSetSource = (DataSource)value;
            else if (itemHandle == intUserLevelHandle)
                UserRole = item.Text(false);
        }

        /// <summary>
        /// The bar writes no item, so there is never anything pending, and Commit and Discard have
        /// nothing to do.
        /// </summary>
        DataState IBoundControl.State
        {
            get { return DataState.Confirmed; }
        }

        void IBoundControl.Commit()
        {
        }

        void IBoundControl.Discard()
        {
        }
    }
}
