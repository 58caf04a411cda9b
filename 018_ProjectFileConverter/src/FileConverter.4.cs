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
        /// Node type of an old audio configuration (CAudioConfiguration); the new model addresses
        /// the same configuration as a CConfig with a TYPE_CONFIG node.
        /// </summary>
        private const uint OldAudioConfigurationNodeType = 1069;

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
        /// Every configuration of every subroom is carried into the new model and every group,
        /// property ID and location ID that points into it is mapped. Returns false, with cmd
        /// null, when the bytes are not an old project or the conversion fails.
        /// </summary>
        public static bool ConvertFile(byte[] blob, out CFileContainerCmd cmd)
        {
            cmd = null;
            try
            {
                CFileContainer oldFile = new CFileContainer();
                uint index = 0;
                if (blob == null || blob.Length == 0 || !oldFile.SetPacketData(C1Packet.ByteArrayToPacket(blob, ref index)))
                    LogAndThrow(new InvalidDataException("Not an old project file"), true, true);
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
        /// Turns each subroom's old audio configurations into configurations of the new model,
        /// then maps the room's groups and the property IDs its objects hold onto them.
        /// </summary>
        private static void ConvertPhysicalRoom(CPhysicalRoom oldRoom, CPhysicalRoom room)
        {
            var pairs = new List<Tuple<uint, CConfig, CAudioConfiguration>>();
            for (int s = 0; s < room.Subrooms.Length; s++)
            {
                CSubroom oldSubroom = oldRoom.Subrooms[s];
                CSubroom subroom = room.Subrooms[s];
                var configs = new List<CConfig>();
                foreach (CAudioConfiguration aconfig in oldSubroom.AudioConfigurations)
                {
                    CConfig config = new CConfig(aconfig);
                    config.ID = aconfig.ID;
                    config.SetLocationNodes(subroom.LocationID.IDNode);
                    configs.Add(config);
                    pairs.Add(Tuple.Create(subroom.ID, config, aconfig));
                    ProgressChanged?.Invoke(new ConvertProgressEventArgs("Configuration " + aconfig.Name + " converted."));
                }
                subroom.Configurations = configs.ToArray();
                subroom.AudioConfigurations = new CAudioConfiguration[0];
            }

            foreach (CComponentGroup group in room.ComponentGroups)
            {
                ConvertGroup(group, pairs);
            }
            room.ComponentGroups = new CComponentGroup[0];
            room.RoomChannels = room.RoomChannels.Where(x => ConvertObjectPropertyID(x.PropertyID, "Room channel " + x.ID, v => x.PropertyID = v)).ToArray();
            room.PhysicalComponents = room.PhysicalComponents.Where(x => ConvertObjectPropertyID(x.PropertyID, x.Name, v => x.PropertyID = v)).ToArray();
            room.DeviceResources = room.DeviceResources.Where(x => ConvertObjectPropertyID(x.PropertyID, x.Name, v => x.PropertyID = v)).ToArray();
            room.SetLocationNodes(room.LocationID.IDNode, false);
            ProgressChanged?.Invoke(new ConvertProgressEventArgs("Room " + room.Name + " converted."));
        }

        /// <summary>
        /// Turns an old group into a group of the new model in each configuration of its subroom
        /// that holds members of it. The members, old model IDs, become the channels' locations
        /// and room locations in that configuration. A group whose property or routable type has
        /// no equivalent is left out.
        /// </summary>
        private static void ConvertGroup(CComponentGroup group, List<Tuple<uint, CConfig, CAudioConfiguration>> pairs)
        {
            if (!ConvertObjectPropertyID(group.PropertyID, group.Name, v => group.PropertyID = v))
                return;
            uint dataType = ConvertRoutableTypeToDataType(group.RoutableComponentGrpType);
            if (dataType == uint.MaxValue)
            {
                ProgressChanged?.Invoke(new ConvertProgressEventArgs("Group " + group.Name + " has no equivalent type and is left out."));
                return;
            }
            foreach (var pair in pairs.Where(x => x.Item1 == group.SubroomID))
            {
                CLocationID[] rmlocids = new CLocationID[0];
                CLocationID[] locids = ConvertMemberIDs((EDataType)dataType, group.MemberIDs, pair.Item2, pair.Item3, ref rmlocids);
                if (locids.Length == 0 && rmlocids.Length == 0)
                    continue;
                CGroup newGroup = new CGroup
                {
                    Name = group.Name,
                    Type = dataType,
                    HideRoute = group.HideRoute,
                    MemberLocationIDs = locids,
                    MemberRoomLocationIDs = rmlocids
                };
                pair.Item2.Groups = pair.Item2.Groups.Append(newGroup).ToArray();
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
        /// Returns a copy of an old location ID in the new form: the old audio configuration node
        /// becomes a configuration node; every other node keeps its ID and type. The old
        /// location is not changed.
        /// </summary>
        private static CLocationID ConvertLocationID(CLocationID locationID)
        {
            CIDNode[] nodes = locationID.IDNode.Select(x => new CIDNode
            {
                ObjectID = x.ObjectID,
                Type = x.Type == OldAudioConfigurationNodeType ? (uint)ENodeType.TYPE_CONFIG : x.Type
            }).ToArray();
            return NewLocationID(nodes);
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
            int config = Array.FindIndex(locationID.IDNode, x => x.Type == (uint)ENodeType.TYPE_CONFIG);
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
