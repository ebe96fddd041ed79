/*
 * Represents one item on a card as display strings, filled either from explicit values or from a
 * DataRow. The row constructor formats the unit price and a recomputed total with digit grouping
 * and two decimals. It keeps the quantity as the column's raw text, and sets the printed flag to
 * "S" when the table has no VIT_IMPR column.
 */
using System;
using System.Data;

namespace LordaRen.Modelo
{
    public class ItemCartao
    {
        private static string CAMPO_DATASET_VIT_NUMLANCTO       = "VIT_NUMLANCTO";
        private static string CAMPO_DATASET_PRO_CODIGO          = "PRO_CODIGO";
        private static string CAMPO_DATASET_PRO_DESCRICAO       = "PRO_PDESCRICAO";
        private static string CAMPO_DATASET_PRO_UNIDADE         = "PRO_UNIDADE";
        private static string CAMPO_DATASET_VIT_VLRUNIT         = "VIT_VLRUNIT";
        private static string CAMPO_DATASET_VIT_QTDE            = "VIT_QTDE";
        private static string CAMPO_DATASET_VIT_IMPR            = "VIT_IMPR";

        public string NumLancto { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string Unidade { get; set; }
        public string VlrUnit { get; set; }
        public string Qtde { get; set; }
        public string Total { get; set; }
        public string Imprimiu { get; set; }     

		public ItemCartao()
		{

		}

		/// <summary>
		/// Descricao and Unidade are left null here, and Total is taken as given, with no check
		/// that it equals price times quantity.
		/// </summary>
		public ItemCartao(string pNumLancto, string pCodigo, string pVlrUnit, string pQtde, string pTotal, string pImprimiu)
		{
			this.NumLancto = pNumLancto;
			this.Codigo = pCodigo;
			this.VlrUnit = pVlrUnit;
			this.Qtde = pQtde;
			this.Total = pTotal;
			this.Imprimiu = pImprimiu;
		}

        public ItemCartao(DataRow drw)
        {
            NumLancto = Convert.ToString(drw[CAMPO_DATASET_VIT_NUMLANCTO]);
            Codigo    = Convert.ToString(drw[CAMPO_DATASET_PRO_CODIGO]);
            Descricao = Convert.ToString(drw[CAMPO_DATASET_PRO_DESCRICAO]);
            Unidade   = Convert.ToString(drw[CAMPO_DATASET_PRO_UNIDADE]);
            // "###,###,##0.00" groups digits and keeps at least one integer digit, e.g. 1234.5
            // gives "1,234.50" and 0.3 gives "0.30" under a culture that uses a dot for decimals.
            VlrUnit   = Convert.ToDouble(drw[CAMPO_DATASET_VIT_VLRUNIT]).ToString("###,###,##0.00");
            // The quantity is not formatted like the money fields, so it shows whatever text the
            // stored value converts to.
            Qtde      = Convert.ToString(drw[CAMPO_DATASET_VIT_QTDE]);
            // The total is recomputed as unit price times quantity instead of being read, e.g. a
            // unit price of 3.00 with quantity 2 gives "6.00" and with quantity 0.5 gives "1.50".
            Total     = (Convert.ToDouble(drw[CAMPO_DATASET_VIT_VLRUNIT]) * Convert.ToDouble(drw[CAMPO_DATASET_VIT_QTDE])).ToString("###,###,##0.00");
            // The "S" default applies only when the column is absent; if the column exists but
            // holds DBNull, the flag becomes "" instead.
            Imprimiu = "S";
            if (drw.Table.Columns.Contains(CAMPO_DATASET_VIT_IMPR))
            {
                Imprimiu = Convert.ToString(drw[CAMPO_DATASET_VIT_IMPR]);
            }            
        }
    }
}
