/*
 * Adds no overrides, so all of its behaviour comes from HwordUpdater.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword;

namespace Hword.Updater.Edit
{
    class CopyPropertyUpdater : HwordUpdater
    {
    }
}
