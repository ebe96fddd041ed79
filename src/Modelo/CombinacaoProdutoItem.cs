/*
 * Holds one item of a product combination as plain get/set properties with no logic: product and
 * level codes, a text value and observation, an array of observation codes, a discount amount and
 * a sequence number. Nothing is validated, and a new instance has zeros and nulls.
 */
namespace LordaRen.Modelo
{

    public class CombinacaoProdutoItem
    {
        private int _produto;
        private int _nivel;
        private string _valor;
        private string _observacao;
        private int[] _observacoes;
        private double _valorDesconto;
        private int _voSequencia;
        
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

        public string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        /// <summary>
        /// The setter stores the array reference itself, so later changes to the caller's array
        /// show through this property.
        /// </summary>
        public int[] Observacoes
        {
            get { return _observacoes; }
            set { _observacoes = value; }
        }

        public double ValorDesconto
        {
            get { return _valorDesconto; }
            set { _valorDesconto = value; }
        }

        public int VOSequencia
        {
            get { return _voSequencia; }
            set { _voSequencia = value; }
        }

        public CombinacaoProdutoItem() { }
    }
}
