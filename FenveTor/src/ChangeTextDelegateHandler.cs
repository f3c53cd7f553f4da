/*
 * Delegate signature pairing a Windows Forms control with a text string.
 */
using System.Windows.Forms;

namespace FenveTor
{
    delegate void ChangeTextDelegateHandler(Control control, string text);
}
