/*
 * Shared static helper for the parameterize views: it holds the view, item set, dialog and
 * item-manager references that callers assign through its properties, and the other methods read
 * that state. It builds a RadTreeView navigation tree from menu data, keeps header-bar menu items,
 * buttons and the navigation split panel in step, and switches the data source between device and
 * database. It also starts the upload and download sequences. Applet items are read and written by
 * name: each call first looks up an item handle, then gets or puts the value. ObjAlwaysView and
 * ObjSvItems must be set before tree building or any value access, or those calls fail with null
 * references.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;
using Telerik.WinControls.UI;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.Win32;

namespace FENRANIA.Src
{
    /// <summary>
    /// Every member is static, so the references below are shared by every caller in the process,
    /// and the last assignment wins.
    /// </summary>
    public static class DTMHelper
    {
        #region Data Members

        /// <summary>
        /// Source name passed to the debugger for most log messages written by this class.
        /// </summary>
        internal const string StrComponentName = "DTMHelper";
        /// <summary>
        /// Both this field and ObjDebugger are initialised from DTGDebuggerHelper.GetInstance when
        /// the class is first used. AbortSequenceForRecord and GetTempFolderPath log through this
        /// one.
        /// </summary>
        private static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Logger used by most methods in this class, including the tree building and the item
        /// read/write helpers.
        /// </summary>
        private static readonly DTGDebuggerHelper ObjDebugger = DTGDebuggerHelper.GetInstance;
        internal static IAlwaysView _objAlwaysView;
        /// <summary>
        /// Static dialog reference, exposed through ObjDlg; the methods below that report errors
        /// take their own objDlg parameter instead.
        /// </summary>
        internal static IDlg objDlg;
        /// <summary>
        /// Item set that FillTree reads menu data from and that DeviceTypeID reads the device type
        /// from.
        /// </summary>
        internal static DTGSVItems objSvItems;

        #endregion

        #region Properties

        /// <summary>
        /// Returns 122 unless an item set is assigned, in which case the current value of
        /// "mfrDeviceType" is returned.
        /// </summary>
        public static int DeviceTypeID
        {
            get
            {
                var id = 122;
                // The outer test lets a set view alone fall through to the default; only a
                // non-null objSvItems changes the result.
                if (objSvItems != null || _objAlwaysView != null)
                {
                    // Converts the item's current value to int using the view's frame culture, so
                    // _objAlwaysView is also read on this path.
                    if (objSvItems != null)
                        id = Convert.ToInt32(objSvItems.GetItemCurrentValue("mfrDeviceType"),
                                             _objAlwaysView.CurrentFrameCulture);
                }
                return id;
            }
        }


        /// <summary>
        /// Setter for the shared view that most helpers read; assign it before building the tree or
        /// accessing items.
        /// </summary>
        public static IAlwaysView ObjAlwaysView
        {
            get { return _objAlwaysView; }
            set { _objAlwaysView = value; }
        }

        /// <summary>
        /// Setter for the shared item set used by FillTree and DeviceTypeID.
        /// </summary>
        public static DTGSVItems ObjSvItems
        {
            get
            {
                return objSvItems;
            }

            set
            {
                objSvItems = value;
            }
        }

        /// <summary>
        /// Wraps the static objDlg field; methods here that show errors take a dialog as a
        /// parameter rather than reading this.
        /// </summary>
        public static IDlg ObjDlg
        {
            get { return objDlg; }
            set { objDlg = value; }
        }

        /// <summary>
        /// Item manager used by the Update*SVDObject and Get*ObjectValue helpers.
        /// GetItemBooleanValue, GetItemOctetsValue, GetItemUIntValue and PutItemValue overwrite it
        /// with the view's manager each time they run.
        /// </summary>
        public static IAppletItemManager AppletItemManager { get; set; }

        #endregion

        /// <summary>
        /// Recursively adds child nodes under objTnode for the menu entry strParam. It reads the
        /// entry's comma-separated "Sections" and its "FunctionName", and passes the last dotted
        /// part of the function name back through sFunc. A section that is itself a menu item
        /// becomes a branch filled by a recursive call; any other section becomes a leaf. A
        /// NullReferenceException anywhere is logged and ends the fill, and nodes added before it
        /// stay in the tree.
        /// </summary>
        private static void FillTree(RadTreeNode objTnode, string strParam, ref string sFunc)
        {
            try
            {
                var hashTable = new Hashtable();
                hashTable = objSvItems.GetNormalMenuData(strParam);

                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error,"Devon FillTree Operate Name :" + strParam);
                // Both keys must be present with non-null values; otherwise ToString throws and
                // the catch below ends the fill with nothing added.
                var strSections = hashTable["Sections"].ToString();
                sFunc = hashTable["FunctionName"].ToString();

                // Entries are not trimmed after the split: in "a, b" the second entry is " b", and
                // that exact text is used as the resource and menu key.
                var arrNodeData = strSections.Trim().Split(',');

                // Keeps the text after the last dot, e.g. "Module.Class.Run" becomes "Run"; with
                // no dot LastIndexOf gives -1, so Substring(0) keeps the whole name.
                if (!string.IsNullOrEmpty(sFunc.Trim()))
                    sFunc = sFunc.Substring(sFunc.LastIndexOf('.') + 1);

                foreach (string s in arrNodeData)
                {
                    // Skips empty entries such as the middle one in "a,,b" and a trailing comma.
                    if (!string.IsNullOrEmpty(s.Trim()))
                    {
                        // CheckForMenuItem decides whether the section has its own menu data and
                        // so needs a recursive branch, or is a plain leaf.
                        if (!objSvItems.CheckForMenuItem(s))
                        {

                            // Text and Name both come from the resource string for the section
                            // key.
                            var tn = new RadTreeNode
                            {
                                Text = _objAlwaysView.LoadResString(s)
                            };
                            tn.Text = _objAlwaysView.LoadResString(s);
                            tn.Name = _objAlwaysView.LoadResString(s);
                            // A leaf takes its parent's Tag. When the parent is the root from
                            // MakeTree, that Tag is still null here, because the root's Tag is
                            // assigned only after the fill returns.
                            tn.Tag = objTnode.Tag;
                            objTnode.Nodes.Add(tn);
                        }
                        else
                        {
                            // A branch node's Tag is its own resource text, so leaves under it
                            // inherit that text as their Tag.
                            var objChildNode = new RadTreeNode(_objAlwaysView.LoadResString(s));

                            string strFunction = string.Empty;
                            // The parent's Name is overwritten with each branch child's text, so
                            // it ends as the text of the last branch section processed.
                            objTnode.Name = _objAlwaysView.LoadResString(s);
                            objChildNode.Tag = _objAlwaysView.LoadResString(s);

                            // The function name found for the sub-menu goes into a local and is
                            // discarded; only the top-level name reaches MakeTree.
                            FillTree(objChildNode, s, ref strFunction);
                            objTnode.Nodes.Add(objChildNode);
                            
                        }
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                // Message and stack trace are logged separately, and the method returns normally
                // to its caller.
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error,"Exception Occured in FillTree :" + ex.Message);
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error,"Stack Trace :" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Builds one root node for rootName, fills it through FillTree, and adds it to the tree
        /// view. A null view or empty root name returns without changes.
        /// </summary>
        internal static void MakeTree(ref RadTreeView radTreeView, string rootName)
        {
            if (radTreeView == null) return;
            if (string.IsNullOrEmpty(rootName)) return;
            // The root's text is the resource string for rootName, not the key itself.
            var objrNode = new RadTreeNode(_objAlwaysView.LoadResString(rootName));

            string sFunctionName = string.Empty;
            FillTree(objrNode, rootName, ref sFunctionName);
            // The root Tag becomes the function name found by FillTree; this assignment happens
            // after the children were created, so first-level leaves keep a null Tag.
            objrNode.Tag = sFunctionName;
            radTreeView.Nodes.Add(objrNode);
        }

        /// <summary>
        /// Unregisters the sequence named strCurrentSequence when it exists. Unless the manager is
        /// null, it then marks communication as inactive on the shared view.
        /// </summary>
        public static void AbortSequenceForRecord(DTGSequenceManager objSequenceManager, string strCurrentSequence)
        {
            if (objSequenceManager == null) return;

            DTGSequence objSequence = objSequenceManager.GetSequenceByIdentifier(strCurrentSequence);

            if (objSequence != null)
            {
                // A failed unregister is only logged; the method still goes on to clear
                // CommunicationActive.
                GeneralCodes retCode = objSequence.DOAction(Sequence.Unregister);

                if (retCode != GeneralCodes.OK)
                {
                    objDebugger.DTGDebugMessage("AbortSequence Method", Severity.Error, "Unable to unregister " + objSequence.Identifier + " Ret val " + retCode);
                }
            }

            // Runs whether or not the sequence was found, but not when objSequenceManager is null,
            // because that case returned earlier.
            _objAlwaysView.CommunicationActive = false;
        }

        /// <summary>
        /// Writes an int array as an octets value to the named item through the view's item
        /// manager. Each element is narrowed to a byte first. The handle lookup and the put each
        /// log on failure and nothing is thrown for them.
        /// </summary>
        internal static void UpdateOctetsSVDObject(string objectName, int[] value)
        {
            try
            {
                byte[] valueInBytes = new byte[value.Length];
                for (int i = 0; i < value.Length; i++)
                {
                    // Convert.ToByte throws OverflowException for values outside 0 to 255, e.g.
                    // 300 or -1; only NullReferenceException is caught below, so that exception
                    // reaches the caller before anything is written.
                    valueInBytes[i] = Convert.ToByte(value[i]);
                }
                // With no view set, the converted bytes are dropped and nothing is logged.
                if (_objAlwaysView != null)
                {
                    int itemHdlObj;
                    // Uses the view's manager directly rather than the AppletItemManager property
                    // used by the other Update helpers.
                    GeneralCodes result = _objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out itemHdlObj);
                    if (result != GeneralCodes.OK)
                        DTMHelper.ObjDebugger.DTGDebugMessage("DRAVEVIO QUADEVEX Helper", Severity.Error, "Failed to get the Item Handle for " + objectName);
                    else
                    {
                        // The third argument is passed as false; its meaning belongs to the item
                        // manager.
                        result = _objAlwaysView.GetIAppletItemManager.PutOctetsValue(itemHdlObj, valueInBytes, false);
                        if (result != GeneralCodes.OK)
                            DTMHelper.ObjDebugger.DTGDebugMessage("DRAVEVIO QUADEVEX Helper", Severity.Error, "Failed to update the value for " + objectName);
                    }
                }
            }
            catch (System.NullReferenceException NullException)
            {
                // A null objectName target, view manager or value array all end here with the
                // exception text logged.
                DTMHelper.ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, NullException.Message + "           " + NullException.StackTrace);
            }
        }

        /// <summary>
        /// Sets the device, from-device and to-device buttons together to the connection state, so
        /// all three are either enabled or disabled.
        /// </summary>
        public static void EnableDisableHeaderButton(bool blnConnected, DTGHeaderBar dtgHeaderBar1)
        {
            if (blnConnected)
            {
                dtgHeaderBar1.EnableButtonDevice = true;
                dtgHeaderBar1.EnableFromDeviceButton = true;
                dtgHeaderBar1.EnableToDeviceButton = true;
            }
            else
            {
                dtgHeaderBar1.EnableButtonDevice = false;
                dtgHeaderBar1.EnableFromDeviceButton = false;
                dtgHeaderBar1.EnableToDeviceButton = false;
            }
        }

        /// <summary>
        /// Hides the file, database, user-setting and view-setting menu items and enables the
        /// from-device and to-device buttons. HideToolbarITems hides the same nine items without
        /// touching the buttons.
        /// </summary>
        internal static void ParameterizeInitialize(DTGHeaderBar dtgHeaderBar1)
        {
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;

            dtgHeaderBar1.EnableFromDeviceButton = true;
            dtgHeaderBar1.EnableToDeviceButton = true;
        }

        /// <summary>
        /// Registers ten items in the item set as view-level UINT items, logging each failure
        /// without stopping. It then registers the view at three FDT items and immediately
        /// unregisters it from them again. The handles returned by the registration stay in the
        /// caller's three ref variables after the unregister. AboutToolStripMenuItemParameterize
        /// takes those same three handles as parameters.
        /// </summary>
        internal static void RegisterParameterizeAppletItems(IAppletItemManager objAppManager, DTGSVItems svItems, ref int lViewHandle, ref int intFDTInvokeIdHdl, ref int intFDTOperationHdl, ref int intFDTActiveXViewNameHdl, IDlg objDlg)
        {
           // Register returns null on failure; each failure is only logged, so later registrations
           // still run.
           if (svItems.Register(DataTypeId.DTG_UINT, "&&private&&CurrentSource", false, DTGSVItemType.VIEW) == null)
            {
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register");
            }
            if (svItems.Register(DataTypeId.DTG_UINT, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.VIEW) == null)
            {
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register ");
            }
            if (svItems.Register(DataTypeId.DTG_UINT, "&&private&&PreparetoRelease", false, DTGSVItemType.VIEW) == null)
            {
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register");
            }
            if (svItems.Register(DataTypeId.DTG_UINT, "&&private_Fdt&&Locked", false, DTGSVItemType.VIEW) == null)
            {
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register ");
            }
            if (svItems.Register(DataTypeId.DTG_UINT, "&&private&&UserLevel", false, DTGSVItemType.VIEW) == null)
            {
                DTMHelper.ObjDebugger.DTGTraceMessage(StrComponentName, Severity.Error,
                                                 "Failed to register the private Applet Item PRIV_APPLETITEM_USERLEVEL");
            }
            if (svItems.Register(DataTypeId.DTG_UINT, "&&private&&Connect", false, DTGSVItemType.VIEW) == null)
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register private applet item connect");
            // These four items have no private prefix, unlike the six above.
            if (svItems.Register(DataTypeId.DTG_UINT, "PhysicalBlockFEB_transmType", false, DTGSVItemType.VIEW) == null)
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register PhysicalBlockFEB_transmType");
            if (svItems.Register(DataTypeId.DTG_UINT, "PhysicalBlock_optioncardSlot1", false, DTGSVItemType.VIEW) == null)
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register PhysicalBlock_optioncardSlot1");
            if (svItems.Register(DataTypeId.DTG_UINT, "PhysicalBlock_optioncardSlot2", false, DTGSVItemType.VIEW) == null)
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register PhysicalBlock_optioncardSlot2");
            if (svItems.Register(DataTypeId.DTG_UINT, "dummyobjectforregistration", false, DTGSVItemType.VIEW) == null)
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to Register dummyobjectforregistration");

            GeneralCodes retCode;

            // On success the manager writes the item handle into intFDTInvokeIdHdl; lViewHandle is
            // passed by ref but only read here.
            retCode = objAppManager.fncRegisterViewAtAppletItem(
                    "&&private_FDT&&FDT_InvokeId", false, lViewHandle,
                    ref intFDTInvokeIdHdl, 0, 0);
            // Failures for the three FDT items go to the dialog passed in, not to the debug log.
            if (retCode != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(StrComponentName, Severity.Error, "Registering AppletItems inside ActiveX " +
                    "&&private_FDT&&FDT_InvokeId" + " FAILED");
            }

            retCode = objAppManager.fncRegisterViewAtAppletItem(
                   "&&private_FDT&&ActiveX_Viewname", false, lViewHandle,
                   ref intFDTActiveXViewNameHdl, 0, 0);
            if (retCode != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(StrComponentName, Severity.Error, "Registering AppletItems inside ActiveX " +
                    "&&private_FDT&&ActiveX_Viewname" + " FAILED");
            }
            retCode = objAppManager.fncRegisterViewAtAppletItem(
                   "&&private_FDT&&FDT_Operation", false, lViewHandle,
                   ref intFDTOperationHdl, 0, 0);
            if (retCode != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(StrComponentName, Severity.Error, "Registering AppletItems inside ActiveX " +
                    "&&private_FDT&&FDT_Operation" + " FAILED");
            }


            // Unregistering uses the handles just obtained. If a registration failed, its handle
            // variable holds whatever the caller passed in.
            retCode = objAppManager.fncUnRegisterViewAtAppletItem(
                    lViewHandle, intFDTInvokeIdHdl, false);
            if (retCode != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(StrComponentName, Severity.Error, "Unregister AppletItems inside ActiveX " +
                    "&&private_FDT&&FDT_InvokeId" + " FAILED");
            }

            retCode = objAppManager.fncUnRegisterViewAtAppletItem(
                    lViewHandle, intFDTActiveXViewNameHdl, false);
            if (retCode != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(StrComponentName, Severity.Error, "Unregister AppletItems inside ActiveX " +
                    "&&private_FDT&&ActiveX_Viewname" + " FAILED");
            }
            retCode = objAppManager.fncUnRegisterViewAtAppletItem(
                  lViewHandle, intFDTOperationHdl, false);
            if (retCode != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(StrComponentName, Severity.Error, "Unregister AppletItems inside ActiveX " +
                    "&&private_FDT&&FDT_Operation" + " FAILED");
            }
        }

        /// <summary>
        /// Reduces the header bar for use inside an MDI host: the menu strip is emptied, the status
        /// bar and the help, print and separator items are hidden, and only the toolbar is shown
        /// with the navigation button checked. The device transfer buttons stay enabled.
        /// </summary>
        internal static void IsLaunchedFromMdi(DTGHeaderBar dtgHeaderBar1, DTGStatusBar dtgStatusBar1)
        {
            dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
            dtgHeaderBar1.EnableIdentificationButton = false;
            dtgStatusBar1.Visible = false;
            dtgHeaderBar1.ShowOnlyToolBar = true;
            dtgHeaderBar1.CheckNavigationButton = true;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
            dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
            dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
            dtgHeaderBar1.EnableFromDeviceButton = true;
            dtgHeaderBar1.EnableToDeviceButton = true;
        }

        /// <summary>
        /// Picks the header layout from the toolbar and identification menu checks. Toolbar checked
        /// with identification checked sets ShowMenuAndIdent to false; toolbar checked alone sets
        /// ShowMenuAndTool. Neither checked sets ShowOnlyMenuBar; identification alone sets
        /// ShowMenuAndIdent to true. Only one property is assigned per call.
        /// </summary>
        internal static void ShowHeaderBarParameterize(DTGHeaderBar dtgHeaderBar1)
        {
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                else
                    dtgHeaderBar1.ShowMenuAndTool = true;
            }
            else
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                    dtgHeaderBar1.ShowOnlyMenuBar = true; //For showing menubar only
                else
                    dtgHeaderBar1.ShowMenuAndIdent = true; //Show menu and identification
            }
        }

        /// <summary>
        /// Writes three string values through the handles from RegisterParameterizeAppletItems: the
        /// invoke id, a fixed view class name, and a fixed operation name. Each failure is reported
        /// through objDlg under the caller's Name, and the remaining writes still run.
        /// </summary>
        internal static void AboutToolStripMenuItemParameterize(IAppletItemManager objAppManager,
                                                 IDlg objDlg, ref int intFDTInvokeIdHdl, ref string strInvokeID,
                                                 string Name, ref int intFDTActiveXViewNameHdl, ref int intFDTOperationHdl)
        {
            //Put Values into the registered AppletItems for FDTInvokeId and FDTActiveXViewName and FDT_Operation
            var retCode =
                objAppManager.fncPutStringValue(intFDTInvokeIdHdl, strInvokeID);
            if (retCode != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(Name, Severity.Error,
                                          "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
            }
            // The view name written is the fully qualified class name given as a literal.
            retCode =
                    objAppManager.fncPutStringValue(intFDTActiveXViewNameHdl,
                                               "DRAVEVIO.DTM500.Library.DTGAbout");
            if (retCode != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(Name, Severity.Error,
                                          "Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");
            }
            // The last write has no braces; only the error message depends on the check.
            retCode =
                  objAppManager.fncPutStringValue(intFDTOperationHdl,
                                             "IFdtActiveX::OpenActiveXControlRequest");
            if (retCode != GeneralCodes.OK)
                objDlg.DTGErrorMsg(Name, Severity.Error,
                                          "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
        }

        /// <summary>
        /// Starts the "Parameterize_Download" sequence and records it as the current sequence name.
        /// It also clears the view's ParameterizeDownloadFinish flag.
        /// </summary>
        internal static GeneralCodes DownloadToDevice(EnumCaller caller, DTGSVItems svItems,
                                                      IAlwaysView objAlwaysView)
        {
            // Apply uses StartSequence; every other caller forces the sequence with ForceSequence.
            if (caller == EnumCaller.Apply)
            {
                Helper.CurrentSequenceName = "Parameterize_Download";
                objAlwaysView.ParameterizeDownloadFinish = false;
                svItems.StartSequence("Parameterize_Download");
            }
            else
            {
                Helper.CurrentSequenceName = "Parameterize_Download";
                objAlwaysView.ParameterizeDownloadFinish = false;
                svItems.ForceSequence("Parameterize_Download");
            }
            // Returns OK in every case; the result of starting or forcing the sequence is not
            // checked.
            return GeneralCodes.OK;
        }
        /// <summary>
        /// Closes the ActiveX instance identified by strInvokeID through the item set.
        /// </summary>
        internal static void ParameterizeCloseGUI(DTGSVItems svItems, string strInvokeID)
        {
            svItems.CloseActivex(strInvokeID);
        }
        /// <summary>
        /// Leaves paraOverview unchanged when no view is given.
        /// </summary>
        internal static void LoadResourceStrings(ref string paraOverview, IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                paraOverview = objAlwaysView.LoadResString("OVERVIEW");
            }
        }

        /// <summary>
        /// Shows a warning titled with the parameterize resource string and the fatal-error
        /// message. It then logs the exception and closes the GUI for strInvokeID.
        /// </summary>
        internal static void CloseOnError(DTGSVItems svItems, Exception ex, IDlg objDlg,
                                         IAlwaysView objAlwaysView, string strInvokeID)
        {
            objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"),
                    Severity.Warning, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Exception:" + ex.Message);
            ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Stack Trace :" + ex.StackTrace);
            ParameterizeCloseGUI(svItems, strInvokeID);
        }
        /// <summary>
        /// Same sequence as the overload above, but the message text is the resource string for
        /// messageID.
        /// </summary>
        internal static void CloseOnError(DTGSVItems svItems, Exception ex, IDlg objDlg,
                                        IAlwaysView objAlwaysView, string strInvokeID, string messageID)
        {
            objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"),
                    Severity.Warning, objAlwaysView.LoadResString(messageID));
            ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Exception:" + ex.Message);
            ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Stack Trace :" + ex.StackTrace);
            ParameterizeCloseGUI(svItems, strInvokeID);
        }
        /// <summary>
        /// Switches the data source to the database. It does nothing when dblDataSet already equals
        /// DataSource.Database. After a successful load it stores the new source in
        /// "&amp;&amp;private&amp;&amp;CurrentSource" and updates the header checks.
        /// </summary>
        internal static void OnDBClicked(DTGSVItems svItems, IDlg objDlg, DTGHeaderBar dtgHeaderBar1,
                                     IAlwaysView objAlwaysView, ref double dblDataSet, string strInvokeID)
        {

            try
            {
                // Double.Epsilon is the smallest positive double, so this is in effect an exact
                // match: for dblDataSet equal to (double)DataSource.Database the difference is 0
                // and the method returns. dblDataSet is never assigned here despite being ref.
                if (Math.Abs(dblDataSet - (double)DataSource.Database) < Double.Epsilon) return;

                // Any return other than OK from the load ends the method without a message.
                if (svItems.LoadFromDatabase(string.Empty) != GeneralCodes.OK) return;

                // The new source is recorded in the private item, not in dblDataSet.
                var retVal = svItems.PutItemValue("&&private&&CurrentSource", (double)DataSource.Database);
                if (retVal == GeneralCodes.OK)
                {
                    objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"),
                        Severity.Info, objAlwaysView.LoadResString("DTM_EBOX_S"));
                    // Device and database checks are set as exclusive alternatives.
                    dtgHeaderBar1.CheckDevice = false;
                    dtgHeaderBar1.CheckDataBase = true;
                }
                else
                {
                    objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"),
                        Severity.Error, objAlwaysView.LoadResString("DTM_EBOX_F"));
                }
            }
            catch (NullReferenceException ex)
            {
                // A null reference in any step shows the update-failed message and closes the GUI
                // for strInvokeID.
                CloseOnError(svItems, ex, objDlg, objAlwaysView, strInvokeID, "DTM_UPDATE_FAILED");
            }
        }
        /// <summary>
        /// Device counterpart of OnDBClicked: it loads from the device and records
        /// DataSource.Device as the current source. Success checks the device button; failure shows
        /// the device error message.
        /// </summary>
        internal static void OnDvcClicked(DTGSVItems svItems, IDlg objDlg, DTGHeaderBar dtgHeaderBar1,
                                     IAlwaysView objAlwaysView, ref double dblDataSet, string strInvokeID)
        {

            try
            {
                // Same epsilon test as OnDBClicked, against DataSource.Device.
                if (Math.Abs(dblDataSet - (double)DataSource.Device) < Double.Epsilon) return;

                if (svItems.LoadFromDevice("") != GeneralCodes.OK) return;

                var retVal = svItems.PutItemValue("&&private&&CurrentSource", (double)DataSource.Device);
                if (retVal == GeneralCodes.OK)
                {
                    objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"),
                        Severity.Info, objAlwaysView.LoadResString("DTM_EBOX_SDEV"));
                    dtgHeaderBar1.CheckDevice = true;
                    dtgHeaderBar1.CheckDataBase = false;
                }
                else
                {
                    objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"),
                        Severity.Error, objAlwaysView.LoadResString("DTM_EBOX_FDEV"));
                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(svItems, ex, objDlg, objAlwaysView, strInvokeID, "DTM_UPDATE_FAILED");
            }
        }

        /// <summary>
        /// Starts the download sequence for the to-device button. If that sequence does not exist,
        /// it falls back to a variant chosen by transmitter type.
        /// </summary>
        internal static void ToDeviceButtonClick(DTGSVItems svItems, IDlg objDlg,
                                        IAlwaysView objAlwaysView, string strInvokeID)
        {

            try
            {
              
                // Tried first; the fallback below runs only for E_SEQUENCE_NOT_FOUND, not for
                // other error codes.
                var retVal = svItems.StartSequence("Parameterize_Download");
                // Set on the passed view whether or not the sequence starts.
                objAlwaysView.IsPartialDownloadButtonClicked = true;
                if (retVal == GeneralCodes.E_SEQUENCE_NOT_FOUND)
                {
                    // The transmitter type is read from the shared view, while the flag above is
                    // set on the objAlwaysView parameter.
                    if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
                        retVal = svItems.StartSequence("Parameterize_Download_FCX1xx_Version");
                    else
                        retVal = svItems.StartSequence("Parameterize_Download_AllValues");
                }
                // Both outcomes are logged at Error severity; nothing is shown to the user.
                if (retVal != GeneralCodes.OK)
                {
                    ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, " Error in Starting Sequence");
                }
                else
                    ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Started Sequence Parametrize_Download succesfully");
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(svItems, ex, objDlg, objAlwaysView, strInvokeID, "DTM_UPDATE_FAILED");
            }
        }

        /// <summary>
        /// Starts the upload sequence that matches the shared view's transmitter type on the passed
        /// view. Any failure code is collapsed to OtherError.
        /// </summary>
        internal static GeneralCodes ParameterizeUploadFromDevice(IAlwaysView objAlwaysView)
        {
            GeneralCodes retVal;
            // MINT_VERSION selects the version-specific upload sequence; every other type uses
            // "Parameterize_Upload".
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
                retVal = objAlwaysView.StartSequence("Parameterize_Upload_FCX1xx_Version");
            else
                retVal = objAlwaysView.StartSequence("Parameterize_Upload");

            // The specific failure code from StartSequence is not logged or returned.
            if (retVal != GeneralCodes.OK)
            {
                ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, " Error in Starting Sequence");
                return GeneralCodes.OtherError;
            }
            return GeneralCodes.OK;
        }
        /// <summary>
        /// Starts the upload only while the view reports a connection; when it is not connected,
        /// nothing happens and nothing is shown.
        /// </summary>
        internal static void FromParamDeviceClick(DTGSVItems svItems, IDlg objDlg,
                            
                                        IAlwaysView objAlwaysView, string strInvokeID)
        {

            try
            {
                // The GeneralCodes result of the upload is ignored here.
                if (objAlwaysView.IsConnected)
                {
                    ParameterizeUploadFromDevice(objAlwaysView);
                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(svItems, ex, objDlg, objAlwaysView, strInvokeID, "DTM_UPDATE_FAILED");
            }
        }

        /// <summary>
        /// Creates a print view and shows it only if the item manager accepts its registration.
        /// Print does the same.
        /// </summary>
        internal static void ParamPrintButtonClick(IAppletItemManager objAppManager)
        {
            IView objView = new DTMPrintView();
            GeneralCodes retCode = objAppManager.fncRegisterView(objView);

            if (retCode == GeneralCodes.OK)
                objView.Show();
        }

        /// <summary>
        /// Collapses the navigation panel when show is false and expands it when show is true.
        /// </summary>
        internal static void ShowNavigation(bool show, SplitContainer splitContainer1)
        {
            if (!show) splitContainer1.Panel1Collapsed = true;
            else splitContainer1.Panel1Collapsed = false;
        }

        /// <summary>
        /// Copies the header's navigation button state to the menu item and the panel.
        /// NavigationToolStripMenuItem does the same in the other direction.
        /// </summary>
        internal static void NavigationClick(DTGHeaderBar dtgHeaderBar1, SplitContainer splitContainer1)
        {
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                ShowNavigation(true, splitContainer1);
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                ShowNavigation(false, splitContainer1);
            }
        }

        /// <summary>
        /// Copies the menu item's check to the header button and the panel, keeping both controls
        /// in step with what NavigationClick sets.
        /// </summary>
        internal static void NavigationToolStripMenuItem(DTGHeaderBar dtgHeaderBar1, SplitContainer splitContainer1)
        {
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked == true)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                ShowNavigation(true, splitContainer1);
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                ShowNavigation(false, splitContainer1);
            }
        }

        /// <summary>
        /// Copies the identification button state to its menu item, then recomputes the header
        /// layout from the updated checks.
        /// </summary>
        internal static void ParameterizeHeaderClick(DTGHeaderBar dtgHeaderBar1)
        {
            if (dtgHeaderBar1.CheckIdentificationButton)
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            else
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;

            ShowHeaderBarParameterize(dtgHeaderBar1);
        }

        /// <summary>
        /// Copies the identification menu item's check to the button and recomputes the layout, the
        /// reverse of ParameterizeHeaderClick.
        /// </summary>
        internal static void IdentficationToolStripMenuItem(DTGHeaderBar dtgHeaderBar1)
        {
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked == true)
                dtgHeaderBar1.CheckIdentificationButton = true;
            else
                dtgHeaderBar1.CheckIdentificationButton = false;

            ShowHeaderBarParameterize(dtgHeaderBar1);
        }
        /// <summary>
        /// Asks whether to discard invalid modified data. On Yes it discards the changes, sets
        /// blnDontSave, and closes the ActiveX unless the caller is Apply. On No or any other
        /// result, blnDontSave is left as the caller set it.
        /// </summary>
        internal static void SaveInValidDataModified(IDlg objDlg, IAlwaysView objAlwaysView,
                                                    DTGCtrlItemHandler dtgCtrlItemHandler1,
                                                        DTGSVItems svItems,
                                                     string strInvokeID, EnumCaller caller, ref bool blnDontSave)
        {
            // The dialog uses resource strings for the text and caption; the remaining arguments
            // are passed through unchanged.
            if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                                     objAlwaysView.LoadResString("DTM_INVALID_DATA"), "", 0L) == DialogResult.Yes)
            {
                dtgCtrlItemHandler1.DiscardDataChanges();
                blnDontSave = true;
                // Apply keeps the GUI open after discarding; other callers close it.
                if (caller != EnumCaller.Apply)
                    svItems.CloseActivex(strInvokeID);
            }
        }

        /// <summary>
        /// Assigns the given header bar to the out parameter, then checks either the device or the
        /// database button, never both.
        /// </summary>
        internal static void SetDatasourceButton(bool blnDevice, out DTGHeaderBar dtgHeaderBar1, DTGHeaderBar dtgHeaderBar)
        {
            dtgHeaderBar1 = dtgHeaderBar;
            if (blnDevice)
            {
                dtgHeaderBar1.CheckDevice = true;
                dtgHeaderBar1.CheckDataBase = false;
            }
            else
            {
                dtgHeaderBar1.CheckDevice = false;
                dtgHeaderBar1.CheckDataBase = true;
            }
        }

        /// <summary>
        /// Same MDI reduction as IsLaunchedFromMdi, except that it also unchecks the identification
        /// button. It leaves the status bar and device buttons untouched.
        /// </summary>
        internal static void HideButtonsInCaseOfMdiView(ref DTGHeaderBar dtgHeaderBar1)
        {
            dtgHeaderBar1.EnableIdentificationButton = false;
            dtgHeaderBar1.ShowOnlyToolBar = true;
            dtgHeaderBar1.CheckNavigationButton = true;
            dtgHeaderBar1.CheckIdentificationButton = false;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
            dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
            dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
            dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
        }

        /// <summary>
        /// Returns true once all nine items are hidden. It returns false, after logging, if any
        /// item is null; items hidden before that point stay hidden.
        /// </summary>
        internal static bool HideToolbarITems(ref DTGHeaderBar dtgHeaderBar1)
        {
            try
            {
                dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
                dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
                dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
                dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
                dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
                dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
                dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
                dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
                return true;
            }
            catch (NullReferenceException ex)
            {
                DTMHelper.ObjDebugger.DTGTraceMessage(StrComponentName, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Same registration-then-show as ParamPrintButtonClick; nothing is shown or logged when
        /// registration fails.
        /// </summary>
        internal static void Print(IAppletItemManager objAppManager)
        {
            IView objView = new DTMPrintView();
            GeneralCodes retCode = objAppManager.fncRegisterView(objView);

            if (retCode == GeneralCodes.OK)
                objView.Show();
        }

        /// <summary>
        /// Handles a tree click. It resets every node to regular font and bolds the clicked node or
        /// its parent plus a matching parameterize ancestor. It returns the resource id from the
        /// Tag of the clicked node, or from its parent when the clicked node has no Tag. Any null
        /// reference along the way is logged and yields an empty string.
        /// </summary>
        internal static string TreeMouseClick(RadTreeViewMouseEventArgs nodeInfo, ref RadTreeView radTreeView, Font font)
        {
            try
            {
                // Assumes the tree's first root node holds the whole tree, so only that root and
                // its descendants are unbolded.
                UnboldTreeNode(radTreeView.Nodes[0], font);
                // Ancestors one, two and three levels up are tested in turn against the
                // parameterize resource text; only the first match is bolded.
                if (nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1) != null &&
                    nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Text == _objAlwaysView.LoadResString("FEX_Parameterize"))
                {
                    nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Font = new Font(font, FontStyle.Bold);
                }
                else if (nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2) != null && nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2).Text == _objAlwaysView.LoadResString("FEX_Parameterize"))
                {
                    nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2).Font = new Font(font, FontStyle.Bold);
                }
                else if (nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2) != null && nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 3) != null && nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 3).Text == _objAlwaysView.LoadResString("FEX_Parameterize"))
                {
                    nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 3).Font = new Font(font, FontStyle.Bold);
                }

                // Nodes with a null Tag, such as first-level leaves built by MakeTree, resolve
                // through their parent instead.
                var resourceId = string.Empty;
                var found = false;
                if (nodeInfo.Node.Tag == null)
                {
                    radTreeView.SelectedNode = nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1);
                    nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Font = new Font(font, FontStyle.Bold);
                    // Throws NullReferenceException, caught below, if that ancestor also has a
                    // null Tag.
                    resourceId = nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Tag.ToString();

                    if ((nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Text == _objAlwaysView.LoadResString("FEX_GrpName_DeviceInfogrpSensor")) ||
                        (nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Text == _objAlwaysView.LoadResString("FEX_GrpName_grpTransmitter"))
                        )
                    {
                        nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Font = new Font(font, FontStyle.Bold);
                    }
                    else if (nodeInfo.Node.Text == _objAlwaysView.LoadResString("FEX_Overview"))
                    {
                        nodeInfo.Node.Font = new Font(font, FontStyle.Bold);
                    }
                    found = true;
                }
                // For tagged nodes the node itself is bolded and its Tag, the inherited or branch
                // text from FillTree, is the result.
                if (!found)
                {
                    var newFont = new Font(font, FontStyle.Bold);
                    nodeInfo.Node.Font = newFont;
                    resourceId = nodeInfo.Node.Tag.ToString();

                    if ((nodeInfo.Node.Text == _objAlwaysView.LoadResString("FEX_GrpName_DeviceInfogrpSensor")) ||
                        (nodeInfo.Node.Text == _objAlwaysView.LoadResString("FEX_GrpName_grpTransmitter"))
                        )
                    {
                        nodeInfo.Node.Font = new Font(font, FontStyle.Bold);

                    }

                }
                // Forces a relayout so the font changes take effect.
                radTreeView.InvalidateLayout();

                return resourceId;

            }
            catch (NullReferenceException ex)
            {
                // Logs through the trace channel rather than the debug channel used elsewhere.
                DTMHelper.ObjDebugger.DTGTraceMessage(StrComponentName, Severity.Error, ex.Message + ex.StackTrace);
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns null rather than throwing when no view is set or the id is empty.
        /// </summary>
        internal static string GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            if (string.IsNullOrEmpty(resourceId)) return null;
            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Recursively sets the node and all its descendants to a regular style of the given font,
        /// creating a new Font for each node.
        /// </summary>
        internal static void UnboldTreeNode(RadTreeNode radTreeNode, Font font)
        {
            radTreeNode.Font = new Font(font, FontStyle.Regular);
            foreach (RadTreeNode node1 in radTreeNode.Nodes)
            {

                // Nodes with children recurse, and the recursion also resets their own font;
                // leaves are set directly.
                if (node1.Nodes.Count > 0)
                    UnboldTreeNode(node1, font);
                else
                {
                    node1.Font = new Font(font, FontStyle.Regular);
                }
            }
        }
        /// <summary>
        /// Updation of Float values
        /// </summary>
        /// <param name="objectName">Name of the AW Object</param>
        /// <param name="value">Float value</param>
        internal static void UpdateFloatSVDObject(string objectName, float value)
        {
            try
            {
                int itemHdlObj=-1;
                GeneralCodes result = GeneralCodes.OtherError;
                // The initial -1 and OtherError are replaced by the lookup before either is used.
                result = AppletItemManager.GetItemHandle(objectName, out itemHdlObj);
                if (result != GeneralCodes.OK)
                    ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    result = AppletItemManager.fncPutFloatValue(itemHdlObj, value);
                    if (result != GeneralCodes.OK)
                        ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to update the value for " + objectName);
                }
            }
            catch (System.NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Updation of string values
        /// </summary>
        /// <param name="objectName">Name of the AW Object</param>
        /// <param name="value">String value</param>
        internal static void UpdateStringSVDObject(string objectName, string value)
        {
            // Same handle-then-put pattern as UpdateFloatSVDObject, using the string put call.
            try
            {
                int itemHdlObj = -1;
                GeneralCodes result = GeneralCodes.OtherError;
                result = AppletItemManager.GetItemHandle(objectName, out itemHdlObj);
                if (result != GeneralCodes.OK)
                    ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    result = AppletItemManager.fncPutStringValue(itemHdlObj, value);
                    if (result != GeneralCodes.OK)
                        ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
            }
        }        
        /// <summary>
        /// Update UInt type SVD variable
        /// </summary>
        /// <param name="objectName">Name of the AW Object</param>
        /// <param name="value">UIt Type Value</param>
        internal static void UpdateUIntSVDObject(string objectName, int value)
        {
            // Same handle-then-put pattern; the int is passed to PutUIntValue with false as the
            // last argument.
            try
            {
                int itemHdlObj = -1;
                GeneralCodes result = GeneralCodes.OtherError;
                result = AppletItemManager.GetItemHandle(objectName, out itemHdlObj);
                if (result != GeneralCodes.OK)
                    ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, 
                        "Failed to get the Item Handle for " + objectName);
                else
                {
                    result = AppletItemManager.PutUIntValue(itemHdlObj, value,false);
                    if (result != GeneralCodes.OK)
                        ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, 
                            "Failed to update the value for " + objectName);
                }
            }
            catch (System.NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Retrieves the Uint type value for an AW object
        /// </summary>
        /// <param name="objectName">Name of the AW Object</param>
        /// <param name="shadow">Whether the output is required from Shadow or not</param>
        /// <returns>The UInt value of the object</returns>
        internal static uint GetUIntObjectValue(string objectName, bool shadow)
        {
            // 1 is the value returned when no manager is set or the lookup fails. If GetUIntEx
            // fails, the result is whatever that call left in result.
            uint result = 1;
            try
            {
                // Unlike the float, double and string getters, this one checks for a null manager
                // and returns the default silently.
                if (AppletItemManager != null)
                {
                    int itemHandle;
                    GeneralCodes retVal = AppletItemManager.GetItemHandle(objectName, out itemHandle);

                    if (retVal != GeneralCodes.OK) ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                    else
                    {
                        retVal = AppletItemManager.GetUIntEx(itemHandle, ref result, shadow);
                        if (retVal != GeneralCodes.OK) ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to update the value for " + objectName);
                    }
                }
                return result;
            }
            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
                return result;
            }
        }


        /// <summary>
        /// Returns -1 when the handle lookup fails or the manager is null. If GetFloat fails, the
        /// value it left behind is returned.
        /// </summary>
        internal static float GetFloatObjectValue(string objectName, bool shadow)
        {
            int itemHandle = -1;
            float value = -1;
            GeneralCodes retVal = GeneralCodes.OtherError;
            try
            {
                retVal = AppletItemManager.GetItemHandle(objectName, out itemHandle);

                if (retVal != GeneralCodes.OK) ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    retVal = AppletItemManager.GetFloat(itemHandle, ref value, shadow);
                    if (retVal != GeneralCodes.OK) ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to update the value for " + objectName);
                }
                return value;
            }
            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
                return value;
            }
        }

        /// <summary>
        /// Double version of GetFloatObjectValue, with the same -1 default and failure handling.
        /// </summary>
        internal static double GetDoubleObjectValue(string objectName, bool shadow)
        {
            int itemHandle = -1;
            double value = -1;
            GeneralCodes retVal = GeneralCodes.OtherError;
            try
            {
                retVal = AppletItemManager.GetItemHandle(objectName, out itemHandle);

                if (retVal != GeneralCodes.OK) ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    retVal = AppletItemManager.GetDouble(itemHandle, ref value, shadow);
                    if (retVal != GeneralCodes.OK) ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to update the value for " + objectName);
                }
                return value;
            }
            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
                return value;
            }
        }

        /// <summary>
        /// Tests one alarm bit in a byte-per-element mask: the array index is the number divided by
        /// 8 and the bit is the remainder. For intNamurNo 13, index is 1 and bit is 5, so the
        /// result is true when bit 5 (value 32) of arrAlarmMask[1] is clear. A set bit gives false.
        /// The number must be non-negative and its index inside the array, or an
        /// IndexOutOfRangeException is thrown.
        /// </summary>
        internal static bool GetAlarmMaskState(int intNamurNo,int[] arrAlarmMask)
        {
            int intIndex = 0;
            int intBitPos = 0;
            intIndex = intNamurNo >> 3;
            intBitPos = intNamurNo & 7;
            if ((arrAlarmMask[intIndex] & (1 << intBitPos)) == 0)
                return true;
            return false;
        }

        /// <summary>
        /// Returns an empty string when the lookup fails or the manager is null; otherwise it
        /// returns what fncGetString wrote.
        /// </summary>
        internal static string GetStringObjectValue(string objectName, bool shadow)
        {
            int itemHandle = -1;
            string result = string.Empty;
            GeneralCodes retVal = GeneralCodes.OtherError;
            try
            {
                retVal = AppletItemManager.GetItemHandle(objectName, out itemHandle);

                if (retVal != GeneralCodes.OK) ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    retVal = AppletItemManager.fncGetString(itemHandle, ref result, shadow);
                    if (retVal != GeneralCodes.OK)
                        ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to update the value for " + objectName);
                }
                return result;
            }
            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
                return result;
            }
        }

        /// <summary>
        /// Starts from a zeroed 50-element array, which is returned when the lookup fails.
        /// fncGetPCAValue receives it by ref and may fill or replace it.
        /// </summary>
        internal static int[] GetPCAObjectValue(string objectName, bool shadow)
        {
            int itemHandle = -1;
            int[] result = new int[50];
            GeneralCodes retVal = GeneralCodes.OtherError;
            try
            {
                retVal = AppletItemManager.GetItemHandle(objectName, out itemHandle);

                if (retVal != GeneralCodes.OK) ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    retVal = AppletItemManager.fncGetPCAValue(itemHandle, ref result);
                    if (retVal != GeneralCodes.OK) ObjDebugger.DTGDebugMessage(StrComponentName, Severity.Error, "Failed to update the value for " + objectName);
                }
                return result;
            }
            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
                return result;
            }
        }
        /// <summary>
        /// Function to get the boolean value of an AW object.
        /// </summary>
        /// <param name="strObjectName">Name Of the AW object</param>
        /// <param name="shadow">to return the result from Shadow register or Device</param>
        /// <param name="blnResult">Result as bool to be sent out as per the input.</param>
        /// <returns>The result of the Get Operation of an object.</returns>
        internal static GeneralCodes GetItemBooleanValue(string strObjectName, bool shadow, out bool blnResult)
        {
            // Refreshes the shared AppletItemManager from the view as a side effect. The view must
            // be set, because there is no null check or catch here. blnResult stays false unless
            // both the lookup and the read return OK.
            int itemHdlObj = -1;
            AppletItemManager = _objAlwaysView.GetIAppletItemManager;
            blnResult = false;
            GeneralCodes retVal = GeneralCodes.OtherError;
            retVal = AppletItemManager.GetItemHandle(strObjectName, out itemHdlObj);
            if (retVal == GeneralCodes.OK)
            {

                bool blnTempResult = false;
                retVal = AppletItemManager.fncGetBoolean(itemHdlObj, ref blnTempResult, shadow);
                if (retVal == GeneralCodes.OK)
                    blnResult = blnTempResult;

            }
            return retVal;
        }
        /// <summary>
        /// Function to get the octets value of an AW object.
        /// </summary>
        /// <param name="strObjectName">Name Of the AW object</param>
        /// <param name="shadow">to return the result from Shadow register or Device</param>
        /// <param name="arrintResult">Result as an integer array</param>
        /// <returns>The result of the Get Operation of an object.</returns>
        internal static GeneralCodes GetItemOctetsValue(string strObjectName, bool shadow, ref int[] arrintResult)
        {
            // Also refreshes the shared AppletItemManager. arrintResult is changed only by
            // fncGetOctets; on a failed lookup the caller's array is returned untouched along with
            // the error code.
            int itemHdlObj = -1;
            AppletItemManager = _objAlwaysView.GetIAppletItemManager;
            GeneralCodes retVal = GeneralCodes.OtherError;
            retVal = AppletItemManager.GetItemHandle(strObjectName, out itemHdlObj);
            if (retVal == GeneralCodes.OK)
            {
                retVal = AppletItemManager.fncGetOctets(itemHdlObj, ref arrintResult, shadow);
            }
            return retVal;
        }
        /// <summary>
        /// Reads an unsigned item as a double. A missing view returns OtherError with dblResult 0,
        /// and dblResult is only set when both steps succeed.
        /// </summary>
        internal static GeneralCodes GetItemUIntValue(string strObjectName, bool shadow, out double dblResult)
        {
            int itemHdlObj = -1;
            dblResult = 0;
            if (_objAlwaysView == null)
                return GeneralCodes.OtherError;
            AppletItemManager = _objAlwaysView.GetIAppletItemManager;
            GeneralCodes retVal = GeneralCodes.OtherError;
            retVal = AppletItemManager.GetItemHandle(strObjectName, out itemHdlObj);
            if (retVal == GeneralCodes.OK)
            {

                double dblTempResult = 0;
                retVal = AppletItemManager.fncGetUInt(itemHdlObj, ref dblTempResult, shadow);
                if (retVal == GeneralCodes.OK)
                    dblResult = dblTempResult;
            }
            return retVal;
        }

        /// <summary>
        /// Writes value to the named item, converting it with the frame culture to the type
        /// selected by dtType. It refreshes the shared AppletItemManager first. Conversion errors
        /// such as FormatException are not caught, and only a null reference is turned into
        /// OtherError.
        /// </summary>
        internal static GeneralCodes PutItemValue(string strObjectName, object value, DataType dtType)
        {
            try
            {
                int itemHdlObj = -1;
                AppletItemManager = _objAlwaysView.GetIAppletItemManager;
                GeneralCodes retVal = GeneralCodes.OtherError;
                retVal = AppletItemManager.GetItemHandle(strObjectName, out itemHdlObj);
                if (retVal == GeneralCodes.OK)
                {
                    // A dtType not listed below leaves retVal at the lookup's OK and writes
                    // nothing.
                    switch (dtType)
                    {
                        case DataType.Boolean:
                            retVal = AppletItemManager.fncPutBooleanValue(itemHdlObj,
                                                                          Convert.ToBoolean(value, _objAlwaysView.CurrentFrameCulture));
                            break;

                        case DataType.Float:
                            retVal = AppletItemManager.fncPutFloatValue(itemHdlObj,
                                                      Convert.ToSingle(value, _objAlwaysView.CurrentFrameCulture));
                            break;

                        case DataType.UInt:
                            retVal = AppletItemManager.
                                fncPutUIntValue(itemHdlObj,
                                Convert.ToDouble(value, _objAlwaysView.CurrentFrameCulture));

                            break;

                        case DataType.String:
                            retVal = AppletItemManager.fncPutStringValue(itemHdlObj,
                                                                         Convert.ToString(value, _objAlwaysView.CurrentFrameCulture));
                            break;

                        case DataType.Octets:
                            // The array written is value itself cast to int[], which throws
                            // InvalidCastException for any other type; the six-element array is
                            // replaced before use.
                            int[] arr = new int[6];
                            arr = (int[])value;
                            retVal = AppletItemManager.fncPutOctetsValue(itemHdlObj, ref arr);
                            break;

                    }
                }
                return retVal;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("FEXHelper", "Exception Occured in PutItemValue :" + ex.Message);
                DebugTrace.LogError("FEXHelper", "Stack Trace :" + ex.StackTrace);
                return GeneralCodes.OtherError;
            }
        }

        /// <summary>
        /// Builds a path to a fixed subfolder of the user's temp directory and creates the folder
        /// if it is missing. The path is returned even when creation fails; each listed exception
        /// is logged and swallowed.
        /// </summary>
        public static string GetTempFolderPath()
        {
            string tempFolderPath = Path.Combine(Path.GetTempPath(), "Cor_IF_VerificationTool");
            var tempscanMasterfolder = new DirectoryInfo(tempFolderPath);
            try
            {
                if (!tempscanMasterfolder.Exists)
                {
                    tempscanMasterfolder.Create();
                    // Success is logged at Error severity, under a description string rather than
                    // StrComponentName.
                    objDebugger.DTGDebugMessage("Create temp scanMaster folder", Severity.Error, "Created Folder successfully");
                }
            }
            catch (System.Security.SecurityException SecurityException)
            {
                objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, SecurityException.Message);
            }
            catch (System.IO.PathTooLongException PathTooLongException)
            {
                objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, PathTooLongException.Message);
            }
            catch (System.ArgumentNullException ArgumentNullException)
            {
                objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, ArgumentNullException.Message);
            }
            catch (System.ArgumentException ArgumentException)
            {
                objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, ArgumentException.Message);
            }
            catch (System.IO.DirectoryNotFoundException DirectoryNotFoundException)
            {
                objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, DirectoryNotFoundException.Message);
            }
            catch (System.NotSupportedException NotSupportedException)
            {
                objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, NotSupportedException.Message);
            }
            catch (System.UnauthorizedAccessException UnauthorizedAccessException)
            {
                objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, UnauthorizedAccessException.Message);
            }
            catch (System.IO.IOException IOException)
            {
                objDebugger.DTGDebugMessage(StrComponentName, Severity.Error, IOException.Message);
            }


            return tempFolderPath;
        }
        /// <summary>
        /// Returns true when the vendor subkey under HKEY_LOCAL_MACHINE\Software can be opened. The
        /// check is existence only: no value inside the key is read.
        /// </summary>
        internal static bool CheckAbobeReaderInstallation()
        {
            //Assigning Registry Key 
            RegistryKey regAdobe = Registry.LocalMachine.OpenSubKey("Software").OpenSubKey("Adobe");
            //Registry Key returns a value stating whether it exists or not 
            if (regAdobe != null)
            {
                //If the given key is present it returns true
                return true;
            }
            // Reached only when OpenSubKey returned null for the vendor subkey.
            return false;
        }


    }
}
