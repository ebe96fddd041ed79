/*
 * Root ItemList whose Item children, with no wrapper, fill the Itens list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LordaRen.Modelo
{
    [XmlRoot("ItemList")]
    public class ItemList
    {
        [XmlElement("Item")]
        public List<Item> Itens { get; set; }
    }
}
