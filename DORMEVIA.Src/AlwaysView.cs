/*
 * Acts as the always-present view of a device DTM. The frame hands over its applet item manager,
 * which is wrapped in DTGSVItems. Menus and identity items are registered at once; all sequences
 * and records are registered when the connect menu becomes active. Item changes from the frame go
 * through IView.NotifyChanged: named items get their own handlers, and sequence or record items go
 * to their DTGSequence or DTGRecord. Those objects' state events return to SeqSequenceStateChanged
 * and DoRecordAction, which drive each sequence through Go, Adjust and Abort and show device
 * response codes. Upload and download requests come in through Do, which picks sequence variants
 * by the transmitter type read from the device, defers the request until that type is known, and
 * reports completion once through a stored callback. SetAppletItemManagRef must run before
 * NotifyChanged, Do or the sequence handlers, since they all use the objects it creates.
 */
namespace DORMEVIA.Src
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using DTC = DRAVEVIO.DTM500.Library.DTGDebuggerHelper;

    /// <summary>
    /// Implements a always view object file for the DTM.
    /// </summary>
    [ComVisible(true)]
    public sealed class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable, IUploadDownloadHandlingByDriver
    {
        #region VARIABLE

        /// <summary>
        /// Component Name.
        /// </summary>
        private const string COMPONENT_NAME = "DRAVEVIO DTM GENERIC HART StartAlwaysView";

        ////Constant for ZeroAdjust Sequence

        /// <summary>
        /// CELCIUS_COEFFICNET
        /// </summary>
        private const double CELCIUS_COEFFICNET = 273.15;

        /// <summary>
        /// _strCurrentSequenceName.
        /// </summary>
        private string _currentSequenceName;

        /// <summary>
        /// _strRecordName.
        /// </summary>
        private string _strRecordName;

        /// <summary>
        /// IDlg interface object.
        /// </summary>
        private IDlg objDlg;

        /// <summary>
        /// Object of type DRAVEVIO.DTM500.Library.IDebugger.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Object of type DRAVEVIO.DTM500.Library.IDlg.
        /// </summary>
        private readonly IDlg _objDlg;

        /// <summary>
        /// _blnCommunicationActive.
        /// </summary>
        private bool _blnCommunicationActive;

        /// <summary>
        /// _blnFDTLock.
        /// </summary>
        private bool _blnFDTLock;

        /// <summary>
        /// Connection state changed or not to perform sequence and record registration.
        /// </summary>
        private bool _blnIsConnected = false;

        /// <summary>
        /// clickdowload button.
        /// </summary>
        public bool _PartialDownloadButtonClicked = false;

        /// <summary>
        /// _blnIsDisposed.
        /// </summary>
        private bool _blnIsDisposed;

        /// <summary>
        /// _blnReadActive.
        /// </summary>
        private bool _blnReadActive;

        /// <summary>
        /// _blnAdjustActive.
        /// </summary>
        private bool _blnAdjustActive;

        /// Boolean to track whether adjust has been triggered during the start of a Download Sequence
        private bool _blnDownloadAdjustActive;

        /// <summary>
        /// _blnSeqRecRegistered.
        /// </summary>
        private bool _blnSeqRecRegistered;

        /// <summary>
        /// _blnTranstypeRegistered.
        /// </summary>
        private bool _blnTranstypeRegistered;

        /// <summary>
        /// _enumType.
        /// </summary>
        private ItemListtype _enumType;

        /// <summary>
        /// Stores the value of current country code.
        /// </summary>
        private int _intCountrycode;

        ////  PROFIBUS code

        /// <summary>
        /// HART Support.
        /// </summary>
        private int intHARTSupported;

        /// ULONG handle.
        private int intItmHdl = 0;

        /// <summary>
        /// _objAppletItemManager.
        /// </summary>
        private IAppletItemManager _objAppletItemManager;

        /// <summary>
        /// The current sequence object
        /// </summary>
        private DTGSequence _objCurrentSequence;

        /// <summary>
        /// _objDtgItems.
        /// </summary>
        private DTGSVItems _objDtgItems;

        /// <summary>
        /// _objFDTManagerCallback.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerCallback;

        /// <summary>
        /// _objMenuManager.
        /// </summary>
        private DTGMenuManager _objMenuManager;

        /// <summary>
        /// _objRecordManager.
        /// </summary>
        private DTGRecordManager _objRecordManager;

        /// <summary>
        /// ResponseCodesReader object.
        /// </summary>
        private ResponseCodesReader _objResCodeReader;

        /// <summary>
        /// _objResourseServer.
        /// </summary>
        private IResourceServer _objResourseServer;

        /// <summary>
        /// _objSequenceManager.
        /// </summary>
        private DTGSequenceManager _objSequenceManager;

        /// <summary>
        /// _objUserLevel.
        /// </summary>
        private SV4USER _objUserLevel;

        /// <summary>
        /// Boolean flag to indicate Transmitter Type is updated or not
        /// </summary>
        private bool blnTransmitterTypeUpdated = false;

        /// <summary>
        /// lblBatchUnit.
        /// </summary>
        private string lblBatchUnit;

        /// <summary>
        /// Cleared at the start of every Do request and set by an AbortAction request just before
        /// the current sequence is told to abort.
        /// </summary>
        private bool blnSequenceCancelRequest = false;

        /// Boolean variable to track whether full Download or Upload needs to be done once TransmitterType is determined
        private bool blnFullDownloadRequest = false;

        /// Boolean variable to track whether full Download or Upload needs to be done once TransmitterType is determined
        private bool blnFullUploadRequest = false;

        /// <summary>
        /// Set when a sequence reports Completed and cleared on Init; in the ReadyToGo handling it
        /// selects the read branch (start adjust, raise read-completion events) over the write
        /// branch, and it is reset there so each completion is acted on once.
        /// </summary>
        private bool blnReadSequence = false;

        /// <summary>
        /// Gate for ReadyToGo handling: set by the Completed and Adjusted states and cleared when
        /// ReadyToGo consumes it. A ReadyToGo that arrives while it is false returns without
        /// starting adjust, firing events or sending Go.
        /// </summary>
        private bool blnReadWriteActive = false;

        /// <summary>
        /// culture.
        /// </summary>
        private CultureInfo _objCurrentCulture = new CultureInfo(1033);

        /// <summary>
        /// Old saved code.
        /// </summary>
        private int _intDensityOldSavedCode = 4;

        /// <summary>
        /// Unit Code.
        /// </summary>
        private int _intDensityUnitCode = 4;

        /// <summary>
        /// Replaced by the array read from PB__FEATURE__Enabled when a shadow change of that item
        /// is notified; only element 0 is tested, against the condensed and expanded status bits.
        /// </summary>
        private int[] intarrFeatureEnab = new int[4];

        /// <summary>
        /// Starts as NON_MINT_VERSION and changes only on a non-cyclic PhysicalBlockFEB_transmType
        /// notification; it decides which upload, download, parametrize and easy-setup sequence
        /// names are started.
        /// </summary>
        private TransmitterType transmitterTypeValue = TransmitterType.NON_MINT_VERSION;

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Initializes a new instance of the AlwaysView class.
        /// </summary>
        public AlwaysView()
        {
            // The item list type reported to the frame through OnItemListChanged after a
            // non-upload change of an item in the GROUPID_CPROC group.
            this._enumType = ItemListtype.ParameterSpecial;
            // Dlg hands out a shared instance; DisposeInternal calls CleanUp on it, so the view
            // must not use message boxes after disposal.
            this._objDlg = Dlg.GetInstance;

            //// On Applet View instantiation Load the Resource server and Culture is set EN-US.
            this._objResourseServer = new ResourceServer();
            // Strings come from en-US resources until a country code arrives through
            // UpdateCountryCode, which switches both the resource server and the culture used for
            // parsing.
            this._objResourseServer.SetCulture("en-US");
            // The Convert calls on item values in this class use this culture, so replacing it
            // changes how text such as "1,5" or "1.5" is parsed and how numbers are printed.
            this._objCurrentCulture = new CultureInfo("en-US");
        }

        #endregion

        #region EVENT

        /// <summary>
        /// Occurs when method is changed.
        /// </summary>
        public event EventHandler<CustomEventArgs> FDTLockStatus;

        /// <summary>
        /// Occurs when method is changed.
        /// </summary>
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;

        /// <summary>
        /// Occurs when method is changed.
        /// </summary>
        public event EventHandler<CustomEventArgs> UserLevelUpdate;

        /// <summary>
        /// Occurs when method is changed.
        /// </summary>
        public event EventHandler<CultureArgsEventArgs> OnCultureChanged;

        /// <summary>
        /// Adjust SetValue Completed Event Handler
        /// </summary>
        public event EventHandler<CustomEventArgs> AdjustSetValueCompleted;

        /// <summary>
        /// TimeStamp Completed Event Handler
        /// </summary>
        public event EventHandler<CustomEventArgs> SetTimeStampCompleted;

        /// <summary>
        /// Progress bar read Completed Event Handler
        /// </summary>
        public event EventHandler<CustomEventArgs> ProgressBarReadCompleted;

        /// <summary>
        /// Operate upload Completed Event Handler
        /// </summary>
        public event EventHandler<CustomEventArgs> OperateUploadCompleted;

        /// <summary>
        /// Full or parial upload Completed Event Handler
        /// </summary>
        public event EventHandler<CustomEventArgs> FullorPartialUploadCompleted;

        /// <summary>
        /// NamurConfig Update Completed
        /// </summary>       
        public event EventHandler<LoadArchiveArgs> UpdateNamurConfig;

        /// <summary>
        /// History Read Completed event
        /// </summary>
        public event EventHandler<CustomEventArgs> HistoryReadCompleted;

        /// <summary>
        /// History Write Completed event
        /// </summary>
        public event EventHandler<CustomEventArgs> HistoryWriteCompleted;

        /// <summary>
        /// Event History Read Completed event
        /// </summary>
        public event EventHandler<CustomEventArgs> EventHistoryReadCompleted;

        /// <summary>
        /// EventHistory Verification Read Completed event
        /// </summary>
        public event EventHandler<CustomEventArgs> EventHistoryForVerificationReadCompleted;

        /// <summary>
        /// Varification calibration Completed event
        /// </summary>
        public event EventHandler<CustomEventArgs> VerificationcalibrationCompleted;

        #endregion

        #region PROPERTY

        /// <summary>
        /// Gets or sets current dublication of lblBatchUnit.
        /// </summary>
        string IAlwaysView.lblCurrentBatchUnit
        {
            // Plain storage; the class itself never assigns lblBatchUnit, so it holds whatever a
            // caller last set through the interface, or null.
            get
            {
                return lblBatchUnit;
            }

            set
            {
                lblBatchUnit = value;
            }
        }

        /// <summary>
        /// Gets Culture code.
        /// </summary>
        int IAlwaysView.GetCountryCode
        {
            // Zero until UpdateCountryCode first sees a non-zero code, which happens in
            // SetAppletItemManagRef and on each &&private&&CountryCode notification.
            get { return this._intCountrycode; }
        }

        /// <summary>
        /// Gets a value indicating whether is connected.
        /// </summary>
        bool IAlwaysView.IsConnected
        {
            get
            {
                // Refreshed through a ref argument by MethodHelper.SetConnectState in
                // SetAppletItemManagRef and SetConnectionStateMenus; StartSequence and
                // ForceSequence refuse to run while it is false.
                return this._blnIsConnected;
            }
        }

        /// <summary>
        /// Read in the ReadyToGo handling after SEQUENCE_PARAMETRIZE_DOWNLOAD: when true the
        /// follow-up all-values download is forced, otherwise it is started as a normal sequence.
        /// </summary>
        bool IAlwaysView.IsPartialDownloadButtonClicked
        {
            get { return this._PartialDownloadButtonClicked; }
            set { this._PartialDownloadButtonClicked = value; }
        }

        /// <summary>
        /// Gets the transmitter type.
        /// </summary>
        public TransmitterType TransmitterTypeValue
        {
            get
            {
                // MINT_VERSION is returned once the device has reported the raw transmitter type
                // 4; until the first report the default NON_MINT_VERSION is returned.
                return this.transmitterTypeValue;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is communication active.
        /// </summary>
        bool IAlwaysView.CommunicationActive
        {
            get
            {
                return this._blnCommunicationActive;
            }

            set
            {
                // Writes the private CommunicationActive item only on a real change, so no
                // redundant write reaches the frame; _objDtgItems must already exist, which means
                // SetAppletItemManagRef must have run.
                if (this._blnCommunicationActive != value)
                {
                    this._blnCommunicationActive = value;
                    this._objDtgItems.PutItemValue("&&private&&CommunicationActive", value);
                }
            }
        }

        /// <summary>
        /// Gets user level.
        /// </summary>
        SV4USER IAlwaysView.UserLevel
        {
            get
            {
                // Set from &&private&&UserLevel during SetAppletItemManagRef and refreshed on each
                // notification of that item, after which UserLevelUpdate is raised.
                return this._objUserLevel;
            }
        }

        /// <summary>
        /// Gets a value indicating whether get fdt lock status.
        /// </summary>
        bool IAlwaysView.GetFDTLockStatus
        {
            // Kept in step by FDTLockUpdate when &&private_Fdt&&Locked changes.
            get { return this._blnFDTLock; }
        }

        /// <summary>
        /// Gets current user culture.
        /// </summary>
        CultureInfo IAlwaysView.CurrentFrameCulture
        {
            get
            {
                // Replaced whenever UpdateCountryCode sees a new country code, so callers holding
                // the old object keep the old culture.
                return this._objCurrentCulture;
            }
        }

        /// <summary>
        /// Gets Reader object to read and display the response codes.
        /// </summary>
        ResponseCodesReader IAlwaysView.ResCodeReader
        {
            get
            {
                // Null until SetAppletItemManagRef reaches the point where the reader is built
                // from the help file path.
                return this._objResCodeReader;
            }
        }

        /// <summary>
        /// Gets a value indicating whether User Selected Separate Files Instance
        /// </summary>
        bool IAlwaysView.ParameterizeDownloadFinish
        {
            get;
            set;
        }

        /// <summary>
        /// NotifyChanged also overwrites this field whenever univCmdRev changes, so a value set
        /// here lasts only until the next such notification.
        /// </summary>
        int IAlwaysView.EDPHARTSupport
        {
            get
            {
                return this.intHARTSupported;
            }

            set
            {
                this.intHARTSupported = value;
            }
        }

        /// <summary>
        ///  Gets appletitem manager object.
        /// </summary>
        IAppletItemManager IAlwaysView.GetIAppletItemManager
        {
            get
            {
                // Null until the frame calls SetAppletItemManagRef, and set back to null by
                // DisposeInternal.
                return this._objAppletItemManager;
            }
        }
        #endregion

        #region INTERFACE IMPLEMENTED

        /// <summary>
        /// Occurs when the culture is changed.
        /// </summary>
        event EventHandler<CultureArgsEventArgs> IAlwaysView.OnCultureChanged
        {
            // Forwards to the public OnCultureChanged event, so handlers added through the
            // interface and through the class share one delegate list, which CultureChanged
            // invokes after a country code change.
            add
            {
                OnCultureChanged += value;
            }

            remove
            {
                OnCultureChanged -= value;
            }
        }

        /// <summary>
        /// This function is that try to get the menu object from the collection in menu manager.
        /// </summary>
        /// <param name="menuIdentifier">Menu Identifier</param>
        /// <returns>It returns Menu object</returns>
        DTGMenu IAlwaysView.GetMenu(string menuIdentifier)
        {
            // Returns whatever DTGMenuManager holds for the identifier; the manager exists only
            // after SetAppletItemManagRef has run.
            return this._objMenuManager.GetMenu(menuIdentifier);
        }

        /// <summary>
        /// This function loads the Icon object from external dll.
        /// </summary>
        /// <param name="resourceId">Resouce Identifier.</param>
        /// <returns>It returns Icon object.</returns>
        object IAlwaysView.LoadResIcon(string resourceId)
        {
            // Goes straight to the resource server; the private LoadResIcon overload used by
            // IResource returns null instead when the server has been released.
            return this._objResourseServer.GetIconFromFile(resourceId, "DRAVEVIO DTM Cor_IF DP Resources");
        }

        /// <summary>
        /// This function loads the Image file from the external dll.
        /// </summary>
        /// <param name="resourceId">Resource name to Load.</param>
        /// <returns>Returns Icon object.</returns>
        object IAlwaysView.LoadResImage(string resourceId)
        {
            return this._objResourseServer.GetImageFromFile(resourceId, "DRAVEVIO DTM Cor_IF DP Resources");
        }

        /// <summary>
        /// The function reads the response code table.
        /// </summary>
        /// <param name="resourceName">Resource name.</param>
        /// <returns>It returns string.</returns>
        string IAlwaysView.LoadResString(string resourceName)
        {
            // Lookup order: the resource server first; when it hands back the key itself, the
            // string is read from the resource file instead, and when it returns null the key
            // itself is the text. Example: GetString("X") returning "X" leads to
            // GetStringFromFile("X", ...), while a null leads to "X".
            string sResString = this._objResourseServer.GetString(resourceName);
            if (sResString != null && sResString.Equals(resourceName))
            {
                return LoadResString(resourceName);
            }
            else if (sResString == null)
            {
                return resourceName;
            }

            return sResString;
        }

        /// <summary>
        /// Check whether the communication is available or not.
        /// </summary>
        /// <returns>Returns true or false.</returns>
        bool IAlwaysView.IsCommunicationSet()
        {
            // The connect menu state is a MenuStatusMasks bit set stored as a number; it is parsed
            // as double and truncated to int so the bit test works.
            double status = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("&&Menu_State&&Connect"), this._objCurrentCulture.NumberFormat);

            // Example: a state of 3 (visible and active) gives 3 & 2 = 2 and true; a state of 1
            // (visible only) gives 0 and false.
            if (((int)status & (int)MenuStatusMasks.Is_active) != 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Starts the sequnce passed in queue.
        /// </summary>
        /// <param name="sIdentifier">Sequence name.</param>
        /// <returns>Returns sequence status eg.success,fail etc.</returns>
        bool IAlwaysView.StartSequenceInQueue(string sIdentifier)
        {
            // Each call gets a fresh GUID string as request id, so two requests for the same
            // sequence stay distinct for the frame manager; IDTMStartAlwaysCallback.Initialize
            // must have stored the callback first.
            return this._objFDTManagerCallback.NormalSequenceRequest(Guid.NewGuid().ToString(), sIdentifier);
        }

        /// <summary>
        /// Starts the sequence passed as parameter.
        /// </summary>
        /// <param name="sequenceName">Sequence Name.</param>
        /// <returns>Return GeneralCodes,return 0 when success,else specific error code.</returns>
        GeneralCodes IAlwaysView.StartSequence(string sequenceName)
        {
            // Result returned when the device is not connected, in which case no sequence is
            // attempted.
            GeneralCodes retcode = GeneralCodes.OtherError;

            ////Adding session flag to the connected state
            if (!this._blnIsConnected)
            {
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Can't Start Sequence : Device State is not connected");
                return retcode;
            }

            //// Sequence directly starts whetheir it interrupt other sequences or not
            retcode = this._objDtgItems.StartSequence(sequenceName);
            // Both outcomes are logged at Error severity; the code from DTGSVItems is returned
            // unchanged, so callers can tell OK from a specific failure.
            if (retcode == GeneralCodes.OK)
            {
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Sequence Started Successfully " + sequenceName);
            }
            else
            {
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Error in Starting Sequence " + sequenceName + retcode);
            }

            //// All other status codes are treated as failure.
            return retcode;
        }

        /// Starts All or the sequence passed as parameter.
        /// <param name="sequenceName">Sequence Name.</param>
        /// <returns>Return GeneralCodes,return 0 when success,else specific error code.</returns>
        GeneralCodes IAlwaysView.ForceSequence(string sequenceName)
        {
            // Same connection guard and logging as StartSequence; the only difference is that
            // DTGSVItems.ForceSequence is called instead of StartSequence.
            GeneralCodes retcode = GeneralCodes.OtherError;

            ////Adding session flag to the connected state
            if (!this._blnIsConnected)
            {
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Can't Start Sequence : Device State is not connected");
                return retcode;
            }

            retcode = this._objDtgItems.ForceSequence(sequenceName);
            if (retcode == GeneralCodes.OK)
            {
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Sequence Started Successfully " + sequenceName);
            }
            else
            {
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Error in Starting Sequence " + sequenceName + retcode);
            }

            //// All other status codes are treated as failure.
            return retcode;
        }

        /// <summary>
        /// Releases all the references.
        /// </summary>
        public void Dispose()
        {
            // Shares DisposeInternal with IView.Destroy; its _blnIsDisposed flag makes whichever
            // of the two runs second release nothing.
            this.DisposeInternal();
            GC.SuppressFinalize(this);
        }
        #endregion

        #region IDTMStartAlwaysCallback function implementations

        /// <summary>
        /// OnlineParameterizationResponsibility defined in IDTMStartAlwaysCallback Interface.
        /// </summary>
        /// <param name="status">Status.</param>
        /// <param name="statusInfo">Status Information.</param>
        /// <returns>Returns true or false.</returns>
        bool IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag status, ref StatusInformation[] statusInfo)
        {
            // Reports success without touching status or statusInfo, so the caller sees the values
            // it passed in.
            return true;
        }

        /// <summary>
        /// This function returns true when device data comparison has to happen between online device(Hardware) and DTM (SVD objects).
        /// </summary>
        /// <param name="dataset">Dataset.</param>
        /// <returns>This function returns true when device data comparison has to happen between online device(Hardware) and DTM (SVD objects).</returns>
        bool IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DatasetItem[] dataset)
        {
            // Starts true and is cleared by the helper only when an item cannot be registered.
            bool bStatus = true;
            int intCount = 0;
            // Sized to the number of identify objects. Items are written at consecutive indexes,
            // so when one item fails, the last slot stays unwritten rather than a slot in the
            // middle.
            dataset = new DatasetItem[MethodHelper.IdentifySvdObjects.Count];
            foreach (KeyValuePair<string, DataTypeId> svdObject in MethodHelper.IdentifySvdObjects)
            {
                // Reads device values (shadow false) and registers missing items into
                // GROUPID_CPROC, the group whose non-upload changes make NotifyChanged call
                // OnItemListChanged.
                this.FetchDatasetforDiagnosisComparison(svdObject.Value, svdObject.Key, ref bStatus, ref dataset, ref intCount, false, (int)GroupInfo.GROUPID_CPROC);
            }

            return bStatus;
        }

        /// <summary>
        /// This funciton is not used.
        /// </summary>
        /// <param name="dataset">Dataset.</param>
        /// <param name="type">SingleDataAccessType.</param>
        /// <returns>This function returns true.</returns>
        bool IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] dataset, SingleDataAccessType type)
        {
            // True only if every item was read; one failure makes the result false, but the
            // remaining items are still read.
            bool bAllRead = true;
            int intCount = 0;
            dataset = new DatasetItem[MethodHelper.IdentifySvdObjects.Count];
            foreach (KeyValuePair<string, DataTypeId> svdObject in MethodHelper.IdentifySvdObjects)
            {
                bool bStatus;
                // Items not yet registered are registered just for this read and unregistered
                // again afterwards, unlike the diagnosis comparison, which leaves them registered.
                this.GetDatasetforDiagnosisComparison(svdObject.Value, svdObject.Key, out bStatus, ref dataset, ref intCount, false);
                bAllRead &= bStatus;
            }

            return bAllRead;
        }

        /// <summary>
        /// This function returns the online device status information.
        /// </summary>
        /// <param name="status">FDT manager will call this function with reference to variable "enmDeviceStatus" to know the device status.</param>
        /// <param name="statusInfo">FDT manager will call this function with reference to variable "detailedInfo" for detailed status information.</param>
        /// <returns>Return true or false.</returns>
        bool IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag status, ref StatusInformation[] statusInfo)
        {
            // Reports success and leaves status and statusInfo as the caller passed them.
            return true;
        }

        /// <summary>
        /// Intializes the Callback object and establishes the task interactions between applet and DTM exe.<.
        /// </summary>
        /// <param name="fDtManagerCallback">FDT manager will pass the IFDTManagerCallback interface object during initialization.</param>
        /// <returns>Returns true.</returns>
        bool IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fDtManagerCallback)
        {
            // Stored both here and in the static Helper.FDTManagerCallback so other classes can
            // reach the frame manager; StartSequenceInQueue, NotifyChanged and DisposeInternal use
            // the stored reference.
            this._objFDTManagerCallback = fDtManagerCallback;
            Helper.FDTManagerCallback = this._objFDTManagerCallback;
            return true;
        }

        /// <summary>
        /// This function will be called by fdt manager in fdt for Verity Dataset.
        /// </summary>
        /// <returns>Return true or false.</returns>
        bool IDTMStartAlwaysCallback.VerifyDataset()
        {
            try
            {
                // A missing item wrapper is only logged; the dataset is reported valid whether the
                // wrapper exists or not.
                if (this._objDtgItems == null)
                {
                    this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDataset");
                    return true;
                }

                return true;
            }
            catch (NullReferenceException ex)
            {
                // Each of the three caught exception types is logged with its stack trace and
                // makes the result false.
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + ex.Message);
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (OverflowException ex)
            {
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + ex.Message);
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (InvalidCastException ex)
            {
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + ex.Message);
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// This function will be called by fdt manager in fdt for Verity Dataset for single dataAccess.
        /// </summary>
        /// <param name="dataset">Dataset.</param>
        /// <param name="statusInfo">Status Information.</param>
        /// <param name="type">SingleDataAccessType.</param>
        /// <returns>Return true or false.</returns>
        bool IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] dataset, ref StatusInformation[] statusInfo, SingleDataAccessType type)
        {
            // A null wrapper is logged and reported as success, in the same way as in
            // VerifyDataset.
            if (this._objDtgItems == null)
            {
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess");
                return true;
            }

            try
            {
                return true;
            }
            catch (NullReferenceException ex)
            {
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (OverflowException ex)
            {
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (InvalidCastException ex)
            {
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Retrieves the icon object.
        /// </summary>
        /// <param name="resourceId">Name of Resource.</param>
        /// <returns>Returns Icon object.</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // Casts the result of the private LoadResIcon; a released resource server gives null,
            // which the cast passes through as a null Icon.
            return (Icon)this.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Retrieves the image object.
        /// </summary>
        /// <param name="resourceId">Resource name as passed.</param>
        /// <returns>Returns Icon object.</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            // A null from LoadResImage becomes a null Image; an object of any other type would
            // throw InvalidCastException.
            return (Image)this.LoadResImage(resourceId);
        }

        /// <summary>
        /// Returns the string object.
        /// </summary>
        /// <param name="resourceId">Name of Resource String.</param>
        /// <returns>Returns Icon object.</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // When the server returns the key itself, the resource file is tried. Unlike
            // IAlwaysView.LoadResString, a null from the server is returned as null rather than
            // replaced by the key.
            string str = this._objResourseServer.GetString(resourceId);
            if (str == resourceId)
            {
                str = this.LoadResString(resourceId);
            }

            // Every lookup is traced with its key and result under the label "String Test".
            this._objDebugger.DTGTraceMessage("String Test", Severity.Error, resourceId + " : " + str);
            return str;
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsLaunchedfromMDI.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The setter discards the value; this view keeps no launch-origin state.
            set
            {
            }
        }

        /// <summary>
        /// This function will be used to record all the audit trail variable events in FDT Framework.
        /// Msg, Param, ChangedFrom, ChangedTo will be build from the resource DLL and will be passed to FDT Framework.
        /// </summary>
        /// <param name="parameterName">Varible Mapping ID which corresponds to string identification.</param>
        /// <param name="changedFrom">Previous value before change.</param>
        /// <param name="changedTo">New value after effectuating.</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
        }

        /// <summary>
        /// This function is called whenever the frame updates the data state of a parameter so that the Applet is also aware of the same.
        /// </summary>
        /// <param name="objectName">Name of parameter which is objected for change.</param>
        /// <param name="parameterState">Upload / download state.</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Empty handler: this view takes no action when launched from easy setup.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        /// <summary>
        /// Handles the CB click in the easysetup window.
        /// </summary>
        /// <param name="nextControlIndex">index of the control selected.</param>
        /// <param name="isLastControl">Is control is Last Control.</param>
        /// <param name="isError">Check for error.</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }
        #endregion

        /// <summary>
        /// Handles the abort sequence event.This will be triggered when user abrot the link device message.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">AbortSeqEventArgs event.</param>
        private void recordMgr_OnAbortSequence(object sender, AbortSeqEventArgs e)
        {
            // Relays the RecordMgr abort event to this class's own subscribers with the original
            // sender; with no subscribers nothing happens.
            if (this.OnAbortSequence != null)
            {
                this.OnAbortSequence(sender, e);
            }
        }

        #region IVIEW INTERFACE

        /// <summary>
        /// Destrys and clear up the resources.
        /// </summary>
        /// <returns>Returns ViewResult.OK, ViewResult.Error etc.</returns>
        ViewResult IView.Destroy()
        {
            // Releases the same objects as Dispose and reports OK even when already disposed,
            // because DisposeInternal does its work only once.
            this.DisposeInternal();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hides the window.
        /// </summary>
        /// <returns>ViewResult.OK, ViewResult.Error etc.</returns>
        ViewResult IView.Hide()
        {
            // Nothing to hide; OK is returned unconditionally.
            return ViewResult.OK;
        }

        /// <summary>
        /// This function will be called by FDT framework to notify when any observer applet item is changed.
        /// </summary>
        /// <param name="lAppletItemHandle">APPLETITEM HANDLE which is changed.</param>
        /// <param name="bShadowValue">to know whether shadow is changed or not.</param>
        /// <param name="lStateInfo">details about the APPLETITEM state.</param>
        /// <param name="lUserlong">user long value given while registering, not used in this DTM.</param>
        /// <returns>Always returns ViewResult.OK else failure.</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Central dispatcher for frame change notifications. The changed handle is mapped back
            // to its DTGSVItem, and the item name picks a handler; names not listed are treated as
            // sequence or record items and passed to DefaultSequenceRecordHandle. Exceptions are
            // logged through ErrorMessage and reported as ViewResult.Error instead of being
            // propagated.
            try
            {
                // Notifications that arrive before SetAppletItemManagRef, or for handles this
                // wrapper does not know, are answered with Error.
                if (this._objDtgItems == null)
                {
                    return ViewResult.Error;
                }

                DTGSVItem objSvItem = this._objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objSvItem == null)
                {
                    return ViewResult.Error;
                }

                // Read once here, before the download check, so every handler below works on the
                // same current value.
                object objValue = this._objDtgItems.GetItemCurrentValue(objSvItem.ItemName);
                // Changes caused by a download are acknowledged and ignored; they also skip the
                // OnItemListChanged step at the end.
                if ((lStateInfo & (int)Qualifier.VALUECHANGED_DOWNLOAD) != 0)
                {
                    return ViewResult.OK;
                }

                switch (objSvItem.ItemName)
                {
                    // FDTLockUpdate converts the value to bool with the current culture; a value
                    // that is not a boolean throws FormatException, which the catch blocks below
                    // turn into Error.
                    case "&&private_Fdt&&Locked":
                        this.FDTLockUpdate(objValue);
                        break;

                    // The tag and descriptor cases, including the private PM variants, pass the
                    // state bits, wrapper, culture and item manager to MethodHelper, which carries
                    // out the update.
                    case "TAG":
                        MethodHelper.UpdateSVDTag(lStateInfo, this._objDtgItems, this._objCurrentCulture, this._objAppletItemManager);
                        break;

                    case "&&private&&CountryCode":
                        this.UpdateCountryCode(objValue);
                        break;

                    case "&&private_PM&&TagName":
                        MethodHelper.UpdateAppletItemTagName(lStateInfo, this._objDtgItems, this._objCurrentCulture, this._objAppletItemManager);
                        break;

                    case "descriptor":
                        MethodHelper.UpdateDescriptor(lStateInfo, this._objDtgItems, this._objCurrentCulture, this._objAppletItemManager);
                        break;

                    // univCmdRev is stored as an int in the field that is also exposed as
                    // EDPHARTSupport.
                    case "univCmdRev":
                        this.intHARTSupported = Convert.ToInt32(objValue, this._objCurrentCulture.NumberFormat);
                        break;

                    case "&&private_PM&&Descriptor":
                        MethodHelper.UpdateAppletItemDescriptor(lStateInfo, this._objDtgItems, this._objCurrentCulture, this._objAppletItemManager);
                        break;

                    // The value is parsed as double and truncated to the SV4USER enum, e.g. 3.0
                    // becomes (SV4USER)3; UserLevelUpdate subscribers get an empty CustomEventArgs
                    // and read UserLevel themselves.
                    case "&&private&&UserLevel":
                        if (this._objCurrentCulture != null)
                        {
                            double dUserLevel = Convert.ToDouble(objValue, this._objCurrentCulture);
                            this._objUserLevel = (SV4USER)(int)dUserLevel;

                            if (this.UserLevelUpdate != null)
                            {
                                this.UserLevelUpdate(this, new CustomEventArgs());
                            }
                        }

                        break;
                    // A change to either half of the manufacturer identity refreshes the hex
                    // device id shown in DEVICE_ID_DISPLAY.
                    case "mfrId":
                    case "mfrDeviceType":
                        this.UpdateDeviceID();
                        break;
                    case "PrimaryCalcs_BatchFlowEnabledState":
                        // GetUIntObjectValue reads the device value (shadow false) and returns -1
                        // when the item handle cannot be found.
                        int batchenb = this.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false); //// if 0 disable 0x01 batch enable
                        // Batch flow off calls AddOrRemoveTotalizerRecords with isFillMassOn true,
                        // which removes all six batch records from the four download sequences,
                        // whatever totBatchMode says. Batch flow on calls it with false, false,
                        // which removes them and adds back only totalizer_totBatchMode_READ_WRITE.
                        if (batchenb == (int)OnOffMode.TC_OFF)
                        {
                            int isBatchOn = this.GetUIntObjectValue("totalizer_totBatchMode", false);     //// 0 batch mode off 0x01 batch mode on
                            if (isBatchOn == 0)
                            {
                                this.AddOrRemoveTotalizerRecords(true, false);
                            }
                            else
                            {
                                this.AddOrRemoveTotalizerRecords(true, true);
                            }
                        }
                        else
                        {
                            this.AddOrRemoveTotalizerRecords(false, false);
                        }

                        break;
                    // When the connect menu state has its active bit, sequences and records are
                    // registered; RegisterSequencesAndRecords does this only once per instance.
                    case "&&Menu_State&&Connect":
                        int Menu_State_Connect_Value = this.GetUIntObjectValue("&&Menu_State&&Connect", false);
                        if ((Menu_State_Connect_Value & (int)MenuStatusMasks.Is_active) != 0)
                        {
                            this._blnTranstypeRegistered = true;
                            this.RegisterSequencesAndRecords();
                        }

                        break;
                    case "&&Menu_State&&Calibration":
                        // Only changes not caused by an upload are passed on;
                        // SetCalibrationMenuState then sets the menu state to 0 for MINT
                        // transmitters and leaves it alone otherwise.
                        if ((lStateInfo & (uint)Qualifier.VALUECHANGED_UPLOAD) == 0)
                        {
                            this.SetCalibrationMenuState(Convert.ToInt32(objValue, this._objCurrentCulture));
                        }

                        break;
                    // Recomputes the connected flag and the connection menus; a disconnect also
                    // fires any pending upload or download callback.
                    case "&&private&&Connect":
                        this.SetConnectionStateMenus();
                        break;
                    case "PhysicalBlockFEB_transmType":
                        // Cyclic refreshes of the transmitter type return early, so they also skip
                        // the OnItemListChanged step.
                        if ((lStateInfo & (uint)Qualifier.VALUECHANGED_CYCLIC) != 0)
                        {
                            return ViewResult.OK;
                        }

                        // Reads the shadow value. The raw device value 4 maps to MINT_VERSION;
                        // every other value, including the -1 failure result, maps to
                        // NON_MINT_VERSION.
                        int transmitterType = this.GetUIntObjectValue("PhysicalBlockFEB_transmType", true);

                        if (transmitterType == 4)
                        {
                            this.transmitterTypeValue = TransmitterType.MINT_VERSION;
                        }
                        else
                        {
                            this.transmitterTypeValue = TransmitterType.NON_MINT_VERSION;
                        }

                        // Marks the type as known, so later Do calls start their sequence
                        // immediately, then unregisters the transmitter type item.
                        this.blnTransmitterTypeUpdated = true;
                        this.RegUnRegTransmitterType(false);

                        // A full download or upload requested by Do is started here with the
                        // variant that fits the new type, download through ForceSequence and
                        // upload through StartSequence. Each pending flag is cleared before
                        // starting, so it is acted on once; download is checked first.
                        if (this.blnFullDownloadRequest)
                        {
                            this.blnFullDownloadRequest = false;
                            if (this.transmitterTypeValue == TransmitterType.MINT_VERSION)
                            {
                                this._objDtgItems.ForceSequence(Constants.SEQUENCE_DOWNLOAD_FCX1xx_VERSION);
                            }
                            else
                            {
                                this._objDtgItems.ForceSequence(Constants.SEQUENCE_DOWNLOAD);
                            }
                        }
                        else if (this.blnFullUploadRequest)
                        {
                            this.blnFullUploadRequest = false;
                            if (this.transmitterTypeValue == TransmitterType.MINT_VERSION)
                            {
                                this._objDtgItems.StartSequence(Constants.SEQUENCE_UPLOAD_FCX1xx_VERSION);
                            }
                            else
                            {
                                this._objDtgItems.StartSequence(Constants.SEQUENCE_UPLOAD);
                            }
                        }

                        break;

                    //// PROFINET
                    case "FrontendCalcs_DensityValuesUnits":
                        // Density unit changes need no action; this case keeps them from falling
                        // through to DefaultSequenceRecordHandle.
                        break;

                    #region PROFINET

                    //// PMD code for Profibus
                    case "&&private&&PROFIBUSStatusEncoding":
                        // On any change to this item, it is written back as true.
                        this._objDtgItems.PutItemValue("&&private&&PROFIBUSStatusEncoding", true);
                        break;

                    case "&&private&&PAModulesDefault":
                        // Only a restore resets the PA module default string; other changes to it
                        // are kept.
                        if ((lStateInfo & (int)Qualifier.VALUECHANGED_RESTORE) > 0)
                        {
                            this._objDtgItems.PutItemValue("&&private&&PAModulesDefault", "0|0|0|0|0|1");
                        }

                        break;

                    case "&&private&&PAModulesAreMutuallyExclusive":
                        // Written back as true on any change, and the write is logged.
                        this._objDtgItems.PutItemValue("&&private&&PAModulesAreMutuallyExclusive", true);
                        DebugTrace.LogError(COMPONENT_NAME, "In  PRIV_APPLETITEM_PA_MODULES_ARE_MUTUALLY_EXCLUSIVE - retcode - ");
                        break;

                    #endregion

                    case "PB__FEATURE__Enabled":
                        // Only shadow changes are synchronised. Each private status flag is set to
                        // match its feature bit in element 0 and written only when it differs.
                        // Example: the condensed bit set while the flag reads false leads to
                        // writing true; both already agreeing leads to no write.
                        if (bShadowValue)
                        {
                            this.intarrFeatureEnab = (int[])this._objDtgItems.GetItemCurrentValue("PB__FEATURE__Enabled", true);
                            bool objValYes = Convert.ToBoolean(this._objDtgItems.GetItemValue(this._objDtgItems.GetItemByName("&&private&&PROFIBUSCondensedStatus")), this._objCurrentCulture.NumberFormat);
                            if ((this.intarrFeatureEnab[0] & (int)PbFeatureEnabledBits.PBFEAT_CONDENSED_STATUS) == (int)PbFeatureEnabledBits.PBFEAT_CONDENSED_STATUS)
                            {
                                if (!objValYes)
                                {
                                    this._objDtgItems.PutItemValue("&&private&&PROFIBUSCondensedStatus", true);
                                }
                            }
                            else
                            {
                                if (objValYes)
                                {
                                    this._objDtgItems.PutItemValue("&&private&&PROFIBUSCondensedStatus", false);
                                }
                            }

                            objValYes = Convert.ToBoolean(this._objDtgItems.GetItemValue(this._objDtgItems.GetItemByName("&&private&&PROFIBUSExpandedStatus")), this._objCurrentCulture.NumberFormat);
                            if ((this.intarrFeatureEnab[0] & (int)PbFeatureEnabledBits.PBFEAT_EXPANDED_STATUS) == (int)PbFeatureEnabledBits.PBFEAT_EXPANDED_STATUS)
                            {
                                if (!objValYes)
                                {
                                    this._objDtgItems.PutItemValue("&&private&&PROFIBUSExpandedStatus", true);
                                }
                            }
                            else
                            {
                                if (objValYes)
                                {
                                    this._objDtgItems.PutItemValue("&&private&&PROFIBUSExpandedStatus", false);
                                }
                            }
                        }

                        break;
                    default:

                        // Any other item is handled according to its item type;
                        // DefaultSequenceRecordHandle acts only on sequence and record items.
                        this.DefaultSequenceRecordHandle(objSvItem, objValue, lStateInfo, bShadowValue);

                        break;
                }

                // After a handler runs, a change not caused by an upload to an item in
                // GROUPID_CPROC tells the frame, if its callback is present, that the item list of
                // type _enumType changed.
                if ((lStateInfo & (uint)Qualifier.VALUECHANGED_UPLOAD) == 0 && objSvItem.GroupHandle == (int)GroupInfo.GROUPID_CPROC)
                {
                    if (this._objFDTManagerCallback != null)
                    {
                        this._objFDTManagerCallback.OnItemListChanged(this._enumType);
                    }
                }

                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                // Each exception type is handled the same way: ErrorMessage logs the text and
                // returns ViewResult.Error.
                return this.ErrorMessage(ex.Message);
            }
            catch (InvalidCastException ex)
            {
                return this.ErrorMessage(ex.Message);
            }
            catch (OverflowException ex)
            {
                return this.ErrorMessage(ex.Message);
            }
            catch (FormatException ex)
            {
                return this.ErrorMessage(ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                return this.ErrorMessage(ex.Message);
            }
            catch (ArgumentException ex)
            {
                return this.ErrorMessage(ex.Message);
            }
            catch (Exception ex)
            {
                return this.ErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// This Method adds and/or removes Totalizer Records when batch and/or fillMass States change.
        /// </summary>
        /// <param name="isFillMassOn">value indication mode of operation.</param>
        /// <param name="isBatchOn">value indication mode of operation.</param>
        public void AddOrRemoveTotalizerRecords(bool isFillMassOn, bool isBatchOn)
        {
            // The sequence interface comes from the applet item manager; when it is null, every
            // add and remove below is skipped.
            ISequence objSeqInstance = this._objAppletItemManager.GetISequenceInstance;
            List<String> lstRecords = new List<string>();
            // With isFillMassOn true the six batch records are removed from Download, the FCX1xx
            // download, the FCX1xx parametrize download and the all-values parametrize download,
            // and nothing is added.
            if (isFillMassOn == true)
            {
                lstRecords = new List<string>();
                lstRecords.Add("totalizer_totBatchMode_READ_WRITE");
                lstRecords.Add("totalizer_totBatchLagCorrMode_READ_WRITE");
                lstRecords.Add("totalizer_totBatchAutoLagCorrFactor_READ_WRITE");
                lstRecords.Add("Totalizer_totBatchLagCorrTime_READ_WRITE");
                lstRecords.Add("Totalizer_totBatchLagCorrQuantity_READ_WRITE");
                lstRecords.Add("Totalizer_totBatchAutoLagCorrQuantity_READ_WRITE");
                if (objSeqInstance != null)
                {
                    objSeqInstance.RemoveRecordsOfSequence("Download", lstRecords);
                    objSeqInstance.RemoveRecordsOfSequence(Constants.SEQUENCE_DOWNLOAD_FCX1xx_VERSION, lstRecords);
                    objSeqInstance.RemoveRecordsOfSequence(Constants.SEQUENCE_PARAM_DOWNLOAD_FCX1xx_VERSION, lstRecords);
                    objSeqInstance.RemoveRecordsOfSequence(Constants.SEQUENCE_PARAMETRIZE_DOWNLOAD_ALLVALUES, lstRecords);
                }
            }
            else
            {
                // Otherwise the same six records are removed first, so the add below starts from a
                // set that holds none of them.
                lstRecords = new List<string>();
                lstRecords.Add("totalizer_totBatchMode_READ_WRITE");
                lstRecords.Add("totalizer_totBatchLagCorrMode_READ_WRITE");
                lstRecords.Add("totalizer_totBatchAutoLagCorrFactor_READ_WRITE");
                lstRecords.Add("Totalizer_totBatchLagCorrTime_READ_WRITE");
                lstRecords.Add("Totalizer_totBatchLagCorrQuantity_READ_WRITE");
                lstRecords.Add("Totalizer_totBatchAutoLagCorrQuantity_READ_WRITE");
                if (objSeqInstance != null)
                {
                    objSeqInstance.RemoveRecordsOfSequence("Download", lstRecords);
                    objSeqInstance.RemoveRecordsOfSequence(Constants.SEQUENCE_DOWNLOAD_FCX1xx_VERSION, lstRecords);
                    objSeqInstance.RemoveRecordsOfSequence(Constants.SEQUENCE_PARAM_DOWNLOAD_FCX1xx_VERSION, lstRecords);
                    objSeqInstance.RemoveRecordsOfSequence(Constants.SEQUENCE_PARAMETRIZE_DOWNLOAD_ALLVALUES, lstRecords);
                }

                lstRecords = new List<string>();
                // totBatchMode is added back in every case of this branch; the five lag-correction
                // records join it only when batch mode is on. Example: isBatchOn false adds one
                // record, true adds six.
                lstRecords.Add("totalizer_totBatchMode_READ_WRITE");
                if (isBatchOn == true)
                {
                    lstRecords.Add("totalizer_totBatchLagCorrMode_READ_WRITE");
                    lstRecords.Add("totalizer_totBatchAutoLagCorrFactor_READ_WRITE");
                    lstRecords.Add("Totalizer_totBatchLagCorrTime_READ_WRITE");
                    lstRecords.Add("Totalizer_totBatchLagCorrQuantity_READ_WRITE");
                    lstRecords.Add("Totalizer_totBatchAutoLagCorrQuantity_READ_WRITE");
                }
                if (objSeqInstance != null)
                {
                    // Records are added as ID_IMT to the same four download sequences that were
                    // cleared above.
                    objSeqInstance.AddRecordsToSequence("Download", lstRecords, SequenceType.ID_IMT);
                    objSeqInstance.AddRecordsToSequence(Constants.SEQUENCE_DOWNLOAD_FCX1xx_VERSION, lstRecords, SequenceType.ID_IMT);
                    objSeqInstance.AddRecordsToSequence(Constants.SEQUENCE_PARAM_DOWNLOAD_FCX1xx_VERSION, lstRecords, SequenceType.ID_IMT);
                    objSeqInstance.AddRecordsToSequence(Constants.SEQUENCE_PARAMETRIZE_DOWNLOAD_ALLVALUES, lstRecords, SequenceType.ID_IMT);
                }
            }

            lstRecords = new List<string>();
            if (objSeqInstance != null)
            {
                objSeqInstance.GetAllRecordsOfSequence("Download", out lstRecords);
            }
        }

        /// <summary>
        /// This function will be called by FDT framework to give "APPLETITEM MANAGER" object to DTM.
        /// </summary>
        /// <param name="lViewHandle">View handle to be passed while RegisterView() API.</param>
        /// <param name="clsAppletItemManager">AppletItem Manager to be sent to DTM to be used only within DTM.</param>
        /// <returns>Always returns ViewResult.OK.</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Setup entry point: the objects that NotifyChanged, Do and the sequence handlers rely
            // on are built here in dependency order. A failed registration of the identify or DTM
            // objects only makes the result Error; setup carries on with the remaining steps.
            try
            {
                this._objAppletItemManager = clsAppletItemManager;
                // The wrapper is bound to the view handle the frame passed in; every later item
                // lookup, registration and write goes through it.
                this._objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // Shared with MethodHelper's static helpers, which are called further down.
                MethodHelper.AppletItemManager = clsAppletItemManager;

                if (this._objDtgItems == null)
                {
                    this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to retrieve any items using DTGSVItems ");
                    this._objDebugger.DTGDebugMessage("  record start alwaysview", Severity.Error, "!");
                    return ViewResult.OK;
                }

                // The three managers wrap the same DTGSVItems instance, so they must be created
                // after it.
                this._objMenuManager = new DTGMenuManager(this._objDtgItems);
                this._objRecordManager = new DTGRecordManager(this._objDtgItems);
                this._objSequenceManager = new DTGSequenceManager(this._objDtgItems);

                // Registers the transmitter type item so its value arrives through NotifyChanged;
                // that case unregisters it again.
                this._blnTranstypeRegistered = true;
                this.RegUnRegTransmitterType(true);

                // Menus are registered before SetConnectionStateMenus, which is given the same
                // menu manager.
                MethodHelper.RegisterMenus(this._objMenuManager, this._objDtgItems);

                //// PMD code for Profibus
                MethodHelper.RegisterPrivAppletItem(this._objDtgItems);

                // Both calls update _blnIsConnected by reference.
                MethodHelper.SetConnectState(this._objDtgItems, ref this._blnIsConnected, this._objCurrentCulture);
                MethodHelper.SetConnectionStateMenus(this._objMenuManager, this._objDtgItems, ref this._blnIsConnected, this._objCurrentCulture);

                ViewResult iRetCode;
                bool bRegisterStatus = true;

                // Both registrations are attempted even if the first one fails; either failure
                // alone makes the result Error.
                if (!MethodHelper.RegisterIdentifySvdObjects(this._objDtgItems))
                {
                    bRegisterStatus = false;
                }

                if (!MethodHelper.RegisterDTMSvdobjects(this._objDtgItems))
                {
                    bRegisterStatus = false;
                }

                // The frame's language and user level hold from the start, as the connect state above.
                this.UpdateCountryCode(this._objDtgItems.GetItemCurrentValue("&&private&&CountryCode"));
                // Converted with the culture just set from the country code; unlike the
                // NotifyChanged path, no UserLevelUpdate event is raised here.
                this._objUserLevel = (SV4USER)Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("&&private&&UserLevel"), this._objCurrentCulture);

                if (bRegisterStatus)
                {
                    iRetCode = ViewResult.OK;
                }
                else
                {
                    iRetCode = ViewResult.Error;
                }

                // Published through a static Helper field so other classes can reach this
                // instance.
                Helper.AlwaysView = this;
                // The help file path is the installation root and the file name from the items;
                // ResponseCodesReader takes its folder.
                string path = this._objDlg.GetInstallationRoot + "\\" + this._objDtgItems.FetchHelpFileName();

                // The reader is given this view as its second argument.
                this._objResCodeReader = new ResponseCodesReader(path, this);

                //// Registering PRIV_APPLETITEM_PRINT_FILE to support DD Popup Messages
                this._objDtgItems.Register(DataTypeId.String, "&&private&&PRINT_FILE", false, DTGSVItemType.VIEW);

                this._objDebugger.DTGDebugMessage("  record END SETAPP alwaysview", Severity.Error, "!");
                return iRetCode;
            }
            catch (NullReferenceException ex)
            {
                // A failure anywhere in setup is logged with its stack trace and reported as
                // Error; objects created before the failure stay assigned.
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IView.SetAppletItemManagRef :" + ex.Message);
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IView.SetAppletItemManagRef :" + ex.Message);
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// This function shows the window.
        /// </summary>
        /// <returns>Always returns ViewResult.OK.</returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Creates the objects for record and seqence management.
        /// </summary>
        private void CreateComponents()
        {
            // Builds a RecordMgr over this view's record and sequence managers and item manager.
            this._objDebugger.DTGDebugMessage("  record satrt", Severity.Error, "CreateComponents!");
            RecordMgr objRecordMgr = new RecordMgr(this._objRecordManager, this._objSequenceManager, this, this._objAppletItemManager);
            // The abort handler is attached before Register, so RecordMgr aborts that occur during
            // registration are also relayed.
            objRecordMgr.OnAbortSequence += new EventHandler<AbortSeqEventArgs>(recordMgr_OnAbortSequence);
            objRecordMgr.Register();
        }
        #endregion

        /// <summary>
        /// Turns each int into the UTF-16 char with that code and joins them, e.g. {72, 105} gives
        /// "Hi"; Convert.ToChar throws OverflowException for values outside 0 to 65535.
        /// </summary>
        private static string ConvertToString(IEnumerable<int> value)
        {
            StringBuilder strBuilder = new StringBuilder();
            foreach (int data in value)
            {
                strBuilder.Append(Convert.ToChar(data).ToString(CultureInfo.InvariantCulture));
            }

            return strBuilder.ToString();
        }

        /// <summary>
        /// To store reference to callback function.
        /// </summary>
        /// <value> Callback function reference. </value>
        public UploadDownloadCompletionCallBack _callback
        {
            // Set by every Do call and cleared by SendCallBack after it has been invoked once.
            get;
            set;
        }

        /// <summary>
        /// Handles frame upload and download requests. When the transmitter type is already known,
        /// the matching sequence is started at once; in both cases a pending flag is set, and the
        /// transmitter type branch of NotifyChanged consumes it. Each request returns OK
        /// immediately; completion is reported later through the callback, from the ReadyToGo
        /// handling, a disconnect or an AbortAction.
        /// </summary>
        public GeneralCodes Do(OnlineParameterizeRequest fdtRequest, UploadDownloadCompletionCallBack callBack, IFrameProgress progress)
        {
            // Replaces the callback of any earlier request that has not fired yet, so only the
            // newest request gets a completion.
            this._callback = callBack;
            this.blnSequenceCancelRequest = false;
            switch (fdtRequest)
            {
                case OnlineParameterizeRequest.DeviceToApplication:

                    // Example: a MINT device starts SEQUENCE_UPLOAD_FCX1xx_VERSION, any other
                    // device starts SEQUENCE_UPLOAD.
                    if (this.blnTransmitterTypeUpdated)
                    {
                        if (this.transmitterTypeValue == TransmitterType.MINT_VERSION)
                        {
                            this._objDtgItems.StartSequence(Constants.SEQUENCE_UPLOAD_FCX1xx_VERSION);
                        }
                        else
                        {
                            this._objDtgItems.StartSequence(Constants.SEQUENCE_UPLOAD);
                        }
                    }

                    // The other request flag is cleared, so only one full transfer is pending at a
                    // time.
                    this.blnFullDownloadRequest = false;
                    this.blnFullUploadRequest = true;

                    return GeneralCodes.OK;

                case OnlineParameterizeRequest.ApplicationToDevice:
                    // Downloads are forced rather than started, matching the deferred path in
                    // NotifyChanged.
                    if (this.blnTransmitterTypeUpdated)
                    {
                        if (this.transmitterTypeValue == TransmitterType.MINT_VERSION)
                        {
                            this._objDtgItems.ForceSequence(Constants.SEQUENCE_DOWNLOAD_FCX1xx_VERSION);
                        }
                        else
                        {
                            this._objDtgItems.ForceSequence(Constants.SEQUENCE_DOWNLOAD);
                        }
                    }

                    this.blnFullDownloadRequest = true;
                    this.blnFullUploadRequest = false;

                    return GeneralCodes.OK;

                // The easy-setup download does not depend on the transmitter type here; the
                // type-specific variant is forced later, when this sequence reaches ReadyToGo.
                case OnlineParameterizeRequest.EasySetupDownload:
                    this._objDtgItems.ForceSequence(Constants.SEQUENCE_EASYSETUP_DOWNLOAD);
                    return GeneralCodes.OK;

                case OnlineParameterizeRequest.AbortAction:
                    {
                        // Abort order: the communication flag is cleared, the waiting callback
                        // fires with true, then the cancel flag is set and the current sequence,
                        // if any, receives Abort.
                        if (this._blnCommunicationActive)
                        {
                            this._blnCommunicationActive = false;
                            this._objDtgItems.PutItemValue("&&private&&CommunicationActive", false);
                        }

                        this.SendCallBack();

                        if (this._objSequenceManager != null)
                        {
                            this.blnSequenceCancelRequest = true;

                            if (this._objCurrentSequence != null)
                            {
                                this._objCurrentSequence.DOAction(Sequence.Abort);
                            }
                        }

                        return GeneralCodes.OK;
                    }

                // Other request types are accepted without action.
                default:
                    return GeneralCodes.OK;
            }
        }

        /// <summary>
        /// function used to send call back
        /// </summary>
        private void SendCallBack()
        {
            if (this._callback != null)
            {
                this._callback(true);
                this._callback = null;
            }
        }

        /// <summary>
        /// Builds a new dictionary on every read: the three listed request types are handled by the
        /// applet; AbortAction is not listed.
        /// </summary>
        public IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> GetUploadDownloadResponsibilities
        {
            get
            {
                IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> _dicResponsibilities = new Dictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities>();
                _dicResponsibilities.Add(OnlineParameterizeRequest.DeviceToApplication, new OnlineParameterizeResponsibilities() { UploadDownloadHandlingBy = ResponsibleForUploadDownload.ResponsibleApplet });
                _dicResponsibilities.Add(OnlineParameterizeRequest.ApplicationToDevice, new OnlineParameterizeResponsibilities() { UploadDownloadHandlingBy = ResponsibleForUploadDownload.ResponsibleApplet });
                _dicResponsibilities.Add(OnlineParameterizeRequest.EasySetupDownload, new OnlineParameterizeResponsibilities() { UploadDownloadHandlingBy = ResponsibleForUploadDownload.ResponsibleApplet });

                return _dicResponsibilities;
            }
        }

        #region NON-IINTERFACE MEMBERS

        /// <summary>
        /// Fetch Dataset for Diagnosis Comparison
        /// </summary>
        /// <param name="enmDataTypeId">DataTypeId</param>
        /// <param name="svdObject">Helpstring of SVD Object</param>
        /// <param name="bStatus">success or failure</param>
        /// <param name="dataset">DatasetItem</param>
        /// <param name="intCount">no of elements</param>
        /// <param name="shadow">returning original device value or shadow value</param>
        /// <param name="groupName">Group calssification identifier such as MCPROC HWREVISION</param>
        private void FetchDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref DatasetItem[] dataset, ref int intCount, bool shadow, int groupName)
        {
            // An existing item is reused only if it was registered with the requested shadow flag;
            // otherwise it is registered again with the given group.
            DTGSVItem item = this._objDtgItems.GetItemByName(svdObject);

            if (item == null)
            {
                item = this._objDtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.VIEW);
            }
            else if (item.Shadow != shadow)
            {
                item = this._objDtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.VIEW);
            }

            // Register may return null; then the slot is not written, intCount stays the same and
            // bStatus becomes false.
            if (item != null)
            {
                string strValue = string.Empty;

                // The value text depends on the type: strings through fncGetAsString on the item
                // handle, octet strings through ConvertToString of the int array, everything else
                // through Convert.ToString in the current culture.
                if (enmDataTypeId == DataTypeId.String)
                {
                    this._objAppletItemManager.fncGetAsString(this._objDtgItems.GetItemByName(svdObject).ItemHandle, ref strValue, false);
                }
                else if (enmDataTypeId == DataTypeId.DTM_OCTETSTRING)
                {
                    // Octet strings are read as device values whatever the shadow argument says.
                    strValue = ConvertToString((int[])this._objDtgItems.GetItemCurrentValue(svdObject, false));
                }
                else
                {
                    strValue = Convert.ToString(this._objDtgItems.GetItemCurrentValue(svdObject, shadow), this._objCurrentCulture);
                }

                // intCount is the shared write position across calls; it advances only after both
                // fields of the slot are set.
                dataset[intCount].Parameter = svdObject;
                dataset[intCount].Value = strValue;
                intCount = intCount + 1;
            }
            else
            {
                bStatus = false;
            }
        }

        /// <summary>
        /// Get Dataset for Diagnosis Comparison
        /// </summary>
        /// <param name="enmDataTypeId">DataTypeId</param>
        /// <param name="svdObject">Helpstring of SVD Object</param>
        /// <param name="bStatus">success or failure</param>
        /// <param name="dataset">DatasetItem</param>
        /// <param name="intCount">no of elements</param>
        /// <param name="bRegistered">register sucess or fail</param>
        private void GetDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, out bool bStatus, ref DatasetItem[] dataset, ref int intCount, bool bRegistered)
        {
            // Set per item; it becomes false only when registration fails.
            bStatus = true;

            this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, " svdObject + +++++  bStatus" + svdObject + "   " + true.ToString(CultureInfo.InvariantCulture));
            string sDatasetValue = string.Empty;
            DTGSVItem item = this._objDtgItems.GetItemByName(svdObject);
            if (item == null)
            {
                // An item registered here is marked so it is unregistered again once its value has
                // been copied.
                item = this._objDtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.VIEW);
                bRegistered = true;
            }

            if (item == null)
            {
                bStatus = false;
            }
            else
            {
                if (enmDataTypeId == DataTypeId.String)
                {
                    this._objAppletItemManager.fncGetAsString(this._objDtgItems.GetItemByName(svdObject).ItemHandle, ref sDatasetValue, false);
                }
                else if (enmDataTypeId == DataTypeId.DTM_OCTETSTRING)
                {
                    sDatasetValue = ConvertToString((int[])this._objDtgItems.GetItemCurrentValue(svdObject, false));
                }
                else
                {
                    sDatasetValue = Convert.ToString(this._objDtgItems.GetItemCurrentValue(svdObject), this._objCurrentCulture);
                }

                dataset[intCount].Parameter = svdObject;
                dataset[intCount].Value = sDatasetValue;

                // Removes the temporary registration, leaving the registered item set as it was
                // before the call.
                if (bRegistered)
                {
                    this._objDtgItems.UnRegister(this._objDtgItems.GetItemByName(svdObject));
                }

                intCount = intCount + 1;
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, " svdObject + +++++  bStatus" + svdObject + "   " + true.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// This function is used to registe ALL the sequences to be used.
        /// </summary>
        private void RegisterSequences()
        {
            //// Register Sequences.

            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_UPLOAD, (short)SequenceClassification.SEQ_UPLOAD);
            // Both the default and FCX1xx variants are registered because the transmitter type
            // decides at run time which one Do or the ReadyToGo handling starts. Literal names
            // such as "Upload_AdjustSetValues" and "StartUserAdjust" must match the names used
            // when those sequences are started.
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_UPLOAD_FCX1xx_VERSION, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_PARAMETRIZE_UPLOAD, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_PARAMETRIZE_UPLOAD_FCX1xx_VERSION, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_FUNCTIONALBLOCKS_UPLOAD, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_IDENTIFY_UPLOAD, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_EASYSETUP_UPLOAD, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_EASYSETUP_UPLOAD_FCX1xx_VERSION, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_EASYSETUP_UPLOAD_FCX4xx_VERSION, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_SIMULATION_UPLOAD, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_SIMULATION_UPLOAD_FCX1xx_VERSION, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQ_OPERATEUPLOAD, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence("Upload_AdjustSetValues", (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_DOWNLOAD, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_DOWNLOAD_FCX1xx_VERSION, (short)SequenceClassification.SEQ_UPLOAD);

            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_MAINTENANCE_TIMER_RESET, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_PARAMETRIZE_DOWNLOAD, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_FUNCTIONALBLOCKS_DOWNLOAD, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_PARAMETRIZE_DOWNLOAD_ALLVALUES, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_PARAM_DOWNLOAD_FCX1xx_VERSION, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_EASYSETUP_DOWNLOAD, (short)SequenceClassification.SEQ_UPLOAD);
            // StartUserAdjust is the sequence whose ReadyToGo on the write branch raises
            // AdjustSetValueCompleted.
            this._objSequenceManager.RegisterSequence("StartUserAdjust", (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_EASYSETUP_QFLOWRATE_UNIT, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_EASYSETUP_MASSTOTALIZER_UNIT, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_EASYSETUP_VOLUMETOTALIZER_UNIT, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_EASYSETUP_PULSESPERUNIT, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_EASYSETUP_QV_UNIT, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_EASYSETUP_DENSITY_UNIT, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_EASYSETUP_TEMPPERATURE_UNI, (short)SequenceClassification.SEQ_UPLOAD);
            // When this read reaches ReadyToGo on the read branch, ProgressBarReadCompleted is
            // raised.
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_READ_PROGRESSTIMER, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_DIAGUPLOAD, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.VERIFICATION_UPLOAD, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SET_TIMESTAMP_DIAGHISTORY, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_EASYSETUP_OUTPUTVALUE, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_WRITE_HISTORY_DETAILS, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_READ_HISTORY_DETAILS, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_READ_HISTORY, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_READ_EVENTBUFFER, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_READ_DIAGSETTINGS, (short)SequenceClassification.SEQ_UPLOAD);
            // The NAMUR configuration download and the diagnosis masking write both raise
            // UpdateNamurConfig when they reach ReadyToGo on the write branch.
            this._objSequenceManager.RegisterSequence(Constants.SEQUENCE_NAMURCONFIGURATION_DOWNLOAD, (short)SequenceClassification.SEQ_UPLOAD);
            this._objSequenceManager.RegisterSequence(Constants.WRITE_DIAG_MASKING, (short)SequenceClassification.SEQ_UPLOAD);
        }

        /// <summary>
        /// Register Sequence Events
        /// </summary>
        private void RegisterSequenceEvents()
        {
            ////set handling for all all Sequences
            List<DTGSequence> seqlist = this._objSequenceManager.FetchAllRegisteredSequences();
            // Only sequences the manager returns get the handler, so this has to follow
            // RegisterSequences.
            if (seqlist == null)
            {
                this._objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Warning, "No Sequence is Registered");
            }
            else
            {
                foreach (DTGSequence seq in seqlist)
                {
                    // Attached once per sequence; the one-shot flag in RegisterSequencesAndRecords
                    // prevents a second attach.
                    seq.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.SeqSequenceStateChanged);
                }
            }
        }

        /// <summary>
        /// Unregister Sequence Events
        /// </summary>
        private void UnRegisterSequenceEvents()
        {
            ////set handling for all all Sequences
            List<DTGSequence> seqlist = this._objSequenceManager.FetchAllRegisteredSequences();
            if (seqlist == null)
            {
                this._objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Warning, "No Sequence is Registered");
            }
            else
            {
                foreach (DTGSequence seq in seqlist)
                {
                    // A new delegate for the same target and method compares equal to the attached
                    // one, so this removes the handler added in RegisterSequenceEvents.
                    seq.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(this.SeqSequenceStateChanged);
                }
            }
        }

        /// <summary>
        /// Event handler when sequence state is changes.
        /// </summary>
        /// <param name="sender">Object pointer</param>
        /// <param name="e">Event argument</param>
        private void SeqSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // State machine for the current sequence. Events that arrive while no current sequence
            // is set, before DefaultSequenceRecordHandle has seen a sequence item, are dropped.
            // Every state except ReadyToGo ends with Go so the sequence keeps advancing; ReadyToGo
            // instead decides what follows a finished read or write.
            Sequence seqState = e.SeqState;
            if (this._objCurrentSequence == null)
            {
                return;
            }

            this._objDebugger.DTGTraceMessage(this._currentSequenceName, Severity.Warning, "seq_SequenceStateChanged  " + seqState);
            try
            {
                ////these critical state must be handled. for others if there is no explicit action required by Applet then
                ////action will be taken appropriately by FDTframe/fdtdtm, eg sequence completed, executing etc.
                switch (e.SeqState)
                {
                    // Init clears the read marker and sends Go.
                    case Sequence.Init:
                        this.blnReadSequence = false;
                        if (this._objCurrentSequence != null)
                        {
                            this._objCurrentSequence.DOAction(Sequence.Go);    ////start = 1
                        }

                        break;

                    // Completed marks a finished read, so the next ReadyToGo takes the read
                    // branch.
                    case Sequence.Completed:    //// sequence completed, called by sequence, used to trigger the next sequence to follow
                        this._blnReadActive = true;
                        this._blnAdjustActive = false;
                        this.blnReadSequence = true;
                        this.blnReadWriteActive = true;
                        break;
                    case Sequence.ReadyToGo:    //// seq(command set) and records(commands) have been registered to Frame, called by sequence when it is initialized
                        //// FRAMEWORK changes - read write requirements of records is sorted out by the framework, and will do the operation requested
                        //// by applet if possible. incase not then record will fail
                        //// Now we just want to do read first followed by write
                        if (this._blnDownloadAdjustActive)
                        {
                            ////The registered records of DownloadOrParamDownload have got completed
                            ////Setting the flag to False
                            this._blnDownloadAdjustActive = false;
                        }

                        ////Abort condition
                        if (!this.blnReadWriteActive)
                        {
                            // With no Completed or Adjusted before it, ReadyToGo does nothing, and
                            // since this is ReadyToGo no Go is sent either.
                            return;
                        }

                        //// As the record has completed resetting the action flag -> Pending
                        this.blnReadWriteActive = false;

                        // Read branch: start the adjust phase for the sequence, then announce
                        // which read finished through the matching event.
                        if (this.blnReadSequence)
                        {
                            ////if the current sequence is Loading - Read flag will be set and so this condition will be true and the flag set to false
                            //// indicating the status of the sequence
                            this.blnReadSequence = false;

                            // Needs a Completed with no Adjusting after it; if Adjusting did come
                            // after, only the adjust flag is cleared.
                            if (this._blnReadActive && !this._blnAdjustActive)
                            {
                                // A failure to start adjust is logged; the completion events below
                                // are raised either way.
                                GeneralCodes result = this._objDtgItems.StartAdjust(this._objCurrentSequence.Identifier);

                                if (result != GeneralCodes.OK)
                                {
                                    this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to start Adjust for Parametrize_Upload. reason :" + result);
                                }
                                else
                                {
                                    this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Started Adjust for Parametrize_Upload Sequence");
                                }

                                if (this._objCurrentSequence.Identifier == Constants.SEQ_OPERATEUPLOAD)
                                {
                                    if (this.OperateUploadCompleted != null)
                                    {
                                        this.OperateUploadCompleted(this, new CustomEventArgs());
                                    }
                                }

                                if (this._objCurrentSequence.Identifier == Constants.SEQUENCE_UPLOAD || this._objCurrentSequence.Identifier == Constants.SEQUENCE_PARAMETRIZE_UPLOAD)
                                {
                                    if (this.FullorPartialUploadCompleted != null)
                                    {
                                        this.FullorPartialUploadCompleted(this, new CustomEventArgs());
                                    }
                                }

                                if (this._objCurrentSequence.Identifier == Constants.SEQUENCE_READ_PROGRESSTIMER)
                                {
                                    if (this.ProgressBarReadCompleted != null)
                                    {
                                        this.ProgressBarReadCompleted(this, new CustomEventArgs());
                                    }
                                }

                                // HistoryReadCompleted and EventHistoryReadCompleted are raised
                                // with null event arguments, so their handlers must not read them.
                                if(this._objCurrentSequence.Identifier == Constants.SEQUENCE_READ_HISTORY)
                                {
                                    if(this.HistoryReadCompleted!=null)
                                    {
                                        this.HistoryReadCompleted(this, null);
                                    }
                                }
                                if(this._objCurrentSequence.Identifier == Constants.SEQUENCE_READ_EVENTBUFFER)
                                {
                                    if(this.EventHistoryReadCompleted != null)
                                    {
                                        this.EventHistoryReadCompleted(this, null);
                                    }
                                }
                                if (this._objCurrentSequence.Identifier == Constants.SEQUENCE_READ_DIAGSETTINGS)
                                {
                                    if(this.UpdateNamurConfig != null)
                                    {
                                        this.UpdateNamurConfig(this, new LoadArchiveArgs());
                                    }
                                }

                                if (this._objCurrentSequence.Identifier == Constants.VERIFICATION_UPLOAD)
                                {
                                    if (this.VerificationcalibrationCompleted != null)
                                    {
                                        this.VerificationcalibrationCompleted(this, new CustomEventArgs());
                                    }
                                }

                                // Full, easy-setup, parametrize and function-block uploads finish
                                // the frame's request by firing the stored callback once.
                                if (this._objCurrentSequence.Identifier == Constants.SEQUENCE_UPLOAD ||
                                    this._objCurrentSequence.Identifier == Constants.SEQUENCE_EASYSETUP_UPLOAD ||
                                    this._objCurrentSequence.Identifier == Constants.SEQUENCE_PARAMETRIZE_UPLOAD ||
                                    this._objCurrentSequence.Identifier == Constants.SEQUENCE_PARAMETRIZE_UPLOAD_FCX1xx_VERSION ||
                                    this._objCurrentSequence.Identifier == Constants.SEQUENCE_FUNCTIONALBLOCKS_UPLOAD ||
                                    this._objCurrentSequence.Identifier == Constants.SEQUENCE_UPLOAD_FCX1xx_VERSION)
                                {
                                    this.SendCallBack();
                                }

                                // After the generic easy-setup upload, the type-specific one is
                                // forced: FCX1xx for MINT, FCX4xx otherwise.
                                if (this._objCurrentSequence.Identifier == Constants.SEQUENCE_EASYSETUP_UPLOAD)
                                {
                                    if (this.TransmitterTypeValue == TransmitterType.MINT_VERSION)
                                    {
                                        this._objDtgItems.ForceSequence(Constants.SEQUENCE_EASYSETUP_UPLOAD_FCX1xx_VERSION);
                                    }
                                    else
                                    {
                                        this._objDtgItems.ForceSequence(Constants.SEQUENCE_EASYSETUP_UPLOAD_FCX4xx_VERSION);
                                    }
                                }

                                //// The activity set by the applet complete - resetting the flag after the sequence is completed
                                this._blnReadActive = false;
                            }
                            else if (this._blnAdjustActive)
                            {
                                this._blnAdjustActive = false;
                            }
                        }
                        else
                        {
                            // Write branch: adjust is started without checking its result, then
                            // write-completion events are raised according to the sequence name.
                            this._objDtgItems.StartAdjust(this._objCurrentSequence.Identifier);

                            if (this._objCurrentSequence.Identifier == Constants.SEQUENCE_WRITE_HISTORY_DETAILS)
                            {
                                if(this.HistoryWriteCompleted != null)
                                {
                                    this.HistoryWriteCompleted(this, null);
                                }
                            }
                            if (this._objCurrentSequence.Identifier == "StartUserAdjust")
                            {
                                if (this.AdjustSetValueCompleted != null)
                                {
                                    this.AdjustSetValueCompleted(this, new CustomEventArgs());
                                }
                            }
                            if (this._objCurrentSequence.Identifier == Constants.SEQUENCE_NAMURCONFIGURATION_DOWNLOAD || this._objCurrentSequence.Identifier == Constants.WRITE_DIAG_MASKING)
                            {
                                if(this.UpdateNamurConfig != null)
                                {
                                    this.UpdateNamurConfig(this, new LoadArchiveArgs());
                                }
                            }

                            if (this._objCurrentSequence.Identifier == Constants.SET_TIMESTAMP_DIAGHISTORY)
                            {
                                if (this.SetTimeStampCompleted != null)
                                {
                                    this.SetTimeStampCompleted(this, new CustomEventArgs());
                                }
                            }

                            // Chained downloads: after the parametrize download, the all-values
                            // variant for the transmitter type follows, forced when the partial
                            // download button was clicked and started as a normal sequence
                            // otherwise.
                            if (!this._blnDownloadAdjustActive)
                            {
                                if (this._objCurrentSequence.Identifier == Constants.SEQUENCE_PARAMETRIZE_DOWNLOAD)
                                {
                                    if (this._PartialDownloadButtonClicked)
                                    {
                                        if (this.TransmitterTypeValue == TransmitterType.MINT_VERSION)
                                        {
                                            this._objDtgItems.ForceSequence(Constants.SEQUENCE_PARAM_DOWNLOAD_FCX1xx_VERSION);
                                        }
                                        else
                                        {
                                            this._objDtgItems.ForceSequence(Constants.SEQUENCE_PARAMETRIZE_DOWNLOAD_ALLVALUES);
                                        }
                                    }
                                    else
                                    {
                                        if (this.TransmitterTypeValue == TransmitterType.MINT_VERSION)
                                        {
                                            this._objDtgItems.StartSequence(Constants.SEQUENCE_PARAM_DOWNLOAD_FCX1xx_VERSION);
                                        }
                                        else
                                        {
                                            this._objDtgItems.StartSequence(Constants.SEQUENCE_PARAMETRIZE_DOWNLOAD_ALLVALUES);
                                        }
                                    }
                                }

                                // These downloads finish the frame's request by firing the stored
                                // callback once.
                                if (this._objCurrentSequence.Identifier == Constants.SEQUENCE_DOWNLOAD ||
                                    this._objCurrentSequence.Identifier == Constants.SEQUENCE_DOWNLOAD_FCX1xx_VERSION ||
                                    this._objCurrentSequence.Identifier == Constants.SEQUENCE_EASYSETUP_DOWNLOAD ||
                                    this._objCurrentSequence.Identifier == Constants.SEQUENCE_WRITE_HISTORY_DETAILS ||
                                    this._objCurrentSequence.Identifier == Constants.SEQUENCE_FUNCTIONALBLOCKS_DOWNLOAD ||
                                    this._objCurrentSequence.Identifier == Constants.SEQUENCE_EASYSETUP_DOWNLOAD_FCX1xx_VERSION)
                                {
                                    this.SendCallBack();
                                }

                                if (this._objCurrentSequence.Identifier == Constants.SEQUENCE_EASYSETUP_DOWNLOAD)
                                {
                                    if (this.TransmitterTypeValue == TransmitterType.MINT_VERSION)
                                    {
                                        this._objDtgItems.ForceSequence(Constants.SEQUENCE_EASYSETUP_DOWNLOAD_FCX1xx_VERSION);
                                    }
                                    else
                                    {
                                        this._objDtgItems.ForceSequence(Constants.SEQUENCE_EASYSETUP_DOWNLOAD_FCX4xx_VERSION);
                                    }
                                }
                            }

                            // Last, the current sequence itself is told to Adjust.
                            if (this._objCurrentSequence != null)
                            {
                                this._objCurrentSequence.Adjust();
                            }
                        }

                        break;

                    //// STARTADJUST // FRAMEWORK changes - ADJUST replaces GO.

                    case Sequence.Adjusting:     //// sequence preparing to execute ( Calling Adjust)
                        // Adjusting marks that adjust is in progress, both for the read path and
                        // for the download chaining.
                        this._blnAdjustActive = true;
                        this._blnDownloadAdjustActive = true;
                        break;

                    case Sequence.Adjusted:     //// sequence in executing state (Called internally, ready for application)
                        // Adjusted lets the next ReadyToGo act.
                        this.blnReadWriteActive = true;
                        break;
                }

                // Go keeps the sequence moving for every state except ReadyToGo, which is answered
                // by the adjust, chaining and callback steps above.
                if (seqState != Sequence.ReadyToGo)
                {
                    if (this._objCurrentSequence != null)
                    {
                        this._objCurrentSequence.DOAction(Sequence.Go);
                    }
                }
            }
            catch (Exception ex)
            {
                this._objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Exception in Seq handling" + ex.Message + ex.StackTrace);
                // Even after an exception the sequence receives Go, unless the failing state was
                // ReadyToGo, so one failing handler does not stop the sequence.
                if (e.SeqState != Sequence.ReadyToGo)
                {
                    if (this._objCurrentSequence != null)
                    {
                        this._objCurrentSequence.DOAction(Sequence.Go);
                    }
                }
            }
        }

        /// <summary>
        /// Function to SetConnectionStateMenus status.
        /// </summary>
        private void SetConnectionStateMenus()
        {
            // Both helpers update _blnIsConnected by reference; the second one adjusts the menus
            // to the new state.
            MethodHelper.SetConnectState(this._objDtgItems, ref this._blnIsConnected, this._objCurrentCulture);

            MethodHelper.SetConnectionStateMenus(this._objMenuManager, this._objDtgItems, ref this._blnIsConnected, this._objCurrentCulture);

            if (this._blnIsConnected)
            {
                // Service and admin users get the active bit of the firmware update menu cleared.
                // Example: state 3 becomes 3 & ~2 = 1, leaving the menu visible but inactive.
                if (this._objUserLevel == SV4USER.SV4_USER_SERVICE || this._objUserLevel == SV4USER.SV4_USER_ADMIN)
                {
                    // The unboxing cast needs a boxed double; any other boxed type throws
                    // InvalidCastException, which NotifyChanged reports as Error.
                    double value = (double)this._objDtgItems.GetItemCurrentValue("&&Menu_State&&FirmwareUpdate");
                    if (((int)value & (int)MenuStatusMasks.Is_active) != 0)
                    {
                        value = (int)value & ~(int)MenuStatusMasks.Is_active;
                        this._objDtgItems.PutItemValue("&&Menu_State&&FirmwareUpdate", value);
                    }
                }

                this._blnIsConnected = true;
                this._blnTranstypeRegistered = true;
            }
            else
            {
                this._blnIsConnected = false;
                // Losing the connection fires a waiting upload or download callback, so the frame
                // request does not stay open.
                this.SendCallBack();
            }
        }

        /// <summary>
        /// Default Sequence Record Handle
        /// </summary>
        /// <param name="objSvItem">Item</param>
        /// <param name="objValue">value</param>
        /// <param name="lStateInfo">state info</param>
        /// <param name="bShadowValue">ShadowValue</param>
        private void DefaultSequenceRecordHandle(DTGSVItem objSvItem, object objValue, int lStateInfo, bool bShadowValue)
        {
            // Items of other types are ignored.
            switch (objSvItem.ItemType)
            {
                case DTGSVItemType.TYPE_SEQUENCE_BASIC:
                    // This is where _objCurrentSequence is set; the state handler, the abort in Do
                    // and AbortSequence all act on it. If the manager returns null for the name,
                    // the current sequence becomes null.
                    this._objCurrentSequence = this._objSequenceManager.GetSequenceByIdentifier(objSvItem.ItemName);
                    if (this._objCurrentSequence != null)
                    {
                        this._currentSequenceName = this._objCurrentSequence.Identifier;
                        // The name is also published through Helper for other classes.
                        Helper.CurrentSequenceName = this._currentSequenceName;
                        this._objCurrentSequence.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                    }

                    break;

                case DTGSVItemType.TYPE_RECORD_BASIC:

                    DTGRecord objDtgRecord = this._objRecordManager.GetRecordByIdentifier(objSvItem.ItemName);
                    if (objDtgRecord != null)
                    {
                        // Helper.CurrentRecordName is the name DoRecordAction checks against its
                        // list of five records and shows in its dialogs.
                        Helper.CurrentRecordName = objDtgRecord.Identifier;
                        objDtgRecord.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                    }

                    break;
            }
        }

        /// <summary>
        /// Called when some exception occurred.
        /// </summary>
        /// <param name="errMessage">Error message.</param>
        /// <returns>Returns false.</returns>
        private ViewResult ErrorMessage(string errMessage)
        {
            // Every NotifyChanged failure is logged with this prefix and answered with Error.
            this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in IView.NotifyChanged :" + errMessage);
            return ViewResult.Error;
        }

        /// <summary>
        /// Formats mfrDeviceType as upper-case hex with a 0x prefix, e.g. 200 becomes "0xC8", and
        /// writes it to DEVICE_ID_DISPLAY.
        /// </summary>
        private void UpdateDeviceID()
        {
            int mfrDeviceType = Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("mfrDeviceType"), this._objCurrentCulture.NumberFormat);
            this._objDtgItems.PutItemValue("DEVICE_ID_DISPLAY", "0x" + mfrDeviceType.ToString("X", this._objCurrentCulture));
            this._objDtgItems.GetItemCurrentValue("DEVICE_ID_DISPLAY", false);
        }

        /// <summary>
        /// Update Country Code
        /// </summary>
        /// <param name="objValue">Value</param>
        private void UpdateCountryCode(object objValue)
        {
            // Parsed as double, then rounded to int by Convert.ToInt32, where exact halves go to
            // the even number.
            double dCountryCode = Convert.ToDouble(objValue, this._objCurrentCulture.NumberFormat);
            int newCountryCode = Convert.ToInt32(dCountryCode, this._objCurrentCulture.NumberFormat);

            // Only a changed code triggers the switch, so repeated notifications with the same
            // code do nothing; the field starts at 0.
            if (this._intCountrycode != newCountryCode)
            {
                this._intCountrycode = newCountryCode;

                this._objResourseServer.SetCulture(this._intCountrycode);

                // CultureInfo with an unknown identifier throws an ArgumentException subtype,
                // which the NotifyChanged catch blocks handle.
                this._objCurrentCulture = new CultureInfo(this._intCountrycode);

                // CultureChanged raises OnCultureChanged again with this view as sender and fresh
                // arguments.
                if (this.OnCultureChanged != null)
                {
                    this.CultureChanged(this, new CultureArgsEventArgs());
                }
            }
        }

        /// <summary>
        /// Get Device Revision
        /// </summary>
        /// <param name="version">version to display</param>
        /// <returns>it returns the string value.</returns>
        private string GetDeviceRevision(int version)
        {
            // Splits the hex form of version into fields of 3, 2 and 2 hex digits and prints each
            // in decimal. Example: 0x10203 gives "10203", padded to "0010203", fields 1, 2 and 3,
            // result "001.02.03"; a field "0A" prints as "10". Hex longer than 7 digits is not
            // cut, so only its first 7 digits are used.
            string strHwRevision = Convert.ToString(version, 16);
            strHwRevision = strHwRevision.PadLeft(7, '0');
            string strMajorRevision = Convert.ToInt32(strHwRevision.Substring(0, 3), 16).ToString(this._objCurrentCulture).PadLeft(3, '0');
            string strFlash = Convert.ToInt32(strHwRevision.Substring(3, 2), 16).ToString(this._objCurrentCulture).PadLeft(2, '0');
            string strEEProm = Convert.ToInt32(strHwRevision.Substring(5, 2), 16).ToString(this._objCurrentCulture).PadLeft(2, '0');
            strHwRevision = strMajorRevision + strFlash + strEEProm;
            // The second Insert counts the first dot, so "0010203" becomes "001.0203" and then
            // "001.02.03".
            strHwRevision = strHwRevision.Insert(3, ".").Insert(6, ".");
            return strHwRevision;
        }

        /// <summary>
        /// Function to check the update the value of FDTlock ,raise the event if there is any change in FDTlock
        /// </summary>
        /// <param name="objValue">
        /// object</param>
        private void FDTLockUpdate(object objValue)
        {
            bool blnCurrentLock = Convert.ToBoolean(objValue, this._objCurrentCulture);
            // FDTLockStatus fires only on a change, carrying Lock or UnLock as the integer code.
            if (this._blnFDTLock != blnCurrentLock)
            {
                this._blnFDTLock = blnCurrentLock;
                if (this._blnFDTLock)
                {
                    if (this.FDTLockStatus != null)
                    {
                        this.FDTLockStatus(this, new CustomEventArgs((int)FdtLockStatus.Lock));
                    }
                }
                else
                {
                    if (this.FDTLockStatus != null)
                    {
                        this.FDTLockStatus(this, new CustomEventArgs((int)FdtLockStatus.UnLock));
                    }
                }
            }
        }

        ////HART
        /// <summary>
        /// This function will return integer value for datatype unsigned char 
        /// IntDataType / data stored in unsigned char data type and returns long value 
        /// </summary>
        /// <param name="objectName">Parameter name</param>
        /// <param name="shadow">Device or Shadow value</param>
        /// <returns>unsigned char value as integer</returns>
        private int GetUIntObjectValue(string objectName, bool shadow)
        {
            // -1 is returned when the handle lookup fails or a NullReferenceException occurs, for
            // instance with no item manager; a failed GetUInt is only logged.
            int uintValue = -1;
            try
            {
                int itemHandle;
                GeneralCodes iRetCode = this._objAppletItemManager.GetItemHandle(objectName, out itemHandle);

                if (iRetCode != GeneralCodes.OK)
                {
                    this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    iRetCode = this._objAppletItemManager.GetUInt(itemHandle, ref uintValue, shadow);
                    if (iRetCode != GeneralCodes.OK)
                    {
                        this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
                    }
                }

                return uintValue;
            }
            catch (NullReferenceException ex)
            {
                this._objDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
                return uintValue;
            }
        }

        /// Functions added to get and Set different datatypes

        /// <summary>
        /// This function will return single precision floating point value
        /// </summary>
        /// <param name="objectName">Parameter Name</param>
        /// <param name="shadow">Device or Shadow value</param>
        /// <returns>Float value</returns>
        private float GetFloatObjectValue(string objectName, bool shadow)
        {
            // -1.0 is returned when the handle cannot be found or a NullReferenceException occurs;
            // a failed GetFloat is only logged.
            float floatValue = -1.0F;
            try
            {
                int _intItemHandle;
                GeneralCodes result = this._objAppletItemManager.GetItemHandle(objectName, out _intItemHandle);
                if (result != GeneralCodes.OK)
                {
                    this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    result = this._objAppletItemManager.GetFloat(_intItemHandle, ref floatValue, shadow);
                    if (result != GeneralCodes.OK)
                    {
                        this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
                    }
                }

                return floatValue;
            }
            catch (NullReferenceException ex)
            {
                this._objDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
                return floatValue;
            }
        }

        /// <summary>
        /// This function return double floating point precison value
        /// </summary>
        /// <param name="objectName">Parameter Name</param>
        /// <param name="shadow">Device or Shadow value</param>
        /// <returns>Double float value</returns>
        private float GetDoubleObjectValue(string objectName, bool shadow)
        {
            float floatValue = 0.0F;
            int _intItemHandle = -1;
            double doubleValue = -1.0F;
            GeneralCodes result = GeneralCodes.OtherError;
            try
            {
                // Looks the item up by name and reads it through GetDouble; failures are logged,
                // not thrown.
                result = this._objAppletItemManager.GetItemHandle(objectName, out _intItemHandle);
                if (result != GeneralCodes.OK)
                {
                    this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    result = this._objAppletItemManager.GetDouble(_intItemHandle, ref doubleValue, shadow);

                    if (result != GeneralCodes.OK)
                    {
                        this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                this._objDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
                return floatValue;
            }

            return floatValue;
        }

        /// <summary>
        /// This function will set floating point value for Applet Items
        /// </summary>
        /// <param name="objectName">Applet Item Name</param>
        /// <param name="value">value</param>
        private void UpdateFloatSVDObject(string objectName, float value)
        {
            try
            {
                int _intItemHandle;
                // A failed lookup or a failed fncPutFloatValue is only logged; callers get no
                // result.
                GeneralCodes result = this._objAppletItemManager.GetItemHandle(objectName, out _intItemHandle);
                if (result != GeneralCodes.OK)
                {
                    this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    result = this._objAppletItemManager.fncPutFloatValue(_intItemHandle, value);
                    if (result != GeneralCodes.OK)
                    {
                        this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                this._objDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Updates the double values of applet item manger
        /// </summary>
        /// <param name="objectName">object name</param>
        /// <param name="value">value</param>
        private void UpdateDoubleSVDObject(string objectName, float value)
        {
        }

        /// <summary>
        /// Set data to Applet items of unsigned 32 value
        /// </summary>
        /// <param name="objectName">Applet Item Name</param>
        /// <param name="value">value</param>
        private void UpdateUIntSVDObject(string objectName, int value)
        {
            try
            {
                int _intItemHandle = -1;
                GeneralCodes result = this._objAppletItemManager.GetItemHandle(objectName, out _intItemHandle);
                if (result != GeneralCodes.OK)
                {
                    this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    // Written with false as the third PutUIntValue argument; failures are only
                    // logged.
                    result = this._objAppletItemManager.PutUIntValue(_intItemHandle, value, false);
                    if (result != GeneralCodes.OK)
                    {
                        this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                this._objDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
            }
        }

        /// <summary>
        /// This Function is only valid for DTM Visible Items
        /// </summary>
        /// <param name="objectName">identifier</param>
        /// <returns>Return float value</returns>
        private float GetFloatObjectValue(string objectName)
        {
            // Uses fncGetFloatValue, which takes no shadow flag; -1 is returned when the lookup
            // fails.
            float val = -1f;
            try
            {
                int _iItemHandle;
                GeneralCodes result = this._objAppletItemManager.GetItemHandle(objectName, out _iItemHandle);
                if (result != GeneralCodes.OK)
                {
                    this._objDebugger.DTGDebugMessage("Always View", Severity.Error, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    result = this._objAppletItemManager.fncGetFloatValue(_iItemHandle, ref val);
                    if (result != GeneralCodes.OK)
                    {
                        this._objDebugger.DTGDebugMessage("Always View", Severity.Error, "Failed to update the value for " + objectName);
                    }
                }

                return val;
            }
            catch (NullReferenceException ex)
            {
                this._objDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
                return val;
            }
        }

        /// <summary>
        /// Set Calibration Menu state
        /// </summary>
        /// <param name="value">calibration menu state</param>
        private void SetCalibrationMenuState(int value)
        {
            // For MINT transmitters the calibration menu state is written as 0, which sets none of
            // the visible, active or checked bits.
            if (this.transmitterTypeValue == TransmitterType.MINT_VERSION)
            {
                this._objDtgItems.PutItemValue("&&Menu_State&&Calibration", 0);
            }
        }

        ////First Connect Devices or Online Menu click
        /// <summary>
        /// Register sequence and records
        /// </summary>
        private void RegisterSequencesAndRecords()
        {
            // One-shot guard: the connect menu may become active many times, but registration
            // happens only once per instance.
            if (this._blnSeqRecRegistered)
            {
                return;
            }

            if (this._objSequenceManager != null)
            {
                this.RegisterSequences();
                this.RegisterSequenceEvents();
            }

            if (this._objRecordManager != null)
            {
                // Record order: register all, remove the two cyclic HART records, attach state
                // handlers, then build RecordMgr on top.
                this._objRecordManager.RegisterAllRecords();

                this.UnRegisterCyclicRecords();

                this.RegisterRecordEvents();

                this.CreateComponents();

                DebugTrace.LogError("objRecordManager", "Records are registered");
            }

            // Set even when a manager is missing, so a later call does not try again.
            this._blnSeqRecRegistered = true;
        }

        /// <summary>
        /// These two records are registered by RegisterAllRecords and removed again before the
        /// record handlers are attached.
        /// </summary>
        private void UnRegisterCyclicRecords()
        {
            this._objRecordManager.UnRegisterRecord(Constants.HART_COMMAND_013_Read_018_Write);
            this._objRecordManager.UnRegisterRecord(Constants.HART_COMMAND_Diag_48_Read);
        }

        #endregion

        #region Record Event Registration and Handling
        /// <summary>
        /// Register Record Events
        /// </summary>
        private void RegisterRecordEvents()
        {
            // Each record returned is logged and gets RecRecordStateChanged; a null list is only
            // logged.
            List<DTGRecord> reclist = this._objRecordManager.FetchAllRegisteredRecords();

            if (reclist == null)
            {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
            }
            else
            {
                foreach (DTGRecord rec in reclist)
                {
                    DebugTrace.LogError("RecordManager", rec.Identifier);
                    rec.RecordStateChanged += new System.EventHandler<DRAVEVIO.DTM500.Library.RecordStateEventArgs>(this.RecRecordStateChanged);
                }
            }
        }

        /// <summary>
        /// Record Event Registration and Handling - Event registration and record state event handler
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event Arguments</param>
        private void RecRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            // A null sender reaches DoRecordAction as null and is ignored there; a sender of
            // another type throws InvalidCastException.
            this.DoRecordAction((DTGRecord)sender);
        }

        /// <summary>
        /// Do Record action depending upon record state e.g Read,Write
        /// </summary>
        private void DoRecordAction(DTGRecord objRecord)
        {
            // Every state change of a record ends in one DoAction call: idle, fail or abort,
            // depending on state and response codes.
            if (objRecord == null)
            {
                return;
            }

            // Replaced below by the record's own response codes.
            int[] intResponseCodes = new int[256];
            string strLast = string.Empty;

            try
            {
                string s_recname = string.Empty;
                bool message_shown = false;
                RecordState enmRecState = objRecord.FetchRecordState();
                intResponseCodes = objRecord.GetRecordResponseCode();
                this._strRecordName = objRecord.Identifier;
                DialogResult result = DialogResult.Ignore;
                switch (enmRecState)
                {
                    // Both directions first check for the abort marker; only FromDevice records
                    // then look at the response code in element 2, and ToDevice records go idle.
                    case RecordState.ToDevice:
                    case RecordState.FromDevice:
                        // The record is aborted when the first response byte is 255.
                        if (intResponseCodes[1] == 255)
                        {
                            this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, this._strRecordName + "Read/Write request response fail-Aborting sequence");
                            objRecord.DoAction(RecordState.RecordAbort);
                            return;
                        }

                        if (enmRecState == RecordState.FromDevice)
                        {
                            // For all records except the concentration unit and the four host
                            // timestamp writes, only codes 183 and 182 get a dialog here. For
                            // those five records, any non-zero code gets a generic dialog, and
                            // zero makes the record idle.
                            if (Helper.CurrentRecordName != "DensiMassCalc_concUnitSelection_READ_WRITE" &&
                                Helper.CurrentRecordName != "DiagnosisServices_hostTimeStamp_day_WRITE" &&
                                Helper.CurrentRecordName != "DiagnosisServices_hostTimeStamp_month_WRITE" &&
                                Helper.CurrentRecordName != "DiagnosisServices_hostTimeStamp_year_WRITE" &&
                                Helper.CurrentRecordName != "DiagnosisServices_hostTimeStamp_time_WRITE")
                            {
                                // 183 reports values out of range; confirming the dialog with OK
                                // fails the record.
                                if (intResponseCodes[2] == 183)
                                {
                                    result = this._objDlg.DTGMessageBox("Response Code : " + intResponseCodes[2].ToString(this._objCurrentCulture) +
                                                        "\nRecord Name : " + Helper.CurrentRecordName +
                                                        "\nResponse : Values out of range",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button1,
                                                        MessageBoxOptions.DefaultDesktopOnly,
                                                        "Values out of Range",
                                                        string.Empty,
                                                        0);
                                    if (result == DialogResult.OK)
                                    {
                                        objRecord.DoAction(RecordState.Fail);
                                    }

                                    s_recname = Helper.CurrentRecordName;
                                    message_shown = true;
                                }

                                // 182 reports write protection; confirming with OK aborts the
                                // whole current sequence and then fails the record.
                                if (intResponseCodes[2] == 182)
                                {
                                    result = this._objDlg.DTGMessageBox(
                                                                        "Device is Write Protected",
                                                                        MessageBoxButtons.OK,
                                                                        MessageBoxIcon.Asterisk,
                                                                        MessageBoxDefaultButton.Button1,
                                                                        MessageBoxOptions.DefaultDesktopOnly,
                                                                        "Device Write Protected",
                                                                        string.Empty,
                                                                        0);

                                    if (result == DialogResult.OK)
                                    {
                                        this.AbortSequence();
                                        objRecord.DoAction(RecordState.Fail);
                                    }

                                    s_recname = Helper.CurrentRecordName;
                                    message_shown = true;
                                }
                            }
                            else
                            {
                                if (intResponseCodes[2] != 0)
                                {
                                    result = this._objDlg.DTGMessageBox("Response Code : " + intResponseCodes[2].ToString(this._objCurrentCulture) +
                                                        "\nRecord Name : " + Helper.CurrentRecordName +
                                                        "\n",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button1,
                                                        MessageBoxOptions.DefaultDesktopOnly,
                                                        "Temporal Invalid",
                                                        string.Empty,
                                                        0);
                                    if (result == DialogResult.OK)
                                    {
                                        objRecord.DoAction(RecordState.Fail);
                                    }

                                    s_recname = Helper.CurrentRecordName;
                                    message_shown = true;
                                }
                                else
                                {
                                    objRecord.DoAction(RecordState.RecordIdle);
                                }
                            }

                            // Second pass over the same code: 187 and any other non-zero code get
                            // a dialog only if none was shown above, and the record fails when
                            // result is OK; a zero code ends in RecordIdle.
                            if (intResponseCodes[2] == 187)
                            {
                                if ((s_recname != Helper.CurrentRecordName) && !message_shown)
                                {
                                    result = this._objDlg.DTGMessageBox("Response Code : " + intResponseCodes[2].ToString(this._objCurrentCulture) +
                                                        "\nRecord Name : " + Helper.CurrentRecordName +
                                                        "\nResponse : Values out of range",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button1,
                                                        MessageBoxOptions.DefaultDesktopOnly,
                                                        "Temporal Invalid",
                                                        string.Empty,
                                                        0);
                                }

                                if (result == DialogResult.OK)
                                {
                                    objRecord.DoAction(RecordState.Fail);
                                }
                            }
                            else if (intResponseCodes[2] != 0)
                            {
                                if ((s_recname != Helper.CurrentRecordName) && !message_shown)
                                {
                                    result = this._objDlg.DTGMessageBox("Response Code : " + intResponseCodes[2].ToString(this._objCurrentCulture) +
                                                        "\nRecord Name : " + Helper.CurrentRecordName +
                                                        "\n",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button1,
                                                        MessageBoxOptions.DefaultDesktopOnly,
                                                        "Temporal Invalid",
                                                        string.Empty,
                                                        0);
                                }

                                if (result == DialogResult.OK)
                                {
                                    objRecord.DoAction(RecordState.Fail);
                                }
                            }
                            else
                            {
                                objRecord.DoAction(RecordState.RecordIdle);
                            }
                        }
                        else
                        {
                            // ToDevice records that passed the abort check go idle.
                            objRecord.DoAction(RecordState.RecordIdle);
                        }

                        break;
                    default:
                        // Any other record state is acknowledged with RecordIdle.
                        objRecord.DoAction(RecordState.RecordIdle);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including an index past the end of a short response array, is
                // logged and the record set to idle.
                DebugTrace.LogError(COMPONENT_NAME, ex.Message + ex.StackTrace);
                objRecord.DoAction(RecordState.RecordIdle);
            }
        }

        private void AbortSequence()
        {
            try
            {
                // Does nothing without a current sequence; a NullReferenceException during the
                // abort is logged, not rethrown.
                if (this._objCurrentSequence != null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Abort is called for-" + this._objCurrentSequence.Identifier);
                    this._objCurrentSequence.DOAction(Sequence.Abort);
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in aborSequence" + ex.Message);
            }
        }
        #endregion //// Record Event Registration and Handling

        #region METHODS

        /// <summary>
        /// This function is that read the resource object which is in the execution directory satisfying the execution location passed as parameter.
        /// </summary>
        /// <param name="resourceId">Resource object name to Load.</param>
        /// <returns>It returns the resource object.</returns>
        private object LoadResIcon(string resourceId)
        {
            // A null server, as after DisposeInternal, yields null instead of an exception.
            if (this._objResourseServer == null)
            {
                return null;
            }

            return this._objResourseServer.GetIconFromFile(resourceId, "DRAVEVIO DTM Cor_IF DP Resources");
        }

        /// <summary>
        /// This function is that read the resource object which is in the execution directory satisfying the execution directory passed as parameter.
        /// </summary>
        /// <param name="resourceId">Resource object name to Load.</param>
        /// <returns>It returns the Image object.</returns>
        private object LoadResImage(string resourceId)
        {
            if (this._objResourseServer == null)
            {
                return null;
            }

            return this._objResourseServer.GetImageFromFile(resourceId, "DRAVEVIO DTM Cor_IF DP Resources");
        }

        /// <summary>
        /// Loads the resource string from external DLL
        /// </summary>
        /// <param name="resourceName">Name of resource to load.</param>
        /// <returns>Returns resource strring.</returns>
        private string LoadResString(string resourceName)
        {
            // Reads from the named resource file rather than from the server's culture-selected
            // strings; both LoadResString variants fall back to this.
            return this._objResourseServer.GetStringFromFile(resourceName, "DRAVEVIO DTM Cor_IF DP Resources");
        }

        /// <summary>
        /// This event gets triggered when culture is changed.
        /// </summary>
        /// <param name="sender">The object sender.</param>
        /// <param name="e">CultureArgsEventArgs.</param>
        private void CultureChanged(object sender, CultureArgsEventArgs e)
        {
            // Raises OnCultureChanged with this view as sender and new arguments; the arguments
            // passed in are not forwarded.
            if (this.OnCultureChanged != null)
            {
                this.OnCultureChanged(this, new CultureArgsEventArgs());
            }
        }

        /// <summary>
        /// This function will release all the references.
        /// </summary>
        private void DisposeInternal()
        {
            // Order: detach the sequence handlers while the sequence manager still exists,
            // unregister the view, release the frame's reference, dispose the item wrapper, then
            // drop the managers and clean up the dialog helper.
            if (!this._blnIsDisposed)
            {
                ////deregistering the statechanged events (all sequences must be released)
                this.UnRegisterSequenceEvents(); 

                if (this._objAppletItemManager != null)
                {
                    this._objAppletItemManager.fncUnRegisterView(this);
                }

                this._objAppletItemManager = null;

                if (this._objFDTManagerCallback != null)
                {
                    this._objFDTManagerCallback.ReleaseStartAlwaysViewRef();
                }

                this._objFDTManagerCallback = null;
                this._objDtgItems.Dispose();
                this._objRecordManager = null;
                this._objResourseServer = null;
                this._objMenuManager = null;
                this._objSequenceManager = null;
                this._objDlg.CleanUp();
            }

            // Set on every call; only the first call releases anything.
            this._blnIsDisposed = true;
        }
        #endregion

        #region Operate Adjust

        /// <summary>
        /// Calls the Operate Adjust sequence.
        /// </summary>
        private void CallOperateAdjust()
        {
            // Reads the zero-adjust average result: zero, which includes a failed lookup that
            // leaves it at 0, shows the error text, and any other value shows the fail text.
            // Afterwards the zero-correction value read with shadow true is written back through
            // PutUIntValue.
            string strLowFlowClassAvgData = string.Empty;
            string errorTextId = string.Empty;
            string failTextId = string.Empty;
            string lowflowcalcdata = string.Empty;
            GeneralCodes sResult;
            int nLowFlowData = 0;
            strLowFlowClassAvgData =
                 "FrontendCalcs_QmSystemZeroAdjustResults_diagnoseAveCalc";
            errorTextId = "FEX_Zero_Adjust_Error";
            failTextId = "FEX_Zero_Adjust_Fail";
            lowflowcalcdata = "FrontendCalcs_QmSystemZeroCorrection";
            // The handle is kept in the intItmHdl field rather than in a local.
            sResult = this._objAppletItemManager.GetItemHandle(strLowFlowClassAvgData, out this.intItmHdl);
            if (sResult == GeneralCodes.OK)
            {
                sResult = this._objAppletItemManager.GetUIntValue(this.intItmHdl, ref nLowFlowData);
            }

            if (nLowFlowData == 0)
            {
                this._objDlg.DTGMessageBox(
                            this.LoadResString(errorTextId),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly,
                            "Message",
                            string.Empty,
                            0);
            }
            else if (nLowFlowData != 0)
            {
                this._objDlg.DTGMessageBox(
                            this.LoadResString(failTextId),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly,
                            "Message",
                            string.Empty,
                            0);
            }

            this.UpdateUIntSVDObject(lowflowcalcdata, this.GetUIntObjectValue(lowflowcalcdata, true));
        }
        #endregion

        /// <summary>
        /// Registering uses a signed 8-bit item with shadow true; unregistering looks the item up
        /// by name and passes true to UnRegister.
        /// </summary>
        private void RegUnRegTransmitterType(bool blnRegister)
        {
            if (blnRegister)
            {
                this._objDtgItems.Register(DataTypeId.eSigned8, "PhysicalBlockFEB_transmType", true, 0, 1, DTGSVItemType.VIEW);
            }
            else
            {
                this._objDtgItems.UnRegister(this._objDtgItems.GetItemByName("PhysicalBlockFEB_transmType"), true);
            }
        }

        #region ENUM

        /// <summary>
        /// Menu State Masks.
        /// </summary>
        public enum MenuStatusMasks : int
        {
            /// <summary>
            /// This is for menu visible.
            /// </summary>
            Is_visible = 0x01,

            /// <summary>
            /// This is for menu active.
            /// </summary>
            Is_active = 0x02,

            /// <summary>
            /// This is for menu checked.
            /// </summary>
            Is_checked = 0x04
        }

        /// <summary>
        /// Type of Transmitter FEX200 (or) FEX100
        /// </summary>
        public enum TransmitterType : int
        {
            /// <summary>
            /// Enum value 0; it stands for the device's raw transmitter type 4, not 0.
            /// </summary>
            MINT_VERSION = 0,

            /// <summary>
            /// Every raw device value other than 4 maps here.
            /// </summary>
            NON_MINT_VERSION = 1
        }

        #endregion
    }
}
