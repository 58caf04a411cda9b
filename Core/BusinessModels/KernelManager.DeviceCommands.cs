using System;
using System.Collections.Generic;
using System.Linq;
using BusinessModels.History;
using Common;
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;
using static DmsProtocol_V1.Constants;

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
        /// <summary>
        /// Adds a device of the command's data type, with its default parts, to the open project's
        /// device properties. The device gets the command's name, or the next free one when that is
        /// empty or taken; the undo record and the change event carry its new location.
        /// </summary>
        protected virtual EErrorCode HandleAddDeviceCmd(CAddDeviceCmd c)
        {
            if (_CurrentProject == null)
            {
                return EErrorCode.NoProjectOpen;
            }
            if (IsCommandAlreadyExecuted(c))
            {
                return EErrorCode.CommandAlreadyExecuted;
            }

            object deviceProps = AddDeviceToDeviceProperties((EDataType)c.Type, c.Name);
            if (deviceProps == null)
            {
                return EErrorCode.InvalidParameter;
            }

            Helpers.OrphanHelper.GetObjectLocationID(deviceProps, out CLocationID deviceLocation);
            RecordAction(new ActionBundle(typeof(AddDeviceAction), CommandConsumer, c, deviceLocation), c.Boomeranged);
            DevicesChangedEvent?.Invoke(this, new DevicesChangedEventArgs(EDeviceLevel.EPARENT, deviceLocation, EDevicesChangeType.Add));
            return EErrorCode.NoError;
        }

        /// <summary>
        /// Removes a device and everything under it from the device properties. Channels allocated
        /// from it stay in the configurations. The undo record keeps the device's data type.
        /// </summary>
        protected virtual EErrorCode HandleRemoveDeviceCmd(CRemoveDeviceCmd c)
        {
            if (_CurrentProject == null)
            {
                return EErrorCode.NoProjectOpen;
            }
            if (IsCommandAlreadyExecuted(c))
            {
                return EErrorCode.CommandAlreadyExecuted;
            }

            // the device props share no base class that holds DataType
            if (_CurrentProject.Kernel.DeviceProperties.GetObject(c.LocationID) is not object device)
            {
                return EErrorCode.ItemNotFound;
            }

            _CurrentProject.Kernel.RemoveObjectAndChildren(c.LocationID, true);
            RecordAction(new ActionBundle(typeof(RemoveDeviceAction), CommandConsumer, c, (EDataType)((dynamic)device).DataType), c.Boomeranged);
            DevicesChangedEvent?.Invoke(this, new DevicesChangedEventArgs(EDeviceLevel.EPARENT, c.LocationID, EDevicesChangeType.DELETE));
            return EErrorCode.NoError;
        }

        /// <summary>
        /// After a morph has appended the device of the new type, the channels allocated from the
        /// old device are moved onto it: the device node of their location becomes the new
        /// device's.
        /// </summary>
        private EErrorCode UpdateAllocatedChannelsWithNewDeviceType(CMorphDeviceCmd c)
        {
            CCP2DeviceProps newDevice = GetAllTimpDeviceProps().LastOrDefault(x => x.DataType == DeviceToDataType((Constants.EDevice)c.Type));
            if (newDevice == null)
            {
                return EErrorCode.ItemNotFound;
            }

            CIDNode oldNode = c.LocationID.IDNode[0];
            foreach (IChannel channel in GetAllAllocatedChannels().Where(x => x.LocationID.IDNode.Length > 0 && x.LocationID.IDNode[0].Equals(oldNode)).ToList())
            {
                CIDNode[] nodes = channel.LocationID.IDNode.ToArray();
                nodes[0] = new CIDNode(newDevice.LocationID.IDNode[0]);
                Helpers.OrphanHelper.CallSetLocationNodes(channel, nodes);
            }
            return EErrorCode.NoError;
        }

        /// <summary>
        /// Creates the device props for the data type, names them, gives them their location and
        /// appends them to the matching array of the device properties. Null for a data type no
        /// device is made of.
        /// </summary>
        private object AddDeviceToDeviceProperties(EDataType dataType, string name)
        {
            var properties = _CurrentProject.Kernel.DeviceProperties;
            object props;
            switch (dataType)
            {
                case EDataType.DT_TIMP_012_DEVICE:
                    props = NewDevice(new CTimp012(), d => d.Timp012DeviceProps, name);
                    properties.Timp012DeviceProps = Append(properties.Timp012DeviceProps, (CTimp012DeviceProps)props);
                    break;
                case EDataType.Tim120:
                    props = NewDevice(new CTimp120(), d => d.Timp120DeviceProps, name);
                    properties.Timp120DeviceProps = Append(properties.Timp120DeviceProps, (CTimp120DeviceProps)props);
                    break;
                case EDataType.DT_TIMP_128_DEVICE:
                    props = NewDevice(new CTimp128(), d => d.Timp128DeviceProps, name);
                    properties.Timp128DeviceProps = Append(properties.Timp128DeviceProps, (CTimp128DeviceProps)props);
                    break;
                case EDataType.DT_TIMP_128D_DEVICE:
                    props = NewDevice(new CTimp128D(), d => d.Timp128DDeviceProps, name);
                    properties.Timp128DDeviceProps = Append(properties.Timp128DDeviceProps, (CTimp128DDeviceProps)props);
                    break;
                case EDataType.DT_TIMP_128T_DEVICE:
                    props = NewDevice(new CTimp128T(), d => d.Timp128TDeviceProps, name);
                    properties.Timp128TDeviceProps = Append(properties.Timp128TDeviceProps, (CTimp128TDeviceProps)props);
                    break;
                case EDataType.DT_TIMP_128TD_DEVICE:
                    props = NewDevice(new CTimp128TD(), d => d.Timp128TDDeviceProps, name);
                    properties.Timp128TDDeviceProps = Append(properties.Timp128TDDeviceProps, (CTimp128TDDeviceProps)props);
                    break;
                case EDataType.DT_TIMP_128V_DEVICE:
                    props = NewDevice(new CTimp128V(), d => d.Timp128VDeviceProps, name);
                    properties.Timp128VDeviceProps = Append(properties.Timp128VDeviceProps, (CTimp128VDeviceProps)props);
                    break;
                case EDataType.DT_TIMP_128VD_DEVICE:
                    props = NewDevice(new CTimp128VD(), d => d.Timp128VDDeviceProps, name);
                    properties.Timp128VDDeviceProps = Append(properties.Timp128VDDeviceProps, (CTimp128VDDeviceProps)props);
                    break;
                case EDataType.DT_TIMP_128VT_DEVICE:
                    props = NewDevice(new CTimp128TV(), d => d.Timp128VTDeviceProps, name);
                    properties.Timp128VTDeviceProps = Append(properties.Timp128VTDeviceProps, (CTimp128VTDeviceProps)props);
                    break;
                case EDataType.DT_TIMP_128VTD_DEVICE:
                    props = NewDevice(new CTimp128TVD(), d => d.Timp128VTDDeviceProps, name);
                    properties.Timp128VTDDeviceProps = Append(properties.Timp128VTDDeviceProps, (CTimp128VTDDeviceProps)props);
                    break;
                case EDataType.DT_TIMP_128SR_DEVICE:
                    props = NewDevice(new CTimp128SR(), d => d.Timp128SRDeviceProps, name);
                    properties.Timp128SRDeviceProps = Append(properties.Timp128SRDeviceProps, (CTimp128SRDeviceProps)props);
                    break;
                case EDataType.DT_TIMP_128SRD_DEVICE:
                    props = NewDevice(new CTimp128SRD(), d => d.Timp128SRDDeviceProps, name);
                    properties.Timp128SRDDeviceProps = Append(properties.Timp128SRDDeviceProps, (CTimp128SRDDeviceProps)props);
                    break;
                case EDataType.DT_TIMP_48T_DEVICE:
                    props = NewDevice(new CTimp48T(), d => d.Timp48TDeviceProps, name);
                    properties.Timp48TDeviceProps = Append(properties.Timp48TDeviceProps, (CTimp48TDeviceProps)props);
                    break;
                case EDataType.DT_TIMP_48V_DEVICE:
                    props = NewDevice(new CTimp48V(), d => d.Timp48VDeviceProps, name);
                    properties.Timp48VDeviceProps = Append(properties.Timp48VDeviceProps, (CTimp48VDeviceProps)props);
                    break;
                case EDataType.DT_TIMP_48VT_DEVICE:
                    props = NewDevice(new CTimp48TV(), d => d.Timp48VTDeviceProps, name);
                    properties.Timp48VTDeviceProps = Append(properties.Timp48VTDeviceProps, (CTimp48VTDeviceProps)props);
                    break;
                case EDataType.DT_TIMP_48VTD_DEVICE:
                    props = NewDevice(new CTimp48TVD(), d => d.Timp48VTDDeviceProps, name);
                    properties.Timp48VTDDeviceProps = Append(properties.Timp48VTDDeviceProps, (CTimp48VTDDeviceProps)props);
                    break;
                case EDataType.ZALVIRO_DEVICE_PROPS:
                // a new Zalviro project adds its device under the product's device type
                case (EDataType)(uint)EDeviceTypes.EDMS_Distribute_40:
                    CZalviroDeviceProps zalviro = new CZalviroDeviceProps { Name = name };
                    object zalviroProps = zalviro;
                    zalviro.SetLocationID(ref zalviroProps);
                    AssignNamesForZalviroDevice((CZalviroDeviceProps)zalviroProps);
                    properties.ZalviroDeviceProps = Append(properties.ZalviroDeviceProps, (CZalviroDeviceProps)zalviroProps);
                    props = zalviroProps;
                    break;
                case EDataType.HUDDLE_DEVICE_PROPS:
                    props = NewDevice(new CHuddle(), d => d.HuddleDeviceProps, name);
                    properties.HuddleDeviceProps = Append(properties.HuddleDeviceProps, (CHuddleDeviceProps)props);
                    break;
                default:
                    return null;
            }

            return props;
        }

        /// <summary>
        /// The default props of a device model, named, with their location set; SetLocationID may
        /// replace the instance, so the one it leaves is returned.
        /// </summary>
        private object NewDevice<TDevice>(TDevice device, Func<TDevice, object> deviceProps, string name)
            where TDevice : IRTimpDevice
        {
            object props = deviceProps(device);
            if (props is IGeneralDeviceProps general && !string.IsNullOrEmpty(name))
            {
                general.Name = name;
            }
            // named before it joins the device properties, so its own name does not count as taken
            if (props is CCP2DeviceProps cp2Props)
            {
                // the next free index of its type, as a sub-device gets (GetNextIndexForSubDevice)
                while (GetAllTimpDeviceProps().Any(x => x.DataType == cp2Props.DataType && x.ObjectID == cp2Props.ObjectID))
                    cp2Props.ObjectID++;
                AddDefaultChannels(device, cp2Props);
                AssignNamesForTimpDevice(cp2Props);
                // next in stack order (the order the device list shows and a drag reorders)
                AssignTimpDID(cp2Props);
            }
            // the device models share no interface that holds SetLocationID
            ((dynamic)device).SetLocationID(ref props);
            return props;
        }

        /// <summary>
        /// Fills the empty channel lists of new Timp device props (and of their Dante props) from
        /// the device model: as many of a kind, from its Get&lt;Kind&gt;(index), as DeviceInfo counts
        /// for the model's product (or as the model's own fixed count gives).
        /// </summary>
        private static void AddDefaultChannels(object device, CCP2DeviceProps props)
        {
            DeviceInfo.ProductID product = DeviceInfo.TranslateRoomRDeviceToModel(props.DataType);
            foreach (object holder in new object[] { props, props.DanteProps }.Where(x => x != null))
            {
                foreach (var list in holder.GetType().GetProperties().Where(p => p.PropertyType.IsArray && p.CanWrite && ((Array)p.GetValue(holder)).Length == 0))
                {
                    var get = device.GetType().GetMethods().FirstOrDefault(m => m.Name.StartsWith("Get") && m.ReturnType == list.PropertyType.GetElementType() && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(ushort));
                    string kind = get?.Name.Substring(3);
                    var count = device.GetType().GetProperty(kind + "Count");
                    string objectName = kind switch { "Output" => "LineOutput", "UsbReceive" or "UsbTransmit" => "USB", "VirtualReference" => "VirtualRef", _ => kind };
                    if (count == null || !Enum.TryParse(objectName, out DeviceInfo.DeviceObject deviceObject))
                    {
                        continue;
                    }
                    if (count.CanWrite)
                    {
                        count.SetValue(device, (uint)new DeviceInfo().GetDeviceObjectCount(product, deviceObject));
                    }
                    Array channels = Array.CreateInstance(list.PropertyType.GetElementType(), (uint)count.GetValue(device));
                    for (ushort i = 0; i < channels.Length; i++)
                    {
                        // built again by its copy constructor, which gives it its meters and filters (the model's getter builds it with none)
                        channels.SetValue(Activator.CreateInstance(list.PropertyType.GetElementType(), get.Invoke(device, new object[] { i })), i);
                    }
                    list.SetValue(holder, channels);
                }
            }
        }

        private static T[] Append<T>(T[] array, T item)
        {
            T[] result = array ?? Array.Empty<T>();
            Array.Resize(ref result, result.Length + 1);
            result[^1] = item;
            return result;
        }

        /// <summary>
        /// The data type of the devices of a device model.
        /// </summary>
        private static EDataType DeviceToDataType(DmsProtocol_V1.Constants.EDevice device)
        {
            return device switch
            {
                Constants.EDevice.TIMP_012 => EDataType.DT_TIMP_012_DEVICE,
                Constants.EDevice.TIMP_128 => EDataType.DT_TIMP_128_DEVICE,
                Constants.EDevice.TIMP_128_D => EDataType.DT_TIMP_128D_DEVICE,
                Constants.EDevice.TIMP_128_T => EDataType.DT_TIMP_128T_DEVICE,
                Constants.EDevice.TIMP_128_TD => EDataType.DT_TIMP_128TD_DEVICE,
                Constants.EDevice.TIMP_128_V => EDataType.DT_TIMP_128V_DEVICE,
                Constants.EDevice.TIMP_128_V_D => EDataType.DT_TIMP_128VD_DEVICE,
                Constants.EDevice.TIMP_128_V_T => EDataType.DT_TIMP_128VT_DEVICE,
                Constants.EDevice.TIMP_128_V_TD => EDataType.DT_TIMP_128VTD_DEVICE,
                Constants.EDevice.TIMP_128_SRD => EDataType.DT_TIMP_128SR_DEVICE,
                Constants.EDevice.TIMP_128_SRD_D => EDataType.DT_TIMP_128SRD_DEVICE,
                Constants.EDevice.TIMP_48_T => EDataType.DT_TIMP_48T_DEVICE,
                Constants.EDevice.TIMP_48_V => EDataType.DT_TIMP_48V_DEVICE,
                Constants.EDevice.TIMP_48_V_T => EDataType.DT_TIMP_48VT_DEVICE,
                Constants.EDevice.TIMP_48_V_TD => EDataType.DT_TIMP_48VTD_DEVICE,
                _ => EDataType.DT_CP2_VIRTUAL_DEVICE,
            };
        }
    }
}
