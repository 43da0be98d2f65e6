using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Midelor.DFShared.Plugins
{
    /// <summary>
    /// LoadPlugins creates one instance of every type in pluginDir whose files match "*." +
    /// pluginExtention and that implements IMidelorPlugin.
    /// </summary>
    public static class PluginUtilities
    {
        /// <summary>
        /// This function loads the selected dll as a plugin. Each assembly is searched by type, extracting all IMidelorPlugin types from the assembly.
        /// </summary>
        /// <param name="pluginDir">The absolute path to the directory containing the assembly.</param>
        /// <param name="pluginExtention">The plugin file extentsion. ("(*.)dll");</param>
        public static List<MidelorPlugin> LoadPlugins(string pluginDir, string pluginExtention)
        {
            List<MidelorPlugin> loadedPlugins = new List<MidelorPlugin>();

            string[] files = System.IO.Directory.GetFiles(pluginDir, "*." + pluginExtention);

            foreach (string file in files)
            {
                try
                {
                    System.Reflection.Assembly a = System.Reflection.Assembly.LoadFrom(file);
                    Type[] types = a.GetTypes();

                    foreach (Type t in types)
                    {
                        // Matches the interface by simple name only. CreateInstance needs a public
                        // parameterless constructor.
                        if (t.GetInterface("IMidelorPlugin") != null)
                        {
                            object instance = Activator.CreateInstance(t);
                            MidelorPlugin plugin = new MidelorPlugin(instance as IMidelorPlugin);
                            loadedPlugins.Add(plugin);
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any failure shows a message and skips the rest of that file's types. Other
                    // files still load.
                    MessageBox.Show(e.Message, "Plugin Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            return loadedPlugins;
        }
    }
}
