/*
 * Contract for objects that carry a settable hardware address string.
 */
namespace CommonUI.Interfaces
{
    public interface IHaveHardwareAddress
    {
        string HardwareAddress { get; set; }
    }
}
