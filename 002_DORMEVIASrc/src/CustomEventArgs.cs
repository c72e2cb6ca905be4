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
