/*
 * Talks to the registration web service to check whether a user is registered, to register a user
 * and to fetch the latest program version, and keeps the results in static flags. Each call
 * creates a new service client with the caller's proxy. IsConnected is cleared before a call and
 * set again only if the call returns. A proxy authentication response (HTTP 407) becomes a
 * ProxyRequiredException; any other failure is swallowed and leaves the -999 sentinel, which
 * counts as failure. Only the registration check updates InternetAvailable, and
 * IsNewerVersionAvailable reads that flag, so the check has to run before the version query.
 */
namespace Midelor.Registration {
  using System;
  using System.Windows.Forms;
  using System.Net;

  using Midelor.Users.WSDalveLin;
  using Shared = Midelor.DFShared;

  /// <summary>
  /// Thrown when the proxy answers with HTTP 407. The original WebException is kept as the inner
  /// exception.
  /// </summary>
  public class ProxyRequiredException : Exception
  {
    public ProxyRequiredException()
      : base() { }

    public ProxyRequiredException(string message)
      : base(message) { }

    public ProxyRequiredException(string message, Exception inner)
      : base(message, inner) { }
  }

  public static class RegistrationTools {
    public static bool IsConnected = false;
    public static bool isRegistered = false;
    public static double LatestVersion = 0; // default value
    public static event EventHandler RegisterComplete;
    public static event EventHandler ConfirmRegistrationComplete;
    public static event EventHandler GetLatestVersionComplete;
    public static bool invalidProxy = false;
    public static bool internetAvailable = true;

    public static bool IsRegistered()
    {
      return isRegistered;
    }

    public static bool InvalidProxy
    {
      get { return invalidProxy; }
    }

    public static bool InternetAvailable
    {
      get { return internetAvailable; }
    }


    public static bool IsRegisteredAsync(string eMailAddress, string programNamePrefix, double programVersion, IWebProxy Proxy)
    {
      return IsRegistered(eMailAddress, programNamePrefix, programVersion, Proxy, false);
    }

    public static bool IsRegistered(string eMailAddress, string programNamePrefix, double programVersion, IWebProxy Proxy)
    {
      //Asks the web service whether the user with the provided eMailAddress
      //is registered for this version of the program.
      return IsRegistered(eMailAddress, programNamePrefix, programVersion, Proxy, false);
    }

    /// <summary>
    /// Returns true only when the service returns a positive value, or when Async is true. In that
    /// case no service call is made, ret becomes 1, and the connection flags are set as if the call
    /// had succeeded.
    /// </summary>
    private static bool IsRegistered(string eMailAddress, string programNamePrefix, double programVersion, IWebProxy Proxy, bool Async)
    {
      double ret = -999;
      IsConnected = false;
      isRegistered = false;

      try
      {
        dalvelinService wsRegistration = new dalvelinService();
        wsRegistration.Proxy = Proxy;
        if (!Async)
        {
          ret = wsRegistration.confirmUserRegistration(eMailAddress, programNamePrefix, programVersion);
        }
        else
        {
          ret = 1;
        }
        IsConnected = true;
        internetAvailable = true;
        invalidProxy = false;
      }
      catch (WebException e)
      {
        HttpWebResponse res = e.Response as HttpWebResponse;
        // e.Response can be null when no HTTP response arrived, for example when the connection
        // itself failed. Only a 407 response is escalated to the caller.
        if (!object.ReferenceEquals(null, res) && res.StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
        {
          // Both flags are set before throwing, so later reads of InternetAvailable and
          // InvalidProxy reflect the proxy failure.
          internetAvailable = false;
          invalidProxy = true;
          throw new ProxyRequiredException("Proxy authentication failed.", e);
        }
        // Any other HTTP failure only marks the internet as unavailable. ret stays -999, so the
        // method returns false.
        internetAvailable = false;
      }
      catch (System.Web.Services.Protocols.SoapHeaderException)
      {
        internetAvailable = false;
      }
      catch (System.Web.Services.Protocols.SoapException)
      {
        internetAvailable = false;
      }
      catch (System.Exception)
      {
        internetAvailable = false;
      }


      if (ret <= 0)
      {
        return false;
      }
      else
      {
        return true;
      }
    }


    /// <summary>
    /// Returns true only for a positive service result. Unlike the registration check, this leaves
    /// internetAvailable and invalidProxy untouched.
    /// </summary>
    public static bool Register(string programNamePrefix, double programVersion, string emailAddress,
    string firstName, string lastName, string company, string address1, string address2, string city, string state,
    string zipCode, string country, string phoneNum, IWebProxy Proxy)
    {
      double ret = -999;
      IsConnected = false;
      try
      {
        dalvelinService wsRegistration = new dalvelinService();
        wsRegistration.Proxy = Proxy;
        ret = wsRegistration.registerSoftware(programNamePrefix, programVersion, emailAddress, firstName, lastName, company, address1,
        address2, city, state, zipCode, country, phoneNum);
        IsConnected = true;
      }
      catch (WebException e)
      {
        HttpWebResponse res = e.Response as HttpWebResponse;
        if (!object.ReferenceEquals(null, res) && res.StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
        {
          throw new ProxyRequiredException("Proxy authentication failed.", e);
        }
      }
      catch (System.Exception) { }


      if (ret <= 0)
      {
        return false;
      }
      else
      {
        return true;
      }

    }

    public static bool IsNewerVersionAvailable(string programNamePrefix, double thisVersion, IWebProxy Proxy)
    {
      // With no connection, no request is sent and the method returns false.
      if (InternetAvailable)
      {
        // A failed lookup returns -999, which is below any positive version. The greater-than test
        // then fails, so a failure never reports an update.
        double latestVersion = GetLatestVersion(programNamePrefix, Proxy);
        //If they are the same or within a hundredth then this one is the latest version.
        //else, if new version is greater than this version return true
        return (!Shared.Util.NearEquals(latestVersion, thisVersion, 0.00999) && latestVersion > thisVersion);
      }
      else
      {
        //without a connection the user does have the latest version now.
        return false;
      }
    }

    /// <summary>
    /// Returns -999 on any failure other than a 407, which is rethrown as ProxyRequiredException.
    /// Callers must treat a non-positive result as unknown rather than as a version.
    /// </summary>
    public static double GetLatestVersion(string programNamePrefix, IWebProxy Proxy)
    {
      double ret = -999;
      IsConnected = false;
      try
      {
        dalvelinService wsRegistration = new dalvelinService();
        wsRegistration.Proxy = Proxy;
        ret = wsRegistration.returnCurrentVersion(programNamePrefix);
        IsConnected = true;
      }
      catch (WebException e)
      {
        HttpWebResponse res = e.Response as HttpWebResponse;
        if (!object.ReferenceEquals(null, res) && res.StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
        {
          throw new ProxyRequiredException("Proxy authentication failed.", e);
        }
      }
      catch (System.Web.Services.Protocols.SoapHeaderException)
      {

      }
      catch (System.Web.Services.Protocols.SoapException)
      {

      }
      catch (System.Exception) { }

      return ret;
    }
  }

}
