/*
 * Holds the codigo and nome read from the TPV_CODIGO and TPV_NOME columns of a DataRow.
 */
using System;
using System.Data;
using Beltaro.MobService.Service;

namespace LordaRen.Modelo {
    public class SetorVenda {
        static string CAMPO_DATASET_CODIGO  = "TPV_CODIGO";
        static string CAMPO_DATASET_NOME    = "TPV_NOME";

        private int _codigo = 0;
        private string _nome = "";

        public int codigo {
            get => _codigo;
            set => _codigo = value;
        }
        
        public string nome {
            get => _nome;
            set => _nome = value;
        }

        public SetorVenda() { }

        public SetorVenda(DataRow drw)
        {
            // A DBNull code throws InvalidCastException, whereas a DBNull name becomes an empty
            // string.
            _codigo = System.Convert.ToInt32(drw[CAMPO_DATASET_CODIGO]);
            _nome = System.Convert.ToString(drw[CAMPO_DATASET_NOME]);
         }

    }

}
