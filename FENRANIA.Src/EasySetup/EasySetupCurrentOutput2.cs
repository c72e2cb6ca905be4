#region Using Directive

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;

#endregion Using Directive

namespace FENRANIA.Src.EasySetup
{
    /// <summary>
    /// This class defines the Easy Setup view for the output value of current output 2.
    /// </summary>
    public sealed class EasySetupCurrentOutput2 : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region All Fields

        /// <summary>
        /// Reference to the help interface.
        /// </summary>
        private readonly IDlgHelp _objHelp;

        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        private IContainer components = null;

        /// <summary>
        /// Disposed flag.
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// true if Easy Setup is the parent and launch this applet.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup = false;

        /// <summary>
        /// Reference to get the current context.
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// Reference to AppletItemManager.
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Holds the current culture info.
        /// </summary>
        private CultureInfo _objCurrentCulture;

        /// <summary>
        /// Reference to ActiveXItemManager/DTM item manager interface.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// Holds the instance information for the activeX control.
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// Reference to Objects of class DTGSVItems.
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// Component name.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_CurrentOutput2";

        /// <summary>
        /// Holds the unique invoke ID.
        /// </summary>
        private string _strInvokeID;

        private const int COMBO_WIDTH = 150;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpCO2OutputValue;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboOutputValueCO2;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the EasySetup_CurrentOutput2 class.
        /// </summary>
        public EasySetupCurrentOutput2()
        {
            // Controls must exist before InitControls sets the combo width.
            InitializeComponent();
            this._objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
            this.InitControls();
        }
        #endregion

        #region Implementation IDtmActiveXControl

        /// <summary>
        /// To Initialize the DTM.
        /// </summary>
        /// <param name="invokeId">Holds a unique identifier for each DTM Manager launched,In future purpose
        /// when we start supporting embedded framework the same will get used.</param>
        /// <param name="functionCall">Holds the value which will be any one of the following.
        /// a)"AdHoc" - This value has been passed by FDT to signify that the DTM Managers launched with the specified invokeId
        ///              has been launched by the invokation of IDtm::OpenModal with the same invokeId.
        /// b)"AlwaysView"- This value has been passed by FDT to signify that the DTM Managers launched with the specified invokeId
        ///              has been launched by the invokation of IDtm::OpenAlwaysView with the same invokeId</param>
        /// <param name="dtm">Holds the instance information for the activeX control.Interface used for ActiveX to interact
        /// with the FDT server.</param>
        /// <returns>bool as introduced in FDT specification IDtmActiveXControl::Init</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                    return false;

                // A dtm that does not implement IFDTManagerCallback yields null. That leads to the
                // not-registered return below rather than an exception.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnRegisterView = false;
                GeneralCodes enumRetval;
                if (_objFDTManagerRef != null)
                {
                    #region Get FDT AlwaysView Reference

                    _objAlwaysView = _objFDTManagerRef.FetchStartAlwaysView() as IAlwaysView;

                    #endregion Get FDT AlwaysView Reference
                }
                // Register this applet to IF-Manager.
                _objIView = this;

                // Call IF-Manager registerview function.
                if (_objFDTManagerRef != null)
                    blnRegisterView = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                // When _objFDTManagerRef is null, blnRegisterView stays false, so the method
                // returns here before _objFDTManagerRef is dereferenced below.
                if (!blnRegisterView)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }

                // Get reference to AppletItemManager.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // These are static members shared through DTMHelper. They are set only after
                // registration succeeds, so the GetUIntObjectValue and UpdateOctetsSVDObject calls
                // in the handlers depend on this point having been reached. _objSvItems may still
                // be null here, because it is created in SetAppletItemManagRef.
                DTMHelper.ObjSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.ObjAlwaysView = _objAlwaysView;

                // Fetch the Object Handle of the specified Applet.
                enumRetval = _objAppManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.EasySetup.EasySetupCurrentOutput2");
                // On any result other than GEN_OK, _strInvokeID is not stored, so a later
                // CloseActivex would get a null id.
                if (enumRetval != GeneralCodes.OK)
                    return false;
                _strInvokeID = invokeId;

                return true;
            }
            catch (NullReferenceException exc)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exc.Message + exc.StackTrace);
                return false;
            }
            catch (Exception exc)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exc.Message + exc.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// To Release the DTM.
        /// </summary>
        /// <returns>bool as introduced in FDT specification IDtmActiveXControl.PrepareToRelease</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // The ActiveX instance is closed only when launched from Easy Setup, and this happens
            // before Cleanup disposes _objSvItems.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);

            Cleanup();
            return true;
        }

        #endregion Implementation IDtmActiveXControl

        #region Implementation IResource

        /// <summary>
        /// Get the resource as text in currently selected language.
        /// </summary>
        /// <param name="resourceId">Resource id</param>
        /// <returns>String</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Before Init has fetched the AlwaysView, or after Cleanup, resource lookups return
            // null instead of throwing.
            if (_objAlwaysView == null)
            {
                return null;
            }

            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Sets the IsLaunchedfromMDI.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // The setter intentionally ignores the value, because this page does not track MDI
                // launches.
                ;
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // This forwards directly to the manager. After Cleanup has cleared _objFDTManagerRef,
            // a call here throws NullReferenceException.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Get the icon from resource file.
        /// </summary>
        /// <param name="resourceId">Resource id</param>
        /// <returns>System.Drawing.Icon</returns>
        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }

            return (System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Get the image from resource file.
        /// </summary>
        /// <param name="resourceId">Resource id</param>
        /// <returns>System.Drawing.Image</returns>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }

            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            this._blnIsLaunchedfromEasySetup = true;
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // The next wizard page depends only on the slot 2 option card. A value of 1 goes to
            // page index 19 and any other value, including 0, goes to index 20. isError is left as
            // the caller passed it.
            uint slot2selection =
                DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
            if (slot2selection == 1)
            {
                nextControlIndex = 19;
            }
            else
            {
                nextControlIndex = 20;
            }

            // This page is never the last page of the wizard, whichever branch was taken above.
            IsLastControl = false;

        }
        #endregion

        #region Implementation IView

        /// <summary>
        /// To destroy this view.
        /// </summary>
        /// <returns>ViewResult as introduced in interface IView.Destroy</returns>
        ViewResult IView.Destroy()
        {
            // Destroy and PrepareToRelease share Cleanup. Its disposed flag makes the second call
            // harmless.
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// To set the information for the SWShow.
        /// </summary>
        /// <returns>ViewResult as introduced in interface IView_Hide</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// To set the NotifyChanged for the List.
        /// </summary>
        /// <param name="lAppletItemHandle">Holds the item number.</param>
        /// <param name="bShadowValue">Holds the shadow value of the string.</param>
        /// <param name="lStateInfo">Holds the information of the state.</param>
        /// <param name="lUserlong">Holds the local ULong populated by API Notify().</param>
        /// <returns>ViewResult as introduced in interface IView_NotifyChanged.</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                //if value does not change nothing has to be processed
                if (lStateInfo == (int)Qualifier.NoStateInfo)
                {
                    return ViewResult.OK;
                }

                if (_objSvItems == null)
                {
                    return ViewResult.Error;
                }

                //fetch the object by handle
                DTGSVItem objSvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objSvItem == null)
                {
                   return ViewResult.Error;
                }

                //fetch the current value of the object by using the implemented method getitemcurrent value
                object variableData = _objSvItems.GetItemCurrentValue(objSvItem);
                bool blnRelease;

                // Items registered but not listed here, such as the dummy registration item, are
                // acknowledged with VIEW_OK and no action.
                switch (objSvItem.ItemName)
                {
                    // Both private release items close this control's ActiveX instance, but only
                    // when their value converts to true.
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                    blnRelease = Convert.ToBoolean(variableData, _objCurrentCulture);
                    if (blnRelease)
                    {
                        _objSvItems.CloseActivex(_strInvokeID);
                    }
                    break;
                    case "PhysicalBlockFEB_transmType":
                    // Notifications may arrive on a non-UI thread, so control updates are
                    // marshalled with BeginInvoke. This does not wait for them to finish.
                    if (this.InvokeRequired)
                    {
                        MethodInvoker objInvokeTransmitter = new MethodInvoker(TransmitterTypeChanged);
                        this.BeginInvoke(objInvokeTransmitter);
                    }
                    else
                    {
                        TransmitterTypeChanged();
                    }
                    break;
                    case "PrimaryCalcs_DensiMassEnabledState":
                    if (this.InvokeRequired)
                    {
                        MethodInvoker objInvokeDensiMass = new MethodInvoker(DensiMassOnOffChanged);
                        this.BeginInvoke(objInvokeDensiMass);
                    }
                    else
                    {
                        DensiMassOnOffChanged();
                    }
                    break;
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                    if (this.InvokeRequired)
                    {
                        MethodInvoker objInvokeOption = new MethodInvoker(OptionCardSlotChanged);
                        this.BeginInvoke(objInvokeOption);
                    }
                    else
                    {
                        OptionCardSlotChanged();
                    }
                    break;
                
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException exc)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exc.Message + exc.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception exc)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exc.Message + exc.StackTrace);
                return ViewResult.OK;
            }
        }
        /// <summary>
        /// To set the Applet Item Manager.
        /// </summary>
        /// <param name="lViewHandle">Holds the handle of the registered View</param>
        /// <param name="clsAppletItemManager">Reference to the Applet Item Manager.</param>
        /// <returns>ViewResult as in interface IView_SetAppletItemManagRef</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Initialize the Applet Item Manager.
                _objAppManager = clsAppletItemManager;

                bool suceeded = true;
                // Create object of DTGSVItems.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // Get all DTM item handles.
                new DTGSequenceManager(_objSvItems);

                // Get the culture specific info.
                this._objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                this.dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // Unlike the single registrations below, a failure here stops setup at once,
                // before any item is registered or the UI is touched.
                if (!_objSvItems.RegisterFDTItems())
                {
                    return ViewResult.Error;
                }

                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoRelease");
                    suceeded = false;
                }

                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoReleaseComm");
                    suceeded = false;
                }

                if (_objSvItems.Register(DataTypeId.DTG_UINT, "PhysicalBlockFEB_transmType", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register PhysicalBlockFEB_transmType");
                    suceeded = false;
                }

                // The slot and density items are registered with true, unlike the release and
                // transmitter items. The shown handlers react to notifications for all of these
                // names.
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "PhysicalBlock_optioncardSlot1", true, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register PhysicalBlock_optioncardSlot1");
                    suceeded = false;
                }

                if (_objSvItems.Register(DataTypeId.DTG_UINT, "PhysicalBlock_optioncardSlot2", true, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register PhysicalBlock_optioncardSlot2");
                    suceeded = false;
                }

                if (_objSvItems.Register(DataTypeId.DTG_UINT, "PrimaryCalcs_DensiMassEnabledState", true, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register PrimaryCalcs_DensiMassEnabledState");
                    suceeded = false;
                }
                
                if (_objSvItems.Register(DataTypeId.DTG_UINT, "dummyobjectforregistration", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register dummyobjectforregistration");
                    suceeded = false;
                }

                // RefreshUI and TransmitterTypeChanged touch controls, so they are posted to the
                // UI thread when called from another thread. When posted, they run later than
                // RegisterEvent and the return below.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();

                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(TransmitterTypeChanged));
                else
                    TransmitterTypeChanged();

                // The culture handler is attached only after the items exist. This is because the
                // handler rebuilds the culture and refreshes the texts.
                RegisterEvent();

                // Every item is attempted even when an earlier one fails. Each failure is logged,
                // and a single VIEW_ERROR is reported at the end. The UI refresh and event hookup
                // above still happen in that case.
                if (!suceeded)
                    return ViewResult.Error;

                return ViewResult.OK;
            }
            catch (NullReferenceException exc)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exc.Message + exc.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception exc)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exc.Message + exc.StackTrace);
                return ViewResult.Error;
            }
        }
        /// <summary>
        /// To set the information for the SWShow.
        /// </summary>
        /// <returns>ViewResult as in interface IView_Show</returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion Implementation IView

        #region Private Methods

        /// <summary>
        /// Register event to get a notification when the user changes the culture.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Only a thread abort during teardown is caught here. If _objAlwaysView is null,
                // this throws to the caller, which is SetAppletItemManagRef, where the exception
                // is logged and VIEW_ERROR is returned.
                _objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
            }
            // called when the object is about to get destroyed
            catch (System.Threading.ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }

        }//End of function RegisterEvent

        /// <summary>
        /// Refreshes the items when the culture is changed.
        /// </summary>
        /// <param name="sender">object of EventArgs</param>
        /// <param name="ca">Object for CultureArgsEventHandler</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt on the event's thread. Only the control refresh is marshalled
            // to the UI thread.
            this._objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();

        }//End of event OnCultureChanged

        /// <summary>
        /// This function enables/disables the screen based on the connect state
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // The page is enabled only in the Connected state. Every other connect state disables
            // the whole control.
            ConnectState dtgConnect = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCulture);

            //Disable this particular screen if connection is established 
            if (dtgConnect == ConnectState.Online)
            {
                this.Enabled = true;
            }
            else
            {
                this.Enabled = false;
            }
        }

        /// <summary>
        /// Event Handler to handle Transmitter Type changed event.
        /// </summary>        
        private void TransmitterTypeChanged()
        {
            // The group is first re-enabled so that a change away from COR unlocks it again. COR
            // alone disables it. This can override the state set by OptionCardSlotChanged, because
            // the last handler to run wins.
            this.grpCO2OutputValue.Enabled = true;

            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                this.grpCO2OutputValue.Enabled = false;
            }
        }

        /// <summary>
        /// Event Handler to handle Option card slot changed event.
        /// </summary>        
        private void OptionCardSlotChanged()
        {
            uint slot1selection =
                DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            // The group starts disabled and is enabled only when slot 1 reports exactly 1. Any
            // other value, including 0, keeps it disabled. Slot 2 changes also arrive here, but
            // only slot 1 is read.
            grpCO2OutputValue.Enabled = false;
            
            if (slot1selection == 1)
            {
                grpCO2OutputValue.Enabled = true;
            }
        }
        /// <summary>
        /// Event Handler to handle DensiMass on/off changed event.
        /// </summary>        
        private void DensiMassOnOffChanged()
        {                        
            uint enabled = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
            int[] values;
            if (enabled == (uint)OnOffMode.TC_OFF)
            {// without Densimass
                // This mask is written as limits for the CO2 output mapping, one entry per choice.
                // With the density feature off (0), only the first four of the eleven choices stay
                // at 1 and the other seven are 0. Any non-zero state lets all eleven through. Both
                // arrays must keep the same length.
                values = new int[]{1,1,1,1,0,0,0,0,0,0,0};
            }
            else
            {// with densimass
                values = new int[]{1,1,1,1,1,1,1,1,1,1,1};
            }
            
            // The limit object is written rather than the combo itself, so the selectable entries
            // are narrowed without changing the current mapping value.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO2", values);
        }
        /// <summary>
        /// Helpid of the control
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // This is the fixed context help id reported for this page.
                return 1147;
            }
        }

        /// <summary>
        /// Event Handler to handle callback.
        /// </summary>
        private void RefreshUI()
        {
            if (_objAlwaysView != null)
            {
                this.lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");

                this.grpCO2OutputValue.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// InitControls
        /// </summary>
        private void InitControls()
        {
            // This runs after InitializeComponent, so it replaces the designer's combo width of
            // 208 with 150.
            this.cboOutputValueCO2.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// To dispose managed resources.
        /// </summary>
        private void Cleanup()
        {
            // Cleanup can be reached from both PrepareToRelease and Destroy. The flag makes the
            // unregister and reset steps run once.
            try
            {
                //Dispose if any variables are still registered
                if (_blnDisposed)
                    return;
                
                // The handler is unregistered before the references are cleared, since it was
                // registered with the applet item manager in SetAppletItemManagRef.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;

                _blnDisposed = true;
            }
            catch (NullReferenceException ne)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ne.Message + ne.StackTrace);
            }
            finally
            {
                // This block runs even after the early return above. Because _objSvItems is set to
                // null here, a second call skips it, so the view is unregistered and disposed only
                // once.
                if (_objSvItems != null)
                {
                      // Remove the view handle from the list.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        #region ComVisible False

        /// <summary>
        /// COM registration function.
        /// It adds extra parameters in the registry required by FDT.
        /// </summary>
        /// <param name="type">Registered type.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="type"/> is a null reference</exception>
        /// <exception cref="System.ArgumentException">
        /// type must be a type provided by the runtime<br />
        /// -or-<br />
        /// type cannot be a generic type definition.
        /// </exception>
        /// <exception cref="System.TypeLoadException">
        /// This operation is valid only for types defined in the common language runtime and may not be used with reflection emit types.
        /// </exception>
        /// <exception cref="System.Security.SecurityException">
        /// The user does not have unmanaged code access permission and therefore cannot create registry subkeys<br />
        /// -or-<br />
        /// The user does not have permission to create the subkey
        /// </exception>
        [ComRegisterFunctionAttribute]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // The key is opened for writing under the type's GUID in "B" format, which is
                // braces with hyphens. When the key is absent, nothing is written.
                RegistryKey objKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                if (objKey != null)
                {
                    objKey.CreateSubKey("Control");
                    objKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    RegistryKey objSubKey = objKey.CreateSubKey("MiscStatus");
                    if (objSubKey != null)
                        objSubKey.SetValue("", "131457");
                    objSubKey = objKey.CreateSubKey("TypeLib");
                    if (objSubKey != null)
                        objSubKey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                // The invariant culture keeps the "Major.Minor" version text free of
                // locale-specific digits.
                CultureInfo objCulture = CultureInfo.InvariantCulture;
                Version objVersion = type.Assembly.GetName().Version;
                if (objKey != null)
                {
                    RegistryKey objSubKey = objKey.CreateSubKey("Version");
                    if (objSubKey != null)
                        objSubKey.SetValue(
                            "",
                            objVersion.Major.ToString(objCulture) + "." + objVersion.Minor.ToString(objCulture));
                    // The key is closed only on the non-null path. The subkeys created above are
                    // not closed explicitly.
                    objKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }

        }

        /// <summary>
        ///  Removes information about a control from the system registry
        /// </summary>
        /// <param name="type">Type of class </param>
        /// <exception cref="System.ArgumentException">
        /// keyName does not specify a valid registry key, subKeyName does not specify an existing registry key,<br />
        /// or -or- hKey can be only one of the pre-defined registry keys (HKEY_CLASSES_ROOT, HKEY_CURRENT_USER, HKEY_LOCAL_MACHINE, HKEY_USERS, or HKEY_CURRENT_CONFIG). <br />
        /// </exception> 	
        /// <exception cref="System.Security.SecurityException">
        /// The user does not have full trust permission required to perform this action
        /// </exception>
        [ComUnregisterFunctionAttribute]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            // Delete the keys written during the registration
            try
            {
                // The whole CLSID subtree is removed, including every subkey that RegisterFunction
                // wrote. A missing key raises ArgumentException, which is only logged.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }
        #endregion ComVisible False
        #endregion Private Methods

        /// <summary>
        /// Releases the unmanaged resources used by the System.Windows.Forms.UserControl and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // This releases only designer components. The FDT registrations are released through
            // Cleanup, not here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpCO2OutputValue = new System.Windows.Forms.GroupBox();
            this.cboOutputValueCO2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpCO2OutputValue.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(788, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(20, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(0, 16);
            this.lblWindowName.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grpCO2OutputValue);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpCO2OutputValue
            // 
            this.grpCO2OutputValue.Controls.Add(this.cboOutputValueCO2);
            this.grpCO2OutputValue.Location = new System.Drawing.Point(13, 12);
            this.grpCO2OutputValue.Name = "grpCO2OutputValue";
            this.grpCO2OutputValue.Size = new System.Drawing.Size(420, 57);
            this.grpCO2OutputValue.TabIndex = 5;
            this.grpCO2OutputValue.TabStop = false;
            this.grpCO2OutputValue.Text = "Easy Setup";
            // 
            // cboOutputValueCO2
            // 
            this.cboOutputValueCO2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutputValueCO2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutputValueCO2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboOutputValueCO2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboOutputValueCO2.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboOutputValueCO2.CaptionLabel = "Current Out 2 Output";
            this.cboOutputValueCO2.CaptionUnit = null;
            this.cboOutputValueCO2.ComboWidth = 208;
            this.cboOutputValueCO2.CycleTimeCombo = 0;
            this.cboOutputValueCO2.DataSource = null;
            this.cboOutputValueCO2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboOutputValueCO2.DropDownHeight = 106;
            this.cboOutputValueCO2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputValueCO2.DropDownWidth = 100;
            this.cboOutputValueCO2.Editable = true;
            this.cboOutputValueCO2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboOutputValueCO2.FormatInfo = null;
            this.cboOutputValueCO2.FormattingEnabled = true;
            this.cboOutputValueCO2.IntegralHeight = true;
            this.cboOutputValueCO2.ItemHeight = 13;
            this.cboOutputValueCO2.LabelTextId = "CURRENTOUT2_OUTPUTVALUE";
            this.cboOutputValueCO2.LeftCombo = 155;
            this.cboOutputValueCO2.LeftLabel = 0;
            this.cboOutputValueCO2.LeftUnit = 369;
            this.cboOutputValueCO2.Location = new System.Drawing.Point(10, 19);
            this.cboOutputValueCO2.MaxDropDownItems = 8;
            this.cboOutputValueCO2.MaxLength = 0;
            this.cboOutputValueCO2.Name = "cboOutputValueCO2";
            this.cboOutputValueCO2.ObjectNameCombo = "Coordinator_outputMappingCO2";
            this.cboOutputValueCO2.ObjectNameUnit = "";
            this.cboOutputValueCO2.RegisterStatusCombo = false;
            this.cboOutputValueCO2.RegisterStatusUnit = false;
            this.cboOutputValueCO2.SelectedIndex = -1;
            this.cboOutputValueCO2.SelectedItem = null;
            this.cboOutputValueCO2.SelectedValue = null;
            this.cboOutputValueCO2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboOutputValueCO2.ShowIcon = true;
            this.cboOutputValueCO2.Size = new System.Drawing.Size(398, 21);
            this.cboOutputValueCO2.Sorted = false;
            this.cboOutputValueCO2.SuppressResize = true;
            this.cboOutputValueCO2.TabIndex = 1;
            this.cboOutputValueCO2.Tag = "1";
            this.cboOutputValueCO2.ToolTipIcon = null;
            this.cboOutputValueCO2.ToolTipText = "";
            this.cboOutputValueCO2.UnitTextId = "";
            this.cboOutputValueCO2.VisibleLabel = true;
            this.cboOutputValueCO2.VisibleUnit = true;
            this.cboOutputValueCO2.WidthLabel = 125;
            this.cboOutputValueCO2.WidthUnit = 28;

            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(505, 61);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(89, 38);
            this.dtgCtrlItemHandler1.TabIndex = 6;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupCurrentOutput2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupCurrentOutput2";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpCO2OutputValue.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        /// <summary>
        /// Event handler to handle the help request for interface.
        /// This call will display the context sensitive help.
        /// </summary>
        /// <param name="sender">object istance</param>
        /// <param name="hlpevent">object instance of HelpEventArgs</param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
           // Both references must still be set. After Cleanup, _objSvItems and _objAlwaysView are
           // null, so a help request at that point throws.
           string strPath = _objSvItems.FetchHelpFileName();
           // The country code string is converted to an integer as the help language id. A
           // non-numeric code throws FormatException.
           _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strPath);
        }
    }
}
