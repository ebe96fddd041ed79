/*
 * Maps one database row of a payment finalizer into properties: a numeric code and a name, several
 * flag and type columns kept as text, and numeric links such as priority and related codes. The
 * row constructor reads columns by the static names below. Valor is never read from the row and is
 * left for the caller to set.
 */
using System;
using System.Web;
using System.Data;

namespace LordaRen.Modelo
{
    public class Finalizador
    {
        private static string DS_FIN_CODIGO = "FIN_CODIGO";
        private static string DS_FIN_NOME = "FIN_NOME";
        private static string DS_FIN_TIPOELETRONICO = "FIN_TIPOELETRONICO";
        private static string DS_FIN_CVALE = "FIN_CVALE";
        private static string DS_FIN_EMITCVALE = "FIN_EMITCVALE";
        private static string DS_FIN_TEF = "FIN_TEF";
        private static string DS_FIN_TECBAN = "FIN_TECBAN";
        private static string DS_FIN_DEBITO = "FIN_DEBITO";
        private static string DS_FIN_AUTGERENTE = "FIN_AUTGERENTE";
        private static string DS_FIN_REDETEF = "FIN_REDETEF";
        private static string DS_FIN_DADOSADICIONAIS = "FIN_DADOSADICIONAIS";
        private static string DS_FIN_TIPOTEF = "FIN_TIPOTEF";
        private static string DS_FIN_VALIDARTICKET = "FIN_VALIDARTICKET";
        private static string DS_VAL_CODIGO = "VAL_CODIGO";
        private static string DS_FNF_CODIGO = "FNF_CODIGO";
        private static string DS_FIN_PRIORIDADE = "FIN_PRIORIDADE";
        private static string DS_ADM_CODIGO = "ADM_CODIGO";
        private static string DS_BDC_CODIGO = "BDC_CODIGO";
        private static string DS_BND_CODIGO = "BND_CODIGO";        
        
        public int Codigo { get; set; }
        public String Nome { get; set; }
        public String CVale { get; set; }
        public String EmitCVale { get; set; }
        public String TEF { get; set; }
        public String Tecban { get; set; }
        public String Debito { get; set; }
        public String AutGerente { get; set; }
        public String RedeTEF { get; set; }
        public String DadosAdicionais { get; set; }
        public String TipoTEF { get; set; }
        public String ValidarTicket { get; set; }
        public int ValCodigo { get; set; }
        public String TipoEletronico { get; set; }
        public int BDCCodigo { get; set; }
        public int FNFCodigo { get; set; }
        public int Prioridade { get; set; }
        public int ADMCodigo { get; set; }
        public int BNDCodigo { get; set; }

        /// <summary>
        /// Neither constructor fills this, so it stays 0 until set.
        /// </summary>
        public Double Valor { get; set; }


        public Finalizador() { }
        /// <summary>
        /// When resumido is true, the BDC_CODIGO and BND_CODIGO columns are not read. A row without
        /// them still loads, and BDCCodigo and BNDCodigo stay 0. Every other listed column must
        /// exist in the row, or the indexer throws.
        /// </summary>
        public Finalizador(DataRow drw, Boolean resumido)
        {
            try
            {
                // Integer columns are converted only when they are not DBNull, because
                // Convert.ToInt32 would throw on DBNull. A null leaves the property at its default
                // of 0, so a null code can't be told apart from a stored 0.
                if (!drw[DS_FIN_CODIGO].Equals(System.DBNull.Value)) this.Codigo = Convert.ToInt32(drw[DS_FIN_CODIGO]);
                // Text columns go through Convert.ToString, which turns DBNull into an empty
                // string, so a null column yields "" rather than null.
                this.Nome = Convert.ToString(drw[DS_FIN_NOME]);
                this.TipoEletronico = Convert.ToString(drw[DS_FIN_TIPOELETRONICO]);
                this.CVale = Convert.ToString(drw[DS_FIN_CVALE]);
                this.EmitCVale = Convert.ToString(drw[DS_FIN_EMITCVALE]);
                this.TEF = Convert.ToString(drw[DS_FIN_TEF]);
                this.Tecban = Convert.ToString(drw[DS_FIN_TECBAN]);
                this.Debito = Convert.ToString(drw[DS_FIN_DEBITO]);
                this.AutGerente = Convert.ToString(drw[DS_FIN_AUTGERENTE]);
                this.RedeTEF = Convert.ToString(drw[DS_FIN_REDETEF]);
                this.DadosAdicionais = Convert.ToString(drw[DS_FIN_DADOSADICIONAIS]);
                this.TipoTEF = Convert.ToString(drw[DS_FIN_TIPOTEF]);
                this.ValidarTicket = Convert.ToString(drw[DS_FIN_VALIDARTICKET]);
                if (!drw[DS_FIN_PRIORIDADE].Equals(System.DBNull.Value)) this.Prioridade = Convert.ToInt32(drw[DS_FIN_PRIORIDADE]);
                if (!drw[DS_VAL_CODIGO].Equals(System.DBNull.Value)) this.ValCodigo = Convert.ToInt32(drw[DS_VAL_CODIGO]);
                if (!drw[DS_FNF_CODIGO].Equals(System.DBNull.Value)) this.FNFCodigo = Convert.ToInt32(drw[DS_FNF_CODIGO]);
                if (!drw[DS_ADM_CODIGO].Equals(System.DBNull.Value)) this.ADMCodigo = Convert.ToInt32(drw[DS_ADM_CODIGO]);

                if (!resumido)
                {
                    if (!drw[DS_BDC_CODIGO].Equals(System.DBNull.Value)) this.BDCCodigo = Convert.ToInt32(drw[DS_BDC_CODIGO]);
                    if (!drw[DS_BND_CODIGO].Equals(System.DBNull.Value)) this.BNDCodigo = Convert.ToInt32(drw[DS_BND_CODIGO]);
                }
            }
            catch (Exception)
            {
                // Rethrows the same exception with its original stack trace. A conversion error,
                // such as a non-numeric value in an integer column, therefore reaches the caller
                // unchanged.
                throw;
            }
        }
    }
}
