/*
 * Exercises the device model end to end. A hand-built kernel tree is addressed by location IDs to
 * get and set single values and whole objects, then saved to XML and loaded back with unknown
 * nodes kept. A microphone is also sent through a byte payload and read into a fresh object. Other
 * tests watch property-change events on meters, filters and a graphic EQ, and drive a
 * BusinessManager with commands: renaming a project property, setting a GPIO pin type, listing a
 * signal generator, and saving and applying channel templates. Tests that use the shared
 * BusinessManager.Manager close its project in a finally block, so the next test starts without
 * one.
 */
using System.Linq;
using System.Xml.Linq;
using DmsProtocol_V1;
using PelreTix;
using Xunit;

namespace Core.Tests
{
    public class AldaRiaTests
    {
        /// <summary>
        /// Builds a kernel, physical room, subroom, audio configuration and microphone as a chain
        /// with one child each, with IDs 1, 2, 3 and 7, and hands the microphone back through out
        /// so tests can address it. SetLocationNodes runs once the chain is complete, and each test
        /// reads mic.LocationID only after this returns.
        /// </summary>
        private static CKernel BuildProject(out CMicrophone mic)
        {
            mic = new CMicrophone { ID = 7, Gain = 1.5m };
            CAudioConfiguration config = new CAudioConfiguration { ID = 3, Name = "Config", Microphones = new[] { mic } };
            CSubroom subroom = new CSubroom { ID = 2, AudioConfigurations = new[] { config } };
            CPhysicalRoom room = new CPhysicalRoom { ID = 1, Subrooms = new[] { subroom } };
            CKernel kernel = new CKernel { Name = "Project", PhysicalRooms = new[] { room } };
            kernel.SetLocationNodes(new CIDNode[0]);
            return kernel;
        }

        [Fact]
        public void AddressesObjectAndGetsAndSetsValueThroughTree()
        {
            CKernel kernel = BuildProject(out CMicrophone mic);
            // A separate CLocationID copied from the microphone's own, so the lookups below find
            // the object through the address and not through the reference.
            CLocationID address = new CLocationID(mic.LocationID);

            Assert.Same(mic, kernel.GetLocalObject(address));
            Assert.Equal(1.5m, kernel.GetValue(address, CMicrophone.Gain_PropertyID));

            // SetValue reports success, and the next assert reads mic.Gain directly, which shows
            // the kernel writes into the live object in the tree rather than into a copy.
            Assert.True(kernel.SetValue(address, CMicrophone.Gain_PropertyID, 3.5m));
            Assert.Equal(3.5m, mic.Gain);
            Assert.Equal(3.5m, kernel.GetValue(address, CMicrophone.Gain_PropertyID));

            // a whole object set at an equal address built apart from the tree (as a command's) lands too
            CControllerAllocationObj allocation = new CControllerAllocationObj { ID = 4 };
            kernel.ControllerAllocationObjArray = new[] { allocation };
            // After ControllerAllocationObjArray is replaced, SetLocationNodes is called again
            // before allocation.LocationID is read, just as BuildProject does for its own tree.
            kernel.SetLocationNodes(new CIDNode[0]);
            // The object passed is a copy-constructed CControllerAllocationObj with IDofDevice 9.
            // The next assert checks the original instance still in the array, so the test
            // requires SetLocalObject to carry the values onto the object already at that address.
            Assert.True(kernel.SetLocalObject(new CLocationID(allocation.LocationID), new CControllerAllocationObj(allocation) { IDofDevice = 9 }));
            Assert.Equal(9u, allocation.IDofDevice);
        }

        [Fact]
        public void SavesProjectToXmlAndLoadsItKeepingUnknownNodes()
        {
            CKernel kernel = BuildProject(out CMicrophone mic);
            // The added COutputRefCustomProps is what the test expects to produce the
            // ExclusionOutputRefCpts element; the Single call below fails if the written XML has
            // none or more than one.
            kernel.PhysicalRooms[0].Subrooms[0].AudioConfigurations[0].OutputRefCustomPropsArray = new[] { new COutputRefCustomProps() };
            XElement root = new XElement("Root");
            Assert.True(kernel.ToXml(ref root));
            // ToXml adds the kernel as the only child of the passed root. Two unknown FutureNode
            // elements are then injected, one at kernel level and one inside a list element,
            // before loading.
            XElement kernelNode = root.Elements().Single();
            kernelNode.Add(new XElement("FutureNode", new XAttribute("Value", "kept")));
            kernelNode.Descendants("ExclusionOutputRefCpts").Single().Add(new XElement("FutureNode"));

            CKernel loaded = new CKernel();
            Assert.True(loaded.FromXml(kernelNode, "", false, false));

            Assert.Equal("Project", loaded.Name);
            CMicrophone loadedMic = loaded.PhysicalRooms[0].Subrooms[0].AudioConfigurations[0].Microphones[0];
            Assert.Equal(1.5m, loadedMic.Gain);
            Assert.Equal(1.5m, loaded.GetValue(new CLocationID(mic.LocationID), CMicrophone.Gain_PropertyID));

            XElement again = new XElement("Root");
            Assert.True(loaded.ToXml(ref again));
            // After the load and a second save, the kernel-level FutureNode comes back with its
            // attribute intact.
            Assert.Equal("kept", (string)again.Elements().Single().Element("FutureNode").Attribute("Value"));
            Assert.Single(again.Descendants("ExclusionOutputRefCpts")); // an unknown entry in a list does not write the list twice

            // Built on its own, outside any kernel, with a single command so that the command list
            // element exists to receive the unknown entry.
            CConvergeMatrixEvent evt = new CConvergeMatrixEvent { ConvMatrixEvtCommands = new[] { new CConvMatrixEvtCommand() } };
            XElement evtRoot = new XElement("Root");
            Assert.True(evt.ToXml(ref evtRoot));
            evtRoot.Descendants("ConvMatrixEvtCommands").Single().Add(new XElement("FutureNode"));
            CConvergeMatrixEvent evtLoaded = new CConvergeMatrixEvent();
            Assert.True(evtLoaded.FromXml(evtRoot.Elements().Single(), "", false, false));
            XElement evtAgain = new XElement("Root");
            Assert.True(evtLoaded.ToXml(ref evtAgain));
            Assert.Single(evtAgain.Descendants("ConvMatrixEvtCommands")); // so does an unknown entry in an event's command list
        }

        [Fact]
        public void WritesModelObjectAsPayloadAndReadsItBack()
        {
            // BuildProject is called only for the microphone it returns, which then has a location
            // ID inside the tree. Mute is set to 1 so the payload carries a non-default byte.
            BuildProject(out CMicrophone mic);
            mic.Mute = 1;
            Assert.True(mic.GetPayloadData(out C1Packet.SPayload payload));

            uint index = 0;
            // The payload is turned into bytes and parsed back. index is the read offset; it
            // starts at 0 and is passed by ref so the parser can move it.
            C1Packet.SPayload read = C1Packet.ByteArrayToPayload(C1Packet.PayloadToByteArray(payload), ref index);
            CMicrophone back = new CMicrophone();
            Assert.True(back.SetPayloadData(read, false, false));

            Assert.Equal(mic.ID, back.ID);
            Assert.Equal(1.5m, back.Gain);
            Assert.Equal((byte)1, back.Mute);
            // ID, gain, mute and location ID all survive the byte round trip into an object made
            // with the default constructor.
            Assert.True(back.LocationIDEquals(mic.LocationID));
        }

        [Fact]
        public void PushesMeterAndFilterChangesToWhoeverWatchesTheBaseObject()
        {
            // A meter with a default location ID and null as its last argument is enough to raise
            // change events here.
            CMeter meter = new CMeter(new CLocationID(), EMeterType.PreGain, null);
            CFilter filter = new CFilter();
            var seen = new System.Collections.Generic.List<string>();
            ((CBaseObject)meter).PropertyChanged += (s, e) => seen.Add(e.PropertyName);
            ((CBaseObject)filter).PropertyChanged += (s, e) => seen.Add(e.PropertyName);

            // The handlers are attached through a CBaseObject cast, so these two sets check that
            // the base class's PropertyChanged event carries the Level and Frequency property
            // names.
            meter.Level = -12.5m;
            filter.Frequency = 1000m;

            Assert.Contains(CMeter.LevelPropertyName, seen);
            Assert.Contains(CFilter.FrequencyPropertyName, seen);

            // a graphic EQ set as a whole object at its own address still passes its bands' changes on
            CGraphicEqualizer eq = new CGraphicEqualizer(new CGraphicEqualizer());
            // A fresh EQ is set at the EQ's own address, and the handler is attached only
            // afterwards. The band edit below must still reach that handler, so the bands in place
            // after the set keep forwarding their changes.
            Assert.True(eq.SetLocalObject(eq.LocationID, new CGraphicEqualizer()));
            ((CBaseObject)eq).PropertyChanged += (s, e) => seen.Add(e.PropertyName);
            eq.EQBand[0].EqFilter = 3m;
            Assert.Contains(nameof(CEQBand.EqFilter), seen);
        }

        [Fact]
        public void RenamesUserDefinedProjectPropertyAtItsStackAddress()
        {
            // A BusinessManager created for this test alone, disposed at its end by the using
            // declaration.
            using var manager = new BusinessModels.BusinessManager(true);
            manager.CreateNewProject(Common.EDeviceTypes.Timp, new CVersion { Major = 1, Minor = 2 });
            CKernel kernel = manager.KrnlManager.GetKernel();
            kernel.UserDefinedProjectProperty = new[] { new CUserDefinedProjectProperty { Name = "Room", PropertyValue = "A" } };
            CUserDefinedProjectProperty property = kernel.UserDefinedProjectProperty[0];

            // The command addresses the property by its StackLocationID, not its LocationID, and
            // carries the new name as ObjectData. The assert then reads the same object the kernel
            // holds.
            manager.SendCommand(new CSetValueCmd { StackLocationID = property.StackLocationID, PropertyID = CUserDefinedProjectProperty.NamePropertyID, ObjectData = "Site" });

            Assert.Equal("Site", property.Name);
        }

        [Fact]
        public void SetsGPIOPinTypeOfProjectUnit()
        {
            // The GPIO window's pin type (GPIOPinModel) is a device set-value on the unit's pin,
            // a child of the unit's props that is no CBaseObject.
            using var manager = new BusinessModels.BusinessManager(true);
            manager.CreateNewProject(Common.EDeviceTypes.Timp, new CVersion { Major = 1, Minor = 2 });
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)DmsProtocol_V1.Constants.EDataType.Tim128, Name = "Rack A" });
            // Single asserts that adding the rack created exactly one device props entry; its
            // first GPIO pin is the one changed.
            CGPIOPin pin = manager.KrnlManager.GetTimpDevicePropsByStackOrder().Single().GPIOPin[0];

            // The value goes in as ushort 1 and is read back through an int cast, so only the
            // number is compared, not the enum type.
            manager.SendCommand(CommandHelpers.PropertyToDeviceSetValueCommand(string.Empty, pin.LocationID, CGPIOPin.GPIOPinTypePropertyID, (ushort)1));

            Assert.Equal(1, (int)pin.GPIOPinType);
        }

        [Fact]
        public void PlacesSignalGeneratorInAutoPlacementList()
        {
            // Runs on the shared BusinessManager.Manager. The finally block closes the project
            // even when an assert fails, so no project stays open on it.
            BusinessModels.BusinessManager manager = BusinessModels.BusinessManager.Manager;
            try
            {
                manager.CreateNewProject(Common.EDeviceTypes.Zalviro, new CVersion { Major = 1, Minor = 2 }, "Zalviro room");
                CConfig config = manager.KrnlManager.GetActiveConfig();
                CSignalGenerator generator = new CSignalGenerator { Name = "Tone", FVDimensions = new[] { new CFVDimension { X = 40, Y = 40 } } };
                config.SignalGenerators = new[] { generator };

                // The cast to ZalviroKernelManager holds because the project was created as
                // Zalviro. The generator is expected among the outputs after being assigned
                // straight to the config's array, with no command sent.
                var outputs = ((BusinessModels.ZalviroKernelManager)manager.KrnlManager).GetAllocatedOutputChannelsLocation();

                Assert.Contains(generator, outputs);
            }
            finally
            {
                manager.CloseProject();
            }
        }

        [Fact]
        public void SavesChannelAsTemplateAndAppliesItToAnother()
        {
            // SaveAsTemplateVM (TemplateManager.AddTemplate) on one channel, ApplyTemplateVM.Apply on another
            using var manager = new BusinessModels.BusinessManager(true);
            manager.CreateNewProject(Common.EDeviceTypes.BMA360Dante, new CVersion { Major = 1, Minor = 2 });
            CConfig config = manager.KrnlManager.GetActiveConfig();
            var source = config.BMA360DanteSpeakers[0];
            var target = config.BMA360DanteSpeakers[1];
            string targetName = target.Name;
            // Copied before the template is applied, so the assert below can compare it with the
            // filter's address after the set.
            CLocationID filterAddress = new CLocationID(target.Filter[1].LocationID);
            source.Gain = -9m;
            source.FVDimensions = [new CFVDimension { X = 100, Y = 50 }];
            target.FVDimensions = [new CFVDimension { X = 700, Y = 300 }];
            var tid = new TemplateIdentifier(source.DataType, manager.KrnlManager.CurrentDeviceType);
            var library = new CTemplateLibrary();

            // Copies the channel through its type's copy constructor, applies the template to that
            // copy, then sends the copy as a whole-object set-value command at the channel's own
            // location and room location. The command goes through the test's manager unless
            // another is given.
            void Apply(CC1Template template, IChannel channel, BusinessModels.BusinessManager through = null)
            {
                var updated = (IChannel)System.Activator.CreateInstance(channel.GetType(), channel);
                template.ApplyTemplate((IRRoomRObj)updated);
                (through ?? manager).SendCommand(new CSetValueObjectCmd { ObjectData = updated, LocationID = new CLocationID(channel.LocationID), RoomLocationID = new CLocationID(channel.RoomLocationID), PropertyID = (uint)updated.DataType });
            }
            // The template is saved from a copy-constructed source and registered under tid's
            // device types and the name Loud, which is what GetTemplate looks up next.
            Assert.True(library.AddTemplate((IChannel)System.Activator.CreateInstance(source.GetType(), source), tid.DeviceTypes, "Loud", ""));
            Apply(library.GetTemplate(tid, "Loud"), target);

            Assert.Equal(-9m, target.Gain);
            Assert.Equal(targetName, target.Name);
            Assert.Equal(filterAddress, target.Filter[1].LocationID); // not the template's (the source's), so a filter edit lands on the target
            Assert.Equal(700m, target.FVDimensions.Single().X); // and the node stays where it was on the flow view

            // a CP2 channel (no CBaseObject) is saved too, and the library's copy keeps its values
            manager.CloseProject();
            // The same manager is reused for a Timp project after the BMA360Dante one is closed;
            // the template library object carries over.
            manager.CreateNewProject(Common.EDeviceTypes.Timp, new CVersion { Major = 1, Minor = 2 });
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)DmsProtocol_V1.Constants.EDataType.Tim128, Name = "Rack A" });
            CMicrophone[] mics = manager.KrnlManager.GetTimpDevicePropsByStackOrder().OfType<CTimp128DeviceProps>().Single().Microphones;
            CMicrophone mic = mics[0];
            mic.Gain = -9m;
            var micTid = new TemplateIdentifier(mic.DataType, manager.KrnlManager.CurrentDeviceType);
            Assert.True(library.AddTemplate(new CMicrophone(mic), micTid.DeviceTypes, "Loud", ""));
            // A copy of the library made with its copy constructor still returns the microphone
            // template with Gain -9, checked through its BaseObject.
            Assert.Equal(-9m, Assert.IsType<CMicrophone>(new CTemplateLibrary(library).GetTemplate(micTid, "Loud").BaseObject).Gain);

            // and applied to a CP2 mic placed in the room, which keeps its name and addresses
            manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(mics[1].LocationID), RoomLocationID = manager.KrnlManager.GetActiveConfig().RoomLocationID, Name = "Podium" });
            // Captured after the mic is allocated to the room as Podium, so the check below tests
            // that the gate keeps the address it had there.
            CLocationID gateAddress = new CLocationID(mics[1].Gate.LocationID);
            Apply(library.GetTemplate(micTid, "Loud"), mics[1]);
            Assert.Equal(-9m, mics[1].Gain);
            Assert.Equal("Podium", mics[1].Name);
            Assert.Equal(gateAddress, mics[1].Gate.LocationID);

            // a Huddle speaker output and a Zalviro BMA 360 speaker (set up through the program's own manager)
            BusinessModels.BusinessManager shared = BusinessModels.BusinessManager.Manager;
            // Each family gets its own project on the shared manager, closed in finally. Gain is
            // set and read through dynamic because the Huddle and BMA 360 speakers are handled
            // only as IChannel here.
            foreach (var family in new[] { Common.EDeviceTypes.Huddle, Common.EDeviceTypes.Zalviro })
            {
                try
                {
                    shared.CreateNewProject(family, new CVersion { Major = 1, Minor = 2 }, "Room");
                    config = shared.KrnlManager.GetActiveConfig();
                    IChannel speaker = family == Common.EDeviceTypes.Huddle ? config.HuddleSpeakerOutput[0] : config.BMA360Speakers[0];
                    var saved = (IChannel)System.Activator.CreateInstance(speaker.GetType(), speaker);
                    ((dynamic)saved).Gain = -9m;
                    var speakerTid = new TemplateIdentifier(saved.DataType, family);
                    Assert.True(library.AddTemplate(saved, speakerTid.DeviceTypes, "Loud", ""));
                    // Applied through the shared manager, since the project being changed lives on
                    // it rather than on the test's own manager.
                    Apply(library.GetTemplate(speakerTid, "Loud"), speaker, shared);
                    Assert.Equal(-9m, (decimal)((dynamic)speaker).Gain);
                }
                finally
                {
                    shared.CloseProject();
                }
            }
        }
    }
}
