/*
 * Holds a user's code, name and configuration-permission flag, set directly through the properties
 * or partly loaded from a DataRow.
 */
namespace LordaRen.Modelo
{
    using System;
    using System.Web;
    using System.Data;

    public class Usuario
    {
        public int codigo { get { return _codigo; } set { _codigo = value; } }
        public string nome { get { return _nome; } set { _nome = value; } }
        public Boolean alterarConfiguracao { get { return _alterarConfiguracao; } set { _alterarConfiguracao = value; } }

        private int _codigo = 0;
        private string _nome = "";
        private Boolean _alterarConfiguracao = false;
        

        public Usuario() 
        {
            
        }

        /// <summary>
        /// Only the code and name are read from the row, and the code column carries a different
        /// prefix from the name column. alterarConfiguracao stays false unless it is set through
        /// its property afterward.
        /// </summary>
        public Usuario(DataRow drw) 
        {
            _codigo = Convert.ToInt32(drw[CAMPO_DATASET_CODIGO]);
            _nome = Convert.ToString(drw[CAMPO_DATASET_NOME]);
        }

        private static String CAMPO_DATASET_CODIGO = "FUN_CODIGO";
        private static String CAMPO_DATASET_NOME = "USU_NOME";
        private static String CAMPO_DATASET_ALTERAR_CONFIGURACAO = "USU_ALTERARCONFIG";
    }
}
