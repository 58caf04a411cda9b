using System.Collections.Generic;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

namespace BusinessModels
{
    /// <summary>
    /// A piece of hardware (channel, gating group, camera...) that can be placed into the project,
    /// as the resource bar lists it.
    /// </summary>
    public interface IAllocatableResource
    {
        EAllocateResource AllocateResourceType { get; }

        /// <summary>
        /// The objects the resource stands for, each with its local index on the device.
        /// </summary>
        Dictionary<CLocationID, int> ResourcesDetails { get; }

        CLocationID StackLocationID { get; }

        CLocationID IDofDevice { get; }

        CLocationID UniqueDeviceID { get; }

        CLocationID PureObjectLocationID { get; }

        string HardwareAddressString { get; }

        bool IsAllocated { get; }

        bool IsOrphan { get; }

        uint GatingGroupIndex { get; }
    }
}
