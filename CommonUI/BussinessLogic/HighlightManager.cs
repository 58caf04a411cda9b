/*
 * Highlights the objects and routes on a canvas that are connected to one chosen root object and
 * dims everything else, then reverses both states on request. RequestHighlight stores the root for
 * its mode in a per-mode holder and records the active mode. Hover requests wait one second on a
 * dispatcher timer, context-menu requests run at once, and requests with mode None light a given
 * root and selection directly. DoHighlight builds a seed set from the root, its group members and
 * its copies, then runs one breadth-first walk per strategy through Highlight, which lights each
 * frontier item and returns the next frontier. DoDimming dims whatever stayed unlit, and
 * Unhighlight clears highlights and dims. Every pass checks a shared CancellationTokenSource,
 * which Dispose cancels and StopHighlighting replaces.
 */
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Threading;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// Owns one DispatcherTimer and one CancellationTokenSource, so instances are meant to be
    /// disposed; Dispose detaches the tick handler. The timer belongs to the dispatcher of the
    /// thread that constructs the manager, and its ticks run on that thread.
    /// </summary>
    public class HighlightManager : IDisposable
    {
        // Private Variable(s)
        private bool _isDisposed;
        /// <summary>
        /// Delays hover highlighting by one second. Each hover request restarts it, and the tick
        /// handler stops it before highlighting, so each hover request yields at most one highlight
        /// run.
        /// </summary>
        private DispatcherTimer _highlightTimer;
        /// <summary>
        /// Read through IsCancellationRequested by DoHighlight's walk loops, by Highlight and by
        /// DoDimming. Dispose cancels this instance, and StopHighlighting replaces it with a fresh
        /// one, so passes started afterwards check the new token.
        /// </summary>
        private CancellationTokenSource _tokenSource;

        #region RootHighlight Struct

        /// <summary>
        /// Holds one root object per highlight mode. RequestHighlight writes the entry for its
        /// mode, DoHighlight reads the entry for the active mode, and Unhighlight clears the Hover
        /// entry or both entries.
        /// </summary>
        private RootHighlightItem HighlightRootItem { get; }

        /// <summary>
        /// Tracks the active mode, which ExecuteHighlight, Highlight and every candidate filter
        /// read, plus the flag that decides whether dimmed objects stay dimmed during a non-forced
        /// Unhighlight.
        /// </summary>
        private RootHighlightState HighlightRootState { get; }

        #endregion

        /// <summary>
        /// Gives access to the canvas nodes and routes, the dimming settings, the configuration
        /// crosspoints, the output reference manager and the selection manager used by the walks
        /// below.
        /// </summary>
        private CanvasVM CanvasVM { get; }

        public HighlightManager(CanvasVM canvasVM)
        {
            // A null canvas is rejected here, which is why no later CanvasVM access checks for
            // null.
            if (canvasVM == null) { throw new ArgumentException(null, nameof(canvasVM)); }
            CanvasVM = canvasVM;

            HighlightRootItem = new RootHighlightItem();
            HighlightRootState = new RootHighlightState();
            _tokenSource = new CancellationTokenSource();
            // The timer is created stopped, with a one-second interval; only a Hover request
            // starts it.
            _highlightTimer = new DispatcherTimer
            {
                Interval = TimeSpan.FromSeconds(1)
            };
            // The handler added here is removed again in Dispose.
            _highlightTimer.Tick += HighlightTimer_Tick;
        }

        #region Dispose Logic 

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Managed teardown runs only when disposing is true; the token source is disposed on both
        /// paths, and the _isDisposed check turns a second call into a no-op.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_isDisposed) { return; }

            if (disposing)
            {
                // Clear Managed Resources
                _tokenSource.Cancel();
                // Cancelling comes before detaching and stopping the timer, so every pass that
                // checks the token stops at its next check.
                _highlightTimer.Tick -= HighlightTimer_Tick;
                _highlightTimer.Stop();

                // Only the stored roots and the mode are reset here; objects already highlighted
                // or dimmed on the canvas keep their visual state, because Unhighlight is not
                // called.
                HighlightRootItem.Dispose();
                HighlightRootState.ResetHighlightState();
            }

            _tokenSource.Dispose();

            _isDisposed = true;
        }

        #endregion

        #region public method

        /// <summary>
        /// Entry point for all modes; a null root is ignored. For any mode other than None, the
        /// request replaces the stored root of that mode. A request for the root already stored
        /// returns without work, and a different root first clears the previous highlight through a
        /// non-forced StopHighlighting. Mode None stores nothing and lights the root and the
        /// selection directly, so a caller using None must pass a non-null selectedCollection,
        /// otherwise ExecuteHighlightMovingAndRouting throws ArgumentNullException.
        /// </summary>
        public void RequestHighlight(IFVLazyObject rootHighlightItem, EHighlightMode mode = EHighlightMode.Hover, List<IFVLazyObject> selectedCollection = null)
        {
            if (rootHighlightItem == null)
                return;

            if (mode != EHighlightMode.None)
            {
                var highlightingItem = HighlightRootItem.GetRootHighlightItem(mode);
                if (highlightingItem != null)
                {
                    // Compares by reference, because == on interface-typed values cannot use an
                    // overloaded operator.
                    if (highlightingItem == rootHighlightItem)                      // In the Object Moving and Route Edit Mode, after which Not re-highlighting.
                        return;
                    else
                        StopHighlighting();
                }

                // The root and mode are stored before the switch, because the delayed tick and the
                // immediate ContextMenu run both read them back from these holders rather than
                // from the arguments.
                HighlightRootItem.SetRootHighlightItem(rootHighlightItem, mode);
                HighlightRootState.SetHighlightState(mode);
            }

            switch (mode)
            {
                case EHighlightMode.None:
                    ExecuteHighlightMovingAndRouting(rootHighlightItem, selectedCollection);
                    break;
                // Stopping before Start resets the one-second countdown. When the pointer moves
                // across objects A, B and C in quick succession, each request overwrites the
                // stored Hover root, so only C is highlighted, one second after the last request.
                case EHighlightMode.Hover:
                    if (_highlightTimer.IsEnabled)
                        _highlightTimer.Stop();

                    _highlightTimer.Start();
                    break;
                case EHighlightMode.ContextMenu:
                    // Runs synchronously, with no timer delay.
                    ExecuteHighlight();
                    break;
                // Any other mode value only records the root and state above, and nothing is
                // highlighted yet.
                default:
                    break;
            }
        }

        /// <summary>
        /// Cancels a pending hover tick and installs a new token source. With forced set,
        /// Unhighlight(true) clears every highlighted or dimmed object, both stored roots and the
        /// mode. Without it, a stored Hover root leads to Unhighlight(false), which clears only the
        /// Hover root, and a stored ContextMenu root then leads to DoDimming. Example: a context
        /// menu is open and the hover root is A, so both branches run in that order and the canvas
        /// ends up dimmed again around the context-menu highlight.
        /// </summary>
        public void StopHighlighting(bool forced = false)
        {
            if (_highlightTimer.IsEnabled)
                _highlightTimer.Stop();

            // From here on, DoDimming and any later walk check this new, uncancelled instance.
            _tokenSource = new CancellationTokenSource();

            if (forced)
            {
                Unhighlight(forced);
            }
            else
            {
                // Unhighlight runs before DoDimming, so objects just cleared by it can be dimmed
                // again within the same call.
                if (HighlightRootItem.GetRootHighlightItem(EHighlightMode.Hover) != null) { Unhighlight(forced); }
                if (HighlightRootItem.GetRootHighlightItem(EHighlightMode.ContextMenu) != null) { DoDimming(); }
            }
        }

        /// <summary>
        /// Reports whether any mode other than None has a stored root. Example: when only a
        /// ContextMenu root is stored, the result is true; after a forced stop both entries are
        /// null and the result is false. None is skipped because RequestHighlight never stores a
        /// root for it, so a highlight made in mode None is not reported here.
        /// </summary>
        public bool HasObjectHighlighting()
        {
            var modes = Enum.GetValues(typeof(EHighlightMode));
            foreach (EHighlightMode mode in modes)
            {
                if (mode == EHighlightMode.None) { continue; }

                if (HighlightRootItem.GetRootHighlightItem(mode) != null) { return true; }
            }

            return false;
        }

        #endregion

        #region Highlight To Unhighlight Logic

        /// <summary>
        /// Stopping the timer first makes the one-second delay produce a single run per hover
        /// request. The run goes through the timer's dispatcher at Normal priority, with the token
        /// that is current when the tick fires.
        /// </summary>
        private void HighlightTimer_Tick(object sender, EventArgs e)
        {
            _highlightTimer.Stop();
            _highlightTimer.Dispatcher.Invoke(() =>
            {
                ExecuteHighlight();
            }, DispatcherPriority.Normal, _tokenSource.Token);
        }

        /// <summary>
        /// Chooses its branch from the stored mode, not from the request that caused the call.
        /// Hover and ContextMenu both light the reachable set and then dim the rest. DoHighlight
        /// returns false when the active mode has no stored root, and in that case nothing is
        /// dimmed either.
        /// </summary>
        private void ExecuteHighlight()
        {
            switch (HighlightRootState.Mode)
            {
                case EHighlightMode.Hover:
                    if (DoHighlight()) { DoDimming(); }
                    break;
                case EHighlightMode.ContextMenu:
                    if (DoHighlight()) { DoDimming(); }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Serves mode None: it neither reads nor changes the stored mode or roots, and it lights
        /// every item with Hover mode. A group lights up together with all its members. A non-group
        /// item lights up alone, and a channel also lights its owner. Already lit items are left as
        /// they are. No strategy walks run, so connected routes and references are not followed
        /// before DoDimming dims the rest of the canvas.
        /// </summary>
        private void ExecuteHighlightMovingAndRouting(IFVLazyObject rootHighlightItem, List<IFVLazyObject> selectedCollection)
        {
            if (rootHighlightItem == null)
                throw new ArgumentNullException(nameof(rootHighlightItem));

            if (selectedCollection == null)
                throw new ArgumentNullException(nameof(selectedCollection));

            // The root comes first, followed by the selection. Repeats between the two are
            // harmless, because every branch below skips items that are already lit.
            List<IFVHighlightViewModel> highlightableCollection = new List<IFVHighlightViewModel> { rootHighlightItem };
            highlightableCollection.AddRange(selectedCollection);

            foreach (var item in highlightableCollection)
            {
                if (item is FVLazyGroupVM rootGroup)
                {
                    if (!rootGroup.IsHighlight)
                        rootGroup.Highlighting(EHighlightMode.Hover);

                    foreach (var channel in rootGroup.Members)   // Channel
                    {
                        if (!channel.IsHighlight)
                            channel.Highlighting(EHighlightMode.Hover);
                    }
                }
                else
                {
                    if (!item.IsHighlight)
                        item.Highlighting(EHighlightMode.Hover);

                    if (item is FVLazyChannelVM rootChannel)    // Another RootObject Is The Channel
                    {
                        if (rootChannel.Owner != null)
                        {
                            if (!rootChannel.Owner.IsHighlight)
                                rootChannel.Owner.Highlighting(EHighlightMode.Hover);
                        }
                    }
                }
            }

            DoDimming();
        }

        /// <summary>
        /// Builds the seed set for the active mode's root and spreads the highlight outward from
        /// it, returning false only when no root is stored for that mode. Example: for a root group
        /// G with members A and B, where A has a copy A2 owned by group G2, the seed becomes G, A,
        /// B, A2, G2. Each of the nine strategies then walks again from this same seed.
        /// </summary>
        private bool DoHighlight()
        {
            // Parameter validation
            var root = HighlightRootItem.GetRootHighlightItem(HighlightRootState.Mode);
            if (root == null)
                return false;

            List<IFVHighlightViewModel> needToBeHighlighted = new List<IFVHighlightViewModel> { root };
            // A group root brings all its members into the seed, so each member's copies are
            // collected in the next loop.
            if (root is FVLazyGroupVM rootGroup)
            {
                foreach (var channel in rootGroup.Members)
                    needToBeHighlighted.Add(channel);
            }

            // Copied Wires Of Each Input Object And Channel
            foreach (var _item in needToBeHighlighted.ToList())
            {
                if (_item is FVLazyGroupVM)
                    continue;

                var copiedWires = CanvasVM.Model.Nodes.GetAllCopiedChannelBySelectedChannel(_item as IFVLazyObject);
                foreach (var _object in copiedWires)
                {
                    needToBeHighlighted.Add(_object);
                    // A copy that is a channel also brings its owner, so the copy is lit together
                    // with the group that contains it.
                    if (_object is FVLazyChannelVM copiedWire && copiedWire.Owner != null)
                        needToBeHighlighted.Add(copiedWire.Owner);
                }
            }

            // Removes repeats, such as an owner reached through two different copies, using each
            // item's own equality.
            needToBeHighlighted = needToBeHighlighted.Distinct().ToList();

            // Branching Strategy
            var allHighlight = new List<IFVHighlightViewModel>(needToBeHighlighted);
            int count = allHighlight.Count;
            var itemCnt = allHighlight.Count;
            while (itemCnt > 0 && !_tokenSource.IsCancellationRequested) { allHighlight = Highlight(allHighlight, EHighlightStrategy.Left); itemCnt = allHighlight.Count; count += itemCnt; }

            allHighlight = new List<IFVHighlightViewModel>(needToBeHighlighted);
            itemCnt = allHighlight.Count;
            while (itemCnt > 0 && !_tokenSource.IsCancellationRequested) { allHighlight = Highlight(allHighlight, EHighlightStrategy.Right); itemCnt = allHighlight.Count; count += itemCnt; }

            allHighlight = new List<IFVHighlightViewModel>(needToBeHighlighted);
            itemCnt = allHighlight.Count;
            while (itemCnt > 0 && !_tokenSource.IsCancellationRequested) { allHighlight = Highlight(allHighlight, EHighlightStrategy.InputTag); itemCnt = allHighlight.Count; count += itemCnt; }

            allHighlight = new List<IFVHighlightViewModel>(needToBeHighlighted);
            itemCnt = allHighlight.Count;
            while (itemCnt > 0 && !_tokenSource.IsCancellationRequested) { allHighlight = Highlight(allHighlight, EHighlightStrategy.OutputTag); itemCnt = allHighlight.Count; count += itemCnt; }

            allHighlight = new List<IFVHighlightViewModel>(needToBeHighlighted);
            itemCnt = allHighlight.Count;
            while (itemCnt > 0 && !_tokenSource.IsCancellationRequested) { allHighlight = Highlight(allHighlight, EHighlightStrategy.CustomReference); itemCnt = allHighlight.Count; count += itemCnt; }

            allHighlight = new List<IFVHighlightViewModel>(needToBeHighlighted);
            itemCnt = allHighlight.Count;
            while (itemCnt > 0 && !_tokenSource.IsCancellationRequested) { allHighlight = Highlight(allHighlight, EHighlightStrategy.GatingUp); itemCnt = allHighlight.Count; count += itemCnt; }

            allHighlight = new List<IFVHighlightViewModel>(needToBeHighlighted);
            itemCnt = allHighlight.Count;
            while (itemCnt > 0 && !_tokenSource.IsCancellationRequested) { allHighlight = Highlight(allHighlight, EHighlightStrategy.GatingDown); itemCnt = allHighlight.Count; count += itemCnt; }

            allHighlight = new List<IFVHighlightViewModel>(needToBeHighlighted);
            itemCnt = allHighlight.Count;
            while (itemCnt > 0 && !_tokenSource.IsCancellationRequested) { allHighlight = Highlight(allHighlight, EHighlightStrategy.AssociationUp); itemCnt = allHighlight.Count; count += itemCnt; }

            allHighlight = new List<IFVHighlightViewModel>(needToBeHighlighted);
            itemCnt = allHighlight.Count;
            while (itemCnt > 0 && !_tokenSource.IsCancellationRequested) { allHighlight = Highlight(allHighlight, EHighlightStrategy.AssociationDown); itemCnt = allHighlight.Count; count += itemCnt; }

            // Returns true even when cancellation cut a walk short, so ExecuteHighlight still
            // calls DoDimming, which checks the token on its own.
            return true;
        }

        /// <summary>
        /// Walks every node and route on the canvas, treating group members before their group and
        /// a container's child routes before the container. A lit object is always passed to
        /// UnHighlighting. A dimmed one is passed only when forced is true or the state's keep flag
        /// is false. Example: with forced false and the keep flag set, the highlights are cleared
        /// but dimmed objects stay dimmed.
        /// </summary>
        private void Unhighlight(bool forced = true)
        {
            try
            {
                var nodes = CanvasVM.Model.Nodes;
                foreach (var node in nodes)
                {
                    if (node is FVLazyGroupVM group)
                    {
                        foreach (var channel in group.Members)
                        {
                            if (channel.IsHighlight || (channel.IsDimmed && (forced || !HighlightRootState.IsKeepingHighlightStateOnMoveLeave)))
                                channel.UnHighlighting(forced);
                        }

                        if (group.IsHighlight || (group.IsDimmed && (forced || !HighlightRootState.IsKeepingHighlightStateOnMoveLeave)))
                            group.UnHighlighting(forced);
                    }
                    else
                    {
                        if (node.IsHighlight || (node.IsDimmed && (forced || !HighlightRootState.IsKeepingHighlightStateOnMoveLeave)))
                            node.UnHighlighting(forced);
                    }
                }

                var routes = CanvasVM.Model.Routes;
                foreach (var route in routes)
                {
                    if (route is FlowContainerRouteVM container)
                    {
                        foreach (var containerRoute in container.ChildrenRoutes)
                        {
                            if (containerRoute.IsHighlight || (containerRoute.IsDimmed && (forced || !HighlightRootState.IsKeepingHighlightStateOnMoveLeave)))
                                containerRoute.UnHighlighting(forced);
                        }

                        if (container.IsHighlight || (container.IsDimmed && (forced || !HighlightRootState.IsKeepingHighlightStateOnMoveLeave)))
                            container.UnHighlighting(forced);
                    }
                    else
                    {
                        if (route.IsHighlight || (route.IsDimmed && (forced || !HighlightRootState.IsKeepingHighlightStateOnMoveLeave)))
                            route.UnHighlighting(forced);
                    }
                }
            }
            finally
            {
                if (forced)
                {
                    HighlightRootState.SetHighlightState(EHighlightMode.None);
                    HighlightRootItem.SetRootHighlightItem(null, EHighlightMode.ContextMenu);
                    HighlightRootItem.SetRootHighlightItem(null, EHighlightMode.Hover);
                }
                else
                {
                    HighlightRootItem.SetRootHighlightItem(null, EHighlightMode.Hover);
                }
            }
        }

        /// <summary>
        /// Dims every node, group member, route and child route that is neither lit nor already
        /// dimmed, using the model's opacity level. Selected objects are left undimmed unless the
        /// dimming settings ask for selected objects and routes to be dimmed too. A cancelled token
        /// breaks out of the node loop, and the route loop then returns at its first check, so no
        /// routes are dimmed after a cancellation.
        /// </summary>
        private void DoDimming()
        {
            var nodes = CanvasVM.Model.Nodes;
            foreach (var node in nodes)
            {
                if (_tokenSource.IsCancellationRequested) { break; }

                if (node is FVLazyGroupVM group)
                {
                    foreach (var channel in group.Members)
                    {
                        // Members are tested apart from their group, so a lit member stays lit
                        // inside a dimmed group.
                        if (channel.IsHighlight || channel.IsDimmed)
                            continue;

                        // A selected member is skipped unless the settings ask for selected
                        // objects to be dimmed as well.
                        if (channel.IsSelected && !CanvasVM.Model.HoverDimming.AreSelectedObjectsAndRoutesDimmed)
                            continue;

                        channel.Dimming(CanvasVM.Model.HoverDimming.OpacityLevel);
                    }

                    if (!group.IsHighlight && !group.IsDimmed)
                    {
                        // Applies the same selection rule in positive form: dim when not selected,
                        // or when selected objects are dimmed anyway.
                        if (!group.IsSelected || CanvasVM.Model.HoverDimming.AreSelectedObjectsAndRoutesDimmed)
                        {
                            group.Dimming(CanvasVM.Model.HoverDimming.OpacityLevel);
                        }
                    }
                }
                else
                {
                    if (!node.IsHighlight && !node.IsDimmed)
                    {
                        // Non-group nodes are read as FVNodeBaseVM to reach IsSelected.
                        if (!(node as FVNodeBaseVM).IsSelected || CanvasVM.Model.HoverDimming.AreSelectedObjectsAndRoutesDimmed)
                        {
                            node.Dimming(CanvasVM.Model.HoverDimming.OpacityLevel);
                        }
                    }
                }
            }

            var routes = CanvasVM.Model.Routes;
            foreach (var route in routes)
            {
                if (_tokenSource.IsCancellationRequested) { return; }

                if (route is FlowContainerRouteVM container)
                {
                    // Child routes are dimmed one by one, with the same rules as group members,
                    // before the container itself is considered.
                    foreach (var childRoute in container.ChildrenRoutes)
                    {
                        if (childRoute.IsHighlight || childRoute.IsDimmed)
                            continue;

                        if (childRoute.IsSelected && !CanvasVM.Model.HoverDimming.AreSelectedObjectsAndRoutesDimmed)
                            continue;

                        childRoute.Dimming(CanvasVM.Model.HoverDimming.OpacityLevel);
                    }

                    if (!route.IsHighlight && !route.IsDimmed)
                    {
                        if (!container.IsSelected || CanvasVM.Model.HoverDimming.AreSelectedObjectsAndRoutesDimmed)
                        {
                            route.Dimming(CanvasVM.Model.HoverDimming.OpacityLevel);
                        }
                    }
                }
                else
                {
                    if (!route.IsHighlight && !route.IsDimmed)
                    {
                        // Plain routes are read as FlowRouteVM to reach IsSelected.
                        if (!(route as FlowRouteVM).IsSelected || CanvasVM.Model.HoverDimming.AreSelectedObjectsAndRoutesDimmed)
                        {
                            route.Dimming(CanvasVM.Model.HoverDimming.OpacityLevel);
                        }
                    }
                }
            }
        }

        #endregion

        #region Highlight Strategy

        /// <summary>
        /// Performs one step of one walk. Each non-null frontier item is lit in the active mode, or
        /// has its mode updated if it is already lit, and then adds neighbours according to its
        /// type and the strategy. Nodes follow their routes, tags, references, gating and
        /// association links; routes follow their end nodes and mixer-block sides. The returned
        /// list, without repeats, is the next frontier. Cancellation stops the scan and returns
        /// what was collected so far.
        /// </summary>
        private List<IFVHighlightViewModel> Highlight(List<IFVHighlightViewModel> needToBeHighlighted, EHighlightStrategy strategy)
        {
            List<IFVHighlightViewModel> candidates = new List<IFVHighlightViewModel>();

            foreach (var item in needToBeHighlighted)
            {
                if (_tokenSource.IsCancellationRequested) { break; }

                if (item != null)
                {
                    // Every frontier item is lit here, even when no rule below matches it, so an
                    // object reached by a walk lights up before its own neighbours are examined.
                    if (!(item as IFVLazyObject).IsHighlight)
                    {
                        item.Highlighting(HighlightRootState.Mode);
                    }
                    else
                    {
                        item.UpdateHighlightMode(HighlightRootState.Mode);
                    }

                    // Nodes and routes take separate branches below. Items of other types are lit
                    // above but add no candidates.
                    if (item is FVNodeBaseVM itemAsNodeBase)
                    {
                        switch (strategy)
                        {
                            case EHighlightStrategy.None:
                                break;
                            case EHighlightStrategy.Left:
                                {
                                    // A mixer connector on the right side reaches leftwards into
                                    // its block: the block, each member line attached to the
                                    // connector, and each line's node all become candidates.
                                    if (itemAsNodeBase is FVMixerBlockConnectorVM connectorAsNodeBase && connectorAsNodeBase.Side == EConnectorPosition.Right)
                                    {
                                        UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, connectorAsNodeBase.MixerBlock);
                                        foreach (var memberline in connectorAsNodeBase.MemberLines)
                                        {
                                            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, memberline as IFVLazyObject);
                                            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, memberline.Node);
                                        }
                                    }
                                    else if (itemAsNodeBase is FVMixerBlockVM block)
                                    {
                                        var blockRootHighlightItem = HighlightRootItem.GetRootHighlightItem(HighlightRootState.Mode);
                                        if (!blockRootHighlightItem.Equals(block)) // 因為 Block 是與 Input Object 處於同一個 List 中，所以要避免其他處於同一個群的 Object 影響到
                                            continue;

                                        foreach (var connectorAsFlowRouteVM in block.LeftRouteCollection)
                                        {
                                            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, connectorAsFlowRouteVM);
                                            if (connectorAsFlowRouteVM is IFVMixerBlockMemberLine memberLine)
                                                UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, memberLine.GetConnectorFromMemberline());
                                        }
                                    }
                                    else
                                    {
                                        // Every left route is queued, even a hidden one, but only
                                        // visible routes are followed further to connectors, block
                                        // internals or child routes.
                                        foreach (var route in itemAsNodeBase.LeftRouteCollection)
                                        {
                                            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, route);
                                            if ((route.Model as FlowRoute).IsVisible)       //FlowContainerRouteVM Manage Hide Status
                                            {
                                                if (route is IFVMixerBlockMemberLine memberLine)
                                                {
                                                    UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, memberLine.GetConnectorFromMemberline());

                                                    // Also queues lines on the block's left side whose
                                                    // nodes a configuration crosspoint pairs with this
                                                    // line's node.
                                                    CheckAndUpdateMixerBlockInside(candidates, memberLine, EConnectorPosition.Left, memberLine.Node);

                                                    if (memberLine is FlowRouteGroupMemberLineVM memberLineGroup)
                                                    {
                                                        // A grouped member line repeats the connector and
                                                        // crosspoint step for each child line, using the
                                                        // child's own node as the pairing root.
                                                        foreach (IFVMixerBlockMemberLine childrenMemberLine in memberLineGroup.ChildrenRoutes.Cast<IFVMixerBlockMemberLine>())
                                                        {
                                                            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, childrenMemberLine.GetConnectorFromMemberline());
                                                            CheckAndUpdateMixerBlockInside(candidates, childrenMemberLine, EConnectorPosition.Left, childrenMemberLine.Node);
                                                        }
                                                    }
                                                }
                                                else if (route is FlowContainerRouteVM containerRoute)
                                                {
                                                    foreach (var _route in containerRoute.ChildrenRoutes)
                                                    {
                                                        // For a container route, the OutputNode of each
                                                        // child route is queued.
                                                        UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, (_route.Model as FlowRoute).OutputNode);
                                                    }
                                                }
                                            }
                                        }

                                        // A channel inside a group also queues the group, so
                                        // walking from any member lights its owner.
                                        if (itemAsNodeBase is FVLazyChannelVM channel && channel.Owner is not null) 
                                        { UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, channel.Owner); }
                                    }
                                    break;
                                }
                            case EHighlightStrategy.Right:
                                {
                                    // Mirror of the Left rule: a left-side connector reaches into
                                    // its block, its member lines and their nodes.
                                    if (itemAsNodeBase is FVMixerBlockConnectorVM connectorAsNodeBase && connectorAsNodeBase.Side == EConnectorPosition.Left)
                                    {
                                        UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, connectorAsNodeBase.MixerBlock);
                                        foreach (var memberline in connectorAsNodeBase.MemberLines)
                                        {
                                            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, memberline as IFVLazyObject);
                                            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, memberline.Node);
                                        }
                                    }
                                    else if (itemAsNodeBase is FVMixerBlockVM block)
                                    {
                                        var blockRootHighlightItem = HighlightRootItem.GetRootHighlightItem(HighlightRootState.Mode);
                                        if (!blockRootHighlightItem.Equals(block)) // 因為 Block 是與 Input Object 處於同一個 List 中，所以要避免其他處於同一個群的 Object 影響到
                                            continue;

                                        foreach (var connectorAsFlowRouteVM in block.RightRouteCollection)
                                        {
                                            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, connectorAsFlowRouteVM);
                                            if (connectorAsFlowRouteVM is IFVMixerBlockMemberLine memberLine)
                                                UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, memberLine.GetConnectorFromMemberline());
                                        }
                                    }
                                    else
                                    {
                                        // Unlike the Left rule, a hidden right route is not queued
                                        // at all, because the route is added inside the visibility
                                        // check.
                                        foreach (var route in itemAsNodeBase.RightRouteCollection)
                                        {
                                            if ((route.Model as FlowRoute).IsVisible)       //FlowContainerRouteVM Manage Hide Status
                                            {
                                                UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, route);
                                                if (route is IFVMixerBlockMemberLine memberLine)
                                                {
                                                    UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, memberLine.GetConnectorFromMemberline());

                                                    CheckAndUpdateMixerBlockInside(candidates, memberLine, EConnectorPosition.Right, memberLine.Node);

                                                    if (memberLine is FlowRouteGroupMemberLineVM memberLineGroup)
                                                    {
                                                        foreach (IFVMixerBlockMemberLine childrenMemberLine in memberLineGroup.ChildrenRoutes.Cast<IFVMixerBlockMemberLine>())
                                                        {
                                                            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, childrenMemberLine.GetConnectorFromMemberline());
                                                            CheckAndUpdateMixerBlockInside(candidates, childrenMemberLine, EConnectorPosition.Right, childrenMemberLine.Node);
                                                        }
                                                    }
                                                }
                                                else if (route is FlowContainerRouteVM containerRoute)
                                                {
                                                    foreach (var _route in containerRoute.ChildrenRoutes)
                                                    {
                                                        // For a container route, the InputNode of each child
                                                        // route is queued.
                                                        UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, (_route.Model as FlowRoute).InputNode);
                                                    }
                                                }
                                            }
                                        }

                                        if (itemAsNodeBase is FVLazyChannelVM channel && channel.Owner is not null) 
                                        { UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, channel.Owner); }
                                    }
                                    break;
                                }
                            case EHighlightStrategy.InputTag:
                                {
                                    switch (itemAsNodeBase)
                                    {
                                        case FVLazyChannelVM channel:
                                            // A channel outside any group adds nothing; continue
                                            // skips to the next frontier item.
                                            if (!FVExtension.IsMember(channel, out FVLazyGroupVM groupVM))
                                                continue;

                                            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, groupVM);
                                            break;
                                        case FVLazyTagVM tag:
                                            {
                                                // Only mic reference tags spread under this rule;
                                                // other tags are lit but add nothing.
                                                if (!tag.IsMicRefTag)
                                                    continue;

                                                var _ = tag.IsSelected;

                                                if (tag.Owner is FVLazyChannelVM channelOwner)
                                                {
                                                    // A tag on a channel queues that channel, its
                                                    // reference targets, its copies and its owner
                                                    // through ProcessingObjectInputTag.
                                                    ProcessingObjectInputTag(candidates, channelOwner);
                                                    break;
                                                }

                                                // A tag whose owner is neither a channel nor a group
                                                // adds nothing.
                                                if (tag.Owner is not FVLazyGroupVM group)
                                                    continue;

                                                // Group And Channel
                                                UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, group);
                                                // Members are read from the group's model here, and
                                                // each member gets the same reference processing as
                                                // a tag on a single channel.
                                                foreach (var channel in group.Model.Members)
                                                {
                                                    ProcessingObjectInputTag(candidates, channel);
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                }
                            case EHighlightStrategy.OutputTag:
                                {
                                    if (itemAsNodeBase is FVLazyTagVM tag)
                                    {
                                        // Only tags follow output references; other node types add
                                        // nothing under this rule.
                                        ExecuteHighlightOutputTag(candidates, tag);
                                    }
                                    break;
                                }
                            case EHighlightStrategy.CustomReference:
                                {
                                    if (itemAsNodeBase is FVLazyCustomReferenceVM customRefVM)
                                    {
                                        // Queues the mics and outputs assigned to this custom
                                        // reference; the mic helper also selects their reference
                                        // tags.
                                        ProcessingMicListAssignedCustomRef(candidates, HighlightRootState.Mode, customRefVM);
                                        ProcessingOutputAssignedCustomRef(candidates, HighlightRootState.Mode, customRefVM);
                                    }
                                    break;
                                }
                            case EHighlightStrategy.GatingUp:
                                {
                                    switch (itemAsNodeBase)
                                    {
                                        case FVLazyChannelVM channel:
                                            // Climbs from a channel to its gating group and, for a
                                            // channel inside a group, to that group.
                                            if (channel.GatingGroupVM != null)
                                                UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, channel.GatingGroupVM);

                                            if (channel.Owner != null) // 若為Mix Input Mono, 需找到 Input所屬Group
                                                UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, channel.Owner);
                                            break;
                                        case FVLazyTagVM tag:
                                            // A tag on a channel queues the channel, its gating
                                            // group and the channel's own owner.
                                            if (tag.Owner is FVLazyChannelVM channelOwner)
                                            {
                                                UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, channelOwner);

                                                if (channelOwner.GatingGroupVM != null)
                                                    UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, channelOwner.GatingGroupVM);

                                                if (channelOwner.Owner != null) // 必須檢查Mix Parent
                                                    UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, channelOwner.Owner);
                                            }
                                            else if (tag.Owner is FVLazyGroupVM group)
                                            {
                                                // Group And Channel
                                                UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, group);
                                                // A tag on a group queues the group and the gating
                                                // group of each member that has one.
                                                foreach (var channel in group.Members)
                                                {
                                                    if (channel.GatingGroupVM != null)
                                                        UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, channel.GatingGroupVM);
                                                }
                                            }
                                            break;
                                        case FVLazyCameraVM camera:
                                            {
                                                // The camera's gating group is found by its stack
                                                // location ID, and it is queued only when the lookup
                                                // returns a gating group view model.
                                                if (CanvasVM.Model.Nodes.GetGatingGroup(camera.GatingGroupStackLocationID) is FVLazyGatingGroupVM gatingGroup)
                                                    UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, gatingGroup);
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                }
                            case EHighlightStrategy.GatingDown:
                                {
                                    if (itemAsNodeBase is FVLazyGatingGroupVM gatingGroup)
                                    {
                                        // Walks down from a gating group: the cameras assigned to
                                        // it by its RoomLocationID, then each member channel with
                                        // its owner, its copies and the copies' owners.
                                        var cameras = CanvasVM.Model.Nodes.GetCameraAssignedToGating(gatingGroup.Model.RoomLocationID);
                                        foreach (var camera in cameras)
                                            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, camera);

                                        foreach (var channel in gatingGroup.Model.Members)
                                        {
                                            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, channel);
                                            if (channel.Owner != null) // 必須檢查Mix Parent
                                                UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, channel.Owner);

                                            var copiedChannels = CanvasVM.Model.Nodes.GetAllCopiedChannelBySelectedChannel(channel);
                                            foreach (var _object in copiedChannels)
                                            {
                                                UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, _object);
                                                if (_object is FVLazyChannelVM copiedWire && copiedWire.Owner != null) { UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, copiedWire.Owner); }
                                            }
                                        }
                                    }
                                    break;
                                }
                            case EHighlightStrategy.AssociationUp:
                                {
                                    // The two enum types are compared through their integer
                                    // values, so the match depends on DataType and EFVObjectType
                                    // sharing numbering. Unlit association lines are added
                                    // straight to candidates, bypassing the per-mode filter used
                                    // elsewhere. The owner is queued, and when the owner is
                                    // collapsed, its own unlit association lines are queued as
                                    // well.
                                    if (itemAsNodeBase is FVLazyChannelVM channel && (int)channel.DataType == (int)EFVObjectType.ROUTE_EQUALIZER_RADIO_GROUP)
                                    {
                                        candidates.AddRange(channel.AssociationLineCollection.Where(associationLine => associationLine.IsHighlight == false));
                                        if (channel.Owner is not null)
                                        {
                                            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, channel.Owner);
                                            if (!channel.Owner.IsExpanded)
                                            {
                                                candidates.AddRange(channel.Owner.AssociationLineCollection.Where(associationLine => associationLine.IsHighlight == false));
                                            }
                                        }
                                    }

                                    break;
                                }
                            case EHighlightStrategy.AssociationDown:
                                {
                                    // Same as AssociationUp, but it matches channels of the
                                    // ambient-noise group type instead.
                                    if (itemAsNodeBase is FVLazyChannelVM channel && (int)channel.DataType == (int)EFVObjectType.ROUTE_BMA360_AMBIENT_NOISE_GROUP)
                                    {
                                        candidates.AddRange(channel.AssociationLineCollection.Where(associationLine => associationLine.IsHighlight == false));
                                        if (channel.Owner is not null)
                                        {
                                            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, channel.Owner);
                                            if (!channel.Owner.IsExpanded)
                                            {
                                                candidates.AddRange(channel.Owner.AssociationLineCollection.Where(associationLine => associationLine.IsHighlight == false));
                                            }
                                        }
                                    }

                                    break;
                                }
                            default:
                                break;
                        }
                    }
                    else if (item is FlowRouteVM itemAsFlowRouteVM) // 当前类是routeVM
                    {
                        // Routes that are neither highlightable nor association lines are lit
                        // above but do not spread.
                        if (itemAsFlowRouteVM.IsHighlightable() || itemAsFlowRouteVM.FVObjectType.IsBMA360AssociationLine())
                        {
                            switch (strategy)
                            {
                                case EHighlightStrategy.None:
                                    break;
                                case EHighlightStrategy.Left:
                                    {
                                        if (itemAsFlowRouteVM is IFVMixerBlockMemberLine itemAsMemberline)
                                        {
                                            // A member line on the left side leads to its node and
                                            // its connector; one on the right side leads back into
                                            // its mixer block.
                                            if (itemAsMemberline.MemberLineSide == EConnectorPosition.Left)
                                            {
                                                UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, itemAsMemberline.Node);
                                                UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, itemAsMemberline.GetConnectorFromMemberline());
                                            }
                                            else if (itemAsMemberline.MemberLineSide == EConnectorPosition.Right)
                                            {
                                                UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, itemAsMemberline.MixerBlock);
                                            }
                                        }
                                        else
                                        {
                                            // For a plain route, the InputNode is the next step to
                                            // the left.
                                            IFVHighlightViewModel obj = (itemAsFlowRouteVM.Model as FlowRoute).InputNode;

                                            if (obj != null)
                                            {
                                                switch (HighlightRootState.Mode)
                                                {
                                                    case EHighlightMode.None:
                                                        break;
                                                    case EHighlightMode.Hover:
                                                        // When the input node is already hover-lit, it is
                                                        // not queued again; its left routes that are not yet
                                                        // hover-lit are queued instead, so the walk passes
                                                        // through it. Example: route R1 enters node N, which
                                                        // is already lit from another path, and N has left
                                                        // routes R2 (unlit) and R3 (lit), so only R2 is
                                                        // queued.
                                                        if (!(obj as IFVLazyObject).Model.IsHighlightByMouseHover)
                                                        {
                                                            candidates.Add(obj);
                                                        }
                                                        else
                                                        {
                                                            foreach (FlowRouteVM route in (itemAsFlowRouteVM.Model as FlowRoute).InputNode.LeftRouteCollection)
                                                            {
                                                                if (!route.Model.IsHighlightByMouseHover)
                                                                {
                                                                    candidates.Add(route);
                                                                }
                                                            }
                                                        }
                                                        break;
                                                    case EHighlightMode.ContextMenu:
                                                        // In ContextMenu mode there is no pass-through: an
                                                        // input node that is already lit simply ends this
                                                        // branch of the walk.
                                                        if (!(obj as IFVLazyObject).Model.IsHighlightByContextMenu)
                                                        {
                                                            candidates.Add(obj);
                                                        }
                                                        break;
                                                }
                                            }
                                        }

                                        break;
                                    }
                                case EHighlightStrategy.Right:
                                    {
                                        if (itemAsFlowRouteVM is IFVMixerBlockMemberLine itemAsMemberline)
                                        {
                                            // A right-side member line leads to its node and its
                                            // connector; a left-side one leads back into its mixer
                                            // block.
                                            if (itemAsMemberline.MemberLineSide == EConnectorPosition.Right)
                                            {
                                                UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, itemAsMemberline.Node);
                                                UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, itemAsMemberline.GetConnectorFromMemberline());
                                            }
                                            else if (itemAsMemberline.MemberLineSide == EConnectorPosition.Left)
                                            {
                                                UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, itemAsMemberline.MixerBlock);
                                            }
                                        }
                                        else
                                        {
                                            // Mirror of the Left route rule, using the OutputNode
                                            // and that node's right routes.
                                            IFVHighlightViewModel obj = (itemAsFlowRouteVM.Model as FlowRoute).OutputNode;

                                            if (obj != null)
                                            {
                                                switch (HighlightRootState.Mode)
                                                {
                                                    case EHighlightMode.None:
                                                        break;
                                                    case EHighlightMode.Hover:
                                                        if (!(obj as IFVLazyObject).Model.IsHighlightByMouseHover)
                                                        {
                                                            candidates.Add(obj);
                                                        }
                                                        else
                                                        {
                                                            foreach (FlowRouteVM route in (itemAsFlowRouteVM.Model as FlowRoute).OutputNode.RightRouteCollection)
                                                            {
                                                                if (!route.Model.IsHighlightByMouseHover)
                                                                {
                                                                    candidates.Add(route);
                                                                }
                                                            }
                                                        }
                                                        break;
                                                    case EHighlightMode.ContextMenu:
                                                        if (!(obj as IFVLazyObject).Model.IsHighlightByContextMenu)
                                                        {
                                                            candidates.Add(obj);
                                                        }
                                                        break;
                                                }
                                            }
                                        }

                                        break;
                                    }
                                case EHighlightStrategy.AssociationUp:
                                    {
                                        // An association line climbs to its input node; when that
                                        // node is a channel, its owner, its copies and the copies'
                                        // owners are queued too.
                                        if (itemAsFlowRouteVM.FVObjectType.IsBMA360AssociationLine())
                                        {
                                            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, itemAsFlowRouteVM.InputNode);
                                            if (itemAsFlowRouteVM.InputNode is FVLazyChannelVM channelInputNode)
                                            {
                                                if (channelInputNode.Owner is not null) { UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, channelInputNode.Owner); }
                                                var copiedWireChannels = CanvasVM.Model.Nodes.GetAllCopiedChannelBySelectedChannel(channelInputNode);
                                                if (copiedWireChannels is not null)
                                                {
                                                    foreach (IFVLazyObject channel in copiedWireChannels)
                                                    {
                                                        UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, channel);
                                                        if (channel is FVLazyChannelVM channelReference && channelReference.Owner != null)
                                                        {
                                                            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, channelReference.Owner);
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        break;
                                    }
                                case EHighlightStrategy.AssociationDown:
                                    {
                                        // Same as the Up rule, starting from the line's output
                                        // node.
                                        if (itemAsFlowRouteVM.FVObjectType.IsBMA360AssociationLine())
                                        {
                                            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, itemAsFlowRouteVM.OutputNode);
                                            if (itemAsFlowRouteVM.OutputNode is FVLazyChannelVM channelOutputNode)
                                            {
                                                if (channelOutputNode.Owner is not null) { UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, channelOutputNode.Owner); }
                                                var copiedWireChannels = CanvasVM.Model.Nodes.GetAllCopiedChannelBySelectedChannel(channelOutputNode);
                                                if (copiedWireChannels is not null)
                                                {
                                                    foreach (IFVLazyObject channel in copiedWireChannels)
                                                    {
                                                        UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, channel);
                                                        if (channel is FVLazyChannelVM channelReference && channelReference.Owner != null)
                                                        {
                                                            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, channelReference.Owner);
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        break;
                                    }
                                default:
                                    break;
                            }
                        }
                    }
                }
            }

            return candidates.Distinct().ToList();
        }

        /// <summary>
        /// Adds obj only when it is non-null and its model does not already report the highlight
        /// flag of the given mode; None and any other mode add nothing. This filter keeps already
        /// lit objects from being queued again. Repeats can still enter the list, and Highlight
        /// removes them before returning.
        /// </summary>
        private void UpdatingCandidateHighlightItem(List<IFVHighlightViewModel> candidates, EHighlightMode state, IFVLazyObject obj)
        {
            if (obj != null)
            {
                switch (state)
                {
                    case EHighlightMode.None:
                        break;
                    case EHighlightMode.Hover:
                        if (!obj.Model.IsHighlightByMouseHover)
                            candidates.Add(obj);
                        break;
                    case EHighlightMode.ContextMenu:
                        if (!obj.Model.IsHighlightByContextMenu)
                            candidates.Add(obj);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Queues the connectors and member lines on one side of a mixer block whose nodes a
        /// configuration crosspoint pairs with rootNode, in either direction. &amp;&amp; binds
        /// tighter than ||, so each test reads as (input is root and output is node) or (input is
        /// node and output is root). Example: a crosspoint with input R and output M, where
        /// rootNode has RoomLocationID R and a line's node has M, queues that line and its
        /// connector. With no crosspoints, nothing is added.
        /// </summary>
        private void CheckAndUpdateMixerBlockInside(List<IFVHighlightViewModel> candidates, IFVMixerBlockMemberLine memberline, EConnectorPosition position, IFVLazyObject rootNode)
        {
            var crossPoints = this.CanvasVM.ConfigModel.Config.Crosspoints;
            // Collects every connector of the member line's block on the requested side, not just
            // the one attached to this line.
            var connectors = memberline.MixerBlock.GetAllConnectors(position);

            foreach (var connector in connectors)
            {
                foreach (var memberlinePointer in connector.MemberLines)    //  Block 內的其他靠近 Connector 的 Routes
                {
                    if (crossPoints.Length > 0)
                    {
                        foreach (var crossPoint in crossPoints)
                        {
                            // A line whose node is a group matches when any single member forms a
                            // crosspoint pair with the root.
                            if (memberlinePointer.Node is FVLazyGroupVM memberNodeAsGroup)  // Input Group Or Output Group
                            {
                                if (memberNodeAsGroup.Members.Any(
                                            member =>
                                            crossPoint.InputRoomLocationID.Equals(rootNode.Model.RoomLocationID) && crossPoint.OutputRoomLocationID.Equals(member.Model.RoomLocationID) ||
                                            crossPoint.InputRoomLocationID.Equals(member.Model.RoomLocationID) && crossPoint.OutputRoomLocationID.Equals(rootNode.Model.RoomLocationID)))   // Routes Inside RootGroup or Pair With RootGroup
                                {
                                    UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, memberlinePointer.GetConnectorFromMemberline());               // Block Inside 
                                    UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, memberlinePointer as IFVLazyObject);
                                }
                            }
                            else
                            {
                                // A line with a single node matches only on that node's own
                                // RoomLocationID.
                                if (crossPoint.InputRoomLocationID.Equals(rootNode.Model.RoomLocationID) && crossPoint.OutputRoomLocationID.Equals(memberlinePointer.Node.Model.RoomLocationID) ||
                                    crossPoint.InputRoomLocationID.Equals(memberlinePointer.Node.Model.RoomLocationID) && crossPoint.OutputRoomLocationID.Equals(rootNode.Model.RoomLocationID))  // Routes Pair With RootChannel
                                {
                                    UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, memberlinePointer.GetConnectorFromMemberline());               // Block Inside 
                                    UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, memberlinePointer as IFVLazyObject);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Queues a mic channel and, when its reference is assigned, what that reference points to
        /// plus its copies. The owner is queued in every case.
        /// </summary>
        private void ProcessingObjectInputTag(List<IFVHighlightViewModel> candidates, FVLazyChannelVM mic)
        {
            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, mic);
            if (mic.MicRef != null && mic.MicRef.IsAssigned)
            {
                // The tag text chooses the lookup: one text queues every channel instance at the
                // mic's ReferenceLocationID, the other queues the outputs that contain that
                // location as a virtual reference, and any other text queues neither.
                if (mic.MicRef.TagText.Equals("S"))
                {
                    var mics = CanvasVM.Model.Nodes.GetAllChannelInstancesByRoomLocationID(mic.Model.ReferenceLocationID);
                    foreach (var _object in mics)
                    {
                        UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, _object);
                    }
                }
                else if (mic.MicRef.TagText.Equals("C"))
                {
                    var outputs = CanvasVM.OutputReferenceManager.GetAllOutputThatContainVirtualRef(mic.Model.ReferenceLocationID);
                    foreach (var output in outputs)
                    {
                        UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, output);
                    }
                }

                // Copies are queued only when they carry a mic reference of their own, and each
                // such copy also brings its owner.
                var copiedWires = CanvasVM.Model.Nodes.GetAllCopiedChannelBySelectedChannel(mic);
                if (copiedWires != null)
                {
                    foreach (var _object in copiedWires)
                    {
                        if (_object is FVLazyChannelVM copiedWire)
                        {
                            if (copiedWire.MicRef != null)
                            {
                                var _ = copiedWire.MicRef.IsSelected;

                                UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, copiedWire);
                                if (copiedWire.Owner != null)
                                {
                                    UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, copiedWire.Owner);
                                }
                            }
                        }
                    }
                }
            }
            if (mic.Owner != null) // 必須檢查Mix Parent
            {
                UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, mic.Owner);
            }
        }

        /// <summary>
        /// Queues every mic assigned to the custom reference, together with each mic's owner and
        /// copies and the copies' owners. The manager may return null, and then nothing is added.
        /// </summary>
        private void ProcessingMicListAssignedCustomRef(List<IFVHighlightViewModel> candidates, EHighlightMode mode, FVLazyCustomReferenceVM customRefVM)
        {
            var assignedMics = CanvasVM.OutputReferenceManager.GetMicAssignedToCustomReference(customRefVM);

            if (assignedMics != null)
            {
                foreach (var mic in assignedMics)
                {
                    UpdatingCandidateHighlightItem(candidates, mode, mic);
                    // Besides highlighting, this changes selection: an unselected reference tag on
                    // each assigned mic, and on each of its copies, is selected through the
                    // selection manager.
                    if (mic.MicRef != null && !mic.MicRef.IsSelected)
                    {
                        CanvasVM.SelectionManager.SimplySelect(mic.MicRef);
                    }

                    if (mic.Owner != null)
                    {
                        UpdatingCandidateHighlightItem(candidates, mode, mic.Owner);
                    }

                    var copiedWires = CanvasVM.Model.Nodes.GetAllCopiedChannelBySelectedChannel(mic);
                    foreach (var _object in copiedWires)
                    {
                        UpdatingCandidateHighlightItem(candidates, mode, _object);
                        if (_object is FVLazyChannelVM copiedWire)
                        {
                            if (copiedWire.MicRef != null && !copiedWire.MicRef.IsSelected)
                            {
                                CanvasVM.SelectionManager.SimplySelect(copiedWire.MicRef);
                            }

                            if (copiedWire.Owner != null)
                            {
                                UpdatingCandidateHighlightItem(candidates, mode, copiedWire.Owner);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Queues every output assigned to the custom reference, together with its owner, its
        /// copies and the copies' owners; a null result from the manager adds nothing.
        /// </summary>
        private void ProcessingOutputAssignedCustomRef(List<IFVHighlightViewModel> candidates, EHighlightMode mode, FVLazyCustomReferenceVM customRefVM)
        {
            var assignedOutputs = CanvasVM.OutputReferenceManager.GetOutputAssignedToCustomReference(customRefVM);

            if (assignedOutputs != null)
            {
                foreach (var output in assignedOutputs)
                {
                    UpdatingCandidateHighlightItem(candidates, mode, output);
                    if (output.Owner != null)
                    {
                        UpdatingCandidateHighlightItem(candidates, mode, output.Owner);
                    }

                    var copiedWires = CanvasVM.Model.Nodes.GetAllCopiedChannelBySelectedChannel(output);
                    foreach (var _object in copiedWires)
                    {
                        UpdatingCandidateHighlightItem(candidates, mode, _object);
                        if (_object is FVLazyChannelVM copiedWire && copiedWire.Owner != null)
                        {
                            UpdatingCandidateHighlightItem(candidates, mode, copiedWire.Owner);
                        }
                    }
                }
            }
        } 

        /// <summary>
        /// Acts only on a tag owned by a channel whose type has right-side content. The output
        /// itself is always queued in that case. When the tag is a standard or custom output
        /// reference, the mics assigned to it are queued too, along with the group of each mic that
        /// belongs to one.
        /// </summary>
        private void ExecuteHighlightOutputTag(List<IFVHighlightViewModel> candidates, FVLazyTagVM tag)
        {
            if (tag.Owner is FVLazyChannelVM output)
            {
                if (DataTypeExtension.HasRightContent(output.FVObjectType))
                {
                    UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, output);
                    if (tag.IsStdOutputRef || tag.IsCustomOutputRef)
                    {
                        IEnumerable<IFVLazyObject> assignedMics;

                        // A standard reference looks up assigned mics by the output's own
                        // RoomLocationID, while a custom reference uses the tag's RoomLocationID.
                        if (tag.IsStdOutputRef) // <8> <7> <9>..
                        {
                            assignedMics = CanvasVM.OutputReferenceManager.GetMicAssignedToReference(output.Model.RoomLocationID);
                        }
                        else // Custom Output Reference <10>
                        {
                            assignedMics = CanvasVM.OutputReferenceManager.GetMicAssignedToReference(tag.Model.RoomLocationID);
                        }

                        foreach (var assignedMic in assignedMics)
                        {
                            UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, assignedMic);
                            if (FVExtension.IsMember(assignedMic, out FVLazyGroupVM groupVM))
                            {
                                UpdatingCandidateHighlightItem(candidates, HighlightRootState.Mode, groupVM);
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
