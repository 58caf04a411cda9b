/*
 * Two named values at the very top of the uint range, 4294967294 and 4294967295.
 */
namespace CommonUI
{
    public enum ELastPriorityMicValue : uint
    {
        None = uint.MaxValue - 1,
        LastOn = uint.MaxValue
    }
}
