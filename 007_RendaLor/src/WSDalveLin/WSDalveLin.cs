namespace Midelor.DFShared.WSDalveLin {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void registerSoftwareCompletedEventHandler(object sender, registerSoftwareCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void returnCurrentVersionCompletedEventHandler(object sender, returnCurrentVersionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void confirmUserRegistrationCompletedEventHandler(object sender, confirmUserRegistrationCompletedEventArgs e);
}
