/*
 * Holds only the descricao and unidade of a row, filled from the PRO_DESCRICAO and PRO_UNIDADE
 * columns of a DataRow or from two strings.
 */
using System;
using System.Data;
using Beltaro.MobService.Service;

namespace LordaRen.Modelo {
    public class ProdutoMesa {
        static string CAMPO_DATASET_DESCRICAO  = "PRO_DESCRICAO";
        static string CAMPO_DATASET_UNIDADE   = "PRO_UNIDADE";

        private string _descricao = "";
        private string _unidade = "";

        public string descricao {
            get => _descricao;
            set => _descricao = value;
        }

        public string unidade {
            get => _unidade;
            set => _unidade = value;
        }
      
        public ProdutoMesa() { }

        public ProdutoMesa(DataRow drw)
        {
            // Convert.ToString makes a DBNull column an empty string, while the two-string
            // constructor keeps a null argument as null.
            _descricao = System.Convert.ToString(drw[CAMPO_DATASET_DESCRICAO]);
             _unidade = System.Convert.ToString(drw[CAMPO_DATASET_UNIDADE]);       
        }

        public ProdutoMesa(string descricao, string unidade)
        {
            _descricao = descricao;
            _unidade = unidade;
        }
    }

}
