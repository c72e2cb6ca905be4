/*
 * Shows one parameter group box at a time inside a WinForms user control, chosen by an unsigned
 * number read from the applet item "ANALOGINPUTS". IView.SetAppletItemManagRef stores the applet
 * item manager and registers this view for that item. IView.NotifyChanged later reads the number,
 * moves to the UI thread if needed, and calls AnalogInputSelectionChanged, which hides every group
 * through HideAllAnalogInputGUIs and then shows, places and sizes one. The IResource text, icon
 * and image lookups forward to the object given through SetAlwaysView and return null until it is
 * set. Show, Hide and Destroy only report success.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DTGResourceServer;

namespace FENRANIA.Src.Parameterize
{
    /// <summary>
    /// User defined control AnalogInput1
    /// </summary>
    public sealed partial class AnalogInput1 : UserControl, IView, IResource
    {
        #region VARIABLES

        // Container of the designer components.
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region CONSTANTS

        /// <summary>
        /// Debugger reference
        /// </summary>
       private readonly DTGDebuggerHelper _objDebugger = (DTGDebuggerHelper.GetInstance);

        #endregion

        #region CONTROLERS
        /// <summary>
        /// Constructor
        /// </summary>
        public AnalogInput1()
        {
            // InitializeComponent must run first, because it creates the controls cast below; a
            // control whose designer type is not DTGIntermediateComboBox would make its cast throw
            // InvalidCastException and abort construction.
            InitializeComponent();

            
            ((DTGIntermediateComboBox)cboChannel).ComboWidth = 160;
            ((DTGIntermediateComboBox)cboDecimalPoint).ComboWidth = 160;
            ((DTGIntermediateComboBox)cboSelectFuncBlock).ComboWidth = 160;
            ((DTGIntermediateComboBox)cboUnit).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit1).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit10).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit11).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit12).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit13).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit14).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit15).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit16).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit17).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit18).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit19).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit2).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit20).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit21).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit22).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit23).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit24).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit25).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit26).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit27).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit28).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit29).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit3).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit30).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit31).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit32).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit33).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit34).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit35).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit36).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit37).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit38).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit39).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit4).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit40).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit41).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit42).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit43).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit44).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit45).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit46).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit47).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit48).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit49).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit5).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit50).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit51).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit52).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit53).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit54).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit55).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit56).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit57).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit6).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit7).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit8).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit9).ComboWidth = 160;
            ((DTGIntermediateComboBox)cboActualMode).ComboWidth = 160;
            ((DTGIntermediateComboBox)cboChannel).ComboWidth = 160;
            ((DTGIntermediateComboBox)cboDecimalPoint).ComboWidth = 160;
            ((DTGIntermediateComboBox)cboFailSafeMode).ComboWidth = 160;
            ((DTGIntermediateComboBox)cboInChannel).ComboWidth = 160;
            ((DTGIntermediateComboBox)cboInvertInputValue).ComboWidth = 160;
            ((DTGIntermediateComboBox)cboInvertSetpoint).ComboWidth = 160;
            ((DTGIntermediateComboBox)cboMode).ComboWidth = 160;
            ((DTGIntermediateComboBox)cboOutChannel).ComboWidth = 160;
            ((DTGIntermediateComboBox)cboOutScaleDecimalPoint).ComboWidth = 160;
            ((DTGIntermediateComboBox)cboOutScaleUnit).ComboWidth = 160;
            ((DTGIntermediateComboBox)cboSelectFuncBlock).ComboWidth = 160;
            ((DTGIntermediateComboBox)cboTargetMode).ComboWidth = 160;
            ((DTGIntermediateComboBox)cboUnit).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit58).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit59).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit60).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit61).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit62).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit63).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit64).ComboWidth = 160;
            ((DTGIntermediateComboBox)dtgLblCmbUnit65).ComboWidth = 160;
        }
        #endregion
      
        /// <summary>
        /// Function to InforceAlwaysView
        /// </summary>

        internal void ApplyResources(DORMEVIA.Src.IAlwaysView objAlwaysView)
        {
            if (this.objAlwaysView != null)
            {
            }
        }

        /// <summary>
        /// Write-only setter for the object that the text, icon and image lookups in the IResource
        /// region forward to; until it is assigned, those lookups return null instead of throwing.
        /// </summary>
        internal DORMEVIA.Src.IAlwaysView SetAlwaysView { set { this.objAlwaysView = value; } }
        #region IVIEW Member

        /// <summary>
        /// This function destroys the internal data
        /// </summary>
        /// <returns>status</returns>
        ViewResult IView.Destroy( )
        {
           
            // Reports success without releasing anything; the designer components are released
            // only in Dispose.
            return ViewResult.OK;
        }

        /// <summary>
        /// This function is used to hide a view. No further actions like kill timer, destroying internal data is needed.
        /// </summary>
        /// <returns>status</returns>
        ViewResult IView.Hide( )
        {
           
            // Reports success without changing any state; which group is visible is decided only
            // by NotifyChanged.
            return ViewResult.OK;
        }

        /// <summary>
        /// This function notifies the client component about changed local applet items.
        /// So this client component can update its ressources.
        /// </summary>
        /// <param name="lAppletItemHandle">AppletItemHanlde of the changed item</param>
        /// <param name="bShadowValue">If true the shadow values of the item has changed, if false the original value</param>
        /// <param name="lStateInfo">Reason of change (DEV_CHANGED or VIEW_CHANGED)</param>
        /// <param name="lUserlong">Userlong handle</param>
        /// <returns>status</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {

            // Both handlers below log the message and stack trace and return Error, so a failure
            // while reading the item or laying out the groups on this thread reaches the caller
            // only as a status.
            try
            {
                string sObjectName;

                // The manager is assigned only in SetAppletItemManagRef, so a notification
                // arriving before registration returns Error here instead of throwing on the calls
                // below.
                if (_objAppItemManager == null)
                {
                    return ViewResult.Error;
                }
                
                // The handle is turned back into the item name; only "ANALOGINPUTS" is acted on,
                // and a change to any other item falls through the switch and still returns OK.
                _objAppItemManager.GetItemName(lAppletItemHandle, out sObjectName);

                // Starts at 0, which AnalogInputSelectionChanged sends to its default branch:
                // group one shown with height 458.
                uint analogTypeno = 0;

                switch (sObjectName)
                {
                    case "ANALOGINPUTS":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref analogTypeno, false);
                        // Notifications may arrive on a thread other than the one that created the
                        // control, and WinForms controls must be changed on their own thread.
                        // BeginInvoke only queues the layout change, so this method returns OK
                        // before the groups are switched, and any exception thrown by the queued
                        // call is not caught by the handlers here.
                        if (InvokeRequired)
                        {
                            // The lambda captures the local analogTypeno; it is not assigned again
                            // after the read above, so the queued call sees the value just
                            // fetched.
                            MethodInvoker updateGUI = () => AnalogInputSelectionChanged(analogTypeno);
                            BeginInvoke(updateGUI);
                        }
                        else
                        {
                            // Already on the UI thread, so the layout is switched at once and any
                            // exception it throws is caught below.
                            AnalogInputSelectionChanged(analogTypeno);
                        }
                        break;
                }
            }
            catch (NullReferenceException Exc)
            {

              
                // Same logging and result as the general handler that follows, both through
                // _objDebugger under COMPONENT_NAME.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + Exc.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + Exc.StackTrace);
                return ViewResult.Error;
            }

            catch (Exception Exc)
            {

                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + Exc.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + Exc.StackTrace);
                return ViewResult.Error;
            }  

            // Reached for a handled "ANALOGINPUTS" change and for any other item name alike.
            return ViewResult.OK;
        }

        /// <summary>
        /// This function registers a view client at the ViewManagerAppletItem.
        /// </summary>
        /// <param name="lViewHandle">ViewHandle of the calling component</param>
        /// <param name="clsAppletItemManager"> Reference to the AppletItemManager</param>
        /// <returns>status</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Starts at -1 so that a handle never filled in by the registration call stays a
                // recognizable invalid value.
                int lAppletItemHandle = -1; // initialize to make sure to get valid handles later
                // Stored before registering, so the manager is kept even when registration fails
                // and NotifyChanged will not return Error because of a null manager. A null
                // argument throws at the registration call, is caught below, and leaves the field
                // null.
                _objAppItemManager = clsAppletItemManager;
                bool result = true;
                string sObjectName = "ANALOGINPUTS";
                // Any non-zero return from the registration call counts as failure; the handle it
                // writes back is not kept after this method ends.
                if (_objAppItemManager.fncRegisterViewAtAppletItem(sObjectName, false, lViewHandle, ref lAppletItemHandle, 0, 0) !=
                    0)
                {
                    // A failed registration is logged through _objDebugger, while the exception
                    // path below logs through DebugTrace under the literal "Analog Input 1".
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                                                 "Failed to Register SVD Object " + sObjectName);
                    result = false;
                }

                // Error here means the call to the manager returned a failure code; an exception
                // raised inside it leaves through the handler below or propagates.
                return (result) ? ViewResult.OK : ViewResult.Error;
            }
            catch (NullReferenceException Exc)
            {

                // Only NullReferenceException is handled in this method; any other exception from
                // the manager propagates to the caller.
                DebugTrace.LogError("Analog Input 1" , ("Exception Occured in Input Output configuration : " + Exc.Message));

                DebugTrace.LogError("Analog Input 1" , ("Stack Trace :" + Exc.StackTrace));
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// This function shows the view of the client component. If necessary the ressources are updated.
        /// </summary>
        /// <returns>status</returns>
        ViewResult IView.Show()
        {
           
            // Reports success without updating anything; the visible group is already set by the
            // last handled notification.
            return ViewResult.OK;
        }

        #endregion

        #region IRESOURCE Member

        /// <summary>
        /// Forwards to the same lookup on the object set through SetAlwaysView; if that object does
        /// not implement IResource, the cast throws InvalidCastException.
        /// </summary>
        string IResource.GetTextFromResource(string ResourceId)
        {
            if (this.objAlwaysView == null) return null;

            return ((IResource)this.objAlwaysView).GetTextFromResource(ResourceId);
        }
        /// <summary>
        /// The assigned value is discarded, and the interface gives no getter here.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
               
            }
        }
        /// <summary>
        /// Leaves all three ref arguments exactly as the caller passed them.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
            
        }

        /// <summary>
        /// Records nothing; parameter changes made in this control are not reported through this
        /// method.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            
        } 
        /// <summary>
        /// Ignores both arguments, so no parameter shows a changed data state here.
        /// </summary>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
            
        }
        /// <summary>
        /// The loaded object is cast to Icon, so a resource of another type throws
        /// InvalidCastException instead of returning null.
        /// </summary>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (this.objAlwaysView == null) return null;

            return (Icon)this.objAlwaysView.LoadResIcon(ResourceId);
        }

        /// <summary>
        /// Same forwarding as the icon lookup; a loaded object that is not an Image makes the cast
        /// throw.
        /// </summary>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (this.objAlwaysView == null) return null;

            return (Image)this.objAlwaysView.LoadResImage(ResourceId);
        }
        #endregion

        #region IResourceClient Members
        /// <summary>
        /// Empty body, so being launched from Easy Setup changes nothing in this control.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp( )
        {
            // Do Nothing Here.
        }
        #endregion
      
        /// <summary>
        /// Empty handler; it does nothing when raised.
        /// </summary>
        private void txtTag_Load(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Maps the number read from the "ANALOGINPUTS" item to one group box. Every shown group is
        /// moved to (20, 76), and grpFunctionBlockSelect is given that group's width at a fixed
        /// height of 55.
        /// </summary>
        private void AnalogInputSelectionChanged(uint analogInputNo)
        {
            // Hiding every group first keeps exactly one group visible after each call, whichever
            // group was shown before.
            HideAllAnalogInputGUIs();

            // 1 to 8 show the analog input groups at 806 x 515, 9 and 10 the analog outputs at 837
            // x 359, 11 the discrete input at 806 x 188, 12 to 14 the digital outputs at 824 x
            // 207, and 15 to 17 the totalizers at 855 x 279. For example, 10 shows
            // grpAnalogOutput2 at 837 x 359, and the selector becomes 837 x 55.
            switch (analogInputNo)
            {
                case 1:
                    grpAnalogInput1.Visible = true;
                    grpAnalogInput1.Location = new Point(20, 76);
                    grpAnalogInput1.Size = new Size(806, 515);
                    grpFunctionBlockSelect.Size = new Size(806, 55);
                    break;
                case 2:
                    grpAnalogInput2.Visible = true;
                    grpAnalogInput2.Location = new Point(20, 76);
                    grpAnalogInput2.Size = new Size(806, 515);
                    grpFunctionBlockSelect.Size = new Size(806, 55);
                    break;
                case 3:
                    grpAnalogInput3.Visible = true;
                    grpAnalogInput3.Location = new Point(20, 76);
                    grpAnalogInput3.Size = new Size(806, 515);
                    grpFunctionBlockSelect.Size = new Size(806, 55);
                    break;
                case 4:
                    grpAnalogInput4.Visible = true;
                    grpAnalogInput4.Location = new Point(20, 76);
                    grpAnalogInput4.Size = new Size(806, 515);
                    grpFunctionBlockSelect.Size = new Size(806, 55);
                    break;
                case 5:
                    grpAnalogInput5.Visible = true;
                    grpAnalogInput5.Location = new Point(20, 76);
                    grpAnalogInput5.Size = new Size(806, 515);
                    grpFunctionBlockSelect.Size = new Size(806, 55);
                    break;
                case 6:
                    grpAnalogInput6.Visible = true;
                    grpAnalogInput6.Location = new Point(20, 76);
                    grpAnalogInput6.Size = new Size(806, 515);
                    grpFunctionBlockSelect.Size = new Size(806, 55);
                    break;
                case 7:
                    grpAnalogInput7.Visible = true;
                    grpAnalogInput7.Location = new Point(20, 76);
                    grpAnalogInput7.Size = new Size(806, 515);
                    grpFunctionBlockSelect.Size = new Size(806, 55);
                    break;
                case 8:
                    grpAnalogInput8.Visible = true;
                    grpAnalogInput8.Location = new Point(20, 76);
                    grpAnalogInput8.Size = new Size(806, 515);
                    grpFunctionBlockSelect.Size = new Size(806, 55);
                    break;
                case 9:
                    grpAnalogOutput1.Visible = true;
                    grpAnalogOutput1.Location = new Point(20, 76);
                    grpAnalogOutput1.Size = new Size(837, 359);
                    grpFunctionBlockSelect.Size = new Size(837, 55);
                    break;
                case 10:
                    grpAnalogOutput2.Visible = true;
                    grpAnalogOutput2.Location = new Point(20, 76);
                    grpAnalogOutput2.Size = new Size(837, 359);
                    grpFunctionBlockSelect.Size = new Size(837, 55);
                    break;
                case 11:
                    grpDiscreteInput1.Visible = true;
                    grpDiscreteInput1.Location = new Point(20, 76);
                    grpDiscreteInput1.Size = new Size(806, 188);
                    grpFunctionBlockSelect.Size = new Size(806, 55);
                    break;
                case 12:
                    grpDigitalOutput1.Visible = true;
                    grpDigitalOutput1.Location = new Point(20, 76);
                    grpDigitalOutput1.Size = new Size(824, 207);
                    grpFunctionBlockSelect.Size = new Size(824, 55);
                    break;
                 case 13:
                    grpDigitalOutput2.Visible = true;
                    grpDigitalOutput2.Location = new Point(20, 76);
                    grpDigitalOutput2.Size = new Size(824, 207);
                    grpFunctionBlockSelect.Size = new Size(824, 55);
                    break;
                case 14:
                    grpDigitalOutput3.Visible = true;
                    grpDigitalOutput3.Location = new Point(20, 76);
                    grpDigitalOutput3.Size = new Size(824, 207);
                    grpFunctionBlockSelect.Size = new Size(824, 55);
                    break;
                 case 15:
                    grpTotalizerBlock1.Visible = true;
                    grpTotalizerBlock1.Location = new Point(20, 76);
                    grpTotalizerBlock1.Size = new Size(855, 279);
                    grpFunctionBlockSelect.Size = new Size(855, 55);
                    break;
                case 16:
                    grpTotalizerBlock2.Visible = true;
                    grpTotalizerBlock2.Location = new Point(20, 76);
                    grpTotalizerBlock2.Size = new Size(855, 279);
                    grpFunctionBlockSelect.Size = new Size(855, 55);
                    break;
                case 17:
                    grpTotalizerBlock3.Visible = true;
                    grpTotalizerBlock3.Location = new Point(20, 76);
                    grpTotalizerBlock3.Size = new Size(855, 279);
                    grpFunctionBlockSelect.Size = new Size(855, 55);
                    break;
                 // Any other value, including 0 and anything above 17, shows group one at height
                 // 458 instead of the 515 used for an explicit 1.
                 default:
                   grpAnalogInput1.Visible = true;
                    grpAnalogInput1.Location = new Point(20, 76);
                    grpAnalogInput1.Size = new Size(806, 458);
                    grpFunctionBlockSelect.Size = new Size(806, 55);
                    break;
                
            }
        }
        
        /// <summary>
        /// Covers each of the 17 groups named in AnalogInputSelectionChanged; a group added there
        /// must also be added here, or it stays visible after the selection moves away from it.
        /// </summary>
        private void HideAllAnalogInputGUIs()
        {
             grpAnalogInput1.Visible = false;
             grpAnalogInput2.Visible = false;
             grpAnalogInput3.Visible = false;
             grpAnalogInput4.Visible = false;
             grpAnalogInput5.Visible = false;
             grpAnalogInput6.Visible = false;
             grpAnalogInput7.Visible = false;
             grpAnalogInput8.Visible = false;
             grpAnalogOutput1.Visible = false;
             grpAnalogOutput2.Visible = false;
             grpDiscreteInput1.Visible = false;
             grpDigitalOutput1.Visible = false;
             grpDigitalOutput2.Visible = false;
             grpDigitalOutput3.Visible = false;
             grpTotalizerBlock1.Visible = false;
             grpTotalizerBlock2.Visible = false;
             grpTotalizerBlock3.Visible = false;
        }

        /// <summary>
        /// Designer components are released only on an explicit Dispose, not from a finalizer; the
        /// base control is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
