/*
 * Applies kernel commands to the open project's tree: peq filter settings, removal of a
 * sub-device, reads and writes of single property values, replacement of whole objects and changes
 * to one named property of an object. The handlers walk physical rooms, then their subrooms, then
 * each subroom's configurations, and try a command's room address before its unit address. When
 * nothing in that tree answers, they fall back to the kernel's device properties and stack
 * addresses. Before writing, the handlers usually register an ActionBundle through RecordAction,
 * passing the command's Boomeranged flag. Each handler returns an EErrorCode and, on success,
 * raises the event that matches its command.
 */
using System;
using System.Linq;
using Common;
using Common.Helpers;
using DmsProtocol_V1;
using BusinessModels.History;

namespace BusinessModels
{
	/// <summary>
	/// KernelManager class. This class is use to manage everything on the Kernel
	/// </summary>
	public abstract partial class KernelManager : IDisposable
	{
		#region Handle Commands

		/// <summary>
		/// Handles PeqFilter commands.
		/// </summary>
		/// <param name="c">The c.</param>
		/// <returns></returns>
		private EErrorCode HandlePeqFilterCmd(CPeqFilterCmd c)
		{
			// Applies a peq filter command to every active configuration of every active subroom.
			// The loops never break, so each matching configuration is written, not just the first
			// one found.
			EErrorCode errCode = EErrorCode.NoError;
			// Holds only the result of the latest write: each setter call overwrites it, so the
			// call for property 178 decides it. A configuration that finds nothing leaves the
			// previous value as it was.
			bool success = false;

			if (IsProjectOpen)
			{
				foreach (CPhysicalRoom room in _CurrentProject.Kernel.PhysicalRooms)
				{
					foreach (CSubroom subRoom in room.Subrooms)
					{
						if (subRoom.IsActive)
						{
							foreach (CConfig config in subRoom.Configurations)
							{
								if (config.IsActive)
								{
									// With a group name, the command's address is combined with
									// each member address of that group in the configuration.
									// Without one, the command targets a single filter.
									if (!String.IsNullOrEmpty(c.GroupName))
									{
										// A configuration that lacks the named group yields null
										// here and is passed over; success stays false if no other
										// configuration matches.
										CGroup group = config.Groups.Where(g => g.Name == c.GroupName).FirstOrDefault();
										// Declared per configuration, so at most one
										// SetFilterAction is recorded per configuration, even when
										// several group members are written.
										bool actionDone = false;
										// Room member addresses take precedence, and unit member
										// addresses are used only when the group has no room
										// members. Both branches require a non-empty room address
										// in the command.
										if (group != null && group.MemberRoomLocationIDs.Length > 0 && c.RoomLocationID.IDNode.Length > 0)
										{
											foreach (CLocationID memberObjectLocationID in group.MemberRoomLocationIDs)
											{
												// The member address merged with the command's room
												// address by MergeLocationIDs gives the address of
												// this member's filter.
												CLocationID filterLocationID = LocationIDHelpers.MergeLocationIDs(memberObjectLocationID, c.RoomLocationID);
												CFilter filter = (CFilter)config.GetRoomObject(filterLocationID);
												if (filter != null)
												{
													if (actionDone == false)
													{
														actionDone = true;
														RecordAction(new ActionBundle(typeof(SetFilterAction), CommandConsumer, config, c, c.RoomLocationID), c.Boomeranged);
													}

													// Each filter gets property 32 set to the fixed byte
													// 6, then frequency, gain, bandwidth and enable
													// written into properties 29, 30, 31 and 178, in
													// that order.
													success = filter.SetRoomValue(filterLocationID, 32u, (byte)6);
													success = filter.SetRoomValue(filterLocationID, 29u, c.Frequency);
													success = filter.SetRoomValue(filterLocationID, 30u, c.FilterGain);
													success = filter.SetRoomValue(filterLocationID, 31u, c.Bandwidth);
													success = filter.SetRoomValue(filterLocationID, 178u, c.Enable);
												}
											}
										}
										else if (group != null && group.MemberLocationIDs.Length > 0 && c.RoomLocationID.IDNode.Length > 0)
										{
											foreach (CLocationID memberObjectLocationID in group.MemberLocationIDs)
											{
												CLocationID filterLocationID = LocationIDHelpers.MergeLocationIDs(memberObjectLocationID, c.RoomLocationID);
												// Same merge with the room address as above, but the
												// lookup and the writes go through the unit-address
												// accessors GetObject and SetValue.
												CFilter filter = (CFilter)config.GetObject(filterLocationID);
												if (filter != null)
												{
													if (actionDone == false)
													{
														actionDone = true;
														RecordAction(new ActionBundle(typeof(SetFilterAction), CommandConsumer, config, c, c.RoomLocationID), c.Boomeranged);
													}
													success = filter.SetValue(filterLocationID, 32u, (byte)6);
													success = filter.SetValue(filterLocationID, 29u, c.Frequency);
													success = filter.SetValue(filterLocationID, 30u, c.FilterGain);
													success = filter.SetValue(filterLocationID, 31u, c.Bandwidth);
													success = filter.SetValue(filterLocationID, 178u, c.Enable);
												}
											}
										}
									}
									else
									{
										// Without a group, the room address is tried first. The
										// unit address c.LocationID is tried only when the
										// configuration has no object at the room address.
										object filterRoomObject = config.GetRoomObject(c.RoomLocationID);
										if (filterRoomObject != null)
										{
											RecordAction(new ActionBundle(typeof(SetFilterAction), CommandConsumer, config, c, c.RoomLocationID), c.Boomeranged);
											success = config.SetRoomValue(c.RoomLocationID, 32u, (byte)6);
											success = config.SetRoomValue(c.RoomLocationID, 29u, c.Frequency);
											success = config.SetRoomValue(c.RoomLocationID, 30u, c.FilterGain);
											success = config.SetRoomValue(c.RoomLocationID, 31u, c.Bandwidth);
											success = config.SetRoomValue(c.RoomLocationID, 178u, c.Enable);
										}

										if (filterRoomObject == null)
										{
											filterRoomObject = config.GetObject(c.LocationID);
											if (filterRoomObject != null)
											{
												// The action is recorded with the unit address here,
												// whereas the room branch records the room address.
												RecordAction(new ActionBundle(typeof(SetFilterAction), CommandConsumer, config, c, c.LocationID), c.Boomeranged);
												success = config.SetValue(c.LocationID, 32u, (byte)6);
												success = config.SetValue(c.LocationID, 29u, c.Frequency);
												success = config.SetValue(c.LocationID, 30u, c.FilterGain);
												success = config.SetValue(c.LocationID, 31u, c.Bandwidth);
												success = config.SetValue(c.LocationID, 178u, c.Enable);
											}
										}
									}
								}
							}
						}
					}
				}
			}
			else
			{
				// A closed project skips all lookups and is reported as KernelManagerUndefined,
				// not as a missing object.
				errCode = EErrorCode.KernelManagerUndefined;
			}

			// In an open project where success is still false, for example a group name that
			// matches nothing, the result is ObjNotFoundInKernel.
			if (errCode == EErrorCode.NoError && success == false)
			{
				errCode = EErrorCode.ObjNotFoundInKernel;
			}

			return errCode;
		}

		private EErrorCode HandleRemoveSubDeviceCmd(CRemoveSubDeviceCmd c)
		{
			// Removes a sub-device found in the kernel's device properties at the command's unit
			// address, together with its children, then records the removal and announces it.
			EErrorCode errCode = EErrorCode.NoError;

			if (IsProjectOpen)
			{
				// Looked up before removal, so the removed object's DataType is still at hand for
				// the action recorded afterwards.
				object removeObject = _CurrentProject.Kernel.DeviceProperties.GetObject(c.LocationID);
				if (removeObject != null)
				{
					// Presence is checked in DeviceProperties, but the removal itself is done by
					// the kernel's RemoveObjectAndChildren.
					_CurrentProject.Kernel.RemoveObjectAndChildren(c.LocationID, true);
				}
				else
{
					errCode = EErrorCode.ItemNotFound;
				}

				if (errCode == EErrorCode.NoError)
				{
					// Recorded after the removal. The action gets the parent address one level up
					// (GetParentLocationID with 1) and the device's DataType.
					RecordAction(new ActionBundle(typeof(RemoveSubDeviceAction), CommandConsumer, c, GetParentLocationID(c.LocationID, 1), (removeObject as IPlinkDeviceProps).DataType), c.Boomeranged);
					// Listeners learn of a child-level DELETE at the removed address.
					DevicesChangedEvent?.Invoke(this, new DevicesChangedEventArgs(EDeviceLevel.ECHILD, c.LocationID, EDevicesChangeType.DELETE));
				}
			}
			else
			{
				errCode = EErrorCode.KernelManagerUndefined;
			}

			return errCode;
		}

		/// <summary>
		/// Sets the value command. This is used to update the kernel structure.
		/// </summary>
		/// <param name="c">The c.</param>
		/// <returns></returns>
		private EErrorCode HandleSetValueCmd(CSetValueCmd c)
		{
			// Writes one property value at the first place that answers the command's addresses:
			// first the project tree, then device properties and stacks. The search stops at the
			// first successful write.
			EErrorCode errCode = EErrorCode.NoError;
			bool success = false;

			// When all three addresses are empty there is nothing to look up. ItemNotFound is
			// returned even before the project-open check.
			if (c.LocationID.IDNode.Length < 1 && c.RoomLocationID.IDNode.Length < 1 && c.StackLocationID.IDNode.Length < 1)
			{
				return EErrorCode.ItemNotFound;
			}

			if (IsProjectOpen)
			{
				// by unit address only when no configuration answers the room address (a cloned preset's channels share their unit addresses with the source's)
				bool roomAnswered = GetAllConfig().Any(o => o.GetRoomValue(c.RoomLocationID, c.PropertyID) != null);
				// The loops nest physical room, subroom and configuration. Each level breaks once
				// success is set, so no further configuration, subroom or room is visited after
				// the first successful write.
				foreach (CPhysicalRoom room in _CurrentProject.Kernel.PhysicalRooms)
				{
					foreach (CSubroom subRoom in room.Subrooms)
					{
						// the active preset first: a block's room address is its unit address, alike in every preset of the subroom, and a clone keeps its source's group names, so an edit lands on the preset that shows it
						foreach (CConfig config in subRoom.Configurations.OrderBy(o => !o.IsActive))
						{
							// Unlike HandlePeqFilterCmd, inactive configurations are visited too,
							// after the active ones.
							if (!String.IsNullOrEmpty(c.GroupName))
							{
								CGroup group = config.Groups.Where(g => g.Name == c.GroupName).FirstOrDefault();
								if (group != null)
								{
									bool actionDone = false;
									// Room members are preferred. Unit members are used when the
									// group has no room members or the command has no room
									// address, provided the command carries a unit address.
									if (group.MemberRoomLocationIDs.Length > 0 && c.RoomLocationID.IDNode.Length > 0)
									{
										foreach (CLocationID memberObjectLocationID in group.MemberRoomLocationIDs)
										{
											CLocationID mergedLocationID = LocationIDHelpers.MergeLocationIDs(memberObjectLocationID, c.RoomLocationID);
											// A member whose merged address lacks the property
											// returns null and is skipped. The first member that
											// has it records one SetValueAction holding its old
											// value and the object found.
											object modifiedProperty = config.GetRoomValue(mergedLocationID, c.PropertyID);
											if (modifiedProperty != null)
											{
												if (actionDone == false)
												{
													actionDone = true;
													RecordAction(new ActionBundle(typeof(SetValueAction), CommandConsumer, c, modifiedProperty, c.ObjectData, config.GetRoomObject(mergedLocationID)), c.Boomeranged);
												}
												success = config.SetRoomValue(mergedLocationID, c.PropertyID, c.ObjectData);
											}
										}
									}
									else if (c.LocationID.IDNode.Length > 0)
									{
										foreach (CLocationID memberObjectLocationID in group.MemberLocationIDs)
										{
											CLocationID mergedLocationID = LocationIDHelpers.MergeLocationIDs(memberObjectLocationID, c.LocationID);
											object modifiedProperty = config.GetValue(mergedLocationID, c.PropertyID);
											if (modifiedProperty != null)
											{
												if (actionDone == false)
												{
													actionDone = true;
													RecordAction(new ActionBundle(typeof(SetValueAction), CommandConsumer, c, modifiedProperty, c.ObjectData, config.GetObject(mergedLocationID)), c.Boomeranged);
												}
												success = config.SetValue(mergedLocationID, c.PropertyID, c.ObjectData);
											}
										}
									}

									// Leaves the configuration loop as soon as a group member was
									// written; the outer checks then stop the subroom and room
									// loops.
									if (success)
										break;

								}
							}
							else
							{
								//On cherche dans la salle
								object modifiedProperty = config.GetRoomValue(c.RoomLocationID, c.PropertyID);
								// The non-group path is a cascade from the narrowest scope
								// outward: configuration by room address, configuration by unit
								// address, subroom, then physical room. Each step runs only while
								// modifiedProperty is still null.
								if (modifiedProperty != null)
								{
									RecordAction(new ActionBundle(typeof(SetValueAction), CommandConsumer, c, modifiedProperty, c.ObjectData, config.GetRoomObject(c.RoomLocationID)), c.Boomeranged);
									success = config.SetRoomValue(c.RoomLocationID, c.PropertyID, c.ObjectData);
								}

								//On cherche dans la Config
								if (modifiedProperty == null && !roomAnswered)
								{
									// Skipped when roomAnswered is true, so a configuration that
									// only shares a unit address with the one answering by room
									// address is not written.
									modifiedProperty = config.GetValue(c.LocationID, c.PropertyID);
									if (modifiedProperty != null)
									{
										RecordAction(new ActionBundle(typeof(SetValueAction), CommandConsumer, c, modifiedProperty, c.ObjectData, config.GetObject(c.LocationID)), c.Boomeranged);
										success = config.SetValue(c.LocationID, c.PropertyID, c.ObjectData);
									}
								}

								//On vérifie dans le subroom
								//On cherche dans la salle
								if (modifiedProperty == null)
								{
									// The lookup and the recorded object come from the subroom,
									// but the write goes through the physical room's SetRoomValue.
									modifiedProperty = subRoom.GetRoomValue(c.RoomLocationID, c.PropertyID);
									if (modifiedProperty != null)
									{
										RecordAction(new ActionBundle(typeof(SetValueAction), CommandConsumer, c, modifiedProperty, c.ObjectData, subRoom.GetRoomObject(c.RoomLocationID)), c.Boomeranged);
										success = room.SetRoomValue(c.RoomLocationID, c.PropertyID, c.ObjectData);
									}
								}

								//On cherche dans le subroom
								if (modifiedProperty == null)
								{
									// Same split as above: the value is read on the subroom and
									// written through room.SetValue.
									modifiedProperty = subRoom.GetValue(c.LocationID, c.PropertyID);
									if (modifiedProperty != null)
									{
										RecordAction(new ActionBundle(typeof(SetValueAction), CommandConsumer, c, modifiedProperty, c.ObjectData, subRoom.GetObject(c.LocationID)), c.Boomeranged);
										success = room.SetValue(c.LocationID, c.PropertyID, c.ObjectData);
									}
								}

								//On vérifie dans le Room
								//On cherche dans la salle
								if (modifiedProperty == null)
								{
									modifiedProperty = room.GetRoomValue(c.RoomLocationID, c.PropertyID);
									if (modifiedProperty != null)
									{
										RecordAction(new ActionBundle(typeof(SetValueAction), CommandConsumer, c, modifiedProperty, c.ObjectData, room.GetRoomObject(c.RoomLocationID)), c.Boomeranged);
										success = room.SetRoomValue(c.RoomLocationID, c.PropertyID, c.ObjectData);
									}
								}

								//On cherche dans le Room
								if (modifiedProperty == null)
								{
									modifiedProperty = room.GetValue(c.LocationID, c.PropertyID);
									if (modifiedProperty != null)
									{
										RecordAction(new ActionBundle(typeof(SetValueAction), CommandConsumer, c, modifiedProperty, c.ObjectData, room.GetObject(c.LocationID)), c.Boomeranged);
										success = room.SetValue(c.LocationID, c.PropertyID, c.ObjectData);
									}
								}
							}
							// success can stay false even when modifiedProperty was found, if the
							// setter fails. In that case the loops move on to the next
							// configuration.
							if (success)
								break;
						}

						if (success)
							break;
					}

					if (success)
						break;
				}
			}
			else
			{
				// A closed project returns KernelManagerUndefined. The fallback below runs only
				// for ObjNotFoundInKernel, so it is skipped too.
				errCode = EErrorCode.KernelManagerUndefined;
			}

			if (errCode == EErrorCode.NoError && success == false)
			{
				errCode = EErrorCode.ObjNotFoundInKernel;
			}

			//If there is no object found in the Kernel, we look in the DeviceProperties and MonitoringChangers
			if (errCode == EErrorCode.ObjNotFoundInKernel)
			{
				// Fallback order is device properties by unit address, then by room address, then
				// by stack address, and finally the kernel's own stack address. Each step runs
				// only while nothing has been found.
				object modifiedProperty = _CurrentProject.Kernel.DeviceProperties.GetValue(c.LocationID, c.PropertyID);
				if (modifiedProperty != null)
				{
					RecordAction(new ActionBundle(typeof(SetValueAction), CommandConsumer, c, modifiedProperty, c.ObjectData, _CurrentProject.Kernel.DeviceProperties.GetObject(c.LocationID)), c.Boomeranged);
					success = _CurrentProject.Kernel.DeviceProperties.SetValue(c.LocationID, c.PropertyID, c.ObjectData);
					//Pour faire en sorte que si une valeur de property est changé sur les devices bluetooth et que cette valeur devient la valeur par défaut.
					//On remet les valeurs des devices Bluetooth à leur valeur de défaut
					if (c.LocationID.IDNode.Length > 1 && c.LocationID.IDNode[1].Type == CKanabDeviceProps.BluetoothDeviceType && CKanabDeviceProps.StatusPropertyID == c.PropertyID)
					{
						// Only a boxed UInt32 equal to 1 triggers the reset; a value of 0, or 1
						// boxed as Int32, does not. The IDNode length check above guards the
						// access to node index 1.
						object bluetoothPropState = c.ObjectData;
						if (bluetoothPropState is UInt32 && ((UInt32)bluetoothPropState) == 1)
						{
							//On remet les valeurs des devices Bluetooth à leur valeur de défaut
							_CurrentProject.Kernel.DeviceProperties.BluetoothDevProps[0].SetDefaultValues();
						}
					}
				}

				// A device's camera presets are addressed by their room address (as the preset list sends them).
				if (modifiedProperty == null)
				{
					modifiedProperty = _CurrentProject.Kernel.DeviceProperties.GetRoomValue(c.RoomLocationID, c.PropertyID);
					if (modifiedProperty != null)
					{
						RecordAction(new ActionBundle(typeof(SetValueAction), CommandConsumer, c, modifiedProperty, c.ObjectData, _CurrentProject.Kernel.DeviceProperties.GetRoomObject(c.RoomLocationID)), c.Boomeranged);
						success = _CurrentProject.Kernel.DeviceProperties.SetRoomValue(c.RoomLocationID, c.PropertyID, c.ObjectData);
					}
				}

				if (modifiedProperty == null)
				{
					modifiedProperty = _CurrentProject.Kernel.DeviceProperties.GetStackValue(c.StackLocationID, c.PropertyID);
					if (modifiedProperty != null)
					{
						RecordAction(new ActionBundle(typeof(SetValueAction), CommandConsumer, c, modifiedProperty, c.ObjectData, _CurrentProject.Kernel.DeviceProperties.GetStackObject(c.StackLocationID)), c.Boomeranged);
						success = _CurrentProject.Kernel.DeviceProperties.SetStackValue(c.StackLocationID, c.PropertyID, c.ObjectData);
					}
				}

				if (modifiedProperty == null)
				{
					modifiedProperty = _CurrentProject.Kernel.GetStackValue(c.StackLocationID, c.PropertyID);
					if (modifiedProperty != null)
					{
						RecordAction(new ActionBundle(typeof(SetValueAction), CommandConsumer, c, modifiedProperty, c.ObjectData, _CurrentProject.Kernel.GetStackObject(c.StackLocationID)), c.Boomeranged);
						success = _CurrentProject.Kernel.SetStackValue(c.StackLocationID, c.PropertyID, c.ObjectData);
					}
				}

				// A successful fallback write turns the earlier ObjNotFoundInKernel back into
				// NoError. Otherwise that code is what gets returned.
				if(success)
				{
					errCode = EErrorCode.NoError;
				}
			}

			if (errCode == EErrorCode.NoError && success == false)
			{
				errCode = EErrorCode.SetValueError;
			}

			if (errCode == EErrorCode.NoError)
			{
				// Raised once per successful command, with the command itself as payload, before
				// the activation checks.
				SetValueEvent?.Invoke(this, new SetValueEventArgs(c));
				// The room address decides whether a subroom or a configuration was targeted. The
				// active-asset event fires only when IsActive is set to a boxed true, never when
				// it is cleared.
				CSubroom subRoom = GetSubroom(c.RoomLocationID);
				if (subRoom != null)
				{
					if (c.PropertyID == CSubroom.IsActivePropertyID)
					{
						object isActiveProperty = c.ObjectData;
						bool isActiveValue;
						if (isActiveProperty is Boolean && (isActiveValue = (Boolean)isActiveProperty) == true)
						{
							ActiveRoomAssetChangedEvent?.Invoke(this, new ActiveRoomAssetChangedEventArgs(subRoom.RoomLocationID, EActiveRoomAssetType.Subroom));
						}
					}
				}
				else
				{
					// Reached only when the room address names no subroom.
					CConfig config = GetConfig(c.RoomLocationID);
					if (config != null && c.PropertyID == CConfig.IsActivePropertyID)
					{
						object isActiveProperty = c.ObjectData;
						bool isActiveValue;
						if (isActiveProperty is Boolean && (isActiveValue = (Boolean)isActiveProperty) == true)
						{
							ActiveRoomAssetChangedEvent?.Invoke(this, new ActiveRoomAssetChangedEventArgs(config.RoomLocationID, EActiveRoomAssetType.Configuration));
						}
					}
				}
			}

			return errCode;
		}

		/// <summary>
		/// Gets the value command. This is used to get a value in the kernel structure.
		/// </summary>
		/// <param name="c">The c.</param>
		/// <returns></returns>
		private EErrorCode HandleGetValueCmd(CGetValueCmd c)
		{
			// Reads one property into c.ObjectData, where the caller picks it up. Unlike the
			// setters, it does not check IsProjectOpen.
			EErrorCode errCode = EErrorCode.NoError;
			bool success = false;

			if (c.LocationID.IDNode.Length < 1 && c.RoomLocationID.IDNode.Length < 1 && c.StackLocationID.IDNode.Length < 1)
			{
				return EErrorCode.ItemNotFound;
			}
            
            // Only one address kind is tried, chosen in the order room, unit, stack. A command
            // whose room address finds nothing never falls back to its unit or stack address.
            if (c.RoomLocationID.IDNode.Length > 0)
			{
				object modifiedProperty = _CurrentProject.Kernel.GetRoomValue(c.RoomLocationID, c.PropertyID);
				if (modifiedProperty != null)
				{
					c.ObjectData = modifiedProperty;
					success = true;
				}
			}
			else if (c.LocationID.IDNode.Length > 0)
			{
				// For a unit address, the kernel is tried first, then device properties.
				object modifiedProperty = _CurrentProject.Kernel.GetValue(c.LocationID, c.PropertyID);
				if (modifiedProperty != null)
				{
					c.ObjectData = modifiedProperty;
					success = true;
				}
				else
				{
					modifiedProperty = _CurrentProject.Kernel.DeviceProperties.GetValue(c.LocationID, c.PropertyID);
					if (modifiedProperty != null)
					{
						c.ObjectData = modifiedProperty;
						success = true;
					}
				}
			}
			else if (c.StackLocationID.IDNode.Length > 0)
			{
				// For a stack address, device properties are tried first, then the kernel: the
				// reverse of the unit-address order.
				object modifiedProperty = _CurrentProject.Kernel.DeviceProperties.GetStackValue(c.StackLocationID, c.PropertyID);
				if (modifiedProperty != null)
				{
					c.ObjectData = modifiedProperty;
					success = true;
				}
				else
				{
					modifiedProperty = _CurrentProject.Kernel.GetStackValue(c.StackLocationID, c.PropertyID);
					if (modifiedProperty != null)
					{
						c.ObjectData = modifiedProperty;
						success = true;
					}
				}
			}

			// Any miss gives ItemNotFound. GetValueEvent is raised only when a value was found.
			if (!success)
			{
				errCode = EErrorCode.ItemNotFound;
			}
			else
			{
				GetValueEvent?.Invoke(this, new GetValueEventArgs(c));
			}
			return errCode;
		}

		/// <summary>
		/// Sets the value object command. This is used to replace objects in the Kernel structure.
		/// </summary>
		/// <param name="c">The c.</param>
		/// <returns></returns>
		private EErrorCode HandleSetValueObjectCmd(CSetValueObjectCmd c)
		{
			// Replaces a whole object. It tries any configuration (active ones first, inactive
			// ones too), then device properties or kernel stacks, and lastly the checklist or one
			// of its items. It stops at the first that takes the object.
			EErrorCode errCode = EErrorCode.NoError;
			bool success = false;

			if (IsProjectOpen)
			{
				foreach (CPhysicalRoom room in _CurrentProject.Kernel.PhysicalRooms)
				{
					foreach (CSubroom subRoom in room.Subrooms)
					{
						// the active preset first, as HandleSetValueCmd: a block synced as a whole object lands on the preset that shows it
						foreach (CConfig config in subRoom.Configurations.OrderBy(o => !o.IsActive))
						{

							// Room address first. The unit address is tried only when the
							// configuration has no object at the room address.
							object oldObject = config.GetRoomObject(c.RoomLocationID);
							if (oldObject != null)
							{
								RecordAction(new ActionBundle(typeof(SetObjectValueAction), CommandConsumer, c, oldObject, c.ObjectData), c.Boomeranged);
								// The object at a room address may be a configuration itself (a cloned
								// preset's contents), which is no CBaseObject; the configuration takes it
								// as it is.
								success = config.SetRoomObject(c.RoomLocationID, c.ObjectData);
							}

							if (oldObject == null)
							{
								oldObject = config.GetObject(c.LocationID);
								if (oldObject != null)
								{
									RecordAction(new ActionBundle(typeof(SetObjectValueAction), CommandConsumer, c, oldObject, c.ObjectData), c.Boomeranged);
									// Unlike SetRoomObject, the unit-address setter takes the new
									// data cast to CBaseObject.
									success = config.SetObject(c.LocationID, (CBaseObject)c.ObjectData);
								}
							}
							if (success)
								break;
						}

						if (success)
							break;
					}
					if (success)
						break;
				}
			}
			else
			{
				errCode = EErrorCode.KernelManagerUndefined;
			}

			if (errCode == EErrorCode.NoError && success == false)
			{
				errCode = EErrorCode.ObjNotFoundInKernel;
			}

			//If there is no object found in the Kernel, we look in the DeviceProperties
			if (errCode == EErrorCode.ObjNotFoundInKernel)
			{
				// Device properties by unit address are tried first, then the kernel's stack
				// address.
				object modifiedProperty = _CurrentProject.Kernel.DeviceProperties.GetObject(c.LocationID);
				if (modifiedProperty != null)
				{
					RecordAction(new ActionBundle(typeof(SetObjectValueAction), CommandConsumer, c, modifiedProperty, c.ObjectData), c.Boomeranged);
					success = _CurrentProject.Kernel.DeviceProperties.SetObject(c.LocationID, (CBaseObject)c.ObjectData);
				}
				if (modifiedProperty == null)
				{
					modifiedProperty = _CurrentProject.Kernel.GetStackObject(c.StackLocationID);
					if (modifiedProperty != null)
					{
						RecordAction(new ActionBundle(typeof(SetObjectValueAction), CommandConsumer, c, modifiedProperty, c.ObjectData), c.Boomeranged);
						success = _CurrentProject.Kernel.SetStackObject(c.StackLocationID, c.ObjectData);
					}
				}

				if (success)
				{
					errCode = EErrorCode.NoError;
				}
			}

			//If there is no object found in the Kernel and DeviceProperties, we look in the Checklist Object or CheckListItem Object
			if (errCode == EErrorCode.ObjNotFoundInKernel)
			{
				// This last try depends on the type of the data rather than on an address. A
				// CCheckList replaces the project's checklist, and a CCheckListItem updates the
				// matching item.
				CCheckList checkList = c.ObjectData as CCheckList;
				if (checkList != null)
				{
					RecordAction(new ActionBundle(typeof(SetObjectValueAction), CommandConsumer, c, _CurrentProject.Kernel.Checklist, c.ObjectData), c.Boomeranged);

					// The new checklist is built from the command's data. CheckListChangedEvent is
					// raised with that new checklist as sender.
					_CurrentProject.Kernel.Checklist = new CCheckList(checkList);
					CheckListChangedEvent?.Invoke(_CurrentProject.Kernel.Checklist, new EventArgs());

					success = true;
				}
				else
				{
					CCheckListItem checkItem = c.ObjectData as CCheckListItem;
					if (checkItem != null)
					{
						// The item is found by ItemID among the current checklist's items. The
						// recorded old value is a new CCheckListItem built from the live item
						// before that live item's ItemState is overwritten. No other field is
						// taken from the command.
						CCheckListItem checkListItem = GetCheckListItem(checkItem.ItemID, _CurrentProject.Kernel.Checklist.CheckListItem);
						if (checkListItem != null)
						{
							RecordAction(new ActionBundle(typeof(SetObjectValueAction), CommandConsumer, c, new CCheckListItem(checkListItem), c.ObjectData), c.Boomeranged);

							checkListItem.ItemState = checkItem.ItemState;
							success = true;
						}
					}
				}

				if (success)
				{
					errCode = EErrorCode.NoError;
				}
			}

			if (errCode == EErrorCode.NoError && success == false)
			{
				errCode = EErrorCode.SetValueError;
			}


			// SetValueObjectEvent is raised only for NoError, with the command as payload.
			if (errCode == EErrorCode.NoError)
			{
				SetValueObjectEvent?.Invoke(this, new SetValueObjectEventArgs(c));
			}

			return errCode;
		}

		/// <summary>
		/// Sets the value object property command. This is used to replace part of objects in the Kernel structure.
		/// </summary>
		/// <param name="c">The setValueObjectPropertyCommand.</param>
		/// <returns></returns>
		private EErrorCode HandleSetValueObjectPropertyCmd(CSetValueObjectPropertyCmd c)
		{
			// Sets one named property on an object. The object is found by room address in an
			// active configuration, by unit address in the kernel, or by stack address, with a
			// last try through the first physical room.
			EErrorCode errCode = EErrorCode.NoError;
			bool success = false;

			// A command that IsCommandAlreadyExecuted reports is refused with
			// PartialObjectSetValueError. BMA360DanteKernelManager is the exception and runs it
			// again.
			if(IsCommandAlreadyExecuted(c) && !(this is KernelManagers.BMA360DanteKernelManager))
			{
				return EErrorCode.PartialObjectSetValueError;
			}

			if (IsProjectOpen)
			{
				// A room address wins over a unit address. Only active subrooms and their active
				// configurations are searched.
				if (c.RoomLocationID.IDNode.Length > 0)
				{
					foreach (CPhysicalRoom room in _CurrentProject.Kernel.PhysicalRooms)
					{
						foreach (CSubroom subRoom in room.Subrooms)
						{
							if (subRoom.IsActive)
							{
								foreach (CConfig config in subRoom.Configurations)
								{
									if (config.IsActive)
									{
										// the room objects share no base class (a mixer block is no CBaseObject)
										object baseObject = config.GetRoomObject(c.RoomLocationID);
										if (baseObject != null)
										{
											object oldObjectValue = CBaseObject.GetObjectProperty(baseObject, c.PropertyName);
											// Changes to LeftParentRoomLocationID or
											// RightParentRoomLocationID are applied without
											// recording an action.
											if (!c.PropertyName.Equals("LeftParentRoomLocationID") && !c.PropertyName.Equals("RightParentRoomLocationID"))
											{
												RecordAction(new ActionBundle(typeof(SetValueObjectPropertyAction), CommandConsumer, c, oldObjectValue, c.ObjectData), c.Boomeranged);
											}

											// success is set once the object is found, even if
											// setting the property fails. That failure shows as
											// PartialObjectSetValueError, which keeps the stack
											// fallback from running and the event from firing.
											success = true;
											if(!CBaseObject.SetObjectProperty(baseObject, c.PropertyName, c.ObjectData))
											{
												errCode = EErrorCode.PartialObjectSetValueError;
											}
										}

										if (success)
											break;
									}
								}
							}

							if (success)
								break;
						}
						if (success)
							break;
					}
				}
				else if (c.LocationID.IDNode.Length > 0)
				{
					// a camera's props (no CBaseObject) keep its gating group; an object found without the property is left to the fallback
					object baseObject = _CurrentProject.Kernel.GetObject(c.LocationID);
					// A property whose current value is null also counts as missing here, because
					// the pattern matches only a non-null old value.
					if (baseObject != null && CBaseObject.GetObjectProperty(baseObject, c.PropertyName) is object oldObjectProperty)
					{
						RecordAction(new ActionBundle(typeof(SetValueObjectPropertyAction), CommandConsumer, c, oldObjectProperty, c.ObjectData), c.Boomeranged);
						success = CBaseObject.SetObjectProperty(baseObject, c.PropertyName, c.ObjectData);
					}
				}
			}
			else
			{
				errCode = EErrorCode.KernelManagerUndefined;
			}

			if (errCode == EErrorCode.NoError && success == false)
			{
				errCode = EErrorCode.ObjNotFoundInKernel;
			}

			if (errCode == EErrorCode.ObjNotFoundInKernel)
			{
				// In the stack fallback, a CBaseObject uses its own accessors and then has its
				// stack location nodes set from the command's stack address, with false as the
				// second argument.
				object stackObject = _CurrentProject.Kernel.GetStackObject(c.StackLocationID);
				CBaseObject baseObject = stackObject as CBaseObject;
				if (baseObject != null)
				{
					object oldObjectProperty = baseObject.GetObjectProperty(c.PropertyName);
					RecordAction(new ActionBundle(typeof(SetValueObjectPropertyAction), CommandConsumer, c, oldObjectProperty, c.ObjectData), c.Boomeranged);
					success = baseObject.SetObjectProperty(c.PropertyName, c.ObjectData);
					baseObject.SetStackLocationNodes(c.StackLocationID.IDNode, false);
				}
				else if (stackObject != null)
				{
					// A stack object that is no CBaseObject (the kernel, whose project properties
					// and notes the project page sets; a timed event of the stack settings, whose
					// fields the timed-event editor sets) takes the property the same way.
					object oldObjectProperty = CBaseObject.GetObjectProperty(stackObject, c.PropertyName);
					RecordAction(new ActionBundle(typeof(SetValueObjectPropertyAction), CommandConsumer, c, oldObjectProperty, c.ObjectData), c.Boomeranged);
					success = CBaseObject.SetObjectProperty(stackObject, c.PropertyName, c.ObjectData);
				}
				else
				{
					//We do this in case we are dealing with a device that is not in the Kernel (MP for example).
					baseObject = GetFirstPhysicalRoom().GetRoomObject(c.RoomLocationID) as CBaseObject;
					if (baseObject != null)
					{
						object oldObjectProperty = baseObject.GetObjectProperty(c.PropertyName);
						RecordAction(new ActionBundle(typeof(SetValueObjectPropertyAction), CommandConsumer, c, oldObjectProperty, c.ObjectData), c.Boomeranged);
						success = baseObject.SetObjectProperty(c.PropertyName, c.ObjectData);
					}
				}

				// A success in any fallback clears ObjNotFoundInKernel; otherwise that code is
				// returned.
				if (success)
				{
					errCode = EErrorCode.NoError;
				}
			}

			// The event needs both NoError and success, so a refused, partial or unmatched command
			// raises nothing.
			if (errCode == EErrorCode.NoError && success)
			{
				SetValueObjectPropertyEvent?.Invoke(this, new SetValueObjectPropertyEventArgs(c));
			}

			return errCode;
		}

		#endregion
	}

}
