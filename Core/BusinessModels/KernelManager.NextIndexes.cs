/*
 * Works out the next free index for each kind of project object by collecting the indexes already
 * in use within one scope and handing them to GetNextUniqueId. Each helper chooses its scope from
 * the project tree under _CurrentProject.Kernel: one device model, one room, one subroom, one
 * configuration, one camera, one mixer block, or the whole room tree. None of these helpers
 * changes the project. Each one reads the lists as they are at the moment of the call. Two lazy
 * iterators at the end flatten the BMA2 and D20 sub-device properties of the device model lists
 * into single sequences.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
        /// <summary>
        /// Picks the device list that matches the model and passes that list's ObjectID values to
        /// GetNextUniqueId, so a model is numbered only against devices of the same model. Devices
        /// are keyed by ObjectID, while every other helper here reads ObjectIndex.
        /// </summary>
        private uint GetNextIndexForDevice(EDevice type)
        {
            switch (type)
            {
                case EDevice.Huddle:
                    return GetNextUniqueId(_CurrentProject.Kernel.DeviceProperties.HuddleDeviceProps.Select(x => x.ObjectID));
                case EDevice.Kanab:
                    return GetNextUniqueId(_CurrentProject.Kernel.DeviceProperties.KanabDeviceProps.Select(x => x.ObjectID));
                case EDevice.TIMP_012:
                    return GetNextUniqueId(_CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps.Select(x => x.ObjectID));
                case EDevice.TIMP_120:
                    return GetNextUniqueId(_CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps.Select(x => x.ObjectID));
                case EDevice.TIMP_128:
                    return GetNextUniqueId(_CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps.Select(x => x.ObjectID));
                case EDevice.TIMP_128_D:
                    return GetNextUniqueId(_CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps.Select(x => x.ObjectID));
                // List names drop the underscores and suffixes. TIMP_128_SRD maps to
                // Timp128SRDeviceProps and TIMP_128_SRD_D maps to Timp128SRDDeviceProps, so keep
                // that pairing when adding or moving cases.
                case EDevice.TIMP_128_SRD:
                    return GetNextUniqueId(_CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps.Select(x => x.ObjectID));
                case EDevice.TIMP_128_SRD_D:
                    return GetNextUniqueId(_CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps.Select(x => x.ObjectID));
                case EDevice.TIMP_128_T:
                    return GetNextUniqueId(_CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps.Select(x => x.ObjectID));
                case EDevice.TIMP_128_TD:
                    return GetNextUniqueId(_CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps.Select(x => x.ObjectID));
                case EDevice.TIMP_128_V:
                    return GetNextUniqueId(_CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps.Select(x => x.ObjectID));
                case EDevice.TIMP_128_V_D:
                    return GetNextUniqueId(_CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps.Select(x => x.ObjectID));
                case EDevice.TIMP_128_V_T:
                    return GetNextUniqueId(_CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps.Select(x => x.ObjectID));
                case EDevice.TIMP_128_V_TD:
                    return GetNextUniqueId(_CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps.Select(x => x.ObjectID));
                case EDevice.TIMP_48_T:
                    return GetNextUniqueId(_CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps.Select(x => x.ObjectID));
                case EDevice.TIMP_48_V:
                    return GetNextUniqueId(_CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps.Select(x => x.ObjectID));
                case EDevice.TIMP_48_V_T:
                    return GetNextUniqueId(_CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps.Select(x => x.ObjectID));
                case EDevice.TIMP_48_V_TD:
                    return GetNextUniqueId(_CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps.Select(x => x.ObjectID));
                case EDevice.Zalviro:
                    return GetNextUniqueId(_CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps.Select(x => x.ObjectID));
                // An EDevice value with no case lands here and gets 0 without calling
                // GetNextUniqueId. A new model needs its own case and list before it gets a
                // computed index.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Divider indexes are scoped to one room. Only the dividers of the room whose ObjectIndex
        /// equals roomindex are gathered, and dividers in other rooms play no part.
        /// </summary>
        private uint GetNextIndexForDivider(uint roomindex)
        {
            // roomindex must name an existing room. If none matches, FirstOrDefault gives null and
            // reading Dividers throws a NullReferenceException.
            return GetNextUniqueId(_CurrentProject.Kernel.PhysicalRooms.FirstOrDefault(x => x.ObjectIndex == roomindex).Dividers.Select(x => x.ObjectIndex));
        }

        /// <summary>
        /// Static because it needs only the configuration passed in. FV lines are numbered within
        /// that configuration alone.
        /// </summary>
        private static uint GetNextIndexForFVLine(CConfig config)
        {
            return GetNextUniqueId(config.FVLines.Select(x => x.ObjectIndex));
        }

        /// <summary>
        /// Groups are numbered across the whole project. Every group of every configuration in
        /// every subroom of every room goes into one list, so a new group's index is chosen against
        /// all of them, not just those of its own configuration.
        /// </summary>
        private uint GetNextIndexForGroup()
        {
            // Nothing is removed from this list. If two configurations hold groups with the same
            // index, both values reach GetNextUniqueId as they are.
            var indexes = new List<uint>();
            foreach (var r in _CurrentProject.Kernel.PhysicalRooms)
            {
                foreach (var s in r.Subrooms)
                {
                    foreach (var c in s.Configurations)
                    {
                        foreach (var g in c.Groups)
                        {
                            indexes.Add(g.ObjectIndex);
                        }
                    }
                }
            }

            // With no rooms, or no groups anywhere in the tree, the list is empty, and
            // GetNextUniqueId receives that empty set.
            return GetNextUniqueId(indexes);
        }

        /// <summary>
        /// Macros are scoped to one subroom and read straight from the instance passed in, so no
        /// lookup through the room tree is needed.
        /// </summary>
        private static uint GetNextIndexForMacro(CSubroom sub)
        {
            return GetNextUniqueId(sub.Macros.Select(x => x.ObjectIndex));
        }

        /// <summary>
        /// Retourne l'étiquette du prochain connecteur d'une table de mixage
        /// </summary>
        public static uint GetNextIndexForMxbConnector(CMixerBlock mxb)
        {
            // Left and right connectors are pooled into one list, so both sides of a mixer block
            // share a single index sequence. For example, left {1, 2} and right {3} give the set
            // {1, 2, 3}.
            var indexes = new List<uint>();
            foreach (var connector in mxb.LeftMixerBlockConnector)
            {
                indexes.Add(connector.ObjectIndex);
            }
            foreach (var connector in mxb.RightMixerBlockConnector)
            {
                indexes.Add(connector.ObjectIndex);
            }
            // An index already used on either side is therefore in the set even when the new
            // connector goes on the other side.
            return GetNextUniqueId(indexes);
        }

        /// <summary>
        /// Uses the same four-level walk as the group helper but collects MixerBlocks. Mixer block
        /// indexes are therefore chosen against every mixer block in the project, not per
        /// configuration.
        /// </summary>
        private uint GetNextIndexForMixerBlock()
        {
            var indexes = new List<uint>();
            foreach (var r in _CurrentProject.Kernel.PhysicalRooms)
            {
                foreach (var s in r.Subrooms)
                {
                    foreach (var c in s.Configurations)
                    {
                        foreach (var m in c.MixerBlocks)
                        {
                            indexes.Add(m.ObjectIndex);
                        }
                    }
                }
            }

            return GetNextUniqueId(indexes);
        }

        /// <summary>
        /// Rooms sit at the top of the tree, so their indexes come from the PhysicalRooms list
        /// alone.
        /// </summary>
        private uint GetNextIndexForRoom()
        {
            return GetNextUniqueId(_CurrentProject.Kernel.PhysicalRooms.Select(x => x.ObjectIndex));
        }

        /// <summary>
        /// Subroom indexes are scoped to one room, which is found the same way as for dividers. A
        /// roomindex that matches no room likewise ends in a NullReferenceException when Subrooms
        /// is read.
        /// </summary>
        private uint GetNextIndexForSubroom(uint roomindex)
        {
            return GetNextUniqueId(_CurrentProject.Kernel.PhysicalRooms.FirstOrDefault(x => x.ObjectIndex == roomindex).Subrooms.Select(x => x.ObjectIndex));
        }

        /// <summary>
        /// Timed events live under StackSettings, outside the room tree, so their numbering is
        /// independent of rooms, subrooms and configurations.
        /// </summary>
        private uint GetNextIndexForTimedEvent()
        {
            return GetNextUniqueId(_CurrentProject.Kernel.StackSettings.TimedEvents.Select(x => x.ObjectIndex));
        }

        /// <summary>
        /// Truth configurations are numbered per camera from that camera's TruthConfig entries.
        /// Although the method is not static, it reads no project state.
        /// </summary>
        private uint GetNextIndexForTruthConfig(CCamera camera)
        {
            return GetNextUniqueId(camera.TruthConfig.Select(x => x.ObjectIndex));
        }

        /// <summary>
        /// Virtual reference indexes are scoped to the given configuration only.
        /// </summary>
        private static uint GetNextIndexForVirtualReference(CConfig config)
        {
            // The FV line helper takes the same CConfig but reads a separate list. FV lines and
            // virtual references therefore keep separate sequences within a configuration.
            return GetNextUniqueId(config.VirturalReferences.Select(x => x.ObjectIndex));
        }

        /// <summary>
        /// This is an iterator, so nothing is read until the caller enumerates it, and it reflects
        /// the device lists as they are at that moment. Only the Timp model lists are walked.
        /// Huddle, Kanab and Zalviro devices contribute no BMA2 entries here. Entries come grouped by
        /// model in the order of the loops below, and in list order within each model.
        /// </summary>
        private IEnumerable<CBMA2DeviceProps> GetPlinkBMA2DeviceProps()
        {
            // Every loop has the same shape: each device's BMA2DeviceProps are yielded one at a
            // time. A device with no entries adds nothing, and the next device follows at once.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps)
            {
                foreach (var props in device.BMA2DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps)
            {
                foreach (var props in device.BMA2DeviceProps)
                {
                    yield return props;
                }
            }
            // For each Timp128 variant, the list with the extra D is walked before the plain one.
            // This differs from the case order in GetNextIndexForDevice, and callers that depend
            // on position see this order.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps)
            {
                foreach (var props in device.BMA2DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps)
            {
                foreach (var props in device.BMA2DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps)
            {
                foreach (var props in device.BMA2DeviceProps)
                {
                    yield return props;
                }
            }
            // Timp128SRDeviceProps follows Timp128SRDDeviceProps, keeping the pattern in which the
            // longer list name comes first.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps)
            {
                foreach (var props in device.BMA2DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps)
            {
                foreach (var props in device.BMA2DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps)
            {
                foreach (var props in device.BMA2DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps)
            {
                foreach (var props in device.BMA2DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps)
            {
                foreach (var props in device.BMA2DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps)
            {
                foreach (var props in device.BMA2DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps)
            {
                foreach (var props in device.BMA2DeviceProps)
                {
                    yield return props;
                }
            }
            // The Timp48 lists follow all of the Timp128 lists. Plain T and V come before VTD and
            // VT.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps)
            {
                foreach (var props in device.BMA2DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps)
            {
                foreach (var props in device.BMA2DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps)
            {
                foreach (var props in device.BMA2DeviceProps)
                {
                    yield return props;
                }
            }
            // This is the last list. When it ends the iterator finishes, and enumerating the
            // result again starts over at Timp012, rereading the lists as they are then.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps)
            {
                foreach (var props in device.BMA2DeviceProps)
                {
                    yield return props;
                }
            }
        }

        /// <summary>
        /// This walks the same Timp lists as the BMA2 helper, with Zalviro added first. Huddle and
        /// Kanab are still skipped. Zalviro entries therefore always come before any Timp entries.
        /// Like the BMA2 helper, it is lazy and reads the lists only when enumerated.
        /// </summary>
        private IEnumerable<CD20DeviceProps> GetPlinkD20DeviceProps()
        {
            // Zalviro is read first so that its sub-devices lead the sequence.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps)
            {
                // Each Zalviro device yields its D20DeviceProps in list order before the next
                // device is read.
                foreach (var props in device.D20DeviceProps)
                {
                    yield return props;
                }
            }
            // From here the Timp loops repeat the BMA2 helper's order exactly but read
            // D20DeviceProps. Both sequences therefore list Timp devices in the same model order.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps)
            {
                foreach (var props in device.D20DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps)
            {
                foreach (var props in device.D20DeviceProps)
                {
                    yield return props;
                }
            }
            // As in the BMA2 helper, the D list of each Timp128 variant comes before the plain
            // list.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps)
            {
                foreach (var props in device.D20DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps)
            {
                foreach (var props in device.D20DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps)
            {
                foreach (var props in device.D20DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps)
            {
                foreach (var props in device.D20DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps)
            {
                foreach (var props in device.D20DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps)
            {
                foreach (var props in device.D20DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps)
            {
                foreach (var props in device.D20DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps)
            {
                foreach (var props in device.D20DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps)
            {
                foreach (var props in device.D20DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps)
            {
                foreach (var props in device.D20DeviceProps)
                {
                    yield return props;
                }
            }
            // The Timp48 lists again follow all of the Timp128 lists, with T and V before VTD and
            // VT.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps)
            {
                foreach (var props in device.D20DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps)
            {
                foreach (var props in device.D20DeviceProps)
                {
                    yield return props;
                }
            }
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps)
            {
                foreach (var props in device.D20DeviceProps)
                {
                    yield return props;
                }
            }
            // This is the last list walked. Once it ends, the sequence is complete, and a fresh
            // enumeration begins again with Zalviro.
            foreach (var device in _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps)
            {
                foreach (var props in device.D20DeviceProps)
                {
                    yield return props;
                }
            }
        }
    }
}
