/*
 * Translates the document-security dialog's parameter set to and from the engine's, moving one
 * integer each way. The actor gives the converter dialog set ID 0 and its own SetId. ToDlgSet
 * copies engine item 28673 into dialog item 0, and ToEngineSet copies dialog item 0 back into
 * engine item 28673.
 */
using HncParameterSetModule;
using Hnc.Controls;
using HwordAppModule;
using Hnc.Office.Dlg;
namespace Hword.Actor
{
    internal class DocSecurityDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            return new DocSecurityDlgParameterSetConvert(0, SetId);
        }

        private class DocSecurityDlgParameterSetConvert : IParameterSetConverter
        {
            private int dlgSetId, engineSetId;

            public DocSecurityDlgParameterSetConvert(int dlgSetId, int engineSetId)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
            }

            /// <summary>
            /// If the source set lacks the item, the method returns an empty set with the target
            /// ID.
            /// </summary>
            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                HncParameterSet dlgSet = new HncParameterSet(dlgSetId);
                if (null != dlgSet)
                {
                    if (engineSet.ItemExist(28673))
                    {
                        dlgSet.SetInt(0, 5, engineSet.GetInt(28673));
                    }
                }
                return dlgSet;
            }

            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                HncParameterSet engineSet = new HncParameterSet(engineSetId);
                if (null != engineSet)
                {
                    if (dlgSet.ItemExist(0))
                    {
                        engineSet.SetInt(28673, 5, dlgSet.GetInt(0));
                    }
                }
                return engineSet;
            }
        }
    }
}
