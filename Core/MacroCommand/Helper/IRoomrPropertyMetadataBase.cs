namespace MacroCommand.Helper;

/// <summary>
/// Common base of the property constant sets (RoomrPropertyConst of any value type).
/// </summary>
public interface IRoomrPropertyMetadataBase
{
}
