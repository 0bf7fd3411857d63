/*
 * Updates numeric input widgets. OnGetValue asks the active frame's UI helper for the value of
 * this updater's ActionID, and OnIsEnable asks the action manager whether that action is enabled.
 * Subclasses can override either step.
 */
using Hnc.Controls.Widgets;
using System.Collections.Generic;

namespace Hword.Updater
{
	/// <summary>
	/// 与数字有关的控件使用这个更新器。
	/// </summary>
	class HwordNumberEditableUpdater : HwordUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			INumberEditable input = widget as INumberEditable;
			if (input == null)
				return;
			// A false Key marks the value as unknown, so the widget shows don't-care instead of a
			// number.
			KeyValuePair<bool,float> value = this.OnGetValue();
			if (value.Key)
				input.Value = (double)value.Value;
			else
				input.IsDontCare = true;
			input.IsEnabled = OnIsEnable();
		}

		/// <summary>
		/// 获取数值。默认无法获取数据。
		/// 返回Key为true时，Value才有意义；
		/// 否则，数据无法确定，表现为Dontcare值。
		/// </summary>
		/// <returns></returns>
		protected virtual KeyValuePair<bool,float> OnGetValue()
		{
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return new KeyValuePair<bool,float>(false, 0f);
            HwordAppModule.HwordUIHelper helper = frame.FrameProxy.GetUIHelper();
            if (helper == null)
                return new KeyValuePair<bool,float>(false, 0f);
            return helper.GetValue(this.ActionID);
		}

		protected virtual bool OnIsEnable()
		{
            bool isEnabled = false;
            bool handle = false;
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return true;
            // UpdateAction reports through ref arguments. When it returns false the action is
            // unhandled and the widget stays enabled, as it also does with no active frame.
            if (HwordAppModule.HwordActionManager.GetInstance().UpdateAction(frame.Marker, frame.ActiveView.GetViewProxy(), frame.Document, ActionID, ref isEnabled, ref handle))
                return isEnabled;
			return true;
		}
	}
}
