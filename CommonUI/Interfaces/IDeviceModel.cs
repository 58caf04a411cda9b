/*
 * Observable device model with names, serial number, device and data types, object ID, connection
 * state and location. It also holds a list of P-Link sub-devices that can be appended, looked up
 * or removed by location ID, and a request that adds a sub-device of a given type.
 */
using Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;

namespace CommonUI.Interfaces
{
    public interface IDeviceModel : INotifyPropertyChanged
    {
        string Name { get; set; }
        string ModelName { get; }
        string DefaultName { get; }
        string SerialNumber { get; set; }
        Constants.EDevice DeviceDataType { get; }
        Constants.EDataType DevicePropDataType { get; }
        UInt32 ObjectID { get; }
        /// <summary>
        /// Nullable, so null is a possible value in addition to true and false.
        /// </summary>
        bool? IsConnectedAndOffline { get; }
        CLocationID DeviceLocation { get; }
        IList<IPLinkDeviceModel> PlinkModels { get; }
        bool IsAddingPLink { get; }
        bool AppendPLinkDevice(DmsProtocol_V1.IPlinkDeviceProps plinkDeviceProps);
        bool ContainsPLink(CLocationID subDevLocationID);
        bool RemovePLinkDevice(CLocationID subDevLocationID);
        EErrorCode RequestAddingSubDevice(Constants.EDataType subDeviceType);
    }
}
