/*
 * Builds a quad tree of the margin bounds of lazy objects and checks whether rectangles overlap
 * anything in it. CreateMarginBoundaryQuadTree fills the tree once, and the IsOverlapping
 * overloads then query it.
 */
using CommonUI.Containers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using System.Windows;
using System.Collections.Generic;
using System.Linq;

namespace CommonUI.Helpers
{
    public static class QuadTreeHelper
    {
        internal static QuadTree<IFVLazyObject> CreateMarginBoundaryQuadTree(this IEnumerable<IFVLazyObject> originalList, IEnumerable<string> tobeExcluded)
        {
            var outputTree = new QuadTree<IFVLazyObject>();

            foreach (var node in originalList)
            {
                // Items whose FVID is in tobeExcluded are never inserted, so later queries never
                // report them.
                if (!tobeExcluded.Contains(node.FVID))
                {
                    outputTree.Insert(node, node.Model.Skeleton.MarginBound);
                }
            }

            return outputTree;
        }

        public static bool IsOverlapping(IEnumerable<IFVLazyObject> tobeCheckedCollection, QuadTree<IFVLazyObject> marginBoundaryQuadTree)
        {
            // A null collection or tree gives false instead of throwing.
            if (tobeCheckedCollection != null && marginBoundaryQuadTree != null)
            {
                foreach (var node in tobeCheckedCollection)
                {
                    if (IsOverlapping(node.Model.Skeleton.MarginBound, marginBoundaryQuadTree,true))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        internal static bool IsOverlapping(Rect marginBoundary, QuadTree<IFVLazyObject> marginBoundaryQuadTree, bool excludeBoundaryBox = false)
        {
            // The query is inset by 1 on each side, e.g. (10,10,50,20) becomes (11,11,48,18). A
            // width or height below 2 makes the Rect constructor throw.
            var skinnyBoundary = new Rect(marginBoundary.X + 1, marginBoundary.Y + 1, marginBoundary.Width - 2, marginBoundary.Height - 2);
            if (excludeBoundaryBox)
            {
                // Boundary-box nodes are ignored only here. The collection overload always passes
                // true.
                return marginBoundaryQuadTree.GetNodesInside(skinnyBoundary).Where(node => !node.IsBoundaryBox()).Any();
            }
            return marginBoundaryQuadTree.GetNodesInside(skinnyBoundary).Any();
        }
    }


}
