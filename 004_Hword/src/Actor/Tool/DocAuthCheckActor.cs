using System.Windows;

using HncParameterSetModule;
using Hnc.Controls.Views;

// 문서 보안 다이얼로그 체크

namespace Hword.Actor.Tool
{
    /// <summary>
    /// 문서 보안 다이얼로그 체크 Actor
    /// </summary>
    class DocAuthCheckActor : HwordActor
    {
        #region #region 생성자

        /// <summary>
        /// 생성자
        /// </summary>
        public DocAuthCheckActor() : base() { }

        #endregion #region 생성자
    }
}
