/*
 * Contract for a plugin class: identifying text and a version, plus an activation call that takes
 * an argument array by reference.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Midelor.DFShared;

namespace Midelor.DFShared.Plugins
{
    public interface IMidelorPlugin
    {
        string DisplayName();
        string Description();
        string ID();
        Version Version();
        void ActivatePlugin(ref object[] PluginArguments);
    }
}
