/*
 * Turns WPF mouse events from the flow canvas into calls on the managers that hang off the canvas
 * view model. Each public handler checks the event argument type and asks GetBuilder for an action
 * builder chosen by the runtime type of the event's Source element. It has that builder produce an
 * ordered list of actions for the event kind (move, left down, right up and so on) and hands the
 * list to ExecuteActions, which runs each action in turn against CanvasVM's selection, routing,
 * dragging, zoom and other managers. Click-to-select goes through ProcessSingleClickOnObject,
 * which first ends any transient mode and then applies the Ctrl, Shift or plain selection rules.
 * Left-down for mixer blocks, channels and groups is processed only by the preview (tunnelling)
 * handler, while the bubbling left-down handler skips exactly those three source types, so a given
 * source is handled by at most one of the two.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Shapes;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Resources;
using System.Diagnostics.CodeAnalysis;
using CommonUI.Interfaces;
using static CommonUI.Enumerations;
using CommonUI.ViewModels;
using CommonUI.Models;
using BeamDocument;
using CommonUI.Helpers;
using CommonUI.Controls;
using CommonUI.Views;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// Stateless apart from the CanvasVM reference: every decision is made from the event argument
    /// and the current state of CanvasVM's managers, so one instance can serve all canvas events of
    /// a view model.
    /// </summary>
    public class MouseEventHandlerManager : SimpleViewModelBase
    {
        #region | Ctor |
        /// <summary>
        /// The view model passed here supplies every manager used below; it is stored once and
        /// never replaced, so it must be non-null for any handler to work.
        /// </summary>
        public MouseEventHandlerManager(CanvasVM canvasVM)
        {
            CanvasVM = canvasVM;
        }
        #endregion

        #region | Private Properties / Functions |
        /// <summary>
        /// Private entry point to all managers (selection, routing, dragging, highlighting,
        /// properties and so on); ExecuteActions and ProcessSingleClickOnObject reach every manager
        /// only through this property.
        /// </summary>
        private CanvasVM CanvasVM { get; set; }
        #endregion

        #region  | Main handle |
        /// <summary>
        /// Applies a click to one selectable item. It first tears down transient UI state (custom
        /// line, highlight, directional pad, naming mode), may stop early when allocating, then
        /// picks the selection operation from the modifier keys and the item's current selection.
        /// It is called from the ProcessSingleClick and ShowGatingDialog actions, with the item
        /// already resolved from the element under the pointer.
        /// </summary>
        internal void ProcessSingleClickOnObject(IFVSelectable selectableItem, MouseEventArgs e)
        {
            // The active custom line stays active only when the click lands on a flow route;
            // clicking any other kind of item drops it before selection changes.
            if (selectableItem is FlowRouteVM == false)
            {
                this.CanvasVM.CustomLineManager.DeactivateCustomLine();
            }

            // Passing true forces the highlight off even where a normal stop would keep it, so
            // selection starts from an unhighlighted canvas.
            this.CanvasVM.HighlightManager.StopHighlighting(true);

            // The directional pad is closed against the canvas that contains the event source;
            // FindCustomCanvas walks from the event to that canvas.
            if (this.CanvasVM.CanvasStateManager.IsTurnOnDirectionalPad == true)
            {
                this.CanvasVM.FVZoomAndPanManager.TurnOffDirectionalPad(e.FindCustomCanvas());
            }

            // A click during allocation only finishes the allocation and marks the event handled;
            // no naming-mode change and no selection change happen for this click.
            if (this.CanvasVM.CanvasStateManager.IsAllocating == true)
            {
                this.CanvasVM.AllocationManager.EndAllocating();
                e.Handled = true;

                return;
            }

            // Naming mode is switched off but, unlike allocation, the click still goes on to
            // select the item.
            if (this.CanvasVM.CanvasStateManager.IsOnNamingMode == true)
            {
                this.CanvasVM.NamingManager.TurnOffNamingMode();
            }

            // Standard and custom output reference tags always become the single selection,
            // whatever modifier keys are held; this check runs before the Ctrl and Shift tests and
            // leaves e.Handled unchanged.
            if (selectableItem is FVLazyTagVM selectableTag)
            {
                if (selectableTag.IsCustomOutputRef || selectableTag.IsStdOutputRef)
                {
                    CanvasVM.SelectionManager.ExecuteDeselectAllAndSelectTheNewAction(selectableItem);

                    return;
                }
            }

            // Ctrl is tested before Shift, so holding both toggles the item the Ctrl way; the
            // event is marked handled so parent elements do not process the same click again.
            if ((Keyboard.Modifiers & (ModifierKeys.Control)) != 0)
            {
                this.CanvasVM.SelectionManager.PreExecuteCtrl_Select_Deselect(selectableItem);

                e.Handled = true;

                return;
            }
            else if ((Keyboard.Modifiers & (ModifierKeys.Shift)) != 0)
            {
                // Shift-select runs only on an unselected item whose source element sits directly
                // inside a CustomCanvas, because ExecuteShiftSelect needs that canvas to compute
                // the range; in every other Shift case nothing changes and e.Handled is left as it
                // was.
                if (selectableItem.IsSelected == false)
                {
                    if (e.Source is FrameworkElement frameworkElement)
                    {
                        if (frameworkElement.Parent is CustomCanvas canvas)
                        {
                            this.CanvasVM.SelectionManager.ExecuteShiftSelect(selectableItem, canvas);

                            return;
                        }
                    }
                }
            }
            else if (selectableItem.IsSelected == true)
            {
                // Clicking an item that is already selected without modifiers is passed to a
                // separate selection path instead of being reselected from scratch.
                this.CanvasVM.SelectionManager.ExecuteSelectSecondTimes(selectableItem);

                e.Handled = true;
            }
            else
            {
                // Plain click on an unselected item: clear the whole selection, then select only
                // this item.
                this.CanvasVM.SelectionManager.ExecuteDeselectAllAndSelectTheNewAction(selectableItem);

                e.Handled = true;
            }
        }

        /// <summary>
        /// Selects every member of the group that owns the channel under the pointer. Dynamic
        /// access reads DataContext from whatever element type the original source is, without a
        /// cast to a particular element class. Nothing happens when the bound object is not a
        /// channel or the channel is not a group member.
        /// </summary>
        private void ForceToSelectAllMemberInGroup(MouseEventArgs mea)
        {
            if (((dynamic)mea.OriginalSource).DataContext is FVLazyChannelVM channel)
            {
                if (channel.IsMember())
                {
                    // ToList iterates a copy of the member list, so SimplySelect changing Members
                    // during the loop does not break the enumeration.
                    foreach (var channelVM in channel.Owner.Members.ToList())
                    {
                        this.CanvasVM.SelectionManager.SimplySelect(channelVM);
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the action builder from the runtime type of mea.Source; the builder later
        /// decides which actions a given mouse event kind produces for that kind of element.
        /// Returns null for unlisted sources, and every caller then ends up running no actions.
        /// </summary>
        private FVMouseEventActionBuilder GetBuilder(System.Windows.Input.MouseEventArgs mea)
        {
            FVMouseEventActionBuilder builder;

            // Type patterns are tested top to bottom, so a source that matches more than one
            // listed type gets the builder of the first matching case.
            switch (mea.Source)
            {
                // The canvas itself, custom line views and images all share the canvas builder, so
                // clicks on those behave like clicks on empty canvas.
                case CustomCanvas:
                    builder = new FVCanvasMouseEventActionBuilder(CanvasVM);
                    break;
                case FVGatingGroup:
                    builder = new FVGatingGroupMouseEventActionBuilder(CanvasVM);
                    break;
                case FVChannel:
                    builder = new FVChannelMouseEventActionBuilder(CanvasVM);
                    break;
                case FVGroup:
                    builder = new FVGroupMouseEventActionBuilder(CanvasVM);
                    break;
                // Flow lines and line shapes bound to a CustomLineVM both map to the flow-route
                // builder.
                case CustomFlowLine:
                    builder = new FVFlowRouteMouseEventActionBuilder(CanvasVM);
                    break;
                case CustomLineView:
                    builder = new FVCanvasMouseEventActionBuilder(CanvasVM);
                    break;
                case FVCustomReference:
                    builder = new FVCustomReferenceMouseEventActionBuilder(CanvasVM);
                    break;
                case FVBoundaryBoxUC:
                    builder = new FVBoundaryBoxMouseEventActionBuilder(CanvasVM);
                    break;
                case FVMixerBlockUC:
                    builder = new FVMixerBlockMouseEventActionBuilder(CanvasVM);
                    break;
                // A bare Shape gets a builder only when it is bound to a CustomLineVM; for
                // example, a plain rectangle with any other DataContext gets null and its events
                // are ignored here.
                case Shape shape:
                    if (shape.DataContext is CustomLineVM)
                    {
                        builder = new FVFlowRouteMouseEventActionBuilder(CanvasVM);
                    }
                    else
                    {
                        builder = null;
                    }
                    break;
                case Image image:
                    builder = new FVCanvasMouseEventActionBuilder(CanvasVM);
                    break;
                case FVCamera camera:
                    builder = new FVCameraMouseEventActionBuilder(CanvasVM);
                    break;
                default:
                    builder = null;
                    break;
            }

            return builder;
        }

        /// <summary>
        /// Runs the builder's actions strictly in list order, so a list such as DeselectAllObject
        /// followed by ProcessSingleClick clears and then selects. Each case resolves its own
        /// target from mea.Source (the element the handler is attached to) or mea.OriginalSource
        /// (the innermost element hit). Cases that need the canvas do nothing when it is not found.
        /// A null list means no builder matched and nothing runs.
        /// </summary>
        private void ExecuteActions(List<EFVMouseEventAction> actions, MouseEventArgs mea)
        {
            // The containing canvas is looked up once before the loop and shared by all actions of
            // this event.
            CustomCanvas canvas = mea.FindCustomCanvas();

            if (actions == null)
            {
                return;
            }

            foreach (var action in actions)
            {
                switch (action)
                {
                    // Naming mode only starts for node view models; other bound objects skip this
                    // action.
                    case EFVMouseEventAction.TurnOnNamingMode:
                        if (((dynamic)mea.OriginalSource).DataContext is FVNodeBaseVM nodeVM)
                        {
                            this.CanvasVM.NamingManager.TurnOnNamingMode(nodeVM);
                        }
                        break;
                    case EFVMouseEventAction.TurnOffNamingMode:
                        this.CanvasVM.NamingManager.TurnOffNamingMode();
                        break;
                    // Reordering applies only to a channel that is a group member; the owner moves
                    // it one place up in its member list and the active custom line is dropped
                    // afterwards.
                    case EFVMouseEventAction.ReorderMemberList_MoveUp:
                        if (mea.Source is FrameworkElement element)
                        {
                            if (((dynamic)mea.OriginalSource).DataContext is FVLazyChannelVM channel)
                            {
                                if (channel.IsMember())
                                {
                                    channel.Owner.ReorderMember(channel, movingUp: true);

                                    this.CanvasVM.CustomLineManager.DeactivateCustomLine();
                                }
                            }
                        }
                        break;
                    // Same as MoveUp but with movingUp false, moving the member channel one place
                    // down.
                    case EFVMouseEventAction.ReorderMemberList_MoveDown:
                        if (mea.Source is FrameworkElement element2)
                        {
                            if (((dynamic)mea.OriginalSource).DataContext is FVLazyChannelVM channel2)
                            {
                                if (channel2.IsMember())
                                {
                                    channel2.Owner.ReorderMember(channel2, movingUp: false);

                                    this.CanvasVM.CustomLineManager.DeactivateCustomLine();
                                }
                            }
                        }
                        break;
                    // The group comes from the source element's DataContext, not from the element
                    // under the pointer, because the expander button sits inside the group
                    // control.
                    case EFVMouseEventAction.GroupExpanderButtonPressed:
                        if (mea.Source is FrameworkElement element1)
                        {
                            if (element1.DataContext is FVLazyGroupVM group)
                            {
                                this.CanvasVM.GroupManager.OnGroupExpanderButtonPressed(group);

                                this.CanvasVM.CustomLineManager.DeactivateCustomLine();
                            }
                        }
                        break;
                    // Picks the item to select from the most specific binding first: a member
                    // channel under the pointer, then a mixer-block connector, then a flow line,
                    // then a tag, and only then the source element's own DataContext. For
                    // instance, when the source element is bound to a group but the inner element
                    // under the pointer is bound to a member channel, the channel is the one
                    // selected.
                    case EFVMouseEventAction.ProcessSingleClick:
                        if (mea.Source is FrameworkElement element3)
                        {
                            if (((dynamic)mea.OriginalSource).DataContext is FVLazyChannelVM chan && chan.IsMember())
                            {
                                this.ProcessSingleClickOnObject(chan, mea);
                            }
                            else if (((dynamic)mea.OriginalSource).DataContext is FVMixerBlockConnectorVM mica)
                            {
                                this.ProcessSingleClickOnObject(mica, mea);
                            }
                            else if (mea.OriginalSource is CustomFlowLine am && am.DataContext.ToIFVLazyObject() is FlowRouteVM icr)
                            {
                                this.ProcessSingleClickOnObject(icr, mea);
                            }
                            else if (((dynamic)mea.OriginalSource).DataContext is FVLazyTagVM tag)
                            {
                                this.ProcessSingleClickOnObject(tag, mea);
                            }
                            else if (element3.DataContext is IFVSelectable s)
                            {
                                this.ProcessSingleClickOnObject(s, mea);
                            }
                        }
                        break;
                    // Deselects the inner item under the pointer when it is a channel, mixer
                    // connector or tag; otherwise the node bound to the source element is
                    // deselected. Only runs when the source is bound to a node.
                    case EFVMouseEventAction.DeselectObject:
                        if (mea.Source is FrameworkElement element4)
                        {
                            if (element4.DataContext is FVNodeBaseVM n)
                            {
                                if (((dynamic)mea.OriginalSource).DataContext is FVLazyChannelVM ch)
                                {
                                    this.CanvasVM.SelectionManager.SimplyDeselect(ch);
                                }
                                else if (((dynamic)mea.OriginalSource).DataContext is FVMixerBlockConnectorVM mcm)
                                {
                                    this.CanvasVM.SelectionManager.SimplyDeselect(mcm);
                                }
                                else if (((dynamic)mea.OriginalSource).DataContext is FVLazyTagVM tag)
                                {
                                    this.CanvasVM.SelectionManager.SimplyDeselect(tag);
                                }
                                else
                                {
                                    this.CanvasVM.SelectionManager.SimplyDeselect(n);
                                }
                            }
                        }
                        break;
                    // Like DeselectObject, but clears the whole selection and selects the resolved
                    // item; a channel that is not a group member falls back to the node bound to
                    // the source element.
                    case EFVMouseEventAction.DeselectAllAndReselectObject:
                        if (mea.Source is FrameworkElement element5)
                        {
                            if (element5.DataContext is FVNodeBaseVM n)
                            {
                                if (((dynamic)mea.OriginalSource).DataContext is FVLazyChannelVM chan)
                                {
                                    if (chan.IsMember())
                                    {
                                        this.CanvasVM.SelectionManager.ExecuteDeselectAllAndSelectTheNewAction(chan);
                                    }
                                    else
                                    {
                                        this.CanvasVM.SelectionManager.ExecuteDeselectAllAndSelectTheNewAction(n);
                                    }
                                }
                                else if (((dynamic)mea.OriginalSource).DataContext is FVMixerBlockConnectorVM mica)
                                {
                                    this.CanvasVM.SelectionManager.ExecuteDeselectAllAndSelectTheNewAction(mica);
                                }
                                else if (((dynamic)mea.OriginalSource).DataContext is FVLazyTagVM tag)
                                {
                                    this.CanvasVM.SelectionManager.ExecuteDeselectAllAndSelectTheNewAction(tag);
                                }
                                else
                                {
                                    this.CanvasVM.SelectionManager.ExecuteDeselectAllAndSelectTheNewAction(n);
                                }
                            }
                        }
                        break;
                    case EFVMouseEventAction.ForceToSelectAllMemberInGroup:
                        this.ForceToSelectAllMemberInGroup(mea);
                        break;
                    case EFVMouseEventAction.DeselectAllObject:
                        this.CanvasVM.SelectionManager.DeselectAll();
                        break;
                    case EFVMouseEventAction.ActivateCustomLine:
                        this.CanvasVM.CustomLineManager.ActivateCustomLine(mea);
                        break;
                    case EFVMouseEventAction.OnModifyingCustomLine:
                        this.CanvasVM.CustomLineManager.OnModifyingCustomLine();
                        break;
                    case EFVMouseEventAction.DeactivateCustomLine:
                        {
                            this.CanvasVM.CustomLineManager.DeactivateCustomLine();
                            break;
                        }
                    case EFVMouseEventAction.EscPressedOnModiyingCustomLine:
                        this.CanvasVM.CustomLineManager.EscPressedOnModifyingCustomLine();
                        break;
                    case EFVMouseEventAction.ReleaseHoldingElbowAndHandle:
                        this.CanvasVM.CustomLineManager.ReleaseHoldingElbowAndHandle();
                        break;
                    case EFVMouseEventAction.ResetElbowAndHandleSelected:
                        this.CanvasVM.CustomLineManager.ResetSelectedElbowAndHandle();
                        break;
                    // Validates a possible route end with no connector side. A click on the canvas
                    // passes a null ID; on a node, the ID comes from the channel under the pointer
                    // when there is one, otherwise from the node itself.
                    case EFVMouseEventAction.CheckRouteCondition_ConnectorPos_NA:
                        if (mea.Source is CustomCanvas)
                        {
                            this.CanvasVM.RouteManager.RouteValidation(null, EConnectorPosition.NA);
                        }
                        else if (mea.Source is FrameworkElement element6)
                        {
                            if (element6.DataContext is FVNodeBaseVM node)
                            {
                                if (mea.OriginalSource is FrameworkElement element7)
                                {
                                    if (element7.DataContext is FVLazyChannelVM chan)
                                    {
                                        this.CanvasVM.RouteManager.RouteValidation(chan.FVID, EConnectorPosition.NA);
                                    }
                                    else
                                    {
                                        this.CanvasVM.RouteManager.RouteValidation(node.FVID, EConnectorPosition.NA);
                                    }
                                }
                                else
                                {
                                    this.CanvasVM.RouteManager.RouteValidation(node.FVID, EConnectorPosition.NA);
                                }
                            }
                        }
                        break;
                    // Same resolution as the NA case but for the left connector; here a source
                    // that is the bare canvas does nothing, since only node-bound sources are
                    // handled.
                    case EFVMouseEventAction.CheckRouteCondition_ConnectorPos_Left:
                        if (mea.Source is FrameworkElement element8)
                        {
                            if (element8.DataContext is FVNodeBaseVM node)
                            {
                                if (mea.OriginalSource is FrameworkElement element9)
                                {
                                    if (element9.DataContext is FVLazyChannelVM chan)
                                    {
                                        this.CanvasVM.RouteManager.RouteValidation(chan.FVID, EConnectorPosition.Left);
                                    }
                                    else
                                    {
                                        this.CanvasVM.RouteManager.RouteValidation(node.FVID, EConnectorPosition.Left);
                                    }
                                }
                                else
                                {
                                    this.CanvasVM.RouteManager.RouteValidation(node.FVID, EConnectorPosition.Left);
                                }
                            }
                        }
                        break;
                    // Mirror of the Left case for the right connector side.
                    case EFVMouseEventAction.CheckRouteCondition_ConnectorPos_Right:
                        if (mea.Source is FrameworkElement element10)
                        {
                            if (element10.DataContext is FVNodeBaseVM node)
                            {
                                if (mea.OriginalSource is FrameworkElement element11)
                                {
                                    if (element11.DataContext is FVLazyChannelVM chan)
                                    {
                                        this.CanvasVM.RouteManager.RouteValidation(chan.FVID, EConnectorPosition.Right);
                                    }
                                    else
                                    {
                                        this.CanvasVM.RouteManager.RouteValidation(node.FVID, EConnectorPosition.Right);
                                    }
                                }
                                else
                                {
                                    this.CanvasVM.RouteManager.RouteValidation(node.FVID, EConnectorPosition.Right);
                                }
                            }
                        }
                        break;
                    // Routing start requests carry only the connector side; the route manager is
                    // expected to take the source items from its own state, since nothing from the
                    // event is passed.
                    case EFVMouseEventAction.StartRouting_ConnectorPos_Left:
                        this.CanvasVM.RouteManager.RequestStartRouting(EConnectorPosition.Left);
                        break;
                    case EFVMouseEventAction.StartRouting_ConnectorPos_Right:
                        this.CanvasVM.RouteManager.RequestStartRouting(EConnectorPosition.Right);
                        break;
                    // Tag routing starts only when the element under the pointer is bound to a
                    // tag; the three tag cases differ only in the side passed (input, output, or
                    // All).
                    case EFVMouseEventAction.StartRouting_ConnectorPos_InputTag:
                        if (((dynamic)mea.OriginalSource).DataContext is FVLazyTagVM)
                        {
                            this.CanvasVM.RouteManager.RequestStartRouting(EConnectorPosition.InputTag);
                        }
                        break;
                    case EFVMouseEventAction.StartRouting_ConnectorPos_OutputTag:
                        if (((dynamic)mea.OriginalSource).DataContext is FVLazyTagVM)
                        {
                            this.CanvasVM.RouteManager.RequestStartRouting(EConnectorPosition.OutputTag);
                        }
                        break;
                    case EFVMouseEventAction.StartRouting_ConnectorPos_Tag:
                        if (((dynamic)mea.OriginalSource).DataContext is FVLazyTagVM)
                        {
                            this.CanvasVM.RouteManager.RequestStartRouting(EConnectorPosition.All);
                        }
                        break;
                    case EFVMouseEventAction.EndRouting:
                        this.CanvasVM.RouteManager.RequestEndRouting();
                        break;
                    // The rubber-band line is drawn on a sibling named virtualLineCanvas inside
                    // the canvas's parent, and the pointer position is taken relative to that
                    // overlay so both use the same coordinates. The parent cast assumes the canvas
                    // sits inside a Canvas.
                    case EFVMouseEventAction.OnRouting:
                        if (canvas != null)
                        {
                            var virtualLineCanvas = ((Canvas)canvas.Parent).GetControlChildByName("virtualLineCanvas") as Canvas;

                            var currentPos = Mouse.GetPosition(virtualLineCanvas);

                            this.CanvasVM.RouteManager.OnRouting(currentPos, virtualLineCanvas);
                        }
                        break;
                    // Builds the list shown in the properties panel from the current selection,
                    // narrowed by what was clicked: a member channel shows only selected member
                    // nodes, a microphone reference tag shows just its owner, anything else shows
                    // all selected nodes. Selected routes are appended in every case. For example,
                    // with two member channels and one standalone node selected, clicking a member
                    // channel shows the two channels plus selected routes.
                    case EFVMouseEventAction.ShowObjectProperties:
                        {
                            List<IFVLazyObject> nodes = new List<IFVLazyObject>();

                            if (((dynamic)mea.OriginalSource).DataContext is FVNodeBaseVM n)
                            {
                                if (n.IsMember())
                                {
                                    nodes.AddRange(this.CanvasVM.SelectionManager.GetSelectedNodes(EConnectorPosition.NA).Where(node => node.IsMember()));
                                }
                                else if (n is FVLazyTagVM tag)
                                {
                                    // A microphone reference tag stands in for its owner, so the
                                    // owner's properties are shown instead of the selection's.
                                    if (tag.IsMicRefTag)
                                    {
                                        nodes.Add(tag.Owner);
                                    }
                                    else
                                    {
                                        nodes.AddRange(this.CanvasVM.SelectionManager.GetSelectedNodes(EConnectorPosition.NA));
                                    }
                                }
                                else
                                {
                                    nodes.AddRange(this.CanvasVM.SelectionManager.GetSelectedNodes(EConnectorPosition.NA));
                                }
                            }
                            else
                            {
                                nodes.AddRange(this.CanvasVM.SelectionManager.GetSelectedNodes(EConnectorPosition.NA));
                            }

                            nodes.AddRange(this.CanvasVM.SelectionManager.GetSelectedRoutes());

                            this.CanvasVM.PropertiesManager.ShowProperties(CanvasVM.Model, nodes);

                            break;
                        }
                    // Same node filtering as ShowObjectProperties without the tag special case,
                    // but the panel is created or refreshed instead of shown.
                    case EFVMouseEventAction.UpdateObjectProperties:
                        {
                            List<IFVLazyObject> nodes = new List<IFVLazyObject>();

                            if (((dynamic)mea.OriginalSource).DataContext is FVNodeBaseVM n)
                            {
                                if (n.IsMember())
                                {
                                    nodes.AddRange(this.CanvasVM.SelectionManager.GetSelectedNodes(EConnectorPosition.NA).Where(node => node.IsMember()));
                                }
                                else
                                {
                                    nodes.AddRange(this.CanvasVM.SelectionManager.GetSelectedNodes(EConnectorPosition.NA));
                                }
                            }
                            else
                            {
                                nodes.AddRange(this.CanvasVM.SelectionManager.GetSelectedNodes(EConnectorPosition.NA));
                            }

                            nodes.AddRange(this.CanvasVM.SelectionManager.GetSelectedRoutes());

                            this.CanvasVM.PropertiesManager.CreateOrUpdateProperties(CanvasVM.Model, nodes);

                            break;
                        }
                    // A null list hides the properties panel.
                    case EFVMouseEventAction.HideObjectProperties:
                        this.CanvasVM.PropertiesManager.ShowProperties(CanvasVM.Model, null);
                        break;
                    // The root state is switched to gating-group assignment before the manager
                    // starts, and the items are a snapshot of all selected nodes across connector
                    // positions at this moment.
                    case EFVMouseEventAction.StartAssigningGatingGroup:
                        if (canvas != null)
                        {
                            this.CanvasVM.CanvasStateManager.SetState(EFVRootState.AssigningGatingGroupMember);
                            this.CanvasVM.GatingGroupManager.StartAssigningGatingGroupMembers(
                                items: this.CanvasVM.SelectionManager.GetSelectedNodes(
                                    EConnectorPosition.All).ToList(), canvas);
                        }
                        break;
                    case EFVMouseEventAction.ShowCameraLiveControl:
                        if (((dynamic)mea.OriginalSource).DataContext is FVLazyCameraVM cameraVM)
                        {
                            CanvasVM.CameraManager.ExecuteShowLiveControlDialog(cameraVM);
                        }
                        break;
                    case EFVMouseEventAction.ShowCameraPropsDialog:
                        if (((dynamic)mea.OriginalSource).DataContext is FVLazyCameraVM cVM)
                        {
                            CanvasVM.CameraManager.ExecuteShowCameraPropsDlg(cVM, true);
                        }
                        break;
                    // Feeds the current pointer position, relative to the canvas, to the ongoing
                    // assignment so it can follow the drag.
                    case EFVMouseEventAction.OnAssigningGatingGroup:
                        if (canvas != null)
                        {
                            this.CanvasVM.GatingGroupManager.OnAssigningGatingGroupMember(Mouse.GetPosition(canvas));
                        }
                        break;
                    // Re-checks whether the selected nodes can be assigned at the current pointer
                    // position, using the full event argument.
                    case EFVMouseEventAction.CheckGatingGroupMemberAssigningCondition:
                        if (canvas != null)
                        {
                            this.CanvasVM.GatingGroupManager.CheckMemberAssigning(
                                items: this.CanvasVM.SelectionManager.GetSelectedNodes(
                                    EConnectorPosition.All).ToList(), mea);
                        }
                        break;
                    // Dropping on a gating group passes that group's room location ID; dropping
                    // elsewhere passes null. The assignment state is reset only after the manager
                    // has finished, so the manager still sees the assigning state while it ends.
                    case EFVMouseEventAction.EndAssigningGatingGroup:
                        if (canvas != null)
                        {
                            if (mea.Source is FVGatingGroup gatingUC)
                            {
                                var gatingVM = gatingUC.DataContext as FVLazyGatingGroupVM;
                                this.CanvasVM.GatingGroupManager.EndAssigningGatingGroupMembers(gatingVM.Model.RoomLocationID);
                            }
                            else
                            {
                                this.CanvasVM.GatingGroupManager.EndAssigningGatingGroupMembers(null);
                            }

                            this.CanvasVM.CanvasStateManager.ResetFromState(EFVRootState.AssigningGatingGroupMember);
                        }
                        break;
                    // The target is chosen by priority: a channel control as source, then a member
                    // channel under the pointer, then a group control. The direct casts require
                    // those controls to be bound to FVLazyChannelVM and FVLazyGroupVM
                    // respectively.
                    case EFVMouseEventAction.AutoAssignMicToGatingGroup:
                        if ( mea.Source is FVChannel channelUC) {
                            FVLazyChannelVM channelVM = (FVLazyChannelVM)channelUC.DataContext;
                            this.CanvasVM.GatingGroupManager.AutoAssignMicToGatingGroup( channelVM);
                        }
                        else if (((dynamic)mea.OriginalSource).DataContext is FVLazyChannelVM channel1 && channel1.IsMember())
                        {
                            this.CanvasVM.GatingGroupManager.AutoAssignMicToGatingGroup(channel1);
                        }
                        else if ( mea.Source is FVGroup group) {
                            FVLazyGroupVM groupVM = (FVLazyGroupVM)group.DataContext;
                            this.CanvasVM.GatingGroupManager.AutoAssignMicToGatingGroup( groupVM);
                        }
                        break;
                    // Tags are highlighted in hover mode; the bound object is read again
                    // dynamically and passed on as IFVLazyObject.
                    case EFVMouseEventAction.RequestHighlight_Tag:
                        if (((dynamic)mea.OriginalSource).DataContext is FVLazyTagVM)
                        {
                            var itemVM = ((dynamic)mea.OriginalSource).DataContext;

                            this.CanvasVM.HighlightManager.RequestHighlight(itemVM as IFVLazyObject, EHighlightMode.Hover);
                        }
                        break;
                    // Any object under the pointer is converted to its lazy object and highlighted
                    // with the manager's default mode.
                    case EFVMouseEventAction.RequestHighlight_Channel:
                        this.CanvasVM.HighlightManager.RequestHighlight(ConvertHelper.ToIFVLazyObject(((dynamic)mea.OriginalSource).DataContext));
                        break;
                    // During routing, the destination is highlighted together with the source
                    // items only while the route is valid, so hovering an invalid target shows no
                    // highlight.
                    case EFVMouseEventAction.RequestHighlight_Routing:
                        if (this.CanvasVM.RouteManager.ValidRouting == true)
                        {
                            this.CanvasVM.HighlightManager.RequestHighlight(this.CanvasVM.RouteManager.GetDesItem(), EHighlightMode.None, selectedCollection: this.CanvasVM.RouteManager.GetSourceItems().ToList());
                        }
                        break;
                    // Normal stop passes false; the forced variant below passes true, the same
                    // value ProcessSingleClickOnObject uses.
                    case EFVMouseEventAction.StopHighlight_Normal:
                        this.CanvasVM.HighlightManager.StopHighlighting(false);
                        break;
                    case EFVMouseEventAction.StopHighlight_Force:
                        this.CanvasVM.HighlightManager.StopHighlighting(true);
                        break;
                    // The area-selection state is set before the rectangle starts, and on finish
                    // the selection is applied before the state is reset, so the selection manager
                    // always runs inside the area-selection state.
                    case EFVMouseEventAction.StartAreaSelection:
                        if (canvas != null)
                        {
                            this.CanvasVM.CanvasStateManager.SetState(EFVRootState.AreaSelection);
                            this.CanvasVM.SelectionManager.StartAreaSelection(canvas);
                        }
                        break;
                    case EFVMouseEventAction.FinishAreaSelection:
                        if (canvas != null)
                        {
                            this.CanvasVM.SelectionManager.FinishAreaSelection(canvas);
                            this.CanvasVM.CanvasStateManager.ResetFromState(EFVRootState.AreaSelection);
                        }
                        break;
                    // Updates the selection rectangle while the mouse moves; needs the canvas for
                    // coordinates.
                    case EFVMouseEventAction.OnAreaSelection:
                        if (canvas != null)
                        {
                            this.CanvasVM.SelectionManager.ExecuteAreaSelection(canvas);
                        }
                        break;
                    // By default the dragged item is whatever the source element is bound to; a
                    // member channel under the pointer replaces it, and a mixer-block connector
                    // replaces it and switches to the connector dragging state. The state is set
                    // before StartMoving so the move and end actions see it.
                    case EFVMouseEventAction.StartMovingObject:
                        if (canvas != null)
                        {
                            if (mea.Source is FrameworkElement element12)
                            {
                                // Direct cast: the source element's DataContext must implement
                                // IFVLazyObject for a drag to start.
                                IFVLazyObject itemVM = (IFVLazyObject)element12.DataContext;
                                EFVRootState draggingState = EFVRootState.DraggingObject;

                                if (mea.OriginalSource is FrameworkElement element13)
                                {
                                    if (element13.DataContext is FVLazyChannelVM chan && chan.IsMember())
                                    {
                                        itemVM = chan;
                                    }
                                    else if (element13.DataContext is FVMixerBlockConnectorVM mica)
                                    {
                                        itemVM = mica;
                                        draggingState = EFVRootState.DraggingMxbConnector;
                                    }
                                }

                                CanvasVM.CanvasStateManager.SetState(draggingState);

                                this.CanvasVM.DraggingManager.StartMoving(CanvasVM, itemVM, Mouse.GetPosition(canvas), canvas);

                                // Capturing the mouse on the canvas keeps move and up events
                                // coming to it even when the pointer leaves the canvas during the
                                // drag.
                                canvas.CaptureMouse();
                            }
                        }
                        break;
                    case EFVMouseEventAction.EndMovingObject_Force:
                        this.CanvasVM.DraggingManager.EndMoving(force: true);
                        break;
                    // After a normal end of move the quad tree is re-indexed, since node positions
                    // changed and spatial lookups would otherwise use old bounds; the forced end
                    // above skips this step.
                    case EFVMouseEventAction.EndMovingObject:
                        this.CanvasVM.DraggingManager.EndMoving();

                        CanvasVM.ReIndexQuadTreeNode();

                        break;
                    // Order matters: the dragging manager fills the map of dragged connectors and
                    // their drop shadows, the mixer block manager applies the drop using it, and
                    // only then are the dragging resources cleaned up.
                    case EFVMouseEventAction.EndDraggingConnectorMxb:
                        Dictionary<FVMixerBlockConnectorVM, DropShadow> draggedConnectorMica = new Dictionary<FVMixerBlockConnectorVM, DropShadow>();

                        this.CanvasVM.DraggingManager.PreEndDraggingMxbConnector(ref draggedConnectorMica);

                        this.CanvasVM.MixerBlockManager.EndDraggingMxbConnector(draggedConnectorMica);

                        this.CanvasVM.DraggingManager.CleanDraggingResources();
                        break;
                    case EFVMouseEventAction.OnMovingObject:
                        if (canvas != null)
                        {
                            // Alignment lines are requested only when DoMoving reports that
                            // something moved, using the bounds of the selected nodes at the
                            // current zoom ratio.
                            if (this.CanvasVM.DraggingManager.DoMoving(CanvasVM, canvas, CanvasVM.Model.Ratio) == true)
                            {
                                this.CanvasVM.AlignmentLineManager.RequestDisplayAlignmentLine(canvas, this.CanvasVM.SelectionManager.SelectedNodeAsRect(), false, AlignmentLineManager.EAlignmentLineObject.First);
                            }
                        }
                        break;
                    // Panning sets both the root state and the unit state; the end case resets the
                    // root panning state.
                    case EFVMouseEventAction.StartPanning:
                        this.CanvasVM.CanvasStateManager.SetState(EFVRootState.Panning, fvUnitState: EFVUnitState.Panning);
                        break;
                    // Panning offsets are computed from the position where the left button went
                    // down, as kept by the mouse movement helper.
                    case EFVMouseEventAction.OnPanning:
                        this.CanvasVM.FVZoomAndPanManager.DoPanning(this.CanvasVM.MouseMovementHelper.GetCurrentLeftMouseDownPosition, this.CanvasVM.Model);
                        break;
                    case EFVMouseEventAction.EndPanning:
                        this.CanvasVM.CanvasStateManager.ResetFromState(EFVRootState.Panning);
                        break;
                    case EFVMouseEventAction.TurnOnDirectionalPad:
                        if (canvas != null)
                        {
                            this.CanvasVM.FVZoomAndPanManager.TurnOnDirectionalPad();
                        }
                        break;
                    case EFVMouseEventAction.TurnOffDirectionalPad:
                        if (canvas != null)
                        {
                            this.CanvasVM.FVZoomAndPanManager.TurnOffDirectionalPad(canvas);
                        }
                        break;
                    // The directional-pad offset is computed from the current pointer position and
                    // the middle-button position kept by the mouse movement helper.
                    case EFVMouseEventAction.EnsureMovingContentOffset_DirectionalPad:
                        if (canvas != null)
                        {
                            this.CanvasVM.FVZoomAndPanManager.EnsureMovingContentOffset_DirectionalPad(Mouse.GetPosition(canvas), this.CanvasVM.MouseMovementHelper.GetCurrentMiddleMousePosition());
                        }
                        break;
                    case EFVMouseEventAction.GenerateDirectionalPad:
                        if (canvas != null)
                        {
                            this.CanvasVM.FVZoomAndPanManager.GenerateDirectionalPad(canvas);
                        }
                        break;
                    // Normal and forced variants differ only in the force flag passed with the
                    // canvas-relative pointer position.
                    case EFVMouseEventAction.EnsureMovingContentOffset_Normal:
                        if (canvas != null)
                        {
                            this.CanvasVM.FVZoomAndPanManager.EnsureMovingContentOffset(Mouse.GetPosition(canvas), force: false);
                        }
                        break;
                    case EFVMouseEventAction.EnsureMovingContentOffset_Force:
                        if (canvas != null)
                        {
                            this.CanvasVM.FVZoomAndPanManager.EnsureMovingContentOffset(Mouse.GetPosition(canvas), force: true);
                        }
                        break;
                    // The preview position is snapped to the grid before being passed on, so the
                    // preview sits where the item would land.
                    case EFVMouseEventAction.OnPreallocating:
                        if (canvas != null)
                        {
                            this.CanvasVM.AllocationManager.OnPreallocating(canvas, CommonUI.Helpers.Geometry.SnapToGrid(Mouse.GetPosition(canvas)));
                        }
                        break;
                    // Ending allocation here drops the item, while a click during allocation in
                    // ProcessSingleClickOnObject calls EndAllocating instead.
                    case EFVMouseEventAction.EndAllocating:
                        this.CanvasVM.AllocationManager.Drop();
                        break;
                    // A right click on a custom line's elbow rectangle while an elbow highlight is
                    // selected shows no menu; the break there leaves only this case, and later
                    // actions in the list still run.
                    case EFVMouseEventAction.ShowContextMenu:
                        if (canvas != null)
                        {
                            if (mea.OriginalSource is Rectangle)
                            {
                                if (((dynamic)mea.OriginalSource).DataContext is CustomLineVM customLineVM)
                                {
                                    if (customLineVM.SelectedElbowHighlight != null)
                                    {
                                        break;
                                    }
                                }
                            }

                            // Any context menu opened on something other than a custom line first
                            // deactivates the active custom line.
                            if (((dynamic)mea.OriginalSource).DataContext is CustomLineVM == false)
                            {
                                this.CanvasVM.CustomLineManager.DeactivateCustomLine();
                            }

                            // The menu content is chosen by the manager from the bound object
                            // under the pointer, at the current zoom ratio.
                            this.CanvasVM.ContextMenuManager.ShowContextMenu(this.CanvasVM, ((dynamic)mea.OriginalSource).DataContext, canvas, this.CanvasVM.Model.Ratio);
                        }
                        break;
                    // Wheel zoom happens only when the canvas is in no other state; the zoom state
                    // wraps the call so other handlers see the canvas as busy while zooming.
                    case EFVMouseEventAction.ZoomWithMouseWheel:
                        if (this.CanvasVM.CanvasStateManager.IsNoneState)
                        {
                            this.CanvasVM.CanvasStateManager.SetState(EFVRootState.ZoomByMouseWheel);
                            this.CanvasVM.FVZoomAndPanManager.ZoomingWithMouseWheel(mea as System.Windows.Input.MouseWheelEventArgs, this.CanvasVM);
                            this.CanvasVM.CanvasStateManager.ResetFromState(EFVRootState.ZoomByMouseWheel);
                        }
                        break;
                    // Opens the dialog only when a custom reference control, bound to its view
                    // model, is the source.
                    case EFVMouseEventAction.OpenOutputReferenceDialog:
                        if (mea.Source is FVCustomReference customReferenceUC)
                        {
                            if (customReferenceUC.DataContext is FVLazyCustomReferenceVM customReferenceVM)
                            {
                                this.CanvasVM.OutputReferenceManager.OpenOutputCustomReferenceDialog(customReferenceVM);
                            }
                        }
                        break;
                    // Both boundary-box cases require the source to be a boundary-box control
                    // bound to FVLazyBoundaryBoxVM.
                    case EFVMouseEventAction.UpdateBoxVisual:
                        if (mea.Source is FVBoundaryBoxUC boundaryBoxUC)
                        {
                            if (boundaryBoxUC.DataContext is FVLazyBoundaryBoxVM boundaryBoxVM)
                            {
                                this.CanvasVM.BoundaryBoxManager.UpdateBoxVisual(boundaryBoxVM);
                            }
                        }
                        break;
                    case EFVMouseEventAction.EditBoundaryBox:
                        if (mea.Source is FVBoundaryBoxUC boundaryBox)
                        {
                            if (boundaryBox.DataContext is FVLazyBoundaryBoxVM boundaryBoxVM)
                            {
                                this.CanvasVM.BoundaryBoxManager.ExecuteEditBoundaryBox(boundaryBoxVM);
                            }
                        }
                        break;
                    // Re-enables hover dimming on the canvas.
                    case EFVMouseEventAction.ReactiveCanvas:
                        this.CanvasVM.HoverDimmingManager.ReactiveToShowHoverDimming();
                        break;
                    // Horizontal and vertical wheel scrolling pass the event as
                    // MouseWheelEventArgs together with the canvas model.
                    case EFVMouseEventAction.HorizontalMovingWithMouseWheel:
                        this.CanvasVM.FVZoomAndPanManager.HorizontalMovingWithMouseWheel(mea as System.Windows.Input.MouseWheelEventArgs, this.CanvasVM.Model);
                        break;
                    case EFVMouseEventAction.VerticalMovingWithMouseWheel:
                        this.CanvasVM.FVZoomAndPanManager.VerticalMovingWithMouseWheel(mea as System.Windows.Input.MouseWheelEventArgs, this.CanvasVM.Model);
                        break;
                    // The mini matrix opens only when the element under the pointer is bound to a
                    // mixer block.
                    case EFVMouseEventAction.ShowMiniMatrix:
                        if (((dynamic)mea.OriginalSource).DataContext is FVMixerBlockVM mixerVM)
                        {
                            this.CanvasVM.MixerBlockManager.RequestShowMiniMatrix(mixerVM);
                        }
                        break;
                    // On a gating group control this action performs a single click on the group
                    // (selection), not a dialog; on a tag that belongs to a gating group it opens
                    // that group's dialog by room location ID.
                    case EFVMouseEventAction.ShowGatingDialog:
                        if (mea.Source is FVGatingGroup)
                        {
                            if (mea.Source is FrameworkElement box)
                            {
                                if (box.DataContext is IFVSelectable selectable)
                                {
                                    this.ProcessSingleClickOnObject(selectable, mea);
                                }
                            }
                        }
                        else
                        {
                            if (((dynamic)mea.OriginalSource).DataContext is FVLazyTagVM tag)
                            {
                                if (tag.GatingGroupVM != null)
                                {
                                    this.CanvasVM.GatingGroupManager.ShowGatingGroupDialog(tag.GatingGroupVM.Model.RoomLocationID);
                                }
                            }
                        }
                        break;
                    // Marks the standard output reference as used in the configuration for the
                    // owning channel, then shows a confirmation. The owner must be a channel whose
                    // object type supports output reference tags.
                    case EFVMouseEventAction.AddStandardReferenceOnOutput:
                        if (((dynamic)mea.OriginalSource).DataContext is FVLazyTagVM outputTag)
                        {
                            FVNodeBaseVM target = outputTag.Owner;
                            if (target is FVLazyChannelVM outputChannel &&
                                DataTypeExtension.IsOutputReferenceTagSupported(outputChannel.FVObjectType))
                            {
                                ConfigModel.UpdateOutputReferenceUsed(outputChannel.Model.RoomLocationID, true, BusinessModels.BusinessManager.Manager);

                                // Dispatcher.Invoke runs the message box on the UI thread and
                                // waits for it to close before the next action.
                                Application.Current.Dispatcher.Invoke(new Action(() =>
                                {
                                    C1MessageBox.Show($"{Properties.Resources.StandardReferenceAddedMsg} {outputChannel.Name}", Properties.Resources.Information);
                                }));
                            }
                        }
                        break;
                    // The custom reference is added only when the tag's owner is a channel whose
                    // type supports custom output references.
                    case EFVMouseEventAction.AddCustomReferenceOnOutput:
                        if (((dynamic)mea.OriginalSource).DataContext is FVLazyTagVM customOutputTag)
                        {
                            FVLazyChannelVM outputChannel = customOutputTag.Owner as FVLazyChannelVM;
                            if (outputChannel != null &&
                                DataTypeExtension.IsOutputCustomReferenceSupported(outputChannel.FVObjectType))
                            {
                                this.CanvasVM.OutputReferenceManager.AddCustomReference(customOutputTag, outputChannel);
                            }
                        }
                        break;
                    // Input-tag validation runs only when the owner's type supports microphone
                    // reference tags, and passes the tag itself along with its ID.
                    case EFVMouseEventAction.CheckRouteCondition_ConnectorPos_InputTag:
                        if (((dynamic)mea.OriginalSource).DataContext is FVLazyTagVM inputTag)
                        {
                            if (DataTypeExtension.IsMicReferenceTagSupported(inputTag.Owner.FVObjectType))
                            {
                                this.CanvasVM.RouteManager.RouteValidation(inputTag.FVID, EConnectorPosition.InputTag, inputTag);
                            }
                        }
                        break;
                    // Output-tag validation requires a channel owner whose type supports output
                    // reference tags, and passes the tag along with its ID.
                    case EFVMouseEventAction.CheckRouteCondition_ConnectorPos_OutputTag:
                        if (((dynamic)mea.OriginalSource).DataContext is FVLazyTagVM outputTag1)
                        {
                            if (outputTag1.Owner is FVLazyChannelVM outputChannel &&
                                DataTypeExtension.IsOutputReferenceTagSupported(outputChannel.FVObjectType))
                            {
                                this.CanvasVM.RouteManager.RouteValidation(outputTag1.FVID, EConnectorPosition.OutputTag, outputTag1);
                            }
                        }
                        break;
                    // Opens the standard reference dialog for the owning channel's room location
                    // ID.
                    case EFVMouseEventAction.ShowStandardRefDialog:
                        if (((dynamic)mea.OriginalSource).DataContext is FVLazyTagVM outputTag2)
                        {
                            if (outputTag2.Owner is FVLazyChannelVM outputChannel &&
                                DataTypeExtension.IsOutputReferenceTagSupported(outputChannel.FVObjectType))
                            {
                                this.CanvasVM.OutputReferenceManager.OpenOutputStandardReferenceDialog(outputChannel.Model.RoomLocationID);
                            }
                        }
                        break;
                    // A new custom reference view model is built from the tag model's reference
                    // node, taken as DmsProtocol_V1.CVirtualReference, and opened in the dialog.
                    case EFVMouseEventAction.ShowCustomRefDialog:
                        if (((dynamic)mea.OriginalSource).DataContext is FVLazyTagVM outputTag3)
                        {
                            if (outputTag3.Owner is FVLazyChannelVM outputChannel &&
                                DataTypeExtension.IsOutputCustomReferenceSupported(outputChannel.FVObjectType))
                            {
                                var customReferenceVM = FVResourceInitializer.CreateCustomReference(CanvasVM, outputTag3.Model.RefNode as DmsProtocol_V1.CVirtualReference);
                                this.CanvasVM.OutputReferenceManager.OpenOutputCustomReferenceDialog(customReferenceVM);
                            }
                        }
                        break;
                    // Refreshes the mixer block visual when a mixer block control bound to
                    // FVMixerBlockVM is the source.
                    case EFVMouseEventAction.UpdateMxbVisual:
                        if (mea.Source is FVMixerBlockUC mixerBlockUC)
                        {
                            if (mixerBlockUC.DataContext is FVMixerBlockVM mixerBlockVM)
                            {
                                this.CanvasVM.MixerBlockManager.UpdateMxbVisual(mixerBlockVM);
                            }
                        }
                        break;
                    // Asks for confirmation before removing an output reference tag, with the
                    // message chosen by whether the tag is a standard or custom reference; only OK
                    // deallocates the tag. Any exception in this case is caught and ignored, and
                    // the loop goes on with the next action.
                    case EFVMouseEventAction.ShowDeleteRefConfirmation:
                        try
                        {
                            if (((dynamic)mea.OriginalSource).DataContext is FVLazyTagVM pizza)
                            {
                                if (pizza.Owner is FVLazyChannelVM owner)
                                {
                                    string message = string.Empty;

                                    if (pizza.IsStdOutputRef)
                                    {
                                        message = Properties.Resources.RemoveStdRefAndReferencesAssignment;
                                    }
                                    else if (pizza.IsCustomOutputRef)
                                    {
                                        message = Properties.Resources.RemoveCusRefAndReferencesAssignment;
                                    }

                                    if (C1MessageBox.Show(message, Properties.Resources.DeleteEllipsis, MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK)
                                    {
                                        this.CanvasVM.DeallocationManager.DeallocateTag(pizza);
                                    }
                                }
                            }
                        }
                        catch { }
                        break;
                    // Undefined and unknown actions are skipped without effect.
                    case EFVMouseEventAction.UNDEFINED:
                    default:
                        break;
                }
            }
        }
        #endregion

        #region  | LeftDown / Up / Move / Rightclick |

        /// <summary>
        /// 
        /// This is to handle MouseLeave event.
        /// 
        /// </summary>
        public void MouseLeaveEventHandler(object param)
        {
            // Leaving the canvas resets the cursor and stops a normal highlight only when no other
            // state is active, so a drag or routing that leaves the canvas keeps its cursor and
            // highlight.
            if (param is System.Windows.Input.MouseEventArgs mea)
            {
                if (CanvasVM.CanvasStateManager.IsNoneState)
                {
                    CanvasVM.MouseCursorManager.SetState(EMouseCursorState.Normal);

                    if (CanvasVM.HighlightManager.HasObjectHighlighting())
                    {
                        CanvasVM.HighlightManager.StopHighlighting(false);
                    }
                }
            }
        }

        /// <summary>
        /// Move events run the OnMouseMove actions for the source's builder; the null check means a
        /// source with no builder does nothing.
        /// </summary>
        public void MouseMoveEventHandler(object param)
        {
            if (param is System.Windows.Input.MouseEventArgs mea)
            {
                var builder = GetBuilder(mea);

                var actions = builder?.GenerateActions(mea, EFVMouseEventType.OnMouseMove);

                if (actions != null)
                {
                    ExecuteActions(actions, mea);
                }
            }
        }

        /// <summary>
        /// Middle-click actions; a null builder yields a null list, which ExecuteActions ignores.
        /// </summary>
        public void MiddleMouseClickEventHandler(object param)
        {
            if (param is System.Windows.Input.MouseButtonEventArgs mea)
            {
                var builder = GetBuilder(mea);

                var actions = builder?.GenerateActions(mea, EFVMouseEventType.MiddleClick);

                ExecuteActions(actions, mea);
            }
        }

        /// <summary>
        /// Wheel actions; the wheel-related action cases treat the argument as MouseWheelEventArgs.
        /// </summary>
        public void MiddleMouseWheelEventHandler(object param)
        {
            if (param is System.Windows.Input.MouseEventArgs mea)
            {
                var builder = GetBuilder(mea);

                var actions = builder?.GenerateActions(mea, EFVMouseEventType.MiddleWheel);

                ExecuteActions(actions, mea);
            }
        }

        /// <summary>
        /// 
        /// This is to handle MouseLeftDown event but bypass channel.
        /// 
        /// </summary>
        public void MouseLeftDownEventHandler(object param)
        {
            // Bubbling left-down skips mixer blocks, channels and groups, which are handled by the
            // preview handler below.
            if (param is System.Windows.Input.MouseButtonEventArgs mea)
            {
                if (mea.Source is FVMixerBlockUC == false && mea.Source is FVChannel == false && mea.Source is FVGroup == false)
                {
                    var builder = GetBuilder(mea);

                    var actions = builder?.GenerateActions(mea, EFVMouseEventType.LeftDown);

                    ExecuteActions(actions, mea);
                }
            }
        }

        /// <summary>
        /// 
        /// This is to handle MouseLeftDown event but ONLY FOR channel.
        /// 
        /// Must be tunnel handling.
        /// </summary>
        public void PreviewMouseLeftDownEventHandler(object param)
        {
            // Tunnelling left-down handles only mixer blocks, channels and groups, the three
            // sources the bubbling handler skips, so these sources get their left-down actions
            // during the preview phase.
            if (param is System.Windows.Input.MouseButtonEventArgs mea)
            {
                if (mea.Source is FVMixerBlockUC || mea.Source is FVChannel || mea.Source is FVGroup)
                {
                    var builder = GetBuilder(mea);

                    var actions = builder?.GenerateActions(mea, EFVMouseEventType.LeftDown);

                    ExecuteActions(actions, mea);
                }
            }
        }

        /// <summary>
        /// 
        /// This is to handle MouseLeftUp Event.
        /// 
        /// </summary>
        public void MouseLeftUpEventHandler(object param)
        {
            // Left-up actions for any source with a builder.
            if (param is System.Windows.Input.MouseButtonEventArgs mea)
            {
                var builder = GetBuilder(mea);

                var actions = builder?.GenerateActions(mea, EFVMouseEventType.LeftUp);

                ExecuteActions(actions, mea);
            }
        }

        public void MouseRightDownEventHandler(object param)
        {
            if (param is System.Windows.Input.MouseButtonEventArgs mea)
            {
                // Right-down actions run only for sources outside these control types; right-down
                // on any of them never reaches a builder from this handler.
                if (mea.Source is FVMixerBlockUC == false && mea.Source is FVChannel == false && mea.Source is FVGroup == false && 
                    mea.Source is FVGatingGroup == false && 
                    mea.Source is FVBoundaryBoxUC == false && mea.Source is CustomFlowLine == false && 
                    mea.Source is Shape == false && mea.Source is FVCamera == false)
                {
                    var builder = GetBuilder(mea);

                    var actions = builder?.GenerateActions(mea, EFVMouseEventType.RightDown);

                    ExecuteActions(actions, mea);
                }
            }
        }

        public void MouseRightUpEventHandler(object param)
        {
            if (param is System.Windows.Input.MouseButtonEventArgs mea)
            {
                // Right-up actions run for every source with a builder, including the types
                // excluded from right-down.
                var builder = GetBuilder(mea);

                var actions = builder?.GenerateActions(mea, EFVMouseEventType.RightUp);

                ExecuteActions(actions, mea);
            }
        }
        #endregion
    }
}
