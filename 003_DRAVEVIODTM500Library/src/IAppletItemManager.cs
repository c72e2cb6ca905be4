namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The applet items of the DTM: values by name and handle, and the views told of their changes.
    /// </summary>
    public interface IAppletItemManager
    {
    }
}
