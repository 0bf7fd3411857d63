/*
 * Actors for text fill: clearing it, setting transparency, choosing a gradient preset, reading the
 * global fill color, and switching fill tabs. TextFillTabActor ties them together. Tab 0 runs the
 * actor registered as TextFillEmpty, tab 1 runs TextFillGlobalColor, and tab 2 sends the gradient
 * set held in PROPERTY_WORKSPACE_TEXT_FILL_GRADIENT to the active frame. Several actors read
 * app-wide properties rather than the sender, so the value stored last is the one applied.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hword.Actor.Format;
using Hword.Util;
using HncParameterSetModule;
using HwordAppModule;
using _FrameProperty = HwordDefine.Default.FrameProperty;

namespace Hword.Actor.Shape
{
    /**
     * @brief 无填充文字效果
     */
    class TextFillEmptyActor : HwordActor
    {
        #region override method

        protected override bool OnExecute(HncParameterSet set)
        {
            // A null set is replaced by an empty one whose id is this ActionId. Whether passed in
            // or created here, the set is disposed after Execute.
            if (set == null) set = new HncParameterSet(this.ActionId);
            
            bool ret = this.Action.Execute(set);
            set.Dispose();
            return ret;
        }
        #endregion
    }

    /**
     * @brief 文字填充透明度
     */
    class TextFillColorTransparencyActor : TextEffectFrameActor
    {
        /// <summary>
        /// Uses action 54751 with item 515.
        /// </summary>
        public TextFillColorTransparencyActor()
            : base(54751, 515)
        {
        }

        #region override method
        /// <summary>
        /// Stores the value as an int through SetUInt at key 515, sub-index 8, in a set with id
        /// 552, ignoring setId. When no UI helper is available it returns null instead of a set.
        /// </summary>
        protected override HncParameterSet CreateHncParameterSet(float value, int setId)
        {
            var helper = HwordFrame.GetUIHelper();
            if (helper == null)
                return null;

            HncParameterSet propertyParam = new HncParameterSet(552);
            propertyParam.SetUInt(515, 8, (int)value);

            return propertyParam;
        }
        #endregion override
    }

    /**
     * @brief 文字渐变色预设类型列表
     */
    class TextGradientPresetListActor : HwordFrameActor
    {
        #region override method
        protected override bool OnRun(RunEventArgs args)
        {
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }
            var list = args.Sender as Hnc.Controls.Widgets.List;
            // Rejects a list that has no Id, as well as a sender that is not a List.
            if (list == null || list.Id == null)
            {
                return false;
            }
            var selectedIndex = list.SelectedIndex;
            if (selectedIndex < 0)
            {
                return false;
            }
            // The preset index is sent unchanged through SetUInt at key 513, sub-index 9, in set
            // 15, to action 54728, e.g. the third preset sends 2.
            var param = new HncParameterSet(15);
            param.SetUInt(513, 9, selectedIndex);
            bool ret = frame.ExecuteSetAction(54728, param);
            param.Dispose();
            param = null;
            return ret;
        }
        #endregion
    }

    /**
     * @brief 设置文字渐变色
     */
    class TextFillGlobalColorActor : Hword.Actor.Format.TextColorActor
    {
        #region override method
        /// <summary>
        /// Returns the color stored in PROPERTY_TEXT_COLOR, converted by HwordParameterSetUtil.
        /// Returns null when the property holds no parameter set.
        /// </summary>
        protected override ColorInfo OnGetColorInfo(object sender)
        {
            object colorObj = HwordApp.Instance.AppProperty.GetProperty(_FrameProperty.PROPERTY_TEXT_COLOR);
            HncParameterSet colorParamSet = colorObj as HncParameterSet;
            if (colorParamSet == null)
            {
                return null;
            }
            return Hword.Util.HwordParameterSetUtil.ToColorInfo(colorParamSet);
        }
        #endregion
    }
    class TextFillZoneHeaderColorActor : Hword.Actor.Format.TextColorActor
    {

    }
    /**
     * @brief 渐变色tab
     */
    class TextFillTabActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;
            Hnc.Controls.Widgets.Tab tab = args.Sender as Hnc.Controls.Widgets.Tab;
            if (tab == null)
                return false;
            var frame = HwordFrameManager.Instance.ActiveFrame;
            int index = tab.SelectedIndex;
            switch (index)
            {
                // 无填充
                case 0:
                    return HwordApp.ActorManager.Run("TextFillEmpty", null);
                // color fill
                case 1:
                    return HwordApp.ActorManager.Run("TextFillGlobalColor", null);
                // gradiant fill
                case 2:
                    return OnRunGradiantFill(frame);
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// 应用渐变
        /// </summary>
        private bool OnRunGradiantFill(HwordFrame frame)
        {
            if (frame == null)
                return false;
            // A direct cast is used, so a non-null value of another type throws
            // InvalidCastException. The set stays with the app property and is not disposed here.
            HncParameterSet param = (HncParameterSet)HwordApp.Instance.AppProperty.GetProperty(_FrameProperty.PROPERTY_WORKSPACE_TEXT_FILL_GRADIENT);
            bool ret = frame.ExecuteSetAction(54748, param);
            return ret;
        }
    }
}
