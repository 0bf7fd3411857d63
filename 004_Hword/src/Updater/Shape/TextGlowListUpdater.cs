/*
 * Feeds an owner-drawn glow preset list with a fixed count of 18 entries drawn at 45 by 45, sets
 * action 54747 on init, and takes the selected entry from the helper's glow effect selection.
 */
using System.Collections.Generic;
using Hnc.Office.Util;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    internal class TextGlowListUpdater : HwordListOwnerDrawUpdater
    {
        public TextGlowListUpdater()
        {
            // Img 사이즈
            this.ImageWidth = 45;
            this.ImageHeight = 45;
        }

        #region Overrides of HwordListOwnerDrawUpdater

        /// <summary>
        /// The count ignores the id, so every list using this updater gets 18 entries.
        /// </summary>
        protected override int OnGetItemCount(string id)
        {
            return 18;
        }
        protected override void OnInit(Hnc.Controls.Widgets.Widget widget)
        {
            this.ActionID = 54747;
        }

        /// <summary>
        /// Returns -1 with no UI helper.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            // Only the Value half of the pair is used; unlike the shadow and transform lists, the
            // Key is not checked against the list id.
            KeyValuePair<int, int> key = uiHelper.GetSelctionIndex((int)FrameProperty.PROPERTY_SHAPE_GLOW_EFFECT);
            return key.Value;
        }

        #endregion
    }
}
