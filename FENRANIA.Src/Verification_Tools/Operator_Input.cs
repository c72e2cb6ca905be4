#region Namespaces

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;
using System.Drawing;

#endregion Namespaces

namespace FENRANIA.Src.Verification_Tools
{
    /// <summary>
    /// User Control for Operator_Input
    /// </summary>
    public sealed partial class Operator_Input : UserControl, IView, IResource
    {
        #region Constructor

        /// <summary>
        /// Constructor for Operator_Input
        /// </summary>
        public Operator_Input()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Members

        /// <summary>
        /// Instance reference for Debugger Helper class
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// DTG Service Items
        /// </summary>
        private DTGSVItems _dtgItems;

        /// <summary>
        /// Component name used for Debugger
        /// </summary>
        private const string STR_COMPONENT_NAME = "Operator Input";


        /// <summary>
        /// IAlwaysView object reference
        /// </summary>
        private IAlwaysView _objAlwaysView;
        #endregion Members

        #region Methods

        /// <summary>
        /// Destroys this instance.
        /// </summary>
        /// <returns>ViewResult.OK</returns>
        public ViewResult Destroy()
        {
            // The view holds no state that needs releasing here, so destroying, hiding and showing
            // only report success.
            return ViewResult.OK;
        }

        /// <summary>
        /// Hides this instance.
        /// </summary>
        /// <returns>ViewResult.OK</returns>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Notifies Viewer if a SVItem changes.
        /// </summary>
        /// <param name="lAppletItemHandle">appletItemHandle of the SVItem that has
        /// been changed</param>
        /// <param name="bShadowValue">true, if the ShadowValue has changed</param>
        /// <param name="lStateInfo">state info of the SVItem</param>
        /// <param name="lUserlong">user data</param>
        /// <returns>
        /// ViewResult.OK, if function call is successful.
        /// ViewResult.Error, if the item with this handle doesn't
        /// exist in this viewer or if a null reference exception occurs
        /// or if other exception occurs
        /// </returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Until SetAppletItemManagRef has run, _dtgItems is null. The lookup then throws
            // NullReferenceException, which the handler below turns into ViewResult.Error.
            try
            {
                //If the handle does not exist locally, return immediately with a failure
                if (null == _dtgItems.GetItemByHandle(lAppletItemHandle))
                {
                    return ViewResult.Error;
                }
            }
            catch (NullReferenceException objException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + objException.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + objException.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception objException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + objException.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + objException.StackTrace);
                return ViewResult.Error;
            }
            // A known handle is only acknowledged here. The shown code does not refresh the fields
            // from the changed item.
            return ViewResult.OK;
        }

        /// <summary>
        /// Associates a Viewer instance with an AppletItemManager.
        /// </summary>
        /// <param name="lViewHandle">handle of the ITEM that has been displayed</param>
        /// <param name="clsAppletItemManager">instance of an AppletItemManager</param>
        /// <returns>
        /// if successful ViewResult.OK
        /// otherwise ViewResult.Error
        /// </returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // This replaces any earlier item set, so calling it again rebinds the view to the
                // new manager and handle.
                _dtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // If loading from the database fails, nothing is registered and _dtgItems keeps
                // the new, unloaded instance.
                if (GeneralCodes.OK != _dtgItems.LoadFromDatabase())
                {
                    return ViewResult.Error;
                }
                //To show status of error in Register and Unregister
                bool bRegisterStatus = true;
               
                // A failed registration of "ReportDate" does not stop setup. FDT items are still
                // registered and the date is still written, and only then does the method report
                // ViewResult.Error.
                if (_dtgItems.Register(DataTypeId.String, "ReportDate", false) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register PhysicalBlock_optioncardSlot1");
                    bRegisterStatus = false;
                }
               
                //Registers FDT supported Items
                if (!_dtgItems.RegisterFDTItems())
                {
                    return ViewResult.Error;
                }
             
                // This runs after the items are loaded and registered, because it writes
                // "ReportDate" through _dtgItems. The designer sets the picker's initial value
                // before attaching the ValueChanged handler, so no write happens before _dtgItems
                // exists. Setting today raises ValueChanged when the picker held another date, so
                // the item may be written twice with the same string.
                dateTimePicker1.Value = DateTime.Today;
                UpdateOperateDateTimeField();
           
                if (!bRegisterStatus)
                {
                    return ViewResult.Error;
                }
                else
                {
                    return ViewResult.OK;
                }
            }
            catch (NullReferenceException objException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + objException.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + objException.StackTrace);
                return ViewResult.Error;
            }
            catch (ArgumentException objException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + objException.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + objException.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception objException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + objException.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + objException.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Updates the operate date time field.
        /// </summary>
        private void UpdateOperateDateTimeField()
        {
              string strDate = dateTimePicker1.Value.Day.ToString();
              string strMonth = dateTimePicker1.Value.Month.ToString();
              string strYear = dateTimePicker1.Value.Year.ToString();  
              string strDateValue = strMonth + "/" + strDate + "/" + strYear;
              // The date is written as month/day/year with no zero padding, so month 3 and day 7
              // give "3/7/" followed by the four-digit year. Whatever reads "ReportDate" on the
              // device side sees this order, not the picker's local display format.
              _dtgItems.PutItemValue("ReportDate", strDateValue);
        }

        /// <summary>
        /// Shows Viewer
        /// </summary>
        /// <returns>ViewResult.OK</returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }


        /// <summary>
        /// To update in the database when changes occur
        /// </summary>
        /// <param name="sender">
        /// Sender is the object which triggers the event
        /// </param>
        /// <param name="e">
        /// Eventhandler specifies any specific event argurments if any
        /// </param>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            UpdateOperateDateTimeField();
        }

        #endregion Methods

        #region IScrIntermediateApplet Members

        #region IView Methods

        /// <summary>
        /// Sets the AlwaysView reference
        /// </summary>
        /// <param name="alwaysView">alwaysView object</param>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            // The object stored here must also implement IResource. The resource methods cast it
            // without checking, so any other type fails with InvalidCastException on the first
            // lookup.
            _objAlwaysView = alwaysView;
        }

        #endregion IView Methods

        #endregion
        /// <summary>
        /// Saves the Items to dataset.
        /// </summary>
        internal void SaveItemsToDataSet()
        {
            // Each text unit commits its own parameter, named by its ObjectNameText. The report
            // date is not committed here because it is written whenever the picker changes.
            txtOperatoName.CommitParameterChange();
            txtCustomerName.CommitParameterChange();
            txtCustomerID.CommitParameterChange();
            txtInstrumentOwner.CommitParameterChange();
            txtOrderNumber.CommitParameterChange();
            txtCustomerLocation.CommitParameterChange();
            txtSiteAddress.CommitParameterChange();
        }

        #region IResource Members

        #region Methods

        /// <summary>
        /// Gets the Icon resources from resource
        /// </summary>
        /// <param name="ResourceId">ResourceId</param>
        /// <returns>Icon instance after getting from Resource</returns>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // Resource lookups are forwarded to the always-view object. Until SetAlwaysViewObject
            // is called, or if it is given null, they return null instead of throwing.
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetIconFromResource(ResourceId);
        }

        /// <summary>
        /// Retreives Image from Resource.
        /// </summary>
        /// <param name="ResourceId">Resource Id</param>
        /// <returns>Image instance after getting from Resource</returns>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetImageFromResource(ResourceId);
        }

        /// <summary>
        /// Gets the Text from Resource.
        /// </summary>
        /// <param name="ResourceId">Resource Id</param>
        /// <returns>Text from Resource</returns>
        string IResource.GetTextFromResource(string ResourceId)
        {
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// Is Launched from Easy Set UP
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        /// <summary>
        /// Sets Applet to the MDI Form
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The value is accepted and discarded. This page behaves the same whether or not it is
            // hosted in an MDI form.
            set {  }
        }

        /// <summary>
        /// Next Clicked in Easy Setup
        /// </summary>
        /// <param name="NextControlIndex">Next Control Index</param>
        /// <param name="IsLastControl">Is it Last Control</param>
        /// <param name="IsError">Is Errors</param>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        /// <summary>
        /// Performs the Audit trail variable event.
        /// </summary>
        /// <param name="ParameterName">Name of the parameter</param>
        /// <param name="ChangedFrom">Changed from</param>
        /// <param name="ChangedTo">Changed To</param>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        /// <summary>
        /// Updates the Parameter Data State.
        /// </summary>
        /// <param name="ObjectName">Object Name</param>
        /// <param name="ParameterState">Parameter State</param>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        #endregion Methods

        #endregion IResource Members
    }
}
