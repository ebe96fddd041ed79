/*
 * Carries a result record as plain settable members: a success flag and error text, existence and
 * state flags, two double totals, two counters, three data-version numbers, open-day status and a
 * group of strings tagged Reshop, Unico or CpfCnpj. There is no logic beyond the constructor,
 * which only sets defaults. Properties backed by fields take their defaults from field
 * initializers, while the auto-properties rely on the constructor or on language defaults.
 */
namespace LordaRen.Modelo
{
    public class VendaMesaRetorno
    {
		/// <summary>
		/// Retorno starts false, so a record that nobody updated reports false.
		/// </summary>
		private bool _retorno = false;
        public bool Retorno
        {
            get
            {
                return _retorno;
            }
            set
            {
                _retorno = value;
            }
        }

        private string _mensagemErro = "";
        public string MensagemErro
        {
            get
            {
                return _mensagemErro;
            }
            set
            {
                _mensagemErro = value;
            }
        }

        private bool _mesaExiste = false;
        public bool MesaExiste
        {
            get
            {
                return _mesaExiste;
            }
            set
            {
                _mesaExiste = value;
            }
        }

        private bool _gerenciadorAtivo = false;
        public bool GerenciadorAtivo
        {
            get
            {
                return _gerenciadorAtivo;
            }
            set
            {
                _gerenciadorAtivo = value;
            }
        }

        private string _situacaoMesa = "";
        public string SituacaoMesa
        {
            get
            {
                return _situacaoMesa;
            }
            set
            {
                _situacaoMesa = value;
            }
        }
        /// <summary>
        /// Totals are doubles that default to 0; TotalPontosRegatadosReshop is also a double,
        /// whereas VlrDesctoReshop and UnicoValResg are strings.
        /// </summary>
        private double _totalProdutosVendidos = 0;
        public double TotalProdutosVendidos
        {
            get
            {
                return _totalProdutosVendidos;
            }
            set
            {
                _totalProdutosVendidos = value;
            }
        }

        private double _totalCredito = 0;
        public double TotalCredito
        {
            get
            {
                return _totalCredito;
            }
            set
            {
                _totalCredito = value;
            }
        }

        private int _quantidadeClientesMesa = 0;
        public int QuantidadeClientesMesa
        {
            get
            {
                return _quantidadeClientesMesa;
            }
            set
            {
                _quantidadeClientesMesa = value;
            }
        }

        private int _quantidadeItensLancados = 0;
        public int QuantidadeItensLancados
        {
            get
            {
                return _quantidadeItensLancados;
            }
            set
            {
                _quantidadeItensLancados = value;
            }
        }

        /// <summary>
        /// Three version counters; the constructor sets each to 0, which already matches the int
        /// default.
        /// </summary>
        public int VersaoDados { get; set; }

        public int VersaoDadosProdutoIndisponivel { get; set; }
        public int VersaoDadosProdutoAlterado { get; set; }

        /// <summary>
        /// DiaAbertoData is the only default the constructor changes from the language default: it
        /// becomes an empty string instead of null.
        /// </summary>
        public bool DiaAbertoStatus { get; set; }
        public string DiaAbertoData { get; set; }

        /// <summary>
        /// The Reshop, Unico and CpfCnpj strings are not touched by the constructor and stay null
        /// until set, so string operations on them need a null check.
        /// </summary>
        public string CpfCnpjReshop { get; set; }
        public double TotalPontosRegatadosReshop { get; set; }

        public string Unico { get; set; }
        public string UnicoTransacao { get; set; }
        public string UnicoValPonto { get; set; }
        public string VlrDesctoReshop { get; set; }
        public string UnicoPromoCode { get; set; }
        public string UnicoValResg { get; set; }
        public string CpfCnpj { get; set; }

        /// <summary>
        /// Sets explicit defaults for the auto-properties only; the field-backed properties above
        /// are already initialised.
        /// </summary>
        public VendaMesaRetorno()
        {
            VersaoDados = 0;
            VersaoDadosProdutoIndisponivel = 0;
            VersaoDadosProdutoAlterado = 0;
            DiaAbertoStatus = false;
            DiaAbertoData = "";
        }
    }
}
