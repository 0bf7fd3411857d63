/*
 * Bridges callbacks from native view, ruler, scroll, zoom, preview, smart-tag and workspace site
 * objects into managed handler objects. Most entry points take a pointer to the native object,
 * read a handle stored 4 bytes past its start, and resolve it through a matching Get…Cli,
 * Get…Proxy or GetHslWorkspaceSite accessor. When that accessor yields an object the call is
 * forwarded with its arguments unpacked; otherwise the call does nothing or returns a neutral
 * value such as null, false, 0, or 1 for zoom. HslViewSite objects also carry a second handle 8
 * bytes in, and a few of its members consult only that slot or require both slots. Native structs
 * such as rectangles and scroll info are read and written directly as int arrays, and several
 * entry points have empty bodies or fixed results.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;
using System.IO;


internal unsafe partial class Module1
{
	/// <summary>
	/// Declares user32 InvalidateRect for direct calls; SetLastError lets Marshal.GetLastWin32Error
	/// report a failure, and SuppressUnmanagedCodeSecurity skips the per-call security stack walk.
	/// In Win32 a null rect invalidates the whole client area, and a nonzero erase asks for the
	/// background to be erased.
	/// </summary>
	[DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int InvalidateRect(HWND__* hWnd, tagRECT* rect, int erase);
}

// HslNotifyPropertyChanged_InsertSlideSection
unsafe partial class Module1
{
	/// <summary>
	/// Forwards a slide-section insertion to the managed property-changed handler, or does nothing
	/// when no handler is attached.
	/// </summary>
	internal static void
	HslNotifyPropertyChanged_InsertSlideSection(CHslNotifyPropertyChanged* n)
	{
		// The cast to byte* makes the 4 a byte offset; adding 4 to the typed pointer would instead
		// step by four whole objects.
		var callbacks = unchecked((HslNotifyPropertyChangedCliHandle*)((byte*)n + 4));
		// The accessor is called once for the test and again for the forwarding call, so both
		// resolve the same slot rather than using a cached local.
		if (GetHslNotifyPropertyChangedCli(callbacks) != null)
		{
			GetHslNotifyPropertyChangedCli(callbacks).InsertSlideSection();
		}
	}
}

// HslNotifyPropertyChanged_RemoveSlideSection
unsafe partial class Module1
{
	/// <summary>
	/// Same path as the insert callback, ending in RemoveSlideSection instead.
	/// </summary>
	internal static void
	HslNotifyPropertyChanged_RemoveSlideSection(CHslNotifyPropertyChanged* n)
	{
		var callbacks = unchecked((HslNotifyPropertyChangedCliHandle*)((byte*)n + 4));
		if (GetHslNotifyPropertyChangedCli(callbacks) != null)
		{
			GetHslNotifyPropertyChangedCli(callbacks).RemoveSlideSection();
		}
	}
}

// HslPresenterSite_ChangePage
unsafe partial class Module1
{
	/// <summary>
	/// pageIndex is passed through unchecked, so any range validation is up to the managed
	/// ChangePage.
	/// </summary>
	internal static void
	HslPresenterSite_ChangePage(HslAppModule.HslPresenterSiteProxy* n, int pageIndex)
	{
		var callbacks = unchecked((HslPresenterSiteCliHandle*)((byte*)n + 4));
		if (GetHslPresenterSiteCli(callbacks) != null)
		{
			GetHslPresenterSiteCli(callbacks).ChangePage(pageIndex);
		}
	}
}

// HslPresenterSite_UpdateTime
unsafe partial class Module1
{
	/// <summary>
	/// Asks the presenter handler to refresh its time display; there is no return value, so a
	/// missing handler is simply skipped.
	/// </summary>
	internal static void
	HslPresenterSite_UpdateTime(HslAppModule.HslPresenterSiteProxy* n)
	{
		var callbacks = unchecked((HslPresenterSiteCliHandle*)((byte*)n + 4));
		if (GetHslPresenterSiteCli(callbacks) != null)
		{
			GetHslPresenterSiteCli(callbacks).UpdateTime();
		}
	}
}

// HslPresenterSite_UpdateControl
unsafe partial class Module1
{
	/// <summary>
	/// Forwards the width value unchanged to the presenter handler's UpdateControl.
	/// </summary>
	internal static void
	HslPresenterSite_UpdateControl(HslAppModule.HslPresenterSiteProxy* n, int width)
	{
		var callbacks = unchecked((HslPresenterSiteCliHandle*)((byte*)n + 4));
		if (GetHslPresenterSiteCli(callbacks) != null)
		{
			GetHslPresenterSiteCli(callbacks).UpdateControl(width);
		}
	}
}

// HslPresenterSite_UpdateZoomControl
unsafe partial class Module1
{
	/// <summary>
	/// Parameterless forward to the presenter handler's UpdateZoomControl.
	/// </summary>
	internal static void
	HslPresenterSite_UpdateZoomControl(HslAppModule.HslPresenterSiteProxy* n)
	{
		var callbacks = unchecked((HslPresenterSiteCliHandle*)((byte*)n + 4));
		if (GetHslPresenterSiteCli(callbacks) != null)
		{
			GetHslPresenterSiteCli(callbacks).UpdateZoomControl();
		}
	}
}

// HslPresenterSite_SetFocusMainView
unsafe partial class Module1
{
	/// <summary>
	/// Parameterless forward to the presenter handler's SetFocusMainView.
	/// </summary>
	internal static void
	HslPresenterSite_SetFocusMainView(HslAppModule.HslPresenterSiteProxy* n)
	{
		var callbacks = unchecked((HslPresenterSiteCliHandle*)((byte*)n + 4));
		if (GetHslPresenterSiteCli(callbacks) != null)
		{
			GetHslPresenterSiteCli(callbacks).SetFocusMainView();
		}
	}
}

// HslRulerUpdate_UpdateRuler
unsafe partial class Module1
{
	/// <summary>
	/// Passes all eight ruler values in their original order; pageSize stays a double and the rest
	/// stay ints. Like every ruler callback here, style comes first.
	/// </summary>
	internal static void
	HslRulerUpdate_UpdateRuler(CHslRulerUpdate* n, int style, int zoom, int start, int end, int zeroPoint, int dimen, double pageSize, int valueposi)
	{
		var callbacks = unchecked((HslRulerUpdateCliHandle*)((byte*)n + 4));
		if (GetHslRulerUpdateCli(callbacks) != null)
		{
			GetHslRulerUpdateCli(callbacks).UpdateRuler(
				style,
				zoom,
				start,
				end,
				zeroPoint,
				dimen,
				pageSize,
				valueposi
			);
		}
	}
}

// HslRulerUpdate_UpdateRulerCursor
unsafe partial class Module1
{
	/// <summary>
	/// isShow is marshalled as a one-byte U1 value, which matches a native one-byte bool rather
	/// than a four-byte BOOL.
	/// </summary>
	internal static void
	HslRulerUpdate_UpdateRulerCursor(CHslRulerUpdate* n, int style, int pos, [MarshalAs(UnmanagedType.U1)] bool isShow)
	{
		var callbacks = unchecked((HslRulerUpdateCliHandle*)((byte*)n + 4));
		if (GetHslRulerUpdateCli(callbacks) != null)
		{
			GetHslRulerUpdateCli(callbacks).UpdateRulerCursor(
				style,
				pos,
				isShow
			);
		}
	}
}

// HslRulerUpdate_UpdateRulerPos
unsafe partial class Module1
{
	/// <summary>
	/// Two-value position update; the overload below adds pageStart.
	/// </summary>
	internal static void
	HslRulerUpdate_UpdateRulerPos(CHslRulerUpdate* n, int style, int pos)
	{
		var callbacks = unchecked((HslRulerUpdateCliHandle*)((byte*)n + 4));
		if (GetHslRulerUpdateCli(callbacks) != null)
		{
			GetHslRulerUpdateCli(callbacks).UpdateRulerPos(
				style,
				pos
			);
		}
	}

	/// <summary>
	/// Same as the previous overload, but it also forwards pageStart and so reaches the
	/// three-argument UpdateRulerPos.
	/// </summary>
	internal static void
	HslRulerUpdate_UpdateRulerPos(CHslRulerUpdate* n, int style, int pos, int pageStart)
	{
		var callbacks = unchecked((HslRulerUpdateCliHandle*)((byte*)n + 4));
		if (GetHslRulerUpdateCli(callbacks) != null)
		{
			GetHslRulerUpdateCli(callbacks).UpdateRulerPos(
				style,
				pos,
				pageStart
			);
		}
	}
}

// HslRulerUpdate_InvalidateRect
unsafe partial class Module1
{
	/// <summary>
	/// Converts a native rectangle pointer into four plain ints for the managed ruler's
	/// InvalidateRect.
	/// </summary>
	internal static void
	HslRulerUpdate_InvalidateRect(CHslRulerUpdate* n, int style, tagRECT* rect)
	{
		var callbacks = unchecked((HslRulerUpdateCliHandle*)((byte*)n + 4));
		if (GetHslRulerUpdateCli(callbacks) != null)
		{
			// A null rect becomes four -1 values, so the managed side can tell an unspecified area
			// from a real rectangle.
			if (rect == null)
			{
				GetHslRulerUpdateCli(callbacks).InvalidateRect(style, -1, -1, -1, -1);
			}
			else
			{
				// The four ints are read in RECT memory order (left, top, right, bottom) and
				// passed on without converting to width and height. For example, {10, 20, 110, 70}
				// arrives as 10, 20, 110, 70.
				GetHslRulerUpdateCli(callbacks).InvalidateRect(style,
					((int*)rect)[0],
					((int*)rect)[1],
					((int*)rect)[2],
					((int*)rect)[3]
					);
			}
		}
	}
}

// HslRulerUpdate_UpdateWindow
unsafe partial class Module1
{
	/// <summary>
	/// Forwards only the style value to the ruler handler's UpdateWindow.
	/// </summary>
	internal static void
	HslRulerUpdate_UpdateWindow(CHslRulerUpdate* n, int style)
	{
		var callbacks = unchecked((HslRulerUpdateCliHandle*)((byte*)n + 4));
		if (GetHslRulerUpdateCli(callbacks) != null)
		{
			GetHslRulerUpdateCli(callbacks).UpdateWindow(style);
		}
	}
}

// HslRulerUpdate_StartTabSpaceEdit
unsafe partial class Module1
{
	/// <summary>
	/// Begins tab-space editing. The object rectangle is read as four ints in memory order, and the
	/// tab count, indent count and float default tab size follow unchanged.
	/// </summary>
	internal static void
	HslRulerUpdate_StartTabSpaceEdit(CHslRulerUpdate* n, int style, tagRECT* objectRect, int nTabCount, int nIndentCount, float nNormalTabSize)
	{
		var callbacks = unchecked((HslRulerUpdateCliHandle*)((byte*)n + 4));
		if (GetHslRulerUpdateCli(callbacks) != null)
		{
			GetHslRulerUpdateCli(callbacks).StartTabSpaceEdit(
				style,
				((int*)objectRect)[0],
				((int*)objectRect)[1],
				((int*)objectRect)[2],
				((int*)objectRect)[3],
				nTabCount,
				nIndentCount,
				nNormalTabSize
			);
		}
	}
}

// HslRulerUpdate_EndTabSpaceEdit
unsafe partial class Module1
{
	/// <summary>
	/// Ends tab-space editing for the given style.
	/// </summary>
	internal static void
	HslRulerUpdate_EndTabSpaceEdit(CHslRulerUpdate* n, int style)
	{
		var callbacks = unchecked((HslRulerUpdateCliHandle*)((byte*)n + 4));
		if (GetHslRulerUpdateCli(callbacks) != null)
		{
			GetHslRulerUpdateCli(callbacks).EndTabSpaceEdit(style);
		}
	}
}

// HslRulerUpdate_SetIndentSpaceStep
unsafe partial class Module1
{
	/// <summary>
	/// Forwards the indent depth in use together with style.
	/// </summary>
	internal static void
	HslRulerUpdate_SetIndentSpaceStep(CHslRulerUpdate* n, int style, int nUsedDepth)
	{
		var callbacks = unchecked((HslRulerUpdateCliHandle*)((byte*)n + 4));
		if (GetHslRulerUpdateCli(callbacks) != null)
		{
			GetHslRulerUpdateCli(callbacks).SetIndentSpaceStep(style, nUsedDepth);
		}
	}
}

// HslRulerUpdate_SetDefaultTabSize
unsafe partial class Module1
{
	/// <summary>
	/// The float tab size is passed without conversion or rounding.
	/// </summary>
	internal static void
	HslRulerUpdate_SetDefaultTabSize(CHslRulerUpdate* n, int style, float size)
	{
		var callbacks = unchecked((HslRulerUpdateCliHandle*)((byte*)n + 4));
		if (GetHslRulerUpdateCli(callbacks) != null)
		{
			GetHslRulerUpdateCli(callbacks).SetDefaultTabSize(style, size);
		}
	}
}

// HslRulerUpdate_UpdateUserTabStop
unsafe partial class Module1
{
	/// <summary>
	/// Forwards the user tab-stop count for the given style.
	/// </summary>
	internal static void
	HslRulerUpdate_UpdateUserTabStop(CHslRulerUpdate* n, int style, int nTabCount)
	{
		var callbacks = unchecked((HslRulerUpdateCliHandle*)((byte*)n + 4));
		if (GetHslRulerUpdateCli(callbacks) != null)
		{
			GetHslRulerUpdateCli(callbacks).UpdateUserTabStop(style, nTabCount);
		}
	}
}

// HslRulerUpdate_UpdateTabEditSpace
unsafe partial class Module1
{
	/// <summary>
	/// Reads objectRect the same way as StartTabSpaceEdit, as four ints with no width/height
	/// conversion.
	/// </summary>
	internal static void
	HslRulerUpdate_UpdateTabEditSpace(CHslRulerUpdate* n, int style, tagRECT* objectRect)
	{
		var callbacks = unchecked((HslRulerUpdateCliHandle*)((byte*)n + 4));
		if (GetHslRulerUpdateCli(callbacks) != null)
		{
			GetHslRulerUpdateCli(callbacks).UpdateTabEditSpace(
				style,
				((int*)objectRect)[0],
				((int*)objectRect)[1],
				((int*)objectRect)[2],
				((int*)objectRect)[3]
			);
		}
	}
}

// HslRulerUpdate_CancelEditing
unsafe partial class Module1
{
	/// <summary>
	/// Forwards a cancel request for the given ruler style.
	/// </summary>
	internal static void
	HslRulerUpdate_CancelEditing(CHslRulerUpdate* n, int style)
	{
		var callbacks = unchecked((HslRulerUpdateCliHandle*)((byte*)n + 4));
		if (GetHslRulerUpdateCli(callbacks) != null)
		{
			GetHslRulerUpdateCli(callbacks).CancelEditing(style);
		}
	}
}

// HslRulerUpdate_UpdateRevertState
unsafe partial class Module1
{
	/// <summary>
	/// isRevert is one byte on the native side because of the U1 marshalling.
	/// </summary>
	internal static void
	HslRulerUpdate_UpdateRevertState(CHslRulerUpdate* n, int style, [MarshalAs(UnmanagedType.U1)] bool isRevert)
	{
		var callbacks = unchecked((HslRulerUpdateCliHandle*)((byte*)n + 4));
		if (GetHslRulerUpdateCli(callbacks) != null)
		{
			GetHslRulerUpdateCli(callbacks).UpdateRevertState(
				style,
				isRevert
			);
		}
	}
}

// HslShowControlManagerSite_Notification
unsafe partial class Module1
{
	/// <summary>
	/// Forwards a single state code to the show-control manager handler.
	/// </summary>
	internal static void
	HslShowControlManagerSite_Notification(HslAppModule.HslShowControlManagerSiteProxy* n, int state)
	{
		var callbacks = unchecked((HslShowControlManagerSiteCliHandle*)((byte*)n + 4));
		if (GetHslShowControlManagerSiteCli(callbacks) != null)
		{
			GetHslShowControlManagerSiteCli(callbacks).Notification(state);
		}
	}
}

// HslShowControlManagerSite_StatusChangeNotification
unsafe partial class Module1
{
	/// <summary>
	/// Forwards a state code and its accompanying data value unchanged.
	/// </summary>
	internal static void
	HslShowControlManagerSite_StatusChangeNotification(HslAppModule.HslShowControlManagerSiteProxy* n, int state, int data)
	{
		var callbacks = unchecked((HslShowControlManagerSiteCliHandle*)((byte*)n + 4));
		if (GetHslShowControlManagerSiteCli(callbacks) != null)
		{
			GetHslShowControlManagerSiteCli(callbacks).StatusChangeNotification(state, data);
		}
	}
}

// HslShowControlManagerSite_IsConnectRemoteService
unsafe partial class Module1
{
	/// <summary>
	/// Returns false when no handler is attached, so the native side sees no connection. The result
	/// is marshalled back as a one-byte bool.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool
	HslShowControlManagerSite_IsConnectRemoteService(HslAppModule.HslShowControlManagerSiteProxy* n)
	{
		var callbacks = unchecked((HslShowControlManagerSiteCliHandle*)((byte*)n + 4));
		if (GetHslShowControlManagerSiteCli(callbacks) != null)
		{
			return GetHslShowControlManagerSiteCli(callbacks).IsConnectRemoteService();
		}
		return false;
	}
}

// HslShowPreviewSite_Visible
unsafe partial class Module1
{
	/// <summary>
	/// The native Visible callback maps onto the managed ShowView; the names differ but the flag is
	/// passed through directly.
	/// </summary>
	internal static void
	HslShowPreviewSite_Visible(HslAppModule.HslShowPreviewSiteProxy* n, [MarshalAs(UnmanagedType.U1)] bool isShow)
	{
		var callbacks = unchecked((HslShowPreviewSiteCliHandle*)((byte*)n + 4));
		if (GetHslShowPreviewSiteCli(callbacks) != null)
		{
			GetHslShowPreviewSiteCli(callbacks).ShowView(isShow);
		}
	}
}

// HslShowPreviewSite_SetFixed
unsafe partial class Module1
{
	/// <summary>
	/// Forwards the one-byte isFixed flag to the preview handler's SetFixed.
	/// </summary>
	internal static void
	HslShowPreviewSite_SetFixed(HslAppModule.HslShowPreviewSiteProxy* n, [MarshalAs(UnmanagedType.U1)] bool isFixed)
	{
		var callbacks = unchecked((HslShowPreviewSiteCliHandle*)((byte*)n + 4));
		if (GetHslShowPreviewSiteCli(callbacks) != null)
		{
			GetHslShowPreviewSiteCli(callbacks).SetFixed(isFixed);
		}
	}
}

// HslShowPreviewSite_SyncPage
unsafe partial class Module1
{
	/// <summary>
	/// Forwards the page index unchanged to the preview handler's SyncPage.
	/// </summary>
	internal static void
	HslShowPreviewSite_SyncPage(HslAppModule.HslShowPreviewSiteProxy* n, int pageIndex)
	{
		var callbacks = unchecked((HslShowPreviewSiteCliHandle*)((byte*)n + 4));
		if (GetHslShowPreviewSiteCli(callbacks) != null)
		{
			GetHslShowPreviewSiteCli(callbacks).SyncPage(pageIndex);
		}
	}
}

// HslShowPreviewSite_IsShowFrame
unsafe partial class Module1
{
	/// <summary>
	/// With no handler attached this reports false, so frame display is treated as off.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool
	HslShowPreviewSite_IsShowFrame(HslAppModule.HslShowPreviewSiteProxy* n)
	{
		var callbacks = unchecked((HslShowPreviewSiteCliHandle*)((byte*)n + 4));
		if (GetHslShowPreviewSiteCli(callbacks) != null)
		{
			return GetHslShowPreviewSiteCli(callbacks).IsShowFrame();
		}
		return false;
	}
}

// HslShowPreviewSite_SetWindowPos
unsafe partial class Module1
{
	/// <summary>
	/// The four position and size values go to the preview handler in left, top, width, height
	/// order.
	/// </summary>
	internal static void
	HslShowPreviewSite_SetWindowPos(HslAppModule.HslShowPreviewSiteProxy* n, int left, int top, int width, int height)
	{
		var callbacks = unchecked((HslShowPreviewSiteCliHandle*)((byte*)n + 4));
		if (GetHslShowPreviewSiteCli(callbacks) != null)
		{
			GetHslShowPreviewSiteCli(callbacks).SetWindowPos(left, top, width, height);
		}
	}
}

// CHslSmartTagCtrl_CreateWindowEx
unsafe partial class Module1
{
	/// <summary>
	/// Ignores the parent window, rect, name and style arguments and only asks the managed control
	/// to Create. The result is null whether or not a handler exists, so the native caller never
	/// gets an HWND from here.
	/// </summary>
	internal static HWND__*
	CHslSmartTagCtrl_CreateWindowEx(HslAppModule.CHslSmartTagCtrl* n, HWND__* hWndParent, tagRECT* rect, ushort* szWindowName, uint dwStyle, uint dwExStyle)
	{
		var callbacks = unchecked((HslSmartTagCtrlCliHandle*)((byte*)n + 4));
		if (GetHslSmartTagCtrlCli(callbacks) != null)
		{
			GetHslSmartTagCtrlCli(callbacks).Create();
		}
		return null;
	}
}

// CHslSmartTagCtrl_Destroy
unsafe partial class Module1
{
	/// <summary>
	/// Forwards destruction to the managed smart-tag control when one is attached.
	/// </summary>
	internal static void
	CHslSmartTagCtrl_Destroy(HslAppModule.CHslSmartTagCtrl* n)
	{
		var callbacks = unchecked((HslSmartTagCtrlCliHandle*)((byte*)n + 4));
		if (GetHslSmartTagCtrlCli(callbacks) != null)
		{
			GetHslSmartTagCtrlCli(callbacks).Destroy();
		}
	}
}

// CHslSmartTagCtrl_GetBounds
unsafe partial class Module1
{
	/// <summary>
	/// Empty body; a bounds request has no effect and returns nothing.
	/// </summary>
	internal static void
	CHslSmartTagCtrl_GetBounds(HslAppModule.CHslSmartTagCtrl* n)
	{
	}
}

// CHslSmartTagCtrl_SetData
unsafe partial class Module1
{
	/// <summary>
	/// Converts native arguments to managed types. Any nonzero flag counts as true, and pasteOption
	/// is cast from uint to int, which in the default unchecked context wraps large values:
	/// 0x80000000 becomes int.MinValue.
	/// </summary>
	internal static void
	CHslSmartTagCtrl_SetData(HslAppModule.CHslSmartTagCtrl* n, uint pasteOption, int isContainText, int isSupportImage)
	{
		var callbacks = unchecked((HslSmartTagCtrlCliHandle*)((byte*)n + 4));
		if (GetHslSmartTagCtrlCli(callbacks) != null)
		{
			GetHslSmartTagCtrlCli(callbacks).SetData(
				(int)(pasteOption),
				isContainText != 0,
				isSupportImage != 0
				);
		}
	}
}

// CHslSmartTagCtrl_Show
unsafe partial class Module1
{
	/// <summary>
	/// Reads ints 1 through 4 of the du block and skips int 0. isRTLView follows the
	/// nonzero-is-true rule.
	/// </summary>
	internal static void
	CHslSmartTagCtrl_Show(HslAppModule.CHslSmartTagCtrl* n, int viewStyle, Hnc.Type.du* rect, int isRTLView)
	{
		var callbacks = unchecked((HslSmartTagCtrlCliHandle*)((byte*)n + 4));
		if (GetHslSmartTagCtrlCli(callbacks) != null)
		{
			GetHslSmartTagCtrlCli(callbacks).Show(
				viewStyle,
				((int*)rect)[1],
				((int*)rect)[2],
				((int*)rect)[3],
				((int*)rect)[4],
				isRTLView != 0
			);
		}
	}
}

// CHslSmartTagCtrl_Show
unsafe partial class Module1
{
	/// <summary>
	/// This overload positions by page index instead of a rectangle and reaches the three-argument
	/// Show.
	/// </summary>
	internal static void
	CHslSmartTagCtrl_Show(HslAppModule.CHslSmartTagCtrl* n, int viewStyle, int pageIndex, int isRTLView)
	{
		var callbacks = unchecked((HslSmartTagCtrlCliHandle*)((byte*)n + 4));
		if (GetHslSmartTagCtrlCli(callbacks) != null)
		{
			GetHslSmartTagCtrlCli(callbacks).Show(
				viewStyle,
				pageIndex,
				isRTLView != 0
			);
		}
	}
}

// CHslSmartTagCtrl_Update
unsafe partial class Module1
{
	/// <summary>
	/// Uses the same du indices as the rectangle Show, so both Show and Update read identical
	/// fields.
	/// </summary>
	internal static void
	CHslSmartTagCtrl_Update(HslAppModule.CHslSmartTagCtrl* n, int viewStyle, Hnc.Type.du* rect)
	{
		var callbacks = unchecked((HslSmartTagCtrlCliHandle*)((byte*)n + 4));
		if (GetHslSmartTagCtrlCli(callbacks) != null)
		{
			GetHslSmartTagCtrlCli(callbacks).Update(
				viewStyle,
				((int*)rect)[1],
				((int*)rect)[2],
				((int*)rect)[3],
				((int*)rect)[4]
			);
		}
	}
}

// CHslSmartTagCtrl_Update
unsafe partial class Module1
{
	/// <summary>
	/// Page-index overload of Update that carries no rectangle.
	/// </summary>
	internal static void
	CHslSmartTagCtrl_Update(HslAppModule.CHslSmartTagCtrl* n, int viewStyle, int pageIndex)
	{
		var callbacks = unchecked((HslSmartTagCtrlCliHandle*)((byte*)n + 4));
		if (GetHslSmartTagCtrlCli(callbacks) != null)
		{
			GetHslSmartTagCtrlCli(callbacks).Update(
				viewStyle,
				pageIndex
			);
		}
	}
}

// CHslSmartTagCtrl_Hide
unsafe partial class Module1
{
	/// <summary>
	/// Forwards a hide request to the managed smart-tag control.
	/// </summary>
	internal static void
	CHslSmartTagCtrl_Hide(HslAppModule.CHslSmartTagCtrl* n)
	{
		var callbacks = unchecked((HslSmartTagCtrlCliHandle*)((byte*)n + 4));
		if (GetHslSmartTagCtrlCli(callbacks) != null)
		{
			GetHslSmartTagCtrlCli(callbacks).Hide();
		}
	}
}

// CHslSmartTagCtrl_PopupSmartTag
unsafe partial class Module1
{
	/// <summary>
	/// Empty body; popup requests are dropped.
	/// </summary>
	internal static void
	CHslSmartTagCtrl_PopupSmartTag(HslAppModule.CHslSmartTagCtrl* n)
	{
	}
}

// CHslTooltip_ShowTooltipForTracker
unsafe partial class Module1
{
	/// <summary>
	/// Empty body; tracker tooltip data is accepted and discarded.
	/// </summary>
	internal static void
	CHslTooltip_ShowTooltipForTracker(CHslTooltip* n, uint trackerType, int cursorPosX, int cursorPosY, int trackingLeft, int trackingTop, int trackingRight, int trackingBottom, float valueLeft, float valueTop, float valueRight, float valueBottom, float rotation)
	{
	}
}

// CHslTooltip_ShowTooltipForHovering
unsafe partial class Module1
{
	/// <summary>
	/// Empty body; hover tooltip data is accepted and discarded.
	/// </summary>
	internal static void
	CHslTooltip_ShowTooltipForHovering(CHslTooltip* n, int cursorPosX, int cursorPosY, int hoveringLeft, int hoveringTop, int hoveringRight, int hoveringBottom, float valueLeft, float valueTop, float valueRight, float valueBottom, float shapeData)
	{
	}
}

// HslViewScrollSite_EnableScrollbar
unsafe partial class Module1
{
	/// <summary>
	/// Returns 1 for any bar without consulting a handler.
	/// </summary>
	internal static int
	HslViewScrollSite_EnableScrollbar(HslAppModule.HslViewScrollSiteProxy* n, int bar)
	{
		return 1;
	}
}

// HslViewScrollSite_SetScrollbarEnable
unsafe partial class Module1
{
	/// <summary>
	/// Empty body; enable requests are not forwarded.
	/// </summary>
	internal static void
	HslViewScrollSite_SetScrollbarEnable(HslAppModule.HslViewScrollSiteProxy* n, int bar, int enable)
	{
	}
}

// HslViewScrollSite_IsEnableScrollbar
unsafe partial class Module1
{
	/// <summary>
	/// Converts the managed bool into the native int result (true to 1, false to 0). A missing
	/// handler also yields 0.
	/// </summary>
	internal static int
	HslViewScrollSite_IsEnableScrollbar(HslAppModule.HslViewScrollSiteProxy* n, int bar)
	{
		var callbacks = unchecked((HslViewScrollSiteCliHandle*)((byte*)n + 4));
		if (GetHslViewScrollSiteCli(callbacks) != null)
		{
			return (GetHslViewScrollSiteCli(callbacks).IsEnableScrollbar(bar)) ? 1 : 0;
		}
		return 0;
	}
}

// HslViewScrollSite_SetScrollbarVisible
unsafe partial class Module1
{
	/// <summary>
	/// Empty body; visibility changes are not forwarded.
	/// </summary>
	internal static void
	HslViewScrollSite_SetScrollbarVisible(HslAppModule.HslViewScrollSiteProxy* n, int bar, int visible)
	{
	}
}

// HslViewScrollSite_IsVisibleScrollbar
unsafe partial class Module1
{
	/// <summary>
	/// Uses the same bool-to-int conversion as IsEnableScrollbar, so a missing handler reads as not
	/// visible.
	/// </summary>
	internal static int
	HslViewScrollSite_IsVisibleScrollbar(HslAppModule.HslViewScrollSiteProxy* n, int bar)
	{
		var callbacks = unchecked((HslViewScrollSiteCliHandle*)((byte*)n + 4));
		if (GetHslViewScrollSiteCli(callbacks) != null)
		{
			return (GetHslViewScrollSiteCli(callbacks).IsVisibleScrollbar(bar)) ? 1 : 0;
		}
		return 0;
	}
}

// HslViewScrollSite_SetScrollSize
unsafe partial class Module1
{
	/// <summary>
	/// Forwards the total and page extents in X, Y, X, Y order.
	/// </summary>
	internal static void
	HslViewScrollSite_SetScrollSize(HslAppModule.HslViewScrollSiteProxy* n, int totalX, int totalY, int pageX, int pageY)
	{
		var callbacks = unchecked((HslViewScrollSiteCliHandle*)((byte*)n + 4));
		if (GetHslViewScrollSiteCli(callbacks) != null)
		{
			GetHslViewScrollSiteCli(callbacks).SetScrollSize(
				totalX,
				totalY,
				pageX,
				pageY
			);
		}
	}
}

// HslViewScrollSite_ResetScrollSize
unsafe partial class Module1
{
	/// <summary>
	/// Same argument order as SetScrollSize, but it calls ResetScrollSize.
	/// </summary>
	internal static void
	HslViewScrollSite_ResetScrollSize(HslAppModule.HslViewScrollSiteProxy* n, int totalX, int totalY, int pageX, int pageY)
	{
		var callbacks = unchecked((HslViewScrollSiteCliHandle*)((byte*)n + 4));
		if (GetHslViewScrollSiteCli(callbacks) != null)
		{
			GetHslViewScrollSiteCli(callbacks).ResetScrollSize(
				totalX,
				totalY,
				pageX,
				pageY
			);
		}
	}
}

// HslViewScrollSite_ResetScrollPos
unsafe partial class Module1
{
	/// <summary>
	/// Overload with no index that reaches the managed ResetScrollPos().
	/// </summary>
	internal static void
	HslViewScrollSite_ResetScrollPos(HslAppModule.HslViewScrollSiteProxy* n)
	{
		var callbacks = unchecked((HslViewScrollSiteCliHandle*)((byte*)n + 4));
		if (GetHslViewScrollSiteCli(callbacks) != null)
		{
			GetHslViewScrollSiteCli(callbacks).ResetScrollPos();
		}
	}
}

// HslViewScrollSite_ResetScrollPos
unsafe partial class Module1
{
	/// <summary>
	/// Overload that passes the index through to ResetScrollPos(int).
	/// </summary>
	internal static void
	HslViewScrollSite_ResetScrollPos(HslAppModule.HslViewScrollSiteProxy* n, int index)
	{
		var callbacks = unchecked((HslViewScrollSiteCliHandle*)((byte*)n + 4));
		if (GetHslViewScrollSiteCli(callbacks) != null)
		{
			GetHslViewScrollSiteCli(callbacks).ResetScrollPos(index);
		}
	}
}

// HslViewScrollSite_GetScrollLimit
unsafe partial class Module1
{
	/// <summary>
	/// A missing handler yields 0, which the caller cannot tell apart from a real limit of 0.
	/// </summary>
	internal static int
	HslViewScrollSite_GetScrollLimit(HslAppModule.HslViewScrollSiteProxy* n, int bar)
	{
		var callbacks = unchecked((HslViewScrollSiteCliHandle*)((byte*)n + 4));
		if (GetHslViewScrollSiteCli(callbacks) != null)
		{
			return GetHslViewScrollSiteCli(callbacks).GetScrollLimit(bar);
		}
		return 0;
	}
}

// HslViewScrollSite_GetScrollInfo
unsafe partial class Module1
{
	/// <summary>
	/// Fills a native SCROLLINFO in place from the managed scroll handler, writing only the fields
	/// its fMask (info[1]) selects.
	/// </summary>
	internal static int
	HslViewScrollSite_GetScrollInfo(HslAppModule.HslViewScrollSiteProxy* n, int bar, tagSCROLLINFO* pinfo)
	{
		// These values match the Win32 SIF flags and are tested bit by bit, so several can be set
		// in one mask.
		const int SIF_RANGE = 0x1;
		const int SIF_PAGE = 0x2;
		const int SIF_POS = 0x4;
		const int SIF_TRACKPOS = 0x10;

		var callbacks = unchecked((HslViewScrollSiteCliHandle*)((byte*)n + 4));
		if (GetHslViewScrollSiteCli(callbacks) != null)
		{
			// cbSize, fMask, nMin, nMax, nPage, nPos, nTrackPos
			int* info = (int*)pinfo;
			// Example: for fMask = 0x6 (page and position), only info[4] and info[5] are written;
			// nMin, nMax and nTrackPos keep whatever the caller put there.
			if ((info[1] & SIF_PAGE) != 0)
			{
				info[4] = GetHslViewScrollSiteCli(callbacks).GetViewportSize(bar);
			}
			if ((info[1] & SIF_POS) != 0)
			{
				info[5] = GetHslViewScrollSiteCli(callbacks).GetScrollPos(bar);
			}
			if ((info[1] & SIF_RANGE) != 0)
			{
				info[2] = GetHslViewScrollSiteCli(callbacks).GetScrollMin(bar);
				// nMax is filled from GetScrollLimit, the same value the standalone GetScrollLimit
				// callback returns.
				info[3] = GetHslViewScrollSiteCli(callbacks).GetScrollLimit(bar);
			}
			if ((info[1] & SIF_TRACKPOS) != 0)
			{
				info[6] = GetHslViewScrollSiteCli(callbacks).GetTrackPos(bar);
			}
			// Returns 1 whenever a handler exists, even if the mask selected no field.
			return 1;
		}
		// Without a handler nothing in the struct is written and the result is 0.
		return 0;
	}
}

// HslViewScrollSite_SetScrollInfo
unsafe partial class Module1
{
	/// <summary>
	/// Empty body; incoming scroll info and the redraw flag are ignored.
	/// </summary>
	internal static void
	HslViewScrollSite_SetScrollInfo(HslAppModule.HslViewScrollSiteProxy* n, int bar, tagSCROLLINFO* pinfo, int redraw)
	{
	}
}

// HslViewScrollSite_SetScrollPosition
unsafe partial class Module1
{
	/// <summary>
	/// Empty body; position, auto-scroll and page-change arguments are ignored.
	/// </summary>
	internal static void
	HslViewScrollSite_SetScrollPosition(HslAppModule.HslViewScrollSiteProxy* n, int horzPos, int vertPos, [MarshalAs(UnmanagedType.U1)] bool isAutoScroll, [MarshalAs(UnmanagedType.U1)] bool isChangePage)
	{
	}
}

// HslViewScrollSite_SetScrollPos
unsafe partial class Module1
{
	/// <summary>
	/// Reads the position through the pointer and passes its value; nothing is written back to
	/// *pos.
	/// </summary>
	internal static void
	HslViewScrollSite_SetScrollPos(HslAppModule.HslViewScrollSiteProxy* n, int bar, int* pos)
	{
		var callbacks = unchecked((HslViewScrollSiteCliHandle*)((byte*)n + 4));
		if (GetHslViewScrollSiteCli(callbacks) != null)
		{
			GetHslViewScrollSiteCli(callbacks).SetScrollPos(bar, *pos);
		}
	}
}

// HslViewScrollSite_GetScrollPos
unsafe partial class Module1
{
	/// <summary>
	/// Returns 0 when no handler is attached.
	/// </summary>
	internal static int
	HslViewScrollSite_GetScrollPos(HslAppModule.HslViewScrollSiteProxy* n, int bar)
	{
		var callbacks = unchecked((HslViewScrollSiteCliHandle*)((byte*)n + 4));
		if (GetHslViewScrollSiteCli(callbacks) != null)
		{
			return GetHslViewScrollSiteCli(callbacks).GetScrollPos(bar);
		}
		return 0;
	}
}

// HslViewScrollSite_GetScrollSize
unsafe partial class Module1
{
	/// <summary>
	/// Zeros the caller's SIZE first, so it reads (0, 0) when no handler exists. It returns the
	/// same buffer it was given.
	/// </summary>
	internal static tagSIZE*
	HslViewScrollSite_GetScrollSize(HslAppModule.HslViewScrollSiteProxy* n, tagSIZE* r, int bar)
	{
		((int*)r)[0] = 0;
		((int*)r)[1] = 0;
		var callbacks = unchecked((HslViewScrollSiteCliHandle*)((byte*)n + 4));
		if (GetHslViewScrollSiteCli(callbacks) != null)
		{
			// Size has double fields; the int casts truncate toward zero, so a width of 1023.7 is
			// stored as 1023.
			Size scrollSize = GetHslViewScrollSiteCli(callbacks).GetScrollSize(bar);
			((int*)r)[0] = (int)scrollSize.Width;
			((int*)r)[1] = (int)scrollSize.Height;
		}
		return r;
	}
}

// HslViewScrollSite_GetHCCLimit
unsafe partial class Module1
{
	/// <summary>
	/// Queries bar 1 and keeps only the width, truncated to int; a missing handler yields 0.
	/// </summary>
	internal static int
	HslViewScrollSite_GetHCCLimit(HslAppModule.HslViewScrollSiteProxy* n)
	{
		var callbacks = unchecked((HslViewScrollSiteCliHandle*)((byte*)n + 4));
		if (GetHslViewScrollSiteCli(callbacks) != null)
		{
			Size scrollSize = GetHslViewScrollSiteCli(callbacks).GetScrollSize(1);
			return (int)scrollSize.Width;
		}
		return 0;
	}
}

// HslViewScrollSite_GetVCCLimit
unsafe partial class Module1
{
	/// <summary>
	/// Queries bar 0 and keeps only the height, truncated to int; a missing handler yields 0.
	/// </summary>
	internal static int
	HslViewScrollSite_GetVCCLimit(HslAppModule.HslViewScrollSiteProxy* n)
	{
		var callbacks = unchecked((HslViewScrollSiteCliHandle*)((byte*)n + 4));
		if (GetHslViewScrollSiteCli(callbacks) != null)
		{
			Size scrollSize = GetHslViewScrollSiteCli(callbacks).GetScrollSize(0);
			return (int)scrollSize.Height;
		}
		return 0;
	}
}

// HslViewScrollSite_RepositionScrollBars
unsafe partial class Module1
{
	/// <summary>
	/// Empty body; repositioning requests are dropped.
	/// </summary>
	internal static void
	HslViewScrollSite_RepositionScrollBars(HslAppModule.HslViewScrollSiteProxy* n)
	{
	}
}

// HslViewScrollSite_GetScrollBarRect
unsafe partial class Module1
{
	/// <summary>
	/// Writes four zeros into the caller's RECT for any bar and returns that buffer, so every
	/// scroll bar reports an empty rectangle.
	/// </summary>
	internal static tagRECT*
	HslViewScrollSite_GetScrollBarRect(HslAppModule.HslViewScrollSiteProxy* n, tagRECT* r, int bar)
	{
		((int*)r)[0] = 0;
		((int*)r)[1] = 0;
		((int*)r)[2] = 0;
		((int*)r)[3] = 0;
		return r;
	}
}

// HslViewScrollSite_AlwaysShowScrollBar
unsafe partial class Module1
{
	/// <summary>
	/// Checks for a missing handler first and returns false, then returns the handler's answer
	/// directly.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool
	HslViewScrollSite_AlwaysShowScrollBar(HslAppModule.HslViewScrollSiteProxy* n, int bar)
	{
		var callbacks = unchecked((HslViewScrollSiteCliHandle*)((byte*)n + 4));
		if (GetHslViewScrollSiteCli(callbacks) == null)
		{
			return false;
		}
		return GetHslViewScrollSiteCli(callbacks).IsAlwaysShowScrollBar(bar);
	}
}

// HslViewScrollSite_SetPageSize
unsafe partial class Module1
{
	/// <summary>
	/// Empty body; page sizes are not forwarded.
	/// </summary>
	internal static void
	HslViewScrollSite_SetPageSize(HslAppModule.HslViewScrollSiteProxy* n, int workPageX, int workPageY, int defaultPageX, int defaultPageY)
	{
	}
}

// HslViewScrollSite_UpdateViewPosition
unsafe partial class Module1
{
	/// <summary>
	/// Empty body; view position updates are not forwarded.
	/// </summary>
	internal static void
	HslViewScrollSite_UpdateViewPosition(HslAppModule.HslViewScrollSiteProxy* n, int x, int y, int width, int height)
	{
	}
}

// HslViewSite_GetViewScroll
unsafe partial class Module1
{
	/// <summary>
	/// Returns the native interface pointer supplied by the view proxy in the 4-byte slot
	/// unchanged, or null without a proxy.
	/// </summary>
	internal static IHslViewScroll*
	HslViewSite_GetViewScroll(HslAppModule.HslViewSite* n)
	{
		var callbacks = unchecked((HslViewProxyHandle*)((byte*)n + 4));
		if (GetHslViewProxy(callbacks) != null)
		{
			return GetHslViewProxy(callbacks).GetViewScroll();
		}
		return null;
	}
}

// HslViewSite_GetFrameSite
unsafe partial class Module1
{
	/// <summary>
	/// Resolves the frame site through the second handle; a zero IntPtr from the managed side is
	/// returned as a null pointer.
	/// </summary>
	internal static IHslFrameSite*
	HslViewSite_GetFrameSite(HslAppModule.HslViewSite* n)
	{
		// HslViewSite keeps the view proxy handle 4 bytes in and the view-site handle 8 bytes in.
		var auxcbs = unchecked((HslViewSiteCliHandle*)((byte*)n + 8));
		var callbacks = unchecked((HslViewProxyHandle*)((byte*)n + 4));
		if (GetHslViewProxy(callbacks) != null && GetHslViewSiteCli(auxcbs) != null)
		{
			// The extra slot is dereferenced only when both the primary and the extra slot are set.
			IntPtr ref_ret = GetHslViewSiteCli(auxcbs).GetFrameSite();
			if (ref_ret != IntPtr.Zero)
			{
				return (IHslFrameSite*)ref_ret.ToPointer();
			}
		}
		return null;
	}
}

// HslViewSite_GetScrollActionEx
unsafe partial class Module1
{
	/// <summary>
	/// Always returns null; no scroll action object is provided.
	/// </summary>
	internal static IHslScrollAction*
	HslViewSite_GetScrollActionEx(HslAppModule.HslViewSite* n)
	{
		return null;
	}
}

// HslViewSite_GetAAObject
unsafe partial class Module1
{
	/// <summary>
	/// Always returns null; no AA object is provided.
	/// </summary>
	internal static IHslAAObject*
	HslViewSite_GetAAObject(HslAppModule.HslViewSite* n)
	{
		return null;
	}
}

// HslViewSite_GetTooltipCtrl
unsafe partial class Module1
{
	/// <summary>
	/// Passes through the tooltip control pointer from the view proxy, or null without one.
	/// </summary>
	internal static IHslToolTipCtrl*
	HslViewSite_GetTooltipCtrl(HslAppModule.HslViewSite* n)
	{
		var callbacks = unchecked((HslViewProxyHandle*)((byte*)n + 4));
		if (GetHslViewProxy(callbacks) != null)
		{
			return GetHslViewProxy(callbacks).GetTooltipCtrl();
		}
		return null;
	}
}

// HslViewSite_GetViewUpdate
unsafe partial class Module1
{
	/// <summary>
	/// Passes through the view-update interface pointer from the view proxy.
	/// </summary>
	internal static IHslViewUpdate*
	HslViewSite_GetViewUpdate(HslAppModule.HslViewSite* n)
	{
		var callbacks = unchecked((HslViewProxyHandle*)((byte*)n + 4));
		if (GetHslViewProxy(callbacks) != null)
		{
			return GetHslViewProxy(callbacks).GetViewUpdate();
		}
		return null;
	}
}

// HslViewSite_GetViewZoomSite
unsafe partial class Module1
{
	/// <summary>
	/// Passes through the zoom-site interface pointer from the view proxy.
	/// </summary>
	internal static IHslViewZoomSite*
	HslViewSite_GetViewZoomSite(HslAppModule.HslViewSite* n)
	{
		var callbacks = unchecked((HslViewProxyHandle*)((byte*)n + 4));
		if (GetHslViewProxy(callbacks) != null)
		{
			return GetHslViewProxy(callbacks).GetViewZoomSite();
		}
		return null;
	}
}

// HslViewSite_GetRulerUpdate
unsafe partial class Module1
{
	/// <summary>
	/// Passes through the ruler-update interface pointer from the view proxy.
	/// </summary>
	internal static IHslRulerUpdate*
	HslViewSite_GetRulerUpdate(HslAppModule.HslViewSite* n)
	{
		var callbacks = unchecked((HslViewProxyHandle*)((byte*)n + 4));
		if (GetHslViewProxy(callbacks) != null)
		{
			return GetHslViewProxy(callbacks).GetRulerUpdate();
		}
		return null;
	}
}

// HslViewSite_GetCommentViewSite
unsafe partial class Module1
{
	/// <summary>
	/// Always returns null; no comment view site is provided.
	/// </summary>
	internal static IHslCommentViewSite*
	HslViewSite_GetCommentViewSite(HslAppModule.HslViewSite* n)
	{
		return null;
	}
}

// HslViewSite_GetHncOleView
unsafe partial class Module1
{
	/// <summary>
	/// Unlike GetFrameSite, this checks only the 8-byte slot, so it works even when the view proxy
	/// slot is empty.
	/// </summary>
	internal static IHncOleView*
	HslViewSite_GetHncOleView(HslAppModule.HslViewSite* n)
	{
		var auxcbs = unchecked((HslViewSiteCliHandle*)((byte*)n + 8));
		if (GetHslViewSiteCli(auxcbs) != null)
		{
			IntPtr ref_ret = GetHslViewSiteCli(auxcbs).GetHncOleView();
			if (ref_ret != IntPtr.Zero)
			{
				return (IHncOleView*)ref_ret.ToPointer();
			}
		}
		return null;
	}
}

// HslViewSite_GetNotifyPropertyChanged
unsafe partial class Module1
{
	/// <summary>
	/// Passes through the property-changed interface pointer from the view proxy.
	/// </summary>
	internal static IHslNotifyPropertyChanged*
	HslViewSite_GetNotifyPropertyChanged(HslAppModule.HslViewSite* n)
	{
		var callbacks = unchecked((HslViewProxyHandle*)((byte*)n + 4));
		if (GetHslViewProxy(callbacks) != null)
		{
			return GetHslViewProxy(callbacks).GetNotifyPropertyChanged();
		}
		return null;
	}
}

// HslViewSite_UpdateAnimationDlg
unsafe partial class Module1
{
	/// <summary>
	/// Uses only the 8-byte view-site slot and forwards with no arguments.
	/// </summary>
	internal static void
	HslViewSite_UpdateAnimationDlg(HslAppModule.HslViewSite* n)
	{
		var auxcbs = unchecked((HslViewSiteCliHandle*)((byte*)n + 8));
		if (GetHslViewSiteCli(auxcbs) != null)
		{
			GetHslViewSiteCli(auxcbs).UpdateAnimationDlg();
		}
	}
}

// HslViewSite_SetFocusView
unsafe partial class Module1
{
	/// <summary>
	/// Uses only the 8-byte view-site slot and forwards with no arguments.
	/// </summary>
	internal static void
	HslViewSite_SetFocusView(HslAppModule.HslViewSite* n)
	{
		var auxcbs = unchecked((HslViewSiteCliHandle*)((byte*)n + 8));
		if (GetHslViewSiteCli(auxcbs) != null)
		{
			GetHslViewSiteCli(auxcbs).SetFocusView();
		}
	}
}

// HslViewSite_OpenPlaceholderMenu
unsafe partial class Module1
{
	/// <summary>
	/// Empty body; placeholder menu type and bounds are ignored.
	/// </summary>
	internal static void
	HslViewSite_OpenPlaceholderMenu(HslAppModule.HslViewSite* n, IHslViewSite.PlaceholderMenuType type, int left, int top, int width, int height)
	{
	}
}

// HslViewSite_OpenContextMenu
unsafe partial class Module1
{
	/// <summary>
	/// Empty body; context menu requests, including the force and right-button flags, are ignored.
	/// </summary>
	internal static void
	HslViewSite_OpenContextMenu(HslAppModule.HslViewSite* n, IHslViewSite.ContextMenuType type, int left, int top, uint pShapeIden, [MarshalAs(UnmanagedType.U1)] bool isForce, [MarshalAs(UnmanagedType.U1)] bool isRButton)
	{
	}
}

// HslViewSite_CloseLastWorkingPopup
unsafe partial class Module1
{
	/// <summary>
	/// Uses only the 8-byte view-site slot to close the last working popup.
	/// </summary>
	internal static void
	HslViewSite_CloseLastWorkingPopup(HslAppModule.HslViewSite* n)
	{
		var auxcbs = unchecked((HslViewSiteCliHandle*)((byte*)n + 8));
		if (GetHslViewSiteCli(auxcbs) != null)
		{
			GetHslViewSiteCli(auxcbs).CloseLastWorkingPopup();
		}
	}
}

// HslViewSite_ResetTranslateData
unsafe partial class Module1
{
	/// <summary>
	/// Uses only the 8-byte view-site slot to reset translate data.
	/// </summary>
	internal static void
	HslViewSite_ResetTranslateData(HslAppModule.HslViewSite* n)
	{
		var auxcbs = unchecked((HslViewSiteCliHandle*)((byte*)n + 8));
		if (GetHslViewSiteCli(auxcbs) != null)
		{
			GetHslViewSiteCli(auxcbs).ResetTranslateData();
		}
	}
}

// HslViewSite_GetPropertyValue
unsafe partial class Module1
{
	/// <summary>
	/// Always returns null.
	/// </summary>
	internal static void*
	HslViewSite_GetPropertyValue(HslAppModule.HslViewSite* n)
	{
		return null;
	}
}

// HslViewSite_GetZoomRatio
unsafe partial class Module1
{
	/// <summary>
	/// Always returns 0, unlike GetZoom below, whose fallback is 1.
	/// </summary>
	internal static float
	HslViewSite_GetZoomRatio(HslAppModule.HslViewSite* n)
	{
		return 0;
	}
}

// HslViewSite_GetXImageResolution
unsafe partial class Module1
{
	/// <summary>
	/// Always returns 0.
	/// </summary>
	internal static float
	HslViewSite_GetXImageResolution(HslAppModule.HslViewSite* n)
	{
		return 0;
	}
}

// HslViewSite_GetGlContext
unsafe partial class Module1
{
	/// <summary>
	/// Ignores the requested size and always returns null.
	/// </summary>
	internal static void*
	HslViewSite_GetGlContext(HslAppModule.HslViewSite* n, int width, int height)
	{
		return null;
	}
}

// HslViewSite_ReleaseGlContext
unsafe partial class Module1
{
	/// <summary>
	/// Empty body; the context pointer is neither used nor freed here.
	/// </summary>
	internal static void
	HslViewSite_ReleaseGlContext(HslAppModule.HslViewSite* n, void* contextRef)
	{
	}
}

// HslViewUpdate_Update
unsafe partial class Module1
{
	/// <summary>
	/// The native update state is cast through int to the managed ViewUpdateState, so the two enums
	/// must share numeric values. An unmatched number passes through as an undefined enum value,
	/// because C# enum casts do not validate.
	/// </summary>
	internal static void
	HslViewUpdate_Update(CHslViewUpdate* n, IHslViewUpdate.ViewUpdateState state, int left, int top, int width, int height, [MarshalAs(UnmanagedType.U1)] bool isErase)
	{
		var callbacks = unchecked((HslViewUpdateCliHandle*)((byte*)n + 4));
		if (GetHslViewUpdateCli(callbacks) != null)
		{
			GetHslViewUpdateCli(callbacks).Update(
				(HslAppModule.ViewUpdateState)((int)(state)),
				left,
				top,
				width,
				height,
				isErase
			);
		}
	}
}

// HslViewUpdate_UpdateNow
unsafe partial class Module1
{
	/// <summary>
	/// UpdateNow reaches the managed UpdateResetPage. Any nonzero int is true, so 2 or -1 both
	/// count as set.
	/// </summary>
	internal static void
	HslViewUpdate_UpdateNow(CHslViewUpdate* n, int isAsync, int isNotInvalidate)
	{
		var callbacks = unchecked((HslViewUpdateCliHandle*)((byte*)n + 4));
		if (GetHslViewUpdateCli(callbacks) != null)
		{
			GetHslViewUpdateCli(callbacks).UpdateResetPage(
				isAsync != 0,
				isNotInvalidate != 0
			);
		}
	}
}

// HslViewUpdate_ChangePage
unsafe partial class Module1
{
	/// <summary>
	/// isReDraw uses the nonzero-is-true rule before reaching UpdateChangePage.
	/// </summary>
	internal static void
	HslViewUpdate_ChangePage(CHslViewUpdate* n, int isReDraw)
	{
		var callbacks = unchecked((HslViewUpdateCliHandle*)((byte*)n + 4));
		if (GetHslViewUpdateCli(callbacks) != null)
		{
			GetHslViewUpdateCli(callbacks).UpdateChangePage(
				isReDraw != 0
			);
		}
	}
}

// HslViewUpdate_UpdateLivePreview
unsafe partial class Module1
{
	/// <summary>
	/// Parameterless forward to the view-update handler's UpdateLivePreview.
	/// </summary>
	internal static void
	HslViewUpdate_UpdateLivePreview(CHslViewUpdate* n)
	{
		var callbacks = unchecked((HslViewUpdateCliHandle*)((byte*)n + 4));
		if (GetHslViewUpdateCli(callbacks) != null)
		{
			GetHslViewUpdateCli(callbacks).UpdateLivePreview();
		}
	}
}

// HslViewUpdate_UpdateThumbnailPage
unsafe partial class Module1
{
	/// <summary>
	/// Forwards the thumbnail index unchanged.
	/// </summary>
	internal static void
	HslViewUpdate_UpdateThumbnailPage(CHslViewUpdate* n, int index)
	{
		var callbacks = unchecked((HslViewUpdateCliHandle*)((byte*)n + 4));
		if (GetHslViewUpdateCli(callbacks) != null)
		{
			GetHslViewUpdateCli(callbacks).UpdateThumbnailPage(index);
		}
	}
}

// HslViewUpdate_HscrollRange
unsafe partial class Module1
{
	/// <summary>
	/// Empty body; horizontal range updates are dropped.
	/// </summary>
	internal static void
	HslViewUpdate_HscrollRange(CHslViewUpdate* n)
	{
	}
}

// HslViewUpdate_VscrollRange
unsafe partial class Module1
{
	/// <summary>
	/// Empty body; vertical range updates are dropped.
	/// </summary>
	internal static void
	HslViewUpdate_VscrollRange(CHslViewUpdate* n)
	{
	}
}

// HslViewUpdate_MoveLineCaretCell
unsafe partial class Module1
{
	/// <summary>
	/// Empty body; caret bounds and angle are ignored.
	/// </summary>
	internal static void
	HslViewUpdate_MoveLineCaretCell(CHslViewUpdate* n, int left, int top, int width, int height, float angle)
	{
	}
}

// HslViewZoomSite_GetZoom
unsafe partial class Module1
{
	/// <summary>
	/// Falls back to 1 without a handler, which leaves any value scaled by the result unchanged.
	/// </summary>
	internal static float
	HslViewZoomSite_GetZoom(CHslViewZoomSite* n)
	{
		var callbacks = unchecked((HslViewZoomSiteCliHandle*)((byte*)n + 4));
		if (GetHslViewZoomSiteCli(callbacks) != null)
		{
			return GetHslViewZoomSiteCli(callbacks).GetZoom();
		}
		return 1;
	}
}

// HslViewZoomSite_GetFitZoom
unsafe partial class Module1
{
	/// <summary>
	/// Falls back to 1 without a handler, the same as GetZoom.
	/// </summary>
	internal static float
	HslViewZoomSite_GetFitZoom(CHslViewZoomSite* n)
	{
		var callbacks = unchecked((HslViewZoomSiteCliHandle*)((byte*)n + 4));
		if (GetHslViewZoomSiteCli(callbacks) != null)
		{
			return GetHslViewZoomSiteCli(callbacks).GetFitZoom();
		}
		return 1;
	}
}

// HslViewZoomSite_SetZoom
unsafe partial class Module1
{
	/// <summary>
	/// The native SetZoom maps to the managed SetRatioZoom, with the float passed unchanged.
	/// </summary>
	internal static void
	HslViewZoomSite_SetZoom(CHslViewZoomSite* n, float zoom)
	{
		var callbacks = unchecked((HslViewZoomSiteCliHandle*)((byte*)n + 4));
		if (GetHslViewZoomSiteCli(callbacks) != null)
		{
			GetHslViewZoomSiteCli(callbacks).SetRatioZoom(
				zoom
			);
		}
	}
}

// HslWorkspaceUISite_Update
unsafe partial class Module1
{
	/// <summary>
	/// Resolves the workspace site through its own handle type at the same 4-byte offset and
	/// forwards the id with the one-byte view-update flag.
	/// </summary>
	internal static void
	HslWorkspaceUISite_Update(CHslWorkspaceUISite* n, int id, [MarshalAs(UnmanagedType.U1)] bool bViewUpdate)
	{
		var callbacks = unchecked((HslWorkspaceSiteHandle*)((byte*)n + 4));
		if (GetHslWorkspaceSite(callbacks) != null)
		{
			GetHslWorkspaceSite(callbacks).Update(
				id,
				bViewUpdate
			);
		}
	}
}
