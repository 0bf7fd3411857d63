using Hnc.Controls.Widgets;

namespace Hword.Actor
{
    // 일반 열기 버튼 클릭 시 command
    class OpenButtonActor : OpenDlgActor
    {
        /// <summary>
        /// All open behaviour comes from OpenDlgActor; this type adds nothing.
        /// </summary>
        public OpenButtonActor()
        {

        }

    }
}
