using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    ///    ;;Cycle times of the bound controls' reads: Low reads no cycle<br/>
    /// </summary>
    public enum PollingType
    {
        Low = 0
    }

    /// <summary>
    ///    ;;Combo box bound to an enumerated applet item: offers the item's choices (those that
    ///    the item "&amp;&amp;ObjectLimit&amp;&amp;" + name lets through, where it is set) and
    ///    keeps the user's choice of a device parameter until it is committed into the item or
    ///    discarded<br/>
    /// </summary>
    public class DTGLblCmbUnit : DTGIntermediateComboBox, IBoundControl
    {
        /// <summary>
        ///    ;;Prefix of the item whose octets (one per choice, in order) mark the offered choices with 1 <br/>
        /// </summary>
        internal const string OBJECT_LIMIT = "&&ObjectLimit&&";

        private ItemBinding objBinding;
        private int intComboHandle, intUnitHandle, intLimitHandle;
        private DataState enmState = DataState.Confirmed;

        /// <summary>
        ///    ;;Set while the control itself fills or selects, so that only the user's choice counts as an edit <br/>
        /// </summary>
        private bool blnShowing;

        /// <summary>
        ///    ;;A choice of the item: its value and its text <br/>
        /// </summary>
        private sealed class Choice
        {
            public int Value;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }

        public DTGLblCmbUnit()
        {
            cboBox.SelectedIndexChanged += ChoiceEdited;
        }

        /// <summary>
        ///    ;;Item that the combo shows and the choice goes to <br/>
        /// </summary>
        [Category("DTM")]
        public string ObjectNameCombo { get; set; }

        [Category("DTM")]
        public string ObjectNameUnit { get; set; }

        [Category("DTM")]
        public string LabelTextId { get; set; }

        [Category("DTM")]
        public string UnitTextId { get; set; }

        /// <summary>
        ///    ;;Cycle time of the item in tenths of a second; 0 reads no cycle <br/>
        /// </summary>
        [Category("DTM")]
        public int CycleTimeCombo { get; set; }

        [Category("DTM")]
        public bool RegisterStatusCombo { get; set; }

        [Category("DTM")]
        public bool RegisterStatusUnit { get; set; }

        public void Register(IAppletItemManager manager, IResource resource)
        {
            UnRegister();
            objBinding = new ItemBinding(manager, resource, ItemChanged);
            intComboHandle = objBinding.Register(ObjectNameCombo, false, CycleTimeCombo);
            if (intComboHandle != 0)
                intLimitHandle = objBinding.Register(OBJECT_LIMIT + ObjectNameCombo, false, 0);
            intUnitHandle = objBinding.Register(ObjectNameUnit, false, 0);
            RegisterStatusCombo = intComboHandle != 0;
            RegisterStatusUnit = intUnitHandle != 0;
            objBinding.ShowTexts(this, LabelTextId, UnitTextId);
            if (intUnitHandle != 0)
                ItemChanged(intUnitHandle);
            ShowChoices();
        }

        public void UnRegister()
        {
            if (objBinding != null)
                objBinding.UnRegister();
            objBinding = null;
            intComboHandle = intUnitHandle = intLimitHandle = 0;
            RegisterStatusCombo = RegisterStatusUnit = false;
            enmState = DataState.Confirmed;
        }

        /// <summary>
        ///    ;;A new limit offers other choices, so the list is filled again and a pending choice dropped <br/>
        /// </summary>
        private void ItemChanged(int itemHandle)
        {
            if (itemHandle == intUnitHandle)
                CaptionUnit = objBinding.Text(itemHandle, false, 0);
            else if (itemHandle == intLimitHandle || enmState == DataState.Confirmed)
                ShowChoices();
        }

        /// <summary>
        ///    ;;Fills the list with the offered choices and selects the item's value <br/>
        /// </summary>
        private void ShowChoices()
        {
            if (intComboHandle != 0)
            {
                AppletItem item = objBinding.Item(intComboHandle);
                int[] mask = intLimitHandle == 0 ? null : objBinding.Item(intLimitHandle).Value as int[];
                int value = Convert.ToInt32(item.Value, CultureInfo.InvariantCulture);
                int index = 0;
                blnShowing = true;
                cboBox.Items.Clear();
                foreach (KeyValuePair<int, string> choice in item.Choices ?? new SortedDictionary<int, string>())
                {
                    if (mask == null || index >= mask.Length || mask[index] == 1)
                    {
                        cboBox.Items.Add(new Choice { Value = choice.Key, Text = choice.Value });
                        if (choice.Key == value)
                            cboBox.SelectedIndex = cboBox.Items.Count - 1;
                    }
                    index++;
                }
                blnShowing = false;
            }
            SetState(DataState.Confirmed);
        }

        private void SetState(DataState state)
        {
            enmState = state;
            SetIcon = state == DataState.Modified ? ComboParameterIcon.Modified : ComboParameterIcon.None;
        }

        private void ChoiceEdited(object sender, EventArgs e)
        {
            if (blnShowing || intComboHandle == 0 || cboBox.SelectedItem == null)
                return;
            AppletItem item = objBinding.Item(intComboHandle);
            SetState(AppletItem.Same((double)((Choice)cboBox.SelectedItem).Value, item.Value) ? DataState.Confirmed : DataState.Modified);
            // An item that the DTM keeps has nothing to download: the choice goes into it at once.
            if (!item.OnDevice)
                ((IBoundControl)this).Commit();
            else
                objBinding.Edited(ObjectNameCombo, enmState);
        }

        DataState IBoundControl.State
        {
            get { return enmState; }
        }

        /// <summary>
        ///    ;;Puts the chosen value into the item <br/>
        /// </summary>
        void IBoundControl.Commit()
        {
            if (enmState != DataState.Modified)
                return;
            enmState = DataState.Confirmed;
            objBinding.Put(intComboHandle, (double)((Choice)cboBox.SelectedItem).Value);
            ShowChoices();
        }

        void IBoundControl.Discard()
        {
            ShowChoices();
        }
    }
}
