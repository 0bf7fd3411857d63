/*
 * Holds four session flags for one frame proxy: login, session validity, whether a validity check
 * is in progress, and whether that check should be cancelled. All start false and change only
 * through their setters. Nothing here reads or acts on them.
 */
using System;
namespace HslAppModule
{
    public class HslTranslateManager : IDisposable
    {
        private HslFrameProxy m_FrameProxy;
        private bool m_Login;
        private bool m_ValidSession;
        /// <summary>
        /// Whether a check is in progress and whether it is cancelled are kept as two separate
        /// flags.
        /// </summary>
        private bool m_IsCheckValidSession;
        private bool m_CancelSessionCheck;
        public HslTranslateManager(HslFrameProxy frame)
        {
            this.m_FrameProxy = frame;
            this.m_Login = false;
            this.m_ValidSession = false;
            this.m_IsCheckValidSession = false;
            this.m_CancelSessionCheck = false;
        }
        public void SetLogin(bool login)
        {
            this.m_Login = login;
        }
        public bool GetLogin()
        {
            return this.m_Login;
        }
        public void SetValidSession(bool validSession)
        {
            this.m_ValidSession = validSession;
        }
        public bool GetValidSession()
        {
            return this.m_ValidSession;
        }
        public bool IsCheckValidSession()
        {
            return this.m_IsCheckValidSession;
        }
        public void SetCheckValidSession(bool isCheck)
        {
            this.m_IsCheckValidSession = isCheck;
        }
        public bool IsCancelSessionCheck()
        {
            return this.m_CancelSessionCheck;
        }
        public void SetCancelSessionCheck(bool cancelSessionCheck)
        {
            this.m_CancelSessionCheck = cancelSessionCheck;
        }
        /// <summary>
        /// Frees nothing; disposing is true when called from Dispose.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
