/*
 * Turns channel data types and allocation resource kinds into group header strings, and copies
 * channel settings from one channel to others through the system clipboard. Copy serializes one
 * channel to XML and stores the bytes under a key built from the channel's runtime type. CanPaste
 * offers paste only when every target channel's key is present. Paste reads the data under the
 * first target's key and applies that one XML to each target. Each target gets a fresh instance,
 * filled from the XML, given the target's own location back, and sent to the command consumer as a
 * set-value command.
 */
using Common;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.IO;
using System.Windows;
using System.Xml.Linq;
using BusinessModels.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace CommonUI.Helpers
{
    public static class ChannelHelpers
    {
        /// <summary>
        /// Maps a channel data type to its group header. isTemplate matters only for HUDDLE_MIC,
        /// HUDDLE_PROC_BLOCK, HUDDLE_OUTPUT, AUX_TX and ZALVIRO_PROC_BLOCK, which have separate
        /// template headers.
        /// </summary>
        public static string ChannelDataTypeToGroupTypeName(EDataType dataType, bool isTemplate = false)
        {
            switch (dataType)
            {
                case EDataType.MICROPHONE:
					return ExConstants.GroupHeaderMicrophone;
				case EDataType.STANDARD_MIC:
					return ExConstants.GroupHeaderStandardMicrophone;
                case EDataType.BMA_MIC:
					return ExConstants.GroupHeaderBMA2Microphone;
				case EDataType.BMACT_MIC:
					return ExConstants.GroupHeaderBMACTMicrophone;
				case EDataType.BMACTH_MIC:
					return ExConstants.GroupHeaderBMACTHMicrophone;
				case EDataType.BMA360_MIC:
					return ExConstants.GroupHeaderBMA360Microphone;
				case EDataType.VOICELIFT:
					return ExConstants.GroupHeaderVoiceLift;                

                case EDataType.OUTPUT:
					return ExConstants.GroupHeaderOutput;
				case EDataType.SPEAKER_OUTPUT:
					return ExConstants.GroupHeaderSpeakerOutput;
				case EDataType.BMACT_SPEAKER:
					return ExConstants.GroupHeaderBMACTSpeakerOutput;
				case EDataType.BMACTH_SPEAKER:
					return ExConstants.GroupHeaderBMACTHSpeakerOutput;
				case EDataType.BMA360_SPEAKER:
					return ExConstants.GroupHeaderBMA360SpeakerOutput;

				case EDataType.TELCO_RX:
					return ExConstants.GroupHeaderTelcoReceive;
				case EDataType.TELCO_TX:
					return ExConstants.GroupHeaderTelcoTransmit;

                case EDataType.PROC_BLOCK:
					return ExConstants.GroupHeaderProcBlock;
				case EDataType.OUTPUT_PROC_BLOCK:
					return ExConstants.GroupHeaderOutputProcBlock;
				case EDataType.AEC_BLOCK:
					return ExConstants.GroupHeaderAECBlock;
				case EDataType.FADER:
					return ExConstants.GroupHeaderFader;

				case EDataType.VOIP_RX:
					return ExConstants.GroupHeaderVoipReceive;
				case EDataType.VOIP_TX:
					return ExConstants.GroupHeaderVoipTransmit;

                case EDataType.USB_RX:
					return ExConstants.GroupHeaderUsbReceive;
				case EDataType.USB_TX:
					return ExConstants.GroupHeaderUsbTransmit;

                case EDataType.GATING_GROUP:
					return ExConstants.GroupHeaderGatingGroup;

                case EDataType.D20_MIC:
					return ExConstants.GroupHeaderD20Microphone;
                case EDataType.EXP_USB_RX:
					return ExConstants.GroupHeaderUsbReceiveExp;
				case EDataType.EXP_USB_TX:
					return ExConstants.GroupHeaderUsbTransmitExp;

				case EDataType.HUDDLE_MIC:
					{
						if (isTemplate)
						{
							return ExConstants.GroupHeaderHuddleMicrophoneTemplate;
						}
						return ExConstants.GroupHeaderHuddleMicrophone;
					}
				case EDataType.HUDDLE_LINE_INPUT:
					return ExConstants.GroupHeaderHuddleLineInput;

				case EDataType.AUX_RX:
					return ExConstants.GroupHeaderAuxReceive;

				case EDataType.BLUETOOTH_RX:
					return ExConstants.GroupHeaderBluetoothReceive;

				case EDataType.HUDDLE_PROC_BLOCK:
					{
						if (isTemplate)
						{
							return ExConstants.GroupHeaderHuddleProcBlockTemplate;
						}
						return ExConstants.GroupHeaderHuddleProcBlock;
					}
				case EDataType.HUDDLE_OUTPUT:
					{
						if (isTemplate)
						{
							return ExConstants.GroupHeaderHuddleOutputTemplate;
						}
						return ExConstants.GroupHeaderHuddleOutput;
					}
				case EDataType.HUDDLE_SPEAKER_OUTPUT:
					return ExConstants.GroupHeaderHuddleSpeakerOutput;

				case EDataType.AUX_TX:
					{
						if (isTemplate)
						{
							return ExConstants.GroupHeaderAuxTransmitTemplate;
						}
						return ExConstants.GroupHeaderAuxTransmit;
					}
				case EDataType.BLUETOOTH_TX:
					return ExConstants.GroupHeaderBluetoothTransmit;

				case EDataType.CUSTOM_REFERENCE:
					return ExConstants.GroupHeaderCustomReference;

				case EDataType.EXP_HDMI_INPUT:
					return ExConstants.GroupHeaderHDMIExpInput;
				case EDataType.EXP_HDMI_OUTPUT:
					return ExConstants.GroupHeaderHDMIExpOutput;
				case EDataType.ANALOG_IO:
					return ExConstants.GroupHeaderAnalogIO;
				case EDataType.CAMERA:
					return ExConstants.GroupHeaderCamera;
                case EDataType.ZALVIRO_PROC_BLOCK:
                {
                    if (isTemplate)
                    {
                        return ExConstants.GroupHeaderZalviroProcBlockTemplate;
                    }
                    return ExConstants.GroupHeaderZalviroProcBlock;
                }
                case EDataType.SIGNAL_GENERATOR:
					return ExConstants.GroupHeaderSignalGenerator;
				// Data types without a case get this fixed text rather than an exception, so
				// callers always receive a string.
				default:
					return "ChannelHelper-Not supported DataType";
			}
		}

		/// <summary>
		/// Counterpart of ChannelDataTypeToGroupTypeName for allocation resources. Several kinds
		/// here (TELCO, VOIP, USB, BLUETOOTH, AUX) stand for both directions and map to one
		/// combined header, where the data-type mapping has separate receive and transmit headers.
		/// The huddle, aux and Zalviro kinds get their non-template headers whatever isTemplate
		/// holds.
		/// </summary>
		public static string AllocateTypeToGroupTypeNameForResourcesBar(EAllocateResource allocateType, bool isTemplate = false)
		{

			switch (allocateType)
			{
				case EAllocateResource.MICROPHONE:
					return ExConstants.GroupHeaderMicrophone;
				case EAllocateResource.STANDARD_MIC:
					return ExConstants.GroupHeaderStandardMicrophone;
				case EAllocateResource.BMA_MIC:
					return ExConstants.GroupHeaderBMA2Microphone;
                case EAllocateResource.BMACT_MIC:
					return ExConstants.GroupHeaderBMACTMicrophone;
				case EAllocateResource.BMACTH_MIC:
					return ExConstants.GroupHeaderBMACTHMicrophone;
				case EAllocateResource.BMA360_MIC:
					return ExConstants.GroupHeaderBMA360Microphone;

				case EAllocateResource.DANTE_INPUT:
					return ExConstants.GroupHeaderDanteInput;
				case EAllocateResource.DANTE_OUTPUT:
					return ExConstants.GroupHeaderDanteOutput;
				case EAllocateResource.VOICELIFT:
					return ExConstants.GroupHeaderVoiceLift;				

				case EAllocateResource.OUTPUT:
					return ExConstants.GroupHeaderOutput;
				case EAllocateResource.SPEAKER_OUTPUT:
					return ExConstants.GroupHeaderSpeakerOutput;
				case EAllocateResource.BMACT_SPEAKER:
					return ExConstants.GroupHeaderBMACTSpeakerOutput;
				case EAllocateResource.BMACTH_SPEAKER:
					return ExConstants.GroupHeaderBMACTHSpeakerOutput;
				case EAllocateResource.BMA360_SPEAKER:
					return ExConstants.GroupHeaderBMA360SpeakerOutput;

				case EAllocateResource.TELCO:
					return ExConstants.GroupHeaderTelco;

				case EAllocateResource.PROC_BLOCK:
					return ExConstants.GroupHeaderProcBlock;				
				case EAllocateResource.FADER:
					return ExConstants.GroupHeaderFader;

				case EAllocateResource.VOIP:
					return ExConstants.GroupHeaderVoip;

				case EAllocateResource.USB:
					return ExConstants.GroupHeaderUsb;

				case EAllocateResource.GatingGroup:
					return ExConstants.GroupHeaderGatingGroup;
				case EAllocateResource.D20_MIC:
					return ExConstants.GroupHeaderD20Microphone;

                case EAllocateResource.USBX:
					return ExConstants.GroupHeaderxUsb;
				case EAllocateResource.BLUETOOTH:
					return ExConstants.GroupHeaderBluetooth;
				// VirtualReference shares the header that EDataType.CUSTOM_REFERENCE maps to.
				case EAllocateResource.VirtualReference:
					return ExConstants.GroupHeaderCustomReference;

				case EAllocateResource.EXP_HDMI_INPUT:
					return ExConstants.GroupHeaderHDMIExpInput;
				case EAllocateResource.EXP_HDMI_OUTPUT:
					return ExConstants.GroupHeaderHDMIExpOutput;
				// Receive and transmit analog IO fall through to the same header.
				case EAllocateResource.ANALOG_IO_RX:
				case EAllocateResource.ANALOG_IO_TX:
					return ExConstants.GroupHeaderAnalogIO;
				case EAllocateResource.Camera:
					return ExConstants.GroupHeaderCamera;
                case EAllocateResource.AEC_BLOCK:
					return ExConstants.GroupHeaderAECBlock;
				case EAllocateResource.OUTPUT_PROC_BLOCK:
					return ExConstants.GroupHeaderOutputProcBlock;
                case EAllocateResource.ZALVIRO_PROC_BLOCK:
					return ExConstants.GroupHeaderZalviroProcBlock;

                case EAllocateResource.HUDDLE_MIC:
					return ExConstants.GroupHeaderHuddleMicrophone;
				case EAllocateResource.HUDDLE_LINE_INPUT:
					return ExConstants.GroupHeaderHuddleLineInput;
				case EAllocateResource.HUDDLE_PROC_BLOCK:
					return ExConstants.GroupHeaderHuddleProcBlock;
				case EAllocateResource.HUDDLE_OUTPUT:
					return ExConstants.GroupHeaderHuddleOutput;
				case EAllocateResource.HUDDLE_SPEAKER_OUTPUT:
					return ExConstants.GroupHeaderHuddleSpeakerOutput;
				case EAllocateResource.AUX:
					return ExConstants.GroupHeaderAux;               
                
                case EAllocateResource.SIGNAL_GENERATOR:
					return ExConstants.GroupHeaderSignalGenerator;
				// Unmapped kinds get the same fixed text as in the data-type mapping.
				default:
					return "ChannelHelper-Not supported DataType";
			}
		}

		#region Copy Paste
		/// <summary>
		/// The generated clipboard identifier is specific to the object type and if it's an analog IO - also specific if it's input or output.
		/// </summary>
		private static string ClipboardIdentifier(IChannel channel)
		{
			if (channel == null) throw new ArgumentNullException(nameof(channel));
			
			var analogIO = channel as CAnalogIO;

			if (analogIO != null)
			{
				// Example: a CAnalogIO input is keyed by the shared prefix, its type name and
				// "Input". Data copied from an analog input is therefore not offered for pasting
				// onto an analog output.
				return Common.Constants.ClipboardIdentifier + channel.GetType().Name + (analogIO.IsInput ? "Input" : "Output");
			}

			// Every other channel is keyed by its runtime type name alone, so paste is only
			// offered between channels of the same class.
			return Common.Constants.ClipboardIdentifier + channel.GetType().Name;
		}

		public static void Copy(IChannel channel)
		{
			if (channel == null) throw new ArgumentNullException(nameof(channel));
			// The "Channel" wrapper is why Paste takes the first child element after loading
			// rather than the root.
			var xml = new XElement("Channel");

			channel.ToXml(ref xml, "", 0);
			using (var memoryStream = new MemoryStream())
			{
				xml.Save(memoryStream);
				// The saved XML goes to the clipboard as a byte array; Paste casts the clipboard
				// data back to Byte[] and reloads it.
				byte[] buffer = memoryStream.ToArray();
				Clipboard.SetData(ClipboardIdentifier(channel), buffer);
			}
		}

		/// <summary>
		/// Returns true only when the list is non-empty and the clipboard holds data under the
		/// identifier of every channel in it. A selection mixing two channel classes, when only one
		/// was copied, returns false.
		/// </summary>
		public static bool CanPaste(List<IChannel> channels)
		{
			if (channels == null) throw new ArgumentNullException(nameof(channels));
			if (!channels.Any()) return false;

			return channels.All(c => Clipboard.ContainsData(ClipboardIdentifier(c)));
		}

		/// <summary>
		/// Reads the clipboard under the first channel's identifier only, so it depends on CanPaste
		/// having checked every channel first. An empty list returns without touching the
		/// clipboard.
		/// </summary>
		public static void Paste(List<IChannel> channels, ICommandConsumer commandConsumer)
		{
			if (channels == null) throw new ArgumentNullException(nameof(channels));
			if (commandConsumer == null) throw new ArgumentNullException(nameof(commandConsumer));
			if (!channels.Any()) return;

			XElement xml;
			using (var ms = new MemoryStream((Byte[])Clipboard.GetData(ClipboardIdentifier(channels[0]))))
			{
				xml = XElement.Load(ms);
				// Skips the wrapper element written by Copy; First throws if the loaded root has
				// no child element.
				xml = xml.Elements().First();
			}
			// The same XML element is applied to every target, so pasting one copied channel onto
			// three selected channels sends three commands.
			foreach (var c in channels)
			{
				// Builds a new instance of the target's runtime type through a constructor that
				// takes the target as its one argument; the command carries this instance.
				var own = (IChannel)Activator.CreateInstance(c.GetType(), c);
				if (own is not CChannelBase channel)
				{
					// A channel class of its own (the CP2 and Huddle ones) loads the settings as a copy,
					// which keeps its name, and takes its own addresses back, as CC1Template.ApplyTemplate does.
					((IRRoomRObj)own).FromXml(xml, "", true, true);
					c.CopyPropertiesTo(own);
					((dynamic)own).SetLocationNodes(c.LocationID.IDNode, false);
					commandConsumer.SendCommand(new CSetValueObjectCmd { ObjectData = own, LocationID = new CLocationID(c.LocationID), RoomLocationID = new CLocationID(c.RoomLocationID), PropertyID = (uint)own.DataType });
					continue;
				}
				// SetValues from the target runs before FromXml, so the XML has the last word on
				// the settings it carries.
				channel.SetValues((CBaseObject)c);
				channel.FromXml(xml, true);
				// These four are assigned after FromXml so the result keeps the target's room
				// location, location, dimensions and name even if the loaded XML holds the source
				// channel's values. Moving them before FromXml could let the source's values
				// through.
				channel.RoomLocationID = c.RoomLocationID.CloneLocation();
				channel.LocationID = c.LocationID.CloneLocation();
				channel.FVDimensions = c.FVDimensions;
				channel.Name = c.Name;

				// The command addresses the target by copies of its location and room location,
				// with the data type as the property ID.
				var cmd = new CSetValueObjectCmd
				{
					ObjectData = channel,
					LocationID = new CLocationID(c.LocationID),
					RoomLocationID = new CLocationID(c.RoomLocationID),
					PropertyID = (uint) channel.DataType
				};
				commandConsumer.SendCommand(cmd);
			}
		}
		#endregion
	}
}
