// Stand-in for the host program's API (Autodesk.Revit.DB.UnitUtils): not the host's code.
// The host's internal units are feet, kilograms, seconds and kelvin.
using System;

namespace Autodesk.Revit.DB
{
    public static class UnitUtils
    {
        private const double FeetPerMeter = 1 / 0.3048;

        public static double ConvertFromInternalUnits(double value, DisplayUnitType displayUnit) => value / InternalPerDisplayUnit(displayUnit);

        public static double ConvertToInternalUnits(double value, DisplayUnitType displayUnit) => value * InternalPerDisplayUnit(displayUnit);

        private static double InternalPerDisplayUnit(DisplayUnitType displayUnit)
        {
            switch (displayUnit)
            {
                case DisplayUnitType.DUT_GENERAL:
                case DisplayUnitType.DUT_DECIMAL_FEET:
                case DisplayUnitType.DUT_WATTS_PER_SQUARE_METER_KELVIN: // kg/(s³·K): no length in it
                    return 1;
                case DisplayUnitType.DUT_METERS:
                case DisplayUnitType.DUT_WATTS_PER_METER_KELVIN: // kg·m/(s³·K)
                    return FeetPerMeter;
                case DisplayUnitType.DUT_CENTIMETERS:
                    return FeetPerMeter / 100;
                case DisplayUnitType.DUT_MILLIMETERS:
                    return FeetPerMeter / 1000;
                default:
                    throw new ArgumentException("Unknown display unit: " + displayUnit);
            }
        }
    }
}
