namespace Hword.Dlg
{
    using Hnc.Controls;
    using Hnc.Controls.Native;
    using Hnc.Controls.Widgets;
    using Hnc.Office.Dlg;

    /// <summary>
    /// 끼워 넣은 가로 선 대화상자
    /// </summary>
    public class HorizontalLineDlg : ParameterSetDlg
    {
        /// <summary>
        /// Width of the line in twips; after init it holds the absolute width even when the stored
        /// width is a percentage.
        /// </summary>
        private int m_CurWidth = 0;       // 수평 선의 길이
        /// <summary>
        /// Width the line may reach, read from the MaxWidth item; UpdateWidthUnitCombo re-reads it
        /// on every call.
        /// </summary>
        private int m_MaxWidth = 0;       // 수평줄 최대 넓이
        /// <summary>
        /// Item Id
        /// </summary>
        public enum ItemId
        {
            /// <summary>
            /// 현재 Item이 존재하지 않음
            /// None
            /// </summary>
            None = -1,
            /// <summary>
            /// 최대 가로 길이
            /// </summary>
            MaxWidth = 0,
            /// <summary>
            /// 가로길이
            /// </summary>
            IDC_SPIN_Width = 1,
            /// <summary>
            /// 측정 단위
            /// </summary>
            IDC_COMBO_MeasureIn = 2,
            /// <summary>
            /// 높이 (Default = 2)
            /// </summary>
            IDC_SPIN_Height = 3,
            /// <summary>
            /// 그림자 없음
            /// </summary>
            IDC_CHECK_NoShade = 4,
            /// <summary>
            /// 색
            /// </summary>
            IDC_Color = 5,
            /// <summary>
            /// 가로 정렬방향
            /// </summary>
            IDC_Button_Aglin = 6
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
        /// HorizontalLineDlg
        /// </summary>
        /// <param name="engine"> Engine 인스턴스 </param>
        public HorizontalLineDlg(Engine engine)
            : base(engine, "hword_horizontal_line_dlg.xml")
        {
        }

        /// <summary>
        /// 컨트롤들을 초기화 합니다.
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            // Controls are wired only after the base dialog has loaded the layout and the
            // parameter set.
            this.InitComponent();
        }

        /// <summary>
        /// 컨트롤 초기화.
        /// </summary>
        private void InitComponent()
        {
            // 가로 길이
            Spin widthSpin = this.Find("IDC_SPIN_Width") as Spin;
            if ( null != widthSpin )
            {
                widthSpin.Commanding += new System.EventHandler(widthSpin_Commanding);
                // Manual apply option: the width is written back explicitly by
                // UpdateWidthUnitCombo and UpdateWidthValue rather than by the binder alone.
                Binder.BindNumberEdit(widthSpin, this.Set, (int)ItemId.IDC_SPIN_Width, (int)HncParameterSetModule.ApplyOption.Manual);
            }

            // 가로 길이의 단위 컨트롤
            Combo widthUnitCombo = this.Find("IDC_HorizontalLineUnit") as Combo;
            if (null != widthUnitCombo)
            {
                widthUnitCombo.Commanding += new System.EventHandler(widthUnitCombo_Commanding);
                Binder.BindSelect(widthUnitCombo, this.Set, (int)ItemId.IDC_COMBO_MeasureIn, (int)HncParameterSetModule.ApplyOption.Manual);

                // Both values are read before the unit combo is rebuilt, because
                // UpdateWidthUnitCombo derives the spin value from them.
                m_MaxWidth   = this.Set.GetInt((int)ItemId.MaxWidth);
                m_CurWidth = this.Set.GetInt((int)ItemId.IDC_SPIN_Width);

                // 퍼센트 인가요? 라는 질문 현재길이를 m_MaxWidth로 계산한다.
                bool measureIn = false;
                // A stored unit of 0 means the width is a percentage, so it is turned into an
                // absolute width; for example max 9000 and 50 percent gives 4500. A stored unit of
                // 1 means a length in EMU, which is turned back into twips.
                if (this.Set.GetInt((int)ItemId.IDC_COMBO_MeasureIn) == 0)
                {
                    measureIn = true;
                    m_CurWidth = m_MaxWidth * m_CurWidth / 100;
                }
                else
                {
                    m_CurWidth = (int)Hword.Util.HwordUnitConverter.ConvertEmuToTwip(m_CurWidth);
                }

                // This clears and refills the combo items, which drops the selection made by the
                // first BindSelect, so the combo is bound again below.
                UpdateWidthUnitCombo(measureIn);

                // 다시 Combo 컨트롤을 바인딩하여 선택된 Index를 받아옴.
                Binder.BindSelect(widthUnitCombo, this.Set, (int)ItemId.IDC_COMBO_MeasureIn, (int)HncParameterSetModule.ApplyOption.Manual);
            }

            // 세로 길이
            Spin heightSpin = this.Find("IDC_SPIN_Height") as Spin;
            if ( null != heightSpin )
            {
                Binder.BindNumberEdit(heightSpin, this.Set, (int)ItemId.IDC_SPIN_Height, (int)HncParameterSetModule.ApplyOption.Manual);
            }

            // 그림자 없음 체크 버튼
            Check noShadeCheck = this.Find("IDC_CHECK_Noshade") as Check;
            if ( null != noShadeCheck )
            {
                Binder.BindCheck(noShadeCheck, this.Set, (int)ItemId.IDC_CHECK_NoShade);
            }

            // 색 버튼
            ColorButton colorButton = this.Find("IDC_BUTTON_Horizontalcolor") as ColorButton;
            if (null != colorButton)
            {
                if (this.Set.ItemExist((int)ItemId.IDC_Color))
                {
                    HncParameterSetModule.HncParameterSet colorSet = this.Set.GetItemSet((int)ItemId.IDC_Color);
                    Hnc.Controls.Widgets.ColorInfo colorInfo = Hword.Util.HwordParameterSetUtil.ToColorInfo(colorSet);
                    colorButton.ColorInfo = colorInfo;

                    if (colorSet.ItemExist(0))
                    {                            
                        // Auto colour is shown as a caption instead of a swatch.
                        if (colorSet.GetUInt(0) == (uint)Hws.ColorMode.Auto)
                            colorButton.Caption = this.Engine.StringManager.GetString("IDS_AutoColor");
                    }
                }
            }

            // 색상 선택기
            ColorPicker cp = Find("IDC_COLORPICKER_color") as ColorPicker;
            if (null != cp)
            {
                cp.CurrentColorChanged += new System.EventHandler(ColorPicker_CurrentColorChanged);
            }

            // 기본을 누르면 자동으로 색깔을 선택해줌
            Button autoButton = this.Find("IDC_BUTTON_HorizontalColorAuto") as Button;
            if (null != autoButton)
            {
                autoButton.Commanding += new System.EventHandler(AutoColor_Commanding);

                // default로 autoColor로선택해준다
                if (null == colorButton.ColorInfo)
                    autoButton.IsChecked = true;
            }
            // 줄 정렬 방향
            Button alignment = this.Find("IDC_BUTTON_AlignmentLeft") as Button;
            if ( null != alignment )
            {
                Binder.BindSelect(alignment, this.Set, (int)ItemId.IDC_Button_Aglin, (int)HncParameterSetModule.ApplyOption.Manual);
            }
        }

        /// <summary>
        /// 수평줄 length커맨딩 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void widthSpin_Commanding(object sender, System.EventArgs e)
        {
            // 측정 단위
            Combo widthUnitCombo = this.Find("IDC_HorizontalLineUnit") as Combo;
            if ( null != widthUnitCombo )
            {
                if( 1 == widthUnitCombo.SelectedIndex ) // emu인경우
                {
                    // Here index 1 holds the spin value in EMU, which is converted back to twips
                    // so m_CurWidth stays in twips.
                    m_CurWidth = (int)(Hword.Util.HwordUnitConverter.ConvertEmuToTwip(this.Set.GetInt((int)ItemId.IDC_SPIN_Width)));
                }
                else // 퍼센트인 경우
                {                
                    // Here the spin value is a percentage of the maximum width; for example max
                    // 9000 and 25 gives 2250.
                    m_CurWidth = m_MaxWidth * this.Set.GetInt((int)ItemId.IDC_SPIN_Width) / 100;
                }
            }
        }

        /// <summary>
        /// 수평줄의 길이의 단위 바구니 
        /// </summary>
        /// <param name="sender"></param>
        private void widthUnitCombo_Commanding(object sender, System.EventArgs e)
        {            
            Combo combo = sender as Combo;
            int index = combo.SelectedIndex;

            UpdateWidthValue(index);
        }

        /// <summary>
        /// Switches the width display for the chosen unit index and stores the resulting spin
        /// value.
        /// </summary>
        private void UpdateWidthValue(int index)
        {
            // 측정 단위 
            Spin widthSpin = Find("IDC_SPIN_Width") as Spin;
            if( null == widthSpin )
                return;

            int val = this.Set.GetInt((int)ItemId.MaxWidth);
            // A maximum width of -1 means the width cannot be converted, so the unit switch is
            // skipped.
            if( -1 == val )
                return;

            // 단위 측정값을 바꾸고 어떻게 표시할 건지 지정함
            bool measureIn = false;            

            // 측정 단위에서 어떤 unit을 선택 했는지에 따라 어떤 unit으로 보여줄 지 선택함.
            if(0 == index) // '퍼센트'을 선택했을 경우
            {
                measureIn = true;
            }

            UpdateWidthUnitCombo(measureIn);

            // This stores the value UpdateWidthUnitCombo has just placed in the spin, already
            // converted to the new unit.
            this.Set.SetInt((int)ItemId.IDC_SPIN_Width, (int)HncParameterSetModule.ApplyOption.Manual, (int)widthSpin.Value);
        }

        private void ColorPicker_CurrentColorChanged(object sender, System.EventArgs e)
        {
            ColorPicker cp = sender as ColorPicker;
            if ( null == cp ) return;

            // 색의 종류를 이미 선택했으므로 NoShade버튼을 체크
            Check noShadeBtn = Find("IDC_CHECK_Noshade") as Check;
            if( null == noShadeBtn )
                return;

            // Picking a colour sets the no-shade check on so that the colour takes effect.
            if(false == noShadeBtn.IsChecked)
                noShadeBtn.IsChecked = true;

            // 현재 선택된 색을 저장함
            HncParameterSetModule.HncParameterSet colorSet = Hword.Util.HwordParameterSetUtil.ToColorParameterSet( cp.CurrentColor );
            this.Set.SetItemSet( (int)ItemId.IDC_Color, colorSet );            
            // SetItemSet has already received the set, so the local set is released here.
            colorSet.Dispose();
            colorSet = null;
        }

        private void AutoColor_Commanding(object sender, System.EventArgs e)
        {
            // 기본버튼 체크
            Button autoButton = sender as Button;
            if( null != autoButton )
            {
                autoButton.IsChecked = true;

                // 색 정보, autoColor이기 때문에 null;
                ColorButton colorButton = Find("IDC_BUTTON_Horizontalcolor") as ColorButton;
                if( null != colorButton )
                {
                    // A null ColorInfo means automatic colour, and InitComponent relies on this to
                    // check the auto button by default.
                    colorButton.ColorInfo = null;

                    // 현재 선택된 색을 저장함
                    HncParameterSetModule.HncParameterSet colorSet = Hword.Util.HwordParameterSetUtil.ToColorParameterSet( null );
                    this.Set.SetItemSet( (int)ItemId.IDC_Color, colorSet );

                    // 버튼의 스트링 화
                    colorButton.Caption = this.Engine.StringManager.GetString("IDS_AutoColor");

                    colorSet.Dispose();
                    colorSet = null;
                }
            }

            // 색의 종류를 이미 선택했으므로 NoShade버튼을 체크
            Check noShadeBtn = Find("IDC_CHECK_Noshade") as Check;
            if( null == noShadeBtn )
                return;

            if(false == noShadeBtn.IsChecked)
                noShadeBtn.IsChecked = true;
        }

        /// <summary>
        /// 단위를 갱신시킴
        /// </summary>
        /// <param name="measureIn">퍼센트인가?</param>
        private void UpdateWidthUnitCombo(bool measureIn)
        {
            // 측정 단위 
            Combo widthUnitCombo = Find("IDC_HorizontalLineUnit") as Combo;
            Spin widthSpin = Find("IDC_SPIN_Width") as Spin;
            if( null == widthUnitCombo || null == widthSpin )
                return;

            // Read again because the maximum width may be needed here before InitComponent has
            // filled it.
            m_MaxWidth = this.Set.GetInt((int)ItemId.MaxWidth);
            string str = this.Engine.StringManager.GetString("IDS_Percent");

            // The items are always rebuilt: index 0 is percent and index 1 is the default length
            // unit, and the other handlers depend on this order.
            widthUnitCombo.RemoveAll();
            widthUnitCombo.AddItem(new Data(str));

            HwordAppModule.HwordUIHelper proxy = HwordFrame.GetUIHelper();
            if ( proxy == null )
                return;

            // If the UI helper is missing, the combo is left with only the percent item and no
            // value is written.
            uint unittype = proxy.GetDefualtUnit();
            switch(unittype)
            {
                case (uint)Unit.Point: str = this.Engine.StringManager.GetString("IDS_Point");    break;
                case (uint)Unit.Mili:  str = this.Engine.StringManager.GetString("IDS_Mili");     break;
                case (uint)Unit.Centi: str = this.Engine.StringManager.GetString("IDS_Centi");    break;
                case (uint)Unit.Inch:  str = this.Engine.StringManager.GetString("IDS_Inch");     break;
                case (uint)Unit.Pica:  str = this.Engine.StringManager.GetString("IDS_Pica");     break;
                case (uint)Unit.Pixel: str = this.Engine.StringManager.GetString("IDS_Pixel");    break;
                default: str = this.Engine.StringManager.GetString("IDS_Mili");  break;
            }

            widthUnitCombo.AddItem(new Data(str));

            double val = 0;
            if( true == measureIn )     
            {
                // 0을 선택함 ('퍼센트을 선택했을 경우)
                val = m_CurWidth * 100.0 / m_MaxWidth;
                widthUnitCombo.SelectedIndex = 0;

                widthSpin.Max = 100;
                widthSpin.Value = val;
                widthSpin.Unit = UnitType.Percent;
                widthSpin.Precision = 0;
            }
            else // 1을 선택함 ('mm'을 선택했을 경우)
            {
                widthUnitCombo.SelectedIndex = 1;

                // emu에 기반한 값
                widthSpin.Max = (double)(Hword.Util.HwordUnitConverter.ConvertTwipToEmu(m_MaxWidth));
                val = Hword.Util.HwordUnitConverter.ConvertTwipToEmu(m_CurWidth);
                widthSpin.Value = val;
                widthSpin.BaseUnit = 914400f;

                // emu기반으로 적절한 값의 Unit을 만들어 냄
                switch(proxy.GetDefualtUnit())
                {
                    case (uint)Unit.Point:  widthSpin.Unit = UnitType.Pt;  widthSpin.Precision = 1; break;
                    case (uint)Unit.Mili:   widthSpin.Unit = UnitType.MM;  widthSpin.Precision = 1; break;
                    case (uint)Unit.Centi:  widthSpin.Unit = UnitType.CM;  widthSpin.Precision = 2; break;
                    case (uint)Unit.Inch:   widthSpin.Unit = UnitType.In;  widthSpin.Precision = 3; break;
                    case (uint)Unit.Pica:   widthSpin.Unit = UnitType.Pc; widthSpin.Precision = 1; break;
                    case (uint)Unit.Pixel:  widthSpin.Unit = UnitType.Px;  widthSpin.Precision = 0; break;
                    default:                widthSpin.Unit = UnitType.MM;  widthSpin.Precision = 1; break;
                }
            }

            // The stored width is truncated to int, so a percentage or EMU fraction is lost here.
            this.Set.SetInt((int)ItemId.IDC_SPIN_Width, (int)HncParameterSetModule.ApplyOption.Manual, (int)val);
        }
    }
}
