using System;
using System.Windows.Forms;

namespace Midelor.DFUI
{
    /// <summary>
    /// Shows one splash form during start-up. Texts set before Show are kept and handed to the
    /// form when it appears; Close does nothing when no splash is shown.
    /// </summary>
    public static class Splasher
    {
        private static ISplashForm splash = null;
        private static string status = "";
        private static string taskBarText = "";
        private static string version = "";
        private static string copyright = "";

        public static string Status
        {
            set { status = value; if (splash != null) { splash.SetStatusInfo(value); Refresh(); } }
        }

        public static string TaskBarText
        {
            set { taskBarText = value; if (splash != null) { splash.SetTaskBarText(value); Refresh(); } }
        }

        public static string Version
        {
            set { version = value; if (splash != null) { splash.SetVersion(value); Refresh(); } }
        }

        public static string Copyright
        {
            set { copyright = value; if (splash != null) { splash.SetCopyrightInfo(value); Refresh(); } }
        }

        /// <summary>
        /// Creates and shows the splash form, a Form that implements ISplashForm.
        /// </summary>
        public static void Show(Type splashFormType)
        {
            if (splash != null)
                return;
            splash = (ISplashForm)Activator.CreateInstance(splashFormType);
            splash.SetTaskBarText(taskBarText);
            splash.SetStatusInfo(status);
            splash.SetVersion(version);
            splash.SetCopyrightInfo(copyright);
            ((Form)splash).Show();
            Refresh();
        }

        public static void Close()
        {
            if (splash == null)
                return;
            ISplashForm form = splash;
            splash = null;
            form.Close();
        }

        private static void Refresh()
        {
            ((Form)splash).Refresh();
            Application.DoEvents();
        }
    }
}
