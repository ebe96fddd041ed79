/*
 * Pairs a status flag with a date kept as text, set through the constructor or the properties
 * without any checks.
 */
using System;
using System.Web;

namespace LordaRen.Modelo
{
    public class DiaAberto
    {
        public Boolean Status { get; set; }
        public String Data { get; set; }

        public DiaAberto() { }
        public DiaAberto(Boolean pblnStatus, String pstrData)
        {
            Status = pblnStatus;
            Data = pstrData;
        }
    }
}
