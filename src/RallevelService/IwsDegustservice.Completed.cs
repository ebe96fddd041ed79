// The completion members of the proxy's asynchronous calls, in the shape the .NET SOAP proxy
// generator gives them: one callback field and one Completed event on the proxy for each operation,
// with its event handler delegate and its event arguments (the return value as Result, then each ref
// parameter).
namespace LordaRen.RallevelService {
    
    
    public partial class IwsDegustservice {
        
        /// <summary>
        /// Completion callback for the ConfigFinalizadorTEF call; the matching event gives
        /// subscribers a bool Result and a string ps_Xml.
        /// </summary>
        private System.Threading.SendOrPostCallback ConfigFinalizadorTEFOperationCompleted;
        
        /// <remarks/>
        public event ConfigFinalizadorTEFCompletedEventHandler ConfigFinalizadorTEFCompleted;
        
        /// <summary>
        /// Callback slot for ValidarUsuario; its Completed handlers get a bool Result and a string
        /// named r.
        /// </summary>
        private System.Threading.SendOrPostCallback ValidarUsuarioOperationCompleted;
        
        /// <remarks/>
        public event ValidarUsuarioCompletedEventHandler ValidarUsuarioCompleted;
        
        /// <summary>
        /// Callback slot for ListarProdutoEmEspera, whose completion carries a bool Result and the
        /// string xmlRetorno.
        /// </summary>
        private System.Threading.SendOrPostCallback ListarProdutoEmEsperaOperationCompleted;
        
        /// <remarks/>
        public event ListarProdutoEmEsperaCompletedEventHandler ListarProdutoEmEsperaCompleted;
        
        /// <summary>
        /// Callback slot for DisponibilizarProdutoProducao; handlers read a bool Result and a
        /// MsgErro string from its event arguments.
        /// </summary>
        private System.Threading.SendOrPostCallback DisponibilizarProdutoProducaoOperationCompleted;
        
        /// <remarks/>
        public event DisponibilizarProdutoProducaoCompletedEventHandler DisponibilizarProdutoProducaoCompleted;
        
        /// <summary>
        /// Callback slot for ConsConfigGeral; the completion carries a bool Result and an XML
        /// string.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsConfigGeralOperationCompleted;
        
        /// <remarks/>
        public event ConsConfigGeralCompletedEventHandler ConsConfigGeralCompleted;
        
        /// <summary>
        /// Callback slot for DestravaMesaPocket, one of the operations whose completion carries
        /// nothing but a bool Result.
        /// </summary>
        private System.Threading.SendOrPostCallback DestravaMesaPocketOperationCompleted;
        
        /// <remarks/>
        public event DestravaMesaPocketCompletedEventHandler DestravaMesaPocketCompleted;
        
        /// <summary>
        /// Callback slot for DiaAberto; its completion carries a bool Result and a DateTime, the
        /// only DateTime among these completions.
        /// </summary>
        private System.Threading.SendOrPostCallback DiaAbertoOperationCompleted;
        
        /// <remarks/>
        public event DiaAbertoCompletedEventHandler DiaAbertoCompleted;
        
        /// <summary>
        /// Callback slot for CVOProduto; the completion carries a bool Result and the string xmlVO.
        /// </summary>
        private System.Threading.SendOrPostCallback CVOProdutoOperationCompleted;
        
        /// <remarks/>
        public event CVOProdutoCompletedEventHandler CVOProdutoCompleted;
        
        /// <summary>
        /// Callback slot for VersaoDados, whose Result is an int rather than a bool and comes with
        /// no other value.
        /// </summary>
        private System.Threading.SendOrPostCallback VersaoDadosOperationCompleted;
        
        /// <remarks/>
        public event VersaoDadosCompletedEventHandler VersaoDadosCompleted;
        
        /// <summary>
        /// Callback slot for VersaoDadosEx, whose only value is a string Result.
        /// </summary>
        private System.Threading.SendOrPostCallback VersaoDadosExOperationCompleted;
        
        /// <remarks/>
        public event VersaoDadosExCompletedEventHandler VersaoDadosExCompleted;
        
        /// <summary>
        /// Callback slot for CalcularPrecoComposicao; the completion carries a bool Result and a
        /// double ValorComposicao.
        /// </summary>
        private System.Threading.SendOrPostCallback CalcularPrecoComposicaoOperationCompleted;
        
        /// <remarks/>
        public event CalcularPrecoComposicaoCompletedEventHandler CalcularPrecoComposicaoCompleted;
        
        /// <summary>
        /// Callback slot for RealizarComposicaoProduto; the completion carries a bool Result and an
        /// xmlLancamento string, the same shape as RealizarCombinacaoProduto.
        /// </summary>
        private System.Threading.SendOrPostCallback RealizarComposicaoProdutoOperationCompleted;
        
        /// <remarks/>
        public event RealizarComposicaoProdutoCompletedEventHandler RealizarComposicaoProdutoCompleted;
        
        /// <summary>
        /// Callback slot for RealizarCombinacaoProduto, with the same bool Result and xmlLancamento
        /// string as RealizarComposicaoProduto.
        /// </summary>
        private System.Threading.SendOrPostCallback RealizarCombinacaoProdutoOperationCompleted;
        
        /// <remarks/>
        public event RealizarCombinacaoProdutoCompletedEventHandler RealizarCombinacaoProdutoCompleted;
        
        /// <summary>
        /// Callback slot for ConsTravaCtrlPreVenda; the completion carries a bool Result and a
        /// string sMSG.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsTravaCtrlPreVendaOperationCompleted;
        
        /// <remarks/>
        public event ConsTravaCtrlPreVendaCompletedEventHandler ConsTravaCtrlPreVendaCompleted;
        
        /// <summary>
        /// Callback slot for ConsItensPreVenda; handlers read a bool Result and the ps_XML string.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsItensPreVendaOperationCompleted;
        
        /// <remarks/>
        public event ConsItensPreVendaCompletedEventHandler ConsItensPreVendaCompleted;
        
        /// <summary>
        /// Callback slot for DestravaCtrlPreVenda, whose completion holds only the bool Result.
        /// </summary>
        private System.Threading.SendOrPostCallback DestravaCtrlPreVendaOperationCompleted;
        
        /// <remarks/>
        public event DestravaCtrlPreVendaCompletedEventHandler DestravaCtrlPreVendaCompleted;
        
        /// <summary>
        /// Callback slot for GravarPreVenda, whose completion holds four values: the bool Result,
        /// two strings and an int Controle.
        /// </summary>
        private System.Threading.SendOrPostCallback GravarPreVendaOperationCompleted;
        
        /// <remarks/>
        public event GravarPreVendaCompletedEventHandler GravarPreVendaCompleted;
        
        /// <summary>
        /// Callback slot for ConsSituacaoPreVenda, which has the largest completion in this class,
        /// twelve values in all.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsSituacaoPreVendaOperationCompleted;
        
        /// <remarks/>
        public event ConsSituacaoPreVendaCompletedEventHandler ConsSituacaoPreVendaCompleted;
        
        /// <summary>
        /// Callback slot for ConsPreVendaEmAberto; the completion carries a bool Result, an XML
        /// string and an error message string.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsPreVendaEmAbertoOperationCompleted;
        
        /// <remarks/>
        public event ConsPreVendaEmAbertoCompletedEventHandler ConsPreVendaEmAbertoCompleted;
        
        /// <summary>
        /// Callback slot for ConsMapaMesa; the completion carries a bool Result and an XML string.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsMapaMesaOperationCompleted;
        
        /// <remarks/>
        public event ConsMapaMesaCompletedEventHandler ConsMapaMesaCompleted;
        
        /// <summary>
        /// Callback slot for ConsItensMesa, with the same bool-plus-XML completion as ConsMapaMesa.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsItensMesaOperationCompleted;
        
        /// <remarks/>
        public event ConsItensMesaCompletedEventHandler ConsItensMesaCompleted;
        
        /// <summary>
        /// Callback slot for ConsSituacaoMesa; its completion holds five values, mixing strings, an
        /// int and a double.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsSituacaoMesaOperationCompleted;
        
        /// <remarks/>
        public event ConsSituacaoMesaCompletedEventHandler ConsSituacaoMesaCompleted;
        
        /// <summary>
        /// Callback slot for AbrirMesa; the completion carries a bool Result and a MsgErro string.
        /// </summary>
        private System.Threading.SendOrPostCallback AbrirMesaOperationCompleted;
        
        /// <remarks/>
        public event AbrirMesaCompletedEventHandler AbrirMesaCompleted;
        
        /// <summary>
        /// Callback slot for ConsTravaMesa, whose completion holds three bools: Result, MesaExiste
        /// and GerAtivo.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsTravaMesaOperationCompleted;
        
        /// <remarks/>
        public event ConsTravaMesaCompletedEventHandler ConsTravaMesaCompleted;
        
        /// <summary>
        /// Callback slot for DestravaMesa, whose completion is a bool Result only.
        /// </summary>
        private System.Threading.SendOrPostCallback DestravaMesaOperationCompleted;
        
        /// <remarks/>
        public event DestravaMesaCompletedEventHandler DestravaMesaCompleted;
        
        /// <summary>
        /// Callback slot for TransferenciaMesa; handlers read a bool Result and MsgErro.
        /// </summary>
        private System.Threading.SendOrPostCallback TransferenciaMesaOperationCompleted;
        
        /// <remarks/>
        public event TransferenciaMesaCompletedEventHandler TransferenciaMesaCompleted;
        
        /// <summary>
        /// Callback slot for TotalizarMesa; its completion carries the bool Result, two doubles and
        /// two ints, the same layout as TotalizarCartao.
        /// </summary>
        private System.Threading.SendOrPostCallback TotalizarMesaOperationCompleted;
        
        /// <remarks/>
        public event TotalizarMesaCompletedEventHandler TotalizarMesaCompleted;
        
        /// <summary>
        /// Callback slot for DestravaCartao, with only a bool Result on completion.
        /// </summary>
        private System.Threading.SendOrPostCallback DestravaCartaoOperationCompleted;
        
        /// <remarks/>
        public event DestravaCartaoCompletedEventHandler DestravaCartaoCompleted;
        
        /// <summary>
        /// Callback slot for JuntarCartoes, with only a bool Result on completion.
        /// </summary>
        private System.Threading.SendOrPostCallback JuntarCartoesOperationCompleted;
        
        /// <remarks/>
        public event JuntarCartoesCompletedEventHandler JuntarCartoesCompleted;
        
        /// <summary>
        /// Callback slot for TotalizarCartao, whose completion mirrors the five values of
        /// TotalizarMesa.
        /// </summary>
        private System.Threading.SendOrPostCallback TotalizarCartaoOperationCompleted;
        
        /// <remarks/>
        public event TotalizarCartaoCompletedEventHandler TotalizarCartaoCompleted;
        
        /// <summary>
        /// Callback slot for RetornarValorTotalItensVendaCartao; the completion carries a bool
        /// Result, a double total and a MsgErro string.
        /// </summary>
        private System.Threading.SendOrPostCallback RetornarValorTotalItensVendaCartaoOperationCompleted;
        
        /// <remarks/>
        public event RetornarValorTotalItensVendaCartaoCompletedEventHandler RetornarValorTotalItensVendaCartaoCompleted;
        
        /// <summary>
        /// Callback slot for RetornarValorTaxaCartao; the completion carries a bool Result and two
        /// doubles.
        /// </summary>
        private System.Threading.SendOrPostCallback RetornarValorTaxaCartaoOperationCompleted;
        
        /// <remarks/>
        public event RetornarValorTaxaCartaoCompletedEventHandler RetornarValorTaxaCartaoCompleted;
        
        /// <summary>
        /// Callback slot for CancelarVendaCartao, completing with a bool Result only.
        /// </summary>
        private System.Threading.SendOrPostCallback CancelarVendaCartaoOperationCompleted;
        
        /// <remarks/>
        public event CancelarVendaCartaoCompletedEventHandler CancelarVendaCartaoCompleted;
        
        /// <summary>
        /// Callback slot for GravarVendaCartao; handlers read a bool Result and MsgErro.
        /// </summary>
        private System.Threading.SendOrPostCallback GravarVendaCartaoOperationCompleted;
        
        /// <remarks/>
        public event GravarVendaCartaoCompletedEventHandler GravarVendaCartaoCompleted;
        
        /// <summary>
        /// Callback slot for EnviarProducaoCartao, completing with a bool Result only.
        /// </summary>
        private System.Threading.SendOrPostCallback EnviarProducaoCartaoOperationCompleted;
        
        /// <remarks/>
        public event EnviarProducaoCartaoCompletedEventHandler EnviarProducaoCartaoCompleted;
        
        /// <summary>
        /// Callback slot for EmitirConferenciaCartao, completing with a bool Result only.
        /// </summary>
        private System.Threading.SendOrPostCallback EmitirConferenciaCartaoOperationCompleted;
        
        /// <remarks/>
        public event EmitirConferenciaCartaoCompletedEventHandler EmitirConferenciaCartaoCompleted;
        
        /// <summary>
        /// Callback slot for RetornarValorTotalItensPreVenda, with the same bool, double and string
        /// completion as the card and table total calls.
        /// </summary>
        private System.Threading.SendOrPostCallback RetornarValorTotalItensPreVendaOperationCompleted;
        
        /// <remarks/>
        public event RetornarValorTotalItensPreVendaCompletedEventHandler RetornarValorTotalItensPreVendaCompleted;
        
        /// <summary>
        /// Callback slot for ConsClientes; the completion carries a bool Result, XMLClientes and
        /// MsgErro.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsClientesOperationCompleted;
        
        /// <remarks/>
        public event ConsClientesCompletedEventHandler ConsClientesCompleted;
        
        /// <summary>
        /// Callback slot for EnviarProducaoUsandoLote, completing with a bool Result only.
        /// </summary>
        private System.Threading.SendOrPostCallback EnviarProducaoUsandoLoteOperationCompleted;
        
        /// <remarks/>
        public event EnviarProducaoUsandoLoteCompletedEventHandler EnviarProducaoUsandoLoteCompleted;
        
        /// <summary>
        /// Callback slot for GravarFinalizarVendaReshop, completing with a bool Result only.
        /// </summary>
        private System.Threading.SendOrPostCallback GravarFinalizarVendaReshopOperationCompleted;
        
        /// <remarks/>
        public event GravarFinalizarVendaReshopCompletedEventHandler GravarFinalizarVendaReshopCompleted;
        
        /// <summary>
        /// Callback slot for ValidarLicenciamento; handlers read a bool Result and a Msg string.
        /// </summary>
        private System.Threading.SendOrPostCallback ValidarLicenciamentoOperationCompleted;
        
        /// <remarks/>
        public event ValidarLicenciamentoCompletedEventHandler ValidarLicenciamentoCompleted;
        
        /// <summary>
        /// Callback slot for ValidarCodigoEquipamento, with the same bool-plus-Msg completion as
        /// ValidarLicenciamento.
        /// </summary>
        private System.Threading.SendOrPostCallback ValidarCodigoEquipamentoOperationCompleted;
        
        /// <remarks/>
        public event ValidarCodigoEquipamentoCompletedEventHandler ValidarCodigoEquipamentoCompleted;
        
        /// <summary>
        /// Callback slot for RetornarValorTotalItensVendaMesa; the completion carries a bool
        /// Result, a double total and MsgErro.
        /// </summary>
        private System.Threading.SendOrPostCallback RetornarValorTotalItensVendaMesaOperationCompleted;
        
        /// <remarks/>
        public event RetornarValorTotalItensVendaMesaCompletedEventHandler RetornarValorTotalItensVendaMesaCompleted;
        
        /// <summary>
        /// Callback slot for FechatoParcialMesa; the completion carries a bool Result and
        /// ps_MsgErro.
        /// </summary>
        private System.Threading.SendOrPostCallback FechatoParcialMesaOperationCompleted;
        
        /// <remarks/>
        public event FechatoParcialMesaCompletedEventHandler FechatoParcialMesaCompleted;
        
        /// <summary>
        /// Callback slot for GravarVendaMesa; the completion carries a bool Result, MsgErro and
        /// ps_RetornaItens.
        /// </summary>
        private System.Threading.SendOrPostCallback GravarVendaMesaOperationCompleted;
        
        /// <remarks/>
        public event GravarVendaMesaCompletedEventHandler GravarVendaMesaCompleted;
        
        /// <summary>
        /// Callback slot for AlterarAreaMesa, completing with a bool Result only.
        /// </summary>
        private System.Threading.SendOrPostCallback AlterarAreaMesaOperationCompleted;
        
        /// <remarks/>
        public event AlterarAreaMesaCompletedEventHandler AlterarAreaMesaCompleted;
        
        /// <summary>
        /// Callback slot for RemoverGarcomPadrao; handlers read a bool Result and ps_MsgErro.
        /// </summary>
        private System.Threading.SendOrPostCallback RemoverGarcomPadraoOperationCompleted;
        
        /// <remarks/>
        public event RemoverGarcomPadraoCompletedEventHandler RemoverGarcomPadraoCompleted;
        
        /// <summary>
        /// Callback slot for RemoverMesasGarcomPadrao, with the same bool-plus-ps_MsgErro
        /// completion as RemoverGarcomPadrao.
        /// </summary>
        private System.Threading.SendOrPostCallback RemoverMesasGarcomPadraoOperationCompleted;
        
        /// <remarks/>
        public event RemoverMesasGarcomPadraoCompletedEventHandler RemoverMesasGarcomPadraoCompleted;
        
        /// <summary>
        /// Callback slot for AtribuirGarcomPadrao, also completing with a bool Result and
        /// ps_MsgErro.
        /// </summary>
        private System.Threading.SendOrPostCallback AtribuirGarcomPadraoOperationCompleted;
        
        /// <remarks/>
        public event AtribuirGarcomPadraoCompletedEventHandler AtribuirGarcomPadraoCompleted;
        
        /// <summary>
        /// Callback slot for ConsItensCartao; the completion carries a bool Result and an XML
        /// string.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsItensCartaoOperationCompleted;
        
        /// <remarks/>
        public event ConsItensCartaoCompletedEventHandler ConsItensCartaoCompleted;
        
        /// <summary>
        /// Callback slot for ConsSituacaoCartao, whose completion holds seven values, among them
        /// the two ints pi_QtdeCli and pi_CodiCartPrin.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsSituacaoCartaoOperationCompleted;
        
        /// <remarks/>
        public event ConsSituacaoCartaoCompletedEventHandler ConsSituacaoCartaoCompleted;
        
        /// <summary>
        /// Callback slot for ConsCartao; the completion carries a bool Result and XML.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsCartaoOperationCompleted;
        
        /// <remarks/>
        public event ConsCartaoCompletedEventHandler ConsCartaoCompleted;
        
        /// <summary>
        /// Callback slot for CartaoInativo, completing with a bool Result only.
        /// </summary>
        private System.Threading.SendOrPostCallback CartaoInativoOperationCompleted;
        
        /// <remarks/>
        public event CartaoInativoCompletedEventHandler CartaoInativoCompleted;
        
        /// <summary>
        /// Callback slot for AbrirCartao; handlers read a bool Result and MsgErro.
        /// </summary>
        private System.Threading.SendOrPostCallback AbrirCartaoOperationCompleted;
        
        /// <remarks/>
        public event AbrirCartaoCompletedEventHandler AbrirCartaoCompleted;
        
        /// <summary>
        /// Callback slot for ConsTravaCartao, whose completion holds three bools like
        /// ConsTravaMesa, with CartaoExiste where that one has MesaExiste.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsTravaCartaoOperationCompleted;
        
        /// <remarks/>
        public event ConsTravaCartaoCompletedEventHandler ConsTravaCartaoCompleted;
        
        /// <summary>
        /// Callback slot for ConsGrupoProduto; the completion carries a bool Result and XML.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsGrupoProdutoOperationCompleted;
        
        /// <remarks/>
        public event ConsGrupoProdutoCompletedEventHandler ConsGrupoProdutoCompleted;
        
        /// <summary>
        /// Callback slot for ConsGrupoProdutoIntervalo, with the same bool-plus-XML completion as
        /// ConsGrupoProduto.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsGrupoProdutoIntervaloOperationCompleted;
        
        /// <remarks/>
        public event ConsGrupoProdutoIntervaloCompletedEventHandler ConsGrupoProdutoIntervaloCompleted;
        
        /// <summary>
        /// Callback slot for ConsObsPorCodigo; the completion carries a bool Result and the
        /// OBS_DESCRICAO string.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsObsPorCodigoOperationCompleted;
        
        /// <remarks/>
        public event ConsObsPorCodigoCompletedEventHandler ConsObsPorCodigoCompleted;
        
        /// <summary>
        /// Callback slot for ConsObservacoes; handlers read a bool Result and an XML string.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsObservacoesOperationCompleted;
        
        /// <remarks/>
        public event ConsObservacoesCompletedEventHandler ConsObservacoesCompleted;
        
        /// <summary>
        /// Callback slot for ConsUsuarios; its completion is a bool Result and an XML string.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsUsuariosOperationCompleted;
        
        /// <remarks/>
        public event ConsUsuariosCompletedEventHandler ConsUsuariosCompleted;
        
        /// <summary>
        /// Callback slot for ConsTipoVenda; its completion is a bool Result and an XML string.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsTipoVendaOperationCompleted;
        
        /// <remarks/>
        public event ConsTipoVendaCompletedEventHandler ConsTipoVendaCompleted;
        
        /// <summary>
        /// Callback slot for ConsPopularGrupo, the first of the ConsPopular calls, all of which
        /// complete with a bool Result and an XML string.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsPopularGrupoOperationCompleted;
        
        /// <remarks/>
        public event ConsPopularGrupoCompletedEventHandler ConsPopularGrupoCompleted;
        
        /// <summary>
        /// Callback slot for ConsPopularProduto, completing with a bool Result and XML.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsPopularProdutoOperationCompleted;
        
        /// <remarks/>
        public event ConsPopularProdutoCompletedEventHandler ConsPopularProdutoCompleted;
        
        /// <summary>
        /// Callback slot for ConsPopularGrupoProduto, completing with a bool Result and XML.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsPopularGrupoProdutoOperationCompleted;
        
        /// <remarks/>
        public event ConsPopularGrupoProdutoCompletedEventHandler ConsPopularGrupoProdutoCompleted;
        
        /// <summary>
        /// Callback slot for ConsPopularConfigVendaOrientada, completing with a bool Result and
        /// XML.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsPopularConfigVendaOrientadaOperationCompleted;
        
        /// <remarks/>
        public event ConsPopularConfigVendaOrientadaCompletedEventHandler ConsPopularConfigVendaOrientadaCompleted;
        
        /// <summary>
        /// Callback slot for ConsPopularConfigRegraComb, completing with a bool Result and XML.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsPopularConfigRegraCombOperationCompleted;
        
        /// <remarks/>
        public event ConsPopularConfigRegraCombCompletedEventHandler ConsPopularConfigRegraCombCompleted;
        
        /// <summary>
        /// Callback slot for ConsPopularConfigObsProduto, completing with a bool Result and XML.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsPopularConfigObsProdutoOperationCompleted;
        
        /// <remarks/>
        public event ConsPopularConfigObsProdutoCompletedEventHandler ConsPopularConfigObsProdutoCompleted;
        
        /// <summary>
        /// Callback slot for ConsPopularProdutoInativoSetorDeVenda, the last ConsPopular call,
        /// again a bool Result and XML.
        /// </summary>
        private System.Threading.SendOrPostCallback ConsPopularProdutoInativoSetorDeVendaOperationCompleted;
        
        /// <remarks/>
        public event ConsPopularProdutoInativoSetorDeVendaCompletedEventHandler ConsPopularProdutoInativoSetorDeVendaCompleted;
        
        /// <summary>
        /// Callback slot for PopularComposicaoOperacao; the completion carries a bool Result and
        /// XML.
        /// </summary>
        private System.Threading.SendOrPostCallback PopularComposicaoOperacaoOperationCompleted;
        
        /// <remarks/>
        public event PopularComposicaoOperacaoCompletedEventHandler PopularComposicaoOperacaoCompleted;
        
        /// <summary>
        /// Callback slot for PopularConfigProdutoComposicao; the completion carries a bool Result
        /// and XML.
        /// </summary>
        private System.Threading.SendOrPostCallback PopularConfigProdutoComposicaoOperationCompleted;
        
        /// <remarks/>
        public event PopularConfigProdutoComposicaoCompletedEventHandler PopularConfigProdutoComposicaoCompleted;
        
        /// <summary>
        /// Callback slot for CadastroFinalizador; handlers read a bool Result and an XML string.
        /// </summary>
        private System.Threading.SendOrPostCallback CadastroFinalizadorOperationCompleted;
        
        /// <remarks/>
        public event CadastroFinalizadorCompletedEventHandler CadastroFinalizadorCompleted;
        
        /// <summary>
        /// Callback slot for CadastroFinalizadorSimplificado, completing with a bool Result and a
        /// string that, unlike CadastroFinalizador's XML, is named ps_XML.
        /// </summary>
        private System.Threading.SendOrPostCallback CadastroFinalizadorSimplificadoOperationCompleted;
        
        /// <remarks/>
        public event CadastroFinalizadorSimplificadoCompletedEventHandler CadastroFinalizadorSimplificadoCompleted;
            }
    
    /// <remarks/>
    public delegate void ConfigFinalizadorTEFCompletedEventHandler(object sender, ConfigFinalizadorTEFCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ValidarUsuarioCompletedEventHandler(object sender, ValidarUsuarioCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ListarProdutoEmEsperaCompletedEventHandler(object sender, ListarProdutoEmEsperaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void DisponibilizarProdutoProducaoCompletedEventHandler(object sender, DisponibilizarProdutoProducaoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsConfigGeralCompletedEventHandler(object sender, ConsConfigGeralCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void DestravaMesaPocketCompletedEventHandler(object sender, DestravaMesaPocketCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void DiaAbertoCompletedEventHandler(object sender, DiaAbertoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void CVOProdutoCompletedEventHandler(object sender, CVOProdutoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void VersaoDadosCompletedEventHandler(object sender, VersaoDadosCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void VersaoDadosExCompletedEventHandler(object sender, VersaoDadosExCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void CalcularPrecoComposicaoCompletedEventHandler(object sender, CalcularPrecoComposicaoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void RealizarComposicaoProdutoCompletedEventHandler(object sender, RealizarComposicaoProdutoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void RealizarCombinacaoProdutoCompletedEventHandler(object sender, RealizarCombinacaoProdutoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsTravaCtrlPreVendaCompletedEventHandler(object sender, ConsTravaCtrlPreVendaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsItensPreVendaCompletedEventHandler(object sender, ConsItensPreVendaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void DestravaCtrlPreVendaCompletedEventHandler(object sender, DestravaCtrlPreVendaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void GravarPreVendaCompletedEventHandler(object sender, GravarPreVendaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsSituacaoPreVendaCompletedEventHandler(object sender, ConsSituacaoPreVendaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsPreVendaEmAbertoCompletedEventHandler(object sender, ConsPreVendaEmAbertoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsMapaMesaCompletedEventHandler(object sender, ConsMapaMesaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsItensMesaCompletedEventHandler(object sender, ConsItensMesaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsSituacaoMesaCompletedEventHandler(object sender, ConsSituacaoMesaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void AbrirMesaCompletedEventHandler(object sender, AbrirMesaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsTravaMesaCompletedEventHandler(object sender, ConsTravaMesaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void DestravaMesaCompletedEventHandler(object sender, DestravaMesaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void TransferenciaMesaCompletedEventHandler(object sender, TransferenciaMesaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void TotalizarMesaCompletedEventHandler(object sender, TotalizarMesaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void DestravaCartaoCompletedEventHandler(object sender, DestravaCartaoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void JuntarCartoesCompletedEventHandler(object sender, JuntarCartoesCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void TotalizarCartaoCompletedEventHandler(object sender, TotalizarCartaoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void RetornarValorTotalItensVendaCartaoCompletedEventHandler(object sender, RetornarValorTotalItensVendaCartaoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void RetornarValorTaxaCartaoCompletedEventHandler(object sender, RetornarValorTaxaCartaoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void CancelarVendaCartaoCompletedEventHandler(object sender, CancelarVendaCartaoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void GravarVendaCartaoCompletedEventHandler(object sender, GravarVendaCartaoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void EnviarProducaoCartaoCompletedEventHandler(object sender, EnviarProducaoCartaoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void EmitirConferenciaCartaoCompletedEventHandler(object sender, EmitirConferenciaCartaoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void RetornarValorTotalItensPreVendaCompletedEventHandler(object sender, RetornarValorTotalItensPreVendaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsClientesCompletedEventHandler(object sender, ConsClientesCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void EnviarProducaoUsandoLoteCompletedEventHandler(object sender, EnviarProducaoUsandoLoteCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void GravarFinalizarVendaReshopCompletedEventHandler(object sender, GravarFinalizarVendaReshopCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ValidarLicenciamentoCompletedEventHandler(object sender, ValidarLicenciamentoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ValidarCodigoEquipamentoCompletedEventHandler(object sender, ValidarCodigoEquipamentoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void RetornarValorTotalItensVendaMesaCompletedEventHandler(object sender, RetornarValorTotalItensVendaMesaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void FechatoParcialMesaCompletedEventHandler(object sender, FechatoParcialMesaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void GravarVendaMesaCompletedEventHandler(object sender, GravarVendaMesaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void AlterarAreaMesaCompletedEventHandler(object sender, AlterarAreaMesaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void RemoverGarcomPadraoCompletedEventHandler(object sender, RemoverGarcomPadraoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void RemoverMesasGarcomPadraoCompletedEventHandler(object sender, RemoverMesasGarcomPadraoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void AtribuirGarcomPadraoCompletedEventHandler(object sender, AtribuirGarcomPadraoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsItensCartaoCompletedEventHandler(object sender, ConsItensCartaoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsSituacaoCartaoCompletedEventHandler(object sender, ConsSituacaoCartaoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsCartaoCompletedEventHandler(object sender, ConsCartaoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void CartaoInativoCompletedEventHandler(object sender, CartaoInativoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void AbrirCartaoCompletedEventHandler(object sender, AbrirCartaoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsTravaCartaoCompletedEventHandler(object sender, ConsTravaCartaoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsGrupoProdutoCompletedEventHandler(object sender, ConsGrupoProdutoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsGrupoProdutoIntervaloCompletedEventHandler(object sender, ConsGrupoProdutoIntervaloCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsObsPorCodigoCompletedEventHandler(object sender, ConsObsPorCodigoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsObservacoesCompletedEventHandler(object sender, ConsObservacoesCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsUsuariosCompletedEventHandler(object sender, ConsUsuariosCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsTipoVendaCompletedEventHandler(object sender, ConsTipoVendaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsPopularGrupoCompletedEventHandler(object sender, ConsPopularGrupoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsPopularProdutoCompletedEventHandler(object sender, ConsPopularProdutoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsPopularGrupoProdutoCompletedEventHandler(object sender, ConsPopularGrupoProdutoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsPopularConfigVendaOrientadaCompletedEventHandler(object sender, ConsPopularConfigVendaOrientadaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsPopularConfigRegraCombCompletedEventHandler(object sender, ConsPopularConfigRegraCombCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsPopularConfigObsProdutoCompletedEventHandler(object sender, ConsPopularConfigObsProdutoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void ConsPopularProdutoInativoSetorDeVendaCompletedEventHandler(object sender, ConsPopularProdutoInativoSetorDeVendaCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void PopularComposicaoOperacaoCompletedEventHandler(object sender, PopularComposicaoOperacaoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void PopularConfigProdutoComposicaoCompletedEventHandler(object sender, PopularConfigProdutoComposicaoCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void CadastroFinalizadorCompletedEventHandler(object sender, CadastroFinalizadorCompletedEventArgs e);
    
    /// <remarks/>
    public delegate void CadastroFinalizadorSimplificadoCompletedEventHandler(object sender, CadastroFinalizadorSimplificadoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ConfigFinalizadorTEFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the call's values boxed as objects: slot 0 is the bool return and slot 1 is
        /// ps_Xml; the getters index it directly, so an array shorter than two makes ps_Xml throw
        /// IndexOutOfRangeException.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so only code in this assembly can build it; the error, cancel flag and user
        /// state go to AsyncCompletedEventArgs, which exposes them as Error, Cancelled and
        /// UserState.
        /// </summary>
        internal ConfigFinalizadorTEFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                // Throws TargetInvocationException wrapping Error when the call failed, or
                // InvalidOperationException when it was cancelled, so handlers check Error and
                // Cancelled before reading values.
                this.RaiseExceptionIfNecessary();
                // Unboxes the slot: a null there gives NullReferenceException, and any boxed type
                // other than bool gives InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string ps_Xml {
            get {
                this.RaiseExceptionIfNecessary();
                // A string cast lets a null slot through as null, so ps_Xml can be null even when
                // no exception is raised.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ValidarUsuarioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The same two-slot layout as the other bool-plus-string completions: slot 0 the bool,
        /// slot 1 the string r.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The array reference is kept, not copied, so later writes to the caller's array change
        /// what the getters return.
        /// </summary>
        internal ValidarUsuarioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                // Every getter repeats this check, so each read from a failed call throws again,
                // not only the first.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string r {
            get {
                this.RaiseExceptionIfNecessary();
                // A non-string object in slot 1 throws InvalidCastException here instead of being
                // converted.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ListarProdutoEmEsperaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then xmlRetorno.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor stores results without checking it; a null array is only dereferenced
        /// once a getter has passed the error and cancel checks.
        /// </summary>
        internal ListarProdutoEmEsperaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The bool reports the server's answer, separate from Error, which only covers a
                // failed or cancelled call.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xmlRetorno {
            get {
                this.RaiseExceptionIfNecessary();
                // xmlRetorno passes through as the raw string; no XML is parsed here.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class DisponibilizarProdutoProducaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then MsgErro.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The exception, cancelled flag and userState are handed straight to the base class; only
        /// the results array is kept here.
        /// </summary>
        internal DisponibilizarProdutoProducaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An unboxing cast, so the slot must hold exactly a boxed bool.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string MsgErro {
            get {
                this.RaiseExceptionIfNecessary();
                // MsgErro is a separate value from Error: Error is an exception raised by the
                // call, MsgErro a string returned in slot 1.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsConfigGeralCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then the XML string.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor, called with the call's results array in return-then-parameters
        /// order.
        /// </summary>
        internal ConsConfigGeralCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                // Reading Result on a cancelled call throws InvalidOperationException from this
                // check.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the text in slot 1 as is, null included.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class DestravaMesaPocketCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only slot 0 is read, so an array of length one is enough for this class.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Builds the completion for a call with no output besides its bool return.
        /// </summary>
        internal DestravaMesaPocketCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                // Throws first if the call failed or was cancelled, so a bool is only returned for
                // a completed call.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
            }
    
    /// <remarks/>
    public partial class DiaAbertoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then a boxed DateTime.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The results array is stored by reference; this class keeps no other state of its own.
        /// </summary>
        internal DiaAbertoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                // Same error and cancel check as every other getter in this class.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public System.DateTime CAI_DATA {
            get {
                this.RaiseExceptionIfNecessary();
                // DateTime is a value type, so a null slot throws NullReferenceException on
                // unboxing rather than giving a default date.
                return ((System.DateTime)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class CVOProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then xmlVO.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The base class takes the exception, cancelled flag and user state; results is the only
        /// field added here.
        /// </summary>
        internal CVOProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 0; a boxed value of another type throws InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xmlVO {
            get {
                this.RaiseExceptionIfNecessary();
                // xmlVO is returned without parsing and may be null.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class VersaoDadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// One slot: the int return, with no output parameters after it.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the int-returning VersaoDados completion.
        /// </summary>
        internal VersaoDadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                // Throws if the call failed or was cancelled, before the array is read.
                this.RaiseExceptionIfNecessary();
                // Only a boxed int unboxes here; a boxed long or short throws
                // InvalidCastException, and a null slot throws NullReferenceException.
                return ((int)(this.results[0]));
            }
        }
            }
    
    /// <remarks/>
    public partial class VersaoDadosExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// One slot, holding the string return.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Builds the completion for VersaoDadosEx, which returns a string instead of an int.
        /// </summary>
        internal VersaoDadosExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // A failed or cancelled call throws here, so Result is only read for a completed
                // call.
                this.RaiseExceptionIfNecessary();
                // A null slot comes back as a null Result rather than throwing.
                return ((string)(this.results[0]));
            }
        }
            }
    
    /// <remarks/>
    public partial class CalcularPrecoComposicaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then a boxed double.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The results array is kept by reference, like every other completion class here.
        /// </summary>
        internal CalcularPrecoComposicaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public double ValorComposicao {
            get {
                this.RaiseExceptionIfNecessary();
                // The unboxing needs exactly a boxed double: a boxed float, int or decimal throws
                // InvalidCastException rather than converting.
                return ((double)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class RealizarComposicaoProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then xmlLancamento.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor; the base class keeps the exception, cancelled flag and userState.
        /// </summary>
        internal RealizarComposicaoProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot 0 gives NullReferenceException, since bool cannot be null.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xmlLancamento {
            get {
                this.RaiseExceptionIfNecessary();
                // xmlLancamento comes back as the raw string in slot 1.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class RealizarCombinacaoProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots with the same layout as RealizarComposicaoProdutoCompletedEventArgs.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Stores results; a null array only fails when a getter reads it after the error check
        /// passes.
        /// </summary>
        internal RealizarCombinacaoProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Throws InvalidCastException if slot 0 is not a boxed bool.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xmlLancamento {
            get {
                this.RaiseExceptionIfNecessary();
                // Like the composition completion, xmlLancamento is returned unparsed.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsTravaCtrlPreVendaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then sMSG.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ConsTravaCtrlPreVenda completion.
        /// </summary>
        internal ConsTravaCtrlPreVendaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                // Throws TargetInvocationException when Error is set, so a handler can check
                // e.Error first to avoid it.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sMSG {
            get {
                this.RaiseExceptionIfNecessary();
                // sMSG is the string in slot 1; a null there comes back as null.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsItensPreVendaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then ps_XML.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The base class holds the exception, cancel flag and userState; this class adds only the
        /// values.
        /// </summary>
        internal ConsItensPreVendaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string ps_XML {
            get {
                this.RaiseExceptionIfNecessary();
                // ps_XML is returned as raw text.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class DestravaCtrlPreVendaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// One slot: only the bool return is read.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Builds the completion for DestravaCtrlPreVenda, whose only output is its bool return.
        /// </summary>
        internal DestravaCtrlPreVendaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                // Reading Result is the only way to get a value here, and it throws for a failed
                // or cancelled call.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
            }
    
    /// <remarks/>
    public partial class GravarPreVendaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Four slots: [0] the bool return, [1] XMLDemVenda, [2] the boxed int Controle and [3]
        /// MsgErro; reading MsgErro needs at least four elements.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the four-value GravarPreVenda completion.
        /// </summary>
        internal GravarPreVendaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XMLDemVenda {
            get {
                this.RaiseExceptionIfNecessary();
                // XMLDemVenda comes from slot 1 as raw text.
                return ((string)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public int Controle {
            get {
                this.RaiseExceptionIfNecessary();
                // Controle unboxes as int, so a value boxed as another numeric type, long for
                // example, throws InvalidCastException rather than converting.
                return ((int)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public string MsgErro {
            get {
                this.RaiseExceptionIfNecessary();
                // MsgErro sits at slot 3, after Controle, not at slot 1 as in the two-value
                // completions.
                return ((string)(this.results[3]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsSituacaoPreVendaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Twelve slots, 0 to 11: the bool return, eight strings at 1 to 8, the int pi_QtdeCli at
        /// 9, the double pc_TotalPontosRegatadosReshop at 10 and the string ps_CPFCNPJ at 11.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The array is kept as given; an array shorter than twelve only fails when a getter past
        /// its end is read.
        /// </summary>
        internal ConsSituacaoPreVendaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Each of the twelve getters runs the error and cancel check again before
                // indexing.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string ps_VenSituacao {
            get {
                this.RaiseExceptionIfNecessary();
                // ps_VenSituacao is text from slot 1; nothing here checks its contents.
                return ((string)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string ps_VenUnicoCPFCNPJ {
            get {
                this.RaiseExceptionIfNecessary();
                // ps_VenUnicoCPFCNPJ is slot 2; ps_CPFCNPJ, a separate value, is the last slot,
                // 11.
                return ((string)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public string ps_Unico {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public string ps_UnicoTransacao {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[4]));
            }
        }
        
        /// <remarks/>
        public string ps_UnicoValPonto {
            get {
                this.RaiseExceptionIfNecessary();
                // Though named as a value, ps_UnicoValPonto arrives as a string, so any number
                // parsing is left to the reader.
                return ((string)(this.results[5]));
            }
        }
        
        /// <remarks/>
        public string ps_VlrDesctoReshop {
            get {
                this.RaiseExceptionIfNecessary();
                // ps_VlrDesctoReshop is also delivered as text, not as a double.
                return ((string)(this.results[6]));
            }
        }
        
        /// <remarks/>
        public string ps_UnicoPromoCode {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[7]));
            }
        }
        
        /// <remarks/>
        public string ps_UnicoValResg {
            get {
                this.RaiseExceptionIfNecessary();
                // ps_UnicoValResg is a string too; of the values in this class only
                // pc_TotalPontosRegatadosReshop is a double.
                return ((string)(this.results[8]));
            }
        }
        
        /// <remarks/>
        public int pi_QtdeCli {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 9 as int; a null there throws NullReferenceException.
                return ((int)(this.results[9]));
            }
        }
        
        /// <remarks/>
        public double pc_TotalPontosRegatadosReshop {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 10 as double; a boxed int in that slot throws InvalidCastException.
                return ((double)(this.results[10]));
            }
        }
        
        /// <remarks/>
        public string ps_CPFCNPJ {
            get {
                this.RaiseExceptionIfNecessary();
                // The final slot, 11.
                return ((string)(this.results[11]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsPreVendaEmAbertoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Three slots: the bool return, ps_XML, then ps_MsgErro.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the three-value ConsPreVendaEmAberto completion.
        /// </summary>
        internal ConsPreVendaEmAbertoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string ps_XML {
            get {
                this.RaiseExceptionIfNecessary();
                // ps_XML comes from slot 1.
                return ((string)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string ps_MsgErro {
            get {
                this.RaiseExceptionIfNecessary();
                // ps_MsgErro is slot 2; it is a returned string, unrelated to the Error exception.
                return ((string)(this.results[2]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsMapaMesaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then the XML string.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Stores the results array; the base class takes the remaining arguments.
        /// </summary>
        internal ConsMapaMesaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Throws for a failed or cancelled call before reading slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 1 unparsed.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsItensMesaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots, the same layout as ConsMapaMesaCompletedEventArgs.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ConsItensMesa completion.
        /// </summary>
        internal ConsItensMesaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A boxed value other than bool in slot 0 throws InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // The XML text in slot 1 is returned as is.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsSituacaoMesaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Five slots: the bool return, VEN_SITUACAO and ps_VenUnicoCPFCNPJ as strings, the int
        /// pi_QtdeCli and the double pc_TotalPontosRegatadosReshop.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Kept by reference; reading the double needs at least five elements.
        /// </summary>
        internal ConsSituacaoMesaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string VEN_SITUACAO {
            get {
                this.RaiseExceptionIfNecessary();
                // VEN_SITUACAO is slot 1 here, the same position ps_VenSituacao has in the
                // pre-sale completion.
                return ((string)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string ps_VenUnicoCPFCNPJ {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public int pi_QtdeCli {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 3 must hold a boxed int.
                return ((int)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public double pc_TotalPontosRegatadosReshop {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 4 must hold a boxed double; this is the last value of the five.
                return ((double)(this.results[4]));
            }
        }
            }
    
    /// <remarks/>
    public partial class AbrirMesaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then MsgErro.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the AbrirMesa completion.
        /// </summary>
        internal AbrirMesaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Throws for a failed or cancelled call, otherwise unboxes slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string MsgErro {
            get {
                this.RaiseExceptionIfNecessary();
                // MsgErro is the string in slot 1 and may be null.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsTravaMesaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Three slots, all boxed bools: the return, MesaExiste and GerAtivo.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the three-bool ConsTravaMesa completion.
        /// </summary>
        internal ConsTravaMesaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 0 as bool.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public bool MesaExiste {
            get {
                this.RaiseExceptionIfNecessary();
                // MesaExiste is a separate bool in slot 1, read independently of Result.
                return ((bool)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public bool GerAtivo {
            get {
                this.RaiseExceptionIfNecessary();
                // GerAtivo is slot 2; a null there throws NullReferenceException on unboxing.
                return ((bool)(this.results[2]));
            }
        }
            }
    
    /// <remarks/>
    public partial class DestravaMesaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// One slot: the bool return only.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Builds the completion for DestravaMesa, which has no output besides its return.
        /// </summary>
        internal DestravaMesaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the single bool after the error and cancel check.
                return ((bool)(this.results[0]));
            }
        }
            }
    
    /// <remarks/>
    public partial class TransferenciaMesaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then MsgErro.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the TransferenciaMesa completion.
        /// </summary>
        internal TransferenciaMesaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string MsgErro {
            get {
                this.RaiseExceptionIfNecessary();
                // MsgErro comes from slot 1.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class TotalizarMesaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Five slots: [0] the bool return, [1] TotBruto and [2] TotCredito as doubles, [3]
        /// QtdeCliente and [4] QtdeItemLancado as ints.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Kept by reference; the totals are not computed here, only unboxed from the array.
        /// </summary>
        internal TotalizarMesaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public double TotBruto {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 1 must hold exactly a boxed double.
                return ((double)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public double TotCredito {
            get {
                this.RaiseExceptionIfNecessary();
                // TotCredito is slot 2, also a double.
                return ((double)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public int QtdeCliente {
            get {
                this.RaiseExceptionIfNecessary();
                // QtdeCliente unboxes slot 3 as int.
                return ((int)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public int QtdeItemLancado {
            get {
                this.RaiseExceptionIfNecessary();
                // QtdeItemLancado is slot 4, the last of the five.
                return ((int)(this.results[4]));
            }
        }
            }
    
    /// <remarks/>
    public partial class DestravaCartaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// One slot: the bool return only.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for DestravaCartao, which outputs nothing besides its return.
        /// </summary>
        internal DestravaCartaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the single bool after the error and cancel check.
                return ((bool)(this.results[0]));
            }
        }
            }
    
    /// <remarks/>
    public partial class JuntarCartoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// One slot: the bool return only.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Builds the completion for JuntarCartoes.
        /// </summary>
        internal JuntarCartoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Throws for a failed or cancelled call, otherwise returns slot 0 as bool.
                return ((bool)(this.results[0]));
            }
        }
            }
    
    /// <remarks/>
    public partial class TotalizarCartaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Five slots in the same order as TotalizarMesaCompletedEventArgs: bool, two doubles, two
        /// ints.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the TotalizarCartao completion.
        /// </summary>
        internal TotalizarCartaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public double TotBruto {
            get {
                this.RaiseExceptionIfNecessary();
                // TotBruto unboxes slot 1 as double.
                return ((double)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public double TotCredito {
            get {
                this.RaiseExceptionIfNecessary();
                // TotCredito unboxes slot 2 as double.
                return ((double)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public int QtdeCliente {
            get {
                this.RaiseExceptionIfNecessary();
                // QtdeCliente unboxes slot 3 as int.
                return ((int)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public int QtdeItemLancado {
            get {
                this.RaiseExceptionIfNecessary();
                // QtdeItemLancado unboxes slot 4 as int; a shorter array throws
                // IndexOutOfRangeException here.
                return ((int)(this.results[4]));
            }
        }
            }
    
    /// <remarks/>
    public partial class RetornarValorTotalItensVendaCartaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Three slots: the bool return, the double rVEN_VALORTOTAL, then MsgErro.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the RetornarValorTotalItensVendaCartao completion.
        /// </summary>
        internal RetornarValorTotalItensVendaCartaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public double rVEN_VALORTOTAL {
            get {
                this.RaiseExceptionIfNecessary();
                // The total unboxes as double; a boxed decimal or int would throw
                // InvalidCastException.
                return ((double)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string MsgErro {
            get {
                this.RaiseExceptionIfNecessary();
                // MsgErro is slot 2, after the total.
                return ((string)(this.results[2]));
            }
        }
            }
    
    /// <remarks/>
    public partial class RetornarValorTaxaCartaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Three slots: the bool return, then TotalProdCartaoPrinc and TotalTaxaServ as doubles.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the RetornarValorTaxaCartao completion.
        /// </summary>
        internal RetornarValorTaxaCartaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public double TotalProdCartaoPrinc {
            get {
                this.RaiseExceptionIfNecessary();
                // TotalProdCartaoPrinc unboxes slot 1 as double.
                return ((double)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public double TotalTaxaServ {
            get {
                this.RaiseExceptionIfNecessary();
                // TotalTaxaServ unboxes slot 2 as double; neither value is derived from the other
                // here.
                return ((double)(this.results[2]));
            }
        }
            }
    
    /// <remarks/>
    public partial class CancelarVendaCartaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// One slot: the bool return only.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Builds the completion for CancelarVendaCartao.
        /// </summary>
        internal CancelarVendaCartaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the single bool after the error and cancel check.
                return ((bool)(this.results[0]));
            }
        }
            }
    
    /// <remarks/>
    public partial class GravarVendaCartaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then MsgErro.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the GravarVendaCartao completion.
        /// </summary>
        internal GravarVendaCartaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string MsgErro {
            get {
                this.RaiseExceptionIfNecessary();
                // MsgErro comes from slot 1 and may be null.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class EnviarProducaoCartaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// One slot: the bool return only.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Builds the completion for EnviarProducaoCartao.
        /// </summary>
        internal EnviarProducaoCartaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Throws for a failed or cancelled call, otherwise unboxes slot 0.
                return ((bool)(this.results[0]));
            }
        }
            }
    
    /// <remarks/>
    public partial class EmitirConferenciaCartaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// One slot: the bool return only.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Builds the completion for EmitirConferenciaCartao.
        /// </summary>
        internal EmitirConferenciaCartaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the single bool after the error and cancel check.
                return ((bool)(this.results[0]));
            }
        }
            }
    
    /// <remarks/>
    public partial class RetornarValorTotalItensPreVendaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Three slots, the same layout as the card total completion: bool, double rVEN_VALORTOTAL,
        /// MsgErro.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the RetornarValorTotalItensPreVenda completion.
        /// </summary>
        internal RetornarValorTotalItensPreVendaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public double rVEN_VALORTOTAL {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 1 must hold exactly a boxed double.
                return ((double)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string MsgErro {
            get {
                this.RaiseExceptionIfNecessary();
                // MsgErro is slot 2.
                return ((string)(this.results[2]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsClientesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Three slots: the bool return, XMLClientes, then MsgErro.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ConsClientes completion.
        /// </summary>
        internal ConsClientesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XMLClientes {
            get {
                this.RaiseExceptionIfNecessary();
                // XMLClientes is returned as raw text from slot 1.
                return ((string)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string MsgErro {
            get {
                this.RaiseExceptionIfNecessary();
                // MsgErro is slot 2.
                return ((string)(this.results[2]));
            }
        }
            }
    
    /// <remarks/>
    public partial class EnviarProducaoUsandoLoteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// One slot: the bool return only.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Builds the completion for EnviarProducaoUsandoLote.
        /// </summary>
        internal EnviarProducaoUsandoLoteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Throws for a failed or cancelled call, otherwise unboxes slot 0.
                return ((bool)(this.results[0]));
            }
        }
            }
    
    /// <remarks/>
    public partial class GravarFinalizarVendaReshopCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// One slot: the bool return only.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Builds the completion for GravarFinalizarVendaReshop.
        /// </summary>
        internal GravarFinalizarVendaReshopCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the single bool after the error and cancel check.
                return ((bool)(this.results[0]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ValidarLicenciamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then Msg.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ValidarLicenciamento completion.
        /// </summary>
        internal ValidarLicenciamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string Msg {
            get {
                this.RaiseExceptionIfNecessary();
                // Msg comes from slot 1 and may be null.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ValidarCodigoEquipamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots, the same layout as ValidarLicenciamentoCompletedEventArgs.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ValidarCodigoEquipamento completion.
        /// </summary>
        internal ValidarCodigoEquipamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string Msg {
            get {
                this.RaiseExceptionIfNecessary();
                // Msg is the string in slot 1.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class RetornarValorTotalItensVendaMesaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Three slots: bool, double rVEN_VALORTOTAL and MsgErro, as in the card and pre-sale total
        /// completions.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the RetornarValorTotalItensVendaMesa completion.
        /// </summary>
        internal RetornarValorTotalItensVendaMesaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public double rVEN_VALORTOTAL {
            get {
                this.RaiseExceptionIfNecessary();
                // The total unboxes slot 1 as double.
                return ((double)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string MsgErro {
            get {
                this.RaiseExceptionIfNecessary();
                // MsgErro is slot 2.
                return ((string)(this.results[2]));
            }
        }
            }
    
    /// <remarks/>
    public partial class FechatoParcialMesaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then ps_MsgErro.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the FechatoParcialMesa completion.
        /// </summary>
        internal FechatoParcialMesaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string ps_MsgErro {
            get {
                this.RaiseExceptionIfNecessary();
                // ps_MsgErro comes from slot 1.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class GravarVendaMesaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Three slots: the bool return, MsgErro at 1, then ps_RetornaItens at 2.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the GravarVendaMesa completion.
        /// </summary>
        internal GravarVendaMesaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string MsgErro {
            get {
                this.RaiseExceptionIfNecessary();
                // Here MsgErro is slot 1, before the item text.
                return ((string)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string ps_RetornaItens {
            get {
                this.RaiseExceptionIfNecessary();
                // ps_RetornaItens is slot 2; it is a string, not a parsed list of items.
                return ((string)(this.results[2]));
            }
        }
            }
    
    /// <remarks/>
    public partial class AlterarAreaMesaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// One slot: the bool return only.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Builds the completion for AlterarAreaMesa.
        /// </summary>
        internal AlterarAreaMesaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the single bool after the error and cancel check.
                return ((bool)(this.results[0]));
            }
        }
            }
    
    /// <remarks/>
    public partial class RemoverGarcomPadraoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then ps_MsgErro.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the RemoverGarcomPadrao completion.
        /// </summary>
        internal RemoverGarcomPadraoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string ps_MsgErro {
            get {
                this.RaiseExceptionIfNecessary();
                // ps_MsgErro comes from slot 1.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class RemoverMesasGarcomPadraoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots, the same layout as RemoverGarcomPadraoCompletedEventArgs.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the RemoverMesasGarcomPadrao completion.
        /// </summary>
        internal RemoverMesasGarcomPadraoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string ps_MsgErro {
            get {
                this.RaiseExceptionIfNecessary();
                // ps_MsgErro comes from slot 1.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class AtribuirGarcomPadraoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots, again the bool return and ps_MsgErro.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the AtribuirGarcomPadrao completion.
        /// </summary>
        internal AtribuirGarcomPadraoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string ps_MsgErro {
            get {
                this.RaiseExceptionIfNecessary();
                // ps_MsgErro comes from slot 1 and may be null.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsItensCartaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then the XML string.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ConsItensCartao completion.
        /// </summary>
        internal ConsItensCartaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // The XML text in slot 1 is returned unparsed.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsSituacaoCartaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Seven slots: [0] bool, [1] VEN_SITUACAO, [2] ps_VenUnicoCPFCNPJ, [3] int pi_QtdeCli, [4]
        /// ps_JuntouCartao, [5] int pi_CodiCartPrin, [6] double pc_TotalPontosRegatadosReshop.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Kept by reference; reading the last value needs at least seven elements.
        /// </summary>
        internal ConsSituacaoCartaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string VEN_SITUACAO {
            get {
                this.RaiseExceptionIfNecessary();
                // VEN_SITUACAO comes from slot 1 as text.
                return ((string)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string ps_VenUnicoCPFCNPJ {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public int pi_QtdeCli {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 3 must hold a boxed int.
                return ((int)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public string ps_JuntouCartao {
            get {
                this.RaiseExceptionIfNecessary();
                // ps_JuntouCartao is a string at slot 4, between the two ints.
                return ((string)(this.results[4]));
            }
        }
        
        /// <remarks/>
        public int pi_CodiCartPrin {
            get {
                this.RaiseExceptionIfNecessary();
                // pi_CodiCartPrin unboxes slot 5 as int; a null there throws
                // NullReferenceException.
                return ((int)(this.results[5]));
            }
        }
        
        /// <remarks/>
        public double pc_TotalPontosRegatadosReshop {
            get {
                this.RaiseExceptionIfNecessary();
                // The double sits at slot 6 here, not at slot 4 as in the table completion.
                return ((double)(this.results[6]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsCartaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then the XML string.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ConsCartao completion.
        /// </summary>
        internal ConsCartaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 1 as is.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class CartaoInativoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// One slot: the bool return only.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Builds the completion for CartaoInativo.
        /// </summary>
        internal CartaoInativoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the single bool after the error and cancel check.
                return ((bool)(this.results[0]));
            }
        }
            }
    
    /// <remarks/>
    public partial class AbrirCartaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then MsgErro.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the AbrirCartao completion.
        /// </summary>
        internal AbrirCartaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string MsgErro {
            get {
                this.RaiseExceptionIfNecessary();
                // MsgErro comes from slot 1.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsTravaCartaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Three boxed bools: the return, CartaoExiste and GerAtivo, laid out as in
        /// ConsTravaMesaCompletedEventArgs.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ConsTravaCartao completion.
        /// </summary>
        internal ConsTravaCartaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 0 as bool.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public bool CartaoExiste {
            get {
                this.RaiseExceptionIfNecessary();
                // CartaoExiste is slot 1, read independently of Result.
                return ((bool)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public bool GerAtivo {
            get {
                this.RaiseExceptionIfNecessary();
                // GerAtivo is slot 2; every slot must be a non-null boxed bool.
                return ((bool)(this.results[2]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsGrupoProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then the XML string.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ConsGrupoProduto completion.
        /// </summary>
        internal ConsGrupoProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 1 unparsed.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsGrupoProdutoIntervaloCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots, the same layout as ConsGrupoProdutoCompletedEventArgs.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ConsGrupoProdutoIntervalo completion.
        /// </summary>
        internal ConsGrupoProdutoIntervaloCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 1 unparsed.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsObsPorCodigoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then OBS_DESCRICAO.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ConsObsPorCodigo completion.
        /// </summary>
        internal ConsObsPorCodigoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string OBS_DESCRICAO {
            get {
                this.RaiseExceptionIfNecessary();
                // OBS_DESCRICAO is a plain string from slot 1, not XML like most of the query
                // completions.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsObservacoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then XML.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ConsObservacoes completion.
        /// </summary>
        internal ConsObservacoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 1 as is.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsUsuariosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then XML.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ConsUsuarios completion.
        /// </summary>
        internal ConsUsuariosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 1 as is.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsTipoVendaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then XML.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ConsTipoVenda completion.
        /// </summary>
        internal ConsTipoVendaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 1 as is.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsPopularGrupoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then XML; all the ConsPopular completions share this layout.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ConsPopularGrupo completion.
        /// </summary>
        internal ConsPopularGrupoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 1 unparsed.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsPopularProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then XML.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ConsPopularProduto completion.
        /// </summary>
        internal ConsPopularProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 1 unparsed.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsPopularGrupoProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then XML.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ConsPopularGrupoProduto completion.
        /// </summary>
        internal ConsPopularGrupoProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 1 unparsed.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsPopularConfigVendaOrientadaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then XML.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ConsPopularConfigVendaOrientada completion.
        /// </summary>
        internal ConsPopularConfigVendaOrientadaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 1 unparsed.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsPopularConfigRegraCombCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then XML.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ConsPopularConfigRegraComb completion.
        /// </summary>
        internal ConsPopularConfigRegraCombCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 1 unparsed.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsPopularConfigObsProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then XML.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ConsPopularConfigObsProduto completion.
        /// </summary>
        internal ConsPopularConfigObsProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 1 unparsed.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class ConsPopularProdutoInativoSetorDeVendaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then XML.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the ConsPopularProdutoInativoSetorDeVenda completion.
        /// </summary>
        internal ConsPopularProdutoInativoSetorDeVendaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 1 unparsed.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class PopularComposicaoOperacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then XML.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the PopularComposicaoOperacao completion.
        /// </summary>
        internal PopularComposicaoOperacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 1 unparsed.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class PopularConfigProdutoComposicaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then XML.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the PopularConfigProdutoComposicao completion.
        /// </summary>
        internal PopularConfigProdutoComposicaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 1 unparsed.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class CadastroFinalizadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then XML.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the CadastroFinalizador completion.
        /// </summary>
        internal CadastroFinalizadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string XML {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 1 unparsed.
                return ((string)(this.results[1]));
            }
        }
            }
    
    /// <remarks/>
    public partial class CadastroFinalizadorSimplificadoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots: the bool return, then ps_XML; same positions as CadastroFinalizador under a
        /// different property name.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal constructor for the CadastroFinalizadorSimplificado completion.
        /// </summary>
        internal CadastroFinalizadorSimplificadoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the bool in slot 0; a null or non-bool there throws.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string ps_XML {
            get {
                this.RaiseExceptionIfNecessary();
                // ps_XML comes from slot 1 and may be null when no exception is raised.
                return ((string)(this.results[1]));
            }
        }
            }
    }
