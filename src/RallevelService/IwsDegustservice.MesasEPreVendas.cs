/*
 * Wraps remote pre-sale and table operations in this partial SOAP client. Each operation has a
 * blocking method and async overloads. The blocking method packs every argument into an object
 * array for Invoke, including the current values of ref parameters. It then copies the response
 * elements back into the ref parameters and unboxes element 0 as the bool result. The async
 * overloads without a user state forward a null one. The overload that takes a user state builds a
 * SendOrPostCallback on first use and passes the same array to InvokeAsync, and a private handler
 * later raises the operation's Completed event with a typed args object.
 */
namespace LordaRen.RallevelService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class IwsDegustservice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#GravarPreVenda", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool GravarPreVenda(string s, int PocketID, string XML, int GAR_CODIGO, string ps_VenUNico, string ps_VenUnicoCPFCNPJ, string ps_VenUnicotransacao, string ps_VenUnicoPromoCode, string ps_VersaoApk, string ps_AutoAtend, int pi_Ven_UnicoPontResg, double pr_UnicoValResg, double pr_UnicoValPonto, double pr_UnicoVlrDesctoReshop, string docIdentCliente, string ps_PreVendaComPagamento, string ps_NomeIntegracao, string ps_InfoAdicional, string ps_NomeCliente, string ps_VitLanctoExcluir, ref string XMLDemVenda, ref int Controle, ref string MsgErro, bool pb_DesconsiderarConfigPagamento, bool pb_ValidarUltimoLancamento, bool pb_Integracao, bool pb_AlterarVenda) {
            // The array order must match this method's parameter order, because the RPC-style
            // proxy serializes the elements by position against this method's signature.
            // XMLDemVenda, Controle and MsgErro go out with whatever the caller holds and come
            // back replaced.
            object[] results = this.Invoke("GravarPreVenda", new object[] {
                        s,
                        PocketID,
                        XML,
                        GAR_CODIGO,
                        ps_VenUNico,
                        ps_VenUnicoCPFCNPJ,
                        ps_VenUnicotransacao,
                        ps_VenUnicoPromoCode,
                        ps_VersaoApk,
                        ps_AutoAtend,
                        pi_Ven_UnicoPontResg,
                        pr_UnicoValResg,
                        pr_UnicoValPonto,
                        pr_UnicoVlrDesctoReshop,
                        docIdentCliente,
                        ps_PreVendaComPagamento,
                        ps_NomeIntegracao,
                        ps_InfoAdicional,
                        ps_NomeCliente,
                        ps_VitLanctoExcluir,
                        XMLDemVenda,
                        Controle,
                        MsgErro,
                        pb_DesconsiderarConfigPagamento,
                        pb_ValidarUltimoLancamento,
                        pb_Integracao,
                        pb_AlterarVenda});
            // The response array puts the return value at index 0 and then only the ref parameters
            // in declaration order. So results[1..3] are XMLDemVenda, Controle and MsgErro, and
            // value parameters are not echoed.
            XMLDemVenda = ((string)(results[1]));
            // Unboxing to int throws InvalidCastException if the deserialized element has another
            // type, and NullReferenceException if it is null.
            Controle = ((int)(results[2]));
            // MsgErro is overwritten on every call that returns, so a message the caller passed in
            // does not survive.
            MsgErro = ((string)(results[3]));
            // The bool is read after the ref parameters are set, so a false result still leaves
            // the server's XMLDemVenda, Controle and MsgErro readable.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GravarPreVendaAsync(string s, int PocketID, string XML, int GAR_CODIGO, string ps_VenUNico, string ps_VenUnicoCPFCNPJ, string ps_VenUnicotransacao, string ps_VenUnicoPromoCode, string ps_VersaoApk, string ps_AutoAtend, int pi_Ven_UnicoPontResg, double pr_UnicoValResg, double pr_UnicoValPonto, double pr_UnicoVlrDesctoReshop, string docIdentCliente, string ps_PreVendaComPagamento, string ps_NomeIntegracao, string ps_InfoAdicional, string ps_NomeCliente, string ps_VitLanctoExcluir, string XMLDemVenda, int Controle, string MsgErro, bool pb_DesconsiderarConfigPagamento, bool pb_ValidarUltimoLancamento, bool pb_Integracao, bool pb_AlterarVenda) {
            // Passes null as userState, so completions of overlapping calls made through this
            // overload carry no token to tell them apart. The former ref values are plain inputs
            // here and are never written back.
            this.GravarPreVendaAsync(s, PocketID, XML, GAR_CODIGO, ps_VenUNico, ps_VenUnicoCPFCNPJ, ps_VenUnicotransacao, ps_VenUnicoPromoCode, ps_VersaoApk, ps_AutoAtend, pi_Ven_UnicoPontResg, pr_UnicoValResg, pr_UnicoValPonto, pr_UnicoVlrDesctoReshop, docIdentCliente, ps_PreVendaComPagamento, ps_NomeIntegracao, ps_InfoAdicional, ps_NomeCliente, ps_VitLanctoExcluir, XMLDemVenda, Controle, MsgErro, pb_DesconsiderarConfigPagamento, pb_ValidarUltimoLancamento, pb_Integracao, pb_AlterarVenda, null);
        }
        
        /// <remarks/>
        public void GravarPreVendaAsync(string s, int PocketID, string XML, int GAR_CODIGO, string ps_VenUNico, string ps_VenUnicoCPFCNPJ, string ps_VenUnicotransacao, string ps_VenUnicoPromoCode, string ps_VersaoApk, string ps_AutoAtend, int pi_Ven_UnicoPontResg, double pr_UnicoValResg, double pr_UnicoValPonto, double pr_UnicoVlrDesctoReshop, string docIdentCliente, string ps_PreVendaComPagamento, string ps_NomeIntegracao, string ps_InfoAdicional, string ps_NomeCliente, string ps_VitLanctoExcluir, string XMLDemVenda, int Controle, string MsgErro, bool pb_DesconsiderarConfigPagamento, bool pb_ValidarUltimoLancamento, bool pb_Integracao, bool pb_AlterarVenda, object userState) {
            // The callback is built on the first async call and then reused for every later
            // GravarPreVenda async call on this client instance.
            if ((this.GravarPreVendaOperationCompleted == null)) {
                // Binds the private handler below; InvokeAsync posts the completion through this
                // delegate, and that handler is what raises the event.
                this.GravarPreVendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarPreVendaOperationCompleted);
            }
            // Sends the same positional array as the blocking call. Because XMLDemVenda, Controle
            // and MsgErro are value parameters here, the outputs reach the caller only through the
            // Completed event.
            this.InvokeAsync("GravarPreVenda", new object[] {
                        s,
                        PocketID,
                        XML,
                        GAR_CODIGO,
                        ps_VenUNico,
                        ps_VenUnicoCPFCNPJ,
                        ps_VenUnicotransacao,
                        ps_VenUnicoPromoCode,
                        ps_VersaoApk,
                        ps_AutoAtend,
                        pi_Ven_UnicoPontResg,
                        pr_UnicoValResg,
                        pr_UnicoValPonto,
                        pr_UnicoVlrDesctoReshop,
                        docIdentCliente,
                        ps_PreVendaComPagamento,
                        ps_NomeIntegracao,
                        ps_InfoAdicional,
                        ps_NomeCliente,
                        ps_VitLanctoExcluir,
                        XMLDemVenda,
                        Controle,
                        MsgErro,
                        pb_DesconsiderarConfigPagamento,
                        pb_ValidarUltimoLancamento,
                        pb_Integracao,
                        pb_AlterarVenda}, this.GravarPreVendaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the SendOrPostCallback once InvokeAsync finishes, so it runs on the
        /// synchronization context that was current when the call started, if there was one.
        /// </summary>
        private void OnGravarPreVendaOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any exception in Error, is dropped
            // without notice.
            if ((this.GravarPreVendaCompleted != null)) {
                // The framework passes InvokeCompletedEventArgs here, carrying the response array,
                // the exception if the call failed, the cancel flag and the caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results has the same layout as the blocking call's response: element 0 is the
                // bool, followed by XMLDemVenda, Controle and MsgErro.
                this.GravarPreVendaCompleted(this, new GravarPreVendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsSituacaoPreVenda", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsSituacaoPreVenda(string s, int pi_PocketID, int pi_VenControle, ref string ps_VenSituacao, ref string ps_VenUnicoCPFCNPJ, ref string ps_Unico, ref string ps_UnicoTransacao, ref string ps_UnicoValPonto, ref string ps_VlrDesctoReshop, ref string ps_UnicoPromoCode, ref string ps_UnicoValResg, ref int pi_QtdeCli, ref double pc_TotalPontosRegatadosReshop, ref string ps_CPFCNPJ) {
            // Fourteen elements go out, and the eleven ref values are sent with their current
            // contents. All eleven come back, so the response has twelve elements.
            object[] results = this.Invoke("ConsSituacaoPreVenda", new object[] {
                        s,
                        pi_PocketID,
                        pi_VenControle,
                        ps_VenSituacao,
                        ps_VenUnicoCPFCNPJ,
                        ps_Unico,
                        ps_UnicoTransacao,
                        ps_UnicoValPonto,
                        ps_VlrDesctoReshop,
                        ps_UnicoPromoCode,
                        ps_UnicoValResg,
                        pi_QtdeCli,
                        pc_TotalPontosRegatadosReshop,
                        ps_CPFCNPJ});
            // Each output's index is its position among the ref parameters plus one;
            // ps_VenSituacao is the first ref parameter, hence results[1].
            ps_VenSituacao = ((string)(results[1]));
            // Second ref parameter, so results[2]; the string cast accepts null, so an absent
            // value arrives as null rather than throwing.
            ps_VenUnicoCPFCNPJ = ((string)(results[2]));
            ps_Unico = ((string)(results[3]));
            ps_UnicoTransacao = ((string)(results[4]));
            // ps_UnicoValPonto, ps_VlrDesctoReshop and ps_UnicoValResg arrive as strings with no
            // parsing, so the caller gets the text exactly as sent.
            ps_UnicoValPonto = ((string)(results[5]));
            ps_VlrDesctoReshop = ((string)(results[6]));
            ps_UnicoPromoCode = ((string)(results[7]));
            ps_UnicoValResg = ((string)(results[8]));
            // Ninth ref parameter, so results[9]; unlike the string casts, this unbox throws if
            // the element is null or not a boxed int.
            pi_QtdeCli = ((int)(results[9]));
            // Tenth ref parameter, so results[10]; the element must be a boxed double, and a boxed
            // int here would make the cast throw.
            pc_TotalPontosRegatadosReshop = ((double)(results[10]));
            // Eleventh and last ref parameter maps to the highest index, 11.
            ps_CPFCNPJ = ((string)(results[11]));
            // The return value is read last, after all eleven ref parameters are assigned, so they
            // hold server values whatever the bool says.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ConsSituacaoPreVendaAsync(string s, int pi_PocketID, int pi_VenControle, string ps_VenSituacao, string ps_VenUnicoCPFCNPJ, string ps_Unico, string ps_UnicoTransacao, string ps_UnicoValPonto, string ps_VlrDesctoReshop, string ps_UnicoPromoCode, string ps_UnicoValResg, int pi_QtdeCli, double pc_TotalPontosRegatadosReshop, string ps_CPFCNPJ) {
            // Forwards with a null userState to the overload that takes one.
            this.ConsSituacaoPreVendaAsync(s, pi_PocketID, pi_VenControle, ps_VenSituacao, ps_VenUnicoCPFCNPJ, ps_Unico, ps_UnicoTransacao, ps_UnicoValPonto, ps_VlrDesctoReshop, ps_UnicoPromoCode, ps_UnicoValResg, pi_QtdeCli, pc_TotalPontosRegatadosReshop, ps_CPFCNPJ, null);
        }
        
        /// <remarks/>
        public void ConsSituacaoPreVendaAsync(string s, int pi_PocketID, int pi_VenControle, string ps_VenSituacao, string ps_VenUnicoCPFCNPJ, string ps_Unico, string ps_UnicoTransacao, string ps_UnicoValPonto, string ps_VlrDesctoReshop, string ps_UnicoPromoCode, string ps_UnicoValResg, int pi_QtdeCli, double pc_TotalPontosRegatadosReshop, string ps_CPFCNPJ, object userState) {
            // This operation has its own callback field, separate from the other operations'
            // callbacks, and creates it only once.
            if ((this.ConsSituacaoPreVendaOperationCompleted == null)) {
                this.ConsSituacaoPreVendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsSituacaoPreVendaOperationCompleted);
            }
            // Sends the same fourteen elements; subscribers find the eleven outputs in
            // ConsSituacaoPreVendaCompletedEventArgs, since the locals here are never updated.
            this.InvokeAsync("ConsSituacaoPreVenda", new object[] {
                        s,
                        pi_PocketID,
                        pi_VenControle,
                        ps_VenSituacao,
                        ps_VenUnicoCPFCNPJ,
                        ps_Unico,
                        ps_UnicoTransacao,
                        ps_UnicoValPonto,
                        ps_VlrDesctoReshop,
                        ps_UnicoPromoCode,
                        ps_UnicoValResg,
                        pi_QtdeCli,
                        pc_TotalPontosRegatadosReshop,
                        ps_CPFCNPJ}, this.ConsSituacaoPreVendaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back when the async ConsSituacaoPreVenda call ends, whether it succeeded, failed
        /// or was cancelled.
        /// </summary>
        private void OnConsSituacaoPreVendaOperationCompleted(object arg) {
            // Without a handler attached, a failed call goes unreported.
            if ((this.ConsSituacaoPreVendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results has twelve elements laid out like the blocking call's response, with the
                // bool first.
                this.ConsSituacaoPreVendaCompleted(this, new ConsSituacaoPreVendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsPreVendaEmAberto", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsPreVendaEmAberto(string s, int pi_PocketID, ref string ps_XML, ref string ps_MsgErro, bool pb_RetornoJson) {
            // pb_RetornoJson travels as the last element, and ps_XML and ps_MsgErro are sent with
            // their current contents.
            object[] results = this.Invoke("ConsPreVendaEmAberto", new object[] {
                        s,
                        pi_PocketID,
                        ps_XML,
                        ps_MsgErro,
                        pb_RetornoJson});
            // The proxy copies whatever string the service returns into ps_XML, without checking
            // its format.
            ps_XML = ((string)(results[1]));
            // Second ref parameter, so results[2].
            ps_MsgErro = ((string)(results[2]));
            // The bool comes from element 0, read after both ref outputs are set.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ConsPreVendaEmAbertoAsync(string s, int pi_PocketID, string ps_XML, string ps_MsgErro, bool pb_RetornoJson) {
            // Forwards with a null userState.
            this.ConsPreVendaEmAbertoAsync(s, pi_PocketID, ps_XML, ps_MsgErro, pb_RetornoJson, null);
        }
        
        /// <remarks/>
        public void ConsPreVendaEmAbertoAsync(string s, int pi_PocketID, string ps_XML, string ps_MsgErro, bool pb_RetornoJson, object userState) {
            // Created on first use, then reused.
            if ((this.ConsPreVendaEmAbertoOperationCompleted == null)) {
                this.ConsPreVendaEmAbertoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsPreVendaEmAbertoOperationCompleted);
            }
            // Sends the same five elements as the blocking call; ps_XML and ps_MsgErro come back
            // only through the event args.
            this.InvokeAsync("ConsPreVendaEmAberto", new object[] {
                        s,
                        pi_PocketID,
                        ps_XML,
                        ps_MsgErro,
                        pb_RetornoJson}, this.ConsPreVendaEmAbertoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion of the async ConsPreVendaEmAberto call.
        /// </summary>
        private void OnConsPreVendaEmAbertoOperationCompleted(object arg) {
            if ((this.ConsPreVendaEmAbertoCompleted != null)) {
                // The cast relies on the framework passing InvokeCompletedEventArgs for callbacks
                // registered through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the bool, ps_XML and ps_MsgErro at indices 0 to 2.
                this.ConsPreVendaEmAbertoCompleted(this, new ConsPreVendaEmAbertoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsMapaMesa", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsMapaMesa(string s, int PocketID, ref string XML, bool RetornoJson) {
            // XML is the only ref parameter, so the response array has exactly two elements.
            object[] results = this.Invoke("ConsMapaMesa", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson});
            // XML is replaced by results[1], discarding the text the caller sent.
            XML = ((string)(results[1]));
            // Element 0 is unboxed as the return, which throws if it is null.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ConsMapaMesaAsync(string s, int PocketID, string XML, bool RetornoJson) {
            // Forwards with a null userState.
            this.ConsMapaMesaAsync(s, PocketID, XML, RetornoJson, null);
        }
        
        /// <remarks/>
        public void ConsMapaMesaAsync(string s, int PocketID, string XML, bool RetornoJson, object userState) {
            // Creates this operation's callback once and reuses it afterwards.
            if ((this.ConsMapaMesaOperationCompleted == null)) {
                this.ConsMapaMesaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsMapaMesaOperationCompleted);
            }
            // Sends the same four elements; the returned XML reaches only ConsMapaMesaCompleted
            // subscribers.
            this.InvokeAsync("ConsMapaMesa", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson}, this.ConsMapaMesaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async ConsMapaMesa call ends.
        /// </summary>
        private void OnConsMapaMesaOperationCompleted(object arg) {
            // The result is discarded when no handler is attached.
            if ((this.ConsMapaMesaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the bool at index 0 and the XML text at index 1.
                this.ConsMapaMesaCompleted(this, new ConsMapaMesaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsItensMesa", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsItensMesa(string s, int PocketID, int Mesa, ref string XML, bool RetornoJson, bool pb_RetornaItemCanc) {
            // Mesa and pb_RetornaItemCanc are sent as values; XML is the only ref element and sits
            // fourth in the request.
            object[] results = this.Invoke("ConsItensMesa", new object[] {
                        s,
                        PocketID,
                        Mesa,
                        XML,
                        RetornoJson,
                        pb_RetornaItemCanc});
            // Although XML is fourth in the request, it is the first ref parameter, so it is read
            // from results[1].
            XML = ((string)(results[1]));
            // The bool from element 0 is returned after XML is updated.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ConsItensMesaAsync(string s, int PocketID, int Mesa, string XML, bool RetornoJson, bool pb_RetornaItemCanc) {
            // Forwards with a null userState.
            this.ConsItensMesaAsync(s, PocketID, Mesa, XML, RetornoJson, pb_RetornaItemCanc, null);
        }
        
        /// <remarks/>
        public void ConsItensMesaAsync(string s, int PocketID, int Mesa, string XML, bool RetornoJson, bool pb_RetornaItemCanc, object userState) {
            // Creates this operation's callback once and reuses it afterwards.
            if ((this.ConsItensMesaOperationCompleted == null)) {
                this.ConsItensMesaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsItensMesaOperationCompleted);
            }
            // Sends the same six elements; the item text is delivered only through
            // ConsItensMesaCompleted.
            this.InvokeAsync("ConsItensMesa", new object[] {
                        s,
                        PocketID,
                        Mesa,
                        XML,
                        RetornoJson,
                        pb_RetornaItemCanc}, this.ConsItensMesaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async ConsItensMesa call ends.
        /// </summary>
        private void OnConsItensMesaOperationCompleted(object arg) {
            // Nothing is raised, and any error is lost, when no one subscribed.
            if ((this.ConsItensMesaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the bool at index 0 and XML at index 1.
                this.ConsItensMesaCompleted(this, new ConsItensMesaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsSituacaoMesa", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsSituacaoMesa(string s, int PocketID, int MES_CODIGO, ref string VEN_SITUACAO, ref string ps_VenUnicoCPFCNPJ, ref int pi_QtdeCli, ref double pc_TotalPontosRegatadosReshop) {
            // Seven elements go out; four are ref values sent with their current contents, so the
            // response has five elements.
            object[] results = this.Invoke("ConsSituacaoMesa", new object[] {
                        s,
                        PocketID,
                        MES_CODIGO,
                        VEN_SITUACAO,
                        ps_VenUnicoCPFCNPJ,
                        pi_QtdeCli,
                        pc_TotalPontosRegatadosReshop});
            // VEN_SITUACAO is the first ref parameter, so it is read from results[1].
            VEN_SITUACAO = ((string)(results[1]));
            // Second ref parameter, so results[2].
            ps_VenUnicoCPFCNPJ = ((string)(results[2]));
            // Third ref parameter, so results[3]; this must be a boxed int.
            pi_QtdeCli = ((int)(results[3]));
            // Fourth ref parameter, so results[4]; this must be a boxed double.
            pc_TotalPontosRegatadosReshop = ((double)(results[4]));
            // The return is read last, after all four outputs are written.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ConsSituacaoMesaAsync(string s, int PocketID, int MES_CODIGO, string VEN_SITUACAO, string ps_VenUnicoCPFCNPJ, int pi_QtdeCli, double pc_TotalPontosRegatadosReshop) {
            // Forwards with a null userState.
            this.ConsSituacaoMesaAsync(s, PocketID, MES_CODIGO, VEN_SITUACAO, ps_VenUnicoCPFCNPJ, pi_QtdeCli, pc_TotalPontosRegatadosReshop, null);
        }
        
        /// <remarks/>
        public void ConsSituacaoMesaAsync(string s, int PocketID, int MES_CODIGO, string VEN_SITUACAO, string ps_VenUnicoCPFCNPJ, int pi_QtdeCli, double pc_TotalPontosRegatadosReshop, object userState) {
            // Creates this operation's callback once and reuses it afterwards.
            if ((this.ConsSituacaoMesaOperationCompleted == null)) {
                this.ConsSituacaoMesaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsSituacaoMesaOperationCompleted);
            }
            // Sends the same seven elements; the four outputs reach only ConsSituacaoMesaCompleted
            // subscribers.
            this.InvokeAsync("ConsSituacaoMesa", new object[] {
                        s,
                        PocketID,
                        MES_CODIGO,
                        VEN_SITUACAO,
                        ps_VenUnicoCPFCNPJ,
                        pi_QtdeCli,
                        pc_TotalPontosRegatadosReshop}, this.ConsSituacaoMesaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async ConsSituacaoMesa call ends.
        /// </summary>
        private void OnConsSituacaoMesaOperationCompleted(object arg) {
            if ((this.ConsSituacaoMesaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the bool followed by the four outputs at indices 1 to 4.
                this.ConsSituacaoMesaCompleted(this, new ConsSituacaoMesaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#AbrirMesa", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool AbrirMesa(string s, int PocketID, int MES_CODIGO, int QtdePessoa, int TPV_CODIGO, int pi_CodigoPdv, string VME_AREA, string ps_VenUnicoCPFCNPJ, ref string MsgErro, int pi_GAR_CODIGO) {
            // Ten elements go out. MsgErro is ninth in the request (index 8), but it is the only
            // ref parameter, so it comes back at results[1].
            object[] results = this.Invoke("AbrirMesa", new object[] {
                        s,
                        PocketID,
                        MES_CODIGO,
                        QtdePessoa,
                        TPV_CODIGO,
                        pi_CodigoPdv,
                        VME_AREA,
                        ps_VenUnicoCPFCNPJ,
                        MsgErro,
                        pi_GAR_CODIGO});
            // Whatever MsgErro held before the call is replaced by the server's string.
            MsgErro = ((string)(results[1]));
            // The bool is returned after MsgErro is set, so a false result comes with the server's
            // message in MsgErro.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AbrirMesaAsync(string s, int PocketID, int MES_CODIGO, int QtdePessoa, int TPV_CODIGO, int pi_CodigoPdv, string VME_AREA, string ps_VenUnicoCPFCNPJ, string MsgErro, int pi_GAR_CODIGO) {
            // Forwards with a null userState.
            this.AbrirMesaAsync(s, PocketID, MES_CODIGO, QtdePessoa, TPV_CODIGO, pi_CodigoPdv, VME_AREA, ps_VenUnicoCPFCNPJ, MsgErro, pi_GAR_CODIGO, null);
        }
        
        /// <remarks/>
        public void AbrirMesaAsync(string s, int PocketID, int MES_CODIGO, int QtdePessoa, int TPV_CODIGO, int pi_CodigoPdv, string VME_AREA, string ps_VenUnicoCPFCNPJ, string MsgErro, int pi_GAR_CODIGO, object userState) {
            // Creates this operation's callback once and reuses it afterwards.
            if ((this.AbrirMesaOperationCompleted == null)) {
                this.AbrirMesaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAbrirMesaOperationCompleted);
            }
            // Sends the same ten elements; MsgErro is a value here, so the server's message
            // arrives only in AbrirMesaCompletedEventArgs.
            this.InvokeAsync("AbrirMesa", new object[] {
                        s,
                        PocketID,
                        MES_CODIGO,
                        QtdePessoa,
                        TPV_CODIGO,
                        pi_CodigoPdv,
                        VME_AREA,
                        ps_VenUnicoCPFCNPJ,
                        MsgErro,
                        pi_GAR_CODIGO}, this.AbrirMesaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async AbrirMesa call ends.
        /// </summary>
        private void OnAbrirMesaOperationCompleted(object arg) {
            if ((this.AbrirMesaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the bool at index 0 and MsgErro at index 1.
                this.AbrirMesaCompleted(this, new AbrirMesaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsTravaMesa", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsTravaMesa(string s, int PocketID, int Mesa, ref bool MesaExiste, ref bool GerAtivo) {
            // MesaExiste and GerAtivo are ref bools sent with their current values, so the
            // response carries three bools.
            object[] results = this.Invoke("ConsTravaMesa", new object[] {
                        s,
                        PocketID,
                        Mesa,
                        MesaExiste,
                        GerAtivo});
            // First ref parameter, so results[1]; it is a separate value from the method's own
            // return.
            MesaExiste = ((bool)(results[1]));
            // Second ref parameter, so results[2].
            GerAtivo = ((bool)(results[2]));
            // The method's own result comes from element 0, read after MesaExiste and GerAtivo are
            // set.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ConsTravaMesaAsync(string s, int PocketID, int Mesa, bool MesaExiste, bool GerAtivo) {
            // Forwards with a null userState.
            this.ConsTravaMesaAsync(s, PocketID, Mesa, MesaExiste, GerAtivo, null);
        }
        
        /// <remarks/>
        public void ConsTravaMesaAsync(string s, int PocketID, int Mesa, bool MesaExiste, bool GerAtivo, object userState) {
            // Creates this operation's callback once and reuses it afterwards.
            if ((this.ConsTravaMesaOperationCompleted == null)) {
                this.ConsTravaMesaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsTravaMesaOperationCompleted);
            }
            // Sends the same five elements; the two flags come back only through
            // ConsTravaMesaCompleted.
            this.InvokeAsync("ConsTravaMesa", new object[] {
                        s,
                        PocketID,
                        Mesa,
                        MesaExiste,
                        GerAtivo}, this.ConsTravaMesaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async ConsTravaMesa call ends.
        /// </summary>
        private void OnConsTravaMesaOperationCompleted(object arg) {
            if ((this.ConsTravaMesaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds three bools: the return value, then MesaExiste and GerAtivo.
                this.ConsTravaMesaCompleted(this, new ConsTravaMesaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#DestravaMesa", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool DestravaMesa(string s, int PocketID, int Mesa, bool AguardarRetorno) {
            // DestravaMesa has no ref parameters, so the response holds only the return value.
            object[] results = this.Invoke("DestravaMesa", new object[] {
                        s,
                        PocketID,
                        Mesa,
                        AguardarRetorno});
            // A null or non-bool element 0 makes this unbox throw.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DestravaMesaAsync(string s, int PocketID, int Mesa, bool AguardarRetorno) {
            // Forwards with a null userState.
            this.DestravaMesaAsync(s, PocketID, Mesa, AguardarRetorno, null);
        }
        
        /// <remarks/>
        public void DestravaMesaAsync(string s, int PocketID, int Mesa, bool AguardarRetorno, object userState) {
            // Creates this operation's callback once and reuses it afterwards.
            if ((this.DestravaMesaOperationCompleted == null)) {
                this.DestravaMesaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestravaMesaOperationCompleted);
            }
            // Sends the same four elements; only the bool comes back, through
            // DestravaMesaCompleted.
            this.InvokeAsync("DestravaMesa", new object[] {
                        s,
                        PocketID,
                        Mesa,
                        AguardarRetorno}, this.DestravaMesaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async DestravaMesa call ends.
        /// </summary>
        private void OnDestravaMesaOperationCompleted(object arg) {
            if ((this.DestravaMesaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds just the bool at index 0.
                this.DestravaMesaCompleted(this, new DestravaMesaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#TransferenciaMesa", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool TransferenciaMesa(string s, int PocketID, int MesaOrigem, int MesaDestino, bool Juntar, ref string MsgErro) {
            // MesaOrigem must stay before MesaDestino; swapping their positions in the array would
            // swap them on the wire. MsgErro is the only ref element.
            object[] results = this.Invoke("TransferenciaMesa", new object[] {
                        s,
                        PocketID,
                        MesaOrigem,
                        MesaDestino,
                        Juntar,
                        MsgErro});
            // MsgErro is sixth in the request, but as the only ref parameter it is read from
            // results[1].
            MsgErro = ((string)(results[1]));
            // The bool is returned after MsgErro is set.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void TransferenciaMesaAsync(string s, int PocketID, int MesaOrigem, int MesaDestino, bool Juntar, string MsgErro) {
            // Forwards with a null userState.
            this.TransferenciaMesaAsync(s, PocketID, MesaOrigem, MesaDestino, Juntar, MsgErro, null);
        }
        
        /// <remarks/>
        public void TransferenciaMesaAsync(string s, int PocketID, int MesaOrigem, int MesaDestino, bool Juntar, string MsgErro, object userState) {
            // Creates this operation's callback once and reuses it afterwards.
            if ((this.TransferenciaMesaOperationCompleted == null)) {
                this.TransferenciaMesaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransferenciaMesaOperationCompleted);
            }
            // Sends the same six elements; the server's MsgErro reaches only
            // TransferenciaMesaCompleted subscribers.
            this.InvokeAsync("TransferenciaMesa", new object[] {
                        s,
                        PocketID,
                        MesaOrigem,
                        MesaDestino,
                        Juntar,
                        MsgErro}, this.TransferenciaMesaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async TransferenciaMesa call ends.
        /// </summary>
        private void OnTransferenciaMesaOperationCompleted(object arg) {
            if ((this.TransferenciaMesaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the bool at index 0 and MsgErro at index 1.
                this.TransferenciaMesaCompleted(this, new TransferenciaMesaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#TotalizarMesa", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool TotalizarMesa(string s, int PocketID, int MES_CODIGO, ref double TotBruto, ref double TotCredito, ref int QtdeCliente, ref int QtdeItemLancado) {
            // Seven elements go out, and the four totals and counts are sent with their current
            // values. Callers usually pass zeros, since all four are overwritten.
            object[] results = this.Invoke("TotalizarMesa", new object[] {
                        s,
                        PocketID,
                        MES_CODIGO,
                        TotBruto,
                        TotCredito,
                        QtdeCliente,
                        QtdeItemLancado});
            // TotBruto is the first ref parameter, so it is read from results[1] as a boxed
            // double.
            TotBruto = ((double)(results[1]));
            TotCredito = ((double)(results[2]));
            // Third ref parameter, so results[3]; the unbox switches to int here, which matches
            // the declared parameter type.
            QtdeCliente = ((int)(results[3]));
            // Fourth ref parameter, so results[4].
            QtdeItemLancado = ((int)(results[4]));
            // The return is read last, after the four totals are written.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void TotalizarMesaAsync(string s, int PocketID, int MES_CODIGO, double TotBruto, double TotCredito, int QtdeCliente, int QtdeItemLancado) {
            // Forwards with a null userState.
            this.TotalizarMesaAsync(s, PocketID, MES_CODIGO, TotBruto, TotCredito, QtdeCliente, QtdeItemLancado, null);
        }
        
        /// <remarks/>
        public void TotalizarMesaAsync(string s, int PocketID, int MES_CODIGO, double TotBruto, double TotCredito, int QtdeCliente, int QtdeItemLancado, object userState) {
            // Creates this operation's callback once and reuses it afterwards.
            if ((this.TotalizarMesaOperationCompleted == null)) {
                this.TotalizarMesaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTotalizarMesaOperationCompleted);
            }
            // Sends the same seven elements; the totals come back only through
            // TotalizarMesaCompleted.
            this.InvokeAsync("TotalizarMesa", new object[] {
                        s,
                        PocketID,
                        MES_CODIGO,
                        TotBruto,
                        TotCredito,
                        QtdeCliente,
                        QtdeItemLancado}, this.TotalizarMesaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async TotalizarMesa call ends.
        /// </summary>
        private void OnTotalizarMesaOperationCompleted(object arg) {
            if ((this.TotalizarMesaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the bool followed by TotBruto, TotCredito, QtdeCliente and
                // QtdeItemLancado at indices 1 to 4.
                this.TotalizarMesaCompleted(this, new TotalizarMesaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#RetornarValorTotalItensVendaMesa", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool RetornarValorTotalItensVendaMesa(string s, int PocketID, string CAI_DATA, int MES_CODIGO, int pi_CodigoPdv, ref double rVEN_VALORTOTAL, ref string MsgErro) {
            // CAI_DATA is a string passed through unchanged, with no date formatting in the proxy.
            // rVEN_VALORTOTAL and MsgErro are the two ref elements, at request indices 5 and 6.
            object[] results = this.Invoke("RetornarValorTotalItensVendaMesa", new object[] {
                        s,
                        PocketID,
                        CAI_DATA,
                        MES_CODIGO,
                        pi_CodigoPdv,
                        rVEN_VALORTOTAL,
                        MsgErro});
            // rVEN_VALORTOTAL is the first ref parameter, so it comes from results[1] as a boxed
            // double.
            rVEN_VALORTOTAL = ((double)(results[1]));
            // Second ref parameter, so results[2].
            MsgErro = ((string)(results[2]));
            // The bool is returned after the total and the message are set.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void RetornarValorTotalItensVendaMesaAsync(string s, int PocketID, string CAI_DATA, int MES_CODIGO, int pi_CodigoPdv, double rVEN_VALORTOTAL, string MsgErro) {
            // Forwards with a null userState to the overload that accepts one, so overlapping
            // calls made this way share the same empty token.
            this.RetornarValorTotalItensVendaMesaAsync(s, PocketID, CAI_DATA, MES_CODIGO, pi_CodigoPdv, rVEN_VALORTOTAL, MsgErro, null);
        }
    }
}
