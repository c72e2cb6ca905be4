using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Holds the applet items of one DTM instance, tells the registered views of their changes,
    /// reads items cyclically and runs the sequences against the device.
    /// </summary>
    public sealed partial class AppletItemManager : IAppletItemManager
    {
        private const string COMPONENT_NAME = "AppletItemManager";

        private readonly DTGDebuggerHelper debugger = DTGDebuggerHelper.GetInstance;

        /// <summary>Items by handle - 1.</summary>
        private readonly List<AppletItem> items = new List<AppletItem>();

        private readonly Dictionary<string, AppletItem> itemsByName = new Dictionary<string, AppletItem>(StringComparer.Ordinal);

        private readonly Dictionary<int, IView> views = new Dictionary<int, IView>();

        private int lastViewHandle;

        /// <summary>
        /// Reads the item, sequence, record and menu catalogues from the data folder.
        /// </summary>
        public AppletItemManager(string dataFolder)
        {
            foreach (AppletItem item in AppletItem.ReadCatalogue(Path.Combine(dataFolder, "Items.txt")))
                Add(item);
            ReadSequences(dataFolder);
        }

        /// <summary>The channel to the device; null while none is set.</summary>
        internal IFdtCommunication Communication { get; set; }

        /// <summary>Sequences and cyclic reads reach the device only while connected.</summary>
        internal bool Connected { get; set; }

        /// <summary>Called with the invoke id of a view that asks to be closed.</summary>
        internal Action<string> CloseActiveX { get; set; }

        /// <summary>The file that SaveToDatabase and LoadFromDatabase use.</summary>
        internal string DatabaseFile { get; set; }

        public ISequence GetISequenceInstance
        {
            get { return this; }
        }

        #region Items

        private AppletItem Add(AppletItem item)
        {
            items.Add(item);
            item.Handle = items.Count;
            itemsByName[item.Name] = item;
            return item;
        }

        internal AppletItem Item(int handle)
        {
            return handle > 0 && handle <= items.Count ? items[handle - 1] : null;
        }

        /// <summary>
        /// The item of that name; an item the catalogue does not hold is made on first use, of the
        /// given kind.
        /// </summary>
        internal AppletItem Item(string name, ItemKind kind)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            AppletItem item;
            if (!itemsByName.TryGetValue(name, out item))
            {
                // The choice masks of the combo boxes hold octets, whoever names them first.
                if (name.StartsWith(DTGLblCmbUnit.OBJECT_LIMIT, StringComparison.Ordinal))
                    kind = ItemKind.Octets;
                item = Add(new AppletItem { Name = name, Kind = kind, Value = AppletItem.Default(kind), DeviceValue = AppletItem.Default(kind) });
            }
            return item;
        }

        internal IEnumerable<AppletItem> DeviceItems
        {
            get { return items.Where(item => item.OnDevice); }
        }

        public GeneralCodes GetItemHandle(string itemName, out int itemHandle)
        {
            AppletItem item = Item(itemName, ItemKind.Float);
            itemHandle = item == null ? 0 : item.Handle;
            return item == null ? GeneralCodes.OtherError : GeneralCodes.OK;
        }

        public GeneralCodes GetItemName(int itemHandle, out string itemName)
        {
            AppletItem item = Item(itemHandle);
            itemName = item == null ? null : item.Name;
            return item == null ? GeneralCodes.OtherError : GeneralCodes.OK;
        }

        /// <summary>
        /// Reads a value converted by the given function; OtherError for an unknown handle or a
        /// value that does not convert.
        /// </summary>
        private GeneralCodes Get<T>(int itemHandle, bool shadow, Func<object, T> convert, ref T value)
        {
            AppletItem item = Item(itemHandle);
            if (item == null)
                return GeneralCodes.OtherError;
            try
            {
                value = convert(item.Get(shadow));
                return GeneralCodes.OK;
            }
            catch (Exception ex)
            {
                if (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                    return GeneralCodes.OtherError;
                throw;
            }
        }

        public GeneralCodes GetUInt(int itemHandle, ref int value, bool shadow)
        {
            return Get(itemHandle, shadow, v => Convert.ToInt32(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes GetUIntEx(int itemHandle, ref uint value, bool shadow)
        {
            return Get(itemHandle, shadow, v => Convert.ToUInt32(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes GetUIntValue(int itemHandle, ref int value)
        {
            return GetUInt(itemHandle, ref value, false);
        }

        public GeneralCodes fncGetUInt(int itemHandle, ref double value, bool shadow)
        {
            return GetDouble(itemHandle, ref value, shadow);
        }

        public GeneralCodes GetFloat(int itemHandle, ref float value, bool shadow)
        {
            return Get(itemHandle, shadow, v => Convert.ToSingle(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes fncGetFloatValue(int itemHandle, ref float value)
        {
            return GetFloat(itemHandle, ref value, false);
        }

        public GeneralCodes GetDouble(int itemHandle, ref double value, bool shadow)
        {
            return Get(itemHandle, shadow, v => Convert.ToDouble(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes fncGetBoolean(int itemHandle, ref bool value, bool shadow)
        {
            return Get(itemHandle, shadow, v => Convert.ToBoolean(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes fncGetString(int itemHandle, ref string value, bool shadow)
        {
            return Get(itemHandle, shadow, v => Convert.ToString(v, CultureInfo.InvariantCulture), ref value);
        }

        public GeneralCodes fncGetAsString(int itemHandle, ref string value, bool shadow)
        {
            AppletItem item = Item(itemHandle);
            if (item == null)
                return GeneralCodes.OtherError;
            value = item.Text(shadow);
            return GeneralCodes.OK;
        }

        public GeneralCodes fncGetOctets(int itemHandle, ref int[] value, bool shadow)
        {
            return Get(itemHandle, shadow, v => (int[])((int[])v).Clone(), ref value);
        }

        public GeneralCodes fncGetPCAValue(int itemHandle, ref int[] value)
        {
            return fncGetOctets(itemHandle, ref value, false);
        }

        public GeneralCodes PutUIntValue(int itemHandle, int value, bool shadow)
        {
            return Put(itemHandle, value, shadow, (int)Qualifier.VALUECHANGED);
        }

        public GeneralCodes PutOctetsValue(int itemHandle, byte[] value, bool shadow)
        {
            return Put(itemHandle, value, shadow, (int)Qualifier.VALUECHANGED);
        }

        public GeneralCodes fncPutUIntValue(int itemHandle, double value)
        {
            return Put(itemHandle, value, false, (int)Qualifier.VALUECHANGED);
        }

        public GeneralCodes fncPutFloatValue(int itemHandle, float value)
        {
            return Put(itemHandle, (double)value, false, (int)Qualifier.VALUECHANGED);
        }

        public GeneralCodes fncPutBooleanValue(int itemHandle, bool value)
        {
            return Put(itemHandle, value, false, (int)Qualifier.VALUECHANGED);
        }

        public GeneralCodes fncPutStringValue(int itemHandle, string value)
        {
            return Put(itemHandle, value, false, (int)Qualifier.VALUECHANGED);
        }

        public GeneralCodes fncPutOctetsValue(int itemHandle, ref int[] value)
        {
            return Put(itemHandle, value, false, (int)Qualifier.VALUECHANGED);
        }

        /// <summary>
        /// Puts a data set value (or, with shadow, the device value) and tells the views registered
        /// for that value where it changed.
        /// </summary>
        internal GeneralCodes Put(int itemHandle, object value, bool shadow, int stateInfo)
        {
            return Put(itemHandle, value, shadow, stateInfo, false);
        }

        /// <summary>
        /// As Put; a value read from the device tells the views even where it did not change.
        /// </summary>
        internal GeneralCodes Put(int itemHandle, object value, bool shadow, int stateInfo, bool read)
        {
            AppletItem item = Item(itemHandle);
            if (item == null)
                return GeneralCodes.OtherError;
            object converted;
            try
            {
                converted = item.Convert(value);
            }
            catch (Exception ex)
            {
                if (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is NullReferenceException)
                {
                    debugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Value " + value + " does not fit item " + item.Name);
                    return GeneralCodes.OtherError;
                }
                throw;
            }
            if (!read && AppletItem.Same(item.Get(shadow), converted))
                return GeneralCodes.OK;
            if (shadow)
                item.DeviceValue = converted;
            else
                item.Value = converted;
            Notify(item, stateInfo, shadow);
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Tells the views registered at the item of a change: those registered for the device
        /// value, or for the data set value, or (with null) all of them.
        /// </summary>
        internal void Notify(AppletItem item, int stateInfo, bool? shadow)
        {
            foreach (Registration registration in item.Registrations.ToArray())
            {
                if (shadow.HasValue && registration.Shadow != shadow.Value)
                    continue;
                if (!item.Registrations.Contains(registration))
                    continue;
                registration.View.NotifyChanged(item.Handle, registration.Shadow, stateInfo, registration.UserLong);
            }
        }

        #endregion

        #region Views

        /// <summary>
        /// The handle of a registered view; 0 for one that is not registered.
        /// </summary>
        internal int ViewHandle(IView view)
        {
            foreach (KeyValuePair<int, IView> entry in views)
                if (ReferenceEquals(entry.Value, view))
                    return entry.Key;
            return 0;
        }

        public GeneralCodes fncRegisterView(IView view)
        {
            if (view == null)
                return GeneralCodes.OtherError;
            if (ViewHandle(view) == 0)
            {
                views[++lastViewHandle] = view;
                // The print view and a view's pages are not started through fncStartFormbyRef; they start here.
                if (view is DTMPrintView || view is System.Windows.Forms.Control && ((System.Windows.Forms.Control)view).Parent != null)
                    Start(view);
            }
            return GeneralCodes.OK;
        }

        public GeneralCodes fncUnRegisterView(IView view)
        {
            int handle = ViewHandle(view);
            if (handle == 0)
                return GeneralCodes.OtherError;
            foreach (AppletItem item in items)
                foreach (Registration registration in item.Registrations.Where(r => r.ViewHandle == handle).ToArray())
                    Remove(item, registration);
            views.Remove(handle);
            return GeneralCodes.OK;
        }

        public GeneralCodes fncStartFormbyRef(ref IView view, string typeName)
        {
            if (view == null || view.GetType().FullName != typeName)
                return GeneralCodes.OtherError;
            fncRegisterView(view);
            if (Start(view) == ViewResult.Error)
                return GeneralCodes.OtherError;
            view.Show();
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Hands the view its manager, then tells it the values of the items it registered at.
        /// </summary>
        private ViewResult Start(IView view)
        {
            int handle = ViewHandle(view);
            ViewResult result = view.SetAppletItemManagRef(handle, this);
            if (result != ViewResult.Error)
                foreach (AppletItem item in items.ToArray())
                    foreach (Registration registration in item.Registrations.Where(r => r.ViewHandle == handle).ToArray())
                        view.NotifyChanged(item.Handle, registration.Shadow, (int)Qualifier.VALUECHANGED, registration.UserLong);
            return result;
        }

        public GeneralCodes fncRegisterViewAtAppletItem(string itemName, bool shadow, int viewHandle, ref int itemHandle, int cycleTime, int userLong)
        {
            IView view;
            AppletItem item = Item(itemName, ItemKind.Float);
            if (item == null || !views.TryGetValue(viewHandle, out view))
                return GeneralCodes.OtherError;
            var registration = new Registration { View = view, ViewHandle = viewHandle, Shadow = shadow, UserLong = userLong };
            if (cycleTime > 0)
            {
                registration.CyclicRead = new System.Windows.Forms.Timer { Interval = cycleTime * 100 };
                registration.CyclicRead.Tick += delegate { ReadCyclic(item); };
                registration.CyclicRead.Start();
            }
            item.Registrations.Add(registration);
            itemHandle = item.Handle;
            return GeneralCodes.OK;
        }

        public GeneralCodes fncUnRegisterViewAtAppletItem(int viewHandle, int itemHandle, bool shadow)
        {
            AppletItem item = Item(itemHandle);
            Registration registration = item == null ? null : item.Registrations.FirstOrDefault(r => r.ViewHandle == viewHandle && r.Shadow == shadow);
            if (registration == null)
                return GeneralCodes.OtherError;
            Remove(item, registration);
            return GeneralCodes.OK;
        }

        private static void Remove(AppletItem item, Registration registration)
        {
            if (registration.CyclicRead != null)
                registration.CyclicRead.Dispose();
            item.Registrations.Remove(registration);
        }

        /// <summary>
        /// A cyclic read runs the item's record "item_READ": the item alone, or the items of the
        /// device command that Records.txt names so. It puts each device value into the device
        /// value, and into the data set value unless that holds an edit which the device does not
        /// hold yet; the views hear of the changes once all the values are in.
        /// </summary>
        private void ReadCyclic(AppletItem item)
        {
            if (!Connected || Communication == null)
                return;
            RecordDefinition record;
            List<string> names = records.TryGetValue(item.Name + "_READ", out record) ? record.Items : new List<string> { item.Name };
            var values = new List<KeyValuePair<AppletItem, object>>();
            foreach (AppletItem recordItem in names.Select(name => Item(name, ItemKind.Float)).Where(i => i.OnDevice))
            {
                object value;
                if (Communication.Read(recordItem.Name, out value) != 0)
                    return;
                values.Add(new KeyValuePair<AppletItem, object>(recordItem, recordItem.Convert(value)));
            }
            var changed = new List<AppletItem>();
            foreach (KeyValuePair<AppletItem, object> read in values)
            {
                AppletItem readItem = read.Key;
                bool edited = readItem.Modified;
                if (AppletItem.Same(read.Value, readItem.DeviceValue) && (edited || AppletItem.Same(read.Value, readItem.Value)))
                    continue;
                if (!edited)
                    readItem.Value = read.Value;
                readItem.DeviceValue = read.Value;
                changed.Add(readItem);
            }
            foreach (AppletItem readItem in changed)
                Notify(readItem, (int)(Qualifier.VALUECHANGED_CYCLIC | Qualifier.VALUECHANGED_UPLOAD), null);
        }

        #endregion

        #region Database

        /// <summary>
        /// Writes the data set values of the device parameters to the database file.
        /// </summary>
        internal GeneralCodes SaveToDatabase()
        {
            if (string.IsNullOrEmpty(DatabaseFile))
                return GeneralCodes.OtherError;
            Directory.CreateDirectory(Path.GetDirectoryName(DatabaseFile));
            File.WriteAllLines(DatabaseFile, DeviceItems.Select(item => item.Name + "|" + Text(item.Value)).ToArray());
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Puts the values of the database file into the data set; with nothing saved yet, the data
        /// set keeps its values.
        /// </summary>
        internal GeneralCodes LoadFromDatabase()
        {
            if (string.IsNullOrEmpty(DatabaseFile))
                return GeneralCodes.OtherError;
            if (!File.Exists(DatabaseFile))
                return GeneralCodes.OK;
            foreach (string[] fields in AppletItem.DataFile(DatabaseFile))
            {
                AppletItem item;
                if (itemsByName.TryGetValue(fields[0], out item))
                    Put(item.Handle, fields.Length > 1 ? fields[1] : string.Empty, false, (int)Qualifier.VALUECHANGED_RESTORE);
            }
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Puts the values that the device holds, as last read, into the data set.
        /// </summary>
        internal GeneralCodes LoadFromDevice()
        {
            foreach (AppletItem item in DeviceItems.ToArray())
                Put(item.Handle, item.DeviceValue, false, (int)Qualifier.VALUECHANGED_UPLOAD);
            return GeneralCodes.OK;
        }

        private static string Text(object value)
        {
            if (value is int[])
                return string.Join(" ", ((int[])value).Select(i => i.ToString(CultureInfo.InvariantCulture)));
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
