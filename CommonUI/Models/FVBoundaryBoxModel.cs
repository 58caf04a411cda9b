/*
 * Canvas node model for a component box taken from the configuration. Name and room ID are read
 * live from the referenced box, the object type stays ComponentBox, and routes cannot attach to
 * it. The constructor builds the box's skeleton from the factory, and the box's width and height
 * are read from that skeleton's body bound. Position and label coordinates are plain settable
 * values that raise change notifications.
 */
using CommonUI.Helpers;
using DmsProtocol_V1;
using System;
using System.Windows;
using System.Windows.Media;

namespace CommonUI.Models
{
    public class FVBoundaryBoxModel : FVNodeBase
    {
        private Brush _backgroundColor;
        private Brush _borderColor;
        private Brush _labelBackgroundColor;

        private Point _labelPosition;

        public override EFVObjectType FVObjectType { get; set; } = EFVObjectType.ComponentBox;

        public FVBoundaryBoxModel(ConfigModel config, CComponentBox box) : base(config, box)
        {
            UpdateVisualDesign();
            UpdateObjectSkeleton();
        }
        public override CLocationID RoomLocationID => RefNode.RoomLocationID;
        public override string Name => RefNode.Name;
        public override bool CanRoute => false;

        public Point LabelPosition
        {
            get { return _labelPosition; }
            set
            {
                _labelPosition = value;
                RaisePropertyChanged(nameof(LabelPosition));
            }
        }

        public Brush LabelBackgroundColor
        {
            get { return _labelBackgroundColor; }
            set
            {
                _labelBackgroundColor = value;
                RaisePropertyChanged(nameof(LabelBackgroundColor));
            }
        }

        public Brush BackgroundColor
        {
            get { return _backgroundColor; }
            set
            {
                _backgroundColor = value;
                RaisePropertyChanged(nameof(BackgroundColor));
            }
        }

        public Brush BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                RaisePropertyChanged(nameof(BorderColor));
            }
        }

        /// <summary>
        /// Read from the skeleton on each call and never announced, so a view sees a new size only
        /// when it reads the property again.
        /// </summary>
        public double BoxHeight
        {
            get
            {
                return this.Skeleton.BodyBound.Height;
            }
        }
        public double BoxWidth
        {
            get
            {
                return this.Skeleton.BodyBound.Width;
            }
        }

        /// <summary>
        /// Raised under literal property names, which must keep matching the property names.
        /// </summary>
        private double _topCoordinate;
        public double TopCoordinate
        {
            get { return _topCoordinate; }
            set
            {
                _topCoordinate = value;
                RaisePropertyChanged("TopCoordinate");
            }
        }

        private double _leftCoordinate;
        public double LeftCoordinate
        {
            get { return _leftCoordinate; }
            set
            {
                _leftCoordinate = value;
                RaisePropertyChanged("LeftCoordinate");
            }
        }

        private double _labelTopCoordinate;
        public double LabelTopCoordinate
        {
            get { return _labelTopCoordinate; }
            set
            {
                // Rounded to whole units with Math.Round's default round-to-even rule: 12.4
                // becomes 12, 12.5 becomes 12 and 13.5 becomes 14.
                _labelTopCoordinate = Math.Round(value, 0);
                RaisePropertyChanged(nameof(LabelTopCoordinate));
            }
        }

        private double _labelLeftCoordinate;
        public double LabelLeftCoordinate
        {
            get { return _labelLeftCoordinate; }
            set
            {
                // Same rounding as the label's top coordinate.
                _labelLeftCoordinate = Math.Round(value, 0);
                RaisePropertyChanged(nameof(LabelLeftCoordinate));
            }
        }

        /// <summary>
        /// Built from the ComponentBox type alone, without passing this box's data to the factory.
        /// </summary>
        private void UpdateObjectSkeleton()
        {
            Skeleton = BoundFactory.Build(EFVObjectType.ComponentBox);
        }

        private void UpdateVisualDesign()
        {

        }
    }
}
