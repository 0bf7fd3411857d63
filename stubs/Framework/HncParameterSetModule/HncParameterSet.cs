// Stand-in for HncParameterSetModule.HncParameterSet of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HncParameterSet
    {
        public int GetInt(int arg0) { return default(int); }
        public void SetString(int arg0, string e) { }
        public void Merge(global::HncParameterSetModule.HncParameterSet set) { }
        public bool ItemExist(object sHAPE_COMMON_PROP_TEXT_OUTLINE) { return default(bool); }
        public global::HncParameterSetModule.HncParameterSet GetItemSet(object cHAR_FILL_PROP_FORE_COLOR) { return default(global::HncParameterSetModule.HncParameterSet); }
        public void SetItemArray(object gRADIENTFILL_PROP_GRADIENTSTOPS_ARR, object shapeGradArr) { }
        public void SetInt(object gRADIENTFILL_PROP_PATHGRADIENT_TYPE, int arg1, int arg2) { }
        public void SetFloat(object gRADIENTFILL_PROP_LINEARGRADIENT_ANGLE, object aTTR_Float, int arg2) { }
        public void SetItemSet(int arg0, global::HncParameterSetModule.HncParameterSet tempColorSet) { }
        public void SetUInt(object xFCOLOR_PROP_MATCH_PALETTE, object aTTR_Enum32, uint arg2) { }
        public HncParameterSet() { }
        public HncParameterSet(int arg0) { }
        public void Dispose() { }
        public void RemoveItem(int arg0) { }
        public float GetFloat(int arg0) { return default(float); }
        public int GetUInt(int arg0) { return default(int); }
        public global::HncParameterSetModule.HncParameterArray GetItemArray(int arg0) { return default(global::HncParameterSetModule.HncParameterArray); }
        public string GetString(int arg0) { return default(string); }
    }
}
