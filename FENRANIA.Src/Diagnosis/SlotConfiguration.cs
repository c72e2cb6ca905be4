namespace FENRANIA.Src.Diagnosis
{
    #region/***necessary namespaces */

    using System;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using DORMEVIA.Src;

    #endregion

    /// <summary>
    /// @class  SlotConfiguration
    /// @brief  This class is used to Display Names in Namur Configuration tab of Diagnosis
    /// </summary>
    public sealed partial class SlotConfiguration : UserControl
    {
        /// <summary>
        /// The contruct is used to set intial values of the Profibus DTM dialog
        /// </summary>
        public SlotConfiguration()
        {
            this.InitializeComponent();
            this.objDebugHelper = DTGDebuggerHelper.GetInstance;
        }

        /// <summary>
        /// Language file keys
        /// </summary>
        private const string IML_OTHERS_DEVFAIL = "device_failure";
        private const string IML_OTHERS_DEVUTST = "device_under_test";
        private const string IML_OTHERS_DEVOFFSPEC = "device_off_specification";
        private const string IML_OTHERS_DEVMNTRQD = "device_maintenance_required";
        /// <summary>
        /// This stays null until SetAlwaysViewObject is called. RefreshStrings, CleanUp and the
        /// update handler all depend on it.
        /// </summary>
        private IAlwaysView objAlwaysView;
        private readonly DTGDebuggerHelper objDebugHelper;
        /// <summary>
        /// This buffer holds the alarm mask octets. UpdateNamur refills it before each pass over
        /// the slots.
        /// </summary>
        private int[] intAlarmMasking = new int[6];

        /// <summary>
        /// Method to pass the AlwaysView instance to the slot controls
        /// </summary>
        /// <param name="objAlwysVeiw"></param>
        internal void SetAlwaysViewObject(IAlwaysView objAlwysVeiw)
        {
            this.objAlwaysView = objAlwysVeiw;
            this.Slott29.SetAlwaysView(this.objAlwaysView);
            this.Slott30.SetAlwaysView(this.objAlwaysView);
            this.Slott31.SetAlwaysView(this.objAlwaysView);
            this.Slott32.SetAlwaysView(this.objAlwaysView);
            this.Slott33.SetAlwaysView(this.objAlwaysView);
            this.Slott34.SetAlwaysView(this.objAlwaysView);
            this.Slott35.SetAlwaysView(this.objAlwaysView);
            this.Slott0.SetAlwaysView(this.objAlwaysView);
            this.Slott1.SetAlwaysView(this.objAlwaysView);
            this.Slott37.SetAlwaysView(this.objAlwaysView);
            this.Slott2.SetAlwaysView(this.objAlwaysView);
            this.Slott3.SetAlwaysView(this.objAlwaysView);
            this.Slot38.SetAlwaysView(this.objAlwaysView);
            this.Slott39.SetAlwaysView(this.objAlwaysView);
            this.Slott40.SetAlwaysView(this.objAlwaysView);
            this.Slott41.SetAlwaysView(this.objAlwaysView);
            this.Slott4.SetAlwaysView(this.objAlwaysView);
            this.Slott5.SetAlwaysView(this.objAlwaysView);
            this.Slott6.SetAlwaysView(this.objAlwaysView);
            this.Slott7.SetAlwaysView(this.objAlwaysView);
            this.Slott8.SetAlwaysView(this.objAlwaysView);
            this.Slott10.SetAlwaysView(this.objAlwaysView);
            this.Slott11.SetAlwaysView(this.objAlwaysView);
            this.Slott12.SetAlwaysView(this.objAlwaysView);
            this.Slott13.SetAlwaysView(this.objAlwaysView);
            this.Slott14.SetAlwaysView(this.objAlwaysView);
            this.Slott15.SetAlwaysView(this.objAlwaysView);
            this.Slott9.SetAlwaysView(this.objAlwaysView);
            this.Slott16.SetAlwaysView(this.objAlwaysView);
            this.Slott17.SetAlwaysView(this.objAlwaysView);
            this.Slott18.SetAlwaysView(this.objAlwaysView);
            this.Slott19.SetAlwaysView(this.objAlwaysView);
            this.Slott20.SetAlwaysView(this.objAlwaysView);
            this.Slott21.SetAlwaysView(this.objAlwaysView);
            this.Slott22.SetAlwaysView(this.objAlwaysView);
            this.Slott23.SetAlwaysView(this.objAlwaysView);
            this.Slott24.SetAlwaysView(this.objAlwaysView);
            this.Slott25.SetAlwaysView(this.objAlwaysView);
            this.Slott26.SetAlwaysView(this.objAlwaysView);
            this.Slott27.SetAlwaysView(this.objAlwaysView);
            this.slot28.SetAlwaysView(this.objAlwaysView);
            this.slot42.SetAlwaysView(this.objAlwaysView);
            // The handler is subscribed only after every slot has the view, so an early
            // notification finds them ready. Each call adds another subscription, and CleanUp
            // removes only one.
            this.objAlwaysView.UpdateNamurConfig += this.objAlwaysView_UpdateNamurConfig;
        }

        /// <summary>
        /// This method is used to translate common parameters of Diagnosis Condition parameters only
        /// </summary>
        internal void RefreshStrings()
        {
            // This needs SetAlwaysViewObject to have been called first, otherwise objAlwaysView is
            // null.
            this.grpSensor.Text = this.objAlwaysView.LoadResString("DIAG_SENSOR");
            this.grpOperation.Text = this.objAlwaysView.LoadResString("DIAG_OPERATION");
            this.GrpElectronics.Text = this.objAlwaysView.LoadResString("DTM_DIAG_ELECTRONICS");
            this.grpConfiguration.Text = this.objAlwaysView.LoadResString("DIAG_CONFIGURATION");
            this.grpNamurConfig.Text = this.objAlwaysView.LoadResString("DIA_NECONFIG");
        }

        /// <summary>
        /// This method is used for unregistering device info data change notification from shared data interface
        /// </summary>
        internal void CleanUp()
        {
            // This must be paired with SetAlwaysViewObject. Otherwise the view keeps this control
            // reachable and keeps calling into it after disposal.
            this.objAlwaysView.UpdateNamurConfig -= this.objAlwaysView_UpdateNamurConfig;
        }

        /// <summary>
        /// This method is used to Update Namur Configuration
        /// </summary>
        private void UpdateNamurConfiguration(Control objCtrl)
        {
            double dblVal = 0;
            int intTag = 0;
            try
            {
                SlotConfigurator objSlotConfigurator = objCtrl as SlotConfigurator;
                if (objSlotConfigurator != null)
                {
                    // Online the device's classification is shown, offline the data set's.
                    DTMHelper.GetItemUIntValue(objSlotConfigurator.ObjectName, this.objAlwaysView.IsConnected, out dblVal);
                    // "NamurConfiguration" is 18 characters, so Substring(18) leaves the slot
                    // number, e.g. "NamurConfiguration42" gives 42. An ObjectName without that
                    // prefix and a numeric tail throws here.
                    intTag = Convert.ToInt16(objSlotConfigurator.ObjectName.Substring(18), this.objAlwaysView.CurrentFrameCulture.NumberFormat);
                    // The mask read in UpdateNamur decides whether a slot is editable, so
                    // intAlarmMasking must be loaded before this method runs.
                    objSlotConfigurator.Enabled = DTMHelper.GetAlarmMaskState(intTag, this.intAlarmMasking);
                    // Slots 8, 10 and 29 stay disabled whatever the alarm mask says, so this check
                    // must come after the mask-based Enabled assignment.
                    if (intTag == 8 || intTag == 10 || intTag == 29)
                    {
                        objSlotConfigurator.Enabled = false;
                    }

                    // The device value is truncated to int. A value matching no classification leaves
                    // all five radio states as they were.
                    switch ((int)dblVal)
                    {
                        case (int)Enum_NamurClassification.Failure:
                            objSlotConfigurator.DiagRB1ChkState = true;
                            break;
                        case (int)Enum_NamurClassification.FunctionCheck:
                            objSlotConfigurator.DiagRB2ChkState = true;
                            break;
                        case (int)Enum_NamurClassification.OffSpecificatioin:
                            objSlotConfigurator.DiagRB3ChkState = true;
                            break;
                        case (int)Enum_NamurClassification.Maintenance:
                            objSlotConfigurator.DiagRB4ChkState = true;
                            break;
                        case (int)Enum_NamurClassification.None:
                            objSlotConfigurator.DiagRB5ChkState = true;
                            break;
                    }
                }
                else if (objCtrl.Controls.Count > 0)
                {
                    foreach (Control newCtrl in objCtrl.Controls)
                    {
                        this.UpdateNamurConfiguration(newCtrl);
                    }
                }
                
                // This runs after every visited control, so the fixed read-only slots end up
                // disabled even if the mask enabled them.
                this.DisableNamurConfig();
                
            }
            catch (NullReferenceException nullRefferr)
            {
                this.objDebugHelper.DTGTraceMessage(this.Name, Severity.Error, "Exception in Registration " + nullRefferr.Message + "\t" + nullRefferr.StackTrace);
            }
            catch (ObjectDisposedException objDispErr)
            {
                this.objDebugHelper.DTGTraceMessage(this.Name, Severity.Error, "Exception in Registration " + objDispErr.Message + "\t" + objDispErr.StackTrace);
            }
        }

        /// <summary>
        /// Event is called every time when data changes in Mabaster Instace structure
        /// </summary>
        /// <param name="sender">Sender instance of saved sensor value</param>
        /// <param name="e">Provides sensor type short name and sensor value</param>
        private void objAlwaysView_UpdateNamurConfig(object sender, LoadArchiveArgs e)
        {
            // The notification may arrive off the UI thread, so the update, and the disabling of
            // the fixed slots after it, is marshalled with BeginInvoke.
            if (this.InvokeRequired)
            {
                MethodInvoker methodInvoker = new MethodInvoker(() =>
                {
                    this.UpdateNamur();
                    this.DisableNamurConfig();
                }); this.BeginInvoke(methodInvoker);
            }
            else
            {
                this.UpdateNamur();
                DisableNamurConfig();
            }
        }

        /// <summary>
        /// This method is used to disable the namur configuration slots that cannot be changed
        /// </summary>
        private void DisableNamurConfig()
        {
            // These slots are read-only on this tab. Their InitSlot calls also pass enabled false,
            // and this list repeats that so later mask updates cannot re-enable them.
            this.Slott30.Enabled = false;
            this.Slott33.Enabled = false;
            this.Slott11.Enabled = false;
            this.Slott12.Enabled = false;
            this.Slott13.Enabled = false;
            this.Slott18.Enabled = false;
            this.Slott21.Enabled = false;
            this.Slott25.Enabled = false;
            this.Slott32.Enabled = false;
            this.Slott41.Enabled = false;
        }

        /// <summary>
        /// This method is used to update namur configurations
        /// </summary>
        internal void UpdateNamur()
        {
            // The mask must be read before the controls are walked, because each slot's Enabled
            // state is derived from it. Like the classifications, it is the device's online and
            // the data set's offline.
            DTMHelper.GetItemOctetsValue(Constants.SVD_DIAGNOSIS_CONFIG_R, this.objAlwaysView.IsConnected, ref this.intAlarmMasking);
            foreach (Control newCtrl in this.Controls)
            {
                this.UpdateNamurConfiguration(newCtrl);
            }

        }
    }
}
