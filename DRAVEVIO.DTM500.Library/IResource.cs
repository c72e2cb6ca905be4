using System.Drawing;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Resources and frame services that a view offers to the controls and pages it holds.
    /// </summary>
    public interface IResource
    {
        string GetTextFromResource(string resourceId);

        Icon GetIconFromResource(string resourceId);

        Image GetImageFromResource(string resourceId);

        bool IsLaunchedfromMDI { set; }

        void PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);

        void UpdateParameterDataState(string objectName, DataState parameterState);

        /// <summary>
        /// Tells a page that the Easy Setup wizard hosts it.
        /// </summary>
        void IsLaunchedFromEasySetUp();

        /// <summary>
        /// Asks an Easy Setup page, on Next, for the index of the page to show next.
        /// </summary>
        void NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError);
    }

    /// <summary>
    /// A view with its own page in the help file.
    /// </summary>
    public interface IContextHelp
    {
        int ContextHelpID { get; }
    }

    /// <summary>
    /// State of the values that the bound controls of a view hold.
    /// </summary>
    public enum DataState
    {
        /// <summary>No edit is pending.</summary>
        Confirmed = 0,
        /// <summary>An edit is pending.</summary>
        Modified,
        /// <summary>An edit is pending that the item does not accept.</summary>
        Invalid
    }
}
