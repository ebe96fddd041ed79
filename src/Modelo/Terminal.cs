/*
 * Declares Terminal, which maps a row's code and description columns to an int id and a text
 * description, and Versao, which holds three integer counters. Both can be built empty and filled
 * through properties; Versao has no row constructor.
 */
using System;
using System.Data;

namespace LordaRen.Modelo
{
    public class Terminal
    {
        private static string CAMPO_DATASET_CODIGO = "PDV_CODIGO";
        private static string CAMPO_DATASET_DESC = "PDV_DESCRICAO";
        private int idTerminal;
        private string descTerminal;

        public int IdTerminal
        {
            get
            {
                return idTerminal;
            }
            set
            {
                idTerminal = value;
            }
        }

        public string DescTerminal
        {
            get
            {
                return descTerminal;
            }
            set
            {
                descTerminal = value;
            }
        }

        public Terminal()
        {

        }

        /// <summary>
        /// Convert.ToInt32 throws on DBNull or non-numeric text, so a row without a usable code
        /// cannot produce a Terminal.
        /// </summary>
        public Terminal(DataRow drw)
        {
            idTerminal = Convert.ToInt32(drw[CAMPO_DATASET_CODIGO]);
            descTerminal = Convert.ToString(drw[CAMPO_DATASET_DESC]);
        }

    }

    /// <summary>
    /// Versao's three counters all start at 0 and can be set independently; nothing here relates or
    /// increments them.
    /// </summary>
    public class Versao
    {
        public int Dados
        {
            get
            {
                return dados;
            }
            set
            {
                dados = value;
            }
        }

        public int ProdutoIndisponivel
        {
            get
            {
                return produtoIndisponivel;
            }
            set
            {
                produtoIndisponivel = value;
            }
        }

        public int ProdutoAlterado
        {
            get
            {
                return produtoAlterado;
            }
            set
            {
                produtoAlterado = value;
            }
        }
        /// <summary>
        /// Field initializers run before any constructor wherever they appear in the class, so
        /// placing these after the properties does not change the starting values.
        /// </summary>
        private int dados = 0;
        private int produtoIndisponivel = 0;
        private int produtoAlterado = 0;
    }
}
