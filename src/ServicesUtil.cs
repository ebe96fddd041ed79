/*
 * Adapts calls on a Services instance into the strings and return objects the devices receive, and
 * fetches fiscal documents for printing. Each instance holds one Services object and one set of
 * JSON settings, both made in the constructor. The methods do not depend on each other's state,
 * except that ConsTravaMesa ends by filling version and open-day fields through VendaMesaRetorno.
 * ObterNFParaImprimir and BaixarPDF catch exceptions, log them through App.LogSalva and return
 * "erro", while the version, day and table queries let exceptions reach the caller.
 */
using System;
using Newtonsoft.Json;
using System.Xml;
using System.Net;
using System.IO;

namespace LordaRen
{
    public class ServicesUtil
    {
        Services _services = null;
        /// <summary>
        /// Used only by DiaAberto: null properties are left out, and the JSON is written on one
        /// line.
        /// </summary>
        JsonSerializerSettings _jsonSet = new JsonSerializerSettings();
        public ServicesUtil()
        {
            _services = new Services();
            _jsonSet.NullValueHandling = NullValueHandling.Ignore;
            _jsonSet.Formatting = Newtonsoft.Json.Formatting.None;
        }

        public string ObterNFParaImprimir(string caminhoDocFiscal, string urlWSRallevelMobile, int tipoDispositivo, string urlQrCode)
        {
            string ret = "erro";

            try
            {
                // Worked example: C:\Docs\ABC-NFe.pdf becomes c:\docs\abc-nfe.pdf, then
                // c:\docs\abc after the replacements, c:\docs\abc.xml after the next line and
                // abc.xml after the one that follows.
                caminhoDocFiscal = caminhoDocFiscal.ToLower().Replace(".pdf", "").Replace("-nfe", "").Replace("-sat", "");
                if (caminhoDocFiscal.IndexOf(".xml") == -1) caminhoDocFiscal = caminhoDocFiscal + ".xml";
                // Only the part after the last backslash is kept, so any local folder is dropped
                // and the name is looked up under the server's NFe folder.
                if (caminhoDocFiscal.LastIndexOf("\\") > -1) caminhoDocFiscal = caminhoDocFiscal.Substring(caminhoDocFiscal.LastIndexOf("\\") + 1);

                // obtém o caminho base
                string urlDoctoFiscal = urlWSRallevelMobile.Substring(0, urlWSRallevelMobile.IndexOf("wsRallevel.exe/soap/IwsRallevel")) + "NFe/" + caminhoDocFiscal;

                // obtém o xml da nota fiscal
                Log.Salvar("ObterNFParaImprimir", "url=" + urlDoctoFiscal);
                // urlDoctoFiscal, built above by cutting the service URL just before
                // wsRallevel.exe/soap/IwsRallevel and appending NFe/ plus the file name, is
                // fetched with a bodyless GET; if that marker is missing, Substring receives -1
                // and throws, and the method returns "erro".
                string conteudoXml = CommUtil.CapturaHttp(urlDoctoFiscal, "GET", "");

                // obtém os dados da nota fiscal, formatando para impressção
                var printer = new Beltaro.MobService.Service.Service.PrinterService();
                byte tipoDocFiscal = 1; // nfe
                // The document is treated as SAT (2) when the lowercased XML contains a <cfe> tag,
                // and otherwise as NF-e (1).
                if (conteudoXml.ToLower().IndexOf("<cfe>") > -1)
                {
                    tipoDocFiscal = 2; // sat
                }

                string strIPG = string.Empty;
                // Device types 4 and 5 map to their terminal model names; any other type passes an
                // empty string to FormataParaImpressao.
                switch (tipoDispositivo)
                {
                    case 4:
                        strIPG = "GPOS 700";
                        break;
                    case 5:
                        strIPG = "APOS A8OVS";
                        break;
                }

                var impressao = printer.FormataParaImpressao(conteudoXml, tipoDocFiscal, urlQrCode ?? string.Empty, strIPG);

                // converte a lista de objetos da nota para json
                ret = JsonConvert.SerializeObject(impressao);
            }
            catch (Exception ex)
            {
                ret = "erro";
                App.LogSalva(ex);
            }
            return ret;
        }

        public string BaixarPDF(string url, string destino)
        {
            string ret = "erro";
            try
            {
                // The returned name is the text after the last slash in the URL, for example
                // nota.pdf from .../docs/nota.pdf; it is not used for the file written, which goes
                // to destino.
                string nome_arquivo = url.Substring(url.LastIndexOf("/") + 1);
                WebClient conn = new WebClient();
                byte[] responseArray = conn.DownloadData(url);
                System.IO.File.WriteAllBytes(destino, responseArray);
                ret = nome_arquivo;
            }
            catch (Exception ex)
            {
                ret = "erro";
                App.LogSalva(ex);
            }
            return ret;
        }

        public string VersaoDados(int identificacaoDispositivo)
        {
            string ret = "";
            string mensagem = "";
            ret = this._services.VersaoDados(ref mensagem, identificacaoDispositivo).ToString();
            // An empty mensagem means success, so a version of 42 yields "OK|42"; otherwise the
            // service's message is returned alone, without the OK prefix.
            if (mensagem.Equals(""))
                ret = "OK|" + ret;
            else
                ret = mensagem;
            return ret;
        }
        /// <summary>
        /// Uses the same OK| convention as VersaoDados, with the service's VersaoDadosEx query.
        /// </summary>
        public string VersaoDadosEx(int identificacaoDispositivo)
        {
            string ret = "";
            string mensagem = "";
            ret = this._services.VersaoDadosEx(ref mensagem, identificacaoDispositivo).ToString();
            if (mensagem.Equals(""))
                ret = "OK|" + ret;
            else
                ret = mensagem;
            return ret;
        }

        public string DiaAberto(int identificacaoDispositivo)
        {
            string ret = "";
            Modelo.DiaAberto diaAberto = this._services.DiaAberto(identificacaoDispositivo);
            // Serialized with _jsonSet, so null properties are omitted.
            ret = JsonConvert.SerializeObject(diaAberto, _jsonSet);
            return ret;
        }

        public void VendaMesaRetorno(ref Modelo.VendaMesaRetorno r, int identificacaoDispositivo)
        {
            // Fills r with the full version data and the open-day status and date;
            // VendaCartaoRetorno fills the same five fields in the same way.
            Modelo.Versao ver = this._services.VersaoDadosExtCompleto(identificacaoDispositivo);
            Modelo.DiaAberto diaAberto = this._services.DiaAberto(identificacaoDispositivo);
            r.VersaoDados = ver.Dados;
            r.VersaoDadosProdutoIndisponivel = ver.ProdutoIndisponivel;
            r.VersaoDadosProdutoAlterado = ver.ProdutoAlterado;
            r.DiaAbertoStatus = diaAberto.Status;
            r.DiaAbertoData = diaAberto.Data;
        }

        public void VendaCartaoRetorno(ref Modelo.VendaCartaoRetorno r, int identificacaoDispositivo)
        {
            Modelo.Versao ver = this._services.VersaoDadosExtCompleto(identificacaoDispositivo);
            Modelo.DiaAberto diaAberto = this._services.DiaAberto(identificacaoDispositivo);
            r.VersaoDados = ver.Dados;
            r.VersaoDadosProdutoIndisponivel = ver.ProdutoIndisponivel;
            r.VersaoDadosProdutoAlterado = ver.ProdutoAlterado;
            r.DiaAbertoStatus = diaAberto.Status;
            r.DiaAbertoData = diaAberto.Data;
        }

        public void ConsTravaMesa(int intCodigoMesa, int identificacaoDispositivo, ref Modelo.VendaMesaRetorno retorno)
        {
            bool mesaExiste = false;
            bool gerenciadorAtivo = false;
            // The lock result and the two existence flags go into retorno first; the version and
            // open-day fields are then added by a separate ServicesUtil instance with its own
            // Services object.
            bool ret = _services.ConsTravaMesa(identificacaoDispositivo, intCodigoMesa, ref mesaExiste, ref gerenciadorAtivo);
            retorno.Retorno = ret;
            retorno.MesaExiste = mesaExiste;
            retorno.GerenciadorAtivo = gerenciadorAtivo;
            new ServicesUtil().VendaMesaRetorno(ref retorno, identificacaoDispositivo);
        }

        public void ConsSituacaoMesa(int intCodigoMesa, ref Modelo.VendaMesaRetorno retorno, int identificacaoDispositivo)
        {
            string situacaoMesa = "";
            // Starts at 1, and the service may change it through ref; the result, situation,
            // CPF/CNPJ and points are copied into retorno below.
            int qtdeCli = 1;
            string cpfCnpjReshop = "";
            double totalPontosRegatadosReshop = 0;
            var ret = _services.ConsSituacaoMesa(intCodigoMesa, ref situacaoMesa, ref cpfCnpjReshop, ref qtdeCli, identificacaoDispositivo, ref totalPontosRegatadosReshop);
            retorno.Retorno = ret;
            retorno.SituacaoMesa = situacaoMesa;
            retorno.CpfCnpjReshop = cpfCnpjReshop;
            retorno.TotalPontosRegatadosReshop = totalPontosRegatadosReshop;
        }

        public void ConsSituacaoPreVenda(int intCodigoPreVenda, ref Modelo.VendaMesaRetorno retorno, int identificacaoDispositivo)
        {
            string situacaoPreVenda = "";
            string cpfCnpjReshop = "";
            string val_vlr_desconto_reshop = "";
            string val_too_promo_code = "";
            string val_vlr_a_resgatar = "";
            string strCpfCnpj = "";
            int qtdeCli = 1;
            double totalPontosRegatadosReshop = 0;
            string unicoValPonto = "";
            string unico = "";
            string unicoTransacao = "";
            bool ret = _services.ConsSituacaoPreVenda(intCodigoPreVenda, ref situacaoPreVenda, ref cpfCnpjReshop, ref unico, ref unicoTransacao, ref unicoValPonto, ref val_vlr_desconto_reshop, ref val_too_promo_code, ref val_vlr_a_resgatar, ref qtdeCli, identificacaoDispositivo, ref totalPontosRegatadosReshop, ref strCpfCnpj);
            retorno.Retorno = ret;
            // The pre-sale situation is stored in SituacaoMesa, the same field the table query
            // uses.
            retorno.SituacaoMesa = situacaoPreVenda;
            retorno.CpfCnpjReshop = cpfCnpjReshop;
            retorno.TotalPontosRegatadosReshop = totalPontosRegatadosReshop;
            retorno.Unico = unico;
            retorno.UnicoTransacao = unicoTransacao;
            retorno.VlrDesctoReshop = val_vlr_desconto_reshop;
            retorno.UnicoPromoCode = val_too_promo_code;
            retorno.UnicoValResg = val_vlr_a_resgatar;
            retorno.CpfCnpj = strCpfCnpj;
        }

        /// <summary>
        /// Envia o grupo de produtos da mesa de espera pra produção
        /// </summary>            
        public void DisponiblizarProdutosEmEsperaParaProducao(int identificacaoDispositivo, int codigoMesa, int codigoGarcom)
        {
            try
            {
                var _produtosEspera = _services.ListarProdutoEmEspera(codigoMesa, false, identificacaoDispositivo);
                string produtosEspera = "";
                #region Produtos em espera

                if (_produtosEspera != null && _produtosEspera.Length > 0)
                {
                    Modelo.ProdutoEspera item = null;
                    for (int k = 0; k < _produtosEspera.Length; k++)
                    {
                        item = _produtosEspera[k];
                        // Each product adds one element; for example, lancamento 12 and codigo 345
                        // give <Item VIT_NUMLANCTO="12"><PRO_CODIGO>345</PRO_CODIGO></Item>.
                        produtosEspera += string.Format("<Item VIT_NUMLANCTO=\"{0}\"><PRO_CODIGO>{1}</PRO_CODIGO></Item>", item.lancamento, item.codigo);
                    }
                }


                #endregion
                // With no waiting products the service is not called at all.
                if (!produtosEspera.Equals(""))
                {
                    produtosEspera = string.Format("<VendaItem>{0}</VendaItem>", produtosEspera);
                    string mensagemErro = "";

                    _services.DisponibilizarProdutoProducao(
                        identificacaoDispositivo, codigoMesa, codigoGarcom, produtosEspera, ref mensagemErro);

                    // A non-blank error message from the service is only logged, and the method
                    // still returns normally.
                    if (mensagemErro != null && !mensagemErro.Trim().Equals("")) Log.Salvar("DisponiblizarParaProducao()", "mensagemErro=" + mensagemErro);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from listing the products, is logged and swallowed,
                // so callers get no sign of failure.
                Log.Salvar("DisponiblizarParaProducao()", ex);
            }
        }        
    }
}
