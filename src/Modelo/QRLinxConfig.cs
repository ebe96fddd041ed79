/*
 * Describes a QR payment setup as a root object holding a store block, a finalizer block and
 * string settings. The settings include a base Url and separate URLs for status, QR code, payment,
 * check, confirm, exclusion and cancel. Every value is a string, including on/off flags such as
 * QrLinxAtivo and AtivacaoAutomatica, so callers compare text rather than booleans.
 */
using System.Web;

namespace LordaRen.Modelo
{
    public class QRLinxConfig
    {
        /// <summary>
        /// Neither nested block is created automatically; Loja and Finalizador are null until
        /// assigned.
        /// </summary>
        public QRLinxConfigLoja Loja { get; set; }
        public QRLinxConfigFinalizador Finalizador { get; set; }

        public string QrLinxAtivo { get; set; }
        public string Url { get; set; }
        public string HashToken { get; set; }
        public string Ambiente { get; set; }
        public string AtivacaoAutomatica { get; set; }
        public string Canal { get; set; }
        public string UrlStatus { get; set; }
        public string UrlQRCode { get; set; }
        public string UrlPayment { get; set; }
        public string UrlCheck { get; set; }
        public string UrlConfirm { get; set; }
        public string UrlExclusion { get; set; }
        public string UrlCancel { get; set; }
    }

    public class QRLinxConfigLoja
    {
        public string Cnpj { get; set; }
        public string RazaoSocial { get; set; }
        public string Endereco { get; set; }
        public string EndNum { get; set; }
        public string Bairro { get; set; }
        public string Cep { get; set; }
        public string Cidade { get; set; }
        public string Estado { get; set; }
    }

    public class QRLinxConfigFinalizador
    {
        /// <summary>
        /// Codigo is a string here, while FinalizadorDeParaBandeira keeps its Codigo as an int.
        /// </summary>
        public string Codigo { get; set; }
        public string Nome { get; set; }
    }
}
