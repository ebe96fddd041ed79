// Stand-in for the restaurant's back-office SOAP server (not the real one). It answers each
// operation that the web service's proxy calls, with the proxy's action, namespaces, parameter
// names and ref/out shape, from the data files in dados/ and from what it keeps in memory while it
// runs (see Estado.cs). The licence and device-code checks always refuse.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static BackOffice.Estado;

namespace BackOffice
{
    [WebService(Namespace = "urn:wsRallevelIntf")]
    [WebServiceBinding(Name = "IwsRallevelbinding", Namespace = "urn:wsRallevelIntf")]
    [SoapRpcService]
    public partial class IwsRallevel : WebService
    {
        private const string NS = "urn:wsRallevelIntf-IwsRallevel";
        private const string A = NS + "#";
        private const string RECUSADO = "String de segurança inválida";

        /// <summary>Operations with the security string refuse unless it equals this server's STRING_SEGURANCA.</summary>
        private static bool Seguro(string s)
        {
            return s != null && s == Setting("STRING_SEGURANCA");
        }

        private static bool Existe(string dados, string coluna, int codigo)
        {
            return Linhas(dados).Any(r => Inteiro(r[coluna]) == codigo);
        }

        // ---- Identity and health ----

        [WebMethod, SoapRpcMethod(A + "TestarWS", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool TestarWS(string s, int PocketID) { return Seguro(s); }

        [WebMethod, SoapRpcMethod(A + "TestarGerenciadorDM", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool TestarGerenciadorDM(string s, int PocketID) { return Seguro(s); }

        [WebMethod, SoapRpcMethod(A + "ConsDataHoraServidor", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsDataHoraServidor(string s, int PocketID, out DateTime DataHora)
        {
            DataHora = DateTime.Now;
            return Seguro(s);
        }

        [WebMethod, SoapRpcMethod(A + "ValidarLicenciamento", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ValidarLicenciamento(string sIMEI, int PocketID, ref string Msg)
        {
            Msg = "Licença não validada para o dispositivo " + PocketID;
            return false;
        }

        [WebMethod, SoapRpcMethod(A + "ValidarCodigoEquipamento", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ValidarCodigoEquipamento(string sIMEI, int PocketID, ref string Msg)
        {
            Msg = "Código de equipamento não autorizado: " + sIMEI;
            return false;
        }

        [WebMethod, SoapRpcMethod(A + "CadastrarPocket", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool CadastrarPocket(string ps_SerialPocket, out int pi_PocketID)
        {
            lock (Trava)
            {
                if (!Pockets.TryGetValue(ps_SerialPocket, out pi_PocketID))
                    Pockets[ps_SerialPocket] = pi_PocketID = Pockets.Count + 1;
                return true;
            }
        }

        [WebMethod, SoapRpcMethod(A + "VerificarCompatibilidadeApk", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool VerificarCompatibilidadeApk(int PocketID, string ps_VersaoApk)
        {
            Version versao;
            return Version.TryParse(ps_VersaoApk, out versao) && versao >= Version.Parse(Setting("VERSAO_MINIMA_APK", "0.0"));
        }

        [WebMethod, SoapRpcMethod(A + "ConsDadosTefMovel", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsDadosTefMovel(int PocketID, out string CNPJ, out string URL, out string Senha)
        {
            CNPJ = XElement.Load(Pasta("dados/QrLinx.xml")).Element("LOJA").Element("CNPJ").Value;
            URL = Setting("TEF_URL");
            Senha = Setting("TEF_SENHA");
            return true;
        }

        // ---- Users ----

        [WebMethod, SoapRpcMethod(A + "ConsUsuarios", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsUsuarios(string s, int PocketID, bool ApenasGerente, ref string XML, bool RetornoJson)
        {
            if (!Seguro(s)) return false;
            DataTable usuarios = Dados("Usuario");
            DataTable t = Copia(usuarios, usuarios.Rows.Cast<DataRow>().Where(r => !ApenasGerente || Convert.ToString(r["USU_GERENTE"]) == "S"));
            t.Columns.Remove("USU_SENHA");
            XML = Resposta(t, RetornoJson);
            return true;
        }

        [WebMethod, SoapRpcMethod(A + "ValidarUsuario", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ValidarUsuario(string s, int PocketID, string u, string p, ref string r)
        {
            if (!Seguro(s)) { r = RECUSADO; return false; }
            DataRow usuario = Linhas("Usuario").FirstOrDefault(l => Convert.ToString(l["FUN_CODIGO"]) == u
                || string.Equals(Convert.ToString(l["USU_NOME"]), u, StringComparison.OrdinalIgnoreCase));
            if (usuario == null) { r = "Usuário não cadastrado"; return false; }
            if (Convert.ToString(usuario["USU_SENHA"]) != p) { r = "Senha inválida"; return false; }
            r = Convert.ToString(usuario["USU_NOME"]);
            return true;
        }

        // ---- Catalogue ----

        private static bool Consulta(string s, string dados, ref string XML, bool RetornoJson, Func<DataRow, bool> filtro = null)
        {
            if (!Seguro(s)) return false;
            DataTable t = Dados(dados);
            XML = Resposta(filtro == null ? t : Copia(t, t.Rows.Cast<DataRow>().Where(filtro)), RetornoJson);
            return true;
        }

        [WebMethod, SoapRpcMethod(A + "ConsPopularGrupo", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsPopularGrupo(string s, int PocketID, ref string XML, bool RetornoJson) { return Consulta(s, "Grupo", ref XML, RetornoJson); }

        [WebMethod, SoapRpcMethod(A + "ConsPopularProduto", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsPopularProduto(string s, int PocketID, int pi_CodigoPdv, ref string XML, bool RetornoJson) { return Consulta(s, "Produto", ref XML, RetornoJson); }

        [WebMethod, SoapRpcMethod(A + "ConsPopularGrupoProduto", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsPopularGrupoProduto(string s, int PocketID, int pi_Grupo, ref string XML, bool RetornoJson)
        {
            return Consulta(s, "GrupoProduto", ref XML, RetornoJson, r => pi_Grupo == 0 || Inteiro(r["GRO_CODIGO"]) == pi_Grupo);
        }

        [WebMethod, SoapRpcMethod(A + "ConsPopularConfigObsProduto", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsPopularConfigObsProduto(string s, int PocketID, ref string XML, bool RetornoJson) { return Consulta(s, "ObservacaoProduto", ref XML, RetornoJson); }

        [WebMethod, SoapRpcMethod(A + "ConsObservacoes", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsObservacoes(string s, int PocketID, ref string XML, bool RetornoJson) { return Consulta(s, "Observacao", ref XML, RetornoJson); }

        [WebMethod, SoapRpcMethod(A + "ConsObsPorCodigo", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsObsPorCodigo(string s, int PocketID, int OBS_CODIGO, ref string OBS_DESCRICAO)
        {
            if (!Seguro(s)) return false;
            DataRow obs = Linhas("Observacao").FirstOrDefault(r => Inteiro(r["OBS_CODIGO"]) == OBS_CODIGO);
            OBS_DESCRICAO = obs == null ? "" : Convert.ToString(obs["OBS_DESCRICAO"]);
            return obs != null;
        }

        [WebMethod, SoapRpcMethod(A + "ConsTipoVenda", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsTipoVenda(string s, int PocketID, ref string XML, bool RetornoJson) { return Consulta(s, "SetorVenda", ref XML, RetornoJson); }

        [WebMethod, SoapRpcMethod(A + "ConsPopularConfigVendaOrientada", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsPopularConfigVendaOrientada(string s, int PocketID, ref string XML, bool RetornoJson) { return Consulta(s, "ConfigVO", ref XML, RetornoJson); }

        [WebMethod, SoapRpcMethod(A + "ConsPopularProdutoInativoSetorDeVenda", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsPopularProdutoInativoSetorDeVenda(string s, int PocketID, ref string XML, bool RetornoJson) { return Consulta(s, "ProdutoInativo", ref XML, RetornoJson); }

        [WebMethod, SoapRpcMethod(A + "PopularComposicaoOperacao", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool PopularComposicaoOperacao(string s, int PocketID, ref string XML, bool RetornoJson) { return Consulta(s, "ComposicaoOperacao", ref XML, RetornoJson); }

        [WebMethod, SoapRpcMethod(A + "PopularConfigProdutoComposicao", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool PopularConfigProdutoComposicao(string s, int PocketID, ref string XML, bool RetornoJson) { return Consulta(s, "ConfigProdutoComposicao", ref XML, RetornoJson); }

        [WebMethod, SoapRpcMethod(A + "CadastroFinalizador", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool CadastroFinalizador(string s, int PocketID, ref string XML, bool RetornoJson) { return Consulta(s, "Finalizador", ref XML, RetornoJson); }

        [WebMethod, SoapRpcMethod(A + "CadastroFinalizadorSimplificado", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool CadastroFinalizadorSimplificado(string s, int PocketID, ref string ps_XML, bool RetornoJson)
        {
            if (!Seguro(s)) return false;
            // The simplified register leaves out the card administrator's bank and brand.
            DataTable t = Dados("Finalizador");
            t.Columns.Remove("BDC_CODIGO");
            t.Columns.Remove("BND_CODIGO");
            ps_XML = Resposta(t, RetornoJson);
            return true;
        }

        [WebMethod, SoapRpcMethod(A + "ConfigFinalizadorTEF", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConfigFinalizadorTEF(string s, int PocketID, ref string ps_Xml, bool RetornoJson) { return Consulta(s, "FinalizadorDeParaBandeira", ref ps_Xml, RetornoJson); }

        [WebMethod, SoapRpcMethod(A + "ConsConfigGeral", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsConfigGeral(string s, int PocketID, ref string XML, bool RetornoJson) { return Consulta(s, "ConfigGeral", ref XML, RetornoJson); }

        [WebMethod, SoapRpcMethod(A + "ConsPopularPDV", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsPopularPDV(int PocketID, out string XML, bool RetornoJson)
        {
            XML = Resposta(Dados("Terminal"), RetornoJson);
            return true;
        }

        [WebMethod, SoapRpcMethod(A + "ConfiguracoesQrLinx", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConfiguracoesQrLinx(int PocketID, out string XML)
        {
            XML = File.ReadAllText(Pasta("dados/QrLinx.xml"));
            return true;
        }

        /// <summary>
        /// The promotions of the products in ps_JsonItens (codes, or objects with CodiProd or
        /// PRO_CODIGO) that run at ps_Horario (HH:mm); with pi_CodigoProdutoVO, only its sequence's.
        /// </summary>
        [WebMethod, SoapRpcMethod(A + "ConsPromocaoProduto", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsPromocaoProduto(int PocketID, string ps_Horario, int pi_CodigoProdutoVO, int pi_SequenciaVO, string ps_JsonItens, out string ps_Retorno)
        {
            HashSet<int> produtos = new HashSet<int>(JArray.Parse(string.IsNullOrEmpty(ps_JsonItens) ? "[]" : ps_JsonItens)
                .Select(i => i.Type == JTokenType.Object ? (int?)(i["CodiProd"] ?? i["PRO_CODIGO"]) ?? 0 : (int)i));
            string horario = ps_Horario.Length >= 5 ? ps_Horario.Substring(ps_Horario.Length - 5) : ps_Horario;
            List<JObject> promocoes = JArray.Parse(File.ReadAllText(Pasta("dados/PromocaoProduto.json"))).Cast<JObject>()
                .Where(p => produtos.Contains((int)p["CodiProd"])
                    && string.CompareOrdinal(horario, (string)p["HoraInicio"]) >= 0 && string.CompareOrdinal(horario, (string)p["HoraFim"]) <= 0
                    && (pi_CodigoProdutoVO == 0 || (int)p["CodPromItemVo"] == pi_SequenciaVO)).ToList();
            ps_Retorno = JsonConvert.SerializeObject(promocoes);
            return promocoes.Count > 0;
        }

        // ---- Data version and business day ----

        [WebMethod, SoapRpcMethod(A + "VersaoDados", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public int VersaoDados(string s, int PocketID)
        {
            return Seguro(s) ? Inteiro(Dados("Versao").Rows[0]["VER_VERSAODADOS"]) : 0;
        }

        [WebMethod, SoapRpcMethod(A + "VersaoDadosEx", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public string VersaoDadosEx(string s, int PocketID, bool RetornoJson)
        {
            return Seguro(s) ? Resposta(Dados("Versao"), RetornoJson) : "";
        }

        [WebMethod, SoapRpcMethod(A + "DiaAberto", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool DiaAberto(string s, int PocketID, ref DateTime CAI_DATA, bool LiberarMD)
        {
            if (!Seguro(s)) return false;
            CAI_DATA = Estado.DiaAberto;
            return true;
        }

        [WebMethod, SoapRpcMethod(A + "StatusAberturaCaixa", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool StatusAberturaCaixa(string s, int PocketID, string CAI_DATA, int pi_CodigoPdv)
        {
            DateTime data;
            return Seguro(s) && DateTime.TryParseExact(CAI_DATA.Substring(0, Math.Min(10, CAI_DATA.Length)), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out data)
                && data == Estado.DiaAberto && Existe("Terminal", "PDV_CODIGO", pi_CodigoPdv);
        }
    }
}
