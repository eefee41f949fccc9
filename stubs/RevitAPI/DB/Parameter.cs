// Stand-in for the host program's API (Autodesk.Revit.DB.Parameter): not the host's code.
// A value is stored in internal units; Set with the wrong storage type changes nothing and gives false.
namespace Autodesk.Revit.DB
{
    public class Parameter
    {
        private double _double;
        private int _integer;
        private string _string;

        internal Parameter(Element element, string name, StorageType storageType, DisplayUnitType displayUnit)
        {
            Element = element;
            Name = name;
            StorageType = storageType;
            DisplayUnitType = displayUnit;
        }

        internal string Name { get; }

        public Element Element { get; }

        public StorageType StorageType { get; }

        public DisplayUnitType DisplayUnitType { get; }

        public double AsDouble() => _double;

        public int AsInteger() => _integer;

        public string AsString() => _string;

        public bool Set(double value) => Store(StorageType.Double, () => _double = value);

        public bool Set(int value) => Store(StorageType.Integer, () => _integer = value);

        public bool Set(string value) => Store(StorageType.String, () => _string = value);

        private bool Store(StorageType storageType, System.Action store)
        {
            if (StorageType != storageType)
                return false;
            store();
            return true;
        }
    }
}
