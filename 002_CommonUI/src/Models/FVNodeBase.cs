using DmsProtocol_V1;
using static CommonUI.Enumerations;

namespace CommonUI.Models
{
    /// <summary>
    /// Base of the flow-view node models (channel, camera, boundary box, group, mixer block, tag,
    /// reference, gating group). A node wraps one data-model object (RefNode) of the design held
    /// by ConfigModel, and keeps where its parts lie on the canvas (Skeleton) and its highlight,
    /// dimming, lock and selection state for the view.
    /// </summary>
    public abstract class FVNodeBase : SimpleViewModelBase
    {
        private ObjectBound _skeleton;
        private double _opacity = 1;
        private bool _isHighlightByMouseHover;
        private bool _isHighlightByContextMenu;
        private bool _isLocked;
        private bool _isSelected;

        protected FVNodeBase(ConfigModel configModel, object refNode)
        {
            ConfigModel = configModel;
            RefNode = refNode;
        }

        public ConfigModel ConfigModel { get; }

        /// <summary>The data-model object shown by this node; its members depend on the node kind.</summary>
        public dynamic RefNode { get; }

        public abstract string Name { get; }

        public abstract CLocationID RoomLocationID { get; }

        public abstract bool CanRoute { get; }

        public abstract EFVObjectType FVObjectType { get; set; }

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
