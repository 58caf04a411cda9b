/*
 * Names sub-menu item kinds counted up from Group at 0, so AlignmentRight ends at 11.
 */
namespace CommonUI
{
    public enum ESubMenuItemType
    {                
        Group = 0,
        BoundaryBox,
        MixerBlock,
        Route,
        GatingGroup,
        AllMembers,
        AllCameras,
        References,
        All,
        SubMenuObject,
        AlignmentLeft,
        AlignmentRight
    }
}
