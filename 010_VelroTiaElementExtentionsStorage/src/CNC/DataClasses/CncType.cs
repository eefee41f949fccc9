/*
 * Names the CNC machine and output kinds as constants numbered from zero in declaration order.
 */
namespace VelroTia.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public enum CncType
    {
        Metroll,
        Howick,
        SimpleLog,
        HowickMetroll,
        HowickMetrollLog,
        /// <summary>
        /// None has the value 5, not 0, so an unassigned CncType defaults to Metroll.
        /// </summary>
        None,
        PinacleX5,
        HundeggerSC1,
        HundeggerBvx21,
        RandekCutSawSPL728,
        BTLX,
        WUP,
        CDT4,
        BTL,
        BtlCltPanels,
        MetCon,
        ScotSim,
        HowickV2,
        RoyalAMS_XL206,
        BvxCltPanels,
        Pinnacle,
        EasyFrameEstiFrame,
        SpidaCncMachine,
        KnudsonKfsT1420,
        MiTekEhxIN4HornetSaw,
        Arkitech,
        /// <summary>
        /// Adding members after this one keeps the numeric values of all existing members
        /// unchanged.
        /// </summary>
        EasyFrameEzx

    }
}
