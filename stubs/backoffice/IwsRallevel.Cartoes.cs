// Stand-in for the restaurant's back-office server (not the real one): cards (tabs), customers and
// pre-sales, answered from its data files and its state in memory.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using static BackOffice.Estado;

namespace BackOffice
{
    public partial class IwsRallevel
    {
        private static DataRow Cartao(int codigo)
        {
            return Linhas("Cartao").FirstOrDefault(r => Inteiro(r["CAR_CODIGO"]) == codigo);
        }

        [WebMethod, SoapRpcMethod(A + "CartaoInativo", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool CartaoInativo(int PocketID, int CAR_CODIGO)
        {
            DataRow cartao = Cartao(CAR_CODIGO);
            return cartao != null && Convert.ToString(cartao["CAR_SITUACAO"]) == "I";
        }

        /// <summary>The cards, filtered by code, by the phone of the card's customer, by additional info or by customer.</summary>
        [WebMethod, SoapRpcMethod(A + "ConsCartao", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsCartao(string s, int PocketID, int Cartao, string TelefoneCliente, string InfoAdic, int pi_CodiClie, ref string XML, bool RetornoJson)
        {
            if (!Seguro(s)) return false;
            Dictionary<int, string> fones = Linhas("Cliente").ToDictionary(r => Inteiro(r["CLI_CODIGO"]), r => Convert.ToString(r["CLI_FONE"]));
            DataTable t = Tabela("Cartao", "CAR_CODIGO", "CAR_SITUACAO", "VCA_HRABERTURA", "VEN_INFADICIONAL", "VEN_VLRTOTAL");
            lock (Trava)
                foreach (DataRow cartao in Linhas("Cartao"))
                {
                    int codigo = Inteiro(cartao["CAR_CODIGO"]);
                    Venda venda = Venda("C", codigo);
                    string fone;
                    if ((Cartao > 0 && codigo != Cartao)
                        || (!string.IsNullOrEmpty(TelefoneCliente) && (venda == null || !fones.TryGetValue(venda.Cliente, out fone) || !fone.Contains(TelefoneCliente)))
                        || (!string.IsNullOrEmpty(InfoAdic) && (venda == null || venda.InfoAdic.IndexOf(InfoAdic, StringComparison.OrdinalIgnoreCase) < 0))
                        || (pi_CodiClie > 0 && (venda == null || venda.Cliente != pi_CodiClie)))
                        continue;
                    t.Rows.Add(codigo, venda == null ? cartao["CAR_SITUACAO"] : venda.Situacao, venda == null ? "" : venda.Abertura.ToString("HH:mm"),
                        venda == null ? "" : venda.InfoAdic, Dinheiro(venda == null ? 0 : venda.Total));
                }
            XML = Resposta(t, RetornoJson);
            return t.Rows.Count > 0;
        }

        [WebMethod, SoapRpcMethod(A + "ConsClientes", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsClientes(int PocketID, string ps_telefone, string ps_nomeCliente, ref string XMLClientes, ref string MsgErro, bool RetornoJson)
        {
            DataTable clientes = Dados("Cliente");
            DataTable t = Copia(clientes, clientes.Rows.Cast<DataRow>().Where(r =>
                (string.IsNullOrEmpty(ps_telefone) || Convert.ToString(r["CLI_FONE"]).Contains(ps_telefone))
                && (string.IsNullOrEmpty(ps_nomeCliente) || Convert.ToString(r["CLI_NOME"]).ToUpperInvariant().Contains(ps_nomeCliente.ToUpperInvariant()))));
            XMLClientes = Resposta(t, RetornoJson);
            MsgErro = t.Rows.Count > 0 ? "" : "Nenhum cliente encontrado";
            return t.Rows.Count > 0;
        }

        [WebMethod, SoapRpcMethod(A + "AbrirCartao", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool AbrirCartao(string s, int PocketID, int pi_CodiCartao, int QtdePessoa, int pi_CodiTipoVend, int pi_CodigoPdv, string ps_InfoAdic, string ps_VenUnicoCPFCNPJ, int pi_CodiCliente, ref string MsgErro)
        {
            lock (Trava)
            {
                MsgErro = AbrirCartaoErro(s, pi_CodiCartao);
                if (MsgErro != "") return false;
                Venda venda = Abrir("C", pi_CodiCartao, PocketID);
                venda.QtdeCli = QtdePessoa;
                venda.TipoVenda = pi_CodiTipoVend;
                venda.Pdv = pi_CodigoPdv;
                venda.InfoAdic = ps_InfoAdic ?? "";
                venda.CpfCnpj = ps_VenUnicoCPFCNPJ ?? "";
                venda.Cliente = pi_CodiCliente;
                return true;
            }
        }

        private string AbrirCartaoErro(string s, int cartao)
        {
            return !Seguro(s) ? RECUSADO : Cartao(cartao) == null ? "Cartão " + cartao + " não cadastrado"
                : CartaoInativo(0, cartao) ? "Cartão " + cartao + " inativo" : Venda("C", cartao) != null ? "Cartão " + cartao + " já está aberto" : "";
        }

        [WebMethod, SoapRpcMethod(A + "GravarVendaCartao", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool GravarVendaCartao(string s, int PocketID, int Cartao, int GAR_CODIGO, string XML, string ps_VersaoApk, string ps_EnviarProducao, string ps_InfoAdic, double pc_VenUnicoValPonto, ref string MsgErro, string ps_NomeIntegracao, bool pb_ValidarUltimoLancamento, bool pb_Integracao)
        {
            lock (Trava)
            {
                Venda venda = Venda("C", Cartao);
                MsgErro = venda == null ? AbrirCartaoErro(s, Cartao) : !Seguro(s) ? RECUSADO
                    : TravadoPorOutro(Chave("C", Cartao), PocketID) ? "Cartão " + Cartao + " em uso por outro dispositivo" : "";
                if (MsgErro != "") return false;
                venda = venda ?? Abrir("C", Cartao, PocketID);
                if (!string.IsNullOrEmpty(ps_InfoAdic)) venda.InfoAdic = ps_InfoAdic;
                string retornaItens = "";
                if (!Gravar(venda, GAR_CODIGO, XML, ref MsgErro, ref retornaItens)) return false;
                return ps_EnviarProducao != "S" || EnviarProducaoCartao(PocketID, Cartao);
            }
        }

        [WebMethod, SoapRpcMethod(A + "ConsItensCartao", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsItensCartao(string s, int PocketID, int Cartao, ref string XML, bool RetornoJson)
        {
            return ConsultarItens(s, "C", Cartao, ref XML, RetornoJson, false);
        }

        [WebMethod, SoapRpcMethod(A + "TotalizarCartao", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool TotalizarCartao(string s, int PocketID, int Cartao, ref double TotBruto, ref double TotCredito, ref int QtdeCliente, ref int QtdeItemLancado)
        {
            lock (Trava) return Totalizar(s, Venda("C", Cartao), ref TotBruto, ref TotCredito, ref QtdeCliente, ref QtdeItemLancado);
        }

        [WebMethod, SoapRpcMethod(A + "ConsSituacaoCartao", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsSituacaoCartao(string s, int PocketID, int CAR_CODIGO, ref string VEN_SITUACAO, ref string ps_VenUnicoCPFCNPJ, ref int pi_QtdeCli, ref string ps_JuntouCartao, ref int pi_CodiCartPrin, ref double pc_TotalPontosRegatadosReshop)
        {
            lock (Trava)
            {
                DataRow cartao = Cartao(CAR_CODIGO);
                if (!Seguro(s) || cartao == null) return false;
                Venda venda = Venda("C", CAR_CODIGO);
                int principal;
                bool juntado = Juntados.TryGetValue(CAR_CODIGO, out principal) && venda == null;
                VEN_SITUACAO = venda != null ? venda.Situacao : juntado ? "J" : Convert.ToString(cartao["CAR_SITUACAO"]);
                ps_VenUnicoCPFCNPJ = venda == null ? "" : venda.CpfCnpj;
                pi_QtdeCli = venda == null ? 0 : venda.QtdeCli;
                ps_JuntouCartao = juntado ? "S" : venda == null ? "N" : venda.Juntou;
                pi_CodiCartPrin = juntado ? principal : 0;
                pc_TotalPontosRegatadosReshop = venda == null ? 0 : venda.UnicoValResg;
                return true;
            }
        }

        [WebMethod, SoapRpcMethod(A + "RetornarValorTotalItensVendaCartao", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool RetornarValorTotalItensVendaCartao(string s, int PocketID, string CAI_DATA, int Cartao, int pi_CodigoPdv, ref double rVEN_VALORTOTAL, ref string MsgErro)
        {
            return ValorTotal(s, "C", Cartao, ref rVEN_VALORTOTAL, ref MsgErro);
        }

        [WebMethod, SoapRpcMethod(A + "RetornarValorTaxaCartao", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool RetornarValorTaxaCartao(string s, int PocketID, string CAI_DATA, int Cartao, int pi_CodigoPdv, ref double TotalProdCartaoPrinc, ref double TotalTaxaServ)
        {
            lock (Trava)
            {
                Venda venda = Venda("C", Cartao);
                if (!Seguro(s) || venda == null) return false;
                TotalProdCartaoPrinc = venda.Total;
                TotalTaxaServ = TaxaServico(venda);
                return true;
            }
        }

        [WebMethod, SoapRpcMethod(A + "EmitirConferenciaCartao", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool EmitirConferenciaCartao(string s, int pocketId, string data, int Cartao)
        {
            lock (Trava)
            {
                Venda venda = Venda("C", Cartao);
                if (!Seguro(s) || venda == null) return false;
                venda.Conferencia = DateTime.Now;
                return true;
            }
        }

        /// <summary>Moves the items of the other open cards (comma separated) to the main card.</summary>
        [WebMethod, SoapRpcMethod(A + "JuntarCartoes", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool JuntarCartoes(string s, int PocketID, int pi_CodigoPdv, string CartaoPrincipal, string DemaisCartoes, string ps_InfoAdic)
        {
            lock (Trava)
            {
                Venda principal = Venda("C", Inteiro(CartaoPrincipal));
                List<Venda> demais = (DemaisCartoes ?? "").Split(',', ';').Select(c => Venda("C", Inteiro(c))).ToList();
                if (!Seguro(s) || principal == null || demais.Count == 0 || demais.Any(d => d == null || d == principal)) return false;
                foreach (Venda cartao in demais)
                {
                    principal.Itens.AddRange(cartao.Itens);
                    principal.QtdeCli += cartao.QtdeCli;
                    Vendas.Remove(Chave("C", cartao.Codigo));
                    Juntados[cartao.Codigo] = principal.Codigo;
                }
                principal.Juntou = "S";
                if (!string.IsNullOrEmpty(ps_InfoAdic)) principal.InfoAdic = ps_InfoAdic;
                return true;
            }
        }
    }
}
