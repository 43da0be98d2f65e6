namespace Midelor.Users.WSDalveLin
{
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void confirmUserRegistrationCompletedEventHandler(object sender, confirmUserRegistrationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void registerSoftwareCompletedEventHandler(object sender, registerSoftwareCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void returnCurrentVersionCompletedEventHandler(object sender, returnCurrentVersionCompletedEventArgs e);
}
