/*
 * Client for the back-office SOAP service, whose server address comes from the Web.config setting
 * URL_WS_RALLEVEL_MOBILE when the client is built. Each operation packs its input values into an
 * object array in wire order and passes it to SoapHttpClientProtocol.Invoke under the operation's
 * name. It then unpacks the returned array, where index 0 is the bool return value and the later
 * indexes hold the ref and out values in the order they are declared. Calls are synchronous and
 * share no state beyond the Url. A server fault comes back as the SoapException that Invoke
 * throws, not as a false result.
 */
namespace LordaRen.RallevelService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="IwsRallevelbinding", Namespace="urn:wsRallevelIntf")]
    public partial class IwsDegustservice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The back-office server's address is the Web.config appSetting URL_WS_RALLEVEL_MOBILE.
        /// </summary>
        public IwsDegustservice() {
            // If the setting is absent the Url is empty, so the server address must be supplied
            // through the public Url property before any call can reach a server.
            this.Url = LordaRen.WebConfig.get("URL_WS_RALLEVEL_MOBILE", "");
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsGrupoProduto", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsGrupoProduto(string s, int PocketID, ref string XML, bool RetornoJson) {
            // The array order must match the server's RPC parameter order, because the values are
            // sent by position. The ref XML is sent with its current value and also read back from
            // the response.
            object[] results = this.Invoke("ConsGrupoProduto", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson});
            // Invoke returns the return value first and then each ref or out value in declaration
            // order, so the replaced XML is at index 1.
            XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        /// <remarks/>
        public void ConsGrupoProdutoAsync(string s, int PocketID, string XML, bool RetornoJson) {
            // XML is sent here with its current value, but unlike the synchronous ConsGrupoProduto
            // nothing is written back to the caller's variable.
            this.ConsGrupoProdutoAsync(s, PocketID, XML, RetornoJson, null);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#TestarWS", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool TestarWS(string s, int PocketID) {
            // This operation and TestarGerenciadorDM send only s and PocketID and give back only
            // the bool, with no out values to unpack.
            object[] results = this.Invoke("TestarWS", new object[] {
                        s,
                        PocketID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#TestarGerenciadorDM", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool TestarGerenciadorDM(string s, int PocketID) {
            object[] results = this.Invoke("TestarGerenciadorDM", new object[] {
                        s,
                        PocketID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#StatusAberturaCaixa", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool StatusAberturaCaixa(string s, int PocketID, string CAI_DATA, int pi_CodigoPdv) {
            // CAI_DATA goes over the wire as a string rather than a DateTime, so the caller must
            // supply the date text in whatever form the server reads.
            object[] results = this.Invoke("StatusAberturaCaixa", new object[] {
                        s,
                        PocketID,
                        CAI_DATA,
                        pi_CodigoPdv});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#RetornaTotalVenda", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool RetornaTotalVenda(string s, int PocketID, string CAI_DATA, int VEN_CODIGO, out string XML, out string MsgErro) {
            // The out parameters XML and MsgErro are not part of the request. They arrive as
            // results[1] and results[2].
            object[] results = this.Invoke("RetornaTotalVenda", new object[] {
                        s,
                        PocketID,
                        CAI_DATA,
                        VEN_CODIGO});
            XML = ((string)(results[1]));
            MsgErro = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsPromocaoProduto", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsPromocaoProduto(int PocketID, string ps_Horario, int pi_CodigoProdutoVO, int pi_SequenciaVO, string ps_JsonItens, out string ps_Retorno) {
            // Unlike most operations here, no s value is sent. The items travel as JSON text in
            // ps_JsonItens.
            object[] results = this.Invoke("ConsPromocaoProduto", new object[] {
                        PocketID,
                        ps_Horario,
                        pi_CodigoProdutoVO,
                        pi_SequenciaVO,
                        ps_JsonItens});
            ps_Retorno = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsDataHoraServidor", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsDataHoraServidor(string s, int PocketID, out System.DateTime DataHora) {
            object[] results = this.Invoke("ConsDataHoraServidor", new object[] {
                        s,
                        PocketID});
            // The server clock arrives already deserialized as a DateTime at index 1 and is
            // unboxed directly.
            DataHora = ((System.DateTime)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsPopularPDV", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsPopularPDV(int PocketID, out string XML, bool RetornoJson) {
            // RetornoJson follows PocketID in the request even though the out XML sits between
            // them in the signature, because out values are only part of the response.
            object[] results = this.Invoke("ConsPopularPDV", new object[] {
                        PocketID,
                        RetornoJson});
            XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#CadastrarPocket", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool CadastrarPocket(string ps_SerialPocket, out int pi_PocketID) {
            object[] results = this.Invoke("CadastrarPocket", new object[] {
                        ps_SerialPocket});
            // The device identifier that the server assigns to this serial comes back at index 1
            // and is unboxed to int.
            pi_PocketID = ((int)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsDadosTefMovel", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsDadosTefMovel(int PocketID, out string CNPJ, out string URL, out string Senha) {
            // The three out strings come back at indexes 1 to 3 in declaration order: CNPJ, URL,
            // then Senha.
            object[] results = this.Invoke("ConsDadosTefMovel", new object[] {
                        PocketID});
            CNPJ = ((string)(results[1]));
            URL = ((string)(results[2]));
            Senha = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#VerificarCompatibilidadeApk", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool VerificarCompatibilidadeApk(int PocketID, string ps_VersaoApk) {
            // Only the bool tells the caller whether this PocketID and APK version pass the
            // server's check.
            object[] results = this.Invoke("VerificarCompatibilidadeApk", new object[] {
                        PocketID,
                        ps_VersaoApk});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConfiguracoesQrLinx", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConfiguracoesQrLinx(int PocketID, out string XML) {
            object[] results = this.Invoke("ConfiguracoesQrLinx", new object[] {
                        PocketID});
            XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#GravarFinalizarVenda", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool GravarFinalizarVenda(string s, int PocketID, string ps_CpfCnpj, string ps_TipoVenda, string CAI_DATA, int VEN_CODIGO, double VEN_VLRTXSERV, double VEN_VLRDESCTO, bool pb_Gorjeta, string ps_Comprovantes, string XML, int VEN_QTDECLI, int pi_CodigoPdv, string ps_PreVendaComPagamento, string ps_VersaoApk, string ps_LocalConsumo, string ps_AutoAtend, string ps_AutoAtendMobile, string ps_InfoAdicional, string ps_NomeCliente, out int pi_Controle, out string ps_CaminhoDocFiscal, out string ps_CaminhoDocFiscalContingencia, out string MsgErro, out int pi_QtdeDanfe, out string ps_UrlQrCode, bool pb_ValidarUltimoLancamento) {
            // 21 values are sent. pb_ValidarUltimoLancamento is last in the signature after all
            // the out parameters, but in the request it follows ps_NomeCliente directly, since out
            // parameters are not sent.
            object[] results = this.Invoke("GravarFinalizarVenda", new object[] {
                        s,
                        PocketID,
                        ps_CpfCnpj,
                        ps_TipoVenda,
                        CAI_DATA,
                        VEN_CODIGO,
                        VEN_VLRTXSERV,
                        VEN_VLRDESCTO,
                        pb_Gorjeta,
                        ps_Comprovantes,
                        XML,
                        VEN_QTDECLI,
                        pi_CodigoPdv,
                        ps_PreVendaComPagamento,
                        ps_VersaoApk,
                        ps_LocalConsumo,
                        ps_AutoAtend,
                        ps_AutoAtendMobile,
                        ps_InfoAdicional,
                        ps_NomeCliente,
                        pb_ValidarUltimoLancamento});
            // The six out values follow the return value at indexes 1 to 6, in the order the
            // signature declares them.
            pi_Controle = ((int)(results[1]));
            ps_CaminhoDocFiscal = ((string)(results[2]));
            ps_CaminhoDocFiscalContingencia = ((string)(results[3]));
            MsgErro = ((string)(results[4]));
            pi_QtdeDanfe = ((int)(results[5]));
            // The QR code URL returned here is what a caller can later pass to
            // PrinterService.FormataParaImpressao as urlQrCode.
            ps_UrlQrCode = ((string)(results[6]));
            return ((bool)(results[0]));
        }
            }
}
