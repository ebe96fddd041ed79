/*
 * Exposes a set of ASMX web operations for client devices working with tables, pre-sales, cards,
 * products, payment methods and configuration. Almost every operation forwards its arguments to
 * one Services object held in a field and returns that result unchanged. Most take an
 * identificacaoDispositivo that is passed through to the service. Some methods reshape the result
 * instead: they flatten ref outputs into labelled string arrays or positional object arrays,
 * serialize results to JSON strings, or build a fixed product composition before calling the
 * service. Only the methods that flatten ref outputs into labelled string arrays catch exceptions
 * and report them as text; every other method lets exceptions reach the web service layer.
 */
using LordaRen.Classes;
using LordaRen.Classes.Modelo;
using LordaRen.Modelo;
using Beltaro.MobService.Service;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web.Services;

namespace LordaRen
{
    /// <summary>
    /// WebServiceBinding declares conformance to WS-I Basic Profile 1.1, and ScriptService also
    /// lets script clients call these methods with JSON. Only public methods marked [WebMethod]
    /// become operations, and ASMX uses the parameter names as message element names, so renaming a
    /// parameter changes the contract clients see.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class Rallevel : System.Web.Services.WebService
    {
        /// <summary>
        /// Returns a newly built AssemblyInfo and never touches _services, so it reports something
        /// independent of the Services.VERSAO constant that VersaoWS returns.
        /// </summary>
        [WebMethod]
        public AssemblyInfo CurrentVersion()
        {
            return new AssemblyInfo();
        }

        /// <summary>
        /// Shared by every operation except BaixarPDF, which builds its own ServicesUtil. It is
        /// created together with each instance of this class, and the class keeps no other state.
        /// </summary>
        Services _services = new Services();

        #region "WEB METHODS"

        /// <summary>
        /// Reads a static constant, so this answer does not depend on any call made on _services.
        /// </summary>
        [WebMethod]
        public string VersaoWS()
        {
            return Services.VERSAO;
        }

        /// <summary>
        /// Pass-through; somenteObrigatorio is forwarded as-is and its filtering is decided by the
        /// service.
        /// </summary>
        [WebMethod]
        public ProdutoEspera[] ListarProdutoEmEspera(int codigoMesa, bool somenteObrigatorio, int identificacaoDispositivo)
        {
            return _services.ListarProdutoEmEspera(codigoMesa, somenteObrigatorio, identificacaoDispositivo);
        }

        /// <summary>
        /// Takes the same kind of date as ObtemAtualizacaoCMS, which returns the content as a
        /// string instead of a yes/no answer.
        /// </summary>
        [WebMethod]
        public bool ExisteAtualizacaoCMS(DateTime dataUltimaAtualizacao)
        {
            return _services.ExisteAtualizacaoCMS(dataUltimaAtualizacao);
        }

        [WebMethod]
        public string ObtemAtualizacaoCMS(DateTime dataUltimaAtualizacao)
        {
            return _services.ObtemAtualizacaoCMS(dataUltimaAtualizacao);
        }

        /// <summary>
        /// Returns the service's string array unchanged; this class adds no labels or error
        /// handling to it.
        /// </summary>
        [WebMethod]
        public String[] TestarWS(int identificacaoDispositivo)
        {
            return _services.TestarWS(identificacaoDispositivo);
        }

        [WebMethod]
        public String PastaImagens()
        {
            return _services.PastaImagens();
        }

        [WebMethod]
        public bool TestarGerenciadorDM(int identificacaoDispositivo)
        {
            return _services.TestarGerenciadorDM(identificacaoDispositivo);
        }

        [WebMethod]
        public string ConsObsPorCodigo(int codigoObservacao, int identificacaoDispositivo)
        {
            return _services.ConsObsPorCodigo(codigoObservacao, identificacaoDispositivo);
        }

        [WebMethod]
        public Observacao[] ConsObservacoes(int identificacaoDispositivo)
        {
            return _services.ConsObservacoes(identificacaoDispositivo);
        }

        [WebMethod]
        public Usuario[] ConsUsuarios(bool apenasGerente, int identificacaoDispositivo)
        {
            return _services.ConsUsuarios(apenasGerente, identificacaoDispositivo);
        }

        /// <summary>
        /// The credentials go to the service as plain strings and the service's array is returned
        /// unchanged.
        /// </summary>
        [WebMethod]
        public String[] ValidarUsuario(string usuario, string senha, int identificacaoDispositivo)
        {
            return _services.ValidarUsuario(usuario, senha, identificacaoDispositivo);
        }

        /// <summary>
        /// All 23 parameters are forwarded in the order they are declared, so a new parameter has
        /// to be added both to this signature and to the call, in matching position.
        /// </summary>
        [WebMethod]
        public PreVendaRetorno GravarPreVenda(string xmlPrevenda, int identificacaoDispositivo, int usuarioCodigo, int preVendaControle, string identificacaoCliente, bool desconsiderarConfigPagamento, string ps_VenUNico, string ps_VenUnicoCPFCNPJ, string ps_VenUnicotransacao, string ps_VenUnicoPromoCode, string ps_VersaoApk, int pi_Ven_UnicoPontResg, double pr_UnicoValResg, double pr_UnicoValPonto, double pr_UnicoVlrDesctoReshop, string ps_PreVendaComPagamento, string ps_NomeIntegracao, string ps_InfoAdicional, string ps_NomeCliente, string ps_VitLanctoExcluir, bool pb_ValidarUltimoLancamento, bool pb_Integracao, bool pb_AlterarVenda)
        {
            return _services.GravarPreVenda(xmlPrevenda, identificacaoDispositivo, usuarioCodigo, preVendaControle, identificacaoCliente, desconsiderarConfigPagamento, ps_VenUNico, ps_VenUnicoCPFCNPJ, ps_VenUnicotransacao, ps_VenUnicoPromoCode, ps_VersaoApk, pi_Ven_UnicoPontResg, pr_UnicoValResg, pr_UnicoValPonto, pr_UnicoVlrDesctoReshop, ps_PreVendaComPagamento, ps_NomeIntegracao, ps_InfoAdicional, ps_NomeCliente, ps_VitLanctoExcluir, pb_ValidarUltimoLancamento, pb_Integracao, pb_AlterarVenda);
        }

        /// <summary>
        /// Forwards all nine arguments in declaration order; the returned PreVendaRetorno is the
        /// same type GravarPreVenda uses.
        /// </summary>
        [WebMethod]
        public PreVendaRetorno GravarVendaMesa(string xmlVendaMesa, string ps_VersaoApk, int identificacaoDispositivo, int usuarioCodigo, int mesa, double pc_VenUnicoValPonto, string ps_NomeIntegracao, bool pb_ValidarUltimoLancamento, bool pb_Integracao)
        {
            return _services.GravarVendaMesa(xmlVendaMesa, ps_VersaoApk, identificacaoDispositivo, usuarioCodigo, mesa, pc_VenUnicoValPonto, ps_NomeIntegracao, pb_ValidarUltimoLancamento, pb_Integracao);
        }

        /// <summary>
        /// The List is serialized to clients as an array like the other collection results.
        /// </summary>
        [WebMethod]
        public List<ConsItemPreVenda> ConsItensPreVenda(int pi_PocketID, int pi_PreVenda)
        {
            return _services.ConsItensPreVenda(pi_PocketID, pi_PreVenda);
        }

        [WebMethod]
        public PreVendaRetorno ConsPreVendaEmAberto(int pi_PocketID)
        {
            return _services.ConsPreVendaEmAberto(pi_PocketID);
        }

        /// <summary>
        /// The call does not follow the declaration order: numPdv and tipoDispositivo, declared
        /// last with default 0, are passed right after nfEmJSON, and the remaining string and bool
        /// arguments follow them. Keep that order when editing either list.
        /// </summary>
        [WebMethod]
        public FinalizarVendaRetorno GravarFinalizarVenda(int identificacaoDispositivo, string cpfCnpj, string tipoVenda, DateTime dataAberturaCaixa, int idVendaRallevel, double valorTaxaServico, double valorDesconto, bool gorjeta, string producao, int quantidadeClientes, string comprovantes, string xml, bool nfEmJSON, string ps_LocalConsumo, string ps_PreVendaComPagamento, string ps_VersaoApk, string ps_AutoAtend, string ps_AutoAtendMobile, string ps_InfoAdicional, string ps_NomeCliente, bool pb_ValidarUltimoLancamento, int numPdv = 0, int tipoDispositivo = 0)
        {
            return _services.GravarFinalizarVenda(identificacaoDispositivo, cpfCnpj, tipoVenda, dataAberturaCaixa, idVendaRallevel, valorTaxaServico, valorDesconto, gorjeta, producao, quantidadeClientes, comprovantes, xml, nfEmJSON, numPdv, tipoDispositivo, ps_LocalConsumo,ps_PreVendaComPagamento,ps_VersaoApk,ps_AutoAtend,ps_AutoAtendMobile,ps_InfoAdicional,ps_NomeCliente,pb_ValidarUltimoLancamento);
        }

        /// <summary>
        /// The service expects the transaction string before the sale id, so venUnicoTransacao and
        /// idVendaRallevel swap places in the call; their types differ, so a wrong order fails to
        /// compile.
        /// </summary>
        [WebMethod]
        public bool GravarFinalizarVendaReshop(int identificacaoDispositivo, DateTime dataAberturaCaixa, int idVendaRallevel, string venUnicoTransacao, bool pb_ReshopEmContingencia, String json)
        {
            return _services.GravarFinalizarVendaReshop(identificacaoDispositivo, dataAberturaCaixa, venUnicoTransacao, idVendaRallevel, pb_ReshopEmContingencia, json);
        }

        [WebMethod]
        public ConfiguracaoGeralRallevel ConsConfigGeral(int identificacaoDispositivo)
        {
            return _services.ConsConfigGeral(identificacaoDispositivo);
        }

        /// <summary>
        /// Reuses ConsConfigGeral and turns three flags into "value name" strings. For example, a
        /// config whose AceitarDesconto is true yields "True AceitarDesconto" as the first entry.
        /// </summary>
        [WebMethod]
        public String[] ConsConfigGeralAceitarDesconto(int identificacaoDispositivo)
        {
            var configGeral = _services.ConsConfigGeral(identificacaoDispositivo);
			// Stays empty when the service returns null, so callers get zero entries rather than
			// an error.
			String[] retorno = new String[0];
			if(configGeral != null){
				retorno = new String[] { 
					String.Format("{0} AceitarDesconto", configGeral.AceitarDesconto),
					String.Format("{0} AceitarDescontoCartao", configGeral.AceitarDescontoCartao),
					String.Format("{0} AceitarDescontoPapaFila", configGeral.AceitarDescontoPapaFila)
				};
			}
            return retorno;
        }

        /// <summary>
        /// aguardarRetorno is forwarded unchanged; whether the call waits is up to the service.
        /// </summary>
        [WebMethod]
        public bool DestravaMesa(int identificacaoDispositivo, int mesa, bool aguardarRetorno)
        {
            return _services.DestravaMesa(identificacaoDispositivo, mesa, aguardarRetorno);
        }

        [WebMethod]
        public bool DestravaMesaPocket(int identificacaoDispositivo)
        {
            return _services.DestravaMesaPocket(identificacaoDispositivo);
        }

        [WebMethod]
        public Grupo[] ConsPopularGrupo(int identificacaoDispositivo)
        {
            return _services.ConsPopularGrupo(identificacaoDispositivo);
        }

        /// <summary>
        /// The service's second argument is always false here and cannot be set by clients.
        /// </summary>
        [WebMethod]
        public Produto[] ConsPopularProduto(int identificacaoDispositivo, int codigoPdv)
        {
            return _services.ConsPopularProduto(identificacaoDispositivo, false, codigoPdv);
        }

        /// <summary>
        /// Passes grupo 0, while ConsPopularGrupoProdutoPorGrupo passes the caller's group to the
        /// same service method.
        /// </summary>
        [WebMethod]
        public GrupoProduto[] ConsPopularGrupoProduto(int identificacaoDispositivo)
        {
            return _services.ConsPopularGrupoProduto(identificacaoDispositivo, 0);
        }

        [WebMethod]
        public GrupoProduto[] ConsPopularGrupoProdutoPorGrupo(int identificacaoDispositivo, int grupo)
        {
            return _services.ConsPopularGrupoProduto(identificacaoDispositivo, grupo);
        }
        /// <summary>
        /// Returns a single string from a separate service method, not the typed array of
        /// ConsPopularGrupoProdutoPorGrupo.
        /// </summary>
        [WebMethod]
        public String ConsPopularGrupoProdutoPorGrupoSimples(int identificacaoDispositivo, int grupo)
        {
            return _services.ConsPopularGrupoProdutoPorGrupoSimples(identificacaoDispositivo, grupo);
        }

        [WebMethod]
        public ObservacaoProduto[] ConsPopularConfigObsProduto(int identificacaoDispositivo)
        {
            return _services.ConsPopularConfigObsProduto(identificacaoDispositivo);
        }

        [WebMethod]
        public SetorVenda[] ConsTipoVenda(int identificacaoDispositivo)
        {
            return _services.ConsTipoVenda(identificacaoDispositivo);
        }

        /// <summary>
        /// The only operation here that takes the device identifier as a string.
        /// </summary>
        [WebMethod]
        public ConfigVO[] ConsConfigVO(string identificacaoDispositivo)
        {
            return _services.ConsConfigVO(identificacaoDispositivo);
        }

        /// <summary>
        /// Ignores any client data except the device id. It builds a fixed composition: product 404
        /// at level 1 with Valor "10", holding two level-2 items of product 202, each with Valor
        /// "5" and Tipo "C". It then returns the service's computed price for that composition.
        /// </summary>
        [WebMethod]
        public double CalculaPrecoComposicao(int identificacaoDispositivo)
        {
            ComposicaoProduto prod = new ComposicaoProduto();
            prod.Produto = 404;
            prod.Nivel = 1;
            prod.Valor = "10";
            // The array holds exactly two slots, and each is filled before the service call; the
            // items differ only in Sequencia, 1 and 2.
            prod.Itens = new LordaRen.Modelo.ComposicaoProdutoItem[2];
            prod.Itens[0] = new LordaRen.Modelo.ComposicaoProdutoItem();
            prod.Itens[0].Nivel = 2;
            prod.Itens[0].Produto = 202;
            prod.Itens[0].Valor = "5";
            prod.Itens[0].Tipo = "C";
            prod.Itens[0].Sequencia = 1;

            prod.Itens[1] = new LordaRen.Modelo.ComposicaoProdutoItem();
            prod.Itens[1].Nivel = 2;
            prod.Itens[1].Produto = 202;
            prod.Itens[1].Valor = "5";
            prod.Itens[1].Tipo = "C";
            prod.Itens[1].Sequencia = 2;

            return _services.CalcularPrecoComposicao(prod, identificacaoDispositivo);
        }

        /// <summary>
        /// Duplicates the same fixed composition as CalculaPrecoComposicao but calls
        /// CalcularPrecoComposicao2 and returns its object array. Because the setup is copied, a
        /// change to one builder does not reach the other.
        /// </summary>
        [WebMethod]
        public object[] CalculaPrecoComposicao2(int identificacaoDispositivo)
        {
            ComposicaoProduto prod = new ComposicaoProduto();
            prod.Produto = 404;
            prod.Nivel = 1;
            prod.Valor = "10";
            prod.Itens = new LordaRen.Modelo.ComposicaoProdutoItem[2];
            prod.Itens[0] = new LordaRen.Modelo.ComposicaoProdutoItem();
            prod.Itens[0].Nivel = 2;
            prod.Itens[0].Produto = 202;
            prod.Itens[0].Valor = "5";
            prod.Itens[0].Tipo = "C";
            prod.Itens[0].Sequencia = 1;

            prod.Itens[1] = new LordaRen.Modelo.ComposicaoProdutoItem();
            prod.Itens[1].Nivel = 2;
            prod.Itens[1].Produto = 202;
            prod.Itens[1].Valor = "5";
            prod.Itens[1].Tipo = "C";
            prod.Itens[1].Sequencia = 2;

            return _services.CalcularPrecoComposicao2(prod, identificacaoDispositivo);
        }

        /// <summary>
        /// Turns the service's ref outputs into five labelled strings. Slot 0 holds the call
        /// result, slot 1 the table state, slot 2 the client count, slot 3 the CPF/CNPJ and slot 4
        /// the points total.
        /// </summary>
        [WebMethod]
        public String[] ConsSituacaoMesa(int mesa, int identificacaoDispositivo)
        {
            String[] retorno = { "", "", "", "", "" };

            try
            {
                string situacaoAtualMesa = "";
                // Seeded with 1 before the call, so whatever value the service leaves in it is
                // what gets reported.
                int qtdeCli = 1;
                string cpfCnpjCli = "";
                double pontosResgatados = 0;

                // The service fills the ref variables during this call, so the later slots can
                // only be written after it returns.
                retorno[0] = "retorno : " +
                    _services.ConsSituacaoMesa(mesa, ref situacaoAtualMesa, ref cpfCnpjCli, ref qtdeCli, identificacaoDispositivo, ref pontosResgatados).ToString();
                retorno[1] = "situacao mesa : " + situacaoAtualMesa;
                retorno[2] = "qtde cli : " + qtdeCli.ToString();
                retorno[3] = "CpfCnpj cli : " + cpfCnpjCli;
                retorno[4] = "Total Pontos Resgatados Reshop : " + pontosResgatados.ToString();
            }
            catch (Exception ex)
            {
                // The error text replaces slot 0 and slot 1 is cleared. Slots 2 to 4 keep whatever
                // they held, which is empty when the service call itself throws.
                retorno[0] = "erro : " + ex.Message + " " + ex.StackTrace;
                retorno[1] = "";
            }

            return retorno;
        }

        [WebMethod]
        public String[] ConsSituacaoPrevenda(int Prevenda, int identificacaoDispositivo)
        {
            // Eleven slots, one per labelled value written below, so adding an output means
            // growing this initializer too.
            String[] retorno = { "", "", "", "", "", "", "", "", "", "", "" };

            try
            {
                string situacaoAtualPreVenda = "";
                // Seeded with 1 like the table variant; the service may overwrite it through ref.
                int qtdeCli = 1;
                string cpfCnpjCliReshop = "";
                double pontosResgatados = 0;
                string vendaReshop = "";
                string ReshopTransacao = "";
                string ReshopValorPonto = "";
                string ReshopValorDesconto = "";
                string ReshopPromoCode = "";
                string ReshopValorResgate = "";
                string CpfCnpjCli = "";

                // The array order is not the ref order. For example, qtdeCli is passed after most
                // of the string refs but is reported in slot 2.
                retorno[0] = "retorno : " +
                    _services.ConsSituacaoPreVenda(Prevenda, ref situacaoAtualPreVenda, ref cpfCnpjCliReshop, ref vendaReshop, ref ReshopTransacao, ref ReshopValorPonto, ref ReshopValorDesconto, ref ReshopPromoCode, ref ReshopValorResgate, ref qtdeCli, identificacaoDispositivo, ref pontosResgatados,ref CpfCnpjCli).ToString();
                retorno[1] = "situacao pre venda : " + situacaoAtualPreVenda;
                retorno[2] = "qtde cli : " + qtdeCli.ToString();
                retorno[3] = "CpfCnpj cli reshop : " + cpfCnpjCliReshop;
                retorno[4] = "Total Pontos Resgatados Reshop : " + pontosResgatados.ToString();
                retorno[5] = "Venda Reshop: " + vendaReshop;
                retorno[6] = "Reshop Transacao: " + ReshopTransacao;
                retorno[7] = "Valor descto reshop: " + ReshopValorDesconto;
                retorno[8] = "Reshop Promo Code: " + ReshopPromoCode;
                retorno[9] = "Reshop Valor Resgate: " + ReshopValorResgate;
                retorno[10] = "CpfCnpj: " + CpfCnpjCli;
            }
            catch (Exception ex)
            {
                // Slot 0 gets the error text and slot 1 is cleared. If the service call itself
                // throws, the remaining slots stay empty.
                retorno[0] = "erro : " + ex.Message + " " + ex.StackTrace;
                retorno[1] = "";
            }

            return retorno;
        }

        /// <summary>
        /// Returns one labelled string; the literal "(int)" is part of the label text.
        /// </summary>
        [WebMethod]
        public String[] VersaoDados(int identificacaoDispositivo)
        {
            String[] retorno = { "" };

            try
            {
                string erro = "";

                retorno[0] = "retorno : (int)" +
                                _services.VersaoDados(ref erro, identificacaoDispositivo).ToString();

                // A non-empty error filled in by the service replaces the result text, so the
                // caller sees either the value or the error, never both.
                if (!erro.Equals(""))
                    retorno[0] = "erro : " + erro;
            }
            catch (Exception ex)
            {
                // Exceptions end up in the same single slot as the service's own error, with "erro
                // : " as the prefix.
                retorno[0] = "erro : " + ex.Message + " " + ex.StackTrace;
            }

            return retorno;
        }

        /// <summary>
        /// Same single-slot shape and error precedence as VersaoDados, but calls VersaoDadosEx.
        /// </summary>
        [WebMethod]
        public String[] VersaoDadosEx(int identificacaoDispositivo)
        {
            String[] retorno = { "" };

            try
            {
                string erro = "";

                retorno[0] = "retorno : (int)" +
                                _services.VersaoDadosEx(ref erro, identificacaoDispositivo).ToString();

                if (!erro.Equals(""))
                    retorno[0] = "erro : " + erro;
            }
            catch (Exception ex)
            {
                retorno[0] = "erro : " + ex.Message + " " + ex.StackTrace;
            }

            return retorno;
        }

        /// <summary>
        /// Returns the service's Versao object directly, from the method named
        /// VersaoDadosExtCompleto, without string wrapping or error capture.
        /// </summary>
        [WebMethod]
        public Versao VersaoDadosExCompleto(int identificacaoDispositivo)
        {
            return _services.VersaoDadosExtCompleto(identificacaoDispositivo);
        }

        [WebMethod]
        public String[] ConsTravaCtrlPreVenda(int identificacaoDispositivo, int numeroControle)
        {
            // Two slots: the labelled result and the message the service writes through msg.
            String[] retorno = { "", "" };

            try
            {
                string msg = "";
                retorno[0] = "retorno : (bool)" + _services.ConsTravaCtrlPreVenda(identificacaoDispositivo, numeroControle, ref msg).ToString();
                retorno[1] = "msg : " + msg;
            }
            catch (Exception ex)
            {
                // On failure the message slot is cleared so no leftover text is mistaken for a
                // service message.
                retorno[0] = "erro : " + ex.Message + " " + ex.StackTrace;
                retorno[1] = "";
            }

            return retorno;
        }

        [WebMethod]
        public bool DestravaCtrlPreVenda(int identificacaoDispositivo, int numeroControle, bool aguardarRetorno)
        {
            // Releases the lock that ConsTravaCtrlPreVenda reports on, using the same device and
            // control number.
            return _services.DestravaCtrlPreVenda(identificacaoDispositivo, numeroControle, aguardarRetorno);
        }

        [WebMethod]
        public ProdutoInativo[] ConsPopularProdutoInativoSetorDeVenda(int identificacaoDispositivo)
        {
            return _services.ConsPopularProdutoInativoSetorDeVenda(identificacaoDispositivo);
        }

        [WebMethod]
        public Mesa[] ConsMapaMesa(int identificacaoDispositivo)
        {
            return _services.ConsMapaMesa(identificacaoDispositivo);
        }

        [WebMethod]
        public ItemMesa[] ConsItensMesa(int identificacaoDispositivo, int mesa)
        {
            return _services.ConsItensMesa(identificacaoDispositivo, mesa);
        }

        [WebMethod]
        public ComposicaoOperacao[] PopularComposicaoOperacao(int identificacaoDispositivo)
        {
            return _services.PopularComposicaoOperacao(identificacaoDispositivo);
        }

        [WebMethod]
        public ConfigProdutoComposicao[] PopularConfigProdutoComposicao(int identificacaoDispositivo)
        {
            return _services.PopularConfigProdutoComposicao(identificacaoDispositivo);
        }

        /// <summary>
        /// Returns the service's untyped object array unchanged, so clients must know its layout.
        /// </summary>
        [WebMethod]
        public Object[] ValidarCodigoEquipamento(String imei, int identificacaoDispositivo)
        {
            return _services.ValidarCodigoEquipamento(imei, identificacaoDispositivo);
        }

        [WebMethod]
        public Object[] ValidarLicenciamento(String imei, int identificacaoDispositivo)
        {
            return _services.ValidarLicenciamento(imei, identificacaoDispositivo);
        }

        /// <summary>
        /// The operation name differs from the service method it calls, DiaAberto.
        /// </summary>
        [WebMethod]
        public DiaAberto ConsDiaAberto(int identificacaoDispositivo)
        {
            return _services.DiaAberto(identificacaoDispositivo);
        }

        [WebMethod]
        public StatusAberturaCaixa ConsStatusAberturaCaixa(int identificacaoDispositivo, DateTime dataAberturaCaixa, int pdvCodigo)
        {
            return _services.StatusAberturaCaixa(identificacaoDispositivo, dataAberturaCaixa, pdvCodigo);
        }

        /// <summary>
        /// The four CadastroFinalizador operations share one service method. This one passes all
        /// three flags false, and each variant below sets exactly one of them true, in the first,
        /// second or third position.
        /// </summary>
        [WebMethod]
        public Finalizador[] CadastroFinalizador(int identificacaoDispositivo)
        {
            return _services.CadastroFinalizador(false, false, false, identificacaoDispositivo);
        }

        [WebMethod]
        public Finalizador[] CadastroFinalizadorSemEletronicos(int identificacaoDispositivo)
        {
            return _services.CadastroFinalizador(true, false, false, identificacaoDispositivo);
        }

        [WebMethod]
        public Finalizador[] CadastroFinalizadorApenasEletronicos(int identificacaoDispositivo)
        {
            return _services.CadastroFinalizador(false, true, false, identificacaoDispositivo);
        }

        [WebMethod]
        public Finalizador[] CadastroFinalizadorResumido(int identificacaoDispositivo)
        {
            return _services.CadastroFinalizador(false, false, true, identificacaoDispositivo);
        }

        /// <summary>
        /// Uses a separate service method, CadastroFinalizador2, rather than the flag-driven one.
        /// </summary>
        [WebMethod]
        public Finalizador[] CadastroFinalizador2(int identificacaoDispositivo)
        {
            return _services.CadastroFinalizador2(identificacaoDispositivo);
        }

        [WebMethod]
        public FinalizadorDeParaBandeira[] FinalizadorDeParaBandeira(int identificacaoDispositivo)
        {
            return _services.FinalizadorDeParaBandeira(identificacaoDispositivo);
        }

        [WebMethod]
        public LordaRen.Modelo.ValorTotalItensVenda RetornarValorTotalItensVenda(int identificacaoDispositivo, DateTime dataAberturaCaixa, int idVendaRallevel, int codigoPdv)
        {
            return _services.RetornarValorTotalItensVenda(identificacaoDispositivo, dataAberturaCaixa, idVendaRallevel, codigoPdv);
        }

        /// <summary>
        /// Unlike RetornarValorTotalItensVenda, this takes no codigoPdv and calls
        /// RetornaTotalVenda.
        /// </summary>
        [WebMethod]
        public LordaRen.Modelo.ValorTotalItensVenda RetornaTotalVenda(int identificacaoDispositivo, DateTime dataAberturaCaixa, int idVendaRallevel)
        {
            return _services.RetornaTotalVenda(identificacaoDispositivo, dataAberturaCaixa, idVendaRallevel);
        }

        
        /// <summary>
        /// Creates a new ServicesUtil for each call instead of going through _services, and returns
        /// its string result.
        /// </summary>
        [WebMethod]  
        public String BaixarPDF(String url, String destino)
        {
            ServicesUtil servicesUtil = new ServicesUtil();
            return servicesUtil.BaixarPDF(url, destino);
        }

        [WebMethod]
        public String ObterNFParaImprimir(String caminhoDocFiscal, int tipoDispositivo, String urlQrCode)
        {
            return _services.ObterNFParaImprimir(caminhoDocFiscal, tipoDispositivo, urlQrCode);
        }
        

        [WebMethod]
        public String ObterURLWSRallevelMobile(
        )
        {
            return _services.ObterURLWSRallevelMobile();
        }

        /// <summary>
        /// The operation name says PNG, but it forwards to PDFParaIMG with both paths unchanged.
        /// </summary>
        [WebMethod]
        public String PDFParaPNG(String caminhoPDF, String caminhoIMG)
        {
            return _services.PDFParaIMG(caminhoPDF, caminhoIMG);
        }

        /// <summary>
        /// jsonItens is passed as a raw string; this class does not parse it.
        /// </summary>
        [WebMethod]
        public PromocaoPoduto[] ConsPromocaoProduto(string horario, int codigoProdutoVO, int sequenciaVO, string jsonItens, int identificacaoDispositivo)
        {
            return _services.ConsPromocaoProduto(horario, codigoProdutoVO, sequenciaVO, jsonItens, identificacaoDispositivo);
        }

        /// <summary>
        /// Returns the five values as a positional object array: success flag, table total, amount
        /// paid, client count and item count. There is no try/catch, so a service exception is not
        /// turned into a return value.
        /// </summary>
        [WebMethod]
        public Object[] TotalizarMesa(int codigoMesa, int identificacaoDispositivo)
        {
            // Every output starts at false or zero, so those are the values returned when the
            // service does not assign them.
            bool retorno = false;
            double totalMesa = 0;
            double totalPago = 0;
            int qtdClientes = 0;
            int qtdItens = 0;

            retorno = _services.TotalizarMesa(codigoMesa, ref totalMesa, ref totalPago, ref qtdClientes, ref qtdItens, identificacaoDispositivo);

            // Clients read this array by position, so its order must stay in step with the
            // variables above.
            Object[] objReturn = new Object[] { retorno, totalMesa, totalPago, qtdClientes, qtdItens};

           return objReturn;
        }

        [WebMethod]
        public String ConsDataHoraServidor(int identificacaoDispositivo)
        {
            return _services.ConsDataHoraServidor(identificacaoDispositivo);
        }

        [WebMethod]
        public string ConsPopularProdutoLiberado(int identificacaoDispositivo, int codigoPdv)
        {
            return _services.ConsPopularProdutoLiberado(identificacaoDispositivo, codigoPdv);
        }

        /// <summary>
        /// Returns nothing; the three strings are forwarded to the service's logging.
        /// </summary>
        [WebMethod]
        public void Logar(string metodo, string msg, string prefixo)
        {       
            _services.Logar(metodo, msg, prefixo);
        }

        [WebMethod]
        public String HabilitaVendaCartao()
        {
            return _services.HabilitaVendaCartao();
        }

        /// <summary>
        /// The service result is serialized with Json.NET, so clients receive a JSON string rather
        /// than an XML-serialized object.
        /// </summary>
        [WebMethod]
        public String AtribuirGarcomPadrao(int pocketId, int codigoMesa, int codigoGarcom)
        {            
            return JsonConvert.SerializeObject(_services.AtribuirGarcomPadrao( pocketId,  codigoMesa,  codigoGarcom));
        }

        [WebMethod]
        public String RemoverGarcomPadrao(int pocketId, int codigoMesa)
        {
            return JsonConvert.SerializeObject(_services.RemoverGarcomPadrao(pocketId, codigoMesa));
        }

        [WebMethod]
        public String RemoverMesasGarcomPadrao(int pocketId, int codigoGarcom)
        {
            return JsonConvert.SerializeObject(_services.RemoverMesasGarcomPadrao(pocketId,  codigoGarcom));
        }

        /// <summary>
        /// Same data as ConfiguracoesQrLinx, returned as a JSON string instead of the typed object.
        /// </summary>
        [WebMethod]
        public String ConfiguracoesQrLinxJson(int pocketId)
        {            
            return JsonConvert.SerializeObject(_services.ConfiguracoesQrLinx(pocketId));
        }

        [WebMethod]
        public QRLinxConfig ConfiguracoesQrLinx(int pocketId)
        {
            return _services.ConfiguracoesQrLinx(pocketId);
        }

        /// <summary>
        /// All five filters are forwarded unchanged; how empty strings or zero codes are treated is
        /// decided by the service.
        /// </summary>
        [WebMethod]
        public Cartao[] ConsCartao(int identificacaoDispositivo, int cartao, string telefoneCliente, string infoAdic, int codClie)
        {
            return _services.ConsCartao(identificacaoDispositivo, cartao, telefoneCliente, infoAdic, codClie);
        }

        [WebMethod]
        public Cliente[] ConsClientes(string telefone, string nome, int identificacaoDispositivo)
        {
            return _services.ConsClientes(telefone, nome, identificacaoDispositivo);
        }

        [WebMethod]
        public ItemCartao[] ConsItensCartao(int identificacaoDispositivo, int cartao)
        {
            return _services.ConsItensCartao(identificacaoDispositivo, cartao);
        }

        /// <summary>
        /// Flattens the card state into eight labelled strings: call result, state, client count,
        /// extra info, merged card, main card, inactive flag and points.
        /// </summary>
        [WebMethod]
        public String[] ConsSituacaoCartao(int identificacaoDispositivo, int cartao)
        {
            String[] retorno = { "", "", "", "", "", "",  "" , ""};

            try
            {
                string situacaoAtualCartao = "";
                // Seeded with 1 as in the table and pre-sale variants; the other outputs start
                // empty, zero or false.
                int qtdeCli = 1;
                string informacaoAdic = "";
                string cartaoJuntou = "";
                int cartaoPrincipal = 0;
                bool cartaoInativo = false;
                double pontosResgatados = 0;

                retorno[0] = "retorno : " +
                    _services.ConsSituacaoCartao(identificacaoDispositivo, cartao, ref situacaoAtualCartao, ref qtdeCli, ref informacaoAdic, ref cartaoJuntou, ref cartaoPrincipal, ref cartaoInativo, ref pontosResgatados).ToString();
                retorno[1] = "situacao cartao : " + situacaoAtualCartao;
                retorno[2] = "qtde cli : " + qtdeCli.ToString();
                retorno[3] = "info adic : " + informacaoAdic;
                retorno[4] = "juntou : " + cartaoJuntou;
                retorno[5] = "cartao principal : " + cartaoPrincipal.ToString();
                retorno[6] = "inativo : " + cartaoInativo.ToString();
                retorno[7] = "pontos reshop : " + pontosResgatados.ToString();
            }
            catch (Exception ex)
            {
                // Only slots 0 and 1 are rewritten; slots 2 to 7 keep their initial empty strings
                // when the service call throws.
                retorno[0] = "erro : " + ex.Message + " " + ex.StackTrace;
                retorno[1] = "";
            }

            return retorno;
        }

        /// <summary>
        /// Three slots: the call result plus the two flags the service sets through ref, reporting
        /// whether the table exists and whether the manager is active.
        /// </summary>
        [WebMethod]
        public String[] ConsTravaMesa(int identificacaoDispositivo, int codigoMesa)
        {
            String[] retorno = { "", "", "" };

            try
            {
                bool mesaExiste = false;
                bool gerenciadorAtivo = false;

                retorno[0] = "retorno : " +
                    _services.ConsTravaMesa(identificacaoDispositivo, codigoMesa, ref mesaExiste, ref gerenciadorAtivo).ToString();
                retorno[1] = "mesaExiste : " + mesaExiste.ToString();
                retorno[2] = "gerenciadorAtivo : " + gerenciadorAtivo.ToString();
            }
            catch (Exception ex)
            {
                // Slot 2 is not touched here, so after a failure it holds whatever it had, which
                // is empty when the service call throws.
                retorno[0] = "erro : " + ex.Message + " " + ex.StackTrace;
                retorno[1] = "";
            }

            return retorno;
        }

        /// <summary>
        /// Same three-slot layout and error handling as ConsTravaMesa, applied to a card number.
        /// </summary>
        [WebMethod]
        public String[] ConsTravaCartao(int identificacaoDispositivo, int cartao)
        {
            String[] retorno = { "", "", "" };

            try
            {
                bool cartaoExiste = false;
                bool gerenciadorAtivo = false;

                retorno[0] = "retorno : " +
                    _services.ConsTravaCartao(identificacaoDispositivo, cartao, ref cartaoExiste, ref gerenciadorAtivo).ToString();
                retorno[1] = "cartaoExiste : " + cartaoExiste.ToString();
                retorno[2] = "gerenciadorAtivo : " + gerenciadorAtivo.ToString();
            }
            catch (Exception ex)
            {
                retorno[0] = "erro : " + ex.Message + " " + ex.StackTrace;
                retorno[1] = "";
            }

            return retorno;
        }

        [WebMethod]
        public bool DestravaCartao(int identificacaoDispositivo, int cartao, bool aguardarRetorno)
        {
            // Counterpart of ConsTravaCartao; aguardarRetorno is forwarded unchanged.
            return _services.DestravaCartao(identificacaoDispositivo, cartao, aguardarRetorno);
        }

        /// <summary>
        /// Forwards all eleven arguments in declaration order to the card version of the table-sale
        /// write.
        /// </summary>
        [WebMethod]
        public PreVendaRetorno GravarVendaCartao(string xmlVendaCartao, string ps_VersaoApk, int identificacaoDispositivo, int usuarioCodigo, int cartao, string enviarProducao, string infoAdic, string ps_NomeIntegracao, double pc_VenUnicoValPonto, bool pb_ValidarUltimoLancamento, bool pb_Integracao)
        {
            return _services.GravarVendaCartao(xmlVendaCartao, ps_VersaoApk, identificacaoDispositivo, usuarioCodigo, cartao, enviarProducao, infoAdic, ps_NomeIntegracao, pc_VenUnicoValPonto, pb_ValidarUltimoLancamento, pb_Integracao);
        }

        /// <summary>
        /// Same positional layout as TotalizarMesa (flag, total, paid, clients, items) and, like
        /// it, no exception handling.
        /// </summary>
        [WebMethod]
        public Object[] TotalizarCartao(int codigoCartao, int identificacaoDispositivo)
        {
            bool retorno = false;
            double totalCartao = 0;
            double totalPago = 0;
            int qtdClientes = 0;
            int qtdItens = 0;

            retorno = _services.TotalizarCartao(codigoCartao, ref totalCartao, ref totalPago, ref qtdClientes, ref qtdItens, identificacaoDispositivo);

            Object[] objReturn = new Object[] { retorno, totalCartao, totalPago, qtdClientes, qtdItens };

            return objReturn;
        }

        /// <summary>
        /// Card counterpart of RetornarValorTotalItensVenda, taking the same four arguments.
        /// </summary>
        [WebMethod]
        public LordaRen.Modelo.ValorTotalItensVenda RetornarValorTotalItensVendaCartao(int identificacaoDispositivo, DateTime dataAberturaCaixa, int idVendaRallevel, int codigoPdv)
        {
            return _services.RetornarValorTotalItensVendaCartao(identificacaoDispositivo, dataAberturaCaixa, idVendaRallevel, codigoPdv);
        }

        [WebMethod]
        public bool EmitirConferenciaCartao(int identificacaoDispositivo, DateTime data, int cartao)
        {
            return _services.EmitirConferenciaCartao(identificacaoDispositivo, data, cartao);
        }

        /// <summary>
        /// The card number comes before the device id here, unlike most operations in this class.
        /// </summary>
        [WebMethod]
        public bool CartaoInativo(int cartao, int identificacaoDispositivo)
        {
            return _services.CartaoInativo(cartao, identificacaoDispositivo);
        }

        #endregion
    }
}
