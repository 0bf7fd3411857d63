// Stand-in for HwordAppModule.HwordStatusManagerProxy of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordStatusManagerProxy
    {
        public global::HwordAppModule.FlagHandlerProxy GetFlagHandlerProxy() { return default(global::HwordAppModule.FlagHandlerProxy); }
        public global::HwordAppModule.TableShapeHandlerProxy GetTableShapeHandlerProxy() { return default(global::HwordAppModule.TableShapeHandlerProxy); }
        public global::HwordAppModule.ParaShapeHandlerProxy GetParaShapeHandlerProxy() { return default(global::HwordAppModule.ParaShapeHandlerProxy); }
        public global::HwordAppModule.TextEffectCharShapeHandlerProxy GetTextEffectCharShapeHandlerProxy() { return default(global::HwordAppModule.TextEffectCharShapeHandlerProxy); }
        public global::HwordAppModule.CharShapeHandlerProxy GetCharShapeHandlerProxy() { return default(global::HwordAppModule.CharShapeHandlerProxy); }
        public global::HwordAppModule.DrawShapeHandlerProxy GetDrawShapeHandlerProxy() { return default(global::HwordAppModule.DrawShapeHandlerProxy); }
        public global::HwordAppModule.DocPropertiesSetHandlerProxy GetDocPropertiesSetHandlerProxy() { return default(global::HwordAppModule.DocPropertiesSetHandlerProxy); }
    }
}
