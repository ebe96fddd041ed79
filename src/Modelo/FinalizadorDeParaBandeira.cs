/*
 * Reads the type, the numeric finalizer code and the description from a DataRow into typed
 * properties, with the column names kept in private static fields.
 */
using System;
using System.Data;

namespace LordaRen.Modelo
{
    public class FinalizadorDeParaBandeira
    {
        private static string DS_CFT_TIPO = "CFT_TIPO";
        private static string DS_FIN_CODIGO = "FIN_CODIGO";
        private static string DS_CFT_DESCRICAO = "CFT_DESCRICAO";

        public string Tipo { get; set; }
        public int Codigo { get; set; }
        public string Descricao { get; set; }

        public FinalizadorDeParaBandeira()
        {

        }

        public FinalizadorDeParaBandeira(DataRow drw)
        {
            Tipo = Convert.ToString(drw[DS_CFT_TIPO]);
            // Only this column is converted to int, so DBNull or non-numeric text here throws,
            // while the two string columns take DBNull as "".
            Codigo = Convert.ToInt32(drw[DS_FIN_CODIGO]);
            Descricao = Convert.ToString(drw[DS_CFT_DESCRICAO]);
        }
    }
}
