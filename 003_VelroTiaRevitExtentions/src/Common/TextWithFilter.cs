namespace VelroTia.Revit.Extentions.Common
{
    /// <summary>
    /// An entry of a filtered list; DisplayIndex is the code by which other data refers to it.
    /// </summary>
    public class TextWithFilter
    {
        public string DisplayIndex { get; set; }
    }
}
