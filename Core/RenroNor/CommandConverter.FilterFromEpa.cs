/*
 * Converts an incoming EPA FILTER command payload into the matching DataModel filter command.
 * GetDMForFILTERCmd decodes the payload, picks a command class from the filter type and passes it
 * to one of seven CopyEPACmdToDMCmd overloads, which resolve where the filter lives and copy the
 * fields that class needs. A filter is addressed either by endpoint type and number or, when both
 * are zero, by group name; ConvertGroupNameToSystemNumbering turns the name into an endpoint type,
 * and the location is found among active subrooms and configurations. Numbered filters go through
 * GetDMLocationIdFromEPA, which reverse-looks-up the property map and fills the location ID's
 * nodes with device DID, PLINK index and channel.
 */
using System;
using System.Linq;
using C1Logger;
using DmsCommand = DmsProtocol_V1.ICmd;
using DataModel = DmsProtocol_V1.CKernel;
using OEPA = EPATimpProtocol_V8;
using DmsProtocol_V1;
using char_t = System.Char;
using EPATimp2RoomR_V9;
using static DmsProtocol_V1.Constants;
using static RenroNor.EPPT2RoomRCommon;

namespace RenroNor
{
	public partial class CommandConverter
	{
		/// <summary>
		/// This function builds a DataModel DSP0_FILTER Command from the EPA FILTER Command Payload.
		/// </summary>
		/// <param name="packet">eparcv8Packet</param>
		/// <param name="irobj">out DMS Command to be build</param>
		/// <param name="vtable"> virtual table passed in</param>
		/// <param name="commandNotSupported"> Specifies whether the command is supported in DMG or not</param>
		/// <returns>true if DMS Command built successfully otherwise false.</returns>
		private bool GetDMForFILTERCmd(CommPacketStruct packet, out ICmd irobj, CVTable vtable, out bool commandNotSupported)
		{
			// Both outputs are cleared first, so the unknown-type path and any failed copy leave
			// irobj null.
			commandNotSupported = false;
			irobj = null;
			var rslt = false;
			OEPA.CFILTERCmd eobj = new OEPA.CFILTERCmd();
			// The decoded payload fills eobj.FILTER, and every field read below comes from it.
			eobj.SetEPACommandPayload(packet.PayloadData);

			// The filter type goes through Convert.ToByte before the enum cast, so a value above
			// 255 makes the conversion throw OverflowException instead of reaching the default
			// case.
			EFilterTypes EPAType = (EFilterTypes)Convert.ToByte(eobj.FILTER.FILTER_FT);
			switch (EPAType)
			{
				// AllPass and LowPass fall through to HighPass, so all three build a pass-filter
				// command whose Type field keeps the actual kind.
				case EFilterTypes.AllPass:

				case EFilterTypes.LowPass:

				case EFilterTypes.HighPass:

					CPassFilterCmd crobj = new CPassFilterCmd();
					rslt = CopyEPACmdToDMCmd(eobj, ref crobj, vtable, out commandNotSupported);
					// SuccessStatus is set from the packet even when the copy failed, but the
					// object is only exposed through irobj when rslt is true; every case below
					// repeats this pattern.
					crobj.SuccessStatus = packet.Status == 1;
					if (rslt)
					{
						irobj = crobj;
					}

					break;

				// The three crossover kinds share one class and are told apart by the Type, Slope
				// and FilterSubType the overload copies.
				case EFilterTypes.BesselCrossover:
				case EFilterTypes.ButterworthCrossover:
				case EFilterTypes.LinkwitzRileyCrossover:

					CCrossoverFilterCmd crossoverObj = new CCrossoverFilterCmd();
					rslt = CopyEPACmdToDMCmd(eobj, ref crossoverObj, vtable, out commandNotSupported);
					crossoverObj.SuccessStatus = packet.Status == 1;
					if (rslt)
					{
						irobj = crossoverObj;
					}

					break;

				case EFilterTypes.CDHorn:

					// The horn overload copies frequency and enable but no Type, since the class
					// alone marks the kind.
					CHornFilterCmd hornObj = new CHornFilterCmd();
					rslt = CopyEPACmdToDMCmd(eobj, ref hornObj, vtable, out commandNotSupported);
					hornObj.SuccessStatus = packet.Status == 1;
					if (rslt)
					{
						irobj = hornObj;
					}

					break;

				case EFilterTypes.LowShelving:
				case EFilterTypes.HighShelving:

					CShelvingFilterCmd shelveObj = new CShelvingFilterCmd();
					rslt = CopyEPACmdToDMCmd(eobj, ref shelveObj, vtable, out commandNotSupported);
					shelveObj.SuccessStatus = packet.Status == 1;
					if (rslt)
					{
						irobj = shelveObj;
					}

					break;


				case EFilterTypes.Notch:

					CNotchFilterCmd notchObj = new CNotchFilterCmd();
					rslt = CopyEPACmdToDMCmd(eobj, ref notchObj, vtable, out commandNotSupported);
					notchObj.SuccessStatus = packet.Status == 1;
					if (rslt)
					{
						irobj = notchObj;
					}

					break;

				case EFilterTypes.PEQ:

					CPeqFilterCmd peqObj = new CPeqFilterCmd();
					rslt = CopyEPACmdToDMCmd(eobj, ref peqObj, vtable, out commandNotSupported);
					peqObj.SuccessStatus = packet.Status == 1;
					if (rslt)
					{
						irobj = peqObj;
					}

					break;

				// None maps to a clear command, which carries only the message and the resolved
				// location.
				case EFilterTypes.None:

					CClearFilterCmd clearObj = new CClearFilterCmd();
					rslt = CopyEPACmdToDMCmd(eobj, ref clearObj, vtable, out commandNotSupported);
					clearObj.SuccessStatus = packet.Status == 1;
					if (rslt)
					{
						irobj = clearObj;
					}

					break;

				default:
					// Any value not listed is logged and returns false with irobj still null.
					E2RCommon.LogAndThrow(ELogLevels.Error, $"EFilterTypes {EPAType} not implemented", false);
					rslt = false;
					break;
			}
			return rslt;
		}

		//Building common properties for all FILTER Types
		private bool CopyEPACmdToDMCmd(OEPA.CFILTERCmd eobj, ref CPassFilterCmd robj, CVTable vtable, out bool commandNotSupported)
		{
			commandNotSupported = false;
			// The message is copied before any lookup, so it is set even when the method later
			// returns false.
			robj.Message = eobj.FILTER.FILTER_MSG;
			var groupNameIncluded = false;

			// Zero endpoint type and zero endpoint number together mean the filter is addressed by
			// group name; the conversion must run first because it rewrites EPT and EPN, which the
			// block number and system-numbering lookup below read.
			if (eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
			{
				ConvertGroupNameToSystemNumbering(ref eobj);
				groupNameIncluded = true;
			}
			//Convert filter number to index. ex. Filter 1 is block number 2 and filter 2 is block number 3.
			uint blockIndex = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
			// Item2 of the system-numbering tuple becomes the first element of the property-map
			// key, followed by the block index and a fixed 1; GetDMLocationIdFromEPA later uses
			// Item1 as the device DID and Item3 as the channel number.
			System.Tuple<byte, ushort, ushort> sysObjId = GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
			System.Tuple<uint, uint, uint> epObjKey = new System.Tuple<uint, uint, uint>(sysObjId.Item2, blockIndex, 1);


			if (groupNameIncluded)
			{
				// The group location is found by name in active subrooms and configurations only,
				// like the search used for the numbering.
				robj.RoomLocationID = GetLocationIDFromGroupName(eobj.FILTER.FILTER_GN);
				robj.GroupName = eobj.FILTER.FILTER_GN;
			}
			else
			{
				CLocationID lid = GetDMLocationIdFromEPA(vtable, sysObjId, epObjKey);
				// Only the first physical room is searched, and the location must resolve to a
				// CFilter there; the command then takes that object's own RoomLocationID rather
				// than the computed one.
				CFilter tobj = Kernel.PhysicalRooms[0].GetObject(lid) as CFilter;
				if (tobj == null)
				{
					return false;
				}
				robj.RoomLocationID = tobj.RoomLocationID;
			}


			// This catches the group-name path, where no active group with that name was found.
			if (robj.RoomLocationID == null)
			{
				return false;
			}

			// The pass command takes the type as sent, so LowPass and HighPass stay
			// distinguishable inside one class.
			robj.Type = Convert.ToUInt16(eobj.FILTER.FILTER_FT);
			robj.Frequency = Convert.ToDecimal(eobj.FILTER.FILTER_FCY);
			robj.Enable = Convert.ToByte(eobj.FILTER.FILTER_FE);
			return true;
		}

		//Building common properties for all crossover FILTER Types
		private bool CopyEPACmdToDMCmd(OEPA.CFILTERCmd eobj, ref CCrossoverFilterCmd robj, CVTable vtable, out bool commandNotSupported)
		{
			commandNotSupported = false;
			robj.Message = eobj.FILTER.FILTER_MSG;
			var groupNameIncluded = false;

			if (eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
			{
				ConvertGroupNameToSystemNumbering(ref eobj);
				groupNameIncluded = true;
			}
			//Convert filter number to index
			uint blockIndex = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
			System.Tuple<byte, ushort, ushort> sysObjId = GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
			System.Tuple<uint, uint, uint> epObjKey = new System.Tuple<uint, uint, uint>(sysObjId.Item2, blockIndex, 1);


			if (groupNameIncluded)
			{
				robj.RoomLocationID = GetLocationIDFromGroupName(eobj.FILTER.FILTER_GN);
				robj.GroupName = eobj.FILTER.FILTER_GN;
			}
			else
			{
				CLocationID lid = GetDMLocationIdFromEPA(vtable, sysObjId, epObjKey);
				CFilter tobj = Kernel.PhysicalRooms[0].GetObject(lid) as CFilter;
				if (tobj == null)
				{
					return false;
				}
				robj.RoomLocationID = tobj.RoomLocationID;
			}


			if (robj.RoomLocationID == null)
			{
				return false;
			}

			robj.Type = Convert.ToUInt16(eobj.FILTER.FILTER_FT);
			robj.Frequency = Convert.ToDecimal(eobj.FILTER.FILTER_FCY);
			// Crossovers add slope and sub type to the pass fields.
			robj.Slope = Convert.ToDecimal(eobj.FILTER.FILTER_SLOPE);
			robj.FilterSubType = Convert.ToUInt16(eobj.FILTER.FILTER_SFT);
			robj.Enable = Convert.ToByte(eobj.FILTER.FILTER_FE);
			return true;
		}

		//Building common properties for all Horn FILTER Types
		private bool CopyEPACmdToDMCmd(OEPA.CFILTERCmd eobj, ref CHornFilterCmd robj, CVTable vtable, out bool commandNotSupported)
		{
			commandNotSupported = false;
			robj.Message = eobj.FILTER.FILTER_MSG;
			var groupNameIncluded = false;

			if (eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
			{
				ConvertGroupNameToSystemNumbering(ref eobj);
				groupNameIncluded = true;
			}
			//Convert filter number to index
			uint blockIndex = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
			System.Tuple<byte, ushort, ushort> sysObjId = GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
			System.Tuple<uint, uint, uint> epObjKey = new System.Tuple<uint, uint, uint>(sysObjId.Item2, blockIndex, 1);



			if (groupNameIncluded)
			{
				robj.RoomLocationID = GetLocationIDFromGroupName(eobj.FILTER.FILTER_GN);
				robj.GroupName = eobj.FILTER.FILTER_GN;
			}
			else
			{
				CLocationID lid = GetDMLocationIdFromEPA(vtable, sysObjId, epObjKey);
				CFilter tobj = Kernel.PhysicalRooms[0].GetObject(lid) as CFilter;
				if (tobj == null)
				{
					return false;
				}
				robj.RoomLocationID = tobj.RoomLocationID;
			}


			if (robj.RoomLocationID == null)
			{
				return false;
			}

			// Unlike the pass and shelving overloads, no Type is copied here.
			robj.Frequency = Convert.ToDecimal(eobj.FILTER.FILTER_FCY);
			robj.Enable = Convert.ToByte(eobj.FILTER.FILTER_FE);
			return true;
		}

		//Building common properties for all Shelving FILTER Types
		private bool CopyEPACmdToDMCmd(OEPA.CFILTERCmd eobj, ref CShelvingFilterCmd robj, CVTable vtable, out bool commandNotSupported)
		{
			commandNotSupported = false;
			robj.Message = eobj.FILTER.FILTER_MSG;
			var groupNameIncluded = false;

			if (eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
			{
				ConvertGroupNameToSystemNumbering(ref eobj);
				groupNameIncluded = true;
			}
			//Convert filter number to index
			uint blockIndex = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
			System.Tuple<byte, ushort, ushort> sysObjId = GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
			System.Tuple<uint, uint, uint> epObjKey = new System.Tuple<uint, uint, uint>(sysObjId.Item2, blockIndex, 1);



			if (groupNameIncluded)
			{
				robj.RoomLocationID = GetLocationIDFromGroupName(eobj.FILTER.FILTER_GN);
				robj.GroupName = eobj.FILTER.FILTER_GN;
			}
			else
			{
				CLocationID lid = GetDMLocationIdFromEPA(vtable, sysObjId, epObjKey);
				CFilter tobj = Kernel.PhysicalRooms[0].GetObject(lid) as CFilter;
				if (tobj == null)
				{
					return false;
				}
				robj.RoomLocationID = tobj.RoomLocationID;
			}


			if (robj.RoomLocationID == null)
			{
				return false;
			}

			robj.Type = Convert.ToUInt16(eobj.FILTER.FILTER_FT);
			robj.Frequency = Convert.ToDecimal(eobj.FILTER.FILTER_FCY);
			// Shelving adds gain to the pass fields.
			robj.FilterGain = Convert.ToDecimal(eobj.FILTER.FILTER_GAIN);
			robj.Enable = Convert.ToByte(eobj.FILTER.FILTER_FE);
			return true;
		}

		//Building common properties for all Notch FILTER Types
		private bool CopyEPACmdToDMCmd(OEPA.CFILTERCmd eobj, ref CNotchFilterCmd robj, CVTable vtable, out bool commandNotSupported)
		{
			commandNotSupported = false;
			robj.Message = eobj.FILTER.FILTER_MSG;
			var groupNameIncluded = false;

			if (eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
			{
				ConvertGroupNameToSystemNumbering(ref eobj);
				groupNameIncluded = true;
			}
			//Convert filter number to index
			uint blockIndex = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
			System.Tuple<byte, ushort, ushort> sysObjId = GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
			System.Tuple<uint, uint, uint> epObjKey = new System.Tuple<uint, uint, uint>(sysObjId.Item2, blockIndex, 1);



			if (groupNameIncluded)
			{
				robj.RoomLocationID = GetLocationIDFromGroupName(eobj.FILTER.FILTER_GN);
				robj.GroupName = eobj.FILTER.FILTER_GN;
			}
			else
			{
				CLocationID lid = GetDMLocationIdFromEPA(vtable, sysObjId, epObjKey);
				CFilter tobj = Kernel.PhysicalRooms[0].GetObject(lid) as CFilter;
				if (tobj == null)
				{
					return false;
				}
				robj.RoomLocationID = tobj.RoomLocationID;
			}


			if (robj.RoomLocationID == null)
			{
				return false;
			}

			robj.Frequency = Convert.ToDecimal(eobj.FILTER.FILTER_FCY);
			// Notch adds bandwidth but has no gain or Type.
			robj.Bandwidth = Convert.ToDecimal(eobj.FILTER.FILTER_BW);
			robj.Enable = Convert.ToByte(eobj.FILTER.FILTER_FE);
			return true;
		}

		//Building common properties for all Peq FILTER Types
		private bool CopyEPACmdToDMCmd(OEPA.CFILTERCmd eobj, ref CPeqFilterCmd robj, CVTable vtable, out bool commandNotSupported)
		{
			commandNotSupported = false;
			robj.Message = eobj.FILTER.FILTER_MSG;
			var groupNameIncluded = false;

			if (eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
			{
				ConvertGroupNameToSystemNumbering(ref eobj);
				groupNameIncluded = true;
			}
			//Convert filter number to index
			uint blockIndex = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
			System.Tuple<byte, ushort, ushort> sysObjId = GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
			System.Tuple<uint, uint, uint> epObjKey = new System.Tuple<uint, uint, uint>(sysObjId.Item2, blockIndex, 1);



			if (groupNameIncluded)
			{
				robj.RoomLocationID = GetLocationIDFromGroupName(eobj.FILTER.FILTER_GN);
				robj.GroupName = eobj.FILTER.FILTER_GN;
			}
			else
			{
				CLocationID lid = GetDMLocationIdFromEPA(vtable, sysObjId, epObjKey);
				CFilter tobj = Kernel.PhysicalRooms[0].GetObject(lid) as CFilter;
				if (tobj == null)
				{
					return false;
				}
				robj.RoomLocationID = tobj.RoomLocationID;
			}


			if (robj.RoomLocationID == null)
			{
				return false;
			}

			robj.Frequency = Convert.ToDecimal(eobj.FILTER.FILTER_FCY);
			// PEQ carries frequency, gain and bandwidth but no Type.
			robj.FilterGain = Convert.ToDecimal(eobj.FILTER.FILTER_GAIN);
			robj.Bandwidth = Convert.ToDecimal(eobj.FILTER.FILTER_BW);
			robj.Enable = Convert.ToByte(eobj.FILTER.FILTER_FE);
			return true;
		}

		//Building common properties for all Clear FILTER Types
		private bool CopyEPACmdToDMCmd(OEPA.CFILTERCmd eobj, ref CClearFilterCmd robj, CVTable vtable, out bool commandNotSupported)
		{
			commandNotSupported = false;
			robj.Message = eobj.FILTER.FILTER_MSG;
			var groupNameIncluded = false;

			if (eobj.FILTER.FILTER_EPT == 0 && eobj.FILTER.FILTER_EPN == 0)
			{
				ConvertGroupNameToSystemNumbering(ref eobj);
				groupNameIncluded = true;
			}
			//Convert filter number to index
			uint blockIndex = GetFilterBlockNumber(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_FN);
			System.Tuple<byte, ushort, ushort> sysObjId = GetEPDataFromSystemNumbering(eobj.FILTER.FILTER_EPT, eobj.FILTER.FILTER_EPN);
			System.Tuple<uint, uint, uint> epObjKey = new System.Tuple<uint, uint, uint>(sysObjId.Item2, blockIndex, 1);



			if (groupNameIncluded)
			{
				robj.RoomLocationID = GetLocationIDFromGroupName(eobj.FILTER.FILTER_GN);
				robj.GroupName = eobj.FILTER.FILTER_GN;
			}
			else
			{
				CLocationID lid = GetDMLocationIdFromEPA(vtable, sysObjId, epObjKey);
				CFilter tobj = Kernel.PhysicalRooms[0].GetObject(lid) as CFilter;
				if (tobj == null)
				{
					return false;
				}
				robj.RoomLocationID = tobj.RoomLocationID;
			}


			if (robj.RoomLocationID == null)
			{
				return false;
			}
			// A clear command needs no filter parameters, so success only depends on finding the
			// location.
			return true;
		}

		private CLocationID GetLocationIDFromGroupName(string name)
		{
			// Only the first physical room is scanned, while GetActiveGroupByName scans every
			// room, so a group found there by name may still have no location here.
			foreach (var sr in Kernel.PhysicalRooms[0].Subrooms)
			{
				foreach (var cfg in sr.Configurations)
				{
					// Inactive subrooms and configurations are skipped, and the first matching
					// name wins when names repeat; returning null makes the calling overload fail.
					if (!sr.IsActive || !cfg.IsActive) continue;
					var grpFound = cfg.Groups.FirstOrDefault(x => x.Name == name);
					if (grpFound != null)
					{
						return grpFound.RoomLocationID;
					}
				}
			}
			return null;
		}

		internal void ConvertGroupNameToSystemNumbering(ref OEPA.CFILTERCmd eobj)
		{
			// An empty name leaves EPT and EPN at zero and the name unchanged.
			if (eobj.FILTER.FILTER_GN == string.Empty) return;
			if (Kernel == null)
			{
				// Without a kernel the name is cleared so no group can be matched by it.
				eobj.FILTER.FILTER_GN = string.Empty;
				return;
			}
			var grpName = eobj.FILTER.FILTER_GN;
			var grp = GetActiveGroupByName(grpName);
			// An unknown group leaves every field as received.
			if (grp == null) return;
			var type = (EDataType)grp.Type;

			// The endpoint type is derived from the group's DMS data type, so later numbering
			// lookups see a real type instead of zero.
			eobj.FILTER.FILTER_EPT = E2RCommon.GetEPAEndPointTypeFromDms((uint)type);

			// A zero endpoint number becomes 1, so the group is addressed as endpoint 1; a nonzero
			// number sent with the name is kept.
			if (eobj.FILTER.FILTER_EPN == 0)
				eobj.FILTER.FILTER_EPN++;
		}

		/// <summary>
		/// Searches every physical room in order and returns the first group with that exact name
		/// in an active configuration of an active subroom, or null.
		/// </summary>
		public CGroup GetActiveGroupByName(string groupName)
		{
			CGroup group = null;

			var isActiveGRoup = false;
			foreach (var pr in Kernel.PhysicalRooms)
			{
				foreach (var subroom in pr.Subrooms)
				{
					if (subroom.IsActive)
					{
						foreach (var config in subroom.Configurations)
						{
							if (config.IsActive)
							{
								// The variable is overwritten for each active configuration, but
								// the flag stops all three loops at the first hit, so a later miss
								// cannot clear a match.
								group = config.Groups.Where(g => g.Name == groupName).FirstOrDefault();

								if (group != null)
								{
									isActiveGRoup = true;
									break;
								}
							}
						}
					}

					if (isActiveGRoup)
						break;
				}
				if (isActiveGRoup)
					break;
			}
			return group;
		}

		//Create the Location ID using Property Map and EP Data
		internal CLocationID GetDMLocationIdFromEPA(CVTable vtable, System.Tuple<byte, ushort, ushort> sysnum, System.Tuple<uint, uint, uint> epkey)
		{
			var found = false;
			CLocationID lid = null;
			// Reverse lookup: the map is scanned for the first entry whose value tuple equals
			// epkey structurally; a miss yields the default pair, whose Key is null.
			var findex = PropertyMap.PropMap.FirstOrDefault(x => x.Value.Equals(epkey)).Key;

			//if present then build the locationID
			if (findex != null && findex.Item1 != null)
			{
				// The reconstituted ID provides node types; the code below only overwrites
				// ObjectIDs.
				lid = ReconstituteLocId(findex.Item1);

				//extract the indices
				var indexCounter = 0;

				// handle naming problem with device in the locId with DID as the prefix
				dynamic indexedItem = GetDeviceFromDID(sysnum.Item1);
				// An unknown device DID returns null at once, without the failure log below.
				if (indexedItem == null)
				{
					return null;
				}
				// Node 0 always receives the device DID.
				lid.IDNode[indexCounter++].ObjectID = indexedItem.DID;


				// PLINK device will have an item on it.  Just set it for now
				var isPlinkDevice = IsPlinkDevice(lid.IDNode[indexCounter].Type);
				if (isPlinkDevice)
				{
					// if next item is the plink device
					if (indexCounter == lid.IDNode.Length - 1)
					{
						lid.IDNode[indexCounter].ObjectID = sysnum.Item3 - 1u;
					}
					else
					{
						lid.IDNode[indexCounter].ObjectID = GetIndexOfPlinkDevice(lid.IDNode[indexCounter + 1].Type, sysnum.Item3);
						indexCounter++;
					}
				}

				// The channel is only written when the counter has reached the last node; deeper
				// IDs keep their reconstituted ObjectIDs.
				if (indexCounter == lid.IDNode.Length - 1)
				{
					if (isPlinkDevice)
					{
						switch (lid.IDNode[indexCounter].Type)
						{
							case (uint)EDataType.DSP_PLINKA_ANALOG_IN:
							case (uint)EDataType.DSP_PLINKD_DIGITAL_IN:
							case (uint)EDataType.DSP_PLINKI2S_DIGITAL_IN:
							case (uint)EDataType.DSP_PLINKANALOG_ANALOG_IN:
							case (uint)EDataType.DSP_PLINKCOAX_DIGITAL_IN:
							case (uint)EDataType.DSP_PLINKADAT_DIGITAL_IN:
								// IsSinglePLinkChannel is true for five of these six types, so
								// only DSP_PLINKANALOG_ANALOG_IN reaches the mod-2 assignment; the
								// others keep the reconstituted ObjectID.
								if (IsSinglePLinkChannel(lid.IDNode[indexCounter].Type))
								{
									break;
								}
								// The number is taken modulo 2 without first subtracting one: 5
								// gives 1, 6 gives 0.
								lid.IDNode[indexCounter++].ObjectID = (uint)(sysnum.Item3 % 2); //need to add mod 2 for PLINKA, PLINKD, PLINKI2S, PLINAANALOG, PLINKCOAX, PLINKADAT
								break;
							case (uint)EDataType.DSP_PLINKAES8_DIGITAL_IN:
							case (uint)EDataType.DSP_PLINKMTC16_DIGITAL_IN:
								// IsSinglePLinkChannel returns false for both these types, so they
								// always take the mod-4 value: 5 gives 1, 8 gives 0.
								if (IsSinglePLinkChannel(lid.IDNode[indexCounter].Type))
								{
									break;
								}
								lid.IDNode[indexCounter++].ObjectID = (uint)(sysnum.Item3 % 4);
								//need to add mod 4 for PLINKAES8, PLINKMTC16
								break;
							case (uint)EDataType.DSP_PLINKMADI64_DIGITAL_IN:
								// IsSinglePLinkChannel returns false for MADI64 as well, so the
								// mod-12 value is always used: 13 gives 1, 24 gives 0.
								if (IsSinglePLinkChannel(lid.IDNode[indexCounter].Type))
								{
									break;
								}
								lid.IDNode[indexCounter++].ObjectID = (uint)(sysnum.Item3 % 12); //need to add mod 12 for PLINKMADI64
								break;
						}
					}
					else
					{
						// Non-PLINK channels convert the 1-based number to a 0-based index: 3
						// gives 2.
						lid.IDNode[indexCounter++].ObjectID = sysnum.Item3 - 1u; //need to subtract 1
					}
				}

				found = true;
			}

			if (!found)
			{
				// Logged only when the property map had no entry; lid is then still null and is
				// returned as such.
				E2RCommon.LogAndThrow(ELogLevels.Error, $"Get Location ID for {epkey} failed", false);
			}
			return lid;
		}

		private bool IsSinglePLinkChannel(uint type)
		{
			// True for five PLINK input types; PLINKANALOG, AES8, MTC16, MADI64 and any other type
			// return false.
			EDataType eType = (EDataType)type;
			switch (eType)
			{
				case EDataType.DSP_PLINKA_ANALOG_IN:
				case EDataType.DSP_PLINKD_DIGITAL_IN:
				case EDataType.DSP_PLINKI2S_DIGITAL_IN:
				case EDataType.DSP_PLINKCOAX_DIGITAL_IN:
				case EDataType.DSP_PLINKADAT_DIGITAL_IN:
					return true;
				default:
					return false;
			}
		}

	}
}
