// Stand-in for HwordAppModule.ClipboardData of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class ClipboardData
    {
        public string Desc { get; set; }
        public uint Tymed { get; set; }
        public uint Cf { get; set; }
    }
}
