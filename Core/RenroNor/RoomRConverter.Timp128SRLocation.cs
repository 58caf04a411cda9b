/*
 * Resolves a sensor key to the CLocationID of a Timp128SR or Timp128TD device. Each method casts
 * the generic device props to its model's props and branches on the group, which is the first
 * element of the key's inner tuple. Most groups pass the key, props and device index to a
 * per-group helper, while the audio DSP group reads the location directly from VirtualReferences.
 * An unset group yields null, and any unlisted group goes to E2RCommon.LogAndThrow.
 */
using System;
using DmsProtocol_V1;
using C1Logger;
using RenroNor;

using EDataType =  DmsProtocol_V1.Constants.EDataType;

namespace RenroNor
{
	partial class RoomRConverter
	{
		DmsProtocol_V1.CLocationID GetTimp128SRLocationID
		(
			Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key,
			CBaseDeviceProps dev, uint devIndex
		)
		{
			CLocationID ret = null;
			var props = dev as CTimp128SRDeviceProps;

			switch (key.Item1.Item1 /* Group 1*/)
			{
				// An unset group (the enum's default value) leaves ret null rather than falling
				// into the logging default branch.
				case default(EDataType):
					break;

				case EDataType.eEnvironmentalMicrophone_1124:
					ret = GetStandardMicrophoneLocationID(key, props, devIndex);
					break;

				case EDataType.eOutputPhysical_1017:
					ret = GetOutputLocationID(key, props, devIndex);
					break;

				case EDataType.eAudioDSP_1125:
					// devIndex is used directly as a position in VirtualReferences, so devIndex 2
					// reads the third entry's LocationID; it must lie within that collection.
					ret = props.VirtualReferences[(int)devIndex].LocationID;
					break;

				case EDataType.eBluetooth_1148:
					ret = GetBluetoothLocationID(key, props, devIndex);
					break;
				case EDataType.eBma2XAccelerometer_1021:
					ret = GetBMA2LocationID(key, props, devIndex);
					break;
				case EDataType.eBma360Accelerometer_1177:
					ret = GetBMA360LocationID(key, props, devIndex);
					break;
				case EDataType.eBMACT_1162:
					ret = GetBMACTLocationID(key, props, devIndex);
					break;
				case EDataType.eD20DSP_1134:
					ret = GetD20LocationID(key, props, devIndex);
					break;
				case EDataType.eGPIOExpander_1136:
					ret = GetGPIOExpanderLocationID(key, props, devIndex);
					break;
				case EDataType.eUSBExpander_1141:
					ret = GetUSBExpanderLocationID(key, props, devIndex);
					break;

				default:
					// Groups handled only by the TD method, such as eMicrophone_1005 or
					// eTelco_1115, end up here for an SR device.
					E2RCommon.LogAndThrow(ELogLevels.Error, $"{ExpandKey(key)} not implemented");
					break;
			}

			return ret;
		}

		/// <summary>
		/// Uses the same dispatch for the TD model, adding microphone, Telco and Dante groups but
		/// lacking the eEnvironmentalMicrophone_1124 case, which reaches the default branch here.
		/// </summary>
		DmsProtocol_V1.CLocationID GetTimp128TDLocationID
		(
			Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key,
			CBaseDeviceProps dev, uint devIndex
		)
		{
			CLocationID ret = null;
			var props = dev as CTimp128TDDeviceProps;

			switch (key.Item1.Item1 /* Group 1*/)
			{
				case default(EDataType):
					break;

				case EDataType.eOutputPhysical_1017:
					ret = GetOutputLocationID(key, dev as CTimp128TDDeviceProps, devIndex);
					break;

				case EDataType.eAudioDSP_1125:
					ret = props.VirtualReferences[(int)devIndex].LocationID;
					break;

				// These three helpers receive the uncast base props, unlike the other branches,
				// and the Telco helper is given no device index.
				case EDataType.eMicrophone_1005:
					ret = GetMicrophoneLocationID(key, dev, devIndex);
					break;
				case EDataType.eTelco_1115:
					ret = GetTelcoPropsLocationID(key, dev);
					break;
				case EDataType.eDante_1094:
					ret = GetDantePropsLocationID(key, dev, devIndex);
					break;

				case EDataType.eBluetooth_1148:
					ret = GetBluetoothLocationID(key, dev as CTimp128TDDeviceProps, devIndex);
					break;
				case EDataType.eBma2XAccelerometer_1021:
					ret = GetBMA2LocationID(key, dev as CTimp128TDDeviceProps, devIndex);
					break;
				case EDataType.eBma360Accelerometer_1177:
					ret = GetBMA360LocationID(key, dev as CTimp128TDDeviceProps, devIndex);
					break;
				case EDataType.eBMACT_1162:
					ret = GetBMACTLocationID(key, dev as CTimp128TDDeviceProps, devIndex);
					break;
				case EDataType.eD20DSP_1134:
					ret = GetD20LocationID(key, dev as CTimp128TDDeviceProps, devIndex);
					break;
				case EDataType.eGPIOExpander_1136:
					ret = GetGPIOExpanderLocationID(key, dev as CTimp128TDDeviceProps, devIndex);
					break;
				case EDataType.eUSBExpander_1141:
					ret = GetUSBExpanderLocationID(key, dev as CTimp128TDDeviceProps, devIndex);
					break;

				default:
					E2RCommon.LogAndThrow(ELogLevels.Error, $"{ExpandKey(key)} not implemented");
					break;
			}

			return ret;
		}
	}
}
