namespace Midelor.DFShared.Units
{
	/// <summary>
	/// Strings of the unit classes (Torque, TorqueConverter), read from the ResourcesMain resources.
	/// </summary>
	internal static class Resources
	{
		internal static string NotSpecifiedExt
		{
			get { return ResourcesMain.ResourceManager.GetString("NotSpecifiedExt", ResourcesMain.Culture); }
		}

		internal static string TorqueConverter_InputUnitInvalid
		{
			get { return ResourcesMain.ResourceManager.GetString("TorqueConverter_InputUnitInvalid", ResourcesMain.Culture); }
		}
	}
}
