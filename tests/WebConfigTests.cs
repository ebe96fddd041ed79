/*
 * Checks WebConfig's readers against configured test keys. A missing integer takes its default,
 * but an empty one throws. A missing list gives one empty element, and getErro gives text for -5
 * but nothing for 6.
 */
using System;
using LordaRen;
using Xunit;

public class WebConfigTests
{
    [Fact]
    public void ReadsValuesDefaultsAndLists()
    {
        Assert.True(WebConfig.hasValue("TESTE_LISTA", "B"));
        Assert.False(WebConfig.hasValue("TESTE_LISTA_SEM_PIPES", "A"));
        Assert.Equal(42, WebConfig.getInt("TESTE_INT", 7));
        Assert.Equal(7, WebConfig.getInt("TESTE_AUSENTE", 7));
        Assert.Throws<FormatException>(() => WebConfig.getInt("TESTE_VAZIO", 7));
        Assert.Equal(new[] { "" }, WebConfig.getStringArray("TESTE_AUSENTE", '|'));
        Assert.Equal("erro x", WebConfig.getErro(-5, "x"));
        Assert.Equal("", WebConfig.getErro(6, "x"));
    }
}
