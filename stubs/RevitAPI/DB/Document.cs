// Stand-in for the host program's API (Autodesk.Revit.DB.Document): not the host's code.
// Tests and the example build a small model with Add; the add-ins read it with GetElement.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        private readonly Dictionary<ElementId, Element> _elements = new Dictionary<ElementId, Element>();
        private int _nextId = 1;

        public Document()
        {
            ProjectInformation = Add(new ProjectInfo { Name = "Project Information" });
        }

        public ProjectInfo ProjectInformation { get; }

        /// <summary>How often Regenerate ran: the stand-in has no derived values to bring up to date.</summary>
        public int RegenerationCount { get; private set; }

        public T Add<T>(T element) where T : Element
        {
            element.Id = new ElementId(_nextId++);
            element.UniqueId = Guid.NewGuid() + "-" + element.Id.IntegerValue.ToString("x8");
            element.Document = this;
            _elements.Add(element.Id, element);
            return element;
        }

        public Element GetElement(ElementId id) => id != null && _elements.TryGetValue(id, out var element) ? element : null;

        public void Regenerate() => RegenerationCount++;
    }
}
