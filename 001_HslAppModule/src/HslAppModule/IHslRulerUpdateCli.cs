/*
 * Declares the COM-visible callbacks that redraw rulers and manage tab and indent editing on them.
 * Every member takes a style int as its first argument to select the ruler it acts on.
 * StartTabSpaceEdit opens an editing session that EndTabSpaceEdit or CancelEditing closes.
 */
using System.Runtime.InteropServices;

namespace HslAppModule
{
    [ComVisible(true)]
    public interface IHslRulerUpdateCli
    {
        void UpdateRuler(int style, int zoom, float start, float end, float zeroPoint, int dimen, double pageSize, int valueposi);

        void UpdateRulerCursor(int style, int pos, [MarshalAs(UnmanagedType.U1)] bool isShow);

        void UpdateRulerPos(int style, int pos, int pageStart);

        /// <summary>
        /// COM has no overloading, so the exported type library gives this second UpdateRulerPos a
        /// decorated name, and each overload keeps its own slot in declaration order.
        /// </summary>
        void UpdateRulerPos(int style, int pos);

        /// <summary>
        /// The rectangle is given as edges (left, top, right, bottom), and UpdateTabEditSpace and
        /// StartTabSpaceEdit use the same order.
        /// </summary>
        void InvalidateRect(int style, int left, int top, int right, int bottom);

        void UpdateWindow(int style);

        void StartTabSpaceEdit(int style, int left, int top, int right, int bottom, int nTabCount, int nIndentCount, float nNormalTabSize);

        void EndTabSpaceEdit(int style);

        void SetIndentSpaceStep(int style, int nUsedDepth);

        void SetDefaultTabSize(int style, float size);

        void UpdateUserTabStop(int style, int nTabCount);

        void UpdateTabEditSpace(int style, int left, int top, int right, int bottom);

        void CancelEditing(int style);

		 void UpdateRevertState(int style, [MarshalAs(UnmanagedType.U1)] bool isRevert);
	}
}
