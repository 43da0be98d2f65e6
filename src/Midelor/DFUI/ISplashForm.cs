namespace Midelor.DFUI
{
   /// <summary>
   /// Contract a splash screen implements to show startup status and version.
   /// </summary>
   public interface ISplashForm
   {
      void SetTaskBarText(string formTitle);
      void SetStatusInfo(string NewStatusInfo);
      void SetCopyrightInfo(string cop);
      void SetVersion(string ver);
      void Close();
      void FadeOut();
   }
}
