/*
 * Checks Rallevel's read-only catalogue calls against the back office's data. It covers users and
 * password checks, groups, products and observations, and sale kinds. It also covers released and
 * inactive products, data versions and the business day, general and QR settings, composition
 * prices and time-based promotions. Replies come back as model arrays, as "name : value" strings,
 * or as codes joined by commas or semicolons, depending on the call.
 */
using System;
using System.Linq;
using LordaRen;
using LordaRen.Modelo;
using Newtonsoft.Json.Linq;
using Xunit;

public class CatalogoTests
{
    [Fact]
    public void UsersAreListedAndValidatedByPassword()
    {
        Rallevel ws = new Rallevel();
        // Passing true narrows the list to the single user ANA; passing false lists all three
        // codes.
        Assert.Equal(new[] { "ANA" }, ws.ConsUsuarios(true, 1).Select(u => u.nome));
        Assert.Equal(new[] { 1, 2, 3 }, ws.ConsUsuarios(false, 1).Select(u => u.codigo));
        // Validation answers a two-element array: "OK" and the user's name on success, or an empty
        // first element and a message for a wrong password or an unknown user.
        Assert.Equal(new[] { "OK", "JOAO" }, ws.ValidarUsuario("2", "1111", 1));
        Assert.Equal(new[] { "", "Senha inválida" }, ws.ValidarUsuario("2", "2222", 1));
        Assert.Equal(new[] { "", "Usuário não cadastrado" }, ws.ValidarUsuario("9", "1111", 1));
    }

    [Fact]
    public void CatalogueIsReadFromTheBackOffice()
    {
        Rallevel ws = new Rallevel();
        Assert.Equal(new[] { "BEBIDAS", "PIZZAS", "LANCHES" }, ws.ConsPopularGrupo(1).Select(g => g.Descricao));
        // Groups keep the back office's order, so index 1 is PIZZAS with its image file.
        Assert.Equal("pizzas.png", ws.ConsPopularGrupo(1)[1].Imagem);
        Produto coca = ws.ConsPopularProduto(1, 1).First();
        Assert.Equal(new[] { "101", "COCA-COLA LATA", "6.50", "101.png" }, new[] { coca.Codigo, coca.Descricao, coca.Valor, coca.Imagem });
        // There are seven group-to-product links in all, and group 2 holds products 201 and 202.
        Assert.Equal(7, ws.ConsPopularGrupoProduto(1).Length);
        Assert.Equal(new[] { "201", "202" }, ws.ConsPopularGrupoProdutoPorGrupo(1, 2).Select(g => g.ProdutoCodigo.ToString()));
        // The simple form answers the same codes as one comma-joined string.
        Assert.Equal("201,202", ws.ConsPopularGrupoProdutoPorGrupoSimples(1, 2));
        Assert.Equal(4, ws.ConsPopularConfigObsProduto(1).Length);
        Assert.Equal(new[] { "SEM GELO", "SEM CEBOLA", "BEM PASSADO", "COM LIMAO" }, ws.ConsObservacoes(1).Select(o => o.Descricao));
        Assert.Equal("BEM PASSADO", ws.ConsObsPorCodigo(3, 1));
        // An unknown observation code gives an empty string, not an error.
        Assert.Equal("", ws.ConsObsPorCodigo(99, 1));
        Assert.Equal(new[] { "MESA", "BALCAO", "DELIVERY" }, ws.ConsTipoVenda(1).Select(t => t.nome));
        // ConsConfigVO takes its argument as a string rather than an int.
        Assert.Equal(new[] { 101, 102 }, ws.ConsConfigVO("1").Select(c => c.ProdutoVO));
        // Two products are inactive for the sales sector.
        Assert.Equal(2, ws.ConsPopularProdutoInativoSetorDeVenda(1).Length);
        // Only active composition operations reach the device.
        Assert.Equal(new[] { 1, 2 }, ws.PopularComposicaoOperacao(1).Select(o => o.Codigo));
        Assert.Equal(2, ws.PopularConfigProdutoComposicao(1).Length);
    }

    /// <summary>
    /// The released codes are joined by semicolons, with one at each end, and 102 is absent.
    /// </summary>
    [Fact]
    public void ReleasedProductsLeaveOutThoseRestrictedOnTheDay()
    {
        // SUCO DE LARANJA (102) is restricted to no day of the week.
        Assert.Equal(";101;201;202;301;404;501;", new Rallevel().ConsPopularProdutoLiberado(1, 1));
    }

    [Fact]
    public void DataVersionAndBusinessDayComeFromTheBackOffice()
    {
        Rallevel ws = new Rallevel();
        // Each version call answers a single "retorno : (int)N" line; the complete form gathers
        // 12, 3 and 5 into one Versao.
        Assert.Equal(new[] { "retorno : (int)12" }, ws.VersaoDados(1));
        Assert.Equal(new[] { "retorno : (int)3" }, ws.VersaoDadosEx(1));
        Versao versao = ws.VersaoDadosExCompleto(1);
        Assert.Equal(new[] { 12, 3, 5 }, new[] { versao.Dados, versao.ProdutoIndisponivel, versao.ProdutoAlterado });
        DiaAberto dia = ws.ConsDiaAberto(1);
        Assert.True(dia.Status);
        // The open day's date is today, formatted with a space and a zeroed time.
        Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd 00:00:00"), dia.Data);
        // The cash register counts as open only for today's date with 1 as the last argument.
        // Yesterday's date, or 9 as the last argument, both answer false.
        Assert.True(ws.ConsStatusAberturaCaixa(1, DateTime.Today, 1).Status);
        Assert.False(ws.ConsStatusAberturaCaixa(1, DateTime.Today.AddDays(-1), 1).Status);
        Assert.False(ws.ConsStatusAberturaCaixa(1, DateTime.Today, 9).Status);
    }

    [Fact]
    public void ConfigurationTakesTheBackOfficesAndWebConfigsSettings()
    {
        Rallevel ws = new Rallevel();
        ConfiguracaoGeralRallevel config = ws.ConsConfigGeral(1);
        Assert.True(config.AceitarDesconto);
        // Web.config's SIM_TRABALHAR_COM_* override the back office's settings.
        Assert.True(config.FinalizacaoVendaMesa);
        // TrabalharComDTEF reads false here.
        Assert.False(config.TrabalharComDTEF);
        // Each discount flag is rendered as its boolean, a space, and its name.
        Assert.Equal(new[] { "True AceitarDesconto", "False AceitarDescontoCartao", "False AceitarDescontoPapaFila" }, ws.ConsConfigGeralAceitarDesconto(1));

        QRLinxConfig qr = ws.ConfiguracoesQrLinx(1);
        // The QR settings bundle the store's tax number and city, payment method 4 (PIX), and the
        // QR service URL on port 8711.
        Assert.Equal(new[] { "S", "12345678000195", "SAO PAULO", "4", "PIX", "http://127.0.0.1:8711/qrcode/" },
            new[] { qr.QrLinxAtivo, qr.Loja.Cnpj, qr.Loja.Cidade, qr.Finalizador.Codigo, qr.Finalizador.Nome, qr.Url });
        // The JSON form serialises the same settings, with the store's data under "Loja".
        Assert.Equal("RESTAURANTE BOA MESA LTDA", (string)JObject.Parse(ws.ConfiguracoesQrLinxJson(1))["Loja"]["RazaoSocial"]);
    }

    [Fact]
    public void CompositionPricesAndPromotionsComeFromTheBackOffice()
    {
        Rallevel ws = new Rallevel();
        // LANCHE MONTADO (404) at 10 with two components at 5.
        Assert.Equal(20, ws.CalculaPrecoComposicao(1));
        // The second form answers an array: the total first, then an array of string rows with the
        // composed product first and its components after it.
        object[] composicao = ws.CalculaPrecoComposicao2(1);
        Assert.Equal(20.0, composicao[0]);
        object[] linhas = (object[])composicao[1];
        Assert.Equal(new object[] { "404", "1", "10.00", "0", "0", "S", "", "-1" }, (object[])linhas[0]);
        Assert.Equal(new object[] { "202", "2", "5.00", "0", "0", "N", "C", "" }, (object[])linhas[2]);

        // Promotions depend on the time of day. At 12:00 only promotion 1 applies to products 101
        // and 201; at 19:30 promotion 2 joins it with a sale value of 40. Product 301 has no
        // promotion at noon. The product list is passed as a bracketed, comma-separated string.
        Assert.Equal(new[] { 1 }, ws.ConsPromocaoProduto("12:00", 0, 0, "[101, 201]", 1).Select(p => p.CodProm));
        PromocaoPoduto[] noite = ws.ConsPromocaoProduto("19:30", 0, 0, "[101, 201]", 1);
        Assert.Equal(new[] { 1, 2 }, noite.Select(p => p.CodProm));
        Assert.Equal(40f, noite[1].ValorVenda);
        Assert.Empty(ws.ConsPromocaoProduto("12:00", 0, 0, "[301]", 1));
    }
}
