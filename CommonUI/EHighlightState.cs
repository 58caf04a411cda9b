/*
 * Like EHighlightMode, but adds HoverAndContextMenu for both at once.
 */
namespace CommonUI
{
    public enum EHighlightState
    {
        None = 0,
        Hover,                  
        ContextMenu,            
        HoverAndContextMenu    
    }
}
