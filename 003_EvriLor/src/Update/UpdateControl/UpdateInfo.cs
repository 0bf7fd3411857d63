/*
 * Stores the front notice text and three notice URLs, each through its own setter. The class only
 * keeps them; it has setters and no getters.
 */
using System;

namespace EvriLor.Update.UpdateControl
{
    /// <summary>
    /// The notice pages of an update run.
    /// </summary>
    public class UpdateInfo
    {
        /// <summary>
        /// Every field starts as an empty string, so a notice that is never set stays empty rather
        /// than null.
        /// </summary>
        private String m_frontNotice = String.Empty;
        private String m_frontNoticeUrl = String.Empty;
        private String m_selectNoticeUrl = String.Empty;
        private String m_endNoticeUrl = String.Empty;

        public void SetFrontNotice(String value) { m_frontNotice = value; }
        public void SetFrontNoticeUrl(String value) { m_frontNoticeUrl = value; }
        public void SetSelectNoticeUrl(String value) { m_selectNoticeUrl = value; }
        public void SetEndNoticeUrl(String value) { m_endNoticeUrl = value; }
    }
}
