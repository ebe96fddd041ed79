/*
 * Covers closing a sale. It filters payment methods, totals a card's sale with its discount and
 * service fee, refuses a short payment, and closes with change before reading the invoice lines.
 * It also formats invoices served by the back office for printing, and downloads a PDF invoice and
 * turns it into a PNG. Printed lines come back as a JSON array of strings using comma decimals.
 * Failed file operations answer the string "erro".
 */
using System;
using System.IO;
using System.Linq;
using LordaRen;
using LordaRen.Modelo;
using Newtonsoft.Json;
using Xunit;

public class FechamentoTests
{
    [Fact]
    public void PaymentMethodsAreFilteredByKind()
    {
        Rallevel ws = new Rallevel();
        // Method 1, DINHEIRO, is the only non-electronic one; methods 2, 3 and 4 are electronic.
        Assert.Equal(new[] { 1, 2, 3, 4 }, ws.CadastroFinalizador(1).Select(f => f.Codigo));
        Assert.Equal(new[] { 1 }, ws.CadastroFinalizadorSemEletronicos(1).Select(f => f.Codigo));
        Assert.Equal(new[] { 2, 3, 4 }, ws.CadastroFinalizadorApenasEletronicos(1).Select(f => f.Codigo));
        Assert.Equal(new[] { "DINHEIRO", "CARTAO DE CREDITO", "CARTAO DE DEBITO", "PIX" }, ws.CadastroFinalizadorResumido(1).Select(f => f.Nome));
        // The simplified register, then the full one of those that are not electronic.
        Assert.Equal(new[] { 1, 2, 3, 4, 1 }, ws.CadastroFinalizador2(1).Select(f => f.Codigo));
        // Only debit brands with a description.
        Assert.Equal(new[] { "VISA", "MASTERCARD" }, ws.FinalizadorDeParaBandeira(1).Select(f => f.Descricao));
    }

    [Fact]
    public void ClosingASaleAnswersItsInvoiceForPrinting()
    {
        Rallevel ws = new Rallevel();
        Services services = new Services();
        // The 0.5 discount on two cans shows up as a total discount of 1.
        services.GravarVendaCartao(Apoio.Item(1, 201, "45.00", 1) + Apoio.Item(2, 101, "6.50", 2, desconto: 0.5), "8.1", 41, 2, 103, "N", "", "", 0, false, false);

        ValorTotalItensVenda total = ws.RetornaTotalVenda(41, DateTime.Today, 103);
        // Products are 45.00 + 2 × 6.50 = 58. Less the discount of 1 that leaves 57, whose tenth
        // is the 5.7 fee, and 57 + 5.7 = 62.7.
        Assert.Equal(new[] { 62.7, 58, 0, 1, 5.7 }, new[] { total.Valor, total.ValorProduto, total.ValorAcrescimo, total.ValorDesconto, total.ValorTaxa });

        string pagamento = "<Pagamento><FIN_CODIGO>3</FIN_CODIGO><VALOR>40.00</VALOR></Pagamento><Pagamento><FIN_CODIGO>1</FIN_CODIGO><VALOR>30</VALOR></Pagamento>";
        // Paying 50 against 62.70 is refused with a message naming both amounts to two decimals.
        FinalizarVendaRetorno curto = ws.GravarFinalizarVenda(41, "", "C", DateTime.Today, 103, 5.7, 0, false, "", 1, "", "<Pagamento><FIN_CODIGO>1</FIN_CODIGO><VALOR>50</VALOR></Pagamento>", true, "", "N", "8.1", "N", "N", "", "", false, 1, 0);
        Assert.Equal("Pagamento de 50.00 menor que o total de 62.70", curto.MsgErro);

        // Debit 40.00 (method 3) plus cash 30 make 70, which covers 62.70, so the sale closes with
        // a CPF and returns the path of an invoice PDF.
        FinalizarVendaRetorno fechada = ws.GravarFinalizarVenda(41, "12345678909", "C", DateTime.Today, 103, 5.7, 0, false, "", 1, "", pagamento, true, "", "N", "8.1", "N", "N", "", "", false, 1, 0);
        Assert.Equal("", fechada.MsgErro);
        Assert.EndsWith("-nfe.pdf", fechada.CaminhoDocFiscal);
        string[] linhas = JsonConvert.DeserializeObject<string[]>(fechada.NFJSON);
        Assert.Contains(linhas, l => l.StartsWith("1 201 PIZZA MARGHERITA"));
        Assert.Contains(linhas, l => l.StartsWith("2 UN x 6,50") && l.EndsWith("13,00"));
        Assert.Contains(linhas, l => l.StartsWith("VALOR A PAGAR R$") && l.EndsWith("62,70"));
        Assert.Contains(linhas, l => l.StartsWith("Cartao de Debito") && l.EndsWith("40,00"));
        // The change is 70.00 - 62.70 = 7.30.
        Assert.Contains(linhas, l => l.StartsWith("TROCO R$") && l.EndsWith("7,30"));
        // The last printed line is the QR-code URL on port 8711.
        Assert.StartsWith("http://127.0.0.1:8711/nfce/qrcode?p=3526", linhas.Last());
        // Once the sale is closed, card 103 lists no items.
        Assert.Empty(ws.ConsItensCartao(41, 103));

        Assert.True(ws.GravarFinalizarVendaReshop(41, DateTime.Today, 103, "T-1", false, "{}"));
        // Closing through Reshop is refused for card 999.
        Assert.False(ws.GravarFinalizarVendaReshop(41, DateTime.Today, 999, "T-1", false, "{}"));
    }

    [Fact]
    public void InvoicesServedByTheBackOfficeAreFormattedForTheDevice()
    {
        Rallevel ws = new Rallevel();
        // A back-office PDF path with type 0 yields NFC-e lines: the store name first, then the
        // items and the 60,80 total, with the QR URL last.
        string[] nfe = JsonConvert.DeserializeObject<string[]>(ws.ObterNFParaImprimir("C:\\NFCE\\NFCE-EXEMPLO-nfe.pdf", 0, ""));
        Assert.Equal("RESTAURANTE BOA MESA LTDA", nfe[0].Trim());
        Assert.Contains(nfe, l => l.StartsWith("2 101 COCA-COLA LATA"));
        Assert.Contains(nfe, l => l.StartsWith("VALOR A PAGAR R$") && l.EndsWith("60,80"));
        Assert.Equal("http://127.0.0.1:8711/nfce/qrcode?p=35261212345678000195650010000000071000000076|2|1|1", nfe.Last());

        // Type 4 with a given QR URL yields SAT lines no wider than 32 characters, ending in that
        // URL.
        string[] cfe = JsonConvert.DeserializeObject<string[]>(ws.ObterNFParaImprimir("cfe-exemplo-sat.xml", 4, "http://qr.exemplo/?p=1"));
        Assert.All(cfe, l => Assert.True(l.Length <= 32));
        Assert.Contains(cfe, l => l.StartsWith("1 301 HAMBURGUER"));
        Assert.Contains(cfe, l => l.StartsWith("VALOR A PAGAR R$") && l.EndsWith("72,00"));
        Assert.Equal("http://qr.exemplo/?p=1", cfe.Last());
        // A file that cannot be found answers "erro".
        Assert.Equal("erro", ws.ObterNFParaImprimir("nao-existe.xml", 0, ""));
    }

    [Fact]
    public void PdfIsDownloadedAndTurnedIntoAPng()
    {
        Rallevel ws = new Rallevel();
        // A folder named by a new GUID under the temp path keeps this run's files apart; the
        // folder is deleted at the end.
        string pasta = Path.Combine(Path.GetTempPath(), "lordaren-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(pasta);
        string pdf = Path.Combine(pasta, "nota.pdf");
        // BaixarPDF saves the PDF to the given path and answers the file name taken from the URL.
        Assert.Equal("nfce-exemplo-nfe.pdf", ws.BaixarPDF("http://127.0.0.1:8711/NFCE/nfce-exemplo-nfe.pdf", pdf));

        string png = Path.Combine(pasta, "nota.png");
        Assert.Equal(png, ws.PDFParaPNG(pdf, png));
        byte[] imagem = File.ReadAllBytes(png);
        // The first four bytes are the PNG signature.
        Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, imagem.Take(4));
        Assert.Equal("erro", ws.PDFParaPNG(Path.Combine(pasta, "nao-existe.pdf"), png + "2"));
        // A missing source PDF, or a URL with nothing behind it, answers "erro" rather than
        // throwing.
        Assert.Equal("erro", ws.BaixarPDF("http://127.0.0.1:8711/NFCE/nao-existe.pdf", pdf));
        Directory.Delete(pasta, true);
    }
}
