// Stand-in for the restaurant's back-office server (not the real one): pre-sales, sale totals,
// closing a sale with its electronic invoice (an NFC-e XML written under NFe/), and the prices of
// compositions and combinations.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using System.Xml.Serialization;
using static BackOffice.Estado;

namespace BackOffice
{
    public partial class IwsRallevel
    {
        // ---- Pre-sales ----

        [WebMethod, SoapRpcMethod(A + "GravarPreVenda", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool GravarPreVenda(string s, int PocketID, string XML, int GAR_CODIGO, string ps_VenUNico, string ps_VenUnicoCPFCNPJ, string ps_VenUnicotransacao, string ps_VenUnicoPromoCode, string ps_VersaoApk, string ps_AutoAtend, int pi_Ven_UnicoPontResg, double pr_UnicoValResg, double pr_UnicoValPonto, double pr_UnicoVlrDesctoReshop, string docIdentCliente, string ps_PreVendaComPagamento, string ps_NomeIntegracao, string ps_InfoAdicional, string ps_NomeCliente, string ps_VitLanctoExcluir, ref string XMLDemVenda, ref int Controle, ref string MsgErro, bool pb_DesconsiderarConfigPagamento, bool pb_ValidarUltimoLancamento, bool pb_Integracao, bool pb_AlterarVenda)
        {
            lock (Trava)
            {
                Venda venda = Controle > 0 ? Venda("P", Controle) : null;
                MsgErro = !Seguro(s) ? RECUSADO : Controle > 0 && venda == null ? "Pré-venda " + Controle + " não encontrada"
                    : TravadoPorOutro(Chave("P", Controle), PocketID) ? "Pré-venda " + Controle + " em uso por outro dispositivo" : "";
                if (MsgErro != "") return false;
                if (venda == null)
                    venda = Abrir("P", Controle = ProximoControle++, PocketID);
                HashSet<int> excluir = new HashSet<int>((ps_VitLanctoExcluir ?? "").Split(',', ';').Select(Inteiro));
                venda.Itens.Where(i => excluir.Contains(i.NumLancto)).ToList().ForEach(i => i.Cancelado = true);
                string retornaItens = "";
                if (!Gravar(venda, GAR_CODIGO, XML, ref MsgErro, ref retornaItens)) return false;
                venda.CpfCnpj = string.IsNullOrEmpty(docIdentCliente) ? ps_VenUnicoCPFCNPJ ?? "" : docIdentCliente;
                venda.InfoAdic = ps_InfoAdicional ?? venda.InfoAdic;
                venda.Unico = ps_VenUNico ?? "";
                venda.UnicoTransacao = ps_VenUnicotransacao ?? "";
                venda.UnicoPromoCode = ps_VenUnicoPromoCode ?? "";
                venda.UnicoValPonto = pr_UnicoValPonto;
                venda.UnicoValResg = pr_UnicoValResg;
                venda.VlrDesctoReshop = pr_UnicoVlrDesctoReshop;
                DataTable demonstrativo = Tabela("Demonstrativo", "LINHA");
                Dictionary<int, DataRow> produtos = Produtos();
                foreach (Lancamento item in venda.Validos)
                    demonstrativo.Rows.Add(Texto(item.Qtde) + " x " + produtos[item.Produto]["PRO_DESCRICAO"] + " " + Dinheiro(item.SubTotal));
                demonstrativo.Rows.Add("TOTAL " + Dinheiro(venda.Total));
                XMLDemVenda = Resposta(demonstrativo);
                return true;
            }
        }

        [WebMethod, SoapRpcMethod(A + "ConsItensPreVenda", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsItensPreVenda(string ps_s, int pi_PocketID, int pi_PreVenda, ref string ps_XML, bool pb_RetornoJson)
        {
            return ConsultarItens(ps_s, "P", pi_PreVenda, ref ps_XML, pb_RetornoJson, false);
        }

        [WebMethod, SoapRpcMethod(A + "ConsPreVendaEmAberto", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsPreVendaEmAberto(string s, int pi_PocketID, ref string ps_XML, ref string ps_MsgErro, bool pb_RetornoJson)
        {
            if (!Seguro(s)) { ps_MsgErro = RECUSADO; return false; }
            lock (Trava)
            {
                List<Venda> abertas = Vendas.Values.Where(v => v.Tipo == "P").OrderBy(v => v.Codigo).ToList();
                ps_XML = abertas.Count == 0 ? "" : "<?xml version=\"1.0\" standalone=\"yes\" ?>" + string.Concat(abertas.Select(v => new XElement("VENDA",
                    new XElement("PRV_CONTROLE", v.Codigo), new XElement("PRV_HORA", v.Abertura.ToString("HH:mm:ss")), new XElement("PRV_POCKETID", v.PocketID),
                    new XElement("CAI_DATA", Estado.DiaAberto.ToString("dd/MM/yyyy")), new XElement("SUBTOTAL", Dinheiro(v.Total))).ToString(SaveOptions.DisableFormatting)));
                ps_MsgErro = abertas.Count == 0 ? "Nenhuma pré-venda em aberto" : "";
                return true;
            }
        }

        [WebMethod, SoapRpcMethod(A + "ConsSituacaoPreVenda", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsSituacaoPreVenda(string s, int pi_PocketID, int pi_VenControle, ref string ps_VenSituacao, ref string ps_VenUnicoCPFCNPJ, ref string ps_Unico, ref string ps_UnicoTransacao, ref string ps_UnicoValPonto, ref string ps_VlrDesctoReshop, ref string ps_UnicoPromoCode, ref string ps_UnicoValResg, ref int pi_QtdeCli, ref double pc_TotalPontosRegatadosReshop, ref string ps_CPFCNPJ)
        {
            lock (Trava)
            {
                Venda venda = Venda("P", pi_VenControle) ?? Finalizadas.LastOrDefault(f => f.Tipo == "P" && f.Codigo == pi_VenControle);
                if (!Seguro(s) || venda == null) return false;
                ps_VenSituacao = venda.Situacao;
                ps_VenUnicoCPFCNPJ = ps_CPFCNPJ = venda.CpfCnpj;
                ps_Unico = venda.Unico;
                ps_UnicoTransacao = venda.UnicoTransacao;
                ps_UnicoPromoCode = venda.UnicoPromoCode;
                ps_UnicoValPonto = Texto(venda.UnicoValPonto);
                ps_VlrDesctoReshop = Texto(venda.VlrDesctoReshop);
                ps_UnicoValResg = Texto(venda.UnicoValResg);
                pi_QtdeCli = venda.QtdeCli;
                pc_TotalPontosRegatadosReshop = venda.UnicoValResg;
                return true;
            }
        }

        // ---- Totals and closing ----

        /// <summary>The totals of the open table, card or pre-sale with this code, as sibling elements.</summary>
        [WebMethod, SoapRpcMethod(A + "RetornaTotalVenda", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool RetornaTotalVenda(string s, int PocketID, string CAI_DATA, int VEN_CODIGO, out string XML, out string MsgErro)
        {
            lock (Trava)
            {
                Venda venda = Venda("M", VEN_CODIGO) ?? Venda("C", VEN_CODIGO) ?? Venda("P", VEN_CODIGO);
                XML = null;
                MsgErro = !Seguro(s) ? RECUSADO : venda == null ? "Venda " + VEN_CODIGO + " não encontrada" : "";
                if (MsgErro != "") return false;
                double produtos = Math.Round(venda.Validos.Sum(i => i.VlrUnit * i.Qtde), 2);
                double taxa = TaxaServico(venda);
                XML = string.Format("<totalVenda>{0}</totalVenda><totalProduto>{1}</totalProduto><acrescimo>{2}</acrescimo><desconto>{3}</desconto><taxaServico>{4}</taxaServico>",
                    Dinheiro(produtos + taxa - venda.Desconto), Dinheiro(produtos), Dinheiro(taxa), Dinheiro(venda.Desconto), Dinheiro(taxa));
                return true;
            }
        }

        /// <summary>
        /// Closes a sale (ps_TipoVenda M, C or P and its code) paid by the &lt;FIN_CODIGO&gt;/&lt;VALOR&gt;
        /// pairs in XML (cash for the whole when there are none) and writes its NFC-e.
        /// </summary>
        [WebMethod, SoapRpcMethod(A + "GravarFinalizarVenda", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool GravarFinalizarVenda(string s, int PocketID, string ps_CpfCnpj, string ps_TipoVenda, string CAI_DATA, int VEN_CODIGO, double VEN_VLRTXSERV, double VEN_VLRDESCTO, bool pb_Gorjeta, string ps_Comprovantes, string XML, int VEN_QTDECLI, int pi_CodigoPdv, string ps_PreVendaComPagamento, string ps_VersaoApk, string ps_LocalConsumo, string ps_AutoAtend, string ps_AutoAtendMobile, string ps_InfoAdicional, string ps_NomeCliente, out int pi_Controle, out string ps_CaminhoDocFiscal, out string ps_CaminhoDocFiscalContingencia, out string MsgErro, out int pi_QtdeDanfe, out string ps_UrlQrCode, bool pb_ValidarUltimoLancamento)
        {
            pi_Controle = pi_QtdeDanfe = 0;
            ps_CaminhoDocFiscal = ps_CaminhoDocFiscalContingencia = ps_UrlQrCode = "";
            lock (Trava)
            {
                string tipo = string.IsNullOrEmpty(ps_TipoVenda) ? "" : ps_TipoVenda.Substring(0, 1).ToUpperInvariant();
                Venda venda = Venda(tipo, VEN_CODIGO);
                MsgErro = !Seguro(s) ? RECUSADO : venda == null || !venda.Validos.Any() ? "Venda " + ps_TipoVenda + " " + VEN_CODIGO + " não encontrada" : "";
                if (MsgErro != "") return false;
                double total = Math.Round(venda.Total + VEN_VLRTXSERV - VEN_VLRDESCTO, 2);
                List<Tuple<int, double>> pagamentos = string.IsNullOrEmpty(XML) ? new List<Tuple<int, double>>()
                    : XElement.Parse("<Pagamentos>" + XML + "</Pagamentos>").Descendants().Where(e => e.Element("FIN_CODIGO") != null)
                        .Select(e => Tuple.Create(Inteiro(e.Element("FIN_CODIGO").Value), Numero(Valor(e, "VALOR")))).ToList();
                if (pagamentos.Count == 0)
                    pagamentos.Add(Tuple.Create(1, total));
                double pago = Math.Round(pagamentos.Sum(p => p.Item2), 2);
                if (pago < total)
                {
                    MsgErro = "Pagamento de " + Dinheiro(pago) + " menor que o total de " + Dinheiro(total);
                    return false;
                }
                venda.Controle = pi_Controle = Finalizadas.Count + 1;
                venda.Situacao = "F";
                if (!string.IsNullOrEmpty(ps_CpfCnpj)) venda.CpfCnpj = ps_CpfCnpj;
                string chave = EscreverNFCe(venda, VEN_VLRTXSERV, VEN_VLRDESCTO, pagamentos, Math.Round(pago - total, 2), out ps_UrlQrCode);
                ps_CaminhoDocFiscal = "C:\\NFCE\\" + chave + "-nfe.pdf";
                pi_QtdeDanfe = Inteiro(Dados("ConfigGeral").Rows[0]["CFG_NFCEDANFENUMVIAS"]);
                Vendas.Remove(Chave(tipo, VEN_CODIGO));
                Travas.Remove(Chave(tipo, VEN_CODIGO));
                Finalizadas.Add(venda);
                return true;
            }
        }

        [WebMethod, SoapRpcMethod(A + "GravarFinalizarVendaReshop", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool GravarFinalizarVendaReshop(int pi_PocketID, string ps_CaiData, string ps_VenUnicoTransacao, string ps_JsonEnvio, int pi_IdVendaRallevel, bool pb_ReshopEmContingencia)
        {
            lock (Trava)
            {
                Venda venda = Finalizadas.LastOrDefault(f => f.Codigo == pi_IdVendaRallevel);
                if (venda == null) return false;
                venda.UnicoTransacao = ps_VenUnicoTransacao ?? "";
                venda.ReshopJson = ps_JsonEnvio;
                return true;
            }
        }

        /// <summary>Writes the sale's NFC-e to NFe/KEY.xml and its DANFE to NFCE/KEY-nfe.pdf; answers the key.</summary>
        private static string EscreverNFCe(Venda venda, double taxa, double desconto, List<Tuple<int, double>> pagamentos, double troco, out string urlQrCode)
        {
            XElement loja = XElement.Load(Pasta("dados/QrLinx.xml")).Element("LOJA");
            string semDigito = "35" + DateTime.Now.ToString("yyMM") + loja.Element("CNPJ").Value + "65001" + venda.Controle.ToString("D9") + "1" + venda.Controle.ToString("D8");
            int soma = semDigito.Reverse().Select((c, i) => (c - '0') * (2 + i % 8)).Sum();
            string chave = semDigito + (soma % 11 < 2 ? 0 : 11 - soma % 11);
            urlQrCode = Setting("URL_QRCODE_NFCE") + "?p=" + chave + "|2|1|1";
            Dictionary<int, string> meios = Linhas("Finalizador").ToDictionary(r => Inteiro(r["FIN_CODIGO"]), r => Inteiro(r["FNF_CODIGO"]).ToString("D2"));
            XNamespace ns = "http://www.portalfiscal.inf.br/nfe";
            double produtos = Math.Round(venda.Validos.Sum(i => i.VlrUnit * i.Qtde), 2);
            Dictionary<int, DataRow> cadastro = Produtos();
            XElement nfe = new XElement(ns + "nfeProc", new XElement(ns + "NFe",
                new XElement(ns + "infNFe", new XAttribute("Id", "NFe" + chave), new XAttribute("versao", "4.00"),
                    new XElement(ns + "ide", new XElement(ns + "mod", 65), new XElement(ns + "serie", 1), new XElement(ns + "nNF", venda.Controle),
                        new XElement(ns + "dhEmi", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz"))),
                    new XElement(ns + "emit", new XElement(ns + "CNPJ", loja.Element("CNPJ").Value), new XElement(ns + "xNome", loja.Element("RAZAOSOCIAL").Value),
                        new XElement(ns + "enderEmit", new XElement(ns + "xLgr", loja.Element("ENDERECO").Value), new XElement(ns + "nro", loja.Element("ENDNUM").Value),
                            new XElement(ns + "xBairro", loja.Element("BAIRRO").Value), new XElement(ns + "xMun", loja.Element("CIDADE").Value), new XElement(ns + "UF", loja.Element("ESTADO").Value))),
                    venda.CpfCnpj == "" ? null : new XElement(ns + "dest", new XElement(ns + (venda.CpfCnpj.Length > 11 ? "CNPJ" : "CPF"), venda.CpfCnpj)),
                    venda.Validos.Select((item, i) => new XElement(ns + "det", new XAttribute("nItem", i + 1),
                        new XElement(ns + "prod", new XElement(ns + "cProd", item.Produto), new XElement(ns + "xProd", cadastro[item.Produto]["PRO_DESCRICAO"]),
                            new XElement(ns + "uCom", cadastro[item.Produto]["PRO_UNIDADE"]), new XElement(ns + "qCom", Texto(item.Qtde)),
                            new XElement(ns + "vUnCom", Dinheiro(item.VlrUnit)), new XElement(ns + "vProd", Dinheiro(item.VlrUnit * item.Qtde))))),
                    new XElement(ns + "total", new XElement(ns + "ICMSTot", new XElement(ns + "vProd", Dinheiro(produtos)),
                        new XElement(ns + "vDesc", Dinheiro(venda.Desconto + desconto)), new XElement(ns + "vOutro", Dinheiro(taxa)),
                        new XElement(ns + "vNF", Dinheiro(produtos - venda.Desconto - desconto + taxa)))),
                    new XElement(ns + "pag", pagamentos.Select(p => new XElement(ns + "detPag", new XElement(ns + "tPag", meios.ContainsKey(p.Item1) ? meios[p.Item1] : "99"),
                        new XElement(ns + "vPag", Dinheiro(p.Item2)))), new XElement(ns + "vTroco", Dinheiro(troco)))),
                new XElement(ns + "infNFeSupl", new XElement(ns + "qrCode", urlQrCode))));
            Directory.CreateDirectory(Pasta("NFe"));
            nfe.Save(Pasta(Path.Combine("NFe", chave + ".xml")));
            File.Copy(Pasta(Path.Combine("NFCE", "nfce-exemplo-nfe.pdf")), Pasta(Path.Combine("NFCE", chave + "-nfe.pdf")), true);
            return chave;
        }

        // ---- Composition and combination ----

        /// <summary>A component's value counts unless its operation is registered as not considering value.</summary>
        private static double ValorComponente(XElement item)
        {
            DataRow operacao = Linhas("ComposicaoOperacao").FirstOrDefault(r => Convert.ToString(r["COP_CODIGO"]) == Valor(item, "COP_CODIGO").Trim());
            return operacao != null && Convert.ToString(operacao["COP_CONSIDERARVALOR"]) != "S" ? 0 : Numero(Valor(item, "PNI_VALOR"));
        }

        [WebMethod, SoapRpcMethod(A + "CalcularPrecoComposicao", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool CalcularPrecoComposicao(string s, int PocketID, int pro_codigoPrincipal, short PNI_NIVEL, double PNI_VALOR, string XML, ref double ValorComposicao)
        {
            if (!Seguro(s) || Produto(pro_codigoPrincipal) == null) return false;
            ValorComposicao = Math.Round(PNI_VALOR + Itens(XML).Sum(ValorComponente), 2);
            return true;
        }

        [WebMethod, SoapRpcMethod(A + "RealizarComposicaoProduto", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool RealizarComposicaoProduto(string s, int PocketID, int pro_codigoPrincipal, short PNI_NIVEL, double PNI_VALOR, double quantidade, short VIT_COMPOSTO, string xmlCompor, ref string xmlLancamento, bool RetornoJson)
        {
            if (!Seguro(s) || Produto(pro_codigoPrincipal) == null) return false;
            DataTable t = Tabela("ComposicaoProduto", "PRO_CODIGO", "PNI_NIVEL", "VIT_VLRUNIT", "VIT_QTDE", "VIT_COMPOSTO", "VIT_COMPOSTOPRINCIPAL", "VIT_COMPOSTOTIPO", "COP_CODIGO");
            t.Rows.Add(pro_codigoPrincipal, PNI_NIVEL, Dinheiro(PNI_VALOR), Texto(quantidade), VIT_COMPOSTO, "S", "", -1);
            foreach (XElement item in Itens(xmlCompor))
                t.Rows.Add(Inteiro(Valor(item, "PRO_CODIGO")), Inteiro(Valor(item, "PNI_NIVEL")), Dinheiro(ValorComponente(item)), Texto(quantidade), VIT_COMPOSTO,
                    "N", Valor(item, "TIPO"), Valor(item, "COP_CODIGO"));
            xmlLancamento = Resposta(t, RetornoJson);
            return true;
        }

        /// <summary>
        /// Splits one unit among the combined products (up to CFG_COMBPRODQTDMAX), each priced at the
        /// highest of their values (CFG_COMBPRODVLR M) or at their average.
        /// </summary>
        [WebMethod, SoapRpcMethod(A + "RealizarCombinacaoProduto", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool RealizarCombinacaoProduto(string s, int PocketID, short VIT_COMBINADO, string xmlCombinar, ref string xmlLancamento, bool RetornoJson)
        {
            List<XElement> itens = Itens(xmlCombinar);
            DataRow config = Dados("ConfigGeral").Rows[0];
            if (!Seguro(s) || itens.Count == 0 || itens.Count > Inteiro(config["CFG_COMBPRODQTDMAX"])) return false;
            List<double> valores = itens.Select(i => Numero(Valor(i, "VIT_VLRUNIT") != "" ? Valor(i, "VIT_VLRUNIT") : Valor(i, "PNI_VALOR"))).ToList();
            double valor = Convert.ToString(config["CFG_COMBPRODVLR"]) == "M" ? valores.Max() : Math.Round(valores.Average(), 2);
            DataTable t = Tabela("CombinacaoProduto", "PRO_CODIGO", "PNI_NIVEL", "VIT_VLRUNIT", "VIT_QTDE", "VIT_COMBINADO", "VIT_QTDCOMBINACAO");
            foreach (XElement item in itens)
                t.Rows.Add(Inteiro(Valor(item, "PRO_CODIGO")), Inteiro(Valor(item, "PNI_NIVEL")), Dinheiro(valor),
                    Math.Round(1.0 / itens.Count, 4).ToString(CultureInfo.InvariantCulture), VIT_COMBINADO, "1/" + itens.Count);
            xmlLancamento = Resposta(t, RetornoJson);
            return true;
        }
    }
}
