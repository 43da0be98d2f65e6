/*
 * Static logger that appends one line per call to a file named after the program inside the user's
 * application data folder, for example ApplicationData\Tool\Tool.log for the name Tool.
 * BeginLogging and EndLogging set the shared on flag and program name that every Log call reads,
 * and an unset name falls back to Application.ProductName. StarTimer and ReportTime add stopwatch
 * lines that are written regardless of the flag.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Midelor.DFShared
{
    public static class Logging
    {
        /// <summary>
        /// Checked by Log unless the caller passes CheckIfLogging false.
        /// </summary>
        static bool isLogging = false;

        /// <summary>
        /// Empty until BeginLogging, or until the first Log or DeleteLogFile call stores
        /// Application.ProductName here.
        /// </summary>
        static string programName = string.Empty;

        public static bool IsLogging
        {
            get { return isLogging; }
            set { isLogging = value; }
        }

        public static string Program
        {
            get { return programName; }
            set { programName = value; }
        }

        public static void BeginLogging()
        {
            BeginLogging(Application.ProductName);
        }

        public static void BeginLogging(string ProgramName)
        {
            isLogging = true;
            programName = ProgramName;
        }

        public static void EndLogging()
        {
            isLogging = false;
            programName = string.Empty;
        }

        /// <summary>
        /// Logs a message to ProgramName.log.
        /// Only logs the message if isLogging==true.
        /// </summary>
        public static void Log(string LogMsg)
        {
            Log(LogMsg, true);
        }

        /// <summary>
        /// Logs the supplied message to ProgramName.log.
        /// CheckIfLogging specifies if the message is only logged when the Logging flag is set to true.
        /// </summary>
        public static void Log(string logMsg, bool CheckIfLogging)
        {
            Log(logMsg, CheckIfLogging, false);
        }
        /// <summary>
        /// CreateNew true truncates the file before writing; otherwise the line is appended. Any
        /// exception, such as a missing program subfolder under application data, is swallowed and
        /// the message is lost.
        /// </summary>
        public static void Log(string LogMsg, bool CheckIfLogging, bool CreateNew)
        {
            if (CheckIfLogging && !isLogging)
            {
                return;
            }
            try
            {
                if (programName == null || programName == string.Empty)
                {
                    programName = Application.ProductName;
                }

                FileMode fm;

                string appdatafolder = GetApplicationDataPath(programName) + "\\" + programName + ".log";

                if (!File.Exists(appdatafolder) || CreateNew)
                {
                    fm = FileMode.Create;
                }
                else
                {
                    fm = FileMode.Append;
                }
                FileStream fs = new FileStream(appdatafolder, fm, FileAccess.Write);
                StreamWriter sw = new StreamWriter((Stream)fs);
                sw.WriteLine(LogMsg);
                sw.Close();
                fs.Close();
            }
            catch
            { }
        }

        /// <summary>
        /// A failure is passed to Log, which writes it only while IsLogging is true.
        /// </summary>
        public static void DeleteLogFile()
        {
            try
            {
                if (programName == null || programName == string.Empty)
                {
                    programName = Application.ProductName;
                }

                string appdatafolder = GetApplicationDataPath(programName) + "\\" + programName + ".log";

                if (File.Exists(appdatafolder))
                {
                    File.Delete(appdatafolder);
                }
            }
            catch (Exception ex)
            {
                Log(ex.Message);
            }

        }

        /// <summary>
        /// An empty progname falls back to Application.ProductName; the returned folder path has no
        /// trailing separator.
        /// </summary>
        public static string GetApplicationDataPath(string progname)
        {
            string appdatafolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            if (progname.Length > 0)
            {
                appdatafolder = appdatafolder + "\\" + progname;
            }
            else
            {
                appdatafolder = appdatafolder + "\\" + Application.ProductName;
            }
            return appdatafolder;
        }

        /// <summary>
        /// Start time of the current StarTimer run, used for the total.
        /// </summary>
        static DateTime mtime;
        /// <summary>
        /// Time of the previous ReportTime or StarTimer call, used for the per-step elapsed time.
        /// </summary>
        static DateTime LastTime;
        static TimeSpan ts;

        public static void StarTimer()
        {
            mtime = System.DateTime.Now;
            LastTime = System.DateTime.Now;
        }

        /// <summary>
        /// Logs the seconds since the previous report and since StarTimer, bypassing IsLogging.
        /// With StarTimer at 0 s, reports at 2 s and 5 s show elapsed 2 and 3 with totals 2 and 5.
        /// Without a prior StarTimer both fields hold DateTime.MinValue, so the times are huge.
        /// </summary>
        public static void ReportTime(string ReportString)
        {
            ts = new TimeSpan(System.DateTime.Now.Ticks - LastTime.Ticks);
            LastTime = System.DateTime.Now;
            string s = ReportString + "---Elapsed time: " + ts.TotalSeconds.ToString() + "    Total time: " + (System.DateTime.Now - mtime).TotalSeconds.ToString() + "---";
            Logging.Log(s, false);
        }

 
        public static int tempvar;
    }
}
