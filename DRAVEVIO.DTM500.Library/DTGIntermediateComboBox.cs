/*
 * Wraps a ComboBox as the value control of a parameter row, forwards its properties, and defines
 * an enum of status icons. The default constructor builds a drop-down-list box and hands that one
 * instance both to the row base class, which lays it out, and to cboBox. Derived classes use
 * cboBox to fill the box and listen to it. SetIcon casts its enum to the base's icon index, and
 * LeftCombo moves the box through the base's PlaceValue so the status icon follows it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    ///    ;;Status icons of the combo box control, in the order of the check box icons<br/>
    /// </summary>
    public enum ComboParameterIcon
    {
        /// <summary>
        ///    ;;The combo holds a choice that is not put into the item yet<br/>
        /// </summary>
        Modified,
        Invalid,
        Refresh,
        Insecure,
        /// <summary>
        /// None is 4, the length of the base's icon name list, so setting it clears the picture
        /// instead of loading an icon.
        /// </summary>
        None
    }

    /// <summary>
    ///    ;;Label, combo box, unit and status icon <br/>
    /// </summary>
    public class DTGIntermediateComboBox : DTGIntermediateControl
    {
        /// <summary>
        /// The same box the base lays out as its value control; DTGLblCmbUnit fills its items and
        /// handles its SelectedIndexChanged.
        /// </summary>
        internal readonly ComboBox cboBox;

        /// <summary>
        /// DropDownList lets the user pick only listed entries, so no free text reaches the bound
        /// item.
        /// </summary>
        public DTGIntermediateComboBox()
            : this(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
        }

        /// <summary>
        /// The parameter lets one new box go both to the base constructor and into cboBox.
        /// </summary>
        private DTGIntermediateComboBox(ComboBox box)
            : base(box)
        {
            cboBox = box;
        }

        /// <summary>
        ///    ;;The text of the combo box <br/>
        /// </summary>
        public override string Text
        {
            get { return cboBox.Text; }
            set { cboBox.Text = value; }
        }

        [Category("DTM-ComboBox")]
        public int LeftCombo
        {
            get { return cboBox.Left; }
            // PlaceValue also moves the icon: a left of 150 puts the box at 150 and the 16-wide
            // icon at 150 - 16 - 4 = 130.
            set { PlaceValue(value); }
        }

        [Category("DTM-ComboBox")]
        public int ComboWidth
        {
            get { return cboBox.Width; }
            // Only the width changes; with the default left of 120, any width over 110 reaches the
            // unit label at its default left of 230.
            set { cboBox.Width = value; }
        }

        [Category("DTM-ComboBox")]
        public ComboParameterIcon SetIcon
        {
            // The base starts its index at 4, so a new control reports None.
            get { return (ComboParameterIcon)IconIndex; }
            set { IconIndex = (int)value; }
        }

        /// <summary>
        ///    ;;While false the user cannot choose <br/>
        /// </summary>
        [Category("DTM-ComboBox")]
        public bool Editable
        {
            get { return cboBox.Enabled; }
            set { cboBox.Enabled = value; }
        }

        public AutoCompleteMode AutoCompleteMode
        {
            get { return cboBox.AutoCompleteMode; }
            set { cboBox.AutoCompleteMode = value; }
        }

        public AutoCompleteSource AutoCompleteSource
        {
            get { return cboBox.AutoCompleteSource; }
            set { cboBox.AutoCompleteSource = value; }
        }

        public object DataSource
        {
            get { return cboBox.DataSource; }
            set { cboBox.DataSource = value; }
        }

        public DrawMode DrawMode
        {
            get { return cboBox.DrawMode; }
            set { cboBox.DrawMode = value; }
        }

        public int DropDownHeight
        {
            get { return cboBox.DropDownHeight; }
            set { cboBox.DropDownHeight = value; }
        }

        public ComboBoxStyle DropDownStyle
        {
            get { return cboBox.DropDownStyle; }
            set { cboBox.DropDownStyle = value; }
        }

        public int DropDownWidth
        {
            get { return cboBox.DropDownWidth; }
            set { cboBox.DropDownWidth = value; }
        }

        public FlatStyle FlatStyle
        {
            get { return cboBox.FlatStyle; }
            set { cboBox.FlatStyle = value; }
        }

        public IFormatProvider FormatInfo
        {
            get { return cboBox.FormatInfo; }
            set { cboBox.FormatInfo = value; }
        }

        public bool FormattingEnabled
        {
            get { return cboBox.FormattingEnabled; }
            set { cboBox.FormattingEnabled = value; }
        }

        public bool IntegralHeight
        {
            get { return cboBox.IntegralHeight; }
            set { cboBox.IntegralHeight = value; }
        }

        /// <summary>
        ///    ;;Height of an owner-drawn item; a normally drawn list keeps its font's height <br/>
        /// </summary>
        public int ItemHeight
        {
            get { return cboBox.ItemHeight; }
            set
            {
                // A height set while DrawMode is Normal is dropped, not kept, so set DrawMode
                // first.
                if (cboBox.DrawMode != DrawMode.Normal)
                    cboBox.ItemHeight = value;
            }
        }

        public int MaxDropDownItems
        {
            get { return cboBox.MaxDropDownItems; }
            set { cboBox.MaxDropDownItems = value; }
        }

        public int MaxLength
        {
            get { return cboBox.MaxLength; }
            set { cboBox.MaxLength = value; }
        }

        public int SelectedIndex
        {
            get { return cboBox.SelectedIndex; }
            // Setting the index raises SelectedIndexChanged, which DTGLblCmbUnit takes as the
            // user's choice unless it is filling the list itself.
            set { cboBox.SelectedIndex = value; }
        }

        public object SelectedItem
        {
            get { return cboBox.SelectedItem; }
            set { cboBox.SelectedItem = value; }
        }

        public object SelectedValue
        {
            get { return cboBox.SelectedValue; }
            set { cboBox.SelectedValue = value; }
        }

        public bool Sorted
        {
            get { return cboBox.Sorted; }
            // Sorting orders entries by their text; DTGLblCmbUnit reads the chosen value from the
            // selected entry, so the order does not change what is committed.
            set { cboBox.Sorted = value; }
        }
    }
}
