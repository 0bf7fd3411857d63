/*
 * Shrinks or grows all four text-box margins of the selected shape in one step. Each OnRun reads
 * the left, top, right and bottom margin spins through GetValue. GetValue steps each value with
 * HwordUtil.CalcDecrease or CalcIncrease and converts it from EMU to twips. The results go into a
 * 112 set nested under item 554 of a 34 set, and the active frame runs that set as this actor's
 * action.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hword.Util;
using HwordAppModule;
using HwordDefine;
using HncParameterSetModule;
using System.Windows;
using Hnc.Controls.Native;
using System.Resources;

namespace Hword.Actor.Shape
{
    #region 도형 글상자 여백 제어

    #region 여백 모두 줄이기

    class DecreaseMarginAllActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            HncParameterSet parameterSet = new HncParameterSet(34);

            HncParameterSet frameSet = new HncParameterSet(112);
            // Spin ids map to items as left 5, top 7, right 6, bottom 8, so the item ids do not
            // follow field order. A spin that cannot be found contributes 0.
            frameSet.SetFloat(5, 10, GetValue(args.Sender, "IDC_TextBoxMarginLeft"));
            frameSet.SetFloat(7, 10, GetValue(args.Sender, "IDC_TextBoxMarginTop"));
            frameSet.SetFloat(6, 10, GetValue(args.Sender, "IDC_TextBoxMarginRight"));
            frameSet.SetFloat(8, 10, GetValue(args.Sender, "IDC_TextBoxMarginBottom"));

            parameterSet.SetItemSet(554, frameSet);
            bool result = frame.ExecuteSetAction(ActionId, parameterSet);

            // Disposal waits until ExecuteSetAction has returned, because the outer set carries
            // the inner one under item 554 while the action runs.
            frameSet.Dispose();
            frameSet = null;
            parameterSet.Dispose();
            parameterSet = null;

            return result;
        }

        /// <summary>
        /// Finds the spin named by id anywhere below the sender's grandparent and returns its
        /// decreased margin in twips. It returns 0 if the sender is not a Widget, has no parent or
        /// grandparent, or no Spin has that id.
        /// </summary>
        private float GetValue(object sender, string id)
        {
            Widget view = sender as Widget;
            if (view == null)
            {
                return 0;
            }

            if (view.Parent == null)
            {
                return 0;
            }

            if (view.Parent.Parent == null)
            {
                return 0;
            }

            Spin spin = view.Parent.Parent.Find(id, true) as Spin;

            if (spin == null)
            {
                return 0;
            }

            string text = (string)UnitTypeConverter.ValueToString(spin.Value, spin.Unit,
                spin.BaseUnit, spin.Precision, spin.Ratio, null);

            double ConverValue = Convert.ToDouble(text);
            float MarinValue = HwordUnitConverter.ConvertEmuToTwip((float)HwordUtil.CalcDecrease(spin, ConverValue));
            return MarinValue;
        }
    }

    #endregion
    #region 여백 모두 늘리기

    class IncreaseMarginAllActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }


            HncParameterSet parameterSet = new HncParameterSet(34);

            HncParameterSet frameSet = new HncParameterSet(112);
            frameSet.SetFloat(5, 10, GetValue(args.Sender, "IDC_TextBoxMarginLeft"));
            frameSet.SetFloat(7, 10, GetValue(args.Sender, "IDC_TextBoxMarginTop"));
            frameSet.SetFloat(6, 10, GetValue(args.Sender, "IDC_TextBoxMarginRight"));
            frameSet.SetFloat(8, 10, GetValue(args.Sender, "IDC_TextBoxMarginBottom"));

            parameterSet.SetItemSet(554, frameSet);
            bool result = frame.ExecuteSetAction(ActionId, parameterSet);

            frameSet.Dispose();
            frameSet = null;
            parameterSet.Dispose();
            parameterSet = null;

            return result;
        }

        /// <summary>
        /// Uses the same lookup and zero fallbacks as the decrease actor's GetValue, but steps the
        /// value up with CalcIncrease before the EMU-to-twip conversion.
        /// </summary>
        private float GetValue(object sender, string id)
        {
            Widget view = sender as Widget;
            if (view == null)
            {
                return 0;
            }

            if (view.Parent == null)
            {
                return 0;
            }

            if (view.Parent.Parent == null)
            {
                return 0;
            }

            Spin spin = view.Parent.Parent.Find(id, true) as Spin;
            if (spin == null)
            {
                return 0;
            }

            string text = (string)UnitTypeConverter.ValueToString(spin.Value, spin.Unit,
                spin.BaseUnit, spin.Precision, spin.Ratio, null);

            double ConverValue = Convert.ToDouble(text);
            float MarinValue = HwordUnitConverter.ConvertEmuToTwip((float)HwordUtil.CalcIncrease(spin, ConverValue));
            return MarinValue;
        }
    }
    #endregion
    #endregion
}
