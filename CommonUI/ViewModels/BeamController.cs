/*
 * Wraps one CBFZone as a single truth-table input row that has no child rows. Its controller count
 * is fixed at 1, so it is never a group. Its location ID, name and data type all come from the
 * wrapped zone. Changing IsExpanded raises both a property notification and ExpansionToggleEvent,
 * so both bindings and plain listeners hear about it.
 */
using CommonUI.Interfaces;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;

namespace CommonUI.ViewModels
{
    public class BeamController : ViewModelSupport.ViewModelBase, ICameraController
    {
        private bool isExpanded;
        private bool isLastItem;

        public BeamController(CBFZone bfZone)
        {
            BFZone = bfZone;
            // SpecificControllers stays an empty list, so GetRoomLocationIDs yields only this
            // zone's ID.
            this.SpecificControllers = new List<ICameraController>();
        }

        public event EventHandler ExpansionToggleEvent;

        private CBFZone BFZone { get; }

        public bool IsDanteBoundOutput { get; }

        public bool IsDanteBoundMic { get; }

        public bool IsDialog20BoundMic { get; }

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

        public bool IsAGroup => ControllerCount > 1;

        public CLocationID RoomLocationID => BFZone.RoomLocationID;

        /// <summary>
        /// The zone's index is shifted to one-based for display, so ObjectIndex 0 is shown after
        /// the resource prefix as 1.
        /// </summary>
        public string Name => Properties.Resources.BeamHash + " " + (BFZone.ObjectIndex + 1);

        public int ControllerCount => 1;

        public bool IsLastItem
        {
            get => isLastItem;
            set
            {
                isLastItem = value;
                RaisePropertyChanged("IsLastItem");
            }
        }

        public IEnumerable<ICameraController> SpecificControllers { get; }

        public bool IsInput => true;

        /// <summary>
        /// Takes the type of the second-to-last node of the zone's location path, which needs at
        /// least two nodes; MicController reads the last node instead.
        /// </summary>
        public Constants.EDataType DataType => (Constants.EDataType)RoomLocationID.IDNode[^2].Type;

        public IEnumerable<CLocationID> GetRoomLocationIDs()
        {
            yield return RoomLocationID;
        }
    }
}
