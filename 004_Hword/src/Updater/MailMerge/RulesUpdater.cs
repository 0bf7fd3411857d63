/*
 * Updaters for mail merge record controls. The record-rule button needs at least one merge record
 * and collapses with the online-service option, and the next-record button only sets its caption.
 * The record box shows the active record number, one-based, and the greetings button is shown only
 * when engine property 104 is true.
 */
using System;

namespace Hword.Updater.MailMerge
{
    class RulesUpdater : CollapseDisableOnlineServiceUpdater
    {
        /// <summary>
        /// With no marker or zero merge records the widget is disabled; otherwise the base hook
        /// decides.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            if (HwordApp.Marker == null)
                return false;

            if (HwordApp.Marker.GetMailMergeRecordCount() == 0)
                return false;
            return base.OnIsEnabled();
        }
    }

/// <summary>
/// 다음 데이터, 다음 주소록에 대한 Updater
/// </summary>
    class NextRuleUpdater : HwordUpdater
    {
        /// <summary>
        /// Only the caption is set, and base OnUpdate is skipped, so no action-manager state
        /// reaches this button.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return;

            if (HwordApp.Marker == null)
                return;

            Hnc.Controls.Widgets.Button button = widget as Hnc.Controls.Widgets.Button;
            if (button == null)
                return;
            button.Caption = HwordApp.StringManager.GetString("IDS_NextRecord");
        }
    }

    class OpenAnExistingListDlgUpdater : HwordUpdater
    {
        /// <summary>
        /// Returns the same result as the base hook, leaving command-level checks to decide.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            return true;
        }
    }

    class MoveRecordUpdater : CollapseDisableOnlineServiceUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return;

            if (HwordApp.Marker == null)
                return;

            Hnc.Controls.Widgets.Edit edit = widget as Hnc.Controls.Widgets.Edit;
            if (edit == null)
                return;


            // The active index is zero-based, so index 0 is shown as "1". With no records, the box
            // is disabled and emptied.
            if (HwordApp.Marker.GetMailMergeRecordCount() > 0)
            {
                edit.IsEnabled = true;
                int curRecord = HwordApp.Marker.GetMailMergeActiveRecordIndex() + 1;
                edit.Text = Convert.ToString(curRecord);
            }
            else
            {
                edit.IsEnabled = false;
                edit.Text = "";
            }
        }
    }

    class JapaneseGreetingsUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            // The base call runs first so the button still receives action-manager state;
            // afterwards only its visibility is chosen.
            base.OnUpdate(widget, flag);

            Hnc.Controls.Widgets.Button button = widget as Hnc.Controls.Widgets.Button;

            if (button == null)
                return;

            if (HwordApp.Marker == null)
                return;

            bool IsJapanese = false;
            // IsJapanese starts false, so it stays false unless GetProperty writes true into it.
            HwordApp.Instance.EngineSiteProxy.GetProperty(104, ref IsJapanese);

            if (IsJapanese)
                button.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            else
                button.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
        }
    }
}
