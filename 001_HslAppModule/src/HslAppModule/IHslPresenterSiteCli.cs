/*
 * Declares the COM-visible callbacks a presenter view uses to change page, refresh its time,
 * controls and zoom, and return focus to the main view.
 */
using System.Runtime.InteropServices;

namespace HslAppModule
{
    [ComVisible(true)]
    public interface IHslPresenterSiteCli
    {
        void ChangePage(int pageIndex);

        void UpdateTime();

        void UpdateControl(int width);

        void UpdateZoomControl();
        void SetFocusMainView();
    }
}
