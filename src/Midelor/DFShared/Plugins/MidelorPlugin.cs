using System;

namespace Midelor.DFShared.Plugins
{
    /// <summary>
    /// Represents an implementation of the IMidelorPlugin interface.
    /// </summary>
    public class MidelorPlugin
    {
        /// <summary>
        /// Gets the Name value of this MidelorPlugin
        /// </summary>
        public string Name { get { return plugin.DisplayName(); } }
        
        /// <summary>
        /// Gets the Description value of this MidelorPlugin
        /// </summary>
        public string Description {  get { return plugin.Description(); } }
        
        /// <summary>
        /// Gets the ID value of this MidelorPlugin
        /// </summary>
        public string ID { get { return plugin.ID(); } }

        /// <summary>
        /// Gets the Version value of this MidelorPlugin
        /// </summary>
        public Version Version { get { return plugin.Version(); } }

        /// <summary>
        /// All members pass straight through to this plugin, so a null plugin passed to the
        /// constructor fails on first use, not at construction.
        /// </summary>
        private IMidelorPlugin plugin;

        /// <summary>
        /// Constructs a new instance of the MidelorPlugin class.
        /// </summary>
        /// <param name="plugin"></param>
        public MidelorPlugin(IMidelorPlugin plugin)
        {
            this.plugin = plugin;
        }

        /// <summary>
        /// Activates this MidelorPlugin
        /// </summary>
        /// <param name="PluginArguments"></param>
        public void Activate(object[] PluginArguments)
        {
            // ActivatePlugin takes the array by ref. A replacement array it assigns is not passed
            // back to the caller of Activate.
            plugin.ActivatePlugin(ref PluginArguments);
        }
    }
}
