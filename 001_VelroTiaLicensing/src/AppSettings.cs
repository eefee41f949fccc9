/*
 * Gathers the repeated "add" child elements directly into a list of key/value entries.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace VelroTia.Licensing
{
    public class AppSettings
    {
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

}
