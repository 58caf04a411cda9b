/*
 * Presents one allocated channel as a truth-table input row, optionally with child BeamController
 * rows for its zones. The child rows are built on the first read of SpecificControllers and
 * cached. That list feeds ControllerCount, IsAGroup and GetRoomLocationIDs. Only a channel that
 * implements IBMAZones can have children, and even then belt-type data types are excluded.
 * Changing IsExpanded raises a property notification and ExpansionToggleEvent.
 */
using BusinessModels;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonUI.ViewModels
{
    public class MicController : ViewModelSupport.ViewModelBase, ICameraController
    {
        private List<BeamController> controllers;
        private bool isExpanded;
        private bool isLastItem;

        public MicController(IChannel controller)
        {
            Controller = controller;
        }

        public event EventHandler ExpansionToggleEvent;

        public IChannel Controller { get; }

        public IEnumerable<ICameraController> SpecificControllers
        {
            get
            {
                // The list is built once, so zones enabled or disabled after the first read do not
                // change the child rows.
                if (controllers == null)
                {
                    this.controllers = new List<BeamController>();

                    this.controllers.AddRange(GetZones().Select(x => new BeamController(x)));
                }

                return this.controllers;
            }
        }

        public int ControllerCount
        {
            get
            {
                // For an IBMAZones channel, the count is its child rows plus the channel row
                // itself. For example, three enabled zones give 4, which makes it a group, while
                // no enabled zones give 1.
                if (Controller is IBMAZones)
                {
                    return SpecificControllers.Count() + 1;
                }
                else
                {
                    return 1;
                }
            }
        }

        public bool IsLastItem
        {
            get => isLastItem;
            set
            {
                isLastItem = value;
                RaisePropertyChanged("IsLastItem");
            }
        }

        public CLocationID RoomLocationID => Controller.RoomLocationID;

        public bool IsAGroup => ControllerCount > 1;

        public bool IsExpanded
        {
            get => isExpanded;
            set
            {
                isExpanded = value;
                RaisePropertyChanged("IsExpanded");
                ExpansionToggleEvent?.Invoke(this, null);
            }
        }

        public string Name => Controller.Name;

        public bool IsDanteBoundOutput { get; }

        public bool IsDanteBoundMic { get; }

        public bool IsDialog20BoundMic { get; }

        public bool IsInput => true;

        /// <summary>
        /// The data type comes from the last node of the channel's location path.
        /// </summary>
        public Constants.EDataType DataType => (Constants.EDataType)RoomLocationID.IDNode.Last().Type;

        /// <summary>
        /// If node is a BIMA then gets all the zones that make it up.
        /// </summary>
        private IEnumerable<CBFZone> GetZones()
        {
            if (Controller is IBMAZones belt)
            {
                // Belt-mic and belt-combine data types yield no zones even on an IBMAZones
                // channel, so these channels always stay single rows.
                if (DataType == Constants.EDataType.EDTInputBeltMic || DataType == Constants.EDataType.EDTBeltCombineMic)
                {
                    yield break;
                }
                foreach (var zone in belt.BFZone)
                {
                    // Only zones whose Enable flag equals 1 become child rows; zones with any
                    // other value are skipped.
                    if (zone.Enable == 1)
                    {
                        yield return zone;
                    }
                }
            }
        }

        public IEnumerable<CLocationID> GetRoomLocationIDs()
        {
            // The channel's own ID comes first, followed by each child zone's ID in the order of
            // the channel's zone list.
            yield return RoomLocationID;
            foreach (var controller in SpecificControllers)
            {
                yield return controller.RoomLocationID;
            }
        }
    }
}
