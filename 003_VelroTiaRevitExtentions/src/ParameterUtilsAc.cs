using Autodesk.Revit.DB;

namespace VelroTia.Revit.Extentions
{
    public static class ParameterUtilsAc
    {
        /// <summary>The element's parameter with the name, or null when it has none.</summary>
        public static Parameter GetParameter(Element element, string parameterName) => element?.LookupParameter(parameterName);
    }
}
