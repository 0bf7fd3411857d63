/*
 * Fills a combo box with nine size-pairing entries. Each caption comes from the engine's string
 * table, and each picture is drawn by the dialog implementation through a named "CreateItemBitmap"
 * call. The constructor leaves XControlImpl null, so it must be assigned before SetEndStyle runs.
 */
using System;
using System.Collections;

using Hnc.Controls;
using Hnc.Controls.Widgets;

using XControlDialogImpl = global::XControl.XControlDialogImpl;

namespace Hwp.XControl
{
    public sealed class XArrowSizeCombo : Combo
    {
        public XControlDialogImpl XControlImpl { get; set; }
        
        public XArrowSizeCombo(Hnc.Controls.Engine engine) : base(engine)
        {
            XControlImpl = null;
        }

        public void SetEndStyle() 
        {
            // Captions are gathered first so that each list position can serve as the item index
            // sent to the bitmap call; the order here fixes the order of items in the combo.
            ArrayList arrayList = new ArrayList();
            arrayList.Add(Engine.StringManager.GetString("IDS_SIZE_SMALL_SMALL", false));
            arrayList.Add(Engine.StringManager.GetString("IDS_SIZE_SMALL_MEDIUM", false));
            arrayList.Add(Engine.StringManager.GetString("IDS_SIZE_SMALL_LARGE", false));
            arrayList.Add(Engine.StringManager.GetString("IDS_SIZE_MEDIUM_SMALL", false));
            arrayList.Add(Engine.StringManager.GetString("IDS_SIZE_MEDIUM_MEDIUM", false));
            arrayList.Add(Engine.StringManager.GetString("IDS_SIZE_MEDIUM_LARGE", false));
            arrayList.Add(Engine.StringManager.GetString("IDS_SIZE_LARGE_SMALL", false));
            arrayList.Add(Engine.StringManager.GetString("IDS_SIZE_LARGE_MEDIUM", false));
            arrayList.Add(Engine.StringManager.GetString("IDS_SIZE_LARGE_LARGE", false));
            
            // Every item bitmap is requested at this fixed size, and the blank fallback image uses
            // the same size.
            int w = 100;
            int h = 20;
            
            // Clearing first means a repeated call replaces the items instead of appending a
            // second set of nine.
            RemoveAll();
            
            for (int i = 0; i < arrayList.Count; i++)
            {
                HncParameterSetModule.HncParameterSet iParams = new HncParameterSetModule.HncParameterSet(1);
                iParams.SetInt(1, 5, i);
                iParams.SetString(2, "");
                iParams.SetInt(3, 5, w);
                iParams.SetInt(4, 5, h);

                Hnc.Controls.Image image = null;
                HncParameterSetModule.HncParameterSet oParams = new HncParameterSetModule.HncParameterSet(2);
                // If Invoke reports failure, image stays null and the item is still added with
                // only its caption. If it succeeds but returns a zero handle, a blank w by h image
                // is used instead.
                if (XControlImpl.Invoke(Id, "CreateItemBitmap", iParams, oParams))
                {
                    IntPtr hbitmap = (IntPtr)oParams.GetInt(1);
                    if (hbitmap != IntPtr.Zero)
                    {
                        image = new Image(Engine, Utility.CreateBitmapSourceFromHBitmap(hbitmap));
                    }
                    else
                    {
                        image = Image.CreateNullImage(Engine, w, h);
                    }
                }
                                
                AddItem(new ItemData(arrayList[i] as string, image, 0));

                // Both parameter sets are disposed on every pass, after the bitmap handle has
                // already been turned into an image.
                iParams.Dispose();
                oParams.Dispose();
            }
        }
    }
}
