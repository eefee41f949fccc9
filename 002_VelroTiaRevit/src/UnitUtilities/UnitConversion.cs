using Autodesk.Revit.DB;

namespace VelroTia.Revit.UnitUtilities
{
    public static class UnitConversion
    {
        /// <summary>A value in internal units to the parameter's display unit.</summary>
        public static double To_Parameter_Dut(this double value, Parameter parameter) =>
            UnitUtils.ConvertFromInternalUnits(value, parameter.DisplayUnitType);

        /// <summary>A value in the parameter's display unit to internal units.</summary>
        public static double Parameter_DUT_ToApi(this double value, Parameter parameter) =>
            UnitUtils.ConvertToInternalUnits(value, parameter.DisplayUnitType);

        /// <summary>An internal length to metres.</summary>
        public static double DUT_METERS_FromApi(this double value) =>
            UnitUtils.ConvertFromInternalUnits(value, DisplayUnitType.DUT_METERS);
    }
}
