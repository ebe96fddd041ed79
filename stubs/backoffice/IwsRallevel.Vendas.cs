// Stand-in for the restaurant's back-office server (not the real one): the operations on tables,
// cards, pre-sales, production, payment and composition, answered from its state in memory.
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
using static BackOffice.Estado;

namespace BackOffice
{
    public partial class IwsRallevel
    {
        // ---- Locks ----

        [WebMethod, SoapRpcMethod(A + "ConsTravaMesa", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsTravaMesa(string s, int PocketID, int Mesa, ref bool MesaExiste, ref bool GerAtivo)
        {
            lock (Trava)
            {
                GerAtivo = Seguro(s);
                MesaExiste = Existe("Mesa", "MES_CODIGO", Mesa);
                return GerAtivo && MesaExiste && Travar(Chave("M", Mesa), PocketID);
            }
        }

        [WebMethod, SoapRpcMethod(A + "DestravaMesa", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool DestravaMesa(string s, int PocketID, int Mesa, bool AguardarRetorno)
        {
            lock (Trava) return Seguro(s) && Destravar(Chave("M", Mesa), PocketID);
        }

        [WebMethod, SoapRpcMethod(A + "DestravaMesaPocket", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool DestravaMesaPocket(string s, int PocketID)
        {
            if (!Seguro(s)) return false;
            lock (Trava)
                foreach (string chave in Travas.Where(t => t.Value == PocketID).Select(t => t.Key).ToList())
                    Travas.Remove(chave);
            return true;
        }

        [WebMethod, SoapRpcMethod(A + "ConsTravaCartao", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsTravaCartao(string s, int PocketID, int Cartao, ref bool CartaoExiste, ref bool GerAtivo)
        {
            lock (Trava)
            {
                GerAtivo = Seguro(s);
                CartaoExiste = Existe("Cartao", "CAR_CODIGO", Cartao);
                return GerAtivo && CartaoExiste && Travar(Chave("C", Cartao), PocketID);
            }
        }

        [WebMethod, SoapRpcMethod(A + "DestravaCartao", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool DestravaCartao(string s, int PocketID, int Cartao, bool AguardarRetorno)
        {
            lock (Trava) return Seguro(s) && Destravar(Chave("C", Cartao), PocketID);
        }

        [WebMethod, SoapRpcMethod(A + "ConsTravaCtrlPreVenda", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsTravaCtrlPreVenda(string s, int PocketID, int Ctrl, ref string sMSG)
        {
            lock (Trava)
            {
                sMSG = !Seguro(s) ? RECUSADO : Venda("P", Ctrl) == null ? "Pré-venda " + Ctrl + " não encontrada"
                    : !Travar(Chave("P", Ctrl), PocketID) ? "Pré-venda " + Ctrl + " em uso por outro dispositivo" : "";
                return sMSG == "";
            }
        }

        [WebMethod, SoapRpcMethod(A + "DestravaCtrlPreVenda", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool DestravaCtrlPreVenda(string s, int PocketID, int Ctrl, bool AguardarRetorno)
        {
            lock (Trava) return Seguro(s) && Destravar(Chave("P", Ctrl), PocketID);
        }

        // ---- Tables ----

        [WebMethod, SoapRpcMethod(A + "ConsMapaMesa", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsMapaMesa(string s, int PocketID, ref string XML, bool RetornoJson)
        {
            if (!Seguro(s)) return false;
            DataTable t = Tabela("Mesa", "MES_CODIGO", "MES_SITUACAO", "VEN_VLRTOTAL", "VME_HRABERTURA", "VME_HRCONFERE", "VME_AREA", "GAR_CODIGOCONFERENCIA", "GAR_GARCOMPADRAOMOBILE");
            lock (Trava)
                foreach (DataRow mesa in Linhas("Mesa"))
                {
                    int codigo = Inteiro(mesa["MES_CODIGO"]);
                    Venda venda = Venda("M", codigo);
                    int garcom;
                    t.Rows.Add(codigo, venda == null ? "L" : venda.Situacao, Dinheiro(venda == null ? 0 : venda.Total),
                        venda == null ? "" : venda.Abertura.ToString("HH:mm"), venda == null || venda.Conferencia == null ? "" : venda.Conferencia.Value.ToString("HH:mm"),
                        venda == null || venda.Area == "" ? mesa["VME_AREA"] : venda.Area, venda == null ? 0 : venda.GarcomConferencia,
                        GarcomPadrao.TryGetValue(codigo, out garcom) ? garcom : 0);
                }
            XML = Resposta(t, RetornoJson);
            return true;
        }

        [WebMethod, SoapRpcMethod(A + "AbrirMesa", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool AbrirMesa(string s, int PocketID, int MES_CODIGO, int QtdePessoa, int TPV_CODIGO, int pi_CodigoPdv, string VME_AREA, string ps_VenUnicoCPFCNPJ, ref string MsgErro, int pi_GAR_CODIGO)
        {
            lock (Trava)
            {
                MsgErro = !Seguro(s) ? RECUSADO : !Existe("Mesa", "MES_CODIGO", MES_CODIGO) ? "Mesa " + MES_CODIGO + " não cadastrada"
                    : Venda("M", MES_CODIGO) != null ? "Mesa " + MES_CODIGO + " já está aberta" : "";
                if (MsgErro != "") return false;
                Venda venda = Abrir("M", MES_CODIGO, PocketID);
                venda.QtdeCli = QtdePessoa;
                venda.TipoVenda = TPV_CODIGO;
                venda.Pdv = pi_CodigoPdv;
                venda.Area = VME_AREA ?? "";
                venda.CpfCnpj = ps_VenUnicoCPFCNPJ ?? "";
                venda.Garcom = pi_GAR_CODIGO;
                return true;
            }
        }

        /// <summary>Records the items on a table, opening it when it is free; answers each entry's numbers.</summary>
        [WebMethod, SoapRpcMethod(A + "GravarVendaMesa", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool GravarVendaMesa(string s, int PocketID, int Mesa, int GAR_CODIGO, string XML, string ps_VersaoApk, double pc_VenUnicoValPonto, ref string MsgErro, ref string ps_RetornaItens, string ps_NomeIntegracao, bool pb_ValidarUltimoLancamento, bool pb_Integracao)
        {
            lock (Trava)
            {
                Venda venda = Venda("M", Mesa);
                MsgErro = !Seguro(s) ? RECUSADO : !Existe("Mesa", "MES_CODIGO", Mesa) ? "Mesa " + Mesa + " não cadastrada"
                    : TravadoPorOutro(Chave("M", Mesa), PocketID) ? "Mesa " + Mesa + " em uso por outro dispositivo"
                    : venda != null && venda.Situacao == "F" ? "Mesa " + Mesa + " em conferência" : "";
                if (MsgErro != "") return false;
                return Gravar(venda ?? Abrir("M", Mesa, PocketID), GAR_CODIGO, XML, ref MsgErro, ref ps_RetornaItens);
            }
        }

        private static bool Gravar(Venda venda, int garcom, string xml, ref string msgErro, ref string retornaItens)
        {
            List<Lancamento> novos;
            try
            {
                novos = Lancar(venda, xml);
            }
            catch (Exception ex)
            {
                if (venda.Itens.Count == 0) Vendas.Remove(Chave(venda.Tipo, venda.Codigo));
                msgErro = ex.Message;
                return false;
            }
            if (venda.Garcom == 0) venda.Garcom = garcom;
            retornaItens = "<?xml version=\"1.0\" standalone=\"yes\" ?>" + string.Concat(novos.Select((l, i) => string.Format(
                "<Item Sequencia=\"{0}\"><NumLanctoStyme>{1}</NumLanctoStyme><NumLanctoPDV>{2}</NumLanctoPDV></Item>", i + 1, l.NumLancto, l.NumLanctoDispositivo)));
            return true;
        }

        [WebMethod, SoapRpcMethod(A + "ConsItensMesa", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsItensMesa(string s, int PocketID, int Mesa, ref string XML, bool RetornoJson, bool pb_RetornaItemCanc)
        {
            return ConsultarItens(s, "M", Mesa, ref XML, RetornoJson, pb_RetornaItemCanc);
        }

        private static bool ConsultarItens(string s, string tipo, int codigo, ref string XML, bool RetornoJson, bool comCancelados)
        {
            lock (Trava)
            {
                Venda venda = Venda(tipo, codigo);
                if (!Seguro(s) || venda == null) return false;
                XML = Resposta(TabelaItens(venda, comCancelados), RetornoJson);
                return true;
            }
        }

        private static bool Totalizar(string s, Venda venda, ref double TotBruto, ref double TotCredito, ref int QtdeCliente, ref int QtdeItemLancado)
        {
            if (!Seguro(s) || venda == null) return false;
            TotBruto = venda.Total;
            TotCredito = 0;
            QtdeCliente = venda.QtdeCli;
            QtdeItemLancado = venda.Validos.Count();
            return true;
        }

        [WebMethod, SoapRpcMethod(A + "TotalizarMesa", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool TotalizarMesa(string s, int PocketID, int MES_CODIGO, ref double TotBruto, ref double TotCredito, ref int QtdeCliente, ref int QtdeItemLancado)
        {
            lock (Trava) return Totalizar(s, Venda("M", MES_CODIGO), ref TotBruto, ref TotCredito, ref QtdeCliente, ref QtdeItemLancado);
        }

        [WebMethod, SoapRpcMethod(A + "ConsSituacaoMesa", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ConsSituacaoMesa(string s, int PocketID, int MES_CODIGO, ref string VEN_SITUACAO, ref string ps_VenUnicoCPFCNPJ, ref int pi_QtdeCli, ref double pc_TotalPontosRegatadosReshop)
        {
            lock (Trava)
            {
                if (!Seguro(s) || !Existe("Mesa", "MES_CODIGO", MES_CODIGO)) return false;
                Venda venda = Venda("M", MES_CODIGO);
                VEN_SITUACAO = venda == null ? "L" : venda.Situacao;
                ps_VenUnicoCPFCNPJ = venda == null ? "" : venda.CpfCnpj;
                pi_QtdeCli = venda == null ? 0 : venda.QtdeCli;
                pc_TotalPontosRegatadosReshop = venda == null ? 0 : venda.UnicoValResg;
                return true;
            }
        }

        [WebMethod, SoapRpcMethod(A + "RetornarValorTotalItensVendaMesa", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool RetornarValorTotalItensVendaMesa(string s, int PocketID, string CAI_DATA, int MES_CODIGO, int pi_CodigoPdv, ref double rVEN_VALORTOTAL, ref string MsgErro)
        {
            return ValorTotal(s, "M", MES_CODIGO, ref rVEN_VALORTOTAL, ref MsgErro);
        }

        private static bool ValorTotal(string s, string tipo, int codigo, ref double total, ref string msgErro)
        {
            lock (Trava)
            {
                Venda venda = Venda(tipo, codigo);
                msgErro = !Seguro(s) ? RECUSADO : venda == null ? (tipo == "M" ? "Mesa " : "Cartão ") + codigo + " não está aberto(a)" : "";
                total = venda == null ? 0 : venda.Total;
                return msgErro == "";
            }
        }

        [WebMethod, SoapRpcMethod(A + "FechatoParcialMesa", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool FechatoParcialMesa(string s, int PocketID, int MES_CODIGO, int GAR_CODIGO, double VME_VLRTXSERV, int VME_QTDCOUVERT, double VME_TOTCOUVERT, int VME_QTDVEIC, double VME_TOTESTACIONA, double pc_VenVrlDesctReshop, int VME_QTDECLI, double TotBruto, double VEN_VLRTOTAL, double VEN_VLRDESCTO, int QtdePesRachaMesa, string VME_TAXASERVCANC, string VME_TAXASERVCANCUSUOPER, string VME_TAXASERVCANCUSUGER, double VME_TAXASERVCANCVALOR, ref string ps_MsgErro)
        {
            lock (Trava)
            {
                Venda venda = Venda("M", MES_CODIGO);
                ps_MsgErro = !Seguro(s) ? RECUSADO : venda == null ? "Mesa " + MES_CODIGO + " não está aberta" : "";
                if (ps_MsgErro != "") return false;
                venda.Situacao = "F";
                venda.Conferencia = DateTime.Now;
                venda.GarcomConferencia = GAR_CODIGO;
                if (VME_QTDECLI > 0) venda.QtdeCli = VME_QTDECLI;
                venda.VlrDesctoReshop = pc_VenVrlDesctReshop;
                return true;
            }
        }

        [WebMethod, SoapRpcMethod(A + "TransferenciaMesa", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool TransferenciaMesa(string s, int PocketID, int MesaOrigem, int MesaDestino, bool Juntar, ref string MsgErro)
        {
            lock (Trava)
            {
                Venda origem = Venda("M", MesaOrigem);
                Venda destino = Venda("M", MesaDestino);
                MsgErro = !Seguro(s) ? RECUSADO : origem == null ? "Mesa " + MesaOrigem + " não está aberta"
                    : !Existe("Mesa", "MES_CODIGO", MesaDestino) || MesaDestino == MesaOrigem ? "Mesa destino " + MesaDestino + " inválida"
                    : destino != null && !Juntar ? "Mesa destino " + MesaDestino + " já está aberta" : "";
                if (MsgErro != "") return false;
                if (destino == null)
                {
                    origem.Codigo = MesaDestino;
                    Vendas[Chave("M", MesaDestino)] = origem;
                }
                else
                {
                    destino.Itens.AddRange(origem.Itens);
                    destino.QtdeCli += origem.QtdeCli;
                }
                Vendas.Remove(Chave("M", MesaOrigem));
                return true;
            }
        }

        // ---- Default waiter ----

        [WebMethod, SoapRpcMethod(A + "AtribuirGarcomPadrao", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool AtribuirGarcomPadrao(int pi_PocketID, int pi_Mesa, int pi_GAR_CODIGO, ref string ps_MsgErro)
        {
            lock (Trava)
            {
                ps_MsgErro = !Existe("Mesa", "MES_CODIGO", pi_Mesa) ? "Mesa " + pi_Mesa + " não cadastrada"
                    : !Existe("Usuario", "FUN_CODIGO", pi_GAR_CODIGO) ? "Garçom " + pi_GAR_CODIGO + " não cadastrado" : "";
                if (ps_MsgErro != "") return false;
                GarcomPadrao[pi_Mesa] = pi_GAR_CODIGO;
                return true;
            }
        }

        [WebMethod, SoapRpcMethod(A + "RemoverGarcomPadrao", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool RemoverGarcomPadrao(int pi_PocketID, int pi_Mesa, ref string ps_MsgErro)
        {
            lock (Trava)
            {
                bool removeu = GarcomPadrao.Remove(pi_Mesa);
                ps_MsgErro = removeu ? "" : "Mesa " + pi_Mesa + " sem garçom padrão";
                return removeu;
            }
        }

        [WebMethod, SoapRpcMethod(A + "RemoverMesasGarcomPadrao", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool RemoverMesasGarcomPadrao(int pi_PocketID, int pi_GAR_CODIGO, ref string ps_MsgErro)
        {
            lock (Trava)
            {
                List<int> mesas = GarcomPadrao.Where(g => g.Value == pi_GAR_CODIGO).Select(g => g.Key).ToList();
                mesas.ForEach(m => GarcomPadrao.Remove(m));
                ps_MsgErro = mesas.Count > 0 ? "" : "Garçom " + pi_GAR_CODIGO + " sem mesas";
                return mesas.Count > 0;
            }
        }

        // ---- Production ----

        [WebMethod, SoapRpcMethod(A + "ListarProdutoEmEspera", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool ListarProdutoEmEspera(string s, int PocketID, int Mesa, ref string xmlRetorno, bool RetornoJson)
        {
            lock (Trava)
            {
                Venda venda = Venda("M", Mesa);
                if (!Seguro(s) || venda == null) return false;
                DataTable itens = TabelaItens(venda, false);
                HashSet<int> emEspera = new HashSet<int>(venda.Validos.Where(i => i.EmEspera).Select(i => i.NumLancto));
                DataTable t = Copia(itens, itens.Rows.Cast<DataRow>().Where(r => emEspera.Contains((int)r["VIT_NUMLANCTO"])));
                xmlRetorno = Resposta(t, RetornoJson);
                return true;
            }
        }

        [WebMethod, SoapRpcMethod(A + "DisponibilizarProdutoProducao", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool DisponibilizarProdutoProducao(string s, int PocketID, int Mesa, int GAR_CODIGO, string XML, ref string MsgErro)
        {
            lock (Trava)
            {
                Venda venda = Venda("M", Mesa);
                MsgErro = !Seguro(s) ? RECUSADO : venda == null ? "Mesa " + Mesa + " não está aberta" : "";
                if (MsgErro != "") return false;
                HashSet<int> lancamentos = new HashSet<int>(Itens(XML).Select(i => Inteiro(Valor(i, "VIT_NUMLANCTO"))));
                List<Lancamento> liberados = venda.Validos.Where(i => i.EmEspera && lancamentos.Contains(i.NumLancto)).ToList();
                liberados.ForEach(i => { i.EmEspera = false; i.Impresso = true; });
                MsgErro = liberados.Count > 0 ? "" : "Nenhum produto em espera liberado";
                return liberados.Count > 0;
            }
        }

        [WebMethod, SoapRpcMethod(A + "EnviarProducaoCartao", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool EnviarProducaoCartao(int pocketId, int Cartao)
        {
            lock (Trava)
            {
                Venda venda = Venda("C", Cartao);
                if (venda == null) return false;
                venda.Validos.Where(i => !i.EmEspera).ToList().ForEach(i => i.Impresso = true);
                return true;
            }
        }

        /// <summary>Sends to production every open sale of one type (M, C or P), of one additional info when given.</summary>
        [WebMethod, SoapRpcMethod(A + "EnviarProducaoUsandoLote", RequestNamespace = NS, ResponseNamespace = NS)]
        [return: SoapElement("return")]
        public bool EnviarProducaoUsandoLote(int pocketId, string tipoVenda, string infoAdic)
        {
            lock (Trava)
            {
                List<Lancamento> itens = Vendas.Values.Where(v => v.Tipo == (tipoVenda ?? "").ToUpperInvariant().Substring(0, Math.Min(1, (tipoVenda ?? "").Length))
                    && (string.IsNullOrEmpty(infoAdic) || v.InfoAdic == infoAdic)).SelectMany(v => v.Validos).Where(i => !i.EmEspera && !i.Impresso).ToList();
                itens.ForEach(i => i.Impresso = true);
                return itens.Count > 0;
            }
        }
    }
}
