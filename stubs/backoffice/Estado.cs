// Stand-in for the restaurant's back-office server (not the real one): what it keeps in memory
// while it runs, and how it reads its data files and answers in the shapes the web service parses.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Configuration;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace BackOffice
{
    /// <summary>One entry of a sale.</summary>
    public class Lancamento
    {
        public int NumLancto;
        public string NumLanctoDispositivo;
        public int Produto;
        public int Nivel;
        public double VlrUnit;
        public double Qtde;
        public double Desconto;
        public string Observacao = "";
        public bool Cancelado;
        public bool EmEspera;
        public bool Impresso;
        public int NumLanctoPrincipal;

        public double SubTotal { get { return Math.Round(VlrUnit * Qtde - Desconto, 2); } }
    }

    /// <summary>An open sale: a table (M), a card (C) or a pre-sale (P).</summary>
    public class Venda
    {
        public string Tipo;
        public int Codigo;
        public int PocketID;
        public int Garcom;
        public int QtdeCli = 1;
        public int Pdv;
        public int TipoVenda;
        public int Cliente;
        public string CpfCnpj = "";
        public string InfoAdic = "";
        public string Area = "";
        public string Situacao = "A";
        public string Juntou = "N";
        public string Unico = "", UnicoTransacao = "", UnicoPromoCode = "";
        public double UnicoValPonto, UnicoValResg, VlrDesctoReshop;
        public DateTime Abertura = DateTime.Now;
        public DateTime? Conferencia;
        public int GarcomConferencia;
        public List<Lancamento> Itens = new List<Lancamento>();
        public int Controle;
        public string ReshopJson;

        public IEnumerable<Lancamento> Validos { get { return Itens.Where(i => !i.Cancelado); } }
        public double Total { get { return Math.Round(Validos.Sum(i => i.SubTotal), 2); } }
        public double Desconto { get { return Math.Round(Validos.Sum(i => i.Desconto), 2); } }
    }

    public static class Estado
    {
        public static readonly object Trava = new object();
        public static readonly Dictionary<string, Venda> Vendas = new Dictionary<string, Venda>();
        public static readonly Dictionary<string, int> Travas = new Dictionary<string, int>();
        public static readonly Dictionary<int, int> GarcomPadrao = new Dictionary<int, int>();
        public static readonly Dictionary<int, int> Juntados = new Dictionary<int, int>();
        public static readonly Dictionary<string, int> Pockets = new Dictionary<string, int>();
        public static readonly List<Venda> Finalizadas = new List<Venda>();
        public static DateTime DiaAberto = DateTime.Today;
        public static int ProximoLancamento = 1;
        public static int ProximoControle = 1;

        public static string Chave(string tipo, int codigo) { return tipo + codigo; }

        public static Venda Venda(string tipo, int codigo)
        {
            Venda venda;
            return Vendas.TryGetValue(Chave(tipo, codigo), out venda) ? venda : null;
        }

        public static Venda Abrir(string tipo, int codigo, int pocketID)
        {
            Venda venda = new Venda { Tipo = tipo, Codigo = codigo, PocketID = pocketID };
            Vendas[Chave(tipo, codigo)] = venda;
            return venda;
        }

        /// <summary>Locks a table, card or pre-sale for a device; false while another device holds it.</summary>
        public static bool Travar(string chave, int pocketID)
        {
            int dono;
            if (Travas.TryGetValue(chave, out dono) && dono != pocketID)
                return false;
            Travas[chave] = pocketID;
            return true;
        }

        public static bool TravadoPorOutro(string chave, int pocketID)
        {
            int dono;
            return Travas.TryGetValue(chave, out dono) && dono != pocketID;
        }

        public static bool Destravar(string chave, int pocketID)
        {
            if (TravadoPorOutro(chave, pocketID))
                return false;
            Travas.Remove(chave);
            return true;
        }

        public static string Setting(string chave, string padrao = "")
        {
            return WebConfigurationManager.AppSettings[chave] ?? padrao;
        }

        public static string Pasta(string nome)
        {
            return Path.Combine(HttpRuntime.AppDomainAppPath, nome);
        }

        /// <summary>The data file dados/NAME.xml, in DataSet XML.</summary>
        public static DataTable Dados(string nome)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(Pasta(Path.Combine("dados", nome + ".xml")));
            return ds.Tables[0];
        }

        public static IEnumerable<DataRow> Linhas(string nome)
        {
            return Dados(nome).Rows.Cast<DataRow>();
        }

        /// <summary>The registered products by code, read once for a whole sale.</summary>
        public static Dictionary<int, DataRow> Produtos()
        {
            return Linhas("Produto").ToDictionary(r => Inteiro(r["PRO_CODIGO"]));
        }

        public static DataRow Produto(int codigo)
        {
            DataRow produto;
            return Produtos().TryGetValue(codigo, out produto) ? produto : null;
        }

        public static DataTable Tabela(string nome, params string[] colunas)
        {
            DataTable t = new DataTable(nome);
            foreach (string coluna in colunas)
                t.Columns.Add(coluna);
            return t;
        }

        public static DataTable Copia(DataTable modelo, IEnumerable<DataRow> linhas)
        {
            DataTable t = modelo.Clone();
            foreach (DataRow r in linhas)
                t.ImportRow(r);
            return t;
        }

        /// <summary>A table as the back office answers it: DataSet XML, or JSON when asked.</summary>
        public static string Resposta(DataTable t, bool json = false)
        {
            if (json)
                return JsonConvert.SerializeObject(t);
            DataSet ds = new DataSet("NewDataSet");
            ds.Tables.Add(t.DataSet == null ? t : t.Copy());
            return ds.GetXml();
        }

        public static int Inteiro(object valor)
        {
            int numero;
            return int.TryParse(Convert.ToString(valor), NumberStyles.Integer, CultureInfo.InvariantCulture, out numero) ? numero : 0;
        }

        /// <summary>A number as the devices send it, with a point or a comma.</summary>
        public static double Numero(object valor)
        {
            double numero;
            string texto = Convert.ToString(valor).Trim().Replace(',', '.');
            return double.TryParse(texto, NumberStyles.Float, CultureInfo.InvariantCulture, out numero) ? numero : 0;
        }

        public static string Texto(double valor)
        {
            return valor.ToString("0.##", CultureInfo.InvariantCulture);
        }

        public static string Dinheiro(double valor)
        {
            return valor.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>The &lt;Item&gt; elements of a sale XML, with or without a declaration or a root.</summary>
        public static List<XElement> Itens(string xml)
        {
            xml = Regex.Replace(xml ?? "", @"<\?xml[^>]*\?>", "");
            return XElement.Parse("<Itens>" + xml + "</Itens>").Descendants("Item").ToList();
        }

        public static string Valor(XElement item, string nome)
        {
            XElement elemento = item.Element(nome);
            if (elemento != null)
                return elemento.Value;
            XAttribute atributo = item.Attribute(nome);
            return atributo == null ? "" : atributo.Value;
        }

        /// <summary>
        /// Records the &lt;Item&gt; entries of a sale; answers the pairs of the device's entry number
        /// and the number given here, or throws on a product that is not registered.
        /// </summary>
        public static List<Lancamento> Lancar(Venda venda, string xml)
        {
            List<Lancamento> novos = new List<Lancamento>();
            Dictionary<int, DataRow> produtos = Produtos();
            Dictionary<int, string> descricoes = Linhas("Observacao").ToDictionary(r => Inteiro(r["OBS_CODIGO"]), r => Convert.ToString(r["OBS_DESCRICAO"]));
            foreach (XElement item in Itens(xml))
            {
                int produto = Inteiro(Valor(item, "PRO_CODIGO"));
                if (!produtos.ContainsKey(produto))
                    throw new InvalidOperationException("Produto " + produto + " não cadastrado");
                List<string> observacoes = item.Descendants("OBS_CODIGO").Select(o => Inteiro(o.Value))
                    .Where(descricoes.ContainsKey).Select(o => descricoes[o]).ToList();
                observacoes.Insert(0, Valor(item, "VIT_OBSERVACAO"));
                string principal = Valor(item, "VIT_NUMLANCTOPRINCIPAL");
                Lancamento lancamentoPrincipal = novos.FirstOrDefault(l => l.NumLanctoDispositivo == principal);
                novos.Add(new Lancamento
                {
                    NumLancto = ProximoLancamento + novos.Count,
                    NumLanctoDispositivo = Valor(item, "VIT_NUMLANCTO") == "" ? Valor(item, "Sequencia") : Valor(item, "VIT_NUMLANCTO"),
                    Produto = produto,
                    Nivel = Inteiro(Valor(item, "PNI_NIVEL")),
                    VlrUnit = Numero(Valor(item, "VIT_VLRUNIT")),
                    Qtde = Numero(Valor(item, "VIT_QTDE")),
                    Desconto = Numero(Valor(item, "DESCONTO")),
                    Observacao = string.Join(", ", observacoes.Where(o => o.Trim() != "")),
                    EmEspera = Valor(item, "VIT_ESPERAPROD") == "S",
                    NumLanctoPrincipal = lancamentoPrincipal == null ? 0 : lancamentoPrincipal.NumLancto
                });
            }
            ProximoLancamento += novos.Count;
            venda.Itens.AddRange(novos);
            return novos;
        }

        /// <summary>The items of a sale in the back office's item columns.</summary>
        public static DataTable TabelaItens(Venda venda, bool comCancelados)
        {
            DataTable t = new DataTable("VendaItem");
            foreach (string coluna in new[] { "VIT_NUMLANCTO", "PRO_CODIGO", "VIT_NUMLANCTOPRINCIPAL", "VIT_VLRPONTORESGRESHOP" })
                t.Columns.Add(coluna, typeof(int));
            foreach (string coluna in new[] { "VIT_VLRUNIT", "VIT_QTDE", "VIT_SUBTOTAL", "VIT_VLRDESCTORESHOP" })
                t.Columns.Add(coluna, typeof(double));
            foreach (string coluna in new[] { "PRO_PDESCRICAO", "PRO_DESCRICAO", "PRO_UNIDADE", "VIT_OBSERVACAO", "VIT_CANCELADO", "VIT_IMPR", "VIT_PRODRESGRESHOP", "ENVIARRESHOP" })
                t.Columns.Add(coluna);
            Dictionary<int, DataRow> produtos = Produtos();
            foreach (Lancamento item in venda.Itens.Where(i => comCancelados || !i.Cancelado))
            {
                DataRow produto = produtos[item.Produto];
                t.Rows.Add(item.NumLancto, item.Produto, item.NumLanctoPrincipal, 0, item.VlrUnit, item.Qtde, item.SubTotal, 0,
                    produto["PRO_PDESCRICAO"], produto["PRO_DESCRICAO"], produto["PRO_UNIDADE"], item.Observacao,
                    item.Cancelado ? "S" : "N", item.Impresso ? "S" : "N", "N", "S");
            }
            return t;
        }

        /// <summary>The service fee on a sale's products: CFG_MESTAXASERVICO percent, where the sale's type charges it.</summary>
        public static double TaxaServico(Venda venda)
        {
            DataRow config = Dados("ConfigGeral").Rows[0];
            if (Convert.ToString(config[venda.Tipo == "C" ? "CFG_CARTXSERV" : "CFG_TXSERV"]) != "S")
                return 0;
            return Math.Round(venda.Total * Numero(config["CFG_MESTAXASERVICO"]) / 100, 2);
        }
    }
}
