/*
 * Holds a native item pointer given to the constructor and hands it back unchanged; null is stored
 * as given.
 */
using HslAppModule;

namespace HslAppModule
{
    unsafe public class HslWSItem
    {
        unsafe private IHslWSItem* m_EngineWSItem = null;

        unsafe public HslWSItem(IHslWSItem* pEngineWSItem)
        {
            m_EngineWSItem = pEngineWSItem;
        }

        unsafe public IHslWSItem* GetWSItem()
        {
            return m_EngineWSItem;
        }
    }
}
