/*
 * Groups a store CNPJ, a URL and a password as three settable strings with no checks on format or
 * content. Because the fields have no initializers, each one starts as null, unlike the
 * empty-string defaults in the other models.
 */
using System.Web;

namespace LordaRen.Modelo
{
    public class DadosTEFMovel
    {
        private string cnpjLoja;
        private string url;
        private string senha;
        public string CnpjLoja
        {
            get
            {
                return cnpjLoja;
            }

            set
            {
                cnpjLoja = value;
            }
        }

        public string URL
        {
            get
            {
                return url;
            }

            set
            {
                url = value;
            }
        }

        public string Senha
        {
            get
            {
                return senha;
            }

            set
            {
                senha = value;
            }
        }
    }
}
