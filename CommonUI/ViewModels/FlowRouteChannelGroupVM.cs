/*
 * Summarizes the crosspoints between one channel and a collapsed group as a single line whose
 * children are channel-to-channel routes. UpdateRouteState computes fullness first, then mute,
 * crosspoint and attenuation consistency, and each of these is true only when the route is full.
 * The crosspoint step also shows or collapses the view and sets AbleToVisible, which CanDisplay
 * reads.
 */
using CommonUI.Controls;
using CommonUI.Interfaces;
using CommonUI.Models;
using System;
using System.Globalization;
using System.Windows;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// FlowRoutVm which one node need to expend another is expanded node
    /// </summary>
    public class FlowRouteChannelGroupVM : FlowContainerRouteVM
    {
        
        private FVLazyChannelVM _channel;
        private FVLazyGroupVM _group;
        /// <summary>
        /// Records whether the group is on the input side, as given at construction.
        /// </summary>
        public bool IsGroupToChannel { get; }

        public FlowRouteChannelGroupVM(FlowRoute model, FVLazyGroupVM group, FVLazyChannelVM channel, FlowRouteChannelChannelVM firstMember, bool isGroupToChannel) : base(firstMember, model)
        {
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }
            // The channel and group are stored before UpdateRouteState and CanDisplay, which both
            // read them.
            _channel = channel;
            _group = group;
            IsGroupToChannel = isGroupToChannel;
            UpdateRouteState();
            Model.IsVisible = CanDisplay;
        }
        public override bool CanDisplay
        {
            get
            {
                // AbleToVisible is cleared by UpdateCrosspointState when every child is None or Clear,
                // which hides the summary line.
                return _channel.CanDisplay && !_group.IsExpanded && AbleToVisible && base.CanDisplay;
            }
        }
        /// <summary>
        /// Consistent only when full and every child's mute matches the first child's; a partial
        /// set is never consistent.
        /// </summary>
        private void UpdateMuteState()
        {
            //base on full state
            if (_isFull)
            {
                _isConsistentMute = true;
                var muteState = GetIsMute();

                foreach (FlowRouteVM route in _childrenRoutes)
                {
                    if (muteState != route.GetIsMute())
                    {
                        _isConsistentMute = false;
                        break;
                    }
                }
            }
            else
            {
                _isConsistentMute = false;
            }
        }
        /// <summary>
        /// Compares attenuation strings as decimals parsed with the current culture, so "-6" and
        /// "-6.0" count as equal. A string that does not parse throws FormatException.
        /// </summary>
        private void UpdateAttenuationState()
        {
            //base on full state
            if (_isFull)
            {
                _isConsistentAttenuation = true;
                var firstDb = GetAttenuation();
                foreach (FlowRouteVM route in _childrenRoutes)
                {
                    if (decimal.Parse(firstDb, CultureInfo.CurrentCulture) != decimal.Parse(route.GetAttenuation(), CultureInfo.CurrentCulture))
                    {
                        _isConsistentAttenuation = false;
                        break;
                    }
                }
            }
            else
            {
                _isConsistentAttenuation = false;
            }
        }

        /// <summary>
        /// The line is made visible before the children are compared. Mixed types return early and
        /// keep it visible; only an all-None or all-Clear set collapses it and clears AbleToVisible.
        /// </summary>
        private void UpdateCrosspointState()
        {
            //base on full state
            if (_isFull)
            {
                _isConsistentCrosspoint = true;
                AbleToVisible = true;

                // AbleToVisible was just set, so a collapse left over from an earlier pass does
                // not block CanDisplay here.
                if (View != null && Model.IsVisible && CanDisplay)
                {
                    View.Visibility = Visibility.Visible;
                }
                var firstCross = GetCrosspointType();
                foreach (FlowRouteVM route in _childrenRoutes)
                {
                    if (firstCross != route.GetCrosspointType())
                    {
                        _isConsistentCrosspoint = false;
                        return;
                    }
                }
                // Reached only when every child shares firstCross.
                if ((firstCross == Enumerations.ECrosspointType.None || firstCross == Enumerations.ECrosspointType.Clear) && View != null)
                {
                    View.Visibility = Visibility.Collapsed;
                    AbleToVisible = false;
                }
            }
            else
            {
                _isConsistentCrosspoint = false;
            }
        }
        /// <summary>
        /// Full when the group has as many members as there are children. For example, 4 members
        /// with 4 children is full, while 4 members with 3 children is partial.
        /// </summary>
        private void UpdateFullState()
        {
            int inputCount = _group.Members.Count;
            int outputCount = _childrenRoutes.Count;

            _isFull = (inputCount == outputCount);
        }

        /// <summary>
        /// Fullness must come first, since the other three steps read it.
        /// </summary>
        protected override void UpdateRouteState()
        {
            UpdateFullState();
            UpdateMuteState();
            UpdateCrosspointState();
            UpdateAttenuationState();
        }
    }


}
