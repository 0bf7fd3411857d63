/*
 * Declares a set of actor classes that add no members and take all behavior from HwordActor, plus
 * two number-editable actors that do work. ObjectRotationActor and ShapeWidthActor each read a
 * value from a spin control and forward it with their ActionId to
 * HwordFrameWidgetEventHandleHelper.OnSpinChange. Each stops with false when no frame is active,
 * when the command type is filtered out, or when the sender is not an INumberEditable. Each also
 * overrides OnGetParameterSet, which packs a double into a parameter set keyed by SetId as a
 * float.
 */
using Hnc.Controls;
using System.Windows;
using HwordAppModule;

namespace Hword.Actor.Shape
{
    /**
     * @brief ShapeGrouping
     */
    class GroupActor : HwordActor
    {
        #region override method
        #endregion override
    }

    /**
     * @brief 取消组合
     */
    class UngroupActor : HwordActor
    {

    }

    /**
     * @brief 顶级
     */
    class OrderFirstActor : HwordActor
    {

    }

    /**
     * @brief 提高
     */
    class OrderFrontActor : HwordActor
    {

    }

    /**
     * @brief 置底
     */
    class OrderLastActor : HwordActor
    {

    }

    /**
     * @brief 降低
     */
    class OrderBackActor : HwordActor
    {

    }

    class ToggleSnapBoundsActor : HwordActor
    {
    }
    class ToggleSnapGridActor : HwordActor
    {
    }

    /**
     * @brief 逆时针旋转90度
     */
    class Rotate270Actor : HwordActor
    {

    }

    /**
     * @brief 顺时针旋转90度
     */
    class Rotate90Actor : HwordActor
    {
    }

    /**
     * @brief 旋转菜单
     */
    class RotateFlipMenuActor : HwordActor
    {

    }

    /**
     * @brief shape旋转
     */
    class ObjectRotationActor : HwordNumberEditableActor
    {
        #region HwordActionEditableActor methods
        /// <summary>
        /// Wraps the editor's number as a float in a parameter set whose id is SetId. The double is
        /// narrowed to float, so digits beyond float precision are lost, e.g. 12.3456789012 is
        /// stored as about 12.345679.
        /// </summary>
        protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSetModule.HncParameterSet param = new HncParameterSetModule.HncParameterSet(SetId);
            param.SetFloat(1 /* SPIBaseIndex.SPIIndex_SPI_ROTATION */, 10 /* ItemSetIndex.VALUE */, (float)value);
            return param;
        }

        /// <summary>
        /// Returns false without acting when no frame is active, when CommandTypeUtil.IsPrevious
        /// accepts the command type, or when the sender is not an INumberEditable. Otherwise the
        /// result is whatever OnSpinChange reports.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }
            if (Hnc.Controls.CommandTypeUtil.IsPrevious(args.CommandType))
            {
                return false;
            }
            var control = args.Sender as Hnc.Controls.Widgets.INumberEditable;
            if (control == null)
            {
                return false;
            }

            // The control's current Value goes straight to OnSpinChange; this path does not call
            // OnGetParameterSet.
            return HwordFrameWidgetEventHandleHelper.OnSpinChange(frame.FrameProxy, ActionId, control.Value);
        }

        #endregion
    }

    class FlipYActor : HwordActor
    {

    }

    class FlipXActor : HwordActor
    {

    }

    /**
     * @brief 宽度
     */
    class ShapeWidthActor : HwordNumberEditableActor
    {
        #region HwordActionEditableActor methods
        /// <summary>
        /// Builds the set exactly like ObjectRotationActor.OnGetParameterSet, with the same two
        /// indices and float narrowing, keyed by this actor's SetId.
        /// </summary>
        protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSetModule.HncParameterSet param = new HncParameterSetModule.HncParameterSet(SetId);
            param.SetFloat(1 /* SPIBaseIndex.SPIIndex_SPI_ROTATION */, 10 /* ItemSetIndex.VALUE */, (float)value);
            return param;
        }

        protected override bool OnRun(RunEventArgs args)
        {
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }
            // Unlike the rotation actor, this compares the command type directly with Previw
            // instead of calling CommandTypeUtil.IsPrevious.
            if (args.CommandType == Hnc.Controls.CommandType.Previw)
            {
                return false;
            }
            var control = args.Sender as Hnc.Controls.Widgets.INumberEditable;
            if (control == null)
            {
                return false;
            }
            bool ret = false;
            ret = HwordFrameWidgetEventHandleHelper.OnSpinChange(frame.FrameProxy, ActionId, control.Value);
            return ret;
        }

        #endregion

    }
}
