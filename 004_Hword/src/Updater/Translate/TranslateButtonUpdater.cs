/*
 * Adds nothing to TranslateUpdater; it inherits that updater's behaviour.
 */
using Hnc.Controls.Widgets;
using Hword;

namespace Hword.Updater.Translate
{
    class TranslateButtonUpdater : TranslateUpdater
    {
    }
}
