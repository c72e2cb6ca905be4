/*
 * Wraps a TextBox as the value control of a parameter row, with an enum of status icons and a
 * stored number of decimals. The default constructor passes one new box both to the row base
 * class, which lays it out, and into txtBox. DTGLabelTextUnit uses txtBox to listen to text
 * changes and write the item's value. The other properties forward to the box; SetIcon goes
 * through the base's icon index and LeftText through its PlaceValue.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    ///    ;;Status icons of the text box control, in the order of the check box icons<br/>
    /// </summary>
    public enum ParameterIcon
    {
        /// <summary>
        ///    ;;The box holds an edit that is not put into the item yet<br/>
        /// </summary>
        Modified,
        /// <summary>
        ///    ;;The box holds an edit that the item does not take<br/>
        /// </summary>
        Invalid,
        Refresh,
        Insecure,
        /// <summary>
        /// None is 4, the length of the base's icon name list, so it shows no picture; a new
        /// control starts there.
        /// </summary>
        None
    }

    /// <summary>
    ///    ;;Label, text box, unit and status icon <br/>
    /// </summary>
    public class DTGIntermediateTextBox : DTGIntermediateControl
    {
        /// <summary>
        ///    ;;Number of decimals shown for a floating point value <br/>
        /// </summary>
        private int intPrecision = 2;

        /// <summary>
        /// Shared with the base as its value control, so its tool tip, back color and anchors are
        /// set there.
        /// </summary>
        internal readonly TextBox txtBox;

        public DTGIntermediateTextBox()
            : this(new TextBox())
        {
        }

        private DTGIntermediateTextBox(TextBox box)
            : base(box)
        {
            // Kept here because the base holds the box only as a plain Control.
            txtBox = box;
        }

        /// <summary>
        ///    ;;The text of the text box <br/>
        /// </summary>
        public override string Text
        {
            get { return txtBox.Text; }
            set { txtBox.Text = value; }
        }

        [Category("DTM-TextBox")]
        public int LeftText
        {
            get { return txtBox.Left; }
            // The icon moves too: a left of 120 puts it at 120 - 16 - 4 = 100.
            set { PlaceValue(value); }
        }

        [Category("DTM-TextBox")]
        public int TextWidth
        {
            get { return txtBox.Width; }
            set { txtBox.Width = value; }
        }

        [Category("DTM-TextBox")]
        public ParameterIcon SetIcon
        {
            get { return (ParameterIcon)IconIndex; }
            set { IconIndex = (int)value; }
        }

        [Category("DTM-TextBox")]
        public int SetPrecision
        {
            get { return intPrecision; }
            // Only stored here; DTGLabelTextUnit passes it when it asks for the text of its value
            // and unit items.
            set { intPrecision = value; }
        }

        /// <summary>
        /// Declared new to hide the user control's own border, so the setting frames the inner box
        /// rather than the whole row.
        /// </summary>
        public new BorderStyle BorderStyle
        {
            get { return txtBox.BorderStyle; }
            set { txtBox.BorderStyle = value; }
        }

        public bool AcceptsReturn
        {
            get { return txtBox.AcceptsReturn; }
            set { txtBox.AcceptsReturn = value; }
        }

        public AutoCompleteMode AutoCompleteMode
        {
            get { return txtBox.AutoCompleteMode; }
            set { txtBox.AutoCompleteMode = value; }
        }

        public AutoCompleteSource AutoCompleteSource
        {
            get { return txtBox.AutoCompleteSource; }
            set { txtBox.AutoCompleteSource = value; }
        }

        public CharacterCasing CharacterCasing
        {
            get { return txtBox.CharacterCasing; }
            set { txtBox.CharacterCasing = value; }
        }

        public bool HideSelection
        {
            get { return txtBox.HideSelection; }
            set { txtBox.HideSelection = value; }
        }

        public string[] Lines
        {
            get { return txtBox.Lines; }
            set { txtBox.Lines = value; }
        }

        public int MaxLength
        {
            get { return txtBox.MaxLength; }
            set { txtBox.MaxLength = value; }
        }

        public bool Multiline
        {
            get { return txtBox.Multiline; }
            // The row is sized 21 high and the box's height is not changed here, so showing more
            // lines needs the control and the box resized as well.
            set { txtBox.Multiline = value; }
        }

        public char PasswordChar
        {
            get { return txtBox.PasswordChar; }
            set { txtBox.PasswordChar = value; }
        }

        public bool ReadOnly
        {
            get { return txtBox.ReadOnly; }
            // Unlike Editable on the combo row, this keeps the box enabled: text can still be
            // selected and copied but not typed.
            set { txtBox.ReadOnly = value; }
        }

        public ScrollBars ScrollBars
        {
            get { return txtBox.ScrollBars; }
            set { txtBox.ScrollBars = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return txtBox.TextAlign; }
            set { txtBox.TextAlign = value; }
        }

        public bool UseSystemPasswordChar
        {
            get { return txtBox.UseSystemPasswordChar; }
            set { txtBox.UseSystemPasswordChar = value; }
        }

        public bool WordWrap
        {
            get { return txtBox.WordWrap; }
            set { txtBox.WordWrap = value; }
        }
    }
}
