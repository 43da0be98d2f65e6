namespace Midelor.DFShared.Update
{
    /// <summary>
    /// Explicit values keep Update, Quit and Continue fixed at 0, 1 and 2.
    /// </summary>
    public enum UpdateAction
    {
        Update = 0,     // Run the installer
        Quit = 1,       // Exit this program without doing anything
        Exit = Quit,
        Continue = 2   // Start this program running.  
    }

}
