/*
 * XML shape of one returned item: two child elements read as strings, while Sequencia comes from
 * an attribute on the Item element.
 */
using System.Xml.Serialization;

namespace LordaRen.Modelo
{
    public class Item
    {
        [XmlElement(ElementName = "NumLanctoStyme")]
        public string NumLanctoStyme { get; set; }

        [XmlElement(ElementName = "NumLanctoPDV")]
        public string NumLanctoPDV { get; set; }

        [XmlAttribute(AttributeName = "Sequencia")]
        public string Sequencia { get; set; }
    }
}
