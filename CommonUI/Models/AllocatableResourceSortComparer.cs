using System;
using System.Collections.Generic;
using BusinessModels;
using CommonUI.Helpers;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// Orders the resources of the resource bar: by kind first (the order EAllocateResource
    /// declares its kinds), then by hardware address in natural order; sorted by device and
    /// connector, resources of one device come together before the address decides.
    /// </summary>
    public class AllocatableResourceSortComparer : IComparer<IAllocatableResource>
    {
        private readonly Enumerations.EChannelSortBy _sortBy;
        private readonly NaturalStringComparer _naturalComparer = new NaturalStringComparer();

        public AllocatableResourceSortComparer(Enumerations.EChannelSortBy sortBy)
        {
            _sortBy = sortBy;
        }

        /// <summary>Position of a resource kind in the bar: its place among EAllocateResource's values.</summary>
        public static int AllocationDataTypeSortIndex(EAllocateResource type)
        {
            return Array.IndexOf(Enum.GetValues(typeof(EAllocateResource)), type);
        }

        public int Compare(IAllocatableResource x, IAllocatableResource y)
        {
            if (x == null || y == null)
            {
                return x == null ? (y == null ? 0 : -1) : 1;
            }

            int result = AllocationDataTypeSortIndex(x.AllocateResourceType) - AllocationDataTypeSortIndex(y.AllocateResourceType);
            if (result != 0)
            {
                return result;
            }

            if (_sortBy == Enumerations.EChannelSortBy.DeviceConnector)
            {
                result = _naturalComparer.Compare(x.IDofDevice?.ToString(), y.IDofDevice?.ToString());
                if (result != 0)
                {
                    return result;
                }
            }

            return _naturalComparer.Compare(x.HardwareAddressString, y.HardwareAddressString);
        }
    }
}
