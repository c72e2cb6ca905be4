using System;
using System.Collections.Generic;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// States of a sequence run, and the actions a view takes on it.
    /// </summary>
    public enum Sequence
    {
        Init,
        Go,
        Completed,
        ReadyToGo,
        Adjusting,
        Adjusted,
        Abort,
        Unregister
    }

    /// <summary>
    /// Classification a sequence is registered with.
    /// </summary>
    public enum SequenceClassification
    {
        SEQ_UPLOAD
    }

    public class SequenceStateEventArgs : EventArgs
    {
        public SequenceStateEventArgs(Sequence state)
        {
            SeqState = state;
        }

        public Sequence SeqState { get; private set; }
    }

    /// <summary>
    /// A sequence of the DTM as a view sees it.
    /// </summary>
    public class DTGSequence
    {
        private readonly AppletItemManager manager;

        internal DTGSequence(AppletItemManager manager, string identifier)
        {
            this.manager = manager;
            Identifier = identifier;
        }

        public string Identifier { get; private set; }

        public event EventHandler<SequenceStateEventArgs> SequenceStateChanged;

        /// <summary>
        /// Raises SequenceStateChanged for a change of the sequence's state item.
        /// </summary>
        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadow)
        {
            EventHandler<SequenceStateEventArgs> handler = SequenceStateChanged;
            if (handler != null)
                handler(this, new SequenceStateEventArgs((Sequence)Convert.ToInt32(value, CultureInfo.InvariantCulture)));
        }

        public GeneralCodes DOAction(Sequence action)
        {
            return manager.SequenceAction(Identifier, action);
        }

        /// <summary>
        /// Ends the run that waits in ReadyToGo.
        /// </summary>
        public GeneralCodes Adjust()
        {
            return manager.AdjustSequence(Identifier);
        }

        public GeneralCodes Start()
        {
            return manager.StartSequence(Identifier);
        }
    }

    /// <summary>
    /// The sequences a view steers: registering one registers the view at its state item.
    /// </summary>
    public class DTGSequenceManager
    {
        private readonly DTGSVItems svItems;

        private readonly AppletItemManager manager;

        private readonly List<DTGSequence> registered = new List<DTGSequence>();

        public DTGSequenceManager(DTGSVItems svItems)
        {
            this.svItems = svItems;
            manager = (AppletItemManager)svItems.AppletItemManager;
        }

        public bool RegisterSequence(string identifier, short classification)
        {
            if (svItems.Register(DataTypeId.DTG_UINT, identifier, false, DTGSVItemType.TYPE_SEQUENCE_BASIC) == null)
                return false;
            registered.Add(new DTGSequence(manager, identifier));
            return true;
        }

        /// <summary>
        /// The sequence of that name; null for a name the DTM does not know.
        /// </summary>
        public DTGSequence GetSequenceByIdentifier(string identifier)
        {
            DTGSequence sequence = registered.Find(s => string.Equals(s.Identifier, identifier, StringComparison.OrdinalIgnoreCase));
            if (sequence == null && manager.IsSequence(identifier))
                sequence = new DTGSequence(manager, identifier);
            return sequence;
        }

        public List<DTGSequence> FetchAllRegisteredSequences()
        {
            return registered.Count == 0 ? null : new List<DTGSequence>(registered);
        }
    }
}
