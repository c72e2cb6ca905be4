using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    ///    ;;One row of a parameter page: label, value control, unit and status icon, with their
    ///    tool tips. The text box and the combo box controls add their own value control.<br/>
    /// </summary>
    public abstract class DTGIntermediateControl : UserControl
    {
        /// <summary>
        ///    ;;Resource names of the status icons, in the order of the icon enums. The icon after
        ///    the last one (None) shows no picture.<br/>
        /// </summary>
        private static readonly string[] ICONS = { "value_is_changed_by_user", "invalide_value", "dynamic_value", "insecure_value" };

        /// <summary>
        ///    ;;Gap between the icon and the value control <br/>
        /// </summary>
        private const int SPACE = 4;

        private static ResourceServer objResourceServer;

        private readonly Label lblLabel = new Label { TextAlign = ContentAlignment.MiddleLeft };
        private readonly Label lblUnit = new Label { TextAlign = ContentAlignment.MiddleLeft };
        private readonly PictureBox picBox = new PictureBox { Size = new Size(16, 16), Top = 2 };
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Control valueControl;

        private int intIcon = ICONS.Length;
        private bool blnShowIcon = true, blnSuppressResize = true;
        private string strTextToolTip, strIcnToolTip;

        /// <summary>
        ///    ;;Lays out label, icon, value control and unit in one row <br/>
        /// </summary>
        internal DTGIntermediateControl(Control valueControl)
        {
            this.valueControl = valueControl;
            lblLabel.SetBounds(0, 0, 100, 20);
            lblUnit.SetBounds(230, 0, 60, 20);
            valueControl.Width = 100;
            PlaceValue(120);
            Controls.AddRange(new Control[] { lblLabel, picBox, valueControl, lblUnit });
            Size = new Size(290, 21);
        }

        /// <summary>
        ///    ;;Puts the value control at the given left and the icon just before it <br/>
        /// </summary>
        internal void PlaceValue(int left)
        {
            valueControl.Left = left;
            picBox.Left = left - picBox.Width - SPACE;
        }

        /// <summary>
        ///    ;;Shows the icon of that index (see ICONS) where ShowIcon is set <br/>
        /// </summary>
        internal int IconIndex
        {
            get { return intIcon; }
            set
            {
                intIcon = value;
                if (objResourceServer == null)
                    objResourceServer = new ResourceServer();
                picBox.Image = blnShowIcon && value < ICONS.Length
                    ? new Icon(objResourceServer.GetIcon(ICONS[value]), new Size(16, 16)).ToBitmap() : null;
            }
        }

        [Category("DTM")]
        public string CaptionLabel
        {
            get { return lblLabel.Text; }
            set { lblLabel.Text = value; }
        }

        [Category("DTM")]
        public string CaptionUnit
        {
            get { return lblUnit.Text; }
            set { lblUnit.Text = value; }
        }

        [Category("DTM")]
        public int LeftLabel
        {
            get { return lblLabel.Left; }
            set { lblLabel.Left = value; }
        }

        [Category("DTM")]
        public int WidthLabel
        {
            get { return lblLabel.Width; }
            set { lblLabel.Width = value; }
        }

        [Category("DTM")]
        public int LeftUnit
        {
            get { return lblUnit.Left; }
            set { lblUnit.Left = value; }
        }

        [Category("DTM")]
        public int WidthUnit
        {
            get { return lblUnit.Width; }
            set { lblUnit.Width = value; }
        }

        [Category("DTM")]
        public bool VisibleLabel
        {
            get { return lblLabel.Visible; }
            set { lblLabel.Visible = value; }
        }

        [Category("DTM")]
        public bool VisibleUnit
        {
            get { return lblUnit.Visible; }
            set { lblUnit.Visible = value; }
        }

        [Category("DTM")]
        public ContentAlignment AlignmentLabel
        {
            get { return lblLabel.TextAlign; }
            set { lblLabel.TextAlign = value; }
        }

        [Category("DTM")]
        public ContentAlignment AlignmentUnit
        {
            get { return lblUnit.TextAlign; }
            set { lblUnit.TextAlign = value; }
        }

        [Category("DTM")]
        public Color BackColorControl
        {
            get { return valueControl.BackColor; }
            set { valueControl.BackColor = value; }
        }

        /// <summary>
        ///    ;;While false the status icon is not drawn <br/>
        /// </summary>
        [Category("DTM")]
        public bool ShowIcon
        {
            get { return blnShowIcon; }
            set
            {
                blnShowIcon = value;
                IconIndex = intIcon;
            }
        }

        /// <summary>
        ///    ;;While false the value control grows with the control and the unit stays at the right edge <br/>
        /// </summary>
        [Category("DTM")]
        public bool SuppressResize
        {
            get { return blnSuppressResize; }
            set
            {
                blnSuppressResize = value;
                valueControl.Anchor = value ? AnchorStyles.Top | AnchorStyles.Left : AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                lblUnit.Anchor = value ? AnchorStyles.Top | AnchorStyles.Left : AnchorStyles.Top | AnchorStyles.Right;
            }
        }

        /// <summary>
        ///    ;;Tool tip of the value control <br/>
        /// </summary>
        [Category("DTM")]
        public string ToolTipText
        {
            get { return strTextToolTip; }
            set
            {
                strTextToolTip = value;
                toolTip.SetToolTip(valueControl, value);
            }
        }

        /// <summary>
        ///    ;;Tool tip of the status icon <br/>
        /// </summary>
        [Category("DTM")]
        public string ToolTipIcon
        {
            get { return strIcnToolTip; }
            set
            {
                strIcnToolTip = value;
                toolTip.SetToolTip(picBox, value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
