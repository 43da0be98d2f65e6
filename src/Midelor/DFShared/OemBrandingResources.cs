/*
 * Loads OEM branding from an OEMResources folder beside the executable: string and object
 * resources from the first .resources file found there, and an icon from the first .ico file. The
 * ResourceManager and the icon are built lazily and cached once created; while no file is found,
 * each access scans the folder again. Every lookup swallows exceptions and returns an empty
 * string, null or false, so a missing folder or file does not propagate out. BrandingFileExists
 * reports, computed once, whether the resources define a non-empty AppName string.
 */
using System;
using System.IO;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Globalization;

namespace Midelor.DFShared
{
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public class OemBrandingResources
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        private static bool BrandingFileChecked = false;
        private static bool brandingfileexists = false;
        private static Icon progIcon;

        public static bool BrandingFileExists
        {
            get
            {
                if (!BrandingFileChecked)
                {
                    // Set before the lookup so the answer, even a false one from a failed lookup,
                    // is computed only once per process.
                    BrandingFileChecked = true;
                    brandingfileexists = false;
                    try
                    {
                        // Gives an empty string when no resource manager could be built, and null
                        // when the file lacks AppName, whose Length then throws into the catch
                        // below.
                        string AppName = GetString("AppName");

                        if (AppName.Length > 0)
                            brandingfileexists = true;
                    }
                    catch (Exception e)
                    {
                        string s = e.Message;
                        // The flag is already set and brandingfileexists already false, so later
                        // calls also report false.
                        return false;
                    }
                }
                return brandingfileexists;
            }
        }

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                try
                {
                    // resourceMan is assigned only on success, so with no file the folder is
                    // rescanned on every access.
                    if (object.ReferenceEquals(resourceMan, null))
                    {
                        string fileBasedResourceLocation = Application.StartupPath + "\\OEMResources";
                        string fileBasedResourceName = "";

                        // A missing folder throws DirectoryNotFoundException, caught below,
                        // leaving resourceMan null; when several files match, only the first
                        // returned by GetFiles is used.
                        string[] files_in_dir = System.IO.Directory.GetFiles((fileBasedResourceLocation), "*.resources", System.IO.SearchOption.TopDirectoryOnly);
                        foreach (string s in files_in_dir)
                        {
                            string parsedName = s;
                            // Strips the directory and every extension because the file-based
                            // manager takes a base name; for example "Brand.en.resources" becomes
                            // "Brand".
                            while (Path.HasExtension(parsedName))
                                parsedName = Path.GetFileNameWithoutExtension(parsedName);
                            fileBasedResourceName = parsedName;
                            break;
                        }

                        if (fileBasedResourceName.Length > 0)
                        {
                            // A null usingResourceSet selects the default ResourceSet type.
                            System.Resources.ResourceManager temp = System.Resources.ResourceManager.CreateFileBasedResourceManager(fileBasedResourceName, fileBasedResourceLocation, null);
                            resourceMan = temp;
                        }
                    }
                }

                // Resource Files may not exist
                catch (Exception e)
                {
                    string s = e.Message;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all
        /// resource lookups using this strongly typed resource class.
        /// </summary>
        public static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string GetString(string ID)
        {
            try
            {
                // Any failure, including a null ResourceManager, yields an empty string; a key
                // absent from the file still returns null.
                return ResourceManager.GetString(ID);
            }
            catch
            {
                return "";
            }
        }

        public static Object GetObject(string ID)
        {
            try
            {
                // Failures yield null, as does a key absent from the file.
                return ResourceManager.GetObject(ID);
            }
            catch
            {
                return null;
            }
        }

        public static Icon ProgramIcon
        {
            get
            {
                try
                {
                    if (object.ReferenceEquals(progIcon, null))
                    {
                        string fileBasedResourceLocation = Application.StartupPath + "\\OEMResources";
                        string fileBasedIconName = "";

                        // Unlike the resource lookup, these full paths are passed straight to the
                        // Icon constructor, and only the first .ico is loaded.
                        string[] files_in_dir = System.IO.Directory.GetFiles(fileBasedResourceLocation, "*.ico", System.IO.SearchOption.TopDirectoryOnly);
                        foreach (string s in files_in_dir)
                        {
                            fileBasedIconName = s;
                            break;
                        }

                        if (fileBasedIconName.Length > 0)
                        {
                            // An unreadable icon file throws into the catch, leaving progIcon null
                            // so the next access tries again.
                            progIcon = new Icon(fileBasedIconName);
                        }
                    }
                }

                // Resource Files may not exist
                catch (Exception e)
                {
                    string s = e.Message;
                }
                return progIcon;
            }
        }
    }
}
