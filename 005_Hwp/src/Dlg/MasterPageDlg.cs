/*
 * Converts a master-page type between its stored value and a radio index, and runs the page that
 * edits it. MasterPagePage.OnUpdateData uses MasterPageConverter to load item 0x7000 into the type
 * radios and spin and to write them back, along with the apply-to choice in item 0x7003.
 * Type-radio clicks re-read the selected index into m_npagetype, and EnableControls uses it to
 * decide which controls are enabled.
 */
using System.Windows.Forms;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hwp.XControl;

// Developer은 본 화일을 수정하지 마시기 바랍니다.
namespace Hwp.Dlg
{
	public class MasterPageConverter
	{
		// 배분유형에 대한 변환함수
		public static int ConvMasterPageType2List(int type, bool bdir)
		{
			int kResult;

			if (bdir == true)
			{
				// UI -----> API : 양쪽, 첫쪽(홀수), 첫쪽(짝수), 마지막쪽, 임의쪽(구역만,문서만)
				kResult = type;
				switch (type)
				{
					case 0: // 양쪽
						kResult = 0;
						break;
					case 1: // 첫쪽(홀수)
						kResult = 2;
						break;
					case 2:	// 첫쪽(짝수)
						kResult = 1;
						break;
					case 3:	// 마지막쪽
						kResult = 3;
						break;
					default: // 임의쪽(구역만,문서만)
						if (4 <= type)
							kResult = 4;
						break;
				}
				if (type == 1)
					kResult = 2;
				else if (type == 2)
					kResult = 1;
			}
			else
			{
				// API -------> UI : 양쪽, 모든쪽(양쪽), 홀수쪽, 짝수쪽, 마지막쪽, 임의쪽(구역만,문서만), 임의쪽(일단지)
				kResult = type;
				if (type == 2)
					kResult = 1;
				else if (type == 1)
					kResult = 2;
				else if (type == 3)
					kResult = 3;
				else if (type >= 4) // 임의쪽(구역만,문서만)
					kResult = 4 + (type - 4);
			}

			return kResult;
		}
	}

	//	내부적으로 사용할 내부사용 대화상자 Class입니다...
	//	응용프로그램의 외부로 공개되는 대화상자가 아닙니다.
	internal sealed class MasterPageDlg : PageDialog
	{
		public MasterPageDlg(Engine engine)
			: base(engine, "hwp_masterpage_dlg.xml", new MasterPagePage())
		{
		}
	}
	
	//	컨트롤 페이지 클래스...
	//	컨트롤을 초기화하고 관리하는 등의 일을 담당합니다...
	public class MasterPagePage : DialogPage
	{	
		/// <summary>
		/// m_npagetype briefly holds the raw stored value while loading and then holds the radio
		/// index. m_npage is the spin page, which is 1 unless the stored value is 4 or more.
		/// </summary>
		private int m_npagetype;
		private int m_npage;
		/// <summary>
		/// 0 selects the current-section radio and 1 the document radio. They are written to item
		/// 0x7003 as 2 and 3.
		/// </summary>
		private int	m_nApplyTo;

		private AbstractControl m_cRadioBtnBoth;
		private AbstractControl m_cRadioBtnOdd;
		private AbstractControl m_cRadioBtnEven;
		private AbstractControl m_cRadioBtnLast;
		private AbstractControl m_cRadioBtnBegin;

		private AbstractControl m_cBeginSpin;
		
		private AbstractControl m_cChkBtnDuplicate;
		private AbstractControl m_cCheckBtnFront;

		private AbstractControl m_cRadioBtnCurSection;
		private AbstractControl m_cRadioBtnDocument;

		public MasterPagePage()
		{
			m_npagetype = 0;
			m_npage = 1;
			m_nApplyTo = 0;
		}

		#region Overrides
		protected override void OnInitControls(ControlEventManager eventManager)
		{
			base.OnInitControls(eventManager);

			m_cRadioBtnBoth				= this.AbstractControlGroup.Get("IDC_RADIO_MASTERPAGE_BOTH");
			m_cRadioBtnOdd				= this.AbstractControlGroup.Get("IDC_RADIO_MASTERPAGE_ODD");
			m_cRadioBtnEven				= this.AbstractControlGroup.Get("IDC_RADIO_MASTERPAGE_EVEN");
			m_cRadioBtnLast				= this.AbstractControlGroup.Get("IDC_RADIO_MASTERPAGE_LAST");
			m_cRadioBtnBegin			= this.AbstractControlGroup.Get("IDC_RADIO_MASTERPAGE_BEGIN");

			m_cBeginSpin				= this.AbstractControlGroup.Get("IDC_MASTERPAGE_BEGIN_SPIN");

			m_cChkBtnDuplicate			= this.AbstractControlGroup.Get("IDC_CHECK_MASTERPAGE_DUPLICATE");
			m_cCheckBtnFront			= this.AbstractControlGroup.Get("IDC_CHECK_MASTERPAGE_FRONT");

			m_cRadioBtnCurSection		= this.AbstractControlGroup.Get("IDC_RADIO_APPLYTO_SECTION");
			m_cRadioBtnDocument			= this.AbstractControlGroup.Get("IDC_RADIO_APPLYTO_DOCUMENT");

			eventManager.AddHandler(m_cRadioBtnBoth, new ControlEventHandler(OnClickedButton)); 
			eventManager.AddHandler(m_cRadioBtnOdd, new ControlEventHandler(OnClickedButton)); 
			eventManager.AddHandler(m_cRadioBtnEven, new ControlEventHandler(OnClickedButton)); 
			eventManager.AddHandler(m_cRadioBtnLast, new ControlEventHandler(OnClickedButton)); 
			eventManager.AddHandler(m_cRadioBtnBegin, new ControlEventHandler(OnClickedButton)); 
		}

		protected override void OnInitPage()
		{
			base.OnInitPage();
			// At the maximum of 2147483643, the value written back (4 + page - 1) is 2147483646,
			// which still fits in an int.
			m_cBeginSpin.SetRange(1, 2147483643);
			m_cBeginSpin.Value = m_npage;
			EnableControls();
		}

		protected override void OnBindData(ParameterSetBinder binder)
		{
			base.OnBindData(binder);
			binder.BindCheckable("IDC_CHECK_MASTERPAGE_DUPLICATE", 0x7001);
			binder.BindCheckable("IDC_CHECK_MASTERPAGE_FRONT", 0x7002);
		}

		protected override bool OnUpdateData(bool saveAndValidate)
		{
			base.OnUpdateData(saveAndValidate);
			if (!saveAndValidate)
			{	//	대화상자에 설정 내용 전송...
				if (this.ParameterSetBinder.Set.ItemExist(0x7000))
				{
					m_npagetype = (int)this.ParameterSetBinder.Set.GetUInt(0x7000);

				}
				// The page is taken from the raw value before conversion collapses it: stored 6
				// gives page 6 - 4 + 1 = 3, and anything below 4 gives 1.
				m_npage = (m_npagetype>=4)? (m_npagetype - 4 + 1) : 1;
				m_cBeginSpin.Value = m_npage;

				m_npagetype = MasterPageConverter.ConvMasterPageType2List(m_npagetype, true);
				ControlHelper.XHwp_DDX_Radio(saveAndValidate, m_cRadioBtnBoth, ref m_npagetype);

				if (this.ParameterSetBinder.Set.ItemExist(0x7003))
				{
					// Only a stored 3 selects the document radio, and any other present value
					// selects the current section. If the item is missing, the previous choice is
					// kept.
					m_nApplyTo = this.ParameterSetBinder.Set.GetUInt(0x7003) == 3 ? 1 : 0;
				}
				// Types 3 and 4 force the current section. EnableControls disables both apply-to
				// radios for these types.
				if (m_npagetype >= 3)
				{
					m_nApplyTo = 0;
				}
				ControlHelper.XHwp_DDX_Radio(saveAndValidate, m_cRadioBtnCurSection, ref m_nApplyTo);
			}
			else
			{	//	대화상자의 설정 내용 얻기...
				ControlHelper.XHwp_DDX_Radio(saveAndValidate, m_cRadioBtnBoth, ref m_npagetype);
				m_npage = (int)m_cBeginSpin.Value;
				// The spin page is folded into the index before converting back: index 4 with page
				// 3 stores 6, and index 2 stores 1.
				this.ParameterSetBinder.Set.SetInt(0x7000, 4, MasterPageConverter.ConvMasterPageType2List(m_npagetype + (m_npagetype == 4 ? m_npage - 1 : 0), false));
				ControlHelper.XHwp_DDX_Radio(saveAndValidate, m_cRadioBtnCurSection, ref m_nApplyTo);

				if (m_npagetype >= 3)
				{
					m_nApplyTo = 0;
				}
				int _apply = 0;
				if (m_nApplyTo == 0)
				{
					_apply = 2;
				}
				else
				{
					_apply = 3;
				}

				this.ParameterSetBinder.Set.SetUInt(0x7003, 6, _apply);
				// For types 0 to 2, this clears item 0x7001, which the duplicate checkbox is bound
				// to. That checkbox is enabled only for types 3 and up.
				if (m_npagetype < 3)
				{
					this.ParameterSetBinder.Set.SetUInt(0x7001, 6, 0);
				}
			}

			return true;
		}
		#endregion

		/// <summary>
		/// Reads only the type index, without a full data exchange, so a click writes nothing to
		/// the parameter set.
		/// </summary>
		private void OnClickedButton(string id, string eventName)
		{
			ControlHelper.XHwp_DDX_Radio(true, m_cRadioBtnBoth, ref m_npagetype);
			EnableControls();
		}

		/// <summary>
		/// The apply-to radios are enabled for types 0 to 2 and the spin only for type 4, where it
		/// also takes focus with its text selected. The duplicate checkbox is enabled for types 3
		/// and 4.
		/// </summary>
		private void EnableControls()
		{
			bool bEnable = (m_npagetype < 3) ? true : false;
			m_cRadioBtnCurSection.IsEnabled = bEnable;
			m_cRadioBtnDocument.IsEnabled = bEnable;

			m_cBeginSpin.IsEnabled = (m_npagetype == 4) ? true : false;
			if (m_npagetype == 4)
			{
				m_cBeginSpin.Focus();
				m_cBeginSpin.SelectAll();
			}

			m_cChkBtnDuplicate.IsEnabled = (m_npagetype >= 3) ? true : false;
		}
	}
}
