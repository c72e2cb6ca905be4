using System;
using System.ComponentModel;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    ///    ;;Text box bound to an applet item: shows the item's value and unit, and keeps the
    ///    user's edit until it is committed into the item or discarded<br/>
    /// </summary>
    public class DTGLabelTextUnit : DTGIntermediateTextBox, IBoundControl
    {
        private ItemBinding objBinding;
        private int intTextHandle, intUnitHandle, intDispValHandle;
        private DataState enmState = DataState.Confirmed;

        /// <summary>
        ///    ;;Set while the control itself writes the text, so that only the user's typing counts as an edit <br/>
        /// </summary>
        private bool blnShowing;

        public DTGLabelTextUnit()
        {
            txtBox.TextChanged += TextEdited;
        }

        /// <summary>
        ///    ;;Item that the text shows and the edit goes to <br/>
        /// </summary>
        [Category("DTM")]
        public string ObjectNameText { get; set; }

        /// <summary>
        ///    ;;Item whose text is shown as the unit <br/>
        /// </summary>
        [Category("DTM")]
        public string ObjectNameUnit { get; set; }

        /// <summary>
        ///    ;;Item whose value is shown in place of the value of ObjectNameText <br/>
        /// </summary>
        [Category("DTM")]
        public string ObjectNameDispVal { get; set; }

        /// <summary>
        ///    ;;Resource id of the label text <br/>
        /// </summary>
        [Category("DTM")]
        public string LabelTextId { get; set; }

        /// <summary>
        ///    ;;Resource id of the unit text <br/>
        /// </summary>
        [Category("DTM")]
        public string UnitTextId { get; set; }

        /// <summary>
        ///    ;;Items holding the lowest and highest value an edit may take <br/>
        /// </summary>
        [Category("DTM")]
        public string MinLimt { get; set; }

        [Category("DTM")]
        public string MaxLimt { get; set; }

        /// <summary>
        ///    ;;Cycle times of the value and unit items in tenths of a second; 0 reads no cycle <br/>
        /// </summary>
        [Category("DTM")]
        public int CycleTimeText { get; set; }

        [Category("DTM")]
        public int CycleTimeUnit { get; set; }

        /// <summary>
        ///    ;;True while the value item or the unit item is registered <br/>
        /// </summary>
        [Category("DTM")]
        public bool RegisterStatusText { get; set; }

        [Category("DTM")]
        public bool RegisterStatusUnit { get; set; }

        /// <summary>
        ///    ;;Shows the value the device currently holds instead of the data set value <br/>
        /// </summary>
        [Category("DTM")]
        public bool OutputCurrent { get; set; }

        public void Register(IAppletItemManager manager, IResource resource)
        {
            UnRegister();
            objBinding = new ItemBinding(manager, resource, ItemChanged);
            intTextHandle = objBinding.Register(ObjectNameText, OutputCurrent, CycleTimeText);
            intDispValHandle = objBinding.Register(ObjectNameDispVal, OutputCurrent, CycleTimeText);
            intUnitHandle = objBinding.Register(ObjectNameUnit, false, CycleTimeUnit);
            RegisterStatusText = intTextHandle != 0;
            RegisterStatusUnit = intUnitHandle != 0;
            objBinding.ShowTexts(this, LabelTextId, UnitTextId);
            if (intUnitHandle != 0)
                ItemChanged(intUnitHandle);
            ShowValue();
        }

        public void UnRegister()
        {
            if (objBinding != null)
                objBinding.UnRegister();
            objBinding = null;
            intTextHandle = intUnitHandle = intDispValHandle = 0;
            RegisterStatusText = RegisterStatusUnit = false;
            enmState = DataState.Confirmed;
        }

        private void ItemChanged(int itemHandle)
        {
            if (itemHandle == intUnitHandle)
                CaptionUnit = objBinding.Text(itemHandle, false, SetPrecision);
            else if (enmState == DataState.Confirmed)
                ShowValue();
        }

        /// <summary>
        ///    ;;Shows the item's value and drops any edit <br/>
        /// </summary>
        private void ShowValue()
        {
            int handle = intDispValHandle != 0 ? intDispValHandle : intTextHandle;
            if (handle != 0)
            {
                blnShowing = true;
                txtBox.Text = objBinding.Text(handle, OutputCurrent, SetPrecision);
                blnShowing = false;
            }
            SetState(DataState.Confirmed);
        }

        private void SetState(DataState state)
        {
            enmState = state;
            SetIcon = state == DataState.Modified ? ParameterIcon.Modified : state == DataState.Invalid ? ParameterIcon.Invalid : ParameterIcon.None;
        }

        /// <summary>
        ///    ;;An edit is valid where the item takes the text and a number lies within the limits <br/>
        /// </summary>
        private void TextEdited(object sender, EventArgs e)
        {
            if (blnShowing || intTextHandle == 0)
                return;
            SetState(Valid(txtBox.Text) ? DataState.Modified : DataState.Invalid);
            objBinding.Edited(ObjectNameText, enmState);
        }

        private bool Valid(string text)
        {
            object value;
            try
            {
                value = objBinding.Item(intTextHandle).Convert(text);
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
            if (!(value is double))
                return true;
            double number = (double)value;
            return !(number < objBinding.Limit(MinLimt)) && !(number > objBinding.Limit(MaxLimt));
        }

        /// <summary>
        ///    ;;Puts a valid edit into the item; an invalid edit stays <br/>
        /// </summary>
        public void CommitParameterChange()
        {
            if (enmState != DataState.Modified)
                return;
            enmState = DataState.Confirmed;
            objBinding.Put(intTextHandle, txtBox.Text);
            ShowValue();
        }

        DataState IBoundControl.State
        {
            get { return enmState; }
        }

        void IBoundControl.Commit()
        {
            CommitParameterChange();
        }

        void IBoundControl.Discard()
        {
            ShowValue();
        }
    }
}
