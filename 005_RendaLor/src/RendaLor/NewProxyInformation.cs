using System;
using System.Xml;
using System.Net;
using System.Text;

namespace RendaLor
{
    /// <summary>
    /// Contains all the information to configure an Internet proxy
    /// </summary>
    [Serializable]
    public class NewProxyInformation
    {
        private bool useProxy;
        private int proxyPort;
        private bool dontShowAgain;
        private bool useInternet = true;
        private string proxyHost = "";
        private string proxyDomain = "";
        private string proxyUser = "";
        private string proxyPassword = "";
        private bool rememberProxy = true;

        /// <summary>
        /// Gets or sets the value of the flag to not show the activation wizard every time 
        /// DriveStation is run.
        /// </summary>
        public bool DontShowAgain
        {
            get { return dontShowAgain; }
            set { dontShowAgain = value; }
        }

        /// <summary>
        /// Gets or sets the value of the flag to check whether or not a proxy is used
        /// when communicating with the server.
        /// </summary>
        public bool UseProxy
        {
            get { return useProxy; }
            set { useProxy = value; }
        }

        /// <summary>
        /// Gets or sets the value of the flag to check whether or not the internet is used
        /// for any processing in DriveStation.
        /// </summary>
        public bool UseInternet
        {
            get { return useInternet; }
            set { useInternet = value; }
        }

        /// <summary>
        /// Gets or sets the host name of the proxy server.
        /// </summary>
        public string ProxyHost
        {
            get { return proxyHost; }
            set
            {
                // The text setters all store trimmed strings and turn null into "", so ProxyIsSet
                // and ToXML can compare them against "".
                if (Util.IsNull(value))
                {
                    proxyHost = "";
                }
                else
                {
                    proxyHost = value;
                }
                proxyHost = proxyHost.Trim();
                if (proxyHost.Length == 0)
                {
                    proxyHost = "";
                }
            }
        }

        /// <summary>
        /// Gets or sets the port number to use on the proxy server.
        /// </summary>
        public int ProxyPort
        {
            get { return proxyPort; }
            set 
            {
                // Values outside 0–9999 are stored as 0 rather than clamped. ToWebProxy leaves the
                // port off the URL when it is 0.
                proxyPort = (value < 0 ? 0 : (value > 9999 ? 0 : value));
            }
        }

        /// <summary>
        /// Gets or sets the username used to authenticate against the proxy server.
        /// There are two ways to set this:  either set the ProxyUser to DOMAIN\username and
        /// just leave the ProxyDomain empty, or use a separate ProxyUser and ProxyDomain
        /// </summary>
        public string ProxyUser
        {
            get
            {
                FixDomain();
                return proxyUser;
            }
            set
            {
                if (Util.IsNull(value))
                {
                    proxyUser = "";
                }
                else
                {
                    proxyUser = value;
                }
                proxyUser = proxyUser.Trim();
                if (proxyUser.Length == 0)
                {
                    proxyUser = "";
                }
            }
        }

        /// <summary>
        /// Gets or sets the domain used to authenticate against the proxy server.
        /// There are two ways to set this:  either set the ProxyUser to DOMAIN\username and
        /// just leave the ProxyDomain empty, or use a separate ProxyUser and ProxyDomain
        /// </summary>
        public string ProxyDomain
        {
            get
            {
                FixDomain();
                return proxyDomain;
            }
            set
            {
                if (Util.IsNull(value))
                {
                    proxyDomain = "";
                }
                else
                {
                    proxyDomain = value;
                }
                proxyDomain = proxyDomain.Trim();
                if (proxyDomain.Length == 0)
                {
                    proxyDomain = "";
                }
            }
        }

        private void FixDomain()
        {
            if (Util.IsNull(proxyUser))
            {
                return;
            }
            if (Util.IsNull(proxyDomain))
            {
                proxyDomain = "";
            }
            // The split happens only when no domain is set; with an explicit domain the backslash
            // stays in the user name.
            if (proxyDomain.Length == 0 && proxyUser.Contains("\\"))
            {
                proxyDomain = proxyUser.Substring(0, proxyUser.IndexOf("\\"));
                proxyUser = proxyUser.Substring(proxyUser.IndexOf("\\") + 1);
            }
        }

        /// <summary>
        /// Gets or sets the password used to authenticate against the proxy server.
        /// </summary>
        public string ProxyPassword
        {
            get { return proxyPassword; }
            set
            {
                if (Util.IsNull(value))
                {
                    proxyPassword = "";
                }
                else
                {
                    proxyPassword = value;
                }
                proxyPassword = proxyPassword.Trim();
                if (proxyPassword.Length == 0)
                {
                    proxyPassword = "";
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the flag to save the DriveStation application settings
        /// with a new flag to turn on the use of a proxy.
        /// </summary>
        public bool RememberProxy
        {
            get { return rememberProxy; }
            set { rememberProxy = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="useproxy">Use the proxy or not</param>
        /// <param name="useinternet">Use the internet or not</param>
        /// <param name="host">Host to use as the proxy</param>
        /// <param name="port">Port to use as the proxy</param>
        /// <param name="domain">Domain for the proxy server</param>
        /// <param name="user">Username for the proxy server</param>
        /// <param name="password">Password for the proxy server</param>
        /// <param name="remember">Not used; the values are always marked to be remembered</param>
        public NewProxyInformation(bool useproxy, bool useinternet, string host, int port,
            string domain, string user, string password,
            bool remember)
        {
            // The values bypass the property setters, so they are not trimmed, null-checked or
            // range-checked.
            useInternet = useinternet;
            useProxy = useproxy;
            proxyHost = host;
            proxyPort = port;
            proxyDomain = domain;
            proxyUser = user;
            proxyPassword = password;
            rememberProxy = true;
            dontShowAgain = false;
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="pi">Proxy information to copy</param>
        public NewProxyInformation(NewProxyInformation pi)
        {
            useInternet = pi.UseInternet;
            useProxy = pi.UseProxy;
            proxyHost = pi.ProxyHost;
            proxyPort = pi.ProxyPort;
            proxyDomain = pi.ProxyDomain;
            proxyUser = pi.ProxyUser;
            proxyPassword = pi.ProxyPassword;
            rememberProxy = true;
            dontShowAgain = false;
        }

        /// <summary>
        /// Constructor to convert an old ProxyInformation to a NewProxyInformation
        /// </summary>
        /// <param name="pi">old proxy information</param>
        public NewProxyInformation(ProxyInformation pi)
        {
            // useInternet is not copied, so it keeps its field default of true.
            this.useProxy = pi.UseProxy;
            this.proxyHost = pi.ProxyHost;
            this.proxyPort = pi.ProxyPort;
            this.proxyDomain = pi.ProxyDomain;
            this.proxyUser = pi.ProxyUser;
            this.proxyPassword = pi.ProxyPassword;
            this.rememberProxy = true;
            this.dontShowAgain = false;
        }

        /// <summary>
        /// This function returns true if any of the proxy settings in this class are set.  Useful
        /// for determining if the old <proxyinfo> node can be deleted from the settings
        /// </summary>
        public bool ProxyIsSet()
        {
            // Any value that differs from the defaults of a new instance counts as "set".
            // useInternet and rememberProxy default to true, so it is their false values that
            // count.
            if (!this.useInternet)
                return true;
            if (this.useProxy)
                return true;
            if (proxyHost != "")
                return true;
            if (proxyPort != 0)
                return true;
            if (proxyDomain != "")
                return true;
            if (proxyUser != "")
                return true;
            if (proxyPassword != "")
                return true;
            if (!rememberProxy)
                return true;
            if (dontShowAgain)
                return true;
            return false;
        }

        public NewProxyInformation()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="node">XML node with proxy information</param>
        public NewProxyInformation(XmlNode node)
        {
            // Every attribute must be present; a missing one makes GetNamedItem return null and
            // the Value access throws. Any value other than "true", in any letter case, reads as
            // false.
            if (string.Equals(node.Attributes.GetNamedItem("UseInternet").Value, "true", StringComparison.OrdinalIgnoreCase))
            {
                this.useInternet = true;
            }
            else
            {
                this.useInternet = false;
            }
            if (string.Equals(node.Attributes.GetNamedItem("UseProxy").Value, "true", StringComparison.OrdinalIgnoreCase))
            {
                this.useProxy = true;
            }
            else
            {
                this.useProxy = false;
            }
            this.proxyHost = node.Attributes.GetNamedItem("ProxyHost").Value;
            // Throws on non-numeric text and skips the 0–9999 range check done by the ProxyPort
            // setter.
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
            }
            else
            {
                this.dontShowAgain = false;
            }
        }

        /// <summary>
        /// Converts the current proxy settings to a WebProxy to be passed to a WebService
        /// </summary>
        /// <returns>WebProxy if web proxy credentials are present, or null if not</returns>
        public IWebProxy ToWebProxy()
        {
            // A proxy is built only when it is enabled and has a host; otherwise callers get null
            // and connect directly.
            if (!useProxy || proxyHost == null || proxyHost.Length == 0)
            {
                return null;
            }
            string url = proxyHost;
            if (proxyPort > 0)
            {
                url = url + ":" + proxyPort.ToString();
            }
            try
            {
                WebProxy proxy = new WebProxy(url);
                // With a null user, NetworkCredential stores an empty user name, so credentials
                // are always attached.
                if (Util.IsNull(proxyDomain) || proxyDomain.Length == 0)
                {
                    (proxy as WebProxy).Credentials = new NetworkCredential(proxyUser, proxyPassword);
                }
                else
                {
                    (proxy as WebProxy).Credentials = new NetworkCredential(proxyUser, proxyPassword, proxyDomain);
                }
                return (IWebProxy)proxy;
            }
            catch
            {
                return null;
            }
        }

        private string HtmlEncode(string val)
        {
            if (Util.IsNull(val)) val = "";
            // The ampersand must be replaced first so that the entities added in later steps are
            // not escaped again.
            string encoded = val.Replace("&", "&amp;");
            encoded = encoded.Replace("\"", "&quot;");
            encoded = encoded.Replace("'", "&apos;");
            encoded = encoded.Replace("<", "&lt;");
            encoded = encoded.Replace(">", "&gt;");
            return encoded;
        }

        /// <summary>
        /// Creates an XML string containing all the proxy settings
        /// </summary>
        /// <returns>String containing XML</returns>
        public string ToXML()
        {
            StringBuilder node = new StringBuilder();

            node.Append("<proxyinfo");
            node.AppendFormat(" ProxyHost=\"{0}\"", HtmlEncode(proxyHost));
            node.AppendFormat(" ProxyUser=\"{0}\"", HtmlEncode(proxyUser));
            node.AppendFormat(" ProxyDomain=\"{0}\"", HtmlEncode(proxyDomain));
            node.AppendFormat(" ProxyPassword=\"{0}\"", HtmlEncode(proxyPassword));
            node.AppendFormat(" ProxyPort=\"{0}\"", proxyPort.ToString());
            // bool.ToString writes "True" or "False"; the XML constructor compares
            // case-insensitively, so these read back correctly.
            node.AppendFormat(" UseInternet=\"{0}\"", useInternet.ToString());
            node.AppendFormat(" UseProxy=\"{0}\"", useProxy.ToString());
            node.AppendFormat(" RememberProxy=\"{0}\"", rememberProxy.ToString());
            node.AppendFormat(" DontShowAgain=\"{0}\"", dontShowAgain.ToString());
            node.Append("/>");

            return node.ToString();
        }
    }
}
