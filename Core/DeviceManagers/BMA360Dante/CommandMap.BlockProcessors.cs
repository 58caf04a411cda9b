/*
 * Translates between the device's space-separated text protocol and the DMS command objects, in
 * both directions. The block processors take a reply split into tokens (vals) together with its
 * map entry (kvp: location, property ID, payload type and a flag), append one or more ICmd objects
 * to the command list, and some of them advance a shared ref index so the caller can keep parsing
 * the remaining tokens. The device command processors go the other way: they find the command's
 * text prefix in CmdMap by location and payload type, add the values, and queue the encoded lines
 * as bytes, setting the ref error code when no entry matches. _NumberOfSettingsPages is shared
 * between the two halves. The live-values reply stores it and the live-values request reads it, so
 * a _NumsettingsCommand round trip has to happen before any settings pages are requested.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Text;
using Common;
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;
using Attribute = System.Attribute;

namespace DeviceManagers.BMA360Dante;

internal partial class CommandMap 
{
	#region Command Block Processors

	/// <summary>
	/// Reads only vals[2] and vals[3] as decimals parsed with _Culture; vals[0] and vals[1] are
	/// ignored. It throws if vals has fewer than four tokens or either token is not numeric.
	/// </summary>
	private static EErrorCode GetDmCommandForCustomBeamCoord
	(
		 List<string> vals
		,List<ICmd> command
		,KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>> kvp
	)
	{
		// code is never changed, so the result is always the enum value 0.
		int code = 0;

		CCustomBeamCoordCmd propertyValue = new()
		{
			Boomeranged = false,
			ObjectIndex = 0,
			Message = string.Empty,
			SuccessStatus = true,
			LocationID = kvp.Key.Item1,
			X = Convert.ToDecimal(vals[2], _Culture),
			Y = Convert.ToDecimal(vals[3], _Culture)
		};

		command.Add(propertyValue);
						
		return (EErrorCode)code;
	}

	/// <summary>
	/// Reads vals[1] as a UInt16 without _Culture; a negative value or one above 65535 throws
	/// OverflowException.
	/// </summary>
	private static EErrorCode GetDmCommandForStandardBeamPatternSize
	(
		 List<string> vals
		,List<ICmd> command
		,KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>> kvp
	)
	{
		int code = 0;

		CStandardBeamPatternSizeCmd propertyValue = new()
		{
			Boomeranged = false,
			ObjectIndex = 0,
			Message = string.Empty,
			SuccessStatus = true,
			LocationID = kvp.Key.Item1,
			BeamPattern = Convert.ToUInt16(vals[1])
		};

		command.Add(propertyValue);
						
		return (EErrorCode)code;
	}

	/// <summary>
	/// Walks vals from index 1 as keyword and value pairs. Every keyword advances index by one, and
	/// a recognised keyword also takes the token after it. An unrecognised keyword consumes only
	/// itself, so its value is read as the next keyword: for ["X","NAME","Lobby","FOO","7"], Name
	/// becomes "Lobby", and then "FOO" and "7" are both passed over. A recognised keyword as the
	/// last token throws ArgumentOutOfRangeException.
	/// </summary>
	private static EErrorCode GetDmCommandForDiscovery
	(
		 List<string> vals
		,List<ICmd> command
		,KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>> kvp
	)
	{
		EErrorCode code = EErrorCode.NoError;
		CDiscoveryCmd propertyValue = new()
		{
			Boomeranged = false,
			ObjectIndex = 0,
			DeviceType = (int)ETypeID.EAURORA,
			StatusMessage = string.Empty,
			DirectedIP = false,
			SuccessStatus = true,
			Enable = (byte)DMSAttributes.EDiscoveryAction.ECONNECTED,
			Message = string.Empty
		};

		CDiscoveryCmd discoveryProperty = propertyValue;

		// Only one device slot is allocated; it is filled at the end, after the loop has finished
		// building vTableDevice.
		discoveryProperty.VTable.VTableDevice = new CVTableDevice[1];
		CVTableDevice vTableDevice = new()
		{
			Date = DateTime.Now.ToString(),
			USBDevice = false,
			IsAvailable = true,
			IDNode = new CIDNode {ObjectID = 0, Type = (int)ETypeID.EECP_T_1GIG_M_T}
		};
		int index = 1;
		while(index < vals.Count)
		{
			switch(vals[index++])
			{
				case _NameCommand:
					vTableDevice.Name = vals[index++];
					break;
				case _IpaddrCommand:
					// The same token goes to both EthernetValues[0] and the top-level IPAddress;
					// only the second read advances index.
					vTableDevice.EthernetValues[0].IPAddress = vals[index];
					vTableDevice.IPAddress = vals[index++];
					break;
				// The serial and uid keywords both write SerialNumber, so when both appear the
				// later one wins.
				case _SerialCommand:
				case _UidCommand:
					vTableDevice.SerialNumber = vals[index++];
					break;
				case _VerCommand:
					vTableDevice.Version = vals[index++];
					break;
				case _MacaddrCommand:
					vTableDevice.MacAddress = vals[index++];
					break;
				case _FamilyidCommand:
					vTableDevice.FamilyID = vals[index++];
					break;
				case _LocateCommand:
					// The token is parsed as an Int16 and any non-zero value gives true, e.g. "1"
					// gives true and "0" gives false.
					vTableDevice.LocateLED = Convert.ToBoolean(Convert.ToInt16(vals[index++]));
					break;
			}
		}
		discoveryProperty.VTable.VTableDevice[0] = vTableDevice;
		command.Add(discoveryProperty);
		return code;
	}

	/// <summary>
	/// Reads a filter type and an enable byte at valueIndex, then a number of parameters that
	/// depends on the type, and leaves valueIndex past them for the caller's next filter. Pass and
	/// horn filters take one parameter, shelving takes two, and crossover and PEQ take three. A
	/// type that matches no case adds nothing but still consumes the first two tokens.
	/// </summary>
	private EErrorCode GetDmCommandForFilter
	(
		 List<string> vals
		,ref int valueIndex
		,List<ICmd> command
		,KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>> kvp
	)
	{
		EErrorCode code = EErrorCode.NoError;
		uint filterType = Convert.ToUInt32(vals[valueIndex++], _Culture);
		byte filterEnable = Convert.ToByte(vals[valueIndex++], _Culture);

		// The byte cast keeps only the low eight bits, so a type of 257 is matched as 1.
		switch ((EFilterType ?)(byte)filterType)
		{
			case EFilterType.None:
				CClearFilterCmd clearFilterPropertyValue = new()
				{
					LocationID = kvp.Key.Item1,
					SuccessStatus = true
				};
				command.Add(clearFilterPropertyValue);
				break;

			case EFilterType.LowPass:
			case EFilterType.HighPass:
			case EFilterType.BandPass:
				// Only this case catches parse errors: it logs them and adds no command.
				// valueIndex has already moved past the token by then. Errors in the other cases
				// propagate to the caller.
				try
				{
					CPassFilterCmd passFilterPropertyValue = new()
					{
						LocationID = kvp.Key.Item1,
						Type = filterType,
						Frequency = Convert.ToDecimal(vals[valueIndex++], _Culture),
						Enable = filterEnable,
						SuccessStatus = true
					};
					CPassFilterCmd pf_CPropertyValue = passFilterPropertyValue;
					command.Add(pf_CPropertyValue);
				}
				catch (Exception ex)
				{
					_Logger.DebugCritical("Translating pass command threw exception: " + ex.Message);
				}
				break;

			// Frequency, slope and subtype are read in the same order that
			// Get360DCommandForCrossoverFilter writes them after the type and enable.
			case EFilterType.ButterworthCrossover:
			case EFilterType.CROSSOVER_VARIABLE_ORDER_BUTTERWORTH_HIGH:
			case EFilterType.LinkwitzRileyCrossover:
				CCrossoverFilterCmd crossoverFilterPropertyValue = new()
				{
					LocationID = kvp.Key.Item1,
					Type = filterType,
					Frequency = Convert.ToDecimal(vals[valueIndex++], _Culture), //value
					Slope = Convert.ToDecimal(vals[valueIndex++], _Culture), //value
					FilterSubType = Convert.ToUInt16(vals[valueIndex++], _Culture),
					Enable = filterEnable,
					SuccessStatus = true
				};
				CCrossoverFilterCmd cf_CPropertyValue = crossoverFilterPropertyValue;
				command.Add(cf_CPropertyValue);
				break;

			case EFilterType.LowShelving:
			case EFilterType.HighShelving:
				CShelvingFilterCmd shelvingFilterPropertyValue = new()
				{
					LocationID = kvp.Key.Item1,
					Type = filterType,
					Frequency = Convert.ToDecimal(vals[valueIndex++], _Culture),
					FilterGain = Convert.ToDecimal(vals[valueIndex++], _Culture),
					Enable = filterEnable,
					SuccessStatus = true
				};
				CShelvingFilterCmd sf_CPropertyValue = shelvingFilterPropertyValue;
				command.Add(sf_CPropertyValue);
				break;

			case EFilterType.CDHorn:
				CHornFilterCmd hornFilterPropertyValue = new()
				{
					LocationID = kvp.Key.Item1,
					Frequency = Convert.ToDecimal(vals[valueIndex++], _Culture),
					Enable = filterEnable,
					SuccessStatus = true
				};
				CHornFilterCmd hf_CPropertyValue = hornFilterPropertyValue;
				command.Add(hf_CPropertyValue);
				break;

			case EFilterType.Notch:
				CNotchFilterCmd notchFilterPropertyValue = new()
				{
					LocationID = kvp.Key.Item1,
					Frequency = Convert.ToDecimal(vals[valueIndex++], _Culture),
					Bandwidth = Convert.ToDecimal(vals[++valueIndex], _Culture),
					Enable = filterEnable,
					SuccessStatus = true
				};
				CNotchFilterCmd nf_CPropertyValue = notchFilterPropertyValue;
				command.Add(nf_CPropertyValue);
				break;

			// The PEQ parameters are read in the order frequency, gain, bandwidth.
			case EFilterType.PEQ:
				CPeqFilterCmd peqFilterPropertyValue = new()
				{
					LocationID = kvp.Key.Item1,
					Frequency = Convert.ToDecimal(vals[valueIndex++], _Culture), // value
					FilterGain = Convert.ToDecimal(vals[valueIndex++], _Culture), // value
					Bandwidth = Convert.ToDecimal(vals[valueIndex++], _Culture), // value
					Enable = filterEnable,
					SuccessStatus = true
				};
				CPeqFilterCmd peq_CPropertyValue = peqFilterPropertyValue;
				command.Add(peq_CPropertyValue);
				break;
		}

		return code;
	}

	/// <summary>
	/// Reads vals[valueIndex] without advancing it. A negative progress value is reported as
	/// Percent 255 with SuccessStatus false, e.g. -1 gives 255 and false. Message holds the raw
	/// number as text, and CommandType is taken from the map key's payload type.
	/// </summary>
	private static EErrorCode GetDmCommandForFirmwareUpdateStatus
	(
		List<string> vals
		,ref int valueIndex
		,List<ICmd> command
		,KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>> kvp
	)
	{
		int code = 0;
		int progressPercent = Convert.ToInt32(vals[valueIndex], _Culture);
		string status = $"{progressPercent}";

		CUpdateStatusCmd propertyValue = new()
		{
			LocationID = kvp.Key.Item1,
			Message = status,
			SuccessStatus = true,
			CommandType = (byte)kvp.Key.Item3
		};

		if(progressPercent < 0)
		{
			propertyValue.Percent = 255;
			propertyValue.SuccessStatus = false;
		}
		else
		{
			propertyValue.Percent = (byte)progressPercent;
			propertyValue.SuccessStatus = true;
		}

		command.Add(propertyValue);
		return (EErrorCode)code;
	}

	/// <summary>
	/// There are two reply shapes. If vals[0] is _NumsettingsCommand, vals[1] becomes the shared
	/// page count read by Get360DCommandForGetLiveValues. A count of zero returns
	/// ECMD_MAP_LIVE_VALUES_NOT_READY and adds no command; any other count adds a command whose
	/// message is "Send again". Any other reply adds a plain command and advances valueIndex by
	/// one.
	/// </summary>
	private EErrorCode GetDmCommandForGetLiveValuesCmd
	(
		List<string> vals
		,ref int valueIndex
		,List<ICmd> command
		,KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>,List<string>> kvp
	)
	{
		EErrorCode code = EErrorCode.NoError;

		// The Count check only protects the read of vals[0]; vals[1] is still expected to be
		// present.
		if(vals.Count > 0 && vals[0].Equals(_NumsettingsCommand))
		{
			_NumberOfSettingsPages = Convert.ToInt32(vals[1]);
			
			if(_NumberOfSettingsPages == 0)
			{
				code = EErrorCode.ECMD_MAP_LIVE_VALUES_NOT_READY;
			}
			else
			{
				CGetLiveValuesCmd getLiveValuesPropertyValue = new()
				{
					SuccessStatus = true,
					Message = "Send again"
				};
				command.Add(getLiveValuesPropertyValue);
			}
		}
		else
		{
			CGetLiveValuesCmd getLiveValuesPropertyValue = new() { SuccessStatus = true };
			command.Add(getLiveValuesPropertyValue);
			valueIndex++;
		}

		return code;
	}

	/// <summary>
	/// If vals[1] parses as a byte, it is the mode. Otherwise vals[1] is the name and the mode
	/// comes from vals[2]. byte.TryParse sets the out value to 0 when it fails. For example,
	/// ["ID","Lobby","1"] gives Name "Lobby" and Enable 1, while ["ID","1"] gives Enable 1 and no
	/// name.
	/// </summary>
	private static EErrorCode GetDmCommandForIdentifyCmd
	(
		List<string> vals
		,List<ICmd> command
		,KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>> kvp
	)
	{
		int code = 0;

		CIdentifyCmd propertyValue = new()
		{
			LocationID = kvp.Key.Item1,
			SuccessStatus = true
		};

		if(!byte.TryParse(vals[1], out byte bMode))
		{
			byte.TryParse(vals[2], out bMode);
			propertyValue.Name = vals[1];
		}

		propertyValue.Enable = bMode;
		command.Add(propertyValue);
		return (EErrorCode)code;
	}

	/// <summary>
	/// Produces three commands, all switched on, that SetupMeters fills from vals starting at
	/// valueIndex. They are appended in the order meter, audio presence, beam report.
	/// </summary>
	private EErrorCode GetDmCommandForMeter
	(
		List<string> vals
		,ref int valueIndex
		,List<ICmd> command
		,KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>> kvp
	)
	{
		int code = 0;

		CMeterCmd meterValue = new()
		{
			Enable = (byte)DMSAttributes.EMeterEnable.EON,
			SuccessStatus = true
		};

		CAudioPresenceCmd audioPresenceValue = new()
		{
			Enable = (byte)DMSAttributes.EMeterEnable.EON,
			SuccessStatus = true
		};

		CBeamReportCmd beamReportValue = new()
		{
			Enable = (byte)DMSAttributes.EMeterEnable.EON,
			SuccessStatus = true
		};

		SetupMeters(vals, ref valueIndex, meterValue, audioPresenceValue, beamReportValue);
		// Count is set only after SetupMeters has run, so it matches the Meter array that
		// SetupMeters leaves behind.
		meterValue.Count = (ushort)meterValue.Meter.Length;

		command.Add(meterValue);
		command.Add(audioPresenceValue);
		command.Add(beamReportValue);
		return (EErrorCode)code;
	}

	/// <summary>
	/// Property IDs Unknown and SmartPilotSlot3 return early, adding no command and leaving
	/// valueIndex unchanged. Otherwise one token is taken as the value, or an empty string if
	/// valueIndex is past the end, and valueIndex advances. When commandCount is 1, every remaining
	/// token is joined on with spaces: with valueIndex at "Front" in [..,"Front","Left"], the value
	/// becomes "Front Left" and valueIndex ends at vals.Count.
	/// </summary>
	private static EErrorCode GetDmCommandForSetValue
	(
		 List<string> vals
		,ref int valueIndex
		,List<ICmd> command
		,KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>> kvp
		,int commandCount
	)
	{
		EErrorCode code = EErrorCode.NoError;

		uint propertyID = kvp.Key.Item2;
		if(propertyID is (uint) Constants.PropertyName.Unknown
		  or (uint) Constants.PropertyName.SmartPilotSlot3) //beyond combo
		{
			return code;
		}

		CSetValueCmd propertyValue = new()
		{
			LocationID = kvp.Key.Item1,
			PropertyID = kvp.Key.Item2,
			SuccessStatus = true
		};

		string value = vals.Count > valueIndex ? vals[valueIndex] : string.Empty;
		valueIndex++;

		if(commandCount == 1)
		{
			while(valueIndex < vals.Count)
			{
				value += " " + vals[valueIndex++];
			}
		}

		// TweakData rewrites the raw text and converts it to the property's declared type.
		propertyValue.ObjectData = TweakData(kvp, value);
		command.Add(propertyValue);

		return code;
	}

	/// <summary>
	/// Adjusts the text according to the first mapped command word in kvp.Value[0]. It then
	/// converts the result with GetValueFromString, using the type that
	/// Constants.PropertyTypeMapping gives for the property ID.
	/// </summary>
	private static object TweakData(KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>,List<string>> kvp, string val)
	{		
		if (kvp.Value[0] == _SlvlCommand && val == "1")
		{
			val = $"{Convert.ToByte(val) + 1}"; //For some reason two different values are being sent SLVL and VOL
		}
		else if (kvp.Value[0] == _BwidthCommand)
		{
			// One is subtracted from the value, e.g. "3" becomes "2".
			val = $"{Convert.ToByte(val) - 1}";
		}
		else if (kvp.Value[0] == _BeamenableCommand)
		{
			// The token is read as hexadecimal, e.g. "1F" becomes "31".
			val = $"{Convert.ToUInt32(val, 16)}";
		}
		else if(kvp.Value[0] == _CbfzoneCommand)
		{
			val = $"{Convert.ToUInt32(val, 16)}";
		}
		else if (kvp.Value[0] == _PoeCommand)
		{
			// Maps the raw value to a level: 2, 4 and 8 become "1", "2" and "3", and anything else
			// becomes "0". A non-numeric value throws in Convert.ToByte.
			byte poe = Convert.ToByte(val);
			val = poe switch
			{
				2 => "1",
				4 => "2",
				8 => "3",
				_ => "0"
			};
		}

		return GetValueFromString(val, Constants.PropertyTypeMapping[kvp.Key.Item2]);
	}

	/// <summary>
	/// Adds an empty system file command only when vals[1] is "0"; in every other case it adds
	/// nothing and still returns NoError.
	/// </summary>
	private EErrorCode GetDMCommandForSetSystemFileCmd
	(
		List<string> vals
		,List<ICmd> command
		,KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>> kvp
	)
	{
		EErrorCode code = EErrorCode.NoError;

		CSetSystemFileCmd propertyValue = new();

		if(vals.Count >= 2 && vals[1] == "0")
		{
			command.Add(propertyValue);
		}
				
		return code;
	}

	private EErrorCode GetDmCommandForSetValueObjectPropertyCmd
	(
		List<string> vals
		,List<ICmd> command
		,KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>> kvp
	)
	{
		int code = 0;

		const string property = "ReferenceLocationID";

		CSetValueObjectPropertyCmd propertyValue = new()
			{
				LocationID = kvp.Key.Item1,
				PropertyName = property
			};

		// The token read sits right after the mapped command words. For example, with map words
		// ["REF","1"] (Count 2) and vals[2] = "3", it selects BMA360DanteSpeaker[2]; a value of 0
		// gives an empty location.
		int index = Convert.ToInt32(vals[kvp.Value.Count]); // current count of command and params is one higher than index
		CLocationID locationID = index == 0 ?
			new() : new(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[index - 1].LocationID);
		propertyValue.ObjectData = locationID;
						
		command.Add(propertyValue);
		return (EErrorCode)code;
	}

	private static EErrorCode GetDmCommandForSystemReset
	(
		List<string> vals
		,List<ICmd> command
		,KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>> kvp
	)
	{
		int status = 0;
		
		// All tokens are joined back together with single spaces.
		CSystemResetCmd propertyValue = new()
		{
			Message = string.Join(' ', vals),
			SuccessStatus = true
		};

		command.Add(propertyValue);
		return (EErrorCode)status;
	}

	#endregion Command Block Processors

	#region Device Command Processors

	/// <summary>
	/// Sends the mapped prefix followed by a zero type and a zero enable, in the order
	/// GetDmCommandForFilter reads them back. With no map entry, a location that has ID nodes sets
	/// ECMD_MAP_INVALID_VALUE. A location with no ID nodes leaves code as it was and sends nothing.
	/// The code is also returned.
	/// </summary>
	private EErrorCode Get360DCommandForClearFilter(CClearFilterCmd cmd, ref List<byte[]> command, ref EErrorCode code)
	{
		// Each filter's FILTERS line stands in the map under the PEQ, notch and pass kinds alike; a
		// clear (and a crossover) takes it from the PEQ key.
		Tuple<CLocationID, uint, Constants.EPayloadType, bool> id = new (cmd.LocationID, 0, Constants.EPayloadType.BmaFilterPeqDataId, false);
		// FirstOrDefault scans the whole map and returns a default pair with a null Key when
		// nothing matches, which is what the check below relies on.
		KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>> kvp = CmdMap.FirstOrDefault(x => x.Key.Equals(id));

		if(kvp.Key != null!)
		{
			cmd.Message = $"{string.Join(' ', kvp.Value)} 0 0{Environment.NewLine}";
			command.Add(Encoding.UTF8.GetBytes(cmd.Message));
		}
		else if(cmd.LocationID.IDNode.Length > 0)
		{
			code = EErrorCode.ECMD_MAP_INVALID_VALUE; //did not properly configure cmdMap
		}

		return code;
	}

	/// <summary>
	/// Uses the same PEQ-key lookup as the clear. It writes type, enable, frequency, slope and
	/// subtype, formatted with _Culture so decimals match what the parser expects. Unlike the
	/// clear, any failed lookup sets the error code.
	/// </summary>
	private void Get360DCommandForCrossoverFilter(CCrossoverFilterCmd cmd, ref List<byte[]> command, ref EErrorCode code)
	{
		Tuple<CLocationID, uint, Constants.EPayloadType, bool> id = new(cmd.LocationID, 0, Constants.EPayloadType.BmaFilterPeqDataId, false);
		KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>> kvp = CmdMap.FirstOrDefault(x => x.Key.Equals(id));

		if(kvp.Key != null)
		{
			cmd.Message = string.Create(_Culture, $"{string.Join(' ', kvp.Value)} {cmd.Type} {cmd.Enable} {cmd.Frequency} {cmd.Slope} {cmd.FilterSubType}{Environment.NewLine}");
			command.Add(Encoding.UTF8.GetBytes(cmd.Message));
		}
		else
		{
			code = EErrorCode.ECMD_MAP_INVALID_VALUE; //did not properly configure cmdMap
		}
	}

	/// <summary>
	/// X and Y are formatted with _Culture, the same culture GetDmCommandForCustomBeamCoord uses to
	/// parse them back.
	/// </summary>
	private void Get360DCommandForCustomBeamCoordCmd(CCustomBeamCoordCmd cmd, ref List<byte[]> command, ref EErrorCode code)
	{		
		Tuple<CLocationID, uint, Constants.EPayloadType, bool> id = new(cmd.LocationID, 0, Constants.EPayloadType.CUSTOM_BEAM_COORD, false);
		KeyValuePair<Tuple<CLocationID, uint, Constants.EPayloadType, bool>, List<string>> kvp = CmdMap.FirstOrDefault(x => x.Key.Equals(id));
		if(kvp.Key != null)
		{
			cmd.Message = string.Create(_Culture, $"{string.Join(' ', kvp.Value)} {cmd.X} {cmd.Y}{Environment.NewLine}");
			command.Add(Encoding.UTF8.GetBytes(cmd.Message));
		}
		else
		{
			code = EErrorCode.ECMD_MAP_INVALID_VALUE; //did not properly configure cmdMap
		}
	}

	/// <summary>
	/// Queues a fixed set of 32 lines and does not read cmd. There are four lines each of MUTE,
	/// GAIN, PAPOL and RXLABEL for channels 1 to 4, plus sixteen FILTERS lines, four for each
	/// channel.
	/// </summary>
	private static void Get360DCommandForAllocateAssetCmd(CAllocateAssetCmd cmd, ref List<byte[]> command)
	{
		//Mute 1-4
		command.Add(Encoding.UTF8.GetBytes($"MUTE 1 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"MUTE 2 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"MUTE 3 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"MUTE 4 S {Environment.NewLine}"));
		//GAIN 1-4
		command.Add(Encoding.UTF8.GetBytes($"GAIN 1 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"GAIN 2 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"GAIN 3 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"GAIN 4 S {Environment.NewLine}"));
		//POLARITY 1-4
		command.Add(Encoding.UTF8.GetBytes($"PAPOL 1 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"PAPOL 2 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"PAPOL 3 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"PAPOL 4 S {Environment.NewLine}"));
		//Filters 1-4
		command.Add(Encoding.UTF8.GetBytes($"FILTERS 1 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"FILTERS 1 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"FILTERS 1 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"FILTERS 1 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"FILTERS 2 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"FILTERS 2 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"FILTERS 2 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"FILTERS 2 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"FILTERS 3 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"FILTERS 3 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"FILTERS 3 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"FILTERS 3 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"FILTERS 4 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"FILTERS 4 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"FILTERS 4 S {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"FILTERS 4 S {Environment.NewLine}"));
		//Canned Labels
		command.Add(Encoding.UTF8.GetBytes($"RXLABEL 1 {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"RXLABEL 2 {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"RXLABEL 3 {Environment.NewLine}"));
		command.Add(Encoding.UTF8.GetBytes($"RXLABEL 4 {Environment.NewLine}"));
	}

	/// <summary>
	/// While the page count is still 0, only _NumsettingsCommand is sent so that the reply can set
	/// the count. After that, one line is sent per page: three pages give lines for 0, 1 and 2.
	/// Message collects them on one line, and code is never changed.
	/// </summary>
	private void Get360DCommandForGetLiveValues(CGetLiveValuesCmd cmd, ref List<byte[]> command, ref EErrorCode code)
	{
		if(_NumberOfSettingsPages == 0)
		{
			cmd.Message = $"{_NumsettingsCommand}{Environment.NewLine}";
			command.Add(Encoding.ASCII.GetBytes(cmd.Message));
		}
		else
		{
			cmd.Message = string.Empty;
			for(int index = 0; index < _NumberOfSettingsPages; index++)
			{
				cmd.Message += $"{_SettingsCommand} {index} ";
				command.Add(Encoding.ASCII.GetBytes($"{_SettingsCommand} {index}{Environment.NewLine}"));
			}
		}
	}

	/// <summary>
	/// Sends _StatusCommand on its own line and always reports NoError.
	/// </summary>
	private static void Get360DCommandForHeartBeatCmd(CHeartBeatCmd cmd, ref List<byte[]> command, ref EErrorCode code)
	{
		cmd.Message = $"{_StatusCommand}{Environment.NewLine}";
		command.Add(Encoding.ASCII.GetBytes($"{_StatusCommand}{Environment.NewLine}"));
		code = EErrorCode.NoError;
	}

	#endregion Device Command Processors
}
