namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Values of the coordinator's output mappings.
    /// </summary>
    public static class CoordinatorMappingDef
    {
        /// <summary>
        /// Values of a pulse output's mapping, by the total the pulses count (mass or volume).
        /// </summary>
        public enum CoordinatorModeCorDef
        {
            None = 0,
            Mass_total_forward = 1,
            Volume_total_forward = 2,
            Mass_total_inventory = 8,
            Volume_total_inventory = 9,
            Volume_total_reverse = 10
        }
    }
}
