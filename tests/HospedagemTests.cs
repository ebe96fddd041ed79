/*
 * Talks to the hosted web service over HTTP on port 8710, both as a SOAP 1.1 call and as form
 * posts to Rallevel.asmx followed by the method name. Replies are read in the tempuri.org
 * namespace. The second test records a card sale, closes it without JSON, and then downloads the
 * invoice image the reply points to.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Xunit;

/// <summary>The web service as the start command serves it.</summary>
public class HospedagemTests
{
    private const string URL = "http://127.0.0.1:8710/Rallevel.asmx";
    private static readonly XNamespace TEMPURI = "http://tempuri.org/";

    /// <summary>
    /// Sends the fields as a URL-encoded form POST to the method's path and parses the UTF-8 reply
    /// as XML. A plain string result is the root element, so it is read with Value.
    /// </summary>
    private static XElement Post(string metodo, NameValueCollection campos)
    {
        using (WebClient cliente = new WebClient())
            return XElement.Parse(Encoding.UTF8.GetString(cliente.UploadValues(URL + "/" + metodo, campos)));
    }

    [Fact]
    public void VersaoWSAnswersSoapAndFormPost()
    {
        using (WebClient cliente = new WebClient())
        {
            cliente.Headers["Content-Type"] = "text/xml; charset=utf-8";
            // The SOAPAction header names the method in quotes, as SOAP 1.1 expects.
            cliente.Headers["SOAPAction"] = "\"http://tempuri.org/VersaoWS\"";
            string resposta = cliente.UploadString(URL, "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><VersaoWS xmlns=\"http://tempuri.org/\" /></soap:Body></soap:Envelope>");
            Assert.Equal("8.00", XElement.Parse(resposta).Descendants(TEMPURI + "VersaoWSResult").Single().Value);
        }
        // The form-post route answers the same version as SOAP.
        Assert.Equal("8.00", Post("VersaoWS", new NameValueCollection()).Value);
    }

    [Fact]
    public void ClosingASaleWithoutJsonServesTheInvoiceAsAnImage()
    {
        // Every field is sent as text, booleans as "false" and numbers as digits. The sale is one
        // item, product 202 at 48.00, on card 104 from device 51.
        NameValueCollection venda = new NameValueCollection {
            { "xmlVendaCartao", Apoio.Item(1, 202, "48.00", 1) }, { "ps_VersaoApk", "8.1" }, { "identificacaoDispositivo", "51" }, { "usuarioCodigo", "2" },
            { "cartao", "104" }, { "enviarProducao", "S" }, { "infoAdic", "" }, { "ps_NomeIntegracao", "" }, { "pc_VenUnicoValPonto", "0" },
            { "pb_ValidarUltimoLancamento", "false" }, { "pb_Integracao", "false" } };
        Assert.Equal("", Post("GravarVendaCartao", venda).Element(TEMPURI + "MsgErro").Value);

        // With nfEmJSON set to false, the invoice comes back as a file path instead of JSON lines;
        // idVendaRallevel names card 104.
        NameValueCollection fechamento = new NameValueCollection {
            { "identificacaoDispositivo", "51" }, { "cpfCnpj", "" }, { "tipoVenda", "C" }, { "dataAberturaCaixa", DateTime.Today.ToString("yyyy-MM-dd") },
            { "idVendaRallevel", "104" }, { "valorTaxaServico", "0" }, { "valorDesconto", "0" }, { "gorjeta", "false" }, { "producao", "" },
            { "quantidadeClientes", "1" }, { "comprovantes", "" }, { "xml", "" }, { "nfEmJSON", "false" }, { "ps_LocalConsumo", "" },
            { "ps_PreVendaComPagamento", "N" }, { "ps_VersaoApk", "8.1" }, { "ps_AutoAtend", "N" }, { "ps_AutoAtendMobile", "N" },
            { "ps_InfoAdicional", "" }, { "ps_NomeCliente", "" }, { "pb_ValidarUltimoLancamento", "false" }, { "numPdv", "1" }, { "tipoDispositivo", "0" } };
        XElement retorno = Post("GravarFinalizarVenda", fechamento);
        Assert.Equal("", retorno.Element(TEMPURI + "MsgErro").Value);
        string imagem = retorno.Element(TEMPURI + "CaminhoDocFiscal").Value;
        // The path is /nfe/ followed by 44 digits starting with 35, then -nfe.png.
        Assert.Matches("^/nfe/35[0-9]{42}-nfe.png$", imagem);
        // The image is served from the same host, so the path is appended to the base address and
        // the first four bytes are checked for the PNG signature.
        using (WebClient cliente = new WebClient())
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, cliente.DownloadData("http://127.0.0.1:8710" + imagem).Take(4));
    }
}
