using System.Collections.Generic;
using System.IO;
using System.Linq;
using DmsProtocol_V1;
using PelreTix;
using ProjectFileConverter;
using Xunit;
using static DmsProtocol_V1.Constants;

namespace Core.Tests
{
    public class ProjectFileConverterTests
    {
        [Fact]
        public void ConvertsOldProjectToFileContainer()
        {
            // An old project: one room, subroom and audio configuration with one microphone, and
            // a room channel holding an overridden property ID; saved as old files were, the
            // bytes of a file container packet.
            CMicrophone mic = new CMicrophone { ID = 3, ChannelName = "Mic 1", ModelID = 7 };
            CAudioConfiguration aconfig = new CAudioConfiguration { ID = 1, Name = "Config 1", Microphones = new[] { mic } };
            CSubroom subroom = new CSubroom { ID = 1, AudioConfigurations = new[] { aconfig } };
            CRoomChannel roomChannel = new CRoomChannel { ID = 1, PropertyID = 65544 };
            CRoomChannel alignChannel = new CRoomChannel { ID = 2, PropertyID = (uint)EProperties.PROP_VAL_TXT_ALIGN };
            // A microphone group (routable type 1) of the subroom, its member the microphone by model ID.
            CComponentGroup group = new CComponentGroup { ID = 2, Name = "Mics", SubroomID = 1, RoutableComponentGrpType = 1, MemberIDs = new[] { new CIDList { ID = 7 } } };
            CPhysicalRoom room = new CPhysicalRoom { ID = 1, Subrooms = new[] { subroom }, RoomChannels = new[] { roomChannel, alignChannel }, ComponentGroups = new[] { group } };
            CFileContainer oldFile = new CFileContainer();
            oldFile.Kernel.Name = "Old project";
            oldFile.Kernel.PhysicalRooms = new[] { room };
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".PCCP2X");
            File.WriteAllBytes(path, C1Packet.PacketToByteArray(oldFile.GetPacketData()));

            var progress = new List<string>();
            ConvertProgressEventHandler handler = e => progress.Add(e.Progress);
            FileConverter.ProgressChanged += handler;
            bool converted = FileConverter.ConvertFile(path, out CFileContainerCmd cmd);
            FileConverter.ProgressChanged -= handler;
            // opened in the program, the group is renamed as the flow view renames it (GroupModel), then undone and redone
            using var manager = new BusinessModels.BusinessManager(true);
            manager.OpenProject(path, Common.EDeviceTypes.Timp);
            manager.HistoryManager.IsStopped = false;
            CGroup mics = manager.KrnlManager.GetAllConfig().Single().Groups[0];
            manager.SendCommand(CommandHelpers.PropertyToSetValueCommand(string.Empty, mics.LocationID, mics.RoomLocationID, CGroup.NamePropertyID, "MicsA"));
            var names = new List<string> { mics.Name };
            manager.HistoryManager.Undo();
            names.Add(mics.Name);
            manager.HistoryManager.Redo();
            names.Add(mics.Name);
            Assert.Equal(new[] { "MicsA", "Mics", "MicsA" }, names);
            File.Delete(path);

            Assert.True(converted);
            Assert.Equal("Old project", cmd.Kernel.Name);
            CPhysicalRoom newRoom = cmd.Kernel.PhysicalRooms[0];
            CConfig config = newRoom.Subrooms[0].AudioConfigurations[0];
            CMicrophone newMic = config.Microphones[0];
            Assert.Equal("Mic 1", newMic.ChannelName);
            // Kernel, room, subroom, audio configuration and channel nodes; the new configuration
            // finds the channel there.
            var micNodes = new[] { (1u, 1074u), (1u, 1061u), (1u, 1062u), (1u, 1069u), (3u, (uint)EDataType.Microphone) };
            Assert.Equal(micNodes, newMic.LocationID.IDNode.Select(n => (n.ObjectID, n.Type)).ToArray());
            Assert.Same(newMic, config.GetObject(newMic.LocationID));
            // The component group is now a group of the configuration, its member the microphone's location.
            CGroup newGroup = Assert.Single(config.Groups);
            Assert.Equal(("Mics", 1005u), (newGroup.Name, newGroup.Type));
            Assert.Equal(micNodes, Assert.Single(newGroup.MemberLocationIDs).IDNode.Select(n => (n.ObjectID, n.Type)).ToArray());
            Assert.Empty(newRoom.ComponentGroups);
            // Overridden property 65544 is 308 in the new model.
            Assert.Equal(308u, newRoom.RoomChannels[0].PropertyID);
            // A text alignment keeps its own ID; it does not land on the X position (0).
            Assert.Equal((uint)EProperties.PROP_VAL_TXT_ALIGN, newRoom.RoomChannels[1].PropertyID);
            Assert.Contains("ConvertFile done.", progress);
        }

        [Fact]
        public void RejectsBlobThatIsNotAnOldProject()
        {
            // The bytes a device sends as its project, here a file of the current format.
            byte[] blob = File.ReadAllBytes(Path.Combine("Data", "ProjectFileConverter", "NotAnOldProject.PCCP2X"));
            var progress = new List<string>();
            ConvertProgressEventHandler handler = e => progress.Add(e.Progress);
            FileConverter.ProgressChanged += handler;
            bool converted = FileConverter.ConvertFile(blob, out CFileContainerCmd cmd);
            FileConverter.ProgressChanged -= handler;

            Assert.False(converted);
            Assert.Null(cmd);
            Assert.Contains("Conversion failed: Not an old project file", progress);
        }
    }
}
