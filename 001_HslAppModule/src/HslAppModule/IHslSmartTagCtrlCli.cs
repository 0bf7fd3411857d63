/*
 * Declares the COM-visible control contract for a smart tag. Create and Destroy bracket its
 * lifetime, SetData sets its paste options, and Show, Update and Hide place it and take it down.
 */
using System.Runtime.InteropServices;

namespace HslAppModule
{
    [ComVisible(true)]
	public interface IHslSmartTagCtrlCli
    {
        void Create();

        void Destroy();

        void SetData(int pasteOption, [MarshalAs(UnmanagedType.U1)] bool isContainText, [MarshalAs(UnmanagedType.U1)] bool isSupportImage);

        void Show(int viewStyle, int pageIndex, [MarshalAs(UnmanagedType.U1)] bool isRTLView);

        /// <summary>
        /// Show and Update each have one form that takes a page index and one that takes explicit
        /// left, top, width and height. Because COM has no overloading, the exported type library
        /// renames the later form of each.
        /// </summary>
        void Show(int viewStyle, int left, int top, int width, int height, [MarshalAs(UnmanagedType.U1)] bool isRTLView);

        void Update(int viewStyle, int pageIndex);

        void Update(int viewStyle, int left, int top, int width, int height);

        void Hide();
    }
}
