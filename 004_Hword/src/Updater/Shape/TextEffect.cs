/*
 * Keeps the check marks of text-effect gallery buttons in step with the current selection.
 * WSZoneUpdater unchecks every checkable child of a Grid and then checks the one at GetChildIndex.
 * TextEffectZoneUpdater supplies that index from the UI helper's selection index for the effect id
 * set in each subclass constructor. The shadow updater remaps two indices before checking, and the
 * glow updater works on named buttons instead of positions, also redrawing their preview images
 * when the frame asks for it.
 */
using System;
using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HwordAppModule;
using HwordDefine;
using System.Drawing;
using Image = System.Drawing.Image;
using Hnc.Controls;
using Hnc.Controls.Native;

namespace Hword.Updater.Shape
{
    class WSZoneUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Widgets that are not a Grid are ignored.
            Grid sub = widget as Grid;
            if(sub == null)
            {
                return;
            }
            
            int nChildCount = sub.Children.Count;
            for (int i = 0; i < nChildCount; ++i)
            {
                ICheckable check = sub.GetAt(i) as ICheckable;
                if (check != null)
                {
                    check.IsChecked = false;
                }
            }

            // The base GetChildIndex returns -1, so without an override every child ends up
            // unchecked; an index outside 0 to count - 1 likewise checks nothing.
            int nChildIndex = GetChildIndex();
            if (-1 < nChildIndex && nChildIndex < nChildCount)
            {
                ICheckable check = sub.GetAt(nChildIndex) as ICheckable;
                if(check != null)
                {
                    check.IsChecked = true;
                }
            }
        }

        protected virtual int GetChildIndex()
        {
            return -1;
        }
    }

    class TextEffectZoneUpdater : WSZoneUpdater
    {
        protected int texEffectId { get; set; }

        protected override int GetChildIndex()
        {
            HwordUIHelper Helper = HwordFrame.GetUIHelper();
            if (Helper == null)
            {
                return -1;
            }

            // The helper returns a pair for the effect; only its Value, the item index, is used.
            var effectIndex = Helper.GetSelctionIndex((int)texEffectId);

            int nIndex = effectIndex.Key;
            int nItemIndex = effectIndex.Value;

            // Shifts by one, so item index 0 checks child 1 and item index -1 checks child 0.
            return (nItemIndex + 1);
        }
    }

    class TextShadowZoneHeaderUpdater : TextEffectZoneUpdater
    {
        public TextShadowZoneHeaderUpdater()
        {
            texEffectId = (int)HwordAction.TextShadow;
        }

        protected override void OnUpdate(Widget widget, int flag)
        {
            Grid sub = widget as Grid;
            if (sub == null)
            {
                return;
            }

            int nChildCount = sub.Children.Count;
            for (int i = 0; i < nChildCount; ++i)
            {
                ICheckable check = sub.GetAt(i) as ICheckable;
                if (check != null)
                {
                    check.IsChecked = false;
                }
            }

            int nChildIndex = GetChildIndex();
            // Child indices 7 and 9 are folded onto children 4 and 5; for example item index 6
            // gives child index 7, which checks child 4.
            if (nChildIndex == 7)
            {
                nChildIndex = 4;
            }
            else if (nChildIndex == 9)
            {
                nChildIndex = 5;
            }

            if (-1 < nChildIndex && nChildIndex < nChildCount)
            {
                ICheckable check = sub.GetAt(nChildIndex) as ICheckable;
                if (check != null)
                {
                    check.IsChecked = true;
                }
            }
        }
    }

    class TextReflectionZoneHeaderUpdater : TextEffectZoneUpdater
    {
        public TextReflectionZoneHeaderUpdater()
        {
            texEffectId = (int)HwordAction.TextReflection;
        }
    }

    class TextGlowZoneHeaderUpdater : TextEffectZoneUpdater
    {
        public TextGlowZoneHeaderUpdater()
        {
            texEffectId = (int)HwordAction.TextGlow;
        }

        /// <summary>
        /// Works on a Panel holding buttons IDC_Effect0 to IDC_Effect5: unchecks all of them,
        /// optionally redraws the previews of buttons 1 to 5, then checks the one matching the glow
        /// state.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (!(widget is Panel))
            {
                return;
            }

            HwordUIHelper Helper = HwordFrame.GetUIHelper();
            if (Helper == null)
            {
                return;
            }


            HwordFrame CurFrame = HwordFrameManager.Instance.ActiveFrame;
            if (CurFrame == null)
            {
                return;
            }

            HwordUIImageManager pImageMnager = CurFrame.FrameProxy.GetUIImageManager();
            Button ButtonSub = null;

            string[] BtnArr = {
                    "IDC_Effect0",
                    "IDC_Effect1",
                    "IDC_Effect2",
                    "IDC_Effect3",
                    "IDC_Effect4",
                    "IDC_Effect5"
                             };
            
            int start = 1;
            // Asks the frame whether the owner-drawn previews must be regenerated, passing the
            // same action, blue glow style, item number and radius 8 that GetDrawItem receives
            // below.
            bool resetImage = CurFrame.IsResetOwnerDraw(ActionID
                , (int)HwordCoreDef.GlowStyle.GlowStyle_Blue, start + 5, (int)HwordCoreDef.GlowStyleRadius.GlowStyleRadius_8);

            // IDC_Effect0 is unchecked here because the loop below starts at index 1.
            ButtonSub = widget.Find(BtnArr[0], true) as Button;
            ButtonSub.IsChecked = false;

            IntPtr pBMP, hDIM;
            Image image;
            Bitmap bmp;
            IntPtr hBMP;

            for (; start < BtnArr.Length; start++)
            {
                ButtonSub = widget.Find(BtnArr[start], true) as Button;
                ButtonSub.IsChecked = false;

                if (start == 0)
                {
                    continue;
                }

                if (!resetImage)
                {
                    continue;
                }
                    
                // Each preview is drawn at 44 by 44 for item number start + 5 (6 to 10 across the
                // loop), then scaled to 26 by 26 for the button.
                pBMP = pImageMnager.GetDrawItem(ActionID
                    , (int)HwordCoreDef.GlowStyle.GlowStyle_Blue, start + 5, 44, 44, (int)HwordCoreDef.GlowStyleRadius.GlowStyleRadius_8);

                image = Image.FromHbitmap(pBMP);
                bmp = new Bitmap(image, 26, 26);
                hBMP = bmp.GetHbitmap();

                ButtonSub.Image = Hnc.Controls.Image.CreateFromHBitmap(HwordApp.ControlEngine, hBMP);

                // Both GDI bitmap handles are released only after the button image has been
                // created from hBMP.
                NativeMethods.DeleteObject(pBMP);
                NativeMethods.DeleteObject(hBMP);                     
            }

            HncParameterSetModule.HncParameterSet pIndexSet = Helper.GetParameterSet(ParameterType.ShapeDlg, -1, -1);
            if (pIndexSet == null)
            {
                return;
            }
            String pResultBtnName = null;
            // With glow on, style indices 1 to 5 select IDC_Effect1 to IDC_Effect5, index -1
            // returns early, and any other index leaves every button unchecked; with glow off or
            // the item missing, IDC_Effect0 is checked.
            if (pIndexSet.ItemExist((int)ShapeDlgIndex.IsGlow) && pIndexSet.GetUInt((int)ShapeDlgIndex.IsGlow) != 0)
            {
                int nStyleIndex = GetChildIndex();
                if (nStyleIndex == -1)
                {
                    return;
                }

                switch (nStyleIndex)
                {
                    case 1:
                        pResultBtnName = "IDC_Effect1";
                        break;
                    case 2:
                        pResultBtnName = "IDC_Effect2";
                        break;
                    case 3:
                        pResultBtnName = "IDC_Effect3";
                        break;
                    case 4:
                        pResultBtnName = "IDC_Effect4";
                        break;
                    case 5:
                        pResultBtnName = "IDC_Effect5";
                        break;
                }
            }
            else
            {
                pResultBtnName = "IDC_Effect0";
            }

            if (pResultBtnName != null)
            {
                ButtonSub = widget.Find(pResultBtnName, true) as Button;
                ButtonSub.IsChecked = true;
            }
        }
    }
}
