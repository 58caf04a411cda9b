/*
 * Collects the fields of an AllocatableResource through chained setters, each storing one value
 * and returning the same builder, and builds the resource in CreateResource. The values live in
 * the builder's fields until that call, so the setters may come in any order, and any that is
 * skipped keeps its default. A builder reused for a second resource carries over every value
 * already set.
 */
using System.Collections.Generic;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

namespace BusinessModels
{
    /// <summary>
    /// Collects the parts of an AllocatableResource one call at a time; CreateResource builds it.
    /// </summary>
    public class AllocatableResourceBuilder
    {
        private EAllocateResource type;
        private Dictionary<CLocationID, int> resourcesDetails;
        private CLocationID stackLocationID;
        private CLocationID deviceID;
        private CLocationID uniqueDeviceID;
        private CLocationID pureObjectLocationID;
        private string addressString;
        private bool isAllocated;
        private uint gatingGroupIndex;

        public AllocatableResourceBuilder SetAllocateType(EAllocateResource allocateType)
        {
            type = allocateType;
            return this;
        }

        public AllocatableResourceBuilder SetResourcesDetails(Dictionary<CLocationID, int> details)
        {
            // The dictionary is handed on as given, not copied, so later changes to it show in the
            // built resource; a null one becomes an empty dictionary in the resource's
            // constructor.
            resourcesDetails = details;
            return this;
        }

        public AllocatableResourceBuilder SetStackLocationID(CLocationID locationID)
        {
            stackLocationID = locationID;
            return this;
        }

        public AllocatableResourceBuilder SetDeviceID(CLocationID locationID)
        {
            deviceID = locationID;
            return this;
        }

        /// <summary>
        /// Without it the resource's unique device ID is its device ID.
        /// </summary>
        public AllocatableResourceBuilder SetUniqueDeviceID(CLocationID locationID)
        {
            uniqueDeviceID = locationID;
            return this;
        }

        public AllocatableResourceBuilder SetPureObjectLocationID(CLocationID locationID)
        {
            pureObjectLocationID = locationID;
            return this;
        }

        public AllocatableResourceBuilder SetAddressString(string address)
        {
            addressString = address;
            return this;
        }

        public AllocatableResourceBuilder SetIsAllocated(bool allocated)
        {
            isAllocated = allocated;
            return this;
        }

        public AllocatableResourceBuilder SetGatingGroupIndex(int index)
        {
            // The cast does not check the sign: in an unchecked context an index of -1 becomes
            // 4294967295.
            gatingGroupIndex = (uint)index;
            return this;
        }

        public AllocatableResource CreateResource()
        {
            // The unique ID falls back to the device ID only when it is null. IsAllocated and
            // GatingGroupIndex are set after construction because the constructor takes neither.
            return new AllocatableResource(type, resourcesDetails, stackLocationID, deviceID, addressString, uniqueDeviceID ?? deviceID, pureObjectLocationID)
            {
                IsAllocated = isAllocated,
                GatingGroupIndex = gatingGroupIndex,
            };
        }
    }
}
