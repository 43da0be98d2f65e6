namespace RendaLor.WSDalveLin {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="dalvelin.cfcSoapBinding", Namespace="http://webservices")]
    public class DesignFlexSoftwareInteraction : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback confirmUserRegistrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback returnCurrentVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback registerSoftwareOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public DesignFlexSoftwareInteraction() {
            this.Url = global::RendaLor.Properties.Settings.Default.RendaLor_WSDalveLin_Design_Flex_Software_Interaction;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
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
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event confirmUserRegistrationCompletedEventHandler confirmUserRegistrationCompleted;
        
        /// <remarks/>
        public event returnCurrentVersionCompletedEventHandler returnCurrentVersionCompleted;
        
        /// <remarks/>
        public event registerSoftwareCompletedEventHandler registerSoftwareCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webservices", ResponseNamespace="http://webservices")]
        [return: System.Xml.Serialization.SoapElementAttribute("confirmUserRegistrationReturn")]
        public double confirmUserRegistration(string emailOfCustomer, string fileTypePrefix, double fileVersionNumber) {
            object[] results = this.Invoke("confirmUserRegistration", new object[] {
                        emailOfCustomer,
                        fileTypePrefix,
                        fileVersionNumber});
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public void confirmUserRegistrationAsync(string emailOfCustomer, string fileTypePrefix, double fileVersionNumber) {
            this.confirmUserRegistrationAsync(emailOfCustomer, fileTypePrefix, fileVersionNumber, null);
        }
        
        /// <remarks/>
        public void confirmUserRegistrationAsync(string emailOfCustomer, string fileTypePrefix, double fileVersionNumber, object userState) {
            if ((this.confirmUserRegistrationOperationCompleted == null)) {
                this.confirmUserRegistrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconfirmUserRegistrationOperationCompleted);
            }
            this.InvokeAsync("confirmUserRegistration", new object[] {
                        emailOfCustomer,
                        fileTypePrefix,
                        fileVersionNumber}, this.confirmUserRegistrationOperationCompleted, userState);
        }
        
        private void OnconfirmUserRegistrationOperationCompleted(object arg) {
            if ((this.confirmUserRegistrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.confirmUserRegistrationCompleted(this, new confirmUserRegistrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webservices", ResponseNamespace="http://webservices")]
        [return: System.Xml.Serialization.SoapElementAttribute("returnCurrentVersionReturn")]
        public double returnCurrentVersion(string fileTypePrefix) {
            object[] results = this.Invoke("returnCurrentVersion", new object[] {
                        fileTypePrefix});
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public void returnCurrentVersionAsync(string fileTypePrefix) {
            this.returnCurrentVersionAsync(fileTypePrefix, null);
        }
        
        /// <remarks/>
        public void returnCurrentVersionAsync(string fileTypePrefix, object userState) {
            if ((this.returnCurrentVersionOperationCompleted == null)) {
                this.returnCurrentVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreturnCurrentVersionOperationCompleted);
            }
            this.InvokeAsync("returnCurrentVersion", new object[] {
                        fileTypePrefix}, this.returnCurrentVersionOperationCompleted, userState);
        }
        
        private void OnreturnCurrentVersionOperationCompleted(object arg) {
            if ((this.returnCurrentVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.returnCurrentVersionCompleted(this, new returnCurrentVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webservices", ResponseNamespace="http://webservices")]
        [return: System.Xml.Serialization.SoapElementAttribute("registerSoftwareReturn")]
        public double registerSoftware(string fileTypePrefix, double fileVersionNumber, string emailOfCustomer, string firstName, string lastName, string company, string address, string address2, string City, string state, string Zip, string country, string phone) {
            object[] results = this.Invoke("registerSoftware", new object[] {
                        fileTypePrefix,
                        fileVersionNumber,
                        emailOfCustomer,
                        firstName,
                        lastName,
                        company,
                        address,
                        address2,
                        City,
                        state,
                        Zip,
                        country,
                        phone});
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public void registerSoftwareAsync(string fileTypePrefix, double fileVersionNumber, string emailOfCustomer, string firstName, string lastName, string company, string address, string address2, string City, string state, string Zip, string country, string phone) {
            this.registerSoftwareAsync(fileTypePrefix, fileVersionNumber, emailOfCustomer, firstName, lastName, company, address, address2, City, state, Zip, country, phone, null);
        }
        
        /// <remarks/>
        public void registerSoftwareAsync(string fileTypePrefix, double fileVersionNumber, string emailOfCustomer, string firstName, string lastName, string company, string address, string address2, string City, string state, string Zip, string country, string phone, object userState) {
            if ((this.registerSoftwareOperationCompleted == null)) {
                this.registerSoftwareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregisterSoftwareOperationCompleted);
            }
            this.InvokeAsync("registerSoftware", new object[] {
                        fileTypePrefix,
                        fileVersionNumber,
                        emailOfCustomer,
                        firstName,
                        lastName,
                        company,
                        address,
                        address2,
                        City,
                        state,
                        Zip,
                        country,
                        phone}, this.registerSoftwareOperationCompleted, userState);
        }
        
        private void OnregisterSoftwareOperationCompleted(object arg) {
            if ((this.registerSoftwareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.registerSoftwareCompleted(this, new registerSoftwareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class confirmUserRegistrationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal confirmUserRegistrationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public double Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class returnCurrentVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal returnCurrentVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public double Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class registerSoftwareCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal registerSoftwareCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public double Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[0]));
            }
        }
    }
}
