/*
 * Holds a pair of float line-start positions and wraps a native bullet container. Each wrapper
 * method checks the native pointer for null and, if it is, returns a fallback (0, null, an empty
 * string or false) instead of calling through.
 */
using System;
using System.Runtime.InteropServices;

namespace HslAppModule
{
    public class HslRulerLineStartPos
    {
        public float FirstLine = 0.0f;
        public float OtherLine = 0.0f;
    }
    public unsafe class HslTextBulletManager
    {
        unsafe private _HslTextBulletContainer* m_pEngineBulletManager;

        public uint GetTextBulletCount()
        {
            if (m_pEngineBulletManager == null)
                return 0;

            return m_pEngineBulletManager->GetTextBulletCount();
        }

        public _HslTextBullet* GetTextBullet(int index)
        {
            if (m_pEngineBulletManager == null)
                return null;

            // Negative and past-the-end indexes are rejected before the native call; with a count
            // of 3, index 3 returns null.
            if (index < 0 || index >= m_pEngineBulletManager->GetTextBulletCount())
                return null;

            return m_pEngineBulletManager->GetTextBullet(index);
        }

        public string GetBulletPicPath(int index)
        {
            _HslTextBullet* pCurBullet = GetTextBullet(index);
            if (pCurBullet == null)
                return "";

            // The native path pointer is read as a BSTR into a managed string; a bad index yields
            // "" instead.
            return Marshal.PtrToStringBSTR((IntPtr)pCurBullet->GetPicPath());
        }

        public bool RemoveBulletByIndex(uint index)
        {
            if (m_pEngineBulletManager == null)
                return false;

            return m_pEngineBulletManager->RemoveBulletByIndex(index);
        }
    }
}
