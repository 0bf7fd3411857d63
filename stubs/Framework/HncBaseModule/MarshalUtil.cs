// Stand-in for HncBaseModule.MarshalUtil of the outside UI framework, used by HslAppModule: native string marshalling.
namespace HncBaseModule
{
    public static class MarshalUtil
    {
        /// <summary>
        /// The managed copy of a zero-terminated UTF-16 string; null for a null pointer.
        /// </summary>
        public static unsafe string ToNetString(ushort* text)
        {
            if (text == null)
            {
                return null;
            }
            return new string((char*)text);
        }
    }
}
