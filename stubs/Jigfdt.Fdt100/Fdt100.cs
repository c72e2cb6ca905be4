// Stand-in for the FDT 1.x interface assembly (Jigfdt.Fdt100) that an FDT frame application
// supplies to the device plug-in. It declares only what the plug-in and the example frame use.
namespace Jigfdt.Fdt100
{
    /// <summary>
    /// The device plug-in object as the frame sees it.
    /// </summary>
    public interface IDtm
    {
        /// <summary>
        /// Hands the plug-in the frame that hosts it.
        /// </summary>
        bool Environment(string systemTag, IFdtContainer container);

        /// <summary>
        /// Hands the plug-in the communication channel to its device.
        /// </summary>
        bool SetCommunication(IFdtCommunication communication);

        /// <summary>
        /// The names of the functions (user interfaces) that the plug-in offers.
        /// </summary>
        string[] GetFunctions();

        /// <summary>
        /// Creates and initialises the user interface of a function; null where it cannot start.
        /// </summary>
        IDtmActiveXControl InvokeFunctionRequest(string invokeId, string functionCall);

        bool Connect();

        bool Disconnect();

        /// <summary>
        /// Reads the device's parameters into the plug-in's data set; completed is called at the end.
        /// </summary>
        bool Upload(System.Action<bool> completed);

        /// <summary>
        /// Writes the plug-in's data set to the device; completed is called at the end.
        /// </summary>
        bool Download(System.Action<bool> completed);

        /// <summary>
        /// Stops a running upload or download; completed is called once it has stopped.
        /// </summary>
        bool Abort(System.Action<bool> completed);

        /// <summary>
        /// Sets the language of the plug-in's texts, by its language id (1033 English, 1031 German).
        /// </summary>
        bool SetLanguage(int languageId);

        /// <summary>
        /// Sets the level of the user who works with the plug-in (0 observer to 3 administrator).
        /// </summary>
        bool SetUserLevel(int userLevel);

        /// <summary>
        /// Locks the plug-in's data set against changes, or unlocks it.
        /// </summary>
        bool SetLocked(bool locked);

        bool PrepareToRelease();
    }

    /// <summary>
    /// A user interface of the plug-in that the frame shows in one of its windows.
    /// </summary>
    public interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);

        bool PrepareToRelease();
    }

    /// <summary>
    /// The frame, as the plug-in sees it.
    /// </summary>
    public interface IFdtContainer
    {
        /// <summary>
        /// Asks the frame to close the window of a user interface.
        /// </summary>
        void CloseActiveXRequest(string invokeId);

        /// <summary>
        /// Asks the frame to open a function of the plug-in in a window.
        /// </summary>
        void OpenActiveXRequest(string functionCall);
    }

    /// <summary>
    /// The channel to the device: parameters read and written by name, each answered with a
    /// HART response code (0 is success).
    /// </summary>
    public interface IFdtCommunication
    {
        int Read(string parameter, out object value);

        int Write(string parameter, object value);
    }
}
