/*
 * Declares the COM-visible callbacks for changes to document and page properties and to the
 * ordered lists of slide pages, masters, layouts and sections. Items are identified by a string
 * id. Insert and swap calls also carry a position index, and layout calls carry the id of the
 * owning master. The section calls other than NotifySectionProperty take no arguments.
 */
using System.Runtime.InteropServices;

namespace HslAppModule
{
    [ComVisible(true)]
    public interface IHslNotifyPropertyChangedCli
    {
        void NotifyChangeProperty(int type); 
        void NotifyChangePageProperty(string id, int type, [MarshalAs(UnmanagedType.U1)] bool isDirect);
        void AddSlidePage(string id);
        void InsertSlidePage(string id, int index);
        void SwapSlidePage(string id, int index);
        void RemoveSlidePage(string id);
        void AddSlideMaster(string id);
        void InsertSlideMaster(string id, int index);
        void SwapSlideMaster(string id, int index);
        void RemoveSlideMaster(string id);
        void AddSlideLayout(string id, string masterId);
        void InsertSlideLayout(string id, int index, string masterId);
        void RemoveSlideLayout( string id, string masterId);
        void SetSlideSections();
        void AddSlideSection();
        void InsertSlideSection();
        void RemoveSlideSection();
        void NotifySectionProperty(string id);
    }
}
