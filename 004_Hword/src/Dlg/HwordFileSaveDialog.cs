namespace Hword.Dlg
{
    using HncBaseModule;

    /// <summary>
    /// HWP 저장 대화 상자.
    /// </summary>
    public sealed class HwordFileSaveDialog : ExplorerStyleFileDlg
    {
        /// <summary>
        /// 문서 저장 대화상자 컨트롤 아이디
        /// </summary>
        public enum Control
        {
            /// <summary>
            /// 저장후 파일 열기
            /// </summary>
            SaveAndOpen = 3
        }

        /// <summary>
        /// 저장 대화상자의 새 인스턴스를 생성합니다.
        /// </summary>
        public HwordFileSaveDialog()
            : base(DIALOG_TYPE.SAVE, HwordApp.Framework)
        {
            // Starts false for every new save dialog.
            this.IsSavePerPage = false;
        }

       /// <summary>
       /// Guards Dispose so the event is unregistered and the base is disposed only once.
       /// </summary>
       private bool disposed = false;

        /// <summary>
        /// 리소스정리
        /// </summary>
        /// <param name="disposing">Dispose호출 여부</param>
        protected override void Dispose(bool disposing)
        {
            if (this.disposed)
            {
                return;
            }

            if (disposing)
            {
                // The handler is removed only on an explicit Dispose, not from a finalizer.
                this.UnregisterEvent();
            }

            base.Dispose(disposing);

            this.disposed = true;
        }

        /// <summary>
        /// 저장후 파일 열기 옵션 상태 얻기.
        /// </summary>
        /// <returns>저장후 파일 열지 여부</returns>
        public bool GetSaveAndOpen()
        {
            // Counts as on only when the option is both shown and active, which TypeChanged allows
            // for PDF only, and is also checked.
            return (this.GetControlState((uint)Control.SaveAndOpen) == (CTRL_STATE.SHOW | CTRL_STATE.ACTIVE))
                && (this.GetCheckButtonState((uint)Control.SaveAndOpen));
        }

        #region  속성
        /// <summary>
        /// 쪽마다 저장 여부 플래그
        /// </summary>
        public bool IsSavePerPage { get; set; }

        /// <summary>
        /// 이벤트 핸들러 등록 해제.
        /// </summary>
        private void UnregisterEvent()
        {
            this.TypeChanged -= new TypeChangedHandler(HwordFileSaveDialog_TypeChanged);
        }

        /// <summary>
        /// 옵션사항을 넣어주는 함수.
        /// </summary>
        /// <returns>항상 true를 반환</returns>
        public bool EnableSaveOption()
        {
            //체크 버튼 추가
            string saveAndOpenText = HwordApp.StringManager.GetString("IDS_SaveAndOpen");
            // The check is added before the TypeChanged handler is attached, so the handler always
            // finds it.
            AddCheck((uint)Control.SaveAndOpen, saveAndOpenText, true);

            this.TypeChanged += new TypeChangedHandler(HwordFileSaveDialog_TypeChanged);

            return true;
        }

        /// <summary>
        /// 저장할 타입에 따라 조건에 맞는 옵션처리
        /// </summary>
        /// <param name="obj">시발자</param>
        /// <param name="index">선택한 저장타입의 index, 여기선 파일형식만 다루기 때문에 사용되지 않는다. 그래서 파일형식의 인덱스 지정</param>
        void HwordFileSaveDialog_TypeChanged(object obj, uint index)
        {
            string savePath = this.GetSelectedFileType();
            // The option stays visible for every type but can only be used when the PDF filter is
            // selected.
            if( savePath.Contains("*.pdf") == true )
            {
                SetControlState((uint)Control.SaveAndOpen, CTRL_STATE.SHOW | CTRL_STATE.ACTIVE);
            }
            else
            {
                SetControlState((uint)Control.SaveAndOpen, CTRL_STATE.SHOW);
            }
        }
        #endregion  속성
    }
}
