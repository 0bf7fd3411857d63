/*
 * Text shadow, reflection and glow actors built on TextEffectFrameActor. Each base class fixes one
 * action id: 54743 for shadow, 54745 for reflection and 54747 for glow. Each subclass supplies the
 * item id for one numeric property and overrides CreateHncParameterSet where the value must be an
 * integer or use another sub-index. Preset list actors hand the selection to OnRunGroupItem with
 * their own action id. Color list actors turn a picked color into a nested set and switch to the
 * effect's action id during init, and option dialog actors only set a tab index and a zone id.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncOfficeModule;
using Hword.Util;
using HncParameterSetModule;

namespace Hword.Actor.Shape
{
	#region 阴影
    /**
     * @brief 应用阴影基类
     */
	class TextShadowBaseActor : TextEffectFrameActor
	{
		/// <summary>
		/// Subclasses keep the base layout, a float at sub-index 10, unless they override it; blur,
		/// distance and angle keep it.
		/// </summary>
		public TextShadowBaseActor(int ItemId)
			: base(54743, ItemId)
		{
		}

		#region override method
		#endregion override
	}

    /**
     * @brief 阴影-透明度
     */
	class TextShadowTransparencyActor : TextShadowBaseActor
	{
		public TextShadowTransparencyActor()
			: base(585)
		{
		}

		#region override method
		/// <summary>
		/// Transparency is sent as an int at sub-index 4, and the cast drops any fraction, e.g.
		/// 45.7 becomes 45.
		/// </summary>
		protected override HncParameterSet CreateHncParameterSet(float value, int setId)
		{
            HncParameterSet propertyParam = new HncParameterSet(setId);
			propertyParam.SetInt(setId, 4, (int)value);
			return propertyParam;
		}
		#endregion override
	}

	/**
	 * @brief 阴影模糊
	 */
	class TextShadowBlurActor : TextShadowBaseActor
	{
		public TextShadowBlurActor()
			: base(583)
		{
		}

		#region override method
		#endregion override
	}
    /**
     * @brief 阴影大小
     */
	class TextShadowSizeActor : TextShadowBaseActor
	{
		public TextShadowSizeActor()
			: base(579)
		{
		}

		#region override method
		/// <summary>
		/// Size is stored as an int at sub-index 5 under item 579.
		/// </summary>
		protected override HncParameterSet CreateHncParameterSet(float value, int setId)
		{
            HncParameterSet propertyParam = new HncParameterSet(setId);
			propertyParam.SetInt(setId, 5, (int)value);
			return propertyParam;
		}
		#endregion override
	}
    /**
     * @brief 内阴影-角度
     */
	class TextShadowSkewActor : TextShadowBaseActor
	{
		public TextShadowSkewActor()
			: base(580)
		{
		}

		#region override method
		/// <summary>
		/// Same layout as the size actor; only the item id differs (580).
		/// </summary>
		protected override HncParameterSet CreateHncParameterSet(float value, int setId)
		{
            HncParameterSet propertyParam = new HncParameterSet(setId);
			propertyParam.SetInt(setId, 5, (int)value);
			return propertyParam;
		}
		#endregion override
	}
    /**
     * @brief 阴影-距离
     */
	class TextShadowDistanceActor : TextShadowBaseActor
	{
		public TextShadowDistanceActor()
			: base(581)
		{
		}

		#region override method
		#endregion override
	}
    /**
     * @brief 阴影-角度
     */
	class TextShadowAngleActor : TextShadowBaseActor
	{
		public TextShadowAngleActor()
			: base(582)
		{
		}

		#region override method
		#endregion override
	}
	/**
	 * @brief 阴影预设样式列表
	 */
	class TextShadowListActor : HwordSelectEditableActor
	{
        /// <summary>
        /// Maps the list id to a group: IDC_OuterShadow is 0, IDC_InnerShadow is 1, and any other
        /// id, including null, is 2.
        /// </summary>
        protected override int OnGetGroupIndex(string id)
        {
            if (id == "IDC_OuterShadow")
            {
                return 0;
            }
            else if (id == "IDC_InnerShadow")
            {
                return 1;
            }
            return 2;
        }

        protected override bool OnRun(RunEventArgs args)
        {
            // Selection handling is left to the base OnRunGroupItem, called with action id 45725.
            return OnRunGroupItem(args, 45725);
        }
    }
	/**
	 * @brief 阴影无效果
	 */
	class TextShadowNoneActor : HwordActionFrameActor
	{
	}
    /**
     * @brief 阴影-颜色列表
     */
	class TextShadowColorListActor : HwordColorPickerActor
	{
		/// <summary>
		/// Binds the picker to PROPERTY_PICTURE_COLOR, the same property that
		/// TextGlowColorListActor passes.
		/// </summary>
		public TextShadowColorListActor()
			: base(HwordDefine.Default.FrameProperty.PROPERTY_PICTURE_COLOR)
		{
		}

		#region override method
		/// <summary>
		/// ActionId becomes 54743 only when the base init succeeds. A failed init returns false and
		/// leaves ActionId as the base set it.
		/// </summary>
		protected override bool OnInit(HwordCommand command)
		{
            if (base.OnInit(command))
            {
                ActionId = 54743;
                return true;
            }
            return false;
		}

		/// <summary>
		/// The color goes under key 584 of an inner set 110, which goes under key 110 of an outer
		/// set that is also 110. Only the outer set is returned; the other two are disposed once
		/// attached.
		/// </summary>
		protected override HncParameterSet OnToParameterSet(ColorInfo colorInfo)
		{
            HncParameterSet param = new HncParameterSet(110);
            HncParameterSet propertyParam = new HncParameterSet(110);
            HncParameterSet colorParam = HwordParameterSetUtil.ToColorParameterSet(colorInfo);
			param.SetItemSet(110, propertyParam);
			propertyParam.SetItemSet(584, colorParam);
			colorParam.Dispose();
			colorParam = null;
			propertyParam.Dispose();
			propertyParam = null;
			return param;
		}
		#endregion override
	}

	class TextShadowOptionDlgActor : ObjectPropertyWorkspaceBaseActor
	{
		public TextShadowOptionDlgActor()
		{
			// Tab 3 is shared with the reflection and glow dialog actors; only the zone id
			// differs.
			TabIndex = 3;
			ZoneId = "IDC_TextEffect_Shadow";
		}
	}
	#endregion

	#region 倒影
    /**
     * @brief 应用倒影基类
     */
	class TextReflectionBaseActor : TextEffectFrameActor
	{
		/// <summary>
		/// Reflection subclasses keep the base float layout and differ only in item id: 588, 590,
		/// 591 and 587.
		/// </summary>
		public TextReflectionBaseActor(int ItemId)
			: base(54745, ItemId)
		{
		}
	}
	class TextReflectionTransparencyActor : TextReflectionBaseActor
	{
		public TextReflectionTransparencyActor()
			: base(588)
		{
		}
	}
    class TextReflectionSizeActor : TextReflectionBaseActor
    {
        public TextReflectionSizeActor()
            : base(590)
        {
        }
    }
    class TextReflectionBlurActor : TextReflectionBaseActor
    {
        public TextReflectionBlurActor()
            : base(591)
        {
        }
    }
    class TextReflectionDistanceActor : TextReflectionBaseActor
    {
        public TextReflectionDistanceActor()
            : base(587)
        {
        }
    }

	class TextReflectionListActor : HwordSelectEditableActor
	{
        protected override bool OnRun(RunEventArgs args)
        {
            // Group items run with action 45730.
            return OnRunGroupItem(args, 45730);
        }
	}
	class TextReflectionNoneActor : HwordActionFrameActor
	{
	}
	class TextReflectionOptionDlgActor : ObjectPropertyWorkspaceBaseActor
	{
		public TextReflectionOptionDlgActor()
		{
			TabIndex = 3;
			ZoneId = "IDC_TextEffect_Reflection";
		}
	}
	#endregion

	#region 发光
    /**
     * @brief 应用发光基类
     */
	class TextGlowBaseActor : TextEffectFrameActor
	{
        public TextGlowBaseActor(int itemId)
			: base(54747, itemId)
		{
		}
	}

	class TextGlowTransparencyActor : TextGlowBaseActor
	{
		public TextGlowTransparencyActor()
			: base(594)
		{
		}

		#region override method
		/// <summary>
		/// Glow transparency is sent through SetUInt with a uint cast at sub-index 4, and the cast
		/// drops any fraction.
		/// </summary>
		protected override HncParameterSet CreateHncParameterSet(float value, int setId)
		{
			HncParameterSet propertyParam = new HncParameterSet(setId);
			propertyParam.SetUInt(setId, 4, (uint)value);
			return propertyParam;
		}
		#endregion override
	}
    class TextGlowSizeActor : TextGlowBaseActor
    {
        public TextGlowSizeActor()
            : base(595)
        {
        }

        #region override method
        /// <summary>
        /// Converts the editor value from EMU to twips before it is sent. A sender that is not a
        /// number editor sends 0.
        /// </summary>
        protected override float GetSenderValue(RunEventArgs args)
        {
            double value = 0;
            if (args.Sender is INumberEditable)
            {
                value = HwordUnitConverter.ConvertEmuToTwip((float)(args.Sender as INumberEditable).Value);
            }
            return (float)value;
        }
        #endregion override
    }
	class TextGlowListActor : HwordSelectEditableActor
	{
        protected override bool OnRun(RunEventArgs args)
        {
            // Group items run with action 45731.
            return OnRunGroupItem(args, 45731);
        }
    }
	class TextGlowNoneActor : HwordActionFrameActor
	{
	}
    /**
     * @brief 发光-颜色列表
     */
	class TextGlowColorListActor : HwordColorPickerActor
	{
		public TextGlowColorListActor()
			: base(HwordDefine.Default.FrameProperty.PROPERTY_PICTURE_COLOR)
		{
		}

        #region override method
        /// <summary>
        /// Same init pattern as the shadow color list, switching ActionId to 54747 only when the
        /// base init succeeds.
        /// </summary>
        protected override bool OnInit(HwordCommand command)
        {
            if (base.OnInit(command))
            {
                ActionId = 54747;
                return true;
            }
            return false;
        }

		/// <summary>
		/// Flatter than the shadow color set: the color set sits directly under key 593 of set 593
		/// and is disposed once attached.
		/// </summary>
		protected override HncParameterSet OnToParameterSet(ColorInfo colorInfo)
		{
			HncParameterSet param = new HncParameterSet(593);
			HncParameterSet colorParam = HwordParameterSetUtil.ToColorParameterSet(colorInfo);
			param.SetItemSet(593, colorParam);
			colorParam.Dispose();
			colorParam = null;
			return param;
		}
		#endregion override
	}
    class TextGlowOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public TextGlowOptionDlgActor()
        {
            TabIndex = 3;
            ZoneId = "IDC_TextEffect_Glow";
        }
    }
	#endregion

    /**
     * @brief 变形样式列表
     */
    class TextTransformListActor : HwordSelectEditableActor
    {
        /// <summary>
        /// IDC_TextTransformWarpList maps to group 1 and every other id to group 0.
        /// </summary>
        protected override int OnGetGroupIndex(string id)
        {
            if (id == "IDC_TextTransformWarpList")
            {
                return 1;
            }
            return 0;
        }

        protected override bool OnRun(RunEventArgs args)
        {
            // Group items run with action 54389.
            return OnRunGroupItem(args, 54389);
        }
    }

    class TextTransformNoneActor : HwordActionFrameActor
    {
    }
}
