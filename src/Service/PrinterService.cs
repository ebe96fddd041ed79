/*
 * Parses an NF-e/NFC-e or SAT CF-e XML and builds a receipt as fixed-width text lines. The lines
 * run in order: issuer header, wrapped address, items, totals, payments, the access key in
 * four-character blocks, and a QR code line. The SAT flag decides which element names are read
 * wherever the two layouts differ. The lookup helpers match on local name only, so XML namespaces
 * are ignored. They also turn a missing element into null, "" or 0, so an absent section gives
 * empty or zero lines instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Beltaro.MobService.Service.Service
{
    /// <summary>
    /// Turns the electronic invoice XML that the back office serves (NF-e/NFC-e or SAT CF-e) into
    /// the lines that the device prints, one string a line.
    /// </summary>
    public class PrinterService
    {
        private const byte TIPO_DOC_SAT = 2;
        private static readonly CultureInfo _culturaValores = new CultureInfo("pt-BR");

        private static readonly Dictionary<string, string> _meiosPagamento = new Dictionary<string, string>
        {
            { "01", "Dinheiro" }, { "02", "Cheque" }, { "03", "Cartao de Credito" }, { "04", "Cartao de Debito" },
            { "05", "Credito Loja" }, { "10", "Vale Alimentacao" }, { "11", "Vale Refeicao" }, { "12", "Vale Presente" },
            { "13", "Vale Combustivel" }, { "15", "Boleto Bancario" }, { "17", "PIX" }, { "99", "Outros" }
        };

        /// <summary>
        /// tipoDocFiscal 1 is an NF-e/NFC-e, 2 a SAT CF-e. urlQrCode wins over the QR code that the
        /// XML carries. ipg names the device model, whose paper width sets the line width.
        /// </summary>
        public List<string> FormataParaImpressao(string xml, byte tipoDocFiscal, string urlQrCode, string ipg)
        {
            // An empty ipg gives 48 columns; any non-empty model name gives 32.
            int largura = string.IsNullOrEmpty(ipg) ? 48 : 32;
            // Malformed XML makes XDocument.Parse throw an XmlException, which is not caught here.
            XElement raiz = XDocument.Parse(xml).Root;
            bool sat = tipoDocFiscal == TIPO_DOC_SAT;
            // Elemento searches all descendants, so infNFe or infCFe is found whether it is the
            // root's child or nested deeper inside a wrapper element.
            XElement inf = Elemento(raiz, sat ? "infCFe" : "infNFe");
            XElement emit = Elemento(inf, "emit");
            XElement ender = Elemento(emit, "enderEmit");
            List<string> linhas = new List<string>();

            linhas.Add(Centro(Texto(emit, "xNome"), largura));
            linhas.Add(Centro("CNPJ: " + Texto(emit, "CNPJ"), largura));
            // Empty address fields are dropped so that no ", ," gaps appear in the joined address.
            string endereco = string.Join(", ", new[] { "xLgr", "nro", "xBairro", "xMun", "UF" }
                .Select(campo => Texto(ender, campo)).Where(valor => valor != ""));
            // The address is cut every largura characters, even mid-word. A 70-character address
            // at width 32 gives centred pieces of 32, 32 and 6 characters.
            for (int i = 0; i < endereco.Length; i += largura)
                linhas.Add(Centro(endereco.Substring(i, Math.Min(largura, endereco.Length - i)).Trim(), largura));
            linhas.Add(new string('-', largura));
            linhas.Add(Colunas("# COD DESC", "QTD UN VL.UN VL.TOTAL", largura));
            foreach (XElement det in Elementos(inf, "det"))
            {
                XElement prod = Elemento(det, "prod");
                // An absent nItem attribute casts to null, and string concatenation treats that
                // null as empty.
                linhas.Add(Corta((string)det.Attribute("nItem") + " " + Texto(prod, "cProd") + " " + Texto(prod, "xProd"), largura));
                linhas.Add(Colunas(Texto(prod, "qCom") + " " + Texto(prod, "uCom") + " x " + Valor(Texto(prod, "vUnCom")), Valor(Texto(prod, "vProd")), largura));
            }
            linhas.Add(new string('-', largura));

            XElement total = Elemento(Elemento(inf, "total"), "ICMSTot");
            // The amount due is read from total/vCFe in SAT and from ICMSTot/vNF otherwise, while
            // the other totals come from ICMSTot in both layouts.
            string valorTotal = sat ? Texto(Elemento(inf, "total"), "vCFe") : Texto(total, "vNF");
            linhas.Add(Colunas("QTD. TOTAL DE ITENS", Elementos(inf, "det").Count().ToString(), largura));
            linhas.Add(Colunas("VALOR TOTAL R$", Valor(Texto(total, "vProd")), largura));
            // Discount and surcharge lines appear only for positive amounts. An absent or
            // unparsable value counts as 0, so its line is skipped.
            if (Numero(Texto(total, "vDesc")) > 0)
                linhas.Add(Colunas("DESCONTOS R$", Valor(Texto(total, "vDesc")), largura));
            if (Numero(Texto(total, "vOutro")) > 0)
                linhas.Add(Colunas("ACRESCIMOS R$", Valor(Texto(total, "vOutro")), largura));
            linhas.Add(Colunas("VALOR A PAGAR R$", Valor(valorTotal), largura));

            XElement pagamento = Elemento(inf, sat ? "pgto" : "pag");
            linhas.Add(Colunas("FORMA DE PAGAMENTO", "VALOR PAGO R$", largura));
            foreach (XElement meio in Elementos(pagamento, sat ? "MP" : "detPag"))
            {
                string codigo = Texto(meio, sat ? "cMP" : "tPag");
                string nome;
                // A payment code missing from _meiosPagamento is printed as its raw code.
                linhas.Add(Colunas(_meiosPagamento.TryGetValue(codigo, out nome) ? nome : codigo, Valor(Texto(meio, sat ? "vMP" : "vPag")), largura));
            }
            // vTroco is read only as a direct child of the pag or pgto element.
            if (Numero(Texto(pagamento, "vTroco")) > 0)
                linhas.Add(Colunas("TROCO R$", Valor(Texto(pagamento, "vTroco")), largura));
            linhas.Add(new string('-', largura));

            // Dropping the "NFe" or "CFe" prefix from the Id leaves the bare key, typically 44
            // digits.
            string chave = ((string)inf.Attribute("Id") ?? "").Replace(sat ? "CFe" : "NFe", "");
            linhas.Add(Centro("CHAVE DE ACESSO", largura));
            // (Length + 3) / 4 rounds up, so a 44-digit key gives 11 blocks and a 45-digit key 12,
            // with the last block shorter.
            List<string> blocos = Enumerable.Range(0, (chave.Length + 3) / 4)
                .Select(i => chave.Substring(i * 4, Math.Min(4, chave.Length - i * 4))).ToList();
            // Each block takes four characters plus a separating space, so (48+1)/5 = 9 blocks fit
            // a 48-column line and (32+1)/5 = 6 fit a 32-column line. That makes 9+2 key lines at
            // 48 columns and 6+5 at 32.
            int blocosPorLinha = (largura + 1) / 5;
            for (int i = 0; i < blocos.Count; i += blocosPorLinha)
                linhas.Add(Centro(string.Join(" ", blocos.Skip(i).Take(blocosPorLinha)), largura));
            linhas.Add(string.IsNullOrEmpty(urlQrCode) ? QrCodeDoXml(raiz, inf, chave, sat, valorTotal) : urlQrCode);
            return linhas;
        }

        private static string QrCodeDoXml(XElement raiz, XElement inf, string chave, bool sat, string valorTotal)
        {
            // For NF-e the ready-made QR text is in infNFeSupl, a sibling of infNFe, which is why
            // the search starts at the root.
            if (!sat)
                return Texto(Elemento(raiz, "infNFeSupl"), "qrCode");
            XElement ide = Elemento(inf, "ide");
            XElement dest = Elemento(inf, "dest");
            // For SAT the QR text is the key, issue date and time, total, buyer CPF or CNPJ and
            // signature joined by "|". An absent CPF or CNPJ adds nothing to its field.
            return string.Join("|", chave, Texto(ide, "dEmi") + Texto(ide, "hEmi"), valorTotal,
                Texto(dest, "CPF") + Texto(dest, "CNPJ"), Texto(ide, "assinaturaQRCODE"));
        }

        private static XElement Elemento(XElement pai, string nome)
        {
            return pai?.Descendants().FirstOrDefault(e => e.Name.LocalName == nome);
        }

        private static IEnumerable<XElement> Elementos(XElement pai, string nome)
        {
            return pai == null ? Enumerable.Empty<XElement>() : pai.Descendants().Where(e => e.Name.LocalName == nome);
        }

        private static string Texto(XElement pai, string nome)
        {
            // Unlike Elemento, this looks only at direct children, so the parent chosen decides
            // which same-named element is read.
            XElement elemento = pai?.Elements().FirstOrDefault(e => e.Name.LocalName == nome);
            return elemento == null ? "" : elemento.Value.Trim();
        }

        private static decimal Numero(string valor)
        {
            decimal numero;
            // The XML uses a point decimal, so "10.50" parses as 10.50 under the invariant
            // culture.
            return decimal.TryParse(valor, NumberStyles.Number, CultureInfo.InvariantCulture, out numero) ? numero : 0;
        }

        private static string Valor(string valor)
        {
            // pt-BR N2 formatting turns 1234.5 into "1.234,50".
            return Numero(valor).ToString("N2", _culturaValores);
        }

        private static string Corta(string texto, int largura)
        {
            return texto.Length > largura ? texto.Substring(0, largura) : texto;
        }

        private static string Centro(string texto, int largura)
        {
            texto = Corta(texto, largura);
            // The text is padded on the left only, to half of the spare width. At width 32, "ABC"
            // is padded to (32+3)/2 = 17 characters, that is 14 spaces followed by ABC.
            return texto.PadLeft((largura + texto.Length) / 2);
        }

        private static string Colunas(string esquerda, string direita, int largura)
        {
            direita = Corta(direita, largura);
            // The left text is cut so that at least one space separates it from the right text. At
            // width 32, "VALOR TOTAL R$" with "1.234,50" pads the left part to 24 characters, and
            // the right part fills the last 8.
            return Corta(esquerda, largura - direita.Length - 1).PadRight(largura - direita.Length) + direita;
        }
    }
}
