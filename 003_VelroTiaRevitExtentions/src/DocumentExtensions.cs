using Autodesk.Revit.DB;

namespace VelroTia.Revit.Extentions
{
    public static class DocumentExtensions
    {
        /// <summary>Brings the values that depend on changed parameters up to date.</summary>
        public static void RegenerateDocument(this Document document) => document.Regenerate();
    }
}
