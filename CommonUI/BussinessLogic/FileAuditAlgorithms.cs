/*
 * Models channels and crosspoints as a directed graph and searches it. PrepareResources makes one
 * DirectedGraphNode per channel, keyed by its room location ID, and links nodes along each
 * crosspoint from its input location to its output location. FindCycles and
 * FindAllPathsBetweenTwoNodes then walk those Neighborhoods lists by depth-first search with
 * backtracking. The graph must be built before either search runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonUI.BussinessLogic
{
    public class FileAuditAlgorithms
    {
        public static class DirectedGraphHelper
        {
            /// <summary>
            /// Runs in two passes so every target node exists before edges are linked. A crosspoint
            /// whose output ID matches no channel makes FirstOrDefault add null, which both
            /// searches skip. Two crosspoints between the same pair add the same neighbor twice.
            /// </summary>
            public static void PrepareResources(
            IEnumerable<DmsProtocol_V1.IChannel> allChannels,
            IEnumerable<DmsProtocol_V1.CCrosspoint> allCps,
            out List<DirectedGraphNode> nodes)
            {
                // create all the nodes frist, make sure all nodes exists before setting neighborhodds
                nodes = new List<DirectedGraphNode>();
                foreach (var pourSourceChannel in allChannels)
                {
                    var pourSourceNode = new DirectedGraphNode(pourSourceChannel.RoomLocationID, pourSourceChannel.Name);
                    nodes.Add(pourSourceNode);
                }

                // intialize the neighborhoods
                foreach (var node in nodes)
                {
                    foreach (var item in allCps.Where(cp => cp.InputRoomLocationID.Equals(node.ID)))
                    {
                        node.Neighborhoods.Add(nodes.FirstOrDefault(n => n.ID.Equals(item.OutputRoomLocationID)));
                    }
                }
            }

            /// <summary>
            /// The result is lazy: the search runs as it is enumerated and runs again on each
            /// enumeration. Each array runs from startNode to the node that closes the loop, so the
            /// edges A→B, B→C, C→B yield [A, B, C, B].
            /// </summary>
            public static IEnumerable<DirectedGraphNode[]> FindCycles(DirectedGraphNode startNode)
            {
                return FindCyclesCore(
                new Stack<DirectedGraphNode>(new[] { startNode })
                );
            }

            /// <summary>
            /// The stack holds the current path with the newest node on top, and push/pop around
            /// the recursion restores it for the next neighbor. Nodes off the current path are not
            /// remembered, so one loop is reported once per distinct path reaching it.
            /// </summary>
            private static IEnumerable<DirectedGraphNode[]> FindCyclesCore(Stack<DirectedGraphNode> pathSoFar)
            {
                var lastNode = pathSoFar.Peek();
                foreach (var neighbor in lastNode.Neighborhoods)
                {
                    if (neighbor == null)
                    {
                        continue;
                    }
                    /* if you visited here before, it was along this very
                     * same path, from start to finish. */
                    if (pathSoFar.Contains(neighbor))
                    {
                        // Enumerating a Stack goes top to bottom, so Reverse puts startNode first.
                        yield return pathSoFar.Reverse().Concat(new[] { neighbor }).ToArray();
                    }
                    else
                    {
                        pathSoFar.Push(neighbor);
                        foreach (var cycle in FindCyclesCore(pathSoFar))
                        {
                            yield return cycle;
                        }
                        pathSoFar.Pop();
                    }
                }
            }

            public static List<List<DirectedGraphNode>> FindAllPathsBetweenTwoNodes(DirectedGraphNode startNode, DirectedGraphNode endNode)
            {
                return FindAllPathsBetweenTwoNodes(
                    startNode,
                    endNode,
                    new List<DmsProtocol_V1.CLocationID>(),
                    new List<DirectedGraphNode>(),
                    new List<List<DirectedGraphNode>>());
            }

            /// <summary>
            /// Keeps at most one node per ID on the current path, so only simple paths are
            /// collected. For A→B, A→C, B→C with end C it returns [A, B, C] and [A, C]. Any
            /// exception returns the paths found so far.
            /// </summary>
            private static List<List<DirectedGraphNode>> FindAllPathsBetweenTwoNodes(DirectedGraphNode startNode, DirectedGraphNode endNode, List<DmsProtocol_V1.CLocationID> vistedNodeIDs, List<DirectedGraphNode> localpaths, List<List<DirectedGraphNode>> allPaths)
            {
                try
                {
                    vistedNodeIDs.Add(startNode.ID);

                    // Only the outermost call sees an empty path; deeper calls get a path already
                    // ending with their start node.
                    if (localpaths.Count == 0)
                    {
                        localpaths.Add(startNode);
                    }

                    if (startNode.ID.Equals(endNode.ID))
                    {
                        // Copies the path, since localpaths keeps changing as the search
                        // backtracks.
                        BuildPath(localpaths, allPaths);
                    }

                    foreach (var destNode in startNode.Neighborhoods)
                    {
                        if (destNode != null && !vistedNodeIDs.Contains(destNode.ID))
                        {
                            localpaths.Add(destNode);
                            FindAllPathsBetweenTwoNodes(destNode, endNode, vistedNodeIDs, localpaths, allPaths);
                            localpaths.Remove(destNode);
                        }
                    }

                    // Freeing the ID lets other branches pass through this node again.
                    vistedNodeIDs.Remove(startNode.ID);
                    return allPaths;
                }
                catch (Exception)
                {
                    return allPaths;
                }
            }

            private static void BuildPath(List<DirectedGraphNode> localpath, List<List<DirectedGraphNode>> allPaths)
            {
                List<DirectedGraphNode> path = new List<DirectedGraphNode>();
                foreach (DirectedGraphNode item in localpath)
                {
                    path.Add(item);
                }

                allPaths.Add(path);
            }
        }

        /// <summary>
        /// I only need Id to do the detection, the node can also contain 
        ///     other meta infos like IP address/port for network communication 
        /// </summary>
        public class DirectedGraphNode
        {
            public DmsProtocol_V1.CLocationID ID { get; private set; }
            public string Name { get; private set; }

            /// <summary>
            /// Outgoing edges, filled by PrepareResources; may hold null or repeated entries.
            /// </summary>
            public readonly List<DirectedGraphNode> Neighborhoods = new List<DirectedGraphNode>();

            public DirectedGraphNode(DmsProtocol_V1.CLocationID id, string name)
            {
                this.ID = id;
                this.Name = name;
            }
        }

    }
}
