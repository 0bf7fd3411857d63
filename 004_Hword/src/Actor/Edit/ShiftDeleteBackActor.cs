/*
 * Passes the run on to the base actor only when the active frame's marker reports an OLE or video
 * object selection; otherwise it does nothing.
 */
namespace Hword.Actor.Edit
{
    class ShiftDeleteBackActor : HwordActor
    {
        #region 재장의 함수
        public override bool Run(Hnc.Controls.RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            HwordAppModule.HwordMarkerProxy marker = frame.Marker;
            if(marker != null)
            {
                HwordAppModule.SelectionType marginType = marker.GetSelectionType();
                if (marginType == HwordAppModule.SelectionType.ObjectOLE ||
                    marginType == HwordAppModule.SelectionType.ObjectVideo)
                {
                    // The result of base.Run is discarded, so this method reports false to its
                    // caller in every case.
                    base.Run(args);
                }
            }
            
            return false;       
        }
        #endregion        
    } //ShiftDeleteBackActor
}
