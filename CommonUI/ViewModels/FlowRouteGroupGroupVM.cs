/*
 * Summarizes crosspoints between two collapsed groups as one line whose children are
 * channel-to-channel routes. It is full when every input member pairs with every output member.
 * Only then are crosspoint, attenuation and mute checked for agreement across children. The
 * crosspoint step also shows or collapses the view, and the base class uses all the flags to style
 * the line.
 */
using CommonUI.Controls;
using CommonUI.Interfaces;
using CommonUI.Models;
using System;
using System.Globalization;
using System.Windows;

namespace CommonUI.ViewModels
{
    public class FlowRouteGroupGroupVM : FlowContainerRouteVM
    {
        private FVLazyGroupVM _inputGroup;
        private FVLazyGroupVM _outputGroup;
        public FlowRouteGroupGroupVM(FlowRoute model, FVLazyGroupVM inputGroup, FVLazyGroupVM outputGroup, FlowRouteChannelChannelVM firstChild) : base(firstChild, model)
        {
            if (model == null)
            {
                throw new System.ArgumentNullException(nameof(model));
            }
            _inputGroup = inputGroup;
            _outputGroup = outputGroup;
            UpdateRouteState();
            Model.IsVisible = CanDisplay;
        }

        /// <summary>
        /// Both groups must be collapsed before the base endpoint and mixer block checks apply.
        /// </summary>
        public override bool CanDisplay
        {
            get 
            {
                return !_inputGroup.IsExpanded && !_outputGroup.IsExpanded && base.CanDisplay;
            }
        }
        /// <summary>
        /// Full when the child count equals input members times output members. For example, 2
        /// inputs and 3 outputs need 6 children; 5 is partial.
        /// </summary>
        private void UpdateFullState()
        {
            var inputCount = _inputGroup.Members.Count;
            var outputCount = _outputGroup.Members.Count;
            var childCount = _childrenRoutes.Count;
            
            _isFull = (inputCount * outputCount == childCount);
        }

        /// <summary>
        /// When full, the view is made visible and AbleToVisible set only if the view exists, the
        /// model is visible and CanDisplay holds. The view is collapsed and AbleToVisible cleared
        /// only when all children share None or Clear. Any mismatch returns early with the view
        /// left as set.
        /// </summary>
        private void UpdateCrosspointState()
        {
            //base on full state
            if (_isFull)
            {
                _isConsistentCrosspoint = true;

                if (View != null && Model.IsVisible && CanDisplay)
                {
                    View.Visibility = Visibility.Visible;
                    AbleToVisible = true;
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
        /// Partial sets are never consistent, and one child differing from the first breaks
        /// consistency.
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
        /// Decimal comparison with the current culture means "-6" and "-6.0" agree; unparsable text
        /// throws FormatException.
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
        /// Fullness comes first, since each later step reads it.
        /// </summary>
        protected override void UpdateRouteState()
        {
            UpdateFullState();
            UpdateCrosspointState();
            UpdateAttenuationState();
            UpdateMuteState();
        }
    }

}
