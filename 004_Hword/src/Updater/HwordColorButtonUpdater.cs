/*
 * Base for color buttons bound to one frame property. OnUpdate reads that property from HwordApp's
 * AppProperty and hands it to OnGetColorInfo, which a subclass may override. It then attaches the
 * document's color scheme to the result before assigning the button. The default conversion is
 * ParameterSetUtil.ToColorInfo.
 */
using Hnc;
using Hnc.Controls.Widgets;

using Hword;
using Hword.Util;
using HwordAppModule;
using HncParameterSetModule;
using Hnc.Office.Controls.Widgets;
using Hnc.Office.Util;

namespace Hword.Updater
{
    /// <summary>
    /// 颜色相关按钮的抽象基类
    /// </summary>
    /// 
    abstract class HwordColorButtonUpdater : HwordUpdater
    { 
        /// <summary>
        /// Set once in the constructor; chooses which app property OnUpdate reads.
        /// </summary>
        private HwordDefine.Default.FrameProperty property;

        #region Functions
        public HwordColorButtonUpdater(HwordDefine.Default.FrameProperty property)
        { 
            this.property = property;
        }
        #endregion

        #region Override OnUpdate
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwordUIHelper UIHelper = HwordFrame.GetUIHelper();
            if (UIHelper == null)
            {
                return;
            }

            // 获取按钮
            Hnc.Controls.Widgets.ColorButton button = widget as Hnc.Controls.Widgets.ColorButton;
            if (button == null)
            {
                return;
            }
            
            // 获取颜色参数集
            object prop = HwordApp.Instance.AppProperty.GetProperty(property);
            // Null when the property is missing or is not a parameter set; OnGetColorInfo still
            // receives it.
            HncParameterSet ColorSet = prop as HncParameterSet;

            // 获取颜色
            Hnc.Controls.Widgets.ColorInfo ColorInfo = OnGetColorInfo(ColorSet);
            
            // 获取配色方案颜色
            HncParameterSet Scheme = UIHelper.GetParameterSet(ParameterType.ColorScheme, -1, -1);
            // Without a scheme, the color is assigned with no scheme reference. With one, a null
            // color clears the button and returns before the scheme is attached.
            if (Scheme != null)
            {
                ColorScheme CScheme = ParameterSetUtil.ToColorScheme(Scheme);

                if (ColorInfo == null)
                {
                    button.ColorInfo = null;
                    return;
                }

                ColorInfo.ColorSchemeRef = CScheme;
            }

            button.ColorInfo = ColorInfo;
        }

        #endregion
        
        #region Virtual Methods

        protected virtual  Hnc.Controls.Widgets.ColorInfo OnGetColorInfo(HncParameterSet set)
        {
            return ParameterSetUtil.ToColorInfo(set);
        }

        #endregion
    }
}
