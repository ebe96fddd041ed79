/*
 * Holds one component of a composed product as a mutable record: each public property reads and
 * writes its own private field with no checks, and the parameterless constructor leaves the
 * numbers at zero and the strings and Observacoes null.
 */
namespace LordaRen.Modelo
{

    /// <summary>
    /// One component of a composed product: its sequence, type, product, level, value text,
    /// quantity, operation code and notes.
    /// </summary>
    public class ComposicaoProdutoItem
    {
        private int _sequencia;
        private string _tipo;
        private int _produto;
        private int _nivel;
        /// <summary>
        /// Valor is kept as text, not as a number, so any parsing belongs to whoever reads it.
        /// </summary>
        private string _valor;
        private double _quantidade;
        private string _operacaoCodigo;
        private string _observacao;
        /// <summary>
        /// The array is handed out and taken in by reference, so a caller that changes its elements
        /// changes this item.
        /// </summary>
        private int[] _observacoes;

        public int Sequencia
        {
            get { return _sequencia; }
            set { _sequencia = value; }
        }

        public string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        public int Produto
        {
            get { return _produto; }
            set { _produto = value; }
        }

        public int Nivel
        {
            get { return _nivel; }
            set { _nivel = value; }
        }

        public string Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        public double Quantidade
        {
            get { return _quantidade; }
            set { _quantidade = value; }
        }

        public string OperacaoCodigo
        {
            get { return _operacaoCodigo; }
            set { _operacaoCodigo = value; }
        }

        public string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        public int[] Observacoes
        {
            get { return _observacoes; }
            set { _observacoes = value; }
        }

        public ComposicaoProdutoItem() { }
    }
}
