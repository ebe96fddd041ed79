/*
 * Drives Services, ServicesUtil and the IwsDegustservice proxy directly. It covers composition and
 * half-and-half pricing built as XML, batch sending to production, and device and terminal
 * lookups. It also covers update files chosen by date, status replies joined into objects passed
 * by ref, and the proxy's blocking and event-based calls. Several checks rely on back office data,
 * such as two terminals and seven products, and on the order of their own calls.
 */
using System;
using System.Linq;
using System.Threading;
using LordaRen;
using LordaRen.Modelo;
using LordaRen.RallevelService;
using Newtonsoft.Json.Linq;
using Xunit;

/// <summary>The calls of Services and ServicesUtil that no web method exposes, and the proxy's asynchronous calls.</summary>
public class ServicosTests
{
    /// <summary>
    /// Builds one component of type C. The third argument becomes COP_CODIGO, which the composition
    /// test uses to mark an added component (1) and a removed one (2).
    /// </summary>
    private static string Componente(int produto, string valor, int operacao)
    {
        return string.Format("<Item><TIPO>C</TIPO><PRO_CODIGO>{0}</PRO_CODIGO><PNI_NIVEL>1</PNI_NIVEL><PNI_VALOR>{1}</PNI_VALOR><COP_CODIGO>{2}</COP_CODIGO></Item>", produto, valor, operacao);
    }

    [Fact]
    public void CompositionAndCombinationAreLaunchedByTheBackOffice()
    {
        Services services = new Services();
        // The cheese added (operation 1) counts its value; the one taken out (operation 2) does not.
        string composicao = services.RealizarComposicaoProduto(404, 1, "10", 2, 1, Componente(501, "5", 1) + Componente(501, "5", 2), 1);
        // The parent comes first as sequence 1, with VIT_COMPOSTOPRINCIPAL S and its own price 10
        // and quantity 2. Components follow from sequence 2.
        Assert.StartsWith("<ComposicaoProduto><Item Sequencia=\"1\"><PRO_CODIGO>404</PRO_CODIGO><PNI_NIVEL>1</PNI_NIVEL><VIT_VLRUNIT>10</VIT_VLRUNIT><VIT_QTDE>2</VIT_QTDE><VIT_COMPOSTO>1</VIT_COMPOSTO><VIT_COMPOSTOPRINCIPAL>S</VIT_COMPOSTOPRINCIPAL>", composicao);
        Assert.Contains("<Item Sequencia=\"2\"><PRO_CODIGO>501</PRO_CODIGO><PNI_NIVEL>1</PNI_NIVEL><VIT_VLRUNIT>5</VIT_VLRUNIT>", composicao);
        // The removed component keeps its product, but its unit value is written as 0.
        Assert.Contains("<Item Sequencia=\"3\"><PRO_CODIGO>501</PRO_CODIGO><PNI_NIVEL>1</PNI_NIVEL><VIT_VLRUNIT>0</VIT_VLRUNIT>", composicao);

        string pizzas = "<Item><PRO_CODIGO>201</PRO_CODIGO><PNI_NIVEL>1</PNI_NIVEL><VIT_VLRUNIT>45.00</VIT_VLRUNIT></Item><Item><PRO_CODIGO>202</PRO_CODIGO><PNI_NIVEL>1</PNI_NIVEL><VIT_VLRUNIT>48.00</VIT_VLRUNIT></Item>";
        // Half and half, each half at the higher price.
        Assert.Equal("<CombinacaoProduto><Item Sequencia=\"1\"><PRO_CODIGO>201</PRO_CODIGO><PNI_NIVEL>1</PNI_NIVEL><VIT_VLRUNIT>48</VIT_VLRUNIT><VIT_QTDE>0.5</VIT_QTDE><VIT_COMBINADO>7</VIT_COMBINADO><VIT_QTDCOMBINACAO>1/2</VIT_QTDCOMBINACAO></Item>"
            + "<Item Sequencia=\"2\"><PRO_CODIGO>202</PRO_CODIGO><PNI_NIVEL>1</PNI_NIVEL><VIT_VLRUNIT>48</VIT_VLRUNIT><VIT_QTDE>0.5</VIT_QTDE><VIT_COMBINADO>7</VIT_COMBINADO><VIT_QTDCOMBINACAO>1/2</VIT_QTDCOMBINACAO></Item></CombinacaoProduto>",
            services.RealizarCombinacaoProduto(7, pizzas, 1));
    }

    [Fact]
    public void PendingSalesAreSentToProductionInABatch()
    {
        Rallevel ws = new Rallevel();
        ws.GravarPreVenda(Apoio.Item(1, 101, "6.50", 1), 61, 2, 0, "", false, "", "", "", "", "8.1", 0, 0, 0, 0, "N", "", "", "", "", false, false, false);
        Services services = new Services();
        Assert.True(services.EnviarProducaoUsandoLote(61, "P", ""));
        // The first call sends the pre-sale recorded above for device 61. The second finds nothing
        // pending and returns false, so these calls must run in this order.
        Assert.False(services.EnviarProducaoUsandoLote(61, "P", ""));
    }

    [Fact]
    public void DeviceRegistryAndTerminalDataComeFromTheBackOffice()
    {
        Services services = new Services();
        Assert.Equal(new[] { "CAIXA 1", "CAIXA 2" }, services.ConsPopularPDV(1).Select(t => t.DescTerminal));
        Assert.Equal(7, services.ConsPopularProdutoDataSet(1, 1).Tables["Produto"].Rows.Count);
        int pocket = services.CadastrarPocket("SERIAL-" + Guid.NewGuid());
        Assert.True(pocket > 0);
        Assert.NotEqual(pocket, services.CadastrarPocket("SERIAL-" + Guid.NewGuid()));
        DadosTEFMovel tef = services.ConsDadosTefMovel(1);
        Assert.Equal(new[] { "12345678000195", "http://127.0.0.1:8711/tef", "tef-loja-1" }, new[] { tef.CnpjLoja, tef.URL, tef.Senha });
        Assert.True(services.VerificarCompatibilidadeApk(1, "8.1"));
        Assert.False(services.VerificarCompatibilidadeApk(1, "7.9"));
    }

    [Fact]
    public void LocalUpdateFilesServeTheFirstDateAfterTheDevicesLast()
    {
        Services services = new Services();
        // Each date gets the first update file dated after it. An earlier date gets version 1, a
        // later one version 2, and a date past the last file gets an empty string.
        Assert.Equal(1, (int)JObject.Parse(services.VerificarAtualizacaoCMS(new DateTime(2026, 1, 1)))["versao"]);
        Assert.Equal(2, (int)JObject.Parse(services.VerificarAtualizacaoCMS(new DateTime(2026, 1, 10, 8, 0, 0)))["versao"]);
        Assert.Equal("", services.VerificarAtualizacaoCMS(new DateTime(2026, 3, 2, 9, 30, 0)));
    }

    [Fact]
    public void ServicesUtilJoinsDataVersionBusinessDayAndLocks()
    {
        ServicesUtil util = new ServicesUtil();
        Assert.Equal("OK|12", util.VersaoDados(1));
        Assert.Equal("OK|3", util.VersaoDadosEx(1));
        Assert.True((bool)JObject.Parse(util.DiaAberto(1))["Status"]);

        VendaMesaRetorno mesa = new VendaMesaRetorno();
        // The caller's object is filled through ref while table 3 is locked for device 62.
        // DestravaMesa takes the same two numbers in the opposite order, and it releases the lock
        // before the situation is read.
        util.ConsTravaMesa(3, 62, ref mesa);
        Assert.Equal(new object[] { true, true, true, 12, 3, 5, true }, new object[] { mesa.Retorno, mesa.MesaExiste, mesa.GerenciadorAtivo,
            mesa.VersaoDados, mesa.VersaoDadosProdutoIndisponivel, mesa.VersaoDadosProdutoAlterado, mesa.DiaAbertoStatus });
        new Rallevel().DestravaMesa(62, 3, false);
        util.ConsSituacaoMesa(3, ref mesa, 62);
        Assert.Equal("L", mesa.SituacaoMesa);
        // Pre-sale 999 does not exist, so Retorno turns false on the same object.
        util.ConsSituacaoPreVenda(999, ref mesa, 62);
        Assert.False(mesa.Retorno);

        VendaCartaoRetorno cartao = new VendaCartaoRetorno();
        util.VendaCartaoRetorno(ref cartao, 62);
        Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd 00:00:00"), cartao.DiaAbertoData);
    }

    [Fact]
    public void ProxyAnswersBlockingAndAsynchronousCalls()
    {
        IwsDegustservice proxy = new IwsDegustservice();
        string descricao = "";
        Assert.True(proxy.ConsObsPorCodigo(App.SettingStringSeguranca(), 1, 2, ref descricao));
        Assert.Equal("SEM CEBOLA", descricao);

        ConsObsPorCodigoCompletedEventArgs resposta = null;
        ManualResetEvent pronto = new ManualResetEvent(false);
        proxy.ConsObsPorCodigoCompleted += (origem, e) => { resposta = e; pronto.Set(); };
        proxy.ConsObsPorCodigoAsync(App.SettingStringSeguranca(), 1, 4, "");
        // The Completed handler stores the event args and signals. WaitOne gives it up to 30
        // seconds.
        Assert.True(pronto.WaitOne(30000));
        Assert.True(resposta.Result);
        Assert.Equal("COM LIMAO", resposta.OBS_DESCRICAO);

        proxy.Url = "http://127.0.0.1:9/wsRallevel.exe/soap/IwsRallevel";
        // The new URL makes the call fail. Reset rearms the event so that the wait below sees only
        // the second completion.
        pronto.Reset();
        proxy.ConsObsPorCodigoAsync(App.SettingStringSeguranca(), 1, 4, "");
        Assert.True(pronto.WaitOne(30000));
        Assert.NotNull(resposta.Error);
        // On failure the args carry the error, and reading Result throws instead of returning a
        // value.
        Assert.Throws<System.Reflection.TargetInvocationException>(() => resposta.Result);
    }
}
