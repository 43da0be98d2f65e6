// Stand-in for the vendor's registration web services: WSRegistration (.asmx, document/literal) and the
// dalvelin service (.cfc, rpc/encoded). Loopback only. Registration, site-code and licence requests are
// always refused; current-version calls answer NewestVersion from App.config. Usage: RegistrationService.exe [port]
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

static class Program
{
    const string Soap = "http://schemas.xmlsoap.org/soap/envelope/", Tempuri = "http://tempuri.org/", Dalvelin = "http://webservices";
    static Version newest = new Version(ConfigurationManager.AppSettings["NewestVersion"]);
    static bool required = bool.Parse(ConfigurationManager.AppSettings["UpdateRequired"]);

    static void Main(string[] args)
    {
        string port = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"];
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Console.WriteLine("RegistrationService listening on http://127.0.0.1:{0}/", port);
        while (true)
        {
            HttpListenerContext ctx = listener.GetContext();
            try { Handle(ctx.Request, ctx.Response); }
            catch (Exception e) { Console.Error.WriteLine(e.Message); }
            finally { ctx.Response.Close(); }
        }
    }

    static void Handle(HttpListenerRequest req, HttpListenerResponse res)
    {
        string path = req.Url.AbsolutePath.ToLowerInvariant();
        if (req.HttpMethod == "GET" && path.EndsWith("/downloadtest.txt"))
        {
            Write(res, 200, "text/plain", ConfigurationManager.AppSettings["DownloadTestText"]);
            return;
        }
        bool asmx = path.EndsWith(".asmx"), cfc = path.EndsWith(".cfc");
        if (req.HttpMethod != "POST" || !(asmx || cfc)) { Write(res, 404, "text/plain", "Not found"); return; }
        var doc = new XmlDocument();
        using (var r = new StreamReader(req.InputStream, Encoding.UTF8)) doc.LoadXml(r.ReadToEnd());
        var ns = new XmlNamespaceManager(doc.NameTable);
        ns.AddNamespace("s", Soap);
        XmlElement call = (XmlElement)doc.SelectSingleNode("/s:Envelope/s:Body/*", ns);
        string action = (req.Headers["SOAPAction"] ?? "").Trim('"'), op = call == null ? "" : call.LocalName;
        string want = asmx ? Tempuri : Dalvelin;
        if (call == null || call.NamespaceURI != want || action != (asmx ? Tempuri + op : ""))
        {
            Fault(res, "Server did not recognize the value of HTTP Header SOAPAction: " + action + ".");
            return;
        }
        Console.WriteLine("{0} {1} {2}", DateTime.Now.ToString("s"), op, call.InnerText.Length > 0 ? "(" + string.Join(", ", ArgTexts(call)) + ")" : "");
        string v = newest.Major + "." + newest.Minor.ToString("00");
        switch (asmx ? op : "cfc:" + op)
        {
            case "GenerateSiteCode": Literal(res, op, "<siteCode>0</siteCode><installCode>0</installCode>"); break;
            case "RecordUserVersion": Literal(res, op, null); break;
            case "CheckLicenseAgreementStatus": Literal(res, op, "false"); break;
            case "CurrentVersion":
                Literal(res, op, string.Format("<major>{0}</major><minor>{1}</minor><build>{2}</build><revision>{3}</revision><required>{4}</required>",
                    newest.Major, newest.Minor, Math.Max(newest.Build, 0), Math.Max(newest.Revision, 0), required.ToString().ToLowerInvariant()));
                break;
            case "cfc:confirmUserRegistration": Encoded(res, op, "0"); break;
            case "cfc:registerSoftware": Encoded(res, op, "0"); break;
            case "cfc:returnCurrentVersion": Encoded(res, op, v); break;
            case "UserAgreedToLicense": case "GetCurrentLicense": Fault(res, "Refused: no licence is issued by this service."); break;
            default: Fault(res, "Refused: " + op + " is not offered by this service."); break;
        }
    }

    static string[] ArgTexts(XmlElement call)
    {
        var list = new string[call.ChildNodes.Count];
        for (int i = 0; i < list.Length; i++) list[i] = call.ChildNodes[i].LocalName + "=" + call.ChildNodes[i].InnerText;
        return list;
    }

    static void Literal(HttpListenerResponse res, string op, string result)
    {
        string inner = result == null ? "" : "<" + op + "Result>" + SecurityElement.Escape(result) + "</" + op + "Result>";
        Envelope(res, 200, "<" + op + "Response xmlns=\"" + Tempuri + "\">" + inner + "</" + op + "Response>");
    }

    static void Encoded(HttpListenerResponse res, string op, string number)
    {
        Envelope(res, 200, "<ns1:" + op + "Response soap:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\" xmlns:ns1=\"" + Dalvelin + "\"><"
            + op + "Return xsi:type=\"xsd:double\">" + number + "</" + op + "Return></ns1:" + op + "Response>");
    }

    static void Fault(HttpListenerResponse res, string message)
    {
        Envelope(res, 500, "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElement.Escape(message) + "</faultstring><detail /></soap:Fault>");
    }

    static void Envelope(HttpListenerResponse res, int status, string body)
    {
        Write(res, status, "text/xml; charset=utf-8", "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Soap
            + "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
    }

    static void Write(HttpListenerResponse res, int status, string type, string text)
    {
        byte[] data = Encoding.UTF8.GetBytes(text);
        res.StatusCode = status;
        res.ContentType = type;
        res.ContentLength64 = data.Length;
        res.OutputStream.Write(data, 0, data.Length);
    }
}
