/*
 * Registers a fixed set of named records with a DTGRecordManager and listens for their state
 * changes. While connected, it turns the response code of each transfer into the record's next
 * state and, if needed, a message box. Control runs from record_OnRecordStateChanged to
 * HandleResponseHART and then ResponseHART. Codes below 128 go to CheckDeviceSpecificResponse and
 * its retry helpers, and higher codes become a communication-error text. One retry counter is
 * shared by every record and every retry path. Register must run first, because it loads the text
 * labels these messages are built from. Aborts go through AbortSequenceForRecord, which stops the
 * sequence named by Helper.CurrentSequenceName.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace DORMEVIA.Src
{
    public class RecordMgr
    {

        #region Constants

        /// <summary>
        /// These record identifiers are passed unchanged to recMgr.RegisterRecord. Nothing here
        /// parses the command numbers in them; the command number used for decisions comes from the
        /// record's response array.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code. Cannot modify at this point.")]
        private const string RECORD_NAME_0 = "HART_CMD_0_R";
        private const string RECORD_NAME_1 = "HART_CMD_1_R";
        private const string RECORD_NAME_1_SEQ = "HART_CMD_1_R_SEQ";
        private const string RECORD_NAME_2 = "HART_CMD_2_R";
        private const string RECORD_NAME_2_SEQ = "HART_CMD_2_R_SEQ";
        private const string RECORD_NAME_3 = "HART_CMD_3_R";
        private const string RECORD_NAME_3_SEQ_DATA = "HART_CMD_3_R_SEQ_DATA";
        private const string RECORD_NAME_6 = "HART_CMD_6_W";
        private const string RECORD_NAME_11 = "HART_CMD_11_R";
        private const string RECORD_NAME_12 = "HART_CMD_12_R";
        private const string RECORD_NAME_13 = "HART_CMD_13_R";
        private const string RECORD_NAME_14 = "HART_CMD_14_R";
        private const string RECORD_NAME_15 = "HART_CMD_15_R";
        private const string RECORD_NAME_16 = "HART_CMD_16_R";
        private const string RECORD_NAME_17 = "HART_CMD_17_W";
        private const string RECORD_NAME_18 = "HART_CMD_18_W";
        private const string RECORD_NAME_19 = "HART_CMD_19_W";
        private const string RECORD_NAME_34 = "HART_CMD_34_W";
        private const string RECORD_NAME_35 = "HART_CMD_35_W";
        private const string RECORD_NAME_36 = "HART_CMD_36_W";
        private const string RECORD_NAME_37 = "HART_CMD_37_W";
        private const string RECORD_NAME_38 = "HART_CMD_38_R";
        private const string RECORD_NAME_40 = "HART_CMD_40_W";
        private const string RECORD_NAME_41 = "HART_CMD_41_W";
        private const string RECORD_NAME_42 = "HART_CMD_42_R";
        private const string RECORD_NAME_44 = "HART_CMD_44_W";
        private const string RECORD_NAME_44_SEQ_DATA = "HART_CMD_44_W_SEQ_DATA";
        private const string RECORD_NAME_45 = "HART_CMD_45_W";
        private const string RECORD_NAME_46 = "HART_CMD_46_W";
        private const string RECORD_NAME_47 = "HART_CMD_47_W";
        private const string RECORD_NAME_48 = "HART_CMD_48_R";
        private const string RECORD_NAME_59 = "HART_CMD_59_W";

        #endregion

        #region Members

        [SuppressMessage("Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily", Justification = "Generated code. Cannot modify at this point.")]
        private readonly IAlwaysView objAlwaysView;
        private readonly IAppletItemManager objAppManager;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Shows the Abort/Retry/Ignore box. The constructor gives it the applet manager.
        /// </summary>
        private readonly IDlg objDlg;
        private readonly DTGRecordManager recMgr;
        /// <summary>
        /// Looked up by name to abort the current sequence, or to start an upload sequence after an
        /// aborted download.
        /// </summary>
        private readonly DTGSequenceManager sequenceManager;
        /// <summary>
        /// ResponseDeviceBusy, ResponsePrepareAccessResstricted and DefaultResposePrepare all share
        /// this retry budget across every record. A code 0 answer resets it to 0, and so does
        /// passing 3.
        /// </summary>
        private int intRetryCount;
        /// <summary>
        /// The str fields hold localized texts from LoadResourceStrings and stay null until
        /// Register runs. A null concatenates as empty, so messages built before then lack their
        /// labels.
        /// </summary>
        private string strBufferOverflow;
        private string strCheckSumErr;

        private string strCommand;

        private string strCommunicationErr;
        private string strErrorNotIdentified;

        private string strFramingErr;

        private string strOverrunErr;

        private string strParityErr;

        private string strReserved;

        /// <summary>
        /// strResponseCode, strCommand and strResponseMessage label the three lines of each
        /// message: the response code, the command number, then the description.
        /// </summary>
        private string strResponseCode;

        private string strResponseMessage;

        private string strUndefined;

        #endregion

        #region Event Handlers

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Generated code. Cannot modify at this point.")]
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;

        #endregion

        /// <summary>
        /// Only stores its collaborators and wires the dialog to the applet manager. No record is
        /// registered and no text is loaded until Register is called.
        /// </summary>
        public RecordMgr(DTGRecordManager recordManager, DTGSequenceManager sequenceManager, IAlwaysView objectAlwaysView, IAppletItemManager appletManager)
        {
            objDlg = Dlg.GetInstance;

            recMgr = recordManager;
            this.sequenceManager = sequenceManager;
            objAlwaysView = objectAlwaysView;
            objAppManager = appletManager;
            objDlg.AppletItemMngRef = objAppManager;
        }

        /// <summary>
        /// Order matters: texts load first so messages have labels, then records are registered,
        /// then handlers are attached. RegisterRecordEvents only subscribes to records the manager
        /// returns as registered.
        /// </summary>
        public void Register()
        {
            //Runtime Culture Handling
            LoadResourceStrings();
            RegisterRecords();

            RegisterRecordEvents();
        }

        /// <summary>
        /// This releases records only. It neither reloads texts nor resets intRetryCount.
        /// </summary>
        public void UnRegister()
        {
            //Every used records locally unregistered!
            recMgr.UnRegisterAllRecords();
        }

        private void RegisterRecords()
        {
            //Register all used records in the record manager, as they will be used.
            recMgr.RegisterRecord(RECORD_NAME_0);
            recMgr.RegisterRecord(RECORD_NAME_1);
            recMgr.RegisterRecord(RECORD_NAME_1_SEQ);
            recMgr.RegisterRecord(RECORD_NAME_2);
            recMgr.RegisterRecord(RECORD_NAME_2_SEQ);
            recMgr.RegisterRecord(RECORD_NAME_3);
            recMgr.RegisterRecord(RECORD_NAME_3_SEQ_DATA);
            recMgr.RegisterRecord(RECORD_NAME_6);
            recMgr.RegisterRecord(RECORD_NAME_11);
            recMgr.RegisterRecord(RECORD_NAME_12);
            recMgr.RegisterRecord(RECORD_NAME_14);
            recMgr.RegisterRecord(RECORD_NAME_15);
            recMgr.RegisterRecord(RECORD_NAME_16);
            recMgr.RegisterRecord(RECORD_NAME_17);
            recMgr.RegisterRecord(RECORD_NAME_18);
            recMgr.RegisterRecord(RECORD_NAME_19);
            recMgr.RegisterRecord(RECORD_NAME_34);
            recMgr.RegisterRecord(RECORD_NAME_35);
            recMgr.RegisterRecord(RECORD_NAME_36);
            recMgr.RegisterRecord(RECORD_NAME_37);
            recMgr.RegisterRecord(RECORD_NAME_38);
            recMgr.RegisterRecord(RECORD_NAME_40);
            recMgr.RegisterRecord(RECORD_NAME_41);
            recMgr.RegisterRecord(RECORD_NAME_42);
            recMgr.RegisterRecord(RECORD_NAME_44);
            recMgr.RegisterRecord(RECORD_NAME_44_SEQ_DATA);
            recMgr.RegisterRecord(RECORD_NAME_45);
            recMgr.RegisterRecord(RECORD_NAME_46);
            recMgr.RegisterRecord(RECORD_NAME_47);
            recMgr.RegisterRecord(RECORD_NAME_48);
            recMgr.RegisterRecord(RECORD_NAME_59);
        }

        private void RegisterRecordEvents()
        {
            List<DTGRecord> records = recMgr.FetchAllRegisteredRecords();

            // A null list means there is nothing to subscribe to, so it is logged and Register
            // ends with no handlers attached.
            if (records == null)
            {
                _objDebugger.DTGDebugMessage("RecordManager", Severity.Info, "No Record is Registered");
                return;
            }

            foreach (DTGRecord record in records)
            {
                // Every record shares this one handler, and the record itself is recovered from
                // sender.
                record.RecordStateChanged += record_OnRecordStateChanged;
            }
        }

        /// <summary>
        /// Runs on each state change of a subscribed record. Events whose sender is not a DTGRecord
        /// are ignored.
        /// </summary>
        private void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            var currentRecord = sender as DTGRecord;

            if (currentRecord == null)
                return;

            // While disconnected no response is evaluated. The record is set idle so it does not
            // stay in a transfer state.
            if (objAlwaysView.IsConnected)
            {
                HandleResponseHART(currentRecord, currentRecord.FetchRecordState());
            }
            else
            {
                currentRecord.DoAction(RecordState.RecordIdle);
            }
        }

        /// <summary>
        /// responseCode and recordName are only logged; they do not change what is aborted.
        /// </summary>
        private void AbortSequenceForRecord(int responseCode, string recordName)
        {
            _objDebugger.DTGDebugMessage("Dev : AbortSequence Record Manager", Severity.Info, "Inside AbortSequenceForRecord ");

            // Communication is ended only if it was active, and only then is
            // ParameterizeDownloadFinish set, so a second abort leaves both flags alone.
            if (Helper.AlwaysView.CommunicationActive == true)
            {
                Helper.AlwaysView.CommunicationActive = false;
                objAlwaysView.ParameterizeDownloadFinish = true;
            }

            string seqName = Helper.CurrentSequenceName;

            _objDebugger.DTGDebugMessage("From Rec Mnager:AbortSequence Sequnce Name Manager:", Severity.Info, seqName);
            _objDebugger.DTGDebugMessage("From Rec Mnager:AbortSequence Record Name :", Severity.Info, recordName);
            _objDebugger.DTGDebugMessage("From Rec Mnager:AbortSequence Responce Code :", Severity.Info, responseCode.ToString());

            // With no current sequence name nothing is stopped, although the flags above may
            // already have changed.
            if (!string.IsNullOrEmpty(seqName))
            {
                DTGSequence seq = sequenceManager.GetSequenceByIdentifier(seqName);

                if (seq != null)
                    seq.DOAction(Sequence.Abort);

                _objDebugger.DTGDebugMessage("Dev : AbortSequence Record Manager", Severity.Info, " Sequcen Aborted");
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA9997:DTM500APICheck", Justification = "'DTGRecord.DoAction' needs a different keyword")]
        [SuppressMessage("Microsoft.Usage", "CA2241:ProvideCorrectArgumentsToFormattingMethods", Justification = "Generated code. Cannot modify at this point.")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Generated code. Cannot modify at this point.")]
        private void HandleResponseHART(DTGRecord currentRecord, RecordState state)
        {
            bool bCheck;
            var rState = RecordState.RecordIdle;
            bool bWriteProtect = false;

            int intResponseCodeClass = 0;

            // ResponseHART may already have called DoAction and AbortSequenceForRecord through its
            // helpers, so the state applied here can come after one set inside it.
            var message = ResponseHART(currentRecord, state, out bCheck, objAlwaysView.ResCodeReader, out rState, out bWriteProtect);

            _objDebugger.DTGDebugMessage("HandleResponseHART", Severity.Info, "HandleResponseHART-" + message);

            // bCheck is false when the record state was neither ToDevice nor FromDevice, so no
            // response code was read.
            if (!bCheck)
            {
                if (intResponseCodeClass == 255)
                {
                    _objDebugger.DTGDebugMessage("Dev HandleResponseHART Method ", Severity.Info, "bCheck state: -" + bCheck + ":" + intResponseCodeClass);

                    AbortSequenceForRecord(intResponseCodeClass, currentRecord.Identifier);

                    currentRecord.DoAction(rState);
                }
                else
                {
                    currentRecord.DoAction(RecordState.RecordIdle);
                    _objDebugger.DTGDebugMessage("HandleResponseHART", Severity.Info, "bCheck state: -" + bCheck + ":" + intResponseCodeClass);
                }
            }
            else if (!string.IsNullOrEmpty(message))
            {
                // Blocks until the user chooses. Button1 of an Abort/Retry/Ignore box is Abort, so
                // Abort is the default.
                DialogResult dlgResult = objDlg.DTGMessageBox(message, MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0, "DRAVEVIO DTM FCx4xx DP CoriolisMaster", "");

                if ((dlgResult == DialogResult.Abort) || (dlgResult == DialogResult.OK))
                {
                    // This is read before AbortSequenceForRecord. A null name matches none of the
                    // names below.
                    var seqName = Helper.CurrentSequenceName;
                    _objDebugger.DTGDebugMessage("Dev HandleResponseHART Method ", Severity.Info, " Inside if (!string.IsNullOrEmpty(message)):" + seqName);

                    AbortSequenceForRecord(intResponseCodeClass, currentRecord.Identifier);

                    // The final state is applied after the sequence is stopped, so stopping the sequence
                    // cannot override the record's final state. A pending wait becomes an abort.
                    currentRecord.DoAction(rState == RecordState.RecordWait ? RecordState.RecordAbort : rState);

                    DTGSequence seq;

                    // Names match case-insensitively, so "DOWNLOAD" also starts UPLOAD. A paired
                    // sequence that the manager does not return is skipped.
                    if (string.Equals(seqName, "Download", StringComparison.InvariantCultureIgnoreCase))
                    {
                        seq = sequenceManager.GetSequenceByIdentifier("UPLOAD");
                                    if (seq != null)
                                                seq.Start();
                    }
                    else if (string.Equals(seqName, "EasySetUp_Download", StringComparison.InvariantCultureIgnoreCase))
                    {
                        seq = sequenceManager.GetSequenceByIdentifier("EasySetup_Upload");
                                    if (seq != null)
                                                seq.Start();
                    }
                    else if (string.Equals(seqName, "Identify_Download", StringComparison.InvariantCultureIgnoreCase))
                    {
                        seq = sequenceManager.GetSequenceByIdentifier("Identify_Upload");
                                    if (seq != null)
                                                seq.Start();
                    }
                    else if (string.Equals(seqName, "Parameterize_DownLoad", StringComparison.InvariantCultureIgnoreCase))
                    {
                        seq = sequenceManager.GetSequenceByIdentifier("Parameterize_Upload");
                                    if (seq != null)
                                                seq.Start();
                    }
                }
                else if (dlgResult == DialogResult.Ignore)
                {
                    // Ignore accepts the error and ends the record as idle.
                    currentRecord.DoAction(RecordState.RecordIdle);
                }
                else if (dlgResult == DialogResult.Retry)
                {
                    // Retry sets Wait without touching intRetryCount. Any other dialog result
                    // leaves the record as it is.
                    currentRecord.DoAction(RecordState.RecordWait);
                }
            }
            else
            {
                // With an empty message only Idle and Wait are applied here. An Abort with no text
                // comes only from the busy path, which has already applied it to the record.
                if (rState == RecordState.RecordIdle)
                {
                    currentRecord.DoAction(RecordState.RecordIdle);
                }
                else if (rState == RecordState.RecordWait)
                {
                    currentRecord.DoAction(RecordState.RecordWait);
                }
            }
        }

        //BELOW METHOD USES TO HANDLE RESPONSE CODES 
        [SuppressMessage("Microsoft.Usage", "CA9997:DTM500APICheck", Justification = "'DTGRecord.DoAction' needs a different keyword")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code. Cannot modify at this point.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code. Cannot modify at this point.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode", Justification = "Generated code. Cannot modify at this point.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code. Cannot modify at this point.")]
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "Generated code. Cannot modify at this point.")]
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", Justification = "'ResponseHART' is a special Method which is needing lot of parameters. Need to work in future to make this Method more simple!")]
        [SuppressMessage("Microsoft.Reliability", "CA2007:DoNotDirectlyAwaitATask", Justification = "Generated code. Cannot modify at this point.")]
        [SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed", Justification = "Generated code. Cannot modify at this point.")]
        private string ResponseHART(DTGRecord currentRecord, RecordState state, out bool bCheck, ResponseCodesReader resCodeReader, out RecordState rState, out bool bWriteProtect)
        {
            string message = string.Empty;
            rState = RecordState.RecordIdle;
            bCheck = false;
            bWriteProtect = false;

            if (state == RecordState.ToDevice || state == RecordState.FromDevice)
            {
                bCheck = true;
                // arrResponse[0] is the command number and [1] is the response code. [2] is read
                // only in the check just below.
                int[] arrResponse = currentRecord.GetRecordResponseCode();
                int iCommand = arrResponse[0];
                int intResCode = arrResponse[1];

                if ((arrResponse[1] == 0 && arrResponse[2] == 0) || intResCode == 255)
                {
                    rState = RecordState.RecordIdle;
                }

                // Codes 0 to 127 are device answers. Codes of 128 and above carry the
                // communication error flag and are described from the bits below it.
                if (intResCode < 128)
                {
                    message = CheckDeviceSpecificResponse(currentRecord, out rState, intResCode, iCommand, resCodeReader, out bWriteProtect);
                }
                else
                {
                    // No device description is looked up on this path. The text is the labels plus
                    // the communication error label, and the bit text is appended below.
                    message = strResponseCode + intResCode + "\n" + strCommand + iCommand + "\n" + strCommunicationErr + "," + strResponseMessage;

                    // Masking with 0x7F drops the communication error flag. A single error bit
                    // selects its text with abort, no bit gives "error not identified" with idle,
                    // and several bits fall to the default case.
                    switch (intResCode & 0x7F)
                    {
                        case 0x00:
                            message += strErrorNotIdentified;
                            rState = RecordState.RecordIdle;
                            break;
                        case 0x01:
                            message += strUndefined;
                            rState = RecordState.RecordAbort;
                            break;
                        case 0x02:
                            message += strBufferOverflow;
                            rState = RecordState.RecordAbort;
                            break;
                        case 0x04:
                            message += strReserved;
                            rState = RecordState.RecordAbort;
                            break;
                        // For example, 0x88 masks to 0x08, so the message ends with the checksum
                        // error text and the state becomes Abort.
                        case 0x08:
                            message += strCheckSumErr;
                            rState = RecordState.RecordAbort;
                            break;
                        case 0x10:
                            message += strFramingErr;
                            rState = RecordState.RecordAbort;
                            break;
                        case 0x20:
                            message += strOverrunErr;
                            rState = RecordState.RecordAbort;
                            break;
                        case 0x40:
                            message += strParityErr;
                            rState = RecordState.RecordAbort;
                            break;
                        // For 0x83 the masked value 0x03 has two bits set, so the message built
                        // above is dropped and the record goes Idle without a dialog.
                        default:
                            message = string.Empty;
                            rState = RecordState.RecordIdle;
                            break;
                    }
                }

                // This runs after both branches, so for these read commands a 0x50 answer ends
                // with no message and Idle whatever was set above.
                if ((iCommand == 01 && intResCode == 0x50) ||
                    (iCommand == 02 && intResCode == 0x50) ||
                    (iCommand == 03 && intResCode == 0x50) ||
                    (iCommand == 11 && intResCode == 0x50) ||
                    (iCommand == 12 && intResCode == 0x50) ||
                    (iCommand == 13 && intResCode == 0x50) ||
                    (iCommand == 14 && intResCode == 0x50) ||
                    (iCommand == 15 && intResCode == 0x50) ||
                    (iCommand == 16 && intResCode == 0x50) ||
                    (iCommand == 48 && intResCode == 0x50))
                {
                    message = string.Empty;
                    rState = RecordState.RecordIdle;
                }
            }
            return message;
        }

        /// <summary>
        /// This maps a device response code below 128 to a message and state. Codes 2–5, 7, 8, 13,
        /// 18 and 29 also set bWriteProtect. Code 0 clears the retry count, sets the record idle at
        /// once and returns no message.
        /// </summary>
        private string CheckDeviceSpecificResponse(DTGRecord currentRecord, out RecordState rState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader, out bool bWriteProtect)
        {
            bWriteProtect = false;
            string message = string.Empty;

            // The read commands listed end idle on 0x50 before the retry budget of the default
            // case is touched.
            if ((intCommand == 1 && intRespCode == 0x50) ||
                    (intCommand == 2 && intRespCode == 0x50) ||
                    (intCommand == 3 && intRespCode == 0x50) ||
                    (intCommand == 11 && intRespCode == 0x50) ||
                    (intCommand == 12 && intRespCode == 0x50) ||
                    (intCommand == 13 && intRespCode == 0x50) ||
                    (intCommand == 14 && intRespCode == 0x50) ||
                    (intCommand == 15 && intRespCode == 0x50) ||
                    (intCommand == 16 && intRespCode == 0x50) ||
                    (intCommand == 48 && intRespCode == 0x50))
            {
                // DoAction is called here directly. HandleResponseHART then sees the empty message
                // and applies Idle once more.
                rState = RecordState.RecordIdle;
                currentRecord.DoAction(rState);
                return string.Empty;
            }

            switch (intRespCode)
            {
                // Code 0 counts as success and clears the shared retry budget for every record.
                case 0:
                    intRetryCount = 0;
                    rState = RecordState.RecordIdle;
                    currentRecord.DoAction(rState);
                    return string.Empty;
                // Abort is only returned here, not applied. HandleResponseHART applies it after
                // the user picks Abort, and Retry or Ignore replace it.
                case 2:
                case 3:
                case 4:
                case 5:
                case 7:
                case 8:
                case 13:
                case 18:
                case 29:
                    bWriteProtect = true;
                    message = strResponseCode + intRespCode + "\n" + strCommand + intCommand + "\n" + strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
                    rState = RecordState.RecordAbort;
                    break;
                // These codes take the same path as above but leave bWriteProtect false.
                case 9:
                case 10:
                case 11:
                case 12:
                case 14:
                    message = strResponseCode + intRespCode + "\n" + strCommand + intCommand + "\n" + strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
                    rState = RecordState.RecordAbort;
                    break;
                case 16:
                    // Unlike the busy case, a message is returned even while the state is Wait, so
                    // HandleResponseHART shows the dialog on every retry.
                    message = ResponsePrepareAccessResstricted(currentRecord, out rState, intRespCode, intCommand, resCodeReader);
                    break;
                case 32:
                    message = string.Empty;
                    // The empty message lets HandleResponseHART apply Wait silently for the first
                    // three tries.
                    ResponseDeviceBusy(currentRecord, intRespCode, out rState);
                    break;
                // Example: code 6 has no case of its own, so it lands here. With the shared
                // counter at 0, the first three such answers give Wait with a message; the fourth
                // aborts. Busy or restricted retries since the last code 0 also use up that count.
                default:
                    message = DefaultResposePrepare(currentRecord, out rState, intRespCode, intCommand, resCodeReader);
                    break;
            }

            // Code 8 on command 2 always ends idle with no message. On command 1 or 3 it does so
            // only if the description text contains "Update Failure", which depends on the string
            // LoadResString returned. bWriteProtect stays true in every case.
            if ((intCommand == 3 && intRespCode == 8 && message.Contains("Update Failure")) ||
                (intCommand == 1 && intRespCode == 8 && message.Contains("Update Failure")) ||
                (intCommand == 2 && intRespCode == 8))
            {
                rState = RecordState.RecordIdle;
                currentRecord.DoAction(rState);
                message = string.Empty;
            }
            return message;
        }

        /// <summary>
        /// The shared counter allows three waits, and the fourth call aborts. For example, counts
        /// 1, 2 and 3 give Wait, and count 4 resets to 0 and aborts. A good answer (code 0) also
        /// resets it, so only retries since then reduce the budget left.
        /// </summary>
        private void ResponseDeviceBusy(DTGRecord currentRecord, int intRespCode, out RecordState rState)
        {
            // Each busy answer from any record draws on the same counter as the access-restricted
            // and default paths.
            intRetryCount = intRetryCount + 1;
            if (intRetryCount <= 3)
            {
                rState = RecordState.RecordWait;
            }
            else
            {
                intRetryCount = 0;
                rState = RecordState.RecordAbort;

                _objDebugger.DTGDebugMessage("Dev ResponseDeviceBusy Method ", Severity.Info, " Inside Device Busy:" + currentRecord.Identifier);

                // The abort is applied here because the empty message means HandleResponseHART
                // will not apply Abort itself.
                AbortSequenceForRecord(intRespCode, currentRecord.Identifier);

                currentRecord.DoAction(rState);
            }
        }

        /// <summary>
        /// Uses the same retry budget as the busy path, but the message is built on every call, so
        /// each Wait also shows the dialog.
        /// </summary>
        private string ResponsePrepareAccessResstricted(DTGRecord currentRecord, out RecordState rState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader)
        {
            string message = strResponseCode + intRespCode + "\n" + strCommand + intCommand + "\n" + strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
            intRetryCount = intRetryCount + 1;
            if (intRetryCount <= 3)
            {
                rState = RecordState.RecordWait;
            }
            else
            {
                intRetryCount = 0;
                rState = RecordState.RecordAbort;

                _objDebugger.DTGDebugMessage("Dev ResponsePrepareAccessResstricted Method ", Severity.Info, " Inside ResponsePrepareAccessResstricted:" + currentRecord.Identifier);

                // When the budget runs out, the sequence is aborted and the record set to Abort
                // before the dialog appears. The user's later choice is then applied to the record
                // again.
                AbortSequenceForRecord(intRespCode, currentRecord.Identifier);

                currentRecord.DoAction(rState);
            }

            return message;
        }

        /// <summary>
        /// Fallback for device codes that have no case of their own. It uses the same counter and
        /// budget of three waits as the other retry paths.
        /// </summary>
        private string DefaultResposePrepare(DTGRecord currentRecord, out RecordState rState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader)
        {
            string message = strResponseCode + intRespCode + "\n" + strCommand + intCommand + "\n" + strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);

            // Numbers are formatted with the frame culture, the same way GetDescription builds its
            // lookup keys.
            _objDebugger.DTGDebugMessage("Record Manager", Severity.Info, "Command:" + intCommand.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" + intRespCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);

            intRetryCount = intRetryCount + 1;
            if (intRetryCount <= 3)
            {
                rState = RecordState.RecordWait;
            }
            else
            {
                intRetryCount = 0;
                rState = RecordState.RecordAbort;

                _objDebugger.DTGDebugMessage("Dev DefaultResposePrepare Method ", Severity.Info, " Inside DefaultResposePrepare:" + currentRecord.Identifier);

                AbortSequenceForRecord(intRespCode, currentRecord.Identifier);

                currentRecord.DoAction(rState);
            }
            return message;
        }

        /// <summary>
        /// Reads each label once through the host and is called only from Register, so a new
        /// culture is picked up only when Register runs again. Without Helper.AlwaysView every
        /// label stays null.
        /// </summary>
        private void LoadResourceStrings()
        {
            if (Helper.AlwaysView != null)
            {
                strResponseCode = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                strResponseMessage = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");
                strCommand = Helper.AlwaysView.LoadResString("RECMGR_COMMAND");
                strErrorNotIdentified = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_ERRORNOTIDENTIFIED");
                strUndefined = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_UNDEFINED");
                strBufferOverflow = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_BUFFEROVERFLOW");
                strReserved = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_RESERVED");
                strCheckSumErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CHECKSUMERR");
                strOverrunErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_OVERRUNERR");
                strParityErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_PARITYERR");
                strFramingErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_FRAMINGERR");
                strCommunicationErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_COMMERR");
            }
        }
    }
}
