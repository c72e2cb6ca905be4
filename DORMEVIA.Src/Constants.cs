/*
 * Holds the fixed names by which the DTM's code refers to its sequences, records and items. They
 * are plain strings. A sequence name works only where Sequences.txt defines the same name, and
 * AppletItemManager matches it ignoring case; for any other name, Enqueue answers
 * E_SEQUENCE_NOT_FOUND.
 */
namespace DORMEVIA.Src
{
    /// <summary>
    /// Names of the DTM's sequences, records and items.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// MethodHelper registers this item as DTG_UINT, and SetConnectState counts the DTM as
        /// connected only when the item's value converts to ConnectState.Online. Its "&amp;&amp;"
        /// prefix makes AppletItem.OnDevice false, so no sequence run ever reads or writes it on
        /// the device.
        /// </summary>
        public const string STR_PRIVATE_CONNECT = "&&private&&Connect";
        public const string SVD_DIAGNOSIS_CONFIG_R = "DiagnosisServices_alarmMasking";

        /// <summary>
        /// A sequence named here with no records on its Sequences.txt line runs over every device
        /// parameter, through the records named "item_READ_WRITE".
        /// </summary>
        public const string SEQUENCE_IDENTIFY_UPLOAD = "Identify_Upload";
        public const string SEQUENCE_UPLOAD = "Upload";
        public const string SEQUENCE_UPLOAD_FCX1xx_VERSION = "Upload_FCX1xx_Version";
        /// <summary>
        /// Whether a sequence reads or writes comes from the "write" field of its Sequences.txt
        /// line, not from the Upload or Download in its name. A write that is started, not forced,
        /// moves only modified items, so a name such as the AllValues one has no effect of its own.
        /// </summary>
        public const string SEQUENCE_DOWNLOAD = "Download";
        public const string SEQUENCE_DOWNLOAD_FCX1xx_VERSION = "Download_FCX1xx_Version";
        public const string SEQUENCE_PARAMETRIZE_UPLOAD = "Parameterize_Upload";
        public const string SEQUENCE_PARAMETRIZE_UPLOAD_FCX1xx_VERSION = "Parameterize_Upload_FCX1xx_Version";
        public const string SEQUENCE_PARAMETRIZE_DOWNLOAD = "Parameterize_Download";
        public const string SEQUENCE_PARAMETRIZE_DOWNLOAD_ALLVALUES = "Parameterize_Download_AllValues";
        public const string SEQUENCE_PARAM_DOWNLOAD_FCX1xx_VERSION = "Parameterize_Download_FCX1xx_Version";
        public const string SEQUENCE_FUNCTIONALBLOCKS_UPLOAD = "FunctionalBlocks_Upload";
        public const string SEQUENCE_FUNCTIONALBLOCKS_DOWNLOAD = "FunctionalBlocks_Download";
        public const string SEQUENCE_EASYSETUP_UPLOAD = "EasySetup_Upload";
        public const string SEQUENCE_EASYSETUP_UPLOAD_FCX1xx_VERSION = "EasySetup_Upload_FCX1xx_Version";
        public const string SEQUENCE_EASYSETUP_UPLOAD_FCX4xx_VERSION = "EasySetup_Upload_FCX4xx_Version";
        public const string SEQUENCE_EASYSETUP_DOWNLOAD = "EasySetup_Download";
        public const string SEQUENCE_EASYSETUP_DOWNLOAD_FCX1xx_VERSION = "EasySetup_Download_FCX1xx_Version";
        public const string SEQUENCE_EASYSETUP_DOWNLOAD_FCX4xx_VERSION = "EasySetup_Download_FCX4xx_Version";
        public const string SEQUENCE_EASYSETUP_QFLOWRATE_UNIT = "EASYSETUP_QFLOWRATE_UNIT";
        public const string SEQUENCE_EASYSETUP_MASSTOTALIZER_UNIT = "EASYSETUP_MASSTOTALIZER_UNIT";
        public const string SEQUENCE_EASYSETUP_VOLUMETOTALIZER_UNIT = "EASYSETUP_VOLUMETOTALIZER_UNIT";
        public const string SEQUENCE_EASYSETUP_PULSESPERUNIT = "EASYSETUP_PULSESPERUNIT";
        public const string SEQUENCE_EASYSETUP_QV_UNIT = "EASYSETUP_QV_UNIT";
        public const string SEQUENCE_EASYSETUP_DENSITY_UNIT = "EASYSETUP_DENSITY_UNIT";
        /// <summary>
        /// The mixed case still finds a sequence spelled in upper case, because sequence names are
        /// compared with OrdinalIgnoreCase.
        /// </summary>
        public const string SEQUENCE_EASYSETUP_TEMPPERATURE_UNI = "EASYSETUP_Temperature_UNIT";
        public const string SEQUENCE_EASYSETUP_OUTPUTVALUE = "EASYSETUP_OUTPUTVALUE";
        public const string SEQUENCE_SIMULATION_UPLOAD = "Simulation_Upload";
        public const string SEQUENCE_SIMULATION_UPLOAD_FCX1xx_VERSION = "Simulation_Upload_FCX1xx_Version";
        public const string SEQ_OPERATEUPLOAD = "Operate_Upload";
        public const string SEQUENCE_MAINTENANCE_TIMER_RESET = "MaintenanceTimer_Reset";
        public const string SEQUENCE_READ_PROGRESSTIMER = "READPROGRESSTIMER";
        public const string SEQUENCE_DIAGUPLOAD = "Diagnosis_Upload";
        public const string VERIFICATION_UPLOAD = "VERIFICATIONUPLOADSEQUENCE";
        public const string SET_TIMESTAMP_DIAGHISTORY = "SET_TIMESTAMP_DIAGHISTORY";
        public const string SEQUENCE_WRITE_HISTORY_DETAILS = "WRITE_HISTORY_DETAILS";
        public const string SEQUENCE_READ_HISTORY_DETAILS = "READ_HISTORY_DETAILS";
        public const string SEQUENCE_READ_HISTORY = "READ_HISTORY";
        public const string SEQUENCE_READ_EVENTBUFFER = "READ_EVENTBUFFER";
        public const string SEQUENCE_READ_DIAGSETTINGS = "READ_DIAGSETTINGS";
        public const string SEQUENCE_NAMURCONFIGURATION_DOWNLOAD = "NAMURCONFIGURATION_DOWNLOAD";
        public const string WRITE_DIAG_MASKING = "WRITE_DIAG_MASKING";

        /// <summary>
        /// These names end in none of "_READ_WRITE", "_WRITE" or "_READ". Used as a record, such a
        /// name must be listed in Records.txt; otherwise Record returns null and a run moves no
        /// items for it.
        /// </summary>
        public const string HART_COMMAND_013_Read_018_Write = "HART_CMD_13_R";
        public const string HART_COMMAND_Diag_48_Read = "HART_CMD_48_R";
    }
}
