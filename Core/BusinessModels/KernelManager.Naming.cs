/*
 * Builds display names and addresses for devices, channels and sub-objects kept by the kernel
 * manager. A channel address joins the device name, optional public name and, for most device
 * types, a one-based internal channel label. TIMP and Zalviro device props get default names for
 * their VoIP phones, receives and transmits, and TIMP props also name their GPIO pins. Each
 * default name comes from NamingHelper and is checked against a list of names already used across
 * the kernel, gathered once per device. Other helpers search a nested checklist tree by ID and
 * pick the virtual reference array that matches a device's data type.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using DmsProtocol_V1;
using Common;
using BusinessModels.Helpers;
using static DmsProtocol_V1.Constants;
using System;

namespace BusinessModels
{
    /// <summary>
    /// Manages a collection of <see cref="CDomainDevice"/>
    /// </summary>
    public abstract partial class KernelManager : IDisposable
    {
        /// <summary>
        /// Joins the parts with " :: ". For example, device "Dev", public name "Mic", internal name
        /// "In" and index 0 give "Dev :: Mic :: In_1". For the three device types listed below, the
        /// result stops after the public name and would be just "Dev :: Mic".
        /// </summary>
        private static string GetChannelAddressString(EDataType dataType, string deviceName, string publicChannelName, string internalChannelName, int localChannelIndex = 0)
        {
            string channelAddress = deviceName;
            if (!String.IsNullOrEmpty(publicChannelName))
            {
                channelAddress += " :: " + publicChannelName;
            }
            // A null or empty public name drops only its own segment, so "Dev", null, "In" and
            // index 2 give "Dev :: In_3".
            switch(dataType)
            {
                case EDataType.DT_LAWO_PLINK_PLUS_DEVICE:
                case EDataType.DT_WHEATSTONE_DECK_DEVICE:
                case EDataType.DT_AXIA_IQ_DEVICE:
                    return channelAddress;
                default:
                    channelAddress += " :: " + internalChannelName + "_" + (localChannelIndex + 1);
                    return channelAddress;
            }
        }

        /// <summary>
        /// Numbering restarts for each collection, so the first phone, the first receive and the
        /// first transmit all get index 0. The same usedNames list is passed to every call, so all
        /// names are checked against one set.
        /// </summary>
        private static void AssignDefaultVoipNames(IHaveVoipProps haveVoipProps, List<string> usedNames)
        {
            foreach (CVoipPhone voipPhone in haveVoipProps.VoipPhones)
            {
                // The index is the phone's position in the collection. ToList is rebuilt on each
                // pass, and IndexOf returns the first equal element.
                voipPhone.Name = NamingHelper.GetDefaultObjectName(Common.Constants.VoipSeedName, EDataType.DT_VOIP_PHONE, haveVoipProps.VoipPhones.ToList().IndexOf(voipPhone), usedNames);
            }

            foreach (CVoipReceive voipReceive in haveVoipProps.VoipReceives)
            {
                voipReceive.Name = NamingHelper.GetDefaultObjectName(Common.Constants.VoipSeedName, EDataType.DT_VOIP_RECEIVE, haveVoipProps.VoipReceives.ToList().IndexOf(voipReceive), usedNames);
            }

            foreach (CVoipTransmit voipTransmit in haveVoipProps.VoipTransmits)
            {
                voipTransmit.Name = NamingHelper.GetDefaultObjectName(Common.Constants.VoipSeedName, EDataType.DT_VOIP_TRANSMIT, haveVoipProps.VoipTransmits.ToList().IndexOf(voipTransmit), usedNames);
            }
        }

        /// <summary>
        /// Depth-first search in pre-order. An item is compared before its children, so the first
        /// match in tree order wins. Returns null when nothing matches. Every item's CheckListItem
        /// array must be non-null, because Any is called on it.
        /// </summary>
        private CCheckListItem GetCheckListItem(string itemID, CCheckListItem[] checkListItems)
        {
            foreach (CCheckListItem checkListItem in checkListItems)
            {
                if (checkListItem.ItemID == itemID)
                {
                    return checkListItem;
                }

                if (checkListItem.CheckListItem.Any())
                {
                    CCheckListItem found = GetCheckListItem(itemID, checkListItem.CheckListItem);
                    if(found != null)
                    {
                        return found;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Expects each of the three VoIP arrays to have at least one element. Only element 0 is
        /// named, always with index 0.
        /// </summary>
        private void AssignNamesForZalviroDevice(CZalviroDeviceProps zalviroDeviceProps)
        {
            List<string> nickNames = NameValidation.GetKernelLevelUsedNames(GetKernel()).ToList();

            zalviroDeviceProps.ZalviroVoipProps.VoipPhones[0].Name = NamingHelper.GetDefaultObjectName(Common.Constants.VoipSeedName, EDataType.DT_VOIP_PHONE, 0, nickNames);

            zalviroDeviceProps.ZalviroVoipProps.VoipReceives[0].Name = NamingHelper.GetDefaultObjectName(Common.Constants.VoipSeedName, EDataType.DT_VOIP_RECEIVE, 0, nickNames);

            zalviroDeviceProps.ZalviroVoipProps.VoipTransmits[0].Name = NamingHelper.GetDefaultObjectName(Common.Constants.VoipSeedName, EDataType.DT_VOIP_TRANSMIT, 0, nickNames);
        }

        /// <summary>
        /// The device is renamed when its name is empty or equals any TIMP device name, ignoring
        /// case. Both sides are upper-cased with the invariant culture and then compared ordinally.
        /// </summary>
        private void AssignNamesForTimpDevice(CCP2DeviceProps cCP2DeviceProps)
        {
            if (string.IsNullOrEmpty(cCP2DeviceProps.Name) ||
                GetAllTimpDeviceProps().Any(x => string.Equals(cCP2DeviceProps.Name?.ToUpperInvariant(),
                x.Name?.ToUpperInvariant(),StringComparison.Ordinal)))
            {
                cCP2DeviceProps.Name = NamingHelper.GetNextTimpDeviceName(cCP2DeviceProps.DataType,this);
            }

            // The used names are read after the device-name step, and this one list serves both
            // the VoIP and the GPIO naming below.
            List<string> nickNames = NameValidation.GetKernelLevelUsedNames(GetKernel()).ToList();

            if (cCP2DeviceProps is IHaveVoipProps voipProps)
            {
                AssignDefaultVoipNames(voipProps, nickNames);
            }

            // Each pin's array position is its naming index, so pin 0 gets index 0.
            for (int i = 0; i < cCP2DeviceProps.GPIOPin.Length; i++)
            {
                cCP2DeviceProps.GPIOPin[i].Name = NamingHelper.GetDefaultObjectName(Common.Constants.GPIOBaseName, EDataType.DT_GPIO, i, nickNames);
            }
        }

        /// <summary>
        /// Relies on DataType matching the runtime class of the props, since each branch casts with
        /// as to the class for that type.
        /// </summary>
        private static CVirtualReference[] GetVirtualReferencesFromCP2DeviceProps(CCP2DeviceProps cCP2DeviceProps)
        {
            switch (cCP2DeviceProps.DataType)
            {
                case EDataType.DT_CP2_VIRTUAL_DEVICE:
                    // Virtual CP2 devices have no virtual references, so callers must accept a
                    // null result.
                    return null;
                case EDataType.DT_TIMP_012_DEVICE:
                    return (cCP2DeviceProps as CTimp012DeviceProps).VirtualReferences;
                case EDataType.DT_TIMP_128_DEVICE:
                    return (cCP2DeviceProps as CTimp128DeviceProps).VirtualReferences;
                case EDataType.DT_TIMP_128D_DEVICE:
                    return (cCP2DeviceProps as CTimp128DDeviceProps).VirtualReferences;
                case EDataType.DT_TIMP_128T_DEVICE:
                    return (cCP2DeviceProps as CTimp128TDeviceProps).VirtualReferences;
                case EDataType.DT_TIMP_128V_DEVICE:
                    return (cCP2DeviceProps as CTimp128VDeviceProps).VirtualReferences;
                case EDataType.DT_TIMP_128VD_DEVICE:
                    return (cCP2DeviceProps as CTimp128VDDeviceProps).VirtualReferences;
                case EDataType.DT_TIMP_128VT_DEVICE:
                    return (cCP2DeviceProps as CTimp128VTDeviceProps).VirtualReferences;
                case EDataType.DT_TIMP_128VTD_DEVICE:
                    return (cCP2DeviceProps as CTimp128VTDDeviceProps).VirtualReferences;
                case EDataType.DT_TIMP_128SR_DEVICE:
                    return (cCP2DeviceProps as CTimp128SRDeviceProps).VirtualReferences;
                case EDataType.DT_TIMP_128SRD_DEVICE:
                    return (cCP2DeviceProps as CTimp128SRDDeviceProps).VirtualReferences;
                case EDataType.DT_TIMP_48T_DEVICE:
                    return (cCP2DeviceProps as CTimp48TDeviceProps).VirtualReferences;
                case EDataType.DT_TIMP_48V_DEVICE:
                    return (cCP2DeviceProps as CTimp48VDeviceProps).VirtualReferences;
                case EDataType.DT_TIMP_48VT_DEVICE:
                    return (cCP2DeviceProps as CTimp48VTDeviceProps).VirtualReferences;
                case EDataType.DT_TIMP_48VTD_DEVICE:
                    return (cCP2DeviceProps as CTimp48VTDDeviceProps).VirtualReferences;
                case EDataType.DT_TIMP_128TD_DEVICE:
                    return (cCP2DeviceProps as CTimp128TDDeviceProps).VirtualReferences;
                default:
                    // Any data type not listed here, including non-TIMP types, throws.
                    throw new System.NotSupportedException("Device type not supported");
            }
        }

        /// <summary>
        /// Assign a default host name in the form of LorneDex-0000
        /// </summary>
        /// <param name="generalDeviceProps"></param>
        protected void AssignHostName(IGeneralDeviceProps generalDeviceProps, uint did) {
            // Formats did as at least two digits after a literal "00" prefix, e.g. did 7 gives
            // "Lornedex-0007" and did 123 gives "Lornedex-00123"; the prefix is never shortened to
            // keep a fixed width.
            generalDeviceProps.HostName = "Lornedex-00XX".Replace("XX", string.Format("{0:00}", did));
        }

        #region IDisposable Support

        #endregion
    }
}
