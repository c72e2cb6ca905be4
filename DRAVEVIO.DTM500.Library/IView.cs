namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A view that the applet item manager starts, tells of item changes, shows, hides and
    /// destroys.
    /// </summary>
    public interface IView
    {
        ViewResult Show();

        ViewResult Hide();

        ViewResult Destroy();

        /// <summary>
        /// Hands the view its handle and the applet item manager it works with.
        /// </summary>
        ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager);

        /// <summary>
        /// Called when an applet item that the view registered has changed.
        /// </summary>
        ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong);
    }

    /// <summary>
    /// Result of an IView call.
    /// </summary>
    public enum ViewResult
    {
        OK = 0,
        Error,
        Continue,
        NotVisible
    }
}
