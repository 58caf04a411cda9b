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
            IsLorneDexCamera = other.IsLorneDexCamera;
            AssignedGatingGroupStackLocationID = other.AssignedGatingGroupStackLocationID;
            IsAnalogInput = other.IsAnalogInput;
        }

        public EAllocateResource AllocateResourceType { get; }

        public Dictionary<CLocationID, int> ResourcesDetails { get; }

        public CLocationID StackLocationID { get; private set; }

        public CLocationID IDofDevice { get; set; }

        public CLocationID UniqueDeviceID { get; private set; }

        public CLocationID PureObjectLocationID { get; private set; }

        public string HardwareAddressString { get; }

        public bool IsAllocated { get; set; }

        public bool IsOrphan { get; private set; }

        public uint GatingGroupIndex { get; set; }

        /// <summary>A camera resource: whether it is assigned as a LorneDex camera.</summary>
        public bool IsLorneDexCamera { get; set; }

        /// <summary>A camera resource: the stack address of the gating group it is assigned to.</summary>
        public CLocationID AssignedGatingGroupStackLocationID { get; set; }

        /// <summary>An analog I/O resource: whether it is allocated as an input.</summary>
        public bool IsAnalogInput { get; set; }

        /// <summary>
        /// Takes in place the values of a newer entry for the same hardware (same device, address
        /// and detail count), so lists holding this entry keep it.
        /// </summary>
        public void Update(AllocatableResource other)
        {
            // Copied first: the resource bar updates a newly added entry from itself.
            var details = new Dictionary<CLocationID, int>(other.ResourcesDetails);
            ResourcesDetails.Clear();
            foreach (var detail in details)
            {
                ResourcesDetails[detail.Key] = detail.Value;
            }
            StackLocationID = other.StackLocationID;
            IDofDevice = other.IDofDevice;
            UniqueDeviceID = other.UniqueDeviceID;
            PureObjectLocationID = other.PureObjectLocationID;
            IsAllocated = other.IsAllocated;
            IsOrphan = other.IsOrphan;
            GatingGroupIndex = other.GatingGroupIndex;
            IsLorneDexCamera = other.IsLorneDexCamera;
            AssignedGatingGroupStackLocationID = other.AssignedGatingGroupStackLocationID;
            IsAnalogInput = other.IsAnalogInput;
        }

        public override string ToString()
        {
            return HardwareAddressString;
        }
    }
}
