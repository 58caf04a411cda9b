/*
 * Exercises a template library keyed by a TemplateIdentifier of data type and device family, where
 * template names are matched without regard to case. The tests create, find and delete templates,
 * filter them by family flags, and export and import them through zipped XML files. One test runs
 * a full editing round: a template's values are loaded into an orphan channel of a fresh project,
 * changed by commands and copied back. That test works on the shared BusinessManager.Manager and
 * closes any project before and after.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using BusinessModels;
using Common;
using DmsProtocol_V1;
using PelreTix;
using Xunit;
using Constants = DmsProtocol_V1.Constants;

namespace Core.Tests
{
    /// <summary>
    /// The template library of the template editor: DmsProtocol_V1.CTemplateLibrary and
    /// CC1Template, saved and loaded as zipped XML by C1Packet as CommonUI's TemplateManager does.
    /// </summary>
    public class TemplateEditorTests
    {
        /// <summary>
        /// Every single-family test uses this one identifier: analog I/O channels of the Zalviro
        /// family.
        /// </summary>
        private static readonly TemplateIdentifier AnalogTid = new TemplateIdentifier(Constants.EDataType.AnalogIO, EDeviceTypes.Zalviro);

        /// <summary>
        /// Each name must be created successfully, so names that differ only in case cannot be
        /// passed together.
        /// </summary>
        private static CTemplateLibrary LibraryWith(params string[] names)
        {
            var library = new CTemplateLibrary();
            foreach (string name in names)
            {
                Assert.True(library.CreateTemplate(AnalogTid, name, "desc " + name));
            }
            return library;
        }

        [Fact]
        public void BrowsesTemplatesByProductFamily()
        {
            var library = LibraryWith("Lobby");
            var huddleTid = new TemplateIdentifier(Constants.EDataType.HuddleMicrophone, EDeviceTypes.Huddle);

            EDeviceTypes active = EDeviceTypes.Zalviro | EDeviceTypes.Kanab;
            // A type is offered when its family shares any flag with the active set; with Zalviro
            // and Kanab active, the Zalviro analog and Kanab beam-forming types pass, while the
            // Huddle type, whose flags do not overlap, is left out.
            var offered = CTemplateLibrary.SupportedTypes.Where(t => (active & t.DeviceTypes) > 0).ToList();

            Assert.Contains(AnalogTid, offered);
            var versaMicTid = new TemplateIdentifier(Constants.EDataType.CCTKBeamFormingMicrophone, EDeviceTypes.Kanab);
            Assert.Contains(versaMicTid, offered);
            Assert.True(new CTemplateLibrary().CreateTemplate(versaMicTid, "Versa mic", ""));
            Assert.DoesNotContain(huddleTid, offered);
            Assert.Equal(new[] { "Lobby" }, library.GetAllTemplates().Where(t => (active & (EDeviceTypes)t.DeviceTypes) > 0).Select(t => t.Name));
            Assert.DoesNotContain(library.GetAllTemplates(), t => (EDeviceTypes.Huddle & (EDeviceTypes)t.DeviceTypes) > 0);
            Assert.Equal(ExConstants.GroupHeader_HuddleTemplateMicrophone, CTemplateLibrary.GetTemplateGroupName(huddleTid));
            Assert.Equal("Mic/Line Input AEC", CTemplateLibrary.GetTemplateBaseName(huddleTid));
        }

        [Fact]
        public void CreatesTemplate()
        {
            var library = LibraryWith("Lobby");

            // The lookup ignores case, so LOBBY finds Lobby, and creating lobby afterwards is
            // refused.
            CC1Template template = library.GetTemplate(AnalogTid, "LOBBY");

            Assert.NotNull(template);
            Assert.IsType<CAnalogIO>(template.BaseObject);
            Assert.Equal(Constants.EDataType.AnalogIO, template.TemplateType);
            Assert.Equal((uint)EDeviceTypes.Zalviro, template.DeviceTypes);
            Assert.False(library.CreateTemplate(AnalogTid, "lobby", ""));
        }

        /// <summary>
        /// Runs the same edit round for one data type from each of three device families.
        /// </summary>
        [Theory]
        [InlineData(Constants.EDataType.AnalogIO, EDeviceTypes.Zalviro)]
        [InlineData(Constants.EDataType.CKBluetoothReceive, EDeviceTypes.Kanab)]
        [InlineData(Constants.EDataType.BMA360_MIC, EDeviceTypes.BMA360Dante)]
        public void EditsTemplateThenAppliesOrCancels(Constants.EDataType dataType, EDeviceTypes family)
        {
            var tid = new TemplateIdentifier(dataType, family);
            var library = new CTemplateLibrary();
            Assert.True(library.CreateTemplate(tid, "Lobby", ""));
            CC1Template stored = library.GetTemplate(tid, "Lobby");
            // The stored template's base object gets the orphan location ID and a placed dimension
            // before the editor copy is made from it.
            BusinessModels.Helpers.OrphanHelper.SetTemplateOrphanLocationID(stored.BaseObject);
            stored.BaseObject.FVDimensions = [new CFVDimension { X = 100, Y = 50 }]; // saved from a placed channel
            var bm = BusinessManager.Manager;
            // The shared manager is closed first, and then a new project of the template's family
            // is created.
            bm.CloseProject();
            Assert.Equal(EErrorCode.NoError, bm.CreateNewProject(family, new CVersion() { Major = 1 }, string.Empty));
            try
            {
                // WorkingTemplateVM: an orphan of the template's type in the editor's project, whose
                // room object then holds the template's values
                bm.KrnlManager.EditMode = EEditMode.eTemplateEditor;
                CConfig config = bm.KrnlManager.GetAllConfig().First();
                // Allocating an orphan of the template's type in the first configuration's room
                // creates the channel that the editor edits; it is addressed by the room's
                // location plus one more node of that type with object ID 0.
                Assert.Equal(EErrorCode.NoError, bm.SendCommand(new CAllocateAssetCmd { IsOrphan = true, Type = stored.Type, RoomLocationID = config.RoomLocationID, Name = string.Empty }));
                var roomLocationID = new CLocationID(config.RoomLocationID);
                roomLocationID.IDNode = roomLocationID.IDNode.Append(new CIDNode { Type = stored.Type, ObjectID = 0 }).ToArray();
                var working = new CC1Template(stored);
                var xml = new XElement("TemplateObject");
                // The copy's base object is saved to XML before it is replaced by the room object,
                // and the values are then loaded into it with private settings kept, so the
                // project channel carries the template's values.
                working.BaseObject.ToXml(ref xml);
                working.BaseObject = Assert.IsAssignableFrom<IChannel>(bm.KrnlManager.GetKernel().GetRoomObject(roomLocationID));
                Assert.True(((CBaseObject)working.BaseObject).FromXml(xml.Elements().First(), keepPrivateSettings: true));
                // The orphan location ID is set on the room object as well, just as it was on the
                // stored template at the start.
                BusinessModels.Helpers.OrphanHelper.SetTemplateOrphanLocationID(working.BaseObject);
                // opens unedited, though a Versa channel keeps its own name in the project
                Assert.True(stored.Equals(working));
                // the channel strip's gain edit (ChannelBaseModel.SetValue) reaches the room object
                var channel = (CChannelBase)working.BaseObject;
                // Gain goes in as a -6.0 decimal and mute as byte 1; each change passes through
                // the manager's command path and lands on the object the working template holds,
                // so stored and working differ until SetValues copies the values across.
                Assert.Equal(EErrorCode.NoError, bm.SendCommand(new CSetValueCmd { GroupName = string.Empty, LocationID = channel.LocationID, RoomLocationID = channel.RoomLocationID, PropertyID = CChannelBase.GainPropertyID, ObjectData = -6.0M }));
                Assert.Equal(-6.0M, channel.Gain);
                // and so does its mute (ChannelBaseModel.Mute)
                Assert.Equal(EErrorCode.NoError, bm.SendCommand(CommandHelpers.PropertyToSetValueCommand(string.Empty, channel.LocationID, channel.RoomLocationID, CChannelBase.MutePropertyID, (byte)1)));
                Assert.Equal(1, channel.Mute);
                Assert.False(stored.Equals(working));
                stored.SetValues(working);
                Assert.True(stored.Equals(working));
                // Equals also compares names: renaming the working copy breaks equality, and
                // SetValues then carries the new name Hall into the stored template.
                working.Name = "Hall";
                Assert.False(stored.Equals(working));

                // A template built by the copy constructor equals its source.
                Assert.True(stored.Equals(new CC1Template(stored)));
                stored.SetValues(working);
                Assert.Equal("Hall", stored.Name);
                Assert.True(stored.Equals(working));
            }
            finally
            {
                bm.CloseProject();
            }
        }

        [Fact]
        public void DeletesTemplate()
        {
            var library = LibraryWith("Lobby", "Hall");

            // Deleting by hall removes Hall, again ignoring case, and leaves Lobby in place.
            library.DeleteTemplate(AnalogTid, "hall");

            Assert.Null(library.GetTemplate(AnalogTid, "Hall"));
            Assert.Equal(new[] { "Lobby" }, library.GetTemplatesByIdentifier(AnalogTid).Select(t => t.Name));
        }

        [Fact]
        public void ImportsTemplatesFromFileAndFindsConflicts()
        {
            string folder = Path.Combine(Path.GetTempPath(), "TemplateEditorTests_" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            try
            {
                Assert.True(C1Packet.ObjectToZippedXml(LibraryWith("Lobby", "Hall"), "import.PCTMPL", folder));
                // The byte-array overload reads the archive from memory and also returns a version
                // number through its out parameter.
                Assert.True(C1Packet.ZippedXmlToObject(File.ReadAllBytes(Path.Combine(folder, "import.PCTMPL")), out object obj, out int version));

                var imported = new CTemplateLibrary(Assert.IsType<CTemplateLibrary>(obj));
                var current = LibraryWith("HALL");
                // A conflict is an imported name that already exists in the current library: Hall
                // matches the current HALL, while Lobby matches nothing.
                var conflicts = imported.GetAllTemplates().Where(t => current.TemplateExists(AnalogTid, t.Name)).Select(t => t.Name);

                // Import keeps the creation order and the descriptions written by LibraryWith.
                Assert.Equal(new[] { "Lobby", "Hall" }, imported.GetAllTemplates().Select(t => t.Name));
                Assert.Equal(new[] { "Hall" }, conflicts);
                Assert.Equal("desc Lobby", imported.GetTemplate(AnalogTid, "Lobby").Description);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ExportsSelectedTemplates()
        {
            var library = LibraryWith("Lobby", "Hall", "Stage");
            var export = new CTemplateLibrary();
            // Templates are added in selection order, Stage before Lobby, and the written library
            // keeps that order rather than the source library's.
            foreach (string selected in new[] { "Stage", "Lobby" })
            {
                export.AddTemplate(library.GetTemplate(AnalogTid, selected));
            }
            string folder = Path.Combine(Path.GetTempPath(), "TemplateEditorTests_" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            try
            {
                Assert.True(C1Packet.ObjectToZippedXml(export, "export.PCTMPL", folder));
                Assert.True(C1Packet.ZippedXmlToObject(Path.Combine(folder, "export.PCTMPL"), out object obj));

                var written = Assert.IsType<CTemplateLibrary>(obj);
                Assert.Equal(new[] { "Stage", "Lobby" }, written.GetAllTemplates().Select(t => t.Name));
                // The base object keeps its concrete type through the zipped XML round trip.
                Assert.IsType<CAnalogIO>(written.GetTemplate(AnalogTid, "Stage").BaseObject);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
