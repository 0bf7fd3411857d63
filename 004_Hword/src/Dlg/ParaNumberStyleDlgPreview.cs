/*
 * Two helpers for a style and numbering dialog. The preview widget asks the app's marker to render
 * a numbering preview for its parameter set as a GDI bitmap, turns it into a WPF image and draws
 * it inside a thin black frame. The static helper checks a comma-separated style name entered for
 * a style against every style in the active frame's list. It returns the name to keep, or an empty
 * string when the entry is rejected. GetNextDefaultStyleName feeds numbered candidates through
 * that check until one passes.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Forms;

namespace Hword.Dlg
{
    public sealed class ParaNumberStyleDlgPreview : Hnc.Controls.Widgets.OwnerDrawWidget
    {
        private HncParameterSetModule.HncParameterSet set;
        private Pen basePen;
        private Rect rectBounds;
        private bool disposed;

        public HncParameterSetModule.HncParameterSet Set
        {// 설정값
            get
            {
                return this.set;
            }

            // The widget owns its parameter set: the previous one is disposed before being
            // replaced, and the current one is disposed again in Dispose.
            set
            {
                if (this.set != null) {
                    this.set.Dispose();
                    this.set = null;
                }
                this.set = value as HncParameterSetModule.HncParameterSet;
            }
        }

        public ParaNumberStyleDlgPreview(Hnc.Controls.Engine engine)
            : base(engine)
        {
            this.set = null;
            // A 0.1-wide black pen, used only for the frame drawn around the preview.
            this.basePen = new Pen(new SolidColorBrush(Color.FromRgb(0,0,0)), 0.1);
            this.rectBounds = new Rect(0, 0, 0, 0);
        }

        protected override void Dispose(bool disposing)
        {
            // The disposed flag makes repeated calls harmless; the set is released only on the
            // managed (disposing) path.
            if (disposed)
                return;

            if (disposing)
            {
                if (this.set != null)
                    this.set.Dispose();
                this.set = null;
            }

            base.Dispose(disposing);
            disposed = true;
        }

        protected override void OnRender(DrawingContext dc)
        {
            // The same rectangle is reused on each render; only its size follows Bounds, so the
            // image and frame always start at 0,0.
            this.rectBounds.Width = this.Bounds.Width;
            this.rectBounds.Height = this.Bounds.Height;

            var set = this.Set;
            // Width and height are truncated to whole pixels for the native renderer.
            IntPtr hbmp = HwordApp.Marker.DrawPreviewNumbering(set, (int)this.rectBounds.Width, (int)this.rectBounds.Height);

            BitmapSource bmpsrc = Imaging.CreateBitmapSourceFromHBitmap(hbmp,
                   IntPtr.Zero,
                   System.Windows.Int32Rect.Empty,
                   BitmapSizeOptions.FromEmptyOptions());

            // The GDI handle is deleted once the BitmapSource exists; skipping this would leak one
            // GDI bitmap per render.
            Hnc.Controls.Native.NativeMethods.DeleteObject(hbmp);

            dc.DrawImage(bmpsrc, this.rectBounds);
            // The frame is drawn after the image so it stays on top.
            dc.DrawRectangle(null, this.basePen, this.rectBounds);
        }
    }

    public class StyleDlgUtil
    {
        /// <summary>
        /// An empty string means rejection: no active frame, empty input, a backslash, or a clash
        /// with another style's display name or alias.
        /// </summary>
        public static string CheckStyleName(int styleIndex, string styleNames, bool styleNameAsLocale)
        {
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return "";

            if (styleNames.Length <= 0)
                return "";

            if (styleNames.IndexOf("\\") != -1)
                return "";

            bool isCustomStyle = frame.Marker.IsCustomStyle(styleIndex);

            string defaultName = frame.FrameProxy.GetUIHelper().GetStyleName(styleIndex, false, true);

            // Input equal to the style's own display name is kept for locale mode or custom
            // styles. Otherwise it is swapped for the non-locale name, falling back to the input
            // when that name is empty.
            if (styleNames.Equals(defaultName))
            {
                if (styleNameAsLocale || isCustomStyle)
                    return styleNames;
                else
                {
                    string realName = frame.FrameProxy.GetUIHelper().GetStyleName(styleIndex, false, false);
                    if (realName == null || realName.Length == 0)
                        return styleNames;
                    return realName;
                }
            }

            string strStyleName = string.Empty;
            // Built-in styles start from their own name, so valid entries become appended aliases;
            // custom styles start empty and take their first valid entry as the name.
            if (!isCustomStyle)
            {
                if (styleNameAsLocale)
                    strStyleName = defaultName;
                else
                {
                    strStyleName = frame.FrameProxy.GetUIHelper().GetStyleName(styleIndex, false, false);
                    if (strStyleName == null || strStyleName.Length == 0)
                        strStyleName = defaultName;
                }
            }

            // Example: a built-in style not in locale mode gets "Body, Alt", where "Body" is its
            // own display name. "Body" sets isAppendComma and is not appended; "Alt" matches
            // nothing and gives "<name>,Alt".
            string[] textStyles = styleNames.Split(',');
            var styleIndexList = frame.Marker.GetStyleListIndex(true);

            foreach (string textStyle in textStyles)
            { // 전체 스타일 string 덩어리를 체크
                string strTextStyle = textStyle.TrimStart(' ');
                strTextStyle = strTextStyle.TrimEnd(' ');

                if (strTextStyle.Length == 0)
                    continue;

                bool isAppendComma = false;
                // A match on another style's display name rejects the whole input; a match on this
                // style only ends the scan for that entry.
                foreach (int styleID in styleIndexList) //전 스타일 리스트 (user style도 포함)
                {
                    string strStyleDisplayName = frame.FrameProxy.GetUIHelper().GetStyleName(styleID, false, true);
                    if (strTextStyle.Equals(strStyleDisplayName))
                    { // 입력한 스타일(덩어리)이 스타일 리스트 내에 있으면
                        if (styleIndex == styleID)
                        {
                            // For custom styles isAppendComma stays false, so the entry is still
                            // used or appended below.
                            if (isCustomStyle) //user style
                                break;
                            else
                                isAppendComma = true;
                            break;
                        }

                        return "";
                    }

                    // 서식 DB 검색
                    string styleName = frame.FrameProxy.GetUIHelper().GetStyleName(styleID, true, true);
                    string[] styleNameDesc = styleName.Split(',');

                    foreach (string strTmp in styleNameDesc)
                    {
                        string str = strTmp.TrimStart(' ');
                        str = str.TrimEnd(' ');

                        if (strTextStyle.Equals(str))
                        {
                            if (styleIndex == styleID)
                                break;

                            return "";
                        }
                    }
                }

                // Reached only when no name has been chosen yet; the first surviving entry decides
                // it.
                if (strStyleName == string.Empty)
                {
                    if (styleNameAsLocale || isCustomStyle)
                        strStyleName = strTextStyle;
                    else
                    {
                        strStyleName = frame.FrameProxy.GetUIHelper().GetStyleName(styleIndex, false, false);
                        if (strStyleName == null || strStyleName.Length == 0)
                            strStyleName = strTextStyle;
                    }
                }
                else
                {
                    if (isAppendComma == false)
                    {
                        // Adds ",entry" with no space, whatever spacing the user typed.
                        strStyleName = strStyleName.Insert(strStyleName.Length, ",");
                        strStyleName = strStyleName.Insert(strStyleName.Length, strTextStyle);
                    }
                }
            }

            return strStyleName;
        }

        public static string GetNextDefaultStyleName()
        {
            int styleID = -1;
            int ii = 1;
            StringBuilder sb = new StringBuilder();
            string name;

            for (; ii < 100; ii++)
            {
                sb.AppendFormat(HwordApp.StringManager.GetFormatString("IDS_DefaultStyleName", Hnc.Controls.ContainerType.HCIL), ii);
                name = CheckStyleName(styleID, sb.ToString(), true);
                if (!string.IsNullOrEmpty(name))
                    return sb.ToString();
                // The builder is cleared so each candidate is formatted fresh rather than appended
                // to the previous one.
                sb.Clear();
            }
            return "";
        }
    }
}
