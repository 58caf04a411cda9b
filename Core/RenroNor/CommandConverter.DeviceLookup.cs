/*
 * Finds the device property record whose one-byte DID matches the given value. It searches a fixed
 * sequence of per-model collections on Kernel.DeviceProperties and returns the first match. The
 * result is dynamic, so callers receive whichever model's record type matched and bind its members
 * at run time.
 */
using DmsProtocol_V1;
using System.Linq;
using System.Security.Cryptography;

namespace RenroNor
{
    public partial class CommandConverter
    {
        private dynamic GetDeviceFromDID(byte item1)
        {
            // Declared dynamic so one variable can hold elements of each collection's different
            // record type.
            dynamic device;
            // The search order is the precedence rule: if a DID appears in several collections,
            // the earliest one wins. For example, DID 5 present in both the Timp120 and Timp128
            // lists returns the Timp120 record.
            device = Kernel.DeviceProperties.ZalviroDeviceProps.FirstOrDefault(x => x.DID == item1);
            if (device!=null)
            {
                return device;
            }
            // Each later collection is searched only after every earlier one has no match, so
            // reordering these blocks changes results for duplicated DIDs.
            device = Kernel.DeviceProperties.Timp012DeviceProps.FirstOrDefault(x => x.DID == item1);
            if (device != null)
            {
                return device;
            }
            device = Kernel.DeviceProperties.Timp120DeviceProps.FirstOrDefault(x => x.DID == item1);
            if (device != null)
            {
                return device;
            }
            device = Kernel.DeviceProperties.Timp128DeviceProps.FirstOrDefault(x => x.DID == item1);
            if (device != null)
            {
                return device;
            }
            device = Kernel.DeviceProperties.Timp128DDeviceProps.FirstOrDefault(x => x.DID == item1);
            if (device != null)
            {
                return device;
            }
            device = Kernel.DeviceProperties.Timp128TDeviceProps.FirstOrDefault(x => x.DID == item1);
            if (device != null)
            {
                return device;
            }
            device = Kernel.DeviceProperties.Timp128VDeviceProps.FirstOrDefault(x => x.DID == item1);
            if (device != null)
            {
                return device;
            }
            device = Kernel.DeviceProperties.Timp128VDDeviceProps.FirstOrDefault(x => x.DID == item1);
            if (device != null)
            {
                return device;
            }
            device = Kernel.DeviceProperties.Timp128VTDeviceProps.FirstOrDefault(x => x.DID == item1);
            if (device != null)
            {
                return device;
            }
            device = Kernel.DeviceProperties.Timp128VTDDeviceProps.FirstOrDefault(x => x.DID == item1);
            
            if (device != null)
            {
                return device;
            }
            device = Kernel.DeviceProperties.Timp48TDeviceProps.FirstOrDefault(x => x.DID == item1);
            if (device != null)
            {
                return device;
            }
            device = Kernel.DeviceProperties.Timp48VDeviceProps.FirstOrDefault(x => x.DID == item1);
            if (device != null)
            {
                return device;
            }
            device = Kernel.DeviceProperties.Timp48VTDeviceProps.FirstOrDefault(x => x.DID == item1);
            if (device != null)
            {
                return device;
            }
            device = Kernel.DeviceProperties.Timp48VTDDeviceProps.FirstOrDefault(x => x.DID == item1);
            if (device != null)
            {
                return device;
            }
            // Reached only when no collection matched; callers must handle null before using any
            // member of the result.
            return null;
        }
    }
}
