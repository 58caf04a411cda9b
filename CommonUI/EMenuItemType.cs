/*
 * Names the kinds of menu items, grouped by the feature each belongs to.
 */
namespace CommonUI
{
    /// <summary>
    /// Values are implicit: Create is 0, Remove 1 and so on, so inserting a member renumbers all
    /// after it.
    /// </summary>
    public enum EMenuItemType
    {
        // General
        Create,
        Remove,
        Assign,
        Delete,
        Copy,
        Paste,
        UnGroup,
        ExpandOrCollapse,
        Highlight,
        // MicBlock & MixerBlock
        ShowMiniMatrix,
        // Property
        ShowProperties,
        // Auto-layout
        FitToPage,
        // Template
        ApplyTemplate,
        SaveAsTemplate,
        // Route
        HideRoute,
        ShowRoute,
        // Association
        ShowHideAssociationLine,
        // Edit
        Edit,
        BeautifyRoutes
    }
}
