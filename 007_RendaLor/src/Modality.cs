namespace Midelor.DFShared
{
    public enum Modality
    {
        NonModal = 0,             // normal (not modal), but has a ShowDialog() method on it to make a dialog window
        Modal = 1,                // behaves as if model.  Don't forget to put its ShowDialog and Close methods onto the Main frame Activated and Deactivated calls.
        KeepOnTopOfParent = 2     // Not modal, but stays on top of the program main window
    }
    /// <summary>
    /// None is 0, so a default value inherits nothing.
    /// </summary>
    public enum InheritParentBkgrnd
    {
        None,
        BgImage,
        BgColor
    }
}
