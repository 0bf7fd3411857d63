/*
 * Adds nothing, so the text color button uses HwordUpdater's behaviour as is.
 */
namespace Hword.Updater.Format
{
  class TextColorButtonUpdater : HwordUpdater
  {
  }
}
