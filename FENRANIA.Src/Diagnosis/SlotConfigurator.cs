namespace FENRANIA.Src.Diagnosis
{
    #region/***necessary namespaces */

    using System.Drawing;
    using System.Windows.Forms;
    using DORMEVIA.Src;

    #endregion

    /// <summary>
    /// @class  SlotConfigurator
    /// @brief  One diagnosis slot's row of the Namur Configuration tab: the alarm's name and a radio
    /// button per NAMUR classification (failure, function check, off specification, maintenance,
    /// no message). A click puts that classification into the slot's item.
    /// </summary>
    public sealed class SlotConfigurator : UserControl
    {
        /// <summary>
        /// Classification of each radio button, left to right
        /// </summary>
        private static readonly Enum_NamurClassification[] arrClassification =
        {
            Enum_NamurClassification.Failure, Enum_NamurClassification.FunctionCheck, Enum_NamurClassification.OffSpecificatioin,
            Enum_NamurClassification.Maintenance, Enum_NamurClassification.None
        };

        private readonly Label lblAlarmName = new Label { Location = new Point(3, 10), Size = new Size(265, 15) };
        private readonly RadioButton[] rbDiag = new RadioButton[5];
        private IAlwaysView objAlwaysView;
        private string strAlarmName;

        public SlotConfigurator()
        {
            this.Controls.Add(this.lblAlarmName);
            for (int i = 0; i < this.rbDiag.Length; i++)
            {
                double dblValue = (double)arrClassification[i];
                this.rbDiag[i] = new RadioButton { Location = new Point(274 + (31 * i), 9), Size = new Size(16, 16) };
                this.rbDiag[i].Click += (sender, e) => DTMHelper.PutItemValue(this.ObjectName, dblValue, DataType.UInt);
                this.Controls.Add(this.rbDiag[i]);
            }
        }

        /// <summary>
        /// Item of the slot's classification: "NamurConfiguration" and the slot number
        /// </summary>
        public string ObjectName { get; set; }

        /// <summary>
        /// Resource key (or text) of the alarm's name
        /// </summary>
        public string AlarmName
        {
            get
            {
                return this.strAlarmName;
            }

            set
            {
                this.strAlarmName = value;
                this.lblAlarmName.Text = this.objAlwaysView == null ? value : this.objAlwaysView.LoadResString(value);
            }
        }

        public bool DiagRB1ChkState { get { return this.rbDiag[0].Checked; } set { this.rbDiag[0].Checked = value; } }
        public bool DiagRB2ChkState { get { return this.rbDiag[1].Checked; } set { this.rbDiag[1].Checked = value; } }
        public bool DiagRB3ChkState { get { return this.rbDiag[2].Checked; } set { this.rbDiag[2].Checked = value; } }
        public bool DiagRB4ChkState { get { return this.rbDiag[3].Checked; } set { this.rbDiag[3].Checked = value; } }
        public bool DiagRB5ChkState { get { return this.rbDiag[4].Checked; } set { this.rbDiag[4].Checked = value; } }

        /// <summary>
        /// Shows the alarm's name in the frame's language
        /// </summary>
        internal void SetAlwaysView(IAlwaysView objAlwysVeiw)
        {
            this.objAlwaysView = objAlwysVeiw;
            this.AlarmName = this.strAlarmName;
        }
    }
}
