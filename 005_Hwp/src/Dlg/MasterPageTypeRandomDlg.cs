/*
 * Edits only the master-page type and page number, using the same value mapping and control ids as
 * MasterPagePage but with no apply-to choice. OnUpdateData loads item 0x7000 into the type radios
 * and spin and writes it back. A type-radio click goes through UpdateData(true), and then
 * EnableControls sets the spin and duplicate checkbox from m_npagetype.
 */
using System.Windows.Forms;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hwp.XControl;

// Developer은 본 화일을 수정하지 마시기 바랍니다.
namespace Hwp.Dlg
{
	//	내부적으로 사용할 내부사용 대화상자 Class입니다...
	//	응용프로그램의 외부로 공개되는 대화상자가 아닙니다.
	internal sealed class MasterPageTypeRandomDlg : PageDialog
	{
		public MasterPageTypeRandomDlg(Engine engine)
			: base(engine, "hwp_masterpage_type_dlg.xml", new MasterPageTypeRandomPage())
		{
		}
	}


	public class MasterPageTypeRandomPage : DialogPage
	{
		/// <summary>
		/// m_npagetype is the radio index after loading. m_npage is the spin page for index 4 and
		/// is 1 otherwise.
		/// </summary>
		private int					m_npagetype;
		private int					m_npage;

		private AbstractControl		m_cRadioBtnBoth;
		private AbstractControl		m_cRadioBtnOdd;
		private AbstractControl		m_cRadioBtnEven;
		private AbstractControl		m_cRadioBtnLast;
		private AbstractControl		m_cRadioBtnBegin;
		private AbstractControl		m_cBeginSpin;

		private AbstractControl		m_cChkBtnDuplicate;
		private AbstractControl		m_cCheckBtnFront;

		public MasterPageTypeRandomPage()
		{
			m_npagetype = 0;
			m_npage = 1;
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

			eventManager.AddHandler(m_cRadioBtnBoth,                             new ControlEventHandler(OnClickedButton)); 
			eventManager.AddHandler(m_cRadioBtnOdd,                              new ControlEventHandler(OnClickedButton)); 
			eventManager.AddHandler(m_cRadioBtnEven,                             new ControlEventHandler(OnClickedButton)); 
			eventManager.AddHandler(m_cRadioBtnLast,                             new ControlEventHandler(OnClickedButton)); 
			eventManager.AddHandler(m_cRadioBtnBegin,                            new ControlEventHandler(OnClickedButton)); 
		}

		protected override void OnInitPage()
		{
			base.OnInitPage();
			m_cBeginSpin.SetRange(1, 2147483643);
			m_cBeginSpin.Value = m_npage;
			EnableControls();
		}

		/// <summary>
		/// UpdateData(true) is relied on to refresh m_npagetype from the radios before
		/// EnableControls reads it.
		/// </summary>
		private void OnClickedButton(string id, string eventName)
		{
			UpdateData(true);
			EnableControls();
		}

		/// <summary>
		/// The spin is enabled only for type 4, where it also takes focus with its text selected.
		/// The duplicate checkbox is enabled only for types 3 and 4.
		/// </summary>
		private void EnableControls()
		{
			m_cBeginSpin.IsEnabled = (m_npagetype == 4) ? true : false;
			if (m_npagetype == 4)
			{
				m_cBeginSpin.Focus();
				m_cBeginSpin.SelectAll();
			}

			m_cChkBtnDuplicate.IsEnabled = (m_npagetype >= 3) ? true : false;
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
				// A stored 5 gives page 2 and radio index 4, while values below 4 give page 1.
				m_npage = (m_npagetype>=4)? (m_npagetype - 4 + 1) : 1;
				m_cBeginSpin.Value = m_npage;
				m_npagetype = MasterPageConverter.ConvMasterPageType2List(m_npagetype, true);
				ControlHelper.XHwp_DDX_Radio(saveAndValidate, m_cRadioBtnBoth, ref m_npagetype);
			}
			else
			{	//	대화상자의 설정 내용 얻기...
				ControlHelper.XHwp_DDX_Radio(saveAndValidate, m_cRadioBtnBoth, ref m_npagetype);
				m_npage = (int)m_cBeginSpin.Value;
				// Index 4 with page 2 writes 5, and indices 1 and 2 write 2 and 1 after the swap.
				this.ParameterSetBinder.Set.SetInt (0x7000, 4, MasterPageConverter.ConvMasterPageType2List(m_npagetype + (m_npagetype == 4 ? m_npage-1 : 0), false)); 
				// For types 0 to 2, item 0x7001 is cleared; this is the value bound to the
				// duplicate checkbox, which EnableControls disables for those types.
				if (m_npagetype < 3) this.ParameterSetBinder.Set.SetUInt (0x7001, 6, 0);
			}
			return true;
		}

		/// <summary>
		/// Returns true only after moving focus to the spin for type 4. Otherwise it moves no focus
		/// and returns false.
		/// </summary>
		protected override bool OnInitFocus()
		{
			if ( m_npagetype == 4 )
			{
				m_cBeginSpin.Focus();
				m_cBeginSpin.SelectAll();
				return true;
			}
			return false;
		}
		#endregion
	}
}
