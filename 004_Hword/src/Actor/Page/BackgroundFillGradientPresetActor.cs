/* ----------------------------------------------------------------------------
 | BackgroundFillGradientPresetActor.cs
 | - 배경 프리셋 그라데이션
 |-----------------------------------------------------------------------------*/
using View = Hnc.Controls.Widgets;
using HwordDefine;
using Hword;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hword.Actor.Page
{
    /// <summary>
    /// Applies a gradient preset chosen from a list widget by sending its index to the active frame
    /// as action 54419, and stores that index in the app property that the gradient tab reads back.
    /// </summary>
    class BackgroundFillGradientPresetActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;

            Hnc.Controls.Widgets.List list = args.Sender as Hnc.Controls.Widgets.List;

            // Only a List sender with a non-null Id is accepted; any other sender, or a list with
            // nothing selected (index -1), ends the run with false.
            if (list == null || list.Id == null) return false;

            int index = list.SelectedIndex;
            if (index < 0) return false;

            HncParameterSet hset = new HncParameterSet(114);
            // The index is stored before the action runs, so
            // BackgroundFillTabActor.OnRunGradiantFill reads this same value back and reuses the
            // last chosen preset.
            HwordApp.Instance.AppProperty.SetProperty(HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_GRADIENT_INDEX, index);

            hset.SetUInt(513, 9, (uint)index);


            bool result = frame.ExecuteSetAction(54419, hset);
            // The set is disposed as soon as the action returns; only the bool result leaves the
            // method.
            hset.Dispose();
            hset = null;

            return result;
        }
    }
}
