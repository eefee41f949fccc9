/*
 * Names the CNC connection kinds as constants numbered from zero in declaration order.
 */
namespace VelroTia.ElementExtentions.StorageClasses.CNC.DataClasses.Connections
{
    public enum CncConnectionType
    {
        /// <summary>
        /// INVALID has the value 0, so a CncConnectionType that was never assigned reads as
        /// INVALID.
        /// </summary>
        INVALID,
        SBE_PEL,
        SBE_PEN,
        STE_PEL,
        STE_PEN,
        SBE_PML,
        SBE_PMN,
        STE_PML,
        STE_PMN,
        SM_PSEL,
        SM_PSEN,
        SM_PEEL,
        SM_PEEN,
        SM_SSEL,
        SM_SSEN,
        SM_SEEL,
        SM_SEEN,
        SM_PML,
        SM_PMN,
        SM_SML,
        SM_SMN,
        LOG_HCT,
        LOG_HCB,
        LOG_FCT,
        LOG_FCB,
        EESS,
        EEPP,
        PE_PE,
        LOG_CTS,
        LOG_CTE
    }
}
