/*
 * C-Link device with an IPriest and a name that offers alternative P-Link choices for a given
 * P-Link.
 */
using System.Collections.Generic;
namespace CommonUI.Interfaces
{
    public interface IMarriageCLinkDevice
    {
        IPriest Priest { get;}
        string Name { get; set; }
        IEnumerable<IMarriagePLinkDevice> GetAlternativePLinkChoices(IMarriagePLinkDevice marriagePLink);
    }
}
