/*
 * Summarizes several child routes that connect the same pair of nodes as one drawn line.
 * Subclasses supply UpdateRouteState, which sets the full flag and the three consistency flags.
 * AddChild, DeleteChild, UpdateVisual and GenerateDefaultSetting call it before restyling, because
 * style and opacity read those flags. Crosspoint type, attenuation and mute are read from the
 * first child, so they describe the whole set only when the matching consistency flag is true.
 * Display and Hide swap visibility between the summary line and its children, so only one of them
 * is shown at a time.
 */
using CommonUI.Controls;
using CommonUI.Interfaces;
using CommonUI.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Flow Container Route
    /// Can be channel
    /// </summary>
    public abstract class FlowContainerRouteVM : FlowRouteVM
    {
        /// <summary>
        /// Starts with the member passed to the constructor. The first entry supplies mute,
        /// attenuation and crosspoint type for the summary, so those reads need a non-empty list.
        /// </summary>
        protected List<FlowRouteVM> _childrenRoutes;
        /// <summary>
        /// Set by the subclass's UpdateRouteState. It chooses the dash pattern and is mirrored into
        /// the model's IsContainerRouteFull.
        /// </summary>
        protected bool _isFull;
        /// <summary>
        /// Consistency flags written by subclasses. IsConsistentProperty needs all three true, and
        /// only then does the line get its colored stroke and muted opacity.
        /// </summary>
        protected bool _isConsistentCrosspoint;
        protected bool _isConsistentAttenuation;
        protected bool _isConsistentMute;
        public override bool CanDisplay
        {
            get
            {
                // A hidden route on either endpoint hides the summary before any mixer block
                // check.
                if (InputNode.HideRoute || OutputNode.HideRoute)
                {
                    return false;
                }
                
                // Lists the mixer blocks linked to both endpoints. When no block is shared, the
                // route shows.
                List<FVMixerBlockVM> intersect = InputNode.GetLinkedMixerBlockIntersectWith(OutputNode);
                if (intersect.Count == 0)
                {
                    return true;
                }
                else
                {
                    // A shared mixer block with no children yields false.
                    if (!_childrenRoutes.Any())
                        return false;
                    // Hidden when InputOutputLinkedToSameMixerBlock finds a shared block covering
                    // both room locations.
                    return !InputOutputLinkedToSameMixerBlock(intersect);
                }
            }
        }
        /// <summary>
        /// True if any listed block holds the input room location in all its left connectors and
        /// the output room location in all its right connectors. An empty list gives false.
        /// </summary>
        private bool InputOutputLinkedToSameMixerBlock(List<FVMixerBlockVM> mixerBlocks)
        {
            return mixerBlocks.Exists(mxb => mxb.ContainInAllLeftConnectors(InputNode.Model.RoomLocationID) && mxb.ContainInAllRightConnectors(OutputNode.Model.RoomLocationID));
        }
        public bool IsFull
        {
            get 
            {
                return _isFull;
            }
        }

        /// <summary>
        /// Allow to visible
        /// </summary>
        public bool AbleToVisible { get; set; } = true;


        /// <summary>
        /// Seeds the child list with firstMem. The subclass constructors run UpdateRouteState after
        /// their own fields are set.
        /// </summary>
        public FlowContainerRouteVM(FlowRouteVM firstMem, FlowRoute model) : base(model)
        {
            _childrenRoutes = new List<FlowRouteVM>() { firstMem };
        }

        public List<FlowRouteVM> ChildrenRoutes
        {
            get { return _childrenRoutes; }
        }

        /// <summary>
        /// Re-exposes the base model under the FlowRoute type, so the style code can set the
        /// container flags on it.
        /// </summary>
        public new FlowRoute Model
        {
            get { return base.Model; }
        }

        /// <summary>
        /// Writes the full and consistency flags onto the model and styles the line. It uses a
        /// dashed pattern when not full, a stroke per crosspoint type when consistent, and the
        /// inconsistent stroke otherwise. A null line skips everything, including the model
        /// updates.
        /// </summary>
        private void UpdateFlowLineStyle(FlowLine route)
        {
            if (route != null)
            {
                if (!_isFull)
                {
                    Model.IsContainerRouteFull = false;
                    route.StrokeDashArray = FlowViewUIConstants.ROUTE_NOT_FULL_STROKEDASHARRAY;
                }
                else
                {
                    Model.IsContainerRouteFull = true;
                    route.StrokeDashArray = FlowViewUIConstants.ROUTE_FULL_STROKEDASHARRAY;
                }
                if (IsConsistentProperty())
                {
                    Model.IsContainerRouteConsistent = true;
                    // The type comes from the first child, which stands for all children because
                    // IsConsistentProperty passed. Types without a case, such as None, draw
                    // transparent.
                    switch (GetCrosspointType())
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
                        default:
                            route.Stroke = Brushes.Transparent;
                            break;
                    }
                    // When muted, the type brush goes through ChangeBrushBrightness with factor
                    // 0.3 and is cast back to SolidColorBrush.
                    if(GetIsMute())
                    {
                        route.Stroke = (SolidColorBrush)Helpers.BrushHelper.ChangeBrushBrightness(route.Stroke, 0.3f);
                    }
                }
                else
                {
                    Model.IsContainerRouteConsistent = false;
                    route.Stroke = FlowViewUIConstants.CROSSPOINT_INCONSISTENT;
                }
                // These two are copied whether or not the line is consistent. The model thus keeps
                // per-property detail, while IsContainerRouteConsistent only says whether all
                // three agree.
                Model.IsCrosspointConsistent = _isConsistentCrosspoint;
                Model.IsAttenuationConsistent = _isConsistentAttenuation;
            }
        }

        /// <summary>
        /// Duplicates are judged by FVID equality, not by reference.
        /// </summary>
        private bool IsExistedInChildrenRoutes(FlowRouteVM route)
        {
            return _childrenRoutes.Exists(child => child.FVID.Equals(route.FVID));
        }

        public override void UpdateColor(FlowLine flowLine)
        {
            UpdateFlowLineStyle(flowLine);
        }
        protected override void GenerateDefaultSetting(FlowLine route)
        {
            if(route == null)
            {
                throw new ArgumentNullException(nameof(route));
            }

            // Same order as AddChild: flags first, so style and opacity read the current state.
            route.StrokeThickness = 2;
            UpdateRouteState();
            UpdateFlowLineStyle(route);
            UpdateDefaultOpacity(route);
        }

        public override void UpdateDefaultOpacity(FlowLine route)
        {
            if (route != null)
            {
                route.Opacity = GetDefaultOpacity();
            }
        }
        /// <summary>
        /// Only a consistent, muted set returns 0.6. A consistent unmuted set and any inconsistent
        /// set return 1, so a mixed mute state never dims the line.
        /// </summary>
        public override double GetDefaultOpacity()
        {
            if (IsConsistentProperty())
            {
                if (!GetIsMute())
                {
                    return 1;
                }
                else
                {
                    return 0.6;
                }
            }
            else
            {
                return 1;
            }
        }
        /// <summary>
        /// Reads the first child only. When _isConsistentMute is false, the other children may
        /// differ.
        /// </summary>
        public override bool GetIsMute()
        {
            return _childrenRoutes.First().GetIsMute();
        }

        public bool IsConsistentProperty()
        {
            return _isConsistentCrosspoint && _isConsistentAttenuation && _isConsistentMute;
        }

        /// <summary>
        /// The tooltipInfo argument is ignored. Any property that is not consistent shows "--",
        /// e.g. type Gated with mixed attenuation gives "Gated : --", and fully consistent children
        /// at -6 give "Gated : -6".
        /// </summary>
        public override string GenerateTooltipInfo(string tooltipInfo = "")
        {
            string crosspointType = "--";
            string dB = "--";
            if(_isConsistentCrosspoint)
            {
                crosspointType = GetCrosspointType().ToString();
            }
            if(_isConsistentAttenuation)
            {
                dB = GetAttenuation();
            }
            return crosspointType + " : " + dB;
        }

        public override string GetAttenuation()
        {
            return _childrenRoutes.First().GetAttenuation();
        }

        public override Enumerations.ECrosspointType GetCrosspointType()
        {
            return _childrenRoutes.First().GetCrosspointType();
        }

        /// <summary>
        /// Add a route into multiRoutes
        /// </summary>
        /// <param name="route"></param>
        /// <returns></returns>
        public bool AddChild(FlowRouteVM route)
        {
            // A child whose FVID is already present returns false and leaves state and styling
            // untouched. Otherwise the flags are recomputed before restyling, since style and
            // opacity read them.
            if (!IsExistedInChildrenRoutes(route))
            {
                _childrenRoutes.Add(route);

                UpdateRouteState();
                UpdateFlowLineStyle(View as FlowLine);
                UpdateDefaultOpacity(View as FlowLine);

                return true;
            }

            return false;
        }
        /// <summary>
        /// Full refresh after a child changes. Unlike AddChild, it applies UpdateOpacity rather
        /// than the default opacity, and it ends with RefreshUI.
        /// </summary>
        public virtual void UpdateVisual()
        {
            UpdateRouteState();
            UpdateFlowLineStyle(View as FlowLine);
            UpdateOpacity(View as FlowLine);
            RefreshUI();
        }
        protected abstract void UpdateRouteState();

        /// <summary>
        /// Recomputes state and restyles even when the route was not in the list.
        /// </summary>
        public void DeleteChild(FlowRouteVM route)
        {
            _childrenRoutes.Remove(route);
            UpdateRouteState();
            UpdateFlowLineStyle(View as FlowLine);
            UpdateDefaultOpacity(View as FlowLine);
        }

        /// <summary>
        /// Children are hidden only when the summary can display. A summary blocked by CanDisplay
        /// leaves its children as they were.
        /// </summary>
        public override void Display()
        {
            base.Display();
            if (CanDisplay)
            {
                foreach (FlowRouteVM childRoute in ChildrenRoutes)
                {
                    childRoute.Hide();
                }
            }
        }

        /// <summary>
        /// Hiding the summary redisplays every child with no check here. Each child's own Display
        /// override may still decline.
        /// </summary>
        public override void Hide()
        {
            base.Hide();
            foreach (FlowRouteVM childRoute in ChildrenRoutes)
            {
                childRoute.Display();
            }
        }
    }
}
