/*
 * Works out where connection lines meet a tag that hangs on a channel or group node. The tag has
 * no view, no thumbnail content and no event wiring of its own, and it passes most of its state
 * through to its FVTagModel. Its real work is GetConnector(side), which builds a point from the
 * owner's skeleton bounds. For a channel that belongs to a group, the point is measured from the
 * group's body instead. Each group member above the channel adds a fixed row height, which depends
 * on whether that member shows side content and whether that content is expanded.
 */
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Views;
using DmsProtocol_V1;
using System;
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.ViewModels
{
    public class FVLazyTagVM : FVNodeBaseVM
    {
        private ContextMenu _contextMenu = null;


        private FVLazyGatingGroupVM _gatingGroupVM;

        /// <summary>
        /// Stores the canvas first so later code can reach CanvasVM.Model; UpdateConnectorPoint and
        /// RegisterEvent are both empty overrides here, so construction does no layout work.
        /// </summary>
        public FVLazyTagVM(CanvasVM canvasVM, FVTagModel fVTagModel) : base(fVTagModel)
        {
            CanvasVM = canvasVM;

            UpdateConnectorPoint();

            RegisterEvent();
        }

        /// <summary>
        /// A tag draws nothing of its own on the mini map: an empty element, as for a mixer block
        /// connector.
        /// </summary>
        public override FrameworkElement CreateThumbnail()
        {
            var border = new Border();
            Thumbnail = border;
            return border;
        }

        /// <summary>
        /// The tag releases its FVTagModel here, after unhooking events and before the base class
        /// runs its own clean-up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            UnregisterEvent();

            Model.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Only OutputLocationID changes get extra handling, and only for a custom output
        /// reference; every change, handled or not, still goes on to the base handler.
        /// </summary>
        protected override void FVNodeBaseVM_RefNodePropertyChangedEvt(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "OutputLocationID")
            {
                if (IsCustomOutputRef)
                {
                    var outputStereobarConfig = CanvasVM.Model.Nodes.GetChannel((Model.RefNode as CVirtualReference).OutputLocationID);
                }
            }

            base.FVNodeBaseVM_RefNodePropertyChangedEvt(sender, e);
        }


        protected override void RegisterEvent()
        {
        }

        protected override void UnregisterEvent()
        {
        }

        #region IFVTagViewModel Members

        public CanvasVM CanvasVM { get; }

        /// <summary>
        /// The base was built from an FVTagModel in the constructor, so this narrowing cast matches
        /// what was passed in.
        /// </summary>
        public new FVTagModel Model => (FVTagModel)base.Model;

        /// <summary>
        /// The connector formulas and UpdateAssignedState all switch on the concrete type of this
        /// owner.
        /// </summary>
        public FVNodeBaseVM Owner => Model.Owner;

        public ContextMenu ContextMenu
        {
            get { return _contextMenu; }
            set { _contextMenu = value; RaisePropertyChanged("ContextMenu"); }
        }

        public bool IsIndeterminateReference => Model.IsIndeterminateReference;

        public bool IsAssigned => Model.IsAssigned;

        public string ToolTip => Model.ToolTip;

        #endregion
        public override bool IsOrphan => false;
        public bool IsGatingGroupTag { get; set; } = false;
        public bool IsMicRefTag { get; set; } = false;
        public FVLazyGatingGroupVM GatingGroupVM
        {
            get => _gatingGroupVM;
            set { _gatingGroupVM = value; RaisePropertyChanged(); }
        }
        public bool IsStdOutputRef { get; set; } = false;
        public bool IsCustomOutputRefCreator { get; set; } = false;
        public bool IsAbleToPressAddStdRef => TagText.Equals("+S");
        /// <summary>
        /// A tag counts as a custom output reference as soon as its room location differs from a
        /// default-constructed CLocationID.
        /// </summary>
        public bool IsCustomOutputRef => !Model.RoomLocationID.Equals(new CLocationID());

        #region Props 列舉
        public string TagText
        {
            get => Model.TagText;
            set { Model.TagText = value; }
        }
        #endregion
        public override void CreateVisual()
        {
        }

        public override Point GetConnector()
        {
            return new Point();
        }

        /// <summary>
        /// Input tags use the mic reference position and output tags the output reference position;
        /// any other side gives (0,0).
        /// </summary>
        public override Point GetConnector(EConnectorPosition connectorSide)
        {
            switch (connectorSide)
            {
                case EConnectorPosition.InputTag:
                    return GetMicRefTagConnectorPoint();
                case EConnectorPosition.OutputTag:
                    return GetOutputRefTagConnectorPoint();
                default:
                    return new Point();
            }
        }

        /// <summary>
        /// Changes the assigned flag only when the owner is a channel or a group view model; for
        /// any other owner the call leaves the model as it was.
        /// </summary>
        internal void UpdateAssignedState(bool state)
        {
            if (Owner is FVLazyChannelVM)
                Model.IsAssigned = state;
            else if (Owner is FVLazyGroupVM)
                Model.IsAssigned = state;
        }

        internal void UpdateTooltip(string name)
        {
            Model.ToolTip = name;
        }

        /// <summary>
        /// Output tags sit on the right edge behind a 10 px press tag with a 5 px margin. Each
        /// custom tag shifts left by 22 px for every custom tag listed after it, so with three
        /// custom tags, index 0 moves 44 px left and index 2 does not move.
        /// </summary>
        private Point GetOutputRefTagConnectorPoint()
        {
            var channelVM = Owner as FVLazyChannelVM;
            if (channelVM != null)
            {
                var _X = 0.0d;
                var _Y = 0.0d;

                var outputTagCount = channelVM.CustomReferencesList.Count;
                var pressTagWidth = 10.0d;

                // For a group member, the row is found by summing the members before it: 70 for
                // expanded right content, 38 for collapsed right content, 30 with none. For
                // example, one expanded member and one plain member above give 100.
                if (FVExtension.IsMember(channelVM, out var groupVM))
                {
                    if (IsStdOutputRef)
                    {
                        var extandHeight = 0.0d;
                        for (var i = 0; i <= channelVM.MemberPosition() - 1; i++)
                        {
                            if (groupVM.Members[i].HasRightContent)
                            {
                                if (groupVM.Members[i].IsRightContentExpanded)
                                {
                                    extandHeight += 70;
                                }
                                else
                                {
                                    extandHeight += 38;
                                }
                            }
                            else
                            {
                                extandHeight += 30;
                            }
                        }

                        _X = groupVM.Model.Skeleton.BodyBound.Right - pressTagWidth - 5;
                        // With a group top of 200 and row height 100, the standard tag's Y is 200
                        // + 30 + 100 - 27 = 303.
                        _Y = groupVM.Model.Skeleton.BodyBound.Top + 30 + extandHeight - 27;
                    }
                    else if (IsCustomOutputRef)
                    {
                        // If this tag is missing from the list, IndexOf gives -1 and the shift
                        // becomes the full tag count times 22.
                        var index = channelVM.CustomReferencesList.IndexOf(this);
                        var width = (outputTagCount - (index + 1)) * 22.0d;

                        var extandHeight = 0.0d;
                        for (var i = 0; i <= channelVM.MemberPosition() - 1; i++)
                        {
                            if (groupVM.Members[i].HasRightContent)
                            {
                                if (groupVM.Members[i].IsRightContentExpanded)
                                {
                                    extandHeight += 70;
                                }
                                else
                                {
                                    extandHeight += 38;
                                }
                            }
                            else
                            {
                                extandHeight += 30;
                            }
                        }

                        _X = groupVM.Model.Skeleton.BodyBound.Right - pressTagWidth - width - 5;
                        // Custom tags use the same row sum as standard ones but end up 17 px
                        // lower, at -10 instead of -27.
                        _Y = groupVM.Model.Skeleton.BodyBound.Top + 30 + extandHeight - 10;
                    }
                }
                else
                {
                    // A channel that is not in a group puts its tags below its own body: the
                    // standard tag 10.5 px below the bottom, custom tags 27 px below.
                    if (IsStdOutputRef)
                    {
                        _X = Owner.Model.Skeleton.BodyBound.Right - pressTagWidth - 5;
                        _Y = Owner.Model.Skeleton.BodyBound.Bottom +
                            (7.5) + 3;
                    }
                    else if (IsCustomOutputRef)
                    {
                        var index = channelVM.CustomReferencesList.IndexOf(this);
                        var width = (outputTagCount - (index + 1)) * 22.0d;

                        _X = Owner.Model.Skeleton.BodyBound.Right - pressTagWidth - width - 5;
                        _Y = Owner.Model.Skeleton.BodyBound.Bottom + 30 - 3;
                    }
                }

                return new Point(_X, _Y);
            }
            // Owners that are not channels have no output tag position and get the origin.
            return new Point();
        }

        /// <summary>
        /// Input tags sit near the owner's left edge. In a group, the row sum uses left content,
        /// where expanded counts 60 instead of 70, and X is the group's left edge + 67. A
        /// stand-alone channel or a group owner gets its left edge + 70 and its bottom + 20. Any
        /// other owner gets (0,0).
        /// </summary>
        private Point GetMicRefTagConnectorPoint()
        {
            var _X = 0.0;
            var _Y = 0.0;

            if (Owner is FVLazyChannelVM)
            {
                if (FVExtension.IsMember(Owner, out var groupFVVM))
                {
                    var member_position = (Owner as FVLazyChannelVM).MemberPosition();
                    var extandHeight = 0.0d;
                    for (var i = 0; i <= member_position - 1; i++)
                    {
                        if (groupFVVM.Members[i].HasLeftContent)
                        {
                            if (groupFVVM.Members[i].IsLeftContentExpanded)
                            {
                                extandHeight += 60;
                            }
                            else
                            {
                                extandHeight += 38;
                            }
                        }
                        else
                        {
                            extandHeight += 30;
                        }
                    }

                    _X = groupFVVM.Model.Skeleton.BodyBound.Left + 80 - 10 - 3;
                    // For example, a group top of 100 with rows of 60 and 30 above gives 100 + 30
                    // + 90 - 9 = 211.
                    _Y = groupFVVM.Model.Skeleton.BodyBound.Top + 30 + extandHeight - 9;
                }
                else
                {
                    _X = this.Owner.Model.Skeleton.BodyBound.Left + 80.0 - 10;
                    _Y = this.Owner.Model.Skeleton.BodyBound.Bottom + (15) + 5;
                }
            }
            else if (Owner is FVLazyGroupVM)
            {
                _X = this.Owner.Model.Skeleton.BodyBound.Left + 80.0 - 10;
                _Y = this.Owner.Model.Skeleton.BodyBound.Bottom + (15) + 5;
            }

            return new Point(_X, _Y);
        }

        /// <summary>
        /// Does nothing, so the tag's skeleton is not moved here; its position comes from
        /// GetConnector(side) each time it is asked for.
        /// </summary>
        public override void UpdateConnectorPoint()
        { return; }
    }
}
