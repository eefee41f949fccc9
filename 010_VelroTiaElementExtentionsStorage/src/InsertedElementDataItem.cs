using Autodesk.Revit.DB;

namespace VelroTia.ElementExtentions.StorageClasses
{
    /// <summary>
    /// One pairing of an inserted element with the element it belongs to.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}
