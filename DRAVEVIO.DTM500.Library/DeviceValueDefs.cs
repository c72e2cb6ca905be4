// Values of the device's unit, density mode, concentration matrix and on/off items.
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Values of "DensiMassCalc_matrixSelection".
    /// </summary>
    public enum WaterMatrixMode
    {
        LIQUID = 0,
        TYPICAL = 1,
        MEANUREDCOEFFICIENT = 2,
        SPECIALCOEFFICIENTS = 3,
        VISCOSITY = 4,
        LIQUIDPLUS = 5,
        ALCOHOL = 6
    }

    /// <summary>
    /// Values of "FrontendCalcs_DensityMode".
    /// </summary>
    public enum DensityModes
    {
        DM_Fixed_Density = 1
    }

    /// <summary>
    /// The user unit of "FrontendCalcs_MassFlowValuesUnits".
    /// </summary>
    public enum MassFlowUnit
    {
        PROGRAMMABLE = 1521
    }

    /// <summary>
    /// The user unit of "FrontendCalcs_VolFlowValuesUnits".
    /// </summary>
    public enum VolumeFlowUnit
    {
        PROGRAMMABLE = 1522
    }

    /// <summary>
    /// The user unit of "FrontendCalcs_DensityValuesUnits".
    /// </summary>
    public enum DensityUnit
    {
        PROGRAMMABLE = 1523
    }

    /// <summary>
    /// The user unit of "Totalizer_totQmUnitCode".
    /// </summary>
    public enum MassTotalizerUnit
    {
        PROGRAMMABLE = 1525
    }

    /// <summary>
    /// The user unit of "Totalizer_totQvUnitCode".
    /// </summary>
    public enum VolumeTotalizerUnit
    {
        PROGRAMMABLE = 1526
    }

    /// <summary>
    /// Values of the on/off state items such as "PrimaryCalcs_DensiMassEnabledState".
    /// </summary>
    public enum OnOffMode
    {
        TC_OFF = 0
    }
}
