/*
 * Shapes for XmlSerializer to read a list of open pre-sale rows: each VENDA element becomes one
 * ConsPreVendaEmAberto whose five fields stay strings, with no parsing of hours, dates or the
 * subtotal.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LordaRen.Modelo
{
    public class ConsPreVendaEmAberto
    {
        [XmlElement(ElementName = "PRV_CONTROLE")]
        public string PRV_CONTROLE { get; set; }
        [XmlElement(ElementName = "PRV_HORA")]
        public string PRV_HORA { get; set; }
        [XmlElement(ElementName = "PRV_POCKETID")]
        public string PRV_POCKETID { get; set; }
        [XmlElement(ElementName = "CAI_DATA")]
        public string CAI_DATA { get; set; }
        [XmlElement(ElementName = "SUBTOTAL")]
        public string SUBTOTAL { get; set; }
    }

    [XmlRoot("ConsPreVendaEmAbertoList")]
    public class ConsPreVendaEmAbertoList
    {
        /// <summary>
        /// Repeated VENDA elements sit directly under the root, with no wrapper element around the
        /// list.
        /// </summary>
        [XmlElement("VENDA")]
        public List<ConsPreVendaEmAberto> ItensPreVenda { get; set; }
    }
}
