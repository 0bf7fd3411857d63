/*
 * Actors for text outline settings: outline color, transparency, pen width, the outline tab and
 * property workspace zones. TextEffectFrameActor is the shared base for the numeric actors. Its
 * OnRun reads a float from the sender, builds a parameter set through the overridable
 * CreateHncParameterSet, runs it with ExecuteSetAction under the stored ActionId, and disposes the
 * set. Subclasses pass an action id and an item id to the constructor and override only how the
 * set is built or how the value is read. The outline color actors nest a color set inside a
 * property set inside an outer set, and the outline tab either runs named actors or builds a
 * gradient set itself.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Actor.Shape
{
    /// <summary>
    /// 无
    /// </summary>
    class TextEffectNoneActor : HwordActor
    {
    }

    /// <summary>
    /// 标签页变化时
    /// </summary>
    class TextEffectFrameActor : HwordFrameActor
    {
        /// <summary>
        /// Set at construction. OnRun passes it as setId to CreateHncParameterSet, where the base
        /// and its overrides use it both as the set's id and as the first key of the stored value.
        /// </summary>
        protected int ItemId { get; set; }

        /// <summary>
        /// Both ids are fixed per instance. Subclasses pass constants from their own parameterless
        /// constructors, e.g. 54730 and 570 for the outline transparency actor.
        /// </summary>
        public TextEffectFrameActor(int actionID, int ItemId)
        {
            this.ActionId = actionID;
            this.ItemId = ItemId;
        }

        /// <summary>
        /// 阻塞函数
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            // 有的操作响应多次
            if (args == null)
                return false;
            // Commands that IsPrevious accepts return false before any frame lookup, so they never
            // reach ExecuteSetAction.
            if (Hnc.Controls.CommandTypeUtil.IsPrevious(args.CommandType))
                return false;

            // With no active document window there is nothing to apply the effect to.
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;
            var marker = frame.Marker;
            bool ret = false;
            // A frame whose proxy gives no UI helper ends the run with false.
            HwordUIHelper helper = frame.FrameProxy.GetUIHelper();
            if (helper == null)
                return false;
            // To get Value
            float value = GetSenderValue(args);

            HncParameterSet param = CreateHncParameterSet(value, ItemId);
            // The action runs under this actor's ActionId, and the set is disposed right after the
            // call, whatever the result.
            ret = frame.ExecuteSetAction(ActionId, param);

            param.Dispose();
            param = null;
            return ret;
        }

        /// <summary>
        /// 创建命令参数
        /// </summary>
        protected virtual HncParameterSet CreateHncParameterSet(float value, int setId)
        {
            // Base layout: a set whose id is setId, holding the float under setId with sub-index
            // 10. Overrides change the setter type or the sub-index but keep setId as the key.
            HncParameterSet set = new HncParameterSet(setId);
            set.SetFloat(setId, 10, value);
            return set;
        }

        /// <summary>
        /// 获取Value
        /// </summary>
        protected virtual float GetSenderValue(RunEventArgs args)
        {
            // A sender that is not an INumberEditable yields 0, and that 0 is still sent.
            double value = 0;
            if (args.Sender is INumberEditable)
            {
                value = (args.Sender as INumberEditable).Value;
            }
            return (float)value;
        }
    }

    /**
     * @brief 不含边框
     */
    class TextOutlineEmptyActor : HwordActionFrameActor
    {
        /// <summary>
        /// Before the base run, stores a white outline color in the app property
        /// PROPERTY_TEXT_OUTLINE_COLOR. TextOutlineFillGlobalColorActor reads that property, so it
        /// later finds white.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            // 轮廓颜色默认为白色
            var whiteColor = new ColorInfo(System.Windows.Media.Color.FromRgb(255, 255, 255), null, null, null);
            // Nesting order: the color set goes under key 514 of set 110, which goes under key 553
            // of set 553. The two inner sets are disposed right after being attached, and only the
            // outer set is handed to SetProperty.
            HncParameterSet param = new HncParameterSet(553);
            HncParameterSet propertyParam = new HncParameterSet(110);
            HncParameterSet colorParam = Hword.Util.HwordParameterSetUtil.ToColorParameterSet(whiteColor);
            param.SetItemSet(553, propertyParam);
            propertyParam.SetItemSet(514, colorParam);
            colorParam.Dispose();
            colorParam = null;
            propertyParam.Dispose();
            propertyParam = null;
            HwordApp.Instance.AppProperty.SetProperty(HwordDefine.Default.FrameProperty.PROPERTY_TEXT_OUTLINE_COLOR, param);
            return base.OnRun(args);
        }
    }

    /**
     * @brief 设置文字轮廓颜色
     */
    class TextOutlineColorActor : HwordColorButtonActor
    {
        /// <summary>
        /// Passes the outline color property and the string "FillEmpty" to the color button base.
        /// </summary>
        public TextOutlineColorActor()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_TEXT_OUTLINE_COLOR, "FillEmpty")
        {
        }

        #region override method
        /// <summary>
        /// Converts a picked color into the same three-level set that TextOutlineEmptyActor stores.
        /// Only the outer set is returned; the inner two are disposed once attached.
        /// </summary>
        protected override HncParameterSet OnToParameterSet(ColorInfo colorInfo)
        {
            HncParameterSet param = new HncParameterSet(553);
            HncParameterSet propertyParam = new HncParameterSet(110);
            HncParameterSet colorParam = Hword.Util.HwordParameterSetUtil.ToColorParameterSet(colorInfo);
            param.SetItemSet(553, propertyParam);
            propertyParam.SetItemSet(514, colorParam);
            colorParam.Dispose();
            colorParam = null;
            propertyParam.Dispose();
            propertyParam = null;
            return param;
        }
        #endregion override
    }
    class TextOutlineZoneHeaderColorActor : TextOutlineColorActor
    {

    }

    /**
     * @brief 轮廓颜色透明度
     */
    class TextOutlineColorTransparencyActor : TextEffectFrameActor
    {
        /// <summary>
        /// Uses action 54730 with item 570. The override below stores the value through SetUInt at
        /// sub-index 8 instead of as a float at 10.
        /// </summary>
        public TextOutlineColorTransparencyActor()
            : base(54730, 570)
        {
        }

        #region override method
        protected override HncParameterSet CreateHncParameterSet(float value, int setId)
        {
            HncParameterSet set = new HncParameterSet(setId);
            // The cast drops any fraction, e.g. 37.9 becomes 37.
            set.SetUInt(setId, 8, (int)value);
            return set;
        }
        #endregion override
    }

    /**
     * @brief 文字颜色列表
     */
    class TextOutlineColorListActor : HwordColorPickerActor
    {
        public TextOutlineColorListActor()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_TEXT_OUTLINE_COLOR)
        {
        }


        /// <summary>
        /// Same layout as TextOutlineColorActor.OnToParameterSet and bound to the same property, so
        /// a color from this list and one from the button produce the same set.
        /// </summary>
        protected override HncParameterSet OnToParameterSet(ColorInfo colorInfo)
        {
            HncParameterSet param = new HncParameterSet(553);
            HncParameterSet propertyParam = new HncParameterSet(110);
            HncParameterSet colorParam = Hword.Util.HwordParameterSetUtil.ToColorParameterSet(colorInfo);
            param.SetItemSet(553, propertyParam);
            propertyParam.SetItemSet(514, colorParam);
            colorParam.Dispose();
            colorParam = null;
            propertyParam.Dispose();
            propertyParam = null;
            return param;
        }
    }

    /**
     * @brief 线条预设样式列表
     */
    class TextDashStyleListActor : HwordSelectEditableActor
    {
        #region override method
        #endregion
    }
    /**
     * @brief 线条粗细预设样式列表
     */
    class TextPenWidthStyleListActor : HwordSelectEditableActor
    {
        #region override method
        #endregion
    }

    /**
     * @brief 线条宽度
     */
    class TextPenWidthActor : HwordFrameActor
    {
        /// <summary>
        /// The width comes from one of two sender shapes. A number editor gives a value converted
        /// from EMU to twips. A preset list gives an index that maps to a point width, which is
        /// then converted to twips. If one sender is both and has an item selected, the preset
        /// overrides the editor value.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;
            HwordUIHelper helper = frame.FrameProxy.GetUIHelper();
            if (helper == null)
                return false;
            // To get Value
            double value = 0;
            if (args.Sender is INumberEditable)
            {
                value = (args.Sender as INumberEditable).Value;
                value = Hword.Util.HwordUnitConverter.ConvertEmuToTwip((float)value);
            }
            var prestylist = args.Sender as ISelectEditable;
            if (prestylist != null && prestylist.SelectedIndex != -1)
            {
                switch (prestylist.SelectedIndex)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                        // Indexes 0 to 3 step by 0.25 pt, e.g. index 2 gives 0.25 * 3 = 0.75 pt
                        // before conversion.
                        value = Hword.Util.HwordUnitConverter.ConvertPointToTwip(0.25f * (prestylist.SelectedIndex + 1));
                        break;
                    case 4:
                        value = Hword.Util.HwordUnitConverter.ConvertPointToTwip(1.5f);
                        break;
                    case 5:
                        value = Hword.Util.HwordUnitConverter.ConvertPointToTwip(2.25f);
                        break;
                    case 6:
                        value = Hword.Util.HwordUnitConverter.ConvertPointToTwip(3f);
                        break;
                    case 7:
                        value = Hword.Util.HwordUnitConverter.ConvertPointToTwip(4.5f);
                        break;
                    case 8:
                        value = Hword.Util.HwordUnitConverter.ConvertPointToTwip(6f);
                        break;
                    // Any other index except -1 sends a width of 0.
                    default:
                        value = 0;
                        break;
                }
            }
            // The width is sent as a float under set and key 568, sub-index 10, to action 54732,
            // and the set is disposed after the call.
            HncParameterSet param = new HncParameterSet(568);
            param.SetFloat(568, 10, (float)value);
            bool ret = frame.ExecuteSetAction(54732, param);
            param.Dispose();
            param = null;
            return ret;
        }
    }

    /**
     * @brief 线条端点
     */
    class TextPenCapActor : HwordSelectEditableActor
    {
        #region override method
        #endregion
    }
    /**
     * @brief 线条联接点
     */
    class TextPenJoinActor : HwordSelectEditableActor
    {
        #region override method
        #endregion
    }

    /**
     * @brief 线条复合类型列表
     */
    class TextCompoundDashSytleListActor : HwordSelectEditableActor
    {
        #region override method
        #endregion
    }

    /**
     * @brief 文字轮廓工作区
     */
    class TextPropertyWorkspaceActor : ObjectPropertyWorkspaceBaseActor
    {
        /// <summary>
        /// Tab 2 with zone IDC_Text_OutLine. TextOutlineOptionDlgActor sets the same pair.
        /// </summary>
        public TextPropertyWorkspaceActor()
        {
            TabIndex = 2;
            ZoneId = "IDC_Text_OutLine";
        }
    }
    class TextOutlineOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public TextOutlineOptionDlgActor()
        {
            TabIndex = 2;
            ZoneId = "IDC_Text_OutLine";
        }
    }

    class TextOutlineFillGlobalColorActor : TextOutlineColorActor
    {
        #region override method
        /// <summary>
        /// Reads the color stored in PROPERTY_TEXT_OUTLINE_COLOR, e.g. white after
        /// TextOutlineEmptyActor has run. A missing value, or one that is not a parameter set,
        /// yields null.
        /// </summary>
        protected override ColorInfo OnGetColorInfo(object sender)
        {
            object colorObj = HwordApp.Instance.AppProperty.GetProperty(HwordDefine.Default.FrameProperty.PROPERTY_TEXT_OUTLINE_COLOR);
            HncParameterSet colorParamSet = colorObj as HncParameterSet;
            if (colorParamSet == null)
            {
                return null;
            }
            return Hnc.Office.Util.ParameterSetUtil.ToColorInfo(colorParamSet);
        }
        #endregion override method

    }

    /**
     * @brief outline tab
     */
    class TextOutlineTabActor : HwordFrameActor
    {
        /// <summary>
        /// Dispatches on the tab index. 0 runs the actor named TextOutlineEmpty, 1 runs
        /// TextOutlineFillGlobalColor, 2 builds the gradient set, and any other index, including
        /// -1, returns false.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;
            Hnc.Controls.Widgets.Tab tab = args.Sender as Hnc.Controls.Widgets.Tab;
            if (tab == null)
                return false;
            // The frame may be null here; only the gradient branch uses it, and that branch checks
            // for null.
            var frame = HwordFrameManager.Instance.ActiveFrame;
            int index = tab.SelectedIndex;
            switch (index)
            {
                // 无轮廓
                case 0:
                    return HwordApp.ActorManager.Run("TextOutlineEmpty", null);
                // color fill
                case 1:
                    return HwordApp.ActorManager.Run("TextOutlineFillGlobalColor", null);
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
            // The property set holds 3 through SetUInt at key 521, sub-index 9, and goes under key
            // 552 of set 34 before action 54728 runs. Both sets are disposed after the action,
            // whatever the result.
            HncParameterSet param = new HncParameterSet(34);
            HncParameterSet propertyParam = new HncParameterSet(110);
            propertyParam.SetUInt(521, 9, 3);
            param.SetItemSet(552, propertyParam);
            bool ret = frame.ExecuteSetAction(54728, param);
            param.Dispose();
            param = null;
            propertyParam.Dispose();
            propertyParam = null;
            return ret;
        }
    }
}
