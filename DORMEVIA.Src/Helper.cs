using DRAVEVIO.DTM500.Library;

namespace DORMEVIA.Src
{
    /// <summary>
    /// What the always view shares with the record manager and the views.
    /// </summary>
    public static class Helper
    {
        public static IAlwaysView AlwaysView { get; set; }

        public static IFDTManagerCallback FDTManagerCallback { get; set; }

        /// <summary>
        /// The sequence whose state last changed.
        /// </summary>
        public static string CurrentSequenceName { get; set; }

        /// <summary>
        /// The record whose state last changed.
        /// </summary>
        public static string CurrentRecordName { get; set; }
    }
}
