using System.Windows;

using HncParameterSetModule;
using Hnc.Controls.Views;

// 문서 보안 히스토리 다이얼로그

namespace Hword.Actor.Tool
{
    /// <summary>
    /// 문서 보안 히스토리 다이얼로그 Actor
    /// </summary>
    class DocAuthHistoryDlgActor : HwordDlgActor
    {
        #region #region 생성자

        /// <summary>
        /// 생성자
        /// </summary>
        public DocAuthHistoryDlgActor() : base() { }

        #endregion #region 생성자
    }
}
