/*
 * Carries animation item data to the managed side and wraps a native animation engine pointer.
 * AnimItemDataType is a plain field holder whose numeric and bool fields start at zero or false
 * and whose strings start null. HslWSAnimationBase copies its pointer to a local in every method
 * and returns a fallback when it is null. Otherwise it forwards the call, turning native integer
 * results into bool or int values.
 */
using System;

namespace HslAppModule
{
    unsafe public class AnimItemDataType
    {
        public uint TimenodeID = 0;
        public uint PresetClass = 0;
        public uint PresetID = 0;
        public uint PresetSubtype = 0;
        public uint AnimationID = 0;
        public int CommandType;
        public string Name;
        public string Contents;
        public uint NodeType = 0;
        public bool IsIndefiniteTime = false;
        public double StartTime = 0.0f;
        public double EndTime = 0.0f;
        public double MinLinePos = 0.0f;
        public double MaxLinePos = 0.0f;
        public bool IsLinkTarget = false;
        public string LinkTargetName;
        public string LinkTargetContents;
        public bool IsNextClick = false;
        public bool IsNextSlide = false;
        public bool IsIndefiniteRepeatCount = false;
        public uint RepeatCount = 0;
        public uint ItemUIState = 0;
        public uint GroupID = 0;
        public bool HasChild = false;
        public uint SlideType = 0;
        public uint TextDelayType = 0;
        public uint TextDelay = 0;
        public bool TextIsAbsoluteDelay = false;
    }

    unsafe  public class HslWSAnimationBase
    { 
        unsafe CHslWSAnimationBase* m_EngineWSItem = null;

        unsafe public void Clean()
        {
            CHslWSAnimationBase* pEngineWSItem = m_EngineWSItem;
            if (pEngineWSItem == null)
            {
                return;
            }
            pEngineWSItem->Clean();
        }

        unsafe public int GetAnimationCount()
        {
           CHslWSAnimationBase* pEngineWSItem = m_EngineWSItem;
            if (pEngineWSItem == null)
            {
                return 0;
            }
            // The native count is cast to Int32 to match the int return; a null engine gives 0,
            // the same as an empty list.
            return (Int32)pEngineWSItem->GetAnimtionCount();
        }

        unsafe bool IsShowNumberIcon()
        {
            CHslWSAnimationBase* pEngineWSItem = m_EngineWSItem;
            if (pEngineWSItem == null)
            {
                return false;
            }

            // Any nonzero native result counts as true here, so 2 gives true, unlike the == 1
            // tests below where 2 gives false.
            return pEngineWSItem->IsRenderTimeLineNumber() == 0 ? false : true;
        }
        
        unsafe public bool IsEnablePreviewBtn()
        {
            CHslWSAnimationBase* pEngineWSItem = m_EngineWSItem;
            if (pEngineWSItem == null)
            {
                return false;
            }

            // Only a native result of exactly 1 is true; 0, 2 or any other value returns false.
            return pEngineWSItem->IsEnablePreviewBtn() == 1 ? true : false;
        }

        unsafe public bool IsPlayPreviewing()
        {
            CHslWSAnimationBase* pEngineWSItem = m_EngineWSItem;
            if (pEngineWSItem == null)
            {
                return false;
            }


            return pEngineWSItem->IsPlayPreviewing() == 1 ? true : false;
        }

        unsafe public bool IsSkipItem(uint index)
        {
            CHslWSAnimationBase* pEngineWSItem = m_EngineWSItem;
            if (pEngineWSItem == null)
            {
                return false;
            }

            // index is passed to the engine without a range check here, as in the other per-item
            // calls.
            return pEngineWSItem->IsSkipItem(index) == 1 ? true : false;
        }

        unsafe public int GetItemNodeType(uint index)
        {
            CHslWSAnimationBase* pEngineWSItem = m_EngineWSItem;
            if (pEngineWSItem == null)
            {
                // -1 is the no-engine fallback; the engine's own values are passed through
                // unchanged.
                return -1;
            }

            return pEngineWSItem->GetItemNodeType(index);
        }

        unsafe public bool Notify_OnExpand(uint index, bool isExpand)
        {
            CHslWSAnimationBase* pEngineWSItem = m_EngineWSItem;
            if (pEngineWSItem == null)
            {
                return false;
            }
            // The bool is sent as 1 or 0, and any nonzero reply is read as success.
            return pEngineWSItem->OnExpandAnimationNode(index, isExpand ? 1 : 0) == 0 ? false : true;
        }

        unsafe public bool Notify_ChangeStartEndTime(uint index, uint startTime, uint endTime, uint textDelay)
        {
            CHslWSAnimationBase* pEngineWSItem = m_EngineWSItem;
            if (pEngineWSItem == null)
            {
                return false;
            }
            // Times and the text delay go to the engine as unsigned values, so callers cannot pass
            // negatives; a zero reply maps to false.
            return pEngineWSItem->ChangeAnimationNodeStartEndTime(index, startTime, endTime, textDelay) == 0 ? false : true;
        }

        unsafe public void Notify_ChangeOrder(bool isUp)
        {
            CHslWSAnimationBase* pEngineWSItem = m_EngineWSItem;
            if (pEngineWSItem == null)
            {
                return;
            }

            // isUp is passed straight through; with no engine the call does nothing and gives no
            // result to check.
            pEngineWSItem->ChangePlayOrder(isUp);
        }

        unsafe public bool Notify_RunCurrentPreview()
        {
            CHslWSAnimationBase* pEngineWSItem = m_EngineWSItem;
            if (pEngineWSItem == null)
            {
                return false;
            }
            // Success is reported only for a reply of 1; Notify_EndPreview below returns nothing,
            // so a stop cannot be confirmed through this class.
            return  pEngineWSItem->RunCurrentPreview() == 1 ? true : false;
        }

        unsafe public void Notify_EndPreview()
        {
            CHslWSAnimationBase* pEngineWSItem = m_EngineWSItem;
            if (pEngineWSItem == null)
            {
                return;
            }
            pEngineWSItem->StopCurPreview();
        }

        unsafe public void UpdateShapeSelect()
        {
            CHslWSAnimationBase* pEngineWSItem = m_EngineWSItem;
            if (pEngineWSItem == null)
            {
                return;
            }

            pEngineWSItem->UpdateShapeSelect();
        }

        /// <summary>
        /// Private accessor returning the raw pointer, possibly null, without a check.
        /// </summary>
        unsafe private CHslWSAnimationBase* _GetEngineWSItem()
        {
            return m_EngineWSItem;
        }
    }
}
