using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A control bound to applet items by the names set on it.
    /// </summary>
    internal interface IBoundControl
    {
        void Register(IAppletItemManager manager, IResource resource);

        void UnRegister();

        /// <summary>Whether the control holds an edit, and whether the item takes it.</summary>
        DataState State { get; }

        /// <summary>Puts a valid edit into its item.</summary>
        void Commit();

        /// <summary>Drops the edit and shows the item's value again.</summary>
        void Discard();
    }

    /// <summary>
    /// The registrations of one bound control: a view of its own at the applet item manager,
    /// registered at the control's items, that hands the control the changes of those items.
    /// </summary>
    internal sealed class ItemBinding : IView
    {
        private readonly Action<int> changed;

        private Action showTexts;

        private int intCountryCodeHandle;

        internal readonly AppletItemManager Manager;

        internal readonly IResource Resource;

        internal ItemBinding(IAppletItemManager manager, IResource resource, Action<int> changed)
        {
            Manager = (AppletItemManager)manager;
            Resource = resource;
            this.changed = changed;
            Manager.fncRegisterView(this);
        }

        /// <summary>
        /// Registers at the named item; a cycle time above 0 reads it cyclically. The item's
        /// handle, or 0 for an empty name.
        /// </summary>
        internal int Register(string itemName, bool shadow, int cycleTime)
        {
            int handle = 0;
            if (!string.IsNullOrEmpty(itemName))
                Manager.fncRegisterViewAtAppletItem(itemName, shadow, Manager.ViewHandle(this), ref handle, cycleTime, 0);
            return handle;
        }

        internal AppletItem Item(int handle)
        {
            return Manager.Item(handle);
        }

        /// <summary>
        /// The value as text; a floating point number with the given number of decimals.
        /// </summary>
        internal string Text(int handle, bool shadow, int precision)
        {
            AppletItem item = Manager.Item(handle);
            object value = item.Get(shadow);
            if (item.Kind == ItemKind.Float && item.Choices == null && value is double)
                return ((double)value).ToString("F" + precision, CultureInfo.InvariantCulture);
            return item.Text(shadow);
        }

        /// <summary>
        /// The resource's text of that id; the fallback where the id is empty or the resource
        /// does not know it (it then answers with the id itself).
        /// </summary>
        internal string Text(string resourceId, string fallback)
        {
            string text = Resource == null || string.IsNullOrEmpty(resourceId) ? null : Resource.GetTextFromResource(resourceId);
            return string.IsNullOrEmpty(text) || text == resourceId ? fallback : text;
        }

        /// <summary>
        /// The value of the named limit item; null for an empty name.
        /// </summary>
        internal double? Limit(string itemName)
        {
            AppletItem item = Manager.Item(itemName, ItemKind.Float);
            return item == null ? (double?)null : Convert.ToDouble(item.Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Puts the user's value into the item and tells the resource's audit trail of the change.
        /// </summary>
        internal void Put(int handle, object value)
        {
            AppletItem item = Manager.Item(handle);
            string from = item.Text(false);
            Manager.Put(handle, value, false, (int)Qualifier.VALUECHANGED);
            if (Resource != null)
                Resource.PerformAuditTrailVariableEvent(item.Name, from, item.Text(false));
        }

        /// <summary>
        /// Tells the resource whether the control of that item holds an edit.
        /// </summary>
        internal void Edited(string itemName, DataState state)
        {
            if (Resource != null)
                Resource.UpdateParameterDataState(itemName, state);
        }

        /// <summary>
        /// Shows the control's caption and unit texts by their resource ids now, and again each
        /// time the frame's language changes (after the always view, registered at the item
        /// first, has taken it).
        /// </summary>
        internal void ShowTexts(DTGIntermediateControl control, string labelTextId, string unitTextId)
        {
            showTexts = delegate
            {
                control.CaptionLabel = Text(labelTextId, control.CaptionLabel);
                control.CaptionUnit = Text(unitTextId, control.CaptionUnit);
            };
            intCountryCodeHandle = Register("&&private&&CountryCode", false, 0);
            showTexts();
        }

        internal void UnRegister()
        {
            Manager.fncUnRegisterView(this);
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if (showTexts != null && lAppletItemHandle == intCountryCodeHandle)
                showTexts();
            else
                changed(lAppletItemHandle);
            return ViewResult.OK;
        }
    }

    /// <summary>
    ///    ;;Registers the bound controls of the view it is placed on, and commits or discards
    ///    their edits together<br/>
    /// </summary>
    public class DTGCtrlItemHandler : UserControl
    {
        private readonly List<IBoundControl> controls = new List<IBoundControl>();

        /// <summary>
        ///    ;;True while the controls are registered <br/>
        /// </summary>
        public bool RegisterStatus { get; set; }

        /// <summary>
        ///    ;;Registers every bound control found under the parent (the view) <br/>
        /// </summary>
        public void Register(IAppletItemManager manager, IResource resource)
        {
            UnRegister();
            if (Parent != null)
                Collect(Parent);
            foreach (IBoundControl control in controls)
                control.Register(manager, resource);
            RegisterStatus = true;
        }

        private void Collect(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is IBoundControl)
                    controls.Add((IBoundControl)control);
                else
                    Collect(control);
            }
        }

        public void UnRegister()
        {
            foreach (IBoundControl control in controls)
                control.UnRegister();
            controls.Clear();
            RegisterStatus = false;
        }

        public void CommitDataChanges()
        {
            foreach (IBoundControl control in controls)
                control.Commit();
        }

        public void DiscardDataChanges()
        {
            foreach (IBoundControl control in controls)
                control.Discard();
        }

        /// <summary>
        ///    ;;Invalid where a control holds an edit its item does not take, else Modified where
        ///    one holds an edit, else Confirmed <br/>
        /// </summary>
        public DataState ControlDataModifiedStatus()
        {
            DataState state = DataState.Confirmed;
            foreach (IBoundControl control in controls)
            {
                if (control.State > state)
                    state = control.State;
            }
            return state;
        }
    }
}
