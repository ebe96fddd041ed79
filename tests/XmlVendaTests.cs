/*
 * Tests the static builders of RallevelRestController that turn sale items and their components
 * into entry XML. They check numbering, links to the parent entry, escaping and discounts. Each
 * test parses the returned text with XElement, so every output must be well-formed.
 */
using System.Linq;
using System.Xml.Linq;
using LordaRen;
using LordaRen.Modelo;
using Xunit;

public class XmlVendaTests
{
    /// <summary>
    /// The operation code is taken as a string, so non-numeric values such as &lt;2&gt; pass
    /// through to COP_CODIGO.
    /// </summary>
    private static ComposicaoProdutoItem Componente(int produto, string valor, string observacao, int[] observacoes, string operacao)
    {
        return new ComposicaoProdutoItem { Produto = produto, Nivel = 1, Valor = valor, Quantidade = 1, Tipo = "A", OperacaoCodigo = operacao, Observacao = observacao, Observacoes = observacoes };
    }

    [Fact]
    public void ComponentsBecomeEntriesNumberedAfterTheIncomingOneAndLinkedToTheParent()
    {
        VendaItem item = new VendaItem
        {
            Produto = 404, Nivel = 1, VlrUnit = "10.00", Quantidade = 1, Dpi = 2, Trp = 3, TpvCodigo = 1, VitEsperaProd = "N", CodigoPromocao = 5, ValorDesconto = 1.5f,
            Composicao = new[] { Componente(501, "5.00", "BEM QUENTE", new[] { 3 }, "1"), Componente(501, "0", "", new[] { 2, 4 }, "2") }
        };
        // numero is passed by ref as the last entry number used. Each component takes the next
        // number, so the components become 11 and 12 and numero ends at 12.
        int numero = 10;
        // The builder returns sibling Item elements with no root, so they are wrapped in R before
        // parsing. The 9 becomes each component's VIT_NUMLANCTOPRINCIPAL and the 4 its
        // VIT_COMPOSTO.
        XElement[] itens = XElement.Parse("<R>" + RallevelRestController.GerarXMLComposicao(item, null, 9, 4, ref numero) + "</R>").Elements("Item").ToArray();

        Assert.Equal(12, numero);
        Assert.Equal(new[] { "11", "12" }, itens.Select(i => (string)i.Attribute("VIT_NUMLANCTO")));
        Assert.All(itens, i => Assert.Equal("9", (string)i.Element("VIT_NUMLANCTOPRINCIPAL")));
        Assert.All(itens, i => Assert.Equal("N", (string)i.Element("VIT_COMPOSTOPRINCIPAL")));
        // DPI_CODIGO, TRP_CODIGO and COD_PROM are copied from the parent's Dpi, Trp and
        // CodigoPromocao.
        Assert.All(itens, i => Assert.Equal(new[] { "4", "2", "3", "5" }, new[] { "VIT_COMPOSTO", "DPI_CODIGO", "TRP_CODIGO", "COD_PROM" }.Select(n => (string)i.Element(n))));
        Assert.Equal(new[] { "BEM QUENTE", "" }, itens.Select(i => (string)i.Element("VIT_OBSERVACAO")));
        Assert.Equal(new[] { "3", "2,4" }, itens.Select(i => string.Join(",", i.Element("VendaItemObs").Descendants("OBS_CODIGO").Select(o => o.Value))));
        Assert.Equal(new[] { "1", "2" }, itens.Select(i => (string)i.Element("COP_CODIGO")));
        Assert.Equal(new[] { "5.00", "0" }, itens.Select(i => (string)i.Element("VIT_VLRUNIT")));
    }

    [Fact]
    public void CompositionDocumentNumbersTheParentFirst()
    {
        VOProdutoItem vo = new VOProdutoItem { Produto = 404, Nivel = 2, Valor = "R&D", Quantidade = "3", Composicao = new[] { Componente(501, "5", "", null, "1"), Componente(101, "6.5", "", null, "<2>") } };
        // The parent is numbered 1 with COP_CODIGO -1 and its components follow. R&D and <2> read
        // back unchanged, so the text is escaped when written.
        XElement documento = XElement.Parse(RallevelRestController.GeraXMLLancamentoComposicao(null, vo, 7));
        XElement[] itens = documento.Elements("Item").ToArray();
        Assert.Equal(new[] { "1", "2", "3" }, itens.Select(i => (string)i.Attribute("Sequencia")));
        Assert.Equal(new[] { "S", "N", "N" }, itens.Select(i => (string)i.Element("VIT_COMPOSTOPRINCIPAL")));
        Assert.Equal(new[] { "-1", "1", "<2>" }, itens.Select(i => (string)i.Element("COP_CODIGO")));
        Assert.Equal(new[] { "404", "2", "R&D", "3", "7" }, new[] { "PRO_CODIGO", "PNI_NIVEL", "VIT_VLRUNIT", "VIT_QTDE", "VIT_COMPOSTO" }.Select(n => (string)itens[0].Element(n)));
    }

    [Fact]
    public void EntryEscapesTextAndDiscountsPerUnitUnlessCombined()
    {
        string simples = RallevelRestController.GeraXMLLancamentoItem(1, 101, 1, "6.50", 3, "sem <gelo> & limão", 0, "0", 0, "N", "", 1, 1, new[] { 1, 4 }, 0, 1, "N", "", 0, 0, 0, 0.5, "C&A", "", "");
        XElement item = XElement.Parse(simples);
        Assert.Equal("sem <gelo> & limão", (string)item.Element("VIT_OBSERVACAO"));
        Assert.Equal("C&A", (string)item.Element("COD_CAMPANHARESHOP"));
        Assert.Equal("6.50", (string)item.Element("VIT_VLRPO"));
        // A 0.5 discount times quantity 3 gives 1.50, written with two decimals.
        Assert.Equal("1.50", (string)item.Element("DESCONTO"));
        Assert.Equal(new[] { "1", "4" }, item.Element("VendaItemObs").Descendants("OBS_CODIGO").Select(o => o.Value));

        XElement combinado = XElement.Parse(RallevelRestController.GeraXMLLancamentoItem(2, 201, 1, "48", 0.5, "", 7, "1/2", 0, "N", "", 1, 1, null, 0, 1, "N", "", 0, 0, 0, 0.5, "", "", ""));
        // With combination number 7, the 0.5 discount is not multiplied by the quantity. A null
        // observation list still gives an empty VendaItemObs.
        Assert.Equal("0.50", (string)combinado.Element("DESCONTO"));
        Assert.Equal("1/2", (string)combinado.Element("VIT_QTDECOMBINACAO"));
        Assert.Empty(combinado.Element("VendaItemObs").Elements());
    }
}
