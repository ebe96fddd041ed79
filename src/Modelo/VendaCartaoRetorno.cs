/*
 * Packs the outcome of a card sale operation into one object: a success flag with an error
 * message, whether the card exists, its situation, sale and credit totals, client and item counts,
 * and joined or principal card links. It also carries three data-version numbers and the open-day
 * status and date. Most values start from field initializers. The constructor sets the five
 * auto-properties, and only DiaAbertoData ends up different from its type default, starting as ""
 * rather than null.
 */
using System.Web;

namespace LordaRen.Modelo
{
    public class VendaCartaoRetorno
    {
        private string _cartao = "";
        /// <summary>
        /// Retorno starts false, so a result that is never marked as successful reads as a failure.
        /// </summary>
        private bool _retorno = false;
        private string _mensagemErro = "";
        private bool _cartaoExiste = false;
        private bool _gerenciadorAtivo = false;
        /// <summary>
        /// SituacaoCartao is free text; nothing ties it to the single-letter codes in Cartao, and
        /// the separate Inativo flag is not kept in step with it.
        /// </summary>
        private string _situacaoCartao = "";
        /// <summary>
        /// Totals are doubles here, while Cartao and ItemCartao hold amounts as formatted strings,
        /// so moving values between them needs parsing or formatting.
        /// </summary>
        private double _totalProdutosVendidos = 0;
        private double _totalCredito = 0;
        private int _quantidadeClientesCartao = 0;
        private int _quantidadeItensLancados = 0;
        private string _infoAdic = "";
        /// <summary>
        /// JuntouCartao is a string rather than a bool, and no accepted values are defined in this
        /// class.
        /// </summary>
        private string _juntouCartao = "";
        /// <summary>
        /// CartaoPrincipal is numeric, while Cartao holds the card as a string, so comparing the
        /// two needs a conversion.
        /// </summary>
        private int _cartaoPrincipal = 0;
        private bool _inativo = false;
        /// <summary>
        /// These three version numbers parallel the three counters in Versao, and each starts at 0.
        /// </summary>
        public int VersaoDados { get; set; }
        public int VersaoDadosProdutoIndisponivel { get; set; }
        public int VersaoDadosProdutoAlterado { get; set; }
        public bool DiaAbertoStatus { get; set; }
        /// <summary>
        /// DiaAbertoData is plain text with no enforced date format; DiaAbertoStatus is the
        /// separate flag for whether the day is open.
        /// </summary>
        public string DiaAbertoData { get; set; }
        

        public VendaCartaoRetorno()
        {
            this.VersaoDados = 0;
            this.VersaoDadosProdutoIndisponivel = 0;
            this.VersaoDadosProdutoAlterado = 0;
            this.DiaAbertoStatus = false;
            this.DiaAbertoData = "";
        }

        public string Cartao
        {
            get
            {
                return _cartao;
            }
            set
            {
                _cartao = value;
            }
        }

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

        public bool CartaoExiste
        {
            get
            {
                return _cartaoExiste;
            }
            set
            {
                _cartaoExiste = value;
            }
        }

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

        public string SituacaoCartao
        {
            get
            {
                return _situacaoCartao;
            }
            set
            {
                _situacaoCartao = value;
            }
        }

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

        public int QuantidadeClientesCartao
        {
            get
            {
                return _quantidadeClientesCartao;
            }
            set
            {
                _quantidadeClientesCartao = value;
            }
        }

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

        public string InfoAdic
        {
            get
            {
                return _infoAdic;
            }
            set
            {
                _infoAdic = value;
            }
        }

        public string JuntouCartao
        {
            get
            {
                return _juntouCartao;
            }
            set
            {
                _juntouCartao = value;
            }
        }

        public int CartaoPrincipal
        {
            get
            {
                return _cartaoPrincipal;
            }
            set
            {
                _cartaoPrincipal = value;
            }
        }

        public bool Inativo
        {
            get
            {
                return _inativo;
            }
            set
            {
                _inativo = value;
            }
        }
    }
}
