using System;

namespace MacroCommand.Helper;

public class RoomrPropertyConst<T> : IRoomrPropertyMetadataBase
{
    public RoomrPropertyConst()
    {
    }

    public RoomrPropertyConst(T min, T max, T increment, T defVal, byte precision, ushort propId, string description, ushort pTypeID)
        : this()
    {
        Min = min;
        Max = max;
        Increment = increment;
        Default = defVal;
        Precision = precision;
        PropertyID = propId;
        Description = description;
        PropertyTypeID = pTypeID;
    }

    public T Min { get; set; }

    public T Max { get; set; }

    public T Increment { get; set; }

    public T Default { get; set; }

    public byte Precision { get; set; }

    public uint PropertyID { get; set; }

    public ushort PropertyTypeID { get; set; }

    public string Description { get; set; }

    /// <summary>
    /// Get the value that is equal to the original value or Clip the original value to the Min max within the const
    /// </summary>
    /// <param name="testValue">Test Value</param>
    /// <returns>either the test Value if in min/max or the min or max itself</returns>
    public T SnapValueInRange(T testValue)
    {
        // T must implement IComparable<T>. Otherwise the cast gives null and CompareTo throws.
        var tv = testValue as IComparable<T>;

        // Bounds are inclusive and Min is checked first. With Min 0 and Max 100, -5 gives 0, 150
        // gives 100 and 42 stays 42.
        if (tv.CompareTo(Min) < 0)
        {
            return Min;
        }

        if (tv.CompareTo(Max) > 0)
        {
            return Max;
        }

        return testValue;
    }

    public bool IsInRange(T testValue)
    {
        // A value is in range only when snapping leaves it unchanged, so both bounds count as in
        // range.
        var clipValue = SnapValueInRange(testValue);

        var tval = testValue as IComparable<T>;
        if (tval.CompareTo(clipValue) != 0)
        {
            return false;
        }

        return true;
    }
}
