/*
 * Maps one XML element's "key" and "value" attributes onto two string properties.
 */
using System.Xml.Serialization;

namespace VelroTia.Licensing
{
    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
