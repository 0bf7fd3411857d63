/*
 * Writes debug trace lines through System.Diagnostics.Trace.
 */
using System;
using System.Diagnostics;

namespace EvriLor.Update.UpdateControl.Util
{
    /// <summary>
    /// Debug trace lines.
    /// </summary>
    public static class TraceUtil
    {
        public static void OutLine(String format, params object[] args)
        {
            // With no args the format is written unchanged, so OutLine("{0}") prints {0} and does
            // not throw.
            Trace.WriteLine(args.Length == 0 ? format : String.Format(format, args));
        }
    }
}
