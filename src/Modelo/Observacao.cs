/*
 * Holds one observation's code and description, set either through its properties or from a
 * DataRow using the column names kept in the private constants.
 */
namespace LordaRen.Modelo
{
    using System;
    using System.Data;
    using System.Web;

    public class Observacao
    {
        public int Codigo { get { return _codigo; } set { _codigo = value; } }
        public string Descricao { get { return _descricao; } set { _descricao = value; } }

        private int _codigo = 0;
        private string _descricao = "";

        public Observacao()
        {

        }

        /// <summary>
        /// A DBNull or non-numeric code column makes the conversion throw, while a DBNull
        /// description becomes an empty string.
        /// </summary>
        public Observacao(DataRow drw)
        {
            _codigo = Convert.ToInt32(drw[CAMPO_DATASET_CODIGO]);
            _descricao = Convert.ToString(drw[CAMPO_DATASET_DESCRICAO]);
        }

        private static String CAMPO_DATASET_CODIGO = "OBS_CODIGO";
        private static String CAMPO_DATASET_DESCRICAO = "OBS_DESCRICAO";

        
    }
}
