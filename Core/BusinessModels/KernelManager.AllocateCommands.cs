/*
 * Command handlers that add objects to the open project and report the outcome as an EErrorCode.
 * Most handlers follow the same steps: confirm a project is open, find the target container by its
 * room location ID, reject a name or ID that is already taken, and set an ObjectIndex. They then
 * attach the object with SetRoomObjectByParent. On NoError some handlers also record an undo
 * action through RecordAction, passing the command's Boomeranged flag, and most raise a change
 * event. Timed events go into the stack settings instead of the room tree, and the audio presence
 * handler only writes values and adds nothing.
 */
using Common;
using Common.Helpers;
using System.Collections.Generic;
using System.Linq;
using BusinessModels.Interfaces;
using C1Logger;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using UndoFramework;
using BusinessModels.Helpers;
using BusinessModels.History;

namespace BusinessModels 
{
	public abstract partial class KernelManager : System.IDisposable
	{
		#region Methods

		/// <summary>
		/// Turns off UAEnable on every phone except the one at index 0. A null argument, or an
		/// array of zero or one phones, leaves everything unchanged.
		/// </summary>
		void DefaultVoipProps(CVoipProps voipProps)
		{
			if (voipProps != null)
			{
				for (int i = 1; i < voipProps.VoipPhones.Length; i++)
				{
					voipProps.VoipPhones[i].UAEnable = false;
				}
			}
		}

		/// <summary>
		/// Defaults the Zalviro's Port 1 phone as disabled.
		/// </summary>
		/// <param name="voipProps">CZalviroVoipProps properties being modified.</param>
		void DefaultVoipProps(CZalviroVoipProps voipProps)
		{
			// Only the entry at index 0 is touched; all other phones keep their UAEnable value.
			voipProps.VoipPhones[0].UAEnable = false;
		}

		/// <summary>
		/// Adds a named group to the configuration found at c.RoomLocationID. Group names must be
		/// unique within that configuration's Groups.
		/// </summary>
		EErrorCode HandleAddGroupCmd(CAddGroupCmd c)
		{
			EErrorCode result = EErrorCode.NoError;

			if (_CurrentProject == null)
				return EErrorCode.NoProjectOpen;

			CConfig config = _CurrentProject.Kernel.GetRoomObject(c.RoomLocationID) as CConfig;
			if (config != null)
			{
				CGroup group = config.Groups.FirstOrDefault(x => x.Name == c.Name);
				if (group == null)
				{
					// A non-negative AllocationId is used as the index as it stands (for example,
					// 3 gives ObjectIndex 3); -1 or less asks GetNextIndexForGroup for the next
					// index.
					group = new CGroup()
					{
						Name = c.Name,
						ObjectIndex = c.AllocationId > -1 ? (uint)c.AllocationId : GetNextIndexForGroup(),
						FVDimensions = c.FVDimensions,
						MemberRoomLocationIDs = c.MemberRoomLocationIDs,
						Type = c.Type
					};

					if (!config.SetRoomObjectByParent(c.RoomLocationID, group))
					{
						result = EErrorCode.Failed;//Failed to Set USWR's Group Node Properties
					}
				}
				else
				{
					result = EErrorCode.ItemAlreadyExists;
				}

				if (result == EErrorCode.NoError)
				{
					// Reads the group back as the last entry of Groups, which relies on the attach
					// having appended it. This is where its room location ID is read for the undo
					// record and the event.
					group = config.Groups.Last();
					// The mixer block connector is only updated when the group was created with
					// members.
					if (group.MemberRoomLocationIDs.Any())
					{

						UpdateMxbConnectorForGroupIfNeeded(group, group.MemberRoomLocationIDs, true);
					}

					// The undo action is keyed by the new group's room location ID, so undoing it
					// can find and remove the group.
					RecordAction(new ActionBundle(typeof(AddGroupAction), CommandConsumer, c, group.RoomLocationID), c.Boomeranged);
					GroupChangedEvent?.Invoke(this, new NoLocIDAssetChangedEventArgs(group.RoomLocationID, EChangeType.Add));
				}
			}
			else
			{
				result = EErrorCode.InvalidRoomLocationID;//Invalid Configuration Location ID
			}

			return result;
		}

		/// <summary>
		/// Merges the command's members into an existing group. Members the group already has are
		/// kept first, and only IDs not yet present are appended.
		/// </summary>
		EErrorCode HandleAddGroupMembersCmd(CAddGroupMembersCmd c)
		{
			EErrorCode result = EErrorCode.NoError;

			if (_CurrentProject == null)
				return EErrorCode.NoProjectOpen;

			CGroup g = _CurrentProject.Kernel.GetRoomObject(c.GroupRoomLocationID) as CGroup;
			if (g != null)
			{
				// Works on a copy, so the group's own member array is still the old one when the
				// FV group check below reads it.
				List<CLocationID> rlIDs = g.MemberRoomLocationIDs.ToList();

				foreach (CLocationID rID in c.MemberRoomLocationIDs)
				{
					if (!rlIDs.Contains(rID))
						rlIDs.Add(rID);
				}

				// Only a group that had no members before this command, and is still typed as
				// FVGroup, takes the DataType of its first merged member as its type. That member
				// is looked up in the group's parent configuration.
				if (g.MemberRoomLocationIDs.Length == 0 && g.Type == (uint)EDataType.FVGroup)
				{
					//assume the first group member is the same type as the FV Group.
					GetParent(g.RoomLocationID, out object parent);
					if (parent is CConfig config)
					{
						var item = config.GetRoomObject(rlIDs.FirstOrDefault()) as IChannel;
						if (item != null)
							g.Type = (uint)item.DataType;
					}
				}

				// The connector update receives only the IDs named in the command, including any
				// the group already had.
				UpdateMxbConnectorForGroupIfNeeded(g, c.MemberRoomLocationIDs, true);

				// When the merged count equals the command's count, the command's array is stored
				// in its own order. For example, a group holding [B] given [A, B] merges to [B,
				// A], and 2 == 2 stores [A, B]. A group holding [A, B] given [B, C] merges to [A,
				// B, C], and 3 != 2 stores the merged list.
				if (rlIDs.Count == c.MemberRoomLocationIDs.Length)
				{
					g.MemberRoomLocationIDs = c.MemberRoomLocationIDs.ToArray();
				}
				else
				{
					g.MemberRoomLocationIDs = rlIDs.ToArray();
				}

				if (result == EErrorCode.NoError)
				{
					RecordAction(new ActionBundle(typeof(AddGroupMembersAction), CommandConsumer, c, g.Name), c.Boomeranged);
					GroupMembersChangedEvent?.Invoke(this, new NoLocIDAssetChangedEventArgs(g.RoomLocationID, EChangeType.Add));
					// Passes the command's member IDs with true, the same add flag given to the
					// connector update above.
					HandleUpdateFVLineParentID(g, c.MemberRoomLocationIDs.ToList(), true);
				}
			}
			else
			{
				result = EErrorCode.InvalidRoomLocationID;//Invalid Group Location ID
			}

			return result;
		}

		/// <summary>
		/// Adds a macro to the subroom at c.RoomLocationID if no macro there has the same name. No
		/// undo action is recorded here, and the event identifies the macro by name rather than by
		/// location.
		/// </summary>
		EErrorCode HandleAddMacroCmd(CAddMacroCmd c)
		{
			EErrorCode result = EErrorCode.NoError;

			if (_CurrentProject == null)
				return EErrorCode.NoProjectOpen;

			CSubroom subroom = _CurrentProject.Kernel.GetRoomObject(c.RoomLocationID) as CSubroom;
			if (subroom != null)
			{
				if (!subroom.Macros.Any(x => x.Name == c.Macro.Name))
				{
					// The index is written onto the command's macro before attaching, so the
					// attached object carries it.
					c.Macro.ObjectIndex = GetNextIndexForMacro(subroom);

					if (!subroom.SetRoomObjectByParent(c.RoomLocationID, c.Macro))
					{
						result = EErrorCode.Failed;//Failed to Set USWR's Macro Node Properties
					}
				}
				else
				{
					result = EErrorCode.ItemAlreadyExists;
				}
			}
			else
			{
				result = EErrorCode.InvalidRoomLocationID;
			}

			if (result == EErrorCode.NoError)
			{
				MacroChangedEvent?.Invoke(this, new MacroChangedEventArgs(c.Macro.Name, EChangeType.Add));
			}
			return result;
		}

		/// <summary>
		/// Timed events are held in the kernel's stack settings, not in a room. Names must be
		/// unique across that array.
		/// </summary>
		EErrorCode HandleAddTimedEventCmd(CAddTimedEventCmd c)
		{
			EErrorCode result = EErrorCode.NoError;

			if (_CurrentProject == null)
				return EErrorCode.NoProjectOpen;

			if (_CurrentProject.Kernel.StackSettings.TimedEvents.FirstOrDefault(x => x.Name == c.TimedEvent.Name) == null)
			{
				c.TimedEvent.ObjectIndex = GetNextIndexForTimedEvent();
				CTimedEvent[] timers = _CurrentProject.Kernel.StackSettings.TimedEvents;

				// Array.Resize allocates a longer array and copies into it. That is why the new
				// array is assigned back to TimedEvents afterwards; without the assignment the
				// property would keep the old length.
				System.Array.Resize(ref timers, timers.Length + 1);
				// Appends a new CTimedEvent built from the command's event, after its ObjectIndex
				// has already been set.
				timers[timers.Length - 1] = new CTimedEvent(c.TimedEvent);

				_CurrentProject.Kernel.StackSettings.TimedEvents = timers;
				// Pushes the stack location nodes down again so the appended event gets its
				// location under the stack settings (which keep their own).
				_CurrentProject.Kernel.StackSettings.SetStackLocationNodes(_CurrentProject.Kernel.StackSettings.StackLocationID.IDNode, false);
			}
			else
			{
				result = EErrorCode.ItemAlreadyExists;
			}

			if (result == EErrorCode.NoError)
			{
				// The event is raised with the command's StackLocationID.
				SetTimedEvent?.Invoke(this, new TimerChangedEventArgs(c.StackLocationID, EChangeType.Add));
			}

			return result;
		}
		/// <summary>
		/// The room index a channel placed in the configuration takes when a channel of its kind stands
		/// at its own index there already (a second expander's, a P-Link's beside its unit's own): the
		/// lowest its kind leaves free, so each placed channel has a room address of its own. Null
		/// when its own index is free.
		/// </summary>
		private static uint? GetNextIndexForRoomChannel(CConfig config, IChannel channel)
		{
			// The kind is the Type of the last node of the channel's device LocationID.
			EDataType kind = (EDataType)channel.LocationID.IDNode[^1].Type;
			// An index counts as taken when the configuration already holds an object at the room
			// address built from the configuration's ID, the kind and that index.
			bool taken(uint index) => config.GetObject(RoomObjectTree.RoomAddress(config.RoomLocationID.IDNode, kind, index)) != null;
			if (!taken(channel.ObjectIndex))
				return null;
			// Linear scan from 0 up to the first free index. For example, with indices 0, 1 and 2
			// taken and the channel's own index 1, the scan returns 3.
			uint nextIndex = 0;
			while (taken(nextIndex))
				nextIndex++;
			return nextIndex;
		}
		/// <summary>
		/// Places an asset into a configuration. The asset is either an orphan created here from
		/// c.Type, a device object found by c.AssetLocationID, or a stack object found by
		/// c.AssetStackLocationID.
		/// </summary>
		EErrorCode HandleAllocateAssetCmd(CAllocateAssetCmd c)
		{
			EErrorCode result = EErrorCode.NoError;

			if (_CurrentProject == null)
				return EErrorCode.NoProjectOpen;

			// A non-empty AssetLocationID selects the device path; an empty one selects the stack
			// path, unless the command is for an orphan.
			var hasDeviceAssetRLID = c.AssetLocationID.IDNode.Length > 0;
			CLocationID AssetRLID = new CLocationID();
			// Find the Asset!
			object asset;
			if(c.IsOrphan)
				asset = OrphanHelper.CreateOrphanObject((EDataType)c.Type);

			else if (hasDeviceAssetRLID)
				asset = _CurrentProject.Kernel.DeviceProperties.GetObject(c.AssetLocationID);
			else
				asset = _CurrentProject.Kernel.GetStackObject(c.AssetStackLocationID);

			CLocationID orphan_LocationID = null;
			CLocationID orphan_StackLocationID = null; 

			// The name and FVDimensions from the command are copied onto the asset before it is
			// placed. Channels get their name through OrphanHelper, and analog IO channels also
			// take their input or output direction.
			if (asset != null)
			{
				// every model channel is an IChannel; not every one is a CChannelBase
				if (asset is IChannel)
				{
					var channel = asset as IChannel;
					OrphanHelper.SetOrphanName(channel, c.Name);
					channel.FVDimensions = c.FVDimensions;
					if (channel is CAnalogIO)
					{
						var analogio = channel as CAnalogIO;
						analogio.IsInput = c.IsAnalogInput;
					}
				}
				else if (asset is CGatingGroup)
				{
					var gatinggroup = asset as CGatingGroup;
					gatinggroup.Name = c.Name;
					gatinggroup.FVDimensions = c.FVDimensions;
				}
				else if (asset is CVirtualReference)
				{
					var virtualRef = asset as CVirtualReference;
					virtualRef.Name = c.Name;
					virtualRef.FVDimensions = c.FVDimensions;
				}
				else if (asset is CSignalGenerator)
				{
					var siggen = asset as CSignalGenerator;
					siggen.Name = c.Name;
					siggen.FVDimensions = c.FVDimensions;
				}

				// Find the room that this asset is going into!
				CConfig configuration = _CurrentProject.Kernel.GetRoomObject(c.RoomLocationID) as CConfig;
				if (configuration != null)
				{
					object assetRoomObject;
					// An orphan gets a one-node ID made of c.Type and the configuration's next
					// orphan ID. The post-increment means a counter of 5 gives the node 5 and
					// leaves the counter at 6.
					if (c.IsOrphan)
					{
						var orphanID = new CIDNode()
						{
							Type = c.Type,
							ObjectID = configuration.NextOrphanID++
						};

						// The LocationID is tried first and the StackLocationID second, whichever
						// the object has. That ID is replaced by the single orphan node, and the
						// new nodes are pushed into the object.
						if (OrphanHelper.GetObjectLocationID(asset, out orphan_LocationID) == EErrorCode.NoError)
						{
							orphan_LocationID.IDNode = new CIDNode[] { orphanID };
							OrphanHelper.CallSetLocationNodes(asset, orphan_LocationID.IDNode);
						}
						else if (OrphanHelper.GetObjectStackLocationID(asset, out orphan_StackLocationID) == EErrorCode.NoError)
						{
							orphan_StackLocationID.IDNode = new CIDNode[] { orphanID };
							OrphanHelper.CallSetStackLocationNodes(asset, orphan_StackLocationID.IDNode);
						}
						else
						{
							Logger.Log.LogIt(ELogLevels.Error, $"Unable to get location id for {asset}");
						}

						// An orphan is new by construction, so it is never looked up in the
						// configuration and always goes on to be attached.
						assetRoomObject = null;
					}
					else if(hasDeviceAssetRLID)
						assetRoomObject = configuration.GetObject(c.AssetLocationID);
					else
						assetRoomObject = configuration.GetStackObject(c.AssetStackLocationID);

					// An asset that the configuration already holds is not attached again, and the
					// result is ItemAlreadyExists.
					if (assetRoomObject == null)
					{
						// The index is computed before attaching, while the channel's own index is
						// still judged against the configuration's current contents. Null means
						// the channel keeps its own index; assets that are not channels, or
						// channels without a device LocationID, always get null.
						uint? roomIndex = asset is IChannel placing && placing.LocationID.IDNode.Length > 0 ? GetNextIndexForRoomChannel(configuration, placing) : null;
						if (!configuration.SetRoomObjectByParent(c.RoomLocationID, asset))
						{
							result = EErrorCode.Failed;
						}
						else
						{ 
							// A channel keeping its room address apart takes a new room index there; one whose
							// room address is its LocationID takes it as its ID.
							if (roomIndex is uint index && asset is CBaseObject owner)
								owner.RoomLocationID = RoomObjectTree.RoomAddress(configuration.RoomLocationID.IDNode, owner.DataType, index);
							else if (roomIndex is uint id && asset is IChannel single && ReferenceEquals(single.RoomLocationID, single.LocationID))
								((dynamic)asset).ID = id;
							else if (roomIndex is uint room && asset is IChannel unitChannel)
								((dynamic)asset).RoomLocationID = RoomObjectTree.RoomAddress(configuration.RoomLocationID.IDNode, (EDataType)unitChannel.RoomLocationID.IDNode[^1].Type, room);
							// After attaching, and after any readdressing, the configuration
							// passes its own room location nodes back down to its contents.
							configuration.SetRoomLocationNodes(configuration.RoomLocationID.IDNode);
						}
					}
					else
					{
						result = EErrorCode.ItemAlreadyExists;
					}

					// Works out the asset's room location ID for the undo record. Orphans are
					// looked up through their new location or stack location ID, then channels by
					// device ID, then gating groups and virtual references by stack ID. If none
					// match, AssetRLID stays an empty CLocationID.
					if (c.IsOrphan && configuration.GetObject(orphan_LocationID) is CBaseObject orphanObject)
					{
						AssetRLID = OrphanHelper.GetObjectRoomLocationID(orphanObject);
					}
					else if (c.IsOrphan && configuration.GetStackObject(orphan_StackLocationID) is CBaseObject stackObject)
					{
						AssetRLID = OrphanHelper.GetObjectRoomLocationID(stackObject);
					}
					else if(configuration.GetObject(c.AssetLocationID) is IChannel channe)
					{
						AssetRLID = channe.RoomLocationID;
					}
					else if (configuration.GetStackObject(c.AssetStackLocationID) is CGatingGroup gatinggroup)
					{
						AssetRLID = gatinggroup.RoomLocationID;
					}
					else if (configuration.GetStackObject(c.AssetStackLocationID) is CVirtualReference virtualRef)
					{
						AssetRLID = virtualRef.RoomLocationID;
					}
				}
				else
				{
					result = EErrorCode.InvalidRoomLocationID;
				}
			}
			else
			{
				result = EErrorCode.InvalidRoomLocationID;
			}

			if (result == EErrorCode.NoError)
			{
				RecordAction(new ActionBundle(typeof(AddAssetAction), CommandConsumer, c, AssetRLID), c.Boomeranged);

				if (c.IsOrphan)
				{
					// For an orphan, the event carries whichever of its two IDs was rewritten
					// above.
					AssetChangedEvent?.Invoke(this, new AssetChangedEventArgs(orphan_LocationID ?? orphan_StackLocationID, EAssetChangeType.Add));
				}
				else
				{
					// For other assets, the event carries the command's device ID or stack ID,
					// matching the path used to find the asset.
					AssetChangedEvent?.Invoke(this, new AssetChangedEventArgs(hasDeviceAssetRLID ? c.AssetLocationID : c.AssetStackLocationID, EAssetChangeType.Add));
				}
			}

			return result;
		}

		/// <summary>
		/// Adds a component box to the configuration named by the box's own RoomLocationID. Box
		/// names must be unique within that configuration.
		/// </summary>
		EErrorCode HandleAllocateBoundaryBoxCmd(CAllocateBoundaryBoxCmd c)
		{
			EErrorCode result = EErrorCode.NoError;

			if (_CurrentProject == null)
				return EErrorCode.NoProjectOpen;

			CConfig config = _CurrentProject.Kernel.GetRoomObject(c.ComponentBox.RoomLocationID) as CConfig;
			if (config != null)
			{
				CComponentBox bnd = config.ComponentBoxes.FirstOrDefault(x => x.Name == c.ComponentBox.Name);
				if (bnd == null)
				{
					// The index is set on the command's box before the copy is made, so the copy
					// that gets attached carries it.
					c.ComponentBox.ObjectIndex = GetNextIndexForComponentBox(config);

					if (!config.SetRoomObjectByParent(c.ComponentBox.RoomLocationID, new CComponentBox(c.ComponentBox)))
					{
						result = EErrorCode.Failed;//Failed to Set Component Box's Node Properties
					}

					if (result == EErrorCode.NoError)
					{
						// The new box is taken as the last entry, relying on the attach having
						// appended it.
						bnd = config.ComponentBoxes.LastOrDefault();

						RecordAction(new ActionBundle(typeof(AddBoundaryBoxAction), CommandConsumer, c, bnd.RoomLocationID), c.Boomeranged);
						BoundaryBoxChangedEvent?.Invoke(this, new NoLocIDAssetChangedEventArgs(bnd.RoomLocationID, EChangeType.Add));
					}
				}
				else
				{
					result = EErrorCode.ItemAlreadyExists;
				}
			}
			else
			{
				result = EErrorCode.InvalidRoomLocationID;//Invalid Configuration Location ID
			}

			return result;
		}

		/// <summary>
		/// Adds an FV line with no duplicate check and no undo record. Every call appends a new
		/// line with the next index.
		/// </summary>
		EErrorCode HandleAllocateFVLineCmd(CAllocateFVLineCmd c)
		{
			EErrorCode result = EErrorCode.NoError;

			if (_CurrentProject == null)
				return EErrorCode.NoProjectOpen;

			CConfig config = _CurrentProject.Kernel.GetRoomObject(c.FVLine.RoomLocationID) as CConfig;
			if (config != null)
			{
				c.FVLine.ObjectIndex = GetNextIndexForFVLine(config);

				if (!config.SetRoomObjectByParent(c.FVLine.RoomLocationID, c.FVLine))
				{
					result = EErrorCode.Failed;//Failed to Set FVline's Node Properties
				}

				if (result == EErrorCode.NoError)
				{
					CFVLine fvLine = config.FVLines.LastOrDefault();
					FVLineChangedEvent?.Invoke(this, new NoLocIDAssetChangedEventArgs(fvLine.RoomLocationID, EChangeType.Add));
				}
			}
			else
			{
				result = EErrorCode.InvalidRoomLocationID;//Invalid Configuration Location ID
			}

			return result;
		}

		/// <summary>
		/// Adds a mixer block whose name is unique within the configuration. The index is set
		/// before the copy is made, and the undo record holds the stored block object itself rather
		/// than its ID.
		/// </summary>
		EErrorCode HandleAllocateMixerBlockCmd(CAllocateMixerBlockCmd c)
		{
			EErrorCode result = EErrorCode.NoError;

			if (_CurrentProject == null)
				return EErrorCode.NoProjectOpen;

			CConfig config = _CurrentProject.Kernel.GetRoomObject(c.MixerBlock.RoomLocationID) as CConfig;
			if (config != null)
			{
				CMixerBlock mxb = config.MixerBlocks.FirstOrDefault(x => x.Name == c.MixerBlock.Name);
				if (mxb == null)
				{
					c.MixerBlock.ObjectIndex = GetNextIndexForMixerBlock();

					if (!config.SetRoomObjectByParent(c.MixerBlock.RoomLocationID, new CMixerBlock(c.MixerBlock)))
					{
						result = EErrorCode.Failed;//Failed to Set MXB's Node Properties
					}

					if (result == EErrorCode.NoError)
					{
						mxb = config.MixerBlocks.LastOrDefault();

						RecordAction(new ActionBundle(typeof(AddMixerBlockAction), CommandConsumer, c, mxb), c.Boomeranged);
						MixerBlockChangedEvent?.Invoke(this, new NoLocIDAssetChangedEventArgs(mxb.RoomLocationID, EChangeType.Add));
					}
				}
				else
				{
					result = EErrorCode.ItemAlreadyExists;
				}
			}
			else
			{
				result = EErrorCode.InvalidRoomLocationID;//Invalid Configuration Location ID
			}

			return result;
		}

		/// <summary>
		/// Creates a physical room, subroom, configuration or divider and attaches it under
		/// c.RoomLocationID. Index lookups read the parent IDs from that ID's first one or two
		/// nodes, so it must have that many.
		/// </summary>
		EErrorCode HandleAllocateRoomAssetCmd(CAllocateRoomAssetCmd c)
		{
			EErrorCode result = EErrorCode.NoError;

			if (IsProjectOpen)
			{
				object dataObj = null;

				switch ((EDataType)c.Type)
				{
					// A new physical room is created with one subroom, and that subroom with one
					// configuration, before the room itself is attached.
					case EDataType.PhysicalRoom://Physical Room
					{
						CPhysicalRoom obj = new CPhysicalRoom();
						obj.ObjectIndex = GetNextIndexForRoom();
						obj.Name = c.Name;
						// The new physical room gets a default subroom, and that subroom gets a
						// default configuration, before the room is attached.
						CPhysicalRoom physRoom = obj;
						physRoom.SetRoomObjectByParent(physRoom.RoomLocationID, new CSubroom());
						physRoom.Subrooms[0].SetRoomObjectByParent(physRoom.Subrooms[0].RoomLocationID, new CConfig());
						dataObj = obj;
						break;
					}
					case EDataType.Subroom://Subroom
					{
						CSubroom obj = new CSubroom();
						// A subroom's index is chosen within the physical room named by the first
						// node.
						obj.ObjectIndex = GetNextIndexForSubroom(c.RoomLocationID.IDNode[0].ObjectID);
						obj.Name = c.Name;
						dataObj = obj;
						break;
					}
					case EDataType.Configuration://Config
					{
						CConfig obj = new CConfig();
						// A configuration's index is chosen within the physical room and subroom
						// named by the first two nodes.
						obj.ObjectIndex = GetNextIndexForConfig(c.RoomLocationID.IDNode[0].ObjectID, c.RoomLocationID.IDNode[1].ObjectID);
						obj.Name = c.Name;
						dataObj = obj;
						break;
					}
					case EDataType.Divider://Divider
					{
						CDivider obj = new CDivider();
						obj.ObjectIndex = GetNextIndexForDivider(c.RoomLocationID.IDNode[0].ObjectID);
						obj.Name = c.Name;
						dataObj = obj;
						break;
					}
					default:
						result = EErrorCode.ItemNotFound;
						break;
				}
				// Offers the object to each physical room in turn, stopping at the first that
				// accepts it. For example, with three rooms where the second accepts, the result
				// is NoError and the third is never tried. If no room accepts, the result is
				// MissingDataNode.
				foreach (var physRm in _CurrentProject.Kernel.PhysicalRooms)
				{
					if (physRm.SetRoomObjectByParent(c.RoomLocationID, dataObj))
					{
						result = EErrorCode.NoError;
						break;
					}

					result = EErrorCode.MissingDataNode;
				}
			}
			else
			{
				result = EErrorCode.NoProjectOpen;
			}

			if (result == EErrorCode.NoError)
			{
				CLocationID rlID = new CLocationID();
				// The new object's room ID is read back as the last item of its parent collection.
				// Subrooms and dividers are read from the first physical room. A new physical room
				// has no case here, so its event carries an empty CLocationID.
				switch ((EDataType)c.Type)
				{
					case EDataType.Subroom://Subroom
						{
							CSubroom obj = GetFirstPhysicalRoom().Subrooms.Last();
							rlID = obj.RoomLocationID;
							break;
						}
					case EDataType.Configuration://Config
						{
							CConfig obj = GetSubroom(c.RoomLocationID).Configurations.Last();
							rlID = obj.RoomLocationID;
							break;
						}
					case EDataType.Divider://Divider
						{
							CDivider obj = GetFirstPhysicalRoom().Dividers.Last();
							rlID = obj.RoomLocationID;
							break;
						}
				}
				RoomAssetChangedEvent?.Invoke(this, new RoomAssetChangedEventArgs(rlID, EAssetChangeType.Add));
			}

			return result;
		}

		/// <summary>
		/// Adds a copy of the command's virtual reference. It counts as a duplicate when an
		/// existing one has both the same LocationID and the same OutputLocationID.
		/// </summary>
		EErrorCode HandleAllocateVirtualReferenceCmd(CAllocateVirtualReferenceCmd c)
		{
			EErrorCode result = EErrorCode.NoError;

			if (_CurrentProject == null)
				return EErrorCode.NoProjectOpen;

			CConfig config = _CurrentProject.Kernel.GetRoomObject(c.VirtualReference.RoomLocationID) as CConfig;
			if (config != null)
			{
				c.VirtualReference.ObjectIndex = GetNextIndexForVirtualReference(config);
				if (config.VirturalReferences.FirstOrDefault(x => x.LocationID == c.VirtualReference.LocationID && x.OutputLocationID == c.VirtualReference.OutputLocationID) != null)
				{
					result = EErrorCode.ItemAlreadyExists;//Virtual Reference with same Location ID already created
				}
				else if (!config.SetRoomObjectByParent(c.VirtualReference.RoomLocationID, new CVirtualReference(c.VirtualReference)))
				{
					result = EErrorCode.Failed;//Failed to Set Virtual Reference's Node Properties
				}

				if (result == EErrorCode.NoError)
				{
					// The stored copy is found again by its LocationID. The undo record and the
					// event happen only if that lookup succeeds.
					CVirtualReference noVR = config.GetObject(c.VirtualReference.LocationID) as CVirtualReference;
					if (noVR != null)
					{
						RecordAction(new ActionBundle(typeof(AllocateVirtualRefAction), CommandConsumer, c, noVR.RoomLocationID), c.Boomeranged);
						AssetChangedEvent?.Invoke(this, new AssetChangedEventArgs(c.VirtualReference.LocationID, EAssetChangeType.Add));
					}
				}
			}
			else
			{
				result = EErrorCode.InvalidRoomLocationID;
			}

			return result;
		}

		/// <summary>
		/// Writes each presence value into active configurations of active subrooms. A value is
		/// first tried by room location ID, then by device LocationID.
		/// </summary>
		EErrorCode HandleAudioPresenceCmd(CAudioPresenceCmd c)
		{
			EErrorCode result = EErrorCode.NoError;

			bool found = false;
			if (IsProjectOpen)
			{
				foreach (var room in _CurrentProject.Kernel.PhysicalRooms)
				{
					foreach (var subrm in room.Subrooms)
					{
						if (subrm.IsActive)
						{
							foreach (var config in subrm.Configurations)
							{
								if (config.IsActive)
								{
									// All items in the command are applied to this configuration,
									// even after one of them has already matched.
									foreach (var data in c.AudioPresence)
									{
										bool f = config.SetRoomValue(data.RoomLocationID, (uint)EDataType.AudioPresence, data.PresenceValue);
										if (!f)
											f = config.SetValue(data.LocationID, (uint)EDataType.AudioPresence, data.PresenceValue);

										if (f)
											found = true;
									}

									// Once any item has been set in a configuration, the search
									// stops there and no later configuration, subroom or room is
									// visited.
									if (found)
										break;
								}
							}
						}
						if (found)
							break;
					}

					if (found)
						break;
				}
			}
			else
			{
				result = EErrorCode.NoProjectOpen;//No project Open
			}

			// If no item was set in any active configuration, the result is ItemNotFound.
			if (result == EErrorCode.NoError && !found)//No Audio Presence Found
			{
				result = EErrorCode.ItemNotFound;
			}

			return result;
		}
		#endregion

    }

}
