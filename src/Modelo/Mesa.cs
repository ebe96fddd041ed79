/*
 * Holds the state of one table as text: its code, situation, total value, opening and check times,
 * area, CodigoConferencia and CodigoGarcom. It is built empty, from individual values, or from a
 * DataRow. It does no parsing or formatting, so values reach callers as the database or caller
 * supplied them.
 */
using System;
using System.Data;
using System.Web;

namespace LordaRen.Modelo
{
    public class Mesa
    {
        private static string CAMPO_DATASET_MES_CODIGO = "MES_CODIGO";
        private static string CAMPO_DATASET_MES_SITUACAO = "MES_SITUACAO";
        private static string CAMPO_DATASET_VEN_VLRTOTAL = "VEN_VLRTOTAL";
        private static string CAMPO_DATASET_VME_HRABERTURA = "VME_HRABERTURA";
        private static string CAMPO_DATASET_VME_HRCONFERE = "VME_HRCONFERE";
        private static string CAMPO_DATASET_VME_AREA = "VME_AREA";
        private static string CAMPO_DATASET_GAR_CODIGOCONFERENCIA = "GAR_CODIGOCONFERENCIA";
        private static string CAMPO_DATASET_GAR_GARCOMPADRAOMOBILE = "GAR_GARCOMPADRAOMOBILE";
        

        /// <summary>
        /// Every field starts as an empty string, so a property not set by a constructor reads as
        /// "" instead of null.
        /// </summary>
        private string _codigo = "";
        private string _situacao = "";
        private string _vlrTotal = "";
        private string _hrAbertura = "";
        private string _hrConfere = "";
        private string _area = "";
        private string _codigoConferencia = "";
        private string _codigoGarcom = "";

        public string Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        
        public string Situacao
        {
            get { return _situacao; }
            set { _situacao = value; }
        }
        
        public string VlrTotal
        {
            get { return _vlrTotal; }
            set { _vlrTotal = value; }
        }
        
        public string HRAbertura
        {
            get { return _hrAbertura; }
            set { _hrAbertura = value; }
        }
        
        public string HRConfere
        {
            get { return _hrConfere; }
            set { _hrConfere = value; }
        }
        
        public string Area
        {
            get { return _area; }
            set { _area = value; }
        }

        public string CodigoConferencia
        {
            get { return _codigoConferencia; }
            set { _codigoConferencia = value; }
        }

        public string CodigoGarcom
        {
            get { return _codigoGarcom; }
            set { _codigoGarcom = value; }
        }

        public Mesa() { }

        /// <summary>
        /// Takes seven values but not CodigoGarcom, so that property keeps its empty default unless
        /// set separately.
        /// </summary>
        public Mesa(string pstrCodigo, string pstrSituacao, string pstrVlrTotal, string pstrHRAbertura, string pstrHRConfere, string pstrArea, string pstrCodigoConferencia)
        {
            _codigo = pstrCodigo;
            _situacao = pstrSituacao;
            _vlrTotal = pstrVlrTotal;
            _hrAbertura = pstrHRAbertura;
            _hrConfere = pstrHRConfere;
            _area = pstrArea;
            _codigoConferencia = pstrCodigoConferencia;
        }

        /// <summary>
        /// Reads eight columns by name, and each must exist in the row or the indexer throws.
        /// Convert.ToString turns DBNull into an empty string, so a null VEN_VLRTOTAL gives ""
        /// rather than an error.
        /// </summary>
        public Mesa(DataRow drw)
        {
            _codigo = Convert.ToString(drw[CAMPO_DATASET_MES_CODIGO]);
            _situacao = Convert.ToString(drw[CAMPO_DATASET_MES_SITUACAO]);
            // If the column holds a number, Convert.ToString uses the current culture. So 12.5 may
            // read as "12,5" under a comma-decimal culture.
            _vlrTotal = Convert.ToString(drw[CAMPO_DATASET_VEN_VLRTOTAL]);
            _hrAbertura = Convert.ToString(drw[CAMPO_DATASET_VME_HRABERTURA]);
            _hrConfere = Convert.ToString(drw[CAMPO_DATASET_VME_HRCONFERE]);
            _area = Convert.ToString(drw[CAMPO_DATASET_VME_AREA]);
            _codigoConferencia = Convert.ToString(drw[CAMPO_DATASET_GAR_CODIGOCONFERENCIA]);
            // CodigoGarcom comes from the GAR_GARCOMPADRAOMOBILE column, whose name differs from
            // the property's.
            _codigoGarcom = Convert.ToString(drw[CAMPO_DATASET_GAR_GARCOMPADRAOMOBILE]);
        }

    }
}
