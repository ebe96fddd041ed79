/*
 * Pairs a status flag with an opening date kept as text; both are set freely through the
 * constructor or the properties.
 */
using System;
using System.Web;

namespace LordaRen.Modelo
{
    public class StatusAberturaCaixa
    {
        public Boolean Status { get; set; }
        public String DataAbertura { get; set; }

        public StatusAberturaCaixa() { }
        public StatusAberturaCaixa(Boolean pblnStatus, String pstrDataAbertura)
        {
            Status = pblnStatus;
            DataAbertura = pstrDataAbertura;
        }
    }
}
