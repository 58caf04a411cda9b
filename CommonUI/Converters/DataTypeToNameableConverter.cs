using CommonUI.Helpers;
using static DmsProtocol_V1.Constants;

namespace CommonUI.Converters;

/// <summary>
/// Names a type of nameable object (channel, gating group, camera...) for the bulk naming
/// choice as the group headers name it (ChannelHelpers.ChannelDataTypeToGroupTypeName).
/// </summary>
public static class DataTypeToNameableConverter
{
    public static string ToLocalizedString(EDataType dataType)
    {
        return ChannelHelpers.ChannelDataTypeToGroupTypeName(dataType);
    }
}
