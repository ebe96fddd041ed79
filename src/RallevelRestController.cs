/*
 * Turns a sale item into XML text for posting its lines; the item comes either as a VendaItem or
 * as a VOProdutoItem. GeraXMLLancamentoComposicao writes a ComposicaoProduto document. Its first
 * Item is the main product, marked VIT_COMPOSTOPRINCIPAL S, and the following Items are the
 * composition entries, marked N and numbered by Sequencia. GerarXMLComposicao parses that document
 * back and skips the main Item. For each component it pairs the Item with the composition entry at
 * the same position and calls GeraXMLLancamentoItem, advancing the caller's lancamento number
 * through a ref parameter. String values pass through EscaparXml before they are placed inside an
 * element.
 */
using System;
using System.Security;
using System.Xml;
using LordaRen.Modelo;

namespace LordaRen
{
    public class RallevelRestController
    {
        /// <summary>
        /// Reads from item when it is non-null and from itemVO otherwise, so at least one of the
        /// two must be given. vitComposto is copied into VIT_COMPOSTO of every Item. The Composicao
        /// array must be non-null; an empty array yields a document that holds only the main Item.
        /// </summary>
        public static string GeraXMLLancamentoComposicao(VendaItem item, VOProdutoItem itemVO, int vitComposto)
        {
            int intProduto = 0, intNivel = 0;
            string strVlrPO = "";
            double dblQuantidade = 0;

            ComposicaoProdutoItem[] objComposicao = null;

            if (item != null)
            {
                intProduto = item.Produto;
                intNivel = item.Nivel;
                strVlrPO = item.VlrUnit;
                dblQuantidade = item.Quantidade;
                objComposicao = item.Composicao;

            }
            else
            {
                intProduto = itemVO.Produto;
                intNivel = itemVO.Nivel;
                strVlrPO = itemVO.Valor;
                dblQuantidade = Convert.ToDouble(itemVO.Quantidade);
                objComposicao = itemVO.Composicao;

            }

            string strRetornoComposicao = @"<?xml version=""1.0"" standalone=""yes"" ?><ComposicaoProduto>";

            int intSequencia = 1;
            strRetornoComposicao +=
                    string.Format(@"<Item Sequencia=""{0}""><PRO_CODIGO>{1}</PRO_CODIGO><PNI_NIVEL>{2}</PNI_NIVEL>" +
                                  "<VIT_VLRUNIT>{3}</VIT_VLRUNIT><VIT_QTDE>{4}</VIT_QTDE><VIT_COMPOSTO>{5}</VIT_COMPOSTO><VIT_COMPOSTOPRINCIPAL>S</VIT_COMPOSTOPRINCIPAL><VIT_COMPOSTOTIPO></VIT_COMPOSTOTIPO>" +
                                  "<COP_CODIGO>-1</COP_CODIGO></Item>", intSequencia, intProduto, intNivel, EscaparXml(strVlrPO), dblQuantidade, vitComposto);

            // Components follow in array order with Sequencia 2, 3 and so on, so three entries
            // give Sequencia 2 to 4. GerarXMLComposicao relies on this order to match each Item
            // back to its array entry.
            foreach (ComposicaoProdutoItem c in objComposicao)
            {
                intSequencia++;
                strRetornoComposicao += string.Format(@"<Item Sequencia=""{0}""><PRO_CODIGO>{1}</PRO_CODIGO><PNI_NIVEL>{2}</PNI_NIVEL><VIT_VLRUNIT>{3}</VIT_VLRUNIT><VIT_QTDE>{4}</VIT_QTDE>" +
                                  @"<VIT_COMPOSTO>{5}</VIT_COMPOSTO><VIT_COMPOSTOPRINCIPAL>N</VIT_COMPOSTOPRINCIPAL><VIT_COMPOSTOTIPO>{6}</VIT_COMPOSTOTIPO><COP_CODIGO>{7}</COP_CODIGO></Item>",
                        intSequencia, c.Produto, c.Nivel, EscaparXml(c.Valor), c.Quantidade, vitComposto, EscaparXml(c.Tipo), EscaparXml(c.OperacaoCodigo));
            }

            strRetornoComposicao += "</ComposicaoProduto>";

            return strRetornoComposicao;
        }

        /// <summary>
        /// Builds one Item element for a sale line, with the values in a fixed element order.
        /// String arguments are escaped, and numeric ones are formatted with the current culture.
        /// The optional parameters default the gift and points fields to N or 0.
        /// </summary>
        public static string GeraXMLLancamentoItem(int pintNumeroLancamento, int pintProduto, int pintNivel, string pstrVlrPO, double pdblQuantidade, string pstrObservacao,
                        int pintCombinado, string pstrQtdeCombinacao, int pintComposto, string pstrCompostoPrincipal, string pstrCompostoTipo, int pintDpi, int pintTrp, int[] pobjObservacoes,
                        int pintNumeroLancamentoPrincipal, int pintTpvCodigo, string pstrVitEsperaProd, string pstrCopCodigo, int pintCodigoPromocao, int pintCodigoItemPromocao,
                        int pintCodigoItemPromocaoVO, double pValorDesconto, string CodCampanhaReshop, string NomeCampanhaReshop, string DescCampanhaReshop, string VitUnicoBrinde = "N",
                        int VitCampBrindeAtivada = 0, decimal VitVlrDesctoReshop = 0, string VitProdResgReshop = "N", int VitVlrPontoResgReshop = 0)
        {
            string strxmlretorno;

            string strxml = "";

            // A null observation list leaves VendaItemObs empty. Otherwise each code becomes its
            // own Obs element, so the codes 3 and 7 give two Obs entries.
            if (pobjObservacoes != null)
            {
                foreach (int i in pobjObservacoes)
                {
                    strxml += string.Format("<Obs><OBS_CODIGO>{0}</OBS_CODIGO></Obs>",
                            i);
                }
            }

            // Placeholder 3 fills both VIT_VLRUNIT and VIT_VLRPO with the same value. Placeholder
            // 13 inserts the Obs markup built above without escaping, since it is element text
            // made only of integers. DESCONTO is the discount as given when pintCombinado is
            // positive, and the discount times the quantity otherwise. For example, 1.5 with
            // quantity 2 and pintCombinado 0 gives 3, written with two decimals.
            strxmlretorno = string.Format(@"<Item VIT_NUMLANCTO=""{0}""><PRO_CODIGO>{1}</PRO_CODIGO><PNI_NIVEL>{2}</PNI_NIVEL><VIT_VLRUNIT>{3}</VIT_VLRUNIT><VIT_VLRPO>{3}</VIT_VLRPO><VIT_QTDE>{4}</VIT_QTDE>" +
                        "<VIT_IMPR>N</VIT_IMPR><GAR_CODIGO>1</GAR_CODIGO><VIT_OBSERVACAO>{5}</VIT_OBSERVACAO><VIT_COMBINADO>{6}</VIT_COMBINADO><VIT_QTDECOMBINACAO>{7}</VIT_QTDECOMBINACAO>" +
                        "<VIT_COMPOSTO>{8}</VIT_COMPOSTO><VIT_COMPOSTOPRINCIPAL>{9}</VIT_COMPOSTOPRINCIPAL><VIT_COMPOSTOTIPO>{10}</VIT_COMPOSTOTIPO><DPI_CODIGO>{11}</DPI_CODIGO>" +
                        "<TRP_CODIGO>{12}</TRP_CODIGO>" +
                        "<VIT_POSICAOCLI>0</VIT_POSICAOCLI><VIT_NUMLANCTOPRINCIPAL>{14}</VIT_NUMLANCTOPRINCIPAL><VendaItemObs>{13}</VendaItemObs><TPV_CODIGO>{15}</TPV_CODIGO><VIT_ESPERAPROD>{16}</VIT_ESPERAPROD>" +
                        "<COP_CODIGO>{17}</COP_CODIGO><COD_PROM>{18}</COD_PROM><COD_PROM_ITEM>{19}</COD_PROM_ITEM><COD_PROM_ITEM_VO>{20}</COD_PROM_ITEM_VO><DESCONTO>{21}</DESCONTO>" +
                        "<COD_CAMPANHARESHOP>{22}</COD_CAMPANHARESHOP><NOME_CAMPANHARESHOP>{23}</NOME_CAMPANHARESHOP><DESC_CAMPANHARESHOP>{24}</DESC_CAMPANHARESHOP>" +
                        "<VIT_UNICOBRINDE>{25}</VIT_UNICOBRINDE><VIT_CAMPBRINDEATIVADA>{26}</VIT_CAMPBRINDEATIVADA>" +
                        "<VIT_VLRDESCTORESHOP>{27}</VIT_VLRDESCTORESHOP><VIT_PRODRESGRESHOP>{28}</VIT_PRODRESGRESHOP><VIT_VLRPONTORESGRESHOP>{29}</VIT_VLRPONTORESGRESHOP></Item>",
                        pintNumeroLancamento, pintProduto, pintNivel, EscaparXml(pstrVlrPO), pdblQuantidade, EscaparXml(pstrObservacao), pintCombinado, EscaparXml(pstrQtdeCombinacao), pintComposto,
                        EscaparXml(pstrCompostoPrincipal), EscaparXml(pstrCompostoTipo), pintDpi, pintTrp, strxml, pintNumeroLancamentoPrincipal, pintTpvCodigo, EscaparXml(pstrVitEsperaProd), EscaparXml(pstrCopCodigo), pintCodigoPromocao, pintCodigoItemPromocao, pintCodigoItemPromocaoVO,
                        pintCombinado > 0 ? pValorDesconto.ToString("0.00") : (pValorDesconto * pdblQuantidade).ToString("0.00"),
                        EscaparXml(CodCampanhaReshop), EscaparXml(NomeCampanhaReshop), EscaparXml(DescCampanhaReshop), EscaparXml(VitUnicoBrinde), VitCampBrindeAtivada, VitVlrDesctoReshop, EscaparXml(VitProdResgReshop), VitVlrPontoResgReshop);

            return strxmlretorno;
        }

        /// <summary>
        /// A null value returns null, which string.Format renders as empty element text. Any other
        /// value is converted to a string with the current culture, and its &lt;, &gt;, &amp;,
        /// quote and apostrophe characters are replaced by entities.
        /// </summary>
        private static string EscaparXml(object valor)
        {
            if (valor == null)
                return null;
            return SecurityElement.Escape(Convert.ToString(valor));
        }

        /// <summary>
        /// Emits one Item per composition component, none for the main product, and links each to
        /// intNumeroLancamentoPrincipal. intNumeroLancamento is increased before each component, so
        /// a caller value of 10 with three components yields 11, 12 and 13 and leaves 13 in the
        /// caller's variable. The promotion, DPI, TRP and campaign values come from the parent and
        /// are repeated on every component.
        /// </summary>
        public static string GerarXMLComposicao(VendaItem item, VOProdutoItem itemVO, int intNumeroLancamentoPrincipal, int intProximoNumeroComposicao, ref int intNumeroLancamento)
        {
            string strXmlComposicao = "";
            string strComposicao = GeraXMLLancamentoComposicao(item, itemVO, intProximoNumeroComposicao);
            //PROMOCAO
            int CodigoPromocao = 0;
            int CodigoItemPromocao = 0;
            int CodigoItemPromocaoVO = 0;
            float ValorDesconto = 0;

            int intDpi = 0, intTrp = 0, intTpvCodigo = 0;
            string strVitEspProd = "", CodCampanhaReshop = "", NomeCampanhaReshop = "", DescCampanhaReshop = "";
            ComposicaoProdutoItem[] objComposicao = null;

            //PRODUTO PRINCIPAL E GERA O ELEMENTO ITEM AUTOMATICAMENTE INTERNO 
            if (item != null)
            {
                CodigoPromocao = item.CodigoPromocao;
                CodigoItemPromocao = item.CodigoItemPromocao;
                CodigoItemPromocaoVO = item.CodigoItemPromocaoVO;
                ValorDesconto = item.ValorDesconto;
                objComposicao = item.Composicao;

                intDpi = item.Dpi;
                intTrp = item.Trp;
                intTpvCodigo = item.TpvCodigo;
                strVitEspProd = item.VitEsperaProd;
                CodCampanhaReshop = item.CodCampanhaReshop;
                NomeCampanhaReshop = item.NomeCampanhaReshop;
                DescCampanhaReshop = item.DescCampanhaReshop;

            }
            else
            {
                CodigoPromocao = itemVO.CodigoPromocao;
                CodigoItemPromocao = itemVO.CodigoItemPromocao;
                CodigoItemPromocaoVO = itemVO.CodigoItemPromocaoVO;
                ValorDesconto = itemVO.ValorDesconto;
                objComposicao = itemVO.Composicao;

                // On the VOProdutoItem path the DPI and TRP codes are converted to integers, and
                // TpvCodigo stays 0.
                intDpi = Convert.ToInt32(itemVO.DPICodigo);
                intTrp = Convert.ToInt32(itemVO.TRPCodigo);
                intTpvCodigo = 0;
                strVitEspProd = itemVO.VitEsperaProd;
                CodCampanhaReshop = itemVO.CodCampanhaReshop;
                NomeCampanhaReshop = itemVO.NomeCampanhaReshop;
                DescCampanhaReshop = itemVO.DescCampanhaReshop;
            }

            XmlDocument objDoc = new XmlDocument();
            // The Items come back in document order with the main product first. Reading InnerText
            // undoes the escaping and GeraXMLLancamentoItem escapes again, so each value ends up
            // escaped once in the output.
            objDoc.LoadXml(strComposicao);
            XmlNodeList objItens = objDoc.GetElementsByTagName("Item");               //obtém todos os itens


            if (objItens != null)
            {
                // i counts only component Items, so it points at the objComposicao entry whose
                // Item is being read. The main Item is skipped without advancing it.
                int i = 0;
                foreach (XmlNode objItem in objItens)
                {
                    string strCompostoPrincipal = objItem["VIT_COMPOSTOPRINCIPAL"].InnerText;
                    if (!strCompostoPrincipal.Equals("S"))
                    {
                        int intProduto = Convert.ToInt32(objItem["PRO_CODIGO"].InnerText);
                        int intNivel = Convert.ToInt32(objItem["PNI_NIVEL"].InnerText);
                        string strVlrPO = objItem["VIT_VLRUNIT"].InnerText;
                        double dblQuantidade = Convert.ToDouble(objItem["VIT_QTDE"].InnerText);
                        int intComposto = Convert.ToInt32(objItem["VIT_COMPOSTO"].InnerText);
                        string strCompostoTipo = objItem["VIT_COMPOSTOTIPO"].InnerText;
                        string strCopCodigo = objItem["COP_CODIGO"].InnerText;
                        //OBSERVACAO (BUFFET)
                        string varVitObservacao = "";
                        int[] intObsCodigos = null;
                        // Observation text and codes are not in the composition document, so they
                        // are read directly from the matching array entry.
                        varVitObservacao = objComposicao[i].Observacao;
                        intObsCodigos = objComposicao[i].Observacoes;

                        i++;

                        intNumeroLancamento += 1;
                        // Components are posted with combination 0 and quantity "0", so DESCONTO
                        // becomes the discount times the component quantity. The float discount
                        // widens to double at this call.
                        strXmlComposicao += GeraXMLLancamentoItem(intNumeroLancamento, intProduto, intNivel, strVlrPO, dblQuantidade, varVitObservacao,
                           0, "0", intComposto, strCompostoPrincipal, strCompostoTipo, intDpi, intTrp, intObsCodigos, intNumeroLancamentoPrincipal, intTpvCodigo, strVitEspProd, strCopCodigo,
                            CodigoPromocao, CodigoItemPromocao, CodigoItemPromocaoVO, ValorDesconto, CodCampanhaReshop, NomeCampanhaReshop, DescCampanhaReshop);
                    }
                }
            }

            objItens = null;
            objDoc = null;

            return strXmlComposicao;
        }
    }
}
