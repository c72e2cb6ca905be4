using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Kind of value an applet item holds. Numbers are held as double, octets as int[].
    /// </summary>
    internal enum ItemKind
    {
        UInt,
        Int,
        Float,
        Bool,
        String,
        Octets
    }

    /// <summary>
    /// A view registered at an item.
    /// </summary>
    internal sealed class Registration
    {
        public IView View;
        public int ViewHandle;
        public bool Shadow;
        public int UserLong;
        public System.Windows.Forms.Timer CyclicRead;
    }

    /// <summary>
    /// One applet item: a device parameter, a private item of the DTM ("&amp;&amp;..."), or the
    /// state item of a sequence or record.
    /// </summary>
    internal sealed class AppletItem
    {
        public string Name;
        public int Handle;
        public ItemKind Kind;
        public DTGSVItemType ItemType = DTGSVItemType.VIEW;
        /// <summary>The value of the data set.</summary>
        public object Value;
        /// <summary>The value the device holds, as last read or written.</summary>
        public object DeviceValue;
        /// <summary>Value and text of each choice of an enumerated item; null for other items.</summary>
        public SortedDictionary<int, string> Choices;
        /// <summary>Kept by the DTM only, not by the device.</summary>
        public bool Local;
        public readonly List<Registration> Registrations = new List<Registration>();

        /// <summary>
        /// Private items of the DTM live in the DTM only; all others are device parameters.
        /// </summary>
        public bool OnDevice
        {
            get { return ItemType == DTGSVItemType.VIEW && !Local && !Name.StartsWith("&&", StringComparison.Ordinal); }
        }

        /// <summary>
        /// The data set holds a value that the device does not hold yet.
        /// </summary>
        public bool Modified
        {
            get { return OnDevice && !Same(Value, DeviceValue); }
        }

        public object Get(bool shadow)
        {
            return shadow ? DeviceValue : Value;
        }

        /// <summary>
        /// The value converted to this item's kind; throws where it does not convert.
        /// </summary>
        public object Convert(object value)
        {
            switch (Kind)
            {
                case ItemKind.Bool:
                    if (value is string)
                    {
                        double number;
                        if (double.TryParse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                            return number != 0;
                    }
                    return System.Convert.ToBoolean(value, CultureInfo.InvariantCulture);
                case ItemKind.String:
                    return System.Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
                case ItemKind.Octets:
                    if (value is byte[])
                        return ((byte[])value).Select(b => (int)b).ToArray();
                    if (value is int[])
                        return ((int[])value).ToArray();
                    return ((string)value).Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(s => int.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                default:
                    if (value is bool)
                        return (bool)value ? 1.0 : 0.0;
                    // A number is taken without group separators: "3,5" is no number.
                    if (value is string)
                        return double.Parse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture);
                    return System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
        }

        public static bool Same(object a, object b)
        {
            if (a is int[] && b is int[])
                return ((int[])a).SequenceEqual((int[])b);
            return Equals(a, b);
        }

        /// <summary>
        /// The value as text: the choice's text for an enumerated item, else the value itself.
        /// </summary>
        public string Text(bool shadow)
        {
            object value = Get(shadow);
            string text;
            if (Choices != null && value is double && Choices.TryGetValue((int)(double)value, out text))
                return text;
            if (value is int[])
                return string.Join(" ", ((int[])value).Select(i => i.ToString(CultureInfo.InvariantCulture)));
            return System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static object Default(ItemKind kind)
        {
            switch (kind)
            {
                case ItemKind.Bool: return false;
                case ItemKind.String: return string.Empty;
                case ItemKind.Octets: return new int[0];
                default: return 0.0;
            }
        }

        /// <summary>
        /// Reads the item catalogue: one item a line, "name|kind|default|choices|local", where
        /// choices are "value=text" pairs separated by ';' and "local" marks an item that the DTM
        /// keeps and the device does not. Lines starting with '#' are comments.
        /// </summary>
        public static List<AppletItem> ReadCatalogue(string path)
        {
            var items = new List<AppletItem>();
            foreach (string[] fields in DataFile(path))
            {
                var item = new AppletItem { Name = fields[0] };
                item.Kind = (ItemKind)Enum.Parse(typeof(ItemKind), fields[1], true);
                item.Value = fields.Length > 2 && fields[2].Length > 0 ? item.Convert(fields[2]) : Default(item.Kind);
                if (fields.Length > 3 && fields[3].Length > 0)
                {
                    item.Choices = new SortedDictionary<int, string>();
                    foreach (string choice in fields[3].Split(';'))
                    {
                        int equals = choice.IndexOf('=');
                        item.Choices[int.Parse(choice.Substring(0, equals), CultureInfo.InvariantCulture)] = choice.Substring(equals + 1);
                    }
                }
                item.Local = fields.Length > 4 && fields[4] == "local";
                item.DeviceValue = item.Value;
                items.Add(item);
            }
            return items;
        }

        /// <summary>
        /// The '|'-separated fields of each line of a data file; blank and '#' lines are skipped.
        /// </summary>
        public static IEnumerable<string[]> DataFile(string path)
        {
            return File.ReadAllLines(path)
                .Select(line => line.Trim())
                .Where(line => line.Length > 0 && !line.StartsWith("#", StringComparison.Ordinal))
                .Select(line => line.Split('|').Select(field => field.Trim()).ToArray());
        }
    }
}
