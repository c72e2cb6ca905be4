using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    ///    ;;Indicators for the IconDisplay (sequences corresponds to Bitmap objects in picBox<br/>
    ///    ;;Order as per the resource folder.<br/>
    ///    ;;"ModifiedParameter"<br/>
    ///    ;;"InvalidParameter"<br/>
    ///    ;;"RefreshParameter"<br/>
    ///    ;;"InsecureParameter"<br/>
    /// </summary>
	public enum ChkParameterIcon
	{
        /// <summary>
        ///    ;;Indicators for the IconDisplay (sequences corresponds to Bitmap objects in picBox<br/>
        ///    ;;Order as per the resource folder.<br/>
        ///    ;;"ModifiedParameter"<br/>
        ///    ;;"Modified"<br/>
        /// </summary>
		Modified,
        /// <summary>
        ///    ;;"Invalid"<br/>
        /// </summary>
		Invalid,
        /// <summary>
        ///    ;;Indicators for the IconDisplay (sequences corresponds to Bitmap objects in picBox<br/>
        ///    ;;Order as per the resource folder.<br/>
        ///    ;;"ModifiedParameter"<br/>
        ///    ;;"Refresh"<br/>
        /// </summary>
		Refresh,
        /// <summary>
        ///    ;;Indicators for the IconDisplay (sequences corresponds to Bitmap objects in picBox<br/>
        ///    ;;Order as per the resource folder.<br/>
        ///    ;;"ModifiedParameter"<br/>
        ///    ;;"Insecure"<br/>
        /// </summary>
		Insecure,
        /// <summary>
        ///    ;;None<br/>
        /// </summary>
		None
	}
    //============================================

    /// <summary>
    ///    ;;TraceLevel Enumeration<br/>
    ///    NOTE *** Sequence should be same as corresponding Enum in c++ DTM for proper ordering of trace levels in txt file<br/>
    ///    Note that the Enumeration starts from 1 for comparison between the user selected trace level and the error level during tracing *******<br/>
    /// </summary>
    enum enmTraceLevel
    {
        /// <summary>
        ///    ;;For critical Errors<br/>
        /// </summary>
        TRC_ERROR = 1,
        /// <summary>
        ///    ;;This Option will trace the warning messages<br/>
        /// </summary>
        TRC_WARNING,
        /// <summary>
        ///    ;;This Option will trace the information messages<br/>
        /// </summary>
        TRC_INFO,
        /// <summary>
        ///    ;;This Option will trace deep information messages<br/>
        /// </summary>
        TRC_INFO_DB,
        /// <summary>
        ///    ;;This Option will trace HART Transfer function SEND & RECEIVE DATA in a log file<br/>
        /// </summary>
        TRC_TF_COMMUNICATION = 10,
        /// <summary>
        ///    ;;This Option will trace HART Transfer function - Channel assignments made for the above transactions<br/>
        /// </summary>
        TRC_TF_CHANNEL_ASSIGNMENT
    }
    //============================================



    /// <summary>
    ///    ;;Intermediate class for creating user controls <br/>
    /// </summary>
    [ToolboxBitmap(typeof(resfinder), "DRAVEVIO.DTM500.Library.DTGIntCheckBoX.bmp")]
	public class DTGIntermediateCheckBox : UserControl
	{
        //============================================
        /// <summary>
        ///    ;;Gap between the icon and the check box <br/>
        /// </summary>
		private const int SPACE = 8;

        /// <summary>
        ///    ;;Icon currently shown beside the check box <br/>
        /// </summary>
		private ChkParameterIcon enmIcon;

        /// <summary>
        ///    ;;Source of the status icons <br/>
        /// </summary>
		private IResourceServer objResourceServer;

        /// <summary>
        ///    ;;Tool tips for the text and for the icon <br/>
        /// </summary>
		private string strTextToolTip, strIcnToolTip;
        //============================================

        private System.Windows.Forms.CheckBox chkBox;
        private System.Windows.Forms.PictureBox picBox;
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        ///    ;;Hold Tool Tip for Control <br/>
        /// </summary>
		[Category("DTM-CheckBox")]
        [Browsable(true)]
        public string ToolTipText
        {
            get 
            {
                return strTextToolTip;
            }
            set
            {
                try
                {
                    strTextToolTip = value;
                }
                catch (ArgumentNullException)
                {}
            }
        }


        /// <summary>
        ///    ;;Hold Tool Tip for Icon <br/>
        /// </summary>
		[Category("DTM-CheckBox")]
        [Browsable(true)]
        public string ToolTipIcon
        {
            get 
            {
                return strIcnToolTip;
            }
            set
            {
                try
                {
                    strIcnToolTip = value;
                }
                catch (ArgumentNullException)
                {}
            }
        }







		private string strText = string.Empty;
		private bool blnShowIcon = true;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///    ;;Intermediate class Constructor <br/>
        /// </summary>
		public DTGIntermediateCheckBox()
		{
			InitializeComponent();

			chkBox.Top = this.Top;
			picBox.Top = this.Top;
			// The stored text starts as the designer text so that CheckBoxText matches what is
			// shown before anyone sets it.
			strText = chkBox.Text;

			enmIcon = ChkParameterIcon.None;
		}

        /// <summary>
        ///    ;;For setting a bitmap retrieved from the resource file to the picture box <br/>
        /// </summary>
        /// <param name="icon">
        ///    ;;["icon" of type "ChkParameterIcon"] ChkParameterIcon to be set on the <br/>
        /// </param>
		private void SetIconToPictureBox(ChkParameterIcon icon)
		{
			// The icon source is needed before any GetIcon call below.
			if (!CreateInstance())
			{
				// Any failure is only traced, and the displayed icon is left as it was.
				TraceMessage(enmTraceLevel.TRC_ERROR, "Error occured while creating instance");
				return;
			}

			// While ShowIcon is false, the picture is cleared and enmIcon is left unchanged.
			// SetIcon then keeps reporting the last icon that was actually applied.
			if (!blnShowIcon)
			{
				picBox.Image = null;
				return;
			}

			// The icon is recorded only after both early returns. A failed or hidden update never
			// changes what SetIcon reports.
			enmIcon = icon;
			Icon objIcon = null;

            switch (icon)
			{
				case ChkParameterIcon.Modified:
					// The requested 16x16 size matches the 16x16 picBox, so the bitmap fills it
					// without scaling.
					objIcon = new Icon(objResourceServer.GetIcon("value_is_changed_by_user"), new Size(16,16));
					break;

				case ChkParameterIcon.Insecure:
					objIcon = new Icon(objResourceServer.GetIcon("insecure_value"), new Size(16,16));
					break;

				case ChkParameterIcon.Invalid:
					objIcon = new Icon(objResourceServer.GetIcon("invalide_value"), new Size(16,16));
					break;

				case ChkParameterIcon.Refresh:
					objIcon = new Icon(objResourceServer.GetIcon("dynamic_value"), new Size(16,16));
					break;

				default:
					objIcon = null;
					break;
			}

			// None clears the picture. So does any value outside the switch cases, because objIcon
			// is then left null.
			if (icon == ChkParameterIcon.None)
				picBox.Image = null;
			else
				picBox.Image = objIcon != null ? objIcon.ToBitmap() : null;
		}


        /// <summary>
        ///    ;;Method to create instance of ResourceServer object<br/>
        /// </summary>
        ///<returns>["bool" of type "Boolean"] TRUE for success, FALSE otherwise</returns>
		private bool CreateInstance()
		{
			// The icon source is created on first use and reused by this instance afterwards.
			if (objResourceServer == null)
				objResourceServer = new ResourceServer();
			return true;
		}

		private void DTGIntermediateCheckBox_Resize(object sender, EventArgs e)
		{
			// The control's height is locked to the inner check box height. The check box takes
			// the width left after the icon and the gap. Example: the default width of 104 minus
			// the icon width of 16 minus SPACE 8 leaves 80, which is the designer width of chkBox.
			this.Height = this.chkBox.Height;
			this.chkBox.Width = this.Width - this.picBox.Width - SPACE;
		}

        /// <summary>
        ///    ;;Property to retrieve the static appearance of checkbox<br/>
        /// </summary>
		[Localizable(true)]
        public Appearance Appearance
        {
            get
            {
                return this.chkBox.Appearance;
            }
            set
            {
                this.chkBox.Appearance = value;
            }
        }

        /// <summary>
        ///    ;;Property to retrieve the automatic check changes<br/>
        /// </summary>
		[DefaultValue(true)]
        public bool AutoCheck
        {
            get
            {
                return this.chkBox.AutoCheck;
            }
            set
            {
                this.chkBox.AutoCheck = value;
            }
        }

        /// <summary>
        ///    ;;Property to retrieve the check balance align<br/>
        /// </summary>
		[Bindable(true),
        Localizable(true)]
        public ContentAlignment CheckAlign
        {
            get
            {
                return this.chkBox.CheckAlign;
            }
            set
            {
                this.chkBox.CheckAlign = value;
            }
        }

        /// <summary>
        ///    ;;Property to retrieve the check box value<br/>
        /// </summary>
		[RefreshProperties(RefreshProperties.All),
        Bindable(true),
        DefaultValue(false),
        SettingsBindable(true)]
        public bool Checked
        {
            get
            {
                return this.chkBox.Checked;
            }
            set
            {
                this.chkBox.Checked = value;
            }
        }

        /// <summary>
        ///    ;;Property to retrieve the check box value<br/>
        /// </summary>
		[Bindable(true),
        RefreshProperties(RefreshProperties.All)]
        public CheckState CheckState
        {
            get
            {
                return this.chkBox.CheckState;
            }
            set
            {
                this.chkBox.CheckState = value;
            }
        }

        /// <summary>
        ///    ;;Property to retrieve the image<br/>
        /// </summary>
		[Localizable(true)]
        public Image Image
        {
            get
            {
                return this.chkBox.Image;
            }
            set
            {
                this.chkBox.Image = value;
            }
        }

        /// <summary>
        ///    ;;Property to retrieve the image align<br/>
        /// </summary>
		[Localizable(true)]
        public ContentAlignment ImageAlign
        {
            get
            {
                return this.chkBox.ImageAlign;
            }
            set
            {
                this.chkBox.ImageAlign = value;
            }
        }

        /// <summary>
        ///    ;;Property to retrieve the image index<br/>
        /// </summary>
		[TypeConverter(typeof(ImageIndexConverter)),
        Editor("System.Windows.Forms.Design.ImageIndexEditor, System.Design, Version=2.0.0.0, Culture=neutral, " +
            "PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)),
        DefaultValue(-1),
        Localizable(true),
		RefreshProperties(RefreshProperties.Repaint)]
        public int ImageIndex
        {
            get
            {
                return this.chkBox.ImageIndex;
            }
            set
            {
                this.chkBox.ImageIndex = value;
            }
        }

        /// <summary>
        ///    ;;Property to retrieve the image key<br/>
        /// </summary>
		[RefreshProperties(RefreshProperties.Repaint),
        DefaultValue(""),
        Editor("System.Windows.Forms.Design.ImageIndexEditor, System.Design, Version=2.0.0.0, Culture=neutral, " +
            "PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)),
        Localizable(true),
        TypeConverter(typeof(ImageKeyConverter))]
        public string ImageKey
        {
            get
            {
                return this.chkBox.ImageKey;
            }
            set
            {
                this.chkBox.ImageKey = value;
            }
        }

        /// <summary>
        ///    ;;Property to retrieve the image list<br/>
        /// </summary>
		[DefaultValue(""),
        RefreshProperties(RefreshProperties.Repaint)]
        public ImageList ImageList
        {
            get
            {
                return this.chkBox.ImageList;
            }
            set
            {
                this.chkBox.ImageList = value;
            }
        }

        /// <summary>
        ///    ;;Property to retrieve the text align<br/>
        /// </summary>
		[Localizable(true)]
        public ContentAlignment TextAlign
        {
            get
            {
                return this.chkBox.TextAlign;
            }
            set
            {
                this.chkBox.TextAlign = value;
            }
        }

        /// <summary>
        ///    ;;Property to retrieve the tri-state condition<br/>
        /// </summary>
		[DefaultValue(false)]
        public bool ThreeState
        {
            get
            {
                return this.chkBox.ThreeState;
            }
            set
            {
                this.chkBox.ThreeState = value;
            }
        }

        /// <summary>
        ///    ;;Property to retrieve the text for CheckBox<br/>
        /// </summary>
		[Localizable(true),
        SettingsBindable(true),
        Browsable(true)]
        public string CheckBoxText
        {
            get
            {
                return strText;
            }
            set
            {
                // CheckBoxText returns this stored copy and does not read chkBox.Text. Any change
                // to the inner text made some other way is not reflected here.
                strText = value;
                this.chkBox.Text = strText;
            }
        }

        /// <summary>
        ///    ;;Returns the text representation of the inner check box<br/>
        /// </summary>
        public override string ToString()
        {
            // The result is the inner CheckBox's own string, which carries its text and check
            // state, not the UserControl's type name.
            return this.chkBox.ToString();
        }


        /// <summary>
        ///    ;;Event to retrieve the appearance<br/>
        /// </summary>
        /// <remarks>
        ///    <para>Appearance Event</para>
        ///    <note>Fired when the Appearance property is changed.</note>
        /// </remarks>
        public event System.EventHandler AppearanceChanged;

        /// <summary>
        ///    ;;Event to retrieve the value when checkbox is checked<br/>
        /// </summary>
        /// <remarks>
        ///    <para>Checked Event</para>
        ///    <note>Fired every time the Checked property changes.</note>
        /// </remarks>
        public event System.EventHandler CheckedChanged;

        /// <summary>
        ///    ;;Event to retrieve the value when check state is changed<br/>
        /// </summary>
        /// <remarks>
        ///    <para>CheckStateChanged Event</para>
        ///    <note>Occurs when the value of the Checked or CheckState properties change.</note>
        /// </remarks>
        public event System.EventHandler CheckStateChanged;

        /// <summary>
        ///    ;;Raises the AppearanceChanged event<br/>
        ///    Raises the AppearanceChanged event. 
        /// </summary>
        /// <remarks>
        ///    <para>For more information about handling events, see the 
        ///       <see cref="T:System.Windows.Forms.Control"/> class.</para>
        /// </remarks>
        protected virtual void OnAppearanceChanged(EventArgs e)
        {
            // The handler is copied to a local first. An unsubscribe between the null check and
            // the call cannot then cause a null call.
            EventHandler handler = this.AppearanceChanged;
            if (handler != null)
            {
                handler(this,e);
            }
        }

        /// <summary>
        ///    ;;Raises the CheckedChanged event<br/>
        ///    Raises the CheckedChanged event. 
        /// </summary>
        /// <remarks>
        ///    <para>For more information about handling events, see the 
        ///       <see cref="T:System.Windows.Forms.Control"/> class.</para>
        /// </remarks>
        protected virtual void OnCheckedChanged(EventArgs e)
        {
            // The local copy has the same purpose as in OnAppearanceChanged.
            EventHandler handler = this.CheckedChanged;
            if (handler != null)
            {
                handler(this,e);
            }
        }

        /// <summary>
        ///    ;;Raises the CheckStateChanged event<br/>
        ///    Raises the CheckStateChanged event. 
        /// </summary>
        /// <remarks>
        ///    <para>For more information about handling events, see the 
        ///       <see cref="T:System.Windows.Forms.Control"/> class.</para>
        /// </remarks>
        protected virtual void OnCheckStateChanged(EventArgs e)
        {
            // The local copy has the same purpose as in OnAppearanceChanged.
            EventHandler handler = this.CheckStateChanged;
            if (handler != null)
            {
                handler(this,e);
            }
        }


        /// <summary>
        ///    ;;Property to retrieve the Show Icon<br/>
        /// </summary>
        [Browsable(true),
        Category("DTM")]
        public bool ShowIcon
        {
            get
            {
                return blnShowIcon;
            }
            set
            {
                // Setting this does not redraw anything by itself. It only takes effect the next
                // time SetIcon is assigned.
                blnShowIcon = value;
            }
        }

        /// <summary>
        ///    ;;Property to retrieve the Icon<br/>
        /// </summary>
        [Browsable(true),
        Category("DTM-CheckBox")]
        public ChkParameterIcon SetIcon
        {
            get
            {
                return enmIcon;
            }
            set
            {
				// invokation maybe required
				if (this.InvokeRequired)
				{
					// The delegate captures the requested value, so the UI thread applies that
					// value and not a later one.
					System.Windows.Forms.MethodInvoker objInvoker = delegate()
					{
						SetIconToPictureBox(value);
					};

					// BeginInvoke queues the update and returns at once. Reading SetIcon right
					// after a call from a worker thread can still return the previous icon until
					// the UI thread runs the queued delegate.
					this.BeginInvoke(objInvoker);
				}
				else
					SetIconToPictureBox(value);
            }
        }

        /// <summary>
        /// The inner controls' input events are passed on as this control's own events. Handlers
        /// attached by the host to this control then fire when the user acts on the box or the
        /// icon.
        /// </summary>
        private void chkBox_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        private void chkBox_MouseClick(object sender, MouseEventArgs e)
        {
            this.OnMouseClick(e);
        }

        /// <summary>
        /// The host's TextChanged fires when the inner check box text changes, including changes
        /// made through CheckBoxText.
        /// </summary>
        private void chkBox_TextChanged(object sender, EventArgs e)
        {
            this.OnTextChanged (e);
        }

        private void chkBox_MouseUp(object sender, MouseEventArgs e)
        {
            this.OnMouseUp (e);
        }

        private void chkBox_MouseMove(object sender, MouseEventArgs e)
        {
            this.OnMouseMove (e);
        }

        /// <summary>
        /// The tooltip is attached to this control, not to chkBox.
        /// </summary>
        private void chkBox_MouseHover(object sender, EventArgs e)
        {
            // When the measured text is wider than the control, the tooltip shows the text itself.
            // Otherwise it shows ToolTipText if one is set. If neither applies, the tooltip set
            // earlier stays in place.
            if (CheckWidth(chkBox))
                toolTip.SetToolTip(this, chkBox.Text);
            else
                if (!string.IsNullOrEmpty(strTextToolTip))
                    toolTip.SetToolTip(this, strTextToolTip);

            this.OnMouseHover (e);
        }

        private void chkBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnMouseDown (e);
        }

        private void chkBox_MouseLeave(object sender, EventArgs e)
        {
            this.OnMouseLeave (e);
        }

        private void chkBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.OnKeyPress (e);
        }

        private void chkBox_KeyDown(object sender, KeyEventArgs e)
        {
            this.OnKeyDown (e);
        }

        private void chkBox_KeyUp(object sender, KeyEventArgs e)
        {
            this.OnKeyUp (e);
        }

        /// <summary>
        /// A click on the icon reaches the host as a click on this control, the same as a click on
        /// the box.
        /// </summary>
        private void picBox_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        private void picBox_MouseClick(object sender, MouseEventArgs e)
        {
            this.OnMouseClick(e);
        }

        private void picBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.OnMouseDoubleClick(e);
        }

        private void chkBox_MouseEnter(object sender, EventArgs e)
        {
            this.OnMouseEnter (e);
        }

        /// <summary>
        /// Passing the inner resize on as this control's own Resize runs
        /// DTGIntermediateCheckBox_Resize again. Because chkBox is AutoSize, a height change caused
        /// by new text or font is copied to the outer control.
        /// </summary>
        private void chkBox_Resize(object sender, EventArgs e)
        {
            this.OnResize(e);
        }

        /// <summary>
        /// The event is raised again with this control as sender, so host handlers never see the
        /// inner check box.
        /// </summary>
        private void chkBox_CheckedChanged(object sender, EventArgs e)
        {
            OnCheckedChanged(e);
        }

        /// <summary>
        /// This is forwarded the same way as CheckedChanged, with this control as sender.
        /// </summary>
        private void chkBox_CheckStateChanged(object sender, EventArgs e)
        {
            OnCheckStateChanged(e);
        }

        // check for tooltip
        /// <summary>
        ///    ;;Method to validate if the size of a control exceeding the parent CheckBox width<br/>
        /// </summary>
        /// <param name="objControl">
        ///    ;;["objControl" of type "Control"] The control to be validated (CheckBox).<br/>
        /// </param>
        ///<returns>["bool" of type "bool"] TRUE if control size exceeds Checkbox width, else FALSE.</returns>
        private bool CheckWidth(Control objControl)
        {
            bool flag = false;
            Graphics objGraphics = objControl.CreateGraphics();
            // The text is measured with the control's own font, so the result follows font
            // changes.
            SizeF objSizeF = objGraphics.MeasureString(objControl.Text, this.Font);
            SizeF objSizeFControl = objControl.Size;
            // A 2 px margin is added, so text that only just fits still counts as too wide and
            // gets a tooltip.
            if ((objSizeF.Width + 2.0) > objSizeFControl.Width)
                flag = true;
            // The Graphics object from CreateGraphics holds a device context and must be released
            // on every call.
            objGraphics.Dispose();
            return flag;
        }

        private void picBox_MouseHover(object sender, EventArgs e)
        {
            // An empty string removes the icon tooltip, so an old tip does not stay after
            // ToolTipIcon is cleared.
            if (!string.IsNullOrEmpty(strIcnToolTip))
                toolTip.SetToolTip((Control)sender, strIcnToolTip);
            else
                toolTip.SetToolTip((Control)sender, "");
        }



        /// <summary>
        ///    ;;For tracing in Debug mode <br/>
        /// </summary>
        /// <param name="eTraceLvl">
        ///    ;;["eTraceLvl" of type "enmTraceLevel"] defines the tarce level <br/>
        /// </param>
        /// <param name="lpOutputString">
        ///    ;;["lpOutputString" of type "string"] The string to trace <br/>
        /// </param>
        private static void TraceMessage(enmTraceLevel eTraceLvl, string lpOutputString)
        {
            // Each line is prefixed with the library name and level name, so entries can be
            // filtered in the trace output.
            System.Diagnostics.Trace.WriteLine("DTM500.Library:  #L: " + eTraceLvl + "  M: " + lpOutputString);
        }

        /// <summary>
        ///    ;;Clean up any resources being used<br/>
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip, so disposing it releases the tooltip with the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkBox = new System.Windows.Forms.CheckBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // chkBox
            // 
            this.chkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBox.AutoSize = true;
            this.chkBox.Location = new System.Drawing.Point(24, 0);
            this.chkBox.Name = "chkBox";
            this.chkBox.Size = new System.Drawing.Size(80, 17);
            this.chkBox.TabIndex = 0;
            this.chkBox.Text = "checkBox1";
            this.chkBox.UseVisualStyleBackColor = true;
            this.chkBox.MouseLeave += new System.EventHandler(this.chkBox_MouseLeave);
            this.chkBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkBox_MouseClick);
            this.chkBox.Click += new System.EventHandler(this.chkBox_Click);
            this.chkBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkBox_MouseDown);
            this.chkBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkBox_MouseMove);
            this.chkBox.Resize += new System.EventHandler(this.chkBox_Resize);
            this.chkBox.MouseEnter += new System.EventHandler(this.chkBox_MouseEnter);
            this.chkBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chkBox_KeyUp);
            this.chkBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkBox_KeyPress);
            this.chkBox.CheckedChanged += new System.EventHandler(this.chkBox_CheckedChanged);
            this.chkBox.MouseHover += new System.EventHandler(this.chkBox_MouseHover);
            this.chkBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkBox_MouseUp);
            this.chkBox.CheckStateChanged += new System.EventHandler(this.chkBox_CheckStateChanged);
            this.chkBox.TextChanged += new System.EventHandler(this.chkBox_TextChanged);
            this.chkBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkBox_KeyDown);
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(0, 1);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(16, 16);
            this.picBox.TabIndex = 1;
            this.picBox.TabStop = false;
            this.picBox.Click += new System.EventHandler(this.picBox_Click);
            this.picBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.picBox_MouseDoubleClick);
            this.picBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picBox_MouseClick);
            this.picBox.MouseHover += new System.EventHandler(this.picBox_MouseHover);
            // 
            // DTGIntermediateCheckBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picBox);
            this.Controls.Add(this.chkBox);
            this.Name = "DTGIntermediateCheckBox";
            this.Size = new System.Drawing.Size(104, 17);
            this.Resize += new System.EventHandler(this.DTGIntermediateCheckBox_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
	}
}

/// <summary>
/// ToolboxBitmap uses this type only to locate the assembly holding the bitmap resource. The full
/// resource name is given in the attribute.
/// </summary>
internal class resfinder
{
}
