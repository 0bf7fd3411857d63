/* ----------------------------------------------------------------------------
 | WaterMarkDlgActor.cs
 | - 워터마크
 |-----------------------------------------------------------------------------*/
using System;
using System.IO;
using Hnc.Controls;
using Hnc.Office.Dlg;
using HncParameterSetModule;
using Hword.Dlg;
using HwordDefine;

namespace Hword.Actor.Page
{
    /// <summary>
    /// Watermark dialog actor with a hand-written converter for three tabs (none, picture and
    /// text), plus a font list supplied to the dialog on request.
    /// </summary>
    class WaterMarkDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            return new WaterMarkDlgParameterSetConvert(0, this.SetId);
        }

        /// <summary>
        /// The mapping depends on the active tab, which a fixed item list cannot express; dialog
        /// item 0 holds the tab index 0, 1 or 2.
        /// </summary>
        private class WaterMarkDlgParameterSetConvert : IParameterSetConverter
        {
            private int dlgSetId;
            private int engineSetId;

            public
            WaterMarkDlgParameterSetConvert(int dlgSetId, int engineSetId)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
            }

            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                HncParameterSet dlgSet = new HncParameterSet(this.dlgSetId);

                // Tab choice: if engine 512 is not 1, tab 0 is used; otherwise engine 513 equal to
                // 1 gives the picture tab 1, and any other value gives the text tab 2.
                if (engineSet.GetInt(512) != 1)
                {
                    //None
                    dlgSet.SetInt(0, 5, 0);

                    // Engine item 518 is copied to dialog item 5 only when it is present; the text
                    // tab uses the same slot for the font name.
                    if (engineSet.ItemExist(518))
                    {
                        string curText = engineSet.GetString(518);
                        dlgSet.SetString(5, curText);
                    }
                }
                else if (engineSet.GetInt(513) == 1)
                {
                    //Picture
                    dlgSet.SetInt(0, 5, 1);
                    int transparency = engineSet.GetInt(514);
                    dlgSet.SetInt(2, 4, transparency);
                    int washout = engineSet.GetInt(515);
                    dlgSet.SetInt(3, 5, washout);

                    if (engineSet.ItemExist(518))
                    {
                        string curText = engineSet.GetString(518);
                        dlgSet.SetString(5, curText);
                    }
                }
                else
                {
                    //Text
                    dlgSet.SetInt(0, 5, 2);
                    string text = engineSet.GetString(516);
                    dlgSet.SetString(4, text);

                    string fontName;
                    if (engineSet.ItemExist(517))
                    {
                        fontName = engineSet.GetString(517);
                        dlgSet.SetString(5, fontName);
                    }

                    int textOption1 = engineSet.GetInt(519);
                    dlgSet.SetInt(6, 4, textOption1);
                    int textOption2 = engineSet.GetInt(520);
                    dlgSet.SetInt(7, 4, textOption2);
                    int washout = engineSet.GetInt(515);
                    dlgSet.SetInt(8, 5, washout);
                    int layoutFlag = engineSet.GetInt(521);
                    // Inverted: engine 1 shows as 0 in dialog item 9, and any other value shows as
                    // 1; ToEngineSet applies the reverse mapping.
                    dlgSet.SetInt(9, 5, layoutFlag == 1 ? 0 : 1);

                    int propertyValue = -1;
                    // Dialog item 10 is filled from engine site property 118 rather than from the
                    // set, and ToEngineSet writes it straight back there.
                    HwordApp.Instance.EngineSiteProxy.GetProperty(118u, ref propertyValue);
                    dlgSet.SetInt(10, 5, propertyValue);
                }

                return dlgSet;
            }

            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                HncParameterSet engineSet = new HncParameterSet(this.engineSetId);

                // A tab index other than 0, 1 or 2 returns an engine set with no items.
                int tabIndex = dlgSet.GetInt(0);

                //None
                if (tabIndex == 0)
                {
                    engineSet.SetInt(512, 5, 0);
                }
                else if (tabIndex == 1)
                {
                    // Picture
                    engineSet.SetInt(512, 5, 1);
                    engineSet.SetInt(513, 5, 1);

                    if (dlgSet.ItemExist(1))
                    {
                        string filePath = dlgSet.GetString(1);
                        // The picture path is sent only when it names an existing file; otherwise
                        // item 516 is left out, and only transparency and washout are sent.
                        if (filePath != null && File.Exists(filePath))
                        {
                            engineSet.SetString(516, filePath);
                        }
                    }

                    engineSet.SetInt(514, 4, dlgSet.GetInt(2));
                    engineSet.SetInt(515, 5, dlgSet.GetInt(3));
                }
                else if (tabIndex == 2)
                {
                    //Text
                    engineSet.SetInt(512, 5, 1);
                    engineSet.SetInt(513, 5, 0);

                    engineSet.SetString(516, dlgSet.GetString(4));
                    engineSet.SetString(517, dlgSet.GetString(5));
                    engineSet.SetInt(519, 4, dlgSet.GetInt(6));
                    engineSet.SetInt(520, 4, dlgSet.GetInt(7));
                    engineSet.SetInt(515, 5, dlgSet.GetInt(8));

                    bool isLayoutUnchecked = dlgSet.GetInt(9) == 0;
                    // Reverse of the ToDlgSet mapping: an unchecked box (0) sends 1, and a checked
                    // box sends 0.
                    engineSet.SetInt(521, 5, isLayoutUnchecked ? 1 : 0);

                    int propertyValue = dlgSet.GetInt(10);
                    // This value is applied to the engine site during the conversion itself,
                    // outside the returned set.
                    HwordApp.Instance.EngineSiteProxy.SetProperty(118u, propertyValue);
                }

                return engineSet;
            }
        }

        protected override bool OnInit(HwordCommand command)
        {
            bool result = base.OnInit(command);

            WaterMarkDlg dialog = Dlg as WaterMarkDlg;
            // Font names are fetched from the active frame each time the dialog calls this
            // delegate, not cached.
            dialog.FontNameList += new Func<string[]>(GetFontNameList);

            return result;
        }

        private string[] GetFontNameList()
        {
            var frame = HwordFrameManager.Instance.ActiveFrame;
            return frame.GetFontList();
        }

    }
}
