/*
 * Contract that takes a set of CAnalogIO channels and returns one EErrorCode.
 */
using Common;
using DmsProtocol_V1;
using System.Collections.Generic;

namespace CommonUI.Interfaces
{
    public interface IAnalogTypeChangeHandler
    {
        EErrorCode HandleAnalogIOType(IEnumerable<CAnalogIO> analogIOChannels);
    }
}
