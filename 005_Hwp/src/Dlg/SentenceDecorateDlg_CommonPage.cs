/*
 * Empty DialogPage subclass; SentenceDecorateDlg passes a new instance of it to its PageDialog
 * base.
 */
using System.Windows.Controls;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hwp.XControl;

namespace Hwp.Dlg
{
    sealed class SentenceDecorateDlg_CommonPage : DialogPage
    {

    }
}
