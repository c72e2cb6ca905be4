/*
 * Hosts a device's parameter pages inside an FDT frame. The frame calls Init, which fetches the
 * shared always-view, registers this control as a view, builds the navigation tree and opens the
 * overview page. SetAppletItemManagRef sets up the item store, the sequence manager and the item
 * handler, and every later save, notification and close goes through them. Tree clicks and
 * overview buttons all end in ShowControl, which hides every page, shows one, marks its tree node
 * and rebuilds the caption through UpdateDisplay. OK, Apply and release run SaveChanges; its
 * outcome and _blnDontSave decide whether edits are committed, downloaded by sequence or
 * discarded, and Cleanup then releases every link.
 */
using System;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Drawing;
using Jigfdt.Fdt100;


namespace FENRANIA.Src.Parameterize
{
    public partial class Parameterize
    {
        #region Local Members

        /// <summary>
        /// Serves as the component name in every log and error call, and the designer also assigns
        /// it as this control's Name.
        /// </summary>
        private const string COMPONENT_NAME = "Parameterize";

        /// <summary>
        /// Dialog service, taken from Dlg.GetInstance in SetAppletItemManagRef and set to null by
        /// Cleanup; message boxes and error reports go through it.
        /// </summary>
        private IDlg _objDlg;

        /// <summary>
        /// Applet item manager. Init assigns it from the FDT manager reference and
        /// SetAppletItemManagRef assigns it from the frame's argument. It registers and unregisters
        /// the page views, and the end of Cleanup sets it to null.
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Finds the sequence that a sequence-type item belongs to, so NotifyChanged can hand that
        /// item's change on to it.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSequenceManager _sequenceManager;

        /// <summary>
        /// Shared frame services: resource strings, culture, user level, connection state and the
        /// events this view listens to. Almost every method dereferences it, so Init has to set it
        /// before anything else runs. Cleanup unhooks its events and clears it.
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// Item store bound to this view's handle. Item reads, sequence starts, closing, saving to
        /// the database and the help file lookup all go through it. Cleanup disposes it and sets it
        /// to null, and that null makes later Cleanup calls skip view unregistration.
        /// </summary>
        private DTGSVItems _svItems;

        /// <summary>
        /// Invoke ID received in Init. Every close and error path passes it so the frame closes the
        /// right instance.
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// The IDtm passed to Init, cast to IFDTManagerCallback. When the cast fails it stays null,
        /// no view is registered and Init returns false.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// This control as IView, kept in a field because the registration calls take it by ref.
        /// </summary>
        private IView _objIView;


        /// <summary>
        /// Culture built from the frame's country code. SetAppletItemManagRef creates it and a
        /// culture change replaces it. ApplyUserAccess converts the connect state with it.
        /// </summary>
        internal CultureInfo ObjCurrentCultureInfo;


        #endregion

        #region Class Registration

        /// <summary>
        /// On COM registration, adds keys under the class's CLSID so that containers can list and
        /// embed this control. If the CLSID key can't be opened, nothing is written and no error is
        /// raised.
        /// </summary>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Only SecurityException is caught. It is logged, and the keys not yet written stay
            // missing.
            try
            {
                // Open the CLSID\{guid} key for write access  
                RegistryKey k = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                // And create the 'Control' key - this allows it to show up in 
                // the ActiveX control container                 
                if (k != null)
                {
                    // An empty Control subkey is enough; its presence is what containers look for.
                    k.CreateSubKey("Control");

                    // Next create the CatID key - this allows your control to show up in Visual Basic's UI
                    k.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    // MiscStatus and TypeLib get their default values through the empty value
                    // name. A null from CreateSubKey skips the value instead of throwing.
                    RegistryKey safeinit = k.CreateSubKey("MiscStatus");
                    if (safeinit != null) safeinit.SetValue("", "131457");
                    RegistryKey typelib = k.CreateSubKey("TypeLib");
                    // TypeLib holds the type library GUID of the assembly that contains the type,
                    // in the braced "B" format.
                    if (typelib != null) typelib.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                // Finally, register the version of the control
                CultureInfo invariantCulture = System.Globalization.CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;

                if (k != null)
                {
                    RegistryKey versionkey = k.CreateSubKey("Version");
                    if (versionkey != null)
                        versionkey.SetValue("", version.Major.ToString(invariantCulture) + "." +
                                                version.Minor.ToString(invariantCulture));
                    // The CLSID key is closed only on this path, after the version has been
                    // written.
                    k.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError(COMPONENT_NAME, "caller has insufficient access rights, administration right are required");
            }
        } // RegisterFunction()

        /// <summary>
        /// Removes the whole CLSID subtree that RegisterFunction wrote, subkeys included.
        /// </summary>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // DeleteSubKeyTree throws ArgumentException when the key is absent. That case is
                // logged below, so unregistering twice does not fail.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError(COMPONENT_NAME, "caller has insufficient access rights, administration right are required");
            }
            catch (ArgumentException)
            {
                DebugTrace.LogError(COMPONENT_NAME, "no such registry key");
            }

        } // Unregisterfunction() 

        #endregion

        #region Backup


        /// <summary>
        /// Runs when the frame's language changes. The culture is rebuilt from the new country
        /// code, and the tree is rebuilt on the UI thread because the event may arrive on another
        /// thread.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, DORMEVIA.Src.CultureArgsEventArgs ca)
        {
            ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshTree));
            else
                RefreshTree();


        }

        /// <summary>
        /// The tree finds its pages by their names in the frame's language, so it is made again in
        /// the new one, and the page shown is marked in it and its caption rendered again.
        /// </summary>
        private void RefreshTree()
        {
            // Every node goes, so _lastSelectedNode would still point into the old tree. It is
            // reassigned after MakeTree.
            radTreeView1.Nodes.Clear();
            MakeTree();
            // MakeTree marks the first page; the page shown takes the mark from it.
            _lastSelectedNode = radTreeView1.Nodes.Count > 0 && radTreeView1.Nodes[0].Nodes.Count > 0 ? radTreeView1.Nodes[0].Nodes[0] : null;
            // ShowControl compares node texts with LoadResString of the page name, so it has to
            // run after MakeTree has put the new-language texts in place.
            if (string.IsNullOrEmpty(_strControlName))
                UpdateDisplay();
            else
                ShowControl(_strControlName);
            if (_lastSelectedNode != null)
                _lastSelectedNode.Selected = true;
        }

        /// <summary>
        /// Menu and header-bar handlers pass the bar and the split container to DTMHelper, which
        /// holds the logic for showing and hiding the navigation pane and the identification area.
        /// </summary>
        private void NavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.NavigationToolStripMenuItem(dtgHeaderBar1, splitContainer1);
        }

        /// <summary>
        /// Header clicks toggle the identification part through the helper's Parameterize-specific
        /// variant.
        /// </summary>
        private void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeHeaderClick(dtgHeaderBar1);
        }

        private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.IdentficationToolStripMenuItem(dtgHeaderBar1);
        }

        /// <summary>
        /// Data source switches pass _dblDataSet by ref so the helper can change the recorded
        /// source. NotifyChanged also updates it when the frame reports a new source.
        /// </summary>
        private void OnDBClicked(object sender, EventArgs e)
        {
            DTMHelper.OnDBClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet, _strInvokeID);
        }

        /// <summary>
        /// Same arguments as the database switch; the helper sets the device as source.
        /// </summary>
        private void OnDvcClicked(object sender, EventArgs e)
        {
            DTMHelper.OnDvcClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet, _strInvokeID);
        }

        private void DtgHeaderBar1ToDeviceButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ToDeviceButtonClick(_svItems, _objDlg, _objAlwaysView, _strInvokeID);
        }

        /// <summary>
        /// Reading from the device uses the Parameterize variant of the helper, with the item store
        /// and invoke ID.
        /// </summary>
        private void DtgHeaderBar1FromDeviceClick(object sender, EventArgs e)
        {
            DTMHelper.FromParamDeviceClick(_svItems, _objDlg, _objAlwaysView, _strInvokeID);
        }

        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            // Printing is done entirely through the applet manager.
            DTMHelper.ParamPrintButtonClick(_objAppManager);
        }
        /// <summary>
        /// Closing from the menu or the Close button skips SaveChanges. Unsaved edits are then
        /// handled by PrepareToRelease, which saves unless _blnDontSave is set.
        /// </summary>
        private void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        private void DtgButtonControl1CloseButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }
        /// <summary>
        /// Cancel discards pending edits and sets _blnDontSave before closing, so the release step
        /// does not offer to save them.
        /// </summary>
        private void DtgButtonControl1CancelButtonClick(object sender, System.EventArgs e)
        {
            dtgCtrlItemHandler1.DiscardDataChanges();
            _blnDontSave = true;
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }
        private void DtgButtonControl1OkButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                // The flag is cleared so a release that follows still offers to save if
                // SaveChanges does not end the GUI. For example, when the user answers Cancel to
                // the sync question the flag stays false.
                _blnDontSave = false;

                SaveChanges(EnumCaller.OK, "Parameterize_Download");

            }
            catch (NullReferenceException nullReferenceException)
            {
                // A null reference during saving closes the GUI through the error helper.
                DTMHelper.CloseOnError(_svItems, nullReferenceException, _objDlg, _objAlwaysView, _strInvokeID);
            }

        }
        private void DtgButtonControl1ApplyButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                // Apply takes the same save path as OK but passes EnumCaller.Apply. That path
                // commits and may download, but never closes the GUI.
                _blnDontSave = false;
                SaveChanges(EnumCaller.Apply, "Parameterize_Download");
            }
            catch (NullReferenceException nullReferenceException)
            {
                DTMHelper.CloseOnError(_svItems, nullReferenceException, _objDlg, _objAlwaysView, _strInvokeID);
            }

        }

        #endregion

        private void DtgHeaderBar1NavigationClick(object sender, EventArgs e)
        {

            // The header bar's own navigation button uses a different helper from the menu item,
            // though it receives the same two controls.
            DTMHelper.NavigationClick(dtgHeaderBar1, splitContainer1);
        }

        /// <summary>
        /// Handles the help menu, the help button and the control's HelpRequested event. The file
        /// name comes from the item store, and the language is the country code converted to an
        /// integer.
        /// </summary>
        private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                string filename = _svItems.FetchHelpFileName();
                _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), filename);
            }
            catch (NullReferenceException nullReferenceException)
            {

                //Showing unable to launch help file on error condition.
                _objDlg.DTGErrorMsg(COMPONENT_NAME, Severity.Error, _objAlwaysView.LoadResString("ERROR_HELP"));
                // The exception text goes only to the debugger log; the user sees the ERROR_HELP
                // resource text.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception:" + nullReferenceException.Message);
            }
        }

        /// <summary>
        /// Sets buttons and menus from the lock state, then the connection state, then the user
        /// level, so each later step can override an earlier one. Without a frame it returns at
        /// once. Example: unlocked, online and level User gives an enabled device button, a
        /// disabled to-device button and a single button labelled Close.
        /// </summary>
        private void ApplyUserAccess()
        {
            if (_objAlwaysView == null)
                return;
            // The lock flag is the current value of a frame item, converted with the frame's
            // number format.
            bool blnLocked = Convert.ToBoolean(_svItems.GetItemCurrentValue("&&private_Fdt&&Locked"), _objAlwaysView.CurrentFrameCulture.NumberFormat);
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            // The connection state is the item's value converted to short with
            // ObjCurrentCultureInfo and cast to ConnectState.
            ConnectState enumPrevState = (ConnectState)Convert.ToInt16(_svItems.GetItemCurrentValue("&&private&&Connect"), ObjCurrentCultureInfo);

            // Saving to the database is allowed only when unlocked. Printing was switched on
            // above, and only the Observer level turns it off again.
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !blnLocked;
            // When not online, the device and to-device buttons keep their previous state unless
            // the user level below changes them.
            if (enumPrevState == ConnectState.Online)
            {
                dtgHeaderBar1.EnableButtonDevice = true;
                dtgHeaderBar1.EnableToDeviceButton = !blnLocked;
            }
            // A locked data set shows only the second button, relabelled Close, so OK and Apply
            // can't write changes back.
            if (blnLocked == true)
            {

                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CLOSE";


            }
            else
            {

                // Unlocked restores OK, Cancel and Apply and puts back the Cancel label that a
                // previous locked pass may have replaced.
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";


            }
          
            // Observer and User replace the lock-based layout with a single Close button whatever
            // the lock state is. Any other level keeps the layout set above.
            switch (_objAlwaysView.UserLevel)
            {

                // Observer additionally loses printing and the device button.
                case SV4USER.Observer:
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CLOSE";
                    break;

                // User may still switch to the device as data source but cannot write to it or
                // save to the database.
                case SV4USER.User:
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CLOSE";
                    break;



            }
        }


        #region IFDTActiveX Member


        /// <summary>
        /// Entry point from the frame. It returns false, leaving the control hidden, when dtm is
        /// null, when the view can't be registered or when the applet manager refuses to start the
        /// form. Any exception closes the GUI through the error helper and also returns false.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {

            try
            {
                if (dtm == null)
                    return false;
                // The control stays hidden until InvokeRequiredCheckNeededMethods has built the
                // tree and the access rules.
                Visible = false;
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnRegisteredView = false;
                if (_objFDTManagerRef != null)
                {
                    // The always-view comes from the FDT manager. If the cast above failed it
                    // stays unset, and registration below is skipped.
                    _objAlwaysView = (IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                }
                // DTMHelper keeps static references. They are set here and below before the helper
                // calls that read them.
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                _objIView = this;
                if (_objFDTManagerRef != null)
                    blnRegisteredView = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                // A failed registration returns before the applet manager is fetched, so none of
                // the later setup runs.
                if (!blnRegisteredView)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }

                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                DTMHelper.AppletItemManager = _objAppManager;

                // The string passed is this type's full name, which identifies the form to the
                // applet manager.
                var enmCmStatus = _objAppManager.fncStartFormbyRef(ref _objIView, "FENRANIA.Src.Parameterize.Parameterize");
                if (enmCmStatus != GeneralCodes.OK)
                {
                    return false;
                }
                // The invoke ID is stored only after a successful start. Error paths before this
                // point pass the value held from earlier.
                _strInvokeID = invokeId;
                DTMHelper.ObjDlg = _objDlg;
                DTMHelper.ObjSvItems = _svItems;
                // Fills _paraOverview by ref with the localized overview text.
                DTMHelper.LoadResourceStrings(ref _paraOverview, _objAlwaysView);
                // The tree, the child views and the access rules must be built on the UI thread.
                // BeginInvoke returns at once, so on that path RegisterEvent and ShowControl below
                // run before the queued work.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(InvokeRequiredCheckNeededMethods));
                else
                    InvokeRequiredCheckNeededMethods();

                // Subscribes to the culture, user level and lock events; Cleanup removes the same
                // three handlers.
                RegisterEvent();
                // The view always opens on the overview page.
                ShowControl("OVERVIEW");

                return true;
            }
            catch (NullReferenceException nullReferenceException)
            {
                DTMHelper.CloseOnError(_svItems, nullReferenceException, _objDlg, _objAlwaysView, _strInvokeID);
                // Both catch blocks report failure to the frame after closing.
                return false;
            }
            catch (Exception exception)
            {
                DTMHelper.CloseOnError(_svItems, exception, _objDlg, _objAlwaysView, _strInvokeID);
                return false;
            }
        }




        /// <summary>
        /// Called by the frame before it releases the control. Unless an earlier step set
        /// _blnDontSave, it saves through SaveChanges as Close_gui, which may ask the user
        /// questions. It then cleans up and always reports success.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {

            if (!_blnDontSave)
                SaveChanges(EnumCaller.Close_gui, "Parameterize_Download");
            Cleanup();
            return true;
        }

        #endregion

        #region IRES member


        /// <summary>
        /// Without a frame, the resource ID itself is returned as the text, so labels show their
        /// keys instead of throwing.
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return resourceId;
            }
            return ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
        }


        /// <summary>
        /// Only true has an effect: the helper adjusts the header and status bars for MDI hosting.
        /// False is ignored, and the property has no getter.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value)
                {
                    DTMHelper.IsLaunchedFromMdi(dtgHeaderBar1, dtgStatusBar1);
                }
            }
        }

        /// <summary>
        /// Audit trail entries go straight to the FDT manager reference. Cleanup sets that
        /// reference to null.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Parameter data state updates are accepted and ignored.
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DRAVEVIO.DTM500.Library.DataState parameterState)
        {
        }

        /// <summary>
        /// Images and icons come from the frame and are null when there is none.
        /// </summary>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            return ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }

        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            return ((IResource)_objAlwaysView).GetIconFromResource(resourceId);
        }

        /// <summary>
        /// The easy setup callbacks belong to IResource but have no effect here; the ref arguments
        /// come back unchanged.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            //Do Nothing
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            //Do Nothing
        }


        #endregion

        #region IView Member

        /// <summary>
        /// Releases the view the way PrepareToRelease does, but without the save step.
        /// </summary>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide and Show need no work; visibility is set by Init and
        /// InvokeRequiredCheckNeededMethods.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Applies frame item changes to the view. An unknown handle returns Error. Names with no
        /// case of their own are sent on to their sequence only when the item is a sequence item.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // The handle is looked up in the item store. A handle this view never registered
                // gives null, which is reported as Error.
                DTGSVItem svItem = _svItems.GetItemByHandle(lAppletItemHandle);
                if (svItem == null)
                    return ViewResult.Error;

                // The current value is read once, before the switch, and also passed to sequences
                // in the default case.
                object itemValue = _svItems.GetItemCurrentValue(svItem);

                switch (svItem.ItemName)
                {
                    case "&&private&&CurrentSource":
                        if (_objAlwaysView == null)
                            break;
                        // The data source arrives as a number. _blnDevice is true only when it
                        // equals DataSource.Device, compared with an epsilon because the value is
                        // a double. _dblDataSet keeps the raw value, which SaveChanges and
                        // ConditionalClose check.
                        _dblDataSet = Convert.ToDouble(itemValue, _objAlwaysView.CurrentFrameCulture.NumberFormat);
                        _blnDevice = Math.Abs(_dblDataSet - (double)DataSource.Device) < double.Epsilon;

                        // The header bar and the caption are UI, so both updates are posted to the
                        // UI thread when the notification comes from another thread.
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(() => DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1)));
                        else
                            DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1);

                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(UpdateDisplay));
                        else
                            UpdateDisplay();
                        break;

                    // Release notifications need no action in this view.
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        break;

                    // Lock changes re-apply the access rules.
                    case "&&private_Fdt&&Locked":
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(ApplyUserAccess));
                        else
                            ApplyUserAccess();
                        break;

                    // A change in either option card slot updates the enhanced overview's digital
                    // input button. The tree is left as it is.
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(OptionCardSlotChanged));
                        else
                            OptionCardSlotChanged();
                        break;

                    default:
                        // Only basic sequence items are forwarded. The sequence is found by the
                        // item name and is given the value, the state info and the shadow flag.
                        // The current sequence name is set globally first.
                        if (svItem.ItemType == DTGSVItemType.TYPE_SEQUENCE_BASIC)
                        {
                            DTGSequence sequence = _sequenceManager.GetSequenceByIdentifier(svItem.ItemName);
                            if (sequence != null)
                            {
                                DORMEVIA.Src.Helper.CurrentSequenceName = sequence.Identifier;
                                sequence.RaiseEvent(svItem.ItemName, itemValue, lStateInfo, bShadowValue);
                            }
                        }
                        break;
                }
            }
            catch (NullReferenceException nullReferenceException)
            {
                // Every failure closes the GUI through the error helper and reports Error to the
                // frame.
                DTMHelper.CloseOnError(_svItems, nullReferenceException, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.Error;
            }
            catch (ArgumentException argumentException)
            {
                DTMHelper.CloseOnError(_svItems, argumentException, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.Error;
            }
            catch (Exception exception)
            {
                DTMHelper.CloseOnError(_svItems, exception, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.Error;
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// Receives the view handle from the frame. It builds the item store and sequence manager
        /// on that handle and registers the item handler, which ControlDataModifiedStatus later
        /// queries. It returns Error when the frame items can't be registered or either of the two
        /// extra registrations fails.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                int intItemHandle = -1;
                bool blnRegistered = true;
                _objAppManager = clsAppletItemManager;
                _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_svItems);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                // The dialog service is a singleton; Init copies it into DTMHelper afterwards.
                _objDlg = Dlg.GetInstance;

                if (!_svItems.RegisterFDTItems())
                    return ViewResult.Error;

                // _objAlwaysView must already be set by Init. If it is not, this throws and the
                // catch closes the GUI.
                ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
                // The helper registers the standard items and fills the handle fields that the
                // About dialog later receives by ref.
                DTMHelper.RegisterParameterizeAppletItems(_objAppManager, _svItems, ref lViewHandle, ref _intFDTInvokeIdHdl, ref _intFDTOperationHdl, ref _intFDTActiveXViewNameHdl, _objDlg);

                // MakeTree and ShowControl read this transmitter type item. Both registrations are
                // attempted even when the first fails, and intItemHandle is overwritten each time
                // and never kept.
                if (_objAppManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType", false, lViewHandle, ref intItemHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object PhysicalBlockFEB_transmType");
                    blnRegistered = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref intItemHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object dummyobjectforregistration");
                    blnRegistered = false;
                }
                return blnRegistered ? ViewResult.OK : ViewResult.Error;
            }
            catch (NullReferenceException nullReferenceException)
            {
                DTMHelper.CloseOnError(_svItems, nullReferenceException, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.Error;
            }
            catch (ArgumentException argumentException)
            {
                DTMHelper.CloseOnError(_svItems, argumentException, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.Error;
            }
            catch (Exception exception)
            {
                DTMHelper.CloseOnError(_svItems, exception, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.Error;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Gives the frame to the pages that take it as a property and registers eleven page views
        /// with the applet manager; the finally block in Cleanup unregisters the same eleven.
        /// </summary>
        private void RegisterChildGUIs()
        {
            digital_Output1.SetAlwaysView = _objAlwaysView;
            digital_Input1.SetAlwaysView = _objAlwaysView;
            adjustSetValue1.SetAlwaysView = _objAlwaysView;
            totalizer1.SetAlwaysView = _objAlwaysView;
            deviceInfo_Sensor1.SetAlwaysView = _objAlwaysView;
            deviceInfo_Transmitter1.SetAlwaysView = _objAlwaysView;
            _objAppManager.fncRegisterView(current_Output1);
            _objAppManager.fncRegisterView(deviceSetup_Sensor1);
            _objAppManager.fncRegisterView(deviceInfo_Sensor1);
            _objAppManager.fncRegisterView(deviceSetup_Transmitter1);
            _objAppManager.fncRegisterView(deviceInfo_Transmitter1);
            _objAppManager.fncRegisterView(digital_Input1);
            _objAppManager.fncRegisterView(adjustSetValue1);
            _objAppManager.fncRegisterView(digital_Output1);
            _objAppManager.fncRegisterView(display1);
            _objAppManager.fncRegisterView(totalizer1);
            _objAppManager.fncRegisterView(diagnostics1);
        }

        /// <summary>
        /// Builds the navigation tree, then hides or renames nodes by transmitter type and option
        /// cards. The indices below depend on the layout DTMHelper.MakeTree produces. An
        /// IndexOutOfRangeException or a null reference is logged and leaves the tree as far as it
        /// got, without the caption update.
        /// </summary>
        private void MakeTree()
        {
            try
            {
                DTMHelper.MakeTree(ref radTreeView1, COMPONENT_NAME);
                // The navigation button starts disabled. An empty tree returns with it disabled
                // and without a caption update.
                dtgHeaderBar1.EnableNavigationButton = false;
                if (radTreeView1.Nodes.Count == 0) return;
                // The root takes the localized PARAMETERIZE text, which RadTreeView1MouseUp later
                // compares against to recognise root clicks.
                radTreeView1.Nodes[0].Text = _objAlwaysView.LoadResString("PARAMETERIZE");
                radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                // With more than one page under the root, the first page is bolded and selected
                // and the navigation pane is opened. A single page keeps the pane collapsed and
                // the button off.
                if (radTreeView1.Nodes[0].Nodes.Count > 1)
                {
                    radTreeView1.Nodes[0].Nodes[0].Font = new Font(Font, FontStyle.Bold);
                    radTreeView1.Nodes[0].Nodes[0].Selected = true;
                    dtgHeaderBar1.EnableNavigationButton = true;
                    splitContainer1.Panel1Collapsed = false;
                    radTreeView1.ExpandAll();

                }
                else
                {
                    dtgHeaderBar1.EnableNavigationButton = false;
                    splitContainer1.Panel1Collapsed = true;

                }

                // All three values are read from the frame without a shadow value and drive the
                // visibility rules below.
                uint uintTransmitterType = DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false);

                uint value1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
                uint value2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);

                // For transmitter type 4, root children 3, 4 and 6 are hidden together with their
                // children, while child 5 loses only the node whose text equals the DIGITALOUTPUT3
                // resource.
                if (uintTransmitterType == 4u)
                {
                    for (int i = 3; i < 7; i++)
                    {
                        if (i == 5)
                        {
                            foreach (Telerik.WinControls.UI.RadTreeNode node in radTreeView1.Nodes[0].Nodes[i].Nodes)
                            {
                                if (node.Text == _objAlwaysView.LoadResString("DIGITALOUTPUT3"))
                                {
                                    node.Visible = false;
                                }
                            }
                        }
                        else
                        {
                            radTreeView1.Nodes[0].Nodes[i].Visible = false;
                            foreach (Telerik.WinControls.UI.RadTreeNode node in radTreeView1.Nodes[0].Nodes[i].Nodes)
                            {
                                node.Visible = false;
                            }
                        }
                    }
                }
                else
                {
                    // Other types depend on the option cards. Example: slot 1 holding 2 and slot 2
                    // holding 3 shows child 6 titled from DIGITALINPUT1 and shows child 5's third
                    // node titled from DIGITALOUTPUT3OPCARD2. When both slots hold 2, the slot 2
                    // text wins because its check runs last.
                    if (value1 == 2u || value2 == 2u)
                    {
                        radTreeView1.Nodes[0].Nodes[6].Visible = true;
                        radTreeView1.Nodes[0].Nodes[6].Nodes[0].Visible = true;

                        if (value1 == 2u)
                        {
                            radTreeView1.Nodes[0].Nodes[6].Nodes[0].Text = _objAlwaysView.LoadResString("DIGITALINPUT1");
                        }
                        if (value2 == 2u)
                        {
                            radTreeView1.Nodes[0].Nodes[6].Nodes[0].Text = _objAlwaysView.LoadResString("DIGITALINPUTOPCARD2");
                        }
                    }
                    else
                    {
                        // With no slot holding 2, the input node and its first child are hidden.
                        radTreeView1.Nodes[0].Nodes[6].Visible = false;
                        radTreeView1.Nodes[0].Nodes[6].Nodes[0].Visible = false;
                    }

                    if (value1 == 3u || value2 == 3u)
                    {
                        if (value1 == 3u)
                        {
                            radTreeView1.Nodes[0].Nodes[5].Nodes[2].Text = _objAlwaysView.LoadResString("DIGITALOUTPUT3");
                            radTreeView1.Nodes[0].Nodes[5].Nodes[2].Visible = true;
                        }
                        if (value2 == 3u)
                        {
                            radTreeView1.Nodes[0].Nodes[5].Nodes[2].Text = _objAlwaysView.LoadResString("DIGITALOUTPUT3OPCARD2");
                            radTreeView1.Nodes[0].Nodes[5].Nodes[2].Visible = true;
                        }
                    }
                    else
                    {
                        // With no slot holding 3, the third node under child 5 is hidden.
                        radTreeView1.Nodes[0].Nodes[5].Nodes[2].Visible = false;
                    }

                }

                // Logged through the error channel on every build, at any level.
                DebugTrace.LogError("param", "MakeTree getting called");

                UpdateDisplay();


            }
            catch (IndexOutOfRangeException indexOutOfRangeException)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + indexOutOfRangeException.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + indexOutOfRangeException.StackTrace);
            }
            catch (NullReferenceException nullReferenceException)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + nullReferenceException.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + nullReferenceException.StackTrace);
            }
        }


        /// <summary>
        /// Hides every page and both overview groups, so ShowControl can then make at most one of
        /// them visible.
        /// </summary>
        private void HideAllUserControls()
        {
            current_Output1.Visible = false;
            deviceInfo_Sensor1.Visible = false;
            deviceInfo_Transmitter1.Visible = false;
            deviceSetup_Sensor1.Visible = false;
            deviceSetup_Transmitter1.Visible = false;
            digital_Input1.Visible = false;
            adjustSetValue1.Visible = false;
            digital_Output1.Visible = false;
            display1.Visible = false;
            totalizer1.Visible = false;
            diagnostics1.Visible = false;
            grpOverview.Visible = false;
            grpOverviewForEnhanced.Visible = false;
            modbus1.Visible = false;
        }
        /// <summary>
        /// Shows one page by name, records the name for UpdateDisplay and RefreshTree, bolds its
        /// tree node and refreshes the caption. Names with no case here, such as FUNCTIONBLOCKS,
        /// leave every page hidden and only change the caption. Null, argument, overflow and format
        /// errors close the GUI through the error helper.
        /// </summary>
        internal void ShowControl(string controlName)
        {
            try
            {
                // The name is stored before the switch so that UpdateDisplay and a later
                // RefreshTree read the page actually requested.
                _strControlName = controlName;
                HideAllUserControls();

                switch (controlName)
                {

                    // Each page is moved from its design-time position outside the visible panel
                    // to the panel's corner and docked to fill it. Most set the context help ID
                    // that IContextHelp reports. All except the totalizer page stop the
                    // totalizer's cyclic reads.
                    case "CURRENTOUTPUT":
                        current_Output1.Visible = true;
                        current_Output1.Location = new System.Drawing.Point(18, 13);
                        current_Output1.Dock = DockStyle.Fill;
                        _intHelpIndex = 1146;
                        totalizer1.UnRegisterCyclicReadValues();
                        break;

                    case "OVERVIEW":

                        // The overview depends on the transmitter type: type 4 shows grpOverview,
                        // any other value shows the enhanced group with its extra current output,
                        // digital input and display buttons.
                        uint uintTransmitterType = DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false);


                        if (uintTransmitterType == 4u)
                        {
                            grpOverview.Visible = true;
                            grpOverview.Location = new System.Drawing.Point(18, 18);
                            grpOverview.Size = new Size(834, 382);
                        }
                        else
                        {
                            grpOverviewForEnhanced.Visible = true;
                            grpOverviewForEnhanced.Location = new System.Drawing.Point(18, 18);
                            grpOverviewForEnhanced.Size = new Size(668, 415);
                        }

                        _intHelpIndex = 1049;
                        totalizer1.UnRegisterCyclicReadValues();
                        break;

                    case "DEVINFO_SENSOR":
                        deviceInfo_Sensor1.Visible = true;
                        deviceInfo_Sensor1.Location = new System.Drawing.Point(18, 18);
                        deviceInfo_Sensor1.Dock = System.Windows.Forms.DockStyle.Fill;
                        _intHelpIndex = 1051;
                        totalizer1.UnRegisterCyclicReadValues();
                        break;

                    case "DEVINFO_TRANSMITTER":
                        deviceInfo_Transmitter1.Visible = true;
                        deviceInfo_Transmitter1.Location = new System.Drawing.Point(18, 18);
                        deviceInfo_Transmitter1.Dock = DockStyle.Fill;
                        _intHelpIndex = 1054;
                        totalizer1.UnRegisterCyclicReadValues();
                        break;

                    case "DEVSETUP_SENSOR":
                        deviceSetup_Sensor1.Visible = true;
                        deviceSetup_Sensor1.Location = new System.Drawing.Point(18, 18);
                        deviceSetup_Sensor1.Dock = DockStyle.Fill;
                        _intHelpIndex = 1110;
                        totalizer1.UnRegisterCyclicReadValues();
                        break;

                    case "DEVSETUP_TRANSMITTER":
                        deviceSetup_Transmitter1.Visible = true;
                        deviceSetup_Transmitter1.Location = new System.Drawing.Point(18, 18);
                        deviceSetup_Transmitter1.Dock = DockStyle.Fill;
                        _intHelpIndex = 1112;
                        totalizer1.UnRegisterCyclicReadValues();
                        break;


                    case "DIGITALINPUT":
                        digital_Input1.Visible = true;
                        digital_Input1.Location = new System.Drawing.Point(18, 18);
                        digital_Input1.Dock = DockStyle.Fill;
                        _intHelpIndex = 1149;
                        totalizer1.UnRegisterCyclicReadValues();
                        break;

                    case "SYSTEMZERO":
                        adjustSetValue1.Visible = true;
                        adjustSetValue1.Location = new System.Drawing.Point(18, 18);
                        adjustSetValue1.Dock = DockStyle.Fill;
                        _intHelpIndex = 1083;
                        totalizer1.UnRegisterCyclicReadValues();
                        break;

                    case "DIGITALOUTPUT":
                        digital_Output1.Visible = true;
                        digital_Output1.Location = new System.Drawing.Point(18, 18);
                        digital_Output1.Dock = DockStyle.Fill;
                        _intHelpIndex = 1128;
                        totalizer1.UnRegisterCyclicReadValues();
                        break;

                    case "DISPLAY":
                        display1.Visible = true;
                        display1.Location = new System.Drawing.Point(18, 18);
                        display1.Dock = DockStyle.Fill;
                        _intHelpIndex = 1143;
                        totalizer1.UnRegisterCyclicReadValues();
                        break;
                    case "TOTALIZER":
                        totalizer1.Visible = true;
                        totalizer1.Location = new System.Drawing.Point(18, 18);
                        totalizer1.Dock = DockStyle.Fill;
                        _intHelpIndex = 1162;
                        // The totalizer page calls BatchFlowOnOffChanged instead of stopping
                        // cyclic reads.
                        totalizer1.BatchFlowOnOffChanged();
                        break;
                    case "DIAGNOSTICS":
                        diagnostics1.Visible = true;
                        diagnostics1.Location = new System.Drawing.Point(18, 18);
                        diagnostics1.Dock = DockStyle.Fill;
                        _intHelpIndex = 1081;
                        totalizer1.UnRegisterCyclicReadValues();
                        break;
                    case "MODBUS":
                        modbus1.Visible = true;
                        modbus1.Location = new System.Drawing.Point(18, 18);
                        modbus1.Dock = DockStyle.Fill;
                        totalizer1.UnRegisterCyclicReadValues();
                        break;

                }

                // Top-level pages are found by comparing node text with the localized page name.
                // The previous node is made regular, the new one bold, and the two group nodes
                // regular.
                foreach (Telerik.WinControls.UI.RadTreeNode node in radTreeView1.Nodes[0].Nodes)
                {
                    if (node.Text == _objAlwaysView.LoadResString(controlName))
                    {
                        if (_lastSelectedNode != null)
                            _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                        _lastSelectedNode = node;
                        BoldNode();
                        radTreeView1.Nodes[0].Nodes[1].Font = new Font(Font, FontStyle.Regular);
                        radTreeView1.Nodes[0].Nodes[2].Font = new Font(Font, FontStyle.Regular);
                        radTreeView1.InvalidateLayout();

                        break;
                    }
                }

                // Device info pages sit under root child 1. The matching child becomes the marked
                // node, and its group is bolded while the setup group is made regular.
                if (controlName == "DEVINFO_SENSOR" || controlName == "DEVINFO_TRANSMITTER")
                {
                    foreach (Telerik.WinControls.UI.RadTreeNode node in radTreeView1.Nodes[0].Nodes[1].Nodes)
                    {
                        if (node.Text == _objAlwaysView.LoadResString(controlName))
                        {
                            if (_lastSelectedNode != null)
                                _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                            _lastSelectedNode = node;
                            BoldNode();
                            radTreeView1.Nodes[0].Nodes[1].Font = new Font(Font, FontStyle.Bold);
                            radTreeView1.Nodes[0].Nodes[2].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.InvalidateLayout();

                            break;
                        }
                    }
                }
                // Device setup pages sit under root child 2; the marking mirrors the device info
                // case with the groups' fonts swapped.
                if (controlName == "DEVSETUP_SENSOR" || controlName == "DEVSETUP_TRANSMITTER")
                {
                    foreach (Telerik.WinControls.UI.RadTreeNode node in radTreeView1.Nodes[0].Nodes[2].Nodes)
                    {
                        if (node.Text == _objAlwaysView.LoadResString(controlName))
                        {
                            if (_lastSelectedNode != null)
                                _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                            _lastSelectedNode = node;
                            BoldNode();
                            radTreeView1.Nodes[0].Nodes[1].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.Nodes[0].Nodes[2].Font = new Font(Font, FontStyle.Bold);
                            radTreeView1.InvalidateLayout();

                            break;
                        }
                    }
                }

                // The caption and the page content are refreshed last, after the page is visible
                // and marked.
                UpdateDisplay();
              
            }

            catch (NullReferenceException nullReferenceException)
            {
                DTMHelper.CloseOnError(_svItems, nullReferenceException, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (ArgumentException argumentException)
            {
                DTMHelper.CloseOnError(_svItems, argumentException, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (OverflowException overflowException)
            {
                DTMHelper.CloseOnError(_svItems, overflowException, _objDlg, _objAlwaysView, _strInvokeID);
            }

            catch (FormatException formatException)
            {
                DTMHelper.CloseOnError(_svItems, formatException, _objDlg, _objAlwaysView, _strInvokeID);


            }
        }

        /// <summary>
        /// Shows the digital input button, together with the two line labels and the picture beside
        /// it in the enhanced overview, only when a slot holds 2. Example: slot values 1 and 3 hide
        /// them, 2 and 0 show them. Everything is made visible first, so a slot change in either
        /// direction lands in the right state.
        /// </summary>
        private void OptionCardSlotChanged()
        {
            uint value1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint value2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
            label17.Visible = true;
            label14.Visible = true;
            pictureBox14.Visible = true;
            btnDigitalInput.Visible = true;
            if (value1 != 2u && value2 != 2u)
            {
                label17.Visible = false;
                label14.Visible = false;
                pictureBox14.Visible = false;
                btnDigitalInput.Visible = false;
            }
        }


        /// <summary>
        /// Runs on the UI thread. It registers the page views, builds the tree, applies the access
        /// rules and fixes the size, then shows the control that Init hid.
        /// </summary>
        private void InvokeRequiredCheckNeededMethods()
        {
            RegisterChildGUIs();
            MakeTree();
            ApplyUserAccess();
            ReSize();
            Visible = true;
        }

        private void ReSize()
        {
            // Resets to the designer's size of 758 by 644.
            Size = new Size(758, 644);
        }




        /// <summary>
        /// Builds the caption from the localized PARAMETERIZE text, a separator, the page title and
        /// an online or offline suffix, then refreshes the shown page from the frame. Example:
        /// DISPLAY with _blnDevice true gives the PARAMETERIZE, DTM_SEPERATOR and DISPLAY texts
        /// followed by " - " and the ONLINE text.
        /// </summary>
        private void UpdateDisplay()
        {
            lblCaption.Text = _objAlwaysView.LoadResString("PARAMETERIZE");
            string status;
            // _blnDevice is set only in NotifyChanged, so the suffix reads offline until a data
            // source notification arrives.
            if (_blnDevice)
                status = " - " + _objAlwaysView.LoadResString("ONLINE"); 
            else
                status=" - " + _objAlwaysView.LoadResString("OFFLINE"); 

            // A null name keeps the base caption. An empty or unknown name falls through the
            // switch with the same result, and the suffix is then left out.
            if (_strControlName == null)
                return;

            switch (_strControlName)
            {
                case "OVERVIEW":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("OVERVIEW") + status;
                    break;
                case "DEVINFO_SENSOR":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("DEVICEINFOSENSOR") + status;
                    deviceInfo_Sensor1.RefreshUI(_objAlwaysView);
                    break;

                case "DEVINFO_TRANSMITTER":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("DEVICEINFOTRANSMITTER") + status;
                    deviceInfo_Transmitter1.RefreshUI(_objAlwaysView);
                    break;

                case "CURRENTOUTPUT":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("CURRENTOUTPUT") + status;
                    current_Output1.RefreshUI(_objAlwaysView);
                    break;

                case "DEVSETUP_SENSOR":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("DEVICESETUP_SENSOR") + status;
                    deviceSetup_Sensor1.RefreshUI(_objAlwaysView);
                    break;

                case "DEVSETUP_TRANSMITTER":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("DEVICESETUP_TRANSMITTER") + status;
                    deviceSetup_Transmitter1.RefreshUI(_objAlwaysView);
                    break;

                case "DIGITALINPUT":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("DIGITALINPUT") + status;
                    digital_Input1.RefreshUI(_objAlwaysView);
                    break;

                // FUNCTIONBLOCKS and ANALOGOUTPUT get a caption but have no page to refresh.
                case "FUNCTIONBLOCKS":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("FUNCTIONBLOCKS") + status;
                    break;

                case "ANALOGOUTPUT":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("ANALOGOUTPUT") + status;
                    break;

                case "DIGITALOUTPUT":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("DIGITALOUTPUT") + status;
                    digital_Output1.RefreshUI(_objAlwaysView);
                    break;

                // DIGITALBLOCKOUTPUT is titled from DIGITALAOUTPUT1 and refreshes the same digital
                // output page.
                case "DIGITALBLOCKOUTPUT":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("DIGITALAOUTPUT1") + status;
                    digital_Output1.RefreshUI(_objAlwaysView);
                    break;

                case "TOTALIZER":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("TOTALIZER") + status;
                    totalizer1.RefreshUI(_objAlwaysView);
                    break;

                // These two block names use fixed English text with no separator, so they don't
                // change with the frame's language.
                case "DIGITALBLOCKINPUT":
                    lblCaption.Text = lblCaption.Text + "Discrete Input Block 1" + status;
                    break;

                case "TOTALIZERBLOCK":
                    lblCaption.Text = lblCaption.Text + "Totalizer Block 1" + status;
                    break;

                case "DISPLAY":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("DISPLAY") + status;
                    display1.RefreshUI(_objAlwaysView);
                    break;
                case "DIAGNOSTICS":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("DIAGNOSTICS") + status;
                    diagnostics1.RefreshUI(_objAlwaysView);
                    break;
                case "MODBUS":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("MODBUS") + status;
                    modbus1.RefreshUI(_objAlwaysView);
                    break;
                case "SYSTEMZERO":
            lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("SYSTEMZERO") + status;
                    adjustSetValue1.RefreshUI(_objAlwaysView);
                    break;
            }

        }


        /// <summary>
        /// Called when OK or Apply is pressed and when the GUI is released.
        /// </summary>
        private void SaveChanges(EnumCaller caller, string sequenceName)
        {
            try
            {

                // Branches on the combined state of all registered controls. For Invalid, the
                // decision is handed to the helper, which may set _blnDontSave. For Confirmed or
                // any other unmodified state, the GUI closes without saving, except on Apply,
                // which leaves it open.
                switch (dtgCtrlItemHandler1.ControlDataModifiedStatus())
                {
                    case DataState.Invalid:
                        DTMHelper.SaveInValidDataModified(_objDlg, _objAlwaysView, dtgCtrlItemHandler1, _svItems, _strInvokeID, caller, ref _blnDontSave);
                        break;

                    case DataState.Modified:
                        switch (caller)
                        {
                            // Releasing with unsaved edits asks first. Yes goes on to commit and
                            // sync, and No discards the edits before the GUI goes away.
                            case EnumCaller.Close_gui:

                                System.Windows.Forms.DialogResult ReplyForChangedData = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SAVE_CHANGES"), MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_CHANGED_DATA"));
                                if (ReplyForChangedData == System.Windows.Forms.DialogResult.Yes)
                                {
                                    ConditionalClose(caller, sequenceName);
                                }
                                else
                                {
                                    dtgCtrlItemHandler1.DiscardDataChanges();
                                }

                                break;

                            // Apply commits, and when the database is the source it compares
                            // device and instance data. When connected with the device as source
                            // it starts the download sequence; if that name is unknown, a fallback
                            // chosen by transmitter type is tried. The GUI stays open in every
                            // case.
                            case EnumCaller.Apply:

                                dtgCtrlItemHandler1.CommitDataChanges();
                                if (Math.Abs(_dblDataSet - (double)DataSource.Database) < double.Epsilon)
                                    _svItems.CompareDeviceAndInstanceDataset();

                                if (_objAlwaysView.IsConnected && Math.Abs(_dblDataSet - (double)DataSource.Device) < double.Epsilon)
                                {
                                    GeneralCodes StartSequenceStatus = _svItems.StartSequence(sequenceName);
                                    if (StartSequenceStatus == GeneralCodes.E_SEQUENCE_NOT_FOUND)
                                    {
                                        if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
                                        {
                                            StartSequenceStatus = _svItems.StartSequence("Parameterize_Download_FCX1xx_Version");
                                        }
                                        else
                                        {
                                            StartSequenceStatus = _svItems.StartSequence("Parameterize_Download_AllValues");
                                        }
                                    }
                                    // The outcome goes only to the trace log; the user gets no
                                    // message.
                                    if (StartSequenceStatus != GeneralCodes.OK)
                                        _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, " Error starting Sequence " + sequenceName +
                                                                                                        "\nReason: " + StartSequenceStatus);
                                    else

                                        _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Info, "Started Sequence " + sequenceName +
                                                                                                        " succesfully");
                                }
                                break;

                            // OK commits and may download; ConditionalClose then closes unless the
                            // user answers Cancel.
                            case EnumCaller.OK:
                                ConditionalClose(caller, sequenceName);
                                break;

                            default:
                                break;
                        }
                        break;
                    case DataState.Confirmed:
                        // Nothing is pending, so the flag stops PrepareToRelease from saving again
                        // after the close.
                        _blnDontSave = true;
                        if (caller != EnumCaller.Apply)
                            _svItems.CloseActivex(_strInvokeID);
                        break;

                    default:
                        _blnDontSave = true;
                        if (caller != EnumCaller.Apply)
                            _svItems.CloseActivex(_strInvokeID);
                        break;
                }
            }
            catch (NullReferenceException nullReferenceException)
            {
                // Save failures close the GUI with the DTM_UPDATE_FAILED message.
                DTMHelper.CloseOnError(_svItems, nullReferenceException, _objDlg, _objAlwaysView, _strInvokeID, "DTM_UPDATE_FAILED");
            }
        }

       
        /// <summary>
        /// Saves all the changes made on GUI
        /// </summary>
        public void SaveTheChange()
        {
            // Commits pending edits without any download, question or close.
            dtgCtrlItemHandler1.CommitDataChanges();
        }


        /// <summary>
        /// Commits the changes, optionally downloads them to the device and closes the GUI.
        /// </summary>
        /// <param name="caller"></param>
        /// <param name="sequanceName"></param>
        private void ConditionalClose(EnumCaller caller, string sequanceName)
        {
            // Starts as None, so when no question is asked the OK path still closes.
            DialogResult replyFromUser = DialogResult.None;
            dtgCtrlItemHandler1.CommitDataChanges();
            // Edits are committed before any question, so they are kept even when the user later
            // answers No or Cancel.
            if (Math.Abs(_dblDataSet - (double)DataSource.Database) < double.Epsilon)
                _svItems.CompareDeviceAndInstanceDataset();
            // Connected: OK asks Yes/No/Cancel and release asks Yes/No. Yes with the database as
            // source asks the FDT manager to run the sequence under a fresh GUID. Yes with the
            // device as source saves to the database and then starts the sequence with the same
            // fallbacks as Apply.
            if (_objAlwaysView.IsConnected)
            {
                if (caller == EnumCaller.OK)
                    replyFromUser = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                                         MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                                                         MessageBoxDefaultButton.Button1, 0,
                                                         _objAlwaysView.LoadResString("DTM_SYNC"));
                else if (caller == EnumCaller.Close_gui)
                    replyFromUser = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                         MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_SYNC"));

                if (replyFromUser == DialogResult.Yes)
                {
                    if (Math.Abs(_dblDataSet - (double)DataSource.Database) < double.Epsilon)
                    {
                        bool blnStartSequanceStatus = _objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(),
                                                                                           sequanceName);

                        if (!blnStartSequanceStatus)
                            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, " Error starting Sequence " + sequanceName);
                        else
                            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Started Sequence " + sequanceName + " succesfully");

                    }
                    else if (Math.Abs(_dblDataSet - (double)DataSource.Device) < double.Epsilon)
                    {
                        // The empty string is passed straight to SaveToDatabase before the
                        // download starts.
                        _svItems.SaveToDatabase(string.Empty);
                        GeneralCodes enmStartSequanceStatus = _svItems.StartSequence(sequanceName);
                        if (enmStartSequanceStatus == GeneralCodes.E_SEQUENCE_NOT_FOUND)
                        {
                            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
                            {
                                enmStartSequanceStatus = _svItems.StartSequence("Parameterize_Download_FCX1xx_Version");
                            }
                            else
                            {
                                enmStartSequanceStatus = _svItems.StartSequence("Parameterize_Download_AllValues");
                            }
                        }

                        if (enmStartSequanceStatus != GeneralCodes.OK)
                            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, " Error starting Sequence " + sequanceName +
                                                                                        "\nReason: " + enmStartSequanceStatus);
                        else
                            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Started Sequence " +
                                                          sequanceName + " succesfully");
                    }
                }
                else if (Math.Abs(_dblDataSet - (double)DataSource.Device) < double.Epsilon)
                {

                    GeneralCodes enmStartSequanceStatus1 = _svItems.StartSequence(sequanceName);
                    if (enmStartSequanceStatus1 == GeneralCodes.E_SEQUENCE_NOT_FOUND)
                    {
                        if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
                        {
                            enmStartSequanceStatus1 = _svItems.StartSequence("Parameterize_Download_FCX1xx_Version");
                        }
                        else
                        {
                            enmStartSequanceStatus1 = _svItems.StartSequence("Parameterize_Download_AllValues");
                        }
                    }
                    if (enmStartSequanceStatus1 != GeneralCodes.OK)
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, " Error starting Sequence " + sequanceName);
                    else
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Started Sequence " + sequanceName + " succesfully");
                }
            }
            else
            {
                // Not connected: if communication is set up, the same question is asked, and Yes
                // starts the sequence through the frame. This path tries no fallback names, and
                // with no communication nothing is asked.
                replyFromUser = DialogResult.None;
                if (_objAlwaysView.IsCommunicationSet())
                {
                    if (caller == EnumCaller.OK)
                        replyFromUser = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                                             MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                                                             MessageBoxDefaultButton.Button1, 0,
                                                             _objAlwaysView.LoadResString("DTM_SYNC"));
                    else if (caller == EnumCaller.Close_gui)
                        replyFromUser = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                             MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_SYNC"));


                    if (replyFromUser == DialogResult.Yes)
                    {
                        GeneralCodes enmStartSequanceStatus = _objAlwaysView.StartSequence(sequanceName);
                        if (enmStartSequanceStatus != GeneralCodes.OK)
                            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, " Error starting Sequence " + sequanceName);
                        else
                            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Started Sequence " + sequanceName + " succesfully");
                    }

                } 
            }

            // Only OK closes here, and Cancel keeps the GUI open with the edits already committed.
            // _blnDontSave is set first so a later release does not save again.
            if (caller == EnumCaller.OK)
            {
                if (replyFromUser != DialogResult.Cancel)
                {
                    _blnDontSave = true;
                    _svItems.CloseActivex(_strInvokeID);
                }
            }
        }



        /// <summary>
        /// Events are registered
        /// </summary>
        private void RegisterEvent()
        {
            // Lock status and user level changes share one handler, which re-applies the access
            // rules.
            _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            _objAlwaysView.UserLevelUpdate += ObjAlwaysViewUserLevelUpdate;
            _objAlwaysView.FDTLockStatus += ObjAlwaysViewUserLevelUpdate;

        }

        /// <summary>
        /// This event is raised when ever User level is changed for the DTM.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event args containing the ID of the UI component</param>
        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            // Runs on the raising thread; ApplyUserAccess touches header and button controls
            // directly.
            ApplyUserAccess();
        }


        #endregion

        #region UserActions

        /// <summary>
        /// Shows the tool bar based on the user selection in Menu Bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Toggles the tool bar through the helper's Parameterize variant.
            DTMHelper.ShowHeaderBarParameterize(dtgHeaderBar1);

        }


        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {

            // The invoke ID and the handle fields are passed by ref so the helper can read and
            // update them for the About dialog.
            DTMHelper.AboutToolStripMenuItemParameterize(_objAppManager, _objDlg, ref _intFDTInvokeIdHdl, ref _strInvokeID
            , Name, ref _intFDTActiveXViewNameHdl, ref _intFDTOperationHdl);

        }

        #endregion

        #region CleanUp



        /// <summary>
        /// Releases the frame links once. Later calls return early but still run the finally block,
        /// which is skipped once _svItems is null. adjustSetValue1.Cleanup runs on every call
        /// because it comes before the guard.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                adjustSetValue1.Cleanup();
                if (_blnDisposed)
                    return;

                // The item handler is unregistered from the applet manager before the reference is
                // dropped.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                _objFDTManagerRef = null;
                if (_objAlwaysView != null) // It can be null in Testapp
                {
                  
                    // Removes the same three handlers RegisterEvent added, so the frame's events
                    // no longer call into this control.
                    _objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate;
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                    _objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;

                }

                dtgCtrlItemHandler1 = null;
                // The flag makes a later Destroy or PrepareToRelease return before touching the
                // references cleared here.
                _blnDisposed = true;
                _sequenceManager = null;
                _objDlg = null;
                _objAlwaysView = null;
                

            }


            catch (NullReferenceException nullReferenceException)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception:" + nullReferenceException.Message + nullReferenceException.StackTrace);
            }
            finally
            {

                // Runs even after an exception or the early return. It needs _objAppManager to
                // still be set; the page views and then this view are unregistered before the item
                // store is disposed and both references are cleared.
                if (_svItems != null)
                {
                    _objAppManager.fncUnRegisterView(current_Output1);
                    _objAppManager.fncUnRegisterView(deviceSetup_Sensor1);
                    _objAppManager.fncUnRegisterView(deviceInfo_Sensor1);
                    _objAppManager.fncUnRegisterView(deviceSetup_Transmitter1);
                    _objAppManager.fncUnRegisterView(deviceInfo_Transmitter1);
                    _objAppManager.fncUnRegisterView(digital_Input1);
                    _objAppManager.fncUnRegisterView(adjustSetValue1);
                    _objAppManager.fncUnRegisterView(digital_Output1);
                    _objAppManager.fncUnRegisterView(display1);
                    _objAppManager.fncUnRegisterView(totalizer1);
                    _objAppManager.fncUnRegisterView(diagnostics1);
                        
                    _svItems.AppletItemManager.fncUnRegisterView(this);
                    _svItems.Dispose();
                   _svItems = null;//De Allocation of objects
                    _objAppManager = null;
                }



            }

        }
        #endregion
        #region RadTreeView1

        /// <summary>
        /// Bolds the current node. Every caller assigns _lastSelectedNode first, because it must
        /// not be null here.
        /// </summary>
        private void BoldNode()
        {
            _lastSelectedNode.Font = new Font(Font, FontStyle.Bold);
        }

        private void UnBoldNode(Telerik.WinControls.UI.RadTreeNodeCollection nodes)
        {
            if (nodes == null)
            {
                throw new ArgumentNullException("nodes");
            }

            foreach (Telerik.WinControls.UI.RadTreeNode node in nodes)
            {
                node.Font = new Font(Font, FontStyle.Regular);
                if (node.Nodes.Count > 0)
                {
                    UnBoldNode(node.Nodes);
                }
            }
        }
        private void BoldNodes(Telerik.WinControls.UI.RadTreeViewMouseEventArgs e)
        {
            if (e.Node.Level == 3)
            {
                if (e.Node.GetParentByDepth(1) != null)
                    e.Node.GetParentByDepth(1).Font = new Font(Font, FontStyle.Bold);
                if (e.Node.GetParentByDepth(2) != null)
                    e.Node.GetParentByDepth(2).Font = new Font(Font, FontStyle.Bold);
            }
            else if (e.Node.Level == 2)
            {
                if (e.Node.GetParentByDepth(1) != null && e.Node.Nodes[0] == null) //For function block node     
                    e.Node.GetParentByDepth(1).Font = new Font(Font, FontStyle.Bold);
                if (e.Node.Nodes[0] != null)//For function block parent node
                {
                    e.Node.GetParentByDepth(1).Font = new Font(Font, FontStyle.Bold);
                    e.Node.Font = new Font(Font, FontStyle.Bold);
                }

            }
            else if (e.Node.Level == 1)
            {
                if (e.Node != null)
                    e.Node.Font = new Font(Font, FontStyle.Bold);
            }
        }


        /// <summary>
        /// Maps tree clicks to page names by node tag. Clicking the root reselects the current
        /// page, and clicking the current node or one under it does nothing. Tags are compared with
        /// localized strings, so the tree has to be built in the current language.
        /// </summary>
        private void RadTreeView1MouseUp(object sender, Telerik.WinControls.UI.RadTreeViewMouseEventArgs e)
        {
            try
            {
                if (string.Equals(e.Node.Text, _objAlwaysView.LoadResString("PARAMETERIZE")))
                {
                    // The root can't become the selection; the selection goes back to the page
                    // shown.
                    _lastSelectedNode.Selected = true;
                    return;
                }
                // A click on the current node, or on a node whose ancestor at that depth is the
                // current node, is ignored so the page is not rebuilt.
                if (e.Node == _lastSelectedNode || e.Node.GetParentByDepth(e.Node.Level - 1) == _lastSelectedNode)
                    return;

                // Cyclic totalizer reads stop before the page switch; only the TOTALIZER branch
                // calls the totalizer again.
                totalizer1.UnRegisterCyclicReadValues();

                // Device info and device setup accept either the page tag or the group tag, but
                // only inside the matching group path, so a click on the group opens its sensor
                // page.
                if ((e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DEVINFO_SENSOR")) || e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DEVICEINFO")))
                && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DEVICEINFO")))
                {
                    ShowControl("DEVINFO_SENSOR");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DEVINFO_TRANSMITTER")) && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DEVICEINFO")))
                {
                    ShowControl("DEVINFO_TRANSMITTER");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("CURRENTOUTPUT")))
                {
                    ShowControl("CURRENTOUTPUT");
                }
                else if ((e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DEVSETUP_SENSOR")) || e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DEVICE_SETUP")))
                && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DEVICE_SETUP")))
                {
                    ShowControl("DEVSETUP_SENSOR");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DEVSETUP_TRANSMITTER")) && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DEVICE_SETUP")))
                {
                    ShowControl("DEVSETUP_TRANSMITTER");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DIGITALINPUT")))
                {
                    ShowControl("DIGITALINPUT");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("FUNCTIONBLOCKS")))
                {
                    // These block names have no page in ShowControl, which then hides every page
                    // and shows only the caption.
                    ShowControl("FUNCTIONBLOCKS");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("ANALOGOUTPUT")))
                {
                    ShowControl("ANALOGOUTPUT");
                }

                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DIGITALBLOCKOUTPUT")))
                {
                    ShowControl("DIGITALBLOCKOUTPUT");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DIGITALBLOCKINPUT")))
                {
                    ShowControl("DIGITALBLOCKINPUT");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("TOTALIZERBLOCK")))
                {
                   ShowControl("TOTALIZERBLOCK");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DIGITALOUTPUT")))
                {
                    ShowControl("DIGITALOUTPUT");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("TOTALIZER")))
                {
                    totalizer1.BatchFlowOnOffChanged();
                    ShowControl("TOTALIZER");
                }

                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DISPLAY")))
                {
                    ShowControl("DISPLAY");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DIAGNOSTICS")))
                {
                    ShowControl("DIAGNOSTICS");
                }
                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("OVERVIEW")))
                {
                    ShowControl("OVERVIEW");
                }

                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("SYSTEMZERO")))
                {
                    ShowControl("SYSTEMZERO");
                }
            }
            catch (NullReferenceException nullReferenceException)
            {
                DTMHelper.CloseOnError(_svItems, nullReferenceException, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (IndexOutOfRangeException indexOutOfRangeException)
            {
                DTMHelper.CloseOnError(_svItems, indexOutOfRangeException, _objDlg, _objAlwaysView, _strInvokeID);
            }


        }
        #endregion

        /// <summary>
        /// Overview buttons open pages under the same names the tree uses, so ShowControl also
        /// marks the matching tree node.
        /// </summary>
        private void BtnDeviceSetupSensorClick(object sender, EventArgs e)
        {
            ShowControl("DEVSETUP_SENSOR");
        }

        private void BtnDeviceSetupTransmitterClick(object sender, EventArgs e)
        {
            ShowControl("DEVSETUP_TRANSMITTER");
        }

        private void BtnTotalizerClick(object sender, EventArgs e)
        {
            ShowControl("TOTALIZER");
        }

        private void BtnDiagnosticsClick(object sender, EventArgs e)
        {
            ShowControl("DIAGNOSTICS");
        }

        private void BtnDeviceInfoTransmitterClick(object sender, EventArgs e)
        {
            ShowControl("DEVINFO_TRANSMITTER");
        }

        private void BtnDeviceInfoSensorClick(object sender, EventArgs e)
        {
            ShowControl("DEVINFO_SENSOR");
        }

        private void BtnDigitalOutputClick(object sender, EventArgs e)
        {
            ShowControl("DIGITALOUTPUT");
        }
        private void BtnModbusClick(object sender, EventArgs e)
        {
            ShowControl("MODBUS");
        }
        /// <summary>
        /// Buttons in the enhanced overview group open the same pages as their counterparts in
        /// grpOverview.
        /// </summary>
        private void BtnExtSensorClick(object sender, EventArgs e)
        {
            ShowControl("DEVSETUP_SENSOR");
        }

        private void BtnExtTransmitterClick(object sender, EventArgs e)
        {
            ShowControl("DEVSETUP_TRANSMITTER");
        }

        private void BtnExtTotalizerClick(object sender, EventArgs e)
        {
            ShowControl("TOTALIZER");
        }

        private void BtnExtDiagnosticsClick(object sender, EventArgs e)
        {
            ShowControl("DIAGNOSTICS");
        }

        private void BtnExtDeviceInfoTransmitterClick(object sender, EventArgs e)
        {
            ShowControl("DEVINFO_TRANSMITTER");
        }

        private void BtnExtDeviceInfoSensorClick(object sender, EventArgs e)
        {
            ShowControl("DEVINFO_SENSOR");
        }

        private void BtnExtDigitalOutputClick(object sender, EventArgs e)
        {
            ShowControl("DIGITALOUTPUT");
        }

        /// <summary>
        /// The current output and digital input buttons exist only in the enhanced group;
        /// OptionCardSlotChanged shows or hides the digital input one.
        /// </summary>
        private void BtnCurrentOutputClick(object sender, EventArgs e)
        {
            ShowControl("CURRENTOUTPUT");
        }

        private void BtnDigitalInputClick(object sender, EventArgs e)
        {
            ShowControl("DIGITALINPUT");
        }

        private void BtnExtModbusClick(object sender, EventArgs e)
        {
             ShowControl("MODBUS");
        }
        /// <summary>
        /// The display button is the image-only button in the enhanced group.
        /// </summary>
        private void BtnDisplayClick(object sender, EventArgs e)
        {
            ShowControl("DISPLAY");
        }
    }
}
