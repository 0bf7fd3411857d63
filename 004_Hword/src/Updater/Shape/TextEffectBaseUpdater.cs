/*
 * Pushes one numeric text-effect value into a Slider or Spin widget. OnUpdate gets a parameter set
 * from the subclass through CreateHncParameterSet, asks IsApplyEffect whether the item numbered
 * SetId is present, and reads it through GetValue. Each subclass sets SetId in its constructor,
 * supplies the set, and overrides GetValue where the item is stored as an integer. OnUpdate
 * disposes the set on every path after it is created.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    internal class TextEffectBaseUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // A null widget or missing UI helper leaves the widget untouched and creates no set.
            if (widget == null)
            {
                return;
            }

            //UIHelper
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            //set
            HncParameterSet set = CreateHncParameterSet(ref uiHelper);
            // The widget is cast to both types; a widget that is neither still reaches the final
            // dispose.
            Slider slider = widget as Slider;
            Spin spin = widget as Spin;
            // An absent effect resets a slider to its minimum and marks a spin as don't-care, each
            // returning early; any other widget type continues to GetValue.
            if (IsApplyEffect(ref set) == false)
            {
                if (slider != null)
                {
                    slider.Cur = slider.Min;
                    set?.Dispose();
                    return;
                }

                if (spin != null)
                {
                    spin.IsDontCare = true;
                    set?.Dispose();
                    return;
                }
            }

            // Example: a slider whose set holds 30 under SetId gets Cur = 30; a spin gets the same
            // value.
            double cur = GetValue(ref set);
            if (slider != null)
            {
                slider.Cur = cur;
                set?.Dispose();
                return;
            }

            if (spin != null)
            {
                spin.Cur = cur;
                set?.Dispose();
                return;
            }

            set.Dispose();
            set = null;

        }

        /// <summary>
        /// Returns null by default, which IsApplyEffect treats as no effect; OnUpdate owns and
        /// disposes whatever set a subclass returns.
        /// </summary>
        protected virtual HncParameterSet CreateHncParameterSet(ref HwordUIHelper uiHelper)
        {
            return null;
        }

        /// <summary>
        /// Reads SetId as a float, giving 0 when the item is absent.
        /// </summary>
        protected virtual double GetValue(ref HncParameterSet set)
        {
            double result = 0;
            if (set.ItemExist(SetId))
            {
                result = set.GetFloat(SetId);
            }

            return result;
        }

        /// <summary>
        /// True only for a non-null set that contains the SetId item.
        /// </summary>
        protected virtual bool IsApplyEffect(ref HncParameterSet set)
        {
            if (set == null)
            {
                return false;
            }

            if (set.ItemExist(SetId))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Item number read by IsApplyEffect and GetValue; set by each subclass constructor before
        /// any update.
        /// </summary>
        protected int SetId { get; set; }
    }
}
