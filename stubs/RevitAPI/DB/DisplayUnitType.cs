// Stand-in for the host program's API (Autodesk.Revit.DB.DisplayUnitType): not the host's code.
// Only the units the add-ins use.
namespace Autodesk.Revit.DB
{
    public enum DisplayUnitType
    {
        DUT_GENERAL,
        DUT_DECIMAL_FEET,
        DUT_METERS,
        DUT_CENTIMETERS,
        DUT_MILLIMETERS,
        DUT_WATTS_PER_METER_KELVIN,
        DUT_WATTS_PER_SQUARE_METER_KELVIN
    }
}
