// Stand-in for the HART flowmeter itself: a plain device that holds its parameters by name,
// answers reads and writes with a HART response code, and moves the values that its own
// procedures (zero adjust, calibration) change while they run. A procedure whose duration is
// given in days (the calibration) lets its time pass faster than the clock: an hour a second.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Jigfdt.Fdt100;

namespace FlowmeterDevice
{
    public class FlowmeterDevice : IFdtCommunication
    {
        /// <summary>HART response codes.</summary>
        public const int SUCCESS = 0, INVALID_SELECTION = 2, WRITE_PROTECTED = 7;

        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.Ordinal);

        private readonly List<Procedure> procedures = new List<Procedure>();

        /// <summary>Device seconds that pass in a second of a procedure whose duration is in days.</summary>
        private const double DAYS_SPEED = 3600;

        /// <summary>
        /// A procedure the device runs when a parameter is written with a value: it moves a
        /// progress parameter from 0 to 100 over some seconds (or counts the seconds left down to
        /// 0), then sets a result parameter, which may hold another value while it runs. Its
        /// duration is a number of seconds, or the value, in days, of the parameter it names; that
        /// value it holds as the period in the period parameter while it runs and after.
        /// </summary>
        private sealed class Procedure
        {
            public string Trigger, TriggerValue, Progress, Duration, Result, ResultValue, RunningValue, Period;
            public bool CountsDown;
            public double Seconds, Speed;
            public DateTime? Started;
        }

        /// <summary>
        /// Holds every parameter of the catalogue (the DTM's Items.txt) at its default, then the
        /// values and procedures of the seed file (Device.txt).
        /// </summary>
        public FlowmeterDevice(string catalogueFile, string seedFile)
        {
            foreach (string[] fields in Lines(catalogueFile))
            {
                if (fields[0].StartsWith("&&", StringComparison.Ordinal) || (fields.Length > 4 && fields[4] == "local"))
                    continue;
                values[fields[0]] = Parse(fields[1], fields.Length > 2 ? fields[2] : string.Empty);
            }
            foreach (string[] fields in Lines(seedFile))
            {
                if (fields[0] == "procedure")
                    procedures.Add(new Procedure { Trigger = fields[1], TriggerValue = fields[2], Progress = fields[3], Duration = fields[4], Result = fields[5], ResultValue = fields[6],
                        RunningValue = fields.Length > 7 && fields[7].Length > 0 ? fields[7] : null, CountsDown = fields.Length > 8 && fields[8] == "left",
                        Period = fields.Length > 9 ? fields[9] : null });
                else
                    values[fields[0]] = Parse(fields[1], fields[2]);
            }
        }

        /// <summary>
        /// While set, every write is answered "write protected".
        /// </summary>
        public bool WriteProtected { get; set; }

        /// <summary>
        /// When set, the next read is answered with this response code instead.
        /// </summary>
        public int? NextResponse { get; set; }

        public int Read(string parameter, out object value)
        {
            Advance();
            value = null;
            int? next = NextResponse;
            NextResponse = null;
            if (next.HasValue)
                return next.Value;
            if (!values.TryGetValue(parameter, out value))
                return INVALID_SELECTION;
            if (value is int[])
                value = ((int[])value).Clone();
            return SUCCESS;
        }

        public int Write(string parameter, object value)
        {
            if (!values.ContainsKey(parameter))
                return INVALID_SELECTION;
            if (WriteProtected)
                return WRITE_PROTECTED;
            values[parameter] = value is int[] ? ((int[])value).Clone() : value;
            foreach (Procedure procedure in procedures.Where(p => p.Trigger == parameter && p.TriggerValue == Text(value)))
            {
                object days;
                bool inDays = values.TryGetValue(procedure.Duration, out days);
                procedure.Seconds = inDays ? Convert.ToDouble(days, CultureInfo.InvariantCulture) * 86400 : double.Parse(procedure.Duration, CultureInfo.InvariantCulture);
                procedure.Speed = inDays ? DAYS_SPEED : 1;
                if (inDays && procedure.Period != null)
                    values[procedure.Period] = days;
                procedure.Started = DateTime.Now;
                values[procedure.Progress] = procedure.CountsDown ? procedure.Seconds : 0.0;
                if (procedure.RunningValue != null)
                    values[procedure.Result] = ValueOf(procedure.Result, procedure.RunningValue);
            }
            return SUCCESS;
        }

        /// <summary>
        /// The value of a parameter, as the device holds it.
        /// </summary>
        public object this[string parameter]
        {
            get { return values[parameter]; }
            set { values[parameter] = value; }
        }

        /// <summary>
        /// Moves the progress of the running procedures; one that ran its time sets its result.
        /// </summary>
        private void Advance()
        {
            foreach (Procedure procedure in procedures.Where(p => p.Started.HasValue))
            {
                double seconds = Math.Min(procedure.Seconds, (DateTime.Now - procedure.Started.Value).TotalSeconds * procedure.Speed);
                values[procedure.Progress] = procedure.CountsDown ? Math.Ceiling(procedure.Seconds - seconds) : Math.Floor(seconds * 100 / procedure.Seconds);
                if (seconds >= procedure.Seconds)
                {
                    procedure.Started = null;
                    values[procedure.Result] = ValueOf(procedure.Result, procedure.ResultValue);
                }
            }
        }

        /// <summary>
        /// The text as a value of the parameter's kind.
        /// </summary>
        private object ValueOf(string parameter, string text)
        {
            return values[parameter] is string ? (object)text : double.Parse(text, CultureInfo.InvariantCulture);
        }

        private static string Text(object value)
        {
            if (value is bool)
                return (bool)value ? "1" : "0";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object Parse(string kind, string text)
        {
            switch (kind)
            {
                case "string": return text;
                case "bool": return text == "true" || text == "1";
                case "octets": return text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(s => int.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                default: return text.Length == 0 ? 0.0 : double.Parse(text, CultureInfo.InvariantCulture);
            }
        }

        private static IEnumerable<string[]> Lines(string path)
        {
            return File.ReadAllLines(path).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#", StringComparison.Ordinal))
                .Select(l => l.Split('|').Select(f => f.Trim()).ToArray());
        }
    }
}
