using System;
using System.Collections.Generic;
using System.Globalization;
using DORMEVIA.Src;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace FlowmeterDtm.Tests
{
    /// <summary>
    /// The always view as the DTM object starts it on the device stand-in.
    /// </summary>
    public class AlwaysViewTests
    {
        [Fact]
        public void ConnectReadsTheTransmitterTypeThatPicksTheSequenceSet()
        {
            // The default harness comes up connected with the non-MINT transmitter type, and an
            // upload then runs the plain upload sequence.
            using (var standard = new Harness())
            {
                Assert.True(standard.AlwaysView.IsConnected);
                Assert.Equal(AlwaysView.TransmitterType.NON_MINT_VERSION, standard.AlwaysView.TransmitterTypeValue);
                standard.Dtm.Upload(null);
                standard.Idle();
                Assert.Equal(Constants.SEQUENCE_UPLOAD, Helper.CurrentSequenceName);
            }
            // Built with false the harness stays offline, so the device's transmitter type can be
            // changed before Connect reads it.
            var basic = new Harness(false);
            using (basic)
            {
                // A transmitter type of 4.0 is expected to give MINT_VERSION, which switches the
                // upload to the FCX1xx sequence.
                basic.Device["PhysicalBlockFEB_transmType"] = 4.0;
                basic.Dtm.Connect();
                basic.Idle();
                Assert.Equal(AlwaysView.TransmitterType.MINT_VERSION, basic.AlwaysView.TransmitterTypeValue);
                basic.Dtm.Upload(null);
                basic.Idle();
                Assert.Equal(Constants.SEQUENCE_UPLOAD_FCX1xx_VERSION, Helper.CurrentSequenceName);
            }
        }

        [Fact]
        public void UploadBringsTheDeviceValuesAndCallsTheFrameBack()
        {
            using (var h = new Harness())
            {
                h.Device["TAG"] = "FT-202";
                h.Device["Totalizer_totBatchLagCorrTime"] = 2.5;
                // Null until the callback runs; Pump waits on completed.HasValue, and Value then
                // tells success from failure.
                bool? completed = null;
                Assert.True(h.Dtm.Upload(done => completed = done));
                Harness.Pump(() => completed.HasValue);
                h.Idle();
                Assert.True(completed.Value);
                Assert.Equal("FT-202", h.Value("TAG"));
                Assert.Equal(2.5, h.Value("Totalizer_totBatchLagCorrTime"));
                // The tag is expected twice: under its own name and copied into the private tag
                // name entry.
                Assert.Equal("FT-202", h.Value("&&private_PM&&TagName"));
                // Starts null and is filled through ref; its first entry must be the tag with the
                // uploaded value.
                DatasetItem[] dataset = null;
                Assert.True(h.Dtm.FetchStartAlwaysView().FetchDatasetforDiagnosisComparison(ref dataset));
                Assert.Equal("TAG", dataset[0].Parameter);
                Assert.Equal("FT-202", dataset[0].Value);
            }
        }

        [Fact]
        public void DownloadPutsTheDataSetOnTheDevice()
        {
            using (var h = new Harness())
            {
                // Put changes only the DTM's data set; the download is what must carry 7.25 to the
                // device.
                h.Put("Totalizer_totBatchLagCorrTime", 7.25);
                bool? completed = null;
                Assert.True(h.Dtm.Download(done => completed = done));
                Harness.Pump(() => completed.HasValue);
                h.Idle();
                Assert.Equal(7.25, h.Device["Totalizer_totBatchLagCorrTime"]);
                Assert.Equal(7.25, h.Value("Totalizer_totBatchLagCorrTime", true));
                // What the device only reports is not written back.
                Assert.Equal(152340.5, h.Device["Totalizer_totQmDispFwd"]);
            }
        }

        [Fact]
        public void AbortStopsARunningDownload()
        {
            using (var h = new Harness())
            {
                List<string> records;
                // The first and last records of the download sequence name the parameters written
                // first and last; dropping the suffix turns
                // Totalizer_totBatchLagCorrTime_READ_WRITE into Totalizer_totBatchLagCorrTime.
                h.Manager.GetISequenceInstance.GetAllRecordsOfSequence(Constants.SEQUENCE_DOWNLOAD, out records);
                string first = records[0].Replace("_READ_WRITE", ""), last = records[records.Count - 1].Replace("_READ_WRITE", "");
                h.Put(first, "1");
                h.Put(last, 123.0);
                bool? completed = null;
                h.Dtm.Download(null);
                // Once the device holds "1" for the first parameter the download has started
                // writing; the invariant-culture text compares whatever type the device stores.
                Harness.Pump(() => Convert.ToString(h.Device[first], CultureInfo.InvariantCulture) == "1");
                h.Dtm.Abort(done => completed = done);
                h.Idle();
                Assert.True(completed.Value);
                // The abort must report true and stop the download before its last record, so
                // 123.0 never reaches the device.
                Assert.NotEqual(123.0, h.Device[last]);
            }
        }

        [Fact]
        public void AWriteProtectedDeviceAbortsTheDownloadWithTheResponseCodeText()
        {
            // answer collects the message box texts and is built with the reply Abort; exactly one
            // text is expected, naming write protect mode, and the device keeps its tag.
            using (var h = new Harness())
            using (var answer = new MessageBoxAnswer("Abort"))
            {
                h.Device.WriteProtected = true;
                h.Put("TAG", "NEW");
                h.Dtm.Download(null);
                h.Idle();
                Assert.Single(answer.Texts);
                Assert.Contains("In write protect mode", answer.Texts[0]);
                Assert.Equal("FT-101", h.Device["TAG"]);
                // The aborted download is followed by an upload, which brings the device's values back.
                Assert.Equal("FT-101", h.Value("TAG"));
            }
        }

        [Fact]
        public void AGoodAnswerGivesTheBusyWaitsBack()
        {
            using (var h = new Harness())
            {
                // Four rounds, tags FT-201 to FT-204, each with NextResponse set to 32 first;
                // every round must still upload its new tag, so no round may leave the next unable
                // to finish.
                for (int busy = 1; busy <= 4; busy++)
                {
                    h.Device["TAG"] = "FT-20" + busy;
                    h.Device.NextResponse = 32;
                    h.Dtm.Upload(null);
                    h.Idle();
                    Assert.Equal("FT-20" + busy, h.Value("TAG"));
                }
            }
        }

        [Fact]
        public void UploadIsRefusedOffline()
        {
            using (var h = new Harness(false))
            {
                bool called = false;
                // Offline the upload is refused at once and the callback is never called, not even
                // with false.
                Assert.False(h.Dtm.Upload(done => called = true));
                h.Idle();
                Assert.False(called);
            }
        }

        [Fact]
        public void AnAbortBeforeTheUploadsFirstRecordStopsItAndBothAreCalledBack()
        {
            using (var h = new Harness())
            {
                h.Device["TAG"] = "FT-202";
                var calls = new List<string>();
                Assert.True(h.Dtm.Upload(done => calls.Add("upload " + done)));
                // The abort comes before Idle lets the upload read anything, so the upload reports
                // false first, then the abort true.
                Assert.True(h.Dtm.Abort(done => calls.Add("abort " + done)));
                h.Idle();
                Assert.Equal(new List<string> { "upload False", "abort True" }, calls);
                // Nothing was read: the data set still holds FT-101, not the FT-202 set on the
                // device.
                Assert.Equal("FT-101", h.Value("TAG"));
            }
        }

        [Fact]
        public void BatchFlowStateAddsAndRemovesTheBatchRecordsOfTheDownloads()
        {
            using (var h = new Harness())
            {
                List<string> records;
                // With batch flow on, the download sequence must gain the batch mode record and
                // lose the lag correction time record.
                h.Put("PrimaryCalcs_BatchFlowEnabledState", 1);
                h.Manager.GetISequenceInstance.GetAllRecordsOfSequence(Constants.SEQUENCE_DOWNLOAD, out records);
                Assert.Contains("totalizer_totBatchMode_READ_WRITE", records);
                Assert.DoesNotContain("Totalizer_totBatchLagCorrTime_READ_WRITE", records);

                // Turning it off is checked on the FCX1xx download sequence, which must then lack
                // the batch mode record.
                h.Put("PrimaryCalcs_BatchFlowEnabledState", 0);
                h.Manager.GetISequenceInstance.GetAllRecordsOfSequence(Constants.SEQUENCE_DOWNLOAD_FCX1xx_VERSION, out records);
                Assert.DoesNotContain("totalizer_totBatchMode_READ_WRITE", records);
            }
        }
    }
}
