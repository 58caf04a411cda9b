/*
 * Extension methods that classify flow-view items and object types and choose their visual effect.
 * Most checks combine a runtime type test on the view model (channel, routing group, gating group,
 * mixer block, camera, boundary box) with membership of FVObjectType in lookup sets held by
 * FVItemInfo. Adding a new object type therefore touches both those sets and the switch statements
 * here. Crosspoint helpers report which crosspoint types an input routable type supports and which
 * one is its default. GetCurrentEffect derives an effect from highlight, selection and expansion
 * state, and UpdateDepthEffect applies it through ObjectLayerManager, with a group member taking
 * its owner group's effect.
 */
namespace CommonUI.Helpers {
    using static CommonUI.Enumerations;
    using CommonUI.BussinessLogic;
    using CommonUI.Interfaces;
    using CommonUI.ViewModels;
    using DmsProtocol_V1;
    using static DmsProtocol_V1.Constants;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using ConnectorPosition = Interfaces.EConnectorPosition;

    public static class FVExtension {
        /// <summary>
        /// Valid only when the data type is a route input and its supported list contains the
        /// crosspoint type; any other data type yields a null list and false.
        /// </summary>
        public static bool IsValid(this ECrosspointType crosspointType, EFVObjectType dataType) {
            List<ECrosspointType> crosspointTypes = FVExtension.GetSupportedCrosspointType(dataType);
            return crosspointTypes != null && crosspointTypes.Contains(crosspointType);
        }

        public static List<ECrosspointType> GetSupportedCrosspointType(this EFVObjectType routableTypeOfInput) {
            if(IsRouteInput(routableTypeOfInput)) {
                // Null means unsupported, both for a type that is not a route input and for a
                // route input missing from the supported-crosspoint table.
                if(FVItemInfo.SUPPORTED_CROSSPOINTTYPE_FOR_INPUT_ROUTABLE_TYPE.TryGetValue(routableTypeOfInput, out List<ECrosspointType> list)) {
                    return list;
                }
            }
            return null;
        }

        public static ECrosspointType GetDefaultCrosspointType(this EFVObjectType routableTypeOfInput) {
            if(IsRouteInput(routableTypeOfInput) == false) {
                return ECrosspointType.None;
            }
            var list = GetSupportedCrosspointType(routableTypeOfInput);
            if(list != null && list.Count > 0) {
                var target = ECrosspointType.None;
                // The first type in FVItemInfo's preferred order that the supported list contains
                // wins, regardless of the order within the list itself; if none match, None is
                // returned.
                foreach(var ct in FVItemInfo.DEFAULT_ORDER_OF_CROSSPOINT_TYPE) {
                    if(list.Contains(ct)) {
                        target = ct;
                        break;
                    }
                }
                return target == ECrosspointType.None ? ECrosspointType.None : target;
            }
            return ECrosspointType.None;
        }

        public static bool IsRouteInput(this EFVObjectType routableType) {
            return  FVItemInfo.ROUTEINPUT_ROUTABLETYPE.Contains(routableType);
        }

        /// <summary>
        /// A combo logical component is any type that is a key of FVItemInfo.DataTypeDouble.
        /// </summary>
        public static bool IsComboLogicalComp(this EFVObjectType routableType) {
            return FVItemInfo.DataTypeDouble.ContainsKey(routableType);
        }

        /// <summary>
        /// Left and Right follow from the object type through DataTypeExtension. The tag positions
        /// need an FVLazyTagVM with the matching reference flag: mic reference for InputTag, and
        /// standard or custom output reference for OutputTag. A null item or any other position
        /// gives false.
        /// </summary>
        public static bool HasConnector(this IFVItem item, ConnectorPosition connectorPosition) {
            if(item != null) {
                switch(connectorPosition) {
                    case ConnectorPosition.Left:
                        return DataTypeExtension.HasInputConnector(item.FVObjectType);
                    case ConnectorPosition.Right:
                        return DataTypeExtension.HasOutputConnector(item.FVObjectType);
                    case ConnectorPosition.InputTag:
                        return (item as FVLazyTagVM) is FVLazyTagVM { IsMicRefTag: true };
                    case ConnectorPosition.OutputTag:
                        return (item as FVLazyTagVM) is FVLazyTagVM {
                            IsStdOutputRef: true
                        } || (item as FVLazyTagVM) is FVLazyTagVM {
                            IsCustomOutputRef: true
                        };
                }
            }
            return false;
        }

        public static bool IsBMA360AssociationLine(this EFVObjectType flowtype) {
            switch(flowtype) {
                case EFVObjectType.FlowAssociationLineChannelChannel:
                case EFVObjectType.FlowAssociationLineGroupGroup:
                case EFVObjectType.FlowAssociationLineGroupChannel:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Throws for a null list; an empty list gives false.
        /// </summary>
        public static bool HasType(this List<IFVItem> flowItems, EFVObjectType flowType) {
            if(flowItems == null) {
                throw new ArgumentNullException(nameof(flowItems));
            }
            return flowItems.Exists(i => i.FVObjectType == flowType);
        }

        /// <summary>
        /// Succeeds only when all nodes fall into one FVObjectType group; the reported type is read
        /// from the first node's Model. A mixed list or an empty one (zero groups) gives None and
        /// false.
        /// </summary>
        public static bool IsUniqueNodes(this List<IFVLazyObject> nodes, out EFVObjectType types) {
            var grouping = from node in nodes group node by node.FVObjectType;
            if(grouping.Count() == 1) {
                types = grouping.First().First().Model.FVObjectType;
            } else {
                types = EFVObjectType.None;
            }
            return types != EFVObjectType.None;
        }

        /// <summary>
        /// Throws for a null list. Two nodes of the same type give that type and true, while nodes
        /// of different types give None and false. An empty list passes TrueForAll but forms no
        /// groups, so it also gives None.
        /// </summary>
        public static bool IsUniqueFVObjectType(this List<IFVLazyObject> nodes, out EFVObjectType fvObjectType) {
            if(nodes == null) {
                throw new ArgumentNullException(nameof(nodes));
            }
            if(nodes.TrueForAll(n => n is FVLazyGroupVM)) {
                var grouping = from node in nodes group node by node.FVObjectType;
                if(grouping.Count() == 1) {
                    fvObjectType = ((grouping.First().First() as FVLazyGroupVM) is FVLazyGroupVM group) ? group.FVObjectType : EFVObjectType.None;
                } else {
                    fvObjectType = EFVObjectType.None;
                }
            } else {
                var grouping = from node in nodes group node by node.FVObjectType;
                if(grouping.Count() == 1) {
                    fvObjectType = grouping.First().First().FVObjectType;
                } else {
                    fvObjectType = EFVObjectType.None;
                }
            }
            return fvObjectType != EFVObjectType.None;
        }

        /// <summary>
        /// These three group checks accept gating groups as well as routing groups through IsGroup,
        /// while the routing-group variants below accept only FVLazyGroupVM.
        /// </summary>
        public static bool IsInputGroup(this IFVLazyObject item) {
            return item.IsGroup() && item.FVObjectType.IsMatchedInputType();
        }

        public static bool IsOutputGroup(this IFVLazyObject item) {
            return item.IsGroup() && item.FVObjectType.IsMatchedOutputType();
        }

        public static bool IsInOutGroup(this IFVLazyObject item) {
            return item.IsGroup() && item.FVObjectType.IsMatchedInOutType();
        }

        public static bool IsInputRoutingGroup(this IFVLazyObject item) {
            return item is FVLazyGroupVM && item.FVObjectType.IsMatchedInputType();
        }

        public static bool IsSupportedMicRefRoutingGroup(this IFVLazyObject item) {
            return item is FVLazyGroupVM && item.FVObjectType.IsMicReferenceTagSupported();
        }

        public static bool IsOutputRoutingGroup(this IFVLazyObject item) {
            return item is FVLazyGroupVM && item.FVObjectType.IsMatchedOutputType();
        }

        public static bool IsInOutRoutingGroup(this IFVLazyObject item) {
            return item is FVLazyGroupVM && item.FVObjectType.IsMatchedInOutType();
        }

        /// <summary>
        /// A channel view model counts only when its type is in FVItemInfo's input, output or
        /// in/out channel sets.
        /// </summary>
        public static bool IsChannel(this IFVLazyObject item) {
            if(item is FVLazyChannelVM) {
                return FVItemInfo.INPUT_CHANNEL_ROUTABLETYPES.Contains(item.FVObjectType) || FVItemInfo.OUTPUT_CHANNEL_ROUTABLETYPES.Contains(item.FVObjectType) ||
                        FVItemInfo.INOUT_CHANNEL_ROUTABLETYPES.Contains(item.FVObjectType);
            }
            return false;
        }

        public static bool IsCamera(this IFVLazyObject item) {
            return item is FVLazyCameraVM;
        }

        public static bool IsMixerBlock(this IFVItem item) {
            if(item == null) {
                throw new ArgumentNullException(nameof(item));
            }
            return EFVObjectType.MixerBlock == item.FVObjectType;
        }

        public static bool IsGatingGroup(this IFVItem item) {
            if(item == null) {
                throw new ArgumentNullException(nameof(item));
            }
            return EFVObjectType.GatingGroup == item.FVObjectType;
        }

        /// <summary>
        /// Routes include the two mixer block member lines but not association lines;
        /// IsSupportedPropertiesRoute narrows this to the three crosspoint flow types.
        /// </summary>
        public static bool IsRoute(this IFVItem item) {
            if(item == null) {
                throw new ArgumentNullException(nameof(item));
            }

            switch(item.FVObjectType) {
                case EFVObjectType.FlowRouteChannelChannel:
                case EFVObjectType.FlowRouteGroupGroup:
                case EFVObjectType.FlowRouteGroupChannel:
                case EFVObjectType.MixerBlockMemberLine:
                case EFVObjectType.MixerBlockGroupMemberLine:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Route flow types map to Crosspoint, member lines to MxbMemberLine, and the association
        /// lines that IsBMA360AssociationLine lists to BMA360Association; anything else maps to
        /// None.
        /// </summary>
        public static ERouteType ToRouteType(this IFVLazyObject obj) {
            if(obj == null) {
                throw new ArgumentNullException(nameof(obj));
            }

            switch(obj.FVObjectType) {
                case EFVObjectType.FlowRouteChannelChannel:
                case EFVObjectType.FlowRouteGroupGroup:
                case EFVObjectType.FlowRouteGroupChannel:
                    return ERouteType.Crosspoint;
                case EFVObjectType.MixerBlockMemberLine:
                case EFVObjectType.MixerBlockGroupMemberLine:
                    return ERouteType.MxbMemberLine;
                case EFVObjectType.FlowAssociationLineChannelChannel:
                case EFVObjectType.FlowAssociationLineGroupGroup:
                case EFVObjectType.FlowAssociationLineGroupChannel:
                    return ERouteType.BMA360Association;
                default:
                    return ERouteType.None;
            }
        }

        public static bool IsSupportedPropertiesRoute(this IFVItem item) {
            if(item == null) {
                throw new ArgumentNullException(nameof(item));
            }

            switch(item.FVObjectType) {
                case EFVObjectType.FlowRouteChannelChannel:
                case EFVObjectType.FlowRouteGroupGroup:
                case EFVObjectType.FlowRouteGroupChannel:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsRouteChannelChannel(this IFVItem item) {
            if(item == null) {
                throw new ArgumentNullException(nameof(item));
            }
            return item.FVObjectType == EFVObjectType.FlowRouteChannelChannel;
        }

        public static bool IsInputChannel(this IFVLazyObject item) {
            if(item == null) {
                throw new ArgumentNullException(nameof(item));
            }
            return item is FVLazyChannelVM ? FVItemInfo.INPUT_CHANNEL_ROUTABLETYPES.Contains(item.FVObjectType) : false;
        }

        public static bool IsInOutChannel(this IFVLazyObject item) {
            if(item == null) {
                throw new ArgumentNullException(nameof(item));
            }
            return item is FVLazyChannelVM ? FVItemInfo.INOUT_CHANNEL_ROUTABLETYPES.Contains(item.FVObjectType) : false;
        }

        public static bool IsOutputChannel(this IFVLazyObject item) {
            if(item == null) {
                throw new ArgumentNullException(nameof(item));
            }
            return item is FVLazyChannelVM ? FVItemInfo.OUTPUT_CHANNEL_ROUTABLETYPES.Contains(item.FVObjectType) : false;
        }

        public static bool IsMemberLine(this IFVItem item) {
            if(item == null) {
                throw new ArgumentNullException(nameof(item));
            }

            switch(item.FVObjectType) {
                case EFVObjectType.MixerBlockMemberLine:
                case EFVObjectType.MixerBlockGroupMemberLine:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Input or in/out channels and groups, and mixer blocks, can feed a route. IsRouteOutput
        /// mirrors this for outputs, so in/out items and mixer blocks satisfy both.
        /// </summary>
        public static bool IsRouteInput(this IFVLazyObject item) {
            if(item == null) {
                throw new ArgumentNullException(nameof(item));
            }

            return (item.IsInputChannel() || item.IsInOutChannel() || item.IsInOutGroup() || item.IsInputGroup() || item.IsMixerBlock());
        }

        public static bool IsRouteOutput(this IFVLazyObject item) {
            return (item.IsInOutChannel() || item.IsOutputChannel() || item.IsInOutGroup() || item.IsOutputGroup() || item.IsMixerBlock());
        }

        public static bool IsMixerBlockMemberLine(this IFVItem item) {
            if(item == null) {
                throw new ArgumentNullException(nameof(item));
            }
            return item.FVObjectType == EFVObjectType.MixerBlockMemberLine;
        }

        /// <summary>
        /// Containers are routing groups and mixer blocks; gating groups are not included.
        /// </summary>
        public static bool IsContainer(this IFVLazyObject item) {
            return (item is FVLazyGroupVM) || (item is FVMixerBlockVM);
        }

        public static bool IsBoundaryBox(this IFVLazyObject item) {
            return item is FVLazyBoundaryBoxVM;
        }

        public static bool IsMixerBlock(this IFVLazyObject item) {
            return item is FVMixerBlockVM;
        }

        public static bool IsMxbConnector(this IFVLazyObject item) {
            return item is FVMixerBlockConnectorVM;
        }

        public static bool IsMemberLine(this IFVLazyObject item) {
            if(item == null) {
                throw new ArgumentNullException(nameof(item));
            }

            switch(item.FVObjectType) {
                case EFVObjectType.MixerBlockMemberLine:
                case EFVObjectType.MixerBlockGroupMemberLine:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// True only for a channel whose owner group has HideRoute set; a standalone channel or any
        /// non-channel gives false.
        /// </summary>
        public static bool IsHideRoutes(this IFVLazyObject item) {
            return (item as FVLazyChannelVM) is FVLazyChannelVM {
                Owner.HideRoute: true
            };
        }

        /// <summary>
        /// Membership means a channel view model with a non-null Owner; the overload below also
        /// outputs that owner, or null.
        /// </summary>
        public static bool IsMember(this IFVLazyObject item) {
            return (item as FVLazyChannelVM) is FVLazyChannelVM {
                Owner: not null
            };
        }

        public static bool IsMember(this IFVLazyObject item, out FVLazyGroupVM owner) {
            owner = (item as FVLazyChannelVM) is FVLazyChannelVM {
                Owner: not null
            } channelVM ? channelVM.Owner : null;
            return owner != null;
        }

        /// <summary>
        /// Only channel view models can be standalone; groups and other objects give false.
        /// </summary>
        public static bool IsStandaloneChannel(this IFVLazyObject item) {
            return (item as FVLazyChannelVM) is FVLazyChannelVM {
                Owner: null
            };
        }

        public static bool IsRoutingGroup(this IFVLazyObject item) {
            if(item == null) {
                throw new ArgumentNullException(nameof(item));
            }
            return item is FVLazyGroupVM;
        }

        public static bool IsGroup(this IFVLazyObject item) {
            if(item == null) {
                throw new ArgumentNullException(nameof(item));
            }
            return (item is FVLazyGroupVM || item is FVLazyGatingGroupVM);
        }

        /// <summary>
        /// IsTag defers to IsInputTag, which matches EFVObjectType.Tag and throws for a null item.
        /// </summary>
        public static bool IsTag(this IFVItem item) {
            return IsInputTag(item);
        }

        public static bool IsInputTag(this IFVItem item) {
            if(item == null) {
                throw new ArgumentNullException(nameof(item));
            }
            return item.FVObjectType == EFVObjectType.Tag;
        }

        public static bool IsInputGroupTag(this IFVItem item) {
            if(item == null) {
                throw new ArgumentNullException(nameof(item));
            }
            return item.FVObjectType == EFVObjectType.Tag;
        }

        /// <summary>
        /// Left pairs with Right and InputTag with OutputTag; any other value, NA included, maps to
        /// NA.
        /// </summary>
        public static ConnectorPosition Opposite(this ConnectorPosition pos) {
            switch(pos) {
                case ConnectorPosition.Left:
                    return ConnectorPosition.Right;
                case ConnectorPosition.Right:
                    return ConnectorPosition.Left;
                case ConnectorPosition.InputTag:
                    return ConnectorPosition.OutputTag;
                case ConnectorPosition.OutputTag:
                    return ConnectorPosition.InputTag;
                default:
                    return ConnectorPosition.NA;
            }
        }

        /// <summary>
        /// Data types allowed in a gating group; all others return false.
        /// </summary>
        public static bool IsSupportGatingGroup(this EDataType type) {
            switch(type) {
                case EDataType.Mic:
                case EDataType.Gain:
                case EDataType.Dynamics_24:
                case EDataType.TelephonyChannel:
                case EDataType.Equalizer_24:
                case EDataType.Silence:
                case EDataType.Faulty:
                    return true;
                default:
                    return false;
            }
        }

        public static void SetEffect(this IFVLazyObject item, EEffectType effectType, bool forceColorBoxReIndex) {
            ObjectLayerManager.Instance.ChangeLayer(item, effectType, forceColorBoxReIndex);
        }

        public static void UpdateDepthEffect(this IFVLazyObject item, bool forceColorBoxReIndex = false) {
            if(item == null) {
                throw new ArgumentNullException(nameof(item));
            }
            EEffectType effectType = EEffectType.Object_Normal;
            // A member does not use its own state: it copies its owner group's current effect, so
            // members render like their group.
            if(item.IsMember()) {
                var ownerGroup = (item as FVLazyChannelVM)?.Owner;
                if(ownerGroup != null) {
                    effectType = ownerGroup.GetCurrentEffect();
                }
            } else {
                effectType = item.GetCurrentEffect();
            }
            item.SetEffect(effectType, forceColorBoxReIndex);
        }

        public static EEffectType GetCurrentEffect(this IFVLazyObject item) {
            if(item == null) {
                throw new ArgumentNullException(nameof(item));
            }
            EEffectType effectType = EEffectType.Object_Normal;
            // Boundary boxes start from their own normal effect and have their own selection
            // effect, but highlight uses the object effects.
            if(item.IsBoundaryBox()) {
                effectType = EEffectType.BoundaryBox_Normal;
            }
            bool isHighlight = item.IsHighlight;
            // The item must implement IFVSelectable, because otherwise the nullable result is null
            // and the cast to bool throws InvalidOperationException.
            bool isSelected = (bool)(item as IFVSelectable)?.IsSelected;
            bool isGroupExpanded = (item as FVLazyGroupVM)?.IsExpanded ?? false;
            bool isDrawerExpanded = false;
            // Channels are drawer-expanded when either side's content is expanded; groups only
            // when the left side is.
            if(item is FVLazyChannelVM drawerChannel) {
                if(drawerChannel.IsLeftContentExpanded || drawerChannel.IsRightContentExpanded)
                    isDrawerExpanded = true;
            }
            if(item is FVLazyGroupVM drawerGroup) {
                if(drawerGroup.IsLeftContentExpanded)
                    isDrawerExpanded = true;
            }
            // Drawer expansion and group expansion are expected never to hold together; the assert
            // checks this only in debug builds.
            Debug.Assert(!(isDrawerExpanded && isGroupExpanded));
            // Priority, highest first: highlight with selection, then highlight, selection, drawer
            // expanded and group expanded, with the normal effect last. For example, a selected
            // and expanded group gets Object_Selection, not Group_Expand.
            if(isHighlight && isSelected) {
                effectType = EEffectType.Object_Highlight_And_Select;
            } else if(isHighlight) {
                effectType = EEffectType.Object_Highlight;
            } else if(isSelected) {
                if(item.IsBoundaryBox())
                    effectType = EEffectType.BoundaryBox_Selection;
                else
                    effectType = EEffectType.Object_Selection;
            } else if(isDrawerExpanded) {
                effectType = EEffectType.Object_Drawer_Expand;
            } else if(isGroupExpanded) {
                effectType = EEffectType.Group_Expand;
            }
            return effectType;
        }
    }
}
