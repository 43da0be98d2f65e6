/*
 * Holds a user's connection and proxy settings, saves and loads them as one XML element, and finds
 * a working IWebProxy for reaching a registration web service. ToWebProxy runs its checks in
 * order: any connection at all, then DNS resolution of the service host, then a service call and a
 * file download. It tries the system proxy first unless the OS reports as Windows 2000, and falls
 * back to the manually entered proxy. Outcomes land in the InternetWorks, DNSWorks,
 * WebServiceWorks and WebDownloadWorks flags and caught error text in ConnectivityErrorMsg. The
 * XmlNode constructor reads the attribute names ToXML writes, so the two round-trip.
 */
using System;
using System.Text;
using System.Xml;
using System.Net;
using System.IO;
using System.Security.Principal;
using System.Runtime.InteropServices;

using Midelor.DFShared;
using Midelor.DFShared.Units;

namespace Midelor.DFShared
{
    public class ProxyInfo
    {
	
        // --- members -------------------------------------------------
        private string connectErrMsg = "";
        private bool useInternet = true;
        private string proxyHost = "";
        private string proxyDomain = "";
        private string proxyUser = "";
        private string proxyPassword = "";
        private bool rememberProxy = true;
        /// <summary>
        /// Default equals the 500 that the shorter ToWebProxy overloads pass as their timeout; the
        /// MaxTimeout setter clamps later values to 100 to 5000.
        /// </summary>
        private int maxTimeout = 500;
        private System.Net.IWebProxy tempProxy;
        private bool proxyIsValid;
        /// <summary>
        /// Outcome flags of the latest ToWebProxy run, reset to false at its start and exposed
        /// through read-only properties.
        /// </summary>
        private bool internetWorks;
        private bool dnsWorks;
        private bool webServiceWorks;
        private bool webDownloadWorks;
        /// <summary>
        /// Session-only flag reached through SessionOffline and SetOfflineThisSession; ToXML does
        /// not write it.
        /// </summary>
        private bool offlineThisSession = false;
        private bool useProxy = false;
        private int proxyPort = 0;
        private bool dontShowAgain = false;
	
        #region ------------- Construction -----------------------------
        /// <summary>
        /// Returns true when WinINet reports any connection; the out flags are discarded by the
        /// caller. A missing DLL or entry point throws DllNotFoundException or
        /// EntryPointNotFoundException, both TypeLoadException subclasses, which
        /// TestInternetConnection catches to fall back to NetworkInterface.
        /// </summary>
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);
        /// <summary>
        /// Default settings: internet allowed, no manual proxy, empty host and credentials, port 0,
        /// RememberProxy true, DontShowAgain false; ProxyIsSet treats exactly these values as
        /// untouched.
        /// </summary>
        public ProxyInfo() : this(false, true, "", 0, "", "", "", false) { }
        public ProxyInfo(bool UseProxy) : this(UseProxy, true, "", 0, "", "", "", false) { }
        public ProxyInfo(bool useproxy, bool useinternet, string host, int port, string domain, string user, string password, bool remember)
        {
            this.useInternet = useinternet;
            this.useProxy = useproxy;
            this.proxyHost = host;
            this.proxyPort = port;
            this.proxyDomain = domain;
            this.proxyUser = user;
            this.proxyPassword = password;
            this.rememberProxy = true;
            this.dontShowAgain = false;
        }

        public ProxyInfo(ProxyInfo iqp)
        {
            this.useInternet = iqp.UseInternet;
            this.useProxy = iqp.UseProxy;
            this.proxyHost = iqp.ProxyHost;
            this.proxyPort = iqp.ProxyPort;
            this.proxyDomain = iqp.ProxyDomain;
            this.proxyUser = iqp.ProxyUser;
            this.proxyPassword = iqp.ProxyPassword;
            this.rememberProxy = true;
            this.dontShowAgain = false;
		}
        /// <summary>
        /// Expects every attribute ToXML writes: GetNamedItem returns null for a missing one and
        /// the .Value access then throws NullReferenceException, and a non-numeric ProxyPort makes
        /// Convert.ToInt32 throw FormatException. Boolean.ToString writes "True"/"False", which the
        /// case-insensitive comparisons accept.
        /// </summary>
        public ProxyInfo(XmlNode node)
        {
            // build it from parameter string
            if (string.Equals(node.Attributes.GetNamedItem("UseInternet").Value, "false", StringComparison.OrdinalIgnoreCase))
            {
                this.useInternet = false;
            }
            else
            {
                this.useInternet = true;
            }
            // The defaults differ: UseInternet is false only for "false" and true for any other
            // text, while UseProxy, RememberProxy and DontShowAgain are true only for "true". So
            // "yes" turns internet on but the proxy off.
            if (string.Equals(node.Attributes.GetNamedItem("UseProxy").Value, "true", StringComparison.OrdinalIgnoreCase))
            {
                this.useProxy = true;
            }
            else
            {
                this.useProxy = false;
            }
            // These strings bypass the trimming property setters, so spaces around the XML values
            // are kept.
            this.proxyHost = node.Attributes.GetNamedItem("ProxyHost").Value;
            this.proxyPort = Convert.ToInt32(node.Attributes.GetNamedItem("ProxyPort").Value);
            this.proxyDomain = node.Attributes.GetNamedItem("ProxyDomain").Value;
            this.proxyUser = node.Attributes.GetNamedItem("ProxyUser").Value;
            this.proxyPassword = node.Attributes.GetNamedItem("ProxyPassword").Value;
            if (string.Equals(node.Attributes.GetNamedItem("RememberProxy").Value, "true", StringComparison.OrdinalIgnoreCase))
            {
                this.rememberProxy = true;
            }
            else
            {
                this.rememberProxy = false;
            }
            if (string.Equals(node.Attributes.GetNamedItem("DontShowAgain").Value, "true", StringComparison.OrdinalIgnoreCase))
            {
                this.dontShowAgain = true;
            } else
            {
                this.dontShowAgain = false;
            }
        }

        #endregion

        private void FixDomain()
        {
            if (this.proxyUser == null)
                return;

            if (this.proxyDomain == null)
            {
                this.proxyDomain = "";
            }

            if (this.proxyDomain.Length == 0 && this.proxyUser.Contains("\\"))
            {
                this.proxyDomain = this.proxyUser.Substring(0, this.proxyUser.IndexOf("\\"));
                this.proxyUser = this.proxyUser.Substring(this.proxyUser.IndexOf("\\") + 1);
            }
        }
        /// <summary>
        /// Maps Environment.OSVersion major.minor to a display name, e.g. 5.1 gives "Windows XP"; a
        /// pair not listed, such as 6.2, yields "unknown". ToWebProxy compares the result with
        /// "Windows 2000" to decide whether to try the system proxy.
        /// </summary>
        public string GetOSName()
        {
            string retVal = "unknown";
            OperatingSystem os = System.Environment.OSVersion;
            Version ver = os.Version;
            int majorVersion = ver.Major;
            int minorVersion = ver.Minor;

            switch (majorVersion)
            {
                case 5:
                    switch (minorVersion)
                    {
                        case 0:
                            retVal = "Windows 2000";
                            break;
                        case 1:
                            retVal = "Windows XP";
                            break;
                        case 2:
                            retVal = "Windows Server 2003";
                            break;

                    }
                    break;
                case 6:
                    switch (minorVersion)
                    {
                        case 0:
                            retVal = "Windows Vista";
                            break;
                        case 1:
                            retVal = "Windows 7";
                            break;
                        case 3:
                            retVal = "Windows Server 2008";
                            break;
                    }
                    break;
            }

            return retVal;

        }

        /// <summary>
        /// Escapes the five XML-special characters for use inside a quoted attribute. '&amp;' is
        /// replaced first so the ampersands of entities added afterwards are not escaped again:
        /// "a&lt;b&amp;c" becomes "a&amp;lt;b&amp;amp;c". Null becomes "".
        /// </summary>
        private string HtmlEncode(string val)
        {
            if (val == null) { val = ""; }
            string result = val.Replace("&", "&amp;");
            result = result.Replace("\"", "&quot;");
            result = result.Replace("'", "&apos;");
            result = result.Replace("<", "&lt;");
            result = result.Replace(">", "&gt;");
            return result;
        }

        /// <summary>
        /// True when any setting differs from the parameterless constructor's defaults. It is false
        /// only when internet is on, the manual proxy is off, host, domain, user and password are
        /// "", port is 0, RememberProxy is true and DontShowAgain is false. A null string field
        /// counts as changed, since null != "".
        /// </summary>
        public bool ProxyIsSet()
        {
            if (!this.useInternet)
            {
                return true;
            }
            if (this.useProxy)
            {
                return true;
            }
            if (this.proxyHost != "")
            {
                return true;
            }
            if (this.proxyPort != 0)
            {
                return true;
            }
            if (this.proxyDomain != "")
            {
                return true;
            }
            if (this.proxyUser != "")
            {
                return true;
            }
            if (this.proxyPassword != "")
            {
                return true;
            }
            if (!this.rememberProxy)
            {
                return true;
            }
            if (this.dontShowAgain)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Asks WinINet (where absent, the network interfaces) whether any connection exists; this
        /// does not contact the vendor host. On failure the message is the text "ConnectFailure".
        /// </summary>
        public bool TestInternetConnection()
        {
            int desc;
            bool succeeded;
            try { succeeded = InternetGetConnectedState(out desc, 0); }
            catch (TypeLoadException) { succeeded = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable(); }
            if (succeeded)
            {
                this.connectErrMsg = "";
                return true;
            }

            this.connectErrMsg = WebExceptionStatus.ConnectFailure.ToString();
            return false;
        }

        /// <summary>
        /// Resolves the host part of the service address from application settings. An empty
        /// address list fails without setting a message; any exception, such as a malformed address
        /// or a failed lookup, fails and stores its message.
        /// </summary>
        public bool TestDNSResolution()
        {
            try
            {
                System.Net.IPAddress[] addresslist = System.Net.Dns.GetHostAddresses(new Uri(Properties.Settings.Default.RendaLor_wsregistration_WSRegistration).Host);
                if (addresslist.Length == 0)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.connectErrMsg = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Calls CurrentVersion with a fixed application key through the given proxy and its
        /// credentials; proxy must not be null because its Credentials are read. A null or empty
        /// answer fails without a message; only WebException is caught and recorded, other
        /// exceptions reach the caller.
        /// </summary>
        public bool TestServiceFunctionality(System.Net.IWebProxy proxy, int timeout)
        {
            Midelor.DFShared.wsregistration.WSRegistration service = new Midelor.DFShared.wsregistration.WSRegistration();
            service.Proxy = proxy;
            service.Credentials = proxy.Credentials;
            service.Timeout = timeout;

            string appLookup;

            try
            {
                appLookup = service.CurrentVersion("DIQ");
                if (appLookup == null || appLookup == "")
                {
                    return false;
                }
            }
            catch (WebException ex)
            {
                this.connectErrMsg = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Resolves "Install/DownloadTest.txt" against the service address, which replaces its last
        /// path segment so the file sits beside the service. It succeeds only when the whole text
        /// equals a fixed expected string exactly, so a trailing newline fails without a message.
        /// Any exception is caught and stored; no timeout is set, so WebClient's default applies.
        /// </summary>
        public bool TestDownloadFunctionality(System.Net.IWebProxy proxy)
        {
            System.Uri data = new System.Uri(new Uri(Properties.Settings.Default.RendaLor_wsregistration_WSRegistration), "Install/DownloadTest.txt");
            WebClient client_d = new WebClient();
            client_d.Proxy = proxy;
            client_d.Credentials = proxy.Credentials;
            try
            {
                MemoryStream ms_d =
                    new MemoryStream(client_d.DownloadData(data));

                StreamReader reader_d = new StreamReader(ms_d);
                string str_d = reader_d.ReadToEnd();
                reader_d.Close();
                ms_d.Close();
                if (str_d == "Fabrikam Belting Ltd")
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                this.connectErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Uses a fixed default service address and, through the next overload, a timeout of 500.
        /// </summary>
        public System.Net.IWebProxy ToWebProxy()
        {
            return ToWebProxy("http://apps.vendor.example/IQInstallService/WSRegistration.asmx");
        }
        public System.Net.IWebProxy ToWebProxy(string targetAddress)
        {
            return ToWebProxy(targetAddress, 500);
        }

        /// <summary>
        /// Returns the first proxy whose service call succeeds, or null. Steps: reset flags and
        /// message, check connectivity, check DNS, then try the system proxy with default
        /// credentials. If that call fails, use the manual proxy, which needs UseProxy and a
        /// non-empty host. The download test only sets WebDownloadWorks and never decides the
        /// result. targetAddress only feeds the GetProxy lookup; the tests use the service address
        /// from settings.
        /// </summary>
        public System.Net.IWebProxy ToWebProxy(string targetAddress, int timeout)
        {

            System.Net.IWebProxy result;


            this.internetWorks = false;
            this.dnsWorks = false;
            this.webServiceWorks = false;
            this.webDownloadWorks = false;

            bool success = true;
            connectErrMsg = "";
            // first test if there is an internet connection

            this.internetWorks = this.TestInternetConnection();

            if (!this.internetWorks)
            {
                return null;
            }

            this.dnsWorks = this.TestDNSResolution();

            if (!this.dnsWorks)
            {
                return null;
            }


            if (this.GetOSName() != "Windows 2000")
            {
                // the system itself might be enough
                // if the system settings are used, it might be wise
                // to validate that they work
                result = System.Net.WebRequest.GetSystemWebProxy();
                // Default network credentials let the system proxy authenticate as the logged-on
                // user without a stored password.
                result.Credentials = CredentialCache.DefaultNetworkCredentials;
                Uri testProxy = new Uri(targetAddress);
                Uri proxyURI = result.GetProxy(testProxy);


                success = this.TestServiceFunctionality(result, timeout);

                if (success)
                {
                    this.webServiceWorks = true;
                    this.webDownloadWorks = this.TestDownloadFunctionality(result);

                    return result;
                }
            }

            // if not, use the proxy settings
            if (!useProxy)
            {
                return null;
            }

            if (proxyHost == null || proxyHost.Length == 0)
            {
                return null;
            }

            string proxySetting = this.proxyHost;
            if (this.proxyPort > 0)
            {
                proxySetting += ":" + this.proxyPort.ToString();
            }

            try
            {

                result = new WebProxy(proxySetting);

                if (object.ReferenceEquals(this.proxyDomain, null) || this.proxyDomain.Length == 0)
                {
                    result.Credentials = new NetworkCredential(proxyUser, proxyPassword);
                }
                else
                {
                    result.Credentials = new NetworkCredential(proxyUser, proxyPassword, proxyDomain);
                }


                // Both tests run even when the first fails, so WebDownloadWorks reflects this
                // proxy; only the service result decides whether it is returned.
                this.webServiceWorks = this.TestServiceFunctionality(result, timeout);
                this.webDownloadWorks = this.TestDownloadFunctionality(result);
                if (this.webServiceWorks)
                {
                    return result;
                }

                return null;

            }
            catch (WebException ex)
            {
                this.connectErrMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Writes one self-closing proxyinfo element with every persisted setting as an attribute.
        /// String values go through HtmlEncode so quotes and '&amp;' cannot break the attribute;
        /// booleans use Boolean.ToString, e.g. UseProxy="False".
        /// </summary>
        public string ToXML()
        {
            StringBuilder result = new StringBuilder();
            result.Append("<proxyinfo");
            result.AppendFormat(" ProxyHost=\"{0}\"", HtmlEncode(this.proxyHost));
            result.AppendFormat(" ProxyUser=\"{0}\"", HtmlEncode(this.proxyUser));
            result.AppendFormat(" ProxyDomain=\"{0}\"", HtmlEncode(this.proxyDomain));
            result.AppendFormat(" ProxyPassword=\"{0}\"", HtmlEncode(this.proxyPassword));
            result.AppendFormat(" ProxyPort=\"{0}\"", this.proxyPort.ToString());

            result.AppendFormat(" UseInternet=\"{0}\"", this.useInternet.ToString());
            result.AppendFormat(" UseProxy=\"{0}\"", this.useProxy.ToString());
            result.AppendFormat(" RememberProxy=\"{0}\"", this.rememberProxy.ToString());
            result.AppendFormat(" DontShowAgain=\"{0}\"", this.dontShowAgain.ToString());
            result.Append("/>");
            return result.ToString();
        }
        #region Properties

        public bool SessionOffline()
        {
            return this.offlineThisSession;
        }
        public void SetOfflineThisSession(bool offline)
        {
            this.offlineThisSession = offline;
        }

        public bool DontShowAgain
        {
            get { return this.dontShowAgain; }
            set { this.dontShowAgain = value; }
        }
        public bool UseProxy
        {
            get { return this.useProxy; }
            set { this.useProxy = value; }
        }
        public bool UseInternet
        {
            get { return this.useInternet; }
            set { this.useInternet = value; }
        }
        /// <summary>
        /// Maps null to "" and trims surrounding whitespace, so "  proxy " is stored as "proxy";
        /// ToWebProxy treats "" as no manual proxy.
        /// </summary>
        public string ProxyHost
        {
            get { return this.proxyHost; }
            set
            {
                if (value == null)
                {
                    this.proxyHost = "";
                }
                else
                {
                    this.proxyHost = value;
                }

                this.proxyHost = this.proxyHost.Trim();

                if (this.proxyHost.Length == 0)
                {
                    this.proxyHost = "";
                }

            }
        }
        /// <summary>
        /// Out-of-range values fall to 0 instead of being clamped: -1 and 10000 both store 0, 8080
        /// stays. 0 means ToWebProxy adds no port.
        /// </summary>
        public int ProxyPort
        {
            get { return this.proxyPort; }
            set
            {
                this.proxyPort = (value < 0) ? 0 : ((value > 9999) ? 0 : value);
            }
        }
        public string ProxyUser
        {
            get
            {
                FixDomain();

                return this.proxyUser;
            }
            set
            {
                if (value == null)
                {
                    this.proxyUser = "";
                }
                else
                {
                    this.proxyUser = value;
                }

                this.proxyUser = this.proxyUser.Trim();

                if (this.proxyUser.Length == 0)
                {
                    this.proxyUser = "";
                }

            }
        }
        public string ProxyDomain
        {
            get
            {
                FixDomain();

                return this.proxyDomain;
            }
            set
            {
                if (value == null)
                {
                    this.proxyDomain = "";
                }
                else
                {
                    this.proxyDomain = value;
                }

                this.proxyDomain = this.proxyDomain.Trim();

                if (this.proxyDomain.Length == 0)
                {
                    this.proxyDomain = "";
                }

            }
        }
        /// <summary>
        /// Trimmed like the other strings, so leading or trailing spaces in a password are lost.
        /// </summary>
        public string ProxyPassword
        {
            get { return this.proxyPassword; }
            set
            {
                if (value == null)
                {
                    this.proxyPassword = "";
                }
                else
                {
                    this.proxyPassword = value;
                }

                this.proxyPassword = this.proxyPassword.Trim();

                if (this.proxyPassword.Length == 0)
                {
                    this.proxyPassword = "";
                }

            }
        }
        public bool RememberProxy
        {
            get { return this.rememberProxy; }
            set { this.rememberProxy = value; }
        }
        /// <summary>
        /// ToWebProxy clears this at the start of each run, and TestInternetConnection clears it on
        /// success; it otherwise keeps the last caught error text.
        /// </summary>
        public string ConnectivityErrorMsg
        {
            get { return this.connectErrMsg; }
        }
        /// <summary>
        /// Excluded from XmlSerializer output; ToWebProxy neither reads nor sets it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.Net.IWebProxy BlaProxy
        {
            get { return tempProxy; }
            set { tempProxy = value; }
        }
        /// <summary>
        /// Plain storage; no method of this class sets or reads it.
        /// </summary>
        public bool ProxyIsValid
        {
            get { return proxyIsValid; }
            set { proxyIsValid = value; }
        }


        /// <summary>
        /// Only ToWebProxy sets these. A run that stops early, e.g. at the DNS check, leaves the
        /// later flags false.
        /// </summary>
        public bool InternetWorks
        {
            get { return this.internetWorks; }
        }
        public bool DNSWorks
        {
            get { return this.dnsWorks; }
        }
        public bool WebServiceWorks
        {
            get { return this.webServiceWorks; }
        }
        public bool WebDownloadWorks
        {
            get { return this.webDownloadWorks; }
        }

        /// <summary>
        /// Clamps differently at each end: 0 or less becomes 100, 5000 or more becomes 5000, e.g.
        /// -5 gives 100 and 7000 gives 5000.
        /// </summary>
        public int MaxTimeout
        {
            get { return this.maxTimeout; }
            set
            {
                if (value <= 0)
                {
                    this.maxTimeout = 100;
                }
                else if (value >= 5000)
                {
                    this.maxTimeout = 5000;
                }
                else
                {
                    this.maxTimeout = value;
                }

            }
        }

        #endregion
    }
}
