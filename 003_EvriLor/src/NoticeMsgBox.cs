/*
 * Builds a window for one UpdateServerResult: the text comes from PageUtil.ErrorCodeToMessage, and
 * the buttons depend on the result. Each button records its ButtonType and closes the window, and
 * the caller reads the choice with GetUserSelected afterwards.
 */
using System.Windows;
using System.Windows.Controls;
using EvriLor.Update;
using EvriLor.Update.UpdateControl;

namespace EvriLor
{
    /// <summary>
    /// The page's message box for a result: questions get OK and Cancel (the format notice gets Change
    /// and Cancel), other results only OK.
    /// </summary>
    public class NoticeMsgBox : Window
    {
        public enum ButtonType
        {
            None,
            OK,
            Cancel,
            Change,
        }

        /// <summary>
        /// Written only by the button handlers and read after the window has closed.
        /// </summary>
        private ButtonType m_selected = ButtonType.None;

        public NoticeMsgBox(UpdateServerResult result)
        {
            Title = "Update";
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // The main window becomes owner only if it is a different window and visible, so the
            // box is placed over it.
            if (Application.Current.MainWindow != this && Application.Current.MainWindow.IsVisible)
                Owner = Application.Current.MainWindow;

            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            switch (result)
            {
                // These two results ask the user to confirm, so Cancel is offered as a way out.
                case UpdateServerResult.UserAbortCheck:
                case UpdateServerResult.OK_SelfUpdate:
                    buttons.Children.Add(MakeButton("OK", ButtonType.OK));
                    buttons.Children.Add(MakeButton("Cancel", ButtonType.Cancel));
                    break;
                // The format notice offers Change in place of OK, which is read back as
                // ButtonType.Change.
                case UpdateServerResult.Notice_Hwpx_File_Format_Change:
                    buttons.Children.Add(MakeButton("Change", ButtonType.Change));
                    buttons.Children.Add(MakeButton("Cancel", ButtonType.Cancel));
                    break;
                default:
                    buttons.Children.Add(MakeButton("OK", ButtonType.OK));
                    break;
            }

            StackPanel panel = new StackPanel { Margin = new Thickness(16) };
            // The text wraps at 360 units, so a long message makes the window taller rather than
            // wider.
            panel.Children.Add(new TextBlock { Text = PageUtil.ErrorCodeToMessage(result), TextWrapping = TextWrapping.Wrap, MaxWidth = 360, Margin = new Thickness(0, 0, 0, 12) });
            panel.Children.Add(buttons);
            Content = panel;
        }

        private Button MakeButton(string text, ButtonType type)
        {
            Button button = new Button { Content = text, MinWidth = 72, Margin = new Thickness(4, 0, 0, 0) };
            // The handler captures type, so each button reports its own kind.
            button.Click += (sender, e) =>
            {
                m_selected = type;
                Close();
            };
            return button;
        }

        /// <summary>The button that closed the box; None when it was closed otherwise.</summary>
        public ButtonType GetUserSelected()
        {
            return m_selected;
        }
    }
}
