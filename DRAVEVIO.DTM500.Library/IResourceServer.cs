using System.Drawing;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Strings, icons and images by resource key, in the culture that is set.
    /// </summary>
    public interface IResourceServer
    {
        /// <summary>
        /// The string of the library's own resources; the key itself where none is held.
        /// </summary>
        string GetString(string resourceId);

        /// <summary>
        /// The string of the named resource file; the key itself where none is held.
        /// </summary>
        string GetStringFromFile(string resourceId, string resourceFile);

        Icon GetIcon(string resourceId);

        Icon GetIconFromFile(string resourceId, string resourceFile);

        Image GetImageFromFile(string resourceId, string resourceFile);

        void SetCulture(string cultureName);

        void SetCulture(int cultureId);
    }
}
