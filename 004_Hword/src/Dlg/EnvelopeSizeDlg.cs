/*
 * Edits an envelope width and height, both in twips, held in the parameter set it is given.
 * OnInitDialog calls InitComponent, which reads the two items from Set, limits each spin to its
 * bounds and binds it to its item. EnvelopeOptionDlg creates this dialog for a custom size and
 * reads the two items back after a confirmed close.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Hnc.Office.Dlg;
using Hword.Util;

using HncParameterSetModule;
using HwordAppModule;
using Hnc.Controls.Widgets;

namespace Hword.Dlg
{
    /// <summary>
    /// '봉투 크기’ 대화 상자 입니다.
    /// </summary>
    sealed class EnvelopeSizeDlg : ParameterSetDlg
    {
        #region [public] EnvelopeSizeDlg(Hnc.Controls.Engine engine)
        public EnvelopeSizeDlg(Hnc.Controls.Engine engine)
            : base(engine, "hword_envelope_size_dlg.xml")
        {
        }
        #endregion // [public] EnvelopeSizeDlg(Hnc.Controls.Engine engine)

        #region [public] enum ItemId
        /// <summary>
        /// Item ID입니다.
        /// </summary>
        public enum ItemId
        {
            None = -1,

            /// <summary>
            /// 봉투 크기 너비
            /// </summary>
            ID_EnvelopePageWidth = 0,

            /// <summary>
            /// 봉투 크기 높이
            /// </summary>
            ID_EnvelopePageHeight = 1,
        }
        #endregion // [public] enum ItemId

        #region [public] enum SetId
        /// <summary>
        /// Set Id입니다.
        /// </summary>
        public enum SetId
        {
            Main,
        }
        #endregion // [public] enum SetId

        #region FromEngineSetFunc, ToEngineSetFunc
        public event Func<HncParameterSetModule.HncParameterSet, HncParameterSetModule.HncParameterSet> ToEngineSet;
        public event Func<HncParameterSetModule.HncParameterSet, HncParameterSetModule.HncParameterSet> ToDlgSet;
        #endregion // FromEngineSetFunc, ToEngineSetFunc

        /// <summary>
        /// Spin bounds in twips. minHeight 3401 is also the height at which the receive-top minimum
        /// in EnvelopeOptionDlg starts to grow.
        /// </summary>
        private const float minWidth = 7370.0f;
        private const float minHeight = 3401.0f;
        private const float maxWidthHeight = 31676.0f;

        #region IDisposable 멤버
        private bool disposed = false;    // 폐기 여부

        /// <summary>
        /// The disposed flag makes repeated calls do nothing, and the events are cleared only on
        /// explicit disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.disposed == true)
                return;

            if (disposing == true)
            {
                UnregisterEvent();
            }
            base.Dispose(disposing);

            this.disposed = true;
        }

        /// <summary>
        /// 이벤트 핸들러 등록 해제
        /// </summary>
        private void UnregisterEvent()
        {
            ToEngineSet = null;
            ToDlgSet = null;

        }
        #endregion // IDisposable 멤버

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            InitComponent();
        }

        /// <summary>
        /// A missing item leaves 0 as the spin's starting Cur, below both minimums. Each spin gets
        /// its range before Cur and the binding, and a spin missing from the layout is skipped.
        /// Binding uses the same type code 4 that EnvelopeOptionDlg uses when it fills the set.
        /// </summary>
        private void InitComponent()
        {
            int envelopeWidth = 0, envelopeHeight = 0;
            if (this.Set.ItemExist((int)ItemId.ID_EnvelopePageWidth))
                envelopeWidth = this.Set.GetInt((int)ItemId.ID_EnvelopePageWidth);

            if (this.Set.ItemExist((int)ItemId.ID_EnvelopePageHeight))
                envelopeHeight = this.Set.GetInt((int)ItemId.ID_EnvelopePageHeight);

            Spin envelopeWidthSpin = this.Find("IDC_SPIN_Width", true) as Spin;
            if (envelopeWidthSpin != null)
            {
                envelopeWidthSpin.Min = minWidth;
                envelopeWidthSpin.Max = maxWidthHeight;
                envelopeWidthSpin.Cur = envelopeWidth;
                Binder.BindNumberEdit(envelopeWidthSpin, this.Set, (int)ItemId.ID_EnvelopePageWidth, 4);
            }

            Spin envelopeHeightSpin = this.Find("IDC_SPIN_Height", true) as Spin;
            if (envelopeHeightSpin != null)
            {
                envelopeHeightSpin.Min = minHeight;
                envelopeHeightSpin.Max = maxWidthHeight;
                envelopeHeightSpin.Cur = envelopeHeight;
                Binder.BindNumberEdit(envelopeHeightSpin, this.Set, (int)ItemId.ID_EnvelopePageHeight, 4);
            }
        }
    }
}
