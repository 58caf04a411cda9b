/*
 * Builds a tree of matrix entries in which a node whose crosspoint is a group holds child entries
 * whose crosspoints intersect one of its members, then flattens each node into the entries to
 * display. AddNode and CanNest apply the same group-intersection test, and AddNode links the child
 * back through Parent. Both GetVisibleEntries iterators yield the node's own entry, then the
 * children that the expansion state of its input and output labels allows. While the caller
 * enumerates, they also clear and re-set the first and last-in-group flags on the label view
 * models, so a partly enumerated sequence leaves those flags half updated.
 */
namespace CommonUI.ViewModels
{
    using CommonUI.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    public class MatrixNode
    {
        /// <summary>
        /// Filled only by AddNode. The parameterless GetVisibleEntries yields children in this
        /// insertion order and puts the closing marker on its last element.
        /// </summary>
        public List<MatrixNode> LinkedNodes { get; } = new List<MatrixNode>();

        public MatrixNode Parent { get; set; }

        public MatrixEntryVM Value { get; set; }

        /// <summary>
        /// Value must already be set. When the test fails nothing is added and false is returned.
        /// Nothing stops the same entry from being added twice.
        /// </summary>
        public bool AddNode(MatrixEntryVM childVM)
        {
            if (Value.CrosspointVM.CrosspointModel is GroupCrosspointModel groupCrosspointModel && groupCrosspointModel.IntersectsMember(childVM.CrosspointVM.CrosspointModel))
            {
                MatrixNode childNode = new MatrixNode
                {
                    Parent = this,
                    Value = childVM
                };

                LinkedNodes.Add(childNode);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the AddNode test without changing the tree, so a caller can check before adding.
        /// </summary>
        public bool CanNest(MatrixEntryVM childVM)
        {
            return Value.CrosspointVM.CrosspointModel is GroupCrosspointModel groupCrosspointModel &&
                groupCrosspointModel.IntersectsMember(childVM.CrosspointVM.CrosspointModel);
        }

        public IEnumerable<MatrixEntryVM> GetVisibleEntries()
        {
            // The node's own entry is yielded first, whether or not it is a group.
            yield return this.Value;

            // Every last-in-group flag on this entry and its direct children is cleared before
            // being set again below. Without this, a marker from an earlier pass with a different
            // expansion state would stay on.
            if (this.Value.IsInputAGroup || this.Value.IsOutputAGroup)
            {
                this.Value.InputLabelVM.IsLastItemInGroup = false;
                this.Value.OutputLabelVM.IsLastItemInGroup = false;
                // ForAll finishes on all children before the next line runs.
                this.LinkedNodes.AsParallel().ForAll(x => x.Value.InputLabelVM.IsLastItemInGroup = false);
                this.LinkedNodes.AsParallel().ForAll(x => x.Value.OutputLabelVM.IsLastItemInGroup = false);

                // Children appear only when at least one side is expanded. Any() also keeps the
                // Last() call below from throwing on an empty list.
                if (LinkedNodes.Any() && (Value.InputLabelVM.IsExpanded || Value.OutputLabelVM.IsExpanded))
                {
                    foreach (MatrixNode node in this.LinkedNodes)
                    {
                        // If both sides are expanded, every child is shown. If only the input is
                        // expanded, only children whose output label equals this entry's pass. For
                        // example, a group G with output O and children (A,O) and (B,P) yields
                        // only (A,O). The output-expanded case works the same way on input labels.
                        if (Value.InputLabelVM.IsExpanded && Value.OutputLabelVM.IsExpanded)
                        {
                            yield return node.Value;
                        }
                        else
                        {
                            if (Value.InputLabelVM.IsExpanded)
                            {
                                if (node.Value.OutputLabelVM == this.Value.OutputLabelVM)
                                {
                                    yield return node.Value;
                                }
                            }
                            else if (Value.OutputLabelVM.IsExpanded)
                            {
                                if (node.Value.InputLabelVM == this.Value.InputLabelVM)
                                {
                                    yield return node.Value;
                                }
                            }
                        }
                    }

                    // Taken from the whole child list, not from the filtered entries yielded
                    // above.
                    MatrixEntryVM lastLinkedValue = this.LinkedNodes.Last().Value;

                    if (lastLinkedValue != null)
                    {
                        // The input-side closing marker goes on the last child when that child is
                        // an input group or the input side is expanded. Otherwise an input-group
                        // parent closes on its own label. The output side below follows the same
                        // rule.
                        if (lastLinkedValue.IsInputAGroup || Value.InputLabelVM.IsExpanded)
                        {
                            lastLinkedValue.InputLabelVM.IsLastItemInGroup = true;
                        }
                        else if (this.Value.IsInputAGroup)
                        {
                            Value.InputLabelVM.IsLastItemInGroup = true;
                        }

                        if (lastLinkedValue.IsOutputAGroup || Value.OutputLabelVM.IsExpanded)
                        {
                            lastLinkedValue.OutputLabelVM.IsLastItemInGroup = true;
                        }
                        else if (this.Value.IsOutputAGroup)
                        {
                            Value.OutputLabelVM.IsLastItemInGroup = true;
                        }
                    }
                }
                else
                {
                    // The outer branch already makes this true. With no children, or nothing
                    // expanded, the group row closes itself on both sides.
                    if (this.Value.IsInputAGroup || this.Value.IsOutputAGroup)
                    {
                        Value.InputLabelVM.IsLastItemInGroup = true;
                        Value.OutputLabelVM.IsLastItemInGroup = true;
                    }
                }
            }
            else
            {
                // A non-group entry carries no closing marker. IsFirstItemInGroup is not touched
                // in this overload.
                Value.InputLabelVM.IsLastItemInGroup = false;
                Value.OutputLabelVM.IsLastItemInGroup = false;
            }

        }

        /// <summary>
        /// Works like the parameterless overload, but also marks group labels as first in group and
        /// yields children ordered by room location.
        /// </summary>
        public IEnumerable<MatrixEntryVM> GetVisibleEntries(MixerBlockModel mixerBlockModel)
        {
            // These flags are set before the yield, so the caller sees them on the entry it
            // receives. They are never cleared here.
            if (this.Value.IsInputAGroup)
            {
                this.Value.InputLabelVM.IsFirstItemInGroup = true;
            }

            if (this.Value.IsOutputAGroup)
            {
                this.Value.OutputLabelVM.IsFirstItemInGroup = true;
            }

            yield return this.Value;

            if (this.Value.IsInputAGroup || this.Value.IsOutputAGroup)
            {
                this.Value.InputLabelVM.IsLastItemInGroup = false;
                this.Value.OutputLabelVM.IsLastItemInGroup = false;
                this.LinkedNodes.AsParallel().ForAll(x => x.Value.InputLabelVM.IsLastItemInGroup = false);
                this.LinkedNodes.AsParallel().ForAll(x => x.Value.OutputLabelVM.IsLastItemInGroup = false);

                if (LinkedNodes.Any() && (this.Value.InputLabelVM.IsExpanded || Value.OutputLabelVM.IsExpanded))
                {
                    // Sorted by the position of each input channel's room in LeftRoomLocationIDs,
                    // then stably re-sorted by output room in RightRoomLocationIDs, so the output
                    // order wins and the input order only breaks ties. A room missing from the
                    // list gets index -1 and sorts first. For example, with right IDs [7,3], a
                    // child with output room 7 comes before one with room 3. ToList fixes the
                    // order for the loop and for Last().
                    IEnumerable<MatrixNode> sortedNodes = this.LinkedNodes.OrderBy(x => mixerBlockModel.LeftRoomLocationIDs.ToList().IndexOf(x.Value.InputLabelVM.ChannelLabelModel.Channel.RoomLocationID)).ToList();
                    sortedNodes = sortedNodes.OrderBy(x => mixerBlockModel.RightRoomLocationIDs.ToList().IndexOf(x.Value.OutputLabelVM.ChannelLabelModel.Channel.RoomLocationID)).ToList();

                    foreach (MatrixNode node in sortedNodes)
                    {
                        if (this.Value.InputLabelVM.IsExpanded && Value.OutputLabelVM.IsExpanded)
                        {
                            yield return node.Value;
                        }
                        else
                        {
                            if (this.Value.InputLabelVM.IsExpanded)
                            {
                                if (node.Value.OutputLabelVM == this.Value.OutputLabelVM)
                                {
                                    yield return node.Value;
                                }
                            }
                            else if (this.Value.OutputLabelVM.IsExpanded)
                            {
                                if (node.Value.InputLabelVM == this.Value.InputLabelVM)
                                {
                                    yield return node.Value;
                                }
                            }
                        }
                    }

                    // The closing marker goes to the last child in sorted order.
                    MatrixEntryVM lastLinkedValue = sortedNodes.Last().Value;

                    if (lastLinkedValue != null)
                    {
                        if (lastLinkedValue.IsInputAGroup || this.Value.InputLabelVM.IsExpanded)
                        {
                            lastLinkedValue.InputLabelVM.IsLastItemInGroup = true;
                        }
                        else if (this.Value.IsInputAGroup)
                        {
                            Value.InputLabelVM.IsLastItemInGroup = true;
                        }

                        if (lastLinkedValue.IsOutputAGroup || this.Value.OutputLabelVM.IsExpanded)
                        {
                            lastLinkedValue.OutputLabelVM.IsLastItemInGroup = true;
                        }
                        else if (this.Value.IsOutputAGroup)
                        {
                            Value.OutputLabelVM.IsLastItemInGroup = true;
                        }
                    }
                }

                else
                {
                    // As in the other overload, a group with no children shown closes on its own
                    // labels.
                    if (this.Value.IsInputAGroup || Value.IsOutputAGroup)
                    {
                        Value.InputLabelVM.IsLastItemInGroup = true;
                        Value.OutputLabelVM.IsLastItemInGroup = true;
                    }
                }
            }
            else
            {
                Value.InputLabelVM.IsLastItemInGroup = false;
                Value.OutputLabelVM.IsLastItemInGroup = false;
            }
        }
    }
}
