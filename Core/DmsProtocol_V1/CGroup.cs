namespace DmsProtocol_V1
{
    /// <summary>
    /// A group of channels of one kind in a configuration (the DMS form of CComponentGroup): its
    /// name, the data type of its members (Type, e.g. 1005 for microphones), whether it is a
    /// control group, and its members by device and by room address. A group is routed and drawn
    /// like a channel, so it is an IChannel with a place in the flow view.
    /// </summary>
    public class CGroup : CBaseObject, IChannel
    {
        private string _Name = string.Empty;
        private uint _Type;
        private bool _ControlGroup;
        private bool _Expanded;
        private bool _HideRoute;
        private CLocationID[] _MemberLocationIDs = new CLocationID[0];
        private CLocationID[] _MemberRoomLocationIDs = new CLocationID[0];
        private CFVDimension[] _FVDimensions = new CFVDimension[0];

        public static uint NamePropertyID { get { return 0; } }
        public static uint NameMax { get { return 256; } }
        public static uint TypePropertyID { get { return 65752; } }
        public static uint ControlGroupPropertyID { get { return 265; } }
        public static uint ExpandedPropertyID { get { return 279; } }
        public static uint HideRoutePropertyID { get { return 289; } }

        public CGroup()
        {
        }

        public CGroup(CGroup other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.Group; } }

        public string Name
        {
            get { return _Name; }
            set
            {
                if (value != null && value.Length <= NameMax)
                {
                    SetProperty(ref _Name, value);
                }
            }
        }

        /// <summary>Data type of the members (the code of Constants.EDataType).</summary>
        public uint Type
        {
            get { return _Type; }
            set { SetProperty(ref _Type, value); }
        }

        public bool ControlGroup
        {
            get { return _ControlGroup; }
            set { SetProperty(ref _ControlGroup, value); }
        }

        public bool Expanded
        {
            get { return _Expanded; }
            set { SetProperty(ref _Expanded, value); }
        }

        public bool HideRoute
        {
            get { return _HideRoute; }
            set { SetProperty(ref _HideRoute, value); }
        }

        public CLocationID[] MemberLocationIDs
        {
            get { return _MemberLocationIDs; }
            set { SetProperty(ref _MemberLocationIDs, value ?? new CLocationID[0]); }
        }

        public CLocationID[] MemberRoomLocationIDs
        {
            get { return _MemberRoomLocationIDs; }
            set { SetProperty(ref _MemberRoomLocationIDs, value ?? new CLocationID[0]); }
        }

        private uint _SubroomID;
        private bool _IsSelected;

        /// <summary>The ID of the subroom the group belongs to.</summary>
        public uint SubroomID
        {
            get { return _SubroomID; }
            set { SetProperty(ref _SubroomID, value); }
        }

        /// <summary>True while the group is selected on the flow view.</summary>
        public bool IsSelected
        {
            get { return _IsSelected; }
            set { SetProperty(ref _IsSelected, value); }
        }

        public CFVDimension[] FVDimensions
        {
            get { return _FVDimensions; }
            set { SetProperty(ref _FVDimensions, value ?? new CFVDimension[0]); }
        }
    }
}
