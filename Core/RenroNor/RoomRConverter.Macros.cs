/*
 * Turns room-design data into converter output: pushes a shared glink channel onto converted
 * microphone records, hands out glink numbers, turns stored macro commands into text lines, builds
 * divider-state strings and default-preset ROOM commands, and runs the file writers. Glink numbers
 * come from _GLinkAssignmentReferenceMapping together with the running counter _GLinkIndex, so
 * repeated requests for one endpoint/sepn pair get the same value. Macro lines collect in _Macros
 * by macro name. The per-type microphone collections are looked up by configuration name and must
 * already hold the converted records before channels are updated.
 */
using DmsProtocol_V1;
using Common;
using System;
using System.Collections.Generic;
using EPATimpProtocol_V8;
using System.Linq;
using System.Xml.Linq;
using C1Logger;

namespace RenroNor
{
	partial class RoomRConverter
	{
		/// <summary>
		/// Looks only at Kernel.PhysicalRooms[0]. Microphones of six kinds whose
		/// ReferenceLocationID equals vrefLocId get glink written into the EBUSS channel field of
		/// their converted record. The record is found by sepn in the matching per-type collection
		/// for configName, and microphones with no record are skipped.
		/// </summary>
		void UpdateChannelsUsingVirtualReference(CLocationID vrefLocId, string configName, ushort glink)
		{
			foreach (var subroom in Kernel.PhysicalRooms[0].Subrooms)
			{
				// Only the first configuration with this name in each subroom is used; subrooms
				// without one are passed over.
				var config = subroom.Configurations.FirstOrDefault(x => x.Name == configName);

				if (config != null)
				{
					foreach (var mic in config
						.Microphones
						.Where(x => x.ReferenceLocationID == vrefLocId)
						.ToList())
					{
						// The converted records are keyed by sepn, not by room location, so each
						// microphone's location is mapped first.
						var sepn = E2RCommon.GetSepnFromRoomLocationID(mic.RoomLocationID, Kernel, VTable);
						var timp = _Microphones[configName].FirstOrDefault(x => x.ID == sepn);

						if (timp != null)
						{
							timp.TIMP013MicrophoneEBUSS.EBUSS_CHAN = glink;
						}

					}

					foreach (var mic in config
						.StandardMicrophones
						.Where(x => x.ReferenceLocationID == vrefLocId)
						.ToList())
					{
						var sepn = E2RCommon.GetSepnFromRoomLocationID(mic.RoomLocationID, Kernel, VTable);
						var timp = _SRMicrophones[configName].FirstOrDefault(x => x.ID == sepn);

						if (timp != null)
						{
							timp.TIMP018SRMicrophoneEBUSS.TIMP018SRMicrophoneEBUSS_EBUSS_CHAN = glink;
						}
					}

					foreach (var mic in config
						.BMA2Microphones
						.Where(x => x.ReferenceLocationID == vrefLocId)
						.ToList())
					{
						var sepn = E2RCommon.GetSepnFromRoomLocationID(mic.RoomLocationID, Kernel, VTable);
						var timp = _Bma2Microphones[configName].FirstOrDefault(x => x.ID == sepn);

						if (timp != null)
						{
							timp.TIMP013Beamforming_MicEBUSS.TIMP013Beamforming_MicEBUSS_EBUSS_CHAN = glink;
						}
					}

					foreach (var mic in config
						.BMACTMicrophones
						.Where(x => x.ReferenceLocationID == vrefLocId)
						.ToList())
					{
						var sepn = E2RCommon.GetSepnFromRoomLocationID(mic.RoomLocationID, Kernel, VTable);
						var timp = _BmaCTMicrophones[configName].FirstOrDefault(x => x.ID == sepn);

						if (timp != null)
						{
							timp.TIMP013CT_Beamforming_MicEBUSS.TIMP013CT_Beamforming_MicEBUSS_EBUSS_CHAN = glink;
						}
					}

					foreach (var mic in config
						.BMACTHMicrophones
						.Where(x => x.ReferenceLocationID == vrefLocId)
						.ToList())
					{
						var sepn = E2RCommon.GetSepnFromRoomLocationID(mic.RoomLocationID, Kernel, VTable);
						var timp = _BmaCTHMicrophones[configName].FirstOrDefault(x => x.ID == sepn);

						if (timp != null)
						{
							timp.HUD001CTH_Beamforming_MicEBUSS.HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN = glink;
						}
					}

					foreach (var mic in config
						.BMA360Microphones
						.Where(x => x.ReferenceLocationID == vrefLocId)
						.ToList())
					{
						var sepn = E2RCommon.GetSepnFromRoomLocationID(mic.RoomLocationID, Kernel, VTable);
						var timp = _Bma360Microphones[configName].FirstOrDefault(x => x.ID == sepn);

						if (timp != null)
						{
							timp.TIMP013Bma360_MicEBUSS.TIMP013Bma360_MicEBUSS_EBUSS_CHAN = glink;
						}
					}

					foreach (var mic in config
						.HuddleMicrophone
						.Where(x => x.ReferenceLocationID == vrefLocId)
						.ToList())
					{
						var sepn = E2RCommon.GetSepnFromRoomLocationID(mic.RoomLocationID, Kernel, VTable);
						var timp = _HuddleMics[configName].FirstOrDefault(x => x.ID == sepn);

						if (timp != null)
						{
							timp.HUD001HMicrophoneEBUSS.HUD001HMicrophoneEBUSS_EBUSS_CHAN = glink;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the cached glink for the (ept, sepn) pair, or takes the current _GLinkIndex and
		/// advances it. Example: with _GLinkIndex at 5, the first call for (3, 12) stores and
		/// returns 5 and leaves the counter at 6; later calls for (3, 12) return 5 without changing
		/// it.
		/// </summary>
		ushort GetGLinkForReference(ushort ept, decimal sepn, string name)
		{
			ushort glink;
			// sepn is converted with Convert.ToUInt32, which rounds a fractional decimal and
			// throws OverflowException for negative values or values above uint.MaxValue.
			var v = new Tuple<ushort, uint>(ept, Convert.ToUInt32(sepn));
			var refCache = _GLinkAssignmentReferenceMapping;

			if (refCache.ContainsKey(v))
			{
				glink = refCache[v];
			}
			else
			{
				// Each new assignment is reported at Info level through LogAndThrow before the
				// counter moves.
				E2RCommon.LogAndThrow(ELogLevels.Info, $"adding glink {_GLinkIndex} for {name}");
				glink = _GLinkIndex++;
				refCache.Add(v, glink);
			}

			return glink;
		}

		/// <summary>
		/// Reads device property 108 as a string, starting at the given location and then at each
		/// shorter prefix of its IDNode path. For a path a/b/c whose value is set only on a, it
		/// queries a/b/c, then a/b, then a. The result is null if no level on the path holds a
		/// string.
		/// </summary>
		string GetSerialNumberFromParent(CLocationID locationID, CKernel kernel)
		{
			var deepCopyLocationID = new CLocationID(locationID);
			var serialNum = kernel.DeviceProperties.GetValue(deepCopyLocationID, 108) as string;

			while (serialNum == null && deepCopyLocationID.IDNode.Length > 0)
			{
				var ids = deepCopyLocationID.IDNode;
				// Array.Resize places a shorter copy in ids, and that copy is then assigned to the
				// new location object.
				Array.Resize(ref ids, ids.Length - 1);
				deepCopyLocationID.IDNode = ids;
				serialNum = kernel.DeviceProperties.GetValue(deepCopyLocationID, 108) as string;
			}

			return serialNum;
		}

		/// <summary>
		/// Builds the text lines for every macro. An exception stops the rest of that macro's
		/// commands, but the lines already built are still stored. Progress is reported only when
		/// the final status is true.
		/// </summary>
		bool ParseMacros(CMacro[] macros)
		{
			bool status = true;

			foreach (CMacro macro in macros)
			{
				var commands = new List<string>();

				try
				{
					foreach (CCommand command in macro.Commands)
					{
						var xml = XElement.Parse(command.XmlString);
						// A stored command is wrapped in a root element (<Command>); the command is its first
						// node, named after its class without the leading "C".
						dynamic pkt = PelreTix.C1Packet.GetObjectFromElementName("C" + (xml.FirstNode as XElement).Name.LocalName);
						pkt.FromXml(xml.FirstNode as XElement);
						// A route line (the editor's set route) is stored as its crosspoint alone; it goes out as that crosspoint's matrix line.
						if (pkt is CCrosspoint) pkt = new CMatrixCmd { Crosspoint = pkt };

						string macroString = string.Empty;
						// GetMacroString fills macroString by reference. An empty string means the
						// command adds no line, and such lines are not stored.
						status = GetMacroString(pkt, ref macroString);

						if (status)
						{
							if (macroString != string.Empty)
							{
								commands.Add(macroString);
							}
						}
						else
						{
							status = false;
						}
					}
				}
				catch (Exception ex)
				{
					E2RCommon.LogAndThrow(ELogLevels.Critical, $"Threw exception {ex.Message}");
					status = false;
				}

				// When two macros share a name, only the first one's lines are kept.
				if (!_Macros.ContainsKey(macro.Name))
				{
					_Macros.Add(macro.Name, commands);
				}
			}

			if (status)
			{
				SendConvertToCsvProgress(EErrorCode.NoError);
			}
			return status;
		}

		/// <summary>
		/// Gives one comma-separated entry per divider for the room whose last IDNode ObjectID is
		/// roomId. Example with three dividers, the room right of divider 0 and left of divider 2:
		/// both become "1", and divider 1, lying between the two ones, becomes "0", giving "1,0,1".
		/// If instead the room is only left of divider 0, the result is "1,X,X".
		/// </summary>
		string GetDividerStates(CPhysicalRoom room, uint roomId, bool isAtomicSubroom)
		{
			var states = new string[room.Dividers.Length];
			// An entry stays null for any divider that does not border the room.
			var hasRef = new Tuple<uint, bool?, bool?>[room.Dividers.Length];
			int numOfOnes = 0;

			for (int i = 0; i < room.Dividers.Length; i++)
			{
				bool? left = null;
				bool? right = null;

				if (room.Dividers[i].LeftSubroomLocationID
					.FirstOrDefault(x => x.IDNode[x.IDNode.Length - 1].ObjectID == roomId) != null)
				{
					left = true;
					hasRef[i] = new Tuple<uint, bool?, bool?>(room.Dividers[i].ObjectIndex, left, right);
				}
				if (room.Dividers[i].RightSubroomLocationID
					.FirstOrDefault(x => x.IDNode[x.IDNode.Length - 1].ObjectID == roomId) != null)
				{
					right = true;
					hasRef[i] = new Tuple<uint, bool?, bool?>(room.Dividers[i].ObjectIndex, left, right);
				}
			}

			// A left-side match marks every still-unset later divider "X", and a right-side match
			// marks every still-unset earlier one. Any divider the room borders is set to "1",
			// even if an earlier step had set it to "X".
			for (int i = 0; i < hasRef.Length; i++)
			{
				if (hasRef[i] != null)
				{
					if (hasRef[i].Item2 == true)
					{
						states[i] = "1";
						numOfOnes++;
						for (int j = i + 1; j < states.Length; j++)
						{
							if (states[j] == null)
							{
								states[j] = "X";
							}
						}
					}

					if (hasRef[i].Item3 == true)
					{
						states[i] = "1";
						numOfOnes++;
						for (int j = i - 1; j >= 0; j--)
						{
							if (states[j] == null)
							{
								states[j] = "X";
							}
						}
					}
				}
			}
			// Unset slots become "X" for an atomic subroom. Otherwise they become "0" when there
			// is at most one "1" or the slot lies between the first two ones, and "X" in any other
			// case.
			for (int i = 0; i < states.Length; i++)
			{
				if (states[i] == null)
				{
					if (!isAtomicSubroom)
					{
						if (numOfOnes <= 1 || IsInbetweenOnes(states, i))
						{
							states[i] = "0";
						}
						else
						{
							states[i] = "X";
						}
					}
					else
					{
						states[i] = "X";
					}
				}
			}
			return string.Join(',', states);
		}

		/// <summary>
		/// Returns true only when the slot at index is still null and lies after the first "1" and
		/// before the second. A slot that already holds "0" or "X" never qualifies.
		/// </summary>
		bool IsInbetweenOnes(string[] vals, int index)
		{
			bool retVal = false;
			bool foundFirstOne = false;
			bool foundSecondOne = false;

			for (int i = 0; i < vals.Length; i++)
			{
				if (vals[i] == "1")
				{
					if (!foundFirstOne)
					{
						foundFirstOne = true;
					}
					else if (!foundSecondOne)
					{
						foundSecondOne = true;
					}
				}
				else if (vals[i] == null)
				{
					if (foundFirstOne && !foundSecondOne)
					{
						if (i == index)
						{
							retVal = true;
						}
					}
				}
			}
			return retVal;
		}

		/// <summary>
		/// For each available subroom, the first configuration whose ObjectIndex equals
		/// DefaultConfigID adds one ROOM command to cmds with option 7, the room number, the
		/// subroom name and the configuration name. A subroom with no matching configuration adds
		/// nothing.
		/// </summary>
		void GetDefaultPresets(uint roomID, CSubroom[] subrooms, ref List<CROOMCmd> cmds)
		{
			foreach (var r in subrooms)
			{
				if (r.IsAvailable)
				{
					foreach (var c in r.Configurations)
					{
						if (c.ObjectIndex == r.DefaultConfigID)
						{
							var roomCmd = new CROOMCmd();
							{
								roomCmd.ROOM.ROOM_MSG = string.Empty;
								// Each length field is read from its string after that string is
								// set, so empty strings give 0.
								roomCmd.ROOM.ROOM_MSGL = roomCmd.ROOM.ROOM_MSG.Length;
								roomCmd.ROOM.ROOM_OPT = 7;
								roomCmd.ROOM.ROOM_RN = roomID;
								roomCmd.ROOM.ROOM_V1 = r.Name;
								roomCmd.ROOM.ROOM_V1L = roomCmd.ROOM.ROOM_V1.Length;
								roomCmd.ROOM.ROOM_V2 = c.Name;
								roomCmd.ROOM.ROOM_V2L = roomCmd.ROOM.ROOM_V2.Length;
								roomCmd.ROOM.ROOM_V3 = string.Empty;
								roomCmd.ROOM.ROOM_V3L = roomCmd.ROOM.ROOM_V3.Length;
								roomCmd.ROOM.ROOM_V4 = string.Empty;
								roomCmd.ROOM.ROOM_V4L = roomCmd.ROOM.ROOM_V4.Length;
							}
							cmds.Add(roomCmd);

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs the writers in a fixed order and stops at the first one that returns false; the
		/// writers before it have already run. Progress is reported only if every writer succeeds.
		/// </summary>
		bool WriteDataToFiles()
		{
			bool status = WriteStackToFile();

			if (status)
			{
				status = WriteVoipSettingsToFile();
			}

			if (status)
			{
				status = WriteVoipMediaToFile();
			}

			if (status)
			{
				status = WriteVoipDialplanToFile();
			}

			if (status)
			{
				status = WriteBoxDevsToFile();
			}

			if (status)
			{
				status = WriteVBoxTableToFile();
			}

			if (status)
			{
				status = WriteCrosspointsToFile();
			}

			if (status)
			{
				status = WriteEndPointsToFile();
			}

			if (status)
			{
				status = WriteGroupsToFile();
			}

			if (status)
			{
				status = WriteGatingGroupsToFile();
			}

			if (status)
			{
				status = WriteGPIOEndPointsToFile();
			}

			if (status)
			{
				status = WriteGpioEventsToFile();
			}

			if (status)
			{
				status = WriteMacrosToFile();
			}

			if (status)
			{
				status = WriteConfigPresetMacros();
			}

			if (status)
			{
				status = WriteCustomEvents();
			}

			if (status)
			{
				status = WriteTimedEvents();
			}

			if (status)
			{
				status = WriteGlinkMapping();
			}

			if (status)
			{
				status = WriteDividerGpioAssignment();
			}

			if (status)
			{
				status = WriteRoomSettingsToFile();
			}

			if (status)
			{
				status = WriteRoomDividerStateToFile();
			}

			if (status)
			{
				status = WriteBaselinePropertiesToFile();
			}

			if (status)
			{
				status = WriteGlobalAllocationTableToFile();
			}

			if (status)
			{
				status = WriteMasterFileToFile();
			}

			if (status)
			{
				SendConvertToCsvProgress(EErrorCode.NoError);
			}

			return status;
		}
	}
}
