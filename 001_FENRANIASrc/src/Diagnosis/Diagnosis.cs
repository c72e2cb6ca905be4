using DRAVEVIO.DTM500.Library;

namespace FENRANIA.Src.Diagnosis
{
    /// <summary>
    /// The Diagnosis function of the DTM.
    /// </summary>
    public class Diagnosis
    {
        /// <summary>
        /// Debug and trace messages of the diagnosis pages.
        /// </summary>
        public static readonly DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
    }
}
