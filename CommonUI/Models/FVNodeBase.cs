using System.ComponentModel;
using System.Windows;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using static CommonUI.Enumerations;

namespace CommonUI.Models
{
    /// <summary>
    /// Base of the flow-view node models (channel, camera, boundary box, group, mixer block, tag,
    /// reference, gating group). A node wraps one data-model object (RefNode) of the design held
    /// by ConfigModel, and keeps where its parts lie on the canvas (Skeleton) and its highlight,
    /// dimming, lock and selection state for the view. Changes of the data-model object are passed
    /// on through RefNodePropertyChangedEvt.
    /// </summary>
    public abstract class FVNodeBase : SimpleViewModelBase, IFVItem
    {
        private ObjectBound _skeleton;
        private double _opacity = 1;
        private bool _isHighlightByMouseHover;
        private bool _isHighlightByContextMenu;
        private bool _isLocked;
        private bool _isSelected;
        private string _toolTip;
        private bool _isMoving;
        private bool _isOnCollisionMode;
        private bool _isShowBMA360Association;
        private bool _canDisplay = true;

        public event PropertyChangedEventHandler RefNodePropertyChangedEvt;

        protected FVNodeBase(ConfigModel configModel, object refNode)
        {
            ConfigModel = configModel;
            RefNode = refNode;
            if (refNode is INotifyPropertyChanged notifier)
            {
                notifier.PropertyChanged += RefNode_PropertyChanged;
            }
        }

        private void RefNode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RefNodePropertyChangedEvt?.Invoke(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (RefNode is INotifyPropertyChanged notifier)
            {
                notifier.PropertyChanged -= RefNode_PropertyChanged;
            }
            base.Dispose(disposing);
        }

        public ConfigModel ConfigModel { get; }

        /// <summary>The data-model object shown by this node; its members depend on the node kind.</summary>
        public dynamic RefNode { get; private set; }

        /// <summary>
        /// Points the node at a newer copy of its data-model object; change notifications follow it.
        /// </summary>
        protected void ReplaceRefNode(object refNode)
        {
            if (RefNode is INotifyPropertyChanged oldNotifier)
            {
                oldNotifier.PropertyChanged -= RefNode_PropertyChanged;
            }
            RefNode = refNode;
            if (refNode is INotifyPropertyChanged notifier)
            {
                notifier.PropertyChanged += RefNode_PropertyChanged;
            }
            RaisePropertyChanged(nameof(RefNode));
        }

        public abstract string Name { get; }

        public abstract CLocationID RoomLocationID { get; }

        public abstract bool CanRoute { get; }

        public abstract EFVObjectType FVObjectType { get; set; }

        /// <summary>The data type of the data-model object (RefNode).</summary>
        public virtual Constants.EDataType DataType => RefNode is CBaseObject baseObject ? baseObject.DataType : RefNode is IChannel channel ? channel.DataType : Constants.EDataType.Unknown;

        /// <summary>Left and top of the whole node (body with its side parts) on the canvas.</summary>
        public double X => Skeleton.Bound.X;

        public double Y => Skeleton.Bound.Y;

        public Point CanvasLocation => Skeleton.Bound.Location;

        /// <summary>Where the body lies: the position kept in the data model (FVDimensions).</summary>
        public Point DataLocation => Skeleton.BodyBound.Location;

        public string ToolTip
        {
            get => _toolTip;
            set
            {
                _toolTip = value;
                RaisePropertyChanged(nameof(ToolTip));
            }
        }

        /// <summary>A locked node stays where it is.</summary>
        public bool CanMove => !IsLocked;

        public bool IsMoving
        {
            get => _isMoving;
            set
            {
                if (_isMoving != value)
                {
                    _isMoving = value;
                    RaisePropertyChanged(nameof(IsMoving));
                }
            }
        }

        public bool IsOnCollisionMode
        {
            get => _isOnCollisionMode;
            set
            {
                if (_isOnCollisionMode != value)
                {
                    _isOnCollisionMode = value;
                    RaisePropertyChanged(nameof(IsOnCollisionMode));
                }
            }
        }

        public bool IsShowBMA360Association
        {
            get => _isShowBMA360Association;
            set
            {
                if (_isShowBMA360Association != value)
                {
                    _isShowBMA360Association = value;
                    RaisePropertyChanged(nameof(IsShowBMA360Association));
                }
            }
        }

        /// <summary>False while the node is hidden (a member of a collapsed group, for example).</summary>
        public bool CanDisplay
        {
            get => _canDisplay;
            set
            {
                if (_canDisplay != value)
                {
                    _canDisplay = value;
                    RaisePropertyChanged(nameof(CanDisplay));
                }
            }
        }

        /// <summary>Where the node's parts lie on the canvas.</summary>
        public ObjectBound Skeleton
        {
            get => _skeleton;
            set
            {
                _skeleton = value;
                RaisePropertyChanged(nameof(Skeleton));
            }
        }

        /// <summary>1 when shown normally, less while dimmed.</summary>
        public double Opacity
        {
            get => _opacity;
            set
            {
                if (_opacity != value)
                {
                    _opacity = value;
                    RaisePropertyChanged(nameof(Opacity));
                }
            }
        }

        public bool IsHighlightByMouseHover
        {
            get => _isHighlightByMouseHover;
            set
            {
                if (_isHighlightByMouseHover != value)
                {
                    _isHighlightByMouseHover = value;
                    RaisePropertyChanged(nameof(IsHighlightByMouseHover));
                }
            }
        }

        public bool IsHighlightByContextMenu
        {
            get => _isHighlightByContextMenu;
            set
            {
                if (_isHighlightByContextMenu != value)
                {
                    _isHighlightByContextMenu = value;
                    RaisePropertyChanged(nameof(IsHighlightByContextMenu));
                }
            }
        }

        public bool IsLocked
        {
            get => _isLocked;
            set
            {
                if (_isLocked != value)
                {
                    _isLocked = value;
                    RaisePropertyChanged(nameof(IsLocked));
                    RaisePropertyChanged(nameof(CanMove));
                }
            }
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                if (_isSelected != value)
                {
                    _isSelected = value;
                    RaisePropertyChanged(nameof(IsSelected));
                }
            }
        }
    }
}
