/*
 * Assigns Depth values to canvas nodes, boundary boxes and routes, and moves them between bands
 * when their visual effect changes. Depths are split into bands of 200,000,000, and the band a
 * depth falls in shows which effect it has. ChangeLayer shifts a node by the band difference and
 * then places its routes just below the higher endpoint. Boundary boxes are handled separately: a
 * normal box has minus its area as its depth, and a selected box has MAX_INDEX. SetNodeIndex and
 * SetRouteIndex give an item its first depth and record it in _zIndexStorage, which
 * GetCurrentEffect reads later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.ViewModels;

namespace CommonUI.BussinessLogic
{
    public class ObjectLayerManager
    {
        #region Constant
        private const int LAYER0 = -1000000000;
        private const int LAYER1 = 0;
        private const int MAX_INDEX = 1000000000;
        /// <summary>
        /// Width of one band. For example, 400,000,030 / 200,000,000 = 2, which puts that depth in
        /// the Object_Drawer_Expand band.
        /// </summary>
        private const int LAYER_STEP = 200000000;
        private const int INDEX_THRESHOLD = 99999990;

        /// <summary>
        /// Spacing between consecutive nodes (10), from an owner to its member channels (2), and
        /// from a route down to its higher endpoint (5).
        /// </summary>
        private const int STEP_NODE_BASE = 10;
        private const int STEP_MEMBER_BASE = 2;
        private const int STEP_ROUTE_BASE = 5;

        /// <summary>
        /// The constructor is private, so every caller shares this one set of counters and stored
        /// depths.
        /// </summary>
        public static readonly ObjectLayerManager Instance = new();
        #endregion

        #region Private Members
        /// <summary>
        /// Standalone nodes count up from 0 and containers from 100,000,000. Both stay in band 0,
        /// and containers get higher depths until the standalone counter reaches that range.
        /// </summary>
        private int _standaloneIndex = 0;
        private int _containerIndex = 100000000;
        private int _colorBoxIndex = LAYER0;

        /// <summary>
        /// _zIndexStorage holds the last depth given to each FVID and is what GetCurrentEffect
        /// reads. _boxCollection holds each box's seed, stored as minus its area, so larger boxes
        /// get lower depths.
        /// </summary>
        private Dictionary<string, int> _zIndexStorage = new();
        private Dictionary<string, double> _boxCollection = new();

        #endregion

        #region Constructor
        private ObjectLayerManager()
        {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Resets the counters and stored depths. Entries in _boxCollection are kept.
        /// </summary>
        public void Dispose()
        {
            _zIndexStorage.Clear();
            _standaloneIndex = 0;
            _containerIndex = 100000000;
            _colorBoxIndex = LAYER0;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// A box that enters or stays in selection gets +1 and jumps to MAX_INDEX. A box that
        /// leaves selection, or a box with forceColorBoxReIndex set, goes back to minus its current
        /// area. Other items shift by the difference of the effects' enum values times LAYER_STEP,
        /// so a difference of 3 adds 600,000,000.
        /// </summary>
        private void ChangeNodeLayer(IFVLazyObject item, EEffectType effectType, bool forceColorBoxReIndex)
        {
            EEffectType currentEffect = GetCurrentEffect(item);
            int distance = 0;

            if (currentEffect == EEffectType.BoundaryBox_Normal && effectType == EEffectType.BoundaryBox_Selection || currentEffect == EEffectType.BoundaryBox_Selection && effectType == EEffectType.BoundaryBox_Selection)
            {
                distance = + 1;
            }
            else if (currentEffect == EEffectType.BoundaryBox_Selection && effectType == EEffectType.BoundaryBox_Normal)
            {
                distance = - 1;
            }
            else
            {
                distance = ((int)effectType - (int)currentEffect) * LAYER_STEP;
            }

            if (FVExtension.IsBoundaryBox(item))
            {
                if (distance == -1 || forceColorBoxReIndex)
                {
                    // The area is recomputed from the current size, so a resized box is reordered
                    // by its new area. Only boxes that already have an entry in _boxCollection are
                    // changed.
                    double axisToBeDeterminted = item.Bound.Width * item.Bound.Height;

                    bool isExisted = _boxCollection.TryGetValue(item.FVID, out double currentAxis);
                    if (isExisted)
                    {
                        item.Depth = -(int)axisToBeDeterminted;
                        _boxCollection[item.FVID] = -axisToBeDeterminted;
                    }
                }
                else if (distance == 1)
                {
                    item.Depth = MAX_INDEX;
                }
            }
            else
            {
                item.Depth = item.Depth + distance;
            }
            // With a distance of 0 the depth is not recorded, even after a forced box re-index.
            if (distance == 0) return;
            _zIndexStorage[item.FVID] = item.Depth;
        }

        /// <summary>
        /// Raising a route shifts it up by the band distance. Lowering it does not undo that shift;
        /// it places the route 5 below the higher of its endpoints' full depths.
        /// </summary>
        private void ChangeRouteLayer(FlowRouteVM item, EEffectType newEffect)
        {
            FVNodeBaseVM inputNode = item.InputNode;
            FVNodeBaseVM outputNode = item.OutputNode;
            EEffectType currentEffect = GetCurrentEffect(item);
            int distance = CalculateDistance(currentEffect, newEffect);

            if (distance > 0)
            {
                item.Depth = item.Depth + distance;
            }
            else if (distance < 0)
            {
                item.Depth = Math.Max(inputNode.Depth, outputNode.Depth) - STEP_ROUTE_BASE;
            }
            else
            {
                return;
            }
            _zIndexStorage[item.FVID] = item.Depth;
        }

        /// <summary>
        /// Places a route 5 below its higher endpoint, so the route follows a node that changed
        /// bands. Example: endpoints at 600,000,010 and 20 give 600,000,005.
        /// </summary>
        private void ChangeRouteLayer(FlowRouteVM item)
        {
            FVNodeBaseVM inputNode = item.InputNode;
            FVNodeBaseVM outputNode = item.OutputNode;
            
            item.Depth = Math.Max(inputNode.Depth, outputNode.Depth) - STEP_ROUTE_BASE;
            _zIndexStorage[item.FVID] = item.Depth;
        }

        /// <summary>
        /// The % operator strips the band, so only the position inside a band counts. Example:
        /// 200,000,020 and 30 give 30.
        /// </summary>
        private int GetMaxNormalDepth(int depth1, int depth2)
        {
            return Math.Max(depth1 % LAYER_STEP, depth2 % LAYER_STEP);
        }

        /// <summary>
        /// Groups and mixer blocks take the next container slot, starting at 100,000,010. Owned
        /// channels sit 2 above their owner. Boxes reuse their stored minus-area seed or fall back
        /// to LAYER0. Everything else takes the next standalone slot: 10, 20 and so on.
        /// </summary>
        private int NextIndex(IFVLazyObject node)
        {
            int nextIndex;
            if (node is FVLazyGroupVM || node is FVMixerBlockVM)
            {
                _containerIndex += STEP_NODE_BASE;
                nextIndex = _containerIndex;
            }
            else if (node is FVLazyChannelVM channel && channel.Owner != null)
            {
                nextIndex = (channel.Owner?.Depth ?? 0) + STEP_MEMBER_BASE;
            }
            else if (node is FVLazyBoundaryBoxVM box)
            {
                bool isExisted = _boxCollection.TryGetValue(box.FVID, out double boxArea);
                if (isExisted) nextIndex = (int)boxArea;
                else nextIndex = _colorBoxIndex;
            }
            else
            {
                _standaloneIndex += STEP_NODE_BASE;
                nextIndex = _standaloneIndex;
            }
            if (nextIndex > INDEX_THRESHOLD)
            {
                ReInitIndex();
            }
            return nextIndex;
        }

        private void ReInitIndex()
        {

        }

        /// <summary>
        /// A stored depth takes priority. Without one, the effect is inferred from the item's view
        /// state, and an expanded group counts as Group_Expand even if its drawer is also open.
        /// </summary>
        private EEffectType GetCurrentEffect(IFVLazyObject item)
        {
            bool isFound = _zIndexStorage.TryGetValue(item.FVID, out int currentLayer);
            if (isFound)
            {
                return GetCurrentEffect(currentLayer, item);
            }
            else
            {
                if (item is FVLazyGroupVM group)
                {
                    if (group.IsExpanded) return EEffectType.Group_Expand;
                    if (group.IsLeftContentExpanded) return EEffectType.Object_Drawer_Expand;
                }
                if (item is FVLazyChannelVM channel)
                {
                    if (channel.IsLeftContentExpanded || channel.IsRightContentExpanded)
                    {
                        return EEffectType.Object_Drawer_Expand;
                    }
                }
                if (FVExtension.IsBoundaryBox(item))
                {
                    return EEffectType.BoundaryBox_Normal;
                }
            }

            return EEffectType.Object_Normal;
        }

        /// <summary>
        /// For a box, a depth below 0 means normal and MAX_INDEX means selected. Any other box
        /// depth falls through to the band switch.
        /// </summary>
        private EEffectType GetCurrentEffect(int depth, IFVLazyObject item)
        {
            if (FVExtension.IsBoundaryBox(item))
            {
                if (depth < 0)
                {
                    return EEffectType.BoundaryBox_Normal;
                }
                else if (depth == MAX_INDEX)
                {
                    return EEffectType.BoundaryBox_Selection;
                }
            }
            // Integer division picks the band: 600,000,010 / 200,000,000 = 3 gives
            // Object_Selection. Depths between -200,000,000 and 0 divide to 0 and read as
            // Object_Normal.
            switch (depth / LAYER_STEP)
            {
                case 0:
                    return EEffectType.Object_Normal;
                case 1:
                    return EEffectType.Group_Expand;
                case 2:
                    return EEffectType.Object_Drawer_Expand;
                case 3:
                    return EEffectType.Object_Selection;
                case 4:
                    return EEffectType.Object_Highlight;
                case 5:
                    return EEffectType.Object_Highlight_And_Select;
                default:
                    return EEffectType.Object_Normal;
            }
        }

        /// <summary>
        /// Applies the same distance rules as ChangeNodeLayer and is used by the effect-based route
        /// overload.
        /// </summary>
        private int CalculateDistance(EEffectType currentEffect, EEffectType effectType)
        {
            if(currentEffect == EEffectType.BoundaryBox_Normal && effectType == EEffectType.BoundaryBox_Selection || currentEffect == EEffectType.BoundaryBox_Selection && effectType == EEffectType.BoundaryBox_Selection)
            {
                return + 1;
            }
            else if (currentEffect == EEffectType.BoundaryBox_Selection && effectType == EEffectType.BoundaryBox_Normal)
            {
                return - 1;
            }
            return ((int)effectType - (int)currentEffect) * LAYER_STEP;
        }
        #endregion
        #region Internal Methods
        /// <summary>
        /// The box seed is stored before NextIndex runs, so a new box gets minus its area as its
        /// depth; a 100 by 50 box gets -5000. A seed that already exists is not refreshed here.
        /// </summary>
        internal void SetNodeIndex(IFVLazyObject node)
        {
            if (FVExtension.IsBoundaryBox(node))
            {
                double area = node.Bound.Width * node.Bound.Height;

                bool isExisted = _boxCollection.TryGetValue(node.FVID, out double atArea);
                if (!isExisted)
                {
                    _boxCollection[node.FVID] = -area;
                }
            }

            node.Depth = NextIndex(node);
            _zIndexStorage[node.FVID] = node.Depth;
        }

        /// <summary>
        /// Uses band-stripped endpoint depths, so a new route starts in band 0 even when an
        /// endpoint is in a higher band. Example: endpoints at 200,000,020 and 30 give 25.
        /// </summary>
        internal void SetRouteIndex(FlowRouteVM route)
        {
            int maxNormalDepth = GetMaxNormalDepth(route.InputNode.Depth, route.OutputNode.Depth);
            route.Depth = maxNormalDepth - STEP_ROUTE_BASE;

            _zIndexStorage[route.FVID] = route.Depth;
        }

        /// <summary>
        /// A node change also repositions every route from GetRoutes, because route depths are
        /// derived from their endpoints. A route on its own uses the effect-based overload, and any
        /// other item is ignored.
        /// </summary>
        internal void ChangeLayer(IFVLazyObject item, EEffectType newEffect, bool forceColorBoxReIndex)
        {
            if (item is FVNodeBaseVM node)
            {
                ChangeNodeLayer(node, newEffect, forceColorBoxReIndex);

                foreach (FlowRouteVM route in node.GetRoutes())
                {
                    ChangeRouteLayer(route);
                }
            }
            else if (item is FlowRouteVM route)
            {
                ChangeRouteLayer(route, newEffect);
            }
        }

        /// <summary>
        /// Only the stored depth is dropped, so GetCurrentEffect falls back to view state for this
        /// FVID. Any box seed for it stays in _boxCollection.
        /// </summary>
        internal void Remove(IFVLazyObject item)
        {
            _zIndexStorage.Remove(item.FVID);
        }

        #endregion
    }
}
