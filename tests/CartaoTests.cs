/*
 * Exercises card sales through Rallevel and Services. It covers locking a card to one device,
 * recording items, and reading them back as item lists, totals and status lines. It also covers
 * refusing inactive cards, finding customers, and opening and joining cards. Each call reads or
 * changes the back office's state, and the assembly runs these tests one at a time, so a card's
 * state carries from one call to the next within a test.
 */
using System;
using System.Linq;
using LordaRen;
using LordaRen.Modelo;
using Xunit;

public class CartaoTests
{
    [Fact]
    public void SaleOnACardListsItsItemsTotalsAndServiceFee()
    {
        Rallevel ws = new Rallevel();
        // Device 21 takes the lock on card 100; the reply is three "name : value" lines.
        Assert.Equal(new[] { "retorno : True", "cartaoExiste : True", "gerenciadorAtivo : True" }, ws.ConsTravaCartao(21, 100));
        PreVendaRetorno venda = ws.GravarVendaCartao(Apoio.Item(1, 102, "8.00", 1) + Apoio.Item(2, 101, "6.50", 2), "8.1", 21, 2, 100, "N", "JOANA", "", 0, false, false);
        Assert.Equal("", venda.MsgErro);
        // While device 21 holds the lock, a sale from device 22 is refused with a message in
        // MsgErro rather than an exception.
        Assert.Equal("Cartão 100 em uso por outro dispositivo", ws.GravarVendaCartao(Apoio.Item(1, 101, "6.50", 1), "8.1", 22, 2, 100, "N", "", "", 0, false, false).MsgErro);
        Assert.True(ws.DestravaCartao(21, 100, false));

        // Items come back with a closing TOTAL line: the juice is 8.00, two cans at 6.50 make
        // 13.00, and 8.00 + 13.00 = 21.00.
        ItemCartao[] itens = ws.ConsItensCartao(1, 100);
        Assert.Equal(new[] { "SUCO DE LARANJA", "COCA-COLA LATA", "TOTAL" }, itens.Select(i => i.Descricao));
        Assert.Equal(new[] { "8.00", "13.00", "21.00" }, itens.Select(i => i.Total));
        Assert.Equal(new object[] { true, 21.0, 0.0, 1, 2 }, ws.TotalizarCartao(100, 1));

        ValorTotalItensVenda total = ws.RetornarValorTotalItensVendaCartao(1, DateTime.Today, 100, 1);
        // The surcharge of 2.1 is a tenth of the 21.00 in products and is reported apart, so Valor
        // stays 21.
        Assert.Equal(new[] { 21, 21, 2.1 }, new[] { total.Valor, total.ValorProduto, total.ValorAcrescimo });
        // SemImpressao joins the sale's product codes with commas, in the order the items were
        // sent: 102, then 101.
        Assert.Equal("102,101", total.SemImpressao);

        Cartao cartao = ws.ConsCartao(1, 100, "", "", 0).Single();
        // InfoAdic carries the "JOANA" passed to GravarVendaCartao.
        Assert.Equal(new[] { "A", "21.00", "JOANA" }, new[] { cartao.Situacao, cartao.ValorTotal, cartao.InfoAdic });
        // The first status line is skipped; the next three report status A, one customer and the
        // additional info.
        Assert.Equal(new[] { "situacao cartao : A", "qtde cli : 1", "info adic : JOANA" }, ws.ConsSituacaoCartao(1, 100).Skip(1).Take(3));
        Assert.True(ws.EmitirConferenciaCartao(1, DateTime.Today, 100));
        // Card 104 gets no conference print, so the call answers false.
        Assert.False(ws.EmitirConferenciaCartao(1, DateTime.Today, 104));
    }

    [Fact]
    public void InactiveCardsAndCustomersComeFromTheBackOffice()
    {
        Rallevel ws = new Rallevel();
        // Inactivity is read per card: 105 is inactive and 104 is not, and a sale on 105 is
        // refused with a message naming the card.
        Assert.True(ws.CartaoInativo(105, 1));
        Assert.False(ws.CartaoInativo(104, 1));
        Assert.Equal("Cartão 105 inativo", ws.GravarVendaCartao(Apoio.Item(1, 101, "6.50", 1), "8.1", 1, 2, 105, "N", "", "", 0, false, false).MsgErro);
        // A phone fragment returns two customers in the back office's order; a name fragment
        // returns customer 3.
        Assert.Equal(new[] { "CARLOS SILVA", "BEATRIZ SOUZA" }, ws.ConsClientes("1199999", "", 1).Select(c => c.Nome));
        Assert.Equal(new[] { "3" }, ws.ConsClientes("", "carla", 1).Select(c => c.Codigo.ToString()));
    }

    [Fact]
    public void CardsAreOpenedForACustomerAndJoined()
    {
        // Calls Services directly, through its own instance, instead of going through Rallevel.
        Services services = new Services();
        string erro = "";
        Assert.True(services.AbrirCartao(1, 101, 2, 1, "BALCAO", 1, 1, "", ref erro));
        Assert.True(services.AbrirCartao(1, 102, 1, 1, "", 0, 1, "", ref erro));
        // Only card 101 is found by the phone number 11999990001.
        Assert.Equal(new[] { "101" }, services.ConsCartao(1, 0, "11999990001", "", 0).Select(c => c.Codigo));
        services.GravarVendaCartao(Apoio.Item(1, 101, "6.50", 1), "8.1", 1, 2, 101, "N", "", "", 0, false, false);
        // Half a juice at 8.00 is recorded with quantity 0.5, which later totals 4.00.
        services.GravarVendaCartao(Apoio.Item(1, 102, "8.00", 0.5), "8.1", 1, 2, 102, "N", "", "", 0, false, false);

        // Joining moves card 102's items onto card 101: 6.50 + 4.00 = 10.50.
        Assert.True(services.JuntarCartoes(1, "101", "102", "", 1));
        ItemCartao[] itens = services.ConsItensCartao(1, 101);
        Assert.Equal(new[] { "COCA-COLA LATA", "SUCO DE LARANJA", "TOTAL" }, itens.Select(i => i.Descricao));
        Assert.Equal(new[] { "6.50", "4.00", "10.50" }, itens.Select(i => i.Total));
        // A new Rallevel reads the same back-office state: card 102 is now joined (J), has no
        // customers and names 101 as its main card.
        Assert.Equal(new[] { "situacao cartao : J", "qtde cli : 0", "info adic : ", "juntou : S", "cartao principal : 101" },
            new Rallevel().ConsSituacaoCartao(1, 102).Skip(1).Take(5));
    }
}
