/*
 * Client-side proxy methods that call operations of a SOAP RPC service over HTTP, each operation
 * offered as a blocking call and as an event-based asynchronous call. The blocking form packs its
 * arguments into an object array in declaration order and passes it to Invoke. It then reads the
 * returned array: slot 0 holds the boolean result, and each later slot refills one ref parameter,
 * in the order those parameters are declared. The asynchronous form caches one SendOrPostCallback
 * per operation and passes the same kind of array to InvokeAsync. When the call ends, the matching
 * On...OperationCompleted method wraps the raw results in a typed event-args object and raises
 * that operation's Completed event. The shorter Async overloads forward with a null userState, and
 * every call uses the Url and other settings held by the base protocol object at the moment it
 * starts.
 */
namespace LordaRen.RallevelService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class IwsDegustservice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the call without blocking the caller. rVEN_VALORTOTAL and MsgErro are taken by
        /// value here, so they are only sent. Whatever the server returns for them arrives later
        /// inside the completed event's results and is never written back to these arguments.
        /// </summary>
        public void RetornarValorTotalItensVendaMesaAsync(string s, int PocketID, string CAI_DATA, int MES_CODIGO, int pi_CodigoPdv, double rVEN_VALORTOTAL, string MsgErro, object userState) {
            // The callback delegate is built on first use and kept in a field, so later calls
            // reuse the same delegate instead of allocating a new one each time.
            if ((this.RetornarValorTotalItensVendaMesaOperationCompleted == null)) {
                this.RetornarValorTotalItensVendaMesaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetornarValorTotalItensVendaMesaOperationCompleted);
            }
            // The base class looks up the proxy method with this operation name to get its SOAP
            // action and message layout. The array must therefore list the values in that method's
            // parameter order, or they are serialized under the wrong parts.
            this.InvokeAsync("RetornarValorTotalItensVendaMesa", new object[] {
                        s,
                        PocketID,
                        CAI_DATA,
                        MES_CODIGO,
                        pi_CodigoPdv,
                        rVEN_VALORTOTAL,
                        MsgErro}, this.RetornarValorTotalItensVendaMesaOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class posts this completion through the SynchronizationContext captured when
        /// InvokeAsync started. With a UI context it runs on that thread; without one it runs on a
        /// pool thread. The cast below assumes arg is an InvokeCompletedEventArgs.
        /// </summary>
        private void OnRetornarValorTotalItensVendaMesaOperationCompleted(object arg) {
            // When no handler is attached, the finished call's results, including any error it
            // carried, are dropped without notice.
            if ((this.RetornarValorTotalItensVendaMesaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results uses the same slot layout the blocking methods read: the return value
                // first, then the reply values. Error is set when the call failed, and Cancelled
                // is set when it was stopped through the base class's CancelAsync with the same
                // userState.
                this.RetornarValorTotalItensVendaMesaCompleted(this, new RetornarValorTotalItensVendaMesaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC-style SOAP binding. The request is sent with this action URI and wrapped in this
        /// namespace, and the reply is read from the same namespace, with the return value in an
        /// element named return.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#FechatoParcialMesa", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool FechatoParcialMesa(string s, int PocketID, int MES_CODIGO, int GAR_CODIGO, double VME_VLRTXSERV, int VME_QTDCOUVERT, double VME_TOTCOUVERT, int VME_QTDVEIC, double VME_TOTESTACIONA, double pc_VenVrlDesctReshop, int VME_QTDECLI, double TotBruto, double VEN_VLRTOTAL, double VEN_VLRDESCTO, int QtdePesRachaMesa, string VME_TAXASERVCANC, string VME_TAXASERVCANCUSUOPER, string VME_TAXASERVCANCUSUGER, double VME_TAXASERVCANCVALOR, ref string ps_MsgErro) {
            // Blocks until the server replies. Of the twenty values sent, only ps_MsgErro is ref;
            // it goes out with its current value in the last slot. If Invoke throws on a transport
            // error or a SOAP fault, the lines below do not run and ps_MsgErro keeps its old
            // value.
            object[] results = this.Invoke("FechatoParcialMesa", new object[] {
                        s,
                        PocketID,
                        MES_CODIGO,
                        GAR_CODIGO,
                        VME_VLRTXSERV,
                        VME_QTDCOUVERT,
                        VME_TOTCOUVERT,
                        VME_QTDVEIC,
                        VME_TOTESTACIONA,
                        pc_VenVrlDesctReshop,
                        VME_QTDECLI,
                        TotBruto,
                        VEN_VLRTOTAL,
                        VEN_VLRDESCTO,
                        QtdePesRachaMesa,
                        VME_TAXASERVCANC,
                        VME_TAXASERVCANCUSUOPER,
                        VME_TAXASERVCANCUSUGER,
                        VME_TAXASERVCANCVALOR,
                        ps_MsgErro});
            // By-value parameters get no reply slot, so the reply holds just two entries. Example:
            // a reply of (false, "text") sets ps_MsgErro to "text" and the method returns false.
            ps_MsgErro = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same as the full overload, with a null userState. Completed events from calls made this
        /// way cannot be told apart by their UserState.
        /// </summary>
        public void FechatoParcialMesaAsync(string s, int PocketID, int MES_CODIGO, int GAR_CODIGO, double VME_VLRTXSERV, int VME_QTDCOUVERT, double VME_TOTCOUVERT, int VME_QTDVEIC, double VME_TOTESTACIONA, double pc_VenVrlDesctReshop, int VME_QTDECLI, double TotBruto, double VEN_VLRTOTAL, double VEN_VLRDESCTO, int QtdePesRachaMesa, string VME_TAXASERVCANC, string VME_TAXASERVCANCUSUOPER, string VME_TAXASERVCANCUSUGER, double VME_TAXASERVCANCVALOR, string ps_MsgErro) {
            this.FechatoParcialMesaAsync(s, PocketID, MES_CODIGO, GAR_CODIGO, VME_VLRTXSERV, VME_QTDCOUVERT, VME_TOTCOUVERT, VME_QTDVEIC, VME_TOTESTACIONA, pc_VenVrlDesctReshop, VME_QTDECLI, TotBruto, VEN_VLRTOTAL, VEN_VLRDESCTO, QtdePesRachaMesa, VME_TAXASERVCANC, VME_TAXASERVCANCUSUOPER, VME_TAXASERVCANCUSUGER, VME_TAXASERVCANCVALOR, ps_MsgErro, null);
        }
        
        /// <summary>
        /// ps_MsgErro is input only here. Any reply value for it reaches the caller through
        /// FechatoParcialMesaCompleted, not through this argument.
        /// </summary>
        public void FechatoParcialMesaAsync(string s, int PocketID, int MES_CODIGO, int GAR_CODIGO, double VME_VLRTXSERV, int VME_QTDCOUVERT, double VME_TOTCOUVERT, int VME_QTDVEIC, double VME_TOTESTACIONA, double pc_VenVrlDesctReshop, int VME_QTDECLI, double TotBruto, double VEN_VLRTOTAL, double VEN_VLRDESCTO, int QtdePesRachaMesa, string VME_TAXASERVCANC, string VME_TAXASERVCANCUSUOPER, string VME_TAXASERVCANCUSUGER, double VME_TAXASERVCANCVALOR, string ps_MsgErro, object userState) {
            // Same lazy, cached callback setup as the other operations; the field stays set for
            // the life of the instance.
            if ((this.FechatoParcialMesaOperationCompleted == null)) {
                this.FechatoParcialMesaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFechatoParcialMesaOperationCompleted);
            }
            // The array mirrors the blocking call's argument order exactly, so both forms produce
            // the same SOAP request.
            this.InvokeAsync("FechatoParcialMesa", new object[] {
                        s,
                        PocketID,
                        MES_CODIGO,
                        GAR_CODIGO,
                        VME_VLRTXSERV,
                        VME_QTDCOUVERT,
                        VME_TOTCOUVERT,
                        VME_QTDVEIC,
                        VME_TOTESTACIONA,
                        pc_VenVrlDesctReshop,
                        VME_QTDECLI,
                        TotBruto,
                        VEN_VLRTOTAL,
                        VEN_VLRDESCTO,
                        QtdePesRachaMesa,
                        VME_TAXASERVCANC,
                        VME_TAXASERVCANCUSUOPER,
                        VME_TAXASERVCANCUSUGER,
                        VME_TAXASERVCANCVALOR,
                        ps_MsgErro}, this.FechatoParcialMesaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for FechatoParcialMesaAsync; like the others, it only forwards the base
        /// class's result to subscribers.
        /// </summary>
        private void OnFechatoParcialMesaOperationCompleted(object arg) {
            // Nothing happens, and the outcome is lost, when no handler is attached to
            // FechatoParcialMesaCompleted.
            if ((this.FechatoParcialMesaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is wrapped without inspection, so slot 0 still holds the
                // boolean and slot 1 the server's ps_MsgErro.
                this.FechatoParcialMesaCompleted(this, new FechatoParcialMesaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two ref parameters, MsgErro and ps_RetornaItens, sit in the middle of the signature. The
        /// reply still lists reply values after the return value in declaration order, so the
        /// by-value parameters after them do not shift their slots.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#GravarVendaMesa", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool GravarVendaMesa(string s, int PocketID, int Mesa, int GAR_CODIGO, string XML, string ps_VersaoApk, double pc_VenUnicoValPonto, ref string MsgErro, ref string ps_RetornaItens, string ps_NomeIntegracao, bool pb_ValidarUltimoLancamento, bool pb_Integracao) {
            // All twelve values are sent in declaration order, including the current contents of
            // both ref strings.
            object[] results = this.Invoke("GravarVendaMesa", new object[] {
                        s,
                        PocketID,
                        Mesa,
                        GAR_CODIGO,
                        XML,
                        ps_VersaoApk,
                        pc_VenUnicoValPonto,
                        MsgErro,
                        ps_RetornaItens,
                        ps_NomeIntegracao,
                        pb_ValidarUltimoLancamento,
                        pb_Integracao});
            // Slot 1 is MsgErro and slot 2 is ps_RetornaItens. Both ref variables change only
            // after Invoke has returned without throwing.
            MsgErro = ((string)(results[1]));
            ps_RetornaItens = ((string)(results[2]));
            // The boolean is read last, so both ref values are already assigned when the method
            // returns.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload that forwards with a null userState.
        /// </summary>
        public void GravarVendaMesaAsync(string s, int PocketID, int Mesa, int GAR_CODIGO, string XML, string ps_VersaoApk, double pc_VenUnicoValPonto, string MsgErro, string ps_RetornaItens, string ps_NomeIntegracao, bool pb_ValidarUltimoLancamento, bool pb_Integracao) {
            this.GravarVendaMesaAsync(s, PocketID, Mesa, GAR_CODIGO, XML, ps_VersaoApk, pc_VenUnicoValPonto, MsgErro, ps_RetornaItens, ps_NomeIntegracao, pb_ValidarUltimoLancamento, pb_Integracao, null);
        }
        
        /// <summary>
        /// MsgErro and ps_RetornaItens are only sent here; their reply values arrive in
        /// GravarVendaMesaCompleted's results at slots 1 and 2.
        /// </summary>
        public void GravarVendaMesaAsync(string s, int PocketID, int Mesa, int GAR_CODIGO, string XML, string ps_VersaoApk, double pc_VenUnicoValPonto, string MsgErro, string ps_RetornaItens, string ps_NomeIntegracao, bool pb_ValidarUltimoLancamento, bool pb_Integracao, object userState) {
            // Cached per instance, so concurrent GravarVendaMesaAsync calls share this one
            // delegate and are told apart by userState.
            if ((this.GravarVendaMesaOperationCompleted == null)) {
                this.GravarVendaMesaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarVendaMesaOperationCompleted);
            }
            // Same twelve-value order as the blocking GravarVendaMesa, with the callback and
            // caller state added for completion.
            this.InvokeAsync("GravarVendaMesa", new object[] {
                        s,
                        PocketID,
                        Mesa,
                        GAR_CODIGO,
                        XML,
                        ps_VersaoApk,
                        pc_VenUnicoValPonto,
                        MsgErro,
                        ps_RetornaItens,
                        ps_NomeIntegracao,
                        pb_ValidarUltimoLancamento,
                        pb_Integracao}, this.GravarVendaMesaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished GravarVendaMesaAsync call, on the captured synchronization
        /// context if there is one.
        /// </summary>
        private void OnGravarVendaMesaOperationCompleted(object arg) {
            if ((this.GravarVendaMesaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed through unchanged, so handlers should
                // check Error before using the results.
                this.GravarVendaMesaCompleted(this, new GravarVendaMesaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// AlterarAreaMesa has no ref parameters, so its reply carries only the boolean in slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#AlterarAreaMesa", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool AlterarAreaMesa(int pi_PocketID, int pi_Mesa, string ps_Area) {
            // The three values go out in declaration order; a SOAP fault or transport failure
            // surfaces as an exception from Invoke.
            object[] results = this.Invoke("AlterarAreaMesa", new object[] {
                        pi_PocketID,
                        pi_Mesa,
                        ps_Area});
            // Slot 0 is the only reply value read.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AlterarAreaMesaAsync(int pi_PocketID, int pi_Mesa, string ps_Area) {
            this.AlterarAreaMesaAsync(pi_PocketID, pi_Mesa, ps_Area, null);
        }
        
        /// <summary>
        /// All three values are by value in both forms, so the completed event carries nothing
        /// beyond the boolean.
        /// </summary>
        public void AlterarAreaMesaAsync(int pi_PocketID, int pi_Mesa, string ps_Area, object userState) {
            if ((this.AlterarAreaMesaOperationCompleted == null)) {
                this.AlterarAreaMesaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterarAreaMesaOperationCompleted);
            }
            // Same order as the blocking AlterarAreaMesa.
            this.InvokeAsync("AlterarAreaMesa", new object[] {
                        pi_PocketID,
                        pi_Mesa,
                        ps_Area}, this.AlterarAreaMesaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished AlterarAreaMesaAsync call to AlterarAreaMesaCompleted subscribers.
        /// </summary>
        private void OnAlterarAreaMesaOperationCompleted(object arg) {
            if ((this.AlterarAreaMesaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlterarAreaMesaCompleted(this, new AlterarAreaMesaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only ref parameter, ps_MsgErro, is last, so the reply is the boolean in slot 0 and
        /// ps_MsgErro in slot 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#RemoverGarcomPadrao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool RemoverGarcomPadrao(int pi_PocketID, int pi_Mesa, ref string ps_MsgErro) {
            // ps_MsgErro goes out with whatever the caller put in it; the server may replace it.
            object[] results = this.Invoke("RemoverGarcomPadrao", new object[] {
                        pi_PocketID,
                        pi_Mesa,
                        ps_MsgErro});
            // Assigned only after a successful Invoke, so an exception leaves the caller's string
            // unchanged.
            ps_MsgErro = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RemoverGarcomPadraoAsync(int pi_PocketID, int pi_Mesa, string ps_MsgErro) {
            this.RemoverGarcomPadraoAsync(pi_PocketID, pi_Mesa, ps_MsgErro, null);
        }
        
        /// <summary>
        /// ps_MsgErro is only sent; its reply arrives through RemoverGarcomPadraoCompleted.
        /// </summary>
        public void RemoverGarcomPadraoAsync(int pi_PocketID, int pi_Mesa, string ps_MsgErro, object userState) {
            if ((this.RemoverGarcomPadraoOperationCompleted == null)) {
                this.RemoverGarcomPadraoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoverGarcomPadraoOperationCompleted);
            }
            this.InvokeAsync("RemoverGarcomPadrao", new object[] {
                        pi_PocketID,
                        pi_Mesa,
                        ps_MsgErro}, this.RemoverGarcomPadraoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        private void OnRemoverGarcomPadraoOperationCompleted(object arg) {
            if ((this.RemoverGarcomPadraoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoverGarcomPadraoCompleted(this, new RemoverGarcomPadraoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same layout as RemoverGarcomPadrao, except that the second value is pi_GAR_CODIGO rather
        /// than a table number.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#RemoverMesasGarcomPadrao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool RemoverMesasGarcomPadrao(int pi_PocketID, int pi_GAR_CODIGO, ref string ps_MsgErro) {
            // pi_PocketID, pi_GAR_CODIGO and then the current ps_MsgErro, in that order.
            object[] results = this.Invoke("RemoverMesasGarcomPadrao", new object[] {
                        pi_PocketID,
                        pi_GAR_CODIGO,
                        ps_MsgErro});
            // results[1] is ps_MsgErro's reply value and results[0] the boolean; nothing else
            // comes back.
            ps_MsgErro = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RemoverMesasGarcomPadraoAsync(int pi_PocketID, int pi_GAR_CODIGO, string ps_MsgErro) {
            this.RemoverMesasGarcomPadraoAsync(pi_PocketID, pi_GAR_CODIGO, ps_MsgErro, null);
        }
        
        /// <summary>
        /// The ref value is sent by value here and comes back only in the completed event's
        /// results.
        /// </summary>
        public void RemoverMesasGarcomPadraoAsync(int pi_PocketID, int pi_GAR_CODIGO, string ps_MsgErro, object userState) {
            if ((this.RemoverMesasGarcomPadraoOperationCompleted == null)) {
                this.RemoverMesasGarcomPadraoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoverMesasGarcomPadraoOperationCompleted);
            }
            this.InvokeAsync("RemoverMesasGarcomPadrao", new object[] {
                        pi_PocketID,
                        pi_GAR_CODIGO,
                        ps_MsgErro}, this.RemoverMesasGarcomPadraoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays RemoverMesasGarcomPadraoAsync completions; results are lost if no handler is
        /// attached.
        /// </summary>
        private void OnRemoverMesasGarcomPadraoOperationCompleted(object arg) {
            if ((this.RemoverMesasGarcomPadraoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoverMesasGarcomPadraoCompleted(this, new RemoverMesasGarcomPadraoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four values go out, with ps_MsgErro last and the only one returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#AtribuirGarcomPadrao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool AtribuirGarcomPadrao(int pi_PocketID, int pi_Mesa, int pi_GAR_CODIGO, ref string ps_MsgErro) {
            // Argument order: pocket id, table, code, message. Swapping the two int codes would
            // still serialize without error but would send them under each other's names.
            object[] results = this.Invoke("AtribuirGarcomPadrao", new object[] {
                        pi_PocketID,
                        pi_Mesa,
                        pi_GAR_CODIGO,
                        ps_MsgErro});
            // Slot 1 refills ps_MsgErro, slot 0 is the boolean result.
            ps_MsgErro = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AtribuirGarcomPadraoAsync(int pi_PocketID, int pi_Mesa, int pi_GAR_CODIGO, string ps_MsgErro) {
            this.AtribuirGarcomPadraoAsync(pi_PocketID, pi_Mesa, pi_GAR_CODIGO, ps_MsgErro, null);
        }
        
        /// <summary>
        /// ps_MsgErro is input only; its reply value reaches AtribuirGarcomPadraoCompleted's
        /// handlers.
        /// </summary>
        public void AtribuirGarcomPadraoAsync(int pi_PocketID, int pi_Mesa, int pi_GAR_CODIGO, string ps_MsgErro, object userState) {
            if ((this.AtribuirGarcomPadraoOperationCompleted == null)) {
                this.AtribuirGarcomPadraoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtribuirGarcomPadraoOperationCompleted);
            }
            this.InvokeAsync("AtribuirGarcomPadrao", new object[] {
                        pi_PocketID,
                        pi_Mesa,
                        pi_GAR_CODIGO,
                        ps_MsgErro}, this.AtribuirGarcomPadraoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished AtribuirGarcomPadraoAsync call to subscribers, if any.
        /// </summary>
        private void OnAtribuirGarcomPadraoOperationCompleted(object arg) {
            if ((this.AtribuirGarcomPadraoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtribuirGarcomPadraoCompleted(this, new AtribuirGarcomPadraoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XML is both sent and replaced. RetornoJson follows it in the request but, being by
        /// value, has no reply slot.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsItensCartao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsItensCartao(string s, int PocketID, int Cartao, ref string XML, bool RetornoJson) {
            // The caller's current XML string is sent as the fourth value before the reply
            // replaces it.
            object[] results = this.Invoke("ConsItensCartao", new object[] {
                        s,
                        PocketID,
                        Cartao,
                        XML,
                        RetornoJson});
            // XML is in slot 1 even though RetornoJson comes after it in the request, because only
            // ref parameters get reply slots.
            XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ConsItensCartaoAsync(string s, int PocketID, int Cartao, string XML, bool RetornoJson) {
            this.ConsItensCartaoAsync(s, PocketID, Cartao, XML, RetornoJson, null);
        }
        
        /// <summary>
        /// XML is only sent here; the server's replacement string comes back through
        /// ConsItensCartaoCompleted's results.
        /// </summary>
        public void ConsItensCartaoAsync(string s, int PocketID, int Cartao, string XML, bool RetornoJson, object userState) {
            if ((this.ConsItensCartaoOperationCompleted == null)) {
                this.ConsItensCartaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsItensCartaoOperationCompleted);
            }
            this.InvokeAsync("ConsItensCartao", new object[] {
                        s,
                        PocketID,
                        Cartao,
                        XML,
                        RetornoJson}, this.ConsItensCartaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion of ConsItensCartaoAsync and forwards the raw results unchanged.
        /// </summary>
        private void OnConsItensCartaoOperationCompleted(object arg) {
            if ((this.ConsItensCartaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsItensCartaoCompleted(this, new ConsItensCartaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six ref parameters come back after the boolean. Each keeps its declaration position
        /// among the ref parameters, so the reply holds seven slots in all.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsSituacaoCartao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsSituacaoCartao(string s, int PocketID, int CAR_CODIGO, ref string VEN_SITUACAO, ref string ps_VenUnicoCPFCNPJ, ref int pi_QtdeCli, ref string ps_JuntouCartao, ref int pi_CodiCartPrin, ref double pc_TotalPontosRegatadosReshop) {
            // All nine values, including the six ref ones with their current values, are sent in
            // declaration order.
            object[] results = this.Invoke("ConsSituacaoCartao", new object[] {
                        s,
                        PocketID,
                        CAR_CODIGO,
                        VEN_SITUACAO,
                        ps_VenUnicoCPFCNPJ,
                        pi_QtdeCli,
                        ps_JuntouCartao,
                        pi_CodiCartPrin,
                        pc_TotalPontosRegatadosReshop});
            // Mapping traced from declaration order: 1 is VEN_SITUACAO, 2 ps_VenUnicoCPFCNPJ, 3
            // pi_QtdeCli, 4 ps_JuntouCartao, 5 pi_CodiCartPrin, 6 pc_TotalPontosRegatadosReshop.
            VEN_SITUACAO = ((string)(results[1]));
            ps_VenUnicoCPFCNPJ = ((string)(results[2]));
            // Unboxing casts. If a reply slot held a different numeric type, the cast would throw
            // instead of converting.
            pi_QtdeCli = ((int)(results[3]));
            ps_JuntouCartao = ((string)(results[4]));
            pi_CodiCartPrin = ((int)(results[5]));
            pc_TotalPontosRegatadosReshop = ((double)(results[6]));
            // All six ref variables are assigned before the boolean is returned. None of them
            // change if Invoke throws.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ConsSituacaoCartaoAsync(string s, int PocketID, int CAR_CODIGO, string VEN_SITUACAO, string ps_VenUnicoCPFCNPJ, int pi_QtdeCli, string ps_JuntouCartao, int pi_CodiCartPrin, double pc_TotalPontosRegatadosReshop) {
            this.ConsSituacaoCartaoAsync(s, PocketID, CAR_CODIGO, VEN_SITUACAO, ps_VenUnicoCPFCNPJ, pi_QtdeCli, ps_JuntouCartao, pi_CodiCartPrin, pc_TotalPontosRegatadosReshop, null);
        }
        
        /// <summary>
        /// The six ref-style values are passed by value and only sent; their replies arrive in
        /// ConsSituacaoCartaoCompleted's results at slots 1 to 6.
        /// </summary>
        public void ConsSituacaoCartaoAsync(string s, int PocketID, int CAR_CODIGO, string VEN_SITUACAO, string ps_VenUnicoCPFCNPJ, int pi_QtdeCli, string ps_JuntouCartao, int pi_CodiCartPrin, double pc_TotalPontosRegatadosReshop, object userState) {
            if ((this.ConsSituacaoCartaoOperationCompleted == null)) {
                this.ConsSituacaoCartaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsSituacaoCartaoOperationCompleted);
            }
            this.InvokeAsync("ConsSituacaoCartao", new object[] {
                        s,
                        PocketID,
                        CAR_CODIGO,
                        VEN_SITUACAO,
                        ps_VenUnicoCPFCNPJ,
                        pi_QtdeCli,
                        ps_JuntouCartao,
                        pi_CodiCartPrin,
                        pc_TotalPontosRegatadosReshop}, this.ConsSituacaoCartaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the seven-slot results of ConsSituacaoCartaoAsync to subscribers, if any.
        /// </summary>
        private void OnConsSituacaoCartaoOperationCompleted(object arg) {
            if ((this.ConsSituacaoCartaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsSituacaoCartaoCompleted(this, new ConsSituacaoCartaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XML is the only ref parameter among eight, so the reply is the boolean and XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsCartao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsCartao(string s, int PocketID, int Cartao, string TelefoneCliente, string InfoAdic, int pi_CodiClie, ref string XML, bool RetornoJson) {
            // Eight values in declaration order; XML is sent with its current contents before
            // being replaced.
            object[] results = this.Invoke("ConsCartao", new object[] {
                        s,
                        PocketID,
                        Cartao,
                        TelefoneCliente,
                        InfoAdic,
                        pi_CodiClie,
                        XML,
                        RetornoJson});
            // XML comes from slot 1, even though RetornoJson follows it in the request.
            XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ConsCartaoAsync(string s, int PocketID, int Cartao, string TelefoneCliente, string InfoAdic, int pi_CodiClie, string XML, bool RetornoJson) {
            this.ConsCartaoAsync(s, PocketID, Cartao, TelefoneCliente, InfoAdic, pi_CodiClie, XML, RetornoJson, null);
        }
        
        /// <summary>
        /// XML is only sent here; its reply comes through ConsCartaoCompleted.
        /// </summary>
        public void ConsCartaoAsync(string s, int PocketID, int Cartao, string TelefoneCliente, string InfoAdic, int pi_CodiClie, string XML, bool RetornoJson, object userState) {
            if ((this.ConsCartaoOperationCompleted == null)) {
                this.ConsCartaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsCartaoOperationCompleted);
            }
            this.InvokeAsync("ConsCartao", new object[] {
                        s,
                        PocketID,
                        Cartao,
                        TelefoneCliente,
                        InfoAdic,
                        pi_CodiClie,
                        XML,
                        RetornoJson}, this.ConsCartaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of ConsCartaoAsync to subscribers, if any.
        /// </summary>
        private void OnConsCartaoOperationCompleted(object arg) {
            if ((this.ConsCartaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsCartaoCompleted(this, new ConsCartaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two int values in, a boolean out, and no ref parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#CartaoInativo", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool CartaoInativo(int PocketID, int CAR_CODIGO) {
            // PocketID first, then CAR_CODIGO.
            object[] results = this.Invoke("CartaoInativo", new object[] {
                        PocketID,
                        CAR_CODIGO});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CartaoInativoAsync(int PocketID, int CAR_CODIGO) {
            this.CartaoInativoAsync(PocketID, CAR_CODIGO, null);
        }
        
        /// <summary>
        /// Both values are by value in every form, so the completed event carries only the boolean.
        /// </summary>
        public void CartaoInativoAsync(int PocketID, int CAR_CODIGO, object userState) {
            if ((this.CartaoInativoOperationCompleted == null)) {
                this.CartaoInativoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCartaoInativoOperationCompleted);
            }
            this.InvokeAsync("CartaoInativo", new object[] {
                        PocketID,
                        CAR_CODIGO}, this.CartaoInativoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of CartaoInativoAsync to subscribers, if any.
        /// </summary>
        private void OnCartaoInativoOperationCompleted(object arg) {
            if ((this.CartaoInativoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CartaoInativoCompleted(this, new CartaoInativoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ten values go out. MsgErro is last and is the only one returned, in slot 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#AbrirCartao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool AbrirCartao(string s, int PocketID, int pi_CodiCartao, int QtdePessoa, int pi_CodiTipoVend, int pi_CodigoPdv, string ps_InfoAdic, string ps_VenUnicoCPFCNPJ, int pi_CodiCliente, ref string MsgErro) {
            // The order matters because the server binds these by position in the RPC message.
            object[] results = this.Invoke("AbrirCartao", new object[] {
                        s,
                        PocketID,
                        pi_CodiCartao,
                        QtdePessoa,
                        pi_CodiTipoVend,
                        pi_CodigoPdv,
                        ps_InfoAdic,
                        ps_VenUnicoCPFCNPJ,
                        pi_CodiCliente,
                        MsgErro});
            // Assigned only after Invoke returns normally; on an exception MsgErro keeps its old
            // value.
            MsgErro = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AbrirCartaoAsync(string s, int PocketID, int pi_CodiCartao, int QtdePessoa, int pi_CodiTipoVend, int pi_CodigoPdv, string ps_InfoAdic, string ps_VenUnicoCPFCNPJ, int pi_CodiCliente, string MsgErro) {
            this.AbrirCartaoAsync(s, PocketID, pi_CodiCartao, QtdePessoa, pi_CodiTipoVend, pi_CodigoPdv, ps_InfoAdic, ps_VenUnicoCPFCNPJ, pi_CodiCliente, MsgErro, null);
        }
        
        /// <summary>
        /// MsgErro is only sent here; its reply value arrives through AbrirCartaoCompleted's
        /// results.
        /// </summary>
        public void AbrirCartaoAsync(string s, int PocketID, int pi_CodiCartao, int QtdePessoa, int pi_CodiTipoVend, int pi_CodigoPdv, string ps_InfoAdic, string ps_VenUnicoCPFCNPJ, int pi_CodiCliente, string MsgErro, object userState) {
            if ((this.AbrirCartaoOperationCompleted == null)) {
                this.AbrirCartaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAbrirCartaoOperationCompleted);
            }
            this.InvokeAsync("AbrirCartao", new object[] {
                        s,
                        PocketID,
                        pi_CodiCartao,
                        QtdePessoa,
                        pi_CodiTipoVend,
                        pi_CodigoPdv,
                        ps_InfoAdic,
                        ps_VenUnicoCPFCNPJ,
                        pi_CodiCliente,
                        MsgErro}, this.AbrirCartaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of AbrirCartaoAsync to subscribers, if any.
        /// </summary>
        private void OnAbrirCartaoOperationCompleted(object arg) {
            if ((this.AbrirCartaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AbrirCartaoCompleted(this, new AbrirCartaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two ref booleans come back after the boolean result: CartaoExiste in slot 1 and GerAtivo
        /// in slot 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsTravaCartao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsTravaCartao(string s, int PocketID, int Cartao, ref bool CartaoExiste, ref bool GerAtivo) {
            // The current values of both ref booleans are also sent, in the last two slots.
            object[] results = this.Invoke("ConsTravaCartao", new object[] {
                        s,
                        PocketID,
                        Cartao,
                        CartaoExiste,
                        GerAtivo});
            // Unboxing casts to bool. A reply slot that is missing or of another type makes the
            // cast throw.
            CartaoExiste = ((bool)(results[1]));
            GerAtivo = ((bool)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ConsTravaCartaoAsync(string s, int PocketID, int Cartao, bool CartaoExiste, bool GerAtivo) {
            this.ConsTravaCartaoAsync(s, PocketID, Cartao, CartaoExiste, GerAtivo, null);
        }
        
        /// <summary>
        /// CartaoExiste and GerAtivo are by value here; their replies are read from
        /// ConsTravaCartaoCompleted's results.
        /// </summary>
        public void ConsTravaCartaoAsync(string s, int PocketID, int Cartao, bool CartaoExiste, bool GerAtivo, object userState) {
            if ((this.ConsTravaCartaoOperationCompleted == null)) {
                this.ConsTravaCartaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsTravaCartaoOperationCompleted);
            }
            this.InvokeAsync("ConsTravaCartao", new object[] {
                        s,
                        PocketID,
                        Cartao,
                        CartaoExiste,
                        GerAtivo}, this.ConsTravaCartaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of ConsTravaCartaoAsync to subscribers, if any.
        /// </summary>
        private void OnConsTravaCartaoOperationCompleted(object arg) {
            if ((this.ConsTravaCartaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsTravaCartaoCompleted(this, new ConsTravaCartaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four by-value inputs and a boolean result. AguardarRetorno is sent like any other value
        /// and does not change how this proxy waits: Invoke blocks regardless.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#DestravaCartao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool DestravaCartao(string s, int PocketID, int Cartao, bool AguardarRetorno) {
            // s, PocketID, Cartao and AguardarRetorno, in that order.
            object[] results = this.Invoke("DestravaCartao", new object[] {
                        s,
                        PocketID,
                        Cartao,
                        AguardarRetorno});
            // The only reply value read is the boolean in slot 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload that takes a userState, passing null.
        /// </summary>
        public void DestravaCartaoAsync(string s, int PocketID, int Cartao, bool AguardarRetorno) {
            this.DestravaCartaoAsync(s, PocketID, Cartao, AguardarRetorno, null);
        }
    }
}
