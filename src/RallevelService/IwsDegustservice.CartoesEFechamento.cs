/*
 * Calls remote SOAP RPC operations in the urn:wsRallevelIntf-IwsRallevel namespace, each in a
 * blocking and a non-blocking form. A blocking method packs its arguments, in declared order, into
 * an object array for Invoke. It then reads results[0] as the bool return and any later slots as
 * the new values of its ref parameters. A non-blocking overload without userState forwards null to
 * the overload that takes one, which creates its SendOrPostCallback once, keeps it in a field for
 * later calls, and passes it to InvokeAsync. When a call ends, the matching
 * On...OperationCompleted handler wraps the InvokeCompletedEventArgs in an operation-specific
 * event args object and raises the Completed event, but only if a handler is attached.
 */
namespace LordaRen.RallevelService {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    
    
    public partial class IwsDegustservice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts DestravaCartao without blocking the caller; the four values are sent in this
        /// order. The outcome, including any fault, arrives later through DestravaCartaoCompleted
        /// rather than as a return value or an exception. AguardarRetorno is sent to the server as
        /// an ordinary value and does not make this method wait.
        /// </summary>
        public void DestravaCartaoAsync(string s, int PocketID, int Cartao, bool AguardarRetorno, object userState) {
            // The delegate is built on first use and reused by every later call on this proxy
            // instance. There is no lock, so two threads arriving together may each build one, but
            // both wrap the same handler.
            if ((this.DestravaCartaoOperationCompleted == null)) {
                this.DestravaCartaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestravaCartaoOperationCompleted);
            }
            // InvokeAsync finds the proxy method by this name and maps the array onto its
            // parameters by position, so the name must match exactly and the element order must
            // follow that method's signature.
            this.InvokeAsync("DestravaCartao", new object[] {
                        s,
                        PocketID,
                        Cartao,
                        AguardarRetorno}, this.DestravaCartaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync posts this callback through the synchronization context that was current
        /// when the call began, so for a call started on a UI thread it runs on that thread. With
        /// no subscriber attached, the result and any error are discarded without notice.
        /// </summary>
        private void OnDestravaCartaoOperationCompleted(object arg) {
            if ((this.DestravaCartaoCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs that InvokeAsync produces. Its
                // Results array holds the return value first and then any ref values, and Error
                // carries a fault or transport failure instead of a thrown exception.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four parts are passed through untouched; reading a result out of Results is
                // left to DestravaCartaoCompletedEventArgs.
                this.DestravaCartaoCompleted(this, new DestravaCartaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC-style message: the SOAPAction is the service namespace, then '#', then the operation
        /// name. Request and response elements both use that namespace, and the return value is
        /// read from an element named 'return'. Every operation below uses the same shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#JuntarCartoes", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool JuntarCartoes(string s, int PocketID, int pi_CodigoPdv, string CartaoPrincipal, string DemaisCartoes, string ps_InfoAdic) {
            // Blocks until the server responds. A SOAP fault is raised as SoapException and a
            // network or HTTP failure as WebException, so a false return only means the server
            // answered false.
            object[] results = this.Invoke("JuntarCartoes", new object[] {
                        s,
                        PocketID,
                        pi_CodigoPdv,
                        CartaoPrincipal,
                        DemaisCartoes,
                        ps_InfoAdic});
            // With no ref parameters the response carries just the return value, so index 0 is the
            // only slot read.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so JuntarCartoesCompleted handlers see UserState as null and
        /// cannot use it to tell overlapping calls apart.
        /// </summary>
        public void JuntarCartoesAsync(string s, int PocketID, int pi_CodigoPdv, string CartaoPrincipal, string DemaisCartoes, string ps_InfoAdic) {
            this.JuntarCartoesAsync(s, PocketID, pi_CodigoPdv, CartaoPrincipal, DemaisCartoes, ps_InfoAdic, null);
        }
        
        /// <summary>
        /// CartaoPrincipal and DemaisCartoes are strings passed through as given, with no checking
        /// or formatting on this side.
        /// </summary>
        public void JuntarCartoesAsync(string s, int PocketID, int pi_CodigoPdv, string CartaoPrincipal, string DemaisCartoes, string ps_InfoAdic, object userState) {
            if ((this.JuntarCartoesOperationCompleted == null)) {
                this.JuntarCartoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJuntarCartoesOperationCompleted);
            }
            // Array order must match the blocking JuntarCartoes signature, since the values are
            // mapped onto its parameters by position.
            this.InvokeAsync("JuntarCartoes", new object[] {
                        s,
                        PocketID,
                        pi_CodigoPdv,
                        CartaoPrincipal,
                        DemaisCartoes,
                        ps_InfoAdic}, this.JuntarCartoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers get a Results array holding only the bool at slot 0, since this operation
        /// has no ref outputs.
        /// </summary>
        private void OnJuntarCartoesOperationCompleted(object arg) {
            if ((this.JuntarCartoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JuntarCartoesCompleted(this, new JuntarCartoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The four ref parameters go both ways: their current values travel in the request, and
        /// the server's values replace them on return.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#TotalizarCartao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool TotalizarCartao(string s, int PocketID, int Cartao, ref double TotBruto, ref double TotCredito, ref int QtdeCliente, ref int QtdeItemLancado) {
            // Entries 3 to 6 carry the caller's present ref values, so whatever those variables
            // hold before the call is sent to the server.
            object[] results = this.Invoke("TotalizarCartao", new object[] {
                        s,
                        PocketID,
                        Cartao,
                        TotBruto,
                        TotCredito,
                        QtdeCliente,
                        QtdeItemLancado});
            // Results hold the return value and then the ref values in signature order. Example: a
            // response of (true, 120.5, 20.0, 3, 7) sets TotBruto to 120.5, TotCredito to 20.0,
            // QtdeCliente to 3 and QtdeItemLancado to 7, and the method returns true.
            TotBruto = ((double)(results[1]));
            TotCredito = ((double)(results[2]));
            QtdeCliente = ((int)(results[3]));
            QtdeItemLancado = ((int)(results[4]));
            // The ref variables are written before the return, so they change even when the server
            // answers false; if Invoke throws, none of them is touched.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Here the totals are taken by value. They are only sent, the caller's variables never
        /// change, and the server's values must be read from TotalizarCartaoCompletedEventArgs.
        /// </summary>
        public void TotalizarCartaoAsync(string s, int PocketID, int Cartao, double TotBruto, double TotCredito, int QtdeCliente, int QtdeItemLancado) {
            this.TotalizarCartaoAsync(s, PocketID, Cartao, TotBruto, TotCredito, QtdeCliente, QtdeItemLancado, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations; the seven values are sent in the
        /// blocking method's parameter order.
        /// </summary>
        public void TotalizarCartaoAsync(string s, int PocketID, int Cartao, double TotBruto, double TotCredito, int QtdeCliente, int QtdeItemLancado, object userState) {
            if ((this.TotalizarCartaoOperationCompleted == null)) {
                this.TotalizarCartaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTotalizarCartaoOperationCompleted);
            }
            this.InvokeAsync("TotalizarCartao", new object[] {
                        s,
                        PocketID,
                        Cartao,
                        TotBruto,
                        TotCredito,
                        QtdeCliente,
                        QtdeItemLancado}, this.TotalizarCartaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The returned totals reach subscribers only through the Results array inside the event
        /// args, in slots 1 to 4 after the bool.
        /// </summary>
        private void OnTotalizarCartaoOperationCompleted(object arg) {
            if ((this.TotalizarCartaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TotalizarCartaoCompleted(this, new TotalizarCartaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CAI_DATA is a string, so whatever text the caller builds is sent unchanged; no date
        /// parsing or formatting happens on this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#RetornarValorTotalItensVendaCartao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool RetornarValorTotalItensVendaCartao(string s, int PocketID, string CAI_DATA, int Cartao, int pi_CodigoPdv, ref double rVEN_VALORTOTAL, ref string MsgErro) {
            // The ref values rVEN_VALORTOTAL and MsgErro are sent as the last two request entries,
            // carrying their current contents.
            object[] results = this.Invoke("RetornarValorTotalItensVendaCartao", new object[] {
                        s,
                        PocketID,
                        CAI_DATA,
                        Cartao,
                        pi_CodigoPdv,
                        rVEN_VALORTOTAL,
                        MsgErro});
            // Slot 1 is the total and slot 2 the message, matching the order of the two ref
            // parameters. For a response (false, 0.0, "X") the method returns false, sets
            // rVEN_VALORTOTAL to 0.0 and MsgErro to "X". Callers therefore read MsgErro after a
            // false result.
            rVEN_VALORTOTAL = ((double)(results[1]));
            MsgErro = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// rVEN_VALORTOTAL and MsgErro are inputs only here; the total and message come back
        /// through RetornarValorTotalItensVendaCartaoCompleted.
        /// </summary>
        public void RetornarValorTotalItensVendaCartaoAsync(string s, int PocketID, string CAI_DATA, int Cartao, int pi_CodigoPdv, double rVEN_VALORTOTAL, string MsgErro) {
            this.RetornarValorTotalItensVendaCartaoAsync(s, PocketID, CAI_DATA, Cartao, pi_CodigoPdv, rVEN_VALORTOTAL, MsgErro, null);
        }
        
        public void RetornarValorTotalItensVendaCartaoAsync(string s, int PocketID, string CAI_DATA, int Cartao, int pi_CodigoPdv, double rVEN_VALORTOTAL, string MsgErro, object userState) {
            if ((this.RetornarValorTotalItensVendaCartaoOperationCompleted == null)) {
                this.RetornarValorTotalItensVendaCartaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetornarValorTotalItensVendaCartaoOperationCompleted);
            }
            this.InvokeAsync("RetornarValorTotalItensVendaCartao", new object[] {
                        s,
                        PocketID,
                        CAI_DATA,
                        Cartao,
                        pi_CodigoPdv,
                        rVEN_VALORTOTAL,
                        MsgErro}, this.RetornarValorTotalItensVendaCartaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers receive Results with the bool, the total and the message in slots 0 to 2.
        /// </summary>
        private void OnRetornarValorTotalItensVendaCartaoOperationCompleted(object arg) {
            if ((this.RetornarValorTotalItensVendaCartaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetornarValorTotalItensVendaCartaoCompleted(this, new RetornarValorTotalItensVendaCartaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter shape as RetornarValorTotalItensVendaCartao, but it returns two amounts,
        /// TotalProdCartaoPrinc and TotalTaxaServ, in place of a total and a message.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#RetornarValorTaxaCartao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool RetornarValorTaxaCartao(string s, int PocketID, string CAI_DATA, int Cartao, int pi_CodigoPdv, ref double TotalProdCartaoPrinc, ref double TotalTaxaServ) {
            object[] results = this.Invoke("RetornarValorTaxaCartao", new object[] {
                        s,
                        PocketID,
                        CAI_DATA,
                        Cartao,
                        pi_CodigoPdv,
                        TotalProdCartaoPrinc,
                        TotalTaxaServ});
            // results[1] and results[2] follow the ref order. For example, (true, 80.0, 8.0) sets
            // TotalProdCartaoPrinc to 80.0 and TotalTaxaServ to 8.0. Any relation between the two
            // amounts is worked out by the server, not here.
            TotalProdCartaoPrinc = ((double)(results[1]));
            TotalTaxaServ = ((double)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Both amounts are sent by value and are not updated; read them from
        /// RetornarValorTaxaCartaoCompletedEventArgs.
        /// </summary>
        public void RetornarValorTaxaCartaoAsync(string s, int PocketID, string CAI_DATA, int Cartao, int pi_CodigoPdv, double TotalProdCartaoPrinc, double TotalTaxaServ) {
            this.RetornarValorTaxaCartaoAsync(s, PocketID, CAI_DATA, Cartao, pi_CodigoPdv, TotalProdCartaoPrinc, TotalTaxaServ, null);
        }
        
        public void RetornarValorTaxaCartaoAsync(string s, int PocketID, string CAI_DATA, int Cartao, int pi_CodigoPdv, double TotalProdCartaoPrinc, double TotalTaxaServ, object userState) {
            if ((this.RetornarValorTaxaCartaoOperationCompleted == null)) {
                this.RetornarValorTaxaCartaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetornarValorTaxaCartaoOperationCompleted);
            }
            this.InvokeAsync("RetornarValorTaxaCartao", new object[] {
                        s,
                        PocketID,
                        CAI_DATA,
                        Cartao,
                        pi_CodigoPdv,
                        TotalProdCartaoPrinc,
                        TotalTaxaServ}, this.RetornarValorTaxaCartaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers receive Results with the bool first and then the two amounts in ref order.
        /// </summary>
        private void OnRetornarValorTaxaCartaoOperationCompleted(object arg) {
            if ((this.RetornarValorTaxaCartaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetornarValorTaxaCartaoCompleted(this, new RetornarValorTaxaCartaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// operador and gerente are plain strings sent as given; nothing here checks that either is
        /// filled in.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#CancelarVendaCartao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool CancelarVendaCartao(string s, int PocketID, int Cartao, string operador, string gerente) {
            object[] results = this.Invoke("CancelarVendaCartao", new object[] {
                        s,
                        PocketID,
                        Cartao,
                        operador,
                        gerente});
            // Only a bool comes back; a false answer carries no message, unlike the operations
            // that return MsgErro.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState; the outcome arrives only through
        /// CancelarVendaCartaoCompleted.
        /// </summary>
        public void CancelarVendaCartaoAsync(string s, int PocketID, int Cartao, string operador, string gerente) {
            this.CancelarVendaCartaoAsync(s, PocketID, Cartao, operador, gerente, null);
        }
        
        public void CancelarVendaCartaoAsync(string s, int PocketID, int Cartao, string operador, string gerente, object userState) {
            if ((this.CancelarVendaCartaoOperationCompleted == null)) {
                this.CancelarVendaCartaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarVendaCartaoOperationCompleted);
            }
            this.InvokeAsync("CancelarVendaCartao", new object[] {
                        s,
                        PocketID,
                        Cartao,
                        operador,
                        gerente}, this.CancelarVendaCartaoOperationCompleted, userState);
        }
        
        private void OnCancelarVendaCartaoOperationCompleted(object arg) {
            if ((this.CancelarVendaCartaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelarVendaCartaoCompleted(this, new CancelarVendaCartaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Thirteen values are sent. MsgErro is the only ref parameter and sits between
        /// pc_VenUnicoValPonto and ps_NomeIntegracao.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#GravarVendaCartao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool GravarVendaCartao(string s, int PocketID, int Cartao, int GAR_CODIGO, string XML, string ps_VersaoApk, string ps_EnviarProducao, string ps_InfoAdic, double pc_VenUnicoValPonto, ref string MsgErro, string ps_NomeIntegracao, bool pb_ValidarUltimoLancamento, bool pb_Integracao) {
            // The request follows the full signature, so MsgErro goes out as the tenth element
            // (index 9), holding the caller's current text.
            object[] results = this.Invoke("GravarVendaCartao", new object[] {
                        s,
                        PocketID,
                        Cartao,
                        GAR_CODIGO,
                        XML,
                        ps_VersaoApk,
                        ps_EnviarProducao,
                        ps_InfoAdic,
                        pc_VenUnicoValPonto,
                        MsgErro,
                        ps_NomeIntegracao,
                        pb_ValidarUltimoLancamento,
                        pb_Integracao});
            // The response lists only the return value and ref values, so MsgErro, tenth in the
            // request, is results[1] here.
            MsgErro = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void GravarVendaCartaoAsync(string s, int PocketID, int Cartao, int GAR_CODIGO, string XML, string ps_VersaoApk, string ps_EnviarProducao, string ps_InfoAdic, double pc_VenUnicoValPonto, string MsgErro, string ps_NomeIntegracao, bool pb_ValidarUltimoLancamento, bool pb_Integracao) {
            this.GravarVendaCartaoAsync(s, PocketID, Cartao, GAR_CODIGO, XML, ps_VersaoApk, ps_EnviarProducao, ps_InfoAdic, pc_VenUnicoValPonto, MsgErro, ps_NomeIntegracao, pb_ValidarUltimoLancamento, pb_Integracao, null);
        }
        
        /// <summary>
        /// Every argument, MsgErro included, is sent by value; the server's message is read from
        /// GravarVendaCartaoCompletedEventArgs.
        /// </summary>
        public void GravarVendaCartaoAsync(string s, int PocketID, int Cartao, int GAR_CODIGO, string XML, string ps_VersaoApk, string ps_EnviarProducao, string ps_InfoAdic, double pc_VenUnicoValPonto, string MsgErro, string ps_NomeIntegracao, bool pb_ValidarUltimoLancamento, bool pb_Integracao, object userState) {
            if ((this.GravarVendaCartaoOperationCompleted == null)) {
                this.GravarVendaCartaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarVendaCartaoOperationCompleted);
            }
            this.InvokeAsync("GravarVendaCartao", new object[] {
                        s,
                        PocketID,
                        Cartao,
                        GAR_CODIGO,
                        XML,
                        ps_VersaoApk,
                        ps_EnviarProducao,
                        ps_InfoAdic,
                        pc_VenUnicoValPonto,
                        MsgErro,
                        ps_NomeIntegracao,
                        pb_ValidarUltimoLancamento,
                        pb_Integracao}, this.GravarVendaCartaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results here hold the bool at slot 0 and the server's MsgErro at slot 1.
        /// </summary>
        private void OnGravarVendaCartaoOperationCompleted(object arg) {
            if ((this.GravarVendaCartaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GravarVendaCartaoCompleted(this, new GravarVendaCartaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike most operations in this client, it sends no leading string s, only pocketId and
        /// Cartao.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#EnviarProducaoCartao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool EnviarProducaoCartao(int pocketId, int Cartao) {
            object[] results = this.Invoke("EnviarProducaoCartao", new object[] {
                        pocketId,
                        Cartao});
            // The bool is the only result; no message explains a false answer.
            return ((bool)(results[0]));
        }
        
        public void EnviarProducaoCartaoAsync(int pocketId, int Cartao) {
            this.EnviarProducaoCartaoAsync(pocketId, Cartao, null);
        }
        
        /// <summary>
        /// The two values go out in signature order; the outcome arrives through
        /// EnviarProducaoCartaoCompleted.
        /// </summary>
        public void EnviarProducaoCartaoAsync(int pocketId, int Cartao, object userState) {
            if ((this.EnviarProducaoCartaoOperationCompleted == null)) {
                this.EnviarProducaoCartaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviarProducaoCartaoOperationCompleted);
            }
            this.InvokeAsync("EnviarProducaoCartao", new object[] {
                        pocketId,
                        Cartao}, this.EnviarProducaoCartaoOperationCompleted, userState);
        }
        
        private void OnEnviarProducaoCartaoOperationCompleted(object arg) {
            if ((this.EnviarProducaoCartaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnviarProducaoCartaoCompleted(this, new EnviarProducaoCartaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// data is a string passed through as given; the bool reply is the only result.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#EmitirConferenciaCartao", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool EmitirConferenciaCartao(string s, int pocketId, string data, int Cartao) {
            object[] results = this.Invoke("EmitirConferenciaCartao", new object[] {
                        s,
                        pocketId,
                        data,
                        Cartao});
            return ((bool)(results[0]));
        }
        
        public void EmitirConferenciaCartaoAsync(string s, int pocketId, string data, int Cartao) {
            this.EmitirConferenciaCartaoAsync(s, pocketId, data, Cartao, null);
        }
        
        /// <summary>
        /// Four values are sent in signature order, with no ref outputs to return through the
        /// event.
        /// </summary>
        public void EmitirConferenciaCartaoAsync(string s, int pocketId, string data, int Cartao, object userState) {
            if ((this.EmitirConferenciaCartaoOperationCompleted == null)) {
                this.EmitirConferenciaCartaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmitirConferenciaCartaoOperationCompleted);
            }
            this.InvokeAsync("EmitirConferenciaCartao", new object[] {
                        s,
                        pocketId,
                        data,
                        Cartao}, this.EmitirConferenciaCartaoOperationCompleted, userState);
        }
        
        private void OnEmitirConferenciaCartaoOperationCompleted(object arg) {
            if ((this.EmitirConferenciaCartaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EmitirConferenciaCartaoCompleted(this, new EmitirConferenciaCartaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirrors RetornarValorTotalItensVendaCartao with PreVenda in the place of Cartao; the
        /// response has the same three slots.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#RetornarValorTotalItensPreVenda", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool RetornarValorTotalItensPreVenda(string s, int PocketID, string CAI_DATA, int PreVenda, int pi_CodigoPdv, ref double rVEN_VALORTOTAL, ref string MsgErro) {
            object[] results = this.Invoke("RetornarValorTotalItensPreVenda", new object[] {
                        s,
                        PocketID,
                        CAI_DATA,
                        PreVenda,
                        pi_CodigoPdv,
                        rVEN_VALORTOTAL,
                        MsgErro});
            // Same slot mapping as the card version: results[1] is the total and results[2] the
            // message, both written before the bool is returned.
            rVEN_VALORTOTAL = ((double)(results[1]));
            MsgErro = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The total and message are sent by value and not updated;
        /// RetornarValorTotalItensPreVendaCompleted carries the server's values.
        /// </summary>
        public void RetornarValorTotalItensPreVendaAsync(string s, int PocketID, string CAI_DATA, int PreVenda, int pi_CodigoPdv, double rVEN_VALORTOTAL, string MsgErro) {
            this.RetornarValorTotalItensPreVendaAsync(s, PocketID, CAI_DATA, PreVenda, pi_CodigoPdv, rVEN_VALORTOTAL, MsgErro, null);
        }
        
        public void RetornarValorTotalItensPreVendaAsync(string s, int PocketID, string CAI_DATA, int PreVenda, int pi_CodigoPdv, double rVEN_VALORTOTAL, string MsgErro, object userState) {
            if ((this.RetornarValorTotalItensPreVendaOperationCompleted == null)) {
                this.RetornarValorTotalItensPreVendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetornarValorTotalItensPreVendaOperationCompleted);
            }
            this.InvokeAsync("RetornarValorTotalItensPreVenda", new object[] {
                        s,
                        PocketID,
                        CAI_DATA,
                        PreVenda,
                        pi_CodigoPdv,
                        rVEN_VALORTOTAL,
                        MsgErro}, this.RetornarValorTotalItensPreVendaOperationCompleted, userState);
        }
        
        private void OnRetornarValorTotalItensPreVendaOperationCompleted(object arg) {
            if ((this.RetornarValorTotalItensPreVendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetornarValorTotalItensPreVendaCompleted(this, new RetornarValorTotalItensPreVendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XMLClientes and MsgErro are ref outputs; RetornoJson is sent last, after both, as an
        /// ordinary input.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ConsClientes", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConsClientes(int PocketID, string ps_telefone, string ps_nomeCliente, ref string XMLClientes, ref string MsgErro, bool RetornoJson) {
            // Because the array is positional, the ref values occupy request indexes 3 and 4 while
            // RetornoJson is index 5. Reordering parameters in the signature would change what the
            // server receives.
            object[] results = this.Invoke("ConsClientes", new object[] {
                        PocketID,
                        ps_telefone,
                        ps_nomeCliente,
                        XMLClientes,
                        MsgErro,
                        RetornoJson});
            // XMLClientes receives whatever string the server puts in slot 1; it is not parsed
            // here, whichever value RetornoJson had.
            XMLClientes = ((string)(results[1]));
            MsgErro = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// XMLClientes and MsgErro are sent by value; the client data and message come back only
        /// through ConsClientesCompleted.
        /// </summary>
        public void ConsClientesAsync(int PocketID, string ps_telefone, string ps_nomeCliente, string XMLClientes, string MsgErro, bool RetornoJson) {
            this.ConsClientesAsync(PocketID, ps_telefone, ps_nomeCliente, XMLClientes, MsgErro, RetornoJson, null);
        }
        
        public void ConsClientesAsync(int PocketID, string ps_telefone, string ps_nomeCliente, string XMLClientes, string MsgErro, bool RetornoJson, object userState) {
            if ((this.ConsClientesOperationCompleted == null)) {
                this.ConsClientesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsClientesOperationCompleted);
            }
            this.InvokeAsync("ConsClientes", new object[] {
                        PocketID,
                        ps_telefone,
                        ps_nomeCliente,
                        XMLClientes,
                        MsgErro,
                        RetornoJson}, this.ConsClientesOperationCompleted, userState);
        }
        
        private void OnConsClientesOperationCompleted(object arg) {
            if ((this.ConsClientesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsClientesCompleted(this, new ConsClientesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// tipoVenda and infoAdic are strings sent unchanged; there are no ref outputs.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#EnviarProducaoUsandoLote", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool EnviarProducaoUsandoLote(int pocketId, string tipoVenda, string infoAdic) {
            object[] results = this.Invoke("EnviarProducaoUsandoLote", new object[] {
                        pocketId,
                        tipoVenda,
                        infoAdic});
            return ((bool)(results[0]));
        }
        
        public void EnviarProducaoUsandoLoteAsync(int pocketId, string tipoVenda, string infoAdic) {
            this.EnviarProducaoUsandoLoteAsync(pocketId, tipoVenda, infoAdic, null);
        }
        
        /// <summary>
        /// Three values are sent in signature order; EnviarProducaoUsandoLoteCompleted carries only
        /// the bool result.
        /// </summary>
        public void EnviarProducaoUsandoLoteAsync(int pocketId, string tipoVenda, string infoAdic, object userState) {
            if ((this.EnviarProducaoUsandoLoteOperationCompleted == null)) {
                this.EnviarProducaoUsandoLoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviarProducaoUsandoLoteOperationCompleted);
            }
            this.InvokeAsync("EnviarProducaoUsandoLote", new object[] {
                        pocketId,
                        tipoVenda,
                        infoAdic}, this.EnviarProducaoUsandoLoteOperationCompleted, userState);
        }
        
        private void OnEnviarProducaoUsandoLoteOperationCompleted(object arg) {
            if ((this.EnviarProducaoUsandoLoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnviarProducaoUsandoLoteCompleted(this, new EnviarProducaoUsandoLoteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends six values and reads back only the bool; ps_JsonEnvio is passed as a string and is
        /// not built or checked here.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#GravarFinalizarVendaReshop", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool GravarFinalizarVendaReshop(int pi_PocketID, string ps_CaiData, string ps_VenUnicoTransacao, string ps_JsonEnvio, int pi_IdVendaRallevel, bool pb_ReshopEmContingencia) {
            object[] results = this.Invoke("GravarFinalizarVendaReshop", new object[] {
                        pi_PocketID,
                        ps_CaiData,
                        ps_VenUnicoTransacao,
                        ps_JsonEnvio,
                        pi_IdVendaRallevel,
                        pb_ReshopEmContingencia});
            return ((bool)(results[0]));
        }
        
        public void GravarFinalizarVendaReshopAsync(int pi_PocketID, string ps_CaiData, string ps_VenUnicoTransacao, string ps_JsonEnvio, int pi_IdVendaRallevel, bool pb_ReshopEmContingencia) {
            this.GravarFinalizarVendaReshopAsync(pi_PocketID, ps_CaiData, ps_VenUnicoTransacao, ps_JsonEnvio, pi_IdVendaRallevel, pb_ReshopEmContingencia, null);
        }
        
        /// <summary>
        /// pb_ReshopEmContingencia is sent last, as in the blocking method; the outcome arrives
        /// through GravarFinalizarVendaReshopCompleted.
        /// </summary>
        public void GravarFinalizarVendaReshopAsync(int pi_PocketID, string ps_CaiData, string ps_VenUnicoTransacao, string ps_JsonEnvio, int pi_IdVendaRallevel, bool pb_ReshopEmContingencia, object userState) {
            if ((this.GravarFinalizarVendaReshopOperationCompleted == null)) {
                this.GravarFinalizarVendaReshopOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarFinalizarVendaReshopOperationCompleted);
            }
            this.InvokeAsync("GravarFinalizarVendaReshop", new object[] {
                        pi_PocketID,
                        ps_CaiData,
                        ps_VenUnicoTransacao,
                        ps_JsonEnvio,
                        pi_IdVendaRallevel,
                        pb_ReshopEmContingencia}, this.GravarFinalizarVendaReshopOperationCompleted, userState);
        }
        
        private void OnGravarFinalizarVendaReshopOperationCompleted(object arg) {
            if ((this.GravarFinalizarVendaReshopCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GravarFinalizarVendaReshopCompleted(this, new GravarFinalizarVendaReshopCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// sIMEI and PocketID go out, and Msg is both sent and replaced by the server's text.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ValidarLicenciamento", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ValidarLicenciamento(string sIMEI, int PocketID, ref string Msg) {
            object[] results = this.Invoke("ValidarLicenciamento", new object[] {
                        sIMEI,
                        PocketID,
                        Msg});
            // Msg is read from slot 1 before the return, so it is updated whether the answer is
            // true or false.
            Msg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Msg is sent by value here; the server's text is read from
        /// ValidarLicenciamentoCompletedEventArgs.
        /// </summary>
        public void ValidarLicenciamentoAsync(string sIMEI, int PocketID, string Msg) {
            this.ValidarLicenciamentoAsync(sIMEI, PocketID, Msg, null);
        }
        
        public void ValidarLicenciamentoAsync(string sIMEI, int PocketID, string Msg, object userState) {
            if ((this.ValidarLicenciamentoOperationCompleted == null)) {
                this.ValidarLicenciamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidarLicenciamentoOperationCompleted);
            }
            this.InvokeAsync("ValidarLicenciamento", new object[] {
                        sIMEI,
                        PocketID,
                        Msg}, this.ValidarLicenciamentoOperationCompleted, userState);
        }
        
        private void OnValidarLicenciamentoOperationCompleted(object arg) {
            if ((this.ValidarLicenciamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidarLicenciamentoCompleted(this, new ValidarLicenciamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request and response shape as ValidarLicenciamento, under a different operation
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:wsRallevelIntf-IwsRallevel#ValidarCodigoEquipamento", RequestNamespace="urn:wsRallevelIntf-IwsRallevel", ResponseNamespace="urn:wsRallevelIntf-IwsRallevel")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ValidarCodigoEquipamento(string sIMEI, int PocketID, ref string Msg) {
            object[] results = this.Invoke("ValidarCodigoEquipamento", new object[] {
                        sIMEI,
                        PocketID,
                        Msg});
            // As in ValidarLicenciamento, Msg comes from results[1] and the bool from results[0].
            Msg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void ValidarCodigoEquipamentoAsync(string sIMEI, int PocketID, string Msg) {
            this.ValidarCodigoEquipamentoAsync(sIMEI, PocketID, Msg, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup; the three values are sent in signature order.
        /// </summary>
        public void ValidarCodigoEquipamentoAsync(string sIMEI, int PocketID, string Msg, object userState) {
            if ((this.ValidarCodigoEquipamentoOperationCompleted == null)) {
                this.ValidarCodigoEquipamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidarCodigoEquipamentoOperationCompleted);
            }
            this.InvokeAsync("ValidarCodigoEquipamento", new object[] {
                        sIMEI,
                        PocketID,
                        Msg}, this.ValidarCodigoEquipamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ValidarCodigoEquipamentoCompleted only when a handler is attached; otherwise the
        /// outcome, including any error, is dropped.
        /// </summary>
        private void OnValidarCodigoEquipamentoOperationCompleted(object arg) {
            if ((this.ValidarCodigoEquipamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidarCodigoEquipamentoCompleted(this, new ValidarCodigoEquipamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
#pragma warning restore 1591
