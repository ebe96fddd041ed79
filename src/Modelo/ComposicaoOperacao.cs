/*
 * Copies the eleven COP_ columns of one data row into private fields and exposes each through a
 * settable property. The DataRow constructor looks every column up by the names held in the static
 * fields, so the row must carry all of them or the indexer throws ArgumentException. Integer
 * columns go through Convert.ToInt32 and text columns through Convert.ToString, so the two kinds
 * react differently to empty database values.
 */
using System;
using System.Data;
using Beltaro.MobService.Service;

namespace LordaRen.Modelo {
    public class ComposicaoOperacao {
        /// <summary>
        /// These strings are the only link between the query's columns and the fields, so renaming
        /// a column in the query means changing the matching name here.
        /// </summary>
        static string CAMPO_DATASET_COP_CODIGO          = "COP_CODIGO";
        static string CAMPO_DATASET_COP_ATIVO           = "COP_ATIVO";
        static string CAMPO_DATASET_COP_TIPO            = "COP_TIPO";
        static string CAMPO_DATASET_COP_DESCRICAOTELA   = "COP_DESCRICAOTELA";
        static string CAMPO_DATASET_COP_DESCCUPOMPRODUCAO = "COP_DESCCUPOMPRODUCAO";
        static string CAMPO_DATASET_COP_TRABOPERACAO    = "COP_TRABOPERACAO";
        static string CAMPO_DATASET_COP_CATEGORIZARINGREDIENTE = "COP_CATEGORIZARINGREDIENTE";
        static string CAMPO_DATASET_COP_PRIORIDADE      = "COP_PRIORIDADE";
        static string CAMPO_DATASET_COP_CONSIDERARVALOR = "COP_CONSIDERARVALOR";
        static string CAMPO_DATASET_COP_NUMLANCTOMIN    = "COP_NUMLANCTOMIN";
        static string CAMPO_DATASET_COP_NUMLANCTOMAX    = "COP_NUMLANCTOMAX";

        /// <summary>
        /// The fields have no initializers, so an object built with the parameterless constructor
        /// starts with 0 in the integers and null in the strings.
        /// </summary>
        private int _codigo;
        private string _ativo;
        private string _tipo;
        private string _descricaoTela;
        private string _descCupomProducao;
        private string _trabOperacao;
        private string _categorizarIngrediente;
        private int _prioridade;
        private string _considerarValor;
        private int _numLanctoMin;
        private int _numLanctoMax;

        public int Codigo { get => _codigo; set => _codigo = value; }
        public string Ativo { get => _ativo; set => _ativo = value; }
        public string Tipo { get => _tipo; set => _tipo = value; }
        public string DescricaoTela { get => _descricaoTela; set => _descricaoTela = value; }
        public string DescCupomProducao { get => _descCupomProducao; set => _descCupomProducao = value; }
        public string TrabOperacao { get => _trabOperacao; set => _trabOperacao = value; }
        public string CategorizarIngrediente { get => _categorizarIngrediente; set => _categorizarIngrediente = value; }
        public int Prioridade { get => _prioridade; set => _prioridade = value; }
        public string ConsiderarValor { get => _considerarValor; set => _considerarValor = value; }
        public int NumLanctoMin { get => _numLanctoMin; set => _numLanctoMin = value; }
        public int NumLanctoMax { get => _numLanctoMax; set => _numLanctoMax = value; }


        public ComposicaoOperacao() { }

        public ComposicaoOperacao(DataRow drw)
        {
            // A DBNull in any integer column throws InvalidCastException, and a value outside int
            // range throws OverflowException; a numeric string such as "12" is parsed, and a
            // decimal 2.5 becomes 2 because Convert rounds half to even.
            _codigo = System.Convert.ToInt32(drw[CAMPO_DATASET_COP_CODIGO]);
            // Convert.ToString turns DBNull into an empty string, so a null text column yields ""
            // here, not null.
            _ativo = System.Convert.ToString(drw[CAMPO_DATASET_COP_ATIVO]);
            _tipo = System.Convert.ToString(drw[CAMPO_DATASET_COP_TIPO]);
            _descricaoTela = System.Convert.ToString(drw[CAMPO_DATASET_COP_DESCRICAOTELA]);
            _descCupomProducao = System.Convert.ToString(drw[CAMPO_DATASET_COP_DESCCUPOMPRODUCAO]);
            _trabOperacao = System.Convert.ToString(drw[CAMPO_DATASET_COP_TRABOPERACAO]);
            _categorizarIngrediente = System.Convert.ToString(drw[CAMPO_DATASET_COP_CATEGORIZARINGREDIENTE]);
            _prioridade = System.Convert.ToInt32(drw[CAMPO_DATASET_COP_PRIORIDADE]);
            _considerarValor = System.Convert.ToString(drw[CAMPO_DATASET_COP_CONSIDERARVALOR]);
            _numLanctoMin = System.Convert.ToInt32(drw[CAMPO_DATASET_COP_NUMLANCTOMIN]);
            _numLanctoMax = System.Convert.ToInt32(drw[CAMPO_DATASET_COP_NUMLANCTOMAX]);


        }

    }

}
