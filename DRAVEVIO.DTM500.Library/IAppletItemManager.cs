using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The applet items of the DTM: values by name and handle, and the views told of their changes.
    /// The shadow value of an item is the value the device holds (as last read or written); the
    /// other value is the value of the data set, which views edit.
    /// </summary>
    public interface IAppletItemManager
    {
        GeneralCodes GetItemHandle(string itemName, out int itemHandle);

        GeneralCodes GetItemName(int itemHandle, out string itemName);

        GeneralCodes GetUInt(int itemHandle, ref int value, bool shadow);

        GeneralCodes GetUIntEx(int itemHandle, ref uint value, bool shadow);

        GeneralCodes GetUIntValue(int itemHandle, ref int value);

        GeneralCodes fncGetUInt(int itemHandle, ref double value, bool shadow);

        GeneralCodes GetFloat(int itemHandle, ref float value, bool shadow);

        GeneralCodes fncGetFloatValue(int itemHandle, ref float value);

        GeneralCodes GetDouble(int itemHandle, ref double value, bool shadow);

        GeneralCodes fncGetBoolean(int itemHandle, ref bool value, bool shadow);

        GeneralCodes fncGetString(int itemHandle, ref string value, bool shadow);

        /// <summary>
        /// The value as text; for an enumerated item the text of its choice.
        /// </summary>
        GeneralCodes fncGetAsString(int itemHandle, ref string value, bool shadow);

        GeneralCodes fncGetOctets(int itemHandle, ref int[] value, bool shadow);

        GeneralCodes fncGetPCAValue(int itemHandle, ref int[] value);

        GeneralCodes PutUIntValue(int itemHandle, int value, bool shadow);

        GeneralCodes PutOctetsValue(int itemHandle, byte[] value, bool shadow);

        GeneralCodes fncPutUIntValue(int itemHandle, double value);

        GeneralCodes fncPutFloatValue(int itemHandle, float value);

        GeneralCodes fncPutBooleanValue(int itemHandle, bool value);

        GeneralCodes fncPutStringValue(int itemHandle, string value);

        GeneralCodes fncPutOctetsValue(int itemHandle, ref int[] value);

        /// <summary>
        /// Registers a view at an item: the view is told of the item's changes. A cycle time above
        /// 0 (in tenths of a second) also reads the item from the device at that cycle while
        /// connected. The user value comes back in NotifyChanged.
        /// </summary>
        GeneralCodes fncRegisterViewAtAppletItem(string itemName, bool shadow, int viewHandle, ref int itemHandle, int cycleTime, int userLong);

        GeneralCodes fncUnRegisterViewAtAppletItem(int viewHandle, int itemHandle, bool shadow);

        /// <summary>
        /// Gives a view its handle; the view can then register at items.
        /// </summary>
        GeneralCodes fncRegisterView(IView view);

        /// <summary>
        /// Removes a view and all its item registrations.
        /// </summary>
        GeneralCodes fncUnRegisterView(IView view);

        /// <summary>
        /// Starts a view of the given full type name: hands it its handle and this manager, then shows it.
        /// </summary>
        GeneralCodes fncStartFormbyRef(ref IView view, string typeName);

        ISequence GetISequenceInstance { get; }
    }

    /// <summary>
    /// The records of the sequences.
    /// </summary>
    public interface ISequence
    {
        void AddRecordsToSequence(string sequenceName, List<string> records, SequenceType type);

        void RemoveRecordsOfSequence(string sequenceName, List<string> records);

        void GetAllRecordsOfSequence(string sequenceName, out List<string> records);
    }

    /// <summary>
    /// Where an item change came from, as flags in the state info of NotifyChanged.
    /// </summary>
    public enum Qualifier
    {
        NoStateInfo = 0,
        /// <summary>A view or applet put the value.</summary>
        VALUECHANGED = 0x01,
        /// <summary>The value was read from the device.</summary>
        VALUECHANGED_UPLOAD = 0x02,
        /// <summary>The value was written to the device.</summary>
        VALUECHANGED_DOWNLOAD = 0x04,
        /// <summary>The value was read from the device by a cyclic read.</summary>
        VALUECHANGED_CYCLIC = 0x08,
        /// <summary>The value was loaded from the database.</summary>
        VALUECHANGED_RESTORE = 0x10
    }

    /// <summary>
    /// Item groups.
    /// </summary>
    public enum GroupInfo
    {
        GROUPID_NONE = 0,
        /// <summary>Items that the frame shows in its parameter list.</summary>
        GROUPID_CPROC = 1
    }

    /// <summary>
    /// User value that views hand over when they register for changes.
    /// </summary>
    public enum GroupMode
    {
        Changed = 1
    }

    /// <summary>
    /// Kind of the records added to a sequence.
    /// </summary>
    public enum SequenceType
    {
        ID_IMT
    }
}
