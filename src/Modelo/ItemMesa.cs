/*
 * Represents one item on a table's order, with most values kept as display text. The row
 * constructor reads the item columns, formats unit price and line total as text with grouping and
 * two decimals, and turns flag columns into booleans by comparing them with "S". The short
 * constructor fills only the number, code, price, quantity and total.
 */
using System;
using System.Data;
using System.Web;

namespace LordaRen.Modelo
{
    public class ItemMesa
    {
        private static string CAMPO_DATASET_VIT_NUMLANCTO = "VIT_NUMLANCTO";
        private static string CAMPO_DATASET_PRO_CODIGO = "PRO_CODIGO";
        private static string CAMPO_DATASET_PRO_DESCRICAO = "PRO_PDESCRICAO";
        private static string CAMPO_DATASET_PRO_UNIDADE = "PRO_UNIDADE";
        private static string CAMPO_DATASET_VIT_VLRUNIT = "VIT_VLRUNIT";
        private static string CAMPO_DATASET_VIT_QTDE = "VIT_QTDE";
        private static string CAMPO_DATASET_VIT_CANCELADO = "VIT_CANCELADO";
        private static string CAMPO_DATASET_ENVIARRESHOP = "ENVIARRESHOP";
        private static string CAMPO_DATASET_VIT_NUMLANCTOPRINCIPAL = "VIT_NUMLANCTOPRINCIPAL";

        public String NumLancto { get; set; }
        public String Codigo { get; set; }
        public String Descricao { get; set; }
        public String Unidade { get; set; }
        public String VlrUnit { get; set; }
        public String Qtde { get; set; }
        public String Total { get; set; }
        public Boolean ItemCancelado { get; set; }
        public Double SubTotal { get; set; }
        public Double VlrDesctoReshop { get; set; }
        public String ProdResgReshop { get; set; }
        public int    VlrPontoResgReshop { get; set; }
        public Boolean EnviarReshop { get; set; }
        public String VirNumLanctoPrincipal { get; set; }
        

        public ItemMesa() { }
        public ItemMesa(String pNumLancto, String pCodigo, String pVlrUnit, String pQtde, String pTotal) {
            NumLancto = pNumLancto;
            Codigo = pCodigo;
            VlrUnit = pVlrUnit;
            Qtde = pQtde;
            Total = pTotal;
            // Set to true here, while the row constructor takes it from the ENVIARRESHOP column.
            EnviarReshop = true; 
        }

        public ItemMesa(DataRow drw)
        {
            this.NumLancto = Convert.ToString(drw[CAMPO_DATASET_VIT_NUMLANCTO]);
            this.Codigo = Convert.ToString(drw[CAMPO_DATASET_PRO_CODIGO]);
            this.Descricao = Convert.ToString(drw[CAMPO_DATASET_PRO_DESCRICAO]);
            this.Unidade = Convert.ToString(drw[CAMPO_DATASET_PRO_UNIDADE]);
            // The format uses the current culture's separators. For example, 1234.5 becomes
            // "1,234.50" under a culture with comma grouping and point decimals, and 0 becomes
            // "0.00".
            this.VlrUnit = Convert.ToDouble(drw[CAMPO_DATASET_VIT_VLRUNIT]).ToString("###,###,##0.00");
            this.Qtde = Convert.ToString(drw[CAMPO_DATASET_VIT_QTDE]);
            this.Total = (Convert.ToDouble(drw[CAMPO_DATASET_VIT_VLRUNIT]) * Convert.ToDouble(drw[CAMPO_DATASET_VIT_QTDE])).ToString("###,###,##0.00");
            // Only the exact text "S" counts as true. "s", "N", an empty value or DBNull all give
            // false.
            this.ItemCancelado = Convert.ToString(drw[CAMPO_DATASET_VIT_CANCELADO]) == "S";
            this.SubTotal = Convert.ToDouble(drw["VIT_SUBTOTAL"]);
            // The two Reshop numeric columns fall back to 0 on DBNull, unlike VIT_SUBTOTAL above,
            // which is converted without that check.
            this.VlrDesctoReshop = drw["VIT_VLRDESCTORESHOP"] is DBNull ? 0 : Convert.ToDouble(drw["VIT_VLRDESCTORESHOP"]);
            this.ProdResgReshop = Convert.ToString(drw["VIT_PRODRESGRESHOP"]);
            this.VlrPontoResgReshop = drw["VIT_VLRPONTORESGRESHOP"] is DBNull ? 0 : Convert.ToInt32(drw["VIT_VLRPONTORESGRESHOP"]);
            this.EnviarReshop = Convert.ToString(drw[CAMPO_DATASET_ENVIARRESHOP]) == "S";
            this.VirNumLanctoPrincipal = Convert.ToString(drw[CAMPO_DATASET_VIT_NUMLANCTOPRINCIPAL]);
        }
    }
}
