/*
 * Reads six columns of one data row into settable properties, converting five of them to int and
 * CPC_REPETIR to string.
 */
using System;
using System.Data;
using Beltaro.MobService.Service;

namespace LordaRen.Modelo {
    public class ConfigProdutoComposicao {
        static string CAMPO_DATASET_PRO_CODIGO  = "PRO_CODIGO";
        static string CAMPO_DATASET_CPC_CODPRODUTO = "CPC_CODPRODUTO";         
        static string CAMPO_DATASET_COP_CODIGO = "COP_CODIGO";       
        static string CAMPO_DATASET_CPC_PRIORIDADE  = "CPC_PRIORIDADE";
        static string CAMPO_DATASET_CPC_REPETIR     = "CPC_REPETIR";
        static string CAMPO_DATASET_CPC_QTDELANCTO  = "CPC_QTDELANCTO";                       

        private int _codigo;
        private int _codProduto;
        private int _codOperacao;
        private int _prioridade;
        private string _repetir;
        private int _qtdeLancto;

        public int Codigo { get => _codigo; set => _codigo = value; }
        public int CodProduto { get => _codProduto; set => _codProduto = value; }
        public int CodOperacao { get => _codOperacao; set => _codOperacao = value; }
        public int Prioridade { get => _prioridade; set => _prioridade = value; }
        public string Repetir { get => _repetir; set => _repetir = value; }
        public int QtdeLancto { get => _qtdeLancto; set => _qtdeLancto = value; }
      

        public ConfigProdutoComposicao() { }

        public ConfigProdutoComposicao(DataRow drw)
        {
            // Codigo is filled from the PRO_CODIGO column and CodOperacao from COP_CODIGO, so
            // property names and source columns do not match one for one.
            _codigo = System.Convert.ToInt32(drw[CAMPO_DATASET_PRO_CODIGO]);
            // As with every int field here, a DBNull value throws InvalidCastException; it does
            // not default to 0.
            _codProduto = System.Convert.ToInt32(drw[CAMPO_DATASET_CPC_CODPRODUTO]);
            _codOperacao = System.Convert.ToInt32(drw[CAMPO_DATASET_COP_CODIGO]);
            _prioridade = System.Convert.ToInt32(drw[CAMPO_DATASET_CPC_PRIORIDADE]);
            // Repetir is the only text column, and a DBNull value becomes an empty string.
            _repetir = System.Convert.ToString(drw[CAMPO_DATASET_CPC_REPETIR]);
            _qtdeLancto = System.Convert.ToInt32(drw[CAMPO_DATASET_CPC_QTDELANCTO]);
        }

    }

}
