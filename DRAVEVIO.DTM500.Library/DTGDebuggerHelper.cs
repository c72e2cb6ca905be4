using System.Diagnostics;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Writes the debug and trace messages of all components to System.Diagnostics trace.
    /// </summary>
    public sealed class DTGDebuggerHelper
    {
        private static readonly DTGDebuggerHelper instance = new DTGDebuggerHelper();

        private DTGDebuggerHelper()
        {
        }

        public static DTGDebuggerHelper GetInstance
        {
            get { return instance; }
        }

        public void DTGDebugMessage(string component, Severity severity, string message)
        {
            Trace.WriteLine("Debug: " + component + " #" + severity + ": " + message);
        }

        public void DTGTraceMessage(string component, Severity severity, string message)
        {
            Trace.WriteLine(component + " #" + severity + ": " + message);
        }
    }
}

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Error messages of the components that log without a debugger instance.
    /// </summary>
    public static class DebugTrace
    {
        public static void LogError(string component, string message)
        {
            DTGDebuggerHelper.GetInstance.DTGTraceMessage(component, Severity.Error, message);
        }
    }
}
