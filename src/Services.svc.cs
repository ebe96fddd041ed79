/*
 * Relays a client's requests for tables, cards, pre-sales, products, payment types, data versions
 * and fiscal documents to a remote SOAP proxy, and turns the answers into model arrays or small
 * result objects. Most methods follow the same path: they call the proxy with the stored security
 * string and the device id, blank the returned XML when the call reports no connection, load the
 * XML into a DataSet, and build one model object per row of its single table. Each instance keeps
 * one proxy for all its calls, so a property changed by one method, such as the timeout in
 * AbrirMesa, stays in effect for later calls. Errors are mostly caught and logged, and the method
 * then returns its initial default: an empty array, false, an empty string, null or a newly
 * constructed result object. A few methods instead read update lists over HTTP or from local
 * files, or download a fiscal PDF and convert it to an image for the client.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.IO;
using System.Collections;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Web;
using LordaRen.Modelo;
using LordaRen.Classes.Utils;
using Newtonsoft.Json;
using LordaRen.Classes.Modelo;
using LordaRen.Classes;
using static LordaRen.Classes.Utils.PdfToImageHelper;
using System.Web.Hosting;

namespace LordaRen
{
    /// <summary>
    /// Holds no per-request state besides the proxy, the security string and the device id. Each
    /// public method stands alone, and its parameters are passed straight through to the proxy,
    /// sometimes in a different order than the proxy call expects.
    /// </summary>
    public class Services
    {
        /// <summary>
        /// Sale-type codes kept as public static fields rather than constants, so code anywhere can
        /// reassign them, and every caller then sees the new value.
        /// </summary>
        public static string TIPO_VENDA_PAPA_FILA = "PAPA_FILA";
        public static string TIPO_VENDA_MESA = "MESA";
        /// <summary>
        /// Version text returned as the second element of TestarWS's result, so a client receives
        /// it even when the connectivity test fails.
        /// </summary>
        public static string VERSAO = "8.00";

        /// <summary>
        /// Read from application settings once per instance and sent as the first argument of most
        /// proxy calls. Some calls do not take it, for example licensing, pocket registration,
        /// promotions, client search, PDV listing and the default-waiter calls.
        /// </summary>
        private String _stringSeguranca = App.SettingStringSeguranca();
        /// <summary>
        /// One proxy per instance, used by every remote call below. Property changes such as the
        /// Timeout set in AbrirMesa stay on it for all later calls made through the same instance.
        /// </summary>
        private LordaRen.RallevelService.IwsDegustservice _iwsRallevelService = new LordaRen.RallevelService.IwsDegustservice();

        /// <summary>
        /// Holds the device id for this instance and copies every assigned value into the static
        /// App.IdentificacaoDispositivo.
        /// </summary>
        public String IdentificacaoDispositivo
        {
            get
            {
                return identificacaoDispositivo;
            }
            set
            {
                identificacaoDispositivo = value;
                // The static copy means code that reads App.IdentificacaoDispositivo sees the last
                // value assigned on any instance, not only on this one.
                App.IdentificacaoDispositivo = value;
            }
        }
        private String identificacaoDispositivo;

        /// <summary>
        /// True only when the row's table has the column and its value is not DBNull.
        /// VersaoDadosExtCompleto relies on it because DBNull.ToString() gives an empty string, and
        /// int.Parse would throw on that.
        /// </summary>
        private static bool ExisteColuna(DataRow dr, String nomeColuna)
        {
            return dr.Table.Columns.Contains(nomeColuna) && dr[nomeColuna] != DBNull.Value;
        }

        /// <summary>
        /// Downloads a JSON list of update timestamps from the internal update URL joined to the
        /// configured dates file name, and reports whether any of them is newer than the given
        /// date. An HTTP error, invalid JSON or a JSON null list makes the code throw; the
        /// exception is logged and the method returns false.
        /// </summary>
        public bool ExisteAtualizacaoCMS(DateTime dataUltimaAtualizacao)
        {
            bool retorno = false;
            try
            {
                // Because of the added second, a listed date has to be more than one second after
                // the caller's last update to count, so an update that was already applied is not
                // reported again.
                dataUltimaAtualizacao = dataUltimaAtualizacao.AddSeconds(1);
                String pastaAtualizacao = WebConfig.get(App.SETTING_KEY_URL_ATUALIZACAO_INTERNA, "");
                // Fetched with GET and decoded as ISO-8859-1, the same way ObtemAtualizacaoCMS
                // fetches it.
                String strRetorno = CommUtil.CapturaHttp(pastaAtualizacao + WebConfig.get(App.SETTING_KEY_ARQUIVO_ATUALIZACAO_DATAS, ""), CommUtil.HTTP_METHOD_GET, "", "iso-8859-1");
                List<DateTime> listaDatas = JsonConvert.DeserializeObject<List<DateTime>>(strRetorno);
                foreach (DateTime item in listaDatas)
                {
                    // Stops at the first date that qualifies; for a yes/no answer the order of the
                    // list does not matter.
                    if (item > dataUltimaAtualizacao)
                    {
                        retorno = true;
                        break;
                    }
                }
                listaDatas = null;
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Uses the same date check as ExisteAtualizacaoCMS. For the first listed date that
        /// qualifies, it downloads that update's content and returns it as JSON with two extra
        /// leading members, url and data. Returns an empty string when no date qualifies or when
        /// the code throws before the download.
        /// </summary>
        public String ObtemAtualizacaoCMS(DateTime dataUltimaAtualizacao)
        {
            String retorno = "";
            try
            {
                dataUltimaAtualizacao = dataUltimaAtualizacao.AddSeconds(1);
                String pastaAtualizacao = WebConfig.get(App.SETTING_KEY_URL_ATUALIZACAO_INTERNA, "");
                // The external URL is only used to build the url member handed back to the client.
                // Both downloads always go through the internal URL.
                String pastaAtualizacaoExterna = WebConfig.get(App.SETTING_KEY_URL_ATUALIZACAO_EXTERNA, "");
                String strRetorno = CommUtil.CapturaHttp(pastaAtualizacao + WebConfig.get(App.SETTING_KEY_ARQUIVO_ATUALIZACAO_DATAS, ""), CommUtil.HTTP_METHOD_GET, "", "iso-8859-1");
                List<DateTime> listaDatas = JsonConvert.DeserializeObject<List<DateTime>>(strRetorno);
                // Takes the first qualifying date in list order, not the latest one. With an
                // ascending list the client gets the next update after its own and has to call
                // again to move further.
                foreach (DateTime item in listaDatas)
                {
                    if (item > dataUltimaAtualizacao)
                    {
                        // The configured update file name is used as a format pattern. Its {0}
                        // receives the date in yyyy_MM_dd_HH_mm_ss form, so each update is fetched
                        // under its own timestamp-named path.
                        retorno = CommUtil.CapturaHttp(string.Format(pastaAtualizacao + WebConfig.get(App.SETTING_KEY_ARQUIVO_ATUALIZACAO_FRANQUIA, ""), item.ToString("yyyy_MM_dd_HH_mm_ss")), CommUtil.HTTP_METHOD_GET, "", "iso-8859-1");
                        // Joins two members in front of the downloaded object. Substring(2) drops
                        // the first two characters of the downloaded text, and the new text
                        // supplies its own opening brace. Content that starts with "{ " becomes {
                        // "url":"<external>/<stamp>/","data":"<yyyy-MM-dd HH:mm:ss>", followed by
                        // the original members. Text shorter than two characters makes Substring
                        // throw; that is logged, and the raw download from the line above is
                        // returned.
                        retorno = " { \"url\":\"" + pastaAtualizacaoExterna + "/" + item.ToString("yyyy_MM_dd_HH_mm_ss") + "/\",\"data\":\"" + item.ToString("yyyy-MM-dd HH:mm:ss") + "\"," + retorno.Substring(2);
                        break;
                    }
                }
                listaDatas = null;
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Returns two strings. Element 0 is "OK" when the proxy's test succeeds and
        /// "TestarWSFalse" otherwise, including when the call throws. Element 1 is VERSAO.
        /// </summary>
        public String[] TestarWS(int identificacaoDispositivo)
        {
            String[] retorno = new String[2] { "TestarWSFalse", VERSAO };
            try
            {
                if (_iwsRallevelService.TestarWS(_stringSeguranca, identificacaoDispositivo))
                    retorno[0] = "OK";
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Returns the proxy's answer, or false when the call throws.
        /// </summary>
        public bool TestarGerenciadorDM(int identificacaoDispositivo)
        {
            bool retorno = false;
            try
            {
                retorno = _iwsRallevelService.TestarGerenciadorDM(_stringSeguranca, identificacaoDispositivo);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Returns the text the proxy writes into the ref string for the given observation code.
        /// The caller gets an empty string both when the proxy reports failure and when the call
        /// throws.
        /// </summary>
        public String ConsObsPorCodigo(int codigoObservacao, int identificacaoDispositivo)
        {
            String retorno = "";

            try
            {
                bool foiConectado = _iwsRallevelService.ConsObsPorCodigo(_stringSeguranca, identificacaoDispositivo, codigoObservacao, ref retorno);
                if (!foiConectado)
                    retorno = "";
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// This is the pattern most list methods here repeat. The proxy fills an XML string; if it
        /// returns false the XML is discarded; non-empty XML is loaded into a DataSet, and only
        /// when exactly one table results does each row become one model object. Zero tables or
        /// several tables give an empty array, and malformed XML is logged and also gives an empty
        /// array.
        /// </summary>
        public Observacao[] ConsObservacoes(int identificacaoDispositivo)
        {
            Observacao[] retorno = new Observacao[0];
            string retXML = "";

            try
            {
                bool foiConectado = _iwsRallevelService.ConsObservacoes(_stringSeguranca, identificacaoDispositivo, ref retXML, false);
                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    // XmlReadMode.Auto reads an inline schema when the XML has one and otherwise
                    // infers a schema, so column names and types come from the XML itself.
                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);

                    // When inference meets nested elements it creates extra related tables, and
                    // then nothing is returned.
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            arrRetorno.Add(new Observacao(dr));
                        }
                    }

                    // ArrayList.ToArray(Type) builds a typed array; an empty list gives a
                    // zero-length array, never null.
                    retorno = (Observacao[])arrRetorno.ToArray(typeof(Observacao));

                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Follows the ConsObservacoes pattern with rows mapped to Usuario. apenasGerente is passed
        /// to the proxy, so the filtering happens on the server.
        /// </summary>
        public Usuario[] ConsUsuarios(bool apenasGerente, int identificacaoDispositivo)
        {
            Usuario[] retorno = new Usuario[0];
            String retXML = "";

            try
            {
                bool foiConectado = _iwsRallevelService.ConsUsuarios(_stringSeguranca, identificacaoDispositivo, apenasGerente, ref retXML, false);
                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, System.Data.XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            arrRetorno.Add(new Usuario(dr));
                        }
                    }
                    retorno = (Usuario[])arrRetorno.ToArray(typeof(Usuario));
                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Asks the proxy for the price of a composed product. The item list is written into an XML
        /// document by hand, the base value is parsed from the product, and the proxy writes the
        /// price into retorno. Returns 0 when the product, its item array or its items are missing
        /// or empty. It also returns 0 when parsing or the call throws, which is logged under
        /// "CalculaPrecoComposicao".
        /// </summary>
        public double CalcularPrecoComposicao(ComposicaoProduto produto, int identificacaoDispositivo)
        {
			double retorno = 0;
			if (produto != null && produto.Itens != null && produto.Itens.Length > 0)
			{
				string itensXml = "<?xml version=\"1.0\" standalone=\"yes\" ?><ComposicaoProduto>";
				foreach (ComposicaoProdutoItem item in produto.Itens)
				{
					// Values go in through string.Format unchanged, so a value of "3,50" reaches
					// the proxy with its comma. COP_CODIGO is always sent empty.
					// CalcularPrecoComposicao2 handles both of these differently.
					itensXml += string.Format("<Item sequencia=\"{0}\"><TIPO>{1}</TIPO><PRO_CODIGO>{2}</PRO_CODIGO><PNI_NIVEL>{3}</PNI_NIVEL><PNI_VALOR>{4}</PNI_VALOR><COP_CODIGO></COP_CODIGO></Item>",  item.Sequencia, item.Tipo, item.Produto, item.Nivel, item.Valor);
				}
				itensXml += "</ComposicaoProduto>";

				try
				{
					// double.Parse uses the current thread culture, so produto.Valor has to be
					// written in that culture's number format. Otherwise it throws, and 0 is
					// returned.
					double valorBase = double.Parse(produto.Valor);      
					_iwsRallevelService.CalcularPrecoComposicao(_stringSeguranca, identificacaoDispositivo, produto.Produto, produto.Nivel, valorBase, itensXml, ref retorno);
				}
				catch (Exception ex)
				{
					Log.Salvar("CalculaPrecoComposicao", ex);
				}
			}

			return retorno; 
        }

        /// <summary>
        /// Returns two elements. Element 0 is the composed price. Element 1 is an array with one
        /// object[] per row of the composition that the proxy performs. Both proxy calls receive
        /// the same item XML and base value. When items are missing or anything fails, the result
        /// is {0.0, empty array}, because retorno is only overwritten after both calls and the
        /// parse have succeeded.
        /// </summary>
        public object[] CalcularPrecoComposicao2(ComposicaoProduto produto, int identificacaoDispositivo)
        {
            object[] retorno = new object[2] { 0.0, new object[0] };

            double valor = 0;
            string retComp = "";
            // Has one slot more than there are items. Slots that the proxy's rows do not fill stay
            // null. If the proxy returns more rows than slots, the indexed store throws and the
            // default result is returned.
            object[] itensRealizarComposicao = new object[(produto != null && produto.Itens != null) ? produto.Itens.Length + 1 : 0];


            if (produto != null && produto.Itens != null && produto.Itens.Length > 0)
            {
                string itensXml = "<?xml version=\"1.0\" standalone=\"yes\" ?><ComposicaoProduto>";
                foreach (ComposicaoProdutoItem item in produto.Itens)
                {
                    // Unlike CalcularPrecoComposicao, commas in each item value are replaced with
                    // dots, so "3,50" becomes "3.50", and the operation code is sent in
                    // COP_CODIGO.
                    itensXml += string.Format("<Item sequencia=\"{0}\"><TIPO>{1}</TIPO><PRO_CODIGO>{2}</PRO_CODIGO><PNI_NIVEL>{3}</PNI_NIVEL><PNI_VALOR>{4}</PNI_VALOR><COP_CODIGO>{5}</COP_CODIGO></Item>", item.Sequencia, item.Tipo, item.Produto, item.Nivel, item.Valor.Replace(",", "."), item.OperacaoCodigo);
                }

                itensXml += "</ComposicaoProduto>";

                try
                {
                    // The base value is not normalised the way the item values are, so it still
                    // has to match the current culture's number format for double.Parse.
                    double valorBase = double.Parse(produto.Valor);
                    _iwsRallevelService.CalcularPrecoComposicao(_stringSeguranca, identificacaoDispositivo, produto.Produto, produto.Nivel, valorBase, itensXml, ref valor);
                    // Gets the same inputs as the price call, plus quantity and the composed flag.
                    // The resulting XML lands in retComp and is parsed below.
                    _iwsRallevelService.RealizarComposicaoProduto(_stringSeguranca, identificacaoDispositivo, produto.Produto, produto.Nivel, valorBase, produto.Quantidade, produto.Composto, itensXml, ref retComp, false);

                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(new StringReader(retComp), System.Data.XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        DataRow dr = null;
                        for (int nInd = 0; nInd < dtsRetorno.Tables[0].Rows.Count; nInd++)
                        {
                            dr = dtsRetorno.Tables[0].Rows[nInd];
                            // Each row is reduced to eight raw column values in a fixed order:
                            // product code, level, unit value, quantity, composed flag,
                            // main-composed marker, composed type and operation code. A row that
                            // lacks any of these columns throws ArgumentException, and the default
                            // result is returned.
                            itensRealizarComposicao[nInd] = new object[] { dr["PRO_CODIGO"], dr["PNI_NIVEL"], dr["VIT_VLRUNIT"], dr["VIT_QTDE"], dr["VIT_COMPOSTO"], dr["VIT_COMPOSTOPRINCIPAL"], dr["VIT_COMPOSTOTIPO"], dr["COP_CODIGO"] };
                        }
                        dr = null;
                    }

                    // Written only after both calls and the row copy have finished, so the caller
                    // never receives a price together with the default empty item array.
                    retorno[0] = valor;
                    retorno[1] = itensRealizarComposicao;
                }
                catch (Exception ex)
                {
                    Log.Salvar("CalculaPrecoComposicao", ex);
                }
            }

			return retorno;
        }

        /// <summary>
        /// Takes the device id as a string and converts it outside the try block. A non-numeric or
        /// out-of-range id therefore throws to the caller instead of being logged. The rest follows
        /// the ConsObservacoes pattern with rows mapped to ConfigVO.
        /// </summary>
        public ConfigVO[] ConsConfigVO(string identificacaoDispositivo)
        {
            ConfigVO[] retorno = new ConfigVO[0];
            String retXML = "";
            int pocketId = Convert.ToInt32(identificacaoDispositivo);

            try
            {
                bool foiConectado = _iwsRallevelService.ConsPopularConfigVendaOrientada(_stringSeguranca, pocketId, ref retXML, false);
                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, System.Data.XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        ConfigVO config;
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            config = new ConfigVO(dr);
                            arrRetorno.Add(config);
                        }
                    }
                    retorno = (ConfigVO[])arrRetorno.ToArray(typeof(ConfigVO));
                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Returns {status, data}. Status is "OK" only when the proxy accepts the credentials.
        /// Element 1 holds whatever the proxy wrote into it through the ref argument, whether or
        /// not the check passed. An exception leaves status "".
        /// </summary>
        public string[] ValidarUsuario(String usuario, String senha, int identificacaoDispositivo)
        {
            String[] retorno = new String[2] { "", "" };
            try
            {
                if (_iwsRallevelService.ValidarUsuario(_stringSeguranca, identificacaoDispositivo, usuario, senha, ref retorno[1]))
                    retorno[0] = "OK";
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Fills a PreVendaRetorno from the proxy's XML through
        /// SetXmlToObjectRetornoPreVendaRetorno and then copies the proxy's error message. The
        /// message is copied even when the XML was discarded, so callers should check MsgErro
        /// first. If the code throws, the new, empty object is returned.
        /// </summary>
        public PreVendaRetorno ConsPreVendaEmAberto(int identificacaoDispositivo)
        {
            PreVendaRetorno retorno = new PreVendaRetorno();
            String retXML = "";
            try
            {
                String MensagemErro = "";
                bool foiConectado = _iwsRallevelService.ConsPreVendaEmAberto(_stringSeguranca, identificacaoDispositivo, ref retXML, ref MensagemErro, false);
                if (!foiConectado)
                    retXML = "";
                if (!retXML.Equals(""))
                {
                    retorno.SetXmlToObjectRetornoPreVendaRetorno(retXML);
                }
                retorno.MsgErro = MensagemErro;
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }


		/// <summary>
		/// Sends a pre-sale with all its extra fields and flags to the proxy and reports the
		/// control number, the error message and a demand list. preVendaControle goes in by ref, so
		/// Controle holds the number as the proxy left it. A fixed "N" argument is sent on every
		/// call.
		/// </summary>
		public PreVendaRetorno GravarPreVenda(String xmlPrevenda, int identificacaoDispositivo, int usuarioCodigo, int preVendaControle, String identificacaoCliente, bool desconsiderarConfigPagamento, String ps_VenUNico, String ps_VenUnicoCPFCNPJ, String ps_VenUnicotransacao, String ps_VenUnicoPromoCode, String ps_VersaoApk
		, int pi_Ven_UnicoPontResg, double pr_UnicoValResg, double pr_UnicoValPonto, double pr_UnicoVlrDesctoReshop, String ps_PreVendaComPagamento, String ps_NomeIntegracao, String ps_InfoAdicional, String ps_NomeCliente, string ps_VitLanctoExcluir
			, bool pb_ValidarUltimoLancamento, bool pb_Integracao, bool pb_AlterarVenda)
		{
			PreVendaRetorno retorno = new PreVendaRetorno();
			try
			{
				string mensagemErro = "";
                string retVenda = "";

				_iwsRallevelService.GravarPreVenda(_stringSeguranca, identificacaoDispositivo, xmlPrevenda, usuarioCodigo, ps_VenUNico, ps_VenUnicoCPFCNPJ, ps_VenUnicotransacao, ps_VenUnicoPromoCode, ps_VersaoApk, "N", pi_Ven_UnicoPontResg, pr_UnicoValResg, pr_UnicoValPonto, pr_UnicoVlrDesctoReshop, identificacaoCliente, ps_PreVendaComPagamento, ps_NomeIntegracao, ps_InfoAdicional, ps_NomeCliente, ps_VitLanctoExcluir, ref retVenda, ref preVendaControle, ref mensagemErro, desconsiderarConfigPagamento, pb_ValidarUltimoLancamento, pb_Integracao, pb_AlterarVenda);

                retorno.Controle = preVendaControle;
                retorno.MsgErro = mensagemErro;
                retorno.XMLDemVenda = retVenda;

                // When the proxy's demand XML parses into one table with at least one row, it is
                // replaced by a JSON array of each row's first column as text; rows whose first
                // values are 12 and 15 give ["12","15"]. XML of any other shape stays in
                // XMLDemVenda as it came, and null or blank text becomes an empty string.
                if (retorno.XMLDemVenda != null && !retorno.XMLDemVenda.Trim().Equals(""))
                {
                    StringReader xmlStream = new StringReader(retorno.XMLDemVenda);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, System.Data.XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1 && dtsRetorno.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = null;
                        String[] arrayDemVenda = new String[dtsRetorno.Tables[0].Rows.Count];
                        for (int nInd = 0; nInd < dtsRetorno.Tables[0].Rows.Count; nInd++)
                        {
                            dr = dtsRetorno.Tables[0].Rows[nInd];
                            arrayDemVenda[nInd] = dr[0].ToString();
                        }
                        retorno.XMLDemVenda = JsonConvert.SerializeObject(arrayDemVenda);  
                    }
                    dtsRetorno = null;
                    xmlStream = null;
                }
                else
                {
                    retorno.XMLDemVenda = "";
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }


        /// <summary>
        /// Records a table sale through the proxy. When the proxy returns sale XML,
        /// SetXmlToObjectRetorno fills the result from it, and the proxy's error message is copied
        /// in either case. The outcome reaches the caller only through MsgErro and the fields
        /// filled from that XML.
        /// </summary>
        public PreVendaRetorno GravarVendaMesa(String xmlVendaMesa, String  ps_VersaoApk, int identificacaoDispositivo, int usuarioCodigo, int mesa, double pc_VenUnicoValPonto, String ps_NomeIntegracao, bool pb_ValidarUltimoLancamento, bool pb_Integracao)
        {
            PreVendaRetorno retorno = new PreVendaRetorno();
            try
            {
               string mensagemErro = "";
                string retVenda = "";

               bool gravado = _iwsRallevelService.GravarVendaMesa(_stringSeguranca, identificacaoDispositivo, mesa, usuarioCodigo, xmlVendaMesa, ps_VersaoApk, pc_VenUnicoValPonto, ref mensagemErro, ref retVenda, ps_NomeIntegracao, pb_ValidarUltimoLancamento, pb_Integracao);

                if (!string.IsNullOrEmpty(retVenda))
                {
                        retorno.SetXmlToObjectRetorno(retVenda);
                }
                retorno.MsgErro = mensagemErro;
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Records a card sale and returns only the proxy's error message. An empty MsgErro is
        /// therefore the only sign of success, and after an exception, which is only logged,
        /// MsgErro is empty as well.
        /// </summary>
        public PreVendaRetorno GravarVendaCartao(String xmlVendaCartao, String ps_VersaoApk, int identificacaoDispositivo, int usuarioCodigo, int cartao, string enviarProducao, string infoAdic, string ps_NomeIntegracao, double pc_VenUnicoValPonto, bool pb_ValidarUltimoLancamento, bool pb_Integracao)
        {
            PreVendaRetorno retorno = new PreVendaRetorno();
            try
            {
                string mensagemErro = "";
                bool gravado = _iwsRallevelService.GravarVendaCartao(_stringSeguranca, identificacaoDispositivo, cartao, usuarioCodigo, xmlVendaCartao, ps_VersaoApk, enviarProducao, infoAdic, pc_VenUnicoValPonto, ref mensagemErro, ps_NomeIntegracao, pb_ValidarUltimoLancamento, pb_Integracao);

                retorno.MsgErro = mensagemErro;
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Finalises a sale through the proxy and prepares the fiscal document for the client. The
        /// document is either JSON built by ServicesUtil.ObterNFParaImprimir or a PNG converted
        /// from the PDF the server published. The main and the contingency documents go through the
        /// same steps, the contingency one only when the main one left no error. Unlike most
        /// methods here, an exception puts its message into MsgErro.
        /// </summary>
        public FinalizarVendaRetorno GravarFinalizarVenda(int identificacaoDispositivo, String cpfCnpj, String tipoVenda, DateTime dataAberturaCaixa, int idVendaRallevel
            , Double valorTaxaServico, Double valorDesconto, bool gorjeta, string producao, int quantidadeClientes, String comprovantes, String xml
            , bool nfEmJSON, int numPdv, int tipoDispositivo, string ps_LocalConsumo, string ps_PreVendaComPagamento, string ps_VersaoApk
            , string ps_AutoAtend, string ps_AutoAtendMobile, String ps_InfoAdicional, String ps_NomeCliente, bool pb_ValidarUltimoLancamento)
        {
            FinalizarVendaRetorno retorno = new FinalizarVendaRetorno();

            try
            {
                int controle = 0;
                string caminhoDocFiscal = "";
                string caminhoDocFiscalContingencia = "";
                string mensagemErro = "";
                int qtdeDanfe = 1;
                bool novaVenda;
                // An empty JSON array is the default; it stays when no document path comes back or
                // when the image route is taken.
                string nfJSON = "[]";
				string urlQrCode = string.Empty;

                // For card sales ("C") with a non-empty production value, production is triggered
                // before the sale is finalised.
                if (tipoVenda.Equals("C") && !producao.Equals(""))
                {
                    bool enviadoProducao = _iwsRallevelService.EnviarProducaoCartao(identificacaoDispositivo, idVendaRallevel);
                }
               
                // The cash-opening date is sent as dd/MM/yyyy HH:mm:ss text. The out values carry
                // the control number, the server paths of the main and contingency fiscal
                // documents, any error text, the DANFE count and the QR code URL used for the JSON
                // output. novaVenda decides further down whether a pending error is reported as a
                // warning.
                novaVenda = _iwsRallevelService.GravarFinalizarVenda(_stringSeguranca, identificacaoDispositivo, cpfCnpj, tipoVenda, dataAberturaCaixa.ToString("dd/MM/yyyy HH:mm:ss"), idVendaRallevel,
                                                                   valorTaxaServico, valorDesconto, gorjeta, comprovantes, xml,
                                                                   quantidadeClientes, numPdv, ps_PreVendaComPagamento, ps_VersaoApk, ps_LocalConsumo,
                                                                   ps_AutoAtend, ps_AutoAtendMobile, ps_InfoAdicional, ps_NomeCliente, 
                                                                   out controle, out caminhoDocFiscal, out caminhoDocFiscalContingencia
                                                                   , out mensagemErro, out qtdeDanfe, out urlQrCode, pb_ValidarUltimoLancamento);

                App.LogSalva(string.Format("GravarFinalizarVenda_caminhoDocFiscal={0}", caminhoDocFiscal));

                // Document preparation happens only when finalisation returned no error and a
                // document path came back.
                if (mensagemErro.Equals("") && !caminhoDocFiscal.Equals(""))
                {
                    if (nfEmJSON)
                    {
                        nfJSON = new ServicesUtil().ObterNFParaImprimir(caminhoDocFiscal, ObterURLWSRallevelMobile(), tipoDispositivo, urlQrCode: urlQrCode);

                        App.LogSalva(string.Format("GravarFinalizarVenda_nfJSON={0}", nfJSON));
                    }
                    else
                    {
                        // Set before the download so that a failure in either step, download or
                        // conversion returning "erro", leaves this message in place. It is cleared
                        // only when both steps succeed.
                        mensagemErro = "Erro ao tentar baixar e converter o PDF para imagem";

                        // Treats the server path as a Windows path: the file name is everything
                        // after the last backslash, or the whole path when there is none.
                        string nomeArquivo = caminhoDocFiscal.Substring(caminhoDocFiscal.LastIndexOf("\\") + 1);
                        string urlWSRallevelMobile = ObterURLWSRallevelMobile();
                        // Builds the download URL from the proxy URL: everything before
                        // "wsRallevel.exe/soap/IwsRallevel" is kept and "NFCE/" plus the file name
                        // is appended, so <base>wsRallevel.exe/soap/IwsRallevel with file nota.pdf
                        // gives <base>NFCE/nota.pdf. When the marker is absent, including the
                        // "erro" sentinel from ObterURLWSRallevelMobile, IndexOf returns -1,
                        // Substring throws, and the exception text becomes MsgErro.
                        string urlOrigemNF = urlWSRallevelMobile.Substring(0, urlWSRallevelMobile.IndexOf("wsRallevel.exe/soap/IwsRallevel")) + "NFCE/" + nomeArquivo;

                        string retornoConversao = "";

                        // Lower-cases the name and swaps the extension, so NOTA.PDF becomes
                        // nota.png.
                        string nomeIMG = nomeArquivo.ToLower().Replace(".pdf", ".png");
                        // The files are saved under the application's nfe folder, and the client
                        // later receives the web-relative path /nfe/<name>.png.
                        string destino = HttpRuntime.AppDomainAppPath + "\\nfe\\";

                        App.LogSalva(string.Format("GravarFinalizarVenda_url={0}", urlOrigemNF));
                        App.LogSalva(string.Format("GravarFinalizarVenda_destino={0}", destino + "\\" + nomeArquivo));

                        // BaixarPDF and PDFParaIMG both report failure with the literal "erro",
                        // which is what the two checks below test for.
                        retornoConversao = new ServicesUtil().BaixarPDF(urlOrigemNF, destino + "\\" + nomeArquivo);

                        App.LogSalva(string.Format("GravarFinalizarVenda_retPDFparaIMG={0}", retornoConversao));
                        if (!retornoConversao.Equals("erro"))
                        {
                            retornoConversao = PDFParaIMG(destino + "\\" + nomeArquivo, destino + "\\" + nomeIMG);
                            if (!retornoConversao.Equals("erro"))
                            {
                                // Replaces the server path with the web-relative image path, which
                                // the client can fetch.
                                caminhoDocFiscal = "/nfe/" + nomeIMG;
                                mensagemErro = "";
                            }
                        }
                    }
                }

                // The contingency document goes through the same steps as the main one. They run
                // only when no error is pending, so a failed conversion of the main document skips
                // this block. When both documents are produced as JSON, the contingency JSON
                // replaces the main one in nfJSON.
                if (mensagemErro.Equals("") && !caminhoDocFiscalContingencia.Equals(""))
                {
                    if (nfEmJSON)
                    {
                        nfJSON = new ServicesUtil().ObterNFParaImprimir(caminhoDocFiscalContingencia,
                                                                        ObterURLWSRallevelMobile(),
                                                                        tipoDispositivo,
                                                                        urlQrCode: urlQrCode);

                        App.LogSalva($"GravarFinalizarVenda_nfJSON={nfJSON}");
                    }
                    else
                    {
                        mensagemErro = "Erro ao tentar baixar e converter o PDF para imagem";
                        string nomeArquivo = caminhoDocFiscalContingencia.Substring(caminhoDocFiscalContingencia.LastIndexOf("\\") + 1);
                        string urlWSRallevelMobile = ObterURLWSRallevelMobile();
                        string urlOrigemNF = urlWSRallevelMobile.Substring(0, urlWSRallevelMobile.IndexOf("wsRallevel.exe/soap/IwsRallevel")) + "NFCE/" + nomeArquivo;
                        string retornoConversao = "";
                        string nomeIMG = nomeArquivo.ToLower().Replace(".pdf", ".png");
                        string destino = HttpRuntime.AppDomainAppPath + "\\nfe\\";

                        App.LogSalva(string.Format("GravarFinalizarVenda_url={0}", urlOrigemNF));
                        App.LogSalva(string.Format("GravarFinalizarVenda_destino={0}", destino + "\\" + nomeArquivo));

                        retornoConversao = new ServicesUtil().BaixarPDF(urlOrigemNF, destino + "\\" + nomeArquivo);

                        App.LogSalva(string.Format("GravarFinalizarVenda_retPDFparaIMG={0}", retornoConversao));
                        if (!retornoConversao.Equals("erro"))
                        {
                            retornoConversao = PDFParaIMG(destino + "\\" + nomeArquivo, destino + "\\" + nomeIMG);
                            if (!retornoConversao.Equals("erro"))
                            {
                                caminhoDocFiscalContingencia = "/nfe/" + nomeIMG;
                                mensagemErro = "";
                            }
                        }
                    }
                }

                retorno.Controle = controle;
                retorno.CaminhoDocFiscal = caminhoDocFiscal;
                retorno.CaminhoDocFiscalContingencia = caminhoDocFiscalContingencia;
                retorno.MsgErro = mensagemErro;
                retorno.QtdeDanfe = qtdeDanfe;
                retorno.NFJSON = nfJSON;

                // When the proxy reports a new sale but preparing the document left a message, the
                // message moves to Msg and MsgErro is cleared. The client then treats the sale as
                // recorded and shows the message only as a warning.
                if (novaVenda && !mensagemErro.Equals(""))
                {
                    retorno.Msg = retorno.MsgErro;
                    retorno.MsgErro = "";
                }
            }
            catch (Exception ex)
            {
                // The exception is reported to the client through MsgErro as well as logged; the
                // other fields keep the values already assigned.
                retorno.MsgErro = ex.Message;
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Passes the Reshop finalisation to the proxy, sending the cash-opening date as dd/MM/yyyy
        /// HH:mm:ss and the JSON before the sale id. Returns the proxy's answer, or false when the
        /// call throws.
        /// </summary>
        public Boolean GravarFinalizarVendaReshop(int identificacaoDispositivo, DateTime dataAberturaCaixa, string ps_VenUnicoTransacao, int idVendaRallevel
            , bool pb_ReshopEmContingencia, string json)
        {
            try
            {
                return _iwsRallevelService.GravarFinalizarVendaReshop(identificacaoDispositivo,
                    dataAberturaCaixa.ToString("dd/MM/yyyy HH:mm:ss"), ps_VenUnicoTransacao,
                    json, 
                    idVendaRallevel, pb_ReshopEmContingencia);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }
            return false;
        }

        /// <summary>
        /// Builds the general configuration only from exactly one table with exactly one row. Any
        /// other shape, no connection or an exception returns null. Callers must therefore handle
        /// null here, unlike with the list methods, which return empty arrays.
        /// </summary>
        public ConfiguracaoGeralRallevel ConsConfigGeral(int identificacaoDispositivo)
        {
            ConfiguracaoGeralRallevel retorno = null;
            String retXML = "";

            try
            {
                bool foiConectado = _iwsRallevelService.ConsConfigGeral(_stringSeguranca, identificacaoDispositivo, ref retXML, false);
                if (!foiConectado)
                    retXML = "";
                if (!retXML.Equals(""))
                {
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1 && dtsRetorno.Tables[0].Rows.Count == 1)
                    {
                        retorno = new ConfiguracaoGeralRallevel(dtsRetorno.Tables[0].Rows[0]);

                        // Two local settings override fields read from the server, but only when
                        // the key exists in appSettings. The value "S" means true and any other
                        // value means false.
                        if (System.Configuration.ConfigurationManager.AppSettings["SIM_TRABALHAR_COM_FINALIZACAO_MESA"] != null)
                        {
                            retorno.FinalizacaoVendaMesa = WebConfig.get("SIM_TRABALHAR_COM_FINALIZACAO_MESA", "").Equals("S");
                        }

                        if (System.Configuration.ConfigurationManager.AppSettings["SIM_TRABALHAR_COM_DTEF"] != null)
                        {
                            retorno.TrabalharComDTEF = WebConfig.get("SIM_TRABALHAR_COM_DTEF", "").Equals("S");
                        }
                    }
                    dtsRetorno = null;
                    xmlStream = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Returns the proxy's answer, or false when the call throws.
        /// </summary>
        public bool DestravaMesaPocket(int identificacaoDispositivo)
        {
            bool retorno = false;
            try
            {
                retorno = _iwsRallevelService.DestravaMesaPocket(_stringSeguranca, identificacaoDispositivo);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Follows the ConsObservacoes pattern with rows mapped to Grupo.
        /// </summary>
        public LordaRen.Modelo.Grupo[] ConsPopularGrupo(int identificacaoDispositivo)
        {
            Grupo[] retorno = new Grupo[0];
            String retXML = "";

            try
            {
                bool foiConectado = _iwsRallevelService.ConsPopularGrupo(_stringSeguranca, identificacaoDispositivo, ref retXML, false);
                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            Grupo grp = new LordaRen.Modelo.Grupo(dr);
                            arrRetorno.Add(grp);
                        }
                    }

                    retorno = (LordaRen.Modelo.Grupo[])arrRetorno.ToArray(typeof(LordaRen.Modelo.Grupo));

                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Follows the ConsObservacoes pattern for the products of one PDV. consultarRestricao is
        /// passed to each Produto constructor, not to the proxy.
        /// </summary>
        public LordaRen.Modelo.Produto[] ConsPopularProduto(int identificacaoDispositivo, bool consultarRestricao, int codigoPdv)
        {
            Produto[] retorno = new Produto[0];
            String retXML = "";

            try
            {
                Log.Salvar("ConsPopularProduto", $"Antes de enviar pro WS PDV - ID {identificacaoDispositivo} | Cod PDV {codigoPdv}");

                bool foiConectado = _iwsRallevelService.ConsPopularProduto(_stringSeguranca, identificacaoDispositivo, codigoPdv, ref retXML, false);
                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        Produto produto;
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            // ConsPopularProdutoLiberado passes true here and then reads
                            // RestricaoDia from each product.
                            produto = new LordaRen.Modelo.Produto(dr, consultarRestricao);
                            arrRetorno.Add(produto);
                        }
                        produto = null;
                    }
                    retorno = (LordaRen.Modelo.Produto[])arrRetorno.ToArray(typeof(LordaRen.Modelo.Produto));
                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Reads only the date part of text laid out as yyyy-MM-dd..., taking the fixed positions
        /// 0–3, 5–6 and 8–9 and ignoring separators and time. Text shorter than ten characters or
        /// with non-digits in those positions throws, and an impossible date throws from the
        /// DateTime constructor.
        /// </summary>
        private DateTime dateStrToDateTime(string dateStr)
        {
            int ano, mes, dia;
            ano = int.Parse(dateStr.Substring(0, 4));
            mes = int.Parse(dateStr.Substring(5, 2));
            dia = int.Parse(dateStr.Substring(8, 2));

            DateTime retorno = new DateTime(ano, mes, dia);
            return retorno;
        }

        /// <summary>
        /// Maps a DayOfWeek to the index constants that Produto uses for its day-restriction array.
        /// For any of the seven defined values exactly one branch matches; 0 is returned only for
        /// values outside the enum.
        /// </summary>
        private int dayOfWeekToWeekIndex(DayOfWeek dayOfWeek)
        {
            int retorno = 0;
            if (dayOfWeek == DayOfWeek.Sunday)
            {
                retorno = Produto.DOM;
            }

            if (dayOfWeek == DayOfWeek.Monday)
            {
                retorno = Produto.SEG;
            }

            if (dayOfWeek == DayOfWeek.Tuesday)
            {
                retorno = Produto.TER;
            }

            if (dayOfWeek == DayOfWeek.Wednesday)
            {
                retorno = Produto.QUA;
            }

            if (dayOfWeek == DayOfWeek.Thursday)
            {
                retorno = Produto.QUI;
            }

            if (dayOfWeek == DayOfWeek.Friday)
            {
                retorno = Produto.SEX;
            }

            if (dayOfWeek == DayOfWeek.Saturday)
            {
                retorno = Produto.SAB;
            }

            return retorno;

        }

        /// <summary>
        /// Returns the codes of products released today, each followed by ";" after a leading ";".
        /// Codes 10 and 25 give ";10;25;", so a caller can search for ";10;" without matching 110.
        /// With no products, or on any failure, the result is ";".
        /// </summary>
        public string ConsPopularProdutoLiberado(int identificacaoDispositivo, int codigoPdv)
        {
            String retorno = ";";
            try
            {
                // Takes both the business day opened on the server and the server's current date,
                // so a product allowed on either of the two weekdays passes.
                DateTime DATA_ABERTA = dateStrToDateTime(DiaAberto(identificacaoDispositivo).Data);
                DateTime DATA_SERVIDOR = dateStrToDateTime(ConsDataHoraServidor(identificacaoDispositivo));


                int weekIndexDataAberta = dayOfWeekToWeekIndex(DATA_ABERTA.DayOfWeek);
                int weekIndexDataAtual = dayOfWeekToWeekIndex(DATA_SERVIDOR.DayOfWeek);
                Produto[] produtos = ConsPopularProduto(identificacaoDispositivo, true, codigoPdv);
                Produto item = null;
                for (int i = 0; i < produtos.Length; i++)
                {
                    item = produtos[i];

                    // A product is released when its RES flag is "N", or when it is "S" and the
                    // opened day or the current day is marked "S". Example: RES "S", Saturday "S",
                    // Sunday "N"; with the day opened on Saturday and the server now on Sunday,
                    // the product is still released. Any other RES value releases nothing.
                    bool produtoLiberado = (item.RestricaoDia[Produto.RES].Equals("N")) || (item.RestricaoDia[Produto.RES].Equals("S") && (item.RestricaoDia[weekIndexDataAberta].Equals("S") || item.RestricaoDia[weekIndexDataAtual].Equals("S")));

                    if (produtoLiberado)
                    {
                        retorno += item.Codigo + ";";
                    }
                }
                item = null;
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Runs the same product query as ConsPopularProduto but returns the DataSet itself with
        /// every table and no mapping. Without data, or after an error before loading, the DataSet
        /// is empty, never null.
        /// </summary>
        public DataSet ConsPopularProdutoDataSet(int identificacaoDispositivo, int codigoPdv)
        {
            DataSet retorno = new DataSet();
            String retXML = "";

            try
            {
                bool foiConectado = _iwsRallevelService.ConsPopularProduto(_stringSeguranca, identificacaoDispositivo, codigoPdv, ref retXML, false);
                if (!foiConectado)
                    retXML = "";
                if (!retXML.Equals(""))
                {
                    StringReader xmlStream = new StringReader(retXML);
                    retorno.ReadXml(xmlStream, XmlReadMode.Auto);
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Follows the ConsObservacoes pattern with the group code passed to the proxy and rows
        /// mapped to GrupoProduto.
        /// </summary>
        public LordaRen.Modelo.GrupoProduto[] ConsPopularGrupoProduto(int identificacaoDispositivo, int grupo)
        {
            GrupoProduto[] retorno = new GrupoProduto[0];
            String retXML = "";

            try
            {
                bool foiConectado = _iwsRallevelService.ConsPopularGrupoProduto(_stringSeguranca, identificacaoDispositivo, grupo, ref retXML, false);
                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            arrRetorno.Add(new LordaRen.Modelo.GrupoProduto(dr));
                        }
                    }

                    retorno = (LordaRen.Modelo.GrupoProduto[])arrRetorno.ToArray(typeof(LordaRen.Modelo.GrupoProduto));
                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Runs the same query as ConsPopularGrupoProduto but flattens it into a comma-separated
        /// list of product codes with no trailing comma, for example "5,8,13". Returns an empty
        /// string when nothing comes back.
        /// </summary>
        public string ConsPopularGrupoProdutoPorGrupoSimples(int identificacaoDispositivo, int grupo)
        {
            string retorno = "";
            String retXML = "";

            try
            {
                bool foiConectado = _iwsRallevelService.ConsPopularGrupoProduto(_stringSeguranca, identificacaoDispositivo, grupo, ref retXML, false);
                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            GrupoProduto tmp = new LordaRen.Modelo.GrupoProduto(dr);

                            if (!retorno.Equals(""))
                            {
                                retorno += ",";
                            }
                            retorno += tmp.ProdutoCodigo;
                        }
                    }

                    dtsRetorno = null;
                    xmlStream = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Follows the ConsObservacoes pattern with rows mapped to ObservacaoProduto.
        /// </summary>
        public LordaRen.Modelo.ObservacaoProduto[] ConsPopularConfigObsProduto(int identificacaoDispositivo)
        {
            ObservacaoProduto[] retorno = new ObservacaoProduto[0];
            String retXML = "";

            try
            {
                bool foiConectado = _iwsRallevelService.ConsPopularConfigObsProduto(_stringSeguranca, identificacaoDispositivo, ref retXML, false);
                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            arrRetorno.Add(new ObservacaoProduto(dr));
                        }
                    }

                    retorno = (ObservacaoProduto[])arrRetorno.ToArray(typeof(ObservacaoProduto));

                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Follows the ConsObservacoes pattern with rows mapped to SetorVenda.
        /// </summary>
        public SetorVenda[] ConsTipoVenda(int identificacaoDispositivo)
        {
            SetorVenda[] retorno = new SetorVenda[0];
            String retXML = "";

            try
            {
                bool foiConectado = _iwsRallevelService.ConsTipoVenda(_stringSeguranca, identificacaoDispositivo, ref retXML, false);
                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            arrRetorno.Add(new SetorVenda(dr));
                        }
                    }

                    retorno = (SetorVenda[])arrRetorno.ToArray(typeof(SetorVenda));

                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Asks the proxy to compose a product and rewrites its answer as a compact
        /// &lt;ComposicaoProduto&gt; XML, with one &lt;Item&gt; per row numbered from 1. When the
        /// answer does not load into a single table with rows, the proxy's text is returned as it
        /// came.
        /// </summary>
        public string RealizarComposicaoProduto(int produtoCodigoPrincipal, int produtoNivel, string produtoValor, double produtoQuantidade, int sequencial, string xmlCompor, int identificacaoDispositivo)
        {
            String retorno = "";

            try
            {
                double v_nivelValor = Convert.ToDouble(produtoValor);
                bool foiConectado = _iwsRallevelService.RealizarComposicaoProduto(_stringSeguranca, identificacaoDispositivo, produtoCodigoPrincipal, Convert.ToInt16(produtoNivel), v_nivelValor, produtoQuantidade, Convert.ToInt16(sequencial), xmlCompor, ref retorno, false);
                DataSet dtsRetorno = new DataSet();
                StringReader xmlStream = new StringReader(retorno);
                dtsRetorno.ReadXml(xmlStream, System.Data.XmlReadMode.Auto);
                if (dtsRetorno.Tables.Count == 1 && dtsRetorno.Tables[0].Rows.Count > 0)
                {
                    retorno = "<ComposicaoProduto>";
                    int indice = 0;
                    foreach (DataRow row in dtsRetorno.Tables[0].Rows)
                    {
                        indice = indice + 1;
                        // Each value is converted on the way out: the code to int, level and
                        // composed flag to short, unit value and quantity to double, and the two
                        // composed markers stay text. The doubles are formatted with the current
                        // culture, so under pt-BR a unit value of 3.5 is written 3,5.
                        retorno += string.Format("<Item Sequencia=\"{0}\"><PRO_CODIGO>{1}</PRO_CODIGO><PNI_NIVEL>{2}</PNI_NIVEL><VIT_VLRUNIT>{3}</VIT_VLRUNIT><VIT_QTDE>{4}</VIT_QTDE><VIT_COMPOSTO>{5}</VIT_COMPOSTO><VIT_COMPOSTOPRINCIPAL>{6}</VIT_COMPOSTOPRINCIPAL><VIT_COMPOSTOTIPO>{7}</VIT_COMPOSTOTIPO></Item>", indice, Convert.ToInt32(row["PRO_CODIGO"]), Convert.ToInt16(row["PNI_NIVEL"]), Convert.ToDouble(row["VIT_VLRUNIT"]), Convert.ToDouble(row["VIT_QTDE"]), Convert.ToInt16(row["VIT_COMPOSTO"]), Convert.ToString(row["VIT_COMPOSTOPRINCIPAL"]), Convert.ToString(row["VIT_COMPOSTOTIPO"]));
                    }
                    retorno += "</ComposicaoProduto>";
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Does for combinations what RealizarComposicaoProduto does for compositions. The proxy's
        /// answer is rebuilt under &lt;CombinacaoProduto&gt; with items numbered from 1 that carry
        /// VIT_COMBINADO and VIT_QTDCOMBINACAO; an answer of any other shape is returned as it
        /// came.
        /// </summary>
        public string RealizarCombinacaoProduto(short vitCombinado, string xmlCombinar, int identificacaoDispositivo)
        {
            String retorno = "";

            try
            {
                bool foiConectado = _iwsRallevelService.RealizarCombinacaoProduto(_stringSeguranca, identificacaoDispositivo, vitCombinado, xmlCombinar, ref retorno, false);
                DataSet dtsRetorno = new DataSet();
                StringReader xmlStream = new StringReader(retorno);
                dtsRetorno.ReadXml(xmlStream, System.Data.XmlReadMode.Auto);
                if (dtsRetorno.Tables.Count == 1 && dtsRetorno.Tables[0].Rows.Count > 0)
                {
                    retorno = "<CombinacaoProduto>";
                    int indice = 0;
                    foreach (DataRow row in dtsRetorno.Tables[0].Rows)
                    {
                        indice = indice + 1;
                        // The same conversions as in the composition rebuild apply here, so the
                        // doubles are again written with the current culture's decimal separator.
                        retorno += string.Format("<Item Sequencia=\"{0}\"><PRO_CODIGO>{1}</PRO_CODIGO><PNI_NIVEL>{2}</PNI_NIVEL><VIT_VLRUNIT>{3}</VIT_VLRUNIT><VIT_QTDE>{4}</VIT_QTDE><VIT_COMBINADO>{5}</VIT_COMBINADO><VIT_QTDCOMBINACAO>{6}</VIT_QTDCOMBINACAO></Item>", indice, Convert.ToInt32(row["PRO_CODIGO"]), Convert.ToInt16(row["PNI_NIVEL"]), Convert.ToDouble(row["VIT_VLRUNIT"]), Convert.ToDouble(row["VIT_QTDE"]), Convert.ToInt16(row["VIT_COMBINADO"]), Convert.ToString(row["VIT_QTDCOMBINACAO"]));
                    }
                    retorno += "</CombinacaoProduto>";
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Passes the two ref flags straight through, so the caller gets mesaExiste and
        /// gerenciadorAtivo as the proxy set them. If the call throws, the result is false and the
        /// flags may still hold the caller's values.
        /// </summary>
        public bool ConsTravaMesa(int identificacaoDispositivo, int codigoMesa, ref bool mesaExiste, ref bool gerenciadorAtivo)
        {
            bool retorno = false;
            try
            {
                retorno = _iwsRallevelService.ConsTravaMesa(_stringSeguranca, identificacaoDispositivo, codigoMesa, ref mesaExiste, ref gerenciadorAtivo);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }
            return retorno;
        }
        
        /// <summary>
        /// Same as ConsTravaMesa, but for a card code with its cartaoExiste flag.
        /// </summary>
        public bool ConsTravaCartao(int identificacaoDispositivo, int codigoCartao, ref bool cartaoExiste, ref bool gerenciadorAtivo)
        {
            bool retorno = false;
            try
            {
                retorno = _iwsRallevelService.ConsTravaCartao(_stringSeguranca, identificacaoDispositivo, codigoCartao, ref cartaoExiste, ref gerenciadorAtivo);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }
            return retorno;
        }

        /// <summary>
        /// The device id is taken as a later argument here but is sent to the proxy right after the
        /// security string. All ref values come back as the proxy set them, and the result is false
        /// on an exception.
        /// </summary>
        public bool ConsSituacaoMesa(int codigoMesa, ref String situacaoMesa, ref String strCpfCnpj, ref int qtdeCli, int identificacaoDispositivo, ref double pc_TotalPontosRegatadosReshop)
        {
            bool retorno = false;

            try
            {
                retorno = _iwsRallevelService.ConsSituacaoMesa(_stringSeguranca, identificacaoDispositivo, codigoMesa, ref situacaoMesa, ref strCpfCnpj, ref qtdeCli, ref pc_TotalPontosRegatadosReshop);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Passes the pre-sale number and every ref field straight through to the proxy and returns
        /// its answer, or false on an exception. The ref values may then hold the caller's inputs
        /// or partial results.
        /// </summary>
        public bool ConsSituacaoPreVenda(int codigoPreVenda, ref String situacaoPreVenda, ref String strCpfCnpj, ref String ps_Unico, ref String ps_UnicoTransacao, ref String ps_UnicoValPonto
            , ref String ps_VlrDesctoReshop, ref String ps_UnicoPromoCode, ref String ps_UnicoValResg, ref int qtdeCli, int identificacaoDispositivo, ref double pc_TotalPontosRegatadosReshop
            , ref string ps_CPFCNPJ)
        {
            bool retorno = false;

            try
            {
                retorno = _iwsRallevelService.ConsSituacaoPreVenda(_stringSeguranca, identificacaoDispositivo, codigoPreVenda, ref situacaoPreVenda, ref strCpfCnpj
                    , ref ps_Unico, ref ps_UnicoTransacao, ref ps_UnicoValPonto, ref ps_VlrDesctoReshop, ref ps_UnicoPromoCode, ref ps_UnicoValResg, ref qtdeCli, ref pc_TotalPontosRegatadosReshop
                    , ref ps_CPFCNPJ);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }
        
        /// <summary>
        /// Gets a card's situation, client count, join data and points, then whether the card is
        /// inactive, and for an open card fills infoAdic from the card list. Returns the proxy's
        /// situation result, or false when the outer block throws.
        /// </summary>
        public bool ConsSituacaoCartao(int identificacaoDispositivo, int codigoCartao, ref String situacaoCartao, ref int qtdeCli, ref String infoAdic, ref String juntouCartao, ref int cartaoPrincipal, ref bool inativo, ref double pc_TotalPontosRegatadosReshop)
        {
            bool retorno = false;

            try
            {
                // The outputs are reset first so that a failed call does not hand back the
                // caller's earlier values. qtdeCli defaults to 1, not 0. inativo and the points
                // total are not reset here.
                situacaoCartao = "";
                qtdeCli = 1;
                infoAdic = "";
                juntouCartao = "";
                cartaoPrincipal = 0;
                string retCartao = "";

                // infoAdic is filled from ConsCartao further down, not from this call.
                retorno = _iwsRallevelService.ConsSituacaoCartao(_stringSeguranca, identificacaoDispositivo, codigoCartao, ref situacaoCartao, ref retCartao, ref qtdeCli, ref juntouCartao, ref cartaoPrincipal, ref pc_TotalPontosRegatadosReshop);
                // Runs as a separate proxy call, even when the first call reported failure.
                inativo = _iwsRallevelService.CartaoInativo(identificacaoDispositivo, codigoCartao);

                // A nested try, so that a failure while looking up the extra info is logged
                // without losing the situation and flags already obtained.
                try
                {
                    // Only an open card (Cartao.ABERTO) is looked up; the search sends empty phone
                    // and info filters and client 0.
                    if (situacaoCartao != null && situacaoCartao.Equals(Cartao.ABERTO))
                    {
                        Cartao[] cartoes = ConsCartao(identificacaoDispositivo, codigoCartao, "", "", 0);
                        if (cartoes != null && cartoes.Length > 0)
                        {
                            for(int nInd = 0; nInd < cartoes.Length; nInd++)
                            {
                                // Picks the entry whose code parses to the requested number. A
                                // non-numeric code throws into the inner catch and ends the
                                // lookup.
                                if(Int32.Parse(cartoes[nInd].Codigo) == codigoCartao)
                                {
                                    infoAdic = cartoes[nInd].InfoAdic;
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex2)
                {
                    App.LogSalva(ex2);
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Returns the proxy's answer, or false on an exception; aguardarRetorno is forwarded
        /// unchanged.
        /// </summary>
        public bool DestravaMesa(int identificacaoDispositivo, int codigoMesa, bool aguardarRetorno)
        {
            bool retorno = false;
            try
            {
                retorno = _iwsRallevelService.DestravaMesa(_stringSeguranca, identificacaoDispositivo, codigoMesa, aguardarRetorno);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }
            return retorno;
        }
        
        /// <summary>
        /// Same as DestravaMesa, for a card code.
        /// </summary>
        public bool DestravaCartao(int identificacaoDispositivo, int codigoCartao, bool aguardarRetorno)
        {
            bool retorno = false;
            try
            {
                retorno = _iwsRallevelService.DestravaCartao(_stringSeguranca, identificacaoDispositivo, codigoCartao, aguardarRetorno);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Opens a table on the server; any error text from the server comes back in mensagemErro.
        /// The area argument is sent after the type and PDV codes, and the waiter code goes last.
        /// Returns false on an exception.
        /// </summary>
        public bool AbrirMesa(int identificacaoDispositivo, int codigoMesa, int quantidadePessoasMesa, String areaLocalizadaMesa,
                              int tpvCodigo, int codigoPdv, String ps_VenUnicoCPFCNPJ, int piGarCodigo, ref String mensagemErro)
        {
            bool retorno = false;
            try
            {
                // Raises the proxy timeout to 120000 ms, two minutes, before opening. The value
                // stays on this instance's proxy, so every later call made through it can also
                // wait up to two minutes.
                _iwsRallevelService.Timeout = 120000;
                retorno = _iwsRallevelService.AbrirMesa(_stringSeguranca, identificacaoDispositivo, codigoMesa, quantidadePessoasMesa,
                                                       tpvCodigo, codigoPdv, areaLocalizadaMesa,
                                                       ps_VenUnicoCPFCNPJ, ref mensagemErro, piGarCodigo);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Opens a card on the server. The client code is sent after the CPF/CNPJ text, and error
        /// text comes back in mensagemErro. Returns false on an exception.
        /// </summary>
        public bool AbrirCartao(int identificacaoDispositivo, int codigoCartao, int quantidadePessoasCartao,
                               int tpvCodigo, String infoAdic, int codiClient, int codigoPdv, String ps_VenUnicoCPFCNPJ, ref String mensagemErro)
        {
            bool retorno = false;
            try
            {
                retorno = _iwsRallevelService.AbrirCartao(_stringSeguranca, identificacaoDispositivo, codigoCartao, quantidadePessoasCartao,
                                                       tpvCodigo, codigoPdv, infoAdic, ps_VenUnicoCPFCNPJ, codiClient, ref mensagemErro);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Totals, credit and counts are filled by the proxy through the ref arguments; the result
        /// is false on an exception.
        /// </summary>
        public bool TotalizarMesa(int codigoMesa, ref double totalProdutosVendidos, ref double totalCredito, ref int quantidadeClientesMesa, ref int quantidadeItensLancados, int identificacaoDispositivo)
        {
            bool retorno = false;
            try
            {
                retorno = _iwsRallevelService.TotalizarMesa(_stringSeguranca, identificacaoDispositivo, codigoMesa, ref totalProdutosVendidos, ref totalCredito, ref quantidadeClientesMesa, ref quantidadeItensLancados);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Same as TotalizarMesa, for a card.
        /// </summary>
        public bool TotalizarCartao(int codigoCartao, ref double totalProdutosVendidos, ref double totalCredito, ref int quantidadeClientesCartao, ref int quantidadeItensLancados, int identificacaoDispositivo)
        {
            bool retorno = false;
            try
            {
                retorno = _iwsRallevelService.TotalizarCartao(_stringSeguranca, identificacaoDispositivo, codigoCartao, ref totalProdutosVendidos, ref totalCredito, ref quantidadeClientesCartao, ref quantidadeItensLancados);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Moves the origin table to the destination, with juntarMesas forwarded unchanged; error
        /// text comes back in mensagemErro.
        /// </summary>
        public bool TransferenciaMesa(int identificacaoDispositivo, int codigoMesaOrigem, int codigoMesaDestino, bool juntarMesas, ref String mensagemErro)
        {
            bool retorno = false;
            try
            {
                retorno = _iwsRallevelService.TransferenciaMesa(_stringSeguranca, identificacaoDispositivo, codigoMesaOrigem, codigoMesaDestino, juntarMesas, ref mensagemErro);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Card codes travel as strings, and the PDV code is sent before them, unlike in this
        /// method's own parameter order.
        /// </summary>
        public bool JuntarCartoes(int identificacaoDispositivo, string cartaoPrincipal, string demaisCartoes, string infoAdic, int codigoPdv)
        {
            bool retorno = false;

            try
            {
                retorno = _iwsRallevelService.JuntarCartoes(_stringSeguranca, identificacaoDispositivo, codigoPdv, cartaoPrincipal, demaisCartoes, infoAdic);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// pc_VenVrlDesctReshop is the last value parameter here, but it is sent to the proxy right
        /// after totalEstacionamento; the others keep their order. Error text comes back in
        /// ps_msgerro, and the result is false on an exception.
        /// </summary>
        public bool FechatoParcialMesa(int identificacaoDispositivo
            , int codigoMesa
            , int codigoGarcom
            , double valorTaxaServico
            , int quantidadeCouvert
            , double valorTotalCouvert
            , int quantidadeVeiculos
            , double totalEstacionamento
            , int quantidadeClientes
            , double valorTotalBruto
            , double valorTotal
            , double valorDesconto
            , int valorPorPessoa
            , String taxaServicoCancelada
            , String taxaServicoCanceladaOperador
            , string taxaServicoCanceladaGerente
            , double taxaServicoCanceladaValor
            , double pc_VenVrlDesctReshop
            , ref string ps_msgerro)
        {
            bool retorno = false;
            try
            {
                retorno = _iwsRallevelService.FechatoParcialMesa(_stringSeguranca, identificacaoDispositivo, codigoMesa
                    , codigoGarcom
                    , valorTaxaServico
                    , quantidadeCouvert
                    , valorTotalCouvert
                    , quantidadeVeiculos
                    , totalEstacionamento
                    , pc_VenVrlDesctReshop
                    , quantidadeClientes
                    , valorTotalBruto
                    , valorTotal
                    , valorDesconto
                    , valorPorPessoa
                    , taxaServicoCancelada
                    , taxaServicoCanceladaOperador
                    , taxaServicoCanceladaGerente
                    , taxaServicoCanceladaValor
                    , ref ps_msgerro
                    );
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Returns the proxy's data version, or 0 on an exception; in that case pstrErro receives
        /// the message and the stack trace. On success pstrErro is left as the caller passed it.
        /// </summary>
        public int VersaoDados(ref String pstrErro, int identificacaoDispositivo)
        {
            int retorno = 0;
            try
            {
                retorno = _iwsRallevelService.VersaoDados(_stringSeguranca, identificacaoDispositivo);
            }
            catch (Exception ex)
            {
                pstrErro = ex.Message + " " + ex.StackTrace;
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Reads VER_PRODIDISPON from the first row of the table named "Tabela" in the extended
        /// version XML. An empty answer gives 0 and leaves pstrErro alone. A missing table, row or
        /// column, or a value that is not an integer, throws and fills pstrErro the same way as
        /// VersaoDados.
        /// </summary>
        public int VersaoDadosEx(ref String pstrErro, int identificacaoDispositivo)
        {
            String retVersaoDados = "";
            int retorno = 0;
            try
            {
                retVersaoDados = _iwsRallevelService.VersaoDadosEx(_stringSeguranca, identificacaoDispositivo, false);
                if (!retVersaoDados.Equals(""))
                {
                    StringReader strStreamVersaoDados = new StringReader(retVersaoDados);
                    DataSet dtsVersaoDados = new DataSet();
                    dtsVersaoDados.ReadXml(strStreamVersaoDados, XmlReadMode.Auto);

                    retorno = int.Parse(dtsVersaoDados.Tables["Tabela"].Rows[0]["VER_PRODIDISPON"].ToString());
                    dtsVersaoDados = null;
                    strStreamVersaoDados = null;
                }
            }
            catch (Exception ex)
            {
                pstrErro = ex.Message + " " + ex.StackTrace;
                App.LogSalva(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Reads the same extended answer, but requires exactly one table with one row. Each of the
        /// three counters is parsed only when its column exists and is not null; the others keep
        /// Versao's initial values.
        /// </summary>
        public Versao VersaoDadosExtCompleto(int identificacaoDispositivo)
        {
            Versao retorno = new Versao();
            try
            {
                String retVersaoDados = _iwsRallevelService.VersaoDadosEx(_stringSeguranca, identificacaoDispositivo, false);
                if (!retVersaoDados.Equals(""))
                {
                    StringReader strStreamVersaoDados = new StringReader(retVersaoDados);
                    DataSet dtsVersaoDados = new DataSet();
                    dtsVersaoDados.ReadXml(strStreamVersaoDados, XmlReadMode.Auto);
                    if (dtsVersaoDados.Tables.Count == 1 && dtsVersaoDados.Tables[0].Rows.Count == 1)
                    {
                        if (ExisteColuna(dtsVersaoDados.Tables[0].Rows[0], "VER_VERSAODADOS"))
                            retorno.Dados = int.Parse(dtsVersaoDados.Tables[0].Rows[0]["VER_VERSAODADOS"].ToString());
                        if (ExisteColuna(dtsVersaoDados.Tables[0].Rows[0], "VER_PRODIDISPON"))
                            retorno.ProdutoIndisponivel = int.Parse(dtsVersaoDados.Tables[0].Rows[0]["VER_PRODIDISPON"].ToString());
                        if (ExisteColuna(dtsVersaoDados.Tables[0].Rows[0], "VER_PRODALTERADO"))
                            retorno.ProdutoAlterado = int.Parse(dtsVersaoDados.Tables[0].Rows[0]["VER_PRODALTERADO"].ToString());
                    }
                    dtsVersaoDados = null;
                    strStreamVersaoDados = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Returns the proxy's lock check for the pre-sale control number, with its message in msg;
        /// false on an exception.
        /// </summary>
        public bool ConsTravaCtrlPreVenda(int identificacaoDispositivo, int numeroControle, ref String msg)
        {
            bool retorno = false;
            try
            {
                retorno = _iwsRallevelService.ConsTravaCtrlPreVenda(_stringSeguranca, identificacaoDispositivo, numeroControle, ref msg);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Same shape as DestravaMesa, for a pre-sale control number.
        /// </summary>
        public bool DestravaCtrlPreVenda(int identificacaoDispositivo, int numeroControle, bool aguardarRetorno)
        {
            bool retorno = false;
            try
            {
                retorno = _iwsRallevelService.DestravaCtrlPreVenda(_stringSeguranca, identificacaoDispositivo, numeroControle, aguardarRetorno);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Follows the ConsObservacoes pattern for the table's waiting products, with rows mapped
        /// to ProdutoEspera.
        /// </summary>
        public LordaRen.Modelo.ProdutoEspera[] ListarProdutoEmEspera(int codigoMesa, bool somenteObrigatorio, int identificacaoDispositivo)
        {
            ProdutoEspera[] retorno = new ProdutoEspera[0];
            String retXML = "";

            try
            {
                bool foiConectado = _iwsRallevelService.ListarProdutoEmEspera(_stringSeguranca, identificacaoDispositivo, codigoMesa, ref retXML, false);
                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            arrRetorno.Add(new LordaRen.Modelo.ProdutoEspera(dr));
                        }
                    }

                    retorno = (LordaRen.Modelo.ProdutoEspera[])arrRetorno.ToArray(typeof(LordaRen.Modelo.ProdutoEspera));

                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Adds an XML declaration in front of the text, so callers have to pass XML without one; a
        /// second declaration would make the document invalid.
        /// </summary>
        public bool DisponibilizarProdutoProducao(int identificacaoDispositivo, int codigoMesa, int codigoGarcom, String xml, ref String mensagemErro)
        {
            bool retorno = false;
            xml = "<?xml version=\"1.0\" standalone=\"yes\" ?>" + xml;
            try
            {
                retorno = _iwsRallevelService.DisponibilizarProdutoProducao(_stringSeguranca, identificacaoDispositivo, codigoMesa, codigoGarcom, xml, ref mensagemErro);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Follows the ConsObservacoes pattern with rows mapped to ProdutoInativo.
        /// </summary>
        public LordaRen.Modelo.ProdutoInativo[] ConsPopularProdutoInativoSetorDeVenda(int identificacaoDispositivo)
        {
            ProdutoInativo[] retorno = new ProdutoInativo[0];
            String retXML = "";

            try
            {
                bool foiConectado = _iwsRallevelService.ConsPopularProdutoInativoSetorDeVenda(_stringSeguranca, identificacaoDispositivo, ref retXML, false);
                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            arrRetorno.Add(new ProdutoInativo(dr));
                        }
                    }

                    retorno = (ProdutoInativo[])arrRetorno.ToArray(typeof(ProdutoInativo));

                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Follows the ConsObservacoes pattern with rows mapped to Mesa.
        /// </summary>
        public LordaRen.Modelo.Mesa[] ConsMapaMesa(int identificacaoDispositivo)
        {
            LordaRen.Modelo.Mesa[] retorno = new LordaRen.Modelo.Mesa[0];
            String retXML = "";

            try
            {
                bool foiConectado = _iwsRallevelService.ConsMapaMesa(_stringSeguranca, identificacaoDispositivo, ref retXML, false);
                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            arrRetorno.Add(new LordaRen.Modelo.Mesa(dr));
                        }
                    }

                    retorno = (LordaRen.Modelo.Mesa[])arrRetorno.ToArray(typeof(LordaRen.Modelo.Mesa));

                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Loads the table's items and appends one summary row described as "TOTAL", whose Total is
        /// the table total from a second proxy call; all other summary fields are empty strings.
        /// The summary is added whenever the item XML was non-empty, even if it loaded into zero
        /// items.
        /// </summary>
        public LordaRen.Modelo.ItemMesa[] ConsItensMesa(int identificacaoDispositivo, int mesa)
        {
            LordaRen.Modelo.ItemMesa[] retorno = new LordaRen.Modelo.ItemMesa[0];
            String retXML = "";

            try
            {
                bool foiConectado = _iwsRallevelService.ConsItensMesa(_stringSeguranca, identificacaoDispositivo, mesa, ref retXML, false, true);
                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    double totalMesa = 0;
                    double totalCredito = 0;
                    int quantidadeClientesMesa = 0;
                    int quantidadeItensLancados = 0;

                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        ItemMesa item = null;
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {   
                            item = new ItemMesa(dr);
                            arrRetorno.Add(item);
                        }
                        item = null;
                    }

                    // If this call reports failure without throwing, totalMesa stays 0 and the
                    // summary shows a zero total. If it throws, the whole method returns an empty
                    // array.
                    _iwsRallevelService.TotalizarMesa(_stringSeguranca, identificacaoDispositivo, mesa, ref totalMesa, ref totalCredito, ref quantidadeClientesMesa, ref quantidadeItensLancados);

                    // The ###,###,##0.00 format uses the current culture's separators: 1234.5
                    // gives "1,234.50" under en-US and "1.234,50" under pt-BR.
                    arrRetorno.Add(new ItemMesa()
                    {
                        NumLancto = "",
                        Codigo = "",
                        Descricao = "TOTAL",
                        Unidade = "",
                        VlrUnit = "",
                        Qtde = "",
                        Total = totalMesa.ToString("###,###,##0.00")
                    });

                    retorno = (LordaRen.Modelo.ItemMesa[])arrRetorno.ToArray(typeof(LordaRen.Modelo.ItemMesa));

                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Same approach as ConsItensMesa, for a card, with the total taken from TotalizarCartao.
        /// </summary>
        public ItemCartao[] ConsItensCartao(int identificacaoDispositivo, int cartao)
        {
            ItemCartao[] retorno = new ItemCartao[0];
            String retXML = "";

            try
            {
                bool foiConectado = _iwsRallevelService.ConsItensCartao(_stringSeguranca, identificacaoDispositivo, cartao, ref retXML, false);
                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    double totalCartao = 0;
                    double totalCredito = 0;
                    int quantidadeClientesCartao = 0;
                    int quantidadeItensLancados = 0;

                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        ItemCartao item = null;
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            item = new ItemCartao(dr);
                            arrRetorno.Add(item);
                        }
                        item = null;
                    }

                    _iwsRallevelService.TotalizarCartao(_stringSeguranca, identificacaoDispositivo, cartao, ref totalCartao, ref totalCredito, ref quantidadeClientesCartao, ref quantidadeItensLancados);

                    // The summary row sets Imprimiu to "", so filters that look for "N", such as
                    // the one in RetornarValorTotalItensVendaCartao, never pick it up.
                    arrRetorno.Add(new ItemCartao()
                    {
                        NumLancto = "",
                        Codigo = "",
                        Descricao = "TOTAL",
                        Unidade = "",
                        VlrUnit = "",
                        Qtde = "",
                        Total = totalCartao.ToString("###,###,##0.00"),
                        Imprimiu = ""
                });

                    retorno = (ItemCartao[])arrRetorno.ToArray(typeof(ItemCartao));

                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Follows the ConsObservacoes pattern but keeps only operations whose Ativo is "S" in
        /// either case, so "s" also passes.
        /// </summary>
        public LordaRen.Modelo.ComposicaoOperacao[] PopularComposicaoOperacao(int identificacaoDispositivo)
        {
            ComposicaoOperacao[] retorno = new ComposicaoOperacao[0];
            String retXML = "";

            try
            {
                bool foiConectado = _iwsRallevelService.PopularComposicaoOperacao(_stringSeguranca, identificacaoDispositivo, ref retXML, false);
                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        ComposicaoOperacao item = null;
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            item = new LordaRen.Modelo.ComposicaoOperacao(dr);
                            if (item.Ativo.ToUpper().Equals("S"))
                            {
                                arrRetorno.Add(item);
                            }
                        }
                        item = null;
                    }

                    retorno = (LordaRen.Modelo.ComposicaoOperacao[])arrRetorno.ToArray(typeof(LordaRen.Modelo.ComposicaoOperacao));

                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Follows the ConsObservacoes pattern with rows mapped to ConfigProdutoComposicao.
        /// </summary>
        public LordaRen.Modelo.ConfigProdutoComposicao[] PopularConfigProdutoComposicao(int identificacaoDispositivo)
        {
            ConfigProdutoComposicao[] retorno = new ConfigProdutoComposicao[0];
            String retXML = "";

            try
            {
                bool foiConectado = _iwsRallevelService.PopularConfigProdutoComposicao(_stringSeguranca, identificacaoDispositivo, ref retXML, false);
                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            arrRetorno.Add(new ConfigProdutoComposicao(dr));
                        }
                    }

                    retorno = (ConfigProdutoComposicao[])arrRetorno.ToArray(typeof(ConfigProdutoComposicao));

                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Returns {bool, message}. The message starts as a generic failure text and goes in by
        /// ref, so if the proxy leaves it untouched that text comes back even on success. On an
        /// exception, element 0 is false and element 1 holds the exception message.
        /// </summary>
        public object[] ValidarCodigoEquipamento(String imei, int identificacaoDispositivo)
        {
            object[] retorno = new object[2] { false, "Não foi possível validar o código do dispositivo" };

            try
            {
                string msgErro = "Não foi possível validar o código do dispositivo";
                retorno[0] = _iwsRallevelService.ValidarCodigoEquipamento(imei, identificacaoDispositivo, ref msgErro);
                retorno[1] = msgErro;
            }
            catch (Exception ex)
            {
                retorno[0] = false;
                retorno[1] = ex.Message;
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Same shape as ValidarCodigoEquipamento, for the license check, with its own default
        /// message.
        /// </summary>
        public object[] ValidarLicenciamento(String imei, int identificacaoDispositivo)
        {
            object[] retorno = new object[2] { false, "Não foi possível verificar a licença do dispositivo" };

            try
            {
                string msgErro = "Não foi possível verificar a licença do dispositivo";
                retorno[0] = _iwsRallevelService.ValidarLicenciamento(imei, identificacaoDispositivo, ref msgErro);
                retorno[1] = msgErro;
            }
            catch (Exception ex)
            {
                retorno[0] = false;
                retorno[1] = ex.Message;
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// The literal path is passed as the fallback argument of the settings read and is also
        /// returned if that read throws.
        /// </summary>
        public string PastaImagens()
        {
            string retorno = "LordaRen/Imagens";

            try
            {
                retorno = WebConfig.get(App.SETTING_KEY_PASTA_IMAGENS, retorno);
            }
            catch (Exception e)
            {
                App.LogSalva(e);
            }

            return retorno;
        }

        /// <summary>
        /// Status is the proxy's boolean, and Data is the opening date formatted as yyyy-MM-dd
        /// HH:mm:ss, the layout that dateStrToDateTime reads in ConsPopularProdutoLiberado. If the
        /// proxy leaves the date unset, Data shows DateTime's default value. If the call throws,
        /// Data keeps whatever the DiaAberto constructor set.
        /// </summary>
        public DiaAberto DiaAberto(int identificacaoDispositivo)
        {
            DiaAberto retorno = new DiaAberto();

            try
            {
                bool foiConectado = false;
                DateTime dtAbertura = new DateTime();
                foiConectado = _iwsRallevelService.DiaAberto(_stringSeguranca, identificacaoDispositivo, ref dtAbertura, false);

                retorno.Status = foiConectado;
                retorno.Data = dtAbertura.ToString("yyyy-MM-dd HH:mm:ss");
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Sends the date as dd/MM/yyyy HH:mm:ss and echoes it back in DataAbertura as yyyy-MM-dd
        /// HH:mm:ss; Status is the proxy's boolean.
        /// </summary>
        public StatusAberturaCaixa StatusAberturaCaixa(int identificacaoDispositivo, DateTime dataAberturaCaixa, int pdvCodigo)
        {
            StatusAberturaCaixa retorno = new StatusAberturaCaixa();

            try
            {
                bool foiConectado = false;
                foiConectado = _iwsRallevelService.StatusAberturaCaixa(_stringSeguranca, identificacaoDispositivo, dataAberturaCaixa.ToString("dd/MM/yyyy HH:mm:ss"), pdvCodigo);

                retorno.Status = foiConectado;
                retorno.DataAbertura = dataAberturaCaixa.ToString("yyyy-MM-dd HH:mm:ss");
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// resumido chooses between the simplified and the full payment-type list and is also
        /// passed to each Finalizador constructor. The two filters test TipoEletronico: with
        /// neither flag every row is kept, semPagamentosEletronicos keeps only "N", and
        /// apenasEletronicos keeps everything else. With both flags true every row matches one of
        /// the two cases, so all rows are kept.
        /// </summary>
        public LordaRen.Modelo.Finalizador[] CadastroFinalizador(bool semPagamentosEletronicos, bool apenasEletronicos, bool resumido, int identificacaoDispositivo)
        {
            Finalizador[] retorno = new Finalizador[0];
            String retXML = "";

            try
            {
                bool foiConectado = false;

                if (resumido)
                {
                    foiConectado = _iwsRallevelService.CadastroFinalizadorSimplificado(_stringSeguranca, identificacaoDispositivo, ref retXML, false);                    
                    // For the simplified list the proxy's boolean is replaced by true, so whatever
                    // XML it wrote is parsed even when it returned false.
                    foiConectado = true;
                }
                else
                {
                    foiConectado = _iwsRallevelService.CadastroFinalizador(_stringSeguranca, identificacaoDispositivo, ref retXML, false);
                }

                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        Finalizador finalizador = null;
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            finalizador = new LordaRen.Modelo.Finalizador(dr, resumido);
                            if (((!semPagamentosEletronicos && !apenasEletronicos)
                                   || (semPagamentosEletronicos && finalizador.TipoEletronico.Equals("N"))
                                   || (apenasEletronicos && !finalizador.TipoEletronico.Equals("N")))
                               )
                            {
                                arrRetorno.Add(finalizador);
                            }
                        }
                        finalizador = null;
                    }

                    retorno = (LordaRen.Modelo.Finalizador[])arrRetorno.ToArray(typeof(LordaRen.Modelo.Finalizador));

                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Combines two CadastroFinalizador results into one array. Each of them already falls back
        /// to an empty array on failure, so when one list fails the other is still returned.
        /// </summary>
        public LordaRen.Modelo.Finalizador[] CadastroFinalizador2(int identificacaoDispositivo)
        {
            LordaRen.Modelo.Finalizador[] retorno = new LordaRen.Modelo.Finalizador[0];
            LordaRen.Modelo.Finalizador[] semEletronicos = new LordaRen.Modelo.Finalizador[0];
            LordaRen.Modelo.Finalizador[] resumidos = new LordaRen.Modelo.Finalizador[0];
           
            try
            {
                semEletronicos = CadastroFinalizador(true, false, false, identificacaoDispositivo);
                resumidos = CadastroFinalizador(false, false, true, identificacaoDispositivo);

                object[] dadosFinalizador = new object[2]
                {
                    resumidos,
                    semEletronicos
                };

                ArrayList arrRetorno = new ArrayList();
                // Simplified payment types (resumidos) come first, followed by the full
                // non-electronic list (semEletronicos). A type present in both appears twice.
                for(int indObjetoPrincipal = 0; indObjetoPrincipal <= 1; indObjetoPrincipal++)
                {
                    LordaRen.Modelo.Finalizador[] dadosFinalInterno = (LordaRen.Modelo.Finalizador[])(dadosFinalizador[indObjetoPrincipal]);

                    if(dadosFinalInterno != null)
                    {
                        for(int indObjetoSecundario = 0; indObjetoSecundario < dadosFinalInterno.Length; indObjetoSecundario++)
                        {
                            arrRetorno.Add(dadosFinalInterno[indObjetoSecundario]);
                        }
                    }
                }

                retorno = (LordaRen.Modelo.Finalizador[])arrRetorno.ToArray(typeof(LordaRen.Modelo.Finalizador));

                arrRetorno = null;
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Reads the TEF payment configuration and keeps only entries of Tipo "D" whose description
        /// is not blank after trimming.
        /// </summary>
        public FinalizadorDeParaBandeira[] FinalizadorDeParaBandeira(int identificacaoDispositivo)
        {
            FinalizadorDeParaBandeira[] retorno = new FinalizadorDeParaBandeira[0];
            String retXML = "";

            try
            {
                bool foiConectado = _iwsRallevelService.ConfigFinalizadorTEF(_stringSeguranca, identificacaoDispositivo, ref retXML, false);
                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        FinalizadorDeParaBandeira fdvb;
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            fdvb = new FinalizadorDeParaBandeira(dr);
                            if (fdvb.Tipo.Equals("D") && !fdvb.Descricao.Trim().Equals("") )
                            {
                                arrRetorno.Add(fdvb);
                            }
                        }
                        fdvb = null;
                    }

                    retorno = (FinalizadorDeParaBandeira[])arrRetorno.ToArray(typeof(FinalizadorDeParaBandeira));

                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Unlike the other wrappers there is no try/catch here, so proxy exceptions reach the
        /// caller. The anonymous object carries the proxy's message and flag and serializes with
        /// those member names.
        /// </summary>
        public object RemoverGarcomPadrao(int pocketId, int mesa)
        {
            string mensagem = string.Empty;
            bool removeu = _iwsRallevelService.RemoverGarcomPadrao(pocketId, mesa, ref mensagem);

            return new 
            { 
                mensagem = mensagem, 
                removeu = removeu 
            };
        }

        /// <summary>
        /// Same shape as RemoverGarcomPadrao: exceptions propagate, and the result object has
        /// mensagem and removeu.
        /// </summary>
        public object RemoverMesasGarcomPadrao(int pocketId, int codigoGarcom)
        {
            string mensagem = string.Empty;
            bool removeu = _iwsRallevelService.RemoverMesasGarcomPadrao(pocketId, codigoGarcom, ref mensagem);

            return new 
            { 
                mensagem = mensagem, 
                removeu = removeu 
            };
        }

        /// <summary>
        /// Same shape again, with the flag named atribuiu.
        /// </summary>
        public object AtribuirGarcomPadrao(int pocketId, int codigoMesa, int codigoGarcom)
        {
            string mensagem = string.Empty;
            bool atribuiu = _iwsRallevelService.AtribuirGarcomPadrao(pocketId, codigoMesa, codigoGarcom, ref mensagem);

            return new 
            { 
                mensagem = mensagem, 
                atribuiu = atribuiu 
            };
        }


        /// <summary>
        /// Sends the cash-opening date as dd/MM/yyyy HH:mm:ss and copies the proxy's flag, total
        /// and message into the result. On an exception the new, empty object is returned.
        /// </summary>
        public ValorTotalItensVenda RetornarValorTotalItensVenda(int identificacaoDispositivo, DateTime dataAberturaCaixa, int idVendaRallevel, int codigoPdv)
        {
            ValorTotalItensVenda retorno = new ValorTotalItensVenda();

            try
            {
                Double valor = 0;
                String msgErro = "";
                retorno.Retorno = _iwsRallevelService.RetornarValorTotalItensVendaMesa(_stringSeguranca, identificacaoDispositivo,
                    dataAberturaCaixa.ToString("dd/MM/yyyy HH:mm:ss"), idVendaRallevel, codigoPdv, ref valor, ref msgErro);

                retorno.Valor = valor;
                retorno.MsgErro = msgErro;
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Combines two card queries and the card's item list: the full total, the product and
        /// delivery values from the fee query, and the codes of items not yet printed. Produces
        /// product value, surcharge and the unprinted list.
        /// </summary>
        public ValorTotalItensVenda RetornarValorTotalItensVendaCartao(int identificacaoDispositivo, DateTime dataAberturaCaixa, int idVendaRallevel, int codigoPdv)
        {
            ValorTotalItensVenda retorno = new ValorTotalItensVenda();

            try
            {
                Double valor = 0;
                Double valorProdutos = 0;
                Double valorDeslocamento = 0;
                String msgErro = "";
                retorno.Retorno = _iwsRallevelService.RetornarValorTotalItensVendaCartao(_stringSeguranca, identificacaoDispositivo,
                    dataAberturaCaixa.ToString("dd/MM/yyyy HH:mm:ss"), idVendaRallevel, codigoPdv, ref valor, ref msgErro);

                // Retorno ends up holding the fee query's result, because this assignment replaces
                // the first one.
                retorno.Retorno = _iwsRallevelService.RetornarValorTaxaCartao(_stringSeguranca, identificacaoDispositivo,
                    dataAberturaCaixa.ToString("dd/MM/yyyy HH:mm:ss"), idVendaRallevel, codigoPdv, ref valorProdutos, ref valorDeslocamento);

                // The card's items are fetched again only to list the codes not yet printed; a
                // failure in that call gives an empty array.
                ItemCartao[] cartoesSelecionados = ConsItensCartao(identificacaoDispositivo, idVendaRallevel);

                String codigosCartoesSemImpressao = "";
                
                if (cartoesSelecionados != null)
                {
                    ItemCartao cartao = null;
                    for (int nInd = 0; nInd < cartoesSelecionados.Length; nInd++)
                    {
                        cartao = cartoesSelecionados[nInd];
                        // Only items whose Imprimiu is exactly "N" are listed, and the appended
                        // TOTAL row has Imprimiu "", so it never appears. Codes are joined with
                        // commas, for example "12,40".
                        if (cartao.Imprimiu.Equals("N"))
                        {
                            if (!codigosCartoesSemImpressao.Equals(""))
                            {
                                codigosCartoesSemImpressao += ",";
                            }
                            codigosCartoesSemImpressao += cartao.Codigo;
                        }
                    }
                }
                cartoesSelecionados = null;

                // When the fee query gives no product value but the total is positive, the whole
                // total is treated as products.
                if (valor > 0 && valorProdutos <= 0)
                {
                    valorProdutos = valor;
                }

                retorno.Valor = valorProdutos;
                retorno.ValorProduto = valorProdutos;
                // The surcharge is the part of the total beyond products, plus valorDeslocamento:
                // total 110, products 100 and deslocamento 5 give 15. With products 0 and total
                // 110, products becomes 110 and the surcharge is just valorDeslocamento.
                retorno.ValorAcrescimo = valor - valorProdutos + valorDeslocamento;
                retorno.MsgErro = msgErro;
                retorno.SemImpressao = codigosCartoesSemImpressao;

            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Gets the sale's totals as an XML fragment and parses five values from it: totalVenda,
        /// totalProduto, acrescimo, desconto and taxaServico. A missing element or a number that
        /// cannot be parsed throws; this is logged, and the result holds only Retorno from the
        /// proxy call.
        /// </summary>
        public ValorTotalItensVenda RetornaTotalVenda(int identificacaoDispositivo, DateTime dataAberturaCaixa, int idVendaRallevel)
        {
            ValorTotalItensVenda retorno = new ValorTotalItensVenda();
            Double valor = 0;
            Double valorProdutos = 0;
            Double valorAcrescimo = 0;
            Double valorDesconto = 0;
            Double valorTaxa = 0;
            String msgErro = "";

            try
            {
                String xmlVendaTotal = "";

                // Only the date part (dd/MM/yyyy) is sent here, unlike the other total queries,
                // which include the time.
                retorno.Retorno = _iwsRallevelService.RetornaTotalVenda(_stringSeguranca, identificacaoDispositivo,
                                                                    dataAberturaCaixa.ToString("dd/MM/yyyy"), idVendaRallevel,
                                                                   out xmlVendaTotal, out msgErro);

                if( xmlVendaTotal != null)
                {
                    // The fragment has several top-level elements, so it is wrapped in one root to
                    // form a valid document.
                    xmlVendaTotal = "<TotalMesa>" + xmlVendaTotal + "</TotalMesa>";

                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xmlVendaTotal);

                    string valorTotalVenda = doc.GetElementsByTagName("totalVenda")[0].InnerText;
                    string valorTotalProduto = doc.GetElementsByTagName("totalProduto")[0].InnerText;
                    string valorAcrescimoProduto = doc.GetElementsByTagName("acrescimo")[0].InnerText;
                    string valorDescontoProduto = doc.GetElementsByTagName("desconto")[0].InnerText;
                    string valorTaxaProduto = doc.GetElementsByTagName("taxaServico")[0].InnerText;
                    CultureInfo culture = CultureInfo.GetCultureInfo("pt-BR");
                    // The decimal separator is decided from the values themselves: if any of the
                    // five contains a dot, all five are parsed as en-US, otherwise as pt-BR. So
                    // "12,50" gives 12.5 under pt-BR, and "12.50" gives 12.5 under en-US.
                    if (valorTotalVenda.IndexOf(".") > -1 ||
                        valorTotalProduto.IndexOf(".") > -1 ||
                        valorAcrescimoProduto.IndexOf(".") > -1 ||
                        valorDescontoProduto.IndexOf(".") > -1 ||
                        valorTaxaProduto.IndexOf(".") > -1)
                    {
                        culture = CultureInfo.GetCultureInfo("en-US");
                    }

                    valor = Convert.ToDouble(doc.GetElementsByTagName("totalVenda")[0].InnerText, culture);
                    valorProdutos = Convert.ToDouble(doc.GetElementsByTagName("totalProduto")[0].InnerText, culture);
                    valorAcrescimo = Convert.ToDouble(doc.GetElementsByTagName("acrescimo")[0].InnerText, culture);
                    valorDesconto = Convert.ToDouble(doc.GetElementsByTagName("desconto")[0].InnerText, culture);
                    valorTaxa = Convert.ToDouble(doc.GetElementsByTagName("taxaServico")[0].InnerText, culture);
                }

                retorno.Valor = valor;
                retorno.ValorProduto = valorProdutos;
                // ValorAcrescimo leaves out the service fee, which is reported on its own in
                // ValorTaxa: acrescimo 15 and taxaServico 10 give 5.
                retorno.ValorAcrescimo = valorAcrescimo - valorTaxa;
                retorno.ValorDesconto = valorDesconto;
                retorno.ValorTaxa = valorTaxa;
                retorno.MsgErro = msgErro;

            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Returns the proxy's configured URL, or the sentinel "erro" if reading it throws. Callers
        /// that search inside the URL have to handle that sentinel.
        /// </summary>
        public String ObterURLWSRallevelMobile()
        {
            String retorno = "erro";
            try
            {
                retorno = _iwsRallevelService.Url;
            }
            catch (Exception ex)
            {
                retorno = "erro";
                App.LogSalva(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Builds the printable fiscal document through ServicesUtil, passing in this instance's
        /// proxy URL.
        /// </summary>
        public String ObterNFParaImprimir(string caminhoDocFiscal, int tipoDispositivo, string urlQrCode)
        {
            return new ServicesUtil().ObterNFParaImprimir(caminhoDocFiscal, ObterURLWSRallevelMobile(), tipoDispositivo, urlQrCode: urlQrCode);
        }

        /// <summary>
        /// Converts with a new PDFConvert and returns the image path on success, or the sentinel
        /// "erro" on any exception, which GravarFinalizarVenda checks for. The revision query runs
        /// before each conversion.
        /// </summary>
        public String PDFParaIMG(string caminhoPDF, string caminhoIMG)
        {
            String retorno = "erro";
            try
            {
                PDFConvert pdfConverter = new PDFConvert();                

                pdfConverter.GetRevision();                

                pdfConverter.Convert(caminhoPDF, caminhoIMG);

                retorno = caminhoIMG;
            }
            catch (Exception ex)
            {
                retorno = "erro";
                App.LogSalva(ex);
            }
            return retorno;
        }

        /// <summary>
        /// The proxy returns JSON that is deserialized directly into PromocaoPoduto[]; null or
        /// blank text leaves an empty array. A JSON "null" would make the result null.
        /// </summary>
        public PromocaoPoduto[] ConsPromocaoProduto(string horario, int codigoProdutoVO, int sequenciaVO, string jsonItens, int identificacaoDispositivo)
        {
            PromocaoPoduto[] retorno = new PromocaoPoduto[0];

            try
            {
                String retPromoRallevel = "";
                _iwsRallevelService.ConsPromocaoProduto(identificacaoDispositivo, horario, codigoProdutoVO, sequenciaVO, jsonItens, out retPromoRallevel);

                if (retPromoRallevel != null && !retPromoRallevel.Trim().Equals(""))
                {
                    retorno = JsonConvert.DeserializeObject<PromocaoPoduto[]>(retPromoRallevel);
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Returns the server's date and time as yyyy-MM-dd HH:mm:ss, the layout that
        /// dateStrToDateTime expects. A fixed preset value is returned instead if the call throws
        /// before assigning the out argument.
        /// </summary>
        public string ConsDataHoraServidor(int identificacaoDispositivo)
        {
            DateTime dt = new DateTime(1900, 1, 1);
            try
            {
                _iwsRallevelService.ConsDataHoraServidor(_stringSeguranca, identificacaoDispositivo, out dt);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }
            return dt.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Passes straight to Log.Salvar so clients can write to the server log.
        /// </summary>
        public void Logar(string metodo, string msg, string prefixo)
        {
            Log.Salvar(metodo, msg, prefixo);
        }

        /// <summary>
        /// "N" is returned only if the settings read throws; otherwise the result is whatever the
        /// read returns, with an empty string as its fallback argument.
        /// </summary>
        public String HabilitaVendaCartao()
        {
            string retorno = "N";

            try
            {
                retorno = WebConfig.get(App.SETTING_KEY_HABILITA_VENDA_CARTAO, "");
            }
            catch (Exception e)
            {
                App.LogSalva(e);
            }

            return retorno;
        }

        /// <summary>
        /// Follows the ConsObservacoes pattern, but the proxy fills the XML through an out argument
        /// and takes no security string.
        /// </summary>
        public LordaRen.Modelo.Terminal[] ConsPopularPDV(int identificacaoDispositivo)
        {
            Terminal[] retorno = new Terminal[0];
            String retXML = "";

            try
            {
                bool foiConectado = _iwsRallevelService.ConsPopularPDV(identificacaoDispositivo, out retXML, false);
                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            arrRetorno.Add(new Terminal(dr));
                        }
                    }

                    retorno = (Terminal[])arrRetorno.ToArray(typeof(Terminal));

                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// The proxy returns JSON here, deserialized into a list. No connection or an exception
        /// gives an empty list, while a JSON "null" gives null.
        /// </summary>
        public List<ConsItemPreVenda> ConsItensPreVenda(int pi_PocketID, int pi_PreVenda)
        {
            string retJSON = "";
            List<ConsItemPreVenda> retorno = new List<ConsItemPreVenda>();

            try
            {
                bool foiConectado = _iwsRallevelService.ConsItensPreVenda(_stringSeguranca, pi_PocketID, pi_PreVenda, ref retJSON, true);
                if (!foiConectado)
                    retJSON = "";

                if (!retJSON.Equals(""))
                {
                    retorno =  JsonConvert.DeserializeObject<List<ConsItemPreVenda>>(retJSON);
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Registers a device serial and returns the id that the proxy writes to the out argument,
        /// or 0 if the call throws before assigning it.
        /// </summary>
        public int CadastrarPocket(string serialPocket)
        {
            int retorno = 0;

            try
            {
                bool foiConectado = _iwsRallevelService.CadastrarPocket(serialPocket, out retorno);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Copies the store CNPJ, URL and password from the proxy's out values. On an exception the
        /// result keeps DadosTEFMovel's initial values.
        /// </summary>
        public DadosTEFMovel ConsDadosTefMovel(int identificacaoDispositivo)
        {
            DadosTEFMovel retorno = new DadosTEFMovel();

            string CNPJ, URL, Senha;
            CNPJ = String.Empty;
            URL = String.Empty;
            Senha = String.Empty;

            try
            {
                bool foiConectado = _iwsRallevelService.ConsDadosTefMovel(identificacaoDispositivo, out CNPJ, out URL, out Senha);

                retorno.CnpjLoja = CNPJ;
                retorno.URL = URL;
                retorno.Senha = Senha;
                
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Returns the proxy's compatibility answer for the given APK version, or false on an
        /// exception.
        /// </summary>
        public bool VerificarCompatibilidadeApk(int identificacaoDispositivo, string versaoApk)
        {
            bool retorno = false;

            try
            {
                retorno = _iwsRallevelService.VerificarCompatibilidadeApk(identificacaoDispositivo, versaoApk);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Builds the QR payment configuration from the proxy's XML. Nothing beyond QrLinxAtivo is
        /// read unless it is "S". Then store data and finalizer come from the LOJA and Finalizador
        /// elements, other fields from the document and from local QRLINX_* settings, and local
        /// overrides apply last. A missing element throws; this is logged, and the partly filled
        /// object is returned.
        /// </summary>
        public QRLinxConfig ConfiguracoesQrLinx(int pocketID)
        {
            QRLinxConfig qrLinxConfig = new QRLinxConfig();

            try
            {
                string retorno = "";

                _iwsRallevelService.ConfiguracoesQrLinx(pocketID, out retorno);

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(retorno);


                if (retorno != null && !retorno.Equals(""))
                {
                    qrLinxConfig.QrLinxAtivo = doc.GetElementsByTagName("QrLinxAtivo")[0].InnerText;
                    if (qrLinxConfig.QrLinxAtivo.Equals("S"))
                    {
                        XmlDocument docLoja = new XmlDocument();
                        // The LOJA element's inner XML is parsed again under a new root, so its
                        // children are looked up by tag name only inside that element and do not
                        // match tags of the same name elsewhere in the document.
                        docLoja.LoadXml(string.Format("<LOJA>{0}</LOJA>", doc.GetElementsByTagName("LOJA")[0].InnerXml));
                        qrLinxConfig.Loja = new QRLinxConfigLoja();
                        qrLinxConfig.Loja.Cnpj = docLoja.GetElementsByTagName("CNPJ")[0].InnerText;
                        qrLinxConfig.Loja.RazaoSocial = docLoja.GetElementsByTagName("RAZAOSOCIAL")[0].InnerText;
                        qrLinxConfig.Loja.Endereco = docLoja.GetElementsByTagName("ENDERECO")[0].InnerText;
                        qrLinxConfig.Loja.EndNum = docLoja.GetElementsByTagName("ENDNUM")[0].InnerText;
                        qrLinxConfig.Loja.Bairro = docLoja.GetElementsByTagName("BAIRRO")[0].InnerText;
                        qrLinxConfig.Loja.Cep = docLoja.GetElementsByTagName("CEP")[0].InnerText;
                        qrLinxConfig.Loja.Cidade = docLoja.GetElementsByTagName("CIDADE")[0].InnerText;
                        qrLinxConfig.Loja.Estado = docLoja.GetElementsByTagName("ESTADO")[0].InnerText;                        
                        XmlDocument docFinalizador = new XmlDocument();
                        docFinalizador.LoadXml(string.Format("<Finalizador>{0}</Finalizador>", doc.GetElementsByTagName("Finalizador")[0].InnerXml));
                        qrLinxConfig.Finalizador = new QRLinxConfigFinalizador();
                        qrLinxConfig.Finalizador.Codigo = docFinalizador.GetElementsByTagName("Codigo")[0].InnerText;
                        qrLinxConfig.Finalizador.Nome = docFinalizador.GetElementsByTagName("Nome")[0].InnerText;
                        qrLinxConfig.Url = doc.GetElementsByTagName("Url")[0].InnerText;
                        qrLinxConfig.HashToken = doc.GetElementsByTagName("HashToken")[0].InnerText;
                        qrLinxConfig.Ambiente = doc.GetElementsByTagName("Ambiente")[0].InnerText;
                        qrLinxConfig.AtivacaoAutomatica = doc.GetElementsByTagName("AtivacaoAutomatica")[0].InnerText;
                        // The channel and all endpoint URLs come from local settings only, not
                        // from the server.
                        qrLinxConfig.Canal = WebConfig.get("QRLINX_CANAL", "");
                        qrLinxConfig.UrlStatus = WebConfig.get("QRLINX_URL_STATUS", "");
                        qrLinxConfig.UrlQRCode = WebConfig.get("QRLINX_URL_QRCODE", "");
                        qrLinxConfig.UrlPayment = WebConfig.get("QRLINX_URL_PAYMENT", "");
                        qrLinxConfig.UrlCheck = WebConfig.get("QRLINX_URL_CHECK", "");
                        qrLinxConfig.UrlConfirm = WebConfig.get("QRLINX_URL_CONFIRM", "");
                        qrLinxConfig.UrlExclusion = WebConfig.get("QRLINX_URL_EXCLUSION", "");
                        qrLinxConfig.UrlCancel = WebConfig.get("QRLINX_URL_CANCEL", "");

                        // Local overrides are applied after the server values, so they win when
                        // set: the company target replaces Ambiente, the company channel replaces
                        // Canal, the subscription key replaces HashToken and the store CNPJ
                        // replaces Loja.Cnpj.
                        if (!WebConfig.get("QRLINX_APIM_COMPANY_TARGET", "").Equals("")) 
                            qrLinxConfig.Ambiente = WebConfig.get("QRLINX_APIM_COMPANY_TARGET", "");

                        if (!WebConfig.get("QRLINX_APIM_COMPANY_CHANNEL", "").Equals("")) 
                            qrLinxConfig.Canal = WebConfig.get("QRLINX_APIM_COMPANY_CHANNEL", "");

                        if (!WebConfig.get("QRLINX_OCP_APIM_SUBSCRIPTION_KEY", "").Equals(""))
                            qrLinxConfig.HashToken = WebConfig.get("QRLINX_OCP_APIM_SUBSCRIPTION_KEY", "");

                        if (!WebConfig.get("QRLINX_STORE_CNPJ", "").Equals("")) 
                            qrLinxConfig.Loja.Cnpj = WebConfig.get("QRLINX_STORE_CNPJ", "");

                        if (!WebConfig.get("QRLINX_STORE_CNPJ", "").Equals("")) 
                            qrLinxConfig.Loja.Cnpj = WebConfig.get("QRLINX_STORE_CNPJ", "");
                    }
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return qrLinxConfig;
        }

        public LordaRen.Modelo.Cartao[] ConsCartao(int identificacaoDispositivo, int cartao, String telefoneCliente, String infoAdic, int codClie)
        {
            Cartao[] retorno = new Cartao[0];
            String retXML = "";

            try
            {
                bool foiConectado = _iwsRallevelService.ConsCartao(_stringSeguranca, identificacaoDispositivo, cartao, telefoneCliente, infoAdic, codClie, ref retXML, false);

                //ERRO DE PARSE DOS DADOS
                if (retXML.IndexOf("<xs:element name=\"CAR_CODIGO\" type= minOccurs=\"0\" />") > -1)
                {
                    // Gives the CAR_CODIGO schema element the type xs:short where the server sends
                    // the attribute without a value, so that ReadXml can read the inline schema.
                    // Only this exact text is patched, and it runs before the connection check.
                    retXML = retXML.Replace("<xs:element name=\"CAR_CODIGO\" type= minOccurs=\"0\" />", "<xs:element name=\"CAR_CODIGO\" type=\"xs:short\" minOccurs=\"0\" />");
                }

                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            arrRetorno.Add(new Cartao(dr));
                        }
                    }

                    retorno = (Cartao[])arrRetorno.ToArray(typeof(Cartao));

                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            // Sorted outside the try, even when the array is empty, by trimmed InfoAdic followed
            // by trimmed Codigo, compared as one string. With equal InfoAdic "A", code "10" sorts
            // before "9" because "A10" comes before "A9" as text.
            Array.Sort(retorno, (cartao1, cartao2) => { return (cartao1.InfoAdic.Trim() + cartao1.Codigo.Trim()).CompareTo(cartao2.InfoAdic.Trim() + cartao2.Codigo.Trim()); });

            return retorno;
        }

        /// <summary>
        /// Follows the ConsObservacoes pattern with rows mapped to Cliente. The name is upper-cased
        /// before sending, so a null name throws, is logged, and gives an empty array.
        /// </summary>
        public Cliente[] ConsClientes(String telefone, String nome, int identificacaoDispositivo)
        {
            Cliente[] retorno = new Cliente[0];
            String retXML = "";

            try
            {
                string Mensagem = "";
                bool foiConectado = _iwsRallevelService.ConsClientes(identificacaoDispositivo, telefone, nome.ToUpper(), ref retXML, ref Mensagem, false);

                if (!foiConectado)
                    retXML = "";

                if (!retXML.Equals(""))
                {
                    ArrayList arrRetorno = new ArrayList();
                    StringReader xmlStream = new StringReader(retXML);
                    DataSet dtsRetorno = new DataSet();
                    dtsRetorno.ReadXml(xmlStream, XmlReadMode.Auto);
                    if (dtsRetorno.Tables.Count == 1)
                    {
                        foreach (DataRow dr in dtsRetorno.Tables[0].Rows)
                        {
                            arrRetorno.Add(new Cliente(dr));
                        }
                    }

                    retorno = (Cliente[])arrRetorno.ToArray(typeof(Cliente));

                    dtsRetorno = null;
                    xmlStream = null;
                    arrRetorno = null;
                }
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Sends only the date part (dd/MM/yyyy) with the card number and returns the proxy's
        /// answer, or false on an exception.
        /// </summary>
        public bool EmitirConferenciaCartao(int identificacaoDispositivo, DateTime data, int cartao)
        {
            bool retorno = false;

            try
            {
                retorno = _iwsRallevelService.EmitirConferenciaCartao(_stringSeguranca, identificacaoDispositivo, data.ToString("dd/MM/yyyy"), cartao);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// The card comes first here, but the proxy receives the device id first; the result is
        /// false on an exception.
        /// </summary>
        public bool CartaoInativo(int cartao, int identificacaoDispositivo)
        {
            bool retorno = false;

            try
            {
                retorno = _iwsRallevelService.CartaoInativo(identificacaoDispositivo, cartao);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Sends no security string; returns the proxy's answer, or false on an exception.
        /// </summary>
        public bool EnviarProducaoUsandoLote(int identificacaoDispositivo, string tipoVenda, string infoAdic)
        {
            bool retorno = false;

            try
            {
                retorno = _iwsRallevelService.EnviarProducaoUsandoLote(identificacaoDispositivo, tipoVenda, infoAdic);
            }
            catch (Exception ex)
            {
                App.LogSalva(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Local counterpart of ObtemAtualizacaoCMS. It reads the dates from the file named in
        /// ARQUIVO_ATUALIZACOES, finds the first date later than the given one, and returns
        /// franquia.json from that date's subfolder of PASTA_ATUALIZACOES. There is no one-second
        /// margin and no try/catch, so unreadable files or bad JSON throw to the caller; a missing
        /// dates file returns an empty string.
        /// </summary>
        public string VerificarAtualizacaoCMS(DateTime dataUltimaAtualizacao)
        {
            string pastaAtualizacoes = WebConfig.get("PASTA_ATUALIZACOES", "");
            string nomeArquivoAtualizacoes = WebConfig.get("ARQUIVO_ATUALIZACOES", "");

            if (!File.Exists(nomeArquivoAtualizacoes))
                return "";

            var json = File.ReadAllText(nomeArquivoAtualizacoes);
            var datasAtualizacoes = JsonConvert.DeserializeObject<List<DateTime>>(json);

            var i = 0;
            var l = datasAtualizacoes.Count;
            var dataRetorno = dataUltimaAtualizacao;

            // Scans in list order, and setting i to l ends the loop at the first later date. With
            // an ascending list it therefore returns the next update, not the newest.
            while (i < l)
            {
                if (DateTime.Compare(dataUltimaAtualizacao, datasAtualizacoes[i]) < 0)
                {
                    dataRetorno = datasAtualizacoes[i];
                    i = l;
                }

                i++;
            }

            // If dataRetorno still equals the input, no date was later, including the case of an
            // empty list, so there is nothing to send.
            if (dataUltimaAtualizacao == dataRetorno)
                return "";

            // The subfolder name uses the same yyyy_MM_dd_HH_mm_ss layout as ObtemAtualizacaoCMS.
            // A missing folder or file throws to the caller.
            return File.ReadAllText(Path.Combine(Path.Combine(pastaAtualizacoes, dataRetorno.ToString("yyyy_MM_dd_HH_mm_ss")), "franquia.json"));
        }
    }
}
