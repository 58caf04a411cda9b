using C1Logger;
using DmsProtocol_V1;
using PelreTix;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using static DmsProtocol_V1.Constants;

namespace ProjectFileConverter
{
    /// <summary>
    /// Receives one progress message of a conversion.
    /// </summary>
    public delegate void ConvertProgressEventHandler(ConvertProgressEventArgs e);

    public static partial class FileConverter
    {
        /// <summary>
        /// Node types of a configuration in a location: an audio configuration's (1069) or a plain
        /// configuration's (TYPE_CONFIG). A channel's node follows it.
        /// </summary>
        private static readonly uint[] ConfigNodeTypes = { 1069, (uint)ENodeType.TYPE_CONFIG };

        /// <summary>
        /// Node types of the CP2 expander device properties (USB 1135, GPIO 1136) that an old
        /// file may keep below a channel's own node.
        /// </summary>
        private static readonly uint[] Cp2DevPropsNodeTypes = { 1135, 1136 };

        /// <summary>
        /// Raised with a text message at each step of a conversion. Static, so a caller attaches
        /// for the length of one conversion and detaches after it.
        /// </summary>
        public static event ConvertProgressEventHandler ProgressChanged;

        /// <summary>
        /// Reads an old project file (.PCCP2X, .PCHDLX) from disk and converts it. Returns false
        /// when the file cannot be read or is not an old project; the reason is logged.
        /// </summary>
        public static bool ConvertFile(string path, out CFileContainerCmd cmd)
        {
            cmd = null;
            byte[] blob;
            try
            {
                blob = File.ReadAllBytes(path);
            }
            catch (Exception e)
            {
                LogAndThrow(e, true, false);
                return false;
            }
            ProgressChanged?.Invoke(new ConvertProgressEventArgs("Read " + Path.GetFileName(path)));
            return ConvertFile(blob, out cmd);
        }

        /// <summary>
        /// Converts an old project, the bytes of a file container packet (version and kernel) as
        /// old files and version 8 devices hold it, into a file container of the current model.
        /// The kernel is copied; in every physical room the old component groups become groups
        /// (CGroup) of the subroom's configurations, their members (old model IDs) mapped onto the
        /// channels' location IDs, and every property ID the room's objects hold is mapped.
        /// Returns false, with cmd null, when the bytes are not an old project or the conversion
        /// fails.
        /// </summary>
        public static bool ConvertFile(byte[] blob, out CFileContainerCmd cmd)
        {
            cmd = null;
            try
            {
                CFileContainer oldFile = new CFileContainer();
                uint index = 0;
                if (blob == null || blob.Length == 0 || !oldFile.SetPacketData(C1Packet.ByteArrayToPacket(blob, ref index)))
                    throw new InvalidDataException("Not an old project file");
                ProgressChanged?.Invoke(new ConvertProgressEventArgs("Old project " + oldFile.Kernel.Name + " read."));

                CKernel oldKernel = oldFile.Kernel;
                oldKernel.SetLocationNodes(new CIDNode[0]);
                CKernel kernel = new CKernel(oldKernel);
                kernel.SetLocationNodes(new CIDNode[0]);
                for (int r = 0; r < kernel.PhysicalRooms.Length; r++)
                {
                    ConvertPhysicalRoom(oldKernel.PhysicalRooms[r], kernel.PhysicalRooms[r]);
                }

                cmd = new CFileContainerCmd
                {
                    Kernel = kernel,
                    Version = new CVersion(oldFile.Version)
                };
                ProgressChanged?.Invoke(new ConvertProgressEventArgs(MethodBase.GetCurrentMethod()?.Name + " done."));
                return true;
            }
            catch (Exception e)
            {
                Logger.Log.LogIt(ELogLevels.Error, "Could not convert the old project: " + e.Message);
                ProgressChanged?.Invoke(new ConvertProgressEventArgs("Conversion failed: " + e.Message));
                cmd = null;
                return false;
            }
        }

        /// <summary>
        /// Gives each configuration of the room's subrooms the groups of its subroom, converted
        /// against its old counterpart; the room keeps no component groups. Then maps the
        /// property IDs the room's objects hold.
        /// </summary>
        private static void ConvertPhysicalRoom(CPhysicalRoom oldRoom, CPhysicalRoom room)
        {
            for (int s = 0; s < room.Subrooms.Length; s++)
            {
                CSubroom subroom = room.Subrooms[s];
                CComponentGroup[] groups = oldRoom.ComponentGroups.Where(x => x.SubroomID == subroom.ID).ToArray();
                for (int c = 0; c < subroom.AudioConfigurations.Length; c++)
                {
                    CConfig config = subroom.AudioConfigurations[c];
                    CAudioConfiguration aconfig = oldRoom.Subrooms[s].AudioConfigurations[c];
                    // each group is added and addressed below the configuration as one made in the program (KernelManager.HandleAddGroupCmd)
                    foreach (CGroup converted in groups.Select(x => ConvertGroup(x, config, aconfig)).Where(x => x != null))
                        config.SetRoomObjectByParent(config.RoomLocationID, converted);
                }
            }
            room.ComponentGroups = new CComponentGroup[0];
            room.RoomChannels = room.RoomChannels.Where(x => ConvertObjectPropertyID(x.PropertyID, "Room channel " + x.ID, v => x.PropertyID = v)).ToArray();
            room.PhysicalComponents = room.PhysicalComponents.Where(x => ConvertObjectPropertyID(x.PropertyID, x.Name, v => x.PropertyID = v)).ToArray();
            room.DeviceResources = room.DeviceResources.Where(x => ConvertObjectPropertyID(x.PropertyID, x.Name, v => x.PropertyID = v)).ToArray();
            ProgressChanged?.Invoke(new ConvertProgressEventArgs("Room " + room.Name + " converted."));
        }

        /// <summary>
        /// Makes the group of one configuration from an old component group: its routable type
        /// becomes the members' data type and its members (old model IDs) the location and room
        /// location IDs of the configuration's channels. Returns null, leaving the group out,
        /// when its type has no equivalent.
        /// </summary>
        private static CGroup ConvertGroup(CComponentGroup group, CConfig config, CAudioConfiguration aconfig)
        {
            try
            {
                uint dataType = ConvertRoutableTypeToDataType(group.RoutableComponentGrpType);
                if (dataType == uint.MaxValue)
                    throw new NotSupportedException("Group " + group.Name + " has no equivalent type");
                CLocationID[] rmlocids = new CLocationID[0];
                CLocationID[] locids = ConvertMemberIDs((EDataType)dataType, group.MemberIDs, config, aconfig, ref rmlocids);
                return new CGroup
                {
                    Name = group.Name,
                    ObjectIndex = group.ID,
                    Type = dataType,
                    ControlGroup = group.ControlGroup,
                    Expanded = group.Expanded,
                    HideRoute = group.HideRoute,
                    MemberLocationIDs = locids,
                    MemberRoomLocationIDs = rmlocids
                };
            }
            catch (Exception e)
            {
                LogAndThrow(e, true, false);
                ProgressChanged?.Invoke(new ConvertProgressEventArgs("Group " + group.Name + " is left out: " + e.Message));
                return null;
            }
        }

        /// <summary>
        /// Maps one property ID an object holds and hands the new ID to set. Returns false when
        /// the ID has no equivalent, so the caller leaves the object out.
        /// </summary>
        private static bool ConvertObjectPropertyID(uint propertyID, string name, Action<uint> set)
        {
            uint converted = ConvertPropertyID(propertyID);
            if (converted == UInt32.MaxValue)
            {
                ProgressChanged?.Invoke(new ConvertProgressEventArgs(name + ": property " + propertyID + " has no equivalent and is left out."));
                return false;
            }
            set(converted);
            return true;
        }

        /// <summary>
        /// Returns a copy of an old location ID in the current form (version 1, size taken from
        /// the nodes); the nodes keep their IDs and types, the layout the current model reads.
        /// The old location is not changed.
        /// </summary>
        private static CLocationID ConvertLocationID(CLocationID locationID)
        {
            return NewLocationID(locationID.IDNode.Select(x => new CIDNode { ObjectID = x.ObjectID, Type = x.Type }).ToArray());
        }

        /// <summary>
        /// A channel is addressed by its own node under the configuration. Old CP2 files may keep
        /// the channel's expander device properties as a node below it; such a location is cut
        /// back to the channel. Any other location is returned as it is.
        /// </summary>
        private static CLocationID FixChannelLocationIDForCp2DevProps(CLocationID locationID)
        {
            int channel = ChannelNodeIndex(locationID);
            if (channel < 0 || channel + 1 >= locationID.IDNode.Length || !Cp2DevPropsNodeTypes.Contains(locationID.IDNode[channel + 1].Type))
                return locationID;
            return NewLocationID(locationID.IDNode.Take(channel + 1).ToArray());
        }

        /// <summary>
        /// Telco, VoIP and Dante channels keep their line or port properties below the channel
        /// node. Keeps at most depth nodes below the channel, so depth 0 addresses the channel.
        /// </summary>
        private static CLocationID FixChannelLocationIDForOtherProps(CLocationID locationID, int depth)
        {
            int channel = ChannelNodeIndex(locationID);
            if (channel < 0 || locationID.IDNode.Length <= channel + 1 + depth)
                return locationID;
            return NewLocationID(locationID.IDNode.Take(channel + 1 + depth).ToArray());
        }

        /// <summary>
        /// Index of the node that follows the configuration node, or -1 without one.
        /// </summary>
        private static int ChannelNodeIndex(CLocationID locationID)
        {
            int config = Array.FindIndex(locationID.IDNode, x => ConfigNodeTypes.Contains(x.Type));
            return config < 0 || config + 1 >= locationID.IDNode.Length ? -1 : config + 1;
        }

        private static CLocationID NewLocationID(CIDNode[] nodes)
        {
            CLocationID result = new CLocationID();
            result.VersionNumber = 1;
            result.IDNode = nodes;
            result.GetPayloadData(out C1Packet.SPayload payload);
            result.TotalSize = payload.Header.PayloadLength;
            return result;
        }

        /// <summary>
        /// Logs the exception as an error when log is set, then throws it when rethrow is set;
        /// otherwise control comes back to the caller.
        /// </summary>
        private static void LogAndThrow(Exception exception, bool log, bool rethrow)
        {
            if (log)
                Logger.Log.LogIt(ELogLevels.Error, exception.Message);
            if (rethrow)
                throw exception;
        }
    }
}
