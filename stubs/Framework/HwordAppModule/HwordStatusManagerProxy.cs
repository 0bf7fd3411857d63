// Stand-in for HwordAppModule.HwordStatusManagerProxy of the native engine wrapper, used by Hword: it keeps what is set on it and otherwise returns neutral values.
// It holds one handler of each kind, which the code reads and updates.
namespace HwordAppModule
{
    public class HwordStatusManagerProxy
    {
        private readonly global::HwordAppModule.FlagHandlerProxy m_FlagHandlerProxy = new global::HwordAppModule.FlagHandlerProxy();
        public global::HwordAppModule.FlagHandlerProxy GetFlagHandlerProxy() { return m_FlagHandlerProxy; }
        private readonly global::HwordAppModule.TableShapeHandlerProxy m_TableShapeHandlerProxy = new global::HwordAppModule.TableShapeHandlerProxy();
        public global::HwordAppModule.TableShapeHandlerProxy GetTableShapeHandlerProxy() { return m_TableShapeHandlerProxy; }
        private readonly global::HwordAppModule.ParaShapeHandlerProxy m_ParaShapeHandlerProxy = new global::HwordAppModule.ParaShapeHandlerProxy();
        public global::HwordAppModule.ParaShapeHandlerProxy GetParaShapeHandlerProxy() { return m_ParaShapeHandlerProxy; }
        private readonly global::HwordAppModule.TextEffectCharShapeHandlerProxy m_TextEffectCharShapeHandlerProxy = new global::HwordAppModule.TextEffectCharShapeHandlerProxy();
        public global::HwordAppModule.TextEffectCharShapeHandlerProxy GetTextEffectCharShapeHandlerProxy() { return m_TextEffectCharShapeHandlerProxy; }
        private readonly global::HwordAppModule.CharShapeHandlerProxy m_CharShapeHandlerProxy = new global::HwordAppModule.CharShapeHandlerProxy();
        public global::HwordAppModule.CharShapeHandlerProxy GetCharShapeHandlerProxy() { return m_CharShapeHandlerProxy; }
        private readonly global::HwordAppModule.DrawShapeHandlerProxy m_DrawShapeHandlerProxy = new global::HwordAppModule.DrawShapeHandlerProxy();
        public global::HwordAppModule.DrawShapeHandlerProxy GetDrawShapeHandlerProxy() { return m_DrawShapeHandlerProxy; }
        private readonly global::HwordAppModule.DocPropertiesSetHandlerProxy m_DocPropertiesSetHandlerProxy = new global::HwordAppModule.DocPropertiesSetHandlerProxy();
        public global::HwordAppModule.DocPropertiesSetHandlerProxy GetDocPropertiesSetHandlerProxy() { return m_DocPropertiesSetHandlerProxy; }
    }
}
