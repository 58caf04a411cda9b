/*
 * Counts the distinct locations used by non-orphaned items across every configuration of the
 * current project, and reports that count alongside the limit held in _MaxCLinkChannels. The
 * method walks physical rooms, then subrooms, then configurations. From each configuration it
 * gathers location IDs and item names from the same item collections, in the same order. Location
 * IDs decide the returned count, while the names go back through an out parameter. Only the fields
 * _MaxCLinkChannels and _CurrentProject are read directly.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using BusinessModels.Helpers;
using DmsProtocol_V1;

#endregion

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
        #region Methods
        /// <summary>
        /// Returns the number of distinct location IDs; maxCount receives the limit and
        /// contributeObjs receives the distinct names of the counted items. The count and the name
        /// list are built separately, so their lengths can differ. A non-orphaned Fader at location
        /// L1 named "Main" and a ProcBlock at L1 named "Out" give a return of 1 but two names. Two
        /// items at different locations that share the name "Main" give a return of 2 but one name.
        /// </summary>
        public int GetCLinkAllocationCount(out int maxCount, out IEnumerable<string> contributeObjs)
        {
            // maxCount is set before the null check, so the caller receives the limit even when no
            // project is loaded.
            maxCount = _MaxCLinkChannels;
            var contributes = new List<string>();
            // The out parameter is bound to the same list that is filled below, so the caller sees
            // every name added later. Binding it here also gives it a value on the early return,
            // where it stays empty.
            contributeObjs = contributes;
            // With no project loaded, the result is zero locations and an empty name list.
            if (_CurrentProject == null)
                return 0;

            // Holds each counted location once; its Count becomes the return value.
            var locIds = new List<CLocationID>();
            foreach (var room in _CurrentProject.Kernel.PhysicalRooms)
            {
                foreach (var subRoom in room.Subrooms)
                {
                    // Both lists span all rooms and configurations, so a location or name already
                    // added from an earlier configuration is not added again.
                    foreach (var config in subRoom.Configurations)
                    {
                        // Orphaned items are skipped. ToList runs the duplicate filter against
                        // locIds before AddRange appends anything. A location is therefore
                        // excluded if it came from an earlier collection or configuration, but two
                        // items in the same collection that share a location are both added.
                        // Equality of CLocationID decides what counts as already present.
                        locIds.AddRange(config.AuxTransmit.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                            .Where(y => !locIds.Contains(y)).ToList());
                        locIds.AddRange(config.BMA360Speakers.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                            .Where(y => !locIds.Contains(y)).ToList());
                        locIds.AddRange(config.BMACTSpeakers.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                            .Where(y => !locIds.Contains(y)).ToList());
                        locIds.AddRange(config.CTKSpeakerOutput.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                            .Where(y => !locIds.Contains(y)).ToList());
                        locIds.AddRange(config.DanteOutputs.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                            .Where(y => !locIds.Contains(y)).ToList());
                        locIds.AddRange(config.Faders.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                            .Where(y => !locIds.Contains(y)).ToList());
                        locIds.AddRange(config.HuddleOutput.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                            .Where(y => !locIds.Contains(y)).ToList());
                        locIds.AddRange(config.HuddleProcBlock.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                            .Where(y => !locIds.Contains(y)).ToList());
                        locIds.AddRange(config.HuddleSpeakerOutput.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                            .Where(y => !locIds.Contains(y)).ToList());
                        locIds.AddRange(config.Outputs.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                            .Where(y => !locIds.Contains(y)).ToList());
                        locIds.AddRange(config.ProcBlocks.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                            .Where(y => !locIds.Contains(y)).ToList());
                        locIds.AddRange(config.SpeakerOutputs.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                            .Where(y => !locIds.Contains(y)).ToList());
                        locIds.AddRange(config.TBluetoothTransmits.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                            .Where(y => !locIds.Contains(y)).ToList());
                        locIds.AddRange(config.TelcoTransmits.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                            .Where(y => !locIds.Contains(y)).ToList());
                        locIds.AddRange(config.TUsbTransmits.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                            .Where(y => !locIds.Contains(y)).ToList());
                        locIds.AddRange(
                            config.UsbExpTransmits.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                                .Where(y => !locIds.Contains(y)).ToList());
                        locIds.AddRange(config.UsbTransmits.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                            .Where(y => !locIds.Contains(y)).ToList());
                        locIds.AddRange(config.VoipTransmits.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                            .Where(y => !locIds.Contains(y)).ToList());
                        locIds.AddRange(config.BMA2Microphones.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                            .Where(y => !locIds.Contains(y)).ToList());
                        locIds.AddRange(
                            config.VirturalReferences.Where(c => !c.IsOrphan()).Select(x => x.LocationID)
                                .Where(y => !locIds.Contains(y)).ToList());

                        // Names come from the same collections with the same orphan filter and the
                        // same per-collection duplicate check, so a name repeated within one
                        // collection can appear twice. List<string>.Contains compares names as
                        // case-sensitive ordinal strings, so "Main" and "main" are kept as
                        // separate entries.
                        contributes.AddRange(config.AuxTransmit.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                        contributes.AddRange(config.BMA360Speakers.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                        contributes.AddRange(config.BMACTSpeakers.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                        contributes.AddRange(config.CTKSpeakerOutput.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                        contributes.AddRange(config.DanteOutputs.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                        contributes.AddRange(config.Faders.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                        contributes.AddRange(config.HuddleOutput.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                        contributes.AddRange(config.HuddleProcBlock.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                        contributes.AddRange(config.HuddleSpeakerOutput.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                        contributes.AddRange(config.Outputs.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                        contributes.AddRange(config.ProcBlocks.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                        contributes.AddRange(config.SpeakerOutputs.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                        contributes.AddRange(config.TBluetoothTransmits.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                        contributes.AddRange(config.TelcoTransmits.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                        contributes.AddRange(config.TUsbTransmits.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                        contributes.AddRange(config.UsbExpTransmits.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                        contributes.AddRange(config.UsbTransmits.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                        contributes.AddRange(config.VoipTransmits.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                        contributes.AddRange(config.BMA2Microphones.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                        // This is the last collection in both passes. The two passes list the same
                        // collections in the same order, so a collection added to only one of them
                        // would make the count and the names cover different items.
                        contributes.AddRange(config.VirturalReferences.Where(c => !c.IsOrphan()).Select(x => x.Name)
                            .Where(y => !contributes.Contains(y)).ToList());
                    }
                }
            }

            // The return counts locations only; the length of contributeObjs plays no part in it.
            return locIds.Count;
        }

        #endregion
    }
}
