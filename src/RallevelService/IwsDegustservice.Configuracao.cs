/*
 * Exposes remote SOAP operations as C# methods on a client proxy, each in a blocking form and an
 * event-based asynchronous form. The blocking method packs its arguments, in declared order, into
 * an object array and hands it with the operation name to the inherited Invoke. It then unpacks
 * the reply array: index 0 is the return value, and index 1 is the new value of the single ref
 * parameter where one exists. The asynchronous form passes the same array to InvokeAsync along
 * with a completion delegate that is created on first use. When that call ends, the matching
 * private handler wraps the raw results in an operation-specific event-args object and raises the
 * operation's Completed event, so the cached delegates and event subscriptions are the only state
 * shared across calls.
 */
namespace LordaRen.RallevelService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class IwsDegustservice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// RPC-style SOAP binding: the action URI and both namespaces must match what the remote
        /// service expects. The string passed to Invoke below must equal this method's name,
        /// because Invoke looks up this method's metadata by that name to serialize the parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConfigFinalizadorTEF", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConfigFinalizadorTEF(string s, int PocketID, ref string ps_Xml, bool RetornoJson) {
            // ps_Xml goes out with its current content and is replaced afterwards. Invoke throws
            // on a SOAP fault or transport failure, so in that case the assignments below never
            // run and ps_Xml keeps its input value.
            object[] results = this.Invoke("ConfigFinalizadorTEF", new object[] {
                        s,
                        PocketID,
                        ps_Xml,
                        RetornoJson});
            // The reply places the boolean return first and ref values after it in declaration
            // order. For example, a reply of {true, "<x/>"} sets ps_Xml to "<x/>" and returns
            // true.
            ps_Xml = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state; it forwards null, so every Completed event raised for calls
        /// made this way carries a null UserState and overlapping calls can't be told apart.
        /// </summary>
        public void ConfigFinalizadorTEFAsync(string s, int PocketID, string ps_Xml, bool RetornoJson) {
            this.ConfigFinalizadorTEFAsync(s, PocketID, ps_Xml, RetornoJson, null);
        }
        
        /// <summary>
        /// The ref parameter becomes a plain input here because the call returns before the service
        /// answers. The updated ps_Xml reaches the caller only through the Completed event's
        /// results.
        /// </summary>
        public void ConfigFinalizadorTEFAsync(string s, int PocketID, string ps_Xml, bool RetornoJson, object userState) {
            // The completion delegate is built on the first asynchronous call and kept in the
            // field, so later calls reuse that one instance.
            if ((this.ConfigFinalizadorTEFOperationCompleted == null)) {
                this.ConfigFinalizadorTEFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigFinalizadorTEFOperationCompleted);
            }
            // InvokeAsync returns at once. userState travels with the request and comes back in
            // the completion arguments, which is how a handler matches a reply to its call.
            this.InvokeAsync("ConfigFinalizadorTEF", new object[] {
                        s,
                        PocketID,
                        ps_Xml,
                        RetornoJson}, this.ConfigFinalizadorTEFOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs that InvokeAsync posts through the delegate stored
        /// above once the remote call finishes, fails or is cancelled.
        /// </summary>
        private void OnConfigFinalizadorTEFOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any Error from a failed call;
            // nothing is thrown to the caller of the Async method.
            if ((this.ConfigFinalizadorTEFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged, so handlers
                // must check Error and Cancelled before relying on the values taken from Results.
                this.ConfigFinalizadorTEFCompleted(this, new ConfigFinalizadorTEFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding pattern. The method name, the SOAP action suffix and the Invoke string must
        /// stay identical for the call to be dispatched.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ValidarUsuario", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ValidarUsuario(string s, int PocketID, string u, string p, ref string r) {
            // The values are sent positionally in declared order. r's incoming value is
            // transmitted too, even though the reply overwrites it.
            object[] results = this.Invoke("ValidarUsuario", new object[] {
                        s,
                        PocketID,
                        u,
                        p,
                        r});
            // r takes index 1 of the reply. Casting a null element to string yields null rather
            // than throwing, so r can come back null.
            r = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state. r is passed by value, so nothing written by the service
        /// flows back into the caller's variable.
        /// </summary>
        public void ValidarUsuarioAsync(string s, int PocketID, string u, string p, string r) {
            this.ValidarUsuarioAsync(s, PocketID, u, p, r, null);
        }
        
        /// <summary>
        /// The result text meant for r is available only from ValidarUsuarioCompleted, never from
        /// this method's arguments.
        /// </summary>
        public void ValidarUsuarioAsync(string s, int PocketID, string u, string p, string r, object userState) {
            // Lazily stores the delegate once; later calls skip this branch.
            if ((this.ValidarUsuarioOperationCompleted == null)) {
                this.ValidarUsuarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidarUsuarioOperationCompleted);
            }
            // Argument order here must match the blocking overload's array, since both describe
            // the same remote signature.
            this.InvokeAsync("ValidarUsuario", new object[] {
                        s,
                        PocketID,
                        u,
                        p,
                        r}, this.ValidarUsuarioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ValidarUsuario: it converts the framework's generic arguments into
        /// the typed event raised below.
        /// </summary>
        private void OnValidarUsuarioOperationCompleted(object arg) {
            // No handler means the boolean result and r's new value are discarded.
            if ((this.ValidarUsuarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the object given to the six-argument overload, or null when the
                // shorter overload was used.
                this.ValidarUsuarioCompleted(this, new ValidarUsuarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action and namespaces follow the same scheme as the other operations; only the
        /// fragment after '#' changes per operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ListarProdutoEmEspera", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ListarProdutoEmEspera(string s, int PocketID, int Mesa, ref string xmlRetorno, bool RetornoJson) {
            // Mesa is sent as an integer alongside the session arguments. xmlRetorno is sent with
            // whatever text the caller holds and replaced from the reply.
            object[] results = this.Invoke("ListarProdutoEmEspera", new object[] {
                        s,
                        PocketID,
                        Mesa,
                        xmlRetorno,
                        RetornoJson});
            // Index 1 holds the updated xmlRetorno because it is the only ref parameter; the
            // RetornoJson flag is input only and has no slot in the reply.
            xmlRetorno = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that supplies a null user state.
        /// </summary>
        public void ListarProdutoEmEsperaAsync(string s, int PocketID, int Mesa, string xmlRetorno, bool RetornoJson) {
            this.ListarProdutoEmEsperaAsync(s, PocketID, Mesa, xmlRetorno, RetornoJson, null);
        }
        
        /// <summary>
        /// xmlRetorno is copied into the request but cannot be updated here; handlers read the new
        /// value from ListarProdutoEmEsperaCompleted.
        /// </summary>
        public void ListarProdutoEmEsperaAsync(string s, int PocketID, int Mesa, string xmlRetorno, bool RetornoJson, object userState) {
            // One delegate per operation, created on first need and reused for all later
            // asynchronous calls of this operation.
            if ((this.ListarProdutoEmEsperaOperationCompleted == null)) {
                this.ListarProdutoEmEsperaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListarProdutoEmEsperaOperationCompleted);
            }
            // The request array mirrors the synchronous call exactly, keeping both paths
            // interchangeable on the wire.
            this.InvokeAsync("ListarProdutoEmEspera", new object[] {
                        s,
                        PocketID,
                        Mesa,
                        xmlRetorno,
                        RetornoJson}, this.ListarProdutoEmEsperaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked after the asynchronous request ends; it translates the outcome into
        /// ListarProdutoEmEsperaCompleted.
        /// </summary>
        private void OnListarProdutoEmEsperaOperationCompleted(object arg) {
            // Skips the wrapping entirely when no one has subscribed.
            if ((this.ListarProdutoEmEsperaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap the raw Results array, where index 0 is the boolean
                // return and index 1 the returned text.
                this.ListarProdutoEmEsperaCompleted(this, new ListarProdutoEmEsperaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six parameters, with the ref MsgErro last; its position in the signature determines
        /// where it appears in both request and reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#DisponibilizarProdutoProducao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool DisponibilizarProdutoProducao(string s, int PocketID, int Mesa, int GAR_CODIGO, string XML, ref string MsgErro) {
            // GAR_CODIGO and XML are inputs only. MsgErro is both sent and received, so any stale
            // text in it is transmitted as well.
            object[] results = this.Invoke("DisponibilizarProdutoProducao", new object[] {
                        s,
                        PocketID,
                        Mesa,
                        GAR_CODIGO,
                        XML,
                        MsgErro});
            // Only the ref parameter comes back, so MsgErro is at index 1 even though it is the
            // sixth argument.
            MsgErro = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Overload that forwards with a null user state.
        /// </summary>
        public void DisponibilizarProdutoProducaoAsync(string s, int PocketID, int Mesa, int GAR_CODIGO, string XML, string MsgErro) {
            this.DisponibilizarProdutoProducaoAsync(s, PocketID, Mesa, GAR_CODIGO, XML, MsgErro, null);
        }
        
        /// <summary>
        /// MsgErro is passed by value here; the text from the service is reachable only through
        /// DisponibilizarProdutoProducaoCompleted.
        /// </summary>
        public void DisponibilizarProdutoProducaoAsync(string s, int PocketID, int Mesa, int GAR_CODIGO, string XML, string MsgErro, object userState) {
            // Creates the callback lazily the first time this operation runs asynchronously.
            if ((this.DisponibilizarProdutoProducaoOperationCompleted == null)) {
                this.DisponibilizarProdutoProducaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisponibilizarProdutoProducaoOperationCompleted);
            }
            // Six arguments in declared order, matching the attribute-bound remote signature.
            this.InvokeAsync("DisponibilizarProdutoProducao", new object[] {
                        s,
                        PocketID,
                        Mesa,
                        GAR_CODIGO,
                        XML,
                        MsgErro}, this.DisponibilizarProdutoProducaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the generic completion into DisponibilizarProdutoProducaoCompleted.
        /// </summary>
        private void OnDisponibilizarProdutoProducaoOperationCompleted(object arg) {
            // Without subscribers, errors and results of this call are silently lost.
            if ((this.DisponibilizarProdutoProducaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments keep Cancelled and Error so handlers can tell a failed call
                // from a false return.
                this.DisponibilizarProdutoProducaoCompleted(this, new DisponibilizarProdutoProducaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC binding for ConsConfigGeral; the reply's return part is named "return" by the
        /// SoapElementAttribute that follows.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsConfigGeral", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsConfigGeral(string s, int PocketID, ref string XML, bool RetornoJson) {
            // XML is sent with its current content and overwritten afterwards, and RetornoJson
            // travels as an input flag.
            object[] results = this.Invoke("ConsConfigGeral", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson});
            // Index 1 is the returned XML text; a null element gives null, not an exception.
            XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void ConsConfigGeralAsync(string s, int PocketID, string XML, bool RetornoJson) {
            this.ConsConfigGeralAsync(s, PocketID, XML, RetornoJson, null);
        }
        
        /// <summary>
        /// The updated XML is delivered in ConsConfigGeralCompleted, since a by-value parameter
        /// cannot carry it back.
        /// </summary>
        public void ConsConfigGeralAsync(string s, int PocketID, string XML, bool RetornoJson, object userState) {
            // The delegate is cached so repeated asynchronous calls do not allocate a new one.
            if ((this.ConsConfigGeralOperationCompleted == null)) {
                this.ConsConfigGeralOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsConfigGeralOperationCompleted);
            }
            // Same four values in the same order as the blocking call.
            this.InvokeAsync("ConsConfigGeral", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson}, this.ConsConfigGeralOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsConfigGeralCompleted from the raw completion data.
        /// </summary>
        private void OnConsConfigGeralOperationCompleted(object arg) {
            // Nothing is raised when the event has no handlers.
            if ((this.ConsConfigGeralCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through untouched with the raw Results.
                this.ConsConfigGeralCompleted(this, new ConsConfigGeralCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only inputs, no ref parameter, so the reply carries just the boolean return.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#DestravaMesaPocket", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool DestravaMesaPocket(string s, int PocketID) {
            // Two arguments, session value and PocketID, in declared order.
            object[] results = this.Invoke("DestravaMesaPocket", new object[] {
                        s,
                        PocketID});
            // The only element read is index 0; no value is copied back into the arguments.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DestravaMesaPocketAsync(string s, int PocketID) {
            this.DestravaMesaPocketAsync(s, PocketID, null);
        }
        
        /// <summary>
        /// The result arrives only through DestravaMesaPocketCompleted, since this method returns
        /// void.
        /// </summary>
        public void DestravaMesaPocketAsync(string s, int PocketID, object userState) {
            // Cached on the first asynchronous call and reused afterwards.
            if ((this.DestravaMesaPocketOperationCompleted == null)) {
                this.DestravaMesaPocketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestravaMesaPocketOperationCompleted);
            }
            // Sends the same two arguments as the blocking form.
            this.InvokeAsync("DestravaMesaPocket", new object[] {
                        s,
                        PocketID}, this.DestravaMesaPocketOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the framework completion into DestravaMesaPocketCompleted.
        /// </summary>
        private void OnDestravaMesaPocketOperationCompleted(object arg) {
            // Unobserved completions, including failures, are dropped here.
            if ((this.DestravaMesaPocketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments hold only the boolean result besides the standard error,
                // cancel and state fields.
                this.DestravaMesaPocketCompleted(this, new DestravaMesaPocketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CAI_DATA is a DateTime ref parameter, so the reply must carry a date value at its
        /// position.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#DiaAberto", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool DiaAberto(string s, int PocketID, ref System.DateTime CAI_DATA, bool LiberarMD) {
            // CAI_DATA's current value is sent, and LiberarMD is an input flag.
            object[] results = this.Invoke("DiaAberto", new object[] {
                        s,
                        PocketID,
                        CAI_DATA,
                        LiberarMD});
            // DateTime is a value type, so unlike the string cases a null element at index 1 would
            // throw on unboxing instead of yielding null.
            CAI_DATA = ((System.DateTime)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void DiaAbertoAsync(string s, int PocketID, System.DateTime CAI_DATA, bool LiberarMD) {
            this.DiaAbertoAsync(s, PocketID, CAI_DATA, LiberarMD, null);
        }
        
        /// <summary>
        /// CAI_DATA is copied into the request. The date returned by the service appears only in
        /// DiaAbertoCompleted's results.
        /// </summary>
        public void DiaAbertoAsync(string s, int PocketID, System.DateTime CAI_DATA, bool LiberarMD, object userState) {
            // Builds the callback once and reuses it.
            if ((this.DiaAbertoOperationCompleted == null)) {
                this.DiaAbertoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiaAbertoOperationCompleted);
            }
            // Same argument order as the synchronous call.
            this.InvokeAsync("DiaAberto", new object[] {
                        s,
                        PocketID,
                        CAI_DATA,
                        LiberarMD}, this.DiaAbertoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion for DiaAbertoCompleted.
        /// </summary>
        private void OnDiaAbertoOperationCompleted(object arg) {
            // If no handler is attached, the returned date and any error are discarded.
            if ((this.DiaAbertoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keep the boolean at index 0 and the date at index 1 for the typed
                // arguments to read.
                this.DiaAbertoCompleted(this, new DiaAbertoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six parameters; xmlVO is the only ref parameter, with RetornoJson after it as an input.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#CVOProduto", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool CVOProduto(string s, int PocketID, int PRO_CODIGO, bool SomenteObrigatorio, ref string xmlVO, bool RetornoJson) {
            // PRO_CODIGO and SomenteObrigatorio are inputs. xmlVO's current text is sent as well
            // as received.
            object[] results = this.Invoke("CVOProduto", new object[] {
                        s,
                        PocketID,
                        PRO_CODIGO,
                        SomenteObrigatorio,
                        xmlVO,
                        RetornoJson});
            // Because RetornoJson has no reply slot, xmlVO's new text is at index 1.
            xmlVO = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null user state.
        /// </summary>
        public void CVOProdutoAsync(string s, int PocketID, int PRO_CODIGO, bool SomenteObrigatorio, string xmlVO, bool RetornoJson) {
            this.CVOProdutoAsync(s, PocketID, PRO_CODIGO, SomenteObrigatorio, xmlVO, RetornoJson, null);
        }
        
        /// <summary>
        /// xmlVO is input only here; the text the service returns is read from CVOProdutoCompleted.
        /// </summary>
        public void CVOProdutoAsync(string s, int PocketID, int PRO_CODIGO, bool SomenteObrigatorio, string xmlVO, bool RetornoJson, object userState) {
            // Delegate created on demand, then kept.
            if ((this.CVOProdutoOperationCompleted == null)) {
                this.CVOProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCVOProdutoOperationCompleted);
            }
            // Six values in the same order as the blocking call.
            this.InvokeAsync("CVOProduto", new object[] {
                        s,
                        PocketID,
                        PRO_CODIGO,
                        SomenteObrigatorio,
                        xmlVO,
                        RetornoJson}, this.CVOProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into CVOProdutoCompleted.
        /// </summary>
        private void OnCVOProdutoOperationCompleted(object arg) {
            // Skipped when there are no subscribers.
            if ((this.CVOProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes to the typed arguments unchanged.
                this.CVOProdutoCompleted(this, new CVOProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an int rather than a bool, and the SoapElementAttribute names that part
        /// "return".
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#VersaoDados", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int VersaoDados(string s, int PocketID) {
            // Only two inputs are sent.
            object[] results = this.Invoke("VersaoDados", new object[] {
                        s,
                        PocketID});
            // Unboxes index 0 to int; with no ref parameter nothing else is read.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void VersaoDadosAsync(string s, int PocketID) {
            this.VersaoDadosAsync(s, PocketID, null);
        }
        
        /// <summary>
        /// The integer result is delivered only through VersaoDadosCompleted.
        /// </summary>
        public void VersaoDadosAsync(string s, int PocketID, object userState) {
            // Callback created on first use.
            if ((this.VersaoDadosOperationCompleted == null)) {
                this.VersaoDadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVersaoDadosOperationCompleted);
            }
            // Same two arguments as the blocking call.
            this.InvokeAsync("VersaoDados", new object[] {
                        s,
                        PocketID}, this.VersaoDadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises VersaoDadosCompleted from the completion data.
        /// </summary>
        private void OnVersaoDadosOperationCompleted(object arg) {
            // No subscribers means the integer result is lost.
            if ((this.VersaoDadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Index 0 of Results holds the boxed integer for the typed arguments.
                this.VersaoDadosCompleted(this, new VersaoDadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a string built by the service; RetornoJson is passed through as a plain input.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#VersaoDadosEx", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string VersaoDadosEx(string s, int PocketID, bool RetornoJson) {
            // Three inputs, no ref values.
            object[] results = this.Invoke("VersaoDadosEx", new object[] {
                        s,
                        PocketID,
                        RetornoJson});
            // The string is the return value at index 0, unlike operations that return text
            // through a ref parameter at index 1.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void VersaoDadosExAsync(string s, int PocketID, bool RetornoJson) {
            this.VersaoDadosExAsync(s, PocketID, RetornoJson, null);
        }
        
        /// <summary>
        /// The returned string arrives in VersaoDadosExCompleted.
        /// </summary>
        public void VersaoDadosExAsync(string s, int PocketID, bool RetornoJson, object userState) {
            // Cached callback, created once.
            if ((this.VersaoDadosExOperationCompleted == null)) {
                this.VersaoDadosExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVersaoDadosExOperationCompleted);
            }
            // Same three values in the same order as the blocking call.
            this.InvokeAsync("VersaoDadosEx", new object[] {
                        s,
                        PocketID,
                        RetornoJson}, this.VersaoDadosExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion for VersaoDadosExCompleted.
        /// </summary>
        private void OnVersaoDadosExOperationCompleted(object arg) {
            // Discards the outcome when nothing is subscribed.
            if ((this.VersaoDadosExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The standard fields pass through with the raw Results.
                this.VersaoDadosExCompleted(this, new VersaoDadosExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PNI_NIVEL is declared short and PNI_VALOR double; the serialized types follow these
        /// declarations, so changing them changes what goes over the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#CalcularPrecoComposicao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool CalcularPrecoComposicao(string s, int PocketID, int pro_codigoPrincipal, short PNI_NIVEL, double PNI_VALOR, string XML, ref double ValorComposicao) {
            // Seven values are sent, including ValorComposicao's current number, which the reply
            // then replaces.
            object[] results = this.Invoke("CalcularPrecoComposicao", new object[] {
                        s,
                        PocketID,
                        pro_codigoPrincipal,
                        PNI_NIVEL,
                        PNI_VALOR,
                        XML,
                        ValorComposicao});
            // Index 1 is unboxed to double. For example, a reply of {true, 12.5} sets
            // ValorComposicao to 12.5 whatever was sent.
            ValorComposicao = ((double)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void CalcularPrecoComposicaoAsync(string s, int PocketID, int pro_codigoPrincipal, short PNI_NIVEL, double PNI_VALOR, string XML, double ValorComposicao) {
            this.CalcularPrecoComposicaoAsync(s, PocketID, pro_codigoPrincipal, PNI_NIVEL, PNI_VALOR, XML, ValorComposicao, null);
        }
        
        /// <summary>
        /// ValorComposicao is by value here; the computed number is read from
        /// CalcularPrecoComposicaoCompleted.
        /// </summary>
        public void CalcularPrecoComposicaoAsync(string s, int PocketID, int pro_codigoPrincipal, short PNI_NIVEL, double PNI_VALOR, string XML, double ValorComposicao, object userState) {
            // Delegate created on first asynchronous use.
            if ((this.CalcularPrecoComposicaoOperationCompleted == null)) {
                this.CalcularPrecoComposicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalcularPrecoComposicaoOperationCompleted);
            }
            // Seven values in the order of the attributed signature.
            this.InvokeAsync("CalcularPrecoComposicao", new object[] {
                        s,
                        PocketID,
                        pro_codigoPrincipal,
                        PNI_NIVEL,
                        PNI_VALOR,
                        XML,
                        ValorComposicao}, this.CalcularPrecoComposicaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the completion into CalcularPrecoComposicaoCompleted.
        /// </summary>
        private void OnCalcularPrecoComposicaoOperationCompleted(object arg) {
            // No handler means the computed value is dropped.
            if ((this.CalcularPrecoComposicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carry the boolean at index 0 and the double at index 1.
                this.CalcularPrecoComposicaoCompleted(this, new CalcularPrecoComposicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ten parameters; xmlLancamento is the single ref parameter, with only RetornoJson after
        /// it.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#RealizarComposicaoProduto", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool RealizarComposicaoProduto(string s, int PocketID, int pro_codigoPrincipal, short PNI_NIVEL, double PNI_VALOR, double quantidade, short VIT_COMPOSTO, string xmlCompor, ref string xmlLancamento, bool RetornoJson) {
            // quantidade is a double and VIT_COMPOSTO a short. Reordering these entries would pair
            // the values with the wrong remote parameters.
            object[] results = this.Invoke("RealizarComposicaoProduto", new object[] {
                        s,
                        PocketID,
                        pro_codigoPrincipal,
                        PNI_NIVEL,
                        PNI_VALOR,
                        quantidade,
                        VIT_COMPOSTO,
                        xmlCompor,
                        xmlLancamento,
                        RetornoJson});
            // Only xmlLancamento comes back, so it is at index 1 even though it is the ninth
            // argument.
            xmlLancamento = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void RealizarComposicaoProdutoAsync(string s, int PocketID, int pro_codigoPrincipal, short PNI_NIVEL, double PNI_VALOR, double quantidade, short VIT_COMPOSTO, string xmlCompor, string xmlLancamento, bool RetornoJson) {
            this.RealizarComposicaoProdutoAsync(s, PocketID, pro_codigoPrincipal, PNI_NIVEL, PNI_VALOR, quantidade, VIT_COMPOSTO, xmlCompor, xmlLancamento, RetornoJson, null);
        }
        
        /// <summary>
        /// xmlLancamento is input only here; the text the service returns arrives in
        /// RealizarComposicaoProdutoCompleted.
        /// </summary>
        public void RealizarComposicaoProdutoAsync(string s, int PocketID, int pro_codigoPrincipal, short PNI_NIVEL, double PNI_VALOR, double quantidade, short VIT_COMPOSTO, string xmlCompor, string xmlLancamento, bool RetornoJson, object userState) {
            if ((this.RealizarComposicaoProdutoOperationCompleted == null)) {
                this.RealizarComposicaoProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRealizarComposicaoProdutoOperationCompleted);
            }
            // Ten values in the same order as the blocking call.
            this.InvokeAsync("RealizarComposicaoProduto", new object[] {
                        s,
                        PocketID,
                        pro_codigoPrincipal,
                        PNI_NIVEL,
                        PNI_VALOR,
                        quantidade,
                        VIT_COMPOSTO,
                        xmlCompor,
                        xmlLancamento,
                        RetornoJson}, this.RealizarComposicaoProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RealizarComposicaoProdutoCompleted after the call ends.
        /// </summary>
        private void OnRealizarComposicaoProdutoOperationCompleted(object arg) {
            // Without subscribers the returned text and any error are lost.
            if ((this.RealizarComposicaoProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RealizarComposicaoProdutoCompleted(this, new RealizarComposicaoProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// VIT_COMBINADO is a short, and xmlLancamento is again the ref parameter returned at index
        /// 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#RealizarCombinacaoProduto", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool RealizarCombinacaoProduto(string s, int PocketID, short VIT_COMBINADO, string xmlCombinar, ref string xmlLancamento, bool RetornoJson) {
            // Six values in declared order; xmlCombinar is input only.
            object[] results = this.Invoke("RealizarCombinacaoProduto", new object[] {
                        s,
                        PocketID,
                        VIT_COMBINADO,
                        xmlCombinar,
                        xmlLancamento,
                        RetornoJson});
            // The new xmlLancamento text replaces whatever the caller passed in.
            xmlLancamento = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void RealizarCombinacaoProdutoAsync(string s, int PocketID, short VIT_COMBINADO, string xmlCombinar, string xmlLancamento, bool RetornoJson) {
            this.RealizarCombinacaoProdutoAsync(s, PocketID, VIT_COMBINADO, xmlCombinar, xmlLancamento, RetornoJson, null);
        }
        
        /// <summary>
        /// The updated text is available only from RealizarCombinacaoProdutoCompleted.
        /// </summary>
        public void RealizarCombinacaoProdutoAsync(string s, int PocketID, short VIT_COMBINADO, string xmlCombinar, string xmlLancamento, bool RetornoJson, object userState) {
            if ((this.RealizarCombinacaoProdutoOperationCompleted == null)) {
                this.RealizarCombinacaoProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRealizarCombinacaoProdutoOperationCompleted);
            }
            // Same argument order as the blocking form.
            this.InvokeAsync("RealizarCombinacaoProduto", new object[] {
                        s,
                        PocketID,
                        VIT_COMBINADO,
                        xmlCombinar,
                        xmlLancamento,
                        RetornoJson}, this.RealizarCombinacaoProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion for RealizarCombinacaoProdutoCompleted.
        /// </summary>
        private void OnRealizarCombinacaoProdutoOperationCompleted(object arg) {
            // Nothing is raised if no handler is attached.
            if ((this.RealizarCombinacaoProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RealizarCombinacaoProdutoCompleted(this, new RealizarCombinacaoProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ctrl is an int input, and sMSG is both sent and received.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsTravaCtrlPreVenda", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsTravaCtrlPreVenda(string s, int PocketID, int Ctrl, ref string sMSG) {
            // Four values; sMSG's current text is transmitted too.
            object[] results = this.Invoke("ConsTravaCtrlPreVenda", new object[] {
                        s,
                        PocketID,
                        Ctrl,
                        sMSG});
            // sMSG receives index 1 and may be null if the reply element is null.
            sMSG = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ConsTravaCtrlPreVendaAsync(string s, int PocketID, int Ctrl, string sMSG) {
            this.ConsTravaCtrlPreVendaAsync(s, PocketID, Ctrl, sMSG, null);
        }
        
        /// <summary>
        /// sMSG is by value; the message from the service arrives in
        /// ConsTravaCtrlPreVendaCompleted.
        /// </summary>
        public void ConsTravaCtrlPreVendaAsync(string s, int PocketID, int Ctrl, string sMSG, object userState) {
            if ((this.ConsTravaCtrlPreVendaOperationCompleted == null)) {
                this.ConsTravaCtrlPreVendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsTravaCtrlPreVendaOperationCompleted);
            }
            // Same four values and order as the blocking call.
            this.InvokeAsync("ConsTravaCtrlPreVenda", new object[] {
                        s,
                        PocketID,
                        Ctrl,
                        sMSG}, this.ConsTravaCtrlPreVendaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsTravaCtrlPreVendaCompleted from the completion data.
        /// </summary>
        private void OnConsTravaCtrlPreVendaOperationCompleted(object arg) {
            if ((this.ConsTravaCtrlPreVendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsTravaCtrlPreVendaCompleted(this, new ConsTravaCtrlPreVendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC parameter names such as ps_s and pi_PocketID become the element names in the
        /// request, so renaming them changes the message sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsItensPreVenda", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsItensPreVenda(string ps_s, int pi_PocketID, int pi_PreVenda, ref string ps_XML, bool pb_RetornoJson) {
            // pi_PreVenda is an int input, and ps_XML goes out and comes back.
            object[] results = this.Invoke("ConsItensPreVenda", new object[] {
                        ps_s,
                        pi_PocketID,
                        pi_PreVenda,
                        ps_XML,
                        pb_RetornoJson});
            // The new ps_XML text is at index 1, after the boolean return.
            ps_XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ConsItensPreVendaAsync(string ps_s, int pi_PocketID, int pi_PreVenda, string ps_XML, bool pb_RetornoJson) {
            this.ConsItensPreVendaAsync(ps_s, pi_PocketID, pi_PreVenda, ps_XML, pb_RetornoJson, null);
        }
        
        /// <summary>
        /// ps_XML is input only; the returned text is read from ConsItensPreVendaCompleted.
        /// </summary>
        public void ConsItensPreVendaAsync(string ps_s, int pi_PocketID, int pi_PreVenda, string ps_XML, bool pb_RetornoJson, object userState) {
            if ((this.ConsItensPreVendaOperationCompleted == null)) {
                this.ConsItensPreVendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsItensPreVendaOperationCompleted);
            }
            // Five values in declared order.
            this.InvokeAsync("ConsItensPreVenda", new object[] {
                        ps_s,
                        pi_PocketID,
                        pi_PreVenda,
                        ps_XML,
                        pb_RetornoJson}, this.ConsItensPreVendaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion for ConsItensPreVendaCompleted.
        /// </summary>
        private void OnConsItensPreVendaOperationCompleted(object arg) {
            if ((this.ConsItensPreVendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsItensPreVendaCompleted(this, new ConsItensPreVendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Inputs only; AguardarRetorno travels as a plain boolean input and adds no value to the
        /// reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#DestravaCtrlPreVenda", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool DestravaCtrlPreVenda(string s, int PocketID, int Ctrl, bool AguardarRetorno) {
            // Four values in declared order.
            object[] results = this.Invoke("DestravaCtrlPreVenda", new object[] {
                        s,
                        PocketID,
                        Ctrl,
                        AguardarRetorno});
            // Only the boolean at index 0 is read, since no ref parameter exists.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void DestravaCtrlPreVendaAsync(string s, int PocketID, int Ctrl, bool AguardarRetorno) {
            this.DestravaCtrlPreVendaAsync(s, PocketID, Ctrl, AguardarRetorno, null);
        }
        
        /// <summary>
        /// The boolean result arrives only through DestravaCtrlPreVendaCompleted.
        /// </summary>
        public void DestravaCtrlPreVendaAsync(string s, int PocketID, int Ctrl, bool AguardarRetorno, object userState) {
            if ((this.DestravaCtrlPreVendaOperationCompleted == null)) {
                this.DestravaCtrlPreVendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestravaCtrlPreVendaOperationCompleted);
            }
            // Same four values as the blocking call.
            this.InvokeAsync("DestravaCtrlPreVenda", new object[] {
                        s,
                        PocketID,
                        Ctrl,
                        AguardarRetorno}, this.DestravaCtrlPreVendaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DestravaCtrlPreVendaCompleted after the call ends.
        /// </summary>
        private void OnDestravaCtrlPreVendaOperationCompleted(object arg) {
            // With no handler, both the result and any error are discarded.
            if ((this.DestravaCtrlPreVendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DestravaCtrlPreVendaCompleted(this, new DestravaCtrlPreVendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
