/*
 * Carries the outcome of a pre-sale call: an integer control number, an error message, a raw XML
 * string and two typed lists that are filled only by parsing XML fragments. Both Set methods take
 * a fragment that starts with an XML declaration, swap it for an opening root tag, append the
 * closing tag and hand the result to XmlSerializer.
 */
using System;
using System.Xml.Serialization;

using System.IO;

namespace LordaRen.Modelo
{
	public class PreVendaRetorno
    {
        private int _controle = 0;
        public int Controle
        {
            get
            {
                return _controle;
            }
            set
            {
                _controle = value;
            }
        }

        private string _msgErro = "";
        public string MsgErro
        {
            get
            {
                return _msgErro;
            }
            set
            {
                _msgErro = value;
            }
        }

        private string _xmlDemVenda = "";
        public string XMLDemVenda
        {
            get
            {
                return _xmlDemVenda;
            }
            set
            {
                _xmlDemVenda = value;
            }
        }

        public ItemList ItemRetorno { get; set; }
        public ConsPreVendaEmAbertoList ConsPreVendaEmAbertoRetorno { get; set; }

        public PreVendaRetorno()
        {
        }
        /// <summary>
        /// Sets only the three plain fields; both parsed lists stay null until a Set method runs.
        /// </summary>
        public PreVendaRetorno(int controle, string msgErro, string xmlDemVenda)
        {
            this._controle = controle;
            this._msgErro = msgErro;
            this._xmlDemVenda = xmlDemVenda;
        }
        
        public void SetXmlToObjectRetornoPreVendaRetorno(string xml)
        {
            //deserializar XML
            XmlSerializer infoSerializer = new XmlSerializer(typeof(ConsPreVendaEmAbertoList));
            // Example: a declaration followed by VENDA elements becomes those elements inside
            // ConsPreVendaEmAbertoList; the declaration text must match exactly, including
            // spacing, or no opening tag is added and Deserialize throws.
            xml = xml.Replace("<?xml version=\"1.0\" standalone=\"yes\" ?>", "<ConsPreVendaEmAbertoList>");
            xml += "</ConsPreVendaEmAbertoList>";
            using (StringReader reader = new StringReader(xml))
            {
                ConsPreVendaEmAbertoRetorno = (ConsPreVendaEmAbertoList)infoSerializer.Deserialize(reader);
            }
        }

        public void SetXmlToObjectRetorno(string xml)
        {
            //deserializar XML
            XmlSerializer infoSerializer = new XmlSerializer(typeof(ItemList));
            // Same wrapping, with ItemList as the root.
            xml = xml.Replace("<?xml version=\"1.0\" standalone=\"yes\" ?>", "<ItemList>");
            xml += "</ItemList>";
            using (StringReader reader = new StringReader(xml))
            {
                ItemRetorno = (ItemList)infoSerializer.Deserialize(reader);
            }
        }

    }
}
