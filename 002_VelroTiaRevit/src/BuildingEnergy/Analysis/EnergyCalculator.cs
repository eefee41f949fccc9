using Autodesk.Revit.DB;
using VelroTia.ElementUtils;

namespace VelroTia.Revit.BuildingEnergy.Analysis
{
    public static class EnergyCalculator
    {
        private const string UValueParameterName = "U";

        /// <summary>
        /// The element's heat transfer coefficient U in W/(m²·K), from its instance or type
        /// parameter; 0 when it has none.
        /// </summary>
        public static double GetUvalue(Element element)
        {
            var value = element.GetParameterValueInstaceOrType(UValueParameterName);
            return value is double u ? UnitUtils.ConvertFromInternalUnits(u, DisplayUnitType.DUT_WATTS_PER_SQUARE_METER_KELVIN) : 0;
        }
    }
}
