/*
 * Holds the fields of one product item and has no logic: every member is a property over a field
 * or an auto-property. Identifiers and promotion codes are ints that default to 0. Value, quantity
 * and the other codes are strings left null until set, so consumers must handle null on those.
 * Nested composition items and observation codes are held in arrays, which are also null by
 * default.
 */
namespace LordaRen.Modelo
{
    public class VOProdutoItem
    {
		private int _numLanctoPrincipal = 0;
        public int NumLanctoPrincipal
        {
            get
            {
                return _numLanctoPrincipal;
            }
            set
            {
                _numLanctoPrincipal = value;
            }
        }

        /// <summary>
        /// Produto is an int here, unlike the string code in Produto.Codigo, so a textual code must
        /// be parsed before it is stored.
        /// </summary>
        private int _produto = 0;
        public int Produto
        {
            get
            {
                return _produto;
            }
            set
            {
                _produto = value;
            }
        }

        private int _nivel = 0;
        public int Nivel
        {
            get
            {
                return _nivel;
            }
            set
            {
                _nivel = value;
            }
        }

        /// <summary>
        /// Value and quantity are strings with no parsing or validation, so their number format is
        /// whatever the caller writes.
        /// </summary>
        private string _valor;
        public string Valor
        {
            get
            {
                return _valor;
            }
            set
            {
                _valor = value;
            }
        }

        private string _quantidade;
        public string Quantidade
        {
            get
            {
                return _quantidade;
            }
            set
            {
                _quantidade = value;
            }
        }

        private string _dpiCodigo;
        public string DPICodigo
        {
            get
            {
                return _dpiCodigo;
            }
            set
            {
                _dpiCodigo = value;
            }
        }

        private string _trpCodigo;
        public string TRPCodigo
        {
            get
            {
                return _trpCodigo;
            }
            set
            {
                _trpCodigo = value;
            }
        }

        /// <summary>
        /// Observacao, a single string, and Observacoes, an int array, are independent; setting one
        /// does not update the other.
        /// </summary>
        private string _observacao;
        public string Observacao
        {
            get
            {
                return _observacao;
            }
            set
            {
                _observacao = value;
            }
        }

        /// <summary>
        /// The setter stores the caller's array reference, so later changes made through that array
        /// are seen here.
        /// </summary>
        private int[] _observacoes;
        public int[] Observacoes
        {
            get
            {
                return _observacoes;
            }
            set
            {
                _observacoes = value;
            }
        }

        private string _vitEsperaProd;
        public string VitEsperaProd
        {
            get
            {
                return _vitEsperaProd;
            }
            set
            {
                _vitEsperaProd = value;
            }
        }

        private int _codigoPromocao = 0;

        public int CodigoPromocao
        {
            get
            {
                return _codigoPromocao;
            }
            set
            {
                _codigoPromocao = value;
            }
        }

        private int _codigoItemPromocao = 0;

        public int CodigoItemPromocao
        {
            get
            {
                return _codigoItemPromocao;
            }
            set
            {
                _codigoItemPromocao = value;
            }
        }

        private int _codigoItemPromocaoVO = 0;

        public int CodigoItemPromocaoVO
        {
            get
            {
                return _codigoItemPromocaoVO;
            }
            set
            {
                _codigoItemPromocaoVO = value;
            }
        }

        /// <summary>
        /// ValorDesconto is a float while VitVlrDesctoReshop is a decimal; nothing in this class
        /// converts between them or keeps them in step.
        /// </summary>
        private float _valorDesconto = 0;

        public float ValorDesconto
        {
            get
            {
                return _valorDesconto;
            }
            set
            {
                _valorDesconto = value;
            }
        }

        /// <summary>
        /// Null until assigned; code that iterates it must check for null.
        /// </summary>
        private ComposicaoProdutoItem[] _Composicao;
        public ComposicaoProdutoItem[] Composicao
        {
            get
            {
                return _Composicao;
            }
            set
            {
                _Composicao = value;
            }
        }

        //////  reshop

        public decimal VitVlrDesctoReshop { get; set; }
        /// <summary>
        /// These auto-properties start at their type defaults, as does VitVlrDesctoReshop at 0: the
        /// strings are null and the point count is 0.
        /// </summary>
        public string VitProdResgReshop { get; set; }
        public int VitVlrPontoResgReshop { get; set; }
        public string CodCampanhaReshop { get; set; }
        public string NomeCampanhaReshop { get; set; }
        public string DescCampanhaReshop { get; set; }
    }
}
