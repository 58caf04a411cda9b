/*
 * Orders available channel view models by three keys in turn: the position of their data type in a
 * configured order, then groups ahead of non-groups, then the sort type chosen at construction.
 * That last key is either natural ordering of names or device display index followed by sort
 * value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using CommonUI.Helpers;
using static DmsProtocol_V1.Constants;

namespace CommonUI.ViewModels;

public class ChannelSortComparer : IComparer<AvailableChannelVM>
{
    private readonly Enumerations.EChannelSortBy _SortType;
    private NaturalComparer2 naturalComparer;

    public ChannelSortComparer(Enumerations.EChannelSortBy sortType)
    {
        _SortType = sortType;
        naturalComparer = new NaturalComparer2();
    }

    public int Compare(AvailableChannelVM x, AvailableChannelVM y)
    {
        if (x == null) throw new ArgumentNullException(nameof(x));
        if (y == null) throw new ArgumentNullException(nameof(y));
        int num = CompareResourceType(x, y);
        if (num != 0)
        {
            return num;
        }
        num = CompareGroup(x.IsGroup, y.IsGroup);
        if (num != 0)
        {
            return num;
        }
        switch (_SortType)
        {
            case Enumerations.EChannelSortBy.Alphanumeric:
                return naturalComparer.DoCompare(x.Name, y.Name);
            case Enumerations.EChannelSortBy.DeviceConnector:
                return DeviceCompare(x, y);
            // Any other sort type falls back to natural ordering of names.
            default:
                return naturalComparer.DoCompare(x.Name, y.Name);
        }
    }

    private static int CompareGroup(bool a, bool b)
    {
        if (a == b) return 0;
        // Returning -1 when only x is a group puts groups first.
        if (a) return -1;
        return 1;
    }

    private static  int CompareResourceType(AvailableChannelVM a, AvailableChannelVM b)
    {
        return ResourceTypeSortIndex(a) - ResourceTypeSortIndex(b);
    }

    private static int ResourceTypeSortIndex(AvailableChannelVM audioConfigRes)
    {
        // FindIndex gives -1 for a data type missing from ChannelSortOrder, so it maps to 0 and
        // sorts before every listed type. A type at position 2 maps to 3.
        return Array.FindIndex(CommonUIConstants.ChannelSortOrder, r => r == audioConfigRes.DataType) + 1;
    }

    private static int DeviceCompare(AvailableChannelVM a, AvailableChannelVM b)
    {
        // Channels with equal device indexes compare their SortValue ignoring case, using the
        // current culture.
        return a.DeviceDisplayOrderIndex == b.DeviceDisplayOrderIndex
            ? string.Compare(a.SortValue, b.SortValue, true, CultureInfo.CurrentCulture)
            : a.DeviceDisplayOrderIndex.CompareTo(b.DeviceDisplayOrderIndex);
    }
}
