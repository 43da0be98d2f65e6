/*
 * Boots the desktop application and runs its message loop. Main reads the splash setting from the
 * app config, then loads program settings, the UI culture, optional trace logging, the document
 * folder, build info, countries, the current user, registration and the belt database, updating
 * splash status between steps. It then creates the shared application context and the first drive
 * form, opens a survey named on the command line, and runs the loop only while the context reports
 * open forms. Any failure closes the splash, makes sure trace logging is on, and reports the
 * error, and trace output is flushed last.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Globalization;
using System.Configuration;

using Midelor.AppInfo;
using Midelor.DF.Files;
using DFShared = Midelor.DFShared;
using Midelor.DFShared;

namespace Midelor.DFUI
{
    static class Startup
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Set once the trace listener is added, so the catch block does not add a second
            // listener writing to the same log file.
            bool bInit = false;
            // see if we are to show the splash screen
            string sShowSplashScreen = ConfigurationManager.AppSettings["ShowSplashScreen"];
            // A missing setting shows the splash. Otherwise only "true" in any letter case shows
            // it, so "False", "yes" or "" hide it.
            bool bShowSplashScreen = (sShowSplashScreen == null || sShowSplashScreen.ToLower().Equals("true"));
            // Only exactly one argument is taken as a file path. No arguments, or two or more,
            // give an empty path and nothing is opened.
            string sFileToLoad = args.Length == 1 ? args[0] : "";
            try
            {
                Application.EnableVisualStyles();
                if (bShowSplashScreen)
                {
                    Splasher.Status = "Loading Program Settings...";
                    Splasher.TaskBarText = Program.Name;
                    Splasher.Show(typeof (SplashForm));
                    Splasher.Copyright = "";
                    Splasher.Version = "";
                }
                // boot up sequence
                Trace.WriteLine("Loading prog settings");
                Program.LoadProgramSettings();
                // Runs after LoadProgramSettings because CultureID comes from those settings, and
                // before later steps that read localized resources, such as the version label.
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(Program.ProgramSettings.CultureID);
                if (Program.ProgramSettings.CreateTraceLog)
                {
                    bInit = true;
                    AddTraceListener();
                }
                FileManager.CreateDocFolder();
                Program.AppInfo = new BuildInfo();
                if (bShowSplashScreen)
                {
                    // Needs AppInfo, which is created just above.
                    Splasher.Version = DFShared.SharedResources.About_labelVersion + " " + Program.AppInfo.VersionString;
                    Splasher.Status = "Loading Database. Please Wait...";
                }
                Trace.WriteLine("Loading belt db");

                Program.InitializeCountries();

                if (bShowSplashScreen)
                {
                    Splasher.Status = "Loading Settings. Please Wait...";
                }
                Program.LoadCurrentUser();
                // Must follow LoadCurrentUser, which sets the CurrentUser passed here.
                Program.UpdateRegistration(Program.CurrentUser);
                Program.LoadBeltDB(Program.ProgramSettings.ProductMarket);
                // Just to stop the below looking confusing
                bool bShowInputForm = true;
                Program.context = new MyApplicationContext();
                // Show the main window
                DriveInput driveForm = Program.context.NewDriveForm(new Point(0, 0), FormStartPosition.CenterScreen, bShowInputForm);
                
                // Load the file defined on the command line
                #region Load the file defined on the command line

                if (!ReferenceEquals(null, sFileToLoad) && sFileToLoad.Length > 0)
                {
                    driveForm.ShowSurvey(FileManager.OpenSurvey(sFileToLoad));
                }
                #endregion

                Trace.WriteLine("Application.Run");

                // Don't try to load the main window if there is no window to show (eg if we loaded a survey that is already loaded, just exit the app).
                if (Program.context.formCount > 0)
                {
                    Application.Run(Program.context);
                }
            }
            catch (Exception ex)
            {
                Splasher.Close();
                // Turns on the log here too when CreateTraceLog was off, or settings failed before
                // it was read.
                if (!bInit)
                {
                    AddTraceListener();
                }
                try
                {
                    FormTools.ShowError(ex, false);
                }
                catch
                {
                    // Fallback when error reporting itself throws, so the exception text is still
                    // shown.
                    MessageBox.Show(ex.ToString(), "Fatal Error");
                }
            }
            finally
            {
                // Writes buffered trace output to the log before the process ends.
                Trace.Flush();
            }
        }

        static private bool AddTraceListener()
        {
            try
            {
                // File.Create replaces any existing log, so each run starts a new file. Any
                // failure to create it returns false and leaves tracing unchanged.
                Stream kStream = File.Create(Application.UserAppDataPath + "\\DFProTrace.log");
                TextWriterTraceListener kTextWriterTraceListener = new TextWriterTraceListener(kStream);
                Trace.Listeners.Add(kTextWriterTraceListener);
            }
            catch (Exception)
            {
                // invalid file permissions
                return false;
            }
            return true;
        }
    }
}
