namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Return codes of the applet item manager and the sequence calls.
    /// </summary>
    public enum GeneralCodes
    {
        OK = 0,
        /// <summary>The sequence is not known.</summary>
        E_SEQUENCE_NOT_FOUND = unchecked((int)0x804A0002),
        /// <summary>No item of the sequence holds a change, so there is nothing to move.</summary>
        SEQ_NOCHANGE_IN_VALUES = unchecked((int)0x804A0003),
        /// <summary>Another sequence is running.</summary>
        SEQ_RUNNING_IN_BACKGROUND = unchecked((int)0x804A0004),
        OtherError = unchecked((int)0x80004005)
    }

    /// <summary>
    /// Weight of a debug or trace message.
    /// </summary>
    public enum Severity
    {
        DTG_DEBUG,
        Info,
        Warning,
        Error,
        Fatal
    }
}
