/*
 * A SOAP client proxy for an XML web service. It exposes eight operations, each as a blocking call
 * and as an event-based asynchronous pair. A blocking call passes its arguments to the base
 * class's Invoke and casts the first element of the reply. An async call lazily creates a cached
 * completion delegate, starts InvokeAsync, and, when the call finishes, raises a matching
 * Completed event with typed arguments. The endpoint address is read from application settings at
 * construction, and the Url and UseDefaultCredentials wrappers share one flag so that default
 * credentials are dropped when the proxy moves off a local endpoint.
 */
namespace EasyWS.ir.obvetec {
    /// <summary>
    /// The binding attribute fixes the SOAP binding name and XML namespace used for every message
    /// this class sends, and DebuggerStepThrough makes the debugger step over all of its members
    /// rather than into them.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name = "WebServiceSoap", Namespace = "http://tempuri.org/")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WebService : global::System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Each OperationCompleted field caches the delegate handed to InvokeAsync; it stays null
        /// until the first async call of that operation, then is reused by every later call on the
        /// same instance.
        /// </summary>
        private global::System.Threading.SendOrPostCallback HelloWorldOperationCompleted;

        private global::System.Threading.SendOrPostCallback GetProfileOperationCompleted;

        private global::System.Threading.SendOrPostCallback AddCommentOperationCompleted;

        private global::System.Threading.SendOrPostCallback SendCommentOperationCompleted;

        private global::System.Threading.SendOrPostCallback GetCommentsOperationCompleted;

        private global::System.Threading.SendOrPostCallback GetCommentsSearchOperationCompleted;

        private global::System.Threading.SendOrPostCallback GetFormatOperationCompleted;

        private global::System.Threading.SendOrPostCallback ForgotSoftwarePasswordOperationCompleted;

        /// <summary>
        /// Records whether UseDefaultCredentials was set by a caller, or treated as settled, rather
        /// than turned on automatically; the Url setter consults it before clearing credentials.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;

        /// <summary>
        /// The order matters: assigning Url first runs the Url setter while base.Url is still
        /// unset, so that check sees no local address and changes nothing. Then, if the configured
        /// address counts as local, default credentials are switched on through the wrapper
        /// property, and the flag is reset to false afterwards because that wrapper always sets it
        /// to true. For any other address the flag becomes true, which stops later Url changes from
        /// touching credentials.
        /// </summary>
        public WebService() {
            this.Url = global::LanriTix.Properties.Settings.Default.EasyWS_ir_obvetec_WebService;
            if (this.IsLocalFileSystemWebService(this.Url)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <summary>
        /// Hides the base property so that a change of address can undo the automatic credential
        /// choice made by the constructor.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // Default credentials are cleared only when all three hold: the current address is
                // local, credentials were switched on automatically, and the new address is not
                // local. For example, moving from a local endpoint to one on port 80 clears them,
                // while moving between two local endpoints leaves them on. The check reads
                // base.Url before it is overwritten, so the two assignments cannot be swapped.
                if (this.IsLocalFileSystemWebService(base.Url)
                            && !this.useDefaultCredentialsSetExplicitly
                            && !this.IsLocalFileSystemWebService(value)) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        /// <summary>
        /// Any assignment through this property, true or false, marks credentials as chosen by the
        /// caller, so a later Url change never overrides that choice.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <summary>
        /// Completion events are raised from the On...OperationCompleted handlers. When none is
        /// subscribed, the result of that async call is discarded, and so is any error.
        /// </summary>
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;

        public event GetProfileCompletedEventHandler GetProfileCompleted;

        public event AddCommentCompletedEventHandler AddCommentCompleted;

        public event SendCommentCompletedEventHandler SendCommentCompleted;

        public event GetCommentsCompletedEventHandler GetCommentsCompleted;

        public event GetCommentsSearchCompletedEventHandler GetCommentsSearchCompleted;

        public event GetFormatCompletedEventHandler GetFormatCompleted;

        public event ForgotSoftwarePasswordCompletedEventHandler ForgotSoftwarePasswordCompleted;

        /// <summary>
        /// Sends a request with no parameters and returns the first reply value as a string. Invoke
        /// blocks until the reply arrives and surfaces a SOAP fault as an exception.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HelloWorld", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HelloWorld() {
            // The operation name comes from StringLookup at index 0. The async variant must use
            // the same index, or the two variants would call different operations.
            object[] results = this.Invoke(global::StringLookup.GetString(0), new object[0]);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Passes a null user state. At most one such call can then be pending, because InvokeAsync
        /// tracks outstanding calls by their user state.
        /// </summary>
        public void HelloWorldAsync() {
            this.HelloWorldAsync(null);
        }

        /// <summary>
        /// The callback is created only on first use and posted back when the call ends.
        /// InvokeAsync routes it through the synchronization context that was current when the call
        /// started.
        /// </summary>
        public void HelloWorldAsync(object userState) {
            if ((this.HelloWorldOperationCompleted == null)) {
                this.HelloWorldOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnHelloWorldOperationCompleted);
            }
            this.InvokeAsync(global::StringLookup.GetString(0), new object[0], this.HelloWorldOperationCompleted, userState);
        }

        /// <summary>
        /// The argument is the InvokeCompletedEventArgs built by the base class. Its results,
        /// error, cancellation flag and user state are copied into the typed event arguments, whose
        /// result is read later by the handler.
        /// </summary>
        private void OnHelloWorldOperationCompleted(object arg) {
            if ((this.HelloWorldCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HelloWorldCompleted(this, new HelloWorldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the two arguments in the order pass, customerCode and returns the reply as a
        /// string. The array order has to match the order the service expects, because the values
        /// are bound by position.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProfile", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetProfile(string pass, string customerCode) {
            object[] results = this.Invoke(global::StringLookup.GetString(324), new object[] {
                        pass,
                        customerCode});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Convenience overload that forwards with a null user state.
        /// </summary>
        public void GetProfileAsync(string pass, string customerCode) {
            this.GetProfileAsync(pass, customerCode, null);
        }

        /// <summary>
        /// Uses lookup index 324, the same index as the blocking call, so both variants reach one
        /// operation.
        /// </summary>
        public void GetProfileAsync(string pass, string customerCode, object userState) {
            if ((this.GetProfileOperationCompleted == null)) {
                this.GetProfileOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnGetProfileOperationCompleted);
            }
            this.InvokeAsync(global::StringLookup.GetString(324), new object[] {
                        pass,
                        customerCode}, this.GetProfileOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetProfileCompleted only when a handler is attached. Reading the result from the
        /// event arguments is left to the handler.
        /// </summary>
        private void OnGetProfileOperationCompleted(object arg) {
            if ((this.GetProfileCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileCompleted(this, new GetProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends four positional arguments and unboxes the first reply value as a bool, which
        /// reports the service's answer for the added comment.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddComment", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddComment(string pass, string customerCode, string productID, string commentBody) {
            object[] results = this.Invoke(global::StringLookup.GetString(348), new object[] {
                        pass,
                        customerCode,
                        productID,
                        commentBody});
            return ((bool)(results[0]));
        }

        public void AddCommentAsync(string pass, string customerCode, string productID, string commentBody) {
            this.AddCommentAsync(pass, customerCode, productID, commentBody, null);
        }

        /// <summary>
        /// Starts the same call without blocking. The outcome arrives through AddCommentCompleted,
        /// with the value passed as userState returned there.
        /// </summary>
        public void AddCommentAsync(string pass, string customerCode, string productID, string commentBody, object userState) {
            if ((this.AddCommentOperationCompleted == null)) {
                this.AddCommentOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnAddCommentOperationCompleted);
            }
            this.InvokeAsync(global::StringLookup.GetString(348), new object[] {
                        pass,
                        customerCode,
                        productID,
                        commentBody}, this.AddCommentOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the completion data in AddCommentEventArgs-style typed arguments and raises
        /// AddCommentCompleted, if anyone subscribed.
        /// </summary>
        private void OnAddCommentOperationCompleted(object arg) {
            if ((this.AddCommentCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCommentCompleted(this, new AddCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends six positional arguments, in the order pass, customerCode, productID, ParentID,
        /// ProductVersion, commentBody, and unboxes the first reply value as a bool. Swapping two
        /// string arguments still compiles, but the service would bind the wrong values.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendComment", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendComment(string pass, string customerCode, string productID, string ParentID, string ProductVersion, string commentBody) {
            object[] results = this.Invoke(global::StringLookup.GetString(372), new object[] {
                        pass,
                        customerCode,
                        productID,
                        ParentID,
                        ProductVersion,
                        commentBody});
            return ((bool)(results[0]));
        }

        public void SendCommentAsync(string pass, string customerCode, string productID, string ParentID, string ProductVersion, string commentBody) {
            this.SendCommentAsync(pass, customerCode, productID, ParentID, ProductVersion, commentBody, null);
        }

        /// <summary>
        /// Uses lookup index 372 and the same six-argument order as the blocking SendComment.
        /// </summary>
        public void SendCommentAsync(string pass, string customerCode, string productID, string ParentID, string ProductVersion, string commentBody, object userState) {
            if ((this.SendCommentOperationCompleted == null)) {
                this.SendCommentOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnSendCommentOperationCompleted);
            }
            this.InvokeAsync(global::StringLookup.GetString(372), new object[] {
                        pass,
                        customerCode,
                        productID,
                        ParentID,
                        ProductVersion,
                        commentBody}, this.SendCommentOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the finished SendComment call to subscribers as SendCommentCompletedEventArgs.
        /// </summary>
        private void OnSendCommentOperationCompleted(object arg) {
            if ((this.SendCommentCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendCommentCompleted(this, new SendCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Passes rowIndex as a string, not a number, so any numeric paging value has to be
        /// formatted by the caller. Returns the first reply value as a string.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetComments", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetComments(string password, string productID, string rowIndex) {
            object[] results = this.Invoke(global::StringLookup.GetString(398), new object[] {
                        password,
                        productID,
                        rowIndex});
            return ((string)(results[0]));
        }

        public void GetCommentsAsync(string password, string productID, string rowIndex) {
            this.GetCommentsAsync(password, productID, rowIndex, null);
        }

        /// <summary>
        /// Uses lookup index 398. Concurrent calls need distinct userState values so the base class
        /// can tell them apart.
        /// </summary>
        public void GetCommentsAsync(string password, string productID, string rowIndex, object userState) {
            if ((this.GetCommentsOperationCompleted == null)) {
                this.GetCommentsOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnGetCommentsOperationCompleted);
            }
            this.InvokeAsync(global::StringLookup.GetString(398), new object[] {
                        password,
                        productID,
                        rowIndex}, this.GetCommentsOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetCommentsCompleted, carrying through any error or cancellation reported by the
        /// base class.
        /// </summary>
        private void OnGetCommentsOperationCompleted(object arg) {
            if ((this.GetCommentsCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCommentsCompleted(this, new GetCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Has the same shape as GetComments, but with searchText in the third position, and uses
        /// lookup index 424.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCommentsSearch", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCommentsSearch(string password, string productID, string searchText) {
            object[] results = this.Invoke(global::StringLookup.GetString(424), new object[] {
                        password,
                        productID,
                        searchText});
            return ((string)(results[0]));
        }

        public void GetCommentsSearchAsync(string password, string productID, string searchText) {
            this.GetCommentsSearchAsync(password, productID, searchText, null);
        }

        /// <summary>
        /// Caches its own completion delegate, separate from GetComments, so each operation raises
        /// only its own event.
        /// </summary>
        public void GetCommentsSearchAsync(string password, string productID, string searchText, object userState) {
            if ((this.GetCommentsSearchOperationCompleted == null)) {
                this.GetCommentsSearchOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnGetCommentsSearchOperationCompleted);
            }
            this.InvokeAsync(global::StringLookup.GetString(424), new object[] {
                        password,
                        productID,
                        searchText}, this.GetCommentsSearchOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the finished search call to GetCommentsSearchCompleted subscribers.
        /// </summary>
        private void OnGetCommentsSearchOperationCompleted(object arg) {
            if ((this.GetCommentsSearchCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCommentsSearchCompleted(this, new GetCommentsSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes a single password argument and returns the first reply value as a string.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFormat", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFormat(string password) {
            object[] results = this.Invoke(global::StringLookup.GetString(462), new object[] {
                        password});
            return ((string)(results[0]));
        }

        public void GetFormatAsync(string password) {
            this.GetFormatAsync(password, null);
        }

        /// <summary>
        /// Uses lookup index 462, matching the blocking GetFormat.
        /// </summary>
        public void GetFormatAsync(string password, object userState) {
            if ((this.GetFormatOperationCompleted == null)) {
                this.GetFormatOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnGetFormatOperationCompleted);
            }
            this.InvokeAsync(global::StringLookup.GetString(462), new object[] {
                        password}, this.GetFormatOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetFormatCompleted with the typed arguments for this operation.
        /// </summary>
        private void OnGetFormatOperationCompleted(object arg) {
            if ((this.GetFormatCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFormatCompleted(this, new GetFormatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends five positional arguments (pass, softwareName, customerCode, easyUser, easyPass)
        /// and unboxes the first reply value as a bool.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ForgotSoftwarePassword", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ForgotSoftwarePassword(string pass, string softwareName, string customerCode, string easyUser, string easyPass) {
            object[] results = this.Invoke(global::StringLookup.GetString(484), new object[] {
                        pass,
                        softwareName,
                        customerCode,
                        easyUser,
                        easyPass});
            return ((bool)(results[0]));
        }

        public void ForgotSoftwarePasswordAsync(string pass, string softwareName, string customerCode, string easyUser, string easyPass) {
            this.ForgotSoftwarePasswordAsync(pass, softwareName, customerCode, easyUser, easyPass, null);
        }

        /// <summary>
        /// Uses lookup index 484 with the same five-argument order as the blocking call.
        /// </summary>
        public void ForgotSoftwarePasswordAsync(string pass, string softwareName, string customerCode, string easyUser, string easyPass, object userState) {
            if ((this.ForgotSoftwarePasswordOperationCompleted == null)) {
                this.ForgotSoftwarePasswordOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnForgotSoftwarePasswordOperationCompleted);
            }
            this.InvokeAsync(global::StringLookup.GetString(484), new object[] {
                        pass,
                        softwareName,
                        customerCode,
                        easyUser,
                        easyPass}, this.ForgotSoftwarePasswordOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ForgotSoftwarePasswordCompleted, if subscribed, when the call finishes.
        /// </summary>
        private void OnForgotSoftwarePasswordOperationCompleted(object arg) {
            if ((this.ForgotSoftwarePasswordCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ForgotSoftwarePasswordCompleted(this, new ForgotSoftwarePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Forwards to the base class, which cancels the pending call registered under the same
        /// userState. That call then completes with Cancelled set in its event arguments.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        /// <summary>
        /// Returns false for a null or empty address. Otherwise it parses the address and returns
        /// true only when the port is 1024 or higher and the host equals the string at lookup index
        /// 46, ignoring case. For example, any address on port 80 yields false whatever its host. A
        /// relative or malformed address makes the Uri constructor throw UriFormatException, so
        /// setting Url to such a value fails inside this check.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null)
                        || (url == string.Empty))) {
                return false;
            }
            global::System.Uri wsUri = new global::System.Uri(url);
            if (((wsUri.Port >= 1024)
                        && (string.Compare(wsUri.Host, global::StringLookup.GetString(46), global::System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
