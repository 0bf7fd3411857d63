// Stand-in for XControl.DialogID of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace XControl
{
    // One control id of a native dialog table.
    public class DialogID
    {
        public DialogID(string stringID, uint numericID, bool isDummy = false)
        {
            StringID = stringID;
            NumericID = numericID;
            Dummy = isDummy;
        }

        public string StringID { get; private set; }

        public uint NumericID { get; private set; }

        public bool Dummy { get; private set; }

        public string GetStringID()
        {
            return StringID;
        }

        public bool IsDummy()
        {
            return Dummy;
        }

        public uint GetNumericID()
        {
            return NumericID;
        }
    }
}
