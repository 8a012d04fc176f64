namespace EasyWS.ir.obvetec_desk {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DeskWebServiceSoap", Namespace="http://tempuri.org/")]
    public class DeskWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback DeskAgentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeskRegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeskRegisterPassOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeskRegisterPassOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeskActiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeskCustomerCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeskCustomerPermanentOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DeskWebService() {
            this.Url = global::LanriTix.Properties.Settings.Default.EasyWS_ir_obvetec_desk_DeskWebService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return base.Url;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return base.UseDefaultCredentials;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event DeskAgentCompletedEventHandler DeskAgentCompleted;
        
        /// <remarks/>
        public event DeskRegisterCompletedEventHandler DeskRegisterCompleted;
        
        /// <remarks/>
        public event DeskRegisterPassCompletedEventHandler DeskRegisterPassCompleted;
        
        /// <remarks/>
        public event DeskRegisterPassOSCompletedEventHandler DeskRegisterPassOSCompleted;
        
        /// <remarks/>
        public event DeskActiveCompletedEventHandler DeskActiveCompleted;
        
        /// <remarks/>
        public event DeskCustomerCheckCompletedEventHandler DeskCustomerCheckCompleted;
        
        /// <remarks/>
        public event DeskCustomerPermanentCompletedEventHandler DeskCustomerPermanentCompleted;
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeskAgent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeskAgent(string pass, string agentCode) {
            object[] results = this.Invoke(global::StringLookup.GetString(90), new object[] {
                        pass,
                        agentCode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeskAgentAsync(string pass, string agentCode) {
            this.DeskAgentAsync(pass, agentCode, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeskAgentAsync(string pass, string agentCode, object userState) {
            if ((this.DeskAgentOperationCompleted == null)) {
                this.DeskAgentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeskAgentOperationCompleted);
            }
            this.InvokeAsync(global::StringLookup.GetString(90), new object[] {
                        pass,
                        agentCode}, this.DeskAgentOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDeskAgentOperationCompleted(object arg) {
            if ((this.DeskAgentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeskAgentCompleted(this, new DeskAgentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeskRegister", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeskRegister(string pass, string systemCode, string name, string email, string mobile, string agentCode) {
            object[] results = this.Invoke(global::StringLookup.GetString(112), new object[] {
                        pass,
                        systemCode,
                        name,
                        email,
                        mobile,
                        agentCode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeskRegisterAsync(string pass, string systemCode, string name, string email, string mobile, string agentCode) {
            this.DeskRegisterAsync(pass, systemCode, name, email, mobile, agentCode, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeskRegisterAsync(string pass, string systemCode, string name, string email, string mobile, string agentCode, object userState) {
            if ((this.DeskRegisterOperationCompleted == null)) {
                this.DeskRegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeskRegisterOperationCompleted);
            }
            this.InvokeAsync(global::StringLookup.GetString(112), new object[] {
                        pass,
                        systemCode,
                        name,
                        email,
                        mobile,
                        agentCode}, this.DeskRegisterOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDeskRegisterOperationCompleted(object arg) {
            if ((this.DeskRegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeskRegisterCompleted(this, new DeskRegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeskRegisterPass", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeskRegisterPass(string pass, string systemCode, string name, string email, string mobile, string agentCode) {
            object[] results = this.Invoke(global::StringLookup.GetString(140), new object[] {
                        pass,
                        systemCode,
                        name,
                        email,
                        mobile,
                        agentCode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeskRegisterPassAsync(string pass, string systemCode, string name, string email, string mobile, string agentCode) {
            this.DeskRegisterPassAsync(pass, systemCode, name, email, mobile, agentCode, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeskRegisterPassAsync(string pass, string systemCode, string name, string email, string mobile, string agentCode, object userState) {
            if ((this.DeskRegisterPassOperationCompleted == null)) {
                this.DeskRegisterPassOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeskRegisterPassOperationCompleted);
            }
            this.InvokeAsync(global::StringLookup.GetString(140), new object[] {
                        pass,
                        systemCode,
                        name,
                        email,
                        mobile,
                        agentCode}, this.DeskRegisterPassOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDeskRegisterPassOperationCompleted(object arg) {
            if ((this.DeskRegisterPassCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeskRegisterPassCompleted(this, new DeskRegisterPassCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeskRegisterPassOS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeskRegisterPassOS(string pass, string systemCode, string name, string email, string mobile, string agentCode, string OS) {
            object[] results = this.Invoke(global::StringLookup.GetString(176), new object[] {
                        pass,
                        systemCode,
                        name,
                        email,
                        mobile,
                        agentCode,
                        OS});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeskRegisterPassOSAsync(string pass, string systemCode, string name, string email, string mobile, string agentCode, string OS) {
            this.DeskRegisterPassOSAsync(pass, systemCode, name, email, mobile, agentCode, OS, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeskRegisterPassOSAsync(string pass, string systemCode, string name, string email, string mobile, string agentCode, string OS, object userState) {
            if ((this.DeskRegisterPassOSOperationCompleted == null)) {
                this.DeskRegisterPassOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeskRegisterPassOSOperationCompleted);
            }
            this.InvokeAsync(global::StringLookup.GetString(176), new object[] {
                        pass,
                        systemCode,
                        name,
                        email,
                        mobile,
                        agentCode,
                        OS}, this.DeskRegisterPassOSOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDeskRegisterPassOSOperationCompleted(object arg) {
            if ((this.DeskRegisterPassOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeskRegisterPassOSCompleted(this, new DeskRegisterPassOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeskActive", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeskActive(string pass, string systemCode, string customerCode, string productID, string agentCode) {
            object[] results = this.Invoke(global::StringLookup.GetString(216), new object[] {
                        pass,
                        systemCode,
                        customerCode,
                        productID,
                        agentCode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeskActiveAsync(string pass, string systemCode, string customerCode, string productID, string agentCode) {
            this.DeskActiveAsync(pass, systemCode, customerCode, productID, agentCode, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeskActiveAsync(string pass, string systemCode, string customerCode, string productID, string agentCode, object userState) {
            if ((this.DeskActiveOperationCompleted == null)) {
                this.DeskActiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeskActiveOperationCompleted);
            }
            this.InvokeAsync(global::StringLookup.GetString(216), new object[] {
                        pass,
                        systemCode,
                        customerCode,
                        productID,
                        agentCode}, this.DeskActiveOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDeskActiveOperationCompleted(object arg) {
            if ((this.DeskActiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeskActiveCompleted(this, new DeskActiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeskCustomerCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeskCustomerCheck(string pass, string systemCode, string customerCode, string customerPass, string productID, string agentCode) {
            object[] results = this.Invoke(global::StringLookup.GetString(240), new object[] {
                        pass,
                        systemCode,
                        customerCode,
                        customerPass,
                        productID,
                        agentCode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeskCustomerCheckAsync(string pass, string systemCode, string customerCode, string customerPass, string productID, string agentCode) {
            this.DeskCustomerCheckAsync(pass, systemCode, customerCode, customerPass, productID, agentCode, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeskCustomerCheckAsync(string pass, string systemCode, string customerCode, string customerPass, string productID, string agentCode, object userState) {
            if ((this.DeskCustomerCheckOperationCompleted == null)) {
                this.DeskCustomerCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeskCustomerCheckOperationCompleted);
            }
            this.InvokeAsync(global::StringLookup.GetString(240), new object[] {
                        pass,
                        systemCode,
                        customerCode,
                        customerPass,
                        productID,
                        agentCode}, this.DeskCustomerCheckOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDeskCustomerCheckOperationCompleted(object arg) {
            if ((this.DeskCustomerCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeskCustomerCheckCompleted(this, new DeskCustomerCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeskCustomerPermanent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeskCustomerPermanent(string pass, string systemCode, string customerCode, string productID) {
            object[] results = this.Invoke(global::StringLookup.GetString(278), new object[] {
                        pass,
                        systemCode,
                        customerCode,
                        productID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeskCustomerPermanentAsync(string pass, string systemCode, string customerCode, string productID) {
            this.DeskCustomerPermanentAsync(pass, systemCode, customerCode, productID, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeskCustomerPermanentAsync(string pass, string systemCode, string customerCode, string productID, object userState) {
            if ((this.DeskCustomerPermanentOperationCompleted == null)) {
                this.DeskCustomerPermanentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeskCustomerPermanentOperationCompleted);
            }
            this.InvokeAsync(global::StringLookup.GetString(278), new object[] {
                        pass,
                        systemCode,
                        customerCode,
                        productID}, this.DeskCustomerPermanentOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDeskCustomerPermanentOperationCompleted(object arg) {
            if ((this.DeskCustomerPermanentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeskCustomerPermanentCompleted(this, new DeskCustomerPermanentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, global::StringLookup.GetString(46), global::System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
    public delegate void DeskAgentCompletedEventHandler(object sender, DeskAgentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeskAgentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private string _customresult;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal DeskAgentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            if ((results != null)) {
                this._customresult = ((string)(results[0]));
            }
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return this._customresult;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
    public delegate void DeskRegisterCompletedEventHandler(object sender, DeskRegisterCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeskRegisterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private string _customresult;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal DeskRegisterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            if ((results != null)) {
                this._customresult = ((string)(results[0]));
            }
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return this._customresult;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
    public delegate void DeskRegisterPassCompletedEventHandler(object sender, DeskRegisterPassCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeskRegisterPassCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private string _customresult;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal DeskRegisterPassCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            if ((results != null)) {
                this._customresult = ((string)(results[0]));
            }
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return this._customresult;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
    public delegate void DeskRegisterPassOSCompletedEventHandler(object sender, DeskRegisterPassOSCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeskRegisterPassOSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private string _customresult;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal DeskRegisterPassOSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            if ((results != null)) {
                this._customresult = ((string)(results[0]));
            }
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return this._customresult;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
    public delegate void DeskActiveCompletedEventHandler(object sender, DeskActiveCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeskActiveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private string _customresult;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal DeskActiveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            if ((results != null)) {
                this._customresult = ((string)(results[0]));
            }
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return this._customresult;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
    public delegate void DeskCustomerCheckCompletedEventHandler(object sender, DeskCustomerCheckCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeskCustomerCheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private string _customresult;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal DeskCustomerCheckCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            if ((results != null)) {
                this._customresult = ((string)(results[0]));
            }
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return this._customresult;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
    public delegate void DeskCustomerPermanentCompletedEventHandler(object sender, DeskCustomerPermanentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeskCustomerPermanentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private string _customresult;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.4084.0")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal DeskCustomerPermanentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            if ((results != null)) {
                this._customresult = ((string)(results[0]));
            }
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return this._customresult;
            }
        }
    }
}
