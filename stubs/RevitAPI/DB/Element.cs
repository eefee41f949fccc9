// Stand-in for the host program's API (Autodesk.Revit.DB.Element): not the host's code.
// An element belongs to the Document that Document.Add gave it to, which sets its Id and UniqueId.
// Its named parameters are made with AddParameter, in place of the host's shared parameters.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Element
    {
        private readonly List<Parameter> _parameters = new List<Parameter>();
        private ElementId _typeId = ElementId.InvalidElementId;

        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;

        public string UniqueId { get; internal set; }

        public Document Document { get; internal set; }

        public string Name { get; set; }

        public Parameter AddParameter(string name, StorageType storageType, DisplayUnitType displayUnit = DisplayUnitType.DUT_GENERAL)
        {
            var parameter = new Parameter(this, name, storageType, displayUnit);
            _parameters.Add(parameter);
            return parameter;
        }

        /// <summary>The first parameter with the name, or null.</summary>
        public Parameter LookupParameter(string name) => _parameters.FirstOrDefault(p => p.Name == name);

        public ElementId GetTypeId() => _typeId;

        public ElementId ChangeTypeId(ElementId typeId)
        {
            _typeId = typeId;
            return Id;
        }
    }
}
