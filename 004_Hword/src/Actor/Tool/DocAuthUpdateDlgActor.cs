using System.Windows;

using HncParameterSetModule;
using Hnc.Controls.Views;

// 문서 보안 업데이트 다이얼로그


namespace Hword.Actor.Tool
{
    /// <summary>
    /// 문서 보안 업데이트 다이얼로그 Actor
    /// </summary>
    internal class DocAuthUpdateDlgActor : HwordDlgActor
    {
        #region #region 생성자

        /// <summary>
        /// 생성자
        /// </summary>
        public DocAuthUpdateDlgActor() : base() { }

        #endregion #region 생성자
    }
}
