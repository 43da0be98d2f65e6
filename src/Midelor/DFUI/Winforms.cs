/*
 * Startup and shared state for the Windows Forms front end. The static Program holds the display
 * settings, the current user, the permission flags taken from the site key, and a database
 * accessor it creates on first use. Most of its members read ProgramSettings, so
 * LoadProgramSettings has to run before them. ProcessProblem sends one drive problem to the
 * accessor and prices the solutions through ProcessHdrPrice, which PriceSurvey and
 * PriceEnergySavings also use with other pricing choices. MyApplicationContext keeps one numbered
 * window per open design and ends the message loop, after saving settings, when the last window
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.Xml.Serialization;
using System.IO;
using System.Drawing;

using Midelor.DF;
using Midelor.DF.Files;

using Midelor.DFShared;
using Midelor.DFShared.Units;
using Midelor.DFShared.Region;
using Midelor.DFShared.Pricing;

namespace Midelor.DFUI
{
    using SELNEDEX = MellaDex;

    static class Program
    {
        /// <summary>
        /// Shared by the whole program once LoadProgramSettings has filled it. It stays null until
        /// then, and every member that reads it would throw.
        /// </summary>
        public static DisplaySettings ProgramSettings  = null;
        public static Midelor.AppInfo.BuildInfo AppInfo = null;
        /// <summary>
        /// Set by the startup code. ShowUsers checks it for null to tell whether a message loop is
        /// running yet.
        /// </summary>
        public static MyApplicationContext context    = null;
        public static Midelor.Users.clsUser CurrentUser = null;
        /// <summary>
        /// Set only from InitDB's result. While it is false, every call to GetDataBaseAccessor
        /// builds and initializes a new accessor.
        /// </summary>
        static bool isDBInitialized                   = false;
        public static bool isCurrentUserRegistered    = false;
        /// <summary>
        /// Rebuilt by UpdateRegistration from the site key switches. UserString formats it, and it
        /// is copied into ProgramSettings.UserType and MaxUserType.
        /// </summary>
        static UserFlags userPermissions              = UserFlags.Standard;

        static string ConfigFile
        {
            get
            {
                // UserConfigPath already ends in a backslash, so the file name is appended
                // directly.
                return UserConfigPath + "DFPro.Config";
            }
        }

        public static void LoadProgramSettings()
        {
            FileStream ProgramSettingsFile = null;
            try
            {
                string sFileName = ConfigFile;
                // FileMode.Open throws FileNotFoundException on a first run for this version,
                // which sends control to the migration branch below.
                ProgramSettingsFile = new FileStream(sFileName, FileMode.Open);
                ProgramSettings = DisplaySettings.Deserialize(ProgramSettingsFile);
                // For backup metric and US scheme selection
                ProgramSettings.usunitname = SharedResources.UnitScheme_USCustomary;
                ProgramSettings.metricunitname = SharedResources.UnitScheme_SI;
                // A settings file with no schemes gets the two standard ones (US customary and
                // SI), so scheme pickers always have entries.
                if (ProgramSettings.UnitSchemes.Schemes.Count < 1)
                {
                    ProgramSettings.UnitSchemes.Schemes.Add(new UnitScheme(false, SharedResources.UnitScheme_USCustomary));
                    ProgramSettings.UnitSchemes.Schemes.Add(new UnitScheme(true, SharedResources.UnitScheme_SI));
                }
                else
                {
                    // Only the first scheme named SI is updated; the break stops the search there.
                    foreach (UnitScheme u in ProgramSettings.UnitSchemes.Schemes)
                    {
                        //New defaults are SI inertia and torsional stiffness units
                        if (u.Name == SharedResources.UnitScheme_SI)
                        {
                            u.InertiaUnits = InertiaUnitType.Kgmm;
                            u.TorsionalStiffnessUnits = TorsionalStiffnessUnitType.Nmperrad;
                            break;
                        }
                    }
                }
                // With no saved display scheme, the thread culture chooses: "en-US" gets US
                // customary and every other culture gets SI.
                if (ProgramSettings.displayunitscheme == null)
                {
                    if (Thread.CurrentThread.CurrentCulture.Name.Equals("en-US"))
                    {
                        ProgramSettings.displayunitscheme = new UnitScheme(false, SharedResources.UnitScheme_USCustomary);
                    }
                    else
                    {
                        ProgramSettings.displayunitscheme = new UnitScheme(true, SharedResources.UnitScheme_SI);
                    }
                }
                else if (ProgramSettings.displayunitscheme.Name == SharedResources.UnitScheme_SI)
                {
                    ProgramSettings.displayunitscheme.InertiaUnits = InertiaUnitType.Kgmm;
                    ProgramSettings.displayunitscheme.TorsionalStiffnessUnits = TorsionalStiffnessUnitType.Nmperrad;
                }
            }
            catch (FileNotFoundException)
            {
                // UserConfigPath ends in a separator, so the first cut only removes that trailing
                // separator and the second cut removes the last folder. For ...\Product\2.1\ this
                // leaves ...\Product, whose subfolders are the per-version settings folders.
                string newDirectory = UserConfigPath.Substring(0, UserConfigPath.LastIndexOf(Path.DirectorySeparatorChar));
                newDirectory = newDirectory.Substring(0, newDirectory.LastIndexOf(Path.DirectorySeparatorChar));
                DirectoryInfo oDirectoryInfo = new DirectoryInfo(newDirectory);
                try
                {
                    // Any failure while searching or copying is swallowed by the empty catch
                    // below. The retry then simply finds no file and falls back to defaults.
                    FileSystemInfo[] fsichildren = oDirectoryInfo.GetFileSystemInfos();
                    FileSystemInfo currentChild = null;
                    foreach (FileSystemInfo fichild in fsichildren)
                    {
                        if ((fichild.Attributes & FileAttributes.Directory) != 0)
                        {
                            // Keeps the subfolder with the latest creation time, skipping the
                            // folder this version uses. Example: folders 1.0 (oldest), 2.0 and the
                            // current 2.1 give 2.0.
                            if (Object.ReferenceEquals(null, currentChild) || fichild.CreationTime > currentChild.CreationTime)
                            {
                                //Only if it's not the new user configuration directory
                                if (!UserConfigPath.Equals(fichild.FullName + @"\"))
                                {
                                    currentChild = fichild;
                                }
                            }
                        }
                    }
                    if (!Object.ReferenceEquals(null, currentChild))
                    {
                        // Both the settings file and the users file are copied. If the first copy
                        // throws, the users file is not copied.
                        System.IO.File.Copy(currentChild.FullName + @"\DFPro.Config", ConfigFile);
                        System.IO.File.Copy(currentChild.FullName + @"\Main.dfu", UserConfigPath + "Main.dfu");
                    }
                }
                catch { }
                // The retry reads the copied file, if there is one. This path skips the unit
                // scheme adjustments made in the main path.
                try
                {
                    string sFileName = ConfigFile;
                    ProgramSettingsFile = new FileStream(sFileName, FileMode.Open);
                    ProgramSettings = DisplaySettings.Deserialize(ProgramSettingsFile);
                }
                catch
                {
                    // No usable file is available even after migration, so defaults are written to
                    // disk and later starts find a file.
                    ProgramSettings = new DisplaySettings(AppPath, SharedResources.UnitScheme_USCustomary, SharedResources.UnitScheme_SI);
                    SaveProgramSettings();
                }
            }
            catch (Exception)
            {
                // Any other read or parse error gives defaults without saving, so the unreadable
                // file stays on disk.
                ProgramSettings = new DisplaySettings(AppPath, SharedResources.UnitScheme_USCustomary, SharedResources.UnitScheme_SI);
            }
            // At most one stream is open here, because the first open either succeeded or threw
            // before it assigned the stream.
            if (!Object.ReferenceEquals(null, ProgramSettingsFile)) ProgramSettingsFile.Close();
        }

        public static bool SuppressUpdateCheck
        {
            get 
            {
                // Read from the application's appSettings. A missing key counts as false, and the
                // value is compared case-insensitively with "true".
                string value = ConfigurationManager.AppSettings["SuppressUpdateCheck"];
                bool suppress = (value != null && value.ToLower().Equals("true"));
                return suppress;
            }
        }

        public static bool AllowNoteSelection
        {
            get
            {
                // True only when the settings report the PA user level.
                return ProgramSettings.CheckUserLevel(UserFlags.PA);
            }
        }

        public static void SaveProgramSettings()
        {
            string sFileName = ConfigFile;
            // The loop body runs exactly once.
            for (bool once = true; once; once = false)
            {
                try
                {
                    StreamWriter ConfigFile = new StreamWriter(sFileName);
                    ProgramSettings.Serialize(ConfigFile);
                    ConfigFile.Flush();
                    ConfigFile.Close();
                }
                catch (Exception ex)
                {
                    // Errors are shown to the user rather than thrown. OnFormClosed and
                    // LoadProgramSettings call this method during shutdown and fallback.
                    FormTools.ShowError(ex, SharedResources.ErrSavingProgSettings, null, false);
                }
            }
        }

        public static String Name
        {
            get
            {
                String name = "";
                // The branded AppName is used when a branding file exists. An empty branded value
                // falls back to the built-in name.
                if (OemBrandingResources.BrandingFileExists)
                {
                    name = OemBrandingResources.GetString ("AppName");
                }
                if (name == "")
                {
                    name = SharedResources.DFPro;
                }
                return name;
            }
        }

        public static String ProductPrefix
        {
            get
            {
                String prefix = "";
                // With branding, the branded prefix is appended after "DFPro ". An empty branded
                // prefix leaves "DFPro " with a trailing space.
                if( OemBrandingResources.BrandingFileExists)
                {
                    prefix = "DFPro " + OemBrandingResources.GetString("ProgramPrefix");
                }
                else
                {
                    prefix = "DFPro";
                }
                return prefix;
            }
        }

        public static String ProgramName
        {
            get
            {
                String prefix = "DFPro";
                // Unlike ProductPrefix, the branded prefix replaces "DFPro" rather than extending
                // it. The branded value is used alone, or "DFPro" if it is empty.
                if (OemBrandingResources.BrandingFileExists)
                {
                    prefix = OemBrandingResources.GetString("ProgramPrefix");
                }
                if (prefix == "")
                {
                    prefix = "DFPro";
                }
                return prefix;
            }
        }

        /// <summary>
        /// All three folder paths end in a backslash, so callers can append file names directly.
        /// </summary>
        public static string AppPath = Application.StartupPath + "\\";
        public static string UserConfigPath = Application.UserAppDataPath + "\\";
        public static string DataPath = Midelor.DF.Files.FileManager.DocumentFolder + "\\";
        /// <summary>
        /// Filled by LoadBeltDB from the database accessor.
        /// </summary>
        public static BeltDB BeltData = new BeltDB();
        public static Boolean expiresSoon = false;
        /// <summary>
        /// Stays -1 unless GetDataBaseAccessor sees one of the expiry warning codes.
        /// </summary>
        public static int daysToExpire = -1;
        private static SELNEDEX.DFDataBaseAccessor myDFDBAccessor = null;
        
        public static ProductMarkets LoadBeltDB(ProductMarkets prodMarket)
        {
            ProductMarkets getProdMarket;
            // The market is passed to the read as its culture-invariant name.
            string myProdMarket = ConverterTools.GetInvariantName(prodMarket);
            bool bHideEngineering = false;

            bHideEngineering = true;

            // GetDataBaseAccessor runs first here, so the first LoadBeltDB call also initializes
            // the database. The market the read reports back is the return value.
            getProdMarket = BeltData.Read(GetDataBaseAccessor(), false, myProdMarket, bHideEngineering, Program.ProgramSettings.UserType);
            if (Program.ProgramSettings.CheckUserLevel(UserFlags.ProductAdmin) == true)
            {
                ProductMarketConverter pmm = new ProductMarketConverter();
                pmm.HideValue(ProductMarkets.Engineering);
            }
            return getProdMarket;
        }

        public static SELNEDEX.DFDataBaseAccessor GetDataBaseAccessor()
        {
            // Initialization and the status check run again on every call until InitDB reports
            // success.
            if (!isDBInitialized)
            {
                Trace.WriteLine("Creating DFDataBaseAccessor");
                myDFDBAccessor = new SELNEDEX.DFDataBaseAccessor();
                Trace.WriteLine("Starting InitDB");
                String AppPath = Program.AppPath.TrimEnd('\\');
                Version appVersion = Midelor.AppInfo.BuildInfo.ApplicationVersion;
                // The version string is "Major." followed by two-digit fields. 5.2.7 gives
                // "5.0207", 5.2.0 gives "5.02", and 5.0.0 gives "5.00". A build number of 0 or an
                // unset (-1) build both use the short form.
                string verString = appVersion.Major + ".";
                if (appVersion.Build > 0)
                {
                    verString += appVersion.Minor.ToString("00") + appVersion.Build.ToString("00"); //Three digits for Major.Minor.Build
                }
                else
                {
                    if (appVersion.Minor == 0)
                    {
                        verString += "00";
                    }
                    else
                    {
                        verString += appVersion.Minor.ToString("00"); //Two digits for Major.Minor if Build is unknown
                    }
                }
                // UserString reflects userPermissions as they stand now, so UpdateRegistration
                // must run before this first call for the flags to be included.
                string user = UserString();
                isDBInitialized = SELNEDEX.DFDataBaseAccessor.InitDB(AppPath, verString, user, false, false, (ProgramSettings.ProductMarket == ProductMarkets.Engineering), Program.ProgramSettings.CheckUserLevel(UserFlags.ProductAdmin));

                // check for db expiration
                int dbStatus = myDFDBAccessor.GetServiceStatus();
                string strError = "";
                bool bCritical = false;
                bool bWarning = false;
                string sError = SharedResources.DbExpireWarning;
                // Codes 10, 20 and 30 are stored as daysToExpire and formatted into the warning
                // text. Only 10 passes the <= 10 test and actually shows the box. The listed
                // negative codes abort startup. Any other status, including 0, carries on
                // silently.
                switch (dbStatus)
                {
                    case 10:
                    case 20:
                    case 30:
                        expiresSoon = true;
                        daysToExpire = dbStatus;
                        bWarning = (daysToExpire <= 10);
                        strError = String.Format(sError, dbStatus);
                        break;
                    case -88:
                    case -75:
                        bCritical = true;
                        strError = SharedResources.DbExpired;
                        break;
                    case -98:
                    case -97:
                    case -78:
                    case -77:
                    case -76:
                        bCritical = true;
                        strError = SharedResources.DbLoadError;
                        break;
                    default:
                        break;
                }
                // The splash screen is closed first so the error that follows is not hidden behind
                // it. The exception leaves myDFDBAccessor assigned but isDBInitialized unchanged.
                if (bCritical)
                {
                    Splasher.Close();
                    throw new Exception(strError + " (Errorcode: "+ dbStatus.ToString() + ")");
                }
                if (bWarning)
                {
                    Splasher.Close();
                    MessageBox.Show(strError, SharedResources.ExpirationWarningTitle);
                }

                Trace.WriteLine("DF DB Initialized");

                // The error form's version text combines the database version with the current
                // market name.
                Midelor.DFShared.ErrorForm.versionText = "Ver. " + myDFDBAccessor.GetDFVersion() + "  " + SharedResources.GetEnumString(Program.ProgramSettings.ProductMarket);
            }
            return myDFDBAccessor;
        }

        public static string UserString()
        {
            string str = "";
            // Admin users get "TBW ", plus "PA " when the PA bits are set. Because str is then
            // non-empty, the block below is skipped.
            if( Program.ProgramSettings.CheckUserLevel(UserFlags.ProductAdmin) )
            {
                str += "TBW ";
                str += ((userPermissions & UserFlags.PA) == UserFlags.PA) ? "PA " : "";
            }
            if (str == "")
            {
                // Every PA bit must be set to count as PA. The other levels must match
                // userPermissions exactly, so Standard with any extra bit gives no level text,
                // though feature tags may still follow.
                str += ((userPermissions & UserFlags.PA) == UserFlags.PA) ? "PA " :
                       (userPermissions == UserFlags.Standard) ? "Std " :
                       (userPermissions == UserFlags.OEM) ? "OEM " :
                       (userPermissions == UserFlags.DriveOriginator) ? "Orig " :
                       "";

                // Feature tags are added only for users without full PA. Example: Standard plus
                // Mechatronics matches no level but gives "Mch ".
                if ((userPermissions & UserFlags.PA) != UserFlags.PA)
                {
                    str += ((userPermissions & UserFlags.SixtyFiveCatalog) != 0) ? "65 " : "";
                }

                if ((userPermissions & UserFlags.PA) != UserFlags.PA)
                {
                    str += ((userPermissions & UserFlags.Mechatronics) != 0) ? "Mch " : "";
                }

                if ((userPermissions & UserFlags.PA) != UserFlags.PA)
                {
                    str += ((userPermissions & UserFlags.ODRByPass) != 0) ? "ODR " : "";
                }

                if ((userPermissions & UserFlags.PA) != UserFlags.PA)
                {
                    str += ((userPermissions & UserFlags.UseDynamicBalance) != 0) ? "Dyn " : "";
                }

                // The diagnostic tag is added whatever the PA state, and it carries its own
                // leading space.
                if ((userPermissions & UserFlags.DiagnosticMode) != 0)
                {
                    str += " Diag ";
                }

            }
            return str;
        }

        public static string GetDFVersion()
        {
            string str = GetDataBaseAccessor().GetDFVersion();
            string user = UserString();

			// Keeps the version text up to one character past its last slash, then appends the
			// user tags. "a/b/12" becomes "a/b/1" followed by, for example, "Std ".
			return str.Substring(0, str.LastIndexOf('/') + 2) + user;
        }

        public static DriveInput NewDriveForm(Point location)
        {
            // Forwards to the application context, so context must be set before this is called.
            return context.NewDriveForm(location);
        }



        /// <summary>
        /// Sequential layout so the fields match the Win32 MSG structure that PeekMessage writes.
        /// System.Drawing.Point's two ints stand for the POINT member.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct PeekMsg
        {
            public IntPtr hWnd;
            public uint msg;
            public IntPtr wParam;
            public IntPtr lParam;
            public uint time;
            public Point p;
        }

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        static extern bool PeekMessage(out PeekMsg msg, IntPtr hWnd, uint messageFilterMin, uint messageFilterMax, uint flags);

        /// <summary >
        /// Returns true if the application is idle.
        /// </ summary>
        public static bool AppIdle
        {
            get
            {
                PeekMsg msg;
                // A flags value of 0 is PM_NOREMOVE, so any waiting message stays in the queue.
                // The application counts as idle only when no message is waiting for this thread.
                return !PeekMessage(out msg, System.IntPtr.Zero, 0, 0, 0);
            }
        }

        /// <summary>
        /// Has the EventHandler signature, so it can be attached to an event and pump pending
        /// window messages each time that event fires.
        /// </summary>
        private static void DoEvents(object sender, EventArgs e)
        {
            //Process windows messages
            Application.DoEvents();
        }

        public static void InitializeCountries()
        {
            List<Nation> lstNations = new List<Nation>();
            
            SELNEDEX.CountriesDataset cdsCountries = GetDataBaseAccessor().GetCountries();
            Nation nation = null;
            State state = null;
            // Each country row becomes a Nation, with its states taken from the row's child
            // StatesRows. A country without states gets an empty list, not null.
            foreach (SELNEDEX.CountriesDataset.CountriesRow cr in cdsCountries.Countries)
            {
                nation = new Nation(cr.CountryCode, cr.EnglishName, cr.LocalName, cr.Market);
                nation.StateList = new List<State>();
                foreach (SELNEDEX.CountriesDataset.StatesRow sr in cr.GetStatesRows())
                {
                    state = new State();
                    state.LocalName = sr.LocalName;
                    state.StateCode = sr.StateCode;
                    nation.StateList.Add(state);
                }
                lstNations.Add(nation);
            }

            // The shared list is replaced as a whole, so calling this again reloads all countries
            // rather than appending to them.
            NationList.Nations = lstNations;
        }

        static string UsersFile
        {
            // The users file sits next to the settings file. LoadProgramSettings copies it along
            // when it migrates a previous version's folder.
            get { return UserConfigPath + "Main.dfu"; }
        }

        /// <summary>
        /// The current user is the default user of the users file, which also takes over the proxy
        /// settings kept with the program settings. Without one, the user management dialog asks for
        /// a user; a blank user stands in when none is chosen.
        /// </summary>
        public static void LoadCurrentUser()
        {
            Midelor.Users.clsUserCollection users = new Midelor.Users.clsUserCollection(UsersFile, ProgramSettings.ProxyInfo);
            CurrentUser = users.DefaultUser;
            if (Util.IsNull(CurrentUser))
            {
                Splasher.Close();
                // The dialog may set CurrentUser. If it is cancelled without a choice, the check
                // below creates a blank user.
                ShowUsers();
            }
            if (Util.IsNull(CurrentUser))
            {
                CurrentUser = new Midelor.Users.clsUser();
            }
            // Registration is checked with the program name, the build version and the user's own
            // proxy settings.
            isCurrentUserRegistered = CurrentUser.IsRegistered(ProgramName, Midelor.AppInfo.BuildInfo.VersionAsDouble(), CurrentUser.ProxyInfo.ToWebProxy());
        }

        /// <summary>
        /// The user management dialog over the users file; the user selected there becomes current.
        /// Abort (no user logged in, and the user chose to exit) ends the program.
        /// </summary>
        public static void ShowUsers()
        {
            Midelor.Users.frmUserMain frm = new Midelor.Users.frmUserMain(UsersFile, CurrentUser);
            // The dialog gets the pricing schemes from the program settings.
            frm.PricingSchemeCollection = ProgramSettings.PricingSchemes;
            if (frm.ShowDialog() == DialogResult.Abort)
            {
                // Before a context exists there is no window to close, so the process exits at
                // once. Otherwise CloseAll lets the last window's close save the settings and end
                // the loop.
                if (Util.IsNull(context)) Environment.Exit(0);
                context.CloseAll();
                return;
            }
            if (Util.IsNotNull(frm.CurrentUser))
            {
                CurrentUser = frm.CurrentUser;
            }
        }

        public static void UpdateRegistration(Midelor.Users.clsUser currentUser)
        {
            Midelor.DFShared.Update.UpdateInfo info = new Midelor.DFShared.Update.UpdateInfo();
            string appname = "DFPro";
            Midelor.Security.Security sw = new Midelor.Security.Security();
            // A stored install code shorter than three characters, or a site code of "0", counts
            // as not yet registered. A fresh install code is then generated with switch 5 set and
            // a site key that runs out a day from now.
            if (Program.ProgramSettings.InstallCode.Length < 3 || Program.ProgramSettings.SiteCode == "0")
            {
                sw.InstallCode = sw.GenerateInstallCode(false);
                Midelor.Security.Switch sSwitch = new Midelor.Security.Switch();
                sSwitch.SwitchNo = 5;
                sSwitch.Value = 1;
                sw.Switches.Add(sSwitch);
                sw.SiteKey = sw.GenerateSiteKey(sw.InstallCode, DateTime.Now.AddDays(1), false, false);
            }
            else
            {
                sw.SiteKey = Program.ProgramSettings.SiteCode;
                sw.InstallCode = Program.ProgramSettings.InstallCode;
            }
            sw.EmailAddress = currentUser.ContactInfo.EmailAddress;

            // The permission flags are rebuilt from scratch here, starting at Installation. Flags
            // from an earlier call do not carry over.
            userPermissions = UserFlags.Installation;

            
            bool useProxy, useInternet;
            try
            {
                Midelor.DFShared.Update.Updater updater = new Midelor.DFShared.Update.Updater();
                Version current = Midelor.AppInfo.BuildInfo.ApplicationVersion;
                Midelor.DFShared.ProxyInfo proxyInfo = CurrentUser.ProxyInfo;
                useProxy = proxyInfo.UseProxy;
                useInternet = proxyInfo.UseInternet;
                
                // When the user is not on a direct connection, a direct one is tried first. If
                // both checks pass, the user's settings are switched to direct. Otherwise the
                // saved UseProxy and UseInternet values are put back.
                if (!useInternet || useProxy)
                {
                    proxyInfo.UseInternet = true;
                    proxyInfo.UseProxy = false;
                    proxyInfo.ToWebProxy();
                    if (!(proxyInfo.InternetWorks && proxyInfo.WebServiceWorks))
                    {
                        proxyInfo.UseProxy = useProxy;
                        proxyInfo.UseInternet = useInternet;
                    }
                    else
                    {
                        CurrentUser.ProxyInfo.UseInternet = true;
                        CurrentUser.ProxyInfo.UseProxy = false;
                    }
                }
                System.Net.IWebProxy webProxy = proxyInfo.ToWebProxy();

                // The online update runs only with a non-empty email address and when all four
                // connection checks pass. A site code returned by the server replaces the key
                // generated or stored above.
                if (sw.EmailAddress != null && sw.EmailAddress != "" && proxyInfo.InternetWorks && proxyInfo.DNSWorks && proxyInfo.WebServiceWorks && proxyInfo.WebDownloadWorks)
                {
                    info = updater.DoTheUpdate(appname, sw.EmailAddress, sw.InstallCode, current, webProxy);
                    if (info.SiteCode.Length > 0) sw.SiteKey = info.SiteCode;
                }
            }
            catch (Exception)
            {

            }
            // The flags are taken from whatever site key is in effect now: generated, stored or
            // returned by the server.
            sw.Switches = sw.GetSwitchesFromSiteCode(sw.SiteKey);
            DateTime expiredate = sw.GetInstallDate(sw.InstallCode).AddDays(sw.GetExpirationDays(sw.SiteKey));
            foreach (Midelor.Security.Switch mySwitch in sw.Switches)
            {
                if (mySwitch.SwitchNo == 1) userPermissions = userPermissions | UserFlags.PA | UserFlags.DiagnosticMode; //allsales
                // ANDing PA with the complement of UseDynamicBalance sets every PA bit except
                // UseDynamicBalance.
                if (mySwitch.SwitchNo == 2) userPermissions = userPermissions | (UserFlags.PA & ~UserFlags.UseDynamicBalance) | UserFlags.DiagnosticMode;
                if (mySwitch.SwitchNo == 3) userPermissions = userPermissions | UserFlags.PA;
                if (mySwitch.SwitchNo == 4) userPermissions = userPermissions | UserFlags.Standard;
                if (mySwitch.SwitchNo == 5) userPermissions = userPermissions | UserFlags.Installation;
                // Switches 30 to 34 each set their flag when their value is positive and clear it
                // otherwise. Because this runs in list order, a later switch can undo a flag that
                // an earlier switch set.
                if (mySwitch.SwitchNo == 30)
                {
                    if (mySwitch.Value > 0) userPermissions = userPermissions | UserFlags.SixtyFiveCatalog;
                    else userPermissions &= ~UserFlags.SixtyFiveCatalog;
                }
                if (mySwitch.SwitchNo == 31)
                {
                    if (mySwitch.Value > 0) userPermissions = userPermissions | UserFlags.ODRByPass;
                    else userPermissions &= ~UserFlags.ODRByPass;
                }
                if (mySwitch.SwitchNo == 32)
                {
                    if (mySwitch.Value > 0) userPermissions = userPermissions | UserFlags.UseDynamicBalance;
                    else userPermissions &= ~UserFlags.UseDynamicBalance;
                }

                if (mySwitch.SwitchNo == 33)
                {
                    if (mySwitch.Value > 0) userPermissions = userPermissions | UserFlags.DiagnosticMode;
                    else userPermissions &= ~UserFlags.DiagnosticMode;
                }

                if (mySwitch.SwitchNo == 34)
                {
                    if (mySwitch.Value > 0) userPermissions = userPermissions | UserFlags.Mechatronics;
                    else userPermissions &= ~UserFlags.Mechatronics;
                }
            }
            // Both the highest allowed level and the active level become the new flags. They are
            // saved immediately along with the install and site codes.
            ProgramSettings.MaxUserType = userPermissions;
            ProgramSettings.UserType = userPermissions;
            ProgramSettings.InstallCode = sw.InstallCode;
            ProgramSettings.SiteCode = sw.SiteKey;
            //to be sure
            Program.SaveProgramSettings();


            // Exit is requested only when the update service asked for it, and only after the
            // settings are saved.
            if (info.Action == Midelor.DFShared.Update.UpdateAction.Exit) System.Windows.Forms.Application.Exit();
        }

        public static SELNEDEX.DSProblemSolution ProcessProblem(DrivePropertyManager drive, DesignTypeFlags designType)
        {
            // The failure flag is reset before each run, so a stale result from an earlier run
            // does not carry over.
            drive.bCDCalcFailed = false;

            SELNEDEX.DSProblemSolution oDS = new SELNEDEX.DSProblemSolution();
            // The drive writes its problem row and product lines into a new dataset. The accessor
            // then fills that same dataset with its solutions.
            drive.AddProblemRow(oDS.DriveProblems, oDS.ProblemProductLines, designType);
            
            SELNEDEX.DFDataBaseAccessor da = GetDataBaseAccessor();
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // If this throws, the error is shown and the dataset is still returned, priced,
                // with whatever rows it has.
                da.ProcessProblem(oDS);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                Midelor.DFShared.FormTools.ShowError(ex, false);
            }
            // When only the CalcRCHPOnly result is wanted, pricing is skipped and the solutions
            // keep the prices the accessor gave them.
            if (drive.CalcRCHPOnly)
            {
                return oDS;
            }
            // Designs are priced with the current scheme and factor from the settings.
            PriceSolutions(oDS, ProgramSettings.PricingSchemes.CurrentScheme, ProgramSettings.PricingSchemes.Factor);
            return oDS;
        }

        /// <summary>
        /// Prices every solution's parts (dOEMPrice) and totals with a price table or, with none,
        /// a multiplier: the design with Settings > Edit pricing, the survey report with the
        /// survey's choice, the energy savings report with its own.
        /// </summary>
        public static void PriceSolutions(SELNEDEX.DSProblemSolution oDS, PricingScheme ps, PricingFactor factor)
        {
            SELNEDEX.DSProblemSolution.CatalogHeaderRow oChRow;
            foreach (SELNEDEX.DSProblemSolution.DriveSolutionsRow DSRow in oDS.DriveSolutions)
            {
                // BeginEdit and EndEdit batch the per-row changes, so the row is validated and its
                // change events are raised once.
                DSRow.BeginEdit();
                oChRow = DSRow.CatalogHeaderRowBySelectedBeltOne;
                oChRow.dOEMPrice = ProcessHdrPrice(oChRow, ps, factor);
                // The second belt is priced only for non-synchronous solutions with second belts.
                // The totals below still include Belt2's current price times iNumberOfBeltsTwo,
                // which adds nothing when the count is 0.
                if (!DSRow.bIsSynch && DSRow.iNumberOfBeltsTwo > 0)
                {
                    oChRow = DSRow.CatalogHeaderRowBySelectedBelt2;
                    oChRow.dOEMPrice = ProcessHdrPrice(oChRow, ps, factor);
                }
                oChRow = DSRow.CatalogHeaderRowBySelectedDRPulley;
                oChRow.dOEMPrice = ProcessHdrPrice(oChRow, ps, factor);
                oChRow = DSRow.CatalogHeaderRowBySelectedDNPulley;
                oChRow.dOEMPrice = ProcessHdrPrice(oChRow, ps, factor);
                oChRow = DSRow.CatalogHeaderRowBySelectedDRBushing;
                oChRow.dOEMPrice = ProcessHdrPrice(oChRow, ps, factor);
                oChRow = DSRow.CatalogHeaderRowBySelectedDNBushing;
                oChRow.dOEMPrice = ProcessHdrPrice(oChRow, ps, factor);
                // Belt prices are multiplied by the belt counts, while pulleys and bushings count
                // once each. Example: two belts at 10 and four parts at 5 give 2*10 + 4*5 = 40.
                DSRow.dTotalOEMPrice = DSRow.CatalogHeaderRowBySelectedBeltOne.dOEMPrice * DSRow.iNumberofBeltsOne +
                                    DSRow.CatalogHeaderRowBySelectedBelt2.dOEMPrice * DSRow.iNumberOfBeltsTwo +
                                    DSRow.CatalogHeaderRowBySelectedDRPulley.dOEMPrice +
                                    DSRow.CatalogHeaderRowBySelectedDRBushing.dOEMPrice +
                                    DSRow.CatalogHeaderRowBySelectedDNPulley.dOEMPrice +
                                    DSRow.CatalogHeaderRowBySelectedDNBushing.dOEMPrice;
                // The list total uses the same formula on dListPrice, so it is independent of the
                // pricing choice.
                DSRow.dTotalPrice = DSRow.CatalogHeaderRowBySelectedBeltOne.dListPrice * DSRow.iNumberofBeltsOne +
                                    DSRow.CatalogHeaderRowBySelectedBelt2.dListPrice * DSRow.iNumberOfBeltsTwo +
                                    DSRow.CatalogHeaderRowBySelectedDRPulley.dListPrice +
                                    DSRow.CatalogHeaderRowBySelectedDRBushing.dListPrice +
                                    DSRow.CatalogHeaderRowBySelectedDNPulley.dListPrice +
                                    DSRow.CatalogHeaderRowBySelectedDNBushing.dListPrice;
                DSRow.EndEdit();
            }
        }

        /// <summary>
        /// With a pricing choice of its own, prices the survey's drives with it (bySurvey) or again
        /// with the design's; a survey without one is left as designed.
        /// </summary>
        public static void PriceSurvey(Survey survey, bool bySurvey)
        {
            SurveyProcessingOptions o = survey.ProcessingOptions;
            // When both the scheme and the factor are null, the survey keeps the prices its drives
            // already have, whatever bySurvey is.
            if (Util.IsNull(o.ActivePricingScheme) && Util.IsNull(o.ActivePricingFactor)) return;
            // Drives that have not been solved yet have no solution dataset and are skipped.
            foreach (DriveProblemBase drive in survey.DriveList)
                if (Util.IsNotNull(drive.DSProblemSolution))
                    PriceSolutions(drive.DSProblemSolution, bySurvey ? o.ActivePricingScheme : ProgramSettings.PricingSchemes.CurrentScheme, bySurvey ? o.ActivePricingFactor : ProgramSettings.PricingSchemes.Factor);
        }

        /// <summary>
        /// Fills the energy savings prices of the two solutions compared with the energy savings
        /// choice; the solutions keep their own prices.
        /// </summary>
        public static void PriceEnergySavings(DriveEnergyNumbers den, SELNEDEX.DSProblemSolution.DriveSolutionsRow sync, SELNEDEX.DSProblemSolution.DriveSolutionsRow v)
        {
            // SetPrices is given the energy savings scheme and factor as a price function, so the
            // two solutions' own dOEMPrice values are left untouched.
            den.SetPrices(sync, v, ch => ProcessHdrPrice(ch, ProgramSettings.PricingSchemeForEnergySavings, ProgramSettings.PricingFactorForEnergySavings));
        }

        /// <summary>
        /// The price of one catalog header: its list price times the scheme's factor for its type
        /// and product line or, with no scheme, the given factor (list price with neither).
        /// </summary>
        private static double ProcessHdrPrice(SELNEDEX.DSProblemSolution.CatalogHeaderRow ch, PricingScheme ps, PricingFactor factor)
        {
            Dictionary<string, PricingFactor> dpf = null;
            string pLine = ch.sProductLine;
            // With no factor given, a neutral default is used, and it is replaced when the scheme
            // has an entry for this part.
            PricingFactor vendor = factor ?? new PricingFactor(1.0, 0.0);
            if (Util.IsNotNull(ps))
            {
                dpf = null;
                // Type letters P, B and U select the pulley, belt and bushing tables. The
                // comparison ignores case.
                switch (ch.sType.ToUpper())
                {
                    case "P":
                        dpf = ps.Pulleys;
                        // For pulleys, the key is the text after "Pulley" and one more character.
                        // "XYZ Pulley ABC" gives "ABC".
                        pLine = pLine.Substring(pLine.IndexOf("Pulley") + ("Pulley").Length + 1);
                        break;
                    case "B":
                        dpf = ps.Belts;
                        break;
                    case "U":
                        dpf = ps.Bushings;
                        break;
                }
                // Other sTypes or an unknown product line keep that factor.
                if (Util.IsNotNull(dpf) && dpf.ContainsKey(pLine))
                {
                    vendor = dpf[pLine];
                }
            }
            // Example: a list price of 100, a markup of 0.2 and a discount of 0.6 give 100 * 1.2 *
            // 0.6 = 72.
            return ch.dListPrice * (1 + vendor.CustomerMarkup) * vendor.VendorDiscount;
        }

    }


    /// <summary>
    /// Owns the message loop for the design windows, and the loop's lifetime follows the number of
    /// open windows instead of one main form.
    /// </summary>
    public class MyApplicationContext : ApplicationContext
    {
        /// <summary>
        /// Counts open design windows. OnFormClosed ends the message loop when it drops to 0.
        /// </summary>
        public int formCount;
        /// <summary>
        /// Maps each design number to its window. A closed window's number is freed and can be
        /// reused.
        /// </summary>
        public Dictionary<int, Form> dicDesignNumbers;


        public MyApplicationContext()
        {
            formCount = 0;
            dicDesignNumbers = new Dictionary<int, Form>();
            Application.ApplicationExit += new EventHandler(this.OnApplicationExit);
            // Logging off or shutting down Windows ends the message loop directly, without the
            // settings save done in OnFormClosed.
            Microsoft.Win32.SystemEvents.SessionEnded += new Microsoft.Win32.SessionEndedEventHandler(Terminate);
        }

        void Terminate(object sender, Microsoft.Win32.SessionEndedEventArgs e)
        {
            this.ExitThread();
        }

        public DriveInput NewDriveForm(Point location)
        {
            return NewDriveForm(location, FormStartPosition.Manual);
        }
        public DriveInput NewDriveForm(Point location, FormStartPosition startPosition)
        {
            return NewDriveForm(location, startPosition, false);
        }
        public DriveInput NewDriveForm(Point location, FormStartPosition startPosition, bool closesplash)
        {
            int DriveNo;
            // Takes the lowest free number, so design numbers are filled in before they grow. With
            // 1 and 3 open, the new design gets 2.
            DriveNo = GetLowestUnusedDriveNo();
            Survey oSurvey = new Survey();
            DriveProblemBase drive = new DriveProblemBase(Program.ProgramSettings.displayunitscheme);

            // Users with dynamic balance get the dynamic balance equation and a maximum rim speed
            // of 6500 ft/s on new designs.
            if (Program.ProgramSettings.CheckUserLevel(UserFlags.UseDynamicBalance))
            {
                drive.UseDynamicBalanceEquation = true;
                drive.MaxRimSpeed = new Speed(6500.0, SpeedUnitType.FeetPerSec);
            }

            oSurvey.AddDrive(drive);
            drive.DriveID = string.Format(SharedResources.Design_n, DriveNo.ToString());
            // Modified is cleared after the ID is set, so a new empty design is not counted as
            // changed.
            drive.Modified = false;
            DriveInput newForm = new DriveInput(drive, oSurvey);
            // The Closed handler is attached before the window is counted and registered, so every
            // counted window also decrements the count when it closes.
            newForm.Closed += new EventHandler(OnFormClosed);
            formCount++;
            dicDesignNumbers.Add(DriveNo, newForm);
            newForm.StartPosition = startPosition;
            newForm.Location = location;
            newForm.Show();
            if (closesplash)  
              Splasher.Close();

            return newForm;
        }

        public int GetLowestUnusedDriveNo()
        {
            int counter = 1;
            // Counts up from 1 until a number has no window. An empty dictionary gives 1.
            while(dicDesignNumbers.TryGetValue(counter, out _))
            {
                counter++;
            }
            return counter;
        }

        /// <summary>
        /// Closes every design window, so that the last one to close saves the settings and ends
        /// the program.
        /// </summary>
        public void CloseAll()
        {
            // The values are copied into a list first, because each Close runs OnFormClosed, which
            // removes the entry from the dictionary during the loop.
            foreach (Form form in dicDesignNumbers.Values.ToList())
            {
                form.Close();
            }
        }

        void OnApplicationExit(object sender, EventArgs e)
        {
            this.ExitThread();
        }
        public void OnFormClosed(object sender, EventArgs e)
        {
            // The closed window is found by reference and its number is freed. The loop breaks
            // straight after Remove, because continuing to enumerate a dictionary that was just
            // changed would throw.
            foreach (KeyValuePair<int, Form> entry in dicDesignNumbers)
            {
                if(Object.ReferenceEquals(sender, entry.Value))
                {
                    dicDesignNumbers.Remove(entry.Key);
                    break;
                }
            }
            formCount--;
            // When the last design window closes, the settings are saved and the message loop
            // ends. Any failure while saving is ignored so that the exit still happens.
            if (formCount == 0)
            {
                try
                {
                    Program.SaveProgramSettings();
                }
                catch { }
                this.ExitThread();
            }
        }
    }
}
