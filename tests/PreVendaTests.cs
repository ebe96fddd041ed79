/*
 * Runs one pre-sale through its whole cycle on a single Rallevel instance. The test records it,
 * reads it back through the item, open-list and situation queries, and checks the lock one device
 * holds against a second device. It then releases the lock and records a change. Every later call
 * depends on the control number returned by the first recording.
 */
using System.Linq;
using LordaRen;
using LordaRen.Classes.Modelo;
using LordaRen.Modelo;
using Newtonsoft.Json;
using Xunit;

public class PreVendaTests
{
    /// <summary>
    /// Every argument except the items, the control number and the exclusion list is fixed. The
    /// last flag is true only for a positive control, so 0 records a new pre-sale and an existing
    /// control changes it.
    /// </summary>
    private static PreVendaRetorno Gravar(Rallevel ws, string itens, int controle, string excluir = "")
    {
        return ws.GravarPreVenda(itens, 31, 2, controle, "12345678909", false, "", "", "", "", "8.1", 0, 0, 0, 0, "N", "", "", "", excluir, false, false, controle > 0);
    }

    [Fact]
    public void PreSaleIsRecordedListedLockedAndChanged()
    {
        Rallevel ws = new Rallevel();
        PreVendaRetorno venda = Gravar(ws, Apoio.Item(1, 301, "32.00", 1) + Apoio.Item(2, 101, "6.50", 1), 0);
        int controle = venda.Controle;
        Assert.True(controle > 0);
        // XMLDemVenda carries a JSON string array with one line per item and the total last, so
        // 32.00 + 6.50 gives TOTAL 38.50.
        Assert.Equal(new[] { "1 x HAMBURGUER 32.00", "1 x COCA-COLA LATA 6.50", "TOTAL 38.50" }, JsonConvert.DeserializeObject<string[]>(venda.XMLDemVenda));

        var itens = ws.ConsItensPreVenda(31, controle);
        Assert.Equal(new[] { "HAMBURGUER", "COCA-COLA LATA" }, itens.Select(i => i.PRO_PDESCRICAO));
        Assert.Equal(38.5, itens.Sum(i => i.VIT_SUBTOTAL));
        ConsPreVendaEmAberto aberta = ws.ConsPreVendaEmAberto(31).ConsPreVendaEmAbertoRetorno.ItensPreVenda.Single(p => p.PRV_CONTROLE == controle.ToString());
        Assert.Equal(new[] { "31", "38.50" }, new[] { aberta.PRV_POCKETID, aberta.SUBTOTAL });
        Assert.Equal(new[] { "situacao pre venda : A", "qtde cli : 1" }, ws.ConsSituacaoPrevenda(controle, 31).Skip(1).Take(2));
        string[] situacao = ws.ConsSituacaoPrevenda(controle, 31);
        Assert.Equal(new[] { "CpfCnpj cli reshop : 12345678909", "CpfCnpj: 12345678909" }, new[] { situacao[3], situacao[10] });

        Assert.Equal(new[] { "retorno : (bool)True", "msg : " }, ws.ConsTravaCtrlPreVenda(31, controle));
        // Device 31 took the lock on the previous call, so device 32 is refused, and the order of
        // these two calls matters.
        Assert.Equal(new[] { "retorno : (bool)False", "msg : Pré-venda " + controle + " em uso por outro dispositivo" }, ws.ConsTravaCtrlPreVenda(32, controle));
        Assert.True(ws.DestravaCtrlPreVenda(31, controle, false));
        Assert.Equal("msg : Pré-venda 999 não encontrada", ws.ConsTravaCtrlPreVenda(31, 999)[1]);

        // Changing the pre-sale cancels the entries it names and adds the new ones.
        string coca = itens.Single(i => i.PRO_CODIGO == 101).VIT_NUMLANCTO.ToString();
        PreVendaRetorno alterada = Gravar(ws, Apoio.Item(3, 102, "8.00", 2), controle, coca);
        Assert.Equal(controle, alterada.Controle);
        // The 6.50 drink is cancelled and 2 x 8.00 is added, so the total goes from 38.50 to 32.00
        // + 16.00 = 48.00.
        Assert.Equal("TOTAL 48.00", JsonConvert.DeserializeObject<string[]>(alterada.XMLDemVenda).Last());
    }
}
