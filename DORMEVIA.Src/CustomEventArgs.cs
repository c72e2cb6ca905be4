using System;

namespace DORMEVIA.Src
{
    /// <summary>
    /// Arguments of the always view's completion, user level and lock events.
    /// </summary>
    public class CustomEventArgs : EventArgs
    {
        public CustomEventArgs()
        {
        }

        public CustomEventArgs(int status)
        {
            Status = status;
        }

        /// <summary>
        /// The state that the event reports, where it reports one (for example the lock state).
        /// </summary>
        public int Status { get; private set; }
    }

    /// <summary>
    /// Arguments of the always view's culture change event.
    /// </summary>
    public class CultureArgsEventArgs : EventArgs
    {
    }
}

namespace DORMEVIA.Src
{
    /// <summary>
    /// Arguments of the always view's abort event.
    /// </summary>
    public class AbortSeqEventArgs : System.EventArgs
    {
    }

    /// <summary>
    /// Arguments of the always view's NAMUR configuration event.
    /// </summary>
    public class LoadArchiveArgs : System.EventArgs
    {
    }

    /// <summary>
    /// Lock states reported by FDTLockStatus.
    /// </summary>
    public enum FdtLockStatus
    {
        UnLock = 0,
        Lock = 1
    }

    /// <summary>
    /// Bits of the first word of PB__FEATURE__Enabled.
    /// </summary>
    public enum PbFeatureEnabledBits
    {
        PBFEAT_CONDENSED_STATUS = 0x01,
        PBFEAT_EXPANDED_STATUS = 0x02
    }

    /// <summary>
    /// OLE result codes.
    /// </summary>
    public enum OleError : uint
    {
        E_FAIL = 0x80004005
    }
}
