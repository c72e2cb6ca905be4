using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The sequences: each moves the items of its records from or to the device, one run at a
    /// time. A view registered at a sequence's item steers the run through its states with Go,
    /// StartAdjust and Adjust: a read goes Init, (reads), Completed, ReadyToGo, then on
    /// StartAdjust Adjusting, Adjusted and ReadyToGo; a write goes Init, Adjusting, (writes),
    /// Adjusted and ReadyToGo; Adjust in the last ReadyToGo ends the run. A sequence that no
    /// view steers runs through on its own. A view
    /// registered at a record's item is told of the device's answer to it and decides, with a
    /// record action, whether the run goes on.
    /// </summary>
    public sealed partial class AppletItemManager : ISequence
    {
        /// <summary>HART command numbers of item records: the device-specific read and write.</summary>
        private const int READ_COMMAND = 128, WRITE_COMMAND = 129;

        private readonly Dictionary<string, SequenceDefinition> sequences = new Dictionary<string, SequenceDefinition>(StringComparer.OrdinalIgnoreCase);

        private readonly Dictionary<string, RecordDefinition> records = new Dictionary<string, RecordDefinition>(StringComparer.OrdinalIgnoreCase);

        private readonly Dictionary<string, string[]> menus = new Dictionary<string, string[]>(StringComparer.Ordinal);

        private readonly Queue<SequenceRun> waitingRuns = new Queue<SequenceRun>();

        private readonly Queue<Action> work = new Queue<Action>();

        private System.Windows.Forms.Timer pump;

        private SequenceRun currentRun;

        private sealed class SequenceDefinition
        {
            public string Name;
            public bool Write;
            public List<string> Records;
            public bool Unregistered;
            public AppletItem StateItem;
        }

        private sealed class RecordDefinition
        {
            public string Name;
            public int Command;
            public List<string> Items;
            public AppletItem StateItem;
            public int[] Response = new int[3];
        }

        private enum Step
        {
            WaitGoAfterInit,
            Executing,
            WaitGoAfterCompleted,
            WaitStartAdjust,
            WaitGoAfterAdjusting,
            WaitGoAfterAdjusted,
            WaitAdjust
        }

        private sealed class SequenceRun
        {
            public SequenceDefinition Sequence;
            public bool Force;
            public Step Step;
            public int Record;
            public int Retries;
            public bool Aborted;
            public RecordState? RecordAction;
        }

        /// <summary>
        /// Reads Sequences.txt ("name|read or write|records", no records meaning every device
        /// parameter), Records.txt ("name|command|items") and Menus.txt ("name|function|sections").
        /// </summary>
        private void ReadSequences(string dataFolder)
        {
            foreach (string[] fields in AppletItem.DataFile(Path.Combine(dataFolder, "Records.txt")))
            {
                var record = new RecordDefinition { Name = fields[0], Command = int.Parse(fields[1]), Items = fields[2].Split(';').ToList() };
                records[record.Name] = record;
            }
            List<string> all = DeviceItems.Select(item => item.Name + "_READ_WRITE").ToList();
            foreach (string[] fields in AppletItem.DataFile(Path.Combine(dataFolder, "Sequences.txt")))
            {
                sequences[fields[0]] = new SequenceDefinition
                {
                    Name = fields[0],
                    Write = fields[1] == "write",
                    Records = fields.Length > 2 && fields[2].Length > 0 ? fields[2].Split(';').ToList() : all.ToList()
                };
            }
            foreach (string[] fields in AppletItem.DataFile(Path.Combine(dataFolder, "Menus.txt")))
                menus[fields[0]] = fields;
        }

        #region Menus

        internal bool IsMenu(string name)
        {
            return menus.ContainsKey(name);
        }

        /// <summary>
        /// The function and the sections of a menu.
        /// </summary>
        internal Hashtable MenuData(string name)
        {
            var data = new Hashtable();
            string[] fields;
            if (menus.TryGetValue(name, out fields))
            {
                data["FunctionName"] = fields.Length > 1 ? fields[1] : string.Empty;
                data["Sections"] = fields.Length > 2 ? fields[2] : string.Empty;
            }
            return data;
        }

        #endregion

        #region Records

        /// <summary>
        /// A record named in Records.txt, or one named after the item it moves
        /// ("item_READ_WRITE", "item_WRITE" or "item_READ").
        /// </summary>
        private RecordDefinition Record(string name)
        {
            RecordDefinition record;
            if (string.IsNullOrEmpty(name))
                return null;
            if (!records.TryGetValue(name, out record))
            {
                string item = null;
                foreach (string suffix in new[] { "_READ_WRITE", "_WRITE", "_READ" })
                {
                    if (name.EndsWith(suffix, StringComparison.Ordinal))
                    {
                        item = name.Substring(0, name.Length - suffix.Length);
                        break;
                    }
                }
                if (item == null)
                    return null;
                record = new RecordDefinition { Name = name, Items = new List<string> { item } };
                records[name] = record;
            }
            return record;
        }

        internal IEnumerable<string> RecordNames
        {
            get
            {
                return records.Keys.Concat(sequences.Values.SelectMany(sequence => sequence.Records))
                    .Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            }
        }

        /// <summary>
        /// The state item of a record: its value is the record's state.
        /// </summary>
        internal AppletItem RecordItem(string name)
        {
            RecordDefinition record = Record(name);
            if (record == null)
                return null;
            if (record.StateItem == null)
            {
                record.StateItem = Item(record.Name, ItemKind.UInt);
                record.StateItem.ItemType = DTGSVItemType.TYPE_RECORD_BASIC;
                record.StateItem.Value = (double)RecordState.RecordIdle;
            }
            return record.StateItem;
        }

        internal RecordState GetRecordState(string name)
        {
            AppletItem item = RecordItem(name);
            return item == null ? RecordState.RecordIdle : (RecordState)(int)(double)item.Value;
        }

        internal int[] GetRecordResponse(string name)
        {
            RecordDefinition record = Record(name);
            return record == null ? new int[3] : (int[])record.Response.Clone();
        }

        /// <summary>
        /// The action a view takes on the record being answered; the strongest action of all the
        /// views counts (abort before fail before wait before idle).
        /// </summary>
        internal GeneralCodes RecordAction(string name, RecordState action)
        {
            SequenceRun run = currentRun;
            if (run == null || run.Step != Step.Executing || run.Record >= run.Sequence.Records.Count
                || !string.Equals(run.Sequence.Records[run.Record], name, StringComparison.OrdinalIgnoreCase))
                return GeneralCodes.OtherError;
            if (!run.RecordAction.HasValue || Weight(action) > Weight(run.RecordAction.Value))
                run.RecordAction = action;
            return GeneralCodes.OK;
        }

        private static int Weight(RecordState action)
        {
            switch (action)
            {
                case RecordState.RecordAbort: return 3;
                case RecordState.Fail: return 2;
                case RecordState.RecordWait: return 1;
                default: return 0;
            }
        }

        public void AddRecordsToSequence(string sequenceName, List<string> records, SequenceType type)
        {
            SequenceDefinition sequence;
            if (sequences.TryGetValue(sequenceName, out sequence))
                sequence.Records.AddRange(records.Where(record => !sequence.Records.Contains(record, StringComparer.OrdinalIgnoreCase)));
        }

        public void RemoveRecordsOfSequence(string sequenceName, List<string> records)
        {
            SequenceDefinition sequence;
            if (sequences.TryGetValue(sequenceName, out sequence))
                sequence.Records.RemoveAll(record => records.Contains(record, StringComparer.OrdinalIgnoreCase));
        }

        public void GetAllRecordsOfSequence(string sequenceName, out List<string> records)
        {
            SequenceDefinition sequence;
            records = sequences.TryGetValue(sequenceName, out sequence) ? sequence.Records.ToList() : new List<string>();
        }

        #endregion

        #region Sequences

        internal bool IsSequence(string name)
        {
            SequenceDefinition sequence;
            return sequences.TryGetValue(name ?? string.Empty, out sequence) && !sequence.Unregistered;
        }

        internal IEnumerable<string> SequenceNames
        {
            get { return sequences.Keys.ToList(); }
        }

        /// <summary>
        /// The state item of a sequence: its value is the sequence's state. Asking for it makes
        /// the sequence known again after it was unregistered.
        /// </summary>
        internal AppletItem SequenceItem(string name)
        {
            SequenceDefinition sequence;
            if (!sequences.TryGetValue(name ?? string.Empty, out sequence))
                return null;
            sequence.Unregistered = false;
            if (sequence.StateItem == null)
            {
                sequence.StateItem = Item(sequence.Name, ItemKind.UInt);
                sequence.StateItem.ItemType = DTGSVItemType.TYPE_SEQUENCE_BASIC;
            }
            return sequence.StateItem;
        }

        /// <summary>
        /// Starts a sequence after the one running: a write moves only the items the data set
        /// changed. It is refused while a run of the same sequence is running or waiting, and
        /// where a write has no change to move.
        /// </summary>
        internal GeneralCodes StartSequence(string name)
        {
            return Enqueue(name, false);
        }

        /// <summary>
        /// Starts a sequence after the one running; a write moves all its items.
        /// </summary>
        internal GeneralCodes ForceSequence(string name)
        {
            return Enqueue(name, true);
        }

        private GeneralCodes Enqueue(string name, bool force)
        {
            SequenceDefinition sequence;
            if (!sequences.TryGetValue(name ?? string.Empty, out sequence) || sequence.Unregistered)
                return GeneralCodes.E_SEQUENCE_NOT_FOUND;
            if (!Connected || Communication == null)
                return GeneralCodes.OtherError;
            if (!force)
            {
                if ((currentRun != null && currentRun.Sequence == sequence) || waitingRuns.Any(run => run.Sequence == sequence))
                    return GeneralCodes.SEQ_RUNNING_IN_BACKGROUND;
                if (sequence.Write && !sequence.Records.Select(Record).Where(r => r != null)
                        .SelectMany(r => r.Items).Any(item => itemsByName.ContainsKey(item) && itemsByName[item].Modified))
                    return GeneralCodes.SEQ_NOCHANGE_IN_VALUES;
            }
            SequenceItem(sequence.Name);
            waitingRuns.Enqueue(new SequenceRun { Sequence = sequence, Force = force });
            if (currentRun == null)
                Post(StartNextRun);
            return GeneralCodes.OK;
        }

        /// <summary>
        /// An action of a view on a sequence: Go lets a waiting run go on, Abort stops it,
        /// Unregister makes the sequence unknown until it is registered again. A view aborts the
        /// sequence it last saw run; where that one is not under way, the abort stops the runs
        /// asked for and not yet started.
        /// </summary>
        internal GeneralCodes SequenceAction(string name, Sequence action)
        {
            SequenceDefinition sequence;
            if (!sequences.TryGetValue(name ?? string.Empty, out sequence))
                return GeneralCodes.E_SEQUENCE_NOT_FOUND;
            SequenceRun run = currentRun != null && currentRun.Sequence == sequence ? currentRun : null;
            switch (action)
            {
                case Sequence.Go:
                    if (run != null && run.Step != Step.Executing && run.Step != Step.WaitStartAdjust && run.Step != Step.WaitAdjust)
                        Post(() => Continue(run));
                    break;
                case Sequence.Abort:
                    if (run != null)
                    {
                        run.Aborted = true;
                        if (run.Step != Step.Executing)
                            Post(() => Finish(run));
                    }
                    else
                        AbortWaitingRuns();
                    break;
                case Sequence.Unregister:
                    sequence.Unregistered = true;
                    break;
            }
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Drops the runs asked for and not yet started, and tells their views of the abort.
        /// </summary>
        private void AbortWaitingRuns()
        {
            List<SequenceRun> dropped = waitingRuns.ToList();
            waitingRuns.Clear();
            foreach (SequenceRun run in dropped)
            {
                run.Sequence.StateItem.Value = (double)Sequence.Abort;
                Notify(run.Sequence.StateItem, (int)Qualifier.VALUECHANGED, null);
                debugger.DTGTraceMessage(COMPONENT_NAME, Severity.Info, "Sequence " + run.Sequence.Name + " aborted before it started");
            }
        }

        /// <summary>
        /// Ends a run that waits in ReadyToGo.
        /// </summary>
        internal GeneralCodes AdjustSequence(string name)
        {
            SequenceRun run = currentRun;
            if (run == null || !string.Equals(run.Sequence.Name, name, StringComparison.OrdinalIgnoreCase))
                return GeneralCodes.OtherError;
            if (run.Step == Step.WaitAdjust)
                Post(() => Finish(run));
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Lets a read that waits in ReadyToGo go on to its adjust states.
        /// </summary>
        internal GeneralCodes StartAdjust(string name)
        {
            SequenceDefinition sequence;
            if (!sequences.TryGetValue(name ?? string.Empty, out sequence))
                return GeneralCodes.E_SEQUENCE_NOT_FOUND;
            SequenceRun run = currentRun;
            if (run != null && run.Sequence == sequence && run.Step == Step.WaitStartAdjust)
                Post(() => Continue(run));
            return GeneralCodes.OK;
        }

        private void StartNextRun()
        {
            if (currentRun != null || waitingRuns.Count == 0)
                return;
            currentRun = waitingRuns.Dequeue();
            debugger.DTGTraceMessage(COMPONENT_NAME, Severity.Info, "Sequence " + currentRun.Sequence.Name + " starts");
            Enter(currentRun, Step.WaitGoAfterInit, Sequence.Init);
        }

        /// <summary>
        /// Puts the run into a waiting step and tells the views of the sequence's new state; with
        /// no view to steer it, the run goes on by itself.
        /// </summary>
        private void Enter(SequenceRun run, Step step, Sequence state)
        {
            run.Step = step;
            AppletItem item = run.Sequence.StateItem;
            item.Value = (double)state;
            if (item.Registrations.Count == 0)
            {
                Post(() => Continue(run));
                return;
            }
            Notify(item, (int)Qualifier.VALUECHANGED, null);
        }

        private void Continue(SequenceRun run)
        {
            if (run != currentRun)
                return;
            if (run.Aborted)
            {
                Finish(run);
                return;
            }
            switch (run.Step)
            {
                case Step.WaitGoAfterInit:
                    if (run.Sequence.Write)
                        Enter(run, Step.WaitGoAfterAdjusting, Sequence.Adjusting);
                    else
                        Execute(run);
                    break;
                case Step.WaitGoAfterCompleted:
                    Enter(run, Step.WaitStartAdjust, Sequence.ReadyToGo);
                    break;
                case Step.WaitStartAdjust:
                    Enter(run, Step.WaitGoAfterAdjusting, Sequence.Adjusting);
                    break;
                case Step.WaitGoAfterAdjusting:
                    if (run.Sequence.Write)
                        Execute(run);
                    else
                        Enter(run, Step.WaitGoAfterAdjusted, Sequence.Adjusted);
                    break;
                case Step.WaitGoAfterAdjusted:
                    Enter(run, Step.WaitAdjust, Sequence.ReadyToGo);
                    break;
                case Step.WaitAdjust:
                    Finish(run);
                    break;
            }
        }

        private void Execute(SequenceRun run)
        {
            run.Step = Step.Executing;
            run.Record = 0;
            Post(() => ExecuteRecord(run));
        }

        /// <summary>
        /// Moves the items of the run's next record and takes the action on the device's answer.
        /// </summary>
        private void ExecuteRecord(SequenceRun run)
        {
            if (run != currentRun)
                return;
            if (run.Aborted)
            {
                Finish(run);
                return;
            }
            if (run.Record >= run.Sequence.Records.Count)
            {
                if (run.Sequence.Write)
                    Enter(run, Step.WaitGoAfterAdjusted, Sequence.Adjusted);
                else
                    Enter(run, Step.WaitGoAfterCompleted, Sequence.Completed);
                return;
            }
            RecordDefinition record = Record(run.Sequence.Records[run.Record]);
            List<AppletItem> recordItems = record == null ? new List<AppletItem>()
                : record.Items.Select(name => Item(name, ItemKind.Float)).Where(item => item.OnDevice && (!run.Sequence.Write || run.Force || item.Modified)).ToList();
            if (recordItems.Count == 0)
            {
                run.Record++;
                Post(() => ExecuteRecord(run));
                return;
            }
            int code = Transfer(run, recordItems);
            record.Response = new[] { record.Command != 0 ? record.Command : run.Sequence.Write ? WRITE_COMMAND : READ_COMMAND, code, 0 };
            AppletItem stateItem = RecordItem(record.Name);
            stateItem.Value = (double)(run.Sequence.Write ? RecordState.ToDevice : RecordState.FromDevice);
            run.RecordAction = null;
            if (stateItem.Registrations.Count > 0)
                Notify(stateItem, (int)Qualifier.VALUECHANGED, null);
            RecordState action = run.RecordAction ?? (code == 0 ? RecordState.RecordIdle : RecordState.Fail);
            stateItem.Value = (double)RecordState.RecordIdle;
            switch (action)
            {
                case RecordState.RecordAbort:
                    run.Aborted = true;
                    break;
                case RecordState.RecordWait:
                    run.Retries++;
                    if (run.Retries <= 3)
                        break;
                    run.Retries = 0;
                    run.Record++;
                    break;
                default:
                    run.Retries = 0;
                    run.Record++;
                    break;
            }
            Post(() => ExecuteRecord(run));
        }

        /// <summary>
        /// Reads or writes the items; the answer is the first non-zero response code, or 0.
        /// </summary>
        private int Transfer(SequenceRun run, List<AppletItem> recordItems)
        {
            foreach (AppletItem item in recordItems)
            {
                int code;
                if (run.Sequence.Write)
                {
                    code = Communication.Write(item.Name, item.Value);
                    if (code == 0)
                        Put(item.Handle, item.Value, true, (int)Qualifier.VALUECHANGED_DOWNLOAD);
                }
                else
                {
                    object value;
                    code = Communication.Read(item.Name, out value);
                    if (code == 0)
                    {
                        Put(item.Handle, value, true, (int)Qualifier.VALUECHANGED_UPLOAD, true);
                        Put(item.Handle, value, false, (int)Qualifier.VALUECHANGED_UPLOAD, true);
                    }
                }
                if (code != 0)
                    return code;
            }
            return 0;
        }

        private void Finish(SequenceRun run)
        {
            if (run != currentRun)
                return;
            if (run.Aborted)
            {
                run.Sequence.StateItem.Value = (double)Sequence.Abort;
                Notify(run.Sequence.StateItem, (int)Qualifier.VALUECHANGED, null);
            }
            debugger.DTGTraceMessage(COMPONENT_NAME, Severity.Info, "Sequence " + run.Sequence.Name + (run.Aborted ? " aborted" : " ended"));
            currentRun = null;
            Post(StartNextRun);
        }

        /// <summary>
        /// True while a sequence runs or waits to run.
        /// </summary>
        public bool Busy
        {
            get { return currentRun != null || waitingRuns.Count > 0 || work.Count > 0; }
        }

        /// <summary>
        /// Runs the action later on this thread's message loop.
        /// </summary>
        private void Post(Action action)
        {
            work.Enqueue(action);
            if (pump == null)
            {
                pump = new System.Windows.Forms.Timer { Interval = 1 };
                pump.Tick += delegate { RunWork(); };
            }
            pump.Start();
        }

        private bool working;

        /// <summary>
        /// Steps run each time the message loop comes round, so that the frame stays responsive.
        /// </summary>
        private const int ACTIONS_PER_TICK = 10;

        private void RunWork()
        {
            if (working)
                return;
            working = true;
            try
            {
                for (int done = 0; work.Count > 0 && done < ACTIONS_PER_TICK; done++)
                    work.Dequeue()();
            }
            finally
            {
                working = false;
                if (work.Count == 0)
                    pump.Stop();
            }
        }

        #endregion
    }
}
