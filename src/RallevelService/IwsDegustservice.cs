#pragma warning disable 1591

namespace LordaRen.RallevelService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class IwsDegustservice : System.Web.Services.Protocols.SoapHttpClientProtocol {

/// <remarks/>
        public void ConsGrupoProdutoAsync(string s, int PocketID, string XML, bool RetornoJson, object userState) {
            // The callback is created only on the first async call and then cached in this field,
            // so every later ConsGrupoProduto call reuses the same delegate instead of allocating
            // a new one.
            if ((this.ConsGrupoProdutoOperationCompleted == null)) {
                // The delegate points at OnConsGrupoProdutoOperationCompleted, which the base
                // class calls once the request finishes, fails or is cancelled.
                this.ConsGrupoProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsGrupoProdutoOperationCompleted);
            }
            // InvokeAsync finds the SOAP metadata by this name string, so it must match the name
            // of the synchronous method that carries the SoapRpcMethod attribute. The values are
            // serialized by position, so the array order s, PocketID, XML, RetornoJson must follow
            // that method's parameters. The call returns at once, and its outcome reaches callers
            // only through ConsGrupoProdutoCompleted. userState is handed back in the event args
            // and is the token CancelAsync uses to find this call.
            this.InvokeAsync("ConsGrupoProduto", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson}, this.ConsGrupoProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class passes an InvokeCompletedEventArgs as the untyped arg, and posts this
        /// call through the SynchronizationContext captured when the async call started.
        /// </summary>
        private void OnConsGrupoProdutoOperationCompleted(object arg) {
            // With no subscriber, the results of the call, including any Error, are dropped here
            // because nothing else reads them.
            if ((this.ConsGrupoProdutoCompleted != null)) {
                // The cast holds because InvokeAsync always supplies this argument type to the
                // completion callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array (return bool first, returned XML second) is passed on
                // together with Error, Cancelled and UserState, so handlers must check Error and
                // Cancelled before they use the results.
                this.ConsGrupoProdutoCompleted(this, new ConsGrupoProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsGrupoProdutoIntervalo", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsGrupoProdutoIntervalo(string s, int PocketID, int Inicio, int Qtde, ref string XML, bool RetornoJson) {
            // Invoke blocks until the HTTP response is parsed. The current XML value is sent in
            // the request as an in-out part, Inicio and Qtde travel between PocketID and XML in
            // that order, and a SOAP fault comes back as a SoapException before XML is touched.
            object[] results = this.Invoke("ConsGrupoProdutoIntervalo", new object[] {
                        s,
                        PocketID,
                        Inicio,
                        Qtde,
                        XML,
                        RetornoJson});
            // Invoke puts the return value at index 0 and the ref/out values after it in parameter
            // order; XML is the only ref, so it sits at index 1. For example, a response of true
            // and "<r/>" makes XML "<r/>" and returns true.
            XML = ((string)(results[1]));
            // Unboxing to bool fails with an InvalidCastException if slot 0 holds anything else.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ConsGrupoProdutoIntervaloAsync(string s, int PocketID, int Inicio, int Qtde, string XML, bool RetornoJson) {
            // Convenience overload: it passes a null userState, so the call cannot be told apart
            // from other calls that also have a null state.
            this.ConsGrupoProdutoIntervaloAsync(s, PocketID, Inicio, Qtde, XML, RetornoJson, null);
        }
        
        /// <remarks/>
        public void ConsGrupoProdutoIntervaloAsync(string s, int PocketID, int Inicio, int Qtde, string XML, bool RetornoJson, object userState) {
            // Same lazy, one-time creation of the completion delegate as for the other operations,
            // here for the range query.
            if ((this.ConsGrupoProdutoIntervaloOperationCompleted == null)) {
                this.ConsGrupoProdutoIntervaloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsGrupoProdutoIntervaloOperationCompleted);
            }
            // XML is passed by value here, so the caller's variable is never updated; the server's
            // returned XML reaches the caller only through the Results carried by
            // ConsGrupoProdutoIntervaloCompleted.
            this.InvokeAsync("ConsGrupoProdutoIntervalo", new object[] {
                        s,
                        PocketID,
                        Inicio,
                        Qtde,
                        XML,
                        RetornoJson}, this.ConsGrupoProdutoIntervaloOperationCompleted, userState);
        }
        
        private void OnConsGrupoProdutoIntervaloOperationCompleted(object arg) {
            // If no handler is attached, the response and any error are discarded.
            if ((this.ConsGrupoProdutoIntervaloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged into the
                // operation-specific event args.
                this.ConsGrupoProdutoIntervaloCompleted(this, new ConsGrupoProdutoIntervaloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsObsPorCodigo", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsObsPorCodigo(string s, int PocketID, int OBS_CODIGO, ref string OBS_DESCRICAO) {
            // This operation has no RetornoJson flag: only s, PocketID, OBS_CODIGO and the current
            // OBS_DESCRICAO are sent, and their order must match the method's four parameters.
            object[] results = this.Invoke("ConsObsPorCodigo", new object[] {
                        s,
                        PocketID,
                        OBS_CODIGO,
                        OBS_DESCRICAO});
            // Slot 1 holds the server's OBS_DESCRICAO, which overwrites whatever the caller passed
            // in, even when the returned bool is false.
            OBS_DESCRICAO = ((string)(results[1]));
            // The bool in slot 0 is the operation's own result, separate from any transport error,
            // which is thrown instead.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ConsObsPorCodigoAsync(string s, int PocketID, int OBS_CODIGO, string OBS_DESCRICAO) {
            // Forwards with a null userState. OBS_DESCRICAO is only sent, because an async call
            // cannot write back to a by-value argument.
            this.ConsObsPorCodigoAsync(s, PocketID, OBS_CODIGO, OBS_DESCRICAO, null);
        }
        
        /// <remarks/>
        public void ConsObsPorCodigoAsync(string s, int PocketID, int OBS_CODIGO, string OBS_DESCRICAO, object userState) {
            if ((this.ConsObsPorCodigoOperationCompleted == null)) {
                this.ConsObsPorCodigoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsObsPorCodigoOperationCompleted);
            }
            // The four values go into the same positional array as in the synchronous method, and
            // InvokeAsync uses the "ConsObsPorCodigo" metadata to serialize them.
            this.InvokeAsync("ConsObsPorCodigo", new object[] {
                        s,
                        PocketID,
                        OBS_CODIGO,
                        OBS_DESCRICAO}, this.ConsObsPorCodigoOperationCompleted, userState);
        }
        
        private void OnConsObsPorCodigoOperationCompleted(object arg) {
            if ((this.ConsObsPorCodigoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive ConsObsPorCodigoCompletedEventArgs built from the raw result
                // array, in which the description sits in slot 1.
                this.ConsObsPorCodigoCompleted(this, new ConsObsPorCodigoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsObservacoes", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsObservacoes(string s, int PocketID, ref string XML, bool RetornoJson) {
            // It uses the common four-argument shape: s, PocketID, the current XML and RetornoJson
            // are sent by position.
            object[] results = this.Invoke("ConsObservacoes", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson});
            // The server's string replaces XML whether it returned true or false; only an
            // exception leaves XML as it was.
            XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ConsObservacoesAsync(string s, int PocketID, string XML, bool RetornoJson) {
            // A null userState is supplied, so a later CancelAsync has no distinct token to find
            // this call.
            this.ConsObservacoesAsync(s, PocketID, XML, RetornoJson, null);
        }
        
        /// <remarks/>
        public void ConsObservacoesAsync(string s, int PocketID, string XML, bool RetornoJson, object userState) {
            if ((this.ConsObservacoesOperationCompleted == null)) {
                this.ConsObservacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsObservacoesOperationCompleted);
            }
            // The callback field is shared by all ConsObservacoes async calls on this instance;
            // calls are told apart only by their userState.
            this.InvokeAsync("ConsObservacoes", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson}, this.ConsObservacoesOperationCompleted, userState);
        }
        
        private void OnConsObservacoesOperationCompleted(object arg) {
            if ((this.ConsObservacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The outcome is raised to ConsObservacoesCompleted subscribers together with the
                // userState of the call that produced it.
                this.ConsObservacoesCompleted(this, new ConsObservacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsUsuarios", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsUsuarios(string s, int PocketID, bool ApenasGerente, ref string XML, bool RetornoJson) {
            // ApenasGerente is sent third, between PocketID and XML, so it follows the declared
            // parameter order; reordering either side alone would send values in the wrong parts.
            object[] results = this.Invoke("ConsUsuarios", new object[] {
                        s,
                        PocketID,
                        ApenasGerente,
                        XML,
                        RetornoJson});
            // The returned string from slot 1 overwrites the caller's XML.
            XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ConsUsuariosAsync(string s, int PocketID, bool ApenasGerente, string XML, bool RetornoJson) {
            // Forwards all five arguments with a null userState.
            this.ConsUsuariosAsync(s, PocketID, ApenasGerente, XML, RetornoJson, null);
        }
        
        /// <remarks/>
        public void ConsUsuariosAsync(string s, int PocketID, bool ApenasGerente, string XML, bool RetornoJson, object userState) {
            if ((this.ConsUsuariosOperationCompleted == null)) {
                this.ConsUsuariosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsUsuariosOperationCompleted);
            }
            // The array carries ApenasGerente in the same position as in the synchronous call, so
            // both paths send identical requests.
            this.InvokeAsync("ConsUsuarios", new object[] {
                        s,
                        PocketID,
                        ApenasGerente,
                        XML,
                        RetornoJson}, this.ConsUsuariosOperationCompleted, userState);
        }
        
        private void OnConsUsuariosOperationCompleted(object arg) {
            if ((this.ConsUsuariosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array passed on here keeps the bool and the returned XML at indexes
                // 0 and 1.
                this.ConsUsuariosCompleted(this, new ConsUsuariosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsTipoVenda", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsTipoVenda(string s, int PocketID, ref string XML, bool RetornoJson) {
            // s, PocketID, XML and RetornoJson are sent under the "ConsTipoVenda" metadata; the
            // string names the C# method whose attributes define the SOAP action and namespaces.
            object[] results = this.Invoke("ConsTipoVenda", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson});
            // As in every operation here, the returned XML is read from slot 1 and written back
            // through the ref parameter.
            XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ConsTipoVendaAsync(string s, int PocketID, string XML, bool RetornoJson) {
            this.ConsTipoVendaAsync(s, PocketID, XML, RetornoJson, null);
        }
        
        /// <remarks/>
        public void ConsTipoVendaAsync(string s, int PocketID, string XML, bool RetornoJson, object userState) {
            if ((this.ConsTipoVendaOperationCompleted == null)) {
                this.ConsTipoVendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsTipoVendaOperationCompleted);
            }
            // Starts the request without blocking, and the caller's XML variable stays unchanged.
            this.InvokeAsync("ConsTipoVenda", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson}, this.ConsTipoVendaOperationCompleted, userState);
        }
        
        private void OnConsTipoVendaOperationCompleted(object arg) {
            if ((this.ConsTipoVendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers to ConsTipoVendaCompleted get the raw Results array, Error,
                // Cancelled and the original userState.
                this.ConsTipoVendaCompleted(this, new ConsTipoVendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsPopularGrupo", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsPopularGrupo(string s, int PocketID, ref string XML, bool RetornoJson) {
            // Invoke sends s, PocketID, XML and RetornoJson and blocks until the response for
            // "ConsPopularGrupo" arrives or a fault is thrown.
            object[] results = this.Invoke("ConsPopularGrupo", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson});
            XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ConsPopularGrupoAsync(string s, int PocketID, string XML, bool RetornoJson) {
            this.ConsPopularGrupoAsync(s, PocketID, XML, RetornoJson, null);
        }
        
        /// <remarks/>
        public void ConsPopularGrupoAsync(string s, int PocketID, string XML, bool RetornoJson, object userState) {
            if ((this.ConsPopularGrupoOperationCompleted == null)) {
                this.ConsPopularGrupoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsPopularGrupoOperationCompleted);
            }
            // The cached delegate and this argument array mirror the synchronous call, so both
            // paths send the same request.
            this.InvokeAsync("ConsPopularGrupo", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson}, this.ConsPopularGrupoOperationCompleted, userState);
        }
        
        private void OnConsPopularGrupoOperationCompleted(object arg) {
            if ((this.ConsPopularGrupoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completion is dropped if ConsPopularGrupoCompleted has no handlers when the
                // response arrives.
                this.ConsPopularGrupoCompleted(this, new ConsPopularGrupoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsPopularProduto", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsPopularProduto(string s, int PocketID, int pi_CodigoPdv, ref string XML, bool RetornoJson) {
            // pi_CodigoPdv is sent third; under RPC encoding the parameter names become the
            // element names in the request, so renaming a parameter changes what goes out on the
            // wire.
            object[] results = this.Invoke("ConsPopularProduto", new object[] {
                        s,
                        PocketID,
                        pi_CodigoPdv,
                        XML,
                        RetornoJson});
            // Slot 1 carries the returned XML and slot 0 the bool, as for the other operations.
            XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ConsPopularProdutoAsync(string s, int PocketID, int pi_CodigoPdv, string XML, bool RetornoJson) {
            this.ConsPopularProdutoAsync(s, PocketID, pi_CodigoPdv, XML, RetornoJson, null);
        }
        
        /// <remarks/>
        public void ConsPopularProdutoAsync(string s, int PocketID, int pi_CodigoPdv, string XML, bool RetornoJson, object userState) {
            if ((this.ConsPopularProdutoOperationCompleted == null)) {
                this.ConsPopularProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsPopularProdutoOperationCompleted);
            }
            // Same positional array as the synchronous ConsPopularProduto, with pi_CodigoPdv
            // third.
            this.InvokeAsync("ConsPopularProduto", new object[] {
                        s,
                        PocketID,
                        pi_CodigoPdv,
                        XML,
                        RetornoJson}, this.ConsPopularProdutoOperationCompleted, userState);
        }
        
        private void OnConsPopularProdutoOperationCompleted(object arg) {
            if ((this.ConsPopularProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsPopularProdutoCompleted(this, new ConsPopularProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsPopularGrupoProduto", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsPopularGrupoProduto(string s, int PocketID, int pi_Grupo, ref string XML, bool RetornoJson) {
            // pi_Grupo is sent third, before XML and RetornoJson, and must keep that position.
            object[] results = this.Invoke("ConsPopularGrupoProduto", new object[] {
                        s,
                        PocketID,
                        pi_Grupo,
                        XML,
                        RetornoJson});
            XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ConsPopularGrupoProdutoAsync(string s, int PocketID, int pi_Grupo, string XML, bool RetornoJson) {
            this.ConsPopularGrupoProdutoAsync(s, PocketID, pi_Grupo, XML, RetornoJson, null);
        }
        
        /// <remarks/>
        public void ConsPopularGrupoProdutoAsync(string s, int PocketID, int pi_Grupo, string XML, bool RetornoJson, object userState) {
            if ((this.ConsPopularGrupoProdutoOperationCompleted == null)) {
                this.ConsPopularGrupoProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsPopularGrupoProdutoOperationCompleted);
            }
            // Passes pi_Grupo in the same position as the synchronous call, and userState is
            // echoed back in the completion args.
            this.InvokeAsync("ConsPopularGrupoProduto", new object[] {
                        s,
                        PocketID,
                        pi_Grupo,
                        XML,
                        RetornoJson}, this.ConsPopularGrupoProdutoOperationCompleted, userState);
        }
        
        private void OnConsPopularGrupoProdutoOperationCompleted(object arg) {
            if ((this.ConsPopularGrupoProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the framework result in ConsPopularGrupoProdutoCompletedEventArgs before
                // raising the event.
                this.ConsPopularGrupoProdutoCompleted(this, new ConsPopularGrupoProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsPopularConfigVendaOrientada", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsPopularConfigVendaOrientada(string s, int PocketID, ref string XML, bool RetornoJson) {
            // It uses the four-argument form with no extra keys; XML goes out as an in-out part
            // and its reply comes back in slot 1.
            object[] results = this.Invoke("ConsPopularConfigVendaOrientada", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson});
            XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ConsPopularConfigVendaOrientadaAsync(string s, int PocketID, string XML, bool RetornoJson) {
            this.ConsPopularConfigVendaOrientadaAsync(s, PocketID, XML, RetornoJson, null);
        }
        
        /// <remarks/>
        public void ConsPopularConfigVendaOrientadaAsync(string s, int PocketID, string XML, bool RetornoJson, object userState) {
            if ((this.ConsPopularConfigVendaOrientadaOperationCompleted == null)) {
                this.ConsPopularConfigVendaOrientadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsPopularConfigVendaOrientadaOperationCompleted);
            }
            // The call returns at once; only ConsPopularConfigVendaOrientadaCompleted receives the
            // result.
            this.InvokeAsync("ConsPopularConfigVendaOrientada", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson}, this.ConsPopularConfigVendaOrientadaOperationCompleted, userState);
        }
        
        private void OnConsPopularConfigVendaOrientadaOperationCompleted(object arg) {
            if ((this.ConsPopularConfigVendaOrientadaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsPopularConfigVendaOrientadaCompleted(this, new ConsPopularConfigVendaOrientadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsPopularConfigRegraComb", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsPopularConfigRegraComb(string s, int PocketID, ref string XML, bool RetornoJson) {
            // Invoke is called with the "ConsPopularConfigRegraComb" name, and the attribute on
            // this method sets the SOAP action and the request and response namespaces.
            object[] results = this.Invoke("ConsPopularConfigRegraComb", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson});
            XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ConsPopularConfigRegraCombAsync(string s, int PocketID, string XML, bool RetornoJson) {
            this.ConsPopularConfigRegraCombAsync(s, PocketID, XML, RetornoJson, null);
        }
        
        /// <remarks/>
        public void ConsPopularConfigRegraCombAsync(string s, int PocketID, string XML, bool RetornoJson, object userState) {
            if ((this.ConsPopularConfigRegraCombOperationCompleted == null)) {
                this.ConsPopularConfigRegraCombOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsPopularConfigRegraCombOperationCompleted);
            }
            // The delegate is created on first use and reused, and each call queues its own
            // request with its own userState.
            this.InvokeAsync("ConsPopularConfigRegraComb", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson}, this.ConsPopularConfigRegraCombOperationCompleted, userState);
        }
        
        private void OnConsPopularConfigRegraCombOperationCompleted(object arg) {
            if ((this.ConsPopularConfigRegraCombCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as they are.
                this.ConsPopularConfigRegraCombCompleted(this, new ConsPopularConfigRegraCombCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsPopularConfigObsProduto", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsPopularConfigObsProduto(string s, int PocketID, ref string XML, bool RetornoJson) {
            // s, PocketID, XML and RetornoJson are sent in declared order, and the method blocks
            // until the reply or a fault.
            object[] results = this.Invoke("ConsPopularConfigObsProduto", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson});
            XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ConsPopularConfigObsProdutoAsync(string s, int PocketID, string XML, bool RetornoJson) {
            this.ConsPopularConfigObsProdutoAsync(s, PocketID, XML, RetornoJson, null);
        }
        
        /// <remarks/>
        public void ConsPopularConfigObsProdutoAsync(string s, int PocketID, string XML, bool RetornoJson, object userState) {
            if ((this.ConsPopularConfigObsProdutoOperationCompleted == null)) {
                this.ConsPopularConfigObsProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsPopularConfigObsProdutoOperationCompleted);
            }
            // The caller's XML is sent but never updated here; the reply is only in the completion
            // args.
            this.InvokeAsync("ConsPopularConfigObsProduto", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson}, this.ConsPopularConfigObsProdutoOperationCompleted, userState);
        }
        
        private void OnConsPopularConfigObsProdutoOperationCompleted(object arg) {
            if ((this.ConsPopularConfigObsProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsPopularConfigObsProdutoCompleted(this, new ConsPopularConfigObsProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsPopularProdutoInativoSetorDeVenda", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsPopularProdutoInativoSetorDeVenda(string s, int PocketID, ref string XML, bool RetornoJson) {
            // Same four-part request as the other parameterless queries, sent under the
            // "ConsPopularProdutoInativoSetorDeVenda" metadata.
            object[] results = this.Invoke("ConsPopularProdutoInativoSetorDeVenda", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson});
            XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ConsPopularProdutoInativoSetorDeVendaAsync(string s, int PocketID, string XML, bool RetornoJson) {
            this.ConsPopularProdutoInativoSetorDeVendaAsync(s, PocketID, XML, RetornoJson, null);
        }
        
        /// <remarks/>
        public void ConsPopularProdutoInativoSetorDeVendaAsync(string s, int PocketID, string XML, bool RetornoJson, object userState) {
            if ((this.ConsPopularProdutoInativoSetorDeVendaOperationCompleted == null)) {
                this.ConsPopularProdutoInativoSetorDeVendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsPopularProdutoInativoSetorDeVendaOperationCompleted);
            }
            // The cached callback routes completion to
            // OnConsPopularProdutoInativoSetorDeVendaOperationCompleted.
            this.InvokeAsync("ConsPopularProdutoInativoSetorDeVenda", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson}, this.ConsPopularProdutoInativoSetorDeVendaOperationCompleted, userState);
        }
        
        private void OnConsPopularProdutoInativoSetorDeVendaOperationCompleted(object arg) {
            if ((this.ConsPopularProdutoInativoSetorDeVendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the raw result array, in which index 1 holds the returned XML.
                this.ConsPopularProdutoInativoSetorDeVendaCompleted(this, new ConsPopularProdutoInativoSetorDeVendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#PopularComposicaoOperacao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool PopularComposicaoOperacao(string s, int PocketID, ref string XML, bool RetornoJson) {
            // It sends s, PocketID, XML and RetornoJson and blocks; the attribute's action string
            // has to stay in step with the name passed here.
            object[] results = this.Invoke("PopularComposicaoOperacao", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson});
            XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void PopularComposicaoOperacaoAsync(string s, int PocketID, string XML, bool RetornoJson) {
            this.PopularComposicaoOperacaoAsync(s, PocketID, XML, RetornoJson, null);
        }
        
        /// <remarks/>
        public void PopularComposicaoOperacaoAsync(string s, int PocketID, string XML, bool RetornoJson, object userState) {
            if ((this.PopularComposicaoOperacaoOperationCompleted == null)) {
                this.PopularComposicaoOperacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPopularComposicaoOperacaoOperationCompleted);
            }
            // The async path uses the same argument order, and its result is delivered only via
            // PopularComposicaoOperacaoCompleted.
            this.InvokeAsync("PopularComposicaoOperacao", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson}, this.PopularComposicaoOperacaoOperationCompleted, userState);
        }
        
        private void OnPopularComposicaoOperacaoOperationCompleted(object arg) {
            if ((this.PopularComposicaoOperacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PopularComposicaoOperacaoCompleted(this, new PopularComposicaoOperacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#PopularConfigProdutoComposicao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool PopularConfigProdutoComposicao(string s, int PocketID, ref string XML, bool RetornoJson) {
            // The current XML is sent out and the server's reply replaces it, in the same in-out
            // pattern as the other operations.
            object[] results = this.Invoke("PopularConfigProdutoComposicao", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson});
            XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void PopularConfigProdutoComposicaoAsync(string s, int PocketID, string XML, bool RetornoJson) {
            this.PopularConfigProdutoComposicaoAsync(s, PocketID, XML, RetornoJson, null);
        }
        
        /// <remarks/>
        public void PopularConfigProdutoComposicaoAsync(string s, int PocketID, string XML, bool RetornoJson, object userState) {
            if ((this.PopularConfigProdutoComposicaoOperationCompleted == null)) {
                this.PopularConfigProdutoComposicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPopularConfigProdutoComposicaoOperationCompleted);
            }
            // Queues the request with the shared cached delegate for this operation.
            this.InvokeAsync("PopularConfigProdutoComposicao", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson}, this.PopularConfigProdutoComposicaoOperationCompleted, userState);
        }
        
        private void OnPopularConfigProdutoComposicaoOperationCompleted(object arg) {
            if ((this.PopularConfigProdutoComposicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The outcome is raised to PopularConfigProdutoComposicaoCompleted subscribers,
                // with the cancellation flag and error passed through.
                this.PopularConfigProdutoComposicaoCompleted(this, new PopularConfigProdutoComposicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#CadastroFinalizador", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool CadastroFinalizador(string s, int PocketID, ref string XML, bool RetornoJson) {
            // The XML the caller passes in is part of the request, so its content goes to the
            // server before being replaced by the reply.
            object[] results = this.Invoke("CadastroFinalizador", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson});
            // The reply overwrites the caller's XML, so callers that need the string they sent
            // must keep their own copy first.
            XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CadastroFinalizadorAsync(string s, int PocketID, string XML, bool RetornoJson) {
            this.CadastroFinalizadorAsync(s, PocketID, XML, RetornoJson, null);
        }
        
        /// <remarks/>
        public void CadastroFinalizadorAsync(string s, int PocketID, string XML, bool RetornoJson, object userState) {
            if ((this.CadastroFinalizadorOperationCompleted == null)) {
                this.CadastroFinalizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCadastroFinalizadorOperationCompleted);
            }
            // In the async form, the XML sent is the caller's value and the reply arrives only in
            // the completion args.
            this.InvokeAsync("CadastroFinalizador", new object[] {
                        s,
                        PocketID,
                        XML,
                        RetornoJson}, this.CadastroFinalizadorOperationCompleted, userState);
        }
        
        private void OnCadastroFinalizadorOperationCompleted(object arg) {
            if ((this.CadastroFinalizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds CadastroFinalizadorCompletedEventArgs from the framework result and
                // raises the event if it has handlers.
                this.CadastroFinalizadorCompleted(this, new CadastroFinalizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#CadastroFinalizadorSimplificado", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool CadastroFinalizadorSimplificado(string s, int PocketID, ref string ps_XML, bool RetornoJson) {
            // The ref parameter is named ps_XML instead of XML; under RPC encoding that name is
            // used for the request part, so it differs from the other operations on the wire.
            object[] results = this.Invoke("CadastroFinalizadorSimplificado", new object[] {
                        s,
                        PocketID,
                        ps_XML,
                        RetornoJson});
            // The string in slot 1 of the response is written back into ps_XML.
            ps_XML = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CadastroFinalizadorSimplificadoAsync(string s, int PocketID, string ps_XML, bool RetornoJson) {
            // Forwards with a null userState, passing ps_XML only as an input value.
            this.CadastroFinalizadorSimplificadoAsync(s, PocketID, ps_XML, RetornoJson, null);
        }
        
        /// <remarks/>
        public void CadastroFinalizadorSimplificadoAsync(string s, int PocketID, string ps_XML, bool RetornoJson, object userState) {
            if ((this.CadastroFinalizadorSimplificadoOperationCompleted == null)) {
                this.CadastroFinalizadorSimplificadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCadastroFinalizadorSimplificadoOperationCompleted);
            }
            // The positional array repeats the synchronous order s, PocketID, ps_XML, RetornoJson
            // so both paths serialize the same way.
            this.InvokeAsync("CadastroFinalizadorSimplificado", new object[] {
                        s,
                        PocketID,
                        ps_XML,
                        RetornoJson}, this.CadastroFinalizadorSimplificadoOperationCompleted, userState);
        }
        
        private void OnCadastroFinalizadorSimplificadoOperationCompleted(object arg) {
            if ((this.CadastroFinalizadorSimplificadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The last operation's completion is forwarded like the others, with the raw
                // Results, Error, Cancelled flag and the caller's userState.
                this.CadastroFinalizadorSimplificadoCompleted(this, new CadastroFinalizadorSimplificadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
