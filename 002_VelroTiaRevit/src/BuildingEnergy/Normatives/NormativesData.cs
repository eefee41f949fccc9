using System.Collections.Generic;

namespace VelroTia.Revit.BuildingEnergy.Normatives
{
    /// <summary>
    /// The catalogue's tables: each technical parameter gives an instance type's value for one
    /// normative (named after the energy parameter it fills).
    /// </summary>
    public class NormativesData
    {
        public List<InstanceType> InstanceTypes { get; } = new List<InstanceType>();
        public List<TechnicalParameter> TechnicalParameters { get; } = new List<TechnicalParameter>();
        public List<Normative> Normatives { get; } = new List<Normative>();
        public List<ObjectType> ObjectTypes { get; } = new List<ObjectType>();

        public class InstanceType
        {
            public int ID { get; set; }
            public string TypeName { get; set; }
            public int ObjectTypeID { get; set; }
        }

        public class TechnicalParameter
        {
            public int InstanceTypeID { get; set; }
            public int NormativeID { get; set; }
            public double Value { get; set; }
        }

        public class Normative
        {
            public int ID { get; set; }
            public string Name { get; set; }
        }

        public class ObjectType
        {
            public int ID { get; set; }
        }
    }
}
