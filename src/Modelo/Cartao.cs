/*
 * Holds one card record as display-ready strings, either empty or read by column name from a
 * DataRow. The row constructor turns the total into text with two decimals and the opening time
 * into a 24-hour time of day, so readers get text rather than numbers or dates. The three static
 * strings are single-letter situation codes, but nothing in this class checks Situacao against
 * them.
 */
using System;

namespace LordaRen.Modelo
{
    public class Cartao
    {
        
        public static string ABERTO = "A";
        public static string CANCELADO = "C";
        public static string INATIVO = "I";
        
        private string _codigo = "";
        private string _situacao = "";
        private string _valorTotal = "";
        private string _horaAbertura = "";
        private string _infoAdic = "";

        public Cartao()
        {
        }

        /// <summary>
        /// All five columns must be present or the indexer throws; a DBNull total or opening time
        /// makes Convert throw, while DBNull in the string columns becomes "".
        /// </summary>
        public Cartao(System.Data.DataRow drw)
        {
            _codigo = Convert.ToString(drw["CAR_CODIGO"]);
            _situacao = Convert.ToString(drw["CAR_SITUACAO"]);
            // The "0.00" format always gives two decimals in the current culture, e.g. 12.5
            // becomes "12.50", or "12,50" where the decimal separator is a comma.
            _valorTotal = Convert.ToDecimal(drw["VEN_VLRTOTAL"]).ToString("0.00");
            // The date part is dropped, so an opening at 14:05:09 on any day is stored as
            // "14:05:09".
            _horaAbertura = Convert.ToDateTime(drw["VCA_HRABERTURA"]).ToString("HH:mm:ss");
            _infoAdic = Convert.ToString(drw["VEN_INFADICIONAL"]);
        }

        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                _codigo = value;
            }
        }

        public string Situacao
        {
            get
            {
                return _situacao;
            }
            set
            {
                _situacao = value;
            }
        }
        public string ValorTotal
        {
            get
            {
                return _valorTotal;
            }
            set
            {
                _valorTotal = value;
            }
        }

        public string HoraAbertura
        {
            get
            {
                return _horaAbertura;
            }
            set
            {
                _horaAbertura = value;
            }
        }

        public string InfoAdic
        {
            get
            {
                return _infoAdic;
            }
            set
            {
                _infoAdic = value;
            }
        }

       
    }
}
