namespace FENRANIA.Src.EasySetup
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Globalization;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.Security;
	using Microsoft.Win32;
	using DRAVEVIO.DTM500.Library;
	using Jigfdt.Fdt100;
	using DORMEVIA.Src;

	/// <summary>
	/// Class       : EasySetupUpperFrequency
	/// Base Class  : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
	/// Purpose     : This class implements the activex window of the easy setup page for the upper frequency
	///				  of digital output 1
	/// </summary>

	public sealed class EasySetupUpperFrequency : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
	{

		#region private members

		/// <summary>
		/// Debugger
		/// </summary>
		readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

		/// <summary>
		/// Help Object To access the Help
		/// </summary>
		private readonly IDlgHelp _objHelp;

		/// <summary>
		/// Flag to indicate whether this object is already disposed or not
		/// </summary>
		private bool _blnDisposed;

		bool _blnIsLaunchedfromEasySetup;

		IAlwaysView _objAlwaysView;
		IAppletItemManager _objAppItemManager;
		CultureInfo _objCurrentCulture;
		IFDTManagerCallback _objFDTManagerRef;
		IView _objIView;
		DTGSVItems _objSvItems;
		private const string STR_COMPONENT_NAME = "Easy_Setup";

		string _strInvokeID;

		private const int COMBO_WIDTH = 150;

		private TableLayoutPanel tableLayoutPanel1;
		private Panel panel2;
		private Label lblWindowName;
		private Panel panel1;
		private DTGCtrlItemHandler dtgCtrlItemHandler1;
		private GroupBox grpLanguage;
		private DTGLabelTextUnit txtUpperFrequency;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion



		#region Class Events

		/// <summary>
		/// Initializes a new instance of the <see cref="EasySetupUpperFrequency"/> class.
		/// </summary>
		public EasySetupUpperFrequency()
		{
			InitializeComponent();
			_objHelp = new DlgHelp();

			// Assigning handler for showing help
			HelpRequested +=onHelpRequested;
		}

        #endregion Class Events

		#region COM Registration

		/// <summary>
		/// Registers the control as an ActiveX control.
		/// </summary>
		/// <param name="type">The type being registered.</param>
		[ComRegisterFunction]
		[ComVisible(false)]
		private static void RegisterFunction(Type type)
		{
			try
			{
				// The CLSID key must already exist for the type, having been written by regasm;
				// when it is missing, only the culture and version are read and nothing is
				// written.
				RegistryKey keyClsid = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

				if (keyClsid != null)
				{
					keyClsid.CreateSubKey("Control");
					// This category GUID marks the class as an ActiveX control so that containers
					// will list it.
					keyClsid.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

					RegistryKey keyMiscStatus = keyClsid.CreateSubKey("MiscStatus");
					// MiscStatus is the OLE status flag set for the control, written as a decimal
					// string.
					if (keyMiscStatus != null)
						keyMiscStatus.SetValue("", "131457");

					RegistryKey keyTypeLib = keyClsid.CreateSubKey("TypeLib");
					if (keyTypeLib != null)
						keyTypeLib.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
				}

				CultureInfo invariantCulture = CultureInfo.InvariantCulture;
				Version version = type.Assembly.GetName().Version;

				if (keyClsid != null)
				{
					RegistryKey keyVersion = keyClsid.CreateSubKey("Version");
					if (keyVersion != null)
						keyVersion.SetValue("", version.Major.ToString(invariantCulture) + "." + version.Minor.ToString(invariantCulture));
					keyClsid.Close();
				}
			}
			catch (SecurityException)
			{
				DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
			}
		}

		/// <summary>
		/// Removes the ActiveX registration of the control.
		/// </summary>
		/// <param name="type">The type being unregistered.</param>
		[ComUnregisterFunction]
		[ComVisible(false)]
		private static void Unregisterfunction(Type type)
		{
			try
			{
				// This removes the whole CLSID subtree, including the keys written above; a
				// missing key raises ArgumentException, which is logged here.
				Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
			}
			catch (SecurityException)
			{
				DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
			}
			catch (ArgumentException)
			{
				DebugTrace.LogError("Parameterize", " no such registry key ");
			}
		}

		#endregion COM Registration

		#region IDtmActiveXControl Members

		/// <summary>
		/// Initializes the Activex control
		/// </summary>
		/// <param name="invokeId"> the invoke identifier. (for started activexes)</param>
		/// <param name="functionCall"> the function call e.g. nav commands or url (for started activexes)</param>
		/// <param name="dtm"> the dtm</param>
		/// <returns>returns false if the initialization failed</returns>
		bool  IDtmActiveXControl.Init(string  invokeId, string  functionCall, IDtm  dtm)
		{
		    try
		    {
				if (dtm == null)
					return false;

			   // get the IFDTManager reference to access always view
				_objFDTManagerRef = dtm as IFDTManagerCallback;
				bool blnCheck = false;

				if (_objFDTManagerRef != null)
				{
				    // The always view supplies the culture, the resource strings and the
				    // culture-change event; while it stays null the resource getters return null
				    // and RefreshUI does nothing.
				    IDTMStartAlwaysCallback startAlwaysViewRef = _objFDTManagerRef.FetchStartAlwaysView();
				    _objAlwaysView =(IAlwaysView)startAlwaysViewRef;
				}

				_objIView = this;

				// Register Activex
				if (_objFDTManagerRef != null)
				    blnCheck = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView,invokeId , functionCall);
				// Registration counts as failed both when the host reference is not an
				// IFDTManagerCallback and when the host refuses the view.
				if (blnCheck == false)
				{
				    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
				}

				// Registering With Applet item manager to get applet item manager object
				_objAppItemManager = _objFDTManagerRef.FetchAppletItemmanager();
				// The started form is identified by this full type name, so it has to change if
				// the class is renamed or moved.
				GeneralCodes startformReturn = _objAppItemManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.EasySetup.EasySetupUpperFrequency");

				// Only OK is accepted, compared by enum name; every other general code fails
				// Init.
				if (String.Compare(startformReturn.ToString(), "OK") != 0)
				{
				    return false;
				}


				_strInvokeID = invokeId;
				// Here _objSvItems still holds whatever SetAppletItemManagRef has left in it, so
				// the shared DTMHelper sees null if that call has not happened yet.
				DTMHelper.ObjSvItems = _objSvItems;
				DTMHelper.AppletItemManager = _objAppItemManager;

				return true;

		    }
			catch(NullReferenceException ex)
		    {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }

		}

		/// <summary>
		/// IDtmActiveXControl method to Prepare the Activex control for closing is called by FDT DTM Host.
		/// </summary>
		/// <returns>returns true when the control is prepared for release</returns>
		bool  IDtmActiveXControl.PrepareToRelease()
		{
		    // The easy-setup launcher is told to close this ActiveX only when the page was opened
		    // from easy setup; in every case Cleanup runs afterwards.
		    if(_blnIsLaunchedfromEasySetup && _objSvItems != null)
                 _objSvItems.CloseActivex(_strInvokeID);
            Cleanup();

			return true;
		}

		#endregion IDtmActiveXControl Members

		#region IResource Members

		/// <summary>
		/// Gets the text for the resource Id.
		/// </summary>
		/// <param name="resourceId">The resource identifier.</param>
		/// <returns>
		/// the text for the requested language
		/// </returns>
		string IResource.GetTextFromResource(string resourceId)
		{
		    if (_objAlwaysView == null)
		        return null;
            return _objAlwaysView.LoadResString(resourceId);
		}

		/// <summary> 
		/// Launch from MDI.
		/// </summary>
		bool IResource.IsLaunchedfromMDI
		{
			set
			{
				//launch of activex started from MDI
			}
		}

		/// <summary>
		/// Performs the Audit trail variable operation.
		/// </summary>
		/// <param name="parameterName">Name of the parameter.</param>
		/// <param name="changedFrom">The changed from.</param>
		/// <param name="changedTo">The changed to.</param>
		void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
		{
			_objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
		}

		/// <summary>
		/// Updates the parameter data state.
		/// </summary>
		/// <param name="objectName">Name of the obj.</param>
		/// <param name="parameterState">State of the obj.</param>
		void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
		{
		}

		/// <summary>
		/// Gets the icon from resource.
		/// </summary>
		/// <param name="resourceId">The resource identifier.</param>
		/// <returns></returns>
		System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;

            return (System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

		/// <summary>
		/// Gets the image from resource.
		/// </summary>
		/// <param name="resourceId">The resource identifier.</param>
		/// <returns></returns>
		System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;

            return (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
        }

		/// <summary>
		/// Supported for CommDTM
		/// Launch from easy setup.
		/// </summary>
		void IResource.IsLaunchedFromEasySetUp()
		{
            _blnIsLaunchedfromEasySetup = true;
		}

		/// <summary>
		/// Supported for CommDTM
		/// Connects the channel properties.
		/// </summary>
		/// <param name="nextControlIndex">Index of the next control.</param>
		/// <param name="IsLastControl">if set to <c>true</c> [is last control].</param>
		/// <param name="isError">if set to <c>true</c> [is error].</param>
		void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
		{
			
			// Pressing Next always moves to control index 13 and never marks this page as the last
			// one; isError is left untouched.
			nextControlIndex = 13;
			IsLastControl = false;
		}
		#endregion IResource Members

		#region IView Members



		/// <summary>
		/// IView method called by FDT DtmHost when the view is destroyed
		/// </summary>
		/// <returns> returns ViewResult.OK if the view is destroyed successfully</returns>
		ViewResult IView.Destroy()
		{
			Cleanup();

            return ViewResult.OK;
		}

		/// <summary>
		/// IView method called by FDT DtmHost when the view is hidden.
		/// </summary>
		/// <returns> returns ViewResult.OK if the view is hidden successfully</returns>
        ViewResult IView.Hide()
		{
            return ViewResult.OK;
		}

		/// <summary>
		/// Called by the FDT DTM-Host if the value of appletitem is changed
		/// </summary>
        /// <param name="lAppletItemHandle"> the Handle of the appletitem that is changed</param>
		/// <param name="bShadowValue"> the buffer is the shadowvalue or not </param>
		/// <param name="lStateInfo"> StateInfo Always 0</param>
		/// <param name="lUserlong">not used!</param>
		/// <returns></returns>

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A state info of zero means nothing changed, so the item lookup is skipped.
                // Because this check comes before the _objSvItems null check, a zero notification
                // returns VR_OK even before the applet item manager reference has been set.
                if (lStateInfo == 0)
                {
                    // GC_ST_NOTHING
                    return ViewResult.OK;

                }


                if (_objSvItems == null)
                {
                    return ViewResult.Error;
                }

                DTGSVItem objItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objItem == null)
                    return ViewResult.Error;

                object objValue = _objSvItems.GetItemCurrentValue(objItem);


                switch (objItem.ItemName)
                {

                    // Both release items close the ActiveX only when their value converts to true;
                    // a false value leaves the view open.
                    case "&&private&&PreparetoReleaseComm":
                        {
                            bool blnCloseActivex = Convert.ToBoolean(objValue,_objCurrentCulture);

                            if (blnCloseActivex)
                                _objSvItems.CloseActivex(_strInvokeID);

                            break;
                        }

                    case "&&private&&PreparetoRelease":
                        {
                            bool blnCloseActivex = Convert.ToBoolean(objValue,_objCurrentCulture);

                            if (blnCloseActivex)
                                _objSvItems.CloseActivex(_strInvokeID);
                            break;
                        }

                    case "Coordinator_digitalOut1Mode":
                        {
                            // NotifyChanged can arrive off the UI thread, so the enable change is
                            // posted to the control's thread; BeginInvoke does not wait, so the
                            // field state may update after this method has already returned VR_OK.
                            if (this.InvokeRequired)
                            {
                                MethodInvoker md = Do1ModeChanged;
                               this.BeginInvoke(md);
                            }
                            else
                            {
                                Do1ModeChanged();
                            }
                        }
                        break;

                }
            // Item names not listed in the switch are accepted and ignored.
            return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                // Failures while handling a change are logged but still reported as VR_OK, so the
                // host never sees a notification as failed.
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }


		/// <summary>
		/// IView methodfor setting the appletitemmanager reference to the Activex
		/// </summary>
		/// <param name="lViewHandle">the identifier to be used for the view.</param>
		/// <param name="clsAppletItemManager">the IAppletItemManager. used to access the information of the Fdtparameter</param>
		/// <returns>returns ViewResult.OK if the AppletItemManager object is set successfully, otherwise VR_FAILED is returned</returns>
		/// 


        ViewResult IView.SetAppletItemManagRef(int lViewHandle,IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Initialize members

                _objAppItemManager = clsAppletItemManager;

                bool blnCheck = true;

                //Registering with applet item manager to get the applet item object
                _objSvItems = new DTGSVItems(clsAppletItemManager,lViewHandle);

                //DTG Sequence manager to register sequence on diffrent Parameters to be loaded simultaneously while loading the window faster.
                new DTGSequenceManager(_objSvItems);

                // This dereferences _objAlwaysView, which is set only in Init when the host
                // reference is an IFDTManagerCallback; if it is null, the exception is caught
                // below and the method returns VR_FAILED.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // The FDT items must be registered before the named items below; a failure here
                // aborts at once, whereas a failure on any single named item is only recorded in
                // blnCheck so the remaining items are still tried.
                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.Error;

                if (_objSvItems.Register(DataTypeId.String, "&&private&&PreparetoRelease", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoRelease" );
                    blnCheck = false;
                }

                if (_objSvItems.Register(DataTypeId.String, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoReleaseComm" );
                    blnCheck = false;
                }


                if (_objSvItems.Register(DataTypeId.eSigned8, "PhysicalBlockFEB_transmType", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register PhysicalBlockFEB_transmType" );
                    blnCheck = false;
                }

                if (_objSvItems.Register(DataTypeId.eSigned8, "Coordinator_digitalOut1Mode", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register Coordinator_digitalOut1Mode" );
                    blnCheck = false;
                    
                }

                // register this to call Do1Change function because this string control
                // has to be externally updated, hence this is a "complex" case.
                if (_objSvItems.Register(DataTypeId.eSigned8, "dummyobjectforregistration", false, DTGSVItemType.VIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register dummyobjectforregistration" );
                    blnCheck = false; 
                }

                // RefreshUI and RegisterEvent run even when some registrations failed, so the
                // captions and the culture handler are in place whatever this method returns.
                if (InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();
                // Each successful call adds another OnCultureChanged subscription, and Cleanup
                // never removes it, so calling this method repeatedly gives repeated refreshes.
                RegisterEvent();

                if (!blnCheck)
                    return ViewResult.Error;

                return ViewResult.OK;

            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion IView Members


        #region Private Methods

        /// <summary>
        /// Register Event
        /// </summary>
		private void RegisterEvent()
		{
		    try
		    {
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
		    catch (System.Threading.ThreadAbortException)
		    {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
		    }
		}

        /// <summary>
        /// Called on culture change event.
        /// This function will refresh the labels according to
        /// the current culture.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ca"></param>
        private void objAlwaysView_OnCultureChanged(object sender, DORMEVIA.Src.CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the refresh is posted, so later value conversions use
            // the new country code.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                this.BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }
        /// <summary>
        /// Enables / Disables the GUI
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
                // Check the device current connect state
                ConnectState eConnect = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"),_objCurrentCulture);


                if (eConnect == ConnectState.Online)
                {
                    Enabled = true;
                }
                else
                {
                    //Disconnected from a device
                    Enabled = false;
                }
        }

        /// <summary>
        /// Refreshes the UI
        /// </summary>
        private void RefreshUI()
        {
            if (_objAlwaysView != null)
           {
               lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
               grpLanguage.Text = _objAlwaysView.LoadResString("EASYSETUP");
		   }
        }


        /// <summary>
        /// Enables the upper frequency field only when digital output 1 is in frequency mode.
        /// </summary>
        private void Do1ModeChanged()
        {
            uint val = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);
            // The field is disabled first so that every path that is not frequency mode ends
            // disabled, without needing an else branch.
            txtUpperFrequency.Enabled = false;
            // Mode value 3 is the only one that unlocks the field; any other value, including a
            // read that fails and yields 0, leaves it disabled.
            if (val == 3u)
            {
                txtUpperFrequency.Enabled = true;
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}

			base.Dispose( disposing );
		}

        #endregion

        #region IContextHelp Members


        int IContextHelp.ContextHelpID
        {
            get
            {
                return 1149;
            }
        }

        #endregion

        /// <summary>
        /// Destroys the current object : Empty Unused Resources
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // _blnDisposed guards only the handler and reference teardown; the finally block
                // below still runs on every call, and it is protected by setting _objSvItems to
                // null.
                if (_blnDisposed)
                    return;

                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;

                _blnDisposed = true;
            }
            catch (NullReferenceException exe)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exe.Message + exe.StackTrace);
            }
            finally
            {
                // This runs even when the try block throws, so the view is always unregistered
                // from the applet item manager and the items are disposed, at most once.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppItemManager = null;
                }
            }
        }
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // This assumes SetAppletItemManagRef and Init have already run; before that, or after
            // Cleanup, both _objSvItems and _objAlwaysView are null.
            var helpFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this,System.Convert.ToInt32(_objAlwaysView.GetCountryCode),helpFileName);
        }

		#region Component Designer generated code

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
			this.grpLanguage = new System.Windows.Forms.GroupBox();
			this.txtUpperFrequency = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.grpLanguage.SuspendLayout();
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
			this.panel1.Controls.Add(this.grpLanguage);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 29);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(788, 693);
			this.panel1.TabIndex = 1;
			// 
			// grpLanguage
			// 
			this.grpLanguage.Controls.Add(this.txtUpperFrequency);
			this.grpLanguage.Location = new System.Drawing.Point(13, 12);
			this.grpLanguage.Name = "grpLanguage";
			this.grpLanguage.Size = new System.Drawing.Size(420, 57);
			this.grpLanguage.TabIndex = 3;
			this.grpLanguage.TabStop = false;
			this.grpLanguage.Text = "Easy Setup";
			// 
			// txtUpperFrequency
			// 
			this.txtUpperFrequency.AcceptsReturn = false;
			this.txtUpperFrequency.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtUpperFrequency.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtUpperFrequency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtUpperFrequency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtUpperFrequency.AutoSize = true;
			this.txtUpperFrequency.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtUpperFrequency.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtUpperFrequency.CaptionLabel = "Upper Frequency";
			this.txtUpperFrequency.CaptionUnit = "Hz";
			this.txtUpperFrequency.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtUpperFrequency.CycleTimeText = ((short)(0));
			this.txtUpperFrequency.CycleTimeUnit = ((short)(0));
			this.txtUpperFrequency.HideSelection = true;
			this.txtUpperFrequency.LabelTextId = "UPPERFREQUENCY";
			this.txtUpperFrequency.LeftLabel = 0;
			this.txtUpperFrequency.LeftText = 160;
			this.txtUpperFrequency.LeftUnit = 301;
			this.txtUpperFrequency.Lines = new string[0];
			this.txtUpperFrequency.Location = new System.Drawing.Point(6, 19);
			this.txtUpperFrequency.MaxLength = 32767;
			this.txtUpperFrequency.MaxLimt = "";
			this.txtUpperFrequency.MinLimt = "";
			this.txtUpperFrequency.Multiline = false;
			this.txtUpperFrequency.Name = "txtUpperFrequency";
			this.txtUpperFrequency.ObjectNameDispVal = "";
			this.txtUpperFrequency.ObjectNameText = "DigitalOutput_DO1_MaxFrequency";
			this.txtUpperFrequency.ObjectNameUnit = "";
			this.txtUpperFrequency.PasswordChar = '\0';
			this.txtUpperFrequency.ReadOnly = false;
			this.txtUpperFrequency.RegisterStatusText = false;
			this.txtUpperFrequency.RegisterStatusUnit = false;
			this.txtUpperFrequency.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtUpperFrequency.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
			this.txtUpperFrequency.SetPrecision = 2;
			this.txtUpperFrequency.ShowIcon = true;
			this.txtUpperFrequency.Size = new System.Drawing.Size(342, 20);
			this.txtUpperFrequency.SuppressResize = true;
			this.txtUpperFrequency.TabIndex = 13;
			this.txtUpperFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtUpperFrequency.TextWidth = 135;
			this.txtUpperFrequency.ToolTipIcon = "";
			this.txtUpperFrequency.ToolTipText = "0.25 ... 10000.0";
			this.txtUpperFrequency.UnitTextId = "Hz";
			this.txtUpperFrequency.UseSystemPasswordChar = false;
			this.txtUpperFrequency.VisibleLabel = true;
			this.txtUpperFrequency.VisibleUnit = true;
			this.txtUpperFrequency.WidthLabel = 130;
			this.txtUpperFrequency.WidthUnit = 40;
			this.txtUpperFrequency.WordWrap = true;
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
			// EasySetupUpperFrequency
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.dtgCtrlItemHandler1);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "EasySetupUpperFrequency";
			this.Size = new System.Drawing.Size(788, 714);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.grpLanguage.ResumeLayout(false);
			this.grpLanguage.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
