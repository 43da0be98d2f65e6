using System;
using System.ComponentModel;
using System.Windows.Forms;
using RendaLor;

namespace RendaLor.Plugins
{
    /// <summary>
    /// PluginUtilities finds implementers by this interface's simple name.
    /// </summary>
    public interface IMidelorPlugin
    {
        string DisplayName();
        string Description();
        string ID();
        Version Version();
        void ActivatePlugin(ref object[] PluginArguments);
    }
}
