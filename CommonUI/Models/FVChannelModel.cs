/*
 * Canvas node model for an audio channel. The constructor derives the object type from the
 * channel's data type, splitting analog I/O into input and output. That type decides which
 * connectors, side panels, tags and corner rounding the node shows, and which skeleton the factory
 * builds. Most other members read the referenced channel on demand: microphone line input, gate
 * and chairman override, reference location and use, and orphan status. Custom references live in
 * an observable list. Its size, the device's free capacity and the type's support together decide
 * whether another reference may be added.
 */
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.ViewModels;
using DmsProtocol_V1;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using BusinessModels.Helpers;
using BusinessModels;

namespace CommonUI.Models
{
    public class FVChannelModel : FVNodeBase, IHaveHardwareAddress
    {
        private FVLazyGatingGroupVM _gatingGroupVM;
        private EFVObjectType _fVObjectType;
        private string _hardwareAddress;

        private FVLazyTagVM _standardReference;
        private FVLazyTagVM _customReferenceCreator;

        private bool _isLeftContentExpanded;
        private bool _isRightContentExpanded;

        private bool _customRefInDeviceAvailable;

        private ObservableCollection<FVLazyTagVM> _customReferencesList = new ObservableCollection<FVLazyTagVM>();

        public bool PencilEnabled { get; private set; } = true;

        public FVChannelModel(IChannel refChannel, ConfigModel config, string hardwareAddress = "") : base(config, refChannel)
        {
            // The base constructor has already been given the channel before this check runs.
            if (refChannel == null) { throw new ArgumentNullException(nameof(refChannel)); }

            // Captured once. The override has no setter, so later room changes on the channel are
            // not reflected.
            RoomLocationID = refChannel.RoomLocationID;

            // Set Hardware Address
            HardwareAddress = hardwareAddress;
            
            // Analog I/O maps to AnalogInput or AnalogOutput by direction. An ANALOG_IO channel
            // that is not a CAnalogIO leaves the type at its default. Each assignment goes through
            // the FVObjectType setter, which already rebuilds the design and skeleton.
            if(refChannel.DataType == Constants.EDataType.ANALOG_IO)
            {
                if (refChannel is CAnalogIO analogIO)
                {
                    if (analogIO.IsInput)
                    {
                        FVObjectType = EFVObjectType.AnalogInput;
                    }
                    else
                    {
                        FVObjectType = EFVObjectType.AnalogOutput;
                    }
                }
            }
            else
            {
                FVObjectType = refChannel.DataType.DataTypeToFVObjectType();
            }

            // Repeated here so the design and skeleton exist even when no type was assigned above.
            UpdateVisualDesign();
            UpdateObjectSkeleton();

            // Only the list created with the field is subscribed. A list assigned through
            // CustomReferencesList gets no handler, so add and remove items on the existing list
            // to keep IsAbleToAddCustomReference announced.
            _customReferencesList.CollectionChanged += CustomReferencesList_CollectionChanged;
        }

        private void CustomReferencesList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RaisePropertyChanged(nameof(IsAbleToAddCustomReference));
        }

        /// <summary>
        /// UpdateVisualDesign sets these flags, and they raise nothing themselves. The empty-name
        /// notification from the FVObjectType setter is what refreshes bindings to them and to
        /// BodyCornerRadius.
        /// </summary>
        public bool HasOutputConnector { get; set; }
        public bool HasInputConnector { get; set; }
        public bool HasLeftContent { get; set; }
        public bool HasAECReference { get; set; }
        public bool HasGatingGroup { get; set; }
        public bool HasRightContent { get; set; }
        public bool HasRefContent => false;
        public CornerRadius BodyCornerRadius { get; private set; }
        public FVLazyTagVM MicRef { get; set; }
        public FVLazyTagVM GatingGroupTag { get; set; }
        public override string Name => RefNode.Name;
        public override CLocationID RoomLocationID { get; }
        public CLocationID LocationID => RefNode.LocationID;
        public override bool CanRoute => true;

        public bool IsConnectedAndOffline => ConfigModel.IsConnectedAndOffline(RefNode);

        public string HardwareAddress
        {
            get { return _hardwareAddress; }
            set
            {
                _hardwareAddress = value;
                RaisePropertyChanged(nameof(HardwareAddress));
            }
        }

        /// <summary>
        /// True only for the three microphone kinds tested here, and only when their LineInput is
        /// set. Any other channel gives false.
        /// </summary>
        public bool LineInput
        {
            get
            {
                if (RefNode is CMicrophone microphone)
                {
                    return microphone.LineInput;
                }
                if(RefNode is CStandardMicrophone standardMicrophone)
                {
                    return standardMicrophone.LineInput;
                }
                if (RefNode is CHuddleMicrophone huddleMicrophone)
                {
                    return huddleMicrophone.LineInput;
                }
                return false;
            }
        }

        public bool IsHaveGate => RefNode is IHaveGate;

        public bool ChairmanOverrideEnable
        {
            get
            {
                if (RefNode is IHaveGate iHaveGate)
                {
                    // The gate stores the flag as a number, and any non-zero value counts as
                    // enabled.
                    return iHaveGate.Gate.ChairmanOverrideEnable != 0;
                }
                return false;
            }
        }

        public bool IsAnalogInput
        {
            get
            {
                return RefNode is CAnalogIO analogIO && analogIO.IsInput;
            }
        }

        public CLocationID ReferenceLocationID
        {
            get
            {
                // Falls back to a new, empty CLocationID when the channel reports no reference, so
                // bindings never receive null.
                return (RefNode as IChannel).GetReferenceLocationID() ?? new CLocationID();
            }
        }
        public bool ReferenceUsed => (RefNode as IChannel).GetReferenceUsed();

        /// <summary>
        /// Reads through GatingGroupVM, which must be assigned before this is used.
        /// </summary>
        public FVGatingGroupModel GatingGroup => GatingGroupVM.Model;

        public FVLazyGatingGroupVM GatingGroupVM
        {
            get { return _gatingGroupVM; }
            set
            {
                _gatingGroupVM = value;
                RaisePropertyChanged(nameof(GatingGroupVM));
            }
        }

        public override EFVObjectType FVObjectType
        {
            get { return _fVObjectType; }
            set
            {
                _fVObjectType = value;
                UpdateVisualDesign();
                UpdateObjectSkeleton();
                // Raised with an empty property name. WPF bindings treat that as every property of
                // this object having changed, which covers the Has flags and the corner radius
                // just recomputed.
                RaisePropertyChanged("");
            }
        }

        public bool IsOrphan => OrphanHelper.IsOrphan(RefNode);

        public FVLazyTagVM StandardReference
        {
            get { return _standardReference; }
            set
            {
                _standardReference = value;
                RaisePropertyChanged(nameof(StandardReference));
            }
        }
        public FVLazyTagVM CustomReferenceCreator
        {
            get { return _customReferenceCreator; }
            set
            {
                _customReferenceCreator = value;
                RaisePropertyChanged(nameof(CustomReferenceCreator));
            }
        }

        public ObservableCollection<FVLazyTagVM> CustomReferencesList
        {
            get { return _customReferencesList; }
            set
            {
                _customReferencesList = value;
                RaisePropertyChanged(nameof(CustomReferencesList));
            }
        }

        /// <summary>
        /// All four conditions must hold. Example: a non-orphan channel whose type supports output
        /// custom references, with 3 in the list and device capacity left, may add one. A fourth
        /// entry in the list, or capacity set to false, blocks it.
        /// </summary>
        public bool IsAbleToAddCustomReference
        {
            get => !IsOrphan
                && FVObjectType.IsOutputCustomReferenceSupported()
                && _customReferencesList.Count < 4
                && _customRefInDeviceAvailable;
        }

        public bool CustomRefInDeviceAvailable
        {
            get { return _customRefInDeviceAvailable; }
            set
            {
                _customRefInDeviceAvailable = value;
                RaisePropertyChanged(nameof(CustomRefInDeviceAvailable));
                RaisePropertyChanged(nameof(IsAbleToAddCustomReference));
            }
        }

        public bool IsLeftContentExpanded
        {
            get { return _isLeftContentExpanded; }
            set
            {
                _isLeftContentExpanded = value;
                RaisePropertyChanged(nameof(IsLeftContentExpanded));
            }
        }

        public bool IsRightContentExpanded
        {
            get { return _isRightContentExpanded; }
            set
            {
                _isRightContentExpanded = value;
                RaisePropertyChanged(nameof(IsRightContentExpanded));
            }
        }

        /// <summary>
        /// Each Has flag asks whether the current object type supports that visual part.
        /// </summary>
        private void UpdateVisualDesign()
        {
            HasAECReference = FVObjectType.IsSupported(EVisualComponentType.MicReferenceTag);
            HasGatingGroup = FVObjectType.IsSupported(EVisualComponentType.GatingGroup);
            HasInputConnector = FVObjectType.IsSupported(EVisualComponentType.InputConnector);
            HasLeftContent = FVObjectType.IsSupported(EVisualComponentType.LeftContent);
            HasOutputConnector = FVObjectType.IsSupported(EVisualComponentType.OutputConnector);
            HasRightContent = FVObjectType.IsSupported(EVisualComponentType.RightContent);

            double tlRadius = 3;
            double trRadius = 3;
            double brRadius = 3;
            double blRadius = 3;

            // Corners start at radius 3. A side panel squares off the bottom corner on its side,
            // so a node with both panels gets (3, 3, 0, 0).
            if (HasLeftContent)
            {
                blRadius = 0;
            }

            if (HasRightContent)
            {
                brRadius = 0;
            }

            BodyCornerRadius = new CornerRadius(tlRadius, trRadius, brRadius, blRadius);

        }

        internal void UpdateObjectSkeleton()
        {
            // Unlike the camera and box builds, this passes the channel itself to the factory
            // along with its type.
            Skeleton = BoundFactory.Build(FVObjectType, this);
        }
    }
}
