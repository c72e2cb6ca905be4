/*
 * Shows device totalizer readings on an operator page, with each of its 22 fields bound to one
 * value object and, for most fields, one unit object. The host first passes the item manager
 * through SetAppletItemManagRef, which subscribes the page to six applet items and sets
 * OutputCurrent on every field. RegisterCyclicReadValues then starts polling of all fields, and
 * UnRegisterCyclicReadValues stops it. NotifyChanged turns each incoming item handle into a name
 * and routes the two on/off state items to handlers on the UI thread, which register or unregister
 * their own subsets of fields. The item manager, OperateObject and the lazily fetched shared view
 * are the state all these paths share, and the resource lookups are passed on to that shared view.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;

#endregion

namespace FENRANIA.Src.Operate
{
    /// <summary>
    /// Operator page with read-only totalizer fields; each field shows one device object together
    /// with its unit object. The net-mass and reference-temperature fields are enabled only while
    /// the device reports densi-mass as on, and the batch fields only while batch flow is on.
    /// </summary>
    public sealed class OperateTotalizer : UserControl, IView, IResource
    {
        /// <summary>
        /// Name used as the source in every debug message from this page.
        /// </summary>
        private const string COMPONENT_NAME = "Operate Totalizer";
        /// <summary>
        /// Null until SetAppletItemManagRef stores it; NotifyChanged returns Error while it is
        /// null, and every Register call in this class passes it on.
        /// </summary>
        private IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Fetched lazily from DTMHelper.ObjAlwaysView in four places, because it may not exist yet
        /// when this page is built; once set it is never cleared, so later lookups reuse the first
        /// non-null value.
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private Container components = null;

        /// <summary>
        /// Holds the batch unit label and all 22 value fields; RefreshUI replaces its designer
        /// caption.
        /// </summary>
        private GroupBox grpTotalizer;
        /// <summary>
        /// Shared debugger instance taken when the page is created; every catch block and every
        /// failed registration logs through it under COMPONENT_NAME.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Each field is bound in InitializeComponent to a value object through ObjectNameText and,
        /// except for the two batch fields, to a unit object through ObjectNameUnit. Eight fields
        /// are switched by neither on/off handler: the plain Qm and Qv forward, reverse, difference
        /// and sum fields. Nothing in this class disables them.
        /// </summary>
        private DTGLabelTextUnit txtTotalQmFwd;
        private DTGLabelTextUnit txtTotalQmRev;
        private DTGLabelTextUnit txtTotalQmDiff;
        private DTGLabelTextUnit txtTotalQvFwd;
        private DTGLabelTextUnit txtTotalQVRev;
        private DTGLabelTextUnit txtTotalQVDiff;
        /// <summary>
        /// The six net fields starting here, the three Tref fields below, and txtTotalNetQmSum,
        /// txtTotalNetQvSum and txtTotalQvSumTref are the twelve fields that DensiMassOnOffChanged
        /// switches together.
        /// </summary>
        private DTGLabelTextUnit txtTotalNetQmFWD;
        private DTGLabelTextUnit txtTotalNetQmRev;
        private DTGLabelTextUnit txtTotalNetQmDiff;
        private DTGLabelTextUnit txtTotalNetQvFwd;
        private DTGLabelTextUnit txtTotalNetQvRev;
        private DTGLabelTextUnit txtTotalNetQvDiff;
        private DTGLabelTextUnit txtTotalQvFwdTref;
        private DTGLabelTextUnit txtTotalQvRevTref;
        private DTGLabelTextUnit txtTotalQvDiffTref;
        private DTGLabelTextUnit txtTotalQmSum;
        private DTGLabelTextUnit txtTotalQvSum;
        private DTGLabelTextUnit txtTotalNetQmSum;
        private DTGLabelTextUnit txtTotalNetQvSum;
        private DTGLabelTextUnit txtTotalQvSumTref;
        /// <summary>
        /// The two batch fields are switched only by BatchFlowOnOffChanged. The designer gives them
        /// no unit object, so their unit is shown in lblCurrentBatchUnit instead.
        /// </summary>
        private DTGLabelTextUnit txtTotBatchCurrentCount;
        private DTGLabelTextUnit txtCurrentBatchCounts;
        /// <summary>
        /// A plain label that is not polled; its text comes only from the shared view's
        /// lblCurrentBatchUnit, copied in the constructor, in BatchFlowOnOffChanged and on
        /// batch-mode or custom-unit notifications.
        /// </summary>
        private Label lblCurrentBatchUnit;

        /// <summary>
        /// Passed to every Register call; it must be set before registration starts.
        /// </summary>
        public IResource OperateObject { get; set; }

        /// <summary>
        /// The shared view may still be null while the control is built. In that case the batch
        /// unit label stays empty until a later batch or unit notification fills it.
        /// </summary>
        public OperateTotalizer()
        {
            // Must run first, because it creates lblCurrentBatchUnit and every field that the
            // lines below and all other members use.
            InitializeComponent();
            if (_objAlwaysView == null)
                _objAlwaysView = DTMHelper.ObjAlwaysView;
            if (_objAlwaysView != null)
                lblCurrentBatchUnit.Text = _objAlwaysView.lblCurrentBatchUnit;
        }

        /// <summary>
        /// A null view is ignored, so the group caption keeps its previous text.
        /// </summary>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null)
                return;
            // Only the group caption is localized here; the designer text "Totalizer" is shown
            // until this runs with a non-null view.
            grpTotalizer.Text = objAlwaysView.LoadResString("TOTALIZER");
        }

        /// <summary>
        /// Sets both cycle times of every field to 20, then registers each one for cyclic reading
        /// through the item manager. Because CycleTimeUnit is set here, the 0 given to it in the
        /// designer is overridden for every field. It needs _objAppItemManager from
        /// SetAppletItemManagRef and OperateObject to be set first; otherwise Register receives
        /// null.
        /// </summary>
        internal void RegisterCyclicReadValues()
        {
            // All text cycle times are set before any Register call, so each field is registered
            // with its final timing.
            txtTotalNetQmDiff.CycleTimeText = 20;
            txtTotalNetQmFWD.CycleTimeText = 20;
            txtTotalNetQmRev.CycleTimeText = 20;
            txtTotalNetQvDiff.CycleTimeText = 20;
            txtTotalNetQvFwd.CycleTimeText = 20;
            txtTotalNetQvRev.CycleTimeText = 20;
            txtTotalQVDiff.CycleTimeText = 20;
            txtTotalQVRev.CycleTimeText = 20;
            txtTotalQmDiff.CycleTimeText = 20;
            txtTotalQmFwd.CycleTimeText = 20;
            txtTotalQmRev.CycleTimeText = 20;
            txtTotalQvDiffTref.CycleTimeText = 20;
            txtTotalQvFwd.CycleTimeText = 20;
            txtTotalQvFwdTref.CycleTimeText = 20;
            txtTotalQvRevTref.CycleTimeText = 20;
            txtTotalQmSum.CycleTimeText = 20;
            txtTotalQvSum.CycleTimeText = 20;
            txtTotalNetQvSum.CycleTimeText = 20;
            txtTotalQvSumTref.CycleTimeText = 20;
            txtTotBatchCurrentCount.CycleTimeText = 20;
            txtCurrentBatchCounts.CycleTimeText = 20;
            txtTotalNetQmSum.CycleTimeText = 20;
            txtTotalNetQmDiff.CycleTimeUnit = 20;
            txtTotalNetQmFWD.CycleTimeUnit = 20;
            txtTotalNetQmRev.CycleTimeUnit = 20;
            txtTotalNetQvDiff.CycleTimeUnit = 20;
            txtTotalNetQvFwd.CycleTimeUnit = 20;
            txtTotalNetQvRev.CycleTimeUnit = 20;
            txtTotalQVDiff.CycleTimeUnit = 20;
            txtTotalQVRev.CycleTimeUnit = 20;
            txtTotalQmDiff.CycleTimeUnit = 20;
            txtTotalQmFwd.CycleTimeUnit = 20;
            txtTotalQmRev.CycleTimeUnit = 20;
            txtTotalQvDiffTref.CycleTimeUnit = 20;
            txtTotalQvFwd.CycleTimeUnit = 20;
            txtTotalQvFwdTref.CycleTimeUnit = 20;
            txtTotalQvRevTref.CycleTimeUnit = 20;
            txtTotalQmSum.CycleTimeUnit = 20;
            txtTotalQvSum.CycleTimeUnit = 20;
            txtTotalNetQvSum.CycleTimeUnit = 20;
            txtTotalQvSumTref.CycleTimeUnit = 20;
            txtTotBatchCurrentCount.CycleTimeUnit = 20;
            txtCurrentBatchCounts.CycleTimeUnit = 20;
            txtTotalNetQmSum.CycleTimeUnit = 20;
            // Registration runs field by field, in the same order as the timing lines. Nothing
            // here catches exceptions, so if one Register call throws, the fields after it stay
            // unregistered and the exception reaches the caller.
            txtTotalNetQmDiff.Register(_objAppItemManager, OperateObject);
            txtTotalNetQmFWD.Register(_objAppItemManager, OperateObject);
            txtTotalNetQmRev.Register(_objAppItemManager, OperateObject);
            txtTotalNetQvDiff.Register(_objAppItemManager, OperateObject);
            txtTotalNetQvFwd.Register(_objAppItemManager, OperateObject);
            txtTotalNetQvRev.Register(_objAppItemManager, OperateObject);
            txtTotalQVDiff.Register(_objAppItemManager, OperateObject);
            txtTotalQVRev.Register(_objAppItemManager, OperateObject);
            txtTotalQmDiff.Register(_objAppItemManager, OperateObject);
            txtTotalQmFwd.Register(_objAppItemManager, OperateObject);
            txtTotalQmRev.Register(_objAppItemManager, OperateObject);
            txtTotalQvDiffTref.Register(_objAppItemManager, OperateObject);
            txtTotalQvFwd.Register(_objAppItemManager, OperateObject);
            txtTotalQvFwdTref.Register(_objAppItemManager, OperateObject);
            txtTotalQvRevTref.Register(_objAppItemManager, OperateObject);
            txtTotalQmSum.Register(_objAppItemManager, OperateObject);
            txtTotalQvSum.Register(_objAppItemManager, OperateObject);
            txtTotalNetQvSum.Register(_objAppItemManager, OperateObject);
            txtTotalQvSumTref.Register(_objAppItemManager, OperateObject);
            txtTotBatchCurrentCount.Register(_objAppItemManager, OperateObject);
            txtCurrentBatchCounts.Register(_objAppItemManager, OperateObject);
            txtTotalNetQmSum.Register(_objAppItemManager, OperateObject);
        }

        /// <summary>
        /// Ends the cyclic reads for the same 22 fields that RegisterCyclicReadValues starts. A
        /// field added there must be added here too, or its polling keeps running after the page is
        /// left.
        /// </summary>
        internal void UnRegisterCyclicReadValues()
        {
            // Takes no arguments, so unlike registration it does not depend on _objAppItemManager
            // or OperateObject. If one UnRegister call throws, the fields after it remain
            // registered.
            txtTotalNetQmDiff.UnRegister();
            txtTotalNetQmFWD.UnRegister();
            txtTotalNetQmRev.UnRegister();
            txtTotalNetQvDiff.UnRegister();
            txtTotalNetQvFwd.UnRegister();
            txtTotalNetQvRev.UnRegister();
            txtTotalQVDiff.UnRegister();
            txtTotalQVRev.UnRegister();
            txtTotalQmDiff.UnRegister();
            txtTotalQmFwd.UnRegister();
            txtTotalQmRev.UnRegister();
            txtTotalQvDiffTref.UnRegister();
            txtTotalQvFwd.UnRegister();
            txtTotalQvFwdTref.UnRegister();
            txtTotalQvRevTref.UnRegister();
            txtTotalQmSum.UnRegister();
            txtTotalQvSum.UnRegister();
            txtTotalNetQvSum.UnRegister();
            txtTotalQvSumTref.UnRegister();
            txtTotBatchCurrentCount.UnRegister();
            txtCurrentBatchCounts.UnRegister();
            txtTotalNetQmSum.UnRegister();
        }

        #region IView Members

        /// <summary>
        /// Destroy, Hide and Show only report OK. None of them starts or stops cyclic reads; that
        /// happens only through RegisterCyclicReadValues, UnRegisterCyclicReadValues and the two
        /// on/off handlers.
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Called for each applet item this view registered in SetAppletItemManagRef; the handle is
        /// turned back into its item name so the switch below can match it. Any exception from the
        /// lookup or a handler is logged and reported as ViewResult.Error rather than thrown to the
        /// caller. Before SetAppletItemManagRef has run, this always returns Error.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (_objAppItemManager == null)
                    return ViewResult.Error;
                // The name comes back through an out parameter. A null or unknown name matches no
                // case, so the method falls through to OK without doing anything; notifications
                // for dummyobjectforregistration take this path.
                _objAppItemManager.GetItemName(lAppletItemHandle, out var name);
                switch (name)
                {
                    // The two state items are the only ones registered with true as the second
                    // argument; their handlers change many controls and are run on the UI thread.
                    case "PrimaryCalcs_DensiMassEnabledState":
                        // The notification may arrive off the UI thread. The control update is
                        // then posted with BeginInvoke, which returns at once, so Success can be
                        // returned before the fields have actually changed.
                        if (InvokeRequired)
                        {
                            // If the control has no window handle yet, InvokeRequired is false and
                            // the handler runs directly on the calling thread instead of being
                            // queued.
                            MethodInvoker methodInvoker = DensiMassOnOffChanged;
                            BeginInvoke(methodInvoker);
                        }
                        else
                            DensiMassOnOffChanged();
                        break;
                    // Batch mode and both custom totalizer units share one handler, because each
                    // can change the text the shared view gives for the batch unit label. The
                    // label is set directly, with no thread check, unlike the two state items.
                    case "totalizer_totBatchMode":
                    case "CustomUnit_MassTotalizer":
                    case "CustomUnit_VolumeTotalizer":
                        // This is the same lazy lookup as in the constructor; a view found here is
                        // kept for all later calls and for the resource lookups.
                        if (_objAlwaysView == null)
                            _objAlwaysView = DTMHelper.ObjAlwaysView;
                        if (_objAlwaysView != null)
                            lblCurrentBatchUnit.Text = _objAlwaysView.lblCurrentBatchUnit;
                        break;
                    // Handled like the densi-mass state above, but it switches only the two batch
                    // fields and also refreshes the batch unit label.
                    case "PrimaryCalcs_BatchFlowEnabledState":
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvoker = BatchFlowOnOffChanged;
                            BeginInvoke(methodInvoker);
                        }
                        else
                            BatchFlowOnOffChanged();
                        break;
                }
            }
            catch (NullReferenceException ex)
            {
                // The text and the stack trace are logged as two messages. This catch and the
                // general one below do the same thing, so any exception gives Error either way.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG,
                                             "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG,
                                             "Stack Trace :" + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG,
                                             "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG,
                                             "Stack Trace :" + ex.StackTrace);
                return ViewResult.Error;
            }
            // Reached after every handled or ignored name. A handler queued with BeginInvoke runs
            // later, so any exception it throws is not caught by this try block.
            return ViewResult.OK;
        }

        /// <summary>
        /// Stores the item manager and registers this view for six applet items. Every registration
        /// is tried even if an earlier one fails, so one failure does not block the rest; any
        /// failure turns the result into Error. The manager must be set here before
        /// RegisterCyclicReadValues or the OnOff handlers run, since they all pass it to Register.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // itemHandle is passed by ref to every registration call and reused by each; its
                // value after the calls is never read.
                var itemHandle = -1;
                // Stored before any registration. A null argument is stored as well; the first
                // fncRegisterViewAtAppletItem call then throws NullReferenceException, which is
                // caught below and turned into Error, and the field stays null.
                _objAppItemManager = clsAppletItemManager;
                var success = true;
                // Each result is compared with GeneralCodes.OK. Any other code logs the item name
                // and clears success, and the next registration still runs.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", true,
                                                                   lViewHandle, ref itemHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG,
                                                 "Failed to Register SVD Object" +
                                                 "PrimaryCalcs_DensiMassEnabledState");
                    success = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_BatchFlowEnabledState", true,
                                                                   lViewHandle, ref itemHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG,
                                                 "Failed to Register SVD Object" +
                                                 "PrimaryCalcs_BatchFlowEnabledState");
                    success = false;
                }
                // This item is the only one registered with false and 100 as its fourth and fifth
                // arguments, unlike the two state items, which use true and 0.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false,
                                                                   lViewHandle, ref itemHandle, 100, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG,
                                                 "Failed to Register SVD Object " + "dummyobjectforregistration");
                    success = false;
                }
                // The batch-mode item and both custom-unit items feed the shared case in
                // NotifyChanged that refreshes lblCurrentBatchUnit.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("totalizer_totBatchMode", false, lViewHandle,
                                                                   ref itemHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG,
                                                 "Failed to Register SVD Object" + "totalizer_totBatchMode");
                    success = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("CustomUnit_MassTotalizer", false, lViewHandle,
                                                                   ref itemHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG,
                                                 "Failed to Register SVD Object" + "CustomUnit_MassTotalizer");
                    success = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("CustomUnit_VolumeTotalizer", false, lViewHandle,
                                                                   ref itemHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG,
                                                 "Failed to Register SVD Object" + "CustomUnit_VolumeTotalizer");
                    success = false;
                }
                // The shared view may not have existed when the constructor ran, so it is looked
                // up again here. This keeps the IResource lookups from always returning null.
                if (_objAlwaysView == null)
                    _objAlwaysView = DTMHelper.ObjAlwaysView;
                // Runs even when some registrations failed; it is skipped only if an exception is
                // thrown first. Example: if only the batch-mode registration fails, five items
                // stay registered, OutputCurrent is set on all 22 fields, and the method still
                // returns Error.
                SetOutputCurrentProperty();
                return success ? ViewResult.OK : ViewResult.Error;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG,
                                             "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG,
                                             "Stack Trace :" + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG,
                                             "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG,
                                             "Stack Trace :" + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Sets OutputCurrent on every totalizer field.
        /// </summary>
        private void SetOutputCurrentProperty()
        {
            // OutputCurrent is set only here, so it is already in place when
            // RegisterCyclicReadValues registers the fields, as long as SetAppletItemManagRef runs
            // first. This list covers the same 22 fields as the registration lists, in a different
            // order.
            txtTotalNetQmDiff.OutputCurrent = true;
            txtTotalNetQmFWD.OutputCurrent = true;
            txtTotalNetQmRev.OutputCurrent = true;
            txtTotalNetQvDiff.OutputCurrent = true;
            txtTotalNetQvFwd.OutputCurrent = true;
            txtTotalNetQvRev.OutputCurrent = true;
            txtTotalQVDiff.OutputCurrent = true;
            txtTotalQVRev.OutputCurrent = true;
            txtTotalQmDiff.OutputCurrent = true;
            txtTotalQmFwd.OutputCurrent = true;
            txtTotalQmRev.OutputCurrent = true;
            txtTotalQvDiffTref.OutputCurrent = true;
            txtTotalQvFwd.OutputCurrent = true;
            txtTotalQvFwdTref.OutputCurrent = true;
            txtTotalQvRevTref.OutputCurrent = true;
            txtTotalNetQmSum.OutputCurrent = true;
            txtTotalNetQvSum.OutputCurrent = true;
            txtTotalQvSumTref.OutputCurrent = true;
            txtTotBatchCurrentCount.OutputCurrent = true;
            txtCurrentBatchCounts.OutputCurrent = true;
            txtTotalQmSum.OutputCurrent = true;
            txtTotalQvSum.OutputCurrent = true;
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion

        /// <summary>
        /// Resets every net-mass and reference-temperature field to enabled and registered before
        /// the state is known, so the fields end up correct whatever they showed before. When the
        /// state read back is 0, the block below undoes all three settings again. A state of 0 is
        /// the only value that disables them; any nonzero value leaves them on.
        /// </summary>
        private void DensiMassOnOffChanged()
        {
            // The state is read once, before any field changes, so the reset below and the check
            // that follows act on the same value.
            var mDensiMassOnOffState = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState",
                                                                    true);
            // Worked case: state 1 leaves all twelve fields with the icon shown, registered and
            // enabled. State 0 runs these lines and then the block below, so each field is
            // registered and at once unregistered, ending hidden, unregistered and disabled.
            txtTotalNetQmDiff.ShowIcon = true;
            txtTotalNetQmDiff.Register(_objAppItemManager, OperateObject);
            txtTotalNetQmDiff.Enabled = true;
            txtTotalNetQmFWD.ShowIcon = true;
            txtTotalNetQmFWD.Register(_objAppItemManager, OperateObject);
            txtTotalNetQmFWD.Enabled = true;
            txtTotalNetQmRev.ShowIcon = true;
            txtTotalNetQmRev.Register(_objAppItemManager, OperateObject);
            txtTotalNetQmRev.Enabled = true;
            txtTotalNetQvDiff.ShowIcon = true;
            txtTotalNetQvDiff.Register(_objAppItemManager, OperateObject);
            txtTotalNetQvDiff.Enabled = true;
            txtTotalNetQvFwd.ShowIcon = true;
            txtTotalNetQvFwd.Register(_objAppItemManager, OperateObject);
            txtTotalNetQvFwd.Enabled = true;
            txtTotalNetQvRev.ShowIcon = true;
            txtTotalNetQvRev.Register(_objAppItemManager, OperateObject);
            txtTotalNetQvRev.Enabled = true;
            txtTotalQvDiffTref.ShowIcon = true;
            txtTotalQvDiffTref.Register(_objAppItemManager, OperateObject);
            txtTotalQvDiffTref.Enabled = true;
            txtTotalQvFwdTref.ShowIcon = true;
            txtTotalQvFwdTref.Register(_objAppItemManager, OperateObject);
            txtTotalQvFwdTref.Enabled = true;
            txtTotalQvRevTref.ShowIcon = true;
            txtTotalQvRevTref.Register(_objAppItemManager, OperateObject);
            txtTotalQvRevTref.Enabled = true;
            txtTotalNetQmSum.ShowIcon = true;
            txtTotalNetQmSum.Register(_objAppItemManager, OperateObject);
            txtTotalNetQmSum.Enabled = true;
            txtTotalNetQvSum.ShowIcon = true;
            txtTotalNetQvSum.Register(_objAppItemManager, OperateObject);
            txtTotalNetQvSum.Enabled = true;
            txtTotalQvSumTref.ShowIcon = true;
            txtTotalQvSumTref.Register(_objAppItemManager, OperateObject);
            txtTotalQvSumTref.Enabled = true;
            // Each field is unregistered between hiding its icon and disabling it, so no cyclic
            // read keeps running for a value the device has switched off. Without the UnRegister
            // call, a disabled field would still be polled and updated.
            if (mDensiMassOnOffState == (uint)OnOffMode.TC_OFF)
            {
                txtTotalNetQmDiff.ShowIcon = false;
                txtTotalNetQmDiff.UnRegister();
                txtTotalNetQmDiff.Enabled = false;
                txtTotalNetQmFWD.ShowIcon = false;
                txtTotalNetQmFWD.UnRegister();
                txtTotalNetQmFWD.Enabled = false;
                txtTotalNetQmRev.ShowIcon = false;
                txtTotalNetQmRev.UnRegister();
                txtTotalNetQmRev.Enabled = false;
                txtTotalNetQvDiff.ShowIcon = false;
                txtTotalNetQvDiff.UnRegister();
                txtTotalNetQvDiff.Enabled = false;
                txtTotalNetQvFwd.ShowIcon = false;
                txtTotalNetQvFwd.UnRegister();
                txtTotalNetQvFwd.Enabled = false;
                txtTotalNetQvRev.ShowIcon = false;
                txtTotalNetQvRev.UnRegister();
                txtTotalNetQvRev.Enabled = false;
                txtTotalQvDiffTref.ShowIcon = false;
                txtTotalQvDiffTref.UnRegister();
                txtTotalQvDiffTref.Enabled = false;
                txtTotalQvFwdTref.ShowIcon = false;
                txtTotalQvFwdTref.UnRegister();
                txtTotalQvFwdTref.Enabled = false;
                txtTotalQvRevTref.ShowIcon = false;
                txtTotalQvRevTref.UnRegister();
                txtTotalQvRevTref.Enabled = false;
                txtTotalNetQmSum.ShowIcon = false;
                txtTotalNetQmSum.UnRegister();
                txtTotalNetQmSum.Enabled = false;
                txtTotalNetQvSum.ShowIcon = false;
                txtTotalNetQvSum.UnRegister();
                txtTotalNetQvSum.Enabled = false;
                txtTotalQvSumTref.ShowIcon = false;
                txtTotalQvSumTref.UnRegister();
                txtTotalQvSumTref.Enabled = false;
            }
        }

        /// <summary>
        /// Same enable-then-undo pattern as DensiMassOnOffChanged, limited to the two batch fields.
        /// The batch unit label is refreshed first, so it follows the batch state even when the
        /// fields end up disabled.
        /// </summary>
        private void BatchFlowOnOffChanged()
        {
            if (_objAlwaysView == null)
                _objAlwaysView = DTMHelper.ObjAlwaysView;
            if (_objAlwaysView != null)
                lblCurrentBatchUnit.Text = _objAlwaysView.lblCurrentBatchUnit;
            var mBatchFlowOnOffState = DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState",
                                                                    true);
            // Worked case: a nonzero state leaves both batch fields shown, registered and enabled.
            // A state of 0 reverses all three settings for each of them in the block below.
            txtTotBatchCurrentCount.ShowIcon = true;
            txtTotBatchCurrentCount.Register(_objAppItemManager, OperateObject);
            txtTotBatchCurrentCount.Enabled = true;
            txtCurrentBatchCounts.ShowIcon = true;
            txtCurrentBatchCounts.Register(_objAppItemManager, OperateObject);
            txtCurrentBatchCounts.Enabled = true;
            // Only 0 turns the batch fields off; any other value keeps them registered and
            // enabled.
            if (mBatchFlowOnOffState == (uint)OnOffMode.TC_OFF)
            {
                txtTotBatchCurrentCount.ShowIcon = false;
                txtTotBatchCurrentCount.UnRegister();
                txtTotBatchCurrentCount.Enabled = false;
                txtCurrentBatchCounts.ShowIcon = false;
                txtCurrentBatchCounts.UnRegister();
                txtCurrentBatchCounts.Enabled = false;
            }
        }

        /// <summary>
        /// All three resource lookups are passed on to the shared view and return null while it is
        /// not yet known.
        /// </summary>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // The shared view is cast to IResource on each call. If it does not implement
            // IResource, the cast throws InvalidCastException instead of returning null.
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetIconFromResource(ResourceId);
        }


        Image IResource.GetImageFromResource(string ResourceId)
        {
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetImageFromResource(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// The members below do nothing; this page takes no part in easy setup, audit trail or
        /// data-state updates.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        /// <summary>
        /// The setter discards the value, so nothing on this page depends on how it was launched.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        /// <summary>
        /// The ref arguments are left unchanged, so the caller keeps the values it passed in.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        /// <summary>
        /// Parameter changes are not recorded by this page.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call also disposes the child controls, so the group box and every field
            // inside it are released here.
            base.Dispose(disposing);
        }
 
        #region Windows Form Designer generated code
 
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            grpTotalizer = new GroupBox();
            lblCurrentBatchUnit = new Label();
            txtTotBatchCurrentCount = new DTGLabelTextUnit();
            txtCurrentBatchCounts = new DTGLabelTextUnit();
            txtTotalQvSumTref = new DTGLabelTextUnit();
            txtTotalNetQvSum = new DTGLabelTextUnit();
            txtTotalNetQmSum = new DTGLabelTextUnit();
            txtTotalQvSum = new DTGLabelTextUnit();
            txtTotalQmSum = new DTGLabelTextUnit();
            txtTotalQvDiffTref = new DTGLabelTextUnit();
            txtTotalQvRevTref = new DTGLabelTextUnit();
            txtTotalQvFwdTref = new DTGLabelTextUnit();
            txtTotalNetQvDiff = new DTGLabelTextUnit();
            txtTotalNetQvRev = new DTGLabelTextUnit();
            txtTotalNetQvFwd = new DTGLabelTextUnit();
            txtTotalNetQmDiff = new DTGLabelTextUnit();
            txtTotalNetQmRev = new DTGLabelTextUnit();
            txtTotalNetQmFWD = new DTGLabelTextUnit();
            txtTotalQVDiff = new DTGLabelTextUnit();
            txtTotalQVRev = new DTGLabelTextUnit();
            txtTotalQvFwd = new DTGLabelTextUnit();
            txtTotalQmDiff = new DTGLabelTextUnit();
            txtTotalQmRev = new DTGLabelTextUnit();
            txtTotalQmFwd = new DTGLabelTextUnit();
            grpTotalizer.SuspendLayout();
            SuspendLayout();
            // 
            // grpTotalizer
            // 
            grpTotalizer.Controls.Add(lblCurrentBatchUnit);
            grpTotalizer.Controls.Add(txtTotBatchCurrentCount);
            grpTotalizer.Controls.Add(txtCurrentBatchCounts);
            grpTotalizer.Controls.Add(txtTotalQvSumTref);
            grpTotalizer.Controls.Add(txtTotalNetQvSum);
            grpTotalizer.Controls.Add(txtTotalNetQmSum);
            grpTotalizer.Controls.Add(txtTotalQvSum);
            grpTotalizer.Controls.Add(txtTotalQmSum);
            grpTotalizer.Controls.Add(txtTotalQvDiffTref);
            grpTotalizer.Controls.Add(txtTotalQvRevTref);
            grpTotalizer.Controls.Add(txtTotalQvFwdTref);
            grpTotalizer.Controls.Add(txtTotalNetQvDiff);
            grpTotalizer.Controls.Add(txtTotalNetQvRev);
            grpTotalizer.Controls.Add(txtTotalNetQvFwd);
            grpTotalizer.Controls.Add(txtTotalNetQmDiff);
            grpTotalizer.Controls.Add(txtTotalNetQmRev);
            grpTotalizer.Controls.Add(txtTotalNetQmFWD);
            grpTotalizer.Controls.Add(txtTotalQVDiff);
            grpTotalizer.Controls.Add(txtTotalQVRev);
            grpTotalizer.Controls.Add(txtTotalQvFwd);
            grpTotalizer.Controls.Add(txtTotalQmDiff);
            grpTotalizer.Controls.Add(txtTotalQmRev);
            grpTotalizer.Controls.Add(txtTotalQmFwd);
            grpTotalizer.Location = new Point(18, 13);
            grpTotalizer.Name = "grpTotalizer";
            grpTotalizer.Size = new Size(717, 355);
            grpTotalizer.TabIndex = 0;
            grpTotalizer.TabStop = false;
            grpTotalizer.Text = "Totalizer";
            // 
            // lblCurrentBatchUnit
            // 
            lblCurrentBatchUnit.AutoSize = true;
            lblCurrentBatchUnit.Location = new Point(632, 234);
            lblCurrentBatchUnit.Name = "lblCurrentBatchUnit";
            lblCurrentBatchUnit.Size = new Size(0, 13);
            lblCurrentBatchUnit.TabIndex = 66;
            // 
            // txtTotBatchCurrentCount
            // 
            txtTotBatchCurrentCount.AcceptsReturn = false;
            txtTotBatchCurrentCount.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotBatchCurrentCount.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotBatchCurrentCount.AutoCompleteMode = AutoCompleteMode.None;
            txtTotBatchCurrentCount.AutoCompleteSource = AutoCompleteSource.None;
            txtTotBatchCurrentCount.AutoSize = true;
            txtTotBatchCurrentCount.BackColorControl = SystemColors.Window;
            txtTotBatchCurrentCount.BorderStyle = BorderStyle.Fixed3D;
            txtTotBatchCurrentCount.CaptionLabel = "Current Batch Total";
            txtTotBatchCurrentCount.CaptionUnit = "";
            txtTotBatchCurrentCount.CharacterCasing = CharacterCasing.Normal;
            txtTotBatchCurrentCount.CycleTimeText = 20;
            txtTotBatchCurrentCount.CycleTimeUnit = 0;
            txtTotBatchCurrentCount.HideSelection = true;
            txtTotBatchCurrentCount.LabelTextId = "CURRENTBATCHTOTAL";
            txtTotBatchCurrentCount.LeftLabel = 0;
            txtTotBatchCurrentCount.LeftText = 165;
            txtTotBatchCurrentCount.LeftUnit = 271;
            txtTotBatchCurrentCount.Lines = new string[0];
            txtTotBatchCurrentCount.Location = new Point(361, 227);
            txtTotBatchCurrentCount.MaxLength = 32767;
            txtTotBatchCurrentCount.MaxLimt = "";
            txtTotBatchCurrentCount.MinLimt = "";
            txtTotBatchCurrentCount.Multiline = false;
            txtTotBatchCurrentCount.Name = "txtTotBatchCurrentCount";
            txtTotBatchCurrentCount.ObjectNameDispVal = "";
            txtTotBatchCurrentCount.ObjectNameText = "totalizer_totBatchCurrentDisp";
            txtTotBatchCurrentCount.ObjectNameUnit = "";
            txtTotBatchCurrentCount.PasswordChar = '\0';
            txtTotBatchCurrentCount.ReadOnly = false;
            txtTotBatchCurrentCount.RegisterStatusText = false;
            txtTotBatchCurrentCount.RegisterStatusUnit = false;
            txtTotBatchCurrentCount.ScrollBars = ScrollBars.None;
            txtTotBatchCurrentCount.SetIcon = ParameterIcon.None;
            txtTotBatchCurrentCount.SetPrecision = 2;
            txtTotBatchCurrentCount.ShowIcon = true;
            txtTotBatchCurrentCount.Size = new Size(342, 20);
            txtTotBatchCurrentCount.SuppressResize = true;
            txtTotBatchCurrentCount.TabIndex = 22;
            txtTotBatchCurrentCount.Tag = "1";
            txtTotBatchCurrentCount.TextAlign = HorizontalAlignment.Left;
            txtTotBatchCurrentCount.TextWidth = 100;
            txtTotBatchCurrentCount.ToolTipIcon = null;
            txtTotBatchCurrentCount.ToolTipText = "";
            txtTotBatchCurrentCount.UnitTextId = "";
            txtTotBatchCurrentCount.UseSystemPasswordChar = false;
            txtTotBatchCurrentCount.VisibleLabel = true;
            txtTotBatchCurrentCount.VisibleUnit = true;
            txtTotBatchCurrentCount.WidthLabel = 135;
            txtTotBatchCurrentCount.WidthUnit = 70;
            txtTotBatchCurrentCount.WordWrap = true;
            // 
            // txtCurrentBatchCounts
            // 
            txtCurrentBatchCounts.AcceptsReturn = false;
            txtCurrentBatchCounts.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtCurrentBatchCounts.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtCurrentBatchCounts.AutoCompleteMode = AutoCompleteMode.None;
            txtCurrentBatchCounts.AutoCompleteSource = AutoCompleteSource.None;
            txtCurrentBatchCounts.AutoSize = true;
            txtCurrentBatchCounts.BackColorControl = SystemColors.Window;
            txtCurrentBatchCounts.BorderStyle = BorderStyle.Fixed3D;
            txtCurrentBatchCounts.CaptionLabel = "Current Batch Counts";
            txtCurrentBatchCounts.CaptionUnit = "";
            txtCurrentBatchCounts.CharacterCasing = CharacterCasing.Normal;
            txtCurrentBatchCounts.CycleTimeText = 20;
            txtCurrentBatchCounts.CycleTimeUnit = 0;
            txtCurrentBatchCounts.HideSelection = true;
            txtCurrentBatchCounts.LabelTextId = "CURRENTBATCHCOUNTS";
            txtCurrentBatchCounts.LeftLabel = 0;
            txtCurrentBatchCounts.LeftText = 165;
            txtCurrentBatchCounts.LeftUnit = 271;
            txtCurrentBatchCounts.Lines = new string[0];
            txtCurrentBatchCounts.Location = new Point(361, 253);
            txtCurrentBatchCounts.MaxLength = 32767;
            txtCurrentBatchCounts.MaxLimt = "";
            txtCurrentBatchCounts.MinLimt = "";
            txtCurrentBatchCounts.Multiline = false;
            txtCurrentBatchCounts.Name = "txtCurrentBatchCounts";
            txtCurrentBatchCounts.ObjectNameDispVal = "";
            txtCurrentBatchCounts.ObjectNameText = "totalizer_totBatchCurrentCount";
            txtCurrentBatchCounts.ObjectNameUnit = "";
            txtCurrentBatchCounts.PasswordChar = '\0';
            txtCurrentBatchCounts.ReadOnly = false;
            txtCurrentBatchCounts.RegisterStatusText = false;
            txtCurrentBatchCounts.RegisterStatusUnit = false;
            txtCurrentBatchCounts.ScrollBars = ScrollBars.None;
            txtCurrentBatchCounts.SetIcon = ParameterIcon.None;
            txtCurrentBatchCounts.SetPrecision = 2;
            txtCurrentBatchCounts.ShowIcon = true;
            txtCurrentBatchCounts.Size = new Size(342, 20);
            txtCurrentBatchCounts.SuppressResize = true;
            txtCurrentBatchCounts.TabIndex = 21;
            txtCurrentBatchCounts.Tag = "1";
            txtCurrentBatchCounts.TextAlign = HorizontalAlignment.Left;
            txtCurrentBatchCounts.TextWidth = 100;
            txtCurrentBatchCounts.ToolTipIcon = null;
            txtCurrentBatchCounts.ToolTipText = "";
            txtCurrentBatchCounts.UnitTextId = "";
            txtCurrentBatchCounts.UseSystemPasswordChar = false;
            txtCurrentBatchCounts.VisibleLabel = true;
            txtCurrentBatchCounts.VisibleUnit = true;
            txtCurrentBatchCounts.WidthLabel = 135;
            txtCurrentBatchCounts.WidthUnit = 70;
            txtCurrentBatchCounts.WordWrap = true;
            // 
            // txtTotalQvSumTref
            // 
            txtTotalQvSumTref.AcceptsReturn = false;
            txtTotalQvSumTref.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalQvSumTref.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalQvSumTref.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalQvSumTref.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalQvSumTref.AutoSize = true;
            txtTotalQvSumTref.BackColorControl = SystemColors.Window;
            txtTotalQvSumTref.BorderStyle = BorderStyle.Fixed3D;
            txtTotalQvSumTref.CaptionLabel = "Total Qv Sum @ Tref";
            txtTotalQvSumTref.CaptionUnit = "";
            txtTotalQvSumTref.CharacterCasing = CharacterCasing.Normal;
            txtTotalQvSumTref.CycleTimeText = 20;
            txtTotalQvSumTref.CycleTimeUnit = 0;
            txtTotalQvSumTref.HideSelection = true;
            txtTotalQvSumTref.LabelTextId = "TOTALQVSUMTREF";
            txtTotalQvSumTref.LeftLabel = 0;
            txtTotalQvSumTref.LeftText = 165;
            txtTotalQvSumTref.LeftUnit = 271;
            txtTotalQvSumTref.Lines = new string[0];
            txtTotalQvSumTref.Location = new Point(361, 201);
            txtTotalQvSumTref.MaxLength = 32767;
            txtTotalQvSumTref.MaxLimt = "";
            txtTotalQvSumTref.MinLimt = "";
            txtTotalQvSumTref.Multiline = false;
            txtTotalQvSumTref.Name = "txtTotalQvSumTref";
            txtTotalQvSumTref.ObjectNameDispVal = "";
            txtTotalQvSumTref.ObjectNameText = "Totalizer_totQnComNonReset";
            txtTotalQvSumTref.ObjectNameUnit = "Totalizer_totQvUnitCode";
            txtTotalQvSumTref.PasswordChar = '\0';
            txtTotalQvSumTref.ReadOnly = false;
            txtTotalQvSumTref.RegisterStatusText = false;
            txtTotalQvSumTref.RegisterStatusUnit = false;
            txtTotalQvSumTref.ScrollBars = ScrollBars.None;
            txtTotalQvSumTref.SetIcon = ParameterIcon.None;
            txtTotalQvSumTref.SetPrecision = 2;
            txtTotalQvSumTref.ShowIcon = true;
            txtTotalQvSumTref.Size = new Size(342, 20);
            txtTotalQvSumTref.SuppressResize = true;
            txtTotalQvSumTref.TabIndex = 20;
            txtTotalQvSumTref.Tag = "1";
            txtTotalQvSumTref.TextAlign = HorizontalAlignment.Left;
            txtTotalQvSumTref.TextWidth = 100;
            txtTotalQvSumTref.ToolTipIcon = null;
            txtTotalQvSumTref.ToolTipText = "";
            txtTotalQvSumTref.UnitTextId = "";
            txtTotalQvSumTref.UseSystemPasswordChar = false;
            txtTotalQvSumTref.VisibleLabel = true;
            txtTotalQvSumTref.VisibleUnit = true;
            txtTotalQvSumTref.WidthLabel = 135;
            txtTotalQvSumTref.WidthUnit = 70;
            txtTotalQvSumTref.WordWrap = true;
            // 
            // txtTotalNetQvSum
            // 
            txtTotalNetQvSum.AcceptsReturn = false;
            txtTotalNetQvSum.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalNetQvSum.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalNetQvSum.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalNetQvSum.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalNetQvSum.AutoSize = true;
            txtTotalNetQvSum.BackColorControl = SystemColors.Window;
            txtTotalNetQvSum.BorderStyle = BorderStyle.Fixed3D;
            txtTotalNetQvSum.CaptionLabel = "Total Net Qv Sum";
            txtTotalNetQvSum.CaptionUnit = "";
            txtTotalNetQvSum.CharacterCasing = CharacterCasing.Normal;
            txtTotalNetQvSum.CycleTimeText = 20;
            txtTotalNetQvSum.CycleTimeUnit = 0;
            txtTotalNetQvSum.HideSelection = true;
            txtTotalNetQvSum.LabelTextId = "TOTALNETQVSUM";
            txtTotalNetQvSum.LeftLabel = 0;
            txtTotalNetQvSum.LeftText = 165;
            txtTotalNetQvSum.LeftUnit = 271;
            txtTotalNetQvSum.Lines = new string[0];
            txtTotalNetQvSum.Location = new Point(361, 97);
            txtTotalNetQvSum.MaxLength = 32767;
            txtTotalNetQvSum.MaxLimt = "";
            txtTotalNetQvSum.MinLimt = "";
            txtTotalNetQvSum.Multiline = false;
            txtTotalNetQvSum.Name = "txtTotalNetQvSum";
            txtTotalNetQvSum.ObjectNameDispVal = "";
            txtTotalNetQvSum.ObjectNameText = "Totalizer_totPartQvComNonReset";
            txtTotalNetQvSum.ObjectNameUnit = "Totalizer_totQvUnitCode";
            txtTotalNetQvSum.PasswordChar = '\0';
            txtTotalNetQvSum.ReadOnly = false;
            txtTotalNetQvSum.RegisterStatusText = false;
            txtTotalNetQvSum.RegisterStatusUnit = false;
            txtTotalNetQvSum.ScrollBars = ScrollBars.None;
            txtTotalNetQvSum.SetIcon = ParameterIcon.None;
            txtTotalNetQvSum.SetPrecision = 2;
            txtTotalNetQvSum.ShowIcon = true;
            txtTotalNetQvSum.Size = new Size(342, 20);
            txtTotalNetQvSum.SuppressResize = true;
            txtTotalNetQvSum.TabIndex = 19;
            txtTotalNetQvSum.Tag = "1";
            txtTotalNetQvSum.TextAlign = HorizontalAlignment.Left;
            txtTotalNetQvSum.TextWidth = 100;
            txtTotalNetQvSum.ToolTipIcon = null;
            txtTotalNetQvSum.ToolTipText = "";
            txtTotalNetQvSum.UnitTextId = "";
            txtTotalNetQvSum.UseSystemPasswordChar = false;
            txtTotalNetQvSum.VisibleLabel = true;
            txtTotalNetQvSum.VisibleUnit = true;
            txtTotalNetQvSum.WidthLabel = 135;
            txtTotalNetQvSum.WidthUnit = 70;
            txtTotalNetQvSum.WordWrap = true;
            // 
            // txtTotalNetQmSum
            // 
            txtTotalNetQmSum.AcceptsReturn = false;
            txtTotalNetQmSum.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalNetQmSum.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalNetQmSum.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalNetQmSum.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalNetQmSum.AutoSize = true;
            txtTotalNetQmSum.BackColorControl = SystemColors.Window;
            txtTotalNetQmSum.BorderStyle = BorderStyle.Fixed3D;
            txtTotalNetQmSum.CaptionLabel = "Total Net Qm Sum";
            txtTotalNetQmSum.CaptionUnit = "";
            txtTotalNetQmSum.CharacterCasing = CharacterCasing.Normal;
            txtTotalNetQmSum.CycleTimeText = 20;
            txtTotalNetQmSum.CycleTimeUnit = 0;
            txtTotalNetQmSum.HideSelection = true;
            txtTotalNetQmSum.LabelTextId = "TOTALNETQMSUM";
            txtTotalNetQmSum.LeftLabel = 0;
            txtTotalNetQmSum.LeftText = 145;
            txtTotalNetQmSum.LeftUnit = 251;
            txtTotalNetQmSum.Lines = new string[0];
            txtTotalNetQmSum.Location = new Point(7, 305);
            txtTotalNetQmSum.MaxLength = 32767;
            txtTotalNetQmSum.MaxLimt = "";
            txtTotalNetQmSum.MinLimt = "";
            txtTotalNetQmSum.Multiline = false;
            txtTotalNetQmSum.Name = "txtTotalNetQmSum";
            txtTotalNetQmSum.ObjectNameDispVal = "";
            txtTotalNetQmSum.ObjectNameText = "Totalizer_totPartQmComNonReset";
            txtTotalNetQmSum.ObjectNameUnit = "Totalizer_totQmUnitCode";
            txtTotalNetQmSum.PasswordChar = '\0';
            txtTotalNetQmSum.ReadOnly = false;
            txtTotalNetQmSum.RegisterStatusText = false;
            txtTotalNetQmSum.RegisterStatusUnit = false;
            txtTotalNetQmSum.ScrollBars = ScrollBars.None;
            txtTotalNetQmSum.SetIcon = ParameterIcon.None;
            txtTotalNetQmSum.SetPrecision = 2;
            txtTotalNetQmSum.ShowIcon = true;
            txtTotalNetQmSum.Size = new Size(322, 20);
            txtTotalNetQmSum.SuppressResize = true;
            txtTotalNetQmSum.TabIndex = 18;
            txtTotalNetQmSum.Tag = "1";
            txtTotalNetQmSum.TextAlign = HorizontalAlignment.Left;
            txtTotalNetQmSum.TextWidth = 100;
            txtTotalNetQmSum.ToolTipIcon = null;
            txtTotalNetQmSum.ToolTipText = "";
            txtTotalNetQmSum.UnitTextId = "";
            txtTotalNetQmSum.UseSystemPasswordChar = false;
            txtTotalNetQmSum.VisibleLabel = true;
            txtTotalNetQmSum.VisibleUnit = true;
            txtTotalNetQmSum.WidthLabel = 115;
            txtTotalNetQmSum.WidthUnit = 70;
            txtTotalNetQmSum.WordWrap = true;
            // 
            // txtTotalQvSum
            // 
            txtTotalQvSum.AcceptsReturn = false;
            txtTotalQvSum.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalQvSum.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalQvSum.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalQvSum.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalQvSum.AutoSize = true;
            txtTotalQvSum.BackColorControl = SystemColors.Window;
            txtTotalQvSum.BorderStyle = BorderStyle.Fixed3D;
            txtTotalQvSum.CaptionLabel = "Total Qv Sum";
            txtTotalQvSum.CaptionUnit = "";
            txtTotalQvSum.CharacterCasing = CharacterCasing.Normal;
            txtTotalQvSum.CycleTimeText = 20;
            txtTotalQvSum.CycleTimeUnit = 0;
            txtTotalQvSum.HideSelection = true;
            txtTotalQvSum.LabelTextId = "TOTALQVSUM";
            txtTotalQvSum.LeftLabel = 0;
            txtTotalQvSum.LeftText = 145;
            txtTotalQvSum.LeftUnit = 251;
            txtTotalQvSum.Lines = new string[0];
            txtTotalQvSum.Location = new Point(7, 201);
            txtTotalQvSum.MaxLength = 32767;
            txtTotalQvSum.MaxLimt = "";
            txtTotalQvSum.MinLimt = "";
            txtTotalQvSum.Multiline = false;
            txtTotalQvSum.Name = "txtTotalQvSum";
            txtTotalQvSum.ObjectNameDispVal = "";
            txtTotalQvSum.ObjectNameText = "Totalizer_totQvComNonReset";
            txtTotalQvSum.ObjectNameUnit = "Totalizer_totQvUnitCode";
            txtTotalQvSum.PasswordChar = '\0';
            txtTotalQvSum.ReadOnly = false;
            txtTotalQvSum.RegisterStatusText = false;
            txtTotalQvSum.RegisterStatusUnit = false;
            txtTotalQvSum.ScrollBars = ScrollBars.None;
            txtTotalQvSum.SetIcon = ParameterIcon.None;
            txtTotalQvSum.SetPrecision = 2;
            txtTotalQvSum.ShowIcon = true;
            txtTotalQvSum.Size = new Size(322, 20);
            txtTotalQvSum.SuppressResize = true;
            txtTotalQvSum.TabIndex = 17;
            txtTotalQvSum.Tag = "1";
            txtTotalQvSum.TextAlign = HorizontalAlignment.Left;
            txtTotalQvSum.TextWidth = 100;
            txtTotalQvSum.ToolTipIcon = null;
            txtTotalQvSum.ToolTipText = "";
            txtTotalQvSum.UnitTextId = "";
            txtTotalQvSum.UseSystemPasswordChar = false;
            txtTotalQvSum.VisibleLabel = true;
            txtTotalQvSum.VisibleUnit = true;
            txtTotalQvSum.WidthLabel = 115;
            txtTotalQvSum.WidthUnit = 70;
            txtTotalQvSum.WordWrap = true;
            // 
            // txtTotalQmSum
            // 
            txtTotalQmSum.AcceptsReturn = false;
            txtTotalQmSum.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalQmSum.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalQmSum.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalQmSum.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalQmSum.AutoSize = true;
            txtTotalQmSum.BackColorControl = SystemColors.Window;
            txtTotalQmSum.BorderStyle = BorderStyle.Fixed3D;
            txtTotalQmSum.CaptionLabel = "Total Qm Sum";
            txtTotalQmSum.CaptionUnit = "";
            txtTotalQmSum.CharacterCasing = CharacterCasing.Normal;
            txtTotalQmSum.CycleTimeText = 20;
            txtTotalQmSum.CycleTimeUnit = 0;
            txtTotalQmSum.HideSelection = true;
            txtTotalQmSum.LabelTextId = "TOTALQMSUM";
            txtTotalQmSum.LeftLabel = 0;
            txtTotalQmSum.LeftText = 145;
            txtTotalQmSum.LeftUnit = 251;
            txtTotalQmSum.Lines = new string[0];
            txtTotalQmSum.Location = new Point(7, 97);
            txtTotalQmSum.MaxLength = 32767;
            txtTotalQmSum.MaxLimt = "";
            txtTotalQmSum.MinLimt = "";
            txtTotalQmSum.Multiline = false;
            txtTotalQmSum.Name = "txtTotalQmSum";
            txtTotalQmSum.ObjectNameDispVal = "";
            txtTotalQmSum.ObjectNameText = "Totalizer_totQmComNonReset";
            txtTotalQmSum.ObjectNameUnit = "Totalizer_totQmUnitCode";
            txtTotalQmSum.PasswordChar = '\0';
            txtTotalQmSum.ReadOnly = false;
            txtTotalQmSum.RegisterStatusText = false;
            txtTotalQmSum.RegisterStatusUnit = false;
            txtTotalQmSum.ScrollBars = ScrollBars.None;
            txtTotalQmSum.SetIcon = ParameterIcon.None;
            txtTotalQmSum.SetPrecision = 2;
            txtTotalQmSum.ShowIcon = true;
            txtTotalQmSum.Size = new Size(322, 20);
            txtTotalQmSum.SuppressResize = true;
            txtTotalQmSum.TabIndex = 16;
            txtTotalQmSum.Tag = "1";
            txtTotalQmSum.TextAlign = HorizontalAlignment.Left;
            txtTotalQmSum.TextWidth = 100;
            txtTotalQmSum.ToolTipIcon = null;
            txtTotalQmSum.ToolTipText = "";
            txtTotalQmSum.UnitTextId = "";
            txtTotalQmSum.UseSystemPasswordChar = false;
            txtTotalQmSum.VisibleLabel = true;
            txtTotalQmSum.VisibleUnit = true;
            txtTotalQmSum.WidthLabel = 115;
            txtTotalQmSum.WidthUnit = 70;
            txtTotalQmSum.WordWrap = true;
            // 
            // txtTotalQvDiffTref
            // 
            txtTotalQvDiffTref.AcceptsReturn = false;
            txtTotalQvDiffTref.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalQvDiffTref.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalQvDiffTref.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalQvDiffTref.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalQvDiffTref.AutoSize = true;
            txtTotalQvDiffTref.BackColorControl = SystemColors.Window;
            txtTotalQvDiffTref.BorderStyle = BorderStyle.Fixed3D;
            txtTotalQvDiffTref.CaptionLabel = "Total Qv Diff @ Tref";
            txtTotalQvDiffTref.CaptionUnit = "";
            txtTotalQvDiffTref.CharacterCasing = CharacterCasing.Normal;
            txtTotalQvDiffTref.CycleTimeText = 20;
            txtTotalQvDiffTref.CycleTimeUnit = 0;
            txtTotalQvDiffTref.HideSelection = true;
            txtTotalQvDiffTref.LabelTextId = "TOTALQVDIFFTREF";
            txtTotalQvDiffTref.LeftLabel = 0;
            txtTotalQvDiffTref.LeftText = 165;
            txtTotalQvDiffTref.LeftUnit = 271;
            txtTotalQvDiffTref.Lines = new string[0];
            txtTotalQvDiffTref.Location = new Point(361, 175);
            txtTotalQvDiffTref.MaxLength = 32767;
            txtTotalQvDiffTref.MaxLimt = "";
            txtTotalQvDiffTref.MinLimt = "";
            txtTotalQvDiffTref.Multiline = false;
            txtTotalQvDiffTref.Name = "txtTotalQvDiffTref";
            txtTotalQvDiffTref.ObjectNameDispVal = "";
            txtTotalQvDiffTref.ObjectNameText = "Totalizer_totQnDispNet";
            txtTotalQvDiffTref.ObjectNameUnit = "Totalizer_totQvUnitCode";
            txtTotalQvDiffTref.PasswordChar = '\0';
            txtTotalQvDiffTref.ReadOnly = false;
            txtTotalQvDiffTref.RegisterStatusText = false;
            txtTotalQvDiffTref.RegisterStatusUnit = false;
            txtTotalQvDiffTref.ScrollBars = ScrollBars.None;
            txtTotalQvDiffTref.SetIcon = ParameterIcon.None;
            txtTotalQvDiffTref.SetPrecision = 2;
            txtTotalQvDiffTref.ShowIcon = true;
            txtTotalQvDiffTref.Size = new Size(342, 20);
            txtTotalQvDiffTref.SuppressResize = true;
            txtTotalQvDiffTref.TabIndex = 15;
            txtTotalQvDiffTref.Tag = "1";
            txtTotalQvDiffTref.TextAlign = HorizontalAlignment.Left;
            txtTotalQvDiffTref.TextWidth = 100;
            txtTotalQvDiffTref.ToolTipIcon = null;
            txtTotalQvDiffTref.ToolTipText = "";
            txtTotalQvDiffTref.UnitTextId = "";
            txtTotalQvDiffTref.UseSystemPasswordChar = false;
            txtTotalQvDiffTref.VisibleLabel = true;
            txtTotalQvDiffTref.VisibleUnit = true;
            txtTotalQvDiffTref.WidthLabel = 135;
            txtTotalQvDiffTref.WidthUnit = 70;
            txtTotalQvDiffTref.WordWrap = true;
            // 
            // txtTotalQvRevTref
            // 
            txtTotalQvRevTref.AcceptsReturn = false;
            txtTotalQvRevTref.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalQvRevTref.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalQvRevTref.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalQvRevTref.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalQvRevTref.AutoSize = true;
            txtTotalQvRevTref.BackColorControl = SystemColors.Window;
            txtTotalQvRevTref.BorderStyle = BorderStyle.Fixed3D;
            txtTotalQvRevTref.CaptionLabel = "Total Qv Rev @ Tref";
            txtTotalQvRevTref.CaptionUnit = "";
            txtTotalQvRevTref.CharacterCasing = CharacterCasing.Normal;
            txtTotalQvRevTref.CycleTimeText = 20;
            txtTotalQvRevTref.CycleTimeUnit = 0;
            txtTotalQvRevTref.HideSelection = true;
            txtTotalQvRevTref.LabelTextId = "TOTALQVREVTREF";
            txtTotalQvRevTref.LeftLabel = 0;
            txtTotalQvRevTref.LeftText = 165;
            txtTotalQvRevTref.LeftUnit = 271;
            txtTotalQvRevTref.Lines = new string[0];
            txtTotalQvRevTref.Location = new Point(361, 149);
            txtTotalQvRevTref.MaxLength = 32767;
            txtTotalQvRevTref.MaxLimt = "";
            txtTotalQvRevTref.MinLimt = "";
            txtTotalQvRevTref.Multiline = false;
            txtTotalQvRevTref.Name = "txtTotalQvRevTref";
            txtTotalQvRevTref.ObjectNameDispVal = "";
            txtTotalQvRevTref.ObjectNameText = "Totalizer_totQnDispRev";
            txtTotalQvRevTref.ObjectNameUnit = "Totalizer_totQvUnitCode";
            txtTotalQvRevTref.PasswordChar = '\0';
            txtTotalQvRevTref.ReadOnly = false;
            txtTotalQvRevTref.RegisterStatusText = false;
            txtTotalQvRevTref.RegisterStatusUnit = false;
            txtTotalQvRevTref.ScrollBars = ScrollBars.None;
            txtTotalQvRevTref.SetIcon = ParameterIcon.None;
            txtTotalQvRevTref.SetPrecision = 2;
            txtTotalQvRevTref.ShowIcon = true;
            txtTotalQvRevTref.Size = new Size(342, 20);
            txtTotalQvRevTref.SuppressResize = true;
            txtTotalQvRevTref.TabIndex = 14;
            txtTotalQvRevTref.Tag = "1";
            txtTotalQvRevTref.TextAlign = HorizontalAlignment.Left;
            txtTotalQvRevTref.TextWidth = 100;
            txtTotalQvRevTref.ToolTipIcon = null;
            txtTotalQvRevTref.ToolTipText = "";
            txtTotalQvRevTref.UnitTextId = "";
            txtTotalQvRevTref.UseSystemPasswordChar = false;
            txtTotalQvRevTref.VisibleLabel = true;
            txtTotalQvRevTref.VisibleUnit = true;
            txtTotalQvRevTref.WidthLabel = 135;
            txtTotalQvRevTref.WidthUnit = 70;
            txtTotalQvRevTref.WordWrap = true;
            // 
            // txtTotalQvFwdTref
            // 
            txtTotalQvFwdTref.AcceptsReturn = false;
            txtTotalQvFwdTref.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalQvFwdTref.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalQvFwdTref.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalQvFwdTref.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalQvFwdTref.AutoSize = true;
            txtTotalQvFwdTref.BackColorControl = SystemColors.Window;
            txtTotalQvFwdTref.BorderStyle = BorderStyle.Fixed3D;
            txtTotalQvFwdTref.CaptionLabel = "Total Qv Fwd @ Tref";
            txtTotalQvFwdTref.CaptionUnit = "";
            txtTotalQvFwdTref.CharacterCasing = CharacterCasing.Normal;
            txtTotalQvFwdTref.CycleTimeText = 20;
            txtTotalQvFwdTref.CycleTimeUnit = 0;
            txtTotalQvFwdTref.HideSelection = true;
            txtTotalQvFwdTref.LabelTextId = "TOTALQVFWDTREF";
            txtTotalQvFwdTref.LeftLabel = 0;
            txtTotalQvFwdTref.LeftText = 165;
            txtTotalQvFwdTref.LeftUnit = 271;
            txtTotalQvFwdTref.Lines = new string[0];
            txtTotalQvFwdTref.Location = new Point(361, 123);
            txtTotalQvFwdTref.MaxLength = 32767;
            txtTotalQvFwdTref.MaxLimt = "";
            txtTotalQvFwdTref.MinLimt = "";
            txtTotalQvFwdTref.Multiline = false;
            txtTotalQvFwdTref.Name = "txtTotalQvFwdTref";
            txtTotalQvFwdTref.ObjectNameDispVal = "";
            txtTotalQvFwdTref.ObjectNameText = "Totalizer_totQnDispFwd";
            txtTotalQvFwdTref.ObjectNameUnit = "Totalizer_totQvUnitCode";
            txtTotalQvFwdTref.PasswordChar = '\0';
            txtTotalQvFwdTref.ReadOnly = false;
            txtTotalQvFwdTref.RegisterStatusText = false;
            txtTotalQvFwdTref.RegisterStatusUnit = false;
            txtTotalQvFwdTref.ScrollBars = ScrollBars.None;
            txtTotalQvFwdTref.SetIcon = ParameterIcon.None;
            txtTotalQvFwdTref.SetPrecision = 2;
            txtTotalQvFwdTref.ShowIcon = true;
            txtTotalQvFwdTref.Size = new Size(342, 20);
            txtTotalQvFwdTref.SuppressResize = true;
            txtTotalQvFwdTref.TabIndex = 13;
            txtTotalQvFwdTref.Tag = "1";
            txtTotalQvFwdTref.TextAlign = HorizontalAlignment.Left;
            txtTotalQvFwdTref.TextWidth = 100;
            txtTotalQvFwdTref.ToolTipIcon = null;
            txtTotalQvFwdTref.ToolTipText = "";
            txtTotalQvFwdTref.UnitTextId = "";
            txtTotalQvFwdTref.UseSystemPasswordChar = false;
            txtTotalQvFwdTref.VisibleLabel = true;
            txtTotalQvFwdTref.VisibleUnit = true;
            txtTotalQvFwdTref.WidthLabel = 135;
            txtTotalQvFwdTref.WidthUnit = 70;
            txtTotalQvFwdTref.WordWrap = true;
            // 
            // txtTotalNetQvDiff
            // 
            txtTotalNetQvDiff.AcceptsReturn = false;
            txtTotalNetQvDiff.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalNetQvDiff.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalNetQvDiff.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalNetQvDiff.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalNetQvDiff.AutoSize = true;
            txtTotalNetQvDiff.BackColorControl = SystemColors.Window;
            txtTotalNetQvDiff.BorderStyle = BorderStyle.Fixed3D;
            txtTotalNetQvDiff.CaptionLabel = "Total Net Qv Diff";
            txtTotalNetQvDiff.CaptionUnit = "";
            txtTotalNetQvDiff.CharacterCasing = CharacterCasing.Normal;
            txtTotalNetQvDiff.CycleTimeText = 20;
            txtTotalNetQvDiff.CycleTimeUnit = 0;
            txtTotalNetQvDiff.HideSelection = true;
            txtTotalNetQvDiff.LabelTextId = "TOTALNETQVDIFF";
            txtTotalNetQvDiff.LeftLabel = 0;
            txtTotalNetQvDiff.LeftText = 165;
            txtTotalNetQvDiff.LeftUnit = 271;
            txtTotalNetQvDiff.Lines = new string[0];
            txtTotalNetQvDiff.Location = new Point(361, 71);
            txtTotalNetQvDiff.MaxLength = 32767;
            txtTotalNetQvDiff.MaxLimt = "";
            txtTotalNetQvDiff.MinLimt = "";
            txtTotalNetQvDiff.Multiline = false;
            txtTotalNetQvDiff.Name = "txtTotalNetQvDiff";
            txtTotalNetQvDiff.ObjectNameDispVal = "";
            txtTotalNetQvDiff.ObjectNameText = "Totalizer_totPartQvDispNet";
            txtTotalNetQvDiff.ObjectNameUnit = "Totalizer_totQvUnitCode";
            txtTotalNetQvDiff.PasswordChar = '\0';
            txtTotalNetQvDiff.ReadOnly = false;
            txtTotalNetQvDiff.RegisterStatusText = false;
            txtTotalNetQvDiff.RegisterStatusUnit = false;
            txtTotalNetQvDiff.ScrollBars = ScrollBars.None;
            txtTotalNetQvDiff.SetIcon = ParameterIcon.None;
            txtTotalNetQvDiff.SetPrecision = 2;
            txtTotalNetQvDiff.ShowIcon = true;
            txtTotalNetQvDiff.Size = new Size(342, 20);
            txtTotalNetQvDiff.SuppressResize = true;
            txtTotalNetQvDiff.TabIndex = 12;
            txtTotalNetQvDiff.Tag = "1";
            txtTotalNetQvDiff.TextAlign = HorizontalAlignment.Left;
            txtTotalNetQvDiff.TextWidth = 100;
            txtTotalNetQvDiff.ToolTipIcon = null;
            txtTotalNetQvDiff.ToolTipText = "";
            txtTotalNetQvDiff.UnitTextId = "";
            txtTotalNetQvDiff.UseSystemPasswordChar = false;
            txtTotalNetQvDiff.VisibleLabel = true;
            txtTotalNetQvDiff.VisibleUnit = true;
            txtTotalNetQvDiff.WidthLabel = 135;
            txtTotalNetQvDiff.WidthUnit = 70;
            txtTotalNetQvDiff.WordWrap = true;
            // 
            // txtTotalNetQvRev
            // 
            txtTotalNetQvRev.AcceptsReturn = false;
            txtTotalNetQvRev.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalNetQvRev.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalNetQvRev.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalNetQvRev.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalNetQvRev.AutoSize = true;
            txtTotalNetQvRev.BackColorControl = SystemColors.Window;
            txtTotalNetQvRev.BorderStyle = BorderStyle.Fixed3D;
            txtTotalNetQvRev.CaptionLabel = "Total Net Qv Rev";
            txtTotalNetQvRev.CaptionUnit = "";
            txtTotalNetQvRev.CharacterCasing = CharacterCasing.Normal;
            txtTotalNetQvRev.CycleTimeText = 20;
            txtTotalNetQvRev.CycleTimeUnit = 0;
            txtTotalNetQvRev.HideSelection = true;
            txtTotalNetQvRev.LabelTextId = "TOTALNETQVREV";
            txtTotalNetQvRev.LeftLabel = 0;
            txtTotalNetQvRev.LeftText = 165;
            txtTotalNetQvRev.LeftUnit = 271;
            txtTotalNetQvRev.Lines = new string[0];
            txtTotalNetQvRev.Location = new Point(361, 45);
            txtTotalNetQvRev.MaxLength = 32767;
            txtTotalNetQvRev.MaxLimt = "";
            txtTotalNetQvRev.MinLimt = "";
            txtTotalNetQvRev.Multiline = false;
            txtTotalNetQvRev.Name = "txtTotalNetQvRev";
            txtTotalNetQvRev.ObjectNameDispVal = "";
            txtTotalNetQvRev.ObjectNameText = "Totalizer_totPartQvDispRev";
            txtTotalNetQvRev.ObjectNameUnit = "Totalizer_totQvUnitCode";
            txtTotalNetQvRev.PasswordChar = '\0';
            txtTotalNetQvRev.ReadOnly = false;
            txtTotalNetQvRev.RegisterStatusText = false;
            txtTotalNetQvRev.RegisterStatusUnit = false;
            txtTotalNetQvRev.ScrollBars = ScrollBars.None;
            txtTotalNetQvRev.SetIcon = ParameterIcon.None;
            txtTotalNetQvRev.SetPrecision = 2;
            txtTotalNetQvRev.ShowIcon = true;
            txtTotalNetQvRev.Size = new Size(342, 20);
            txtTotalNetQvRev.SuppressResize = true;
            txtTotalNetQvRev.TabIndex = 11;
            txtTotalNetQvRev.Tag = "1";
            txtTotalNetQvRev.TextAlign = HorizontalAlignment.Left;
            txtTotalNetQvRev.TextWidth = 100;
            txtTotalNetQvRev.ToolTipIcon = null;
            txtTotalNetQvRev.ToolTipText = "";
            txtTotalNetQvRev.UnitTextId = "";
            txtTotalNetQvRev.UseSystemPasswordChar = false;
            txtTotalNetQvRev.VisibleLabel = true;
            txtTotalNetQvRev.VisibleUnit = true;
            txtTotalNetQvRev.WidthLabel = 135;
            txtTotalNetQvRev.WidthUnit = 70;
            txtTotalNetQvRev.WordWrap = true;
            // 
            // txtTotalNetQvFwd
            // 
            txtTotalNetQvFwd.AcceptsReturn = false;
            txtTotalNetQvFwd.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalNetQvFwd.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalNetQvFwd.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalNetQvFwd.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalNetQvFwd.AutoSize = true;
            txtTotalNetQvFwd.BackColorControl = SystemColors.Window;
            txtTotalNetQvFwd.BorderStyle = BorderStyle.Fixed3D;
            txtTotalNetQvFwd.CaptionLabel = "Total Net Qv Fwd";
            txtTotalNetQvFwd.CaptionUnit = "";
            txtTotalNetQvFwd.CharacterCasing = CharacterCasing.Normal;
            txtTotalNetQvFwd.CycleTimeText = 20;
            txtTotalNetQvFwd.CycleTimeUnit = 0;
            txtTotalNetQvFwd.HideSelection = true;
            txtTotalNetQvFwd.LabelTextId = "TOTALNETQVFWD";
            txtTotalNetQvFwd.LeftLabel = 0;
            txtTotalNetQvFwd.LeftText = 165;
            txtTotalNetQvFwd.LeftUnit = 271;
            txtTotalNetQvFwd.Lines = new string[0];
            txtTotalNetQvFwd.Location = new Point(361, 19);
            txtTotalNetQvFwd.MaxLength = 32767;
            txtTotalNetQvFwd.MaxLimt = "";
            txtTotalNetQvFwd.MinLimt = "";
            txtTotalNetQvFwd.Multiline = false;
            txtTotalNetQvFwd.Name = "txtTotalNetQvFwd";
            txtTotalNetQvFwd.ObjectNameDispVal = "";
            txtTotalNetQvFwd.ObjectNameText = "Totalizer_totPartQvDispFwd";
            txtTotalNetQvFwd.ObjectNameUnit = "Totalizer_totQvUnitCode";
            txtTotalNetQvFwd.PasswordChar = '\0';
            txtTotalNetQvFwd.ReadOnly = false;
            txtTotalNetQvFwd.RegisterStatusText = false;
            txtTotalNetQvFwd.RegisterStatusUnit = false;
            txtTotalNetQvFwd.ScrollBars = ScrollBars.None;
            txtTotalNetQvFwd.SetIcon = ParameterIcon.None;
            txtTotalNetQvFwd.SetPrecision = 2;
            txtTotalNetQvFwd.ShowIcon = true;
            txtTotalNetQvFwd.Size = new Size(342, 20);
            txtTotalNetQvFwd.SuppressResize = true;
            txtTotalNetQvFwd.TabIndex = 10;
            txtTotalNetQvFwd.Tag = "1";
            txtTotalNetQvFwd.TextAlign = HorizontalAlignment.Left;
            txtTotalNetQvFwd.TextWidth = 100;
            txtTotalNetQvFwd.ToolTipIcon = null;
            txtTotalNetQvFwd.ToolTipText = "";
            txtTotalNetQvFwd.UnitTextId = "";
            txtTotalNetQvFwd.UseSystemPasswordChar = false;
            txtTotalNetQvFwd.VisibleLabel = true;
            txtTotalNetQvFwd.VisibleUnit = true;
            txtTotalNetQvFwd.WidthLabel = 135;
            txtTotalNetQvFwd.WidthUnit = 70;
            txtTotalNetQvFwd.WordWrap = true;
            // 
            // txtTotalNetQmDiff
            // 
            txtTotalNetQmDiff.AcceptsReturn = false;
            txtTotalNetQmDiff.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalNetQmDiff.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalNetQmDiff.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalNetQmDiff.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalNetQmDiff.AutoSize = true;
            txtTotalNetQmDiff.BackColorControl = SystemColors.Window;
            txtTotalNetQmDiff.BorderStyle = BorderStyle.Fixed3D;
            txtTotalNetQmDiff.CaptionLabel = "Total Net Qm Diff";
            txtTotalNetQmDiff.CaptionUnit = "";
            txtTotalNetQmDiff.CharacterCasing = CharacterCasing.Normal;
            txtTotalNetQmDiff.CycleTimeText = 20;
            txtTotalNetQmDiff.CycleTimeUnit = 0;
            txtTotalNetQmDiff.HideSelection = true;
            txtTotalNetQmDiff.LabelTextId = "TOTALNETQMDIFF";
            txtTotalNetQmDiff.LeftLabel = 0;
            txtTotalNetQmDiff.LeftText = 145;
            txtTotalNetQmDiff.LeftUnit = 251;
            txtTotalNetQmDiff.Lines = new string[0];
            txtTotalNetQmDiff.Location = new Point(7, 279);
            txtTotalNetQmDiff.MaxLength = 32767;
            txtTotalNetQmDiff.MaxLimt = "";
            txtTotalNetQmDiff.MinLimt = "";
            txtTotalNetQmDiff.Multiline = false;
            txtTotalNetQmDiff.Name = "txtTotalNetQmDiff";
            txtTotalNetQmDiff.ObjectNameDispVal = "";
            txtTotalNetQmDiff.ObjectNameText = "Totalizer_totPartQmDispNet";
            txtTotalNetQmDiff.ObjectNameUnit = "Totalizer_totQmUnitCode";
            txtTotalNetQmDiff.PasswordChar = '\0';
            txtTotalNetQmDiff.ReadOnly = false;
            txtTotalNetQmDiff.RegisterStatusText = false;
            txtTotalNetQmDiff.RegisterStatusUnit = false;
            txtTotalNetQmDiff.ScrollBars = ScrollBars.None;
            txtTotalNetQmDiff.SetIcon = ParameterIcon.None;
            txtTotalNetQmDiff.SetPrecision = 2;
            txtTotalNetQmDiff.ShowIcon = true;
            txtTotalNetQmDiff.Size = new Size(322, 20);
            txtTotalNetQmDiff.SuppressResize = true;
            txtTotalNetQmDiff.TabIndex = 9;
            txtTotalNetQmDiff.Tag = "1";
            txtTotalNetQmDiff.TextAlign = HorizontalAlignment.Left;
            txtTotalNetQmDiff.TextWidth = 100;
            txtTotalNetQmDiff.ToolTipIcon = null;
            txtTotalNetQmDiff.ToolTipText = "";
            txtTotalNetQmDiff.UnitTextId = "";
            txtTotalNetQmDiff.UseSystemPasswordChar = false;
            txtTotalNetQmDiff.VisibleLabel = true;
            txtTotalNetQmDiff.VisibleUnit = true;
            txtTotalNetQmDiff.WidthLabel = 115;
            txtTotalNetQmDiff.WidthUnit = 70;
            txtTotalNetQmDiff.WordWrap = true;
            // 
            // txtTotalNetQmRev
            // 
            txtTotalNetQmRev.AcceptsReturn = false;
            txtTotalNetQmRev.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalNetQmRev.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalNetQmRev.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalNetQmRev.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalNetQmRev.AutoSize = true;
            txtTotalNetQmRev.BackColorControl = SystemColors.Window;
            txtTotalNetQmRev.BorderStyle = BorderStyle.Fixed3D;
            txtTotalNetQmRev.CaptionLabel = "Total Net Qm Rev";
            txtTotalNetQmRev.CaptionUnit = "";
            txtTotalNetQmRev.CharacterCasing = CharacterCasing.Normal;
            txtTotalNetQmRev.CycleTimeText = 20;
            txtTotalNetQmRev.CycleTimeUnit = 0;
            txtTotalNetQmRev.HideSelection = true;
            txtTotalNetQmRev.LabelTextId = "TOTALNETQMREV";
            txtTotalNetQmRev.LeftLabel = 0;
            txtTotalNetQmRev.LeftText = 145;
            txtTotalNetQmRev.LeftUnit = 251;
            txtTotalNetQmRev.Lines = new string[0];
            txtTotalNetQmRev.Location = new Point(7, 253);
            txtTotalNetQmRev.MaxLength = 32767;
            txtTotalNetQmRev.MaxLimt = "";
            txtTotalNetQmRev.MinLimt = "";
            txtTotalNetQmRev.Multiline = false;
            txtTotalNetQmRev.Name = "txtTotalNetQmRev";
            txtTotalNetQmRev.ObjectNameDispVal = "";
            txtTotalNetQmRev.ObjectNameText = "Totalizer_totPartQmDispRev";
            txtTotalNetQmRev.ObjectNameUnit = "Totalizer_totQmUnitCode";
            txtTotalNetQmRev.PasswordChar = '\0';
            txtTotalNetQmRev.ReadOnly = false;
            txtTotalNetQmRev.RegisterStatusText = false;
            txtTotalNetQmRev.RegisterStatusUnit = false;
            txtTotalNetQmRev.ScrollBars = ScrollBars.None;
            txtTotalNetQmRev.SetIcon = ParameterIcon.None;
            txtTotalNetQmRev.SetPrecision = 2;
            txtTotalNetQmRev.ShowIcon = true;
            txtTotalNetQmRev.Size = new Size(322, 20);
            txtTotalNetQmRev.SuppressResize = true;
            txtTotalNetQmRev.TabIndex = 8;
            txtTotalNetQmRev.Tag = "1";
            txtTotalNetQmRev.TextAlign = HorizontalAlignment.Left;
            txtTotalNetQmRev.TextWidth = 100;
            txtTotalNetQmRev.ToolTipIcon = null;
            txtTotalNetQmRev.ToolTipText = "";
            txtTotalNetQmRev.UnitTextId = "";
            txtTotalNetQmRev.UseSystemPasswordChar = false;
            txtTotalNetQmRev.VisibleLabel = true;
            txtTotalNetQmRev.VisibleUnit = true;
            txtTotalNetQmRev.WidthLabel = 115;
            txtTotalNetQmRev.WidthUnit = 70;
            txtTotalNetQmRev.WordWrap = true;
            // 
            // txtTotalNetQmFWD
            // 
            txtTotalNetQmFWD.AcceptsReturn = false;
            txtTotalNetQmFWD.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalNetQmFWD.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalNetQmFWD.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalNetQmFWD.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalNetQmFWD.AutoSize = true;
            txtTotalNetQmFWD.BackColorControl = SystemColors.Window;
            txtTotalNetQmFWD.BorderStyle = BorderStyle.Fixed3D;
            txtTotalNetQmFWD.CaptionLabel = "Total Net Qm Fwd";
            txtTotalNetQmFWD.CaptionUnit = "";
            txtTotalNetQmFWD.CharacterCasing = CharacterCasing.Normal;
            txtTotalNetQmFWD.CycleTimeText = 20;
            txtTotalNetQmFWD.CycleTimeUnit = 0;
            txtTotalNetQmFWD.HideSelection = true;
            txtTotalNetQmFWD.LabelTextId = "TOTALNETQMFWD";
            txtTotalNetQmFWD.LeftLabel = 0;
            txtTotalNetQmFWD.LeftText = 145;
            txtTotalNetQmFWD.LeftUnit = 251;
            txtTotalNetQmFWD.Lines = new string[0];
            txtTotalNetQmFWD.Location = new Point(7, 227);
            txtTotalNetQmFWD.MaxLength = 32767;
            txtTotalNetQmFWD.MaxLimt = "";
            txtTotalNetQmFWD.MinLimt = "";
            txtTotalNetQmFWD.Multiline = false;
            txtTotalNetQmFWD.Name = "txtTotalNetQmFWD";
            txtTotalNetQmFWD.ObjectNameDispVal = "";
            txtTotalNetQmFWD.ObjectNameText = "Totalizer_totPartQmDispFwd";
            txtTotalNetQmFWD.ObjectNameUnit = "Totalizer_totQmUnitCode";
            txtTotalNetQmFWD.PasswordChar = '\0';
            txtTotalNetQmFWD.ReadOnly = false;
            txtTotalNetQmFWD.RegisterStatusText = false;
            txtTotalNetQmFWD.RegisterStatusUnit = false;
            txtTotalNetQmFWD.ScrollBars = ScrollBars.None;
            txtTotalNetQmFWD.SetIcon = ParameterIcon.None;
            txtTotalNetQmFWD.SetPrecision = 2;
            txtTotalNetQmFWD.ShowIcon = true;
            txtTotalNetQmFWD.Size = new Size(322, 20);
            txtTotalNetQmFWD.SuppressResize = true;
            txtTotalNetQmFWD.TabIndex = 7;
            txtTotalNetQmFWD.Tag = "1";
            txtTotalNetQmFWD.TextAlign = HorizontalAlignment.Left;
            txtTotalNetQmFWD.TextWidth = 100;
            txtTotalNetQmFWD.ToolTipIcon = null;
            txtTotalNetQmFWD.ToolTipText = "";
            txtTotalNetQmFWD.UnitTextId = "";
            txtTotalNetQmFWD.UseSystemPasswordChar = false;
            txtTotalNetQmFWD.VisibleLabel = true;
            txtTotalNetQmFWD.VisibleUnit = true;
            txtTotalNetQmFWD.WidthLabel = 115;
            txtTotalNetQmFWD.WidthUnit = 70;
            txtTotalNetQmFWD.WordWrap = true;
            // 
            // txtTotalQVDiff
            // 
            txtTotalQVDiff.AcceptsReturn = false;
            txtTotalQVDiff.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalQVDiff.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalQVDiff.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalQVDiff.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalQVDiff.AutoSize = true;
            txtTotalQVDiff.BackColorControl = SystemColors.Window;
            txtTotalQVDiff.BorderStyle = BorderStyle.Fixed3D;
            txtTotalQVDiff.CaptionLabel = "Total Qv Diff";
            txtTotalQVDiff.CaptionUnit = "";
            txtTotalQVDiff.CharacterCasing = CharacterCasing.Normal;
            txtTotalQVDiff.CycleTimeText = 20;
            txtTotalQVDiff.CycleTimeUnit = 0;
            txtTotalQVDiff.HideSelection = true;
            txtTotalQVDiff.LabelTextId = "TOTALQVDIFF";
            txtTotalQVDiff.LeftLabel = 0;
            txtTotalQVDiff.LeftText = 145;
            txtTotalQVDiff.LeftUnit = 251;
            txtTotalQVDiff.Lines = new string[0];
            txtTotalQVDiff.Location = new Point(7, 175);
            txtTotalQVDiff.MaxLength = 32767;
            txtTotalQVDiff.MaxLimt = "";
            txtTotalQVDiff.MinLimt = "";
            txtTotalQVDiff.Multiline = false;
            txtTotalQVDiff.Name = "txtTotalQVDiff";
            txtTotalQVDiff.ObjectNameDispVal = "";
            txtTotalQVDiff.ObjectNameText = "Totalizer_totQvDispNet";
            txtTotalQVDiff.ObjectNameUnit = "Totalizer_totQvUnitCode";
            txtTotalQVDiff.PasswordChar = '\0';
            txtTotalQVDiff.ReadOnly = false;
            txtTotalQVDiff.RegisterStatusText = false;
            txtTotalQVDiff.RegisterStatusUnit = false;
            txtTotalQVDiff.ScrollBars = ScrollBars.None;
            txtTotalQVDiff.SetIcon = ParameterIcon.None;
            txtTotalQVDiff.SetPrecision = 2;
            txtTotalQVDiff.ShowIcon = true;
            txtTotalQVDiff.Size = new Size(322, 20);
            txtTotalQVDiff.SuppressResize = true;
            txtTotalQVDiff.TabIndex = 6;
            txtTotalQVDiff.Tag = "1";
            txtTotalQVDiff.TextAlign = HorizontalAlignment.Left;
            txtTotalQVDiff.TextWidth = 100;
            txtTotalQVDiff.ToolTipIcon = null;
            txtTotalQVDiff.ToolTipText = "";
            txtTotalQVDiff.UnitTextId = "";
            txtTotalQVDiff.UseSystemPasswordChar = false;
            txtTotalQVDiff.VisibleLabel = true;
            txtTotalQVDiff.VisibleUnit = true;
            txtTotalQVDiff.WidthLabel = 115;
            txtTotalQVDiff.WidthUnit = 70;
            txtTotalQVDiff.WordWrap = true;
            // 
            // txtTotalQVRev
            // 
            txtTotalQVRev.AcceptsReturn = false;
            txtTotalQVRev.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalQVRev.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalQVRev.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalQVRev.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalQVRev.AutoSize = true;
            txtTotalQVRev.BackColorControl = SystemColors.Window;
            txtTotalQVRev.BorderStyle = BorderStyle.Fixed3D;
            txtTotalQVRev.CaptionLabel = "Total Qv Rev";
            txtTotalQVRev.CaptionUnit = "";
            txtTotalQVRev.CharacterCasing = CharacterCasing.Normal;
            txtTotalQVRev.CycleTimeText = 20;
            txtTotalQVRev.CycleTimeUnit = 0;
            txtTotalQVRev.HideSelection = true;
            txtTotalQVRev.LabelTextId = "TOTALQVREV";
            txtTotalQVRev.LeftLabel = 0;
            txtTotalQVRev.LeftText = 145;
            txtTotalQVRev.LeftUnit = 251;
            txtTotalQVRev.Lines = new string[0];
            txtTotalQVRev.Location = new Point(7, 149);
            txtTotalQVRev.MaxLength = 32767;
            txtTotalQVRev.MaxLimt = "";
            txtTotalQVRev.MinLimt = "";
            txtTotalQVRev.Multiline = false;
            txtTotalQVRev.Name = "txtTotalQVRev";
            txtTotalQVRev.ObjectNameDispVal = "";
            txtTotalQVRev.ObjectNameText = "Totalizer_totQvDispRev";
            txtTotalQVRev.ObjectNameUnit = "Totalizer_totQvUnitCode";
            txtTotalQVRev.PasswordChar = '\0';
            txtTotalQVRev.ReadOnly = false;
            txtTotalQVRev.RegisterStatusText = false;
            txtTotalQVRev.RegisterStatusUnit = false;
            txtTotalQVRev.ScrollBars = ScrollBars.None;
            txtTotalQVRev.SetIcon = ParameterIcon.None;
            txtTotalQVRev.SetPrecision = 2;
            txtTotalQVRev.ShowIcon = true;
            txtTotalQVRev.Size = new Size(322, 20);
            txtTotalQVRev.SuppressResize = true;
            txtTotalQVRev.TabIndex = 5;
            txtTotalQVRev.Tag = "1";
            txtTotalQVRev.TextAlign = HorizontalAlignment.Left;
            txtTotalQVRev.TextWidth = 100;
            txtTotalQVRev.ToolTipIcon = null;
            txtTotalQVRev.ToolTipText = "";
            txtTotalQVRev.UnitTextId = "";
            txtTotalQVRev.UseSystemPasswordChar = false;
            txtTotalQVRev.VisibleLabel = true;
            txtTotalQVRev.VisibleUnit = true;
            txtTotalQVRev.WidthLabel = 115;
            txtTotalQVRev.WidthUnit = 70;
            txtTotalQVRev.WordWrap = true;
            // 
            // txtTotalQvFwd
            // 
            txtTotalQvFwd.AcceptsReturn = false;
            txtTotalQvFwd.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalQvFwd.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalQvFwd.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalQvFwd.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalQvFwd.AutoSize = true;
            txtTotalQvFwd.BackColorControl = SystemColors.Window;
            txtTotalQvFwd.BorderStyle = BorderStyle.Fixed3D;
            txtTotalQvFwd.CaptionLabel = "Total Qv Fwd";
            txtTotalQvFwd.CaptionUnit = "";
            txtTotalQvFwd.CharacterCasing = CharacterCasing.Normal;
            txtTotalQvFwd.CycleTimeText = 20;
            txtTotalQvFwd.CycleTimeUnit = 0;
            txtTotalQvFwd.HideSelection = true;
            txtTotalQvFwd.LabelTextId = "TOTALQVFWD";
            txtTotalQvFwd.LeftLabel = 0;
            txtTotalQvFwd.LeftText = 145;
            txtTotalQvFwd.LeftUnit = 251;
            txtTotalQvFwd.Lines = new string[0];
            txtTotalQvFwd.Location = new Point(7, 123);
            txtTotalQvFwd.MaxLength = 32767;
            txtTotalQvFwd.MaxLimt = "";
            txtTotalQvFwd.MinLimt = "";
            txtTotalQvFwd.Multiline = false;
            txtTotalQvFwd.Name = "txtTotalQvFwd";
            txtTotalQvFwd.ObjectNameDispVal = "";
            txtTotalQvFwd.ObjectNameText = "Totalizer_totQvDispFwd";
            txtTotalQvFwd.ObjectNameUnit = "Totalizer_totQvUnitCode";
            txtTotalQvFwd.PasswordChar = '\0';
            txtTotalQvFwd.ReadOnly = false;
            txtTotalQvFwd.RegisterStatusText = false;
            txtTotalQvFwd.RegisterStatusUnit = false;
            txtTotalQvFwd.ScrollBars = ScrollBars.None;
            txtTotalQvFwd.SetIcon = ParameterIcon.None;
            txtTotalQvFwd.SetPrecision = 2;
            txtTotalQvFwd.ShowIcon = true;
            txtTotalQvFwd.Size = new Size(322, 20);
            txtTotalQvFwd.SuppressResize = true;
            txtTotalQvFwd.TabIndex = 4;
            txtTotalQvFwd.Tag = "1";
            txtTotalQvFwd.TextAlign = HorizontalAlignment.Left;
            txtTotalQvFwd.TextWidth = 100;
            txtTotalQvFwd.ToolTipIcon = null;
            txtTotalQvFwd.ToolTipText = "";
            txtTotalQvFwd.UnitTextId = "";
            txtTotalQvFwd.UseSystemPasswordChar = false;
            txtTotalQvFwd.VisibleLabel = true;
            txtTotalQvFwd.VisibleUnit = true;
            txtTotalQvFwd.WidthLabel = 115;
            txtTotalQvFwd.WidthUnit = 70;
            txtTotalQvFwd.WordWrap = true;
            // 
            // txtTotalQmDiff
            // 
            txtTotalQmDiff.AcceptsReturn = false;
            txtTotalQmDiff.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalQmDiff.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalQmDiff.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalQmDiff.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalQmDiff.AutoSize = true;
            txtTotalQmDiff.BackColorControl = SystemColors.Window;
            txtTotalQmDiff.BorderStyle = BorderStyle.Fixed3D;
            txtTotalQmDiff.CaptionLabel = "Total Qm Diff";
            txtTotalQmDiff.CaptionUnit = "";
            txtTotalQmDiff.CharacterCasing = CharacterCasing.Normal;
            txtTotalQmDiff.CycleTimeText = 20;
            txtTotalQmDiff.CycleTimeUnit = 0;
            txtTotalQmDiff.HideSelection = true;
            txtTotalQmDiff.LabelTextId = "TOTALQMDIFF";
            txtTotalQmDiff.LeftLabel = 0;
            txtTotalQmDiff.LeftText = 145;
            txtTotalQmDiff.LeftUnit = 251;
            txtTotalQmDiff.Lines = new string[0];
            txtTotalQmDiff.Location = new Point(7, 71);
            txtTotalQmDiff.MaxLength = 32767;
            txtTotalQmDiff.MaxLimt = "";
            txtTotalQmDiff.MinLimt = "";
            txtTotalQmDiff.Multiline = false;
            txtTotalQmDiff.Name = "txtTotalQmDiff";
            txtTotalQmDiff.ObjectNameDispVal = "";
            txtTotalQmDiff.ObjectNameText = "Totalizer_totQmDispNet";
            txtTotalQmDiff.ObjectNameUnit = "Totalizer_totQmUnitCode";
            txtTotalQmDiff.PasswordChar = '\0';
            txtTotalQmDiff.ReadOnly = false;
            txtTotalQmDiff.RegisterStatusText = false;
            txtTotalQmDiff.RegisterStatusUnit = false;
            txtTotalQmDiff.ScrollBars = ScrollBars.None;
            txtTotalQmDiff.SetIcon = ParameterIcon.None;
            txtTotalQmDiff.SetPrecision = 2;
            txtTotalQmDiff.ShowIcon = true;
            txtTotalQmDiff.Size = new Size(322, 20);
            txtTotalQmDiff.SuppressResize = true;
            txtTotalQmDiff.TabIndex = 3;
            txtTotalQmDiff.Tag = "1";
            txtTotalQmDiff.TextAlign = HorizontalAlignment.Left;
            txtTotalQmDiff.TextWidth = 100;
            txtTotalQmDiff.ToolTipIcon = null;
            txtTotalQmDiff.ToolTipText = "";
            txtTotalQmDiff.UnitTextId = "";
            txtTotalQmDiff.UseSystemPasswordChar = false;
            txtTotalQmDiff.VisibleLabel = true;
            txtTotalQmDiff.VisibleUnit = true;
            txtTotalQmDiff.WidthLabel = 115;
            txtTotalQmDiff.WidthUnit = 70;
            txtTotalQmDiff.WordWrap = true;
            // 
            // txtTotalQmRev
            // 
            txtTotalQmRev.AcceptsReturn = false;
            txtTotalQmRev.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalQmRev.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalQmRev.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalQmRev.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalQmRev.AutoSize = true;
            txtTotalQmRev.BackColorControl = SystemColors.Window;
            txtTotalQmRev.BorderStyle = BorderStyle.Fixed3D;
            txtTotalQmRev.CaptionLabel = "Total Qm Rev";
            txtTotalQmRev.CaptionUnit = "";
            txtTotalQmRev.CharacterCasing = CharacterCasing.Normal;
            txtTotalQmRev.CycleTimeText = 20;
            txtTotalQmRev.CycleTimeUnit = 0;
            txtTotalQmRev.HideSelection = true;
            txtTotalQmRev.LabelTextId = "TOTALQMREVERSE";
            txtTotalQmRev.LeftLabel = 0;
            txtTotalQmRev.LeftText = 145;
            txtTotalQmRev.LeftUnit = 251;
            txtTotalQmRev.Lines = new string[0];
            txtTotalQmRev.Location = new Point(7, 45);
            txtTotalQmRev.MaxLength = 32767;
            txtTotalQmRev.MaxLimt = "";
            txtTotalQmRev.MinLimt = "";
            txtTotalQmRev.Multiline = false;
            txtTotalQmRev.Name = "txtTotalQmRev";
            txtTotalQmRev.ObjectNameDispVal = "";
            txtTotalQmRev.ObjectNameText = "Totalizer_totQmDispRev";
            txtTotalQmRev.ObjectNameUnit = "Totalizer_totQmUnitCode";
            txtTotalQmRev.PasswordChar = '\0';
            txtTotalQmRev.ReadOnly = false;
            txtTotalQmRev.RegisterStatusText = false;
            txtTotalQmRev.RegisterStatusUnit = false;
            txtTotalQmRev.ScrollBars = ScrollBars.None;
            txtTotalQmRev.SetIcon = ParameterIcon.None;
            txtTotalQmRev.SetPrecision = 2;
            txtTotalQmRev.ShowIcon = true;
            txtTotalQmRev.Size = new Size(322, 20);
            txtTotalQmRev.SuppressResize = true;
            txtTotalQmRev.TabIndex = 2;
            txtTotalQmRev.Tag = "1";
            txtTotalQmRev.TextAlign = HorizontalAlignment.Left;
            txtTotalQmRev.TextWidth = 100;
            txtTotalQmRev.ToolTipIcon = null;
            txtTotalQmRev.ToolTipText = "";
            txtTotalQmRev.UnitTextId = "";
            txtTotalQmRev.UseSystemPasswordChar = false;
            txtTotalQmRev.VisibleLabel = true;
            txtTotalQmRev.VisibleUnit = true;
            txtTotalQmRev.WidthLabel = 115;
            txtTotalQmRev.WidthUnit = 70;
            txtTotalQmRev.WordWrap = true;
            // 
            // txtTotalQmFwd
            // 
            txtTotalQmFwd.AcceptsReturn = false;
            txtTotalQmFwd.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtTotalQmFwd.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtTotalQmFwd.AutoCompleteMode = AutoCompleteMode.None;
            txtTotalQmFwd.AutoCompleteSource = AutoCompleteSource.None;
            txtTotalQmFwd.AutoSize = true;
            txtTotalQmFwd.BackColorControl = SystemColors.Window;
            txtTotalQmFwd.BorderStyle = BorderStyle.Fixed3D;
            txtTotalQmFwd.CaptionLabel = "Total Qm Fwd";
            txtTotalQmFwd.CaptionUnit = "";
            txtTotalQmFwd.CharacterCasing = CharacterCasing.Normal;
            txtTotalQmFwd.CycleTimeText = 20;
            txtTotalQmFwd.CycleTimeUnit = 0;
            txtTotalQmFwd.HideSelection = true;
            txtTotalQmFwd.LabelTextId = "TOTALQMFORWARD";
            txtTotalQmFwd.LeftLabel = 0;
            txtTotalQmFwd.LeftText = 145;
            txtTotalQmFwd.LeftUnit = 251;
            txtTotalQmFwd.Lines = new string[0];
            txtTotalQmFwd.Location = new Point(7, 19);
            txtTotalQmFwd.MaxLength = 32767;
            txtTotalQmFwd.MaxLimt = "";
            txtTotalQmFwd.MinLimt = "";
            txtTotalQmFwd.Multiline = false;
            txtTotalQmFwd.Name = "txtTotalQmFwd";
            txtTotalQmFwd.ObjectNameDispVal = "";
            txtTotalQmFwd.ObjectNameText = "Totalizer_totQmDispFwd";
            txtTotalQmFwd.ObjectNameUnit = "Totalizer_totQmUnitCode";
            txtTotalQmFwd.PasswordChar = '\0';
            txtTotalQmFwd.ReadOnly = false;
            txtTotalQmFwd.RegisterStatusText = false;
            txtTotalQmFwd.RegisterStatusUnit = false;
            txtTotalQmFwd.ScrollBars = ScrollBars.None;
            txtTotalQmFwd.SetIcon = ParameterIcon.None;
            txtTotalQmFwd.SetPrecision = 2;
            txtTotalQmFwd.ShowIcon = true;
            txtTotalQmFwd.Size = new Size(322, 20);
            txtTotalQmFwd.SuppressResize = true;
            txtTotalQmFwd.TabIndex = 1;
            txtTotalQmFwd.Tag = "1";
            txtTotalQmFwd.TextAlign = HorizontalAlignment.Left;
            txtTotalQmFwd.TextWidth = 100;
            txtTotalQmFwd.ToolTipIcon = null;
            txtTotalQmFwd.ToolTipText = "";
            txtTotalQmFwd.UnitTextId = "";
            txtTotalQmFwd.UseSystemPasswordChar = false;
            txtTotalQmFwd.VisibleLabel = true;
            txtTotalQmFwd.VisibleUnit = true;
            txtTotalQmFwd.WidthLabel = 115;
            txtTotalQmFwd.WidthUnit = 70;
            txtTotalQmFwd.WordWrap = true;
            // 
            // OperateTotalizer
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            AutoScrollMargin = new Size(20, 20);
            Controls.Add(grpTotalizer);
            Name = "OperateTotalizer";
            Size = new Size(820, 401);
            grpTotalizer.ResumeLayout(false);
            grpTotalizer.PerformLayout();
            ResumeLayout(false);

        }
        #endregion
    }
}
