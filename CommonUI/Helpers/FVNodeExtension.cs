/*
 * Extension helpers that search a flat collection of canvas objects (routes or nodes typed as
 * IFVLazyObject) by location IDs, FVIDs and object types, and that build display names for
 * channels. Channels can sit at the top level or inside FVLazyGroupVM groups as members, so many
 * lookups scan the top level and then the members of every group, keeping collection order. Route
 * lookups reach the input and output nodes through the route's FlowRoute model, and optional owner
 * filters compare a member channel's Owner group ID. Several methods treat group members that
 * share a RoomLocationID as copied instances of one channel. The class keeps no state of its own.
 */
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Every method here is static and works only on the collection and arguments passed in, so
    /// results reflect the collection at the moment of the call (or, for the methods returning
    /// IEnumerable, at the moment of enumeration).
    /// </summary>
    public static class FVNodeExtension
    {
        #region include children
        /// <summary>
        /// Returns the first member-line route whose ChannelID and MixerBlockID both equal the
        /// given IDs, or null when no entry matches; entries of any other type are skipped by the
        /// pattern test.
        /// </summary>
        public static FlowRouteMemberLineVM GetChannelMemberLine(this ObservableCollection<IFVLazyObject> routes, DmsProtocol_V1.CLocationID channelID, DmsProtocol_V1.CLocationID mixerBlockID)
        {
            return routes.Where(route => route is FlowRouteMemberLineVM routeLine && routeLine.ChannelID.Equals(channelID) && routeLine.MixerBlockID.Equals(mixerBlockID)).FirstOrDefault() as FlowRouteMemberLineVM;
        }

        /// <summary>
        /// Only crosspoint routes are considered; the match is on the referenced crosspoint's
        /// RoomLocationID, and the result is null when nothing matches.
        /// </summary>
        public static FlowRouteVM GetRouteByCrosspointRoomLocID(this ObservableCollection<IFVLazyObject> routes, DmsProtocol_V1.CLocationID cLocation)
        {
            return routes.Where(route => route is FlowRouteChannelChannelVM crosspointRoute && crosspointRoute.RefCrosspoint.RoomLocationID.Equals(cLocation)).FirstOrDefault() as FlowRouteVM;
        }

        /// <summary>
        /// Collects every crosspoint route whose referenced crosspoint joins exactly this input and
        /// output. The Cast cannot fail because the filter already checks the type. The result is
        /// empty when none match.
        /// </summary>
        public static System.Collections.Generic.List<FlowRouteChannelChannelVM> GetRoutesByCrosspointInputOutputID(this ObservableCollection<IFVLazyObject> routes, DmsProtocol_V1.CLocationID input, DmsProtocol_V1.CLocationID output)
        {
            return routes.ToList().Where(route => route is FlowRouteChannelChannelVM crosspointRoute && crosspointRoute.RefCrosspoint.InputRoomLocationID.Equals(input) && crosspointRoute.RefCrosspoint.OutputRoomLocationID.Equals(output)).Cast<FlowRouteChannelChannelVM>().ToList();
        }

        /// <summary>
        /// Every entry's Model must be a FlowRoute, or the cast throws. Matching entries must also
        /// be FlowRouteVM for the final Cast. ToList takes a snapshot first, so the query runs over
        /// a copy of the collection.
        /// </summary>
        public static System.Collections.Generic.List<FlowRouteVM> GetRoutesByInputOutputRoomLocID(this ObservableCollection<IFVLazyObject> routes, DmsProtocol_V1.CLocationID inputID, DmsProtocol_V1.CLocationID outputID)
        {
            return routes.ToList().Where(route => ((FlowRoute)route.Model).InputNode.Model.RoomLocationID.Equals(inputID) && ((FlowRoute)route.Model).OutputNode.Model.RoomLocationID.Equals(outputID)).Cast<FlowRouteVM>().ToList();
        }

        /// <summary>
        /// Same input and output test as the method above, but Any stops at the first matching
        /// route and returns only whether one exists; an empty collection gives false.
        /// </summary>
        public static bool IsExistingRouteBetween(this ObservableCollection<IFVLazyObject> routes, DmsProtocol_V1.CLocationID inputID, DmsProtocol_V1.CLocationID outputID)
        {
            return routes.ToList().Any(route => ((FlowRoute)route.Model).InputNode.Model.RoomLocationID.Equals(inputID) && ((FlowRoute)route.Model).OutputNode.Model.RoomLocationID.Equals(outputID));
        }

        /// <summary>
        /// Finds the first route, in collection order, whose input and output room IDs and flow
        /// type all match, then applies the optional owner filters. A null owner ID means that side
        /// is not filtered. A non-null owner ID requires that node to be a group member whose Owner
        /// has that RoomLocationID. Returns null when no route passes.
        /// </summary>
        public static FlowRouteVM GetRouteWithSpecificFlowType(this ObservableCollection<IFVLazyObject> routes, DmsProtocol_V1.CLocationID inputID, DmsProtocol_V1.CLocationID outputID, EFVObjectType EFVObjectType, DmsProtocol_V1.CLocationID inputOwnerID = null, DmsProtocol_V1.CLocationID outputOwnerID = null)
        {
            // The list is materialised before the loop, so the loop does not enumerate the live
            // collection while it runs.
            foreach (var route in routes.ToList().Where(route => ((FlowRoute)route.Model).InputNode.Model.RoomLocationID.Equals(inputID) && ((FlowRoute)route.Model).OutputNode.Model.RoomLocationID.Equals(outputID) && ((FlowRoute)route.Model).FVObjectType == EFVObjectType).ToList())
            {
                if (route is FlowRouteVM routeVM)
                {
                    var flowRoute = routeVM.Model;

                    var inputNode = flowRoute.InputNode;
                    var outputNode = flowRoute.OutputNode;
                    bool isValidInput = true;
                    bool IsValidOutput = true;

                    if (inputOwnerID != null)
                    {
                        // IsMember is tested first; the || short-circuits, so the cast and Owner
                        // lookup run only for nodes that are members.
                        if (!inputNode.IsMember() || !((inputNode as FVLazyChannelVM).Owner.Model.RoomLocationID).Equals(inputOwnerID))
                        {
                            isValidInput = false;
                        }
                    }

                    if (outputOwnerID != null)
                    {
                        if (!outputNode.IsMember() || !((outputNode as FVLazyChannelVM).Owner.Model.RoomLocationID).Equals(outputOwnerID))
                        {
                            IsValidOutput = false;
                        }
                    }

                    // A route is returned only when both sides pass. With both owner IDs null,
                    // this is simply the first route matching IDs and flow type.
                    if (isValidInput && IsValidOutput)
                    {
                        return routeVM;
                    }
                }
            }
            return null;
        }

        public static IFVLazyObject GetRouteByFVLineRoomLocationID(this ObservableCollection<IFVLazyObject> routes, DmsProtocol_V1.CLocationID cLocationID)
        {
            return routes.ToList().Where(route => route.Model.RoomLocationID.Equals(cLocationID)).FirstOrDefault();
        }

        /// <summary>
        /// Like GetRouteWithSpecificFlowType but without the flow-type test. An owner ID that is
        /// null or equal to a freshly constructed CLocationID disables the owner check for that
        /// side. Any other value requires the node to be a member whose Owner has that
        /// RoomLocationID.
        /// </summary>
        public static FlowRouteVM GetRouteWithInputOutputParent(this ObservableCollection<IFVLazyObject> routes, DmsProtocol_V1.CLocationID inputID, DmsProtocol_V1.CLocationID outputID, DmsProtocol_V1.CLocationID inputOwnerID, DmsProtocol_V1.CLocationID outputOwnerID)
        {
            foreach (var route in routes.ToList().Where(route => ((FlowRoute)route.Model).InputNode.Model.RoomLocationID.Equals(inputID) && ((FlowRoute)route.Model).OutputNode.Model.RoomLocationID.Equals(outputID)).ToList())
            {
                if (route is FlowRouteVM routeVM)
                {
                    var flowRoute = routeVM.Model;

                    var inputNode = flowRoute.InputNode;
                    var outputNode = flowRoute.OutputNode;
                    bool isValidInput = true;
                    bool IsValidOutput = true;

                    // Comparing with new CLocationID() lets callers pass a default-built ID
                    // instead of null to mean no owner filter.
                    if (inputOwnerID != null && !inputOwnerID.Equals(new DmsProtocol_V1.CLocationID()))
                    {
                        // input must be member and also have a same owner
                        if (!inputNode.IsMember() || !((inputNode as FVLazyChannelVM).Owner.Model.RoomLocationID).Equals(inputOwnerID))
                        {
                            isValidInput = false;
                        }
                    }

                    // Same rule as the input side: the output node must be a member owned by the
                    // group with this RoomLocationID.
                    if (outputOwnerID != null && !outputOwnerID.Equals(new DmsProtocol_V1.CLocationID()))
                    {
                        if (!outputNode.IsMember() || !((outputNode as FVLazyChannelVM).Owner.Model.RoomLocationID).Equals(outputOwnerID))
                        {
                            IsValidOutput = false;
                        }
                    }

                    if (isValidInput && IsValidOutput)
                    {
                        return routeVM;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Combines top-level channels with every group member. No de-duplication is done, and the
        /// final Cast requires every collected object, members included, to be an FVLazyChannelVM.
        /// </summary>
        public static System.Collections.Generic.List<FVLazyChannelVM> GetAllChannels(this ObservableCollection<IFVLazyObject> nodes)
        {
            var objects = nodes.Where(node => node.IsChannel()).ToList();
            objects.AddRange(nodes.GetAllMemberChannels());
            return objects.Cast<FVLazyChannelVM>().ToList();
        }

        /// <summary>
        /// Compares only the element at index 1 of each LocationID path with the same element of
        /// channelId. For example, a channelId path of [A, B, C] matches every channel whose path
        /// has B as its second element. Every compared ID needs at least two path elements. Group
        /// members are gathered first, then top-level channels, and type None means no type filter.
        /// </summary>
        public static System.Collections.Generic.List<FVLazyChannelVM> GetAllChannelsByParentDeviceId(this ObservableCollection<IFVLazyObject> nodes, DmsProtocol_V1.CLocationID channelId, EFVObjectType type = EFVObjectType.None)
        {
            var lazyGroups = nodes.Where(node => node is FVLazyGroupVM);

            var members = new System.Collections.Generic.List<IFVLazyObject>();
            foreach (var group in lazyGroups)
            {
                if (group is FVLazyGroupVM lazyGroup)
                {
                    // Null members are skipped before their Model is read.
                    members.AddRange(lazyGroup.Members.Where(n => n is not null && n.Model.LocationID.IDNode[1].Equals(channelId.IDNode[1])).ToList());
                }
            }

            members.AddRange(nodes.Where(n => n is FVLazyChannelVM lazyChannelVM && lazyChannelVM.Model.LocationID.IDNode[1].Equals(channelId.IDNode[1])).ToList());
            // Distinct removes objects collected twice, using the default equality of
            // FVLazyChannelVM, while keeping first-seen order.
            if (type != EFVObjectType.None)
            {
                return
                    members
                        .Where(c => c.FVObjectType == type)
                        .Cast<FVLazyChannelVM>()
                        .Distinct()
                        .ToList();
            }
            else
            {
                return members
                            .Cast<FVLazyChannelVM>()
                            .Distinct()
                            .ToList();
            }
        }

        /// <summary>
        /// Same as the method above, but compares the nodes of the ID returned by GetParentLocationID(…, 1)
        /// (not its size, which a parent address built by CLocationID.GetParentLocationID has of its own)
        /// instead of a single path element.
        /// </summary>
        public static System.Collections.Generic.List<FVLazyChannelVM> GetAllChannelsByParentID(this ObservableCollection<IFVLazyObject> nodes, DmsProtocol_V1.CLocationID parentID, EFVObjectType type = EFVObjectType.None)
        {
            // Group members are gathered before top-level channels. GetParentLocationID is run for
            // each candidate node, and the type filter and Distinct work as in
            // GetAllChannelsByParentDeviceId.
            var lazyGroups = nodes.Where(node => node is FVLazyGroupVM);

            var members = new System.Collections.Generic.List<IFVLazyObject>();
            foreach (var group in lazyGroups)
            {
                if (group is FVLazyGroupVM lazyGroup)
                {
                    members.AddRange(
                        lazyGroup.Members
                            .Where(n => n is not null && FVResourceInitializer.GetParentLocationID(n.Model.LocationID, 1).IDNodeEquals(parentID.IDNode))
                            .ToList());
                }
            }

            members.AddRange(nodes.Where(n => n is FVLazyChannelVM lazyChannelVM && FVResourceInitializer.GetParentLocationID(lazyChannelVM.Model.LocationID, 1).IDNodeEquals(parentID.IDNode)).ToList());
            if (type != EFVObjectType.None)
            {
                return
                    members
                        .Where(c => c.FVObjectType == type)
                        .Cast<FVLazyChannelVM>()
                        .Distinct()
                        .ToList();
            }
            else
            {
                return members
                            .Cast<FVLazyChannelVM>()
                            .Distinct()
                            .ToList();
            }
        }

        /// <summary>
        /// Returns every node or group member whose LocationID, with its last path element removed,
        /// equals parentID. For example, a member at [A, B, C] is returned for parentID [A, B].
        /// Cameras that do not expose a LocationID are matched through DeviceLocationID instead.
        /// Throws on a null collection.
        /// </summary>
        public static System.Collections.Generic.List<IFVLazyObject> GetAllNodesByParentID(this ObservableCollection<IFVLazyObject> nodes, DmsProtocol_V1.CLocationID parentID)
        {
            if (nodes == null)
            {
                throw new ArgumentNullException(nameof(nodes));
            }

            var lazyGroups = nodes.Where(node => node is FVLazyGroupVM);

            var objects = new System.Collections.Generic.List<IFVLazyObject>();
            foreach (var group in lazyGroups)
            {
                if (group is FVLazyGroupVM lazyGroup)
                {
                    foreach (var member in lazyGroup.Members)
                    {
                        if (member is IFVLocationIDAble memberIdAble)
                        {
                            // The LocationID is copied first so that replacing IDNode changes only
                            // the copy and leaves the member's own LocationID untouched.
                            var parentNodeID = new DmsProtocol_V1.CLocationID(memberIdAble.LocationID);
                            var idNodes = parentNodeID.IDNode;
                            // Array.Resize with Length - 1 drops the last path element. A
                            // LocationID with no elements would give a negative size, which
                            // Array.Resize rejects with an exception.
                            Array.Resize(ref idNodes, parentNodeID.IDNode.Length - 1);
                            parentNodeID.IDNode = idNodes;
                            // Equals compares the whole trimmed ID, not just its path, so any
                            // other fields must also match parentID.
                            if (parentNodeID.Equals(parentID))
                            {
                                objects.Add(member);
                            }
                        }
                    }
                }
            }

            // Top-level nodes get the same trimming test. A group that itself exposes a LocationID
            // can therefore be returned too.
            foreach (var node in nodes)
            {
                if (node is IFVLocationIDAble idAble)
                {
                    var parentNodeID = new DmsProtocol_V1.CLocationID(idAble.LocationID);
                    var idNodes = parentNodeID.IDNode;
                    Array.Resize(ref idNodes, parentNodeID.IDNode.Length - 1);
                    parentNodeID.IDNode = idNodes;
                    if (parentNodeID.Equals(parentID))
                    {
                        objects.Add(node);
                    }
                }
                else
                {
                    if (node is FVLazyCameraVM cameraVM)
                    {
                        // A camera is included when its DeviceLocationID equals parentID, or when
                        // that ID has no path elements at all, so such cameras match every
                        // parentID.
                        if (cameraVM.DeviceLocationID.Equals(parentID) || cameraVM.DeviceLocationID.IDNode.Length == 0)
                        {
                            objects.Add(cameraVM);
                        }
                    }
                }
            }
            // Distinct drops an object added by both the member pass and the top-level pass.
            return objects.Distinct().ToList();
        }

        /// <summary>
        /// Searches in three stages and stops at the first hit: top-level nodes by RoomLocationID,
        /// then group members through GetMemberChannel, then the custom references held by nodes
        /// whose type supports output custom references. Returns null when no stage finds the ID.
        /// </summary>
        public static IFVLazyObject GetObjectByRoomLocationID(this ObservableCollection<IFVLazyObject> nodes, DmsProtocol_V1.CLocationID cLocationID)
        {
            var channel = nodes.Where(node => node.Model.RoomLocationID.Equals(cLocationID)).FirstOrDefault();
            if (channel == null)
            {
                channel = nodes.GetMemberChannel(cLocationID);
            }

            if (channel == null)
            {
                // Only runs when both earlier stages fail. A matching custom reference is returned
                // at once, while the outer channel variable stays null until then.
                foreach (var node in nodes.ToList().Where(n => n.FVObjectType.IsOutputCustomReferenceSupported()))
                {
                    switch (node)
                    {
                        // A top-level channel's own custom references are checked directly.
                        case FVLazyChannelVM channelVM:
                            if (channelVM.CustomReferencesList.Any(cr => cr.Model.RoomLocationID.Equals(cLocationID)))
                            {
                                return channelVM.CustomReferencesList.FirstOrDefault(cr => cr.Model.RoomLocationID.Equals(cLocationID));
                            }
                            break;

                        // For a group, the custom references of each member are checked in member
                        // order, and the first member that has a match supplies the result.
                        case FVLazyGroupVM groupVM:
                            foreach (var member in groupVM.Members)
                            {
                                if (member.CustomReferencesList.Any(cr => cr.Model.RoomLocationID.Equals(cLocationID)))
                                {
                                    return member.CustomReferencesList.FirstOrDefault(cr => cr.Model.RoomLocationID.Equals(cLocationID));
                                }
                            }
                            break;
                    }
                }
            }
            return channel;
        }

        /// <summary>
        /// Same two-stage search as GetObjectByRoomLocationID, but on the full LocationID:
        /// top-level nodes that expose a LocationID, then group members. It has no custom-reference
        /// stage.
        /// </summary>
        public static IFVLazyObject GetObjectByLocationID(this ObservableCollection<IFVLazyObject> nodes, DmsProtocol_V1.CLocationID cLocationID)
        {
            var channel = nodes.Where(node => node is IFVLocationIDAble idAble && idAble.LocationID.Equals(cLocationID)).FirstOrDefault();
            if (channel == null)
            {
                channel = nodes.GetMemberChannelByLocationID(cLocationID);
            }
            return channel;
        }

        /// <summary>
        /// Returns one instance for each group that lists the ID among its MemberIDs, so a channel
        /// present in three groups yields three entries, one per group. If no group lists it, the
        /// result falls back to the single object found by GetObjectByRoomLocationID, or stays
        /// empty.
        /// </summary>
        public static System.Collections.Generic.List<IFVLazyObject> GetAllChannelInstancesByRoomLocationID(this ObservableCollection<IFVLazyObject> nodes, DmsProtocol_V1.CLocationID cLocationID)
        {
            var lazyGroups = nodes.Where(node => node is FVLazyGroupVM).ToList();

            var results = new System.Collections.Generic.List<IFVLazyObject>();

            foreach (var groupNode in lazyGroups)
            {
                if (groupNode is FVLazyGroupVM lazyGroupVM)
                {
                    // MemberIDs is searched with LocationIDComparer, while the member itself is
                    // then picked by RoomLocationID.Equals.
                    if (lazyGroupVM.Model.MemberIDs.Contains(cLocationID, new LocationIDComparer()))
                    {
                        // FirstOrDefault gives null when a group lists the ID but none of its
                        // member models has that RoomLocationID, and that null is added to the
                        // results as is.
                        results.Add(lazyGroupVM.Model.Members.FirstOrDefault(member => member.Model.RoomLocationID.Equals(cLocationID)));
                    }
                }
            }

            // The fallback runs only when no group produced an entry, so a top-level object is
            // never mixed with member instances.
            if (!results.Any())
            {
                var channel = nodes.GetObjectByRoomLocationID(cLocationID);
                if (channel != null)
                {
                    results.Add(channel);
                }
            }
            return results;
        }

        /// <summary>
        /// Returns the first node that is a gating group with this RoomLocationID, or null.
        /// </summary>
        public static IFVLazyObject GetGatingGroup(this ObservableCollection<IFVLazyObject> nodes, DmsProtocol_V1.CLocationID gatingGroupID)
        {
            return nodes.Where(node => node.Model.IsGatingGroup() && node.Model.RoomLocationID.Equals(gatingGroupID)).FirstOrDefault();
        }

        /// <summary>
        /// The cast assumes every model that reports IsGatingGroup is an FVGatingGroupModel.
        /// OrderBy is stable, so groups with equal GatingGroupIndex keep their collection order.
        /// </summary>
        public static System.Collections.Generic.List<IFVLazyObject> GetAllGatingGroup(this ObservableCollection<IFVLazyObject> nodes)
        {
            return nodes.Where(node => node.Model.IsGatingGroup()).OrderBy(node => ((FVGatingGroupModel)node.Model).GatingGroupIndex).ToList();
        }

        public static System.Collections.Generic.List<FVLazyGroupVM> GetAllGroups(this ObservableCollection<IFVLazyObject> nodes)
        {
            return nodes.Where(node => node is FVLazyGroupVM).Cast<FVLazyGroupVM>().ToList();
        }

        /// <summary>
        /// Searches top-level channels only; members inside groups are not found here, see
        /// GetMemberChannel and GetObjectByRoomLocationID.
        /// </summary>
        public static IFVLazyObject GetChannel(this ObservableCollection<IFVLazyObject> nodes, DmsProtocol_V1.CLocationID channelID)
        {
            return nodes.Where(node => node.IsChannel() && node.Model.RoomLocationID.Equals(channelID)).FirstOrDefault();
        }

        /// <summary>
        /// Returns the member whose RoomLocationID equals nodeID from the first group whose
        /// MemberIDs contain it. That first group decides the result: if none of its members
        /// matches, null is returned without checking later groups.
        /// </summary>
        public static IFVLazyObject GetMemberChannel(this ObservableCollection<IFVLazyObject> nodes, DmsProtocol_V1.CLocationID nodeID)
        {
            var lazyGroups = nodes.Where(node => node is FVLazyGroupVM).ToList();

            foreach (var groupNode in lazyGroups)
            {
                if (groupNode is FVLazyGroupVM lazyGroupVM)
                {
                    if (lazyGroupVM.Model.MemberIDs.Contains(nodeID, new LocationIDComparer()))
                    {
                        return lazyGroupVM.Model.Members.FirstOrDefault(member => member.Model.RoomLocationID.Equals(nodeID));
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same group selection as GetMemberChannel, but the member is picked by its full
        /// LocationID. MemberIDs is still the list tested with LocationIDComparer, and the first
        /// group that lists the ID decides the result.
        /// </summary>
        public static IFVLazyObject GetMemberChannelByLocationID(this ObservableCollection<IFVLazyObject> nodes, DmsProtocol_V1.CLocationID nodeID)
        {
            var lazyGroups = nodes.Where(node => node is FVLazyGroupVM).ToList();

            foreach (var groupNode in lazyGroups)
            {
                if (groupNode is FVLazyGroupVM lazyGroupVM)
                {
                    if (lazyGroupVM.Model.MemberIDs.Contains(nodeID, new LocationIDComparer()))
                    {
                        return lazyGroupVM.Model.Members.FirstOrDefault(member => member.Model.LocationID.Equals(nodeID));
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Concatenates the members of every group in collection order. An instance copied into two
        /// groups appears once for each group, and members are neither filtered nor de-duplicated.
        /// </summary>
        public static System.Collections.Generic.List<IFVLazyObject> GetAllMemberChannels(this ObservableCollection<IFVLazyObject> nodes)
        {
            var lazyGroups = nodes.Where(node => node is FVLazyGroupVM).ToList();

            var members = new System.Collections.Generic.List<IFVLazyObject>();
            foreach (var groupNode in lazyGroups)
            {
                if (groupNode is FVLazyGroupVM lazyGroupVM)
                {
                    members.AddRange(lazyGroupVM.Members);
                }
            }
            return members;
        }

        /// <summary>
        /// Top-level channels only; string.Equals is ordinal and case-sensitive, so FVIDs must
        /// match exactly.
        /// </summary>
        public static IFVLazyObject GetChannelByFVID(this ObservableCollection<IFVLazyObject> nodes, string fvID)
        {
            return nodes.Where(node => node.IsChannel() && node.FVID.Equals(fvID)).FirstOrDefault();
        }

        /// <summary>
        /// Looks first at every top-level node, whatever its type, and then at group members; the
        /// break stops at the first group containing the FVID. Returns null if the FVID is nowhere.
        /// </summary>
        public static IFVLazyObject GetNodeByFVID(this ObservableCollection<IFVLazyObject> nodes, string fvID)
        {
            var node = nodes.Where(node => node.FVID.Equals(fvID)).FirstOrDefault();
            if (node == null)
            {
                var lazyGroups = nodes.Where(node => node is FVLazyGroupVM).ToList();

                foreach (var groupNode in lazyGroups)
                {
                    if (groupNode is FVLazyGroupVM lazyGroupVM)
                    {
                        if (lazyGroupVM.Members.Any(m => m.FVID.Equals(fvID)))
                        {
                            node = lazyGroupVM.Members.FirstOrDefault(m => m.FVID.Equals(fvID));
                            break;
                        }
                    }
                }
            }
            return node;
        }

        /// <summary>
        /// Gathers all group members, keeps those whose RoomLocationID is shared by two or more
        /// member instances, and returns the ones also in selectedNodes. For example, with channel
        /// X in groups G1 and G2 as x1 and x2, selecting [x1, y] returns [x1]. Top-level nodes are
        /// never counted. Throws when selectedNodes is null.
        /// </summary>
        public static System.Collections.Generic.List<IFVLazyObject> GetDuplicatedChannelWithinGivenCollection(this ObservableCollection<IFVLazyObject> nodes, System.Collections.Generic.List<IFVLazyObject> selectedNodes)
        {
            if (selectedNodes == null)
            {
                throw new ArgumentNullException(nameof(selectedNodes));
            }

            var lazyGroups = nodes.Where(node => node is FVLazyGroupVM).ToList();

            var members = new System.Collections.Generic.List<IFVLazyObject>();
            foreach (var groupNode in lazyGroups)
            {
                if (groupNode is FVLazyGroupVM lazyGroupVM)
                {
                    members.AddRange(lazyGroupVM.Members.ToList());
                }
            }

            // GroupBy keys on RoomLocationID; any key with more than one instance marks all of its
            // instances as duplicated, and SelectMany flattens them back into one sequence.
            var duplicatedPairs = members.GroupBy(x => x.Model.RoomLocationID)
                                         .Where(y => y.Count() > 1)
                                         .SelectMany(z => z);

            var results = new System.Collections.Generic.List<IFVLazyObject>();

            foreach (var node in duplicatedPairs.ToList())
            {
                // List.Contains uses the default equality of the objects, so selectedNodes must
                // hold the same instances, not equal-looking copies.
                if (selectedNodes.Contains(node))
                {
                    results.Add(node);
                }
            }
            return results;
        }

        /// <summary>
        /// The complement of GetDuplicatedChannelWithinGivenCollection: keeps the selected nodes
        /// that are not duplicated members, in the order of selectedNodes. With x1 and x2 sharing a
        /// RoomLocationID, selecting [x1, y] returns [y]. A top-level node is always kept because
        /// only group members are examined.
        /// </summary>
        public static System.Collections.Generic.List<IFVLazyObject> GetUniqueChannelWithinGivenCollection(this ObservableCollection<IFVLazyObject> nodes, System.Collections.Generic.List<IFVLazyObject> selectedNodes)
        {
            if (selectedNodes == null)
            {
                throw new ArgumentNullException(nameof(selectedNodes));
            }

            var lazyGroups = nodes.Where(node => node is FVLazyGroupVM).ToList();

            var members = new System.Collections.Generic.List<IFVLazyObject>();
            foreach (var groupNode in lazyGroups)
            {
                if (groupNode is FVLazyGroupVM lazyGroupVM)
                {
                    members.AddRange(lazyGroupVM.Members.ToList());
                }
            }

            var duplicatedChannels = members.GroupBy(x => x.Model.RoomLocationID)
                                         .Where(y => y.Count() > 1)
                                         .SelectMany(z => z).ToList();

            var results = new System.Collections.Generic.List<IFVLazyObject>();

            foreach (var node in selectedNodes)
            {
                if (!duplicatedChannels.Contains(node))
                {
                    results.Add(node);
                }
            }
            return results;
        }

        /// <summary>
        /// True when at least one selected node is a group member whose RoomLocationID is shared
        /// with another member instance. An empty selection gives false. Throws when selectedNodes
        /// is null.
        /// </summary>
        public static bool GivenMemberCollectionContainCopiedInstance(this ObservableCollection<IFVLazyObject> nodes, System.Collections.Generic.List<IFVLazyObject> selectedNodes)
        {
            if (selectedNodes == null)
            {
                throw new ArgumentNullException(nameof(selectedNodes));
            }

            var lazyGroups = nodes.Where(node => node is FVLazyGroupVM).ToList();

            var members = new System.Collections.Generic.List<IFVLazyObject>();
            foreach (var groupNode in lazyGroups)
            {
                if (groupNode is FVLazyGroupVM lazyGroupVM)
                {
                    members.AddRange(lazyGroupVM.Members.ToList());
                }
            }

            var allDuplicateMembers = members.GroupBy(x => x.Model.RoomLocationID)
                                         .Where(y => y.Count() > 1)
                                         .SelectMany(z => z).ToList();

            return selectedNodes.Any(selected => allDuplicateMembers.Contains(selected));
        }

        /// <summary>
        /// Returns the RoomLocationID of every group whose MemberIDs include the RoomLocationID of
        /// some selected member, each group ID once, in group order. For example, selecting x whose
        /// room ID appears in G1 and G2 returns [G1, G2]. A group counts even if it holds the only
        /// instance.
        /// </summary>
        public static System.Collections.Generic.List<DmsProtocol_V1.CLocationID> GetAllOwnerIdOfCopiedChannelWithinGivenCollection(this ObservableCollection<IFVLazyObject> nodes, System.Collections.Generic.List<IFVLazyObject> selectedMembers)
        {
            if (selectedMembers == null)
            {
                throw new ArgumentNullException(nameof(selectedMembers));
            }

            var lazyGroupNodes = nodes.Where(node => node is FVLazyGroupVM).Cast<FVLazyGroupVM>().ToList();

            var ownerIDs = new System.Collections.Generic.List<DmsProtocol_V1.CLocationID>();
            foreach (var groupNode in lazyGroupNodes)
            {
                // The LocationIDComparer check keeps a group ID from being added twice when two
                // groups share the same RoomLocationID.
                if (groupNode.Model.MemberIDs.Any(memberId => selectedMembers.Any(selected => selected.Model.RoomLocationID.Equals(memberId))) && !ownerIDs.Contains(groupNode.Model.RoomLocationID, new LocationIDComparer()))
                {
                    ownerIDs.Add(groupNode.Model.RoomLocationID);
                }
            }
            return ownerIDs;
        }

        /// <summary>
        /// Returns the instances in other groups that carry the same LocationID as the selected
        /// channel. A group is rejected with ArgumentException. A channel with no Owner, or any
        /// node that is not a channel, gives an empty list.
        /// </summary>
        public static System.Collections.Generic.List<IFVLazyObject> GetAllCopiedChannelBySelectedChannel(this ObservableCollection<IFVLazyObject> nodes, IFVLazyObject selectedNode)
        {
            if (selectedNode is null)
            {
                throw new ArgumentNullException(nameof(selectedNode));
            }

            if (selectedNode is FVLazyGroupVM)
            {
                throw new ArgumentException("Not support group type", nameof(selectedNode));
            }

            var copiedChannels = new System.Collections.Generic.List<IFVLazyObject>();

            if (selectedNode is FVLazyChannelVM selectedChannel)
            {
                if (selectedChannel.Owner == null)
                {
                    return copiedChannels;
                }

                var lazyGroupNodes = nodes.Where(node => node is FVLazyGroupVM).ToList();

                foreach (var groupNode in lazyGroupNodes)
                {
                    // Find duplicate in different owner
                    if (selectedChannel.Owner != groupNode)
                    {
                        if (groupNode is FVLazyGroupVM lazyGroupVM)
                        {
                            foreach (var member in lazyGroupVM.Members)
                            {
                                // Matching uses LocationID here, while the duplicate checks above
                                // use RoomLocationID.
                                if (member.Model.LocationID.Equals(selectedChannel.Model.LocationID))
                                {
                                    copiedChannels.Add(member);
                                }
                            }
                        }
                    }
                }
            }
            return copiedChannels;
        }

        /// <summary>
        /// Finds the channels of the same pair family as baseNode (USB, VOIP, Telco, xUSB or
        /// Bluetooth) that share its parent LocationID, one path level up. Both group members and
        /// top-level channels are searched. baseNode itself matches its own test, so it appears in
        /// the result when present in the collection. No de-duplication is done, and any other type
        /// returns an empty list.
        /// </summary>
        public static System.Collections.Generic.List<IFVLazyObject> GetAllRelateRxTxPair(this ObservableCollection<IFVLazyObject> nodes, FVLazyChannelVM baseNode)
        {
            if (baseNode is null)
            {
                throw new ArgumentNullException(nameof(baseNode));
            }

            // The parent ID is computed once and compared with Equals against each candidate's
            // parent at the same level.
            var baseParentID = FVResourceInitializer.GetParentLocationID(baseNode.Model.LocationID, 1);

            var lazyGroupNodes = nodes.Where(node => node is FVLazyGroupVM);

            var foundNodes = new System.Collections.Generic.List<IFVLazyObject>();

            // The families are tested in this order and the first match picks the branch. Each
            // branch applies that family's own type test to the candidates.
            if (baseNode.FVObjectType.IsUSBPair())
            {
                foreach (var node in lazyGroupNodes)
                {
                    if (node is FVLazyGroupVM lazyGroupVM)
                    {
                        foundNodes.AddRange(lazyGroupVM.Members
                                                       .Where(n => n is not null && n.FVObjectType.IsUSBPair() && FVResourceInitializer.GetParentLocationID(n.Model.LocationID, 1).Equals(baseParentID)).ToList());
                    }
                }

                foundNodes.AddRange(nodes.Where(n => n is FVLazyChannelVM lazyChannelVM && lazyChannelVM.FVObjectType.IsUSBPair() && FVResourceInitializer.GetParentLocationID(lazyChannelVM.Model.LocationID, 1).Equals(baseParentID)).ToList());

                return foundNodes;
            }
            else if (baseNode.FVObjectType.IsVOIPPair())
            {
                // VOIP pairs are narrowed further: a candidate must also have the same ObjectID in
                // the last path element of its referenced channel's LocationID. For example, with
                // base ObjectID 2 only VOIP channels under the same parent whose last element has
                // ObjectID 2 qualify. The referenced node must be a DmsProtocol_V1.IChannel, or
                // the cast throws.
                var foundIndexPair = ((DmsProtocol_V1.IChannel)baseNode.Model.RefNode).LocationID.IDNode[^1].ObjectID;

                foreach (var node in lazyGroupNodes)
                {
                    if (node is FVLazyGroupVM lazyGroupVM)
                    {
                        foundNodes.AddRange(lazyGroupVM.Members
                                                       .Where(n => n is not null && n.FVObjectType.IsVOIPPair() && ((DmsProtocol_V1.IChannel)n.Model.RefNode).LocationID.IDNode[^1].ObjectID == foundIndexPair && FVResourceInitializer.GetParentLocationID(n.Model.LocationID, 1).Equals(baseParentID)).ToList());
                    }
                }

                foundNodes.AddRange(nodes.Where(n => n is FVLazyChannelVM lazyChannelVM && lazyChannelVM.FVObjectType.IsVOIPPair() && ((DmsProtocol_V1.IChannel)lazyChannelVM.Model.RefNode).LocationID.IDNode[^1].ObjectID == foundIndexPair && FVResourceInitializer.GetParentLocationID(lazyChannelVM.Model.LocationID, 1).Equals(baseParentID)).ToList());

                return foundNodes;
            }
            else if (baseNode.FVObjectType.IsTelcoPair())
            {
                foreach (var node in lazyGroupNodes)
                {
                    if (node is FVLazyGroupVM lazyGroupVM)
                    {
                        foundNodes.AddRange(lazyGroupVM.Members
                                                       .Where(n => n is not null && n.FVObjectType.IsTelcoPair() && FVResourceInitializer.GetParentLocationID(n.Model.LocationID, 1).Equals(baseParentID)).ToList());
                    }
                }

                foundNodes.AddRange(nodes.Where(n => n is FVLazyChannelVM lazyChannelVM && lazyChannelVM.FVObjectType.IsTelcoPair() && FVResourceInitializer.GetParentLocationID(lazyChannelVM.Model.LocationID, 1).Equals(baseParentID)).ToList());

                return foundNodes;
            }
            else if (baseNode.FVObjectType.IsxUSBPair())
            {
                foreach (var node in lazyGroupNodes)
                {
                    if (node is FVLazyGroupVM lazyGroupVM)
                    {
                        foundNodes.AddRange(lazyGroupVM.Members
                                                       .Where(n => n is not null && n.FVObjectType.IsxUSBPair() && FVResourceInitializer.GetParentLocationID(n.Model.LocationID, 1).Equals(baseParentID)).ToList());
                    }
                }
                // This branch has no return of its own and reaches the final return, which gives
                // the same list.
                foundNodes.AddRange(nodes.Where(n => n is FVLazyChannelVM lazyChannelVM && lazyChannelVM.FVObjectType.IsxUSBPair() && FVResourceInitializer.GetParentLocationID(lazyChannelVM.Model.LocationID, 1).Equals(baseParentID)).ToList());
            }
            else if (baseNode.FVObjectType.IsBluetoothPair())
            {
                foreach (var node in lazyGroupNodes)
                {
                    if (node is FVLazyGroupVM lazyGroupVM)
                    {
                        foundNodes.AddRange(lazyGroupVM.Members
                                                       .Where(n => n is not null && n.FVObjectType.IsBluetoothPair() && FVResourceInitializer.GetParentLocationID(n.Model.LocationID, 1).Equals(baseParentID)).ToList());
                    }
                }
                foundNodes.AddRange(nodes.Where(n => n is FVLazyChannelVM lazyChannelVM && lazyChannelVM.FVObjectType.IsBluetoothPair() && FVResourceInitializer.GetParentLocationID(lazyChannelVM.Model.LocationID, 1).Equals(baseParentID)).ToList());

                return foundNodes;
            }
            return foundNodes;
        }

        /// <summary>
        /// Returns null both when no mixer block has this RoomLocationID and when the match is not
        /// an FVMixerBlockVM.
        /// </summary>
        public static FVMixerBlockVM GetMixerBlock(this ObservableCollection<IFVLazyObject> nodes, DmsProtocol_V1.CLocationID mxbRoomLocationID)
        {
            return nodes.Where(node => node.Model.IsMixerBlock() && node.Model.RoomLocationID.Equals(mxbRoomLocationID)).FirstOrDefault() as FVMixerBlockVM;
        }

        /// <summary>
        /// The query is deferred: it runs when enumerated and then reflects the collection at that
        /// time. The Cast throws during enumeration if a mixer-block model sits on an object other
        /// than FVMixerBlockVM.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<FVMixerBlockVM> GetAllMixerBlocks(this ObservableCollection<IFVLazyObject> nodes)
        {
            return nodes.Where(node => node.Model.IsMixerBlock()).Cast<FVMixerBlockVM>();
        }

        /// <summary>
        /// Deferred like the other IEnumerable results. It selects cameras whose
        /// GatingGroupStackLocationID equals the given gating group ID.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<IFVLazyObject> GetCameraAssignedToGating(this ObservableCollection<IFVLazyObject> nodes, DmsProtocol_V1.CLocationID gatingGroupId)
        {
            return nodes.Where(node => node is FVLazyCameraVM cameraVM && cameraVM.GatingGroupStackLocationID.Equals(gatingGroupId));
        }

        public static IFVLazyObject GetCameraByRoomLocationID(this ObservableCollection<IFVLazyObject> nodes, DmsProtocol_V1.CLocationID cameraId)
        {
            return nodes.Where(node => node is FVLazyCameraVM cameraVM && cameraVM.RoomLocationID.Equals(cameraId)).FirstOrDefault();
        }

        /// <summary>
        /// Returns only the first camera assigned to the device, or null, even if several share
        /// that DeviceLocationID.
        /// </summary>
        public static IFVLazyObject GetCameraAssignedToDevice(this ObservableCollection<IFVLazyObject> nodes, DmsProtocol_V1.CLocationID deviceId)
        {
            return nodes.Where(node => node is FVLazyCameraVM cameraVM && cameraVM.DeviceLocationID.Equals(deviceId)).FirstOrDefault();
        }

        public static System.Collections.Generic.IEnumerable<IFVLazyObject> GetAllCameras(this ObservableCollection<IFVLazyObject> nodes)
        {
            return nodes.Where(n => n.IsCamera());
        }

        /// <summary>
        /// Deferred query over top-level custom references. The referenced node must be a
        /// CVirtualReference, and it matches when its OutputLocationID equals outputID.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<IFVLazyObject> GetCustomReferenceAssignedOutputID(this ObservableCollection<IFVLazyObject> nodes, DmsProtocol_V1.CLocationID outputID)
        {
            return nodes.Where(node => node is FVLazyCustomReferenceVM crVM && ((DmsProtocol_V1.CVirtualReference)crVM.Model.RefNode).OutputLocationID.Equals(outputID));
        }

        /// <summary>
        /// Matches custom references whose exclusion list contains the channel ID, using the
        /// default equality of CLocationID rather than LocationIDComparer.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<IFVLazyObject> GetCustomReferenceExclusionContainID(this ObservableCollection<IFVLazyObject> nodes, DmsProtocol_V1.CLocationID channelID)
        {
            return nodes.Where(node => node is FVLazyCustomReferenceVM crVM && ((DmsProtocol_V1.CVirtualReference)crVM.Model.RefNode).ExclusionChannelLocationIDs.Contains(channelID));
        }

        /// <summary>
        /// Compares the RoomLocationID of the referenced CVirtualReference, not of the view model,
        /// and returns the first match or null.
        /// </summary>
        public static IFVLazyObject GetCustomReferenceVMByMicReferenceLocationID(this ObservableCollection<IFVLazyObject> nodes, DmsProtocol_V1.CLocationID micReferenceLocationID)
        {
            return nodes.Where(node => node is FVLazyCustomReferenceVM crVM && ((DmsProtocol_V1.CVirtualReference)crVM.Model.RefNode).RoomLocationID.Equals(micReferenceLocationID)).FirstOrDefault();
        }

        public static System.Collections.Generic.IEnumerable<FVLazyCustomReferenceVM> GetAllCustomReferences(this ObservableCollection<IFVLazyObject> nodes)
        {
            return nodes.Where(node => node is FVLazyCustomReferenceVM).Cast<FVLazyCustomReferenceVM>();
        }

        /// <summary>
        /// Not an extension method. It sets IsLocked on the model of every node in model.Nodes to
        /// the same value, so true locks all of them and false unlocks all of them.
        /// </summary>
        public static void ChangeLockingStatusNode(CanvasModel model, bool isPinAll)
        {
            if (model is null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            foreach (var node in model.Nodes)
            {
                node.Model.IsLocked = isPinAll;
            }
        }

        /// <summary>
        /// Maps the five name-validation error codes to their localized resource text; every other
        /// code gives string.Empty.
        /// </summary>
        public static string GetToolTipNameValidationError(this Common.EErrorCode error)
        {
            switch (error)
            {
                case Common.EErrorCode.NAME_NOT_UNIQUE:
                    return Properties.Resources.NonUniqueName;

                case Common.EErrorCode.NAME_TOO_LONG:
                    return Properties.Resources.NameLengthExceeded;

                case Common.EErrorCode.NAME_EMPTY:
                    return Properties.Resources.NameCannotBeEmpty;

                case Common.EErrorCode.NAME_INVALID_CHARACTERS:
                    return Properties.Resources.NameValInvalidChars;

                case Common.EErrorCode.NAME_CONTAINS_SPACES:
                    return Properties.Resources.NameCannotContainSpaces;
            }
            return string.Empty;
        }

        #region Generate Component Name for display and textbox name
        /// <summary>
        /// Only combo logical channels are changed: every match of the pattern for the channel's
        /// family is removed from name. Telco and VOIP use the combo pattern, Aux and Bluetooth the
        /// triple pattern, and USB variants the quadra pattern. Any other node or type returns name
        /// unchanged.
        /// </summary>
        public static string GeneratePhysicalComponentName(IFVLazyObject node, string name)
        {
            if (node is null)
            {
                throw new ArgumentNullException(nameof(node));
            }

            var resultName = name;
            if (node is FVLazyChannelVM channelVM)
            {
                if (channelVM.Model.FVObjectType.IsComboLogicalComp())
                {
                    switch (node.Model.FVObjectType)
                    {
                        case EFVObjectType.TelcoReceive:
                        case EFVObjectType.TelcoTransmit:
                        case EFVObjectType.VoipReceive:
                        case EFVObjectType.VoipTransmit:
                            resultName = Regex.Replace(name, BussinessLogic.FVItemInfo.COMBO_LOGICALCOMP_REGEX, string.Empty);
                            break;

                        case EFVObjectType.AuxReceive:
                        case EFVObjectType.AuxTransmit:
                        case EFVObjectType.BluetoothReceive:
                        case EFVObjectType.BluetoothTransmit:
                            resultName = Regex.Replace(name, BussinessLogic.FVItemInfo.TRIPLE_LOGICALCOMP_REGEX, string.Empty);
                            break;

                        case EFVObjectType.UsbReceive:
                        case EFVObjectType.UsbTransmit:
                        case EFVObjectType.UsbReceiveExp:
                        case EFVObjectType.UsbTransmitExp:
                            resultName = Regex.Replace(name, BussinessLogic.FVItemInfo.QUADRA_LOGICALCOMP_REGEX, string.Empty);
                            break;
                    }
                }
            }
            return resultName;
        }

        /// <summary>
        /// For combo logical channels, appends an optional left/right suffix and then the RX or TX
        /// suffix to newName. Any other node returns newName unchanged. Throws when node or newName
        /// is null.
        /// </summary>
        public static string GetChannelNameWithSuffix(IFVLazyObject node, string newName)
        {
            if (node == null)
            {
                throw new ArgumentNullException(nameof(node));
            }

            if (newName is null)
            {
                throw new ArgumentNullException(nameof(newName));
            }

            if (node is FVLazyChannelVM channelVM && channelVM.FVObjectType.IsComboLogicalComp())
            {
                var rxOrTxString = string.Empty;
                var LRSuffix = string.Empty;
                // Read before the switch, so every combo channel needs a referenced node that is a
                // DmsProtocol_V1.IChannel with at least one path element; IDNode[^1] is the last
                // element.
                uint objectID = ((DmsProtocol_V1.IChannel)channelVM.Model.RefNode).LocationID.IDNode[^1].ObjectID;
                switch (channelVM.Model.FVObjectType)
                {
                    case EFVObjectType.TelcoReceive:
                    case EFVObjectType.VoipReceive:
                    case EFVObjectType.UsbReceive:
                    case EFVObjectType.UsbReceiveExp:
                    case EFVObjectType.AuxReceive:
                    case EFVObjectType.BluetoothReceive:
                        rxOrTxString = Common.Constants.RX_CHANNEL_SUFFIX;
                        // Only Bluetooth, USB, USB expansion and Aux receive channels get a
                        // left/right suffix; Telco and VOIP receive channels get RX alone.
                        if (channelVM.Model.FVObjectType == EFVObjectType.BluetoothReceive || channelVM.Model.FVObjectType == EFVObjectType.UsbReceive || channelVM.Model.FVObjectType == EFVObjectType.UsbReceiveExp || channelVM.Model.FVObjectType == EFVObjectType.AuxReceive)
                        {
                            // An even ObjectID, zero included, gives left and an odd one gives
                            // right. For example, a USB receive channel with ObjectID 3 returns
                            // newName + right suffix + RX suffix.
                            if (objectID == 0 || objectID % 2 == 0)
                            {
                                LRSuffix = Common.Constants.LEFT_CHANNEL_SUFFIX;
                            }
                            else
                            {
                                LRSuffix = Common.Constants.RIGHT_CHANNEL_SUFFIX;
                            }
                        }
                        break;

                    case EFVObjectType.TelcoTransmit:
                    case EFVObjectType.VoipTransmit:
                    case EFVObjectType.UsbTransmit:
                    case EFVObjectType.UsbTransmitExp:
                    case EFVObjectType.AuxTransmit:
                    case EFVObjectType.BluetoothTransmit:
                        rxOrTxString = Common.Constants.TX_CHANNEL_SUFFIX;
                        // On the transmit side only the USB and USB expansion variants get a
                        // left/right suffix, by the same even and odd rule.
                        if (channelVM.FVObjectType == EFVObjectType.UsbTransmit || channelVM.FVObjectType == EFVObjectType.UsbTransmitExp)
                        {
                            if (objectID == 0 || objectID % 2 == 0)
                            {
                                LRSuffix = Common.Constants.LEFT_CHANNEL_SUFFIX;
                            }
                            else
                            {
                                LRSuffix = Common.Constants.RIGHT_CHANNEL_SUFFIX;
                            }
                        }
                        break;
                }
                // The left/right suffix always comes before the RX or TX suffix, and an unset part
                // adds nothing.
                return newName + LRSuffix + rxOrTxString;
            }
            return newName;
        }
        #endregion
        #endregion
    }
}
