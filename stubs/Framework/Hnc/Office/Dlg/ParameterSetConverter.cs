// Stand-in for Hnc.Office.Dlg.ParameterSetConverter of the outside UI framework, used by Hword and Hwp.Dlg: a working replacement (see the class comment), with only the members the callers use.
using System;
using System.Collections.Generic;
using HncParameterSetModule;

namespace Hnc.Office.Dlg
{
    // Working replacement: converts a dialog set to an engine set and back, item by item, by the mappings added to it.
    public class ParameterSetConverter : IParameterSetConverter
    {
        [Flags]
        public enum ConvertDir
        {
            DlgToEngine = 1,
            EngineToDlg = 2,
            ToEngine = 1,
            MemberToDlg = 2,
            BOTH = 3,
            Both = 3,
            All = 3,
            AllCase = 3,
            BothDir = 3,
            ConvertBoth = 3,
        }

        private sealed class Mapping
        {
            public int DlgId;
            public int DlgType;
            public int EngineId;
            public int EngineType;
            public bool Flag;
            public ConvertDir Dir;
        }

        private readonly List<Mapping> m_Mappings = new List<Mapping>();

        public ParameterSetConverter(int dlgSetId, int engineSetId)
        {
            DlgSetID = dlgSetId;
            EngineSetID = engineSetId;
        }

        public int DlgSetID { get; private set; }

        public int EngineSetID { get; private set; }

        public void Add(int dlgId, int dlgType, int engineId, int engineType, bool flag, ConvertDir dir)
        {
            m_Mappings.Add(new Mapping { DlgId = dlgId, DlgType = dlgType, EngineId = engineId, EngineType = engineType, Flag = flag, Dir = dir });
        }

        /// <summary>Items the source set lacks are left out of the new set.</summary>
        public HncParameterSet ToDlgSet(HncParameterSet engineSet)
        {
            HncParameterSet dlgSet = new HncParameterSet(DlgSetID);
            if (engineSet != null)
                foreach (Mapping m in m_Mappings)
                    if ((m.Dir & ConvertDir.EngineToDlg) != 0)
                        engineSet.CopyItem(m.EngineId, dlgSet, m.DlgId, m.DlgType);
            return dlgSet;
        }

        public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
        {
            HncParameterSet engineSet = new HncParameterSet(EngineSetID);
            if (dlgSet != null)
                foreach (Mapping m in m_Mappings)
                    if ((m.Dir & ConvertDir.DlgToEngine) != 0)
                        dlgSet.CopyItem(m.DlgId, engineSet, m.EngineId, m.EngineType);
            return engineSet;
        }

        /// <summary>Without a direction the item is converted both ways.</summary>
        public void Add(int dlgId, int dlgType, int engineId, int engineType, bool flag)
        {
            Add(dlgId, dlgType, engineId, engineType, flag, ConvertDir.DlgToEngine | ConvertDir.EngineToDlg);
        }

        public void Add(int dlgId, uint dlgType, int engineId, uint engineType, bool flag, ConvertDir dir)
        {
            Add(dlgId, (int)dlgType, engineId, (int)engineType, flag, dir);
        }

        public void Add(long dlgId, long dlgType, long engineId, long engineType, bool flag, ConvertDir dir)
        {
            Add((int)dlgId, (int)dlgType, (int)engineId, (int)engineType, flag, dir);
        }

        /// <summary>A mapping in both directions, without the flag.</summary>
        public void Add(int dlgId, int dlgType, int engineId, int engineType)
        {
            Add(dlgId, dlgType, engineId, engineType, false, ConvertDir.DlgToEngine | ConvertDir.EngineToDlg);
        }

        public void Add(int dlgId, HncParameterSet.ParamType dlgType, int engineId, HncParameterSet.ParamType engineType, bool flag, ConvertDir dir)
        {
            Add(dlgId, (int)dlgType, engineId, (int)engineType, flag, dir);
        }
    }
}
