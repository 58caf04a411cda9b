/*
 * Builds and sorts the list of objects the naming views edit. Init reads allocated groups,
 * channels and gating groups from the kernel manager, drops DCS zone indicators and APS displays
 * on DCS devices, wraps each one in a NameableObjectModel, and orders the list either by name or
 * by parent stack order and connector index. NameableObjects stays null until Init has run, so
 * Init must come before any use of the list or of BulkNamingModel. NaturalDataTypeComparer gives
 * the fixed type order that BulkNamingModel uses for its type list.
 */
using Common;
using BusinessModels;
using CommonUI.Helpers;
using Common.Helpers;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using static CommonUI.Enumerations;

namespace CommonUI.Models
{
    /// <summary>
    /// A view model class to hold all the Available Names and Bulk Naming
    /// </summary>
    public class NamingModel : SimpleViewModelBase
    {
        BulkNamingModel bulkNamingModel;

        Enumerations.EChannelSortBy _ChannelSortOrder;
        public CommonUI.Enumerations.EChannelSortBy ChannelSortOrder
        {
            get
            {
                return _ChannelSortOrder;
            }
            set
            {
                if (_ChannelSortOrder != value)
                {
                    _ChannelSortOrder = value;
                    // PerformSort re-runs Init, so a new sort order re-queries the kernel and
                    // replaces NameableObjects with new wrappers; setting the same value does
                    // nothing.
                    PerformSort();
                    RaisePropertyChanged(nameof(ChannelSortOrder));
                }
            }
        }

        public List<NameableObjectModel> NameableObjects { get; private set; }

        public KernelManager KernelManager { get; private set; }

        public BulkNamingModel BulkNamingModel
        {
            get
            {
                // While the field is null, each read builds a new BulkNamingModel; its constructor
                // sets SelectedType, which marks every object selected again. It throws if
                // NameableObjects is empty.
                return bulkNamingModel ?? new BulkNamingModel(this);
            }
        }

        public NamingModel()
        {
            // Only the manager is captured here; the list is filled by Init.
            KernelManager = BusinessModels.BusinessManager.Manager.KrnlManager;
        }

        #region Methods

        internal void PerformSort()
        {
            this.Init();
        }

        internal void Init()
        {
            // The manager is re-read on each Init; if it is null the method returns and leaves
            // NameableObjects as it was.
            KernelManager = BusinessModels.BusinessManager.Manager.KrnlManager;
            if (KernelManager == null)
                return;

            var allocatedGroups = KernelManager.GetAllocatedGroups();
            var allocatedChannels = KernelManager.GetAllAllocatedChannels();
            var allocatedGatingGroups = KernelManager.GetAllocatedGatingGroups();
            var allocatedCameras = KernelManager.GetAllAllocatedCameras();

            NameableObjects = new List<NameableObjectModel>();

            if (KernelManager.CurrentDeviceType == EDeviceTypes.eDT_DCS)
            {
                // Zone indicators and APS displays are removed only when the current device is a
                // DCS.
                allocatedChannels = allocatedChannels.Where(c => c.DataType != EDataType.DATA_DCS_ZONE_INDICATOR &&
                                                       c.DataType != EDataType.DATA_DCS_APS_DISPLAY);
            }

            NameableObjects.AddRange(allocatedGroups.Select(x => new NameableObjectModel(x as CBaseObject, x.Name,
                    x.RoomLocationID, x.LocationID)));

            NameableObjects.AddRange(allocatedChannels.Select(x => new NameableObjectModel(x, x.Name,
                    x.RoomLocationID, x.LocationID)));

            // Gating groups pass StackLocationID as the wrapper's LocationID; groups and channels
            // pass LocationID.
            NameableObjects.AddRange(allocatedGatingGroups.Select(x => new NameableObjectModel(x, x.Name,
                x.RoomLocationID, x.StackLocationID)));
            if (ChannelSortOrder == Enumerations.EChannelSortBy.Alphanumeric)
            {
                // Uses the default culture-aware string order, not a numeric one, so "Mic10" sorts
                // before "Mic2".
                NameableObjects = NameableObjects.OrderBy(x => x.Name).ToList();
            }
            else
            {
                // OrderBy is stable, so objects with equal stack order and connector index keep
                // the order they were added in: groups, then channels, then gating groups.
                NameableObjects = NameableObjects.OrderBy(x => x.GetParentDeviceStackOrder()).
                    ThenBy(y => y.GetConnectorIndex()).ToList();
            }

            RaisePropertyChanged(nameof(NameableObjects));
        }

        internal bool RecordDialogChange(Func<Window> initDiagLogic, bool isModal = true)
        {
            // Wraps the window-building function in an ActionBundle of RecordDialogAction and
            // returns whatever HistoryManager.RecordAction reports.
            return BusinessManager.Manager.HistoryManager.RecordAction(new ActionBundle(
               typeof(RecordDialogAction), initDiagLogic,
               BusinessManager.Manager.HistoryManager, isModal));
        }
        #endregion Methods
    }

    /// <summary>
    /// Sort type based on natural index value of name able item type
    /// </summary>
    public class NaturalDataTypeComparer : IComparer<EDataType>
    {
        /// <summary>
        /// Order: speaker, microphone, event schedule, script, spinner, touch panel, event, then
        /// the analog audio group pair, digital video pair, analog video pair, gating pair and TP/R
        /// protocol display pair, then event timer, preset button, KP preset, remote lighting
        /// preset, RNET host button, VC info, graphic control and control button group, then DCS
        /// zone indicator, DCS APS display, and last all other types. The two members of each pair
        /// compare as 0, as do any two unlisted types.
        /// </summary>
        public int Compare(EDataType dtype1, EDataType dtype2)
        {
            // Example: Compare(DATA_MATRIX_GATING_INPUT, DATA_EVENT) passes every earlier test,
            // then hits dtype2 == DATA_EVENT and returns 1, so events sort before gating types.
            if (dtype1 == dtype2)
                return 0;
            else if (dtype1 == EDataType.DATA_SPEAKER)
                return -1;
            else if (dtype2 == EDataType.DATA_SPEAKER)
                return 1;
            else if (dtype1 == EDataType.DATA_MICROPHONE)
                return -1;
            else if (dtype2 == EDataType.DATA_MICROPHONE)
                return 1;
            else if ((dtype1 == EDataType.DATA_EVENT_SCHEDULE)
                        && (dtype2 != EDataType.DATA_EVENT_SCHEDULE))
                return -1;
            else if ((dtype2 == EDataType.DATA_EVENT_SCHEDULE)
                        && (dtype1 != EDataType.DATA_EVENT_SCHEDULE))
                return 1;
            else if ((dtype1 == EDataType.DATA_SCRIPT)
                        && (dtype2 != EDataType.DATA_SCRIPT))
                return -1;
            else if ((dtype2 == EDataType.DATA_SCRIPT)
                        && (dtype1 != EDataType.DATA_SCRIPT))
                return 1;
            else if ((dtype1 == EDataType.DATA_SPINNER)
                        && (dtype2 != EDataType.DATA_SPINNER))
                return -1;
            else if ((dtype2 == EDataType.DATA_SPINNER)
                        && (dtype1 != EDataType.DATA_SPINNER))
                return 1;
            else if ((dtype1 == EDataType.DATA_TOUCH_PANEL)
                        && (dtype2 != EDataType.DATA_TOUCH_PANEL))
                return -1;
            else if ((dtype2 == EDataType.DATA_TOUCH_PANEL)
                        && (dtype1 != EDataType.DATA_TOUCH_PANEL))
                return 1;
            else if ((dtype1 == EDataType.DATA_EVENT)
                        && (dtype2 != EDataType.DATA_EVENT))
                return -1;
            else if ((dtype2 == EDataType.DATA_EVENT)
                        && (dtype1 != EDataType.DATA_EVENT))
                return 1;
            else if (dtype1 == EDataType.DATA_MATRIX_ANALOG_AUDIO_INPUT_GROUP
                        || dtype1 == EDataType.DATA_MATRIX_ANALOG_AUDIO_OUTPUT_GROUP)
                return (dtype2 == EDataType.DATA_MATRIX_ANALOG_AUDIO_INPUT_GROUP
                        || dtype2 == EDataType.DATA_MATRIX_ANALOG_AUDIO_OUTPUT_GROUP) ? 0 : -1;
            else if (dtype2 == EDataType.DATA_MATRIX_ANALOG_AUDIO_INPUT_GROUP
                        || dtype2 == EDataType.DATA_MATRIX_ANALOG_AUDIO_OUTPUT_GROUP)
                return 1;
            else if (dtype1 == EDataType.DATA_MATRIX_DIGITAL_VIDEO_INPUT
                        || dtype1 == EDataType.DATA_MATRIX_DIGITAL_VIDEO_OUTPUT)
                return (dtype2 == EDataType.DATA_MATRIX_DIGITAL_VIDEO_INPUT
                        || dtype2 == EDataType.DATA_MATRIX_DIGITAL_VIDEO_OUTPUT) ? 0 : -1;
            else if (dtype2 == EDataType.DATA_MATRIX_DIGITAL_VIDEO_INPUT
                        || dtype2 == EDataType.DATA_MATRIX_DIGITAL_VIDEO_OUTPUT)
                return 1;
            else if (dtype1 == EDataType.DATA_MATRIX_ANALOG_VIDEO_INPUT
                        || dtype1 == EDataType.DATA_MATRIX_ANALOG_VIDEO_OUTPUT)
                return (dtype2 == EDataType.DATA_MATRIX_ANALOG_VIDEO_INPUT
                        || dtype2 == EDataType.DATA_MATRIX_ANALOG_VIDEO_OUTPUT) ? 0 : -1;
            else if (dtype2 == EDataType.DATA_MATRIX_ANALOG_VIDEO_INPUT
                        || dtype2 == EDataType.DATA_MATRIX_ANALOG_VIDEO_OUTPUT)
                return 1;
            else if (dtype1 == EDataType.DATA_MATRIX_GATING_OUTPUT
                        || dtype1 == EDataType.DATA_MATRIX_GATING_INPUT)
                return (dtype2 == EDataType.DATA_MATRIX_GATING_OUTPUT
                        || dtype2 == EDataType.DATA_MATRIX_GATING_INPUT) ? 0 : -1;
            else if (dtype2 == EDataType.DATA_MATRIX_GATING_OUTPUT
                        || dtype2 == EDataType.DATA_MATRIX_GATING_INPUT)
                return 1;
            else if (dtype1 == EDataType.DATA_TP_PROTOCOL_DISPLAY
                        || dtype1 == EDataType.DATA_R_PROTOCOL_DISPLAY)
                return (dtype2 == EDataType.DATA_TP_PROTOCOL_DISPLAY
                        || dtype2 == EDataType.DATA_R_PROTOCOL_DISPLAY) ? 0 : -1;
            else if (dtype2 == EDataType.DATA_TP_PROTOCOL_DISPLAY
                        || dtype2 == EDataType.DATA_R_PROTOCOL_DISPLAY)
                return 1;
            else if ((dtype1 == EDataType.DATA_EVENT_TIMER)
                        && (dtype2 != EDataType.DATA_EVENT_TIMER))
                return -1;
            else if ((dtype2 == EDataType.DATA_EVENT_TIMER)
                        && (dtype1 != EDataType.DATA_EVENT_TIMER))
                return 1;
            else if ((dtype1 == EDataType.DATA_PRESET_BUTTON)
                        && (dtype2 != EDataType.DATA_PRESET_BUTTON))
                return -1;
            else if ((dtype2 == EDataType.DATA_PRESET_BUTTON)
                        && (dtype1 != EDataType.DATA_PRESET_BUTTON))
                return 1;
            else if ((dtype1 == EDataType.DATA_KP_PRESET)
                        && (dtype2 != EDataType.DATA_KP_PRESET))
                return -1;
            else if ((dtype2 == EDataType.DATA_KP_PRESET)
                        && (dtype1 != EDataType.DATA_KP_PRESET))
                return 1;
            else if ((dtype1 == EDataType.DATA_REMOTE_LIGHTING_PRESET)
                        && (dtype2 != EDataType.DATA_REMOTE_LIGHTING_PRESET))
                return -1;
            else if ((dtype2 == EDataType.DATA_REMOTE_LIGHTING_PRESET)
                        && (dtype1 != EDataType.DATA_REMOTE_LIGHTING_PRESET))
                return 1;
            else if ((dtype1 == EDataType.DATA_RNET_HOST_BUTTON)
                        && (dtype2 != EDataType.DATA_RNET_HOST_BUTTON))
                return -1;
            else if ((dtype2 == EDataType.DATA_RNET_HOST_BUTTON)
                        && (dtype1 != EDataType.DATA_RNET_HOST_BUTTON))
                return 1;
            else if ((dtype1 == EDataType.DATA_VC_INFO)
                        && (dtype2 != EDataType.DATA_VC_INFO))
                return -1;
            else if ((dtype2 == EDataType.DATA_VC_INFO)
                        && (dtype1 != EDataType.DATA_VC_INFO))
                return 1;
            else if ((dtype1 == EDataType.DATA_GRAPHIC_CONTROL)
                        && (dtype2 != EDataType.DATA_GRAPHIC_CONTROL))
                return -1;
            else if ((dtype2 == EDataType.DATA_GRAPHIC_CONTROL)
                        && (dtype1 != EDataType.DATA_GRAPHIC_CONTROL))
                return 1;
            else if ((dtype1 == EDataType.DATA_CONTROL_BUTTON_GROUP)
                        && (dtype2 != EDataType.DATA_CONTROL_BUTTON_GROUP))
                return -1;
            else if ((dtype2 == EDataType.DATA_CONTROL_BUTTON_GROUP)
                        && (dtype1 != EDataType.DATA_CONTROL_BUTTON_GROUP))
                return 1;
            else if (dtype1 == EDataType.DATA_DCS_ZONE_INDICATOR)
                return -1;
            else if (dtype1 == EDataType.DATA_DCS_APS_DISPLAY)
                return dtype2 == EDataType.DATA_DCS_ZONE_INDICATOR ? 1 : -1;
            else if (dtype2 == EDataType.DATA_DCS_ZONE_INDICATOR)
                return 1;
            else
                return dtype2 == EDataType.DATA_DCS_APS_DISPLAY ? 1 : 0;
        }
    }
}
