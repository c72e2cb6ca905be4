using System;

using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Diagnostics;


#region Resource file References
using System.Globalization;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;

#endregion

namespace FENRANIA.Src.EasySetup
{
    /// <summary>
    /// EasySetupTemperatureMax UI This class is used to render the controls used to set the maximum temperature scaling in Easy Setup
    /// </summary>
    public sealed partial class EasySetupTemperatureMax : UserControl, IView, IResource, Jigfdt.Fdt100.IDtmActiveXControl,IContextHelp
    {
        #region Private Variables

        ///<summary>
        /// Text to be displayed in error and warning messages, like MsgBox and message window
        /// reports error message from failed function calls in FDT, DTM or BMP
        ///</summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        ///<summary>
        /// Reference to an Help
        ///</summary>
        private readonly IDlgHelp _objHelp;
        
        ///<summary>
        /// To know whether already disposed
        ///</summary>
        private bool _blnDisposed;

        ///<summary>
        /// To know whether it is launched from Easy Setup
        ///</summary>
        bool _blnIsLaunchedfromEasySetup;

        ///<summary>
        /// Reference to the AlwaysView interface
        ///</summary>
        DORMEVIA.Src.IAlwaysView _objAlwaysView;
        
        /// <summary>
        /// Reference to the Applet                  
        /// </summary>
        private IAppletItemManager _objAppManager;
        
        /// <summary>
        /// Current Language
        /// </summary>       
        private  System.Globalization.CultureInfo _objCurrentCulture;
        
        /// <summary>
        /// Reference to the FDTManager
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        
        /// <summary>
        /// IView
        /// </summary>        
        private IView _objIView;
        
        /// <summary>
        /// Reference to the DTGSVItems Helper class  
        /// </summary>       
        private DTGSVItems _objSvItems;

        /// <summary>
        /// Component Name
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_CurrentOutput1";
        
        /// <summary>
        /// For FetchStart method        
        /// </summary>
        private string _strInvokeID;

        #endregion

        #region Public Methods
        /// <summary>
        /// Initializes a new instance of the EasySetupTemperatureMax class.
        /// </summary>
        public EasySetupTemperatureMax()
        {
           // The designer builds dtgCtrlItemHandler1 and txtTempMax here; Cleanup later
           // unregisters and nulls the handler, so it must exist before any view registration.
           InitializeComponent();
            _objHelp = new DlgHelp();
            // Help is wired once per instance; onHelpRequested relies on _objSvItems and
            // _objAlwaysView, so F1 before SetAppletItemManagRef and Init have run will throw.
            HelpRequested += onHelpRequested;
         }
        
        /// <summary>
        /// Registers the function.
        /// </summary>
        /// <param name="type">The type.</param>
        [ComRegisterFunction, ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            try
            {
                // Opens the CLSID key written by COM registration, keyed by the type GUID in
                // braces form; a null key means the class was not registered and nothing else is
                // written.
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(string.Concat("CLSID\\", type.GUID.ToString("B")), true);
                if (key != null)
                {
                    key.CreateSubKey("Control");
                    // Adds the class to a component category by GUID so hosts that enumerate that
                    // category can find this control.
                    key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    Microsoft.Win32.RegistryKey miscStatus = key.CreateSubKey("MiscStatus");
                    // MiscStatus is written as a string value, not a DWORD; hosts read it as the
                    // control's status flags.
                    if (miscStatus != null) miscStatus.SetValue("", "131457");
                    Microsoft.Win32.RegistryKey typelib = key.CreateSubKey("TypeLib");
                    // The TypeLib entry uses the braces form of the assembly's type library GUID
                    // so it matches the CLSID key format.
                    if (typelib != null) typelib.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    // To retrieve the version of an ActiveX component you need to use reflection.
                    // For a C# class library you could just call type.Assembly.GetName().Version but because we want to
                    // register our version numbers using the major and minor version macros we are going to have to
                    // manually build the string for all Active X components
                    System.Globalization.CultureInfo inv = System.Globalization.CultureInfo.InvariantCulture;
                    Version ver = type.Assembly.GetName().Version;
                    Microsoft.Win32.RegistryKey version = key.CreateSubKey("Version");
                    // Only major and minor are written, formatted with the invariant culture so
                    // the separator never depends on the machine's locale; version 3.7.x.x gives
                    // "3.7".
                    if (version != null) version.SetValue("", ver.Major.ToString(inv) + "." + ver.Minor.ToString(inv));
                    // The key is closed only on the success path; a security exception leaves it
                    // to finalization.
                    key.Close();
                }
           }
            catch (System.Security.SecurityException)
            {
                // Registration without administrator rights is logged and swallowed, so the
                // registering call reports no failure.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Unregisterfunction.
        /// </summary>
        /// <param name="type">The type.</param>
        [ComUnregisterFunction, ComVisible(false)]
        static void Unregisterfunction(Type type)
        {
            try
            {
                // Delete the 'CLSID' key.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(string.Concat("CLSID\\", type.GUID.ToString("B")));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                // Deleting a CLSID tree that does not exist raises ArgumentException; it is logged
                // so unregistering twice does not fail.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Refreshs the UI.
        /// </summary>
        private void RefreshUI()
        {
            if (_objAlwaysView != null)
            {
                // Both the header label and the group caption take the same resource string, so a
                // language switch retitles both.
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
                grpTemperatureMin.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Cleanup can be reached from both Destroy and PrepareToRelease; the flag makes
                // the second call skip the handler work.
                if (_blnDisposed)
                    return;

                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                
                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                // The flag is set only after all steps succeed; a NullReferenceException above
                // leaves it false so a later call retries.
                _blnDisposed = true;
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, exp.Message + exp.StackTrace);
            }
            finally
            {
                // The finally block runs even on the early return when already disposed, and
                // nulling _objSvItems keeps the view from being unregistered twice.
                if (_objSvItems!=null)
                {
                    // The view must be unregistered from the applet item manager before its items
                    // are disposed.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        /// <summary>
        /// Shows the help for this view.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="hlpevent">The help event data.</param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string strHelpFile = _objSvItems.FetchHelpFileName();
            // The country code from the always-view is converted to an integer to pick the help
            // language.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFile);
        }
        #endregion

        #region IContextHelp Members
        /// <summary>
        /// Gets the context help ID.
        /// </summary>
        /// <value>The context help ID.</value>
        int IContextHelp.ContextHelpID
        {
            // Fixed help topic ID for this page; it must match the entry in the help file.
            get { return 1110; }
        }

        #endregion

        #region IDtmActiveXControl Members

        /// <summary>
        /// First method to be called after activeX creation
        /// </summary>
        /// <param name="invokeId">Invoke id</param>
        /// <param name="functionCall">Function call</param>
        /// <param name="dtm">DTM Callback reference</param>
        /// <returns>Succcess of registration with SAV</returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                if (dtm == null)
                    return false;

                // A DTM that does not implement the FDT manager callback leaves the reference
                // null, and registration below then fails.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
              
                bool blnRegisterState = false;

                if (_objFDTManagerRef != null)
                {
                    // A direct cast, so a start callback that is not an always-view throws
                    // InvalidCastException, caught below as a failed Init.
                    _objAlwaysView = (DORMEVIA.Src.IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }
               
                // Registration takes the view by ref, so it goes through a field holding this
                // control.
                _objIView = this;
                if (_objFDTManagerRef != null)
                    blnRegisterState = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                if (!blnRegisterState)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Returning since not registered.");
                    return false;
                }

                // Reached only after successful registration, so _objFDTManagerRef is not null
                // here.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                GeneralCodes retCode = _objAppManager.fncStartFormbyRef(ref _objIView,
                                                                     "FENRANIA.Src.EasySetup.EasySetupTemperatureMax");
                if (retCode != GeneralCodes.OK)
                    return false;
                // The invoke ID is stored only on success; CloseActivex later uses it to close
                // this control.
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException nullExp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, nullExp.Message + nullExp.StackTrace);
                return false;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, exp.Message + exp.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// To Invoke Clean Up code        
        /// </summary>
        /// <returns></returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.PrepareToRelease()
        {
            
            // Only a page launched from Easy Setup asks the host to close its ActiveX before
            // cleanup.
            if(_blnIsLaunchedfromEasySetup && _objSvItems != null)
               _objSvItems.CloseActivex(_strInvokeID);

            Cleanup();
            return true;
        }

        #endregion

        #region IResource Members

        /// <summary>
        /// To pass the string from the resource file.
        /// </summary>
        /// <param name="resourceId">Resource Id</param>
        /// <returns>returns the string associated with the passed resource id</returns>
        string IResource.GetTextFromResource(string resourceId)
        {                        
            // Returns null instead of throwing when Init has not provided an always-view.
            return _objAlwaysView?.LoadResString(resourceId);
        }

        /// <summary>
        /// Property to check whether the document is launched from MDI parent or not.
        /// </summary>
        bool IResource.IsLaunchedfromMDI { set { } }
       
        /// <summary>
        /// To Perform Audit Trail 
        /// </summary>
        /// <param name="parameterName"></param>
        /// <param name="changedFrom"></param>
        /// <param name="changedTo"></param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Throws if called before Init has set the FDT manager reference.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// To update Data State of the parameters
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="parameterState"></param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Gets the icon from resource.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns></returns>
        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            return (System.Drawing.Icon)_objAlwaysView?.LoadResIcon(resourceId);
        }
        
        /// <summary>
        /// Gets the image from resource.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns></returns>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {            
            return (System.Drawing.Image)_objAlwaysView?.LoadResImage(resourceId);
        }

        /// <summary>
        /// To Notify EasySetup that the form is called from EasySetup
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// To Handle the Navigation to the next control in Easy Setup        
        /// </summary>
        /// <param name="nextControlIndex">Control Index</param>
        /// <param name="IsLastControl">Is the Last Control</param>
        /// <param name="isError"></param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl,ref bool isError)
        {
            // Next always moves to wizard page index 27 and never marks this as the last page;
            // isError is left unchanged.
            nextControlIndex = 27;
            IsLastControl = false;
            
        }

        #endregion

        #region IView Members
        /// <summary>
        /// To destroy the object
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// To Hide
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

       
        /// <summary>
        /// To Notify Changes
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A zero state info is treated as no change and ignored.
                if (lStateInfo == (int)Qualifier.NoStateInfo) return ViewResult.OK;

                // Fail if object is not valid
                if (_objSvItems == null) return ViewResult.Error;
                DTGSVItem objsvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                // Fail if SVItem is not valid
                if (objsvItem == null) return ViewResult.Error;
                object objItemValue = _objSvItems.GetItemCurrentValue(objsvItem);
           
                switch (objsvItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Parsed with the current language culture captured at registration or at
                        // the last culture change.
                        bool blnprepareTorelease = Convert.ToBoolean(objItemValue, _objCurrentCulture);
                        if (blnprepareTorelease)
                            _objSvItems.CloseActivex(_strInvokeID);
                        break;
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, exp.Message + exp.StackTrace);
                // Errors are logged but reported as success so one failed notification does not
                // fail the host's notify loop.
                return ViewResult.OK;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, exp.Message + exp.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// To set the applet item manager reference
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppManager = clsAppletItemManager;
                bool blnRetVal = true;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The sequence manager is constructed only for its side effects on _objSvItems;
                // the instance itself is not kept.
                new DTGSequenceManager(_objSvItems);                
                // Needs _objAlwaysView from Init; when it is null this throws and the method
                // returns an unknown error.
                _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);
                // The control handler binds txtTempMax to the FDT object names set in the
                // designer, using this view as its resource source.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.Error;
                // Both private release flags are local boolean items starting false; NotifyChanged
                // watches them to close the control.
                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false,DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Failed to Register &&private&&PreparetoRelease");
                    blnRetVal = false;
                }
                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false,DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "Failed to Register &&private&&PreparetoReleaseComm");
                    blnRetVal = false;
                }

                // The host may call on a non-UI thread, so captions are refreshed through the
                // control's message loop.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();
                // Culture changes are subscribed even when a release item failed to register; the
                // failure is returned only afterwards.
                RegisterEvent();

                if (!blnRetVal)
                    return ViewResult.Error;

                return ViewResult.OK;
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, exp.Message + exp.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, exp.Message + exp.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// To make the window visible
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
   #endregion

        /// <summary>
        /// Registers the event.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Warning, "RegisterEvent for culture change failed");
            }
        }

        /// <summary>
        /// Handles the OnCultureChanged event of the objAlwaysView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="ca">The <see cref="DORMEVIA.Src.CultureArgsEventArgs"/> instance containing the event data.</param>
        private void objAlwaysView_OnCultureChanged(object sender, DORMEVIA.Src.CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before refreshing so later value parsing and captions use the
            // new language.
            _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }


    }
}
