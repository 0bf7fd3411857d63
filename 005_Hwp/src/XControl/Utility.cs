/*
 * Static helpers shared by dialog code. They convert GDI bitmaps and save images as PNG, split
 * "(&X)" mnemonics out of captions, and pack or unpack Win32-style 0x00BBGGRR integer colors. They
 * also read native control implementations to check spin ranges and tab page ids. Frame-handle
 * checks go through one static Agent, which SetAgent must install before IsFrameHandle is called.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls;

namespace Hwp.XControl
{
    public class Utility
    {
        /// <summary>
        /// Process-wide Agent shared by all callers; it stays null until SetAgent runs.
        /// </summary>
        private static Agent s_Agent = null;

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Takes ownership of hBitmap. The finally block deletes the GDI object even if the
        /// conversion throws, so the caller must not use or delete the handle afterwards.
        /// </summary>
        public static BitmapSource CreateBitmapSourceFromHBitmap(IntPtr hBitmap)
        {
            BitmapSource ret = null;

            try
            {
                ret = Imaging.CreateBitmapSourceFromHBitmap(hBitmap,
                        IntPtr.Zero,
                        Int32Rect.Empty,
                        BitmapSizeOptions.FromEmptyOptions());
            }
            finally
            {
                DeleteObject(hBitmap);
            }

            return ret;
        }

        /// <summary>
        /// FileMode.Create overwrites any existing file. Any exception, including a bad path or an
        /// encoding failure, makes this return false instead of propagating.
        /// </summary>
        public static bool SaveToPngFile(BitmapSource source, string path)
        {
            try
            {
                FileStream stream = new FileStream(path, FileMode.Create);
                PngBitmapEncoder encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(source));
                encoder.Save(stream);
                stream.Close();
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Removes a mnemonic of exactly one character between "(&amp;" and ")". For example,
        /// "Open(&amp;O)..." gives start=4 and end=7; since 4+3 equals 7, the result is "Open" plus
        /// "...", which is "Open...". Text without such a mnemonic is returned unchanged.
        /// </summary>
        public static string GetTextWithoutMnemonic(string text)
        {
            int start, end = -1;

            start = text.IndexOf("(&");
            if (start >= 0)
            {
                end = text.IndexOf(")", start);
            }

            // The start+3 check demands exactly one character between "(&" and ")", so "(&AB)" is
            // left alone.
            if (start < 0 || end < 0 || start + 3 != end)
            {
                return text;
            }

            string str = "";

            // The text before and the text after the mnemonic are each added only when they exist,
            // so "(&O)" alone yields an empty string.
            if (start > 0)
            {
                str += text.Remove(start);
            }
            if (end < text.Length - 1)
            {
                str += text.Substring(end + 1, text.Length - 1 - end);
            }

            return str;
        }

        /// <summary>
        /// Uses the same matching rule as GetTextWithoutMnemonic and returns just the single
        /// mnemonic character. For example, "Open(&amp;O)" gives "O". It returns null when there is
        /// no valid mnemonic.
        /// </summary>
        public static string GetMnemonicText(string text)
        {
            int start, end = -1;

            start = text.IndexOf("(&");
            if (start >= 0)
            {
                end = text.IndexOf(")", start);
            }

            if (start < 0 || end < 0 || start + 3 != end)
            {
                return null;
            }

            return text.Substring(start + 2, 1);
        }

        /// <summary>
        /// Keeps only the ASCII digits and dots, in order. For example, "12.5 pt" gives "12.5". It
        /// returns null, not an empty string, when no character qualifies, because ret starts as
        /// null.
        /// </summary>
        public static string GetNumericText(string text)
        {
            string ret = null;

            for (int i = 0; i < text.Length; i++)
            {
                if ('0' <= text[i] && text[i] <= '9' || text[i].Equals('.'))
                {
                    ret += text[i];
                }
            }

            return ret;
        }
        /// <summary>
        /// The index is bounds-checked against the native item count but read from tab.Children.
        /// The result is null when the index is out of range or the child is not a TabItem.
        /// </summary>
        public static string GetPageId(Tab tab, int index)
        {
            TabImpl impl = tab.GetNativeImpl() as TabImpl;

            if (index >= 0 && index < impl.Items.Count)
            {
                TabItem item = tab.Children[index] as TabItem;

                if (item != null)
                {
                    return item.Id;
                }
            }

            return null;
        }

        /// <summary>
        /// Depth-first search of the logical tree by reference equality. It descends only into
        /// FrameworkElement children, so elements under other child types are not found. The
        /// ancestor itself never matches.
        /// </summary>
        public static bool IsDescendantObject(FrameworkElement ancestor, object descendant)
        {
            System.Collections.IEnumerable iter = LogicalTreeHelper.GetChildren(ancestor);

            foreach (object obj in iter)
            {
                FrameworkElement child = obj as FrameworkElement;

                if (child != null)
                {
                    if (child == descendant)
                    {
                        return true;
                    }
                    else if (IsDescendantObject(child, descendant) == true)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Unpacks 0x00BBGGRR: the lowest byte is red, then green, then blue. For example,
        /// 0x00FF8000 gives R=0x00, G=0x80 and B=0xFF. The top byte is ignored.
        /// </summary>
        public static System.Windows.Media.Color ToColor(int color)
        {
            byte R = (byte)((color >> 0) & 0xFF);
            byte G = (byte)((color >> 8) & 0xFF);
            byte B = (byte)((color >> 16) & 0xFF);

            return System.Windows.Media.Color.FromRgb(R, G, B);
        }

        /// <summary>
        /// Typed text that parses as a number is checked against Min and Max, first converted into
        /// the spin's display unit and precision so that both sides use the same units. If the text
        /// is empty, does not parse, or is in range, the stored Cur is checked against the raw Min
        /// and Max instead.
        /// </summary>
        public static bool IsSpinValueError(Spin spin)
        {
            SpinImpl impl = spin.GetNativeImpl() as SpinImpl;

            if (!string.IsNullOrEmpty(impl.Text))
            {
                double val = 0;

                if (double.TryParse(impl.Text, out val) == true)
                {
                    double min = Convert.ToDouble(UnitTypeConverter.ValueToString(spin.Min, spin.Unit, spin.BaseUnit, spin.Precision, spin.Ratio));
                    double max = Convert.ToDouble(UnitTypeConverter.ValueToString(spin.Max, spin.Unit, spin.BaseUnit, spin.Precision, spin.Ratio));

                    if (val < min || max < val)
                    {
                        return true;
                    }
                }
            }

            return (spin.Cur < spin.Min || spin.Max < spin.Cur);
        }

        /// <summary>
        /// Uses the same rule as the Spin overload, applied to SpinCombo and its native text.
        /// </summary>
        public static bool IsSpinValueError(SpinCombo spin)
        {
            SpinComboImpl impl = spin.GetNativeImpl() as SpinComboImpl;

            if (!string.IsNullOrEmpty(impl.Text))
            {
                double val = 0;

                if (double.TryParse(impl.Text, out val) == true)
                {
                    double min = Convert.ToDouble(UnitTypeConverter.ValueToString(spin.Min, spin.Unit, spin.BaseUnit, spin.Precision, spin.Ratio));
                    double max = Convert.ToDouble(UnitTypeConverter.ValueToString(spin.Max, spin.Unit, spin.BaseUnit, spin.Precision, spin.Ratio));

                    if (val < min || max < val)
                    {
                        return true;
                    }
                }
            }

            return (spin.Cur < spin.Min || spin.Max < spin.Cur);
        }

        /// <summary>
        /// Inverse of ToColor(int): it packs red into the low byte, then green, then blue, and
        /// leaves the top byte zero.
        /// </summary>
        public static int ToColor(System.Windows.Media.Color color)
        {
            return color.R | color.G << 8 | color.B << 16;
        }

        /// <summary>
        /// Delegates to the Agent installed by SetAgent.
        /// </summary>
        public static bool IsFrameHandle(IntPtr handle)
        {
            return s_Agent.IsFrameHandle(handle);
        }

        public static void SetAgent(Agent agent)
        {
            s_Agent = agent;
        }
    }
}
