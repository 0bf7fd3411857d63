using System.Windows;
using System.Windows.Controls;
using EvriLor.Update.UpdateControl;

namespace EvriLor
{
    /// <summary>
    /// The updater's window: the close button above, UpdatePage below. The page's workers reach the
    /// close button through MainCloseButton.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>The window's close button; the page disables it while a step must not be left.</summary>
        public static Button MainCloseButton;

        public MainWindow()
        {
            InitializeComponent();
            MainCloseButton = CloseButton;
            PageFrame.Navigate(new UpdatePage());
        }

        /// <summary>Ends the updater's window before the process exits.</summary>
        public static void UpdateProcessClose()
        {
            UpdateLog.WriteLog(true, "DEBUG: MainWindow.UpdateProcessClose()");
            if (Application.Current.MainWindow != null)
                Application.Current.MainWindow.Hide();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            UpdateProcessClose();
            Application.Current.Shutdown();
        }
    }
}
