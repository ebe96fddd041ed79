/*
 * Describes one configuration entry linking a product to a group and to a second product code,
 * with a sequence, a required flag and a quantity. It is filled either through its setters or from
 * a DataRow whose column names are the static strings below.
 */
using System;
using System.Data;
using System.Web;

namespace LordaRen.Modelo
{
    public class ConfigVO
    {
        private static string CAMPO_DATASET_PRODUTO = "PRO_CODIGO";
        private static string CAMPO_DATASET_SEQUENCIA = "CVO_SEQUENCIA";
        private static string CAMPO_DATASET_GRUPO = "GRO_CODIGO";
        private static string CAMPO_DATASET_OBRIGATORIO = "CVO_OBRIGATORIO";
        private static string CAMPO_DATASET_PRODUTO_VO = "PRO_CODIGO_VO";
        private static string CAMPO_DATASET_QTDE = "CVO_QTDE";
        private int _produto;
        private int _sequencia;
        private int _grupo;
        private string _qtde;
        private string _obrigatorio;
        private int _produtoVO; 
        public int Produto
        {
            get { return _produto; }
            set { _produto = value; }
        }

        public int Sequencia
        {
            get { return _sequencia; }
            set { _sequencia = value; }
        }
        public int Grupo
        {
            get { return _grupo; }
            set { _grupo = value; }
        }

        public string Quantidade
        {
            get { return _qtde; }
            set { _qtde = value; }
        }

        public string Obrigatorio
        {
            get { return _obrigatorio; }
            set { _obrigatorio = value; }
        }

        public int ProdutoVO
        {
            get { return _produtoVO; }
            set { _produtoVO = value; }
        }

        public ConfigVO() { }
        /// <summary>
        /// Reads six columns by name, and a missing column makes the DataRow indexer throw. The
        /// four integer columns go through Convert.ToInt32, which throws on DBNull. The required
        /// flag and the quantity use ToString, so a null there becomes an empty string. The
        /// quantity stays text and is never parsed here.
        /// </summary>
        public ConfigVO(DataRow drw)
        {
            _grupo = Convert.ToInt32(drw[CAMPO_DATASET_GRUPO]);
            _produto = Convert.ToInt32(drw[CAMPO_DATASET_PRODUTO]);
            _produtoVO = Convert.ToInt32(drw[CAMPO_DATASET_PRODUTO_VO]);
            _sequencia = Convert.ToInt32(drw[CAMPO_DATASET_SEQUENCIA]);
            _obrigatorio = drw[CAMPO_DATASET_OBRIGATORIO].ToString();
            _qtde = drw[CAMPO_DATASET_QTDE].ToString();
        }
    }
}
