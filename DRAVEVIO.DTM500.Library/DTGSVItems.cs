using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Data type named when an item is registered; it sets the kind of an item that the item
    /// catalogue does not hold.
    /// </summary>
    public enum DataTypeId
    {
        BOOLEAN,
        DTG_UINT,
        eSigned8,
        String,
        DTM_OCTETSTRING
    }

    /// <summary>
    /// Kind of an applet item: a data item, or the state item of a sequence or a record.
    /// </summary>
    public enum DTGSVItemType
    {
        VIEW,
        TYPE_SEQUENCE_BASIC,
        TYPE_RECORD_BASIC
    }

    /// <summary>
    /// An item as a view registered it.
    /// </summary>
    public class DTGSVItem
    {
        internal DTGSVItem(string itemName, int itemHandle, DTGSVItemType itemType, bool shadow)
        {
            ItemName = itemName;
            ItemHandle = itemHandle;
            ItemType = itemType;
            Shadow = shadow;
        }

        public string ItemName { get; private set; }

        public int ItemHandle { get; private set; }

        public DTGSVItemType ItemType { get; private set; }

        public bool Shadow { get; private set; }

        public int GroupHandle { get; internal set; }
    }

    /// <summary>
    /// The items of one view: registers them for the view and reads and puts their values by
    /// name, and starts the DTM's sequences.
    /// </summary>
    public class DTGSVItems : IDisposable
    {
        private readonly AppletItemManager manager;

        private readonly int viewHandle;

        private readonly Dictionary<string, DTGSVItem> registered = new Dictionary<string, DTGSVItem>(StringComparer.Ordinal);

        public DTGSVItems(IAppletItemManager appletItemManager, int viewHandle)
        {
            AppletItemManager = appletItemManager;
            manager = (AppletItemManager)appletItemManager;
            this.viewHandle = viewHandle;
        }

        public IAppletItemManager AppletItemManager { get; private set; }

        internal int ViewHandle
        {
            get { return viewHandle; }
        }

        #region Registration

        public DTGSVItem Register(DataTypeId dataType, string itemName)
        {
            return Register(dataType, itemName, false);
        }

        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow)
        {
            return Register(dataType, itemName, shadow, 0, 0, DTGSVItemType.VIEW);
        }

        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, DTGSVItemType itemType)
        {
            return Register(dataType, itemName, shadow, 0, 0, itemType);
        }

        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, int groupHandle, DTGSVItemType itemType)
        {
            DTGSVItem item = Register(dataType, itemName, shadow, 0, 0, itemType);
            if (item != null)
                item.GroupHandle = groupHandle;
            return item;
        }

        /// <summary>
        /// Registers the view (this one where the handle is 0) at the item; a cycle time above 0,
        /// in tenths of a second, reads the item cyclically. Null where it fails.
        /// </summary>
        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, int viewHandle, int cycleTime, DTGSVItemType itemType)
        {
            AppletItem item;
            switch (itemType)
            {
                case DTGSVItemType.TYPE_SEQUENCE_BASIC:
                    item = manager.SequenceItem(itemName);
                    break;
                case DTGSVItemType.TYPE_RECORD_BASIC:
                    item = manager.RecordItem(itemName);
                    break;
                default:
                    item = manager.Item(itemName, Kind(dataType));
                    break;
            }
            int handle = 0;
            if (item == null || manager.fncRegisterViewAtAppletItem(itemName, shadow, viewHandle == 0 ? this.viewHandle : viewHandle, ref handle, cycleTime, 0) != GeneralCodes.OK)
                return null;
            var registeredItem = new DTGSVItem(item.Name, item.Handle, item.ItemType, shadow);
            registered[item.Name] = registeredItem;
            return registeredItem;
        }

        private static ItemKind Kind(DataTypeId dataType)
        {
            switch (dataType)
            {
                case DataTypeId.BOOLEAN: return ItemKind.Bool;
                case DataTypeId.DTG_UINT: return ItemKind.UInt;
                case DataTypeId.eSigned8: return ItemKind.Int;
                case DataTypeId.String: return ItemKind.String;
                default: return ItemKind.Octets;
            }
        }

        public GeneralCodes UnRegister(DTGSVItem item)
        {
            return UnRegister(item, item != null && item.Shadow);
        }

        public GeneralCodes UnRegister(DTGSVItem item, bool shadow)
        {
            if (item == null)
                return GeneralCodes.OtherError;
            registered.Remove(item.ItemName);
            return manager.fncUnRegisterViewAtAppletItem(viewHandle, item.ItemHandle, shadow);
        }

        /// <summary>
        /// Registers the view at the items that the frame sets: the release requests, the lock,
        /// the user level, the language and the connection.
        /// </summary>
        public bool RegisterFDTItems()
        {
            foreach (string name in new[] { "&&private&&PreparetoRelease", "&&private&&PreparetoReleaseComm", "&&private_Fdt&&Locked", "&&private&&UserLevel", "&&private&&CountryCode", "&&private&&Connect" })
            {
                if (Register(DataTypeId.DTG_UINT, name) == null)
                    return false;
            }
            return true;
        }

        #endregion

        #region Values

        public DTGSVItem GetItemByHandle(int itemHandle)
        {
            AppletItem item = manager.Item(itemHandle);
            if (item == null)
                return null;
            DTGSVItem registeredItem;
            return registered.TryGetValue(item.Name, out registeredItem) ? registeredItem : new DTGSVItem(item.Name, item.Handle, item.ItemType, false);
        }

        /// <summary>
        /// The item as registered by this view; null where it is not registered.
        /// </summary>
        public DTGSVItem GetItemByName(string itemName)
        {
            DTGSVItem registeredItem;
            return itemName != null && registered.TryGetValue(itemName, out registeredItem) ? registeredItem : null;
        }

        public object GetItemCurrentValue(string itemName)
        {
            return GetItemCurrentValue(itemName, false);
        }

        public object GetItemCurrentValue(string itemName, bool shadow)
        {
            AppletItem item = manager.Item(itemName, ItemKind.Float);
            return item == null ? null : item.Get(shadow);
        }

        public object GetItemCurrentValue(DTGSVItem item)
        {
            return item == null ? null : GetItemCurrentValue(item.ItemName, item.Shadow);
        }

        public object GetItemValue(DTGSVItem item)
        {
            return GetItemCurrentValue(item);
        }

        public GeneralCodes GetItemCurrentUIntValue(DTGSVItem item, ref int value)
        {
            return item == null ? GeneralCodes.OtherError : manager.GetUInt(item.ItemHandle, ref value, item.Shadow);
        }

        public GeneralCodes PutItemValue(string itemName, object value)
        {
            AppletItem item = manager.Item(itemName, value is bool ? ItemKind.Bool : value is string ? ItemKind.String : ItemKind.Float);
            return item == null ? GeneralCodes.OtherError : manager.Put(item.Handle, value, false, (int)Qualifier.VALUECHANGED);
        }

        #endregion

        #region Sequences and data sets

        /// <summary>
        /// Starts the sequence. An unregistered sequence is refused, and asking for its item
        /// registers it again, so that the next start finds it.
        /// </summary>
        public GeneralCodes StartSequence(string sequenceName)
        {
            GeneralCodes code = manager.StartSequence(sequenceName);
            if (code == GeneralCodes.E_SEQUENCE_NOT_FOUND)
                manager.SequenceItem(sequenceName);
            return code;
        }

        public GeneralCodes ForceSequence(string sequenceName)
        {
            return manager.ForceSequence(sequenceName);
        }

        public GeneralCodes StartAdjust(string sequenceName)
        {
            return manager.StartAdjust(sequenceName);
        }

        public GeneralCodes SaveToDatabase(string dataSetName)
        {
            return manager.SaveToDatabase();
        }

        public GeneralCodes LoadFromDatabase()
        {
            return manager.LoadFromDatabase();
        }

        public GeneralCodes LoadFromDatabase(string dataSetName)
        {
            return manager.LoadFromDatabase();
        }

        public GeneralCodes LoadFromDevice(string dataSetName)
        {
            return manager.LoadFromDevice();
        }

        /// <summary>
        /// True where the data set holds what the device holds.
        /// </summary>
        public bool CompareDeviceAndInstanceDataset()
        {
            foreach (AppletItem item in manager.DeviceItems)
                if (item.Modified)
                    return false;
            return true;
        }

        #endregion

        #region Frame

        /// <summary>
        /// Asks the frame to close the view started with that invoke id.
        /// </summary>
        public void CloseActivex(string invokeId)
        {
            if (manager.CloseActiveX != null)
                manager.CloseActiveX(invokeId);
        }

        public string FetchHelpFileName()
        {
            return Convert.ToString(GetItemCurrentValue("&&private_FDT&&HelpFile"), CultureInfo.InvariantCulture);
        }

        public bool CheckForMenuItem(string name)
        {
            return manager.IsMenu(name);
        }

        public Hashtable GetNormalMenuData(string name)
        {
            return manager.MenuData(name);
        }

        #endregion

        public void Dispose()
        {
            registered.Clear();
        }
    }
}
