using Autodesk.Revit.DB;

namespace VelroTia.ElementUtils
{
    public static class ElementParameterExtensions
    {
        /// <summary>
        /// Sets the named parameter by its storage type; an element without it is left alone.
        /// </summary>
        public static void SetParameterValue(this Element element, string parameterName, object value)
        {
            var parameter = element.LookupParameter(parameterName);
            switch (parameter?.StorageType)
            {
                case StorageType.Double:
                    parameter.Set(System.Convert.ToDouble(value));
                    break;
                case StorageType.Integer:
                    parameter.Set(System.Convert.ToInt32(value));
                    break;
                case StorageType.String:
                    parameter.Set(System.Convert.ToString(value));
                    break;
            }
        }

        /// <summary>The named parameter's value in internal units; 0 when the element has none.</summary>
        public static double GetParameterValueAsDoubleNotNullable(this Element element, string parameterName) =>
            element.LookupParameter(parameterName)?.AsDouble() ?? 0;

        /// <summary>
        /// The value of the instance's parameter, else of its type's; a boxed double, int or string
        /// by storage type, null when neither has it.
        /// </summary>
        public static object GetParameterValueInstaceOrType(this Element element, string parameterName)
        {
            var parameter = element.LookupParameter(parameterName)
                ?? element.Document?.GetElement(element.GetTypeId())?.LookupParameter(parameterName);
            switch (parameter?.StorageType)
            {
                case StorageType.Double:
                    return parameter.AsDouble();
                case StorageType.Integer:
                    return parameter.AsInteger();
                case StorageType.String:
                    return parameter.AsString();
                default:
                    return null;
            }
        }
    }
}
