using System.Text;
using System.Windows;
using System.Windows.Controls;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HwordAppModule;
using Hword.Util;

namespace Hword.Updater.File
{
	/// <summary>
	/// Shown only when neither the "TFOffice" nor the "DisableOnlineService" option is set; either
	/// one alone hides the command.
	/// </summary>
	class WebQnADlgUpdater : HwordUpdater, IOptionalVisibility
	{
		public bool IsVisible(Widget widget)
		{
			bool isShow = true;
			
			// 라이트 버전 질문하기 숨김
			if(widget.Engine.Framework.IsOption("TFOffice")
			|| widget.Engine.Framework.IsOption("DisableOnlineService"))
			{
				isShow = false;
			}

			return isShow;
		}

		/// <summary>
		/// Visibility is set from IsVisible on every call, so a widget hidden earlier comes back
		/// once both options are clear.
		/// </summary>
		protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
		{
			base.OnVisible(widget);

			if(IsVisible(widget))
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Show;
			}
			else
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
			}
		}
	}

	/// <summary>
	/// Follows the same rule as WebQnADlgUpdater: hidden under "TFOffice" or
	/// "DisableOnlineService".
	/// </summary>
	class OfficeHoneyPotUpdater : HwordUpdater, IOptionalVisibility
	{
		public bool IsVisible(Widget widget)
		{
			bool isShow = true;
			
			// 라이트 버전 숨김
			if( widget.Engine.Framework.IsOption("TFOffice") ||
				widget.Engine.Framework.IsOption("DisableOnlineService") )
			{
				isShow = false;
			}

			return isShow;
		}

		protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
		{
			base.OnVisible(widget);

			if(IsVisible(widget))
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Show;
			}
			else
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
			}
		}
	}

	/// <summary>
	/// Hidden under "TFOffice" or "DisableOnlineService", the same test as the other online
	/// commands above.
	/// </summary>
	class UserFeedbackDlgUpdater : HwordUpdater, IOptionalVisibility
	{
		public bool IsVisible(Widget widget)
		{
			bool isShow = true;

			// 라이트 버전 사용자 피드백 숨김
			if(widget.Engine.Framework.IsOption("TFOffice")
			|| widget.Engine.Framework.IsOption("DisableOnlineService"))
			{
				isShow = false;
			}

			return isShow;
		}

		protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
		{
			base.OnVisible(widget);

			if(IsVisible(widget))
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Show;
			}
			else
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
			}
		}
	}

	/// <summary>
	/// Unlike the updaters above, "TFOffice" alone does not hide this; it takes both "TFOffice" and
	/// "LightSize", or "DisableOnlineService" by itself.
	/// </summary>
	class OnlineUpdater : HwordUpdater, IOptionalVisibility
	{
		public bool IsVisible(Widget widget)
		{
			bool isShow = true;
			
			// 라이트@일시 숨김
			if( (widget.Engine.Framework.IsOption("TFOffice")
			  && widget.Engine.Framework.IsOption("LightSize"))
			||  widget.Engine.Framework.IsOption("DisableOnlineService") )
			{
				isShow = false;
			}

			return isShow;
		}

		protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
		{
			base.OnVisible(widget);

			if(IsVisible(widget))
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Show;
			}
			else
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
			}
		}
	}

	/// <summary>
	/// Save As is hidden while the selection is of type kBlockDelivering, and SaveBlockDlgUpdater
	/// shows its own command in exactly that state.
	/// </summary>
	class SaveAsDlgUpdater : HwordUpdater
	{
		protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget,
			int flag)
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			// With no active frame or marker the widget keeps whatever visibility it last had.
			if (frame == null) return;

			HwordAppModule.HwordMarkerProxy marker = frame.Marker;
			if (marker == null) return;

			HwordAppModule.SelectionType selType = marker.GetSelectionType();
			// 배달 중
			if (selType == HwordAppModule.SelectionType.kBlockDelivering)
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
			}
			else
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Show;
			}
		}
	}

	/// <summary>
	/// Shown only while the selection is kBlockDelivering and the widget is enabled, so a disabled
	/// command stays hidden even in that state.
	/// </summary>
	class SaveBlockDlgUpdater : HwordUpdater
	{
		protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget,
			int flag)
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null) return;

			HwordAppModule.HwordMarkerProxy marker = frame.Marker;
			if (marker == null) return;

			HwordAppModule.SelectionType selType = marker.GetSelectionType();
			// 배달 중
			if (selType == HwordAppModule.SelectionType.kBlockDelivering &&
			widget.IsEnabled)
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Show;
			}
			else
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
			}
		}

		/// <summary>
		/// A forced update goes through the same OnUpdate path, passing -1 as the flag.
		/// </summary>
		protected override void ForcedUpdate(Hnc.Controls.Widgets.Widget widget)
		{
			OnUpdate(widget, -1);
		}
	}

	class PrevPageUpdater : HwordUpdater
	{
		protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget,
			int flag)
		{
		}
	}

	class NextPageUpdater : HwordUpdater
	{
		protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget,
			int flag)
		{
		}
	}

	class ConvertBrailleButtonUpdater : HwordUpdater
	{
		protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
		{
			base.OnVisible(widget);

			// The inverse of LanguageDlgUpdater: this is hidden exactly when "TFOffice" is set.
			widget.Visibility = (widget.Engine.Framework.IsOption("TFOffice")) ? Hnc.Controls.AttrType.Visibility.Hide : Hnc.Controls.AttrType.Visibility.Show;
		}
	}

	class DownloadFormsDlgUpdater : HwordUpdater
	{
		protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
		{
			base.OnVisible(widget);

			widget.Visibility = (widget.Engine.Framework.IsOption("TFOffice")) ? Hnc.Controls.AttrType.Visibility.Hide : Hnc.Controls.AttrType.Visibility.Show;
		}
	}

	class LanguageDlgUpdater : HwordUpdater
	{
		protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
		{
			base.OnVisible(widget);

			// Visibility and enabled state are switched together so a hidden command cannot still
			// be invoked.
			if (widget.Engine.Framework.IsOption("TFOffice"))
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Show;
				widget.IsEnabled = true;
			}
			else
			{				
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
				widget.IsEnabled = false;
			}
		}
	}

#if HWORD_SECOND_VERSION // second version: DeleteNonFileUpdater.cs (with the temp-file filter) is the one built
	class DeleteNonFileUpdater : HwordUpdater
	{

		protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget,
			int flag)
		{
			if ((widget == null) && (widget is Hnc.Controls.Widgets.MenuItemBase))
				return;

			// When the frame site uses another app's recent list, a null name is passed; otherwise
			// the list is filtered by this app's name.
			bool useOtherAppList = widget.Engine.FrameSite.UseOtherAppRecentFileList;
			int count = useOtherAppList ? widget.Engine.RecentManager.GetRecentFileListInfos(null).Count
				: widget.Engine.RecentManager.GetRecentFileListInfos(widget.Engine.PathManager.AppName).Count;
			bool hasItem = (0 < count) ? true : false;

			// Disabled when the recent-file list is empty, e.g. a count of 0 gives IsEnabled
			// false.
			widget.IsEnabled = hasItem;
		}
	}
#endif

	class DocSecurityDlgUpdater : HwordUpdater
	{
	}

    class DocPasswordDlgUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget,
            int flag)
        {
			Hnc.Controls.Widgets.Button button
				= widget as Hnc.Controls.Widgets.Button;
			if (button == null)
				return;

			HwordFrame activeFrameSite = HwordFrameManager.Instance.ActiveFrame;
			
			// Only the OLE-server case is handled, and there the button is disabled; in every
			// other case the enabled state is left as it was.
			if (activeFrameSite.IsOleServerMode())
			{
				button.IsEnabled = false;
				return;
			}       	
        }
    }

    class SaveUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
		    return base.OnIsEnabled();
        }
	}

	/// <summary>
	/// Hidden only by "DisableOnlineService"; "TFOffice" and "LightSize" have no effect here.
	/// </summary>
	class SendButtonUpdater : HwordUpdater, IOptionalVisibility
	{
		public bool IsVisible(Widget widget)
		{
			bool isShow = true;

			// 라이트@ 전송하기 숨김
			if( widget.Engine.Framework.IsOption("DisableOnlineService") )
			{
				isShow = false;
			}

			return isShow;
		}

		protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
		{
			base.OnVisible(widget);

			if(IsVisible(widget))
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Show;
			}
			else
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
			}
		}
	}

	/// <summary>
	/// Same rule as OnlineUpdater: hidden when both "TFOffice" and "LightSize" are set, or when
	/// "DisableOnlineService" is set.
	/// </summary>
	class SendToTalkafeUpdater : HwordUpdater, IOptionalVisibility
	{
		public bool IsVisible(Widget widget)
		{
			bool isShow = true;
			
			// 라이트@일시 숨김
			if( (widget.Engine.Framework.IsOption("TFOffice")
			  && widget.Engine.Framework.IsOption("LightSize"))
			||  widget.Engine.Framework.IsOption("DisableOnlineService") )
			{
				isShow = false;
			}

			return isShow;
		}

		protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
		{
			base.OnVisible(widget);

			if(IsVisible(widget))
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Show;
			}
			else
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
			}
		}
	}

	/// <summary>
	/// Shown only when "TFOffice", "LightSize" and "TFCloud" are all set and "DisableOnlineService"
	/// is not; any one check failing hides it.
	/// </summary>
	class MellevanConnectDlgUpdater : HwordUpdater, IOptionalVisibility
	{
		public bool IsVisible(Widget widget)
		{
			bool isShow = true;
			
			// 라이트@ && 클라우드에서만 보일것
			if( !widget.Engine.Framework.IsOption("TFOffice")
			||  !widget.Engine.Framework.IsOption("LightSize")
			||  !widget.Engine.Framework.IsOption("TFCloud")
			||  widget.Engine.Framework.IsOption("DisableOnlineService") )
			{
				isShow = false;
			}

			return isShow;
		}

		protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
		{
			base.OnVisible(widget);

			if(IsVisible(widget))
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Show;
			}
			else
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
			}
		}
	}

	/// <summary>
	/// Shown only when "TFOffice", "LightSize" and "EnableDropbox" are set and online service is
	/// not disabled.
	/// </summary>
	class DropboxDlgUpdater : HwordUpdater, IOptionalVisibility
	{
		public bool IsVisible(Widget widget)
		{
			bool isShow = true;
			
			// 라이트@에서만 보일것
			if( !widget.Engine.Framework.IsOption("TFOffice")
			||  !widget.Engine.Framework.IsOption("LightSize")
			||  !widget.Engine.Framework.IsOption("EnableDropbox")
			||  widget.Engine.Framework.IsOption("DisableOnlineService") )
			{
				isShow = false;
			}

			return isShow;
		}

		protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
		{
			base.OnVisible(widget);

			if(IsVisible(widget))
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Show;
			}
			else
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
			}

			// The "IDC_CloudService" separator in the parent is hidden when none of the three
			// cloud options is on, or outside the "TFOffice"+"LightSize" edition. It is never
			// shown again from here.
			if(!widget.Engine.Framework.IsOption("TFOffice")
			|| !widget.Engine.Framework.IsOption("LightSize")
			|| (!widget.Engine.Framework.IsOption("EnableDropbox")
			 && !widget.Engine.Framework.IsOption("EnableGoogleDrive")
			 && !widget.Engine.Framework.IsOption("EnableYandexDisk")))
			{
				Hnc.Controls.Views.IView logInDropboxSep = widget.Parent.Find("IDC_CloudService", false);
				if(logInDropboxSep != null)
					logInDropboxSep.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
			}
		}
	}

	class LogInDropboxDlgUpdater : HwordUpdater
	{
		protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
		{	
			base.OnUpdate(widget, flag);
			
			Hnc.Controls.Widgets.Button button = widget as Hnc.Controls.Widgets.Button;
			// A proxy is built on every update to check the session; it is disposed at the end of
			// this method.
			HncOfficeModule.HncCloudServiceUtilProxy cloudProxy = new HncOfficeModule.HncCloudServiceUtilProxy(HncOfficeModule.CloudServiceType.CLOUD_TYPE_DROPBOX);
			
			// With a live session the caption switches to log-out without an ellipsis; the log-in
			// caption carries one because it opens a dialog.
			if(cloudProxy.FindSession())
			{
				button.Caption = HwordApp.ControlEngine.StringManager.GetString("IDS_LogOutDropbox", false);
				button.IsElipsis = false;
			}
			else
			{
				button.Caption = HwordApp.ControlEngine.StringManager.GetString("IDS_LogInDropbox", false);
				button.IsElipsis = true;
			}
			
			cloudProxy.Dispose();
		}
	}

	class GoogleDriveDlgUpdater : HwordUpdater, IOptionalVisibility
	{
		public bool IsVisible(Widget widget)
		{
			bool isShow = true;
			
			// 라이트@에서만 보일것
			if( !widget.Engine.Framework.IsOption("TFOffice")
			||  !widget.Engine.Framework.IsOption("LightSize")
			||  !widget.Engine.Framework.IsOption("EnableGoogleDrive")
			||  widget.Engine.Framework.IsOption("DisableOnlineService") )
			{
				isShow = false;
			}

			return isShow;
		}

		protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
		{
			base.OnVisible(widget);

			if(IsVisible(widget))
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Show;
			}
			else
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
			}
		}
	}

	/// <summary>
	/// Same log-in/log-out caption switch as the Dropbox button, done for the Google Drive session.
	/// </summary>
	class LogInGoogleDriveDlgUpdater : HwordUpdater
	{
		protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
		{	
			base.OnUpdate(widget, flag);
			
			Hnc.Controls.Widgets.Button button = widget as Hnc.Controls.Widgets.Button;
			HncOfficeModule.HncCloudServiceUtilProxy cloudProxy = new HncOfficeModule.HncCloudServiceUtilProxy(HncOfficeModule.CloudServiceType.CLOUD_TYPE_GOOGLEDRIVE);
			
			if(cloudProxy.FindSession())
			{
				button.Caption = HwordApp.ControlEngine.StringManager.GetString("IDS_LogOutGoogleDrive", false);
				button.IsElipsis = false;
			}
			else
			{
				button.Caption = HwordApp.ControlEngine.StringManager.GetString("IDS_LogInGoogleDrive", false);
				button.IsElipsis = true;
			}
			
			cloudProxy.Dispose();
		}
	}

	class YandexDiskDlgUpdater : HwordUpdater, IOptionalVisibility
	{
		public bool IsVisible(Widget widget)
		{
			bool isShow = true;
			
			// 라이트@에서만 보일것
			if( !widget.Engine.Framework.IsOption("TFOffice")
			||  !widget.Engine.Framework.IsOption("LightSize")
			||  !widget.Engine.Framework.IsOption("EnableYandexDisk")
			||  widget.Engine.Framework.IsOption("DisableOnlineService") )
			{
				isShow = false;
			}

			return isShow;
		}

		protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
		{
			base.OnVisible(widget);

			if(IsVisible(widget))
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Show;
			}
			else
			{
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
			}
		}
	}

	/// <summary>
	/// Same log-in/log-out caption switch, done for the Yandex Disk session.
	/// </summary>
	class LogInYandexDiskDlgUpdater : HwordUpdater
	{
		protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
		{	
			base.OnUpdate(widget, flag);
			
			Hnc.Controls.Widgets.Button button = widget as Hnc.Controls.Widgets.Button;
			HncOfficeModule.HncCloudServiceUtilProxy cloudProxy = new HncOfficeModule.HncCloudServiceUtilProxy(HncOfficeModule.CloudServiceType.CLOUD_TYPE_YANDEXDISK);
			
			if(cloudProxy.FindSession())
			{
				button.Caption = HwordApp.ControlEngine.StringManager.GetString("IDS_LogOutYandexDisk", false);
				button.IsElipsis = false;
			}
			else
			{
				button.Caption = HwordApp.ControlEngine.StringManager.GetString("IDS_LogInYandexDisk", false);
				button.IsElipsis = true;
			}
			
			cloudProxy.Dispose();
		}
	}
}
