namespace Hword.Dlg
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using Hnc.Office.Dlg;

    /// <summary>
    /// 하이픈 대화상자
    /// </summary>
    public class HyphenationDlg : ParameterSetDlg
    {
        /// <summary>
        /// Item Id
        /// </summary>
        public enum ItemId
        {
            /// <summary>
            /// 현재 Item이 존재하지 않음
            /// </summary>
            None = -1,
            /// <summary>
            /// 하이픈 현재 값
            /// </summary>
            IDC_AutoHyphenation = 0,
            /// <summary>
            /// 모두 대문자 하이픈
            /// </summary>
            IDC_HyphenateCaps = 1,
            /// <summary>
            ///하이픈 넓이
            /// </summary>
            IDC_HyphenationZone = 2,
            /// <summary>
            ///하이픈 한계
            /// </summary>
            IDC_ConsecutiveHyphenLimit = 3
        }

        /// <summary>
        /// Set ID
        /// </summary>
        public enum SetId
        {
            /// <summary>
            /// Do not change!
            /// </summary>
            Main
        }

        /// <summary>
        /// 대화상자의 새 인스턴스를 생성합니다.
        /// </summary>
        /// <param name="engine"> Engine 인스턴스 </param>
        public HyphenationDlg(Engine engine)
            : base(engine, "hword_hyphenation_dlg.xml")
        {
        }

        /// <summary>
        /// 컨트롤들을 초기화 합니다.
        /// </summary>
        protected override void OnInitDialog()
        {
            // Controls are wired only after the base dialog has loaded the layout and the
            // parameter set.
            base.OnInitDialog();

            this.InitComponent();
        }

        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        private void InitComponent()
        {
            // 하이픈 현재 값
            Check autoHyphen = this.Find("IDC_AutoHyphenation") as Check;
            if (null != autoHyphen)
            {
                Binder.BindCheck(autoHyphen, this.Set, (int)ItemId.IDC_AutoHyphenation);
            }

            // 모두 대문자 하이픈
            Check closeVisibility = this.Find("IDC_HyphenateCaps") as Check;
            if (null != closeVisibility)
            {
                Binder.BindCheck(closeVisibility, this.Set, (int)ItemId.IDC_HyphenateCaps);
            }

            // 하이픈 넓이
            Spin hyphenationZone = this.Find("IDC_HyphenationZone") as Spin;
            if (null != hyphenationZone)
            {
                // If the document states no compatibility mode, OFFICE_2003 is assumed, which
                // keeps the zone editable.
                HwordDefine.HwordCoreDef.CompatibilityMode compatMode = HwordDefine.HwordCoreDef.CompatibilityMode.OFFICE_2003;
                HncParameterSetModule.HncParameterSet statusSet =
                    HwordApp.Marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().GetDocPropertiesSet();

                // The compatibility mode comes from the active document's properties, not from
                // this dialog's set.
                if (statusSet.ItemExist((uint)HwordDefine.HDocPropID.HDP_COMPATIBILITY_MODE))
                {
                    compatMode = (HwordDefine.HwordCoreDef.CompatibilityMode)statusSet.GetUInt((uint)HwordDefine.HDocPropID.HDP_COMPATIBILITY_MODE);
                }

                // The hyphenation zone is editable only up to the OFFICE_2010 mode; in later modes
                // the spin and its label are disabled and not bound.
                if (compatMode <= HwordDefine.HwordCoreDef.CompatibilityMode.OFFICE_2010)
                {
                    Binder.BindNumberEdit(hyphenationZone, this.Set, (int)ItemId.IDC_HyphenationZone);
                }
                else
                {
                    hyphenationZone.IsEnabled = false;
                    Label label = this.Find("IDC_Label_HyphenationZone") as Label;
                    if (null != label)
                    {
                        label.IsEnabled = false;
                    }
                }
            }

            // 하이픈 한계
            Spin consecutive = this.Find("IDC_ConsecutiveHyphenLimit") as Spin;
            if (null != consecutive)
            {
                consecutive.Commanding += new System.EventHandler(ConsecutiveHyphenLimitSpin_Commanding);

                // The state text is set before binding so that it can be shown at once for a
                // stored 0.
                consecutive.StateText = this.Engine.StringManager.GetString("IDS_Limitless");

                Binder.BindNumberEdit(consecutive, this.Set, (int)ItemId.IDC_ConsecutiveHyphenLimit);

                // The state text is updated once here, because the bound value does not raise
                // Commanding.
                this.UpdateConsecutiveHyphenLimitSpin(consecutive);
            }
        }

        /// <summary>
        /// 하이픈 한계 StateText값 설정
        /// </summary>
        /// <param name="sender">
        /// 대상 Spin 객체
        /// </param>
        /// <param name="e">
        /// 이벤트 핸들러
        /// </param>
        private void ConsecutiveHyphenLimitSpin_Commanding(object sender, System.EventArgs e)
        {
            Spin consecutiveHyphenLimitSpin = sender as Spin;

            this.UpdateConsecutiveHyphenLimitSpin(consecutiveHyphenLimitSpin);
        }

        /// <summary>
        /// 하이픈 한계 StateText값 설정
        /// </summary>
        /// <param name="consecutiveHyphenLimitSpin">
        /// 대상 Spin 객체
        /// </param>
        private void UpdateConsecutiveHyphenLimitSpin(Spin consecutiveHyphenLimitSpin)
        {
            // Value 값이 0(zero) 일 때는 무한대(Limitless) 처리해줌
            if (consecutiveHyphenLimitSpin.Value == 0)
            {
                consecutiveHyphenLimitSpin.VisibleStateText = true;
            }
            else
            {
                consecutiveHyphenLimitSpin.VisibleStateText = false;
            }
        }
    }
}
