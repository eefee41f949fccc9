// Stand-in for the host program's API (Autodesk.Revit.DB.Element): not the host's code.
// An element belongs to the Document that Document.Add gave it to, which sets its Id and UniqueId.
namespace Autodesk.Revit.DB
{
    public class Element
    {
        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;

        public string UniqueId { get; internal set; }

        public Document Document { get; internal set; }

        public string Name { get; set; }
    }
}
