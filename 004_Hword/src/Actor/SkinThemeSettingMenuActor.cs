/*
 * Shows a skin-theme menu under the settings button. Picking a theme previews it at once, Apply
 * makes the selection permanent, and closing without applying restores the skin that was active
 * when the menu opened. The fields carry state between Run and the menu's handlers: prevSkinName
 * is the snapshot to restore, selectedSkinName is the last theme passed to ChangeSkin,
 * isSkinChanged records an applied change, and contextMenu lets the buttons close the menu.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Manager;
using Hnc.Controls.Views;
using Hnc.Frame;
using Hword;

namespace Hword.Actor
{
    class SkinThemeSettingMenuActor : HwordActor
    {
        string prevSkinName = string.Empty;
        string selectedSkinName = string.Empty;
        bool isSkinChanged = false;
        ContextMenu contextMenu = null;

        public override bool Run(RunEventArgs args)
        {
            // The Engine and its PathManager are needed later for the current skin name and for
            // the Closed handler, so a missing one ends Run early.
            if (args == null || args.Sender == null || args.Engine == null || args.Engine.PathManager == null)
                return false;

            Button btnSkinSetting = args.Sender as Button;
            if (btnSkinSetting == null)
                return false;

            contextMenu = args.Engine.ContextMenuManager.Load("IDC_SkinThemeSettingMenu", true);
            if (contextMenu == null)
                return false;

            // Snapshot of the skin in use; the radios compare against it, and cancelling or
            // closing without Apply restores it.
            prevSkinName = args.Engine.PathManager.SkinName;
            selectedSkinName = string.Empty;

            contextMenu.PlacementTarget = (args.Sender as Button).GetNativeImpl() as UIElement;
            contextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
            // StaysOpen keeps the menu open while radios are clicked, so several themes can be
            // previewed before choosing.
            contextMenu.StaysOpen = true;

            Button userSetting = contextMenu.Find("IDC_UserSettingButton", true) as Button;
            if (userSetting != null)
            {
                userSetting.Commanding += UserSetting_Commanding;
            }

            Radio basicSkin = contextMenu.Find("IDC_BasicSkin", true) as Radio;
            if (basicSkin != null)
            {
                // A radio is pre-checked when its theme equals the snapshot, so the menu opens
                // showing the current skin.
                if (SkinManager.DramezaTheme == prevSkinName)
                {
                    basicSkin.IsChecked = true;
                }
                basicSkin.Commanding += Radio_Commanding;
            }

            Radio lightGray = contextMenu.Find("IDC_LightGray", true) as Radio;
            if (lightGray != null)
            {
                if (SkinManager.LightGrayTheme == prevSkinName)
                {
                    lightGray.IsChecked = true;
                }
                lightGray.Commanding += Radio_Commanding;
            }

            Radio darkSkin = contextMenu.Find("IDC_DarkSkin", true) as Radio;
            if (darkSkin != null)
            {
                if (SkinManager.DarkTheme == prevSkinName)
                {
                    darkSkin.IsChecked = true;
                }
                darkSkin.Commanding += Radio_Commanding;
            }

            //시스템 테마 지원 여부 검증 - win7: 다크모드 지원 X
            Radio systemSetting = contextMenu.Find("IDC_SystemSetting", true) as Radio;
            if (systemSetting != null)
            {
                // When the app's system theme reports Light, the option is disabled and gets no
                // handler, so it can never be selected.
                if (SkinManager.GetAppSystemTheme() == SkinManager.ThemeType.Light)
                {
                    systemSetting.IsEnabled = false;
                }
                else
                {
                    if (SkinManager.AppSystemTheme == prevSkinName)
                    {
                        systemSetting.IsChecked = true;
                    }
                    systemSetting.Commanding += Radio_Commanding;
                }
            }

            Button applySetting = contextMenu.Find("IDC_Setting", true) as Button;
            applySetting.Commanding += SettingButton_Commanding;

            Button canselButton = contextMenu.Find("IDC_Cancel", true) as Button;
            canselButton.Commanding += CancelButton_Commanding;

            // Closing without an applied change reverts any preview, and the settings button is
            // unchecked so it no longer looks pressed.
            contextMenu.Closed += (s, e) => {
                if (!isSkinChanged)
                    SkipSkin(args.Engine);

                btnSkinSetting.IsChecked = false;
            };
            btnSkinSetting.IsChecked = true;
            contextMenu.IsOpen = true;

            return true;
        }

        private void SkipSkin(Engine engine)
        {
            if (engine == null)
                return;

            // An empty snapshot leaves nothing known to restore, so the current skin is kept.
            if (string.IsNullOrEmpty(prevSkinName))
                return;

            // The old skin is restored with the same true flag that ChangeSkin passes for
            // previews.
            engine.FrameSite.ChangeSkin(prevSkinName, true);
        }

        private void CancelButton_Commanding(object sender, System.EventArgs e)
        {
            Button canselButton = sender as Button;
            if (canselButton == null)
                return;

            if (canselButton.Engine == null)
                return;

            //미적용된 스킨은 미리보기 상태로 되어있기 때문에 이전 스킨으로 되돌리는 작업이 필요
            SkipSkin(canselButton.Engine);
            contextMenu.IsOpen = false;
        }

        private void SettingButton_Commanding(object sender, System.EventArgs e)
        {
            Button applySetting = sender as Button;
            if (applySetting == null)
                return;

            // Apply only commits when a theme was previewed; otherwise it just closes the menu,
            // and the Closed handler then restores the snapshot.
            if (applySetting != null && applySetting.Engine != null && !string.IsNullOrEmpty(selectedSkinName))
            {
                ChangeSkin(applySetting.Engine, false, selectedSkinName);
            }

            contextMenu.IsOpen = false;
        }

        private void UserSetting_Commanding(object sender, System.EventArgs e)
        {
            Button userSetting = sender as Button;
            if (userSetting == null)
                return;

            if (userSetting == null || userSetting.Engine == null || userSetting.Engine.PathManager == null)
                return;

            // The user configuration dialog is modal and is disposed when it closes.
            using (var dlg = new UserConfigDlg(userSetting.Engine, HwordApp.Instance.FrameEngine as FrameEngine))
            {
                dlg.ShowDialog();
            }
        }

        private void Radio_Commanding(object sender, System.EventArgs e)
        {
            Radio skinSetting = sender as Radio;
            if (skinSetting == null || skinSetting.Engine == null)
                return;

            // This local is distinct from the field; ChangeSkin stores the chosen value into the
            // field itself.
            string selectedSkinName = string.Empty;

            switch (skinSetting.Id)
            {
                case "IDC_BasicSkin":
                    selectedSkinName = SkinManager.DramezaTheme;
                    break;
                case "IDC_LightGray":
                    selectedSkinName = SkinManager.LightGrayTheme;
                    break;
                case "IDC_DarkSkin":
                    selectedSkinName = SkinManager.DarkTheme;
                    break;
                case "IDC_SystemSetting":
                    selectedSkinName = SkinManager.AppSystemTheme;
                    break;
            }

            // Radios always preview with isPreview true; only the Apply button commits.
            ChangeSkin(skinSetting.Engine, true, selectedSkinName);
        }

        private void ChangeSkin(Engine engine, bool isPreview, string skinName)
        {
            if (engine == null)
                return;

            //기본 스킨을 변경하지 않은 상태로 닫는 경우 기본 스킨을 재적용하기 위한 방어코드 
            if (string.IsNullOrEmpty(selectedSkinName) && skinName == prevSkinName)
                return;

            // 이전 선택한 스킨 기억
            selectedSkinName = skinName;
            // Before any preview, choosing the snapshot skin returns early above; after one, any
            // choice goes through, including a return to the snapshot. With prevSkinName set to
            // the dark theme, picking dark first does nothing, but light then dark previews both.
            engine.FrameSite.ChangeSkin(selectedSkinName, isPreview);

            if (!isPreview)
            {
                // Marks the change as committed so the Closed handler will not revert it.
                isSkinChanged = true;
                engine.Framework.ShowMessageBox(engine.StringManager.GetString("IDS_SkinSettingInfo", false));
            }
        }
    }
}
