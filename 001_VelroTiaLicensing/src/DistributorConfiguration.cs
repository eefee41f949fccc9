/*
 * Describes a "configuration" root element whose "appSettings" child deserializes into
 * AppSettings.
 */
using System.Xml.Serialization;

namespace VelroTia.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }
}
