/*
 * Describes the host view that the record and response-code classes use: connection and
 * communication flags, user level, transmitter type, culture, resource lookup, menus, sequence
 * starting, and events raised when operations finish or the culture changes. RecordMgr reads
 * IsConnected and ResCodeReader from it and sets ParameterizeDownloadFinish on an abort.
 * ResponseCodesReader formats its lookup keys with CurrentFrameCulture and turns stored resource
 * names into text through LoadResString. ComVisible(false) keeps the interface hidden from COM.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library;

namespace DORMEVIA.Src
{
    /// <summary>
    /// Interface represents the instance of the for which the actual values 
    /// are stored.
    /// </summary>
    [ComVisible(false)]
    public interface IAlwaysView
    {
        #region Properties
        
		int GetCountryCode { get; }
		
        bool IsConnected { get; }
        
        bool IsPartialDownloadButtonClicked { get; set; }
        
        bool CommunicationActive { get; set; }
        
        SV4USER UserLevel { get; }
        
        AlwaysView.TransmitterType TransmitterTypeValue { get; }
        
        bool GetFDTLockStatus { get; }
        
        /// <summary>
        /// RecordMgr and ResponseCodesReader use this culture to turn command and response-code
        /// numbers into text.
        /// </summary>
        CultureInfo CurrentFrameCulture { get; }
        
        /// <summary>
        /// RecordMgr passes this reader into its response handling, where GetDescription maps a
        /// command and code pair to a description.
        /// </summary>
        ResponseCodesReader ResCodeReader { get; }       
        
        /// <summary>
        /// RecordMgr sets this to true only when an abort ends communication that was active.
        /// </summary>
        bool ParameterizeDownloadFinish { get; set; }

        IAppletItemManager GetIAppletItemManager { get; }

        DTGMenu GetMenu(string menuIdentifier);

        object LoadResIcon(string resourceId);
        object LoadResImage(string resourceId);
        string LoadResString(string resourceName);
       
        string lblCurrentBatchUnit { get; set; }


        bool IsCommunicationSet();

        int EDPHARTSupport { get; set; }
        #endregion

        #region Methods
        void AddOrRemoveTotalizerRecords(bool isFillMassOn, bool isBatchOn);

        
        bool StartSequenceInQueue(string sIdentifier);
        GeneralCodes StartSequence(string sequenceName);
		GeneralCodes ForceSequence(string sequenceName);
        #endregion

        #region Event Handlers
        event EventHandler<CultureArgsEventArgs> OnCultureChanged;
        
        event EventHandler<AbortSeqEventArgs> OnAbortSequence;
        
        event EventHandler<LoadArchiveArgs> UpdateNamurConfig;
        
        event EventHandler<CustomEventArgs> FDTLockStatus;
        
        event EventHandler<CustomEventArgs> UserLevelUpdate;
        
        event EventHandler<CustomEventArgs> AdjustSetValueCompleted;
        
        event EventHandler<CustomEventArgs> SetTimeStampCompleted;
        
        event EventHandler<CustomEventArgs> ProgressBarReadCompleted;
        
        event EventHandler<CustomEventArgs> OperateUploadCompleted;
        
        event EventHandler<CustomEventArgs> FullorPartialUploadCompleted;
        
        event EventHandler<CustomEventArgs> HistoryWriteCompleted;
        
        event EventHandler<CustomEventArgs> HistoryReadCompleted;
        
        event EventHandler<CustomEventArgs> EventHistoryReadCompleted;
        
        event EventHandler<CustomEventArgs> EventHistoryForVerificationReadCompleted;
        
        event EventHandler<CustomEventArgs> VerificationcalibrationCompleted;
        #endregion
    }
}
