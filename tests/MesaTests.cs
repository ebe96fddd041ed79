/*
 * Covers table sales through Rallevel and Services. It records items and reads them back, locks
 * tables per device, and holds items until they are released to production. It also assigns and
 * removes a default waiter, and opens, transfers and partly closes tables. Each call works on the
 * back office's state, so a table's state carries from one call to the next within a test.
 */
using System;
using System.Linq;
using LordaRen;
using LordaRen.Modelo;
using Xunit;

public class MesaTests
{
    [Fact]
    public void SaleOnATableListsItsItemsAndTotals()
    {
        Rallevel ws = new Rallevel();
        // Two cans with observation 1, and one pizza.
        string itens = Apoio.Item(1, 101, "6.50", 2, observacoes: new[] { 1 }) + Apoio.Item(2, 201, "45.00", 1);
        PreVendaRetorno venda = ws.GravarVendaMesa(itens, "8.1", 1, 2, 1, 0, "", false, false);
        Assert.Equal("", venda.MsgErro);
        // The reply pairs each of the device's entry numbers with the one the back office gave.
        Assert.Equal(new[] { "1", "2" }, venda.ItemRetorno.Itens.Select(i => i.NumLanctoPDV));
        // The back office gives the two entries different numbers.
        Assert.Equal(2, venda.ItemRetorno.Itens.Select(i => i.NumLanctoStyme).Distinct().Count());

        ItemMesa[] consulta = ws.ConsItensMesa(1, 1);
        Assert.Equal(new[] { "COCA-COLA LATA", "PIZZA MARGHERITA", "TOTAL" }, consulta.Select(i => i.Descricao));
        // 2 × 6.50 = 13.00, plus 45.00, gives 58.00 on the TOTAL line.
        Assert.Equal(new[] { "13.00", "45.00", "58.00" }, consulta.Select(i => i.Total));
        Assert.Equal(new object[] { true, 58.0, 0.0, 1, 2 }, ws.TotalizarMesa(1, 1));
        Assert.Equal(58, ws.RetornarValorTotalItensVenda(1, DateTime.Today, 1, 1).Valor);

        // The map lists the tables; table 1 is picked by code and reads open, 58.00, in area
        // SALAO.
        Mesa mesa = ws.ConsMapaMesa(1).Single(m => m.Codigo == "1");
        Assert.Equal(new[] { "A", "58.00", "SALAO" }, new[] { mesa.Situacao, mesa.VlrTotal, mesa.Area });
        Assert.Equal("situacao mesa : A", ws.ConsSituacaoMesa(1, 1)[1]);
        // Element 1 of the reply is the status line: table 1 is open (A) and table 3 is free (L).
        Assert.Equal("situacao mesa : L", ws.ConsSituacaoMesa(3, 1)[1]);
    }

    [Fact]
    public void ATableLockedByOneDeviceRefusesTheOthers()
    {
        Rallevel ws = new Rallevel();
        // Device 11 locks table 5, so device 12 is refused both the lock and a sale.
        Assert.Equal(new[] { "retorno : True", "mesaExiste : True", "gerenciadorAtivo : True" }, ws.ConsTravaMesa(11, 5));
        Assert.Equal("retorno : False", ws.ConsTravaMesa(12, 5)[0]);
        Assert.Equal("Mesa 5 em uso por outro dispositivo", ws.GravarVendaMesa(Apoio.Item(1, 101, "6.50", 1), "8.1", 12, 2, 5, 0, "", false, false).MsgErro);
        // Device 12 cannot unlock a table that device 11 has locked.
        Assert.False(ws.DestravaMesa(12, 5, false));
        // DestravaMesaPocket takes only the device and releases its lock, after which device 12
        // can lock and unlock table 5.
        Assert.True(ws.DestravaMesaPocket(11));
        Assert.Equal("retorno : True", ws.ConsTravaMesa(12, 5)[0]);
        Assert.True(ws.DestravaMesa(12, 5, false));
        // Table 99 does not exist, so the first two lines both report false.
        Assert.Equal(new[] { "retorno : False", "mesaExiste : False" }, ws.ConsTravaMesa(12, 99).Take(2));
    }

    [Fact]
    public void HeldItemsWaitUntilReleasedToProduction()
    {
        Rallevel ws = new Rallevel();
        // The burger is sent held (espera "S") and the can is not, so only product 301 is listed
        // as waiting on table 2.
        ws.GravarVendaMesa(Apoio.Item(1, 301, "32.00", 1, espera: "S") + Apoio.Item(2, 101, "6.50", 1), "8.1", 1, 2, 2, 0, "", false, false);
        ProdutoEspera espera = ws.ListarProdutoEmEspera(2, false, 1).Single();
        Assert.Equal(new object[] { 301, "HAMBURGUER", 1.0 }, new object[] { espera.codigo, espera.descricao, espera.quantidade });

        // ServicesUtil releases the held items on table 2, after which nothing waits there.
        new ServicesUtil().DisponiblizarProdutosEmEsperaParaProducao(1, 2, 2);
        Assert.Empty(ws.ListarProdutoEmEspera(2, false, 1));
    }

    [Fact]
    public void DefaultWaiterIsAssignedAndRemoved()
    {
        Rallevel ws = new Rallevel();
        // Replies are JSON with a message and an "atribuiu" or "removeu" flag; waiter 9 is not
        // registered, so assigning it fails.
        Assert.Equal("{\"mensagem\":\"\",\"atribuiu\":true}", ws.AtribuirGarcomPadrao(1, 3, 2));
        Assert.Equal("{\"mensagem\":\"Garçom 9 não cadastrado\",\"atribuiu\":false}", ws.AtribuirGarcomPadrao(1, 4, 9));
        ws.AtribuirGarcomPadrao(1, 4, 2);
        // Waiter 2 is assigned to both tables 3 and 4, and table 3 shows it on the map.
        Assert.Equal("2", ws.ConsMapaMesa(1).Single(m => m.Codigo == "3").CodigoGarcom);
        Assert.Equal("{\"mensagem\":\"\",\"removeu\":true}", ws.RemoverGarcomPadrao(1, 3));
        // A second removal from table 3 fails, because it no longer has a default waiter.
        Assert.Equal("{\"mensagem\":\"Mesa 3 sem garçom padrão\",\"removeu\":false}", ws.RemoverGarcomPadrao(1, 3));
        // Removing waiter 2 from all its tables also clears table 4, whose map code becomes "0".
        Assert.Equal("{\"mensagem\":\"\",\"removeu\":true}", ws.RemoverMesasGarcomPadrao(1, 2));
        Assert.Equal("0", ws.ConsMapaMesa(1).Single(m => m.Codigo == "4").CodigoGarcom);
    }

    [Fact]
    public void TablesAreOpenedTransferredJoinedAndPartlyClosed()
    {
        Services services = new Services();
        string erro = "";
        // Opening table 4 a second time fails and leaves the reason in erro.
        Assert.True(services.AbrirMesa(1, 4, 3, "VARANDA", 1, 1, "", 2, ref erro));
        Assert.False(services.AbrirMesa(1, 4, 3, "VARANDA", 1, 1, "", 2, ref erro));
        Assert.Equal("Mesa 4 já está aberta", erro);
        services.GravarVendaMesa(Apoio.Item(1, 102, "8.00", 1), "8.1", 1, 2, 4, 0, "", false, false);
        services.GravarVendaMesa(Apoio.Item(1, 101, "6.50", 1), "8.1", 1, 2, 6, 0, "", false, false);

        // With false, a transfer to the already open table 6 is refused. With true, table 4's
        // items join table 6 after its own item, and table 4 is left empty.
        Assert.False(services.TransferenciaMesa(1, 4, 6, false, ref erro));
        Assert.Equal("Mesa destino 6 já está aberta", erro);
        Assert.True(services.TransferenciaMesa(1, 4, 6, true, ref erro));
        Assert.Equal(new[] { "COCA-COLA LATA", "SUCO DE LARANJA", "TOTAL" }, services.ConsItensMesa(1, 6).Select(i => i.Descricao));
        Assert.Empty(services.ConsItensMesa(1, 4));

        // 14.5 is the items' sum, 6.50 + 8.00, and 15.95 adds the 1.45 fee, a tenth of it. The
        // table then reads F, and further sales are refused while it is in conference.
        Assert.True(services.FechatoParcialMesa(1, 6, 2, 1.45, 0, 0, 0, 0, 4, 14.5, 15.95, 0, 0, "N", "", "", 0, 0, ref erro));
        Assert.Equal("F", new Rallevel().ConsMapaMesa(1).Single(m => m.Codigo == "6").Situacao);
        Assert.Equal("Mesa 6 em conferência", services.GravarVendaMesa(Apoio.Item(2, 101, "6.50", 1), "8.1", 1, 2, 6, 0, "", false, false).MsgErro);
    }
}
