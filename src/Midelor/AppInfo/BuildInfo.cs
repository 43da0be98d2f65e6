using System;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;
using System.Threading;


namespace Midelor.AppInfo
{
    /// <summary>
    /// Class to show information about an executing application
    /// </summary>
	public class BuildInfo
	{
        /// <summary>
        /// This is the only member written as XML, because the other properties are static or
        /// read-only.
        /// </summary>
        public DateTime BuildDate;

        /// <summary>
        /// Gets the application version for this running process as described by Visual Studio
        /// </summary>
		public static System.Version ApplicationVersion
		{
			get
			{
				// This is the assembly containing this class, which need not be the entry
				// executable.
				return Assembly.GetExecutingAssembly().GetName().Version;
			}
		}

        /// <summary>
        /// Instantiate an object to hold information about the current build
        /// </summary>
        public BuildInfo()
		{
			// Build counts days since 1 Jan 2000 and Revision counts seconds since midnight
			// halved, so Build 31 and Revision 1800 give 1 Feb 2000 01:00.
			BuildDate = new DateTime(2000, 1, 1);
			BuildDate = BuildDate.AddDays(ApplicationVersion.Build);
            BuildDate = BuildDate.AddSeconds(ApplicationVersion.Revision * 2);
		}

        /// <summary>
        /// Gets the version as a string in major.minor.build.revision format
        /// </summary>
        public string VersionString
        {
            get
            {
                Version v = ApplicationVersion;
                return v.Major + "." + v.Minor + "." + v.Build + "." + v.Revision;
            }
        }

        public static double VersionAsDouble()
        {
            // the format for doubles might be different on international settings, 
            // so build a string with this apps number separator character
            string cleanVersion = ApplicationVersion.Major + Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator + String.Format("{0:00}", ApplicationVersion.Minor);
            return Double.Parse( cleanVersion );
        }

        /// <summary>
        /// Gets a string with date/time info about the current build formatted in a pretty way:
        /// Build v2.0.2455.0 (2/4/2007 7:32 AM)
        /// </summary>
        public string BuildInfoString
        {
            get
            {
                string s = "Build v" + VersionString + " (" + BuildDateString + ")";
                return s;
            }
        }

        public string BuildDateString
        {
            get
            {
                return BuildDate.ToShortDateString() + " " + BuildDate.ToShortTimeString();
            }
        }

        /// <summary>
        /// Deserialize build data from a filestream
        /// </summary>
        /// <param name="fs">The filestream to read from</param>
        public static BuildInfo Deserialize(FileStream fs)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(BuildInfo));
            try
            {
                // The constructor runs first, then BuildDate is overwritten with the stored value,
                // so a loaded object reports the saved build rather than the running one.
                BuildInfo bi = (BuildInfo)serializer.Deserialize(fs);
                return bi;
            }
            catch
            {
                // Any read or format failure returns null, so callers must check.
                return null;
            }
        }

        public void Serialize(StreamWriter writer)
        {

            XmlSerializer serializer = new XmlSerializer(typeof(BuildInfo));
            serializer.Serialize(writer, this);

        }



    }
}
