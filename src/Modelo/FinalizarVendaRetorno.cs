/*
 * Carries the result of finishing a sale: a control number, paths for the fiscal document and its
 * contingency version, a message, an error message, a JSON string and a copy count. Every field
 * starts with a default, so unset strings read as empty rather than null.
 */
using System.Web;

namespace LordaRen.Modelo
{
    public class FinalizarVendaRetorno
    {
        private int _controle = 0;
        private string _caminhoDocFiscal = "";
        private string _caminhoDocFiscalContingencia = "";
        private string _msg = "";
        private string _msgErro = "";
        private string _nfJSON = "";
        /// <summary>
        /// Defaults to 1, so a result built by either constructor reports one copy unless changed.
        /// </summary>
        private int _qtdeDanfe = 1;

        public int Controle
        {
            set { _controle = value; }
            get { return _controle; }     
        }

        public string CaminhoDocFiscal
        {
            set { _caminhoDocFiscal = value; }
            get { return _caminhoDocFiscal; }     
        }

        public string CaminhoDocFiscalContingencia
        {
            set { _caminhoDocFiscalContingencia = value; }
            get { return _caminhoDocFiscalContingencia; }
        }

        public string Msg
        {
            set { _msg = value; }
            get { return _msg; }
        }

        public string MsgErro
        {
            set { _msgErro = value; }
            get { return _msgErro; }
        }

        public string NFJSON
        {
            set { _nfJSON = value; }
            get { return _nfJSON; }
        }

        public int QtdeDanfe
        {
            set { _qtdeDanfe = value; }
            get { return _qtdeDanfe; }
        }


        public FinalizarVendaRetorno() { }
        /// <summary>
        /// The error message comes third and the contingency path fourth. Msg and NFJSON keep their
        /// empty defaults.
        /// </summary>
        public FinalizarVendaRetorno(int controle, string caminhoDocFiscal, string msgErro, string caminhoDocFiscalContingencia) {
            _controle = controle;
            _caminhoDocFiscal = caminhoDocFiscal;
            _caminhoDocFiscalContingencia = caminhoDocFiscalContingencia;
            _msgErro = msgErro;
        }

    }
}
