/*
 * Wraps one protocol crosspoint as a drawn route between two channels. Type, attenuation and mute
 * are read live from the referenced crosspoint. Its PropertyChanged events drive visibility and
 * forwarded notifications, and refresh the group container routes that summarize this route.
 * Routes whose type is None or Clear are kept hidden through AbleToVisible, Display and
 * CanDisplay.
 */
using CommonUI.Controls;
using CommonUI.Helpers;
using CommonUI.Models;
using DmsProtocol_V1;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// FlowRoutVM which input node is channel and output node is channel
    /// </summary>
    public class FlowRouteChannelChannelVM : FlowRouteVM
    {
        /// <summary>
        /// Subscribes to the crosspoint for the object's lifetime. Dispose removes the handler so
        /// the crosspoint stops calling into this route.
        /// </summary>
        public FlowRouteChannelChannelVM(CCrosspoint cCrosspoint, FlowRoute model) : base(model)
        {
            RefCrosspoint = cCrosspoint;
            RefCrosspoint.PropertyChanged += RefCrosspoint_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            RefCrosspoint.PropertyChanged -= RefCrosspoint_PropertyChanged;
            base.Dispose(disposing);
        }

        #region Properties

        public new FlowRoute Model
        {
            get { return base.Model; }
        }
        public CCrosspoint RefCrosspoint { get; }
        public Enumerations.ECrosspointType CrosspointType
        {
            get { return (Enumerations.ECrosspointType)RefCrosspoint.CrosspointType; }
        }
        public string Attenuation
        {
            get { return RefCrosspoint.Attenuation.ToString(); }
        }
        /// <summary>
        /// Converted from the crosspoint's byte through PropertyHelpers.ByteToBool; callers here
        /// read it with .Value.
        /// </summary>
        public bool? Mute
        {
            get { return PropertyHelpers.ByteToBool(RefCrosspoint.Mute); }
        }
        /// <summary>
        /// False for None and Clear. Display and CanDisplay use it to keep such routes hidden.
        /// </summary>
        public bool AbleToVisible
        {
            get
            {
                return CrosspointType != Enumerations.ECrosspointType.None && CrosspointType != Enumerations.ECrosspointType.Clear;
            }
        }
        #endregion Properties

        #region Overrides

        /// <summary>
        /// Types without a case leave the previous stroke. Mute then dims whatever stroke results,
        /// using ChangeBrushBrightness with 0.3.
        /// </summary>
        private void UpdateFlowLineColor(FlowLine route)
        {
            if (route != null)
            {
                switch (CrosspointType)
                {
                    case Enumerations.ECrosspointType.Gated:
                        route.Stroke = FlowViewUIConstants.GATED;
                        break;
                    case Enumerations.ECrosspointType.NonGated:
                        route.Stroke = FlowViewUIConstants.NONGATED;
                        break;
                    case Enumerations.ECrosspointType.PreAEC:
                        route.Stroke = FlowViewUIConstants.PREAEC;
                        break;
                    case Enumerations.ECrosspointType.Crosspoint:
                        route.Stroke = FlowViewUIConstants.CROSSPOINT;
                        break;
                }

                if (Mute.Value == true)
                {
                    route.Stroke = (SolidColorBrush)BrushHelper.ChangeBrushBrightness(route.Stroke, 0.3f);
                }
            }

        }
        /// <summary>
        /// Styles the line first, then sets opacity to 0.6 when muted or 1 otherwise. It calls
        /// OnCrosspointTypeChanged last, so a None or Clear route is hidden from the start.
        /// </summary>
        protected override void GenerateDefaultSetting(FlowLine route)
        {
            if (route == null)
            {
                throw new ArgumentNullException(nameof(route));
            }

            route.StrokeThickness = 2;
            UpdateFlowLineColor(route);
            route.Opacity = (Mute.Value == true) ? 0.6 : 1;
            OnCrosspointTypeChanged();
        }
        /// <summary>
        /// Formats type and attenuation, e.g. "Gated : -6" for a gated crosspoint at -6. The
        /// argument is ignored.
        /// </summary>
        public override string GenerateTooltipInfo(string tooltipInfo = "")
        {
            return $"{CrosspointType} : {Attenuation}";
        }

        public override bool GetIsMute()
        {
            return Mute.Value;
        }

        public override string GetAttenuation()
        {
            return Attenuation;
        }

        public override Enumerations.ECrosspointType GetCrosspointType()
        {
            return CrosspointType;
        }

        #endregion Overrides

        #region Public method

        public override void UpdateColor(FlowLine flowLine)
        {
            UpdateFlowLineColor(flowLine);
        }

        #endregion Public method

        #region Event

        /// <summary>
        /// Runs on whichever thread raises the event, so UI work goes through the dispatcher. With
        /// no Application.Current, nothing is marshalled and both the visibility update and the
        /// refresh are skipped.
        /// </summary>
        private void RefCrosspoint_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // A type change updates visibility instead of being forwarded under its own name.
                case nameof(CCrosspoint.CrosspointType):
                    Application.Current?.Dispatcher.Invoke(() =>
                    {
                        OnCrosspointTypeChanged();
                    });
                    break;
                // A room location change raises nothing itself but still reaches the container
                // refresh below.
                case nameof(CCrosspoint.RoomLocationID):
                    break;
                // Any other property, such as Attenuation or Mute, is re-raised under the same
                // name.
                default:
                    RaisePropertyChanged(e.PropertyName);
                    break;
            }
            // Every change, room location included, synchronously refreshes the container routes
            // and this route on the UI thread. Their full and consistency flags depend on this
            // child.
            Application.Current?.Dispatcher.Invoke(() =>
            {
                UpdateRouteStatusForContainerRoute();
                RefreshUI();
            });
        }

        #endregion Event
        #region Visible

        /// <summary>
        /// None or Clear routes are not displayed, even when a container hides itself and
        /// redisplays its children.
        /// </summary>
        public override void Display()
        {
            if (AbleToVisible)
            {
                base.Display();
            }
        }

        public override bool CanDisplay
        {
            get
            {

                if (!AbleToVisible)
                {
                    return false;
                }
                return base.CanDisplay;
            }
        }
        /// <summary>
        /// For None or Clear, this turns off any active custom line and hides the view. Other types
        /// display only when a view exists and CanDisplay allows. AbleToVisible is announced either
        /// way, since it follows the type.
        /// </summary>
        private void OnCrosspointTypeChanged()
        {
            var crosspointType = CrosspointType;

            if (crosspointType == Enumerations.ECrosspointType.None || crosspointType == Enumerations.ECrosspointType.Clear)
            {
                if (IsCustomLineActivated)
                {
                    DeactivateCustomLine();
                }
                if (View != null)
                {
                    Hide();
                }
            }
            else
            {
                if (View != null && CanDisplay)
                {
                    Display();
                }
            }
            RaisePropertyChanged(nameof(AbleToVisible));
        }

        /// <summary>
        /// Calls UpdateVisual on each container route in the input channel owner's
        /// RightRouteCollection and the output channel owner's LeftRouteCollection. Routes of other
        /// types are skipped. A node that is not a FVLazyChannelVM, or that has no owner,
        /// contributes nothing.
        /// </summary>
        private void UpdateRouteStatusForContainerRoute()
        {
            var input = InputNode as FVLazyChannelVM;
            if (input != null && input.Owner != null)
            {
                var leftRoutes = input.Owner.RightRouteCollection;
                foreach (var leftRoute in leftRoutes)
                {
                    var containerRoute = leftRoute as FlowContainerRouteVM;
                    containerRoute?.UpdateVisual();
                }
            }

            var output = OutputNode as FVLazyChannelVM;
            if (output != null && output.Owner != null)
            {
                var leftRoutes = output.Owner.LeftRouteCollection;
                foreach (var leftRoute in leftRoutes)
                {
                    var containerRoute = leftRoute as FlowContainerRouteVM;
                    containerRoute?.UpdateVisual();
                }
            }
        }

        #endregion
    }

}
