// The Parameterize pages that only show their title: device info (sensor, transmitter), current
// output, totalizer, display, digital input, diagnostics, Modbus and adjust set value (system zero).
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;

namespace FENRANIA.Src.Parameterize
{
    /// <summary>
    /// A page of the Parameterize tree: a group box captioned with the page's resource text.
    /// </summary>
    public class ParameterizePage : UserControl, IView
    {
        private readonly string _strCaptionId;
        private GroupBox grpPage;
        internal IAppletItemManager _objAppItemManager;
        internal IAlwaysView _objAlwaysView;

        internal ParameterizePage(string captionId)
        {
            _strCaptionId = captionId;
            InitializeComponent();
        }

        internal IAlwaysView SetAlwaysView
        {
            set { _objAlwaysView = value; }
        }

        internal GroupBox Group
        {
            get { return grpPage; }
        }

        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null) return;
            grpPage.Text = objAlwaysView.LoadResString(_strCaptionId);
        }

        public ViewResult Destroy() { return ViewResult.OK; }
        public ViewResult Hide() { return ViewResult.OK; }
        public ViewResult Show() { return ViewResult.OK; }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objAppItemManager = clsAppletItemManager;
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        private void InitializeComponent()
        {
            this.grpPage = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // grpPage
            // 
            this.grpPage.Location = new System.Drawing.Point(18, 18);
            this.grpPage.Name = "grpPage";
            this.grpPage.Size = new System.Drawing.Size(600, 120);
            this.grpPage.TabIndex = 0;
            this.grpPage.TabStop = false;
            this.grpPage.Text = _strCaptionId;
            // 
            // ParameterizePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpPage);
            this.Name = _strCaptionId;
            this.Size = new System.Drawing.Size(640, 160);
            this.ResumeLayout(false);
        }
    }

    public sealed class DeviceInfoSensor : ParameterizePage
    {
        public DeviceInfoSensor() : base("DEVICEINFOSENSOR") { }
    }

    public sealed class DeviceInfoTransmitter : ParameterizePage
    {
        public DeviceInfoTransmitter() : base("DEVICEINFOTRANSMITTER") { }
    }

    public sealed class CurrentOutput : ParameterizePage
    {
        public CurrentOutput() : base("CURRENTOUTPUT") { }
    }

    public sealed class Display : ParameterizePage
    {
        public Display() : base("DISPLAY") { }
    }

    public sealed class DigitalInput : ParameterizePage
    {
        public DigitalInput() : base("DIGITALINPUT") { }
    }

    public sealed class Diagnostics : ParameterizePage
    {
        public Diagnostics() : base("DIAGNOSTICS") { }
    }

    public sealed class Modbus : ParameterizePage
    {
        public Modbus() : base("MODBUS") { }
    }

    /// <summary>
    /// The system zero page; Cleanup lets go of the always view when Parameterize is released.
    /// </summary>
    public sealed class AdjustSetValue : ParameterizePage
    {
        public AdjustSetValue() : base("SYSTEMZERO") { }

        internal void Cleanup()
        {
            _objAlwaysView = null;
        }
    }

    /// <summary>
    /// The totalizer page: the mass totalizer and the batch count, read cyclically while the page
    /// is shown; the batch count is enabled while batch flow is on.
    /// </summary>
    public sealed class Totalizer : ParameterizePage
    {
        private DTGLabelTextUnit txtTotalQmFwd;
        private DTGLabelTextUnit txtBatchCurrentCount;

        public Totalizer() : base("TOTALIZER")
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts the cyclic reads, with the batch count enabled only while batch flow is on.
        /// </summary>
        internal void BatchFlowOnOffChanged()
        {
            if (_objAppItemManager == null) return;
            txtBatchCurrentCount.Enabled = DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false) != 0;
            txtTotalQmFwd.Register(_objAppItemManager, _objAlwaysView as IResource);
            txtBatchCurrentCount.Register(_objAppItemManager, _objAlwaysView as IResource);
        }

        internal void UnRegisterCyclicReadValues()
        {
            txtTotalQmFwd.UnRegister();
            txtBatchCurrentCount.UnRegister();
        }

        private void InitializeComponent()
        {
            this.txtTotalQmFwd = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtBatchCurrentCount = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.Group.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtTotalQmFwd
            // 
            this.txtTotalQmFwd.CaptionLabel = "Mass totalizer";
            this.txtTotalQmFwd.CycleTimeText = 20;
            this.txtTotalQmFwd.Enabled = false;
            this.txtTotalQmFwd.Location = new System.Drawing.Point(15, 30);
            this.txtTotalQmFwd.Name = "txtTotalQmFwd";
            this.txtTotalQmFwd.ObjectNameText = "Totalizer_totQmDispFwd";
            this.txtTotalQmFwd.ObjectNameUnit = "CustomUnit_MassTotalizer";
            this.txtTotalQmFwd.TabIndex = 0;
            // 
            // txtBatchCurrentCount
            // 
            this.txtBatchCurrentCount.CaptionLabel = "Batch count";
            this.txtBatchCurrentCount.CycleTimeText = 20;
            this.txtBatchCurrentCount.Location = new System.Drawing.Point(15, 60);
            this.txtBatchCurrentCount.Name = "txtBatchCurrentCount";
            this.txtBatchCurrentCount.ObjectNameText = "totalizer_totBatchCurrentCount";
            this.txtBatchCurrentCount.TabIndex = 1;
            // 
            // Group
            // 
            this.Group.Controls.Add(this.txtTotalQmFwd);
            this.Group.Controls.Add(this.txtBatchCurrentCount);
            this.Group.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
