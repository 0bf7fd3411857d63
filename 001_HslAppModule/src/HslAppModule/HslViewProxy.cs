namespace HslAppModule
{
    /// <summary>
    /// Managed side of one native view: keeps the native parts of the view it was given and hands
    /// them back unchanged when the engine asks its view site for them (HslViewSite_Get*). A part
    /// the view does not have stays null.
    /// </summary>
    unsafe public class HslViewProxy
    {
        unsafe private IHslViewScroll* m_ViewScroll = null;
        unsafe private IHslToolTipCtrl* m_TooltipCtrl = null;
        unsafe private IHslViewUpdate* m_ViewUpdate = null;
        unsafe private IHslViewZoomSite* m_ViewZoomSite = null;
        unsafe private IHslRulerUpdate* m_RulerUpdate = null;
        unsafe private IHslNotifyPropertyChanged* m_NotifyPropertyChanged = null;

        unsafe public HslViewProxy(IHslViewScroll* pViewScroll, IHslToolTipCtrl* pTooltipCtrl, IHslViewUpdate* pViewUpdate,
            IHslViewZoomSite* pViewZoomSite, IHslRulerUpdate* pRulerUpdate, IHslNotifyPropertyChanged* pNotifyPropertyChanged)
        {
            m_ViewScroll = pViewScroll;
            m_TooltipCtrl = pTooltipCtrl;
            m_ViewUpdate = pViewUpdate;
            m_ViewZoomSite = pViewZoomSite;
            m_RulerUpdate = pRulerUpdate;
            m_NotifyPropertyChanged = pNotifyPropertyChanged;
        }

        unsafe public IHslViewScroll* GetViewScroll()
        {
            return m_ViewScroll;
        }

        unsafe public IHslToolTipCtrl* GetTooltipCtrl()
        {
            return m_TooltipCtrl;
        }

        unsafe public IHslViewUpdate* GetViewUpdate()
        {
            return m_ViewUpdate;
        }

        unsafe public IHslViewZoomSite* GetViewZoomSite()
        {
            return m_ViewZoomSite;
        }

        unsafe public IHslRulerUpdate* GetRulerUpdate()
        {
            return m_RulerUpdate;
        }

        unsafe public IHslNotifyPropertyChanged* GetNotifyPropertyChanged()
        {
            return m_NotifyPropertyChanged;
        }
    }
}
