/*
 * Enums for dragging actions, channel allocation steps and the ways a member can be removed from
 * groups.
 */
namespace CommonUI.BussinessLogic
{
	internal enum EDraggingAction
	{
		None,
		RemoveMember,
		DragMxbConnector,
		MoveObject
	}

	public enum EAllocationProcess
	{
		None,
		AllocateGroupForCombinedChannels,
		AllocateChannelToBeAMember,
		AllocateChannelToCombineChannelChannelIntoGroup,
		AllocateByGrouping,
		AllocateStandalone,
		InvalidAllocation,
        /// <summary>
        /// This member comes after InvalidAllocation, so its value is 7.
        /// </summary>
        AllocateRealChannelIntoOrphanChannel,
	}

	internal enum ERemoveFromGroupAction
	{
		None,
		Deallocate,
		RemoveFromCurrentGroup,
		RemoveFromAllGroup
	}
}
