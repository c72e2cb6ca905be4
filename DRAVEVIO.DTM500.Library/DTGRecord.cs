using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// States of a record: ToDevice and FromDevice once the device answered a write or a read;
    /// the others are the actions a view takes on the answer.
    /// </summary>
    public enum RecordState
    {
        RecordIdle,
        RecordWait,
        RecordAbort,
        Fail,
        ToDevice,
        FromDevice
    }

    public class RecordStateEventArgs : EventArgs
    {
    }

    /// <summary>
    /// A record (one device command) as a view sees it.
    /// </summary>
    public class DTGRecord
    {
        private readonly AppletItemManager manager;

        internal DTGRecord(AppletItemManager manager, string identifier)
        {
            this.manager = manager;
            Identifier = identifier;
        }

        public string Identifier { get; private set; }

        public event EventHandler<RecordStateEventArgs> RecordStateChanged;

        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadow)
        {
            EventHandler<RecordStateEventArgs> handler = RecordStateChanged;
            if (handler != null)
                handler(this, new RecordStateEventArgs());
        }

        public RecordState FetchRecordState()
        {
            return manager.GetRecordState(Identifier);
        }

        /// <summary>
        /// The device's answer: command number, response code and device status.
        /// </summary>
        public int[] GetRecordResponseCode()
        {
            return manager.GetRecordResponse(Identifier);
        }

        public GeneralCodes DoAction(RecordState action)
        {
            return manager.RecordAction(Identifier, action);
        }
    }

    /// <summary>
    /// The records a view decides on: registering one registers the view at its state item.
    /// </summary>
    public class DTGRecordManager
    {
        private readonly DTGSVItems svItems;

        private readonly AppletItemManager manager;

        private readonly List<DTGRecord> registered = new List<DTGRecord>();

        public DTGRecordManager(DTGSVItems svItems)
        {
            this.svItems = svItems;
            manager = (AppletItemManager)svItems.AppletItemManager;
        }

        public bool RegisterRecord(string identifier)
        {
            if (GetRecordByIdentifier(identifier) != null)
                return true;
            if (svItems.Register(DataTypeId.DTG_UINT, identifier, false, DTGSVItemType.TYPE_RECORD_BASIC) == null)
                return false;
            registered.Add(new DTGRecord(manager, identifier));
            return true;
        }

        public void RegisterAllRecords()
        {
            foreach (string identifier in manager.RecordNames)
                RegisterRecord(identifier);
        }

        public void UnRegisterRecord(string identifier)
        {
            DTGRecord record = GetRecordByIdentifier(identifier);
            if (record == null)
                return;
            registered.Remove(record);
            svItems.UnRegister(svItems.GetItemByName(record.Identifier));
        }

        public void UnRegisterAllRecords()
        {
            foreach (DTGRecord record in registered.ToList())
                UnRegisterRecord(record.Identifier);
        }

        public DTGRecord GetRecordByIdentifier(string identifier)
        {
            return registered.Find(r => string.Equals(r.Identifier, identifier, StringComparison.OrdinalIgnoreCase));
        }

        public List<DTGRecord> FetchAllRegisteredRecords()
        {
            return registered.Count == 0 ? null : new List<DTGRecord>(registered);
        }
    }
}
