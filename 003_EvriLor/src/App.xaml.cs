using System.Windows;

namespace EvriLor
{
    /// <summary>
    /// The updater program: opens MainWindow, which hosts UpdatePage.
    /// </summary>
    public partial class App : Application
    {
    }
}
