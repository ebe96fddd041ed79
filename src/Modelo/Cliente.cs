/*
 * Carries a client's code, name and phone as strings, either set through properties or copied from
 * a DataRow by column name.
 */
using System;
using System.Data;

namespace LordaRen.Modelo
{
    public class Cliente
    {
        private string _codigo = "";
        private string _nome = "";
        private string _fone = "";

        public Cliente()
        {
        }

        /// <summary>
        /// Convert.ToString turns DBNull into "", so empty database values arrive as empty strings,
        /// but a missing column makes the indexer throw.
        /// </summary>
        public Cliente(DataRow drw)
        {
            _codigo = Convert.ToString(drw["CLI_CODIGO"]);
            _nome = Convert.ToString(drw["CLI_NOME"]);
            _fone = Convert.ToString(drw["CLI_FONE"]);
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

        public string Nome
        {
            get
            {
                return _nome;
            }
            set
            {
                _nome = value;
            }
        }

        public string Fone
        {
            get
            {
                return _fone;
            }
            set
            {
                _fone = value;
            }
        }

    }
}
