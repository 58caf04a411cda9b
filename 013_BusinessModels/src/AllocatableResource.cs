using System.Collections.Generic;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

namespace BusinessModels
{
    /// <summary>
    /// One allocatable resource (see IAllocatableResource); built by AllocatableResourceBuilder or
    /// directly for the placeholder entries of the resource bar.
    /// </summary>
    public class AllocatableResource : IAllocatableResource
    {
        public AllocatableResource(EAllocateResource type, Dictionary<CLocationID, int> resourcesDetails, CLocationID stackLocationID, CLocationID deviceID, string hardwareAddressString, CLocationID uniqueDeviceID, CLocationID pureObjectLocationID)
        {
            AllocateResourceType = type;
            ResourcesDetails = resourcesDetails ?? new Dictionary<CLocationID, int>();
            StackLocationID = stackLocationID;
            IDofDevice = deviceID;
            HardwareAddressString = hardwareAddressString ?? string.Empty;
            UniqueDeviceID = uniqueDeviceID;
            PureObjectLocationID = pureObjectLocationID;
            GatingGroupIndex = -1;
        }

        /// <summary>
        /// An entry that stands for a kind of resource rather than one piece of hardware, shown
        /// under its name.
        /// </summary>
        public AllocatableResource(EAllocateResource type, string name, bool isOrphan)
            : this(type, null, null, new CLocationID(), name, new CLocationID(), new CLocationID())
        {
            IsOrphan = isOrphan;
        }

        public AllocatableResource(AllocatableResource other)
            : this(other.AllocateResourceType, new Dictionary<CLocationID, int>(other.ResourcesDetails), other.StackLocationID, other.IDofDevice, other.HardwareAddressString, other.UniqueDeviceID, other.PureObjectLocationID)
        {
            IsAllocated = other.IsAllocated;
            IsOrphan = other.IsOrphan;
            GatingGroupIndex = other.GatingGroupIndex;
        }

        public EAllocateResource AllocateResourceType { get; }

        public Dictionary<CLocationID, int> ResourcesDetails { get; }

        public CLocationID StackLocationID { get; }

        public CLocationID IDofDevice { get; }

        public CLocationID UniqueDeviceID { get; }

        public CLocationID PureObjectLocationID { get; }

        public string HardwareAddressString { get; }

        public bool IsAllocated { get; set; }

        public bool IsOrphan { get; }

        public int GatingGroupIndex { get; set; }

        public override string ToString()
        {
            return HardwareAddressString;
        }
    }
}
