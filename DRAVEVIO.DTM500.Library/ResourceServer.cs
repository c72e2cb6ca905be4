using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Reads strings from the .resx files in the Resources folder beside the library: the file
    /// "name.culture.resx" first, then "name.language.resx", then "name.resx". Icons and images
    /// are blank placeholders. The culture is the frame's, one for all the servers.
    /// </summary>
    public class ResourceServer : IResourceServer
    {
        /// <summary>
        /// Name of the library's own resource file.
        /// </summary>
        private const string LIBRARY_RESOURCES = "DTM500.Library";

        /// <summary>
        /// Strings read so far, by file name and culture.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string, string>> files = new Dictionary<string, Dictionary<string, string>>();

        private static CultureInfo culture = new CultureInfo("en-US");

        /// <summary>
        /// Raised when a server is given another culture, so that the controls show their texts in it.
        /// </summary>
        public static event EventHandler CultureChanged;

        public string GetString(string resourceId)
        {
            return GetStringFromFile(resourceId, LIBRARY_RESOURCES);
        }

        public string GetStringFromFile(string resourceId, string resourceFile)
        {
            if (resourceId == null)
                return null;
            string text;
            foreach (string name in new[] { resourceFile + "." + culture.Name, resourceFile + "." + culture.TwoLetterISOLanguageName, resourceFile })
            {
                if (Read(name).TryGetValue(resourceId, out text))
                    return text;
            }
            return resourceId;
        }

        public Icon GetIcon(string resourceId)
        {
            return BlankIcon();
        }

        public Icon GetIconFromFile(string resourceId, string resourceFile)
        {
            return BlankIcon();
        }

        public Image GetImageFromFile(string resourceId, string resourceFile)
        {
            return new Bitmap(16, 16);
        }

        public void SetCulture(string cultureName)
        {
            SetCulture(new CultureInfo(cultureName));
        }

        public void SetCulture(int cultureId)
        {
            SetCulture(new CultureInfo(cultureId));
        }

        private void SetCulture(CultureInfo value)
        {
            if (value.Equals(culture))
                return;
            culture = value;
            EventHandler handler = CultureChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// The strings of one .resx file; none where the file is missing.
        /// </summary>
        private static Dictionary<string, string> Read(string name)
        {
            lock (files)
            {
                Dictionary<string, string> strings;
                if (files.TryGetValue(name, out strings))
                    return strings;
                strings = new Dictionary<string, string>();
                string path = Path.Combine(Path.Combine(Path.GetDirectoryName(new Uri(typeof(ResourceServer).Assembly.CodeBase).LocalPath), "Resources"), name + ".resx");
                if (File.Exists(path))
                {
                    using (ResXResourceReader reader = new ResXResourceReader(path))
                    {
                        foreach (DictionaryEntry entry in reader)
                            strings[(string)entry.Key] = entry.Value as string;
                    }
                }
                files[name] = strings;
                return strings;
            }
        }

        /// <summary>
        /// A transparent 16x16 icon.
        /// </summary>
        private static Icon BlankIcon()
        {
            using (Bitmap bitmap = new Bitmap(16, 16))
                return Icon.FromHandle(bitmap.GetHicon());
        }
    }
}
