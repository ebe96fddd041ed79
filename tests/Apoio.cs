using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Web;
using LordaRen;
using Xunit;

// One test at a time: the tests share the running stand-in, and Mono reads the settings on first use.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>What the tests share: the project's folders, sale items as the program builds them, a
/// Services whose back office can't be reached.</summary>
static class Apoio
{
    /// <summary>
    /// Outside ASP.NET, Mono's System.Web swaps the configuration system for its web one on first
    /// use, which finds no Web.config here; the tests keep reading their App.config.
    /// </summary>
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void ConfiguracaoDoTeste()
    {
        FieldInfo sistema = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
        object doTeste = sistema.GetValue(null);
        HttpUtility.HtmlEncode("");
        sistema.SetValue(null, doTeste);
    }

    public static string Raiz
    {
        get
        {
            string pasta = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(pasta, "stubs")))
                pasta = Path.GetDirectoryName(pasta.TrimEnd(Path.DirectorySeparatorChar));
            return pasta;
        }
    }

    /// <summary>One sale entry, built by the program's own XML builder.</summary>
    public static string Item(int numero, int produto, string valor, double quantidade, string espera = "N", int[] observacoes = null, double desconto = 0)
    {
        return RallevelRestController.GeraXMLLancamentoItem(numero, produto, 1, valor, quantidade, "", 0, "0", 0, "N", "", 1, 1, observacoes,
            0, 1, espera, "", 0, 0, 0, desconto, "", "", "");
    }

    /// <summary>The service with its back office at a port where nothing listens.</summary>
    public static Rallevel SemBackOffice()
    {
        Rallevel ws = new Rallevel();
        Services services = (Services)typeof(Rallevel).GetField("_services", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ws);
        Proxy(services).Url = "http://127.0.0.1:9/wsRallevel.exe/soap/IwsRallevel";
        return ws;
    }

    public static LordaRen.RallevelService.IwsDegustservice Proxy(Services services)
    {
        return (LordaRen.RallevelService.IwsDegustservice)typeof(Services)
            .GetField("_iwsRallevelService", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(services);
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    sealed class ModuleInitializerAttribute : Attribute { }
}
