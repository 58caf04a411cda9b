using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BusinessModels;
using Common;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.ViewModels;
using DmsProtocol_V1;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// Deletes from the flow-view canvas. Requests (Delete key, context menu, merges of orphan
    /// channels, removed routes and tags) are sent to the kernel as deallocate commands, the ones
    /// of one request in one transaction (one undo step); the canvas then follows the kernel's
    /// reports: AssetDeallocatedHandler takes a removed object's node and its routes off the
    /// canvas, DeviceRemovedHandler redraws the channels a removed device leaves without
    /// hardware.
    /// </summary>
    public class DeallocationManager : SimpleViewModelBase
    {
        public DeallocationManager(CanvasVM canvasVM)
        {
            CanvasVM = canvasVM;
        }

        private CanvasVM CanvasVM { get; }

        private CConfig Config => CanvasVM.ConfigModel.Config;

        #region Kernel reports

        /// <summary>
        /// A node the kernel no longer holds: its routes, its group membership, its selection
        /// and the node itself leave the canvas. Null (no node for the object) does nothing.
        /// </summary>
        public void AssetDeallocatedHandler(IFVLazyObject node)
        {
            if (node == null)
            {
                return;
            }

            Application.Current.Dispatcher.Invoke(() =>
            {
                if (node is FVNodeBaseVM nodeVM)
                {
                    var routes = nodeVM.LeftRouteCollection
                        .Concat(nodeVM.RightRouteCollection)
                        .Concat(nodeVM.AssociationLineCollection)
                        .Distinct()
                        .ToList();
                    foreach (FlowRouteVM route in routes)
                    {
                        route.Select(false);
                        route.UnRoute();
                        CanvasVM.Model.Routes.Remove(route);
                    }
                    CanvasVM.SelectionManager.SimplyDeselect(nodeVM);
                }

                if (node is FVLazyChannelVM channel && channel.IsMember(out FVLazyGroupVM group))
                {
                    group.RemoveMember(channel);
                }

                CanvasVM.Model.Nodes.Remove(node);
                (node as IDisposable)?.Dispose();
                CanvasVM.ReIndexQuadTreeNode();
            });
        }

        /// <summary>
        /// Channels of a removed device stay in the design as orphans; their nodes are redrawn so
        /// they show it.
        /// </summary>
        public void DeviceRemovedHandler(object sender, DevicesChangedEventArgs args)
        {
            Application.Current?.Dispatcher.Invoke(() =>
            {
                foreach (FVLazyChannelVM channel in CanvasVM.Model.Nodes.OfType<FVLazyChannelVM>().ToList())
                {
                    channel.UpdateVisual();
                }
                foreach (FVLazyGroupVM group in CanvasVM.Model.Nodes.OfType<FVLazyGroupVM>().ToList())
                {
                    foreach (FVLazyChannelVM member in group.Members.ToList())
                    {
                        member.UpdateVisual();
                    }
                }
            });
        }

        #endregion

        #region Requests

        /// <summary>Delete key on the canvas: the selected nodes and routes, after asking.</summary>
        public void DeallocateByHotKey(Controls.CustomCanvas customCanvas)
        {
            var nodes = CanvasVM.SelectionManager.GetSelectedNodes().ToList();
            var routes = CanvasVM.SelectionManager.GetSelectedRoutes().ToList();
            if (!nodes.Any() && !routes.Any())
            {
                return;
            }
            if (!PromptMessage(nodes, routes, isFromKeyboardEvt: true))
            {
                return;
            }

            var transaction = CanvasVM.KernelManager.GetNewTransaction();
            if (routes.Any())
            {
                DeallocateRoutes(routes);
            }
            if (nodes.Any())
            {
                DeallocateNodes(nodes, true);
            }
            CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
        }

        /// <summary>The context menu's Delete: the nodes it was opened on, after asking.</summary>
        public void DeallocateNodesByContextMenu(List<IFVLazyObject> nodes)
        {
            if (nodes == null || !nodes.Any())
            {
                return;
            }
            if (!PromptMessage(nodes, new List<IFVLazyObject>(), isFromKeyboardEvt: false))
            {
                return;
            }

            var transaction = CanvasVM.KernelManager.GetNewTransaction();
            DeallocateNodes(nodes, true);
            CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
        }

        /// <summary>Deletes the crosspoints (and lines) of the routes; the caller owns the transaction.</summary>
        public void DeallocateRoutes(List<IFVLazyObject> routes)
        {
            if (routes != null && routes.Any())
            {
                CanvasVM.RouteManager.SendCmdDeleteRoutes(routes);
            }
        }

        /// <summary>
        /// Sends the deallocation of each node by its kind; the caller owns the transaction. With
        /// deleteRoutes the routes of a channel are deleted first (its summaries and lines with
        /// them); without, the channel's references are cleaned up with it only.
        /// </summary>
        public void DeallocateNodes(List<IFVLazyObject> nodes, bool deleteRoutes)
        {
            BusinessManager manager = BusinessManager.Manager;
            foreach (IFVLazyObject node in nodes.ToList())
            {
                switch (node)
                {
                    case FVLazyChannelVM channel:
                        if (deleteRoutes)
                        {
                            CanvasVM.RouteManager.SendCmdDeleteRoutes(channel);
                        }
                        ConfigModel.RemoveChannelAndCleanupReferences((IChannel)channel.Model.RefNode, Config, manager);
                        break;
                    case FVLazyGroupVM group:
                        ConfigModel.RemoveGroups(new[] { (CGroup)group.Model.RefNode }, Config, manager);
                        break;
                    case FVLazyGatingGroupVM gatingGroup:
                        ConfigModel.RemoveGatingGroups(new[] { (CGatingGroup)gatingGroup.Model.RefNode }, Config, manager);
                        break;
                    case FVMixerBlockVM mixerBlock:
                        ConfigModel.RemoveMixerBlocks(new[] { mixerBlock.DataModel }, Config, manager);
                        break;
                    case FVLazyBoundaryBoxVM boundaryBox:
                        ConfigModel.RemoveBoundaryBoxes(new[] { (CComponentBox)((FVBoundaryBoxModel)boundaryBox.Model).RefNode }, Config, manager);
                        break;
                    case FVLazyCustomReferenceVM customReference:
                        ConfigModel.RemoveVirtualReferences(new[] { (CVirtualReference)customReference.Model.RefNode }, Config, manager);
                        break;
                    case FVLazyCameraVM camera:
                        manager.SendCommand(new CDeAllocateCameraCmd
                        {
                            DeviceLocationID = camera.Model.LocationID.GetParentLocationID()
                        });
                        break;
                    case FVLazyTagVM tag:
                        DeallocateTag(tag);
                        break;
                }
            }
        }

        /// <summary>A reference tag: the reference it shows is unassigned (the tag node itself stays).</summary>
        public void DeallocateTag(FVLazyTagVM tag)
        {
            if (tag.IsMicRefTag)
            {
                CanvasVM.OutputReferenceManager.RemoveReferenceOfMicRefTag(tag);
            }
            else if (tag.IsStdOutputRef)
            {
                CanvasVM.OutputReferenceManager.RemoveReferenceOfOutputStdRefTag(tag);
            }
            else if (tag.IsCustomOutputRef)
            {
                CanvasVM.OutputReferenceManager.RemoveReferenceOfOutputCustomRefTag(tag);
            }
        }

        /// <summary>
        /// Asks before deleting, unless the user turned the question off
        /// (Settings.ShowDeallocateObjectsPossible, saved as soon as the box is unticked). True
        /// means go on. The question is the same from the keyboard and the menu.
        /// </summary>
        public bool PromptMessage(List<IFVLazyObject> nodes, List<IFVLazyObject> routes, bool isFromKeyboardEvt)
        {
            if (!Settings.Default.ShowDeallocateObjectsPossible)
            {
                return true;
            }

            bool showAgain = true;
            MessageBoxResult result = C1MessageBox.Show(Resources.ConfirmDeleteSelectedObjectsMessage, Resources.DeleteEllipsis,
                MessageBoxButton.OKCancel, MessageBoxImage.Warning, ref showAgain);
            if (!showAgain)
            {
                Settings.Default.ShowDeallocateObjectsPossible = false;
                Settings.Default.Save();
            }
            return result == MessageBoxResult.OK;
        }

        #endregion
    }
}
