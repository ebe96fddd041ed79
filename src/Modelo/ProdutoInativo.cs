/*
 * Pairs a product code with a TPV_CODIGO value, both kept as text. Fields start as empty strings.
 * The row constructor reads the two columns with Convert.ToString, so DBNull becomes an empty
 * string, while a missing column makes the indexer throw.
 */
using System;
using System.Data;
using System.Web;

namespace LordaRen.Modelo
{
    public class ProdutoInativo
    {
        private static string CAMPO_DATASET_PRODUTO = "PRO_CODIGO";
        private static string CAMPO_DATASET_SETORVENDA = "TPV_CODIGO";

        private string _produto = "";
        private string _setorVenda = "";

        public string Produto
        {
            get { return _produto; }
            set { _produto = value; }
        }

        public string SetorVenda
        {
            get { return _setorVenda; }
            set { _setorVenda = value; }
        }

        public ProdutoInativo() { }

        public ProdutoInativo(string pstrProduto, string pstrSetorVenda)
        {
            _produto = pstrProduto;
            _setorVenda = pstrSetorVenda;
        }

        public ProdutoInativo(DataRow drw)
        {
            _produto = Convert.ToString(drw[CAMPO_DATASET_PRODUTO]);
            _setorVenda = Convert.ToString(drw[CAMPO_DATASET_SETORVENDA]);
        }
    }
}
