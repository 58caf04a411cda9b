/*
 * Hosts the view model behind the flow-view canvas. It builds one manager per concern (allocation,
 * routing, selection, zoom, naming and others) and passes itself to most of them, so they share
 * its CanvasModel and one another. Kernel and crosspoint events arrive here and are routed to the
 * right manager. Mouse, key and drag-and-drop input from the view comes in through RelayCommand
 * properties. Refresher is a tri-state flag that is flipped to push redraws. Dispose detaches
 * every handler before it tears down the managers, nodes and routes.
 */
using CommonUI.Controls;
using CommonUI.BussinessLogic;
using CommonUI.BussinessLogic.FlowView;
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using System.Collections.Generic;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.ComponentModel;
using System.Linq;
using CommonUI.Views;
using BusinessModels;
using Common;

namespace CommonUI.ViewModels
{
    public class CanvasVM : SimpleViewModelBase, INavigator
    {
        #region Private Fields

        /// <summary>
        /// Stays null until FirstLoad sets it to true; while it is null, EnsureUIRefresh does
        /// nothing.
        /// </summary>
        private bool? _refresher = null;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// flowViewVM is optional; when it is null, content offsets are not mirrored and NavigateTo
        /// always returns false.
        /// </summary>
        public CanvasVM(FlowViewVM flowViewVM = null)
        {
            // The kernel and config are set up first because PropertiesManager takes ConfigModel
            // and SubscribeEvent hooks kernel events.
            this.KernelManager = BusinessManager.Manager.KrnlManager;
            this.ConfigModel = new ConfigModel(this.KernelManager.GetActiveConfig());
            // Model must exist before the managers, since HoverDimmingManager reads
            // Model.HoverDimming and the others take this instance.
            this.Model = new CanvasModel(this);
            this.AllocationManager = new AllocationManager(this);
            this.DeallocationManager = new DeallocationManager(this);
            this.GatingGroupManager = new GatingGroupManager(this);
            this.StartUpManager = new StartUpManager(this);
            this.SelectionManager = new SelectionManager(this);
            this.LayoutManager = new LayoutManager(this);
            this.MouseCursorManager = new MouseCursorManager(this);
            this.CanvasStateManager = new CanvasStateManager(this);
            this.MouseEventHandlerManager = new MouseEventHandlerManager(this);
            this.RouteManager = new RouteManager(this);
            this.MouseMovementHelper = new MouseMovementHelper();
            this.DraggingManager = new DraggingManager(this);
            this.GroupManager = new GroupManager(this);
            this.CustomLineManager = new CustomLineManager(this);
            this.AlignmentLineManager = new AlignmentLineManager(this);
            this.OutputReferenceManager = new OutputReferenceManager(this);
            this.HighlightManager = new HighlightManager(this);
            this.MiniMapManager = new MiniMapManager();
            this.HoverDimmingManager = new HoverDimmingManager(Model.HoverDimming);
            this.PropertiesManager = new PropertiesManager(this, ConfigModel);
            this.FVZoomAndPanManager = new FVZoomAndPanManager();
            this.ContextMenuManager = new ContextMenuManager(this);
            this.NamingManager = new NamingManager(this);
            this.BoundaryBoxManager = new BoundaryBoxManager(this);
            this.MixerBlockManager = new MixerBlockManager(this);
            this.CameraManager = new CameraManager(this);
            this.FlowViewVM = flowViewVM;
            // Subscription comes last, after every manager exists, so no forwarded event can reach
            // a manager that is still null.
            SubscribeEvent();
        }

        #endregion Public Constructors

        #region Protected Methods

        /// <summary>
        /// Handlers are detached first so that kernel or model events raised during teardown cannot
        /// reach managers that are already disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            UnsubscribeEvent();
            AllocationManager?.Dispose();
            DeallocationManager?.Dispose();
            GatingGroupManager?.Dispose();
            StartUpManager?.Dispose();
            SelectionManager?.Dispose();
            LayoutManager?.Dispose();
            MouseCursorManager?.Dispose();
            CanvasStateManager?.Dispose();
            MouseEventHandlerManager?.Dispose();
            RouteManager?.Dispose();
            MouseMovementHelper?.Dispose();
            DraggingManager?.Dispose();
            GroupManager?.Dispose();
            CustomLineManager?.Dispose();
            AlignmentLineManager?.Dispose();
            OutputReferenceManager?.Dispose();
            HighlightManager?.Dispose();
            MiniMapManager?.Dispose();
            HoverDimmingManager?.Dispose();
            PropertiesManager?.Dispose();
            FVZoomAndPanManager?.Dispose();
            ContextMenuManager?.Dispose();
            NamingManager?.Dispose();
            BoundaryBoxManager?.Dispose();
            MixerBlockManager?.Dispose();

            // Nodes and routes are iterated over ToList snapshots, so a collection changed during
            // disposal does not break enumeration; each element is cast to its concrete view model
            // type to be disposed.
            foreach (IFVLazyObject node in Model.Nodes.ToList())
            {
                (node as FVNodeBaseVM).Dispose();
            }

            foreach (IFVLazyObject route in Model.Routes.ToList())
            {
                (route as FlowRouteVM).Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Internal Methods

        /// <summary>
        /// Copies each resource's hardware address string onto the canvas node that has the same
        /// pure location ID. Nodes that are missing or that do not implement IHaveHardwareAddress
        /// are skipped. An empty list changes nothing.
        /// </summary>
        internal void ResourceBarUpdatedHandler(List<AllocatableResource> resources)
        {
            for (int i = 0; i < resources.Count; i++)
            {
                AllocatableResource resource = resources[i];
                var node = Model.Nodes.GetObjectByLocationID(resource.PureObjectLocationID);
                IHaveHardwareAddress mic = node as IHaveHardwareAddress;
                if (mic != null)
                    mic.HardwareAddress = resource.HardwareAddressString;
            }
        }

        #endregion Internal Methods

        #region Private Methods

        /// <summary>
        /// Reacts to a few Model properties, then re-raises every Model change on this view model
        /// under the same name, so bindings to CanvasVM see Model's values.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Horizontal and vertical offsets are copied to the parent FlowViewVM when there
                // is one, and then a redraw is forced.
                case "ContentOffsetX":
                    if (FlowViewVM != null)
                    {
                        FlowViewVM.ContentOffsetX = Model.ContentOffsetX;
                    }
                    EnsureUIRefresh();
                    break;

                case "ContentOffsetY":
                    if (FlowViewVM != null)
                    {
                        FlowViewVM.ContentOffsetY = Model.ContentOffsetY;
                    }
                    EnsureUIRefresh();
                    break;

                case "ContentViewportHeight":
                case "ContentViewportWidth":
                case "Ratio":
                    EnsureUIRefresh();
                    break;

                // Locks or unlocks the nodes to match the new PinAll value.
                case "PinAll":
                    FVNodeExtension.ChangeLockingStatusNode(this.Model, this.Model.PinAll);
                    break;

                // Each new context menu gets the MouseDown hook, so a middle click on the open
                // menu can close it and start panning.
                case "ContextMenu":
                    if (Model.ContextMenu != null)
                        Model.ContextMenu.MouseDown += ContextMenu_MouseDown;
                    break;
            }
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Only a change to OpacityLevel makes the manager recompute the dimmed opacity of the
        /// nodes.
        /// </summary>
        private void HoverDimming_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "OpacityLevel")
            {
                HoverDimmingManager.UpdatedOpacityNode(Model);
            }
        }

        #endregion Private Methods

        #region Public Properties

        /// <summary>
        /// The private setter is written only in the constructor, and the managers hold on to this
        /// same instance.
        /// </summary>
        public CanvasModel Model { get; private set; }

        internal AllocationManager AllocationManager { get; }

        internal DeallocationManager DeallocationManager { get; }

        internal GatingGroupManager GatingGroupManager { get; }

        internal StartUpManager StartUpManager { get; }

        internal LayoutManager LayoutManager { get; }

        internal MouseCursorManager MouseCursorManager { get; }

        internal CanvasStateManager CanvasStateManager { get; }

        internal MouseEventHandlerManager MouseEventHandlerManager { get; }

        internal SelectionManager SelectionManager { get; }

        internal RouteManager RouteManager { get; }

        internal ContextMenuManager ContextMenuManager { get; }

        internal MouseMovementHelper MouseMovementHelper { get; }

        internal DraggingManager DraggingManager { get; }

        internal GroupManager GroupManager { get; }

        internal NamingManager NamingManager { get; }

        internal PropertiesManager PropertiesManager { get; }

        internal CustomLineManager CustomLineManager { get; }

        internal AlignmentLineManager AlignmentLineManager { get; }

        internal OutputReferenceManager OutputReferenceManager { get; }

        internal FVZoomAndPanManager FVZoomAndPanManager { get; }

        internal MiniMapManager MiniMapManager { get; }

        internal HoverDimmingManager HoverDimmingManager { get; }

        internal HighlightManager HighlightManager { get; }

        internal BoundaryBoxManager BoundaryBoxManager { get; }

        internal MixerBlockManager MixerBlockManager { get; }

        internal CameraManager CameraManager { get; }

        /// <summary>
        /// Each assignment raises a change notification, even when the value does not change, so
        /// views bound to it redraw.
        /// </summary>
        public bool? Refresher
        {
            get => _refresher;
            set
            {
                _refresher = value;
                RaisePropertyChanged("Refresher");
            }
        }

        /// <summary>
        /// Static, so it is shared by every CanvasVM; CanvasLoadedCommand sets it, and the canvas
        /// loaded last is the one ReIndexQuadTreeNode uses.
        /// </summary>
        private static CustomCanvas CustomCanvas
        {
            get; set;
        }

        public KernelManager KernelManager { get; }

        public FlowViewVM FlowViewVM { get; }

        public EDeviceTypes CurrentActiveDevice
        {
            get
            {
                // Returns the enum default when there is no kernel manager.
                return KernelManager == null ? default(EDeviceTypes) : KernelManager.CurrentDeviceType;
            }
        }

        public ConfigModel ConfigModel { get; }

        public CPhysicalRoom ActiveRoom
        {
            get
            {
                // Always takes the kernel's first physical room, at index 0.
                return KernelManager == null ? null : KernelManager.GetKernel().PhysicalRooms[0];
            }
        }

        /// <summary>
        /// Pass-through to Model, where the flag is stored.
        /// </summary>
        public bool IsPropertiesExpanded
        {
            get => Model.IsPropertiesExpanded;
            set => Model.IsPropertiesExpanded = value;
        }

        public ObservableCollection<ObjectProperty> PropertiesCollection
        {
            get => Model.PropertiesCollection;
            set => Model.PropertiesCollection = value;
        }

        #endregion Public Properties

        #region Private Methods

        /// <summary>
        /// UnsubscribeEvent runs first so that calling this twice cannot attach duplicate handlers.
        /// </summary>
        private void SubscribeEvent()
        {
            UnsubscribeEvent();
            Model.PropertyChanged += Model_PropertyChanged;
            Model.HoverDimming.PropertyChanged += HoverDimming_PropertyChanged;

            if (KernelManager != null)
            {
                KernelManager.DevicesChangedEvent += KernelManager_DevicesChangedEventHandler;
                KernelManager.AssetChangedEvent += KernelManager_AssetChangedEvent;
                KernelManager.CrosspointChangedEvent += KernelManager_CrosspointChangedEvent;
                // Group, boundary box and mixer block changes share one handler, because all of
                // them are looked up by room location ID.
                KernelManager.GroupChangedEvent += KernelManager_NoLocationIDObjectChangedEvent;
                KernelManager.BoundaryBoxChangedEvent += KernelManager_NoLocationIDObjectChangedEvent;
                KernelManager.MixerBlockChangedEvent += KernelManager_NoLocationIDObjectChangedEvent;
                KernelManager.FVLineChangedEvent += KernelManager_FVLineChangedEvent;
                KernelManager.CameraChangedEvent += KernelManager_CameraChangedEvent;
                KernelManager.BulkOpEvent += KernelManager_BulkOpEvent;
            }
            if (ConfigModel != null)
            {
                // These are ConfigModel crosspoint events, separate from the kernel's
                // CrosspointChangedEvent, which RouteManager handles.
                ConfigModel.CrosspointManagerModel.CrosspointChangedEventHandler += CrosspointManagerModel_CrosspointChangedEventHandler;
                ConfigModel.CrosspointManagerModel.AnalogIOTypeChangedEvent += CrosspointManagerModel_AnalogIOTypeChangedEvent;
            }
        }

        /// <summary>
        /// Bulk operations are passed straight to AllocationManager.
        /// </summary>
        private void KernelManager_BulkOpEvent(object sender, BulkOpEventArgs e)
        {
            AllocationManager.KernelManager_BulkOpEvent(sender, e);
        }

        /// <summary>
        /// When a crosspoint's analog IO type changes, the matching channel node is found by room
        /// location ID and its tags are rebuilt. Nothing happens when no channel matches.
        /// </summary>
        private void CrosspointManagerModel_AnalogIOTypeChangedEvent(object sender, AssetChangedEventArgs e)
        {
            CLocationID crosspointAnalogObjectID = e.ObjectLocationID;
            FVLazyChannelVM channel = Model.Nodes.GetObjectByRoomLocationID(crosspointAnalogObjectID) as FVLazyChannelVM;
            if (channel != null)
            {
                // Handling adding or removing mini matrix for the channel when the crosspoint analog changed
                MixerBlockManager.CheckAnalogTypeChangedInMiniMatrix(channel);

                // A new standard output reference tag replaces the old one, and
                // OnReferenceUsedChanged lets the channel react to the swap.
                if (channel.FVObjectType.IsOutputReferenceTagSupported())
                {
                    channel.Model.StandardReference = FVResourceInitializer.CreateTag(this, channel, new CVirtualReference());
                    channel.Model.StandardReference.IsStdOutputRef = true;
                    channel.Model.StandardReference.UpdateTooltip(Properties.Resources.StandardReference);
                    channel.OnReferenceUsedChanged();
                }

                if (channel.FVObjectType.IsOutputCustomReferenceSupported())
                {
                    // The custom reference creator is rebuilt as well, with fixed "+C1" text, when
                    // the channel type supports custom references.
                    channel.Model.CustomReferenceCreator = FVResourceInitializer.CreateTag(this, channel, new CVirtualReference());
                    channel.Model.CustomReferenceCreator.IsCustomOutputRefCreator = true;
                    channel.Model.CustomReferenceCreator.TagText = "+C1";
                }
            }
        }

        /// <summary>
        /// Keeps the crosspoint models in ConfigModel in step with crosspoint changes.
        /// </summary>
        private void CrosspointManagerModel_CrosspointChangedEventHandler(object sender, CrosspointChangedEventArgs e)
        {
            switch (e.ChangeType)
            {
                case ECrosspointChangeType.Add:
                    ConfigModel.CrosspointManagerModel.CrossPoints.FirstOrDefault(x => x.Key.IsMatching(e.Crosspoint));
                    break;

                // FirstOrDefault on key/value pairs returns a default pair with a null Key when
                // nothing matches, which is why Key is checked. A matched entry's data model is
                // set again with null for the last two arguments.
                case ECrosspointChangeType.Remove:
                    var crosspointDeleted = ConfigModel.CrosspointManagerModel.CrossPoints.FirstOrDefault(x => x.Key.IsMatching(e.Crosspoint));
                    if (crosspointDeleted.Key != null)
                    {
                        crosspointDeleted.Key.SetDataModelObject(e.Crosspoint, null, null);
                    }

                    break;

                // Updates use the same lookup and reset as removals.
                case ECrosspointChangeType.Update:
                    {
                        var updatedModel = ConfigModel.CrosspointManagerModel.CrossPoints.FirstOrDefault(x => x.Key.IsMatching(e.Crosspoint));
                        if (updatedModel.Key != null)
                        {
                            updatedModel.Key.SetDataModelObject(e.Crosspoint, null, null);
                        }
                        break;
                    }

                // Gain changes are ignored here.
                case ECrosspointChangeType.GAIN:
                    break;
            }
        }

        #region EventHandler Callback

        /// <summary>
        /// A middle press on the open context menu closes it through ContextMenuManager. When the
        /// first payload item is the canvas, the directional pan pad starts at the mouse position
        /// inside that canvas and moves with the middle mouse.
        /// </summary>
        private void ContextMenu_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.MiddleButton == MouseButtonState.Pressed)
            {
                if (this.ContextMenuManager.TurnOffContextMenuByMiddleMouseClick())
                {
                    CustomCanvas customCanvas = this.ContextMenuManager.Payload[0] as CustomCanvas;
                    if (customCanvas != null)
                    {
                        this.FVZoomAndPanManager.TurnOnDirectionalPad();
                        this.FVZoomAndPanManager.GenerateDirectionalPad(customCanvas);
                        this.FVZoomAndPanManager.EnsureMovingContentOffset_DirectionalPad(Mouse.GetPosition(customCanvas), this.MouseMovementHelper.GetCurrentMiddleMousePosition());
                    }
                }
            }
        }

        /// <summary>
        /// This is the reverse of SubscribeEvent, plus the context menu hook and the per-node
        /// handlers that managers attach to group, gating group and mixer block nodes.
        /// </summary>
        private void UnsubscribeEvent()
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            if (Model.ContextMenu != null)
                Model.ContextMenu.MouseDown -= ContextMenu_MouseDown;
            Model.HoverDimming.PropertyChanged -= HoverDimming_PropertyChanged;
            if (KernelManager != null)
            {
                KernelManager.DevicesChangedEvent -= KernelManager_DevicesChangedEventHandler;
                KernelManager.AssetChangedEvent -= KernelManager_AssetChangedEvent;
                KernelManager.CrosspointChangedEvent -= KernelManager_CrosspointChangedEvent;
                KernelManager.GroupChangedEvent -= KernelManager_NoLocationIDObjectChangedEvent;
                KernelManager.BoundaryBoxChangedEvent -= KernelManager_NoLocationIDObjectChangedEvent;
                KernelManager.MixerBlockChangedEvent -= KernelManager_NoLocationIDObjectChangedEvent;
                KernelManager.FVLineChangedEvent -= KernelManager_FVLineChangedEvent;
                KernelManager.CameraChangedEvent -= KernelManager_CameraChangedEvent;
                KernelManager.BulkOpEvent -= KernelManager_BulkOpEvent;
            }
            if (ConfigModel != null)
            {
                ConfigModel.CrosspointManagerModel.CrosspointChangedEventHandler -= CrosspointManagerModel_CrosspointChangedEventHandler;
                ConfigModel.CrosspointManagerModel.AnalogIOTypeChangedEvent -= CrosspointManagerModel_AnalogIOTypeChangedEvent;
            }
            UnsubscribeChannelEvent();
            UnsubscribeGroupEvent();
            UnsubscribeGatingGroupEvent();
            UnsubscribeMixerBlockEvent();
        }

        private void UnsubscribeChannelEvent()
        {
        }

        /// <summary>
        /// ToList takes a snapshot, so the nodes collection can change while handlers are detached.
        /// </summary>
        private void UnsubscribeGroupEvent()
        {
            foreach (FVLazyGroupVM group in Model.Nodes.Where(n => n is FVLazyGroupVM).Cast<FVLazyGroupVM>().ToList())
            {
                group.GroupMemberMicChangedEvt -= GroupManager.GroupMemberMicChangedHandler;
            }
        }

        private void UnsubscribeGatingGroupEvent()
        {
            // Nodes are picked by the model's IsGatingGroup check and then cast to
            // FVLazyGatingGroupVM.
            foreach (FVLazyGatingGroupVM group in Model.Nodes.Where(n => n.Model.IsGatingGroup()).Cast<FVLazyGatingGroupVM>().ToList())
            {
                group.GatingGroupMemberMicChangedEvt -= GatingGroupManager.GatingGroupMemberMicChangedHandler;
            }
        }

        private void UnsubscribeMixerBlockEvent()
        {
            // Mixer block nodes are picked by IsMixerBlock and cast to FVMixerBlockVM, then lose
            // their connector change handler.
            foreach (FVMixerBlockVM mixerBlock in Model.Nodes.Where(n => n.Model.IsMixerBlock()).Cast<FVMixerBlockVM>().ToList())
            {
                mixerBlock.MixerBlockConnectorsChangedEvt -= MixerBlockManager.Mxb_MixerBlockConnectorsChangedEvt;
            }
        }

        /// <summary>
        /// Nothing happens without a ConfigModel. On Add, the object is looked up in the config and
        /// then in the stack objects as a fallback. On Removed, the canvas node with that room
        /// location ID is found, and both results go to the allocation or deallocation manager.
        /// </summary>
        private void KernelManager_AssetChangedEvent(object sender, AssetChangedEventArgs e)
        {
            if (ConfigModel != null)
            {
                switch (e.ChangeType)
                {
                    case EAssetChangeType.Add:
                        object assetAllocated = ConfigModel.Config.GetObject(e.ObjectLocationID);
                        if (assetAllocated == null)
                        {
                            // Stack objects are searched only when the plain config lookup returns
                            // null; the result may still be null when it is passed on.
                            assetAllocated = ConfigModel.Config.GetStackObject(e.ObjectLocationID);
                        }
                        AllocationManager.AssetAllocatedHandler(assetAllocated);
                        break;

                    case EAssetChangeType.Removed:
                        IFVLazyObject assetDeallocated = Model.Nodes.GetObjectByRoomLocationID(e.ObjectLocationID);
                        DeallocationManager.AssetDeallocatedHandler(assetDeallocated);
                        break;
                }
            }
        }

        /// <summary>
        /// Used for groups, boundary boxes and mixer blocks, whose objects are found by room
        /// location ID on both Add and Removed.
        /// </summary>
        private void KernelManager_NoLocationIDObjectChangedEvent(object sender, NoLocIDAssetChangedEventArgs e)
        {
            if (ConfigModel != null)
            {
                switch (e.ChangeType)
                {
                    case EChangeType.Add:
                        object assetAllocated = ConfigModel.Config.GetRoomObject(e.ObjectRoomLocationID);
                        AllocationManager.AssetAllocatedHandler(assetAllocated);
                        break;

                    case EChangeType.Removed:
                        IFVLazyObject assetDeallocated = Model.Nodes.GetObjectByRoomLocationID(e.ObjectRoomLocationID);
                        DeallocationManager.AssetDeallocatedHandler(assetDeallocated);
                        break;
                }
            }
        }

        /// <summary>
        /// Kernel crosspoint changes only affect routes, so they go straight to RouteManager.
        /// </summary>
        private void KernelManager_CrosspointChangedEvent(object sender, CrosspointChangedEventArgs e)
        {
            RouteManager.CrosspointChangedHandler(e);
        }

        /// <summary>
        /// Only Add is handled. A CFVLine is matched to its route by both endpoint room location
        /// IDs and their parents' IDs.
        /// </summary>
        private void KernelManager_FVLineChangedEvent(object sender, NoLocIDAssetChangedEventArgs e)
        {
            if (ConfigModel != null)
            {
                switch (e.ChangeType)
                {
                    case EChangeType.Add:
                        object assetAllocated = ConfigModel.Config.GetRoomObject(e.ObjectRoomLocationID);
                        CFVLine fvLine = assetAllocated as CFVLine;
                        if (fvLine != null)
                        {
                            // BeginInvoke queues the route update on the UI dispatcher without
                            // waiting, so the route is found and updated only later; if no route
                            // matches by then, nothing happens.
                            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                FlowRouteVM route = this.Model.Routes.GetRouteWithInputOutputParent(fvLine.LeftRoomLocationID, fvLine.RightRoomLocationID, fvLine.LeftParentRoomLocationID, fvLine.RightParentRoomLocationID);
                                if (route != null)
                                {
                                    route.UpdateCFVLine(fvLine);
                                }
                            }), System.Windows.Threading.DispatcherPriority.Normal);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Cameras are keyed by LocationID. Add searches the kernel's allocated cameras, while
        /// Removed looks up the canvas node by LocationID, not by room location ID.
        /// </summary>
        private void KernelManager_CameraChangedEvent(object sender, CameraChangedEventArgs e)
        {
            if (ConfigModel != null)
            {
                switch (e.ChangeType)
                {
                    case EAssetChangeType.Add:
                        CCameraProps assetAllocated = this.KernelManager.GetAllAllocatedCameras().FirstOrDefault(c => c.LocationID.Equals(e.CameraLocationID));
                        AllocationManager.AssetAllocatedHandler(assetAllocated);
                        break;

                    case EAssetChangeType.Removed:
                        IFVLazyObject assetDeallocated = Model.Nodes.GetObjectByLocationID(e.CameraLocationID);
                        DeallocationManager.AssetDeallocatedHandler(assetDeallocated);
                        break;
                }
            }
        }

        /// <summary>
        /// Additions are ignored. On DELETE, the properties panel is rebuilt first and the
        /// deallocation manager then removes the device's objects.
        /// </summary>
        private void KernelManager_DevicesChangedEventHandler(object sender, DevicesChangedEventArgs args)
        {
            switch (args.ChangeType)
            {
                case EDevicesChangeType.Add:
                    break;

                case EDevicesChangeType.DELETE:

                    // Dispatcher.Invoke runs the properties refresh on the UI thread and blocks
                    // until it finishes, so it completes before DeviceRemovedHandler runs; it is
                    // skipped when there is no Application.
                    if (Application.Current != null)
                    {
                        // update properties collection
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            PropertiesManager.ShowProperties(Model);
                        }));
                    }
                    DeallocationManager.DeviceRemovedHandler(sender, args);
                    break;
            }
        }

        #endregion EventHandler Callback

        #endregion Private Methods

        #region Public Commands

        /// <summary>
        /// Each command getter builds a new RelayCommand on every access; the mouse commands only
        /// forward the raw event argument to MouseEventHandlerManager.
        /// </summary>
        public RelayCommand MouseMoveEvent
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    MouseEventHandlerManager.MouseMoveEventHandler(param);
                });
            }
        }

        public RelayCommand MouseLeaveEvent
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    MouseEventHandlerManager.MouseLeaveEventHandler(param);
                });
            }
        }

        public RelayCommand MouseLeftButtonDownEvent
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    MouseEventHandlerManager.MouseLeftDownEventHandler(param);
                });
            }
        }

        public RelayCommand PreviewMouseLeftButtonDownEvent
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    MouseEventHandlerManager.PreviewMouseLeftDownEventHandler(param);
                });
            }
        }

        public RelayCommand MouseLeftButtonUpEvent
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    MouseEventHandlerManager.MouseLeftUpEventHandler(param);
                });
            }
        }

        /// <summary>
        /// The preview right-button-down event is mapped to the plain right-down handler.
        /// </summary>
        public RelayCommand PreviewMouseRightButtonDownEvent
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    MouseEventHandlerManager.MouseRightDownEventHandler(param);
                });
            }
        }

        public RelayCommand MouseRightButtonUpEvent
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    MouseEventHandlerManager.MouseRightUpEventHandler(param);
                });
            }
        }

        /// <summary>
        /// Only a middle-button press is passed on; any other button or a release is ignored.
        /// </summary>
        public RelayCommand MiddleMouseClickEvent
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    MouseButtonEventArgs e = param as MouseButtonEventArgs;
                    if (e.ChangedButton == MouseButton.Middle && e.ButtonState == MouseButtonState.Pressed)
                    {
                        MouseEventHandlerManager.MiddleMouseClickEventHandler(param);
                    }
                });
            }
        }

        public RelayCommand MiddleMouseWheelEvent
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    MouseEventHandlerManager.MiddleMouseWheelEventHandler(param);
                });
            }
        }

        /// <summary>
        /// Only a DragEventArgs triggers a drop. Highlighting is cleared first, the dragged
        /// resources are placed, and the properties panel is rebuilt if it is open.
        /// </summary>
        public RelayCommand DropEvent
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    if (param is DragEventArgs)
                    {
                        if (HighlightManager.HasObjectHighlighting())
                        {
                            HighlightManager.StopHighlighting(forced: true);
                        }
                        AllocationManager.Drop();
                        if (Model.IsPropertiesExpanded)
                        {
                            PropertiesManager.ShowProperties(Model);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Effects start as None. When the canvas is not pinned and the drag carries an
        /// "IAllocatableResourceList" payload, allocation is set up on the target canvas; any other
        /// drag is ignored.
        /// </summary>
        public RelayCommand DropEnterEvent
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    DragEventArgs e = param as DragEventArgs;
                    if (e != null)
                    {
                        e.Effects = DragDropEffects.None;
                        CustomCanvas customCanvas = e.FindCustomCanvas();
                        if (Model.PinAll == false)
                        {
                            List<IAllocatableResource> allocatableResourceList = (e.Data.GetData("IAllocatableResourceList") as List<IAllocatableResource>);
                            if (allocatableResourceList == null)
                                return;
                            AllocationManager.InitResource(allocatableResourceList, customCanvas);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// The drag leaving the canvas cancels placement only while an allocation is in progress.
        /// </summary>
        public RelayCommand DropLeaveEvent
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    DragEventArgs e = param as DragEventArgs;
                    if (e != null)
                    {
                        e.Effects = DragDropEffects.None;
                        if (CanvasStateManager.IsAllocating)
                        {
                            AllocationManager.DropLeave();
                        }
                    }
                });
            }
        }

        /// <summary>
        /// The mouse position is measured relative to the canvas found from the event and is used
        /// only while allocating.
        /// </summary>
        public RelayCommand DropOverEvent
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    DragEventArgs e = param as DragEventArgs;
                    if (e != null)
                    {
                        CustomCanvas customCanvas = e.FindCustomCanvas();
                        Point mousePoint = e.GetPosition(customCanvas);
                        if (CanvasStateManager.IsAllocating)
                            AllocationManager.DropOver(e, mousePoint, customCanvas);
                    }
                });
            }
        }

        /// <summary>
        /// When focus leaves something other than the canvas during naming mode, naming ends and
        /// focus goes back to the source's parent canvas, if that parent is a canvas that is not
        /// already focused.
        /// </summary>
        public RelayCommand LostFocusCommand
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    RoutedEventArgs e = param as RoutedEventArgs;
                    if (e != null)
                    {
                        if ((e.Source is CustomCanvas) == false && this.CanvasStateManager.IsOnNamingMode)
                        {
                            this.NamingManager.TurnOffNamingMode();
                            CustomCanvas customCanvas = (e.Source as dynamic).Parent as CustomCanvas;
                            if (customCanvas != null && customCanvas.IsFocused == false)
                            {
                                customCanvas.Focus();
                            }
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Invoked when content offset changed.
        /// </summary>
        public ICommand ContentOffsetChanged
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    this.EnsureUIRefresh();
                });
            }
        }

        /// <summary>
        /// Invoked when content scale factor changed.
        /// </summary>
        public ICommand ContentScaleChanged
        {
            get
            {
                return new RelayCommand((object o) =>
                {
                    // This command does nothing.
                    return;
                });
            }
        }

        /// <summary>
        /// Handles Escape, Delete, F2 and Enter on key release; all other keys are ignored.
        /// </summary>
        public RelayCommand PreviewKeyUpCommand
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    KeyEventArgs e = param as KeyEventArgs;
                    if (e != null)
                    {
                        switch (e.Key)
                        {
                            // Escape clears highlighting, then ends only the first active mode, in
                            // this order: allocating, ungrouping or removing a member, routing,
                            // editing a custom line, naming.
                            case Key.Escape:
                                if (HighlightManager.HasObjectHighlighting())
                                {
                                    HighlightManager.StopHighlighting(forced: true);
                                }

                                if (this.CanvasStateManager.IsAllocating)
                                {
                                    this.AllocationManager.EndAllocating();
                                    return;
                                }

                                if (this.CanvasStateManager.IsUngrouping || this.CanvasStateManager.IsRemoveMemberByHotKey)
                                {
                                    this.DraggingManager.EndMoving(true);
                                    return;
                                }

                                if (this.CanvasStateManager.IsRouting)
                                {
                                    this.RouteManager.RequestEndRouting();
                                    HighlightManager.StopHighlighting(forced: true);
                                    return;
                                }

                                if (this.CanvasStateManager.IsModifyingCustomLine)
                                {
                                    this.CustomLineManager.EscPressedOnModifyingCustomLine();
                                    return;
                                }

                                if (this.CanvasStateManager.IsOnNamingMode)
                                {
                                    this.NamingManager.TurnOffNamingMode();
                                    return;
                                }

                                break;

                            // Delete does nothing while the left button is held. A selected elbow
                            // on a custom line is deleted in preference to nodes, and nodes are
                            // removed only when the key came from the canvas and the canvas is not
                            // pinned.
                            case Key.Delete:
                                if (Mouse.LeftButton == MouseButtonState.Pressed)
                                {
                                    return;
                                }

                                if (HighlightManager.HasObjectHighlighting())
                                {
                                    HighlightManager.StopHighlighting(forced: true);
                                }

                                if (CustomLineManager.HasSelectedElbow())
                                {
                                    CustomLineManager.DeleteSelectedElbowCustomLine();
                                }
                                else
                                {
                                    CustomCanvas customCanvas = e.Source as CustomCanvas;
                                    if (customCanvas != null && this.Model.PinAll == false)
                                    {
                                        this.DeallocationManager.DeallocateByHotKey(customCanvas);
                                    }
                                }

                                break;

                            // F2 starts renaming the first selected node; the node is passed as
                            // IFVRenameable, so a node that does not implement it is passed as
                            // null.
                            case Key.F2:
                                {
                                    IFVLazyObject firstSelectedNode = this.SelectionManager.GetSelectedNodes().FirstOrDefault();
                                    if (firstSelectedNode != null)
                                    {
                                        this.NamingManager.TurnOnNamingMode(firstSelectedNode as IFVRenameable, force: true);
                                    }

                                    break;
                                }

                            // Enter always ends naming mode.
                            case Key.Enter:
                                {
                                    this.NamingManager.TurnOffNamingMode();

                                    break;
                                }
                        }
                    }
                });
            }
        }

        /// <summary>
        /// The mini-map commands cast the parameter directly, so a parameter of another type throws
        /// InvalidCastException.
        /// </summary>
        public RelayCommand OverviewZoomRectThumb_DragDeltaCommand
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    DragDeltaEventArgs e = (DragDeltaEventArgs)param;
                    this.MiniMapManager.OverviewZoomRectThumb_DragDelta(Model, e);
                });
            }
        }

        public RelayCommand OverviewCanvas_MouseDownCommand
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    CustomOverviewCanvas minimapContainer = (CustomOverviewCanvas)param;
                    this.MiniMapManager.OverviewCanvas_MouseDown(Model, minimapContainer);
                });
            }
        }

        public RelayCommand MiniMapContent_LoadedCommand
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    CustomOverviewCanvas minimapContainer = (CustomOverviewCanvas)param;
                    this.MiniMapManager.MiniMapContent_Loaded(minimapContainer);
                });
            }
        }

        public RelayCommand HoverDimmingUC_OnLoadedCommand
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    HoverDimmingUC hoverDimmingUC = (HoverDimmingUC)param;
                    this.HoverDimmingManager.HoverDimmingUC_OnLoaded(hoverDimmingUC);
                });
            }
        }

        public RelayCommand HoverDimmingUC_OnLayoutUpdatedCommand
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    this.HoverDimmingManager.HoverDimmingUC_OnLayoutUpdated();
                });
            }
        }

        public RelayCommand HoverDimmingUC_UnLoadedCommand
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    this.HoverDimmingManager.HoverDimmingUC_UnLoaded(param);
                });
            }
        }

        /// <summary>
        /// The canvas is stored in the shared static property before zoom and pan are set up on it.
        /// </summary>
        public RelayCommand CanvasLoadedCommand
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    CustomCanvas = (CustomCanvas)param;
                    this.FVZoomAndPanManager.CanvasLoaded((CustomCanvas)param, this);
                });
            }
        }

        /// <summary>
        /// Fits the view to the bounds of all content, found by GetCurrentContentRect.
        /// </summary>
        public RelayCommand FitToPageCommand
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    this.FVZoomAndPanManager.FitToPage(Model, GetCurrentContentRect(), false);
                });
            }
        }

        /// <summary>
        /// Fits the view to the selection; it is enabled only when a selected node is not a mixer
        /// block connector.
        /// </summary>
        public RelayCommand FitToSelectionCommand
        {
            get
            {
                return new RelayCommand((object param) =>
                {
                    this.FVZoomAndPanManager.FitToPage(Model, GetSelectedContentRect(), false);
                }, (object canExecute) =>
                {
                    return CanExecuteFitToSelection();
                });
            }
        }

        #endregion Public Commands

        #region Internal Methods

        /// <summary>
        /// Flips Refresher so that bound views see a change each time: true goes to false, then
        /// back to true on the next call. A null value stays null.
        /// </summary>
        public void EnsureUIRefresh()
        {
            if (Refresher != null)
            {
                this.Refresher = !this.Refresher;
            }
        }

        /// <summary>
        /// Turns on refreshing by giving Refresher its first non-null value.
        /// </summary>
        internal void FirstLoad()
        {
            this.Refresher = true;
        }

        /// <summary>
        /// Boundary boxes and mixer block connectors are left out. Union with Rect.Empty takes the
        /// other rect, so bounds (0,0,10,10) and (20,5,10,10) give (0,0,30,15); with no nodes the
        /// result is Rect.Empty.
        /// </summary>
        internal Rect GetCurrentContentRect()
        {
            Rect bound = Rect.Empty;
            foreach (IFVLazyObject node in this.Model.Nodes)
            {
                if ((!node.IsBoundaryBox() && !node.IsMxbConnector()))
                {
                    bound.Union(node.Bound);
                }
            }
            return bound;
        }

        /// <summary>
        /// Unlike GetCurrentContentRect, every selected node counts here, including connectors; an
        /// empty selection gives Rect.Empty.
        /// </summary>
        internal Rect GetSelectedContentRect()
        {
            Rect bound = Rect.Empty;
            foreach (IFVLazyObject node in this.SelectionManager.GetSelectedNodes())
            {
                bound.Union(node.Bound);
            }
            return bound;
        }

        /// <summary>
        /// Naming mode is ended before group naming runs. When a first channel comes back, the
        /// properties are rebuilt from the selected nodes and routes, and renaming starts on that
        /// channel.
        /// </summary>
        internal void GroupUpToDownNamingHandler()
        {
            NamingManager.TurnOffNamingMode();
            IFVLazyObject firstChannel = NamingManager.ExecuteGroupUpToDownNaming();
            if (firstChannel != null)
            {
                List<IFVLazyObject> lazyObjects = new List<IFVLazyObject>();
                lazyObjects.AddRange(SelectionManager.GetSelectedNodes());
                lazyObjects.AddRange(SelectionManager.GetSelectedRoutes());
                PropertiesManager.CreateOrUpdateProperties(Model, lazyObjects);
                NamingManager.TurnOnNamingMode(firstChannel as IFVRenameable, force: true);
            }
        }

        /// <summary>
        /// Does nothing until a canvas has been loaded by CanvasLoadedCommand.
        /// </summary>
        public static void ReIndexQuadTreeNode()
        {
            if (CustomCanvas != null)
            {
                CustomCanvas.ReIndexQuadTreeNode();
            }
        }
        /// <summary>
        /// Only GatingGroup navigation is passed on to the parent FlowViewVM; any other view type,
        /// or a missing parent, returns false.
        /// </summary>
        public bool NavigateTo(Enumerations.EViewType viewType, params object[] payload)
        {
            bool navigated = false;
            
            if (viewType == Enumerations.EViewType.GatingGroup && this.FlowViewVM != null)
            {
                navigated = this.FlowViewVM.NavigateTo(viewType, payload);
            }
            return navigated;
        }
        #endregion Internal Methods

        /// <summary>
        /// Mixer block connectors alone do not enable Fit to Selection.
        /// </summary>
        private bool CanExecuteFitToSelection()
        {
            return this.SelectionManager.GetSelectedNodes().Where(n => !n.IsMxbConnector()).Any();
        }


    }
}
