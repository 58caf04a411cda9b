/*
 * Lookup records for the macro compiler: a location pairs its text identifier with a CLocationID,
 * group and optional instance, a group pairs an id with a name, and ValueData holds a property's
 * id, type id, value and names. NullLocationData and NullGroupData are shared empty placeholders,
 * so callers can test HasLocation or compare against the single instance instead of handling null.
 */
namespace MacroCommandCompiler.Helper
{
    using DmsProtocol_V1;

    public class LocationData
    {
        public LocationData(string locidStr, CLocationID locId, GroupData grpData,
            object instance = null, System.Type it = null)
        {
            LocationIdString = locidStr;
            LocationId = locId;
            GroupData = grpData;
            LocationInstance = instance;
            InstanceType = it;
        }

        public string LocationIdString { get; protected set; }

        public CLocationID LocationId { get; protected set; }

        public GroupData GroupData { get; protected set; }

        public object LocationInstance { get; protected set; }

        public System.Type InstanceType { get; protected set; }

        /// <summary>
        /// Both parts are required: a location string with a null id, as in the null placeholder,
        /// reports false.
        /// </summary>
        public bool HasLocation => !string.IsNullOrWhiteSpace(LocationIdString) && null != LocationId;

        public string GetLocationRoot()
        {
            return GetLocationRoot(LocationIdString);
        }

        public static string GetLocationRoot(string locStr)
        {
            if (string.IsNullOrWhiteSpace(locStr))
            {
                return string.Empty;
            }

            // "Room1.Input.3" gives "Room1"; text with no dot is returned whole, since Split
            // always yields at least one element.
            var stra = locStr.Split(new char[] { '.' });
            return stra.First();
        }

        public override string ToString()
        {
            return LocationIdString ?? "";
        }

    }

    public class NullLocationData : LocationData
    {
        /// <summary>
        /// Lazily built single instance; the lock keeps two threads from creating separate copies.
        /// </summary>
        private static NullLocationData _instance = null;
        private static readonly object _lock = new();

        /// <summary>
        /// No text and a null id make HasLocation false, and the group is the shared NullGroupData.
        /// </summary>
        private NullLocationData() : base(string.Empty, null, NullGroupData.GetInstance())
        { }

        public static NullLocationData GetInstance()
        {
            lock (_lock)
            {
                if (_instance == null)
                {
                    _instance = new NullLocationData();
                }
            }

            return _instance;
        }

        public override string ToString() => "NullLocationData";
    }

    public class GroupData
    {

        public GroupData()
        {
            GroupName = string.Empty;
        }

        public GroupData(uint id, string grpName)
        {
            GroupId = id;
            GroupName = grpName;
        }

        public uint GroupId { get; protected set; }
        public string GroupName { get; set; }

        public override string ToString()
        {
            // A group named Zone with id 3 prints "Zone:3".
            return $"{GroupName}:{GroupId}";
        }
    }

    public class NullGroupData : GroupData
    {
        private static NullGroupData _instance = null;
        private static readonly object _lock = new();

        /// <summary>
        /// GroupId stays 0 and GroupName empty.
        /// </summary>
        private NullGroupData() : base() { }

        public static NullGroupData GetInstance()
        {
            lock (_lock)
            {
                if (_instance == null)
                {
                    _instance = new NullGroupData();
                }
            }

            return _instance;

        }
        public override string ToString() => "NullGroupData:0";
    }

    /// <param name="pId">Property Id</param>
    /// <param name="typeId">PropertyType Id</param>
    /// <param name="value">The Value being stored</param>
    /// <param name="sId">The Property string identifier</param>
    public class ValueData
    {
        public ValueData()
        {
            PropertyId = 0U;
            PropertyTypeID = 0;
            // Starts with a zero-length array so Value is not null right after the default
            // constructor, though Identifier and Alias stay null.
            Value = new byte[0];
        }

        /// <summary>
        /// Chains to the default constructor first, then overwrites each field it sets; the alias
        /// overload below chains through this one.
        /// </summary>
        public ValueData(uint pId, ushort typeId, byte[] value, string sId) : this()
        {
            PropertyId = pId;
            PropertyTypeID = typeId;
            Value = value;
            Identifier = sId;
        }

        public ValueData(uint pId, ushort typeId, byte[] value, string sId, string alias) : this(pId, typeId, value, sId)
        {
            Alias = alias;
        }

        public uint PropertyId { get; internal set; }

        public ushort PropertyTypeID { get; internal set; }

        /// <summary>
        /// Typed as object although the constructors supply byte arrays, so readers must cast.
        /// </summary>
        public object Value { get; internal set; }

        public string Identifier { get; internal set; }

        public string RoomRIdentifier { get; set; }
        public System.Type PropertyType { get; set; }

        public string Alias { get; set; }
        public System.Type AliasType { get; set; }
    }
}
