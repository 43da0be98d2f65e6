using System.Windows.Forms;

namespace Midelor.Controls
{
    /// <summary>
    /// The program's text box. Callers read and check its text themselves (ConverterTools, FormTools).
    /// </summary>
    public class baseTextBox : TextBox
    {
    }
}
