/*
 * Delegate signature taking a ProgressBar and an integer value to set.
 */
using System.Windows.Forms;

namespace FenveTor
{
    delegate void SetProgressBarDelegateHandler(ProgressBar pgb, int value);
}
