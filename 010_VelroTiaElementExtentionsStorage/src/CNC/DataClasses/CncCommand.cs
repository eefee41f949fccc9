/*
 * Lists the command kinds as constants numbered from zero in declaration order.
 */
namespace VelroTia.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public enum CncCommand
    {
        Dimple,
        Swage,
        End_Truss,
        Lip_Cut,
        Notch,
        Straight_Cut,
        K,
        V,
        A,
        P,
        /// <summary>
        /// NONE is the last member, so an unassigned CncCommand defaults to Dimple, not NONE.
        /// </summary>
        NONE

    }
}
