/* ----------------------------------------------------------------------------
 | BackgroundFillTabActor.cs
 | - 배경
 |-----------------------------------------------------------------------------*/
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HncParameterSetModule;
using Hword;
using HwordDefine;

namespace Hword.Actor.Page
{
    /// <summary>
    /// Runs the background fill that matches the selected tab of a Tab sender; each branch builds
    /// or fetches a parameter set from stored app properties and sends it to the active frame.
    /// </summary>
    class BackgroundFillTabActor : HwordFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null) return false;

            Tab tab = args.Sender as Tab;
            if (tab == null) return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            int len = tab.SelectedIndex;
			int index = len;
			// Tab 0 clears the fill through the "BackgroundFillEmpty" actor and needs no frame, so
			// a missing frame is refused only for the other tabs.
			if (frame == null && index != 0) return false;
			switch(index)
			{
				case 0:
					return HwordApp.ActorManager.Run("BackgroundFillEmpty", null);
				case 1:
					return OnRunSolidFill(frame);
				case 2:
					return OnRunGradiantFill(frame);
				case 3:
					return OnRunPatternFill(frame);
				case 4:
					return OnRunPictureFill(frame);
			}

            // Any index outside 0 to 4, including -1 when no tab is selected, returns false.
            return false;
        }

        private bool OnRunSolidFill(HwordFrame frame)
        {
            // The solid fill reuses a parameter set held in an app property instead of building
            // one; if the property is missing or is not an HncParameterSet, nothing is executed.
            object propSelect = HwordApp.Instance.AppProperty.GetProperty(HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_COLOR);

            if (propSelect == null) return false;

            HncParameterSet hset = propSelect as HncParameterSet;
            if (hset == null) return false;
            // Unlike the other branches, this set is not created here and is not disposed.
            bool result = frame.ExecuteSetAction(54416, hset);
            return result;
        }

        private bool OnRunGradiantFill(HwordFrame frame)
        {
            // The three gradient values are unboxed straight from app properties, so each property
            // must already hold a boxed value of the cast type before this tab is used; the preset
            // index is the one written by BackgroundFillGradientPresetActor.
            int resIndex = (int)HwordApp.Instance.AppProperty.GetProperty(HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_GRADIENT_INDEX);
            HwordDefine.HwordCoreDef.GradientType gType = (HwordDefine.HwordCoreDef.GradientType)HwordApp.Instance.AppProperty.GetProperty(HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_GRADIENT_TYPE);
            HwordDefine.HwordCoreDef.GradientDirection gDirection = (HwordDefine.HwordCoreDef.GradientDirection)HwordApp.Instance.AppProperty.GetProperty(HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_GRADIENT_DIRECTION);

            HncParameterSetModule.HncParameterSet hset = new HncParameterSetModule.HncParameterSet(114);
            // Item 512 is 4 here, 1 in the pattern branch and the chosen FillType in the picture
            // branch, while all three branches send the same action id 54417.
            hset.SetInt(512, 2, 4);
            hset.SetUInt(513,
                9, (uint)resIndex);
            hset.SetUInt(514,
                    9, (uint)gType);
            hset.SetUInt(515,
                9, (uint)gDirection);

            bool result = frame.ExecuteSetAction(54417, hset);
            hset.Dispose();
            hset = null;

            return result;
        }

        private bool OnRunPatternFill(HwordFrame frame)
        {
            int imageIndex = (int)HwordApp.Instance.AppProperty.GetProperty(HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_PATTERN_INDEX);
            object pFore = HwordApp.Instance.AppProperty.GetProperty(HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_PATTERN_FOREGROUND_COLOR);
            HncParameterSet pForeSet = pFore as HncParameterSet;

            object pBack = HwordApp.Instance.AppProperty.GetProperty(HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_PATTERN_BACKGROUND_COLOR);
            HncParameterSet pBackSet = pBack as HncParameterSet;

            HncParameterSet hset = new HncParameterSet(114);
            hset.SetInt(512, 2, 1);
            hset.SetUInt(517,
                9, (uint)imageIndex);
            // The colour sets are passed as the `as` casts left them, so a missing property or one
            // of another type is passed on as null.
            hset.SetItemSet(518, pForeSet);
            hset.SetItemSet(519, pBackSet);
            bool result = frame.ExecuteSetAction(54417, hset);
            hset.Dispose();
            hset = null;

            return result;
        }

        private bool OnRunPictureFill(HwordFrame frame)
        {

            string texturePath = (string)HwordApp.Instance.AppProperty.GetProperty(HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_TEXTURE_PATH);
            string imagePath = (string)HwordApp.Instance.AppProperty.GetProperty(HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_IMAGE_PATH);

            HncParameterSet hset = new HncParameterSet(114);

            HwordDefine.HwordCoreDef.FillType newFtype;

            // A non-empty texture path is used first, then a non-empty image path; when both are
            // empty, texture 0 from the UI resource site is used. Example: texture "" and image
            // "a.png" give FILL_PICTURE with the path in item 521.
            if (texturePath != string.Empty)
            {
                newFtype = HwordDefine.HwordCoreDef.FillType.FILL_TEXTURE;
                hset.SetString(520,
                                                texturePath);
            }
            else if (imagePath != string.Empty)
            {
                newFtype = HwordDefine.HwordCoreDef.FillType.FILL_PICTURE;
                hset.SetString(521,
                                           imagePath);
            }
            else
            {
                newFtype = HwordDefine.HwordCoreDef.FillType.FILL_TEXTURE;
                string defTexPath = HwordApp.Instance.UIEngineResSite.GetTextureImage(0);
                hset.SetString(520,
                                            defTexPath);
            }

            // The fill type is written once after the branches, so a single SetInt covers all
            // three cases.
            hset.SetInt(512,
                2, (int)newFtype);
            bool result = frame.ExecuteSetAction(54417, hset);
            hset.Dispose();
            hset = null;

            return result;
        }
    }
}
