/*
 * Declares a service class that holds no members.
 */
using SharpStudio.Windows.Dialogs;
using WeifenLuo.WinFormsUI.Docking;

namespace SharpStudio.CoreService
{
    public class CHtmlService
    {
    }
}
