/*
 * Drives the canvas right-click menu: one WPF ContextMenu is built from a ContextMenuResource's
 * items, and on each opening its item visibility is recalculated and it is shown. ShowContextMenu
 * collects the current selection, passes it to the resource through UpdateMaterials, asks the
 * resource's CanShowing predicates which Create, Remove and Delete sub-items apply, and collapses
 * the rest. The resource's command events are attached to the Execute handlers in the constructor
 * and detached in Dispose. Most handlers delegate to a manager on CanvasVM; the ones that change
 * several objects open a kernel transaction and close it with a bulk-operation stop command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DmsProtocol_V1;
using CommonUI.BussinessLogic;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using CommonUI.Views;
using UndoFramework;

namespace CommonUI.BussinessLogic
{
    using C1Logger;
    /// <summary>
    /// Holds one ContextMenuResource for its lifetime and one lazily built ContextMenu that is
    /// reused on every opening.
    /// </summary>
    public class ContextMenuManager : SimpleViewModelBase
    {
        #region Attributes
		/// <summary>
		/// Created on the first GenerateContextMenu call and then kept; later openings change only
		/// the Visibility of its existing items, never its ItemsSource.
		/// </summary>
		private System.Windows.Controls.ContextMenu _contextMenu;
		/// <summary>
		/// Owns the menu items, the visibility predicates and the command events; created in the
		/// constructor from the active config and the canvas model, and set to null by
		/// UnsubscribeEvent.
		/// </summary>
		private ContextMenuResource _resource;
        #endregion

        #region Properties
        /// <summary>
        /// Refreshed from the canvas config model on every ShowContextMenu call, so it follows a
        /// config that changes after construction.
        /// </summary>
        public CConfig ActiveConfig { get; private set; }
        public CanvasVM CanvasVM { get; }

        /// <summary>
        /// The extra arguments of the latest ShowContextMenu call, overwritten on every menu
        /// generation and exposed read-only through Payload.
        /// </summary>
        private object[] _payload;
        public object[] Payload { get { return _payload; } }

        /// <summary>
        /// Reads the owner held by the resource; each opening passes the clicked item to the
        /// resource as ownerObject in UpdateMaterials, and ShowHideAssociationLine reads this
        /// value.
        /// </summary>
        public IFVLazyObject OwnerObject
        {
            get
            {
                return _resource.OwnerObject;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Order matters: CanvasVM must be set before the config and the model are read from it,
        /// and the resource must exist before SubscribeEvents attaches handlers to it.
        /// </summary>
        public ContextMenuManager(CanvasVM canvasVM)
        {
            // If any step throws, the exception is caught and the remaining steps are skipped, so
            // _resource can stay null; SubscribeEvents and UnsubscribeEvent both check for that.
            try
            {
                CanvasVM = canvasVM;
                ActiveConfig = CanvasVM.ConfigModel.Config;
                _resource = new ContextMenuResource(ActiveConfig, CanvasVM.Model);

                SubscribeEvents();
            }
            catch (Exception)
            {
            }
        }
        #endregion Cosntructor

        #region Memory Manager
		/// <summary>
		/// Detaches every resource event handler and drops the resource reference; the ContextMenu
		/// and CanvasVM references are left as they are.
		/// </summary>
		public void Dispose()
        {
            UnsubscribeEvent();
        }
        #endregion Memory Manager

        #region Events

        /// <summary>
        /// Each += here has a matching -= in UnsubscribeEvent; a handler added here but not removed
        /// there would keep this manager reachable from the resource's event lists after Dispose.
        /// </summary>
        private void SubscribeEvents()
        {
            if (_resource == null) return;
            _resource.ExecuteCreateMixerBlockEvent += ExecuteCreateMixerBlock;
            _resource.ExecuteCreateRoutingGroupEvent += ExecuteCreateRoutingGroup;
            _resource.ExecuteCreateBoundaryBoxEvent += ExecuteCreateBoundaryBox;

            _resource.ExecuteRemoveAllMembersEvent += ExecuteRemoveAllMembers;
            _resource.ExecuteRemoveAllCamerasEvent += ExecuteRemoveAllCameras;
            _resource.ExecuteRemoveReferencesEvent += ExecuteRemoveReferences;
            _resource.ExecuteRemoveFromGatingGroupEvent += ExecuteRemoveFromGatingGroup;
            _resource.ExecuteAssignGatingGroupEvent += ExecuteAssignGatingGroup;

            _resource.ExecuteDeleteObjectEvent += ExecuteDeleteObject;
            _resource.ExecuteDeleteRouteEvent += ExecuteDeleteRoute;

            _resource.ExecuteCopyEvent += ExecuteCopyObject;
            _resource.ExecutePasteEvent += ExecutePasteObject;

            _resource.ExecuteUngroupEvent += ExecuteUngroup;
            _resource.ExecuteExpandOrCollapseEvent += ExecuteExpandOrCollapse;

            _resource.ExecuteHighlightEvent += ExecuteHighlight;
            _resource.ExecuteShowMiniMatrixEvent += ExecuteShowMiniMatrix;
            _resource.ExecuteShowMiniMatrixWithMXBEvent += ExecuteShowMiniMatrixWithMXB;
            _resource.ExecuteShowPropertiesEvent += ExecuteShowProperties;
            _resource.ExecuteFitToPageEvent += ExecuteFitToPage;

            _resource.ExecuteApplyTemplateEvent += ExecuteApplyTemplate;
            _resource.ExecuteSaveAsTemplateEvent += ExecuteSaveAsTemplate;

            _resource.ExecuteHideOrDisplayRouteEvent += ExecuteHideOrShowRoutes;

            // The edit-colored-boxes event goes to EditBoundaryBox, which has no Execute prefix.
            _resource.ExecuteEditColoredBoxesEvent += EditBoundaryBox;

            // These three events use an Evt suffix; their handlers toggle association lines and
            // straighten the selected routes.
            _resource.ExecuteShowHideVoiceLiftAssociationEvt += ShowHideAssociationLine;
            _resource.ExecuteBeautifyRoutesAlignmentLeftEvt += BeautifyRoutesAlignmentLeft;
            _resource.ExecuteBeautifyRoutesAlignmentRightEvt += BeautifyRoutesAlignmentRight;
        }

        private void UnsubscribeEvent()
        {
            if (_resource != null)
            {
                _resource.ExecuteCreateMixerBlockEvent -= ExecuteCreateMixerBlock;
                _resource.ExecuteCreateRoutingGroupEvent -= ExecuteCreateRoutingGroup;
                _resource.ExecuteCreateBoundaryBoxEvent -= ExecuteCreateBoundaryBox;

                _resource.ExecuteRemoveAllMembersEvent -= ExecuteRemoveAllMembers;
                _resource.ExecuteRemoveAllCamerasEvent -= ExecuteRemoveAllCameras;
                _resource.ExecuteRemoveFromGatingGroupEvent -= ExecuteRemoveFromGatingGroup;
                _resource.ExecuteRemoveReferencesEvent -= ExecuteRemoveReferences;
                _resource.ExecuteAssignGatingGroupEvent -= ExecuteAssignGatingGroup;

                _resource.ExecuteDeleteObjectEvent -= ExecuteDeleteObject;
                _resource.ExecuteDeleteRouteEvent -= ExecuteDeleteRoute;

                _resource.ExecuteCopyEvent -= ExecuteCopyObject;
                _resource.ExecutePasteEvent -= ExecutePasteObject;

                _resource.ExecuteUngroupEvent -= ExecuteUngroup;
                _resource.ExecuteExpandOrCollapseEvent -= ExecuteExpandOrCollapse;

                _resource.ExecuteHighlightEvent -= ExecuteHighlight;
                _resource.ExecuteShowMiniMatrixEvent -= ExecuteShowMiniMatrix;
                _resource.ExecuteShowMiniMatrixWithMXBEvent -= ExecuteShowMiniMatrixWithMXB;
                _resource.ExecuteShowPropertiesEvent -= ExecuteShowProperties;
                _resource.ExecuteFitToPageEvent -= ExecuteFitToPage;

                _resource.ExecuteApplyTemplateEvent -= ExecuteApplyTemplate;
                _resource.ExecuteSaveAsTemplateEvent -= ExecuteSaveAsTemplate;

                _resource.ExecuteHideOrDisplayRouteEvent -= ExecuteHideOrShowRoutes;

                _resource.ExecuteEditColoredBoxesEvent -= EditBoundaryBox;

                _resource.ExecuteShowHideVoiceLiftAssociationEvt -= ShowHideAssociationLine;

                _resource.ExecuteBeautifyRoutesAlignmentLeftEvt -= BeautifyRoutesAlignmentLeft;
                _resource.ExecuteBeautifyRoutesAlignmentRightEvt -= BeautifyRoutesAlignmentRight;
            }
            // Runs even when _resource was already null, so a second Dispose call does nothing
            // more.
            _resource = null;
        }

        #endregion Events
        #region Methods

        private void UpdatedActiveConfig(CConfig config)
        {
            ActiveConfig = config;
        }

		/// <summary>
		/// Returns at once when the canvas has no model; otherwise it refreshes ActiveConfig,
		/// converts the clicked item to IFVLazyObject to act as the owner, builds the menu from the
		/// current selection and opens it.
		/// </summary>
		internal void ShowContextMenu(CanvasVM canvasVM , object item, params object[] payload)
        {
            if(canvasVM.Model == null)
            {
                return;
            }

            UpdatedActiveConfig(canvasVM.ConfigModel.Config);
            var interact = ConvertHelper.ToIFVLazyObject(item);
            // Each selection is turned into a list with ToList, so the resource gets a snapshot
            // taken at the moment of the click; the gating group argument holds every gating group
            // on the canvas, selected or not.
            canvasVM.Model.ContextMenu =
            			GenerateContextMenu(CanvasVM.SelectionManager.GetSelectedTags().ToList(),
										CanvasVM.SelectionManager.GetSelectedCameras().ToList(),
                                        CanvasVM.SelectionManager.GetSelectedChannels().ToList(),
                                        CanvasVM.SelectionManager.GetSelectedRoutingGroups().ToList(),
                                        CanvasVM.SelectionManager.GetSelectedGatingGroups().ToList(),
										CanvasVM.SelectionManager.GetSelectedRoutes().ToList(),
										CanvasVM.SelectionManager.GetSelectedBoundaryBoxes().ToList(),
                                        CanvasVM.SelectionManager.GetSelectedMixerBlocks().ToList(),
                                        CanvasVM.SelectionManager.GetSelectedCustomRefs().ToList(),
                                        CanvasVM.Model.Nodes.GetAllGatingGroup(),
                                        interact,
                                        payload);
            // GenerateContextMenu can return null; the model's menu is then set to null and
            // nothing is opened.
            if (canvasVM.Model.ContextMenu != null)
		    {
		        canvasVM.Model.ContextMenu.IsOpen = true;
		    }
        }

        /// <summary>
        /// Context menu is generated where it uses for FVProperties and FVCanvas(Nodes).
        /// FVProperties should only work in propertie's owner resource
        /// FVCanvas should work for more than 1
        /// </summary>
        /// <param name="selectedTags"></param>
        /// <param name="selectedCameras"></param>
        /// <param name="selectedChannels"></param>
        /// <param name="selectedRoutingGroups"></param>
        /// <param name="selectedGatingGroups"></param>
        /// <param name="ownerObject"></param>
        /// <param name="listGatingGroupAllocated"></param>
        /// <returns></returns>
        private ContextMenu GenerateContextMenu(List<IFVLazyObject> selectedTags,
                                                List<IFVLazyObject> selectedCameras,
                                                List<IFVLazyObject> selectedChannels,
                                                List<IFVLazyObject> selectedRoutingGroups,
                                                List<IFVLazyObject> selectedGatingGroups,
                                                List<IFVLazyObject> selectedRoutes,
                                                List<IFVLazyObject> selectedBoundaryBoxes,
                                                List<IFVLazyObject> selectedMixerBlocks,
                                                List<IFVLazyObject> selectedCustomRefs,
                                                List<IFVLazyObject> listGatingGroupAllocated,
                                                IFVLazyObject ownerObject,
                                                object[] payload)
        {
            // On the first call ItemsSource is filled from the resource; later calls reuse the
            // same menu and item objects, so visibility set at a previous opening stays until it
            // is overwritten below.
            if (_contextMenu == null)
            {
                _contextMenu = new ContextMenu();
                _contextMenu.ItemsSource = _resource.GetAllMenuItems();
            }
            _payload = payload;

        	// Runs before any CanShowing predicate is asked, so the resource holds this opening's
        	// selection and owner when it answers.
        	_resource.UpdateMaterials(selectedCameras, selectedChannels, selectedRoutingGroups, selectedGatingGroups, 
                                      selectedRoutes, selectedBoundaryBoxes, selectedMixerBlocks, selectedCustomRefs, 
                                      listGatingGroupAllocated, ownerObject, selectedTags);

            // Every EMenuItemType value goes into this list, so every top-level item is made
            // visible; the null return below is taken only when the enum has no values.
            var listShowingMenuItems = Enum.GetValues(typeof(EMenuItemType)).Cast<EMenuItemType>().ToList();
            if (!listShowingMenuItems.Any())
            {
                return null;
            }

            // Each list starts as the full ESubMenuItemType set and loses the entries whose
            // predicate answers false.
            List<ESubMenuItemType> createMenuSubItems, removeMenuSubItems, deleteMenuSubItems;
            CalculateShowingCreateMenuSubItems(listShowingMenuItems, out createMenuSubItems, out removeMenuSubItems, out deleteMenuSubItems);

            // Top-level visibility is set first, then each of the three sub-menus is set from its
            // own list; example: when CanShowingDeleteRouteMenu is false, Route is dropped from
            // the Delete list and the Route entry under Delete is collapsed.
            ShowOrCollapseMenuItems(listShowingMenuItems);
            ShowOrCollapseSubMenuItems(EMenuItemType.Create, createMenuSubItems);
            ShowOrCollapseSubMenuItems(EMenuItemType.Remove, removeMenuSubItems);
            ShowOrCollapseSubMenuItems(EMenuItemType.Delete, deleteMenuSubItems);

            return _contextMenu;
        }

        /// <summary>
        /// The three lists start from the full set of sub-item types; a sub-item that the resource
        /// places under a parent but that parent's calculation never tests therefore stays visible.
        /// </summary>
        private void CalculateShowingCreateMenuSubItems(List<EMenuItemType> toShowingMenuItems,
                                                        out List<ESubMenuItemType> createMenuSubItems,
                                                        out List<ESubMenuItemType> removeMenuSubItems,
                                                        out List<ESubMenuItemType> deleteMenuSubItems)
        {
            createMenuSubItems = Enum.GetValues(typeof(ESubMenuItemType)).Cast<ESubMenuItemType>().ToList();
            removeMenuSubItems = Enum.GetValues(typeof(ESubMenuItemType)).Cast<ESubMenuItemType>().ToList();
            deleteMenuSubItems = Enum.GetValues(typeof(ESubMenuItemType)).Cast<ESubMenuItemType>().ToList();

            // Because the list holds every menu type, each of the three calculations runs once per
            // generation; all other menu types fall through the switch.
            foreach (var menuItem in toShowingMenuItems)
            {
                switch (menuItem)
                {
                    case EMenuItemType.Create:
                        CalculateShowingCreateSubMenu(createMenuSubItems);
                        break;
                    case EMenuItemType.Remove:
                        CalculateShowingRemoveSubMenu(removeMenuSubItems);
                        break;
                    case EMenuItemType.Delete:
                        CalculateShowingDeleteSubMenu(deleteMenuSubItems);
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the menu that ShowContextMenu stored on the canvas model, closes it if open, and
        /// returns true when it is closed after the call.
        /// </summary>
        internal bool TurnOffContextMenuByMiddleMouseClick()
        {
            if (CanvasVM.Model.ContextMenu.IsOpen)
            {
                CanvasVM.Model.ContextMenu.IsOpen = false;
            }
            return !CanvasVM.Model.ContextMenu.IsOpen;
        }
        #endregion Methods

        #region Showing Create Menu Items
        /// <summary>
        /// Walks every sub-item type but acts only on Group, MixerBlock and BoundaryBox, once each;
        /// every other type is left in the Create list.
        /// </summary>
        private void CalculateShowingCreateSubMenu(List<ESubMenuItemType> createMenuSubItems)
        {
            foreach (var saleType in Enum.GetValues(typeof(ESubMenuItemType)))
            {
                if (!(saleType is ESubMenuItemType)) continue;
                switch ((ESubMenuItemType)saleType)
                {
                    case ESubMenuItemType.Group:
                        CalculateShowingCreateGroupMenu(createMenuSubItems);
                        break;
                    case ESubMenuItemType.MixerBlock:
                        CalculateShowingCreateMixerBlockMenu(createMenuSubItems);
                        break;
                        case ESubMenuItemType.BoundaryBox:
                        CalculateShowingCreateBoundaryBoxMenu(createMenuSubItems);
                        break;
                }
            }
        }

        /// <summary>
        /// Each helper in this and the next two regions removes one entry when its predicate is
        /// false; List.Remove does nothing if the entry is already absent.
        /// </summary>
        private void CalculateShowingCreateBoundaryBoxMenu(List<ESubMenuItemType> createMenuSubItems)
        {
            if (!_resource.CanShowingCreateBoundaryBoxSubMenu())
            {
                createMenuSubItems.Remove(ESubMenuItemType.BoundaryBox);
            }
        }

        private void CalculateShowingCreateMixerBlockMenu(List<ESubMenuItemType> createMenuSubItems)
        {
            if (!_resource.CanShowingCreateMixerBlockSubMenu())
            {
                createMenuSubItems.Remove(ESubMenuItemType.MixerBlock);
            }
        }

        private void CalculateShowingCreateGroupMenu(List<ESubMenuItemType> createMenuSubItems)
        {
            if (!_resource.CanShowingCreateGroupSubMenu())
            {
                createMenuSubItems.Remove(ESubMenuItemType.Group);
            }    
        }
        #endregion

        #region Showing Remove Menu Items
        /// <summary>
        /// Acts on GatingGroup, AllMembers, AllCameras and References; the order of the checks does
        /// not matter, since each one removes a different entry.
        /// </summary>
        private void CalculateShowingRemoveSubMenu(List<ESubMenuItemType> removeMenuSubItems)
        {
            foreach (var saleType in Enum.GetValues(typeof(ESubMenuItemType)))
            {
                if (!(saleType is ESubMenuItemType)) continue;
                switch ((ESubMenuItemType)saleType)
                {
                    case ESubMenuItemType.GatingGroup:
                        CalculateShowingRemoveFromGatingGroupMenu(removeMenuSubItems);
                        break;
                    case ESubMenuItemType.AllMembers:
                        CalculateShowingRemoveAllMembersMenu(removeMenuSubItems);
                        break;
                    case ESubMenuItemType.AllCameras:
                        CalculateShowingRemoveAllCamerasMenu(removeMenuSubItems);
                        break;
                    case ESubMenuItemType.References:
                        CalculateShowingRemoveReferencesMenu(removeMenuSubItems);
                        break;
                }
            }
        }

        private void CalculateShowingRemoveFromGatingGroupMenu(List<ESubMenuItemType> removeMenuSubItems)
        {
            if (!_resource.CanShowingRemoveFromGatingGroupSubMenu())
            {
                removeMenuSubItems.Remove(ESubMenuItemType.GatingGroup);
            }
        }

        private void CalculateShowingRemoveAllCamerasMenu(List<ESubMenuItemType> removeMenuSubItems)
        {
            if (!_resource.CanShowingRemoveAllCamerasSubMenu())
            {
                removeMenuSubItems.Remove(ESubMenuItemType.AllCameras);
            }
        }

        private void CalculateShowingRemoveReferencesMenu(List<ESubMenuItemType> removeMenuSubItems)
        {
            if (!_resource.CanShowingRemoveReferencesSubMenu())
            {
                removeMenuSubItems.Remove(ESubMenuItemType.References);
            }
        }

        private void CalculateShowingRemoveAllMembersMenu(List<ESubMenuItemType> removeMenuSubItems)
        {
            if (!_resource.CanShowingRemoveAllMembersSubMenu())
            {
                removeMenuSubItems.Remove(ESubMenuItemType.AllMembers);
            }
        }
        #endregion

        #region Showing Delete Menu Items
        /// <summary>
        /// Tests only Route and SubMenuObject; example: with CanShowingDeleteRouteMenu false and
        /// CanShowingDeleteObjectsMenu true, Route is removed and SubMenuObject is kept, so only
        /// the object entry under Delete stays visible.
        /// </summary>
        private void CalculateShowingDeleteSubMenu(List<ESubMenuItemType> deleteMenuSubItems)
        {
            foreach (var saleType in Enum.GetValues(typeof(ESubMenuItemType)))
            {
                if (!(saleType is ESubMenuItemType)) continue;
                switch ((ESubMenuItemType)saleType)
                {
                    case ESubMenuItemType.Route:
                        CalculateShowingDeleteRouteMenu(deleteMenuSubItems);
                        break;
                    case ESubMenuItemType.SubMenuObject:
                        CalculateShowingDeleteObjectsMenu(deleteMenuSubItems);
                        break;
                }
            }
        }

        private void CalculateShowingDeleteRouteMenu(List<ESubMenuItemType> deleteMenuSubItems)
        {
            if (!_resource.CanShowingDeleteRouteMenu())
            {
                deleteMenuSubItems.Remove(ESubMenuItemType.Route);
            }
        }

        private void CalculateShowingDeleteObjectsMenu(List<ESubMenuItemType> deleteMenuSubItems)
        {
            if (!_resource.CanShowingDeleteObjectsMenu())
            {
                deleteMenuSubItems.Remove(ESubMenuItemType.SubMenuObject);
            }
        }
        #endregion

        #region ShowOrCollapseMenuItems
        /// <summary>
        /// Sets Visibility on every entry of the resource's top-level dictionary, Visible when its
        /// key is in the list and Collapsed otherwise, so the state left by a previous opening is
        /// always replaced.
        /// </summary>
        private void ShowOrCollapseMenuItems(List<EMenuItemType> toShowingMenuItems)
        {
            foreach (var item in _resource.MenuItemDic)
            {
                ShowOrCollapseMenuItem(item.Value, toShowingMenuItems.Contains(item.Key));
            }
        }

        /// <summary>
        /// Same rule for the children of one parent, taken from the resource's sub-menu dictionary
        /// under that parent's key.
        /// </summary>
        private void ShowOrCollapseSubMenuItems(EMenuItemType parentMenu, List<ESubMenuItemType> toShowingSubMenuItems)
        {
            foreach (var item in _resource.SubMenuItemDic[parentMenu])
            {
                ShowOrCollapseMenuItem(item.Value, toShowingSubMenuItems.Contains(item.Key));
            }
        }

        /// <summary>
        /// Collapsed rather than Hidden, so a hidden entry takes up no space in the menu.
        /// </summary>
        private void ShowOrCollapseMenuItem(MenuItem menuItem, bool isShowed)
        {
            if (isShowed)
            {
                menuItem.Visibility = Visibility.Visible;
            }
            else
            {
                menuItem.Visibility = Visibility.Collapsed;
            }
        }
        #endregion

        #region Executions
        internal void ExecuteCreateMixerBlock()
        {
            // Usually allocation events is executed by it's ConnectableChanged event.
            // But this event getting called asynchronously. Therefore, when multiple connectables are selected and
            // try to create Mixer Block, each connectables should be len to allocate mixer block itself at the same time. 
            // But connectables previously already allocated mixer block and context menu will get updated with the menu item.
            // To prevent this, use this method.
            CanvasVM.AllocationManager.CreateResouceByContextMenu(this, EAllocateResource.MixerBlock, null);
        }

        /// <summary>
        /// The channels carried by the resource event go unchanged to the allocation manager as the
        /// nodes for the new group.
        /// </summary>
        internal void ExecuteCreateRoutingGroup(List<IFVLazyObject> channels)
        {
            CanvasVM.AllocationManager.CreateResouceByContextMenu(this, EAllocateResource.Group, channels);
        }

        /// <summary>
        /// No node list is passed; only the resource kind tells the allocation manager what to
        /// create.
        /// </summary>
        internal void ExecuteCreateBoundaryBox()
        {
            CanvasVM.AllocationManager.CreateResouceByContextMenu(this, EAllocateResource.ComponentBox, null);
        }

        /// <summary>
        /// Removes all current members in one call, identified by the group's room location; a null
        /// object or a model that is not FVGatingGroupModel makes it return without changes.
        /// </summary>
        internal void ExecuteRemoveAllMembers(IFVLazyObject gatingGroup)
        {
            if (gatingGroup == null) return;

            var gatingGroupModel = gatingGroup.Model as FVGatingGroupModel;

            if (gatingGroupModel != null)
            {
                CanvasVM.GatingGroupManager.RemoveMembers(gatingGroupModel.Members.Select(member => (FVNodeBase)member.Model).ToList(), gatingGroupModel.RoomLocationID);
            }
        }

        internal void ExecuteRemoveAllCameras(IFVLazyObject gg)
        {
            // The cameras are found on the canvas by the gating group's room location rather than
            // read from the group's member list; every removal runs inside one transaction, and
            // any other object type is ignored.
            var gatingGroup = gg as FVLazyGatingGroupVM;

            if (gatingGroup != null)
            {
                var transaction = CanvasVM.KernelManager.GetNewTransaction();

                foreach (var camera in CanvasVM.Model.Nodes.GetCameraAssignedToGating(gatingGroup.Model.RoomLocationID))
                {
                    CanvasVM.GatingGroupManager.RemoveCameraFromGatingGroup(camera);
                }

                CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
            }
        }

        internal void ExecuteRemoveReferences(List<IFVLazyObject> tags)
        {
            // The deallocation prompt comes first, with an empty second list, and a false answer
            // returns before any transaction is opened.
            if (!CanvasVM.DeallocationManager.PromptMessage(tags, new List<IFVLazyObject>(), isFromKeyboardEvt: false))
                return;

            var transaction = CanvasVM.KernelManager.GetNewTransaction();

            foreach (var tag in tags)
            {
                // The flags are checked in order (mic reference, then standard output reference,
                // then custom output reference) and only the first true one is acted on; tags with
                // none of the flags, or that are not FVLazyTagVM, are skipped.
                var tagVm = tag as FVLazyTagVM;

                if (tagVm != null)
                {
                    if (tagVm.IsMicRefTag)
                    {
                        CanvasVM.OutputReferenceManager.RemoveReferenceOfMicRefTag(tagVm);
                    }
                    else if (tagVm.IsStdOutputRef)
                    {
                        CanvasVM.OutputReferenceManager.RemoveReferenceOfOutputStdRefTag(tagVm);
                    }
                    else if (tagVm.IsCustomOutputRef)
                    {
                        CanvasVM.OutputReferenceManager.RemoveReferenceOfOutputCustomRefTag(tagVm);
                    }
                }
            }

            CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
        }

        /// <summary>
        /// Channels are recognised by their model type and removed from the gating group named by
        /// their own GatingGroupVM; other items are tried as camera view models and anything else
        /// is skipped, all inside one transaction.
        /// </summary>
        internal void ExecuteRemoveFromGatingGroup(List<IFVLazyObject> items)
        {
            if (items == null) return;
            
            var transaction = CanvasVM.KernelManager.GetNewTransaction();

            foreach (var item in items)
            {
                var channel = item.Model as FVChannelModel;

                if (channel != null)
                {
                    CanvasVM.GatingGroupManager.RemoveMember(channel, channel.GatingGroupVM.Model.RoomLocationID);
                }
                else
                {
                    var camera = item as FVLazyCameraVM;

                    if (camera != null)
                    {
                        CanvasVM.GatingGroupManager.RemoveCameraFromGatingGroup(camera);
                    }
                }
            }

            CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
        }

        internal void ExecuteAssignGatingGroup(List<IFVLazyObject> listNodeTobeAssigning)
        {
            if (listNodeTobeAssigning != null)
            {
                // Only the first node decides the dialog state, and it must be a camera or nothing
                // happens; the whole list is still what gets assigned later.
                var nodeTobeAssigning = listNodeTobeAssigning.FirstOrDefault() as FVLazyCameraVM;

                if (nodeTobeAssigning != null)
                {
                    int listCount = CanvasVM.Model.Nodes.GetAllGatingGroup().Count;
                    List<OptionalDialogItem> gatingGroupOption = new List<OptionalDialogItem>();
                    // The create entry takes ID 0, so picking it goes to the creation branch below
                    // instead of to an existing gating group.
                    gatingGroupOption.Add(new OptionalDialogItem(ID: 0, Name: Properties.Resources.CreateGatingGroup, IconSource: string.Empty, allowMultiSelect: true));
                    foreach (var ggNode in CanvasVM.Model.Nodes.GetAllGatingGroup())
                    {
                        var option = new OptionalDialogItem(ID: (ggNode.Model as FVGatingGroupModel).GatingGroupIndex, Name: (ggNode.Model as FVGatingGroupModel).Name, IconSource: null, allowMultiSelect: true);
                        // Example: a camera assigned to index 2, with groups 1 and 2 present,
                        // gives options 0 (create), 1, and 2 checked and not selectable; an
                        // unassigned camera matches none, so the create entry is checked instead.
                        option.IsChecked = nodeTobeAssigning.AssignedGatingGroupIndex == option.ID;
                        option.AvailableToSelect = !option.IsChecked;
                        gatingGroupOption.Add(option);
                    }
                    if (!gatingGroupOption.Any(x => x.IsChecked == true))
                    {
                        gatingGroupOption.First().IsChecked = true;
                    }
                    var selectedOption = OptionalDialog.Show(gatingGroupOption, Properties.Resources.SelectGatingGroup, "", null);
                    // A null result returns with no change.
                    if (selectedOption == null)
                    {
                        return;
                    }
                    // Looked up before the ID check, so for the create choice it finds no group
                    // and is not used.
                    var ggNodeToassign = CanvasVM.Model.Nodes.GetAllGatingGroup().Find(gating => (gating.Model as FVGatingGroupModel).GatingGroupIndex == selectedOption.ID);
                    CheckForCameraTruthConfigAssociation(nodeTobeAssigning);

                    // If a truth config is associated with the camera, the user is warned with the
                    // camera's name and any answer other than Yes cancels; without an association
                    // no prompt appears.
                    if (CheckForCameraTruthConfigAssociation(nodeTobeAssigning) && C1MessageBox.Show(string.Format(Properties.Resources.CameraRemovalWarning, nodeTobeAssigning.Name) + "," + Properties.Resources.Continue
                        + "?", Properties.Resources.Warning, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                    {
                        return;
                    }
                    if (selectedOption != null)
                    {
                        if (selectedOption.ID == 0)
                        {
                            // Creation receives the whole node list, not only the first camera.
                            CanvasVM.AllocationManager.CreateResouceByContextMenu(this, EAllocateResource.GatingGroup, listNodeTobeAssigning);
                        }
                        else
                        {
                            // A selected index with no matching gating group returns before any
                            // transaction is opened.
                            if (ggNodeToassign == null)
                                return;                            
                            UndoFramework.Transaction transaction = CanvasVM.KernelManager.GetNewTransaction();
                            CanvasVM.GatingGroupManager.RequestAddMemberToGatingGroup(ggNodeToassign.Model.RoomLocationID, listNodeTobeAssigning);
                            CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Overload for a caller that already knows a gating group's stack location: that group is
        /// pre-checked and disabled in the dialog, and every camera on the canvas is added to the
        /// group the user picks instead.
        /// </summary>
        internal void ExecuteAssignGatingGroup(CLocationID ggStackLocationToSelect, Window parentWindow)
        {
            List<IFVLazyObject> listNodeTobeAssigning = CanvasVM.Model.Nodes.GetAllCameras().ToList();
            FVGatingGroupModel currentGGModel = null;
            int listCount = CanvasVM.Model.Nodes.GetAllGatingGroup().Count;
            List<OptionalDialogItem> gatingGroupOption = new List<OptionalDialogItem>();
            foreach (var ggNode in CanvasVM.Model.Nodes.GetAllGatingGroup())
            {
                var option = new OptionalDialogItem(ID: (ggNode.Model as FVGatingGroupModel).GatingGroupIndex, Name: (ggNode.Model as FVGatingGroupModel).Name, IconSource: null, allowMultiSelect: true);
                if (ggStackLocationToSelect == (ggNode.Model as FVGatingGroupModel).StackLocationID)
                {
                    option.IsChecked = true;
                    option.AvailableToSelect = false;
                    currentGGModel = ggNode.Model as FVGatingGroupModel;
                }
                gatingGroupOption.Add(option);
            }
            var selectedOption = OptionalDialog.Show(gatingGroupOption, Properties.Resources.SelectGatingGroup, string.Empty, parentWindow);
            // Choosing the index of the group that is already current returns with no change.
            if (selectedOption == null || selectedOption.ID == currentGGModel.GatingGroupIndex)
            {
                return;
            }
            var ggNodeToassign = CanvasVM.Model.Nodes.GetAllGatingGroup().Find(gating => (gating.Model as FVGatingGroupModel).GatingGroupIndex == selectedOption.ID);
            // The association warning is checked against the first camera whose gating group stack
            // location matches the current group.
            var cameraTobeAssigned = CanvasVM.Model.Nodes.GetAllCameras().Select(x => x as FVLazyCameraVM).First(x => x.Model.GatingGroupStackLocationID == currentGGModel.StackLocationID);
            CheckForCameraTruthConfigAssociation(cameraTobeAssigned);

            if (CheckForCameraTruthConfigAssociation(cameraTobeAssigned) && C1MessageBox.Show(string.Format(Properties.Resources.CameraRemovalWarning, cameraTobeAssigned.Name) + "," + Properties.Resources.Continue
                    + "?", Properties.Resources.Warning, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
            {
                return;
            }
            if (selectedOption != null)
            {
                if (ggNodeToassign == null)
                    return;
                UndoFramework.Transaction transaction = CanvasVM.KernelManager.GetNewTransaction();
                // listNodeTobeAssigning holds every camera on the canvas, read at the start of
                // this method.
                CanvasVM.GatingGroupManager.RequestAddMemberToGatingGroup(ggNodeToassign.Model.RoomLocationID, listNodeTobeAssigning);
                CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
            }
        }

        /// <summary>
        /// Asks the kernel manager whether any truth config is tied to the camera model's
        /// LocationID.
        /// </summary>
        internal bool CheckForCameraTruthConfigAssociation(FVLazyCameraVM cameraVM)
        {
            if (CanvasVM.KernelManager.IsAnyTruthConfigAssociatedWithCamera(cameraVM.Model.LocationID))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// No transaction is opened here, unlike route deletion below; the deallocation manager
        /// receives the items directly.
        /// </summary>
        internal void ExecuteDeleteObject(List<IFVLazyObject> tobeDeleteItems)
        {
            CanvasVM.DeallocationManager.DeallocateNodesByContextMenu(tobeDeleteItems);
        }

        internal void ExecuteDeleteRoute(List<IFVLazyObject> tobeDeleteRoutes)
        {
            // All route deallocations share a single transaction.
            var transaction = CanvasVM.KernelManager.GetNewTransaction();
            CanvasVM.DeallocationManager.DeallocateRoutes(tobeDeleteRoutes);
            CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
        }

        internal void ExecuteCopyObject(IFVLazyObject propertiesObjectTobeCopy)
        {
            // Copy opens no transaction; the paste below wraps its changes in one.
            CanvasVM.PropertiesManager.CopyProperties(propertiesObjectTobeCopy);
        }

        internal void ExecutePasteObject(List<IFVLazyObject> objs)
        {
            var transaction = CanvasVM.KernelManager.GetNewTransaction();
            CanvasVM.PropertiesManager.PasteProperties(objs);
            CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
        }

        internal void ExecuteUngroup(IFVLazyObject selectedGroup)
        {
            CanvasVM.GroupManager.UnGroupByContextMenu(this, selectedGroup);
        }

        /// <summary>
        /// Each item goes to the group manager's expander handler as an FVLazyGroupVM, as if its
        /// expander button had been pressed, with all changes in one transaction.
        /// </summary>
        internal void ExecuteExpandOrCollapse(List<IFVLazyObject> items)
        {
            var transaction = CanvasVM.KernelManager.GetNewTransaction();
            foreach (var item in items)
            {
                CanvasVM.GroupManager.OnGroupExpanderButtonPressed(item as FVLazyGroupVM);
            }
            CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
        }

        internal void ExecuteHighlight(IFVLazyObject item)
        {
            // The request is tagged with EHighlightMode.ContextMenu.
            CanvasVM.HighlightManager.RequestHighlight(item, EHighlightMode.ContextMenu);
        }

        internal void ExecuteShowMiniMatrix(List<CLocationID> inputLocationIDs, List<CLocationID> outputLocationIDs)
        {
            CanvasVM.MixerBlockManager.RequestShowMiniMatrix(inputLocationIDs, outputLocationIDs);
        }

        internal void ExecuteShowMiniMatrixWithMXB(List<FVMixerBlockVM> mxbs)
        {
            // Only the first mixer block in the list is used.
            CanvasVM.MixerBlockManager.RequestShowMiniMatrix(mxbs.First());
        }

        internal void ExecuteShowProperties(List<IFVLazyObject> selectedNodes)
        {
            CanvasVM.PropertiesManager.ShowProperties(CanvasVM.Model, selectedNodes);
        }

        internal void ExecuteFitToPage()
        {
            // Fits to the canvas's current content rectangle.
            CanvasVM.FVZoomAndPanManager.FitToPage(CanvasVM.Model, CanvasVM.GetCurrentContentRect(), false);
        }

        internal void ExecuteApplyTemplate(List<IChannel> channels)
        {
            // The channels go as IChannel: the CP2, Huddle and Zalviro channel classes are no CBaseObject.
            ApplyTemplateDlg.ShowApplyDialog(channels, CanvasVM.ConfigModel);
        }

        internal void ExecuteSaveAsTemplate(IChannel channel)
        {
            // The channel goes as IChannel, as for apply-template: the CP2, Huddle and Zalviro channel classes are no CBaseObject.
            SaveAsTemplateDlg.ShowSaveAsDialog(channel);
        }

        /// <summary>
        /// Nodes that are not groups are skipped; every group gets the same isHideRoutes value, so
        /// a mixed selection ends in one state instead of each group being toggled.
        /// </summary>
        internal void ExecuteHideOrShowRoutes(List<IFVLazyObject> executionGroup, bool isHideRoutes)
        {
            var transaction = CanvasVM.KernelManager.GetNewTransaction();
            foreach (var node in executionGroup)
            {
                var group = node as FVLazyGroupVM;
                if (group != null)
                {
                    CanvasVM.GroupManager.RequestSetHideRouteState(group, isHideRoutes);
                }
            }
            CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
        }

        internal void EditBoundaryBox(IFVLazyObject box)
        {
            // Anything that is not a boundary box view model is ignored.
            var boundaryBox = box as FVLazyBoundaryBoxVM;

            if (boundaryBox != null)
            {
                CanvasVM.BoundaryBoxManager.ExecuteEditBoundaryBox(boundaryBox);
            }
        }

        /// <summary>
        /// For allow looping between selected and child nodes then show or hide association lines.
        /// </summary>
        /// <param name="nodes">Selected nodes</param>
        internal void ShowHideAssociationLine(List<IFVLazyObject> nodes)
        {
            // Targets are collected once each, keyed by RoomLocationID; this matters because the
            // second loop toggles, and reaching one microphone twice would undo its own change.
            var selectedNodes = new List<IFVLazyObject>();

            // List to all eligible nodes which contain in selected nodes including child nodes.
            for (int i = 0; i < nodes.Count; i++)
            {
                var node = nodes[i];

                // A voice-lift channel is replaced by the first microphone-type channel under its
                // level-1 parent location; any other channel is added as it is.
                if (node is FVLazyChannelVM channel)
                {
                    if (channel.FVObjectType == EFVObjectType.VoiceLift)
                    {
                        var microphone = CanvasVM.Model.Nodes.GetAllChannelsByParentID(FVResourceInitializer.GetParentLocationID(channel.Model.LocationID, 1), EFVObjectType.BMA360Microphone).FirstOrDefault();

                        if (microphone != null && !selectedNodes.Exists(node => node.Model.RoomLocationID.Equals(microphone.Model.RoomLocationID)))
                        {
                            selectedNodes.Add(microphone);
                        }
                    }
                    else if (!selectedNodes.Exists(node => node.Model.RoomLocationID.Equals(channel.Model.RoomLocationID)))
                    {
                        selectedNodes.Add(channel);
                    }
                }
                else if (node is FVLazyGroupVM group)
                {
                    // Group members are examined only when the group has children and the owner
                    // object is not itself a member; they are mapped the same way as single
                    // channels.
                    if (group.HasChild() && !OwnerObject.IsMember())
                    {
                        foreach (var member in group.Members)
                        {
                            if (member.FVObjectType == EFVObjectType.VoiceLift)
                            {
                                var microphone = CanvasVM.Model.Nodes.GetAllChannelsByParentID(FVResourceInitializer.GetParentLocationID(member.Model.LocationID, 1), EFVObjectType.BMA360Microphone).FirstOrDefault();

                                if (microphone != null && !selectedNodes.Exists(node => node.Model.RoomLocationID.Equals(microphone.Model.RoomLocationID)))
                                {
                                    selectedNodes.Add(microphone);
                                }
                            }
                            else if (!selectedNodes.Exists(node => node.Model.RoomLocationID.Equals(member.Model.RoomLocationID)))
                            {
                                selectedNodes.Add(member);
                            }
                        }
                    }
                }
            }

            // loop for All selected nodes and hide or show association line.
            for (int i = 0; i < selectedNodes.Count; i++)
            {
                // Only microphone-type channels act here; other collected channels are skipped.
                // The flag is toggled and its new value copied to every voice-lift channel under
                // the same parent, e.g. false becomes true and both lifts under that parent become
                // true.
                var eligibleNode = selectedNodes[i] as FVLazyChannelVM;
                if (eligibleNode != null && eligibleNode.FVObjectType == EFVObjectType.BMA360Microphone)
                {
                    eligibleNode.IsShowBMA360Association = !eligibleNode.IsShowBMA360Association;
                    var voiceLifts = CanvasVM.Model.Nodes.GetAllChannelsByParentID(FVResourceInitializer.GetParentLocationID(eligibleNode.Model.LocationID, 1), EFVObjectType.VoiceLift).ToList();
                    foreach (var voiceLift in voiceLifts)
                    {
                        voiceLift.IsShowBMA360Association = eligibleNode.IsShowBMA360Association;
                    }
                }
            }
        }

        /// <summary>
        /// Redraws each route as three segments: across at the start's Y to a column 50 units right
        /// of the start, snapped to a multiple of 10, down to the end's Y, then across to the end.
        /// Example: start (103,20), end (300,80): 153/10 = 15.3 rounds to 15, column 150, points
        /// (103,20), (150,20), (150,80), (300,80). Math.Round rounds halves to even, so 14.5 gives
        /// column 140.
        /// </summary>
        private void BeautifyRoutesAlignmentLeft(List<FlowRouteVM> routes)
        {
            // One transaction covers every route in the list.
            var transaction = CanvasVM.KernelManager.GetNewTransaction();
            for (int i = 0; i < routes.Count; i++)
            {
                FlowRouteVM route = routes[i];
                var points = new List<Point>();
                var ptStart = route.PointList.First();
                var ptEnd = route.PointList.Last();

                points.Add(ptStart);
                var ptMid1 = new Point(Math.Round((ptStart.X + 50) / 10) * 10, ptStart.Y);
                points.Add(ptMid1);

                var ptMid2 = new Point(ptMid1.X, ptEnd.Y);
                points.Add(ptMid2);
                points.Add(ptEnd);

                route.UpdateCustomLineElbowToStack(points);

            }
            CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
        }

        /// <summary>
        /// Mirror of the left alignment, with the column 50 units left of the end. Example: start
        /// (100,20), end (305,80): 255/10 = 25.5 rounds to the even 26, column 260, points
        /// (100,20), (260,20), (260,80), (305,80).
        /// </summary>
        private void BeautifyRoutesAlignmentRight(List<FlowRouteVM> routes)
        {
            var transaction = CanvasVM.KernelManager.GetNewTransaction();
            for (int i = 0; i < routes.Count; i++)
            {
                FlowRouteVM route = routes[i];
                var points = new List<Point>();
                var ptStart = route.PointList.First();
                var ptEnd = route.PointList.Last();

                points.Add(ptStart);
                var ptMid1 = new Point(Math.Round((ptEnd.X - 50) / 10) * 10, ptEnd.Y);

                var ptMid2 = new Point(ptMid1.X, ptStart.Y);
                // ptMid2 is added before ptMid1 so the path goes across at the start's Y and then
                // down the column; swapping them would make a diagonal segment from the start.
                points.Add(ptMid2);
                points.Add(ptMid1);
                points.Add(ptEnd);

                route.UpdateCustomLineElbowToStack(points);

            }
            CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
        }
        #endregion Executions
    }
}
