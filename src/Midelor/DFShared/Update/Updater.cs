/*
 * Checks a registration web service for newer versions of the program, its database and its
 * plugins, and asks the user through Windows Forms dialogs before starting installers. DoTheUpdate
 * runs the program stages in a fixed order, chosen with MainUpdateStep bits: heartbeat, version
 * record, license agreement, update confirmation and update execution. Each stage builds a
 * WSRegistration client on the given proxy, reads single values out of the service's XML strings
 * with GetXmlElementByNameFromString, stores its outcome in CurrentResult and raises a success or
 * failure event. Stages share state through fields: the availability check fills RequiredUpdate
 * and the Ver* fields that the confirmation step reads, so they must run in that order.
 */
using System;
using System.IO;
using System.Net;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;

using Midelor.DFShared.wsregistration;
using Midelor.DFShared.Plugins;

namespace Midelor.DFShared.Update
{
    public partial class Updater
    {
        /// <summary>
        /// Bit values that can be combined with |; PerformAll is 31, the sum 1+2+4+8+16. For
        /// example, PerformHeartbeat | PerformRecordVersion is 3 and runs only steps 1 and 2.
        /// </summary>
        public enum MainUpdateStep
        {
            PerformNone = 0,
            PerformAll = 31,
            PerformHeartbeat = 1,
            PerformRecordVersion = 2,
            PerformLicenseConfirmation = 4,
            PerformUpdateConfirmation = 8,
            PerformUpdateExecute = 16,
        }

        /// <summary>
        /// Set to the program name by PerformUpdateAvailabilityCheck.
        /// </summary>
        private string myApplicationName;
        public string ApplicationName { get { return myApplicationName; } set { myApplicationName = value; } }
        /// <summary>
        /// Holds the installer path read by PerformUpdateExecute; the execute methods also report
        /// it in CurrentResult.
        /// </summary>
        private string myInstallLocation;
        public string InstallLocation { get { return myInstallLocation; } set { myInstallLocation = value; } }

        /// <summary>
        /// Filled from the "required" element by PerformUpdateAvailabilityCheck and passed by
        /// PerformUpdateConfirmation to the dialog, so it stays false until a check has run.
        /// </summary>
        private bool myRequiredUpdate;
        public bool RequiredUpdate { get { return myRequiredUpdate; } set { myRequiredUpdate = value; } }
        
        /// <summary>
        /// These four fields hold the server's latest program version as parsed by the last
        /// PerformUpdateAvailabilityCheck.
        /// </summary>
        private int myUpdateVerMajor;
        public int VerMajor { get { return myUpdateVerMajor; } set { myUpdateVerMajor = value; } }
        private int myUpdateVerMinor;
        public int VerMinor { get { return myUpdateVerMinor; } set { myUpdateVerMinor = value; } }
        private int myUpdateVerBuild;
        public int VerBuild { get { return myUpdateVerBuild; } set { myUpdateVerBuild = value; } }
        private int myUpdateVerRevisioin;
        public int VerRevision { get { return myUpdateVerRevisioin; } set { myUpdateVerRevisioin = value; } }

        /// <summary>
        /// URL of the update description, read from the "update_description" element by
        /// PerformUpdateConfirmation.
        /// </summary>
        private string myUpdateDescriptionPath;
        public string UpdateDescriptionPath { get { return myUpdateDescriptionPath; } set { myUpdateDescriptionPath = value; } }
        /// <summary>
        /// Raw description bytes downloaded by ConfirmUpdateWithDialog and shown in the
        /// confirmation form; set to an empty array when the download fails.
        /// </summary>
        private byte[] myUpdateDetail;
        public byte[] UpdateDetail { get { return myUpdateDetail; } set { myUpdateDetail = value; } }
        /// <summary>
        /// Raw license bytes last downloaded by GetLicenseRaw.
        /// </summary>
        private byte[] myLicenseDetail;
        public byte[] LicenseDetail { get { return myLicenseDetail; } set { myLicenseDetail = value; } }

        /// <summary>
        /// Result object built fresh by each DoTheUpdate call.
        /// </summary>
        private UpdateInfo myUpdateInfo;
        public UpdateInfo UpdInfo { get { return myUpdateInfo; } set { myUpdateInfo = value; } }

        /// <summary>
        /// Last stage outcome: a bool, string, UpdateAction, list, install path, null, or the
        /// caught exception. It is set before the matching event is raised so handlers can read it.
        /// </summary>
        private object myCurrentResult;
        public object CurrentResult { get { return myCurrentResult; } }

        /// <summary>
        /// Reads the version of the process's entry assembly, not of this library.
        /// </summary>
        public static Version GetAppVersion()
        {
            return Assembly.GetEntryAssembly().GetName().Version;
        }

        /// <summary>
        /// Two-step fetch: the service returns the license URL, then WebClient downloads its bytes
        /// through the same proxy. No event is raised here; errors go to the caller.
        /// </summary>
        public byte[] GetLicenseRaw(string program, IWebProxy proxy)
        {
            WSRegistration updateWS = new WSRegistration();
            updateWS.Proxy = proxy;
            updateWS.Credentials = proxy.Credentials;

            // The web-service call sits outside the try block, so its exceptions propagate
            // directly.
            string LicenseUrl = updateWS.GetCurrentLicense(program);

            WebClient wc = new WebClient();
			
            wc.Proxy = proxy;
            wc.Credentials = proxy.Credentials;

            try
            {
                myLicenseDetail = wc.DownloadData(LicenseUrl);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return myLicenseDetail;
        }

        /// <summary>
        /// Decodes the bytes from GetLicenseRaw as text; StreamReader uses UTF-8 by default and
        /// honours a byte order mark if one is present.
        /// </summary>
        public string GetLicenseString(string program, IWebProxy proxy)
        {
            string LicenseText = "";
            try
            {
                MemoryStream mstream = new MemoryStream(GetLicenseRaw(program, proxy));
                StreamReader sr = new StreamReader(mstream);
                LicenseText = sr.ReadToEnd();
                sr.Close();
                mstream.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return LicenseText;
        }

        /// <summary>
        /// Shared by the program, database and plugin confirmations: downloads the description at
        /// updateDescWebPath, shows it in UpdateConfirmationForm and maps the button the user picks
        /// to an UpdateAction.
        /// </summary>
        public UpdateAction ConfirmUpdateWithDialog(string updateType, string updateDescWebPath, bool required, IWebProxy proxy)
        {
            UpdateAction RetVal = UpdateAction.Continue;
            
            WebClient wc = new WebClient();
			wc.Proxy = proxy;
            wc.Credentials = proxy.Credentials;

            try
            {
                myUpdateDetail = wc.DownloadData(updateDescWebPath);
            
                string dialogMsg = "";
                string dialogCaption = "";
                MessageBoxButtons dialogBtns = MessageBoxButtons.OKCancel;

                // A required update offers only OK and Cancel, so the user can install it or quit
                // but not carry on without it.
                if (required)
                {
                    dialogMsg = "There is a required " + updateType + " update that you must install before you can use this program again!" + "\n\n" + "Install this update now?";
                    dialogCaption = "Required update available.";
                    dialogBtns = MessageBoxButtons.OKCancel;
                }
                else
                {
                    // An optional update adds No, which lets the user carry on without installing.
                    dialogMsg = "There is an update for this " + updateType + " available!" + "\n\n" + "Install this update now?";
                    dialogCaption = "Update available.";
                    dialogBtns = MessageBoxButtons.YesNoCancel;
                }

                UpdateConfirmationForm UpdateConfirm = new UpdateConfirmationForm(dialogMsg, dialogCaption, dialogBtns, myUpdateDetail);

                DialogResult updateResult = DialogResult.Cancel;
                updateResult = UpdateConfirm.ShowDialog();

                // Yes or OK installs, No continues, and anything else quits, including Cancel or
                // closing the dialog. For example, Cancel in the required dialog gives
                // UpdateAction.Quit.
                if (updateResult == DialogResult.Yes || updateResult == DialogResult.OK)
                {
                    RetVal = UpdateAction.Update;
                }
                else if (updateResult == DialogResult.No)
                {
                    RetVal = UpdateAction.Continue;
                }
                else
                {
                    RetVal = UpdateAction.Quit;
                }

                // The chosen action is stored before the event so handlers can read it from
                // CurrentResult.
                myCurrentResult = RetVal;
				
				OnUpdateConfirmationSuccess(new EventArgs());
            }
            catch(Exception wcEx)
            {
                // On a download or dialog error the result is Continue, so a handled failure never
                // blocks use of the program.
                myUpdateDetail = new byte[0];
                RetVal = UpdateAction.Continue;

                myCurrentResult = wcEx;
				
				OnUpdateConfirmationFailure(wcEx, new EventArgs());
            }
            return RetVal;
        }

        public UpdateInfo DoTheUpdate(string programName, string email, string installCode, Version programVersion, IWebProxy proxy)
        {
            return DoTheUpdate(programName, email, installCode, programVersion, proxy, MainUpdateStep.PerformAll);
        }

        /// <summary>
        /// Runs the selected steps in order and returns myUpdateInfo. Action starts as Continue and
        /// only steps 3 and 4 change it. Step 5 runs only when step 4 in the same call set Action
        /// to Update, so PerformUpdateExecute without PerformUpdateConfirmation does nothing.
        /// </summary>
        public UpdateInfo DoTheUpdate(string programName, string email, string installCode, Version programVersion, IWebProxy proxy, MainUpdateStep steps)
        {
            // Site and install codes default to "0" when the heartbeat step is skipped.
            myUpdateInfo = new UpdateInfo(UpdateAction.Continue, "0", "0");

            // Step 1
            if ((steps & MainUpdateStep.PerformHeartbeat) > 0)
            {
                // On a handled heartbeat failure the fallback XML still contains both tags, so the
                // two lookups below give "0".
                string HeartbeatResult = PerformHeartbeat(programName, email, installCode, proxy);
                myUpdateInfo.InstallCode = GetXmlElementByNameFromString(HeartbeatResult, "installCode");
                myUpdateInfo.SiteCode = GetXmlElementByNameFromString(HeartbeatResult, "siteCode");
            }

            // Step 2
            if ((steps & MainUpdateStep.PerformRecordVersion) > 0)
            {
                string ver = programVersion.ToString();
                PerformRecordVersion(programName, email, installCode, ver, proxy);
            }

            // Step 3
            if ((steps & MainUpdateStep.PerformLicenseConfirmation) > 0)
            {
                // The prompt is shown only when the service says this email has not agreed; a
                // refusal ends the run with Quit before any update check.
                if (!PerformLicenseAgreementCheck(programName, email, proxy))
                {
                    if (!PerformUserLicenseConfirmation(programName, email, proxy))
                    {
                        myUpdateInfo.Action = UpdateAction.Quit;
                        return myUpdateInfo;
                    }
                }
            }

            // Step 4
            if ((steps & MainUpdateStep.PerformUpdateConfirmation) > 0)
            {
                // The availability check must run first because it sets myRequiredUpdate, which
                // the confirmation dialog reads.
                if (PerformUpdateAvailabilityCheck(programName, programVersion, proxy))
                {
                    myUpdateInfo.Action = PerformUpdateConfirmation(programName, proxy);
                }
            }

            // Step 5
            if ((steps & MainUpdateStep.PerformUpdateExecute) > 0 && myUpdateInfo.Action == UpdateAction.Update)
            {
                // Starts the installer; it does not wait for it or close this program.
                PerformUpdateExecute(programName, proxy);
            }

            return myUpdateInfo;
        }

        //performs the heartbeat function
        public string PerformHeartbeat(string programName, string email, string installCode, IWebProxy proxy)
        {
            // Returns the service's XML string containing siteCode and installCode elements.
            string RetVal = "";
            WSRegistration updateWS = new WSRegistration();

            updateWS.Proxy = proxy;
            updateWS.Credentials = proxy.Credentials;
			
            try
            {
                RetVal = updateWS.GenerateSiteCode(programName, email, installCode);
                myCurrentResult = RetVal;
				OnHeartbeatSuccess(new EventArgs());
            }
            catch (Exception ex)
            {
                // The fallback keeps the same tags as a real reply so callers can parse it the
                // same way.
                RetVal = "<siteCode>0</siteCode>" + "<installCode>0</installCode>";
                myCurrentResult = ex;
				OnHeartbeatFailure(ex, new EventArgs());
            }
            return RetVal;
        }

        //Records the program version in the main server db
        public void PerformRecordVersion(string programName, string email, string installCode, string version, IWebProxy proxy)
        {
            // Only the success or failure event reports the outcome; nothing is returned.
            WSRegistration info = new WSRegistration();
            info.Proxy = proxy;
            info.Credentials = proxy.Credentials;
			
            try
            {
                info.RecordUserVersion(programName, email, installCode, version);
                myCurrentResult = null;
				OnRecordVersionSuccess(new EventArgs());
            }
            catch(Exception recVerEx)
            {
                myCurrentResult = recVerEx;
				OnRecordVersionFailure(recVerEx, new EventArgs());
            }
        }

        //Check program license aggreement. Returns true if the email has already agreed.
        public bool PerformLicenseAgreementCheck(string programName, string email, IWebProxy proxy)
        {
            // Starts as true, so a handled failure is treated as "already agreed".
            bool RetVal = true;
            WSRegistration updateWS = new WSRegistration();
            updateWS.Proxy = proxy;
            updateWS.Credentials = proxy.Credentials;

            try
            {
                RetVal = updateWS.CheckLicenseAgreementStatus(email, programName);
                myCurrentResult = RetVal;
				OnLicenseAgreementCheckSuccess(new EventArgs());
            }
            catch (Exception licenseCheckEx)
            {
                myCurrentResult = licenseCheckEx;
				OnLicenseAgreementCheckFailure(licenseCheckEx, new EventArgs());
            }
            return RetVal;
        }

        //opens a form to show the user the license text and agree to it. Returns a boolean from the user. If the program can't connect to the agreement text then true is returned.
        public bool PerformUserLicenseConfirmation(string programName, string email, IWebProxy proxy)
        {
            // Fetches the license text with GetLicenseRaw and shows it in LicenseAgreementForm.
            bool RetVal = false;
            WSRegistration updateWS = new WSRegistration();
            updateWS.Proxy = proxy;
            updateWS.Credentials = proxy.Credentials;

            try
            {
                LicenseAgreementForm licenseForm = new LicenseAgreementForm(GetLicenseRaw(programName, proxy));
                if (licenseForm.ShowDialog() == DialogResult.OK)
                {
                    // The agreement is recorded on the server only when the user presses OK.
                    updateWS.UserAgreedToLicense(email, programName);
                    RetVal = true;
                }
                else
                {
                    RetVal = false;
                }

                myCurrentResult = RetVal;
				OnLicenseConfirmationSuccess(new EventArgs());
            }
            catch (Exception licenseAgreementEx)
            {
                // A failed download or web call counts as agreement, so the user is not locked
                // out.
                RetVal = true;
                myCurrentResult = licenseAgreementEx;
				OnLicenseConfirmationFailure(licenseAgreementEx, new EventArgs());
            }
            return RetVal;
        }

        //Checks if an update to this program is available. If the check fails, the method returns false
        public bool PerformUpdateAvailabilityCheck(string programName, Version Ver, IWebProxy proxy)
        {
            // Returns true when the server version is newer than Ver; also stores the server
            // version and required flag in fields.
            bool RetVal = false;
            WSRegistration updateWS = new WSRegistration();
            updateWS.Proxy = proxy;
            updateWS.Credentials = proxy.Credentials;

            try
            {
                string CurrentUpdateAvailableXmlResponse = updateWS.CurrentVersion(programName);
                myApplicationName = programName;
                // Each element must be present and numeric; a missing tag or a bad number throws
                // and leads to the failure event.
                myUpdateVerMajor = Int32.Parse(GetXmlElementByNameFromString(CurrentUpdateAvailableXmlResponse, "major"));
                myUpdateVerMinor = Int32.Parse(GetXmlElementByNameFromString(CurrentUpdateAvailableXmlResponse, "minor"));
                myUpdateVerBuild = Int32.Parse(GetXmlElementByNameFromString(CurrentUpdateAvailableXmlResponse, "build"));
                myUpdateVerRevisioin = Int32.Parse(GetXmlElementByNameFromString(CurrentUpdateAvailableXmlResponse, "revision"));
                myRequiredUpdate = Boolean.Parse(GetXmlElementByNameFromString(CurrentUpdateAvailableXmlResponse, "required"));
                
                if (Ver.Major < myUpdateVerMajor)
                {
                    RetVal = true; 
                }
                else if (Ver.Major == myUpdateVerMajor)
                {
                    if (Ver.Minor < myUpdateVerMinor)
                    {
                        RetVal = true;
                    }
                    else if (Ver.Minor == myUpdateVerMinor)
                    {
                        if (Ver.Build < myUpdateVerBuild)
                        {
                            RetVal = true;
                        }
                        else if (Ver.Build == myUpdateVerBuild && Ver.Revision < myUpdateVerRevisioin)
                        {
                            RetVal = true;
                        }
                    }
                }

                myCurrentResult = RetVal;
				OnUpdateAvailabilityCheckSuccess(new EventArgs());
            }
            catch(Exception siteCheckEx)
            {
                myCurrentResult = siteCheckEx;
				OnUpdateAvailabilityCheckFailure(siteCheckEx, new EventArgs());
            }

            return RetVal;
        }

        /// <summary>
        /// Same comparison as the program check, but it uses the database version elements and
        /// keeps the values in locals rather than fields.
        /// </summary>
        public bool PerformDatabaseUpdateAvailabilityCheck(string databaseID, string programName, Version Ver, IWebProxy proxy, out bool UpdateRequired)
        {
            bool RetVal = false;
            // The out parameter is assigned first so it has a value even if the call or parsing
            // fails.
            UpdateRequired = false;

            WSRegistration updateWS = new WSRegistration();
            updateWS.Proxy = proxy;
            updateWS.Credentials = proxy.Credentials;

            try
            {
                string CurrentUpdateAvailableXmlResponse = updateWS.CurrentDatabaseVersion(databaseID, programName);
                int curVerMajor = Int32.Parse(GetXmlElementByNameFromString(CurrentUpdateAvailableXmlResponse, "cur_version_major"));
                int curVerMinor = Int32.Parse(GetXmlElementByNameFromString(CurrentUpdateAvailableXmlResponse, "cur_version_minor"));
                int curVerBuild = Int32.Parse(GetXmlElementByNameFromString(CurrentUpdateAvailableXmlResponse, "cur_version_build"));
                int curVerRevisioin = Int32.Parse(GetXmlElementByNameFromString(CurrentUpdateAvailableXmlResponse, "cur_version_revision"));
                // The required flag is parsed after the four version numbers, so a failure on any
                // of them leaves it false.
                UpdateRequired = Boolean.Parse(GetXmlElementByNameFromString(CurrentUpdateAvailableXmlResponse, "version_required"));

                if (Ver.Major < curVerMajor)
                {
                    RetVal = true;
                }
                else if (Ver.Major == curVerMajor)
                {
                    if (Ver.Minor < curVerMinor)
                    {
                        RetVal = true;
                    }
                    else if (Ver.Minor == curVerMinor)
                    {
                        if (Ver.Build < curVerBuild)
                        {
                            RetVal = true;
                        }
                        else if (Ver.Build == curVerBuild && Ver.Revision < curVerRevisioin)
                        {
                            RetVal = true;
                        }
                    }
                }

                myCurrentResult = RetVal;
				OnDatabaseUpdateAvailabilityCheckSuccess(new EventArgs());
            }
            catch (Exception siteCheckEx)
            {
                myCurrentResult = siteCheckEx;
				OnDatabaseUpdateAvailabilityCheckFailure(siteCheckEx, new EventArgs());
            }

            return RetVal;
        }

        /// <summary>
        /// Asks the service for the database updater's location and launches it with Process.Start;
        /// it does not wait for it to finish.
        /// </summary>
        public void PerformDatabaseUpdateExecute(string databaseID, string programName, IWebProxy proxy)
        {
            try
            {
                WSRegistration updateWS = new WSRegistration();
                updateWS.Proxy = proxy;
                updateWS.Credentials = proxy.Credentials;
                string CurrentUpdateAvailableXmlResponse = updateWS.GetDBUpdate(databaseID, programName);
                string UpdateExecutablePath = GetXmlElementByNameFromString(CurrentUpdateAvailableXmlResponse, "update_executable");
                // Process.Start receives the path exactly as the server sent it.
                Process.Start(UpdateExecutablePath);

                myCurrentResult = myInstallLocation;
				OnDatabaseUpdateExecuteSuccess(new EventArgs());
            }
            catch (Exception ex)
            {
                myCurrentResult = ex;
				OnDatabaseUpdateExecuteFailure(ex, new EventArgs());
            }
        }

        //returns a list of updateable plugins (strings with xml response from server)
        public List<string> PerformPluginUpdateAvailabilityCheck(string email, string installCode, string programName, List<MidelorPlugin> pluginList, IWebProxy proxy)
        {
            // Returns the server's plugin entries, as raw XML strings, that are not installed or
            // are newer than the installed copy.
            List<string> retPluginList = new List<string>();
            
            WSRegistration wsReg = new WSRegistration();
            wsReg.Proxy = proxy;
            wsReg.Credentials = proxy.Credentials;

            try
            {
                string wsResponse = wsReg.GetAvailablePluginList(email, installCode, programName);
                // The as-cast yields null if the result is not a List<string>; the foreach then
                // throws, and the catch below handles it.
                List<string> wsPluginList = Util.DeserializeFromString(wsResponse, typeof(List<string>)) as List<string>;

                foreach (string plugin in wsPluginList)
                {
                    bool foundPlugin = false;
                    bool foundNewVersion = false;
                    // Each entry must carry ID and four numeric version elements, or parsing
                    // throws and ends the whole check.
                    string p_ID = GetXmlElementByNameFromString(plugin, "ID");
                    int p_major = Int32.Parse(GetXmlElementByNameFromString(plugin, "major"));
                    int p_minor = Int32.Parse(GetXmlElementByNameFromString(plugin, "minor"));
                    int p_build = Int32.Parse(GetXmlElementByNameFromString(plugin, "build"));
                    int p_rev = Int32.Parse(GetXmlElementByNameFromString(plugin, "revision"));

                    // An entry is matched against every installed plugin with the same ID. If
                    // pluginList holds duplicate IDs, an entry can be added once for each older
                    // match.
                    foreach (MidelorPlugin midelorPlugin in pluginList)
                        {
                        if (midelorPlugin.ID == p_ID)
                        {
                            foundPlugin = true;
                            Version v = midelorPlugin.Version;

                            //check for later version
                            if (v.Major < p_major)
                            {
                                foundNewVersion = true;
                            }
                            else if (v.Major == p_major)
                            {
                                if (v.Minor < p_minor)
                                {
                                    foundNewVersion = true;
                                }
                                else if (v.Minor == p_minor)
                                {
                                    if (v.Build < p_build)
                                    {
                                        foundNewVersion = true;
                                    }
                                    else if (v.Build == p_build && v.Revision < p_rev)
                                    {
                                        foundNewVersion = true;
                                    }
                                }
                            }

                            if (foundNewVersion)
                            {
                                retPluginList.Add(plugin);
                            }

                        }
                    }

                    //if plugin is new
                    if (!foundPlugin)
                    {
                        // A server plugin with no installed match is always offered.
                        retPluginList.Add(plugin);
                    }
                    
                }

                // When a failure is handled, the returned list keeps the entries added before the
                // exception.
                myCurrentResult = retPluginList;
                OnPluginUpdateAvailabilityCheckSuccess(new EventArgs());
            }
            catch(Exception ex)
            {
                myCurrentResult = ex;
                OnPluginUpdateAvailabilityCheckFailure(ex, new EventArgs());
            }

            return retPluginList;
        }

        /// <summary>
        /// Asks the service for the plugin updater's location and launches it with Process.Start.
        /// </summary>
        public void PerformPluginUpdateExecute(string pluginID, string programName, IWebProxy proxy)
        {
            try
            {
                WSRegistration updateWS = new WSRegistration();
                updateWS.Proxy = proxy;
                updateWS.Credentials = proxy.Credentials;
                string CurrentUpdateAvailableXmlResponse = updateWS.GetPluginUpdate(pluginID, programName);
                string UpdateExecutablePath = GetXmlElementByNameFromString(CurrentUpdateAvailableXmlResponse, "update_executable");
                Process.Start(UpdateExecutablePath);

                myCurrentResult = myInstallLocation;
                OnPluginUpdateExecuteSuccess(new EventArgs());
            }
            catch (Exception ex)
            {
                myCurrentResult = ex;
                OnPluginUpdateExecuteFailure(ex, new EventArgs());
            }
        }

        //Opens a dialog for the user to confirm the update and returns update / continue / quit
        public UpdateAction PerformUpdateConfirmation(string programName, IWebProxy proxy)
        {
            // The web-service call is outside any try block, so its errors reach the caller
            // without an event; ConfirmUpdateWithDialog raises the events.
            WSRegistration updateWS = new WSRegistration();
            updateWS.Proxy = proxy;
            updateWS.Credentials = proxy.Credentials;

            string CurrentUpdateAvailableXmlResponse = updateWS.GetUpdateDescription(programName);
            // Kept in UpdateDescriptionPath so callers can see which description was shown.
            myUpdateDescriptionPath = GetXmlElementByNameFromString(CurrentUpdateAvailableXmlResponse, "update_description");

            // Uses myRequiredUpdate from the last PerformUpdateAvailabilityCheck, or false if none
            // has run.
            return ConfirmUpdateWithDialog("program", myUpdateDescriptionPath, myRequiredUpdate, proxy);
        }

        public UpdateAction PerformDatabaseUpdateConfirmation(string databaseID, string programName, bool required, IWebProxy proxy)
        {
            WSRegistration updateWS = new WSRegistration();
            updateWS.Proxy = proxy;
            updateWS.Credentials = proxy.Credentials;

            string CurrentUpdateAvailableXmlResponse = updateWS.GetDBUpdateDescription(databaseID, programName);
            // The required flag comes from the caller, such as the out value of
            // PerformDatabaseUpdateAvailabilityCheck.
            string databaseDescriptionPath = GetXmlElementByNameFromString(CurrentUpdateAvailableXmlResponse, "update_description");

            return ConfirmUpdateWithDialog("database", databaseDescriptionPath, required, proxy);
        }

        public UpdateAction PerformPluginUpdateConfirmation(string pluginID, string programName, bool required, IWebProxy proxy)
        {
            WSRegistration updateWS = new WSRegistration();
            updateWS.Proxy = proxy;
            updateWS.Credentials = proxy.Credentials;

            string response = updateWS.GetPluginUpdateDescription(pluginID, programName);
            string pluginDescPath = GetXmlElementByNameFromString(response, "update_description");

            // Like the database variant, this has no try block of its own around the web call.
            return ConfirmUpdateWithDialog("plugin", pluginDescPath, required, proxy);
        }

        //Executes an update of the app file
        public void PerformUpdateExecute(string programName, IWebProxy proxy)
        {
            try
            {
                //Get the installer info
                WSRegistration updateWS = new WSRegistration();
                updateWS.Proxy = proxy;
                updateWS.Credentials = proxy.Credentials;
                // The installer path is kept in InstallLocation and reported in CurrentResult
                // after the start.
                string CurrentUpdateAvailableXmlResponse = updateWS.GetUpdateExecutable(programName);
                myInstallLocation = GetXmlElementByNameFromString(CurrentUpdateAvailableXmlResponse, "update_executable");

                //Run the installer
                    Process.Start(myInstallLocation);

                // Reached only after Process.Start has returned without an exception.
                myCurrentResult = myInstallLocation;
				OnUpdateExecuteSuccess(new EventArgs());
            }
            catch (Exception ex)
            {
                myCurrentResult = ex;
				OnUpdateExecuteFailure(ex, new EventArgs());
            }
        }

        /// <summary>
        /// Plain text search rather than XML parsing: it takes the text between the first start tag
        /// and the first end tag, with no unescaping. For
        /// "&lt;siteCode&gt;12&lt;/siteCode&gt;&lt;installCode&gt;7&lt;/installCode&gt;" and
        /// "installCode", the start tag (13 chars) is at 23 and the end tag at 37, so the length is
        /// 37 - 36 = 1 and the result is "7".
        /// </summary>
        public static string GetXmlElementByNameFromString(string xmlSegment, string elementName)
        {
            string startElement = "<" + elementName + ">";
            string endElement = "</" + elementName + ">";
            int startElementLength = startElement.Length;
            int endElementLength = endElement.Length;
            // A missing end tag makes IndexOf return -1, which gives a negative length that
            // Substring rejects with an exception.
            int elementLength = xmlSegment.IndexOf(endElement) - (xmlSegment.IndexOf(startElement) + startElementLength);
            string retVar = xmlSegment.Substring(xmlSegment.IndexOf(startElement) + startElementLength, elementLength);
            return retVar;
        }

    }
}
