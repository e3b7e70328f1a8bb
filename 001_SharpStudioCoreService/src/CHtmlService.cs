using SharpStudio.Windows.Dialogs;
using SharpStudio.WinFormsUI;

namespace SharpStudio.CoreService
{
    /// <summary>
    /// Declares no members; the imported namespaces supply nothing used here.
    /// </summary>
    public class CHtmlService
    {
    }
}
