/*
 * Hosts the flow view as three swappable sections: a canvas, a resource bar and allocation meters,
 * each a user control whose DataContext is its view model. EnterView builds all three and wires
 * the resource bar's update event to the canvas handler, while ExitView and Dispose unhook that
 * event and dispose the view models. A project-create event rebuilds only the canvas, and a change
 * of the current room runs ExitView and then EnterView. Zoom slider and minimap settings are
 * forwarded to the canvas view model, and navigation requests are routed to a channel or to the
 * main view model.
 */
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Views;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using Common;
using System.Collections.Generic;
using System.Windows.Controls;
using ViewModelSupport;
using C1Logger;
using Wpf.ZoomAndPan;
using System.Windows.Automation.Peers;
using BusinessModels;

namespace CommonUI.ViewModels
{
    public class FlowViewVM : ViewModelBase, IViewProvider, INavigator
    {

        public ConfigModel ConfigModel { get; }

        public UserControl CanvasSection { get; set; }

        public UserControl ToolbarSection { get; set; }

        public UserControl ResourcesSection { get; set; }

        public UserControl ResourceMetersSection { get; set; }

        public IViewProvider MainVM { get; }

        /// <summary>
        /// Computed from the current device type on every read, and no change is raised for these
        /// flags.
        /// </summary>
        public bool AbleToDisplayAllocationMeters
        {
            get { return IsAbleToDisplayAllocationMeters(); }
        }

        public bool AbleToDisplayResourcesBar
        {
            get { return IsAbleToDisplayResourcesBar(); }
        }

        private bool _showMiniMap;
        private double _sliderRatio;
        public double SliderRatio
        {
            get
            {
                return _sliderRatio;
            }
            set
            {
                _sliderRatio = value;
                // The change is raised before forwarding. With no canvas section, or a DataContext
                // that is not a CanvasVM, the ratio is only stored.
                RaisePropertyChanged("SliderRatio");

                if (CanvasSection == null)
                {
                    return;
                }

                var canvasVM = CanvasSection.DataContext as CanvasVM;
                if(canvasVM != null)
                {
                    canvasVM.FVZoomAndPanManager.SliderRatioChanged(value, canvasVM, canvasVM.CanvasStateManager);
                }
            }
        }
        public bool ShowMiniMap
        {
            get
            {
                return _showMiniMap;
            }
            set
            {
                _showMiniMap = value;
                RaisePropertyChanged("ShowMiniMap");

                // Only turning the minimap on triggers work; turning it off just stores the flag.
                if (value)
                {   
                    if (CanvasSection != null)
                    {
                        var dataContext = CanvasSection.DataContext;
                        var canvasVM = dataContext as CanvasVM;
                        if(canvasVM != null)
                        {
                            // Update Minimap content only when Minimap is visible, a slight trick to avoid MainContentCanvas not being loaded yet and event fired before on Load event fired, and the not refreshing content later on                          
                            Task.Delay(300).ContinueWith((t) => {
                                // The setter does not wait for this; the refresh runs as a
                                // continuation 300 ms later.
                                canvasVM.MiniMapManager.UpdatingMiniMapContent();
                            });
                        }
                    }
                }
            }
        }

        private double _contentOffsetX;
        public double ContentOffsetX
        {
            get
            {
                return _contentOffsetX;
            }
            set
            {
                // A zero value is ignored, so the offset cannot be set back to 0 through this
                // setter; setting 0 after 40 keeps 40.
                if (value != 0)
                {
                    _contentOffsetX = value;
                    RaisePropertyChanged("ContentOffsetX");
                }
            }
        }

        private double _contentOffsetY;
        public double ContentOffsetY
        {
            get
            {
                return _contentOffsetY;
            }
            set
            {
                // Same rule as ContentOffsetX: a zero value leaves the previous offset.
                if(value != 0)
                {
                    _contentOffsetY = value;
                    RaisePropertyChanged("ContentOffsetY");

                }
            }

        }

        /// <summary>
        /// Starts expanded. The constructor collapses it for one device type by writing the field
        /// directly, so no change is raised.
        /// </summary>
        private bool _isResourceBarExpanded = true;
        public bool IsResourceBarExpanded
        {
            get
            {
                return _isResourceBarExpanded;
            }
            set
            {
                _isResourceBarExpanded = value;
                RaisePropertyChanged("IsResourceBarExpanded");
            }
        }            

        public FlowViewVM(IViewProvider mainVM, ConfigModel configModel)
        {
            MainVM = mainVM;
            ConfigModel = configModel;


            // These handlers stay subscribed for the life of the view model. Dispose removes both,
            // using the same KrnlManager null check.
            BusinessManager.Manager.ProjectChangedEvent += Manager_ProjectChangedEvent;
            // set RB default state to hidden for 4.2 until ported
            if (BusinessManager.Manager.KrnlManager != null)
            {
                if(BusinessManager.Manager.KrnlManager.CurrentDeviceType == EDeviceTypes.CTE)
                {
                    _isResourceBarExpanded = false; 
                }
                BusinessManager.Manager.KrnlManager.ActiveRoomAssetChangedEvent += KrnlManager_ActiveRoomAssetChangedEvent;
            }    
        }
        private void Manager_ProjectChangedEvent(object sender, ProjectChangedArgs e)
        {
            // Only project creation is handled. The rebuild is queued on the UI thread with
            // BeginInvoke, so it runs after this handler returns.
            if (e.ProjectStatus == EProjectStatus.eCreate)
            {
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if(BusinessManager.Manager.KrnlManager != null)
                    {
                        var oldCanvasVM = CanvasSection?.DataContext as CanvasVM;
                        var resourceBarVM = ResourcesSection?.DataContext as ResourceBarVM;
                        if (oldCanvasVM != null)
                        {
                            if (resourceBarVM != null)
                            {
                                // The old canvas handler is detached from the existing resource
                                // bar before the canvas is disposed, so the bar stops calling the
                                // disposed canvas. The new handler is attached further down.
                                resourceBarVM.Model.ResourceBarUpdatedEvt -= oldCanvasVM.ResourceBarUpdatedHandler;
                            }
                            oldCanvasVM.Dispose();
                        }

                        // Only the canvas is replaced; the resource bar and the meters keep their
                        // view models.
                        CanvasSection = new CommonUI.Views.CanvasUC();
                        var canvasVM = new CanvasVM(this);
                    
                        CanvasSection.DataContext = canvasVM;
                        canvasVM.StartUpManager.Load((CanvasSection as CanvasUC).mainContentCanvas);

                        if (resourceBarVM != null)
                        {
                            resourceBarVM.Model.ResourceBarUpdatedEvt += canvasVM.ResourceBarUpdatedHandler;
                        }
                        // Only CanvasSection is raised, because it is the only section replaced.
                        RaisePropertyChanged("CanvasSection");
                    }
                }), System.Windows.Threading.DispatcherPriority.Normal, null);
            }            
        }

        private bool IsAbleToDisplayResourcesBar()
        {
            // Two device types show the resource bar, and only one of them also shows the
            // allocation meters.
            var deviceType = BusinessManager.Manager.KrnlManager.CurrentDeviceType;
            if (deviceType == EDeviceTypes.DMS || deviceType == EDeviceTypes.CTE)
            {
                return true;
            }
            return false;
        }

        private bool IsAbleToDisplayAllocationMeters()
        {
            if (BusinessManager.Manager.KrnlManager.CurrentDeviceType == EDeviceTypes.DMS)
            {
                return true;
            }
            return false;
        }

        public RelayCommand PreviewKeyUpCommand
        {
            get
            {
                // A new command is created on every read of this property.
                return new RelayCommand((param) =>
                {
                    KeyEventArgs e = param as KeyEventArgs;

                    if (e != null && e.Key == Key.Tab && CanvasSection != null)
                    {
                        var canvasVM = CanvasSection.DataContext as CanvasVM;
                    }
                });
            }
        }

        /// <summary>
        /// Ensures the one-second wait in LoadView happens only on the first load while connected.
        /// </summary>
        bool _firstLoaded = false;

        private async void LoadView()
        {
            CanvasUC currentUC = CanvasSection as CanvasUC;

            if(currentUC != null)
            {
                // The current canvas control is cleaned up, and that work is awaited before new
                // controls are built. LoadView is async void, so EnterView returns before it
                // finishes and any exception is not passed back to the caller.
                await currentUC.CleanUp();
            }

            if (BusinessManager.Manager.IsConnected() == true && _firstLoaded == false)
            {
                _firstLoaded = true;
                // Shows the wait cursor during the one-second pause. ConfigureAwait(true) resumes
                // on the captured context.
                Mouse.OverrideCursor = Cursors.Wait;
                await Task.Delay(1000).ConfigureAwait(true);
            }

            // All three sections are rebuilt here without disposing the previous view models.
            // Callers that replace a loaded view, such as the room-change handler, call ExitView
            // first.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                Mouse.OverrideCursor = Cursors.Wait;

                CanvasSection = new CanvasUC();
                var canvasVM = new CanvasVM(this);

                CanvasSection.DataContext = canvasVM;
                canvasVM.StartUpManager.Load((CanvasSection as CanvasUC).mainContentCanvas);

                ResourcesSection = new ResourceBarUC();
                ResourceBarVM resourceBarVM = new ResourceBarVM(this);
                // The resource bar's updates go to the new canvas. DiposeSubVM removes this
                // subscription.
                resourceBarVM.Model.ResourceBarUpdatedEvt += (CanvasSection.DataContext as CanvasVM).ResourceBarUpdatedHandler;

                resourceBarVM.Model.SetResourceBarModelProject(EUseContext.Normal);

                ResourcesSection.DataContext = resourceBarVM;

                ResourceMetersSection = new AllocationMetersUC();
                var allocationvm = new AllocationMetersVM(new AllocationMetersModel());
                ResourceMetersSection.DataContext = allocationvm;

                // An empty property name raises a change for every property, so all section
                // bindings refresh at once.
                RaisePropertyChanged("");
                UIServices.SetBusyState();
            }), System.Windows.Threading.DispatcherPriority.Normal, null);
                
        }

        #region Fix to Add only current room
        private void KrnlManager_ActiveRoomAssetChangedEvent(object sender, ActiveRoomAssetChangedEventArgs e)
        {
            // Only a change of the current room rebuilds the view. The rebuild runs synchronously
            // on the UI thread and disposes the old view models before new ones are built.
            if (e.RoomAssetType == EActiveRoomAssetType.CurrentRoom)
            {
                Application.Current.Dispatcher.Invoke(() => {
                    ExitView();
                    EnterView();
                });
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (BusinessManager.Manager.KrnlManager != null)
            {
                // Handlers are removed before the sub view models are disposed.
                BusinessManager.Manager.KrnlManager.ActiveRoomAssetChangedEvent -= new Common.ActiveRoomAssetChangedEventHandler(KrnlManager_ActiveRoomAssetChangedEvent);
            }
            BusinessManager.Manager.ProjectChangedEvent -= new ProjectChangedEventHandler(Manager_ProjectChangedEvent);
            DiposeSubVM();
            base.Dispose(disposing);
        }

        private void DiposeSubVM()
        {
            try
            {
                if (ResourcesSection != null)
                {
                    ResourceBarVM resourceBar = ResourcesSection.DataContext as ResourceBarVM;

                    // The canvas and resource bar are disposed only when both exist with the
                    // expected view models; otherwise neither is disposed.
                    if(resourceBar != null && CanvasSection != null)
                    {
                        CanvasVM canvasVM = CanvasSection.DataContext as CanvasVM;
                        if(canvasVM != null)
                        {
                            resourceBar.Model.ResourceBarUpdatedEvt -= canvasVM.ResourceBarUpdatedHandler;
                            canvasVM.Dispose();
                            resourceBar.Dispose();
                        }
                    }                   
                }

                // The meters are disposed independently of the other two sections.
                if (ResourceMetersSection != null)
                {
                    AllocationMetersVM resourceMeters = ResourceMetersSection.DataContext as AllocationMetersVM;
                    if(resourceMeters != null)
                    {
                        resourceMeters.Dispose();
                    }
                    
                }

            }
            catch (Exception e)
            {
                // A failure is logged and swallowed so ExitView and Dispose continue. View models
                // after the failing call are left undisposed.
                Logger.Log.Error(e.ToString());
            }
        }

        #region IViewProvider Members
        public void EnterView()
        {
            LoadView();
        }

        public void ExitView()
        {
            // Disposes the sub view models but leaves the section controls assigned.
            DiposeSubVM();
        }

        #endregion
        public bool NavigateTo(EViewType viewType, params object[] payload)
        {
            var result = false;
            switch (viewType)
            {

                case EViewType.FlowView:
                    {
                        // For a FlowView request, payload[0] must be a CLocationID and payload[1]
                        // the EViewType to open on the channel's view model.
                        if (payload != null && payload.Any())
                        {
                            var sender = payload[0];
                            //Click location in config editor
                            //navigate to location...
                            if(sender is CLocationID channelRoomLoc)
                            {
                                var canvasVM = CanvasSection.DataContext as CanvasVM;
                                if (canvasVM != null)
                                {
                                    // Takes the first channel node whose room location equals the
                                    // given ID and asks the properties manager for that node's
                                    // channel view model.
                                    var nodeVM =  canvasVM.Model.Nodes.FirstOrDefault(x => (x as IFVLazyObject).IsChannel() && (x as IFVLazyObject).Model.RoomLocationID == channelRoomLoc) as IFVLazyObject;
                                    var nav = canvasVM.PropertiesManager.GetChannelBaseVMs(new List<IFVLazyObject> { nodeVM }).FirstOrDefault() as INavigator;
                                    nav?.NavigateTo((EViewType)payload[1]);
                                    // Set to true once a canvas view model exists, even when no
                                    // channel or navigator was found.
                                    result = true;
                                }
                            }


                        }
                    }
                    break;
                case EViewType.GatingGroup:
                {
                    // Gating group requests are passed to the main view model when it is a
                    // navigator. Any other view type returns false.
                    var mainVM = MainVM as INavigator;
                    if (mainVM != null)
                    {
                        result = mainVM.NavigateTo(viewType, payload);
                    }
                    break;
                }

            }
            return result;

        }

    }
}
