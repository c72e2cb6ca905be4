using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Collections.Generic;
using Trend;
using System.Drawing;
using System.Drawing.Imaging;


/*
    *Class:GenerateFullReport sample view 
    *Function: This sample represents a user control which is populated in the main applet by using the setAppletManagerRef method of IView interface
    * this sample view control demostrates the use of IAppletItemManager interface through DTGItems wrapper class.
*/
namespace FENRANIA.Src.Verification_Tools
{
    /// <summary>
    /// User control hosted by the applet through IView; all lifecycle calls return a ViewResult
    /// instead of throwing.
    /// </summary>
    public sealed class GenerateFullReport : UserControl, IView
    {
        private DTGSVItems _dtgItems = null;
        private const string STR_COMPONENT_NAME = "Sample View";
        private VerficationReport.VerficationReportControl _verficationReportControl1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button1;
        
        
        readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        private System.ComponentModel.IContainer components = null;

        public GenerateFullReport()
        {
            InitializeComponent();
        }

        #region IView Implementation

        /*
         * NotifyChanged method
         * this method will be called when each of the registered fdt item is modified.
         */
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
           
            // If this is called before SetAppletItemManagRef has stored _dtgItems, the lookup
            // throws a NullReferenceException, which is caught below and returned as ViewResult.Error
            // rather than reaching the host.
            try
            {
                //check for null returns otherwise
                //get the DTGSVItem object using the handle which informs controls about modifications in its registered items.
                 DTGSVItem item = _dtgItems.GetItemByHandle(lAppletItemHandle);
                 // A handle not known to the registered items is answered with ViewResult.Error, so the
                 // host learns the change was not accepted here.
                 if (item == null)
                     return ViewResult.Error;
            }
            catch (NullReferenceException ex)
            {
                // Message and stack trace are logged as two separate critical entries so each
                // stays readable in the debugger output.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Error;
            }

            return ViewResult.OK;
           
        }
        /*
         * SetAppletItemManagRef method of IView interface
         * this method initializes the DTGSVitems and registers the fdt items based on the register request.
         */
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // A new wrapper replaces any earlier one on every call, so items looked up in
                // NotifyChanged always come from the most recent applet item manager and view
                // handle.
                _dtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                bool _bIsFailed = true;
                if (_dtgItems == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                // Registration must succeed before ViewResult.OK is reported; a false result here is
                // returned to the host as ViewResult.Error without a log entry.
                if (!_dtgItems.RegisterFDTItems())
                        return ViewResult.Error;

                if(_bIsFailed == false)
                        return ViewResult.Error;

                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (ArgumentException ex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Fatal, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Error;
            }
          
        }
        /*
         * Show method of IView interface
         */
        public ViewResult Show()
        {

            // Show, Hide and Destroy hold no state of their own and always report ViewResult.OK.
            return ViewResult.OK;
        }
        /*
         * Destroy method of IView interface
         */
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }
        /*
         * Hide method of IView interface
         */
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }
       
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            // The flags are passed positionally to the report control's constructor; their order
            // must match its signature.
            _verficationReportControl1 = new VerficationReport.VerficationReportControl(false, false, true);
            // The report control's second browser is hidden straight after it is built.
            _verficationReportControl1.webBrowser2.Visible=false;
        }

        protected override void Dispose(bool disposing)
        {
            // Only designer-owned components are disposed here; the base call then disposes the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Location = new System.Drawing.Point(15, 13);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(689, 87);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Detailed Report";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(62, 26);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(276, 33);
            this.button1.TabIndex = 0;
            this.button1.Text = "Generate Detailed Report";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // GenerateFullReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Name = "GenerateFullReport";
            this.Size = new System.Drawing.Size(716, 141);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
