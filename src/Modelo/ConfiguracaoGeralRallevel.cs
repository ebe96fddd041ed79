/*
 * Builds a snapshot of sales settings from one System.Data.DataRow and exposes each setting as a
 * read/write property. The private static strings are the column names used as keys into the row.
 * The DataRow constructor first resets every backing field to its default, then reads the columns:
 * "S" text (and "1" for some flags) becomes a boolean, and numeric columns become double or int.
 * One set of columns is read with no existence check and must be in the row's table. The rest are
 * checked with Columns.Contains and DBNull and keep their defaults when absent or null.
 * ObterValorCampo wraps that optional read for string settings, taking the row through the
 * DadosLinha wrapper.
 */
using System;
using System.Linq;
using System.Web;

namespace LordaRen.Modelo
{
    /// <summary>
    /// An instance is either empty, built by the parameterless constructor with field-initializer
    /// defaults, or loaded once from a row. No member rereads the row afterwards, so property
    /// values reflect the row at construction plus any later setter calls.
    /// </summary>
    public class ConfiguracaoGeralRallevel
    {
		#region Campos
		/// <summary>
		/// Each string is a column name passed to the DataRow indexer. This field through
		/// DS_MESAREAEXPANDIDA is read in the constructor without a Columns.Contains check. A table
		/// missing any of them therefore makes the constructor throw an ArgumentException from the
		/// indexer.
		/// </summary>
		private static string DS_RECEBER_INFORMACAO_QUANTIDADE = "CFG_MESAQTDECLI";
		private static string DS_MOMENTO_RECEBER_INFORMACAO_QUANTIDADE = "CFG_MESAQTDECLIMOMENTO";
		private static string DS_COBRAR_TAXA_SERVICO = "CFG_TXSERV";
		private static string DS_CONFIRMAR_TAXA_SERVICO = "CFG_TXSERVPERG";
		private static string DS_VALOR_COUVERT = "CFG_VLRCOUVERT";
		private static string DS_VALOR_ESTACIONAMENTO = "CFG_VLRESTACIONA";
		private static string DS_PAGAMENTO_INDIVIDUAL = "CFG_PAGTOIND";
		private static string DS_PERMITIR_ALTERACAO_VALOR_TAXA_SERVICO = "CFG_MESALTERARTXSERV";
		private static string DS_PERMITIR_ALTERACAO_VALOR_TAXA_SERVICO_FECHAMENTO = "CFG_MESALTERARTXSERVFECHATO";
		private static string DS_SOLICITAR_AUTORIZACAO_ALTERAR_VALOR_TAXA_SERVICO = "CFG_MESAUTALTERARTXSERV";
		private static string DS_PERMITIR_FECHAMENTO_VENDA_MESA = "CFG_PDAMESAFECHAR";
		private static string DS_PERMITIR_TRANSFERENCIA_MESA = "CFG_PDAMESATRANSF";
		private static string DS_TRABALHAR_PRIORIDADE_COMBINACAO = "CFG_COMBPRIORIDADE";
		private static string DS_QUANTIDADE_LANCAR_PRODUTO_MAX_PRIORIDADE_COMBINACAO = "CFG_COMBPRIORQTDE";
		private static string DS_QUANTIDADE_COMBINACAO_FRACAO = "CFG_COMBIMPQTDEDPI";
		private static string DS_QUANTIDADE_MAXIMA_COMBINACAO = "CFG_COMBPRODQTDMAX";
		private static string DS_TIPO_QUANTIDADE_COMBINACAO = "CFG_COMBPRODQTDE";
		private static string DS_TIPO_VALOR_COMBINACAO = "CFG_COMBPRODVLR";
		private static string DS_TRABALHAR_COM_COMPOSICAO = "CFG_COMPORPRODUTO";
		private static string DS_CONSIDERAR_RETIRADA_NA_COMPOSICAO = "CFG_COMPORDESCVLRRET";
		/// <summary>
		/// DS_MESAREA and DS_MESAREAEXPANDIDA are the last of the unconditionally read columns in
		/// this block. Their values are copied as raw text with no parsing.
		/// </summary>
		private static string DS_MESAREA = "CFG_MESAREA";
		private static string DS_MESAREAEXPANDIDA = "CFG_MESAREAEXPANDIDA";
		/// <summary>
		/// From this column through DS_CFG_CARDESCTO, every read is guarded by Columns.Contains and
		/// a DBNull check. An older table without these columns still loads, and the matching
		/// properties keep their defaults.
		/// </summary>
		private static string DS_CFG_PREVDIDENTCLIAUTO = "CFG_PREVDIDENTCLIAUTO";
		private static string DS_CFG_MOBMETAEXIBIRLINK = "CFG_MOBMETAEXIBIRLINK";
		private static string DS_CFG_MOBMETALEGENDALINK = "CFG_MOBMETALEGENDALINK";
		private static string DS_CFG_VALIDDESCTO = "CFG_VALIDDESCTO";
		private static string DS_CFG_NFCEVALIDENTCLIOBRIG = "CFG_NFCEVALIDENTCLIOBRIG";
		private static string DS_CFG_TROCOMAX = "CFG_TROCOMAX";
		private static string DS_CFG_MOBITRABFINAPAPAFILA = "CFG_MOBITRABFINAPAPAFILA";
		private static string DS_CFG_MOBITRABFINAVENDMESA = "CFG_MOBITRABFINAVENDMESA";
		private static string DS_CFG_BALGORJETA = "CFG_BALGORJETA";
		private static string DS_CFG_MESGORJETA = "CFG_MESGORJETA";
		private static string DS_CFG_CARGORJETA = "CFG_CARGORJETA";
		/// <summary>
		/// Only the exact text "1" in this column sets TrabalharComDTEF. Any other value, including
		/// "S", yields false.
		/// </summary>
		private static string DS_TEF_TIPOINTEGRACAO = "TEF_TIPOINTEGRACAO";
		private static string DS_CFG_MESTAXASERVICO = "CFG_MESTAXASERVICO";
		private static string DS_CFG_PREVDCTRLALEAT = "CFG_PREVDCTRLALEAT";
		/// <summary>
		/// Read with Convert.ToInt32 into NFVias. When the column is absent or null, NFVias keeps
		/// its default of 1.
		/// </summary>
		private static string DS_CFG_NF_VIAS = "CFG_NFCEDANFENUMVIAS";
		/// <summary>
		/// These five columns are read through ObterValorCampo. A missing or null column gives an
		/// empty string, not the field's initializer value.
		/// </summary>
		private static string DS_CFG_UNIC_PROGRELA = "CFG_UNIC_PROGRELA";
		private static string DS_CFG_UNIC_URL_MOBILE = "CFG_UNIC_URL_MOBILE";
		private static string DS_CFG_UNIC_USUARIO = "CFG_UNIC_USUARIO";
		private static string DS_CFG_UNIC_SENHA = "CFG_UNIC_SENHA";
		private static string DS_CFG_UNIC_CODILOJA = "CFG_UNIC_CODILOJA";
		private static string DS_CFG_BALDESCTO = "CFG_BALDESCTO";
		private static string DS_CFG_CARDESCTO = "CFG_CARDESCTO";
		//SINGLE
		private static string DS_ACEITR_DESCONTO = "CFG_MESDESCTO";
		/// <summary>
		/// These two columns, together with DS_ACEITR_DESCONTO, are read without a Contains check.
		/// Like the first group, they must exist in the table.
		/// </summary>
		private static string DS_PERMITIR_DESCONTO_FECHAMENTO_PARCIAL_MESA = "CFG_MESDESCTOFECHATOPARCIAL";
		private static string DS_FORMA_DESCONTO_FECHAMENTO_PARCIAL_VENDA = "CFG_MESVLRDESFECHATOPARCIAL";
		//CARTAO
		private static string DS_CFG_CARABERANTECIPADA = "CFG_CARABERANTECIPADA";
		/// <summary>
		/// The card group is optional throughout: each column is checked with Columns.Contains and
		/// DBNull before it is read.
		/// </summary>
		private static string DS_CFG_CARCLIRELACANTECIPADA = "CFG_CARCLIRELACANTECIPADA";
		private static string DS_CFG_MOBITRABFINAVENDCARTAO = "CFG_MOBITRABFINAVENDCARTAO";
		private static string DS_CFG_CARPEGARINF = "CFG_CARPEGARINF";
		private static string DS_CFG_CARINFLEGENDA = "CFG_CARINFLEGENDA";
		private static string DS_CFG_CARINFTIPO = "CFG_CARINFTIPO";
		private static string DS_CFG_CARINFNAONULO = "CFG_CARINFNAONULO";
		private static string DS_CFG_TRABINFOADICLOTEVDCARTAO = "CFG_TRABINFOADICLOTEVDCARTAO";
		private static string DS_CFG_ENVIARLOTEVENDASPARAPROD = "CFG_ENVIARLOTEVENDASPARAPROD";
		private static string DS_CFG_CARQTDECLI = "CFG_CARQTDECLI";
		private static string DS_CFG_CARQTDECLIMOMENTO = "CFG_CARQTDECLIMOMENTO";
		private static string DS_CARTAO_COBRAR_TAXA_SERVICO = "CFG_CARTXSERV";
		private static string DS_CARTAO_CONFIRMAR_TAXA_SERVICO = "CFG_CARTXSERVPERG";
		private static string DS_CARTAO_PERMITIR_ALTERACAO_VALOR_TAXA_SERVICO = "CFG_CARALTERARTXSERV";
		private static string DS_CARTAO_SOLICITAR_AUTORIZACAO_ALTERAR_VALOR_TAXA_SERVICO = "CFG_CARAUTALTERARTXSERV";
		private static string DS_CARTAO_PERMITIR_ALTERACAO_VALOR_TAXA_SERVICO_FECHAMENTO = "CFG_CARALTERARTXSERVFECHATO";
		private static string DS_CFG_CARIDENTCLIAUTO = "CFG_CARIDENTCLIAUTO";
		private static string DS_CFG_CARIDENTCLIOBRIG = "CFG_CARIDENTCLIOBRIG";
		private static string DS_CFG_MESIDENTCLIAUTO = "CFG_MESIDENTCLIAUTO";


		#endregion

        #region Propriedades
        /// <summary>
        /// Each backing field has an initializer that the parameterless constructor relies on. The
        /// DataRow constructor assigns the same values again in its initialization region. Changing
        /// a default here without changing it there makes the two constructors disagree.
        /// </summary>
        private bool _receberInformacaoQuantidade = false;
        public bool ReceberInformacaoQuantidade
        {
            get { return _receberInformacaoQuantidade;  }
            set { _receberInformacaoQuantidade = value; }
        }

        /// <summary>
        /// Holds the column text exactly as stored, with no validation. DBNull becomes an empty
        /// string through Convert.ToString.
        /// </summary>
        private string _momentoReceberInformacaoQuantidade = "";
        public string MomentoReceberInformacaoQuantidade
        {
            get { return _momentoReceberInformacaoQuantidade;  }
            set { _momentoReceberInformacaoQuantidade = value; }
        }

        /// <summary>
        /// True only when the column holds exactly "S". Lowercase "s", "1" or padded text give
        /// false.
        /// </summary>
        private bool _cobrarTaxaServico = false;
        public bool CobrarTaxaServico
        {
            get { return _cobrarTaxaServico; }
            set { _cobrarTaxaServico = value; }
        }

        private bool _confirmarTaxaServico = false;
        public bool ConfirmarTaxaServico
        {
            get { return _confirmarTaxaServico; }
            set { _confirmarTaxaServico = value; }
        }

        /// <summary>
        /// Stays 0 when the column is DBNull, because the constructor converts it only after a
        /// DBNull check.
        /// </summary>
        private double _valorCouvert = 0;
        public double ValorCouvert
        {
            get { return _valorCouvert; }
            set { _valorCouvert = value; }
        }

        private double _valorEstacionamento = 0;
        public double ValorEstacionamento
        {
            get { return _valorEstacionamento; }
            set { _valorEstacionamento = value; }
        }

        /// <summary>
        /// Like the other required flags, a DBNull column becomes an empty string and therefore
        /// false.
        /// </summary>
        private bool _pagamentoIndividual = false;
        public bool PagamentoIndividual
        {
            get { return _pagamentoIndividual; }
            set { _pagamentoIndividual = value; }
        }

        private bool _permitirAlteracaoValorTaxaServico = false;
        public bool PermitirAlteracaoValorTaxaServico
        {
            get { return _permitirAlteracaoValorTaxaServico; }
            set { _permitirAlteracaoValorTaxaServico = value; }
        }
        
        private bool _permitirAlteracaoValorTaxaServicoFechamento = false;
        public bool PermitirAlteracaoValorTaxaServicoFechamento
        {
            get { return _permitirAlteracaoValorTaxaServicoFechamento; }
            set { _permitirAlteracaoValorTaxaServicoFechamento = value; }
        }

        /// <summary>
        /// Loaded from the column named by DS_ACEITR_DESCONTO with the same exact "S" test.
        /// </summary>
        private bool _aceitarDesconto = false;
        public bool AceitarDesconto
        {
            get { return _aceitarDesconto;  }
            set { _aceitarDesconto = value; }
        }

        private bool _permitirDescontoFechamentoParcialMesa = false;
        public bool PermitirDescontoFechamentoParcialMesa
        {
            get { return _permitirDescontoFechamentoParcialMesa;}
            set { _permitirDescontoFechamentoParcialMesa = value; }
        }

        /// <summary>
        /// Raw text from the column. No allowed set of values is enforced here.
        /// </summary>
        private string _formaDescontoFechamentoParcialVenda = "";
        public string FormaDescontoFechamentoParcialVenda
        {
            get { return _formaDescontoFechamentoParcialVenda;  }
            set { _formaDescontoFechamentoParcialVenda = value; }
        }

        private bool _solicitarAutorizacaoAlterarValorTaxaServico = false;
        public bool SolicitarAutorizacaoAlterarValorTaxaServico
        {
            get { return _solicitarAutorizacaoAlterarValorTaxaServico; }
            set { _solicitarAutorizacaoAlterarValorTaxaServico = value; }
        }

        private bool _permitirFechamentoVendaMesa = false;
        public bool PermitirFechamentoVendaMesa
        {
            get { return _permitirFechamentoVendaMesa; }
            set { _permitirFechamentoVendaMesa = value; }
        }

        private bool _permitirTransferenciaMesa = false;
        public bool PermitirTransferenciaMesa
        {
            get { return _permitirTransferenciaMesa; }
            set { _permitirTransferenciaMesa = value; }
        }

        /// <summary>
        /// Set from an unguarded read, so the column must exist, and only "S" turns it on.
        /// </summary>
        private bool _trabalharPrioridadeCombinacao = false;
        public bool TrabalharPrioridadeCombinacao
        {
            get { return _trabalharPrioridadeCombinacao; }
            set { _trabalharPrioridadeCombinacao = value; }
        }

        /// <summary>
        /// Read as a double after a DBNull check. A null column leaves 0.
        /// </summary>
        private double _quantidadeLancarProdutoMaxPrioridadeCombinacao = 0;
        public double QuantidadeLancarProdutoMaxPrioridadeCombinacao
        {
            get { return _quantidadeLancarProdutoMaxPrioridadeCombinacao; }
            set { _quantidadeLancarProdutoMaxPrioridadeCombinacao = value; }
        }

        /// <summary>
        /// Kept as text even though the name suggests a quantity. No numeric conversion is applied.
        /// </summary>
        private string _quantidadeCombinacaoFracao = "";
        public string QuantidadeCombinacaoFracao
        {
            get { return _quantidadeCombinacaoFracao; }
            set { _quantidadeCombinacaoFracao = value; }
        }

        /// <summary>
        /// Converted with Convert.ToInt32. If the column holds a fractional number, it is rounded
        /// to the nearest even integer, so 2.5 becomes 2 and 3.5 becomes 4.
        /// </summary>
        private int _quantidadeMaximaCombinacao = 0;
        public int QuantidadeMaximaCombinacao
        {
            get { return _quantidadeMaximaCombinacao; }
            set { _quantidadeMaximaCombinacao = value; }
        }

        private string _tipoQuantidadeCombinacao = "";
        public string TipoQuantidadeCombinacao
        {
            get { return _tipoQuantidadeCombinacao; }
            set { _tipoQuantidadeCombinacao = value; }
        }

        private string _tipoValorCombinacao = "";
        public string TipoValorCombinacao
        {
            get { return _tipoValorCombinacao; }
            set { _tipoValorCombinacao = value; }
        }

        private bool _trabalharComComposicao = false;
        public bool TrabalharComComposicao
        {
            get { return _trabalharComComposicao; }
            set { _trabalharComComposicao = value; }
        }

        /// <summary>
        /// Raw text rather than a boolean. Callers must interpret the stored value themselves.
        /// </summary>
        private string _considerarRetiradaNaComposicao = "";
        public string ConsiderarRetiradaNaComposicao
        {
            get { return _considerarRetiradaNaComposicao; }
            set { _considerarRetiradaNaComposicao = value; }
        }

        private string _mesaArea = "";
        /// <summary>
        /// Configuração de liberação da busca de área/ponto de atendimento em Mesa/Comanda.
        /// </summary>
        public string MesaArea
        {
            get { return _mesaArea;  }
            set { _mesaArea = value; }
        }

        private string _mesaAreaExpandida = "";
        /// <summary>
        /// Configuração de liberação da busca de área/ponto de atendimento em Mesa/Comanda.
        /// </summary>
        public string MesaAreaExpandida
        {
            get { return _mesaAreaExpandida; }
            set { _mesaAreaExpandida = value; }
        }

        /// <summary>
        /// Loaded from the optional CFG_PREVDIDENTCLIAUTO column. It stays an empty string when the
        /// column is absent or null.
        /// </summary>
        private string _solicitarIdentificacaoCliente = "";
        public string SolicitarIdentificacaoCliente
        {
            get { return _solicitarIdentificacaoCliente; }
            set { _solicitarIdentificacaoCliente = value; }
        }

        /// <summary>
        /// Both link settings come from optional columns and default to an empty string.
        /// </summary>
        private string _paginaMetasExibirLink = "";
        public string PaginaMetasExibirLink
        {
            get { return _paginaMetasExibirLink; }
            set { _paginaMetasExibirLink = value; }
        }

        private string _paginaMetasLinkLegenda = "";
        public string PaginaMetasLinkLegenda
        {
            get { return _paginaMetasLinkLegenda; }
            set { _paginaMetasLinkLegenda = value; }
        }

        private double _validarDesconto = 0;
        public double ValidarDesconto
        {
            get { return _validarDesconto; }
            set { _validarDesconto = value; }
        }

        /// <summary>
        /// Stored as a double, while the card counterpart
        /// CartaoValidarIdentificacaoClienteObrigatoria is stored as text. The two are loaded
        /// differently and compare differently.
        /// </summary>
        private double _validarIdentificacaoClienteObrigatoria = 0;
        public double ValidarIdentificacaoClienteObrigatoria
        {
            get { return _validarIdentificacaoClienteObrigatoria; }
            set { _validarIdentificacaoClienteObrigatoria = value; }
        }

        private double _trocoMax = 0;
        public double TrocoMax
        {
            get { return _trocoMax; }
            set { _trocoMax = value; }
        }

        /// <summary>
        /// The three finalization flags accept either "1" or "S" as true. For example, "1" gives
        /// true, while "0" or "N" give false.
        /// </summary>
        private bool _finalizacaoPapaFila = false;
        public bool FinalizacaoPapaFila
        {
            get { return _finalizacaoPapaFila; }
            set { _finalizacaoPapaFila = value; }
        }

        private bool _finalizacaoVendaMesa = false;
        public bool FinalizacaoVendaMesa
        {
            get { return _finalizacaoVendaMesa; }
            set { _finalizacaoVendaMesa = value; }
        }

        private bool _finalizacaoVendaCartao = false;
        public bool FinalizacaoVendaCartao
        {
            get { return _finalizacaoVendaCartao; }
            set { _finalizacaoVendaCartao = value; }
        }

        /// <summary>
        /// The tip flags use the same "1"-or-"S" test as the finalization flags. A missing column
        /// leaves false.
        /// </summary>
        private bool _gorjetaPapaFila = false;
        public bool GorjetaPapaFila
        {
            get { return _gorjetaPapaFila;  }
            set { _gorjetaPapaFila = value; }
        }

        private bool _gorjetaVendaMesa = false;
        public bool GorjetaVendaMesa
        {
            get { return _gorjetaVendaMesa; }
            set { _gorjetaVendaMesa = value; }
        }

        private bool _gorjetaVendaCartao = false;
        public bool GorjetaVendaCartao
        {
            get { return _gorjetaVendaCartao; }
            set { _gorjetaVendaCartao = value; }
        }

        /// <summary>
        /// The constructor sets this only from TEF_TIPOINTEGRACAO equal to "1". A value of "2" or
        /// "S" leaves it false.
        /// </summary>
        private bool _trabalharComDTEF = false;
        /// <summary>
        /// True caso trabalhe com integração DTEF.
        /// </summary>
        public bool TrabalharComDTEF
        {
	        get { return _trabalharComDTEF; }
	        set { _trabalharComDTEF = value; }
        }

        /// <summary>
        /// A numeric amount from an optional column, separate from the CobrarTaxaServico boolean.
        /// It is 0 when absent or null.
        /// </summary>
        private double _mesaTaxaServico = 0;
        /// <summary>
        /// Valor da taxa de serviço da mesa.
        /// </summary>
        public double MesaTaxaServico
        {
	        get { return _mesaTaxaServico; }
	        set { _mesaTaxaServico = value; }
        }


        /// <summary>
        /// Text, not a boolean, with a default of "N". The constructor replaces it with any
        /// non-null column value, so an empty string in the column yields "" rather than "N".
        /// </summary>
        private string _trabalharComControleAleatorio = "N";
        public string TrabalharComControleAleatorio
        {
	        get { return _trabalharComControleAleatorio; }
	        set { _trabalharComControleAleatorio = value; }
        }

        /// <summary>
        /// Loaded from CFG_BALDESCTO. Only "S" is true; "1" stays false, unlike the tip and
        /// finalization flags.
        /// </summary>
        private bool _aceitarDescontoPapaFila = false;
        public bool AceitarDescontoPapaFila
        {
	        get { return _aceitarDescontoPapaFila; }
	        set { _aceitarDescontoPapaFila = value; }
        }

        private bool _aceitarDescontoCartao = false;
        public bool AceitarDescontoCartao
        {
	        get { return _aceitarDescontoCartao; }
	        set { _aceitarDescontoCartao = value; }
        }

        /// <summary>
        /// Defaults to 1, and stays 1 whenever the optional column is missing or null.
        /// </summary>
        private int _nfVias = 1;
        public int NFVias
        {
	        get { return _nfVias; }
	        set { _nfVias = value; }
        }

        /// <summary>
        /// The initializer gives "N", but the DataRow constructor assigns the result of
        /// ObterValorCampo. A table without CFG_UNIC_PROGRELA therefore leaves an empty string, not
        /// "N".
        /// </summary>
        private string _trabalhaReshop = "N";
        public string TrabalhaReshop
        {
            get { return _trabalhaReshop; }
            set { _trabalhaReshop = value; }
        }

        /// <summary>
        /// The URL, user, password and store code properties each end as an empty string when their
        /// column is absent or null.
        /// </summary>
        private string _reshopUrl = "";
        public string ReshopUrl
        {
            get { return _reshopUrl; }
            set { _reshopUrl = value; }
        }

        private string _reshopUsuario = "";
        public string ReshopUsuario
        {
            get { return _reshopUsuario; }
            set { _reshopUsuario = value; }
        }

        private string _reshopSenha = "";
        public string ReshopSenha
        {
            get { return _reshopSenha; }
            set { _reshopSenha = value; }
        }

        private string _reshopCodigoLoja = "";
        public string ReshopCodigoLoja
        {
            get { return _reshopCodigoLoja; }
            set { _reshopCodigoLoja = value; }
        }


        /// <summary>
        /// Card counterpart of ReceberInformacaoQuantidade. Unlike the table version, its column is
        /// optional and checked with Contains.
        /// </summary>
        private bool _cartaoReceberInformacaoQuantidade = false;
        public bool CartaoReceberInformacaoQuantidade
        {
            get { return _cartaoReceberInformacaoQuantidade;  }
            set { _cartaoReceberInformacaoQuantidade = value; }
        }

        private string _cartaoMomentoReceberInformacaoQuantidade = "";
        public string CartaoMomentoReceberInformacaoQuantidade
        {
            get { return _cartaoMomentoReceberInformacaoQuantidade;  }
            set { _cartaoMomentoReceberInformacaoQuantidade = value; }
        }

        private bool _cartaoTrabalharComAberturaAntecipada = false;
        /// <summary>
        /// Cartão de comanda trabalhar com abertura
        /// antecipada de comanda do cliente.
        /// </summary>
        public bool CartaoTrabalharComAberturaAntecipada
        {
            get { return _cartaoTrabalharComAberturaAntecipada; }
            set { _cartaoTrabalharComAberturaAntecipada = value; }
        }

        private bool _cartaoTrabalharComAberturaAntecipadaCliente = false;
        /// <summary>
        /// Cartão de comanda trabalhar com abertura
        /// antecipada de clientes nas comandas.
        /// </summary>
        public bool CartaoTrabalharComAberturaAntecipadaCliente
        {
            get { return _cartaoTrabalharComAberturaAntecipadaCliente; }
            set { _cartaoTrabalharComAberturaAntecipadaCliente = value; }
        }

        private bool _cartaoTrabalharComInfoAdicionalNoInicio = false;
        public bool CartaoTrabalharComInfoAdicionalNoInicio
        {
            get { return _cartaoTrabalharComInfoAdicionalNoInicio; }
            set { _cartaoTrabalharComInfoAdicionalNoInicio = value; }
        }

        /// <summary>
        /// The default label "Info Adicional" survives only when the column is absent or null. A
        /// stored empty string replaces it with "".
        /// </summary>
        private string _cartaoInfoAdicionalNoInicioRotulo = "Info Adicional";
        public string CartaoInfoAdicionalNoInicioRotulo
        {
            get { return _cartaoInfoAdicionalNoInicioRotulo;  }
            set { _cartaoInfoAdicionalNoInicioRotulo = value; }
        }

        /// <summary>
        /// Defaults to "X" and is replaced by any non-null column text.
        /// </summary>
        private string _cartaoInfoAdicionalNoInicioTipo = "X";
        public string CartaoInfoAdicionalNoInicioTipo
        {
            get { return _cartaoInfoAdicionalNoInicioTipo; }
            set { _cartaoInfoAdicionalNoInicioTipo = value; }
        }

        /// <summary>
        /// Defaults to true. It becomes false when the column exists with any non-"S" value,
        /// including an empty string, but stays true if the column is absent or null.
        /// </summary>
        private bool _cartaoInfoAdicionalNaoNula = true;
        public bool CartaoInfoAdicionalNaoNula
        {
            get { return _cartaoInfoAdicionalNaoNula; }
            set { _cartaoInfoAdicionalNaoNula = value; }
        }

        /// <summary>
        /// Same rule as CartaoInfoAdicionalNaoNula: the default is true and only a present, non-"S"
        /// value clears it.
        /// </summary>
        private bool _cartaoInfoAdicionalLote = true;
        public bool CartaoInfoAdicionalLote
        {
            get { return _cartaoInfoAdicionalLote;  }
            set { _cartaoInfoAdicionalLote = value; }
        }

        /// <summary>
        /// Also defaults to true under the same rule. Absent or null keeps true, while "N" gives
        /// false.
        /// </summary>
        private bool _cartaoEnviarLotesProducao = true;
        public bool CartaoEnviarLotesProducao
        {
            get { return _cartaoEnviarLotesProducao; }
            set { _cartaoEnviarLotesProducao = value; }
        }


        /// <summary>
        /// The five card service-fee flags mirror the table ones but come from optional columns,
        /// each turned on only by "S".
        /// </summary>
        private bool _cartaoCobrarTaxaServico = false;
        public bool CartaoCobrarTaxaServico
        {
            get { return _cartaoCobrarTaxaServico; }
            set { _cartaoCobrarTaxaServico = value; }
        }

        private bool _cartaoConfirmarTaxaServico = false;
        public bool CartaoConfirmarTaxaServico
        {
            get { return _cartaoConfirmarTaxaServico; }
            set { _cartaoConfirmarTaxaServico = value; }
        }

        private bool _cartaoPermitirAlteracaoValorTaxaServico = false;
        public bool CartaoPermitirAlteracaoValorTaxaServico
        {
            get { return _cartaoPermitirAlteracaoValorTaxaServico; }
            set { _cartaoPermitirAlteracaoValorTaxaServico = value; }
        }

        private bool _cartaoSolicitarAutorizacaoAlterarValorTaxaServico = false;
        public bool CartaoSolicitarAutorizacaoAlterarValorTaxaServico
        {
            get { return _cartaoSolicitarAutorizacaoAlterarValorTaxaServico; }
            set { _cartaoSolicitarAutorizacaoAlterarValorTaxaServico = value; }
        }


        private bool _cartaoPermitirAlteracaoValorTaxaServicoFechamento = false;
        public bool CartaoPermitirAlteracaoValorTaxaServicoFechamento
        {
            get { return _cartaoPermitirAlteracaoValorTaxaServicoFechamento; }
            set { _cartaoPermitirAlteracaoValorTaxaServicoFechamento = value; }
        }

        /// <summary>
        /// Identification settings for the table and the card are raw text from optional columns,
        /// with an empty string as the default.
        /// </summary>
        private string _mesaSolicitarIdentificacaoCliente = "";
        public string MesaSolicitarIdentificacaoCliente
        {
            get { return _mesaSolicitarIdentificacaoCliente; }
            set { _mesaSolicitarIdentificacaoCliente = value; }
        }

        private string _cartaoSolicitarIdentificacaoCliente = "";
        public string CartaoSolicitarIdentificacaoCliente
        {
            get { return _cartaoSolicitarIdentificacaoCliente; }
            set { _cartaoSolicitarIdentificacaoCliente = value; }
        }

        /// <summary>
        /// Text, unlike the double ValidarIdentificacaoClienteObrigatoria. A value such as "1"
        /// stays the string "1".
        /// </summary>
        private string _cartaoValidarIdentificacaoClienteObrigatoria = "";
        public string CartaoValidarIdentificacaoClienteObrigatoria
        {
            get { return _cartaoValidarIdentificacaoClienteObrigatoria; }
            set { _cartaoValidarIdentificacaoClienteObrigatoria = value; }
        }



        #endregion

        #region Construtor
        /// <summary>
        /// Leaves every property at its initializer default. For example, NFVias is 1,
        /// TrabalharComControleAleatorio is "N" and CartaoInfoAdicionalNaoNula is true.
        /// </summary>
        public ConfiguracaoGeralRallevel()
        {
        }

        /// <summary>
        /// Loads settings from drw, which must not be null, because drw.Table and the indexer are
        /// used directly. No exception is caught. A missing required column throws from the
        /// indexer, and a non-numeric value in a numeric column throws from Convert, so
        /// construction aborts.
        /// </summary>
        public ConfiguracaoGeralRallevel(System.Data.DataRow drw)
        {
            #region Inicialização de Propriedades
            // Resets every field to the same defaults as the initializers. The load below
            // overwrites only what it actually reads, so these values are what optional settings
            // keep.
            _receberInformacaoQuantidade = false;
            _momentoReceberInformacaoQuantidade = "";
            _cobrarTaxaServico = false;
            _confirmarTaxaServico = false;
            _valorCouvert = 0;
            _valorEstacionamento = 0;
            _pagamentoIndividual = false;
            _permitirAlteracaoValorTaxaServico = false;
            _permitirAlteracaoValorTaxaServicoFechamento = false;
            _aceitarDesconto = false;
            _permitirDescontoFechamentoParcialMesa = false;
            _formaDescontoFechamentoParcialVenda = "";
            _solicitarAutorizacaoAlterarValorTaxaServico = false;
            _permitirFechamentoVendaMesa = false;
            _permitirTransferenciaMesa = false;
            _trabalharPrioridadeCombinacao = false;
            _quantidadeLancarProdutoMaxPrioridadeCombinacao = 0;
            _quantidadeCombinacaoFracao = "";
            _quantidadeMaximaCombinacao = 0;
            _tipoQuantidadeCombinacao = "";
            _tipoValorCombinacao = "";
            _trabalharComComposicao = false;
            _considerarRetiradaNaComposicao = "";
            _mesaArea = "";
            _mesaAreaExpandida = "";
            _trabalharComControleAleatorio = "N";
            _solicitarIdentificacaoCliente = "";
            _paginaMetasExibirLink = "";
            _paginaMetasLinkLegenda = "";
            _validarDesconto = 0;
            _validarIdentificacaoClienteObrigatoria = 0;
            _trocoMax = 0;
            _finalizacaoPapaFila = false;
            _finalizacaoVendaMesa = false;
            _finalizacaoVendaCartao = false;
            _gorjetaPapaFila = false;
            _gorjetaVendaMesa = false;
            _gorjetaVendaCartao = false;
            _trabalharComDTEF = false;
            _mesaTaxaServico = 0;
            _aceitarDescontoPapaFila = false;
            _aceitarDescontoCartao = false;
            _nfVias = 1;
            _trabalhaReshop = "N";
            _reshopUrl = "";
            _reshopUsuario = "";
            _reshopSenha = "";
            _reshopCodigoLoja = "";
            _cartaoReceberInformacaoQuantidade = false;
            _cartaoMomentoReceberInformacaoQuantidade = "";
            _cartaoTrabalharComAberturaAntecipada = false;
            _cartaoTrabalharComAberturaAntecipadaCliente = false;
            _cartaoTrabalharComInfoAdicionalNoInicio = false;
            _cartaoInfoAdicionalNoInicioRotulo = "Info Adicional";
            _cartaoInfoAdicionalNoInicioTipo = "X";
            _cartaoInfoAdicionalNaoNula = true;
            _cartaoInfoAdicionalLote = true;
            _cartaoEnviarLotesProducao = true;
            _cartaoCobrarTaxaServico = false;
            _cartaoConfirmarTaxaServico = false;
            _cartaoPermitirAlteracaoValorTaxaServico = false;
            _cartaoSolicitarAutorizacaoAlterarValorTaxaServico = false;
            _cartaoPermitirAlteracaoValorTaxaServicoFechamento = false;
            _mesaSolicitarIdentificacaoCliente = "";
            _cartaoSolicitarIdentificacaoCliente = "";
            _cartaoValidarIdentificacaoClienteObrigatoria = "";
            #endregion

            #region Carga
            // DadosLinha is a struct, so e needs no new. Once its only field is assigned on the
            // next line, e counts as definitely assigned. Every read below goes through e.drw.
            DadosLinha e;
            e.drw = drw;


            // Unguarded reads: Convert.ToString turns DBNull into an empty string, so a null flag
            // becomes false and a null text setting becomes "". The comparison is exact and
            // case-sensitive, so "S" is true while "s" or "S " are false.
            _receberInformacaoQuantidade = Convert.ToString(e.drw[ConfiguracaoGeralRallevel.DS_RECEBER_INFORMACAO_QUANTIDADE]).Equals("S");
            _momentoReceberInformacaoQuantidade = Convert.ToString(e.drw[ConfiguracaoGeralRallevel.DS_MOMENTO_RECEBER_INFORMACAO_QUANTIDADE]);
            _cobrarTaxaServico = Convert.ToString(e.drw[ConfiguracaoGeralRallevel.DS_COBRAR_TAXA_SERVICO]).Equals("S");
            _confirmarTaxaServico = Convert.ToString(e.drw[ConfiguracaoGeralRallevel.DS_CONFIRMAR_TAXA_SERVICO]).Equals("S");
            _pagamentoIndividual = Convert.ToString(e.drw[DS_PAGAMENTO_INDIVIDUAL]).Equals("S");
            _permitirAlteracaoValorTaxaServico = Convert.ToString(e.drw[DS_PERMITIR_ALTERACAO_VALOR_TAXA_SERVICO]).Equals("S");
            _permitirAlteracaoValorTaxaServicoFechamento = Convert.ToString(e.drw[DS_PERMITIR_ALTERACAO_VALOR_TAXA_SERVICO_FECHAMENTO]).Equals("S");
            _aceitarDesconto = Convert.ToString(e.drw[DS_ACEITR_DESCONTO]).Equals("S");
            _permitirDescontoFechamentoParcialMesa = Convert.ToString(e.drw[DS_PERMITIR_DESCONTO_FECHAMENTO_PARCIAL_MESA]).Equals("S");
            _formaDescontoFechamentoParcialVenda = Convert.ToString(e.drw[DS_FORMA_DESCONTO_FECHAMENTO_PARCIAL_VENDA]);
            _solicitarAutorizacaoAlterarValorTaxaServico = Convert.ToString(e.drw[DS_SOLICITAR_AUTORIZACAO_ALTERAR_VALOR_TAXA_SERVICO]).Equals("S");
            _permitirFechamentoVendaMesa = Convert.ToString(e.drw[DS_PERMITIR_FECHAMENTO_VENDA_MESA]).Equals("S");
            _permitirTransferenciaMesa = Convert.ToString(e.drw[DS_PERMITIR_TRANSFERENCIA_MESA]).Equals("S");
            _trabalharPrioridadeCombinacao = Convert.ToString(e.drw[DS_TRABALHAR_PRIORIDADE_COMBINACAO]).Equals("S");
            _quantidadeCombinacaoFracao = Convert.ToString(e.drw[DS_QUANTIDADE_COMBINACAO_FRACAO]);
            _tipoQuantidadeCombinacao = Convert.ToString(e.drw[DS_TIPO_QUANTIDADE_COMBINACAO]);
            _tipoValorCombinacao = Convert.ToString(e.drw[DS_TIPO_VALOR_COMBINACAO]);
            _trabalharComComposicao = Convert.ToString(e.drw[DS_TRABALHAR_COM_COMPOSICAO]).Equals("S");
            _considerarRetiradaNaComposicao = Convert.ToString(e.drw[DS_CONSIDERAR_RETIRADA_NA_COMPOSICAO]);
            _mesaArea = Convert.ToString(e.drw[DS_MESAREA]);
            _mesaAreaExpandida = Convert.ToString(e.drw[DS_MESAREAEXPANDIDA]);
            // These reassign the defaults for the values the guarded reads below may set. A read
            // that finds no column, or a DBNull value, then leaves these in place.
            _trabalharComControleAleatorio = "N";
            _solicitarIdentificacaoCliente = "";
            _paginaMetasExibirLink = "";
            _paginaMetasLinkLegenda = "";
            _valorCouvert = 0;
            _valorEstacionamento = 0;
            _quantidadeLancarProdutoMaxPrioridadeCombinacao = 0;
            _quantidadeMaximaCombinacao = 0;

            if (e.drw[DS_VALOR_COUVERT] != DBNull.Value)
            {
                _valorCouvert = Convert.ToDouble(e.drw[DS_VALOR_COUVERT]); 
            }
            if (e.drw[DS_VALOR_ESTACIONAMENTO] != DBNull.Value)
            {
                _valorEstacionamento = Convert.ToDouble(e.drw[DS_VALOR_ESTACIONAMENTO]);
            }
            if (e.drw[DS_QUANTIDADE_LANCAR_PRODUTO_MAX_PRIORIDADE_COMBINACAO] != DBNull.Value)
            {
                _quantidadeLancarProdutoMaxPrioridadeCombinacao = Convert.ToDouble(e.drw[DS_QUANTIDADE_LANCAR_PRODUTO_MAX_PRIORIDADE_COMBINACAO]);
            }
            // Convert.ToInt32 rounds a fractional value to the nearest even integer. A stored 4.5
            // becomes 4 and 5.5 becomes 6.
            if (e.drw[DS_QUANTIDADE_MAXIMA_COMBINACAO] != DBNull.Value)
            {
                _quantidadeMaximaCombinacao = Convert.ToInt32(e.drw[DS_QUANTIDADE_MAXIMA_COMBINACAO]);
            }
            // Optional-column pattern: Contains comes first because indexing a missing column
            // throws, then a DBNull check. For example, without a CFG_PREVDIDENTCLIAUTO column,
            // SolicitarIdentificacaoCliente stays "".
            if (e.drw.Table.Columns.Contains(DS_CFG_PREVDIDENTCLIAUTO))
            {
                if (e.drw[DS_CFG_PREVDIDENTCLIAUTO] != DBNull.Value) _solicitarIdentificacaoCliente = Convert.ToString(e.drw[DS_CFG_PREVDIDENTCLIAUTO]);
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_MOBMETAEXIBIRLINK))
            {
                if (e.drw[DS_CFG_MOBMETAEXIBIRLINK] != DBNull.Value) _paginaMetasExibirLink = Convert.ToString(e.drw[DS_CFG_MOBMETAEXIBIRLINK]);
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_MOBMETALEGENDALINK))
            {
                if (e.drw[DS_CFG_MOBMETALEGENDALINK] != DBNull.Value) _paginaMetasLinkLegenda = Convert.ToString(e.drw[DS_CFG_MOBMETALEGENDALINK]);
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_VALIDDESCTO))
            {
                if (e.drw[DS_CFG_VALIDDESCTO] != DBNull.Value) _validarDesconto = Convert.ToDouble(e.drw[DS_CFG_VALIDDESCTO]);
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_NFCEVALIDENTCLIOBRIG))
            {
                if (e.drw[DS_CFG_NFCEVALIDENTCLIOBRIG] != DBNull.Value) _validarIdentificacaoClienteObrigatoria = Convert.ToDouble(e.drw[DS_CFG_NFCEVALIDENTCLIOBRIG]);
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_TROCOMAX))
            {
                if (e.drw[DS_CFG_TROCOMAX] != DBNull.Value) _trocoMax = Convert.ToDouble(e.drw[DS_CFG_TROCOMAX]);
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_MOBITRABFINAPAPAFILA))
            {
                // Accepts "1" or "S". The cell is converted to text twice, once for each
                // comparison, and both results must be checked to reach true.
                if (e.drw[DS_CFG_MOBITRABFINAPAPAFILA] != DBNull.Value) _finalizacaoPapaFila = (Convert.ToString(e.drw[DS_CFG_MOBITRABFINAPAPAFILA]).Equals("1")||(Convert.ToString(e.drw[DS_CFG_MOBITRABFINAPAPAFILA]).Equals("S")));
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_MOBITRABFINAVENDMESA))
            {
                if (e.drw[DS_CFG_MOBITRABFINAVENDMESA] != DBNull.Value) _finalizacaoVendaMesa = (Convert.ToString(e.drw[DS_CFG_MOBITRABFINAVENDMESA]).Equals("1")||(Convert.ToString(e.drw[DS_CFG_MOBITRABFINAVENDMESA]).Equals("S")));
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_MOBITRABFINAVENDCARTAO))
            {
                if (e.drw[DS_CFG_MOBITRABFINAVENDCARTAO] != DBNull.Value) _finalizacaoVendaCartao = (Convert.ToString(e.drw[DS_CFG_MOBITRABFINAVENDCARTAO]).Equals("1") || (Convert.ToString(e.drw[DS_CFG_MOBITRABFINAVENDCARTAO]).Equals("S")));
            }
            // The tip flags for the three sales modes follow the same "1"-or-"S" encoding. A
            // present "N" sets false explicitly.
            if (e.drw.Table.Columns.Contains(DS_CFG_BALGORJETA))
            {
                if (e.drw[DS_CFG_BALGORJETA] != DBNull.Value) _gorjetaPapaFila = (Convert.ToString(e.drw[DS_CFG_BALGORJETA]).Equals("1")||(Convert.ToString(e.drw[DS_CFG_BALGORJETA]).Equals("S")));
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_MESGORJETA))
            {
                if (e.drw[DS_CFG_MESGORJETA] != DBNull.Value) _gorjetaVendaMesa = (Convert.ToString(e.drw[DS_CFG_MESGORJETA]).Equals("1")||(Convert.ToString(e.drw[DS_CFG_MESGORJETA]).Equals("S")));
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_CARGORJETA))
            {
                if (e.drw[DS_CFG_CARGORJETA] != DBNull.Value) _gorjetaVendaCartao = (Convert.ToString(e.drw[DS_CFG_CARGORJETA]).Equals("1")||(Convert.ToString(e.drw[DS_CFG_CARGORJETA]).Equals("S")));
            }
            if (e.drw.Table.Columns.Contains(DS_TEF_TIPOINTEGRACAO))
            {
                // Only "1" counts here, so a row that stores "S" in this column does not enable
                // DTEF.
                if (e.drw[DS_TEF_TIPOINTEGRACAO] != DBNull.Value) _trabalharComDTEF = Convert.ToString(e.drw[DS_TEF_TIPOINTEGRACAO]).Equals("1");
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_MESTAXASERVICO))
            {
                // Read as a double. A text value that is not numeric throws FormatException and
                // ends construction.
                if (e.drw[DS_CFG_MESTAXASERVICO] != DBNull.Value) _mesaTaxaServico = Convert.ToDouble(e.drw[DS_CFG_MESTAXASERVICO]);
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_PREVDCTRLALEAT))
            {
                // Any non-null text replaces the "N" default verbatim, with no check for "S" or
                // "N".
                if (e.drw[DS_CFG_PREVDCTRLALEAT] != DBNull.Value) _trabalharComControleAleatorio = Convert.ToString(e.drw[DS_CFG_PREVDCTRLALEAT]);
            }
            // Compact form of the same guarded read: a missing column or DBNull keeps false, and
            // only "S" sets true.
            if (e.drw.Table.Columns.Contains(DS_CFG_BALDESCTO)) if (e.drw[DS_CFG_BALDESCTO] != DBNull.Value) _aceitarDescontoPapaFila = Convert.ToString(e.drw[DS_CFG_BALDESCTO]).Equals("S");
            if (e.drw.Table.Columns.Contains(DS_CFG_CARDESCTO)) if (e.drw[DS_CFG_CARDESCTO] != DBNull.Value) _aceitarDescontoCartao = Convert.ToString(e.drw[DS_CFG_CARDESCTO]).Equals("S");
            // Converted to int. A stored "2" gives 2; a fractional value is rounded to the nearest
            // even integer.
            if (e.drw.Table.Columns.Contains(DS_CFG_NF_VIAS)) if (e.drw[DS_CFG_NF_VIAS] != DBNull.Value) _nfVias = Convert.ToInt32(e.drw[DS_CFG_NF_VIAS]);
            // ObterValorCampo returns "" for a missing column or DBNull. This is why
            // TrabalhaReshop can end empty even though its reset value above is "N".
            _trabalhaReshop = ObterValorCampo(DS_CFG_UNIC_PROGRELA, ref e);
            _reshopUrl = ObterValorCampo(DS_CFG_UNIC_URL_MOBILE, ref e);
            _reshopUsuario = ObterValorCampo(DS_CFG_UNIC_USUARIO, ref e);
            _reshopSenha = ObterValorCampo(DS_CFG_UNIC_SENHA, ref e);
            _reshopCodigoLoja = ObterValorCampo(DS_CFG_UNIC_CODILOJA, ref e);
            // Card settings from here on are all optional. Boolean ones test for "S", and text
            // ones copy the value as stored.
            if (e.drw.Table.Columns.Contains(DS_CFG_CARABERANTECIPADA))
            {
                if (e.drw[DS_CFG_CARABERANTECIPADA] != DBNull.Value) _cartaoTrabalharComAberturaAntecipada = Convert.ToString(e.drw[DS_CFG_CARABERANTECIPADA]).Equals("S");
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_CARCLIRELACANTECIPADA))
            {
                if (e.drw[DS_CFG_CARCLIRELACANTECIPADA] != DBNull.Value) _cartaoTrabalharComAberturaAntecipadaCliente = Convert.ToString(e.drw[DS_CFG_CARCLIRELACANTECIPADA]).Equals("S");
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_CARPEGARINF))
            {
                if (e.drw[DS_CFG_CARPEGARINF] != DBNull.Value) _cartaoTrabalharComInfoAdicionalNoInicio = Convert.ToString(e.drw[DS_CFG_CARPEGARINF]).Equals("S");
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_CARINFLEGENDA))
            {
                // A non-null cell, even an empty one, replaces the "Info Adicional" label.
                if (e.drw[DS_CFG_CARINFLEGENDA] != DBNull.Value) _cartaoInfoAdicionalNoInicioRotulo = Convert.ToString(e.drw[DS_CFG_CARINFLEGENDA]);
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_CARINFTIPO))
            {
                if (e.drw[DS_CFG_CARINFTIPO] != DBNull.Value)  _cartaoInfoAdicionalNoInicioTipo = Convert.ToString(e.drw[DS_CFG_CARINFTIPO]);
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_CARINFNAONULO))
            {
                // The three default-true card flags are only cleared by a present, non-null,
                // non-"S" value.
                if (e.drw[DS_CFG_CARINFNAONULO] != DBNull.Value) _cartaoInfoAdicionalNaoNula = Convert.ToString(e.drw[DS_CFG_CARINFNAONULO]).Equals("S");
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_TRABINFOADICLOTEVDCARTAO))
            {
                if (e.drw[DS_CFG_TRABINFOADICLOTEVDCARTAO] != DBNull.Value) _cartaoInfoAdicionalLote = Convert.ToString(e.drw[DS_CFG_TRABINFOADICLOTEVDCARTAO]).Equals("S");
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_ENVIARLOTEVENDASPARAPROD))
            {
                if (e.drw[DS_CFG_ENVIARLOTEVENDASPARAPROD] != DBNull.Value) _cartaoEnviarLotesProducao = Convert.ToString(e.drw[DS_CFG_ENVIARLOTEVENDASPARAPROD]).Equals("S");
            }
            // Each card service-fee flag is read independently. Enabling one does not imply any of
            // the others.
            if (e.drw.Table.Columns.Contains(DS_CARTAO_COBRAR_TAXA_SERVICO))
            {
                if (e.drw[DS_CARTAO_COBRAR_TAXA_SERVICO] != DBNull.Value) _cartaoCobrarTaxaServico = Convert.ToString(e.drw[DS_CARTAO_COBRAR_TAXA_SERVICO]).Equals("S");
            }
            if (e.drw.Table.Columns.Contains(DS_CARTAO_CONFIRMAR_TAXA_SERVICO))
            {
                if (e.drw[DS_CARTAO_CONFIRMAR_TAXA_SERVICO] != DBNull.Value) _cartaoConfirmarTaxaServico = Convert.ToString(e.drw[DS_CARTAO_CONFIRMAR_TAXA_SERVICO]).Equals("S");
            }
            if (e.drw.Table.Columns.Contains(DS_CARTAO_PERMITIR_ALTERACAO_VALOR_TAXA_SERVICO))
            {
                if (e.drw[DS_CARTAO_PERMITIR_ALTERACAO_VALOR_TAXA_SERVICO] != DBNull.Value) _cartaoPermitirAlteracaoValorTaxaServico = Convert.ToString(e.drw[DS_CARTAO_PERMITIR_ALTERACAO_VALOR_TAXA_SERVICO]).Equals("S");
            }
            if (e.drw.Table.Columns.Contains(DS_CARTAO_SOLICITAR_AUTORIZACAO_ALTERAR_VALOR_TAXA_SERVICO))
            {
                if (e.drw[DS_CARTAO_SOLICITAR_AUTORIZACAO_ALTERAR_VALOR_TAXA_SERVICO] != DBNull.Value) _cartaoSolicitarAutorizacaoAlterarValorTaxaServico = Convert.ToString(e.drw[DS_CARTAO_SOLICITAR_AUTORIZACAO_ALTERAR_VALOR_TAXA_SERVICO]).Equals("S");
            }
            if (e.drw.Table.Columns.Contains(DS_CARTAO_PERMITIR_ALTERACAO_VALOR_TAXA_SERVICO_FECHAMENTO))
            {
                if (e.drw[DS_CARTAO_PERMITIR_ALTERACAO_VALOR_TAXA_SERVICO_FECHAMENTO] != DBNull.Value) _cartaoPermitirAlteracaoValorTaxaServicoFechamento = Convert.ToString(e.drw[DS_CARTAO_PERMITIR_ALTERACAO_VALOR_TAXA_SERVICO_FECHAMENTO]).Equals("S");
            }
            // The table and card identification values are copied as text with no interpretation.
            if (e.drw.Table.Columns.Contains(DS_CFG_MESIDENTCLIAUTO))
            {
                if (e.drw[DS_CFG_MESIDENTCLIAUTO] != DBNull.Value) _mesaSolicitarIdentificacaoCliente = Convert.ToString(e.drw[DS_CFG_MESIDENTCLIAUTO]);
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_CARIDENTCLIAUTO))
            {
                if (e.drw[DS_CFG_CARIDENTCLIAUTO] != DBNull.Value) _cartaoSolicitarIdentificacaoCliente = Convert.ToString(e.drw[DS_CFG_CARIDENTCLIAUTO]);
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_CARIDENTCLIOBRIG))
            {
                if (e.drw[DS_CFG_CARIDENTCLIOBRIG] != DBNull.Value) _cartaoValidarIdentificacaoClienteObrigatoria = Convert.ToString(e.drw[DS_CFG_CARIDENTCLIOBRIG]);
            }
            // Read last, but no other setting depends on it, so the order of these reads does not
            // matter.
            if (e.drw.Table.Columns.Contains(DS_CFG_CARQTDECLI))
            {
                if (e.drw[DS_CFG_CARQTDECLI] != DBNull.Value) _cartaoReceberInformacaoQuantidade = Convert.ToString(e.drw[DS_CFG_CARQTDECLI]).Equals("S");
            }
            if (e.drw.Table.Columns.Contains(DS_CFG_CARQTDECLIMOMENTO))
            {
                if (e.drw[DS_CFG_CARQTDECLIMOMENTO] != DBNull.Value) _cartaoMomentoReceberInformacaoQuantidade = Convert.ToString(e.drw[DS_CFG_CARQTDECLIMOMENTO]);
            }
            #endregion
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Carries the row from the constructor into ObterValorCampo. It holds only a reference, so
        /// a copy refers to the same DataRow.
        /// </summary>
        private struct DadosLinha
        {
            public System.Data.DataRow drw;
        }

        /// <summary>
        /// Busca o campo com o DS informado e devolve seu valor.
        /// </summary>
        /// <param name="fieldName">Nome do campo.</param>
        /// <param name="e">Dados da linha.</param>
        /// <returns>Valor do campo.</returns>
        private static string ObterValorCampo(string fieldName, ref DadosLinha e)
        {
            if (e.drw.Table.Columns.Contains(fieldName)) if (e.drw[fieldName] != DBNull.Value) return Convert.ToString(e.drw[fieldName]);
            return "";
        }
        #endregion
    }
}
