
/*
 * Adds nothing, so the widget gets the default base updater behavior unchanged.
 */
namespace Hword.Updater.MailMerge
{
    class EditRecipientListDlgUpdater : HwordUpdater
    {
    }
}
