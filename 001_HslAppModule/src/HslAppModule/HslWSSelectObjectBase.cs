/*
 * Wraps a native select-object engine pointer for shape visibility queries and toggles; every
 * method returns false or does nothing when the pointer is null.
 */
namespace HslAppModule
{
    unsafe public class HslWSSelectObjectBase
    {
        unsafe CHslWSSelectObjectBase* m_EngineWSItem = null;

        unsafe public bool IsVisible(uint shapeID, bool isInk) 
        {
            CHslWSSelectObjectBase* pEngineWSItem = m_EngineWSItem;
            if (pEngineWSItem == null)
                return false;

            // Visibility is read from the engine for this shape ID and ink flag; a null engine
            // reports not visible.
            return pEngineWSItem->IsVisible(shapeID, isInk);
        }

        unsafe public bool ToggleVisible(uint shapeID, bool isInk)
        {
            CHslWSSelectObjectBase* pEngineWSItem = m_EngineWSItem;
            if (pEngineWSItem == null)
                return false;

            return pEngineWSItem->ToggleVisible(shapeID, isInk);
        }
        unsafe public bool IsAllShapeHidden() 
        {
            CHslWSSelectObjectBase* pEngineWSItem = m_EngineWSItem;
            if (pEngineWSItem == null)
                return false;

            return pEngineWSItem->IsAllHidden();
        }

        unsafe public void ToggleAllShapeHidden(bool isShow) 
        {
            CHslWSSelectObjectBase* pEngineWSItem = m_EngineWSItem;
            if (pEngineWSItem == null)
                return;

            // The bool goes to the engine as 1 or 0 here, while IsVisible and ToggleVisible pass
            // their bool flag unchanged.
            pEngineWSItem->ToggleAllShapeHidden(isShow ? 1 : 0);
        }
        unsafe private CHslWSSelectObjectBase* _GetEngineWSItem()
        {
            return m_EngineWSItem;
        }
    }
}
