/*
 * Maps one data row that links a product code to a group code into five string fields. Every field
 * starts as an empty string, so a blank instance returns empty text rather than null until a
 * setter is given null. Values are copied once at construction, and later changes to the row do
 * not reach the object.
 */
using System;
using System.Data;

namespace LordaRen.Modelo
{
    public class GrupoProduto
    {
        /// <summary>
        /// Column names read from the DataRow; the row must carry all five, or the constructor
        /// throws.
        /// </summary>
        private static string CAMPO_DATASET_GRUPO_CODIGO = "GRO_CODIGO";
        private static string CAMPO_DATASET_PRODUTO_CODIGO = "PRO_CODIGO";
        private static string CAMPO_DATASET_NIVEL = "PNI_NIVEL";
        private static string CAMPO_DATASET_REPETIR = "PGT_REPETIR";
        private static string CAMPO_DATASET_EXIBIRTELA_VENDA = "EXIBIRTELAVENDA";

        private string _grupoCodigo = "";
        public string GrupoCodigo
        {
            get
            {
                return _grupoCodigo;
            }
            set
            {
                _grupoCodigo = value;
            }
        }

        private string _produtoCodigo = "";
        public string ProdutoCodigo
        {
            get
            {
                return _produtoCodigo;
            }
            set
            {
                _produtoCodigo = value;
            }
        }

        private string _nivel = "";
        public string Nivel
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

        private string _repetir = "";
        public string Repetir
        {
            get
            {
                return _repetir;
            }
            set
            {
                _repetir = value;
            }
        }

        private string _exibirTelaVenda = "";
        public string ExibirTelaVenda
        {
            get
            {
                return _exibirTelaVenda;
            }
            set
            {
                _exibirTelaVenda = value;
            }
        }

        /// <summary>
        /// Keeps every field at its empty-string default.
        /// </summary>
        public GrupoProduto()
        {
        }

        /// <summary>
        /// Converts each column with Convert.ToString, so DBNull becomes an empty string and a
        /// numeric value such as 3 arrives as "3".
        /// </summary>
        public GrupoProduto(DataRow drw)
        {
            _grupoCodigo = Convert.ToString(drw[CAMPO_DATASET_GRUPO_CODIGO]);
            _produtoCodigo = Convert.ToString(drw[CAMPO_DATASET_PRODUTO_CODIGO]);
            _nivel = Convert.ToString(drw[CAMPO_DATASET_NIVEL]);
            _repetir = Convert.ToString(drw[CAMPO_DATASET_REPETIR]);
            _exibirTelaVenda = Convert.ToString(drw[CAMPO_DATASET_EXIBIRTELA_VENDA]);
        }
    }
}
