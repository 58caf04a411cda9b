/*
 * Decides which flow-view unit states are allowed under each root state, and which mouse cursor
 * each unit state shows. Two static lookup tables do the work: stateRelationship maps a root state
 * to the list of unit states it permits, and unitStateAndCursorPair maps a unit state to its
 * cursor. IsValid and GetCursor are extension methods on EFVUnitState that only read these tables,
 * so callers write unitState.IsValid(rootState) or unitState.GetCursor(). The tables are readonly
 * references, but their contents can still be changed at run time. Every unit state listed under
 * any root state also has a cursor entry.
 */
using CommonUI.Controls;
using CommonUI.ViewModels;
using static CommonUI.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// Handles the relationship between the Canvas states and the mouse cursors. Extra settings can be added in here.
    /// </summary>
    public static class FVStateCursorInfo
    {
        /// <summary>
        /// Validates the relationship between unit state and root state.
        /// </summary>
        public static bool IsValid(this EFVUnitState unitState, EFVRootState rootState)
        {
            // The null initializer has no effect on the result, because TryGetValue always assigns
            // the out variable, to the stored list on a hit or to null on a miss.
            List<EFVUnitState> possibleStates = null;
            // The && short-circuits, so Contains is never called on the null list a missing root
            // key leaves behind, and an unknown root state just yields false. For example,
            // Panning.IsValid(Routing) finds the Routing list (ValidRouting, InvalidRouting,
            // ShowDialog), does not find Panning in it, and returns false. Contains is a linear
            // scan of a short list. The same unit state can appear under several roots; None, for
            // instance, is allowed under DraggingObject, Ungrouping, RemoveMemberByHotKey and
            // None.
            return stateRelationship.TryGetValue(rootState, out possibleStates) && possibleStates.Contains(unitState);
        }

        /// <summary>
        /// Get the corresponding cursor state by flowview unit state value.
        /// </summary>
        public static EMouseCursorState GetCursor(this EFVUnitState fvUnitState)
        {
            // TryGetValue always writes its out parameter, setting it to
            // default(EMouseCursorState) on a miss. The returned value therefore comes entirely
            // from the lookup, not from this initializer.
            EMouseCursorState cursorState = EMouseCursorState.Normal;
            // The lookup succeeds for every unit state that appears in stateRelationship. For
            // example, ValidRouting gives ValidEndingRoutingCreatingMemberShip, and
            // InvalidAllocating gives BannedMoving. Several unit states share one cursor: Panning,
            // ValidMoving, ResizingBoundaryBox and DragMxbConnector all give MovingCanvasOrItem.
            unitStateAndCursorPair.TryGetValue(fvUnitState, out cursorState);

            // The result is a plain enum value. Callers get a cursor state, not a cursor object,
            // and must map it to an actual cursor themselves.
            return cursorState;
        }

        #region define the relationship between States and Cursors
        //The none mode to make sure the initial value is wrong.
        public static EFVUnitState DEFAULT_UNITSTATE = EFVUnitState.None;
        /// <summary>
        /// These two defaults are public static fields that are not readonly, so any code can
        /// reassign them. As they stand, the pair passes the table check:
        /// DEFAULT_UNITSTATE.IsValid(DEFAULT_ROOTSTATE) looks up the None root, whose list holds
        /// only None, and returns true. Any other unit state paired with the None root returns
        /// false.
        /// </summary>
        public static EFVRootState DEFAULT_ROOTSTATE = EFVRootState.None;

        /// <summary>
        /// Dictionary relationship between root state and unit state
        /// </summary>
        public static readonly Dictionary<EFVRootState, List<EFVUnitState>> stateRelationship = new Dictionary<EFVRootState, List<EFVUnitState>>()
        {
            {
                EFVRootState.DraggingObject, new List<EFVUnitState> { 
                    EFVUnitState.InvalidMoving, 
                    EFVUnitState.ValidMoving, 
                    EFVUnitState.AddMemberToGroup,
                    EFVUnitState.ValidRemoveMemberFromGroup,
                    EFVUnitState.InvalidRemoveMemberFromGroup,
                    EFVUnitState.CombineToBecomeAGroup,
                    EFVUnitState.MergeIntoAGroupFromGroup,
                    EFVUnitState.AddMemberToGroupFromGroup,
                    EFVUnitState.CopyToOtherGroup,
                    EFVUnitState.CopyGroupToGroup,
                    EFVUnitState.ShowDialog,
                    EFVUnitState.None,
                    EFVUnitState.AddMicToAssignedReferenceList,
                    EFVUnitState.AddChannelToExclusionReferenceList,
                    EFVUnitState.AssignCustomReferenceToOutput,
                    EFVUnitState.DragMxbConnector,
                    EFVUnitState.MergeOrphanChannelIntoRealChannel,
                    EFVUnitState.MergeRealChannelIntoOrphanChannel
                }
            },
            {
                EFVRootState.Ungrouping, new List<EFVUnitState> { 
                    EFVUnitState.InvalidMoving, 
                    EFVUnitState.ValidMoving, 
                    EFVUnitState.AddMemberToGroup,
                    EFVUnitState.ValidRemoveMemberFromGroup,
                    EFVUnitState.InvalidRemoveMemberFromGroup,
                    EFVUnitState.CombineToBecomeAGroup,
                    EFVUnitState.MergeIntoAGroupFromGroup,
                    EFVUnitState.AddMemberToGroupFromGroup,
                    EFVUnitState.CopyToOtherGroup,
                    EFVUnitState.CopyGroupToGroup,
                    EFVUnitState.ShowDialog,
                    EFVUnitState.None
                }
            },
            {
                EFVRootState.RemoveMemberByHotKey, new List<EFVUnitState> { 
                    EFVUnitState.InvalidMoving, 
                    EFVUnitState.ValidMoving, 
                    EFVUnitState.AddMemberToGroup,
                    EFVUnitState.ValidRemoveMemberFromGroup,
                    EFVUnitState.InvalidRemoveMemberFromGroup,
                    EFVUnitState.CombineToBecomeAGroup,
                    EFVUnitState.MergeIntoAGroupFromGroup,
                    EFVUnitState.AddMemberToGroupFromGroup,
                    EFVUnitState.CopyToOtherGroup,
                    EFVUnitState.CopyGroupToGroup,
                    EFVUnitState.ShowDialog,
                    EFVUnitState.None
                }
            },
            {
                EFVRootState.None, new List<EFVUnitState> { 
                    EFVUnitState.None
                }
            },
            {
                EFVRootState.Routing, new List<EFVUnitState> { 
                    EFVUnitState.ValidRouting, 
                    EFVUnitState.InvalidRouting,
                    EFVUnitState.ShowDialog
                }
            },
            {
                EFVRootState.AssigningGatingGroupMember, new List<EFVUnitState> { 
                    EFVUnitState.ValidAssigning, 
                    EFVUnitState.InvalidAssigning
                }
            },
            {
                EFVRootState.Panning, new List<EFVUnitState> { 
                    EFVUnitState.Panning
                }
            },
            {
                EFVRootState.Allocating, new List<EFVUnitState> {
                    EFVUnitState.InvalidAllocating,
                    EFVUnitState.ValidAllocating,
                    EFVUnitState.AddMemberToGroup,
                    EFVUnitState.MergeIntoAGroupFromGroup,
                    EFVUnitState.AddMemberToGroupFromGroup,
                    EFVUnitState.CopyToOtherGroup,
                    EFVUnitState.CopyGroupToGroup,
                    EFVUnitState.AllocateRealChannelIntoOrphanChannel
                }
            },
            {
                EFVRootState.DirectionalPad, new List<EFVUnitState> {
                    EFVUnitState.DirectionalPad
                }
            },
            {
                EFVRootState.ResizingBoundaryBox, new List<EFVUnitState> {
                    EFVUnitState.ResizingBoundaryBox
                }
            },
            {
                EFVRootState.ModifyingCustomLine, new List<EFVUnitState> {
                    EFVUnitState.ModifyingCustomLine
                }
            },
            {
                EFVRootState.DraggingMxbConnector, new List<EFVUnitState>{
                    EFVUnitState.DragMxbConnector
                }
            },
            {
                EFVRootState.NamingMode, new List<EFVUnitState>{
                    EFVUnitState.NamingMode
                }
            }
        };

        /// <summary>
        /// All relationship pairs, from unit state to corresponding cursor state
        /// </summary>
        public static readonly Dictionary<EFVUnitState, EMouseCursorState> unitStateAndCursorPair = new Dictionary<EFVUnitState, EMouseCursorState>()
        {
            {
                EFVUnitState.None, EMouseCursorState.Normal
            },
            {
                EFVUnitState.NamingMode, EMouseCursorState.Normal
            }, 
            {
                EFVUnitState.ValidMoving, EMouseCursorState.MovingCanvasOrItem
            },
            {
                EFVUnitState.InvalidMoving, EMouseCursorState.BannedMoving
            },
            {
                EFVUnitState.InvalidRouting, EMouseCursorState.StartRoutingCreatingMemberShip
            },
            {
                EFVUnitState.ValidRouting, EMouseCursorState.ValidEndingRoutingCreatingMemberShip
            },
            {
                EFVUnitState.ValidAssigning, EMouseCursorState.ValidEndingRoutingCreatingMemberShip
            },
            {
                EFVUnitState.InvalidAssigning, EMouseCursorState.MovingCanvasOrItem
            },
            {
                EFVUnitState.Panning, EMouseCursorState.MovingCanvasOrItem
            },
            {
                EFVUnitState.ValidAllocating, EMouseCursorState.MovingCanvasOrItem
            },
            {
                EFVUnitState.InvalidAllocating, EMouseCursorState.BannedMoving
            },
            {
                EFVUnitState.AddMemberToGroup, EMouseCursorState.ValidEndingRoutingCreatingMemberShip
            },
            {
                EFVUnitState.CombineToBecomeAGroup, EMouseCursorState.ValidEndingRoutingCreatingMemberShip
            },
            {
                EFVUnitState.ValidRemoveMemberFromGroup, EMouseCursorState.MovingCanvasOrItem
            },
            {
                EFVUnitState.InvalidRemoveMemberFromGroup, EMouseCursorState.BannedMoving
            },
            {
                EFVUnitState.ShowDialog, EMouseCursorState.Normal
            },
            {
                EFVUnitState.MergeIntoAGroupFromGroup, EMouseCursorState.ValidEndingRoutingCreatingMemberShip
            },
            {
                EFVUnitState.AddMemberToGroupFromGroup, EMouseCursorState.ValidEndingRoutingCreatingMemberShip
            },
            {
                EFVUnitState.DirectionalPad, EMouseCursorState.DirectionalPad
            },
            {
                EFVUnitState.CopyToOtherGroup, EMouseCursorState.ValidEndingRoutingCreatingMemberShip
            },
            {
                EFVUnitState.CopyGroupToGroup, EMouseCursorState.ValidEndingRoutingCreatingMemberShip
            },
            {
                EFVUnitState.ResizingBoundaryBox, EMouseCursorState.MovingCanvasOrItem
            },
            {
                EFVUnitState.ModifyingCustomLine, EMouseCursorState.MovingCanvasOrItem
            },
            {
                EFVUnitState.AddMicToAssignedReferenceList, EMouseCursorState.ValidEndingRoutingCreatingMemberShip
            },
            {
                EFVUnitState.AddChannelToExclusionReferenceList, EMouseCursorState.ValidEndingRoutingCreatingMemberShip
            },
            {
                EFVUnitState.AssignCustomReferenceToOutput, EMouseCursorState.ValidEndingRoutingCreatingMemberShip
            },
            {
                EFVUnitState.DragMxbConnector, EMouseCursorState.MovingCanvasOrItem
            },
            {
                EFVUnitState.AllocateRealChannelIntoOrphanChannel, EMouseCursorState.ValidEndingRoutingCreatingMemberShip
            },
            {
                EFVUnitState.MergeRealChannelIntoOrphanChannel, EMouseCursorState.ValidEndingRoutingCreatingMemberShip
            },
            {
                EFVUnitState.MergeOrphanChannelIntoRealChannel, EMouseCursorState.ValidEndingRoutingCreatingMemberShip
            }
        };
        #endregion
    }
}
