/*
 * Holds a lancamento number, codigo, descricao, unidade and quantidade, filled either from a
 * DataRow or from five values passed in directly. The fields start at 0 or "", so the
 * parameterless constructor yields an object with no null strings.
 */
using System;
using System.Data;
using Beltaro.MobService.Service;

namespace LordaRen.Modelo {
    public class ProdutoEspera {
        static string CAMPO_DATASET_LANCAMENTO  = "VIT_NUMLANCTO";
        static string CAMPO_DATASET_CODIGO      = "PRO_CODIGO";
        static string CAMPO_DATASET_DESCRICAO   = "PRO_DESCRICAO";
        static string CAMPO_DATASET_UNIDADE     = "PRO_UNIDADE";
        static string CAMPO_DATASET_QTDE        = "VIT_QTDE";

        private int _lancamento = 0;
        private int _codigo = 0;
        private string _descricao = "";
        private string _unidade = "";
        private double _quantidade = 0;

        public int lancamento {
            get => _lancamento;
            set => _lancamento = value;
        }

        public int codigo {
            get => _codigo;
            set => _codigo = value;
        }

        public string descricao { 
            get => _descricao;
            set => _descricao = value;
        }

        public string unidade {
            get => _unidade;
            set => _unidade = value;
        }
        public double quantidade {
            get => _quantidade;
            set => _quantidade = value;
        }

        public ProdutoEspera() { }

        /// <summary>
        /// Each column is read by name; a missing column throws ArgumentException, and DBNull in
        /// either int column or the quantity throws InvalidCastException.
        /// </summary>
        public ProdutoEspera(DataRow drw)
        {
            _lancamento = System.Convert.ToInt32(drw[CAMPO_DATASET_LANCAMENTO]);
            _codigo = System.Convert.ToInt32(drw[CAMPO_DATASET_CODIGO]);
            _descricao = System.Convert.ToString(drw[CAMPO_DATASET_DESCRICAO]);
            _unidade = System.Convert.ToString(drw[CAMPO_DATASET_UNIDADE]);
            _quantidade = System.Convert.ToDouble(drw[CAMPO_DATASET_QTDE]);
        }

        /// <summary>
        /// The arguments are stored without checks, so a null descricao or unidade replaces the ""
        /// defaults.
        /// </summary>
        public ProdutoEspera(int lancamento, int codigo, string descricao, string unidade, double quantidade )
        {
            _lancamento = lancamento;
            _codigo = codigo;
            _descricao = descricao;
            _unidade = unidade;
            _quantidade = quantidade;
        }
    }

}
