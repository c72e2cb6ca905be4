using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DORMEVIA.Src;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The frame's side as the DTM's views and always view see it.
    /// </summary>
    public interface IFDTManagerCallback
    {
        IDTMStartAlwaysCallback FetchStartAlwaysView();

        IAppletItemManager FetchAppletItemmanager();

        /// <summary>
        /// Registers a view that the frame opened under the invoke id.
        /// </summary>
        bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall);

        /// <summary>
        /// Starts a sequence after the running one.
        /// </summary>
        bool NormalSequenceRequest(string requestId, string sequenceName);

        void OnItemListChanged(ItemListtype itemListType);

        void ReleaseStartAlwaysViewRef();

        void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);
    }

    /// <summary>
    /// The always view as the DTM object sees it.
    /// </summary>
    public interface IDTMStartAlwaysCallback
    {
        bool Initialize(IFDTManagerCallback fDtManagerCallback);

        bool VerifyDataset();

        bool VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] dataset, ref StatusInformation[] statusInfo, SingleDataAccessType type);

        bool FetchDatasetforSingleDataAccess(ref DatasetItem[] dataset, SingleDataAccessType type);

        bool FetchDatasetforDiagnosisComparison(ref DatasetItem[] dataset);

        bool CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag status, ref StatusInformation[] statusInfo);

        bool GetOnlineDeviceStatus(ref DeviceStatusFlag status, ref StatusInformation[] statusInfo);
    }

    /// <summary>
    /// The upload, download and abort that the frame asks for, carried out by the always view.
    /// </summary>
    public interface IUploadDownloadHandlingByDriver
    {
        IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> GetUploadDownloadResponsibilities { get; }

        GeneralCodes Do(OnlineParameterizeRequest fdtRequest, UploadDownloadCompletionCallBack callBack, IFrameProgress progress);
    }

    /// <summary>
    /// Called once the upload or download that the frame asked for has ended.
    /// </summary>
    public delegate void UploadDownloadCompletionCallBack(bool completed);

    /// <summary>
    /// The frame's progress display.
    /// </summary>
    public interface IFrameProgress
    {
    }

    public enum OnlineParameterizeRequest
    {
        DeviceToApplication,
        ApplicationToDevice,
        EasySetupDownload,
        AbortAction
    }

    public enum ResponsibleForUploadDownload
    {
        ResponsibleApplet
    }

    public class OnlineParameterizeResponsibilities
    {
        public ResponsibleForUploadDownload UploadDownloadHandlingBy { get; set; }
    }

    public enum ItemListtype
    {
        ParameterSpecial
    }

    public enum SingleDataAccessType
    {
    }

    public enum DeviceStatusFlag
    {
    }

    public enum DatasetComparisonStatusFlag
    {
    }

    public struct DatasetItem
    {
        public string Parameter;
        public string Value;
    }

    public struct StatusInformation
    {
    }

    /// <summary>
    /// User levels of the frame.
    /// </summary>
    public enum SV4USER
    {
        Observer,
        User,
        SV4_USER_SERVICE,
        SV4_USER_ADMIN
    }

    /// <summary>
    /// Values of the item "&amp;&amp;private&amp;&amp;Connect".
    /// </summary>
    public enum ConnectState
    {
        Offline = 0,
        Online = 1
    }

    /// <summary>
    /// The DTM object that the frame creates: it holds the applet items, starts the always view,
    /// opens the DTM's functions and passes the frame's upload, download and abort on to the
    /// always view.
    /// </summary>
    public sealed class DTMObject : IDtm, IFDTManagerCallback, IView, IDisposable
    {
        /// <summary>
        /// The request a view writes, with the view's type name, to have the frame open that view.
        /// </summary>
        private const string OPEN_REQUEST = "IFdtActiveX::OpenActiveXControlRequest";
        private const string COMPONENT_NAME = "DTM";

        private readonly DTGDebuggerHelper debugger = DTGDebuggerHelper.GetInstance;

        private readonly AppletItemManager manager;

        /// <summary>Function name and full type name of its view, from Functions.txt.</summary>
        private readonly List<string[]> functions;

        private AlwaysView alwaysView;

        private IFdtContainer container;

        /// <summary>The completion of the upload or download under way.</summary>
        private Action<bool> transferCompleted;

        public DTMObject()
        {
            string dataFolder = Path.Combine(Dlg.GetInstance.GetInstallationRoot, "Data");
            functions = AppletItem.DataFile(Path.Combine(dataFolder, "Functions.txt")).ToList();
            manager = new AppletItemManager(dataFolder);
            manager.CloseActiveX = invokeId =>
            {
                if (container != null)
                    container.CloseActiveXRequest(invokeId);
            };
            alwaysView = new AlwaysView();
            ((IDTMStartAlwaysCallback)alwaysView).Initialize(this);
            manager.fncRegisterView(alwaysView);
            ((IView)alwaysView).SetAppletItemManagRef(manager.ViewHandle(alwaysView), manager);
            manager.fncRegisterView(this);
            int itemHandle = 0;
            manager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, manager.ViewHandle(this), ref itemHandle, 0, 0);
        }

        internal AppletItemManager Manager
        {
            get { return manager; }
        }

        #region IDtm

        public bool Environment(string systemTag, IFdtContainer container)
        {
            this.container = container;
            manager.DatabaseFile = Path.Combine(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "FlowmeterDtm"), systemTag + ".txt");
            return true;
        }

        public bool SetCommunication(IFdtCommunication communication)
        {
            manager.Communication = communication;
            return true;
        }

        public string[] GetFunctions()
        {
            return functions.Where(f => typeof(DTMObject).Assembly.GetType(f[1]) != null).Select(f => f[0]).ToArray();
        }

        public IDtmActiveXControl InvokeFunctionRequest(string invokeId, string functionCall)
        {
            string[] function = functions.FirstOrDefault(f => f[0] == functionCall);
            Type type = function == null ? null : typeof(DTMObject).Assembly.GetType(function[1]);
            if (type == null)
                return null;
            IDtmActiveXControl control = Activator.CreateInstance(type) as IDtmActiveXControl;
            if (control == null || !control.Init(invokeId, functionCall, this))
            {
                debugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Function " + functionCall + " did not start");
                IDisposable disposable = control as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
                return null;
            }
            return control;
        }

        /// <summary>
        /// Sets the DTM online and reads the device's identification.
        /// </summary>
        public bool Connect()
        {
            if (manager.Communication == null)
                return false;
            manager.Connected = true;
            PutConnectState(ConnectState.Online);
            manager.ForceSequence("Identify_Upload");
            return true;
        }

        public bool Disconnect()
        {
            manager.Connected = false;
            PutConnectState(ConnectState.Offline);
            return true;
        }

        private void PutConnectState(ConnectState state)
        {
            PutItem("&&private&&Connect", (double)state);
        }

        /// <summary>
        /// Puts an item that the frame sets; the views registered at it are told.
        /// </summary>
        private bool PutItem(string name, object value)
        {
            return new DTGSVItems(manager, manager.ViewHandle(this)).PutItemValue(name, value) == GeneralCodes.OK;
        }

        public bool SetLanguage(int languageId)
        {
            return PutItem("&&private&&CountryCode", (double)languageId);
        }

        public bool SetUserLevel(int userLevel)
        {
            return PutItem("&&private&&UserLevel", (double)userLevel);
        }

        public bool SetLocked(bool locked)
        {
            return PutItem("&&private_Fdt&&Locked", locked);
        }

        public bool Upload(Action<bool> completed)
        {
            return Do(OnlineParameterizeRequest.DeviceToApplication, completed);
        }

        public bool Download(Action<bool> completed)
        {
            return Do(OnlineParameterizeRequest.ApplicationToDevice, completed);
        }

        public bool Abort(Action<bool> completed)
        {
            return Do(OnlineParameterizeRequest.AbortAction, completed);
        }

        /// <summary>
        /// Passes the request on to the always view; an upload or download is refused while the
        /// DTM is offline. The always view calls back only the latest request, so an abort calls
        /// back the upload or download under way itself, as not completed.
        /// </summary>
        private bool Do(OnlineParameterizeRequest request, Action<bool> completed)
        {
            bool abort = request == OnlineParameterizeRequest.AbortAction;
            if (alwaysView == null || (!abort && !manager.Connected))
                return false;
            Action<bool> transfer = transferCompleted;
            transferCompleted = abort ? null : completed;
            UploadDownloadCompletionCallBack callBack = done =>
            {
                if (abort && transfer != null)
                    transfer(false);
                if (!abort && transferCompleted == completed)
                    transferCompleted = null;
                if (completed != null)
                    completed(done);
            };
            return alwaysView.Do(request, callBack, null) == GeneralCodes.OK;
        }

        public bool PrepareToRelease()
        {
            Dispose();
            return true;
        }

        #endregion

        #region IFDTManagerCallback

        public IDTMStartAlwaysCallback FetchStartAlwaysView()
        {
            return alwaysView;
        }

        public IAppletItemManager FetchAppletItemmanager()
        {
            return manager;
        }

        public bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall)
        {
            return manager.fncRegisterView(view) == GeneralCodes.OK;
        }

        public bool NormalSequenceRequest(string requestId, string sequenceName)
        {
            return manager.StartSequence(sequenceName) == GeneralCodes.OK;
        }

        public void OnItemListChanged(ItemListtype itemListType)
        {
            debugger.DTGTraceMessage(COMPONENT_NAME, Severity.Info, "Item list changed: " + itemListType);
        }

        public void ReleaseStartAlwaysViewRef()
        {
            alwaysView = null;
        }

        public void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            debugger.DTGTraceMessage(COMPONENT_NAME, Severity.Info, "Audit trail: " + parameterName + " changed from " + changedFrom + " to " + changedTo);
        }

        #endregion

        #region IView

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// A view that writes the open request names, in "&amp;&amp;private_FDT&amp;&amp;ActiveX_Viewname",
        /// the view the frame is to open.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            var items = new DTGSVItems(manager, manager.ViewHandle(this));
            if (!OPEN_REQUEST.Equals(items.GetItemCurrentValue("&&private_FDT&&FDT_Operation")))
                return ViewResult.OK;
            items.PutItemValue("&&private_FDT&&FDT_Operation", string.Empty);
            string typeName = (string)items.GetItemCurrentValue("&&private_FDT&&ActiveX_Viewname");
            string[] function = functions.FirstOrDefault(f => f[1] == typeName);
            if (function != null && container != null)
                container.OpenActiveXRequest(function[0]);
            return ViewResult.OK;
        }

        #endregion

        public void Dispose()
        {
            if (alwaysView != null)
                ((IView)alwaysView).Destroy();
            alwaysView = null;
        }
    }
}
