/*
 * Shares one local registration service process across the users tests, starting the built
 * RegistrationService executable only if nothing already answers on its port and killing it
 * afterwards only if it was started here. The fixture first copies service URLs from this
 * assembly's config into the library settings classes, so the clients reach that local service.
 * Tests cover the encrypted users file round trip and its error reporting, and the users dialog's
 * default and current marks. Registration, proxy and update calls are run against the local
 * service.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Midelor.DFShared;
using Midelor.DFShared.Encryption;
using Midelor.DFShared.Update;
using Midelor.Registration;
using Midelor.Users;
using Xunit;

namespace DFPro.Tests
{
    // Starts stubs/RegistrationService (built beforehand; found in a folder above the test assembly) unless something already listens on its port.
    public class RegistrationStandIn : IDisposable
    {
        /// <summary>
        /// Polled to tell whether the service is up, so it must match the port the service listens
        /// on.
        /// </summary>
        const int Port = 8731;
        /// <summary>
        /// Stays null when an already running service was reused, so Dispose leaves that process
        /// alone.
        /// </summary>
        Process process;
        /// <summary>
        /// Also read by tests to open the service's own config file.
        /// </summary>
        public string ExePath;

        public RegistrationStandIn()
        {
            // Under Mono, settings classes read only their defaults in the test AppDomain (no entry assembly), and
            // its first SOAP client hides the config: copy the service URLs from this assembly's config first.
            foreach (string name in new[] { "Midelor.DFShared.Properties.Settings", "Midelor.Users.Properties.Settings" })
            {
                // Each settings class's static Default is fetched by reflection, and every
                // configured value overwrites it as the element's inner XML text.
                var settings = (SettingsBase)typeof(ProxyInfo).Assembly.GetType(name).GetProperty("Default").GetValue(null);
                foreach (SettingElement e in ((ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/" + name)).Settings)
                    settings[e.Name] = e.Value.ValueXml.InnerText;
            }
            // Walks up from the test assembly's folder until the executable is found or the root
            // is passed.
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null && ExePath == null; dir = dir.Parent)
            {
                string exe = Path.Combine(dir.FullName, "stubs", "RegistrationService", "bin", "Debug", "net48", "RegistrationService.exe");
                if (File.Exists(exe)) ExePath = exe;
            }
            Assert.True(ExePath != null, "Build stubs/RegistrationService first.");
            if (Listening()) return;
            // Under Mono the executable is run through the mono host with its path quoted as the
            // argument.
            bool mono = Type.GetType("Mono.Runtime") != null;
            process = Process.Start(new ProcessStartInfo(mono ? "mono" : ExePath, mono ? "\"" + ExePath + "\"" : "") { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is read asynchronously so the child does not stall on a full pipe.
            process.BeginOutputReadLine();
            // Waits up to 100 rounds of 100 ms; if the port never opens, the service tests fail
            // later rather than here.
            for (int i = 0; i < 100 && !Listening(); i++) System.Threading.Thread.Sleep(100);
        }

        static bool Listening()
        {
            // A completed connection counts as listening; only a SocketException means no
            // listener.
            try { using (new TcpClient("127.0.0.1", Port)) return true; }
            catch (SocketException) { return false; }
        }

        public void Dispose()
        {
            if (process != null && !process.HasExited) process.Kill();
        }
    }

    /// <summary>
    /// As a collection fixture, one instance is built before the first test in the collection and
    /// disposed after the last.
    /// </summary>
    [CollectionDefinition("RegistrationService")]
    public class RegistrationServiceCollection : ICollectionFixture<RegistrationStandIn> { }

    [Collection("RegistrationService")]
    public class UsersTests
    {
        readonly RegistrationStandIn standIn;
        public UsersTests(RegistrationStandIn standIn) { this.standIn = standIn; }

        [Fact]
        public void UsersFileKeepsUsersAndProxySettingsAndFailsUnderAnotherKey()
        {
            string path = Path.GetTempFileName();
            var users = new clsUserCollection();
            foreach (string id in new[] { "anna", "ben" })
                users.Add(new clsUser { UserID = id, ProxyInfo = new ProxyInfo(true, true, "proxy-" + id, 8080, "corp", id, "pw-" + id, true) });
            // Item is zero-based here, so the second user becomes the default, as the checks after
            // loading expect.
            users.SetDefault(users.Item(1));
            users.SaveUsers(path);

            var loaded = new clsUserCollection(path);
            Assert.Equal(new[] { "anna", "ben" }, loaded.Cast<clsUser>().Select(u => u.UserID));
            Assert.Equal("ben", loaded.DefaultUser.UserID);
            ProxyInfo pi = loaded.Item(1).ProxyInfo;
            Assert.Equal(new object[] { true, "proxy-ben", 8080, "corp", "ben", "pw-ben" }, new object[] { pi.UseProxy, pi.ProxyHost, pi.ProxyPort, pi.ProxyDomain, pi.ProxyUser, pi.ProxyPassword });

            // Decrypted with the key the file was loaded with, then re-encrypted under a different
            // key so the next load must fail.
            string xml = Encryption.Decrypt(new Data(File.ReadAllBytes(path)), "ENCRYPTION_KEY_PLACEHOLDER");
            File.WriteAllBytes(path, Encryption.Encrypt(xml, "another key").Bytes);
            // LoadUsers reports the failure in a modal ErrorForm; close it.
            using (new DialogCloser())
                loaded.LoadUsers(path);
            // A failed load leaves the collection empty with no default user.
            Assert.Equal(0, loaded.Count);
            Assert.Null(loaded.DefaultUser);
            // A save that cannot be written is reported the same way.
            using (var closer = new DialogCloser())
            {
                // The target lies under a regular file used as a folder, so the write cannot
                // succeed.
                users.SaveUsers(Path.Combine(path, "Main.dfu"));
                Assert.Equal(new[] { "ErrorForm" }, closer.Closed.Select(t => t.Name));
            }
            File.Delete(path);
        }

        // The users dialog over a file where anna is default and was current last time, with ben logged in now:
        // moving the selection off anna keeps her the default, and only ben is marked current.
        [Fact]
        public void UsersDialogKeepsTheDefaultUserAndMarksOnlyTheLoggedInOneCurrent()
        {
            string path = Path.GetTempFileName();
            var users = new clsUserCollection();
            foreach (string id in new[] { "anna", "ben" })
                users.Add(new clsUser { UserID = id });
            users.SetDefault(users.Item(0));
            // At save time the first user is both default and current.
            users.SetCurrent(users.Item(0));
            users.SaveUsers(path);

            // The user passed in as logged in is the second one, not the one the file marks
            // current.
            var frm = new frmUserMain(path, new clsUser { UserID = "ben" });
            frm.Show();
            var list = SurveyReportTests.Field<ListBox>(frm, "lstUsers");
            list.SelectedIndex = 1;
            // Moving the selection away and back exercises the selection handler on both users.
            list.SelectedIndex = 0;
            Assert.Equal(new[] { "ben" }, SurveyReportTests.Field<clsUserCollection>(frm, "Users").Cast<clsUser>().Where(u => u.CurrentUser).Select(u => u.UserID));
            frm.Close();
            // Read from the file after Close, so closing must have kept the default on the first
            // user.
            Assert.Equal("anna", new clsUserCollection(path).DefaultUser?.UserID);
            File.Delete(path);
        }

        [Fact]
        public void RegistrationToolsAgainstStandInSaysNotRegisteredAndGivesNewestVersion()
        {
            Assert.False(RegistrationTools.IsRegistered("user@example.com", "DFP", 3.01, null));
            Assert.True(RegistrationTools.IsConnected);
            var newest = new Version(ConfigurationManager.OpenExeConfiguration(standIn.ExePath).AppSettings.Settings["NewestVersion"].Value);
            // The service's version maps as Major plus Minor/100, e.g. 3.1 gives 3.01, compared to
            // six decimal places.
            Assert.Equal(newest.Major + newest.Minor / 100.0, RegistrationTools.GetLatestVersion("DFP", null), 6);
        }

        [Fact]
        public void ProxyChecksReachStandInWithoutWinINet()
        {
            var proxy = new ProxyInfo();
            Assert.NotNull(proxy.ToWebProxy());
            // The failure message of a failed check is shown if any one of the four checks is
            // false.
            Assert.True(proxy.InternetWorks && proxy.DNSWorks && proxy.WebServiceWorks && proxy.WebDownloadWorks, proxy.ConnectivityErrorMsg);
        }

        [Fact]
        public void UpdaterAgainstStandInMakesNoSiteCode()
        {
            // Only the heartbeat step of the update is run.
            UpdateInfo info = new Updater().DoTheUpdate("DFPro", "user@example.com", "12345", new Version(1, 0), new WebProxy(), Updater.MainUpdateStep.PerformHeartbeat);
            Assert.Equal("0", info.SiteCode);
            Assert.Equal(UpdateAction.Continue, info.Action);
        }
    }
}
