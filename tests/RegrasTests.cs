/*
 * Covers rules that need no full sale flow. It checks the reply each web method falls back to when
 * the back office cannot be reached, and the XML declaration that item replies need before they
 * can be read. It also checks how a table row is formatted into an item. Finally it prints fiscal
 * documents read from files under the test root at two line widths.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Beltaro.MobService.Service.Service;
using LordaRen;
using LordaRen.Modelo;
using Xunit;

public class RegrasTests
{
    [Fact]
    public void EachJobAnswersItsDefaultWhenTheBackOfficeIsUnreachable()
    {
        // The test name describes this instance as having no reachable back office, so each call
        // takes its failure path. Each assertion pins the default that path returns: false, empty,
        // null, zeros or text starting with erro.
        Rallevel ws = Apoio.SemBackOffice();
        Assert.Equal(new[] { "TestarWSFalse", "8.00" }, ws.TestarWS(1));
        Assert.False(ws.TestarGerenciadorDM(1));
        Assert.Empty(ws.ConsPopularGrupo(1));
        Assert.Null(ws.ConsConfigGeral(1));
        Assert.Empty(ws.ConsConfigGeralAceitarDesconto(1));
        Assert.Equal(new[] { "", "" }, ws.ValidarUsuario("2", "1111", 1));
        Assert.False(ws.ConsDiaAberto(1).Status);
        Assert.StartsWith("erro : ", ws.VersaoDados(1)[0]);
        Assert.Empty(ws.ConsItensMesa(1, 1));
        // The values are compared boxed, so their types count as well as their values: a bool, two
        // doubles and two ints.
        Assert.Equal(new object[] { false, 0.0, 0.0, 0, 0 }, ws.TotalizarMesa(1, 1));
        Assert.Null(ws.GravarVendaMesa(Apoio.Item(1, 101, "6.50", 1), "8.1", 1, 2, 1, 0, "", false, false).ItemRetorno);
        Assert.Equal(0, ws.CalculaPrecoComposicao(1));
        Assert.Equal(false, ws.ValidarLicenciamento("1", 1)[0]);
        Assert.NotEqual("", ws.GravarFinalizarVenda(1, "", "M", DateTime.Today, 1, 0, 0, false, "", 1, "", "", true, "", "N", "8.1", "N", "N", "", "", false, 1, 0).MsgErro);
        Assert.Equal("erro", ws.ObterNFParaImprimir("nfce-exemplo.xml", 0, ""));
    }

    [Fact]
    public void ItemRepliesNeedTheBackOfficesDeclarationToBeRead()
    {
        PreVendaRetorno retorno = new PreVendaRetorno();
        // Two Item elements follow the declaration with no common root, and both are read, giving
        // sequence 1 with number 7 and sequence 2 with number 8.
        retorno.SetXmlToObjectRetorno("<?xml version=\"1.0\" standalone=\"yes\" ?><Item Sequencia=\"1\"><NumLanctoStyme>7</NumLanctoStyme><NumLanctoPDV>1</NumLanctoPDV></Item>"
            + "<Item Sequencia=\"2\"><NumLanctoStyme>8</NumLanctoStyme><NumLanctoPDV>2</NumLanctoPDV></Item>");
        Assert.Equal(new[] { "1:7", "2:8" }, retorno.ItemRetorno.Itens.Select(i => i.Sequencia + ":" + i.NumLanctoStyme));
        // Without standalone="yes" in the declaration, the same kind of reply fails with an
        // InvalidOperationException or a subclass of it.
        Assert.ThrowsAny<InvalidOperationException>(() => retorno.SetXmlToObjectRetorno("<?xml version=\"1.0\"?><Item Sequencia=\"1\" />"));

        retorno.SetXmlToObjectRetornoPreVendaRetorno("<?xml version=\"1.0\" standalone=\"yes\" ?><VENDA><PRV_CONTROLE>3</PRV_CONTROLE><SUBTOTAL>9.50</SUBTOTAL></VENDA>");
        Assert.Equal("9.50", retorno.ConsPreVendaEmAbertoRetorno.ItensPreVenda.Single().SUBTOTAL);
    }

    [Fact]
    public void TableItemRowsComputeTheirTotalAndFlags()
    {
        DataTable t = new DataTable();
        foreach (string coluna in "VIT_NUMLANCTO PRO_CODIGO PRO_PDESCRICAO PRO_UNIDADE VIT_VLRUNIT VIT_QTDE VIT_CANCELADO VIT_SUBTOTAL VIT_VLRDESCTORESHOP VIT_PRODRESGRESHOP VIT_VLRPONTORESGRESHOP ENVIARRESHOP VIT_NUMLANCTOPRINCIPAL".Split(' '))
            t.Columns.Add(coluna);
        // Cells are given as text. 3 x 1234.5 = 3703.5 matches the subtotal cell, and the two
        // values show as 1,234.50 and 3,703.50. S in VIT_CANCELADO reads as cancelled, and the
        // null discount cell reads as 0.
        t.Rows.Add("4", "101", "COCA", "UN", "1234.5", "3", "S", "3703.5", DBNull.Value, "N", DBNull.Value, "N", "0");
        ItemMesa item = new ItemMesa(t.Rows[0]);
        Assert.Equal(new[] { "1,234.50", "3,703.50" }, new[] { item.VlrUnit, item.Total });
        Assert.True(item.ItemCancelado);
        Assert.False(item.EnviarReshop);
        Assert.Equal(0, item.VlrDesctoReshop);
    }

    private static string Exemplo(string nome)
    {
        return File.ReadAllText(Path.Combine(Apoio.Raiz, "stubs", "backoffice", "NFe", nome));
    }

    [Fact]
    public void NfeIsPrintedInTheDevicesWidthWithItsTotalsPaymentsKeyAndQrCode()
    {
        List<string> linhas = new PrinterService().FormataParaImpressao(Exemplo("nfce-exemplo.xml"), 1, "", "");
        // The last line is the QR code's content, which the device draws as a code.
        Assert.All(linhas.Take(linhas.Count - 1), l => Assert.True(l.Length <= 48));
        Assert.Equal("CNPJ: 12345678000195", linhas[1].Trim());
        Assert.Equal("RUA DAS FLORES, 100, CENTRO, SAO PAULO, SP", linhas[2].Trim());
        // Amounts are right-aligned so that label and value fill the 48-character width used when
        // the second argument is 1.
        Assert.Contains("1 UN x 45,00                               45,00", linhas);
        Assert.Contains("DESCONTOS R$                                3,00", linhas);
        Assert.Contains("ACRESCIMOS R$                               5,80", linhas);
        Assert.Contains("Cartao de Credito                          40,00", linhas);
        Assert.Contains("TROCO R$                                    9,20", linhas);
        Assert.Contains("3526 1212 3456 7800 0195 6500 1000 0000 0710", linhas.Select(l => l.Trim()));
        Assert.Equal("0000 0076", linhas[linhas.Count - 2].Trim());
        Assert.StartsWith("http://127.0.0.1:8711/nfce/qrcode?p=3526", linhas.Last());

        // A QR address passed in replaces the content built from the document and is printed as
        // given.
        Assert.Equal("http://outro/qr", new PrinterService().FormataParaImpressao(Exemplo("nfce-exemplo.xml"), 1, "http://outro/qr", "GPOS 700").Last());
    }

    [Fact]
    public void CfeIsPrintedWithItsOwnTotalsPaymentsAndQrCodeContent()
    {
        List<string> linhas = new PrinterService().FormataParaImpressao(Exemplo("cfe-exemplo.xml"), 2, "", "APOS A8OVS");
        // With 2 as the second argument, lines are held to 32 characters.
        Assert.All(linhas.Take(linhas.Count - 1), l => Assert.True(l.Length <= 32));
        Assert.Contains("2.0000 UN x 32,00          64,00", linhas);
        Assert.Contains("VALOR A PAGAR R$           72,00", linhas);
        Assert.Contains("Cartao de Debito           72,00", linhas);
        // This sample yields no discount or change lines, and its last line is pipe-separated QR
        // content rather than an address.
        Assert.DoesNotContain(linhas, l => l.StartsWith("DESCONTOS") || l.StartsWith("TROCO"));
        Assert.Equal("35261212345678000195590001234560000420001234|20261210201500|72.00|12345678909|QVNTSU5BVFVSQQ==", linhas.Last());
    }
}
