namespace Midelor.DFShared.Update
{
    /// <summary>
    /// What DoTheUpdate found: the action to take and the codes the heartbeat returned.
    /// </summary>
    public class UpdateInfo
    {
        public UpdateAction Action { get; set; }
        public string InstallCode { get; set; }
        public string SiteCode { get; set; }

        public UpdateInfo() : this(UpdateAction.Continue, "", "") { }

        public UpdateInfo(UpdateAction action, string installCode, string siteCode)
        {
            Action = action;
            InstallCode = installCode;
            SiteCode = siteCode;
        }
    }
}
