/*
 * Holds the root nodes of the grid tree and places one entry at a time: a true group always starts
 * a new root, and any other entry is nested under the first root that accepts it or else becomes a
 * root itself. Null entries are ignored.
 */
using CommonUI.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace CommonUI.ViewModels
{
    public class TruthMatrixTree
    {
        public List<TruthMatrixNode> RootNodes { get; } = new List<TruthMatrixNode>();

        public void AddNode(IContent entryVM)
        {
            if (entryVM != null)
            {
                if (entryVM.IsTrueGroup)
                {
                    TruthMatrixNode node = new TruthMatrixNode() { Value = entryVM };
                    this.RootNodes.Add(node);
                    return;
                }

                // Partial Group
                bool added = false;
                // Only true or partial group roots are offered the entry, and
                // TruthMatrixNode.AddNode accepts only when the root's own value is a partial
                // group.
                foreach (var root in this.RootNodes.Where(x => x.Value.IsTrueGroup || x.Value.IsPartialGroup))
                {
                    if (root.AddNode(entryVM))
                    {
                        added = true;
                        break;
                    }
                }
                if (!added)
                {
                    TruthMatrixNode partialNode = new TruthMatrixNode()
                    {
                        Value = entryVM
                    };
                    this.RootNodes.Add(partialNode);
                }
            }
        }
    }
}
