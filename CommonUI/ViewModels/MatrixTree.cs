/*
 * Keeps the root nodes of the grouping tree and places one entry at a time. A true group always
 * becomes a new root. Other entries are offered in order to the roots holding group entries and go
 * to the first whose AddNode returns true, and an entry no root accepts becomes a root of its own.
 * A null entry is ignored.
 */
using System.Collections.Generic;
using System.Linq;

namespace CommonUI.ViewModels
{
    public class MatrixTree
    {
            public void AddNode(MatrixEntryVM entryVM)
            {
                if (entryVM != null)
                {
                    if (entryVM.IsTrueGroup)
                    {

                        var newHolderNode = new MatrixNode {Value = entryVM};
                        RootNodes.Add(newHolderNode);
                        
                    }
                    else
                    {

                        bool foundHolder = false;

                        foreach (var node in RootNodes.Where(x => x.Value.IsTrueGroup || x.Value.IsPartialGroup))
                        {
                            if (node.AddNode(entryVM))
                            {
                                foundHolder = true;
                                break;
                            }
                        }

                        if (!foundHolder)
                        {
                            var newHolderNode = new MatrixNode { Value = entryVM };

                            RootNodes.Add(newHolderNode);   
                        }


                    }
                }

            }

            public List<MatrixNode> RootNodes { get; } = new List<MatrixNode>();
    }




}
