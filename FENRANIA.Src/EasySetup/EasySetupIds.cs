namespace FENRANIA.Src.EasySetup
{
    /// <summary>
    /// Indexes of the Easy Setup pages that a page names as the one to follow it.
    /// </summary>
    public enum ControlId
    {
        /// <summary>The input and output class; no page answers to it, so the wizard goes on to the next index.</summary>
        IOClass = 1
    }

    /// <summary>
    /// Help topics of the Easy Setup pages.
    /// </summary>
    public enum Tag_ID
    {
        EasySetup_lang_ID = 1143
    }

    /// <summary>
    /// Applet items that the pages name by this list.
    /// </summary>
    public enum SVDObjectList
    {
        PhysicalBlockFEB_transmType,
        PhysicalBlock_optioncardSlot1,
        PhysicalBlock_optioncardSlot2,
        DigitalOutput_DO2_Mode,
        PrimaryCalcs_DensiMassEnabledState,
        PrimaryCalcs_BatchFlowEnabledState,
        dummyobjectforregistration
    }
}
