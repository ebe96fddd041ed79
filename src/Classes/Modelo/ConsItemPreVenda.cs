using System;

namespace LordaRen.Classes.Modelo
{
    /// <summary>
    /// One item of a pre-sale as the back office's JSON gives it, under its item columns.
    /// </summary>
    public class ConsItemPreVenda
    {
        public int VIT_NUMLANCTO { get; set; }
        public int PRO_CODIGO { get; set; }
        public String PRO_PDESCRICAO { get; set; }
        public String PRO_UNIDADE { get; set; }
        public Double VIT_VLRUNIT { get; set; }
        public Double VIT_QTDE { get; set; }
        public Double VIT_SUBTOTAL { get; set; }
        public String VIT_CANCELADO { get; set; }
        public int VIT_NUMLANCTOPRINCIPAL { get; set; }

        public ConsItemPreVenda() { }
    }
}
