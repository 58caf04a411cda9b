/*
 * Represents one row in the grid tree: a value, an optional parent and child nodes. AddNode nests
 * a child one level deep under a partial group it intersects. GetVisibleEntries lazily yields the
 * node's own row and then the children its expansion state shows. While doing so it sets the
 * IsLastItem flags on the controller and header of the node and its children.
 */
using CommonUI.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace CommonUI.ViewModels
{
    public class TruthMatrixNode
    {
        public TruthMatrixNode Parent { get; set; }
        public IContent Value { get; set; }
        public List<TruthMatrixNode> LinkedNodes { get; } = new List<TruthMatrixNode>();

        /// <summary>
        /// Only a direct child is created; there is no recursion into LinkedNodes, and a node whose
        /// value is not a partial group always refuses.
        /// </summary>
        public bool AddNode(IContent childVM)
        {
            if (this.Value.IsPartialGroup && this.Value.IsIntersecting(childVM))
            {
                TruthMatrixNode child = new TruthMatrixNode()
                {
                    Parent = this,
                    Value = childVM
                };
                this.LinkedNodes.Add(child);
                return true;
            }
            return false;
        }

        /// <summary>
        /// An iterator: nothing runs, flag updates included, until enumeration starts, and the flag
        /// writes after the first yield only happen if the caller keeps enumerating.
        /// </summary>
        public IEnumerable<IContent> GetVisibleEntries()
        {
            yield return Value;
            // Only input or output group rows can show children; for any other row both of its own
            // flags are cleared at the end instead.
            if (Value.IsInputAGroup || Value.IsOutputAGroup)
            {
                // Clears every flag on this node and its children first, so the pass below marks
                // at most one last item per side.
                Value.Controller.IsLastItem = false; 
                Value.Header.IsLastItem = false;
                this.LinkedNodes.AsParallel().ForAll(x => { x.Value.Controller.IsLastItem = false; });
                this.LinkedNodes.AsParallel().ForAll(x => { x.Value.Header.IsLastItem = false; });

                if (LinkedNodes.Any())
                {
                    if (Value.Controller.IsExpanded || Value.Header.IsExpanded)
                    {
                        foreach (var node in this.LinkedNodes)
                        {
                            // With both sides expanded every child is shown. With only the
                            // controller side expanded, a child is shown only when its Header is
                            // the same as this node's, compared with ==; with only the header side
                            // expanded, only children sharing the Controller are shown. Example:
                            // controller expanded, header collapsed, three children of which two
                            // share the header, so the parent and those two are yielded.
                            if (Value.Controller.IsExpanded && Value.Header.IsExpanded)
                            {
                                yield return node.Value;
                            }
                            else
                            {
                                if (Value.Controller.IsExpanded)
                                {
                                    if (node.Value.Header == Value.Header)
                                    {
                                        yield return node.Value;
                                    }
                                }
                                else
                                {
                                    if (Value.Header.IsExpanded)
                                    {
                                        if (node.Value.Controller == Value.Controller)
                                        {
                                            yield return node.Value;
                                        }
                                    }
                                }
                            }
                        }
                        // The last child in LinkedNodes is used whether or not it was yielded
                        // above.
                        var lastItem = this.LinkedNodes.Last().Value;
                        if (lastItem == null)
                        {
                            yield break;
                        }
                        // The controller side's last mark goes to the last child when that child
                        // is an input group or the controller is expanded, and otherwise back to
                        // this node if it is an input group; the header side below follows the
                        // same rule with output groups.
                        if (lastItem.IsInputAGroup || Value.Controller.IsExpanded)
                        {
                            lastItem.Controller.IsLastItem = true;
                        }
                        else
                        {
                            if (Value.IsInputAGroup)
                            {
                                Value.Controller.IsLastItem = true;
                            }
                        }
                        if (lastItem.IsOutputAGroup || Value.Header.IsExpanded)
                        {
                            lastItem.Header.IsLastItem = true;
                        }
                        else
                        {
                            if (Value.IsOutputAGroup)
                            {
                                Value.Header.IsLastItem = true;
                            }
                        }
                    }
                    else
                    {
                        // Both sides collapsed: the group row itself closes each side it groups,
                        // the same as when it has no children.
                        if (Value.IsOutputAGroup)
                        {
                            Value.Header.IsLastItem = true;
                        }
                        if (Value.IsInputAGroup)
                        {
                            Value.Controller.IsLastItem = true;
                        }
                    }
                }
                else
                {
                    if (Value.IsOutputAGroup)
                    {
                        Value.Header.IsLastItem = true;
                    }
                    if (Value.IsInputAGroup)
                    {
                        Value.Controller.IsLastItem = true;
                    }
                }
            }
            else
            {
                Value.Controller.IsLastItem = false;
                Value.Header.IsLastItem = false;
            }
            yield break;
        }
    }
}
