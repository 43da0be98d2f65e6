/*
 * Holds proxy settings and turns them into a System.Net.WebProxy. String setters trim input and
 * store blank text as null, the port setter clamps to 0, and the user and domain getters first
 * split a DOMAIN\name login. ToWebProxy reads the fields and yields null when no proxy can be
 * built.
 */
namespace RendaLor {
  using System;
  using System.Net;
  using System.Drawing.Design;

  [global::System.Serializable]
  public class ProxyInformation {
    private bool useProxy;
    private string proxyHost;
    private int proxyPort;
    private string proxyDomain;
    private string proxyUser;
    private string proxyPassword;
    private bool rememberProxy;
    private bool dontShowAgain;

    public bool DontShowAgain {
      get { return (dontShowAgain); }
      set { dontShowAgain = value; }
    }

    public bool UseProxy {
      get { return (useProxy); }
      set { useProxy = value; }
    }

    private bool useInternet = true;
    public bool UseInternet {
      get { return (useInternet); }
      set { useInternet = value; }
    }

    public string ProxyHost {
      get { return (proxyHost); }
      // Trimmed, and empty or whitespace-only text is stored as null, so "  proxy1 " becomes
      // "proxy1".
      set {
        proxyHost = value;
        if (!object.ReferenceEquals(null, proxyHost)) {
          proxyHost = proxyHost.Trim();
          if (proxyHost.Length == 0) {
            proxyHost = null;
          }
        }
      }
    }

    public int ProxyPort {
      get { return (proxyPort); }
      set {
        // Values below 0 or above 9999 become 0, which ToWebProxy treats as no port: 8080 is kept,
        // while 65000 and -1 both become 0.
        proxyPort = (value < 0 ? 0 : (value > 9999 ? 0 : value));
      }
    }

    public string ProxyUser {
      get { FixDomain(); return (proxyUser); }
      set {
        proxyUser = value;
        if (!object.ReferenceEquals(null, proxyUser)) {
          proxyUser = proxyUser.Trim();
          if (proxyUser.Length == 0) {
            proxyUser = null;
          }
        }
      }
    }
    public string ProxyDomain {
      get { FixDomain(); return (proxyDomain); }
      set {
        proxyDomain = value;
        if (!object.ReferenceEquals(null, proxyDomain)) {
          proxyDomain = proxyDomain.Trim();
          if (proxyDomain.Length == 0) {
            proxyDomain = null;
          }
        }
      }
    }

    /// <summary>
    /// With a user set and no domain, splits a DOMAIN\name user at the first backslash into the two
    /// fields, changing what is stored. A null domain becomes "" even without a split, and an
    /// existing domain leaves the user unchanged.
    /// </summary>
    private void FixDomain() {
      if (Util.IsNull(proxyUser)) {
        return;
      }
      if (Util.IsNull(proxyDomain)) {
        proxyDomain = "";
      }
      if ((proxyDomain.Length == 0) && proxyUser.Contains("\\")) {
        proxyDomain = proxyUser.Substring(0, proxyUser.IndexOf("\\"));
        proxyUser = proxyUser.Substring(proxyUser.IndexOf("\\") + 1);
      }
    }

    /// <summary>
    /// Also trimmed, so leading or trailing spaces in a password are dropped.
    /// </summary>
    public string ProxyPassword {
      get { return (proxyPassword); }
      set {
        proxyPassword = value;
        if (!object.ReferenceEquals(null, proxyPassword)) {
          proxyPassword = proxyPassword.Trim();
          if (proxyPassword.Length == 0) {
            proxyPassword = null;
          }
        }
      }
    }

    public bool RememberProxy {
      get { return (rememberProxy); }
      set { rememberProxy = value; }
    }
    /// <summary>
    /// No proxy, internet use on, empty strings and port 0.
    /// </summary>
    public ProxyInformation() : this(false, true, "", 0, "", "", "", false) { }
    public ProxyInformation(bool UseProxy) : this(UseProxy, true, "", 0, "", "", "", false) { }
    /// <summary>
    /// Assigns fields directly, bypassing the setters' trimming, blank-to-null and port-range
    /// rules, so the empty-string defaults stay empty.
    /// </summary>
    public ProxyInformation(bool UseProxy, bool UseInternet, string Host, int Port, string Domain, string User, string Password, bool Remember) {
      useInternet = UseInternet;
      useProxy = UseProxy;
      proxyHost = Host;
      proxyPort = Port;
      proxyDomain = Domain;
      proxyUser = User;
      proxyPassword = Password;
      rememberProxy = Remember;
    }

    public WebProxy ToWebProxy() {
      // No proxy is returned when use is off or the host is missing; a positive port is appended,
      // giving "proxy1:8080".
      if (!useProxy || (proxyHost == null) || (proxyHost.Length == 0)) {
        return (null);
      }
      string pr = proxyHost;
      if (proxyPort > 0) {
        pr += ":" + proxyPort.ToString();
      }

      // The WebProxy constructor throws on a host it cannot parse as a URI, and the catch turns
      // that into null.
      try {
        WebProxy ret = new WebProxy(pr);
        // A null or empty domain selects the two-argument credential; credentials are attached
        // even when user and password are null.
        if (Util.IsNull(proxyDomain) || (proxyDomain.Length == 0)) {
          ret.Credentials = new NetworkCredential(proxyUser, proxyPassword);
        } else {
          ret.Credentials = new NetworkCredential(proxyUser, proxyPassword, proxyDomain);
        }
        return (ret);
      } catch {
        return (null);
      }
    }
  }

}
