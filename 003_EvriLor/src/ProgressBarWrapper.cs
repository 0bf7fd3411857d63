using System.Windows.Controls;

namespace EvriLor
{
    /// <summary>
    /// The page's progress bars, in percent.
    /// </summary>
    public class ProgressBarWrapper : ProgressBar
    {
        public ProgressBarWrapper()
        {
            Minimum = 0;
            Maximum = 100;
        }
    }
}
