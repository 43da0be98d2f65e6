namespace Midelor.DFShared.wsregistration {
    using System.Web.Services;
    using System.Web.Services.Protocols;

    // Client of the registration and update web service; only the calls the program makes.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WSRegistrationSoap", Namespace="http://tempuri.org/")]
    public partial class WSRegistration : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public WSRegistration() {
            this.Url = global::Midelor.DFShared.Properties.Settings.Default.RendaLor_wsregistration_WSRegistration;
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/GenerateSiteCode")]
        public string GenerateSiteCode(string programName, string email, string installCode) {
            object[] results = this.Invoke("GenerateSiteCode", new object[] {programName, email, installCode});
            return ((string)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/RecordUserVersion")]
        public void RecordUserVersion(string programName, string email, string installCode, string version) {
            this.Invoke("RecordUserVersion", new object[] {programName, email, installCode, version});
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/CheckLicenseAgreementStatus")]
        public bool CheckLicenseAgreementStatus(string email, string programName) {
            object[] results = this.Invoke("CheckLicenseAgreementStatus", new object[] {email, programName});
            return ((bool)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/UserAgreedToLicense")]
        public void UserAgreedToLicense(string email, string programName) {
            this.Invoke("UserAgreedToLicense", new object[] {email, programName});
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/GetCurrentLicense")]
        public string GetCurrentLicense(string programName) {
            object[] results = this.Invoke("GetCurrentLicense", new object[] {programName});
            return ((string)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/CurrentVersion")]
        public string CurrentVersion(string programName) {
            object[] results = this.Invoke("CurrentVersion", new object[] {programName});
            return ((string)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/CurrentDatabaseVersion")]
        public string CurrentDatabaseVersion(string databaseID, string programName) {
            object[] results = this.Invoke("CurrentDatabaseVersion", new object[] {databaseID, programName});
            return ((string)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/GetUpdateDescription")]
        public string GetUpdateDescription(string programName) {
            object[] results = this.Invoke("GetUpdateDescription", new object[] {programName});
            return ((string)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/GetUpdateExecutable")]
        public string GetUpdateExecutable(string programName) {
            object[] results = this.Invoke("GetUpdateExecutable", new object[] {programName});
            return ((string)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/GetDBUpdateDescription")]
        public string GetDBUpdateDescription(string databaseID, string programName) {
            object[] results = this.Invoke("GetDBUpdateDescription", new object[] {databaseID, programName});
            return ((string)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/GetDBUpdate")]
        public string GetDBUpdate(string databaseID, string programName) {
            object[] results = this.Invoke("GetDBUpdate", new object[] {databaseID, programName});
            return ((string)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/GetPluginUpdateDescription")]
        public string GetPluginUpdateDescription(string pluginID, string programName) {
            object[] results = this.Invoke("GetPluginUpdateDescription", new object[] {pluginID, programName});
            return ((string)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/GetPluginUpdate")]
        public string GetPluginUpdate(string pluginID, string programName) {
            object[] results = this.Invoke("GetPluginUpdate", new object[] {pluginID, programName});
            return ((string)(results[0]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/GetAvailablePluginList")]
        public string GetAvailablePluginList(string email, string installCode, string programName) {
            object[] results = this.Invoke("GetAvailablePluginList", new object[] {email, installCode, programName});
            return ((string)(results[0]));
        }
    }
    
    public partial class GetUpdateDescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUpdateDescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetDBUpdateDescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDBUpdateDescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetUpdateExecutableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUpdateExecutableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetDBUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDBUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetPluginUpdateDescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPluginUpdateDescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetPluginUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPluginUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetAvailablePluginListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAvailablePluginListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class CheckLicenseAgreementStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CheckLicenseAgreementStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    
    public partial class GenerateSiteCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GenerateSiteCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ValidateInstallationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidateInstallationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpdateInstallationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateInstallationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class NewInstallationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NewInstallationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class RenewInstallationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RenewInstallationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class CurrentVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CurrentVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class CurrentDatabaseVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CurrentDatabaseVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetCurrentLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCurrentLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
}
