/*
 * Returns a sale's control number, a Senha value and an error message. Fields default to 0, 0 and
 * an empty string, so a result built with the empty constructor has empty error text rather than
 * null.
 */
using System.Web;

namespace LordaRen.Modelo
{
    public class VendaRetorno
    {
        private int _controle = 0;
        private int _senha = 0;
        private string _msgErro = "";

        public int Controle
        {
            set { _controle = value; }
            get { return _controle; }     
        }

        public int Senha
        {
            set { _senha = value; }
            get { return _senha; }     
        }

        public string MsgErro
        {
            set { _msgErro = value; }
            get { return _msgErro; }     
        }

        public VendaRetorno() { }
        public VendaRetorno(int controle, int senha, string msgErro) {
            _controle = controle;
            _senha = senha;
            _msgErro = msgErro;
        }
        
    }
}
