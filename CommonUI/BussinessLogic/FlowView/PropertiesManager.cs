/*
 * Builds the property panel for what is selected on the flow-view canvas, and copies and pastes
 * channel settings between canvas nodes. ShowProperties and CreateOrUpdateProperties turn the
 * selected nodes and routes into view models with GeneratePropertyViewVM. RemoveFromResource then
 * drops panel entries that no longer match, and the loop in GeneratePropertyView reuses cached
 * channel views or creates new wrapped user controls. Channel views stay in a private cache across
 * selections and are deactivated rather than disposed when hidden. Gating-group, crosspoint and
 * camera views are rebuilt and disposed as the selection changes. A device-disconnecting event
 * disposes the manager, which deactivates and releases everything in both the cache and the panel.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections;
using CommonUI.Views;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using CommonUI.ViewModels;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Helpers;
using Enumerations = CommonUI.Enumerations;
using CommonUI.Interfaces;
using System.Windows.Media.Converters;
using System.Data;

namespace CommonUI.BussinessLogic.FlowView
{
    /// <summary>
    /// Owns the property views for one canvas, and forwards gating-group navigation requests to it.
    /// </summary>
    public class PropertiesManager : SimpleViewModelBase, INavigator
    {
        #region Property(ies)
        /// <summary>
        /// Configuration given to every channel, gating-group and camera view model this class
        /// creates; the constructor rejects null.
        /// </summary>
        private ConfigModel ConfigModel { get; }
        /// <summary>
        /// Canvas that supplies the selection, the crosspoint list, the camera, context-menu and
        /// gating-group managers, and gating-group navigation.
        /// </summary>
        private CanvasVM CanvasVM { get; }

        /// <summary>
        /// Only channel property views go into this cache, so a channel view built once can be
        /// shown again later without a new user control.
        /// </summary>
        private ObservableCollection<ObjectProperty> _cacheObjectPropertyViews = new ObservableCollection<ObjectProperty>();
        /// <summary>
        /// Starts as a private list, but GeneratePropertyView replaces it with the canvas model's
        /// PropertiesCollection, so later removals and Dispose act on the panel the canvas shows.
        /// </summary>
        private ObservableCollection<ObjectProperty> _visibleObjectPropertyViews = new ObservableCollection<ObjectProperty>();
        #endregion Property(ies)

        #region Constructor(s)
        /// <summary>
        /// Subscribes to device disconnection before it checks the arguments, so a null argument
        /// throws after the handler is already attached.
        /// </summary>
        public PropertiesManager(CanvasVM canvasVM, ConfigModel configModel)
        {
            BusinessModels.BusinessManager.Manager.DeviceDisconnectingEvent += Manager_DeviceDisconnectingEvent;

            CanvasVM = canvasVM ?? throw new ArgumentNullException(nameof(canvasVM));
            ConfigModel = configModel ?? throw new ArgumentNullException(nameof(configModel));
        }

        /// <summary>
        /// A disconnecting device ends this manager's useful life, so the event disposes it
        /// outright.
        /// </summary>
        private void Manager_DeviceDisconnectingEvent(object sender, Common.DisconnectingEventArgs e)
        {
            Dispose();
        }
        #endregion Constructor(s)

        #region DisposeObject

        /// <summary>
        /// Each channel view model is deactivated before its property wrapper is disposed. The same
        /// is done for the cache and for the visible list, because a channel view can sit in both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            #region cacheObjectPropertyViews
            if (_cacheObjectPropertyViews != null)
            {
                foreach (var item in _cacheObjectPropertyViews)
                {
                    if (item?.VM is ChannelBaseVM vm)
                    {
                        vm.Deactivate();
                    }
                    item?.Dispose();
                }
                // Clearing the cache here drops the only reference that would let a disposed
                // channel view be reused later.
                _cacheObjectPropertyViews.Clear(); 
            }
            #endregion
            #region VisibleObjectPropertyViews
            if (_visibleObjectPropertyViews != null)
            {
                foreach (var item in _visibleObjectPropertyViews)
                {
                    if (item?.VM is ChannelBaseVM vm)
                    {
                        vm.Deactivate();
                    }
                    item?.Dispose();
                }

                // The visible list is the panel's bound collection, so it is cleared through the
                // WPF dispatcher to change it on the UI thread.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    _visibleObjectPropertyViews.Clear();

                });
            }
            #endregion

            // Unsubscribing stops a second disconnect event from calling Dispose on this object
            // again.
            BusinessModels.BusinessManager.Manager.DeviceDisconnectingEvent -= Manager_DeviceDisconnectingEvent;

            base.Dispose(disposing);
        }
        #endregion DisposeObject

        #region interface implementation(s)
        #region INavigator implement method(s)
        /// <summary>
        /// Only the gating-group view type is handed on to the canvas; any other view type returns
        /// false without doing anything.
        /// </summary>
        public bool NavigateTo(Enumerations.EViewType viewType, params object[] payload)
        {
            bool result = false;
            switch (viewType)
            {
                case Enumerations.EViewType.GatingGroup:
                    result = this.CanvasVM.NavigateTo(viewType, payload);
                    break;
                default:
                    result = false;
                    break;
            }
            return result;
        }
        #endregion INavigator implement method(s)
        #endregion interface implementation(s)

        #region method(s)

        #region method(s) to handle properties 
        /// <summary>
        /// A null selection collapses the panel. It disposes crosspoint views, deactivates channel
        /// VMs and empties the panel. Other views are only cleared out.
        /// </summary>
        /// <summary>
        /// Shows the properties of what is selected on the canvas now (nodes and routes), after
        /// the design changed under them.
        /// </summary>
        internal void ShowProperties(CanvasModel model)
        {
            // Nodes with connector position NA and the selected routes are merged into one list.
            // An empty result is sent on as null, which takes the collapse-and-clear path.
            var nodes = new List<IFVLazyObject>(CanvasVM.SelectionManager.GetSelectedNodes(EConnectorPosition.NA));
            nodes.AddRange(CanvasVM.SelectionManager.GetSelectedRoutes());
            ShowProperties(model, nodes.Count > 0 ? nodes : null);
        }

        /// <summary>
        /// With a null selection it collapses the panel and empties it. With any other selection it
        /// expands the panel and hands the nodes to CreateOrUpdateProperties.
        /// </summary>
        internal void ShowProperties(CanvasModel model, IEnumerable<IFVLazyObject> nodes)
        {
            // Crosspoint views are disposed and channel view models are deactivated. Other entries
            // are only removed by the Clear call below.
            if (nodes == null)
            {
                model.IsPropertiesExpanded = false;
                // Remove all
                foreach (var item in model.PropertiesCollection)
                {
                    if (item is CrosspointProperty crosspointProp)
                    {
                        crosspointProp.Dispose();
                    }
                    else if (item is ChannelProperty channelProperty)
                    {
                        if (channelProperty.VM is ChannelBaseVM vm)
                        {
                            vm.Deactivate();
                        }
                    }
                }
                // Emptying the bound collection removes every view from the panel, but the channel
                // views stay in the cache for reuse.
                model.PropertiesCollection.Clear();
            }
            else
            {
                model.IsPropertiesExpanded = true;
                this.CreateOrUpdateProperties(model, nodes);
            }
        }

        /// <summary>
        /// Does nothing unless the panel is expanded and nodes were given. The panel collapses
        /// again when nothing can be shown.
        /// </summary>
        internal void CreateOrUpdateProperties(CanvasModel model, IEnumerable<IFVLazyObject> nodes)
        {
            if (model.IsPropertiesExpanded && nodes != null)
            {
                // A lone signal generator node opens its standalone dialog instead of the panel,
                // and the panel is collapsed first.
                if (nodes.Count() == 1)
                {//For channel signal generator
                    if (nodes.First() is FVLazyChannelVM chanelNode && chanelNode.FVObjectType == EFVObjectType.SignalGenerator)
                    {
                        model.IsPropertiesExpanded = false;
                        StandaloneSignalGeneratorUC.ShowDialog(chanelNode.Model.RefNode as CSignalGenerator);
                        return;
                    }
                }
                // A false result means no property view remains visible, so the empty panel is
                // hidden.
                if (!this.GeneratePropertyView(model.PropertiesCollection, nodes))
                {
                    model.IsPropertiesExpanded = false;
                }
            }
        }
        /// <summary>
        /// Returns whether at least one view ended up in the panel. Stale views are removed first,
        /// and then each new view model is matched to a cached view or wrapped in a new user
        /// control.
        /// </summary>
        private bool GeneratePropertyView(ObservableCollection<ObjectProperty> propertiesCollection, IEnumerable<IFVLazyObject> nodes)
        {
            if (nodes == null)
            {
                return false;
            }
            // From here on the manager's visible list is the caller's collection, so every add and
            // remove below changes the panel directly.
            this._visibleObjectPropertyViews = propertiesCollection;

            List<object> finalList = null;
            // grouping object:
            GeneratePropertyViewVM(nodes, out finalList);
            /// finalList: check existed controls in _cacheObjectPropertyViews and remove it from _visibleObjectPropertyViews if they don't match what we have in finalList
            RemoveFromResource(finalList);

            // EnterView is called on every view model that provides one, before it is known
            // whether a cached view will replace it.
            foreach (var item in finalList)
            {
                if (item is IViewProvider viewProvider)
                {
                    viewProvider.EnterView();
                }
                ///Check if View has be generated before, exit create it again
                if (!GetItemViewFromCache(_cacheObjectPropertyViews, item, _visibleObjectPropertyViews))
                {
                    // The user control type comes from the channel's data type. A type that does
                    // not create a UserControl throws ArgumentNullException with the view model's
                    // name.
                    if (item is ChannelBaseVM channelVM)
                    {
                        UserControl uc = Activator.CreateInstance(PropertyHelpers.DataTypeToUCType(channelVM.DataType)) as UserControl ?? throw new ArgumentNullException(nameof(channelVM));
                        uc.DataContext = channelVM;

                        #region Get selected group
                        CGroup selectedGroup = null;
                        if (!string.IsNullOrEmpty(channelVM.GroupName))
                        {
                            // A channel view for a group only gets that group when a selected
                            // group node's first member has the same LocationID as the view
                            // model's SelectedChannel; otherwise selectedGroup stays null.
                            var fvLazyGroupVM = nodes.Where(node => node is FVLazyGroupVM fvLazyGroupVM && fvLazyGroupVM.Members.Any() && fvLazyGroupVM.Members[0].Model.LocationID == channelVM.SelectedChannel.LocationID).FirstOrDefault();
                            if (fvLazyGroupVM != null)
                            {
                                selectedGroup = (fvLazyGroupVM.Model as FVGroupModel).RefNode as CGroup;
                            }
                        }
                        #endregion

                        // SelectedChannelVM pairs the channel view model with its user control and
                        // group, and its UC and VM become the ChannelProperty's parts.
                        SelectedChannelVM cbVM = new SelectedChannelVM(channelVM, uc, selectedGroup);
                        ChannelProperty uChannelProperty = new ChannelProperty(cbVM.UC, cbVM.VM);
                        // Added to the cache without activation, and then to the panel with
                        // activation, so the view model is activated at most once here.
                        AddToResource(_cacheObjectPropertyViews, uChannelProperty);
                        AddToResource(_visibleObjectPropertyViews, uChannelProperty, true);
                    }
                    else if (item is GatingGroupPropertiesVM gatingGroupPropertiesVM)
                    {
                        // Gating-group, camera and crosspoint views are not cached. They go
                        // straight into the panel and are rebuilt each time they are missing from
                        // it.
                        GatingGroupProperty gatingGroupPropsUC = new GatingGroupProperty(new GatingGroupPropertiesUC { DataContext = gatingGroupPropertiesVM }, gatingGroupPropertiesVM);
                        AddToResource(_visibleObjectPropertyViews, gatingGroupPropsUC, true);
                    }
                    else if (item is CameraVM camVM)
                    {
                        var cameraPropsUC = new CameraProperty(new CameraPropsUC { DataContext = camVM }, camVM);
                        AddToResource(_visibleObjectPropertyViews, cameraPropsUC, true);
                    }
                    else if (item is CrosspointsPropsVM cpVM)
                    {
                        CrosspointProperty crosspointPros = new CrosspointProperty(new CrosspointsPropsUC { DataContext = cpVM }, cpVM);
                        AddToResource(_visibleObjectPropertyViews, crosspointPros, true);
                    }
                }
            }

            return _visibleObjectPropertyViews.Count > 0;
        }

        /// <summary>
        /// Walks a snapshot of the panel list, so entries can be removed while it loops. An entry
        /// stays only if some new view model in finalList matches it by the rules for its kind.
        /// </summary>
        private void RemoveFromResource(List<object> finalList)
        {
            // ToList copies the collection because Remove below would otherwise change it during
            // enumeration.
            foreach (var cacheCtr in _visibleObjectPropertyViews.ToList())
            {
                bool removeProps = false;
                if (cacheCtr is ChannelProperty channelProp)
                {
                    // A channel view matches when both have the same channel count and every new
                    // channel is in the cached set, with the same Name, GroupName and ChannelType.
                    // For example, new {A,B} matches cached {B,A}, but new {A} does not match
                    // cached {A,B}, because the counts differ.
                    removeProps = !finalList.Any(item => item is ChannelBaseVM vm
                                                        && vm.Channels.All(channel => (channelProp.VM as ChannelBaseVM).Channels.Contains(channel))
                                                        && vm.Name.Equals((channelProp.VM as ChannelBaseVM).Name)
                                                        && vm.GroupName.Equals((channelProp.VM as ChannelBaseVM).GroupName)
                                                        && vm.ChannelType == (channelProp.VM as ChannelBaseVM).ChannelType
                                                        && vm.Channels.Count == (channelProp.VM as ChannelBaseVM).Channels.Count);
                }
                else if (cacheCtr is GatingGroupProperty gatingProp)
                {
                    // A gating-group view is dropped as soon as its model has no gating group.
                    // Otherwise it needs a new view model with the same IsMultipleProperties flag
                    // and StackIndex. Dropped gating views and their disposable view models are
                    // disposed here.
                    removeProps = (gatingProp.VM as GatingGroupPropertiesVM).Model.GatingGroup == null ||
                                  !finalList.Any(item => item is GatingGroupPropertiesVM gatingVM
                                                        && gatingVM.IsMultipleProperties == (gatingProp.VM as GatingGroupPropertiesVM).IsMultipleProperties
                                                        && gatingVM.Model.StackIndex.Equals((gatingProp.VM as GatingGroupPropertiesVM).Model.StackIndex));

                    if (removeProps)
                    {
                        if (gatingProp.VM is IDisposable resource)
                        {
                            resource.Dispose();
                        }

                        gatingProp.Dispose();
                    }
                }
                else if (cacheCtr is CrosspointProperty cpProp)
                {
                    // Crosspoint views compare source and destination room location ID sets by
                    // intersection and count, the label lists without regard to case, and the
                    // crosspoint type. For example, sources {1,2} against cached {2,1} intersect
                    // in 2 items, which equals both counts, so they match.
                    removeProps = !finalList.Any(item => item is CrosspointsPropsVM cpVM
                                        && cpVM.Model.SourceChannelRoomLocationIDs.Intersect((cpProp.VM as CrosspointsPropsVM).Model.SourceChannelRoomLocationIDs).Count() == cpVM.Model.SourceChannelRoomLocationIDs.Count
                                        && cpVM.Model.DesChannelRoomLocationIDs.Intersect((cpProp.VM as CrosspointsPropsVM).Model.DesChannelRoomLocationIDs).Count() == cpVM.Model.DesChannelRoomLocationIDs.Count
                                        && cpVM.Model.DesChannelRoomLocationIDs.Count == (cpProp.VM as CrosspointsPropsVM).Model.DesChannelRoomLocationIDs.Count
                                        && cpVM.Model.SourceChannelRoomLocationIDs.Count == (cpProp.VM as CrosspointsPropsVM).Model.SourceChannelRoomLocationIDs.Count
                                        && !IsTwoListStringDifferent(cpVM.Model.SourceChannelLabels.ToList(), (cpProp.VM as CrosspointsPropsVM).Model.SourceChannelLabels.ToList())
                                        && !IsTwoListStringDifferent(cpVM.Model.DesChannelLabels.ToList(), (cpProp.VM as CrosspointsPropsVM).Model.DesChannelLabels.ToList())
                                        && cpVM.Model.CrosspointType == (cpProp.VM as CrosspointsPropsVM).Model.CrosspointType);
                    if (removeProps)
                    {
                        cpProp.Dispose();
                    }
                }

                else if (cacheCtr is CameraProperty camProp) // Camera
                {
                    // A camera view stays while a new camera view model has the same device
                    // location ID and gating-group stack location ID.
                    removeProps = !finalList.Any(item => item is CameraVM camVM
                                                        && camVM.DeviceLocationID.Equals((camProp.VM as CameraVM).DeviceLocationID)
                                                        && camVM.GatingGroupStackLocationID.Equals((camProp.VM as CameraVM).GatingGroupStackLocationID));
                }
                // A removed channel view is only deactivated, not disposed, because it stays in
                // the cache for later reuse. A removed camera has its view model disposed.
                if (removeProps)
                {
                    _visibleObjectPropertyViews.Remove(cacheCtr);
                    if (cacheCtr is ChannelProperty cb && cb.VM is ChannelBaseVM vmCb)
                    {
                        vmCb.Deactivate();
                    }
                    else if (cacheCtr is CameraProperty foundCamProp && foundCamProp.VM is CameraVM foundCamVM)
                    {
                        foundCamVM.Dispose();
                    }
                }
                
            }
        }

        /// <summary>
        /// Adds data to resource only when no equal entry is there yet. Each property kind has its
        /// own equality test, and a kind with no test is never added.
        /// </summary>
        private void AddToResource(ObservableCollection<ObjectProperty> resource, ObjectProperty data, bool activateChannelVM = false)
        {
            bool shouldAddNew = false;
            if (data is ChannelProperty channelProp)
            {
                // Channel entries count as equal when they have the same SelectedChannel
                // LocationID, Name, GroupName, ChannelType and channel count. This is a different
                // test from the set comparison RemoveFromResource and GetItemViewFromCache use.
                shouldAddNew = !resource.Any(res => res is ChannelProperty p
                                                       && (p.VM as ChannelBaseVM).SelectedChannel.LocationID.Equals((channelProp.VM as ChannelBaseVM).SelectedChannel.LocationID)
                                                       && (p.VM as ChannelBaseVM).Name.Equals((channelProp.VM as ChannelBaseVM).Name)
                                                       && (p.VM as ChannelBaseVM).GroupName.Equals((channelProp.VM as ChannelBaseVM).GroupName)
                                                       && (p.VM as ChannelBaseVM).ChannelType == (channelProp.VM as ChannelBaseVM).ChannelType
                                                       && (p.VM as ChannelBaseVM).Channels.Count == (channelProp.VM as ChannelBaseVM).Channels.Count);
            }
            else if (data is GatingGroupProperty gatingProp)
            {
                // An existing gating entry whose model has no gating group never counts as a
                // duplicate, so a fresh view is added next to it.
                shouldAddNew = !resource.Any(res => res is GatingGroupProperty p
                                && (p.VM as GatingGroupPropertiesVM).Model.GatingGroup != null
                                && (p.VM as GatingGroupPropertiesVM).IsMultipleProperties == (gatingProp.VM as GatingGroupPropertiesVM).IsMultipleProperties
                                && (p.VM as GatingGroupPropertiesVM).Model.StackIndex.Equals((gatingProp.VM as GatingGroupPropertiesVM).Model.StackIndex));
            }
            else if (data is CameraProperty cameraProp)
            {
                shouldAddNew = !resource.Any(res => res is CameraProperty p
                                    && (p.VM as CameraVM).DeviceLocationID.Equals((cameraProp.VM as CameraVM).DeviceLocationID)
                                    && (p.VM as CameraVM).GatingGroupStackLocationID.Equals((cameraProp.VM as CameraVM).GatingGroupStackLocationID));
            }
            else if (data is CrosspointProperty cpProp)
            {
                // Crosspoint duplicates use the same set, count, label and type tests as
                // RemoveFromResource, with the intersection sizes checked against the new entry's
                // counts.
                shouldAddNew = !resource.Any(item => item is CrosspointProperty cp && cp.VM is CrosspointsPropsVM cpProps
                                            && cpProps.Model.SourceChannelRoomLocationIDs.Intersect((cpProp.VM as CrosspointsPropsVM).Model.SourceChannelRoomLocationIDs).Count() == (cpProp.VM as CrosspointsPropsVM).Model.SourceChannelRoomLocationIDs.Count
                                            && cpProps.Model.DesChannelRoomLocationIDs.Intersect((cpProp.VM as CrosspointsPropsVM).Model.DesChannelRoomLocationIDs).Count() == (cpProp.VM as CrosspointsPropsVM).Model.DesChannelRoomLocationIDs.Count
                                            && cpProps.Model.SourceChannelRoomLocationIDs.Count == (cpProp.VM as CrosspointsPropsVM).Model.SourceChannelRoomLocationIDs.Count
                                            && cpProps.Model.DesChannelRoomLocationIDs.Count == (cpProp.VM as CrosspointsPropsVM).Model.DesChannelRoomLocationIDs.Count
                                            && !IsTwoListStringDifferent(cpProps.Model.SourceChannelLabels.ToList(), (cpProp.VM as CrosspointsPropsVM).Model.SourceChannelLabels.ToList())
                                            && !IsTwoListStringDifferent(cpProps.Model.DesChannelLabels.ToList(), (cpProp.VM as CrosspointsPropsVM).Model.DesChannelLabels.ToList())
                                            && cpProps.Model.CrosspointType == (cpProp.VM as CrosspointsPropsVM).Model.CrosspointType
                                    );
            }

            if (shouldAddNew)
            {
                resource.Add(data);
                // Only panel additions pass true, so a channel view model that is only cached is
                // never activated by this call.
                if (activateChannelVM) // Only activate only when this is referenced
                {
                    if (data is ChannelProperty newChanelProp && newChanelProp.VM is ChannelBaseVM vm)
                    {
                        vm.Activate();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when either list has a string the other lacks, ignoring case. Except yields
        /// distinct items, so order and repeats do not matter: ["a","B"] and ["b","A","a"] count as
        /// equal.
        /// </summary>
        private bool IsTwoListStringDifferent(List<string> list1, List<string> list2)
        {
            List<string> diffValues = new List<string>();
            // Taking both directions of Except gives the symmetric difference; checking one
            // direction alone would miss items that only list2 has.
            diffValues.AddRange(list1.Except(list2, StringComparer.OrdinalIgnoreCase));
            diffValues.AddRange(list2.Except(list1, StringComparer.OrdinalIgnoreCase));
            return diffValues.Any();
        }

        /// <summary>
        /// Returns true only when a channel view model matches a cached channel view. In that case
        /// the cached view model is refreshed and activated, and the view is put into uIElements if
        /// it is missing. Every other kind returns false so the caller builds a new view.
        /// </summary>
        private bool GetItemViewFromCache(ObservableCollection<ObjectProperty> cache, object itemVM, ObservableCollection<ObjectProperty> uIElements)
        {
            // gating group
            if (itemVM is GatingGroupPropertiesVM)
            {
                return false;
            }
            if (itemVM is ChannelBaseVM cbVM)
            {
                // Uses the same set-and-count channel match as RemoveFromResource. The first
                // matching cached view wins, and the new view model in itemVM is left unused.
                ObjectProperty mathingItem = cache.Where(itemCache => itemCache is ChannelProperty cbProp
                                                                    && cbVM.Channels.All(channel => (cbProp.VM as ChannelBaseVM).Channels.Contains(channel))
                                                                    && (cbProp.VM as ChannelBaseVM).Name.Equals(cbVM.Name)
                                                                    && (cbProp.VM as ChannelBaseVM).GroupName.Equals(cbVM.GroupName)
                                                                    && (cbProp.VM as ChannelBaseVM).ChannelType == cbVM.ChannelType
                                                                    && (cbProp.VM as ChannelBaseVM).Channels.Count == cbVM.Channels.Count
                                                                    ).FirstOrDefault();
                if (mathingItem != null)
                {
                    if (mathingItem.VM is ChannelBaseVM channelBaseVM)
                    {
                        channelBaseVM.Refresh();
                        channelBaseVM.Activate();
                    }
                    // The Contains check keeps a view that already survived RemoveFromResource
                    // from being added to the panel a second time.
                    if (!uIElements.Contains(mathingItem))
                    {
                        uIElements.Add(mathingItem);
                    }
                    return true;
                }
            }
            else if (itemVM is CrosspointsPropsVM)
            {
                return false;
            }
            else
            {
                ///no support, return false
                return false;
            }
            return false;
        }

        /// <summary>
        /// Sorts the nodes by data type, taking a group's GroupDataType, and buckets them by
        /// Model.DataType. Each bucket adds at most one channel, gating-group, camera and
        /// crosspoint view model to finalList, plus one view model for each supported group node.
        /// </summary>
        private void GeneratePropertyViewVM(IEnumerable<IFVLazyObject> nodes, out List<object> finalList)
        {
            finalList = new List<object>();

            /// Group nodes into list of lazyobjects with same datatype
            /// we with to add more, like gatinggroup, motorized mics etc...
            foreach (var selectedNodesByDataType in nodes.OrderBy(ob => ob is FVLazyGroupVM y ? y.GroupDataType : ob.Model.DataType).GroupBy(item => item.Model.DataType).Select(g => g.ToList()))
            {
                // Every node in the bucket adds to these lists, and they become the shared view
                // models after the inner loop.
                List<IChannel> channels = new List<IChannel>();
                List<CGatingGroup> gatingGroups = new List<CGatingGroup>();
                List<CCameraProps> cameraProps = new List<CCameraProps>();
                List<Tuple<CCrosspoint, FVNodeBaseVM, FVNodeBaseVM>> crosspoints = new List<Tuple<CCrosspoint, FVNodeBaseVM, FVNodeBaseVM>>();
                foreach (var selectedNode in selectedNodesByDataType)
                {
                    // Only channels outside the excluded types are added, and they are edited
                    // together as one channel view model.
                    if (selectedNode.IsChannel())
                    {
                        switch (selectedNode.Model.DataType)
                        {
                            // Signal generator, camera control, Dante and unknown channels get no
                            // channel property view here.
                            case EDataType.SignalGenerator:
                            case EDataType.DanteInput:
                            case EDataType.DanteOutput:
                            case EDataType.CameraControl:
                            case EDataType.Unknown:
                                break;
                            default:
                                channels.Add((selectedNode.Model as FVChannelModel).RefNode as IChannel);
                                break;
                        }
                    }
                    else if (selectedNode is FVLazyGroupVM gr)
                    {
                        // Camera control, unknown, DSP and Dante groups and empty groups get no
                        // group view.
                        if ((gr.Model as FVGroupModel).GroupDataType != EDataType.CameraControl
                            && (gr.Model as FVGroupModel).GroupDataType != EDataType.DanteInput
                            && (gr.Model as FVGroupModel).GroupDataType != EDataType.DanteOutput
                            && (gr.Model as FVGroupModel).GroupDataType != EDataType.Unknown
                            && (gr.Model as FVGroupModel).GroupDataType != EDataType.DSP
                            && (gr.Model as FVGroupModel).MemberCount != 0)
                        {

                            // The view model type comes from the group's data type, and a type
                            // that is not a ChannelBaseVM is skipped quietly. Each qualifying
                            // group gets its own view model instead of being merged with other
                            // groups.
                            ChannelBaseVM groupvm = Activator.CreateInstance(PropertyHelpers.DataTypeToVMType((gr.Model as FVGroupModel).GroupDataType)) as ChannelBaseVM;
                            if (groupvm != null)
                            {
                                List<IChannel> derivedChannels = new List<IChannel>();
                                // Member reference nodes are deduplicated and null ones skipped,
                                // so two members that point at the same channel give one entry.
                                foreach (var g in (gr.Model as FVGroupModel).Members)
                                {
                                    var refNode = g.Model.RefNode;
                                    if (refNode != null && !derivedChannels.Contains(refNode as IChannel))
                                    {
                                        derivedChannels.Add(refNode as IChannel);
                                    }
                                }
                                // Passing the group's CGroup and the Group channel type makes the
                                // view model edit the members through their group.
                                groupvm.SetDataModelObjects(derivedChannels, this.ConfigModel, Enumerations.EUseContext.Normal, ChannelBaseModel.EChannelType.Group, (gr as FVLazyGroupVM).Model.RefNode as CGroup);
                                finalList.Add(groupvm);
                            }
                        }
                    }
                    else if (selectedNode.Model.IsGatingGroup())
                    {
                        // Gating groups are collected here and merged after the loop into a single
                        // view model.
                        gatingGroups.Add((selectedNode.Model as FVGatingGroupModel).RefNode as CGatingGroup);
                    }
                    else if (selectedNode is FVLazyCameraVM cameraNode)
                    {
                        // Cameras are collected as well, but only the first one gets a view model
                        // after the loop.
                        cameraProps.Add(cameraNode.Model.RefNode as CCameraProps);
                    }
                    else if (selectedNode.Model.IsSupportedPropertiesRoute())
                    {
                        if (selectedNode is FlowRouteVM route)
                        {
                            if (route is FlowRouteChannelChannelVM cc)
                            {
                                // A channel-to-channel route shows the first configured crosspoint
                                // whose input and output room location IDs match the route's
                                // endpoints. A route with no such crosspoint adds nothing.
                                var findCrosspoint = CanvasVM.ConfigModel.Config.Crosspoints.FirstOrDefault(x => x.InputRoomLocationIDEquals(route.InputNode.Model.RoomLocationID) && x.OutputRoomLocationIDEquals(route.OutputNode.Model.RoomLocationID));
                                if (findCrosspoint != null)
                                {
                                    Tuple<CCrosspoint, FVNodeBaseVM, FVNodeBaseVM> rt = new Tuple<CCrosspoint, FVNodeBaseVM, FVNodeBaseVM>(findCrosspoint, cc.InputNode, cc.OutputNode);
                                    crosspoints.Add(rt);
                                }
                            }
                            else if (route is FlowRouteChannelGroupVM cg)
                            {
                                // A channel-to-group route only gets a view when
                                // IsConsistentProperty holds. It then looks up one crosspoint per
                                // group member, pairing the single channel with each member.
                                if (cg.IsConsistentProperty())
                                {
                                    if (cg.InputNode is FVLazyChannelVM inputChannel && cg.OutputNode is FVLazyGroupVM group)
                                    {
                                        foreach (var outputMember in group.Members)
                                        {
                                            var findCrosspoint = CanvasVM.ConfigModel.Config.Crosspoints.FirstOrDefault(x => x.InputRoomLocationIDEquals(inputChannel.Model.RoomLocationID) && x.OutputRoomLocationIDEquals(outputMember.Model.RoomLocationID));
                                            if (findCrosspoint != null)
                                            {
                                                Tuple<CCrosspoint, FVNodeBaseVM, FVNodeBaseVM> rt = new Tuple<CCrosspoint, FVNodeBaseVM, FVNodeBaseVM>(findCrosspoint, cg.InputNode, outputMember);
                                                crosspoints.Add(rt);
                                            }
                                        }
                                    }
                                    else if (cg.InputNode is FVLazyGroupVM inputGrp && cg.OutputNode is FVLazyChannelVM outputChannel)
                                    {
                                        foreach (var inputMember in inputGrp.Members)
                                        {
                                            var findCrosspoint = CanvasVM.ConfigModel.Config.Crosspoints.FirstOrDefault(x => x.InputRoomLocationIDEquals(inputMember.Model.RoomLocationID) && x.OutputRoomLocationIDEquals(outputChannel.Model.RoomLocationID));
                                            if (findCrosspoint != null)
                                            {
                                                Tuple<CCrosspoint, FVNodeBaseVM, FVNodeBaseVM> rt = new Tuple<CCrosspoint, FVNodeBaseVM, FVNodeBaseVM>(findCrosspoint, inputMember, cg.OutputNode);
                                                crosspoints.Add(rt);
                                            }
                                        }
                                    }

                                }
                            }
                            else if (route is FlowRouteGroupGroupVM gg)
                            {
                                // A group-to-group route checks every input member against every
                                // output member. For example, 2 inputs and 3 outputs give 6
                                // lookups and up to 6 crosspoints.
                                foreach (var inputMember in (gg.InputNode as FVLazyGroupVM).Members)
                                {
                                    foreach (var outputMember in (gg.OutputNode as FVLazyGroupVM).Members)
                                    {
                                        var findCrosspoint = CanvasVM.ConfigModel.Config.Crosspoints.FirstOrDefault(x => x.InputRoomLocationIDEquals(inputMember.Model.RoomLocationID) && x.OutputRoomLocationIDEquals(outputMember.Model.RoomLocationID));
                                        if (findCrosspoint != null)
                                        {
                                            Tuple<CCrosspoint, FVNodeBaseVM, FVNodeBaseVM> rt = new Tuple<CCrosspoint, FVNodeBaseVM, FVNodeBaseVM>(findCrosspoint, inputMember, outputMember);
                                            crosspoints.Add(rt);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (channels.Count != 0)
                {
                    IChannel firstModel = channels.FirstOrDefault() ?? throw new ArgumentException(nameof(channels));
                    // The view model type follows the first channel's data type, and the whole
                    // bucket shares one view model. If that type is not a ChannelBaseVM, continue
                    // skips the gating, camera and crosspoint view models of this bucket too.
                    ChannelBaseVM cbVM = Activator.CreateInstance(PropertyHelpers.DataTypeToVMType(firstModel.DataType)) as ChannelBaseVM;
                    if (cbVM == null)
                    {
                        continue;
                    }
                    // More than one channel in the bucket is edited as an ad hoc selection, and a
                    // single one as standalone.
                    cbVM.SetDataModelObjects(channels, this.ConfigModel, Enumerations.EUseContext.Normal, channels.Count > 1 ? ChannelBaseModel.EChannelType.Adhoc : ChannelBaseModel.EChannelType.StandAlone);
                    finalList.Add(cbVM);
                }
                if (gatingGroups.Count != 0)
                {
                    // A single gating group is edited directly. With more than one, a copy of the
                    // first, renamed from the resources, is edited, and IsMultipleProperties is
                    // set to true.
                    CGatingGroup firstModel = gatingGroups.FirstOrDefault() ?? throw new ArgumentException(nameof(gatingGroups));
                    GatingGroupPropertiesVM gatingGroupPropsVM = new GatingGroupPropertiesVM(this.ConfigModel, this);
                    bool isMultipleGg = false;
                    var editObject = firstModel;
                    // The copy means the shared editor is not tied to the first gating group's own
                    // object. The multiple flag later matters for view matching in
                    // RemoveFromResource and AddToResource.
                    if (gatingGroups.Count > 1)
                    {
                        editObject = new CGatingGroup(firstModel)
                        {
                            Name = Properties.Resources.MultipleGatingGroup
                        };
                        isMultipleGg = true;
                    }
                    gatingGroupPropsVM.IsMultipleProperties = isMultipleGg;
                    gatingGroupPropsVM.SetDataModelObjects(editObject);
                    finalList.Add(gatingGroupPropsVM);
                }
                if (cameraProps.Count != 0)
                {
                    CCameraProps firstModel = cameraProps.FirstOrDefault() ?? throw new ArgumentException(nameof(cameraProps));
                    // Its gating-group and assignment commands go through the canvas's camera
                    // manager, as the camera node's settings dialog does.
                    CameraVM cameraVM = new CameraVM(new CameraModel(firstModel, ConfigModel), CanvasVM.CameraManager);
                    // Assigning a gating group from the camera panel calls the canvas context-menu
                    // manager with the gating group location ID and the dialog window.
                    cameraVM.ShowCameraAssignmentDialogAction += (window, ggLocationID) => CanvasVM.ContextMenuManager.ExecuteAssignGatingGroup(ggLocationID, window);
                    finalList.Add(cameraVM);
                }
                if (crosspoints.Count != 0)
                {
                    // All crosspoints in the bucket, with their input and output nodes, go into
                    // one crosspoint view model.
                    var tempCrosspointVM = new CrosspointsPropsVM();
                    if (tempCrosspointVM != null)
                    {
                        tempCrosspointVM.SetDataModelObjects(crosspoints, CanvasVM.ConfigModel);
                        finalList.Add(tempCrosspointVM);
                    }

                }
            }
        }
        #endregion method(s) to handle properties 

        #region handling clipboard 
        /// <summary>
        /// Builds fresh view models for the object, on their own and not from the panel, and calls
        /// the copy command on each one that allows it. Nothing happens for a null object or one
        /// that gives no view models.
        /// </summary>
        internal void CopyProperties(IFVLazyObject obj)
        {
            if (obj == null)
            {
                return;
            }
            // grouping object:
            var vms = GetChannelBaseVMs(new List<IFVLazyObject> { obj });
            if (vms.Count == 0)
            {
                return;
            }

            // A group object gives a single group view model, so the group's shared settings are
            // what get copied.
            foreach (var vm in vms)
            {
                if (vm.CanCopyCommand())
                {
                    vm.ExecuteCopyCommand();
                }
            }
        }

        /// <summary>
        /// Pastes the copied settings into fresh view models for each target. When every target's
        /// data type supports gating groups, PromptGatingConfirmDialog is checked first. After
        /// pasting, targets in a gating group are removed from it if that check returned true.
        /// </summary>
        internal void PasteProperties(List<IFVLazyObject> objs)
        {
            if (objs == null)
            {
                return;
            }
            bool approved = false;
            bool shownGatingPrompt = false;
            var vms = GetChannelBaseVMs(objs);
            if (vms.Count == 0)
            {
                return;
            }
            // The gating check needs every view model to support gating groups; a mixed selection
            // skips it and leaves approved false.
            if (vms.All(obj => FVExtension.IsSupportGatingGroup(obj.DataType)))
            {
                approved = PromptGatingConfirmDialog(vms, objs, out shownGatingPrompt);
                if (shownGatingPrompt && !approved)
                {
                    return;
                }
            }

            // The paste runs on every view model that allows it, before any gating-group
            // membership is changed.
            foreach (var vm in vms)
            {
                if (vm.CanPasteCommand())
                {
                    vm.ExecutePasteCommand();
                }
            }
            // approved is true only when PromptGatingConfirmDialog found a target to flag, so the
            // membership update runs only in that case.
            if (approved)
            {
                if (vms.All(obj => FVExtension.IsSupportGatingGroup(obj.DataType)))
                {
                    ExecuteSyncingLineInputValue(objs, approved, shownGatingPrompt);
                }
            }
        }

        /// <summary>
        /// Removes the pasted channels from their gating group once the change was approved
        /// </summary>
        /// <param name="objs"></param>
        /// <param name="approved"></param>
        /// <param name="shownGatingPrompt"></param>
        private void ExecuteSyncingLineInputValue(List<IFVLazyObject> objs, bool approved, bool shownGatingPrompt)
        {
            // Both flags must be true. A channel model removed from its gating group is located
            // through its GatingGroup's room location ID.
            if (shownGatingPrompt && approved)
            {
                foreach (var obj in objs)
                {
                    if (obj.Model is FVChannelModel model && model.GatingGroupVM != null)
                    {
                        // Each qualifying canvas channel is removed from its current gating group
                        // through the canvas gating-group manager.
                        this.CanvasVM.GatingGroupManager.RemoveMember(model, model.GatingGroup.RoomLocationID, false);
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Pastes into a throwaway copy of the first view model's channel, then reads the LineInput
        /// of the canvas channel with the same LocationID. Returns true, with shownPrompt also
        /// true, when that value is true and some target has LineInput false and is already in a
        /// gating group; otherwise both are false. channelVMs must not be empty.
        /// </summary>
        private bool PromptGatingConfirmDialog(List<ChannelBaseVM> channelVMs, List<IFVLazyObject> objs, out bool shownPrompt)
        {
            bool showPromt = false;
            if (channelVMs != null)
            {
                // The paste goes into a temporary standalone view model, so the real targets are
                // not changed before the check. If the clipboard cannot be pasted, the check
                // returns false.
                ChannelBaseVM tempVM = CreateTempMicChannelToValidate(channelVMs.FirstOrDefault());
                if (!tempVM.CanPasteCommand())
                {
                    shownPrompt = showPromt;
                    return false;
                }
                tempVM.ExecutePasteCommand();
                // LineInput is read from the canvas channel model that shares the view model's
                // LocationID, and it is false when no target matches.
                bool lineInputValue = GetLineInputValueFormPropertiesObject(tempVM, objs);
                foreach (var vm in channelVMs)
                {
                    bool lineInput = GetLineInputValueFormPropertiesObject(vm, objs);
                    // The loop stops at the first target that needs the prompt, since one is
                    // enough to return true.
                    if (lineInputValue && !lineInput && AlreadyAssignedToGatingGroup(vm, objs))
                    {
                        showPromt = true;
                        break;
                    }
                }
                if (showPromt)
                {
                    shownPrompt = showPromt;
                    return true;
                }
            }

            shownPrompt = showPromt;

            return false;
        }

        /// <summary>
        /// Builds a standalone view model for only the SelectedChannel of the given view model, so
        /// pasting into it changes none of the selected targets.
        /// </summary>
        private ChannelBaseVM CreateTempMicChannelToValidate(ChannelBaseVM channelBaseVM)
        {
            var cbVM = (ChannelBaseVM)Activator.CreateInstance(PropertyHelpers.DataTypeToVMType(channelBaseVM.DataType));
            cbVM.SetDataModelObjects(new List<IChannel> { channelBaseVM.SelectedChannel },
                                                      ConfigModel,
                                                      Enumerations.EUseContext.Normal,
                                                      ChannelBaseModel.EChannelType.StandAlone);
            return cbVM;
        }

        /// <summary>
        /// Turns each canvas object into a channel view model. A group gives one Group view model
        /// over its deduplicated member channels, and anything else gives a standalone view model
        /// for its own channel. A null list gives an empty result.
        /// </summary>
        public List<ChannelBaseVM> GetChannelBaseVMs(List<IFVLazyObject> objs)
        {
            List<ChannelBaseVM> cbVMs = new List<ChannelBaseVM>();
            if (objs != null)
            {
                foreach (IFVLazyObject obj in objs)
                {
                    // Group channel
                    if (obj is FVLazyGroupVM)
                    {
                        // A group whose data type does not map to a ChannelBaseVM is left out, so
                        // the result can hold fewer view models than objects.
                        ChannelBaseVM groupvm = Activator.CreateInstance(PropertyHelpers.DataTypeToVMType((obj.Model as FVGroupModel).GroupDataType)) as ChannelBaseVM;
                        if (groupvm != null)
                        {
                            List<IChannel> derivedChannels = new List<IChannel>();
                            foreach (var g in (obj.Model as FVGroupModel).Members)
                            {
                                var refNode = g.Model.RefNode;
                                if (refNode != null && !derivedChannels.Contains(refNode as IChannel))
                                {
                                    derivedChannels.Add(refNode as IChannel);
                                }
                            }
                            groupvm.SetDataModelObjects(derivedChannels, this.ConfigModel, Enumerations.EUseContext.Normal, ChannelBaseModel.EChannelType.Group, (obj as FVLazyGroupVM).Model.RefNode as CGroup);
                            cbVMs.Add(groupvm);
                        }
                    }
                    else
                    {
                        // Unlike the group case, a cast failure here throws instead of skipping
                        // the object.
                        ChannelBaseVM micVM = (ChannelBaseVM)Activator.CreateInstance(PropertyHelpers.DataTypeToVMType(obj.Model.DataType));
                        micVM.SetDataModelObjects(new List<IChannel> { (obj.Model as FVChannelModel).RefNode as IChannel },
                                                                        ConfigModel,
                                                                        Enumerations.EUseContext.Normal,
                                                                        ChannelBaseModel.EChannelType.StandAlone);
                        cbVMs.Add(micVM);
                    }
                }
            }
            return cbVMs;
        }

        /// <summary>
        /// Finds the canvas channel model with the view model's SelectedChannel LocationID, and
        /// returns true when that channel has a gating group view model. It returns false when no
        /// object matches.
        /// </summary>
        private bool AlreadyAssignedToGatingGroup(ChannelBaseVM channelVM, List<IFVLazyObject> objs)
        {
            var findObj = objs.Where(obj => (obj.Model as FVChannelModel) != null
                            && (obj.Model as FVChannelModel).LocationID == channelVM.SelectedChannel.LocationID).FirstOrDefault();
            return findObj != null && (findObj.Model as FVChannelModel).GatingGroupVM != null;
        }
        /// <summary>
        /// Takes the first canvas channel model whose LocationID equals the view model's selected
        /// channel and returns its LineInput. The result is false when nothing matches or the
        /// object is not a channel.
        /// </summary>
        private bool GetLineInputValueFormPropertiesObject(ChannelBaseVM channelBaseVM, List<IFVLazyObject> objs)
        {
            IFVLazyObject obj = objs.Where(obj => (obj.Model as FVChannelModel) != null && (obj.Model as FVChannelModel).LocationID == channelBaseVM.SelectedChannel.LocationID)
                                                        .FirstOrDefault();
            return obj != null ? (obj.Model as FVChannelModel).LineInput : false;
        }

        #endregion handling clipboard 
        #endregion method(s)
    }
}
