/*
 * Holds one pairing of a product code with an observation code, filled either through the setters
 * or from a DataRow.
 */
using System;
using System.Data;

namespace LordaRen.Modelo
{
    public class ObservacaoProduto
    {
        private static string CAMPO_DATASET_PRODUTO_CODIGO = "PRO_CODIGO";
        private static string CAMPO_DATASET_OBSERVACAO_CODIGO = "OBS_CODIGO";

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

        private string _observacaoCodigo = "";
        public string ObservacaoCodigo
        {
            get
            {
                return _observacaoCodigo;
            }
            set
            {
                _observacaoCodigo = value;
            }
        }

        /// <summary>
        /// Leaves both codes as empty strings.
        /// </summary>
        public ObservacaoProduto()
        {
        }

        /// <summary>
        /// Reads PRO_CODIGO and OBS_CODIGO as strings; DBNull becomes an empty string, while a row
        /// lacking either column makes the indexer throw out of the constructor.
        /// </summary>
        public ObservacaoProduto(DataRow drw)
        {
            _produtoCodigo = Convert.ToString(drw[CAMPO_DATASET_PRODUTO_CODIGO]);
            _observacaoCodigo = Convert.ToString(drw[CAMPO_DATASET_OBSERVACAO_CODIGO]);
        }
    }
}
