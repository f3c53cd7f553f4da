/*
 * Delegate signature taking a ProgressBar and an integer value.
 */
using System.Windows.Forms;

namespace FenveTor
{
    delegate void IncreaseProgressBarDelegateHandler(ProgressBar pgb, int value);
}
