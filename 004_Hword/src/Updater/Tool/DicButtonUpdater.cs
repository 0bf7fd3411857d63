/*
 * Adds nothing to DicDlgUpdater; it inherits that updater's behaviour.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hword;

namespace Hword.Updater.Tool
{
    class DicButtonUpdater : DicDlgUpdater
    {
    }
}
