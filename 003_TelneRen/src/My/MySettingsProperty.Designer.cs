using TelneRen.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using System.Diagnostics;

namespace TelneRen.My
{
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
	[global::Microsoft.VisualBasic.HideModuleName()]
	internal sealed class MySettingsProperty
	{
		[global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
		internal static global::TelneRen.My.MySettings Settings
		{
			get
			{
				return global::TelneRen.My.MySettings.Default;
			}
		}
	}

}
