/*
 * Carries a result flag, a total and its component amounts, an error message and a SemImpressao
 * text. New instances have false, zeros and null strings.
 */
using System;

namespace LordaRen.Modelo
{
    public class ValorTotalItensVenda
    {
        public Boolean Retorno { set; get; }
        public Double Valor { set; get; }
        public Double ValorProduto { set; get; }
        public Double ValorAcrescimo { set; get; }
        public Double ValorDesconto { set; get; }
        public Double ValorTaxa { set; get; }
        public String MsgErro { set; get; }

        public String SemImpressao { set; get; }

        public ValorTotalItensVenda() { }
    }
}
