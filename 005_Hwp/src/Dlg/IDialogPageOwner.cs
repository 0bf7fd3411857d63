/*
 * Declares what a dialog page's owner must offer: setting its title and returning its name.
 */
namespace Hwp.Dlg
{
    public interface IDialogPageOwner
    {
        void SetTitle(string name);
        string GetName();
    }
}
