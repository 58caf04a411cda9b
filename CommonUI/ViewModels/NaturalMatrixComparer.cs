/*
 * Sorts matrix labels for display by answering IComparer<MatrixLabelVM>.Compare one pair at a
 * time, so any sort routine given this comparer produces the three-step order. The sort mode and a
 * NaturalComparer2 instance are set once in the constructor and only read afterwards, so one
 * comparer keeps the same rules for a whole sort. Compare is not virtual, and
 * NaturalHuddleMatrixComparer hides it with its own rankings, so which order applies depends on
 * the reference type the sort routine holds. Neither label may be null, because Compare reads
 * their properties without a check.
 */
using CommonUI.Helpers;
using static CommonUI.Enumerations;
using System.Collections.Generic;
using static DmsProtocol_V1.EAllocateResource;
using static CommonUI.Enumerations.EChannelSortBy;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Orders matrix labels in three steps: groups before channels, then a fixed ranking of
    /// routable types, then name or device/connector position.
    /// </summary>
    public class NaturalMatrixComparer : IComparer<MatrixLabelVM>
    {
        /// <summary>
        /// Shared by both name comparisons: groups of the same type, and any pair that reaches the
        /// final step in Alphanumeric mode.
        /// </summary>
        private readonly NaturalComparer2 naturalComparer;
        /// <summary>
        /// Alphanumeric selects name order in the final step, and every other value selects device
        /// and connector order. The field is not readonly, but only the constructor assigns it.
        /// </summary>
        private EChannelSortBy _SortType;


        /// <summary>
        /// The sort mode cannot change after construction, so a different mode needs a new
        /// comparer.
        /// </summary>
        public NaturalMatrixComparer(EChannelSortBy sortType)
        {
            naturalComparer = new();
            _SortType = sortType;
        }


        /// <summary>
        /// Every ranking test returns exactly -1 or 1. The name and position steps pass on the
        /// results of DoCompare and CompareTo unchanged, so callers should test only the sign.
        /// </summary>
        public int Compare(MatrixLabelVM x, MatrixLabelVM y)
        {
            // The short-circuit && skips reading y.IsAGroup when x is not a group. This block
            // handles only pairs where both labels are groups.
            if (x.IsAGroup && y.IsAGroup)
            {
                // The first matching test decides, with x tested before y at each rank. Group
                // order: speakers, output device, pre-mute output, PAMR layer 2, Dan Pro cable,
                // actuator, PAMR layer 1, sensor, Dan 1016 cable, post-mute input, DTMF, VBX or
                // MicroMic serial, wall RS-232 or unknown.
                if (x.RoutableType != y.RoutableType)
                {
                    // Example: x is a DTMF group and y is an output device group. Every test
                    // through 446 is false, the y test at 449 matches, and 1 is returned, so the
                    // output device group sorts first.
                    if (x.RoutableType == RESOURCE_SPEAKER_AMPLIFIED || x.RoutableType == RESOURCE_SPEAKER_LINE)
                        return -1;

                    if (y.RoutableType == RESOURCE_SPEAKER_AMPLIFIED || y.RoutableType == RESOURCE_SPEAKER_LINE)
                        return 1;

                    if (x.RoutableType == RESOURCE_OUTPUTDEVICE)
                        return -1;

                    if (y.RoutableType == RESOURCE_OUTPUTDEVICE)
                        return 1;

                    if (x.RoutableType == RESOURCE_OUTPUTDEVICE_PRE_MUTE)
                        return -1;

                    if (y.RoutableType == RESOURCE_OUTPUTDEVICE_PRE_MUTE)
                        return 1;

                    if (x.RoutableType == RESOURCE_PAMR_LAYER_2)
                        return -1;

                    if (y.RoutableType == RESOURCE_PAMR_LAYER_2)
                        return 1;

                    if (x.RoutableType == RESOURCE_CABLE_DAN_PRO)
                        return -1;

                    if (y.RoutableType == RESOURCE_CABLE_DAN_PRO)
                        return 1;

                    if (x.RoutableType == RESOURCE_HUDDLE_ACTUATOR)
                        return -1;

                    if (y.RoutableType == RESOURCE_HUDDLE_ACTUATOR)
                        return 1;

                    if (x.RoutableType == RESOURCE_PAMR_LAYER_1)
                        return -1;

                    if (y.RoutableType == RESOURCE_PAMR_LAYER_1)
                        return 1;

                    if (x.RoutableType == RESOURCE_HUDDLE_SENSOR)
                        return -1;

                    if (y.RoutableType == RESOURCE_HUDDLE_SENSOR)
                        return 1;

                    if (x.RoutableType == RESOURCE_CABLE_DAN_1016)
                        return -1;

                    if (y.RoutableType == RESOURCE_CABLE_DAN_1016)
                        return 1;

                    if (x.RoutableType == RESOURCE_INPUTDEVICE_POST_MUTE)
                        return -1;

                    if (y.RoutableType == RESOURCE_INPUTDEVICE_POST_MUTE)
                        return 1;

                    if (x.RoutableType == RESOURCE_MIXERDTMF)
                        return -1;

                    if (y.RoutableType == RESOURCE_MIXERDTMF)
                        return 1;

                    if (x.RoutableType == RESOURCE_VBX || x.RoutableType == RESOURCE_MICROMICSERIAL)
                        return -1;

                    if (y.RoutableType == RESOURCE_VBX || y.RoutableType == RESOURCE_MICROMICSERIAL)
                        return 1;

                    // Two groups of different types that are both missing from this list leave the
                    // block without returning. They skip the group-versus-channel tests and are
                    // ranked by the channel list below. For example, a logic block group sorts
                    // before an LED group.
                    if (x.RoutableType == RESOURCE_WALLROBUS232V1 || x.RoutableType == RESOURCE_UNKNOWN)
                        return -1;

                    // The list ends with wall RS-232 and unknown, so a group of any ranked type
                    // precedes one of these.
                    if (y.RoutableType == RESOURCE_WALLROBUS232V1 || y.RoutableType == RESOURCE_UNKNOWN)
                        return 1;
                }
                else
                {
                    // Groups of the same type are ordered by NaturalComparer2 on their names.
                    return naturalComparer.DoCompare(x.Name, y.Name);
                }
            }

            // Groups always sort before non-group labels.
            if (x.IsAGroup && !y.IsAGroup)
            {
                // This is reached only when x is a group and y is not, because the block above
                // returns for pairs of groups that are ranked or of equal type.
                return -1;
            }

            if (y.IsAGroup && !x.IsAGroup)
            {
                // Together with the line above, this keeps the group-before-channel rule
                // symmetric, so swapping the arguments flips the sign.
                return 1;
            }

            // The channel ranking extends the group list with logic or controller output, LED,
            // analog out, analog in, GPO and GPI. A ranked type always precedes an unranked one.
            // Two different unranked types are ordered only by the final step.
            if (x.RoutableType != y.RoutableType)
            {
                // Example: a speaker channel against a GPI channel returns -1 here, before any
                // name is looked at.
                if (x.RoutableType == RESOURCE_SPEAKER_AMPLIFIED || x.RoutableType == RESOURCE_SPEAKER_LINE)
                    return -1;

                if (y.RoutableType == RESOURCE_SPEAKER_AMPLIFIED || y.RoutableType == RESOURCE_SPEAKER_LINE)
                    return 1;

                if (x.RoutableType == RESOURCE_OUTPUTDEVICE)
                    return -1;

                if (y.RoutableType == RESOURCE_OUTPUTDEVICE)
                    return 1;

                if (x.RoutableType == RESOURCE_OUTPUTDEVICE_PRE_MUTE)
                    return -1;

                if (y.RoutableType == RESOURCE_OUTPUTDEVICE_PRE_MUTE)
                    return 1;

                if (x.RoutableType == RESOURCE_PAMR_LAYER_2)
                    return -1;

                if (y.RoutableType == RESOURCE_PAMR_LAYER_2)
                    return 1;

                // The Dan Pro and Dan 1016 cable ranks appear in both lists, so cable channels sit
                // among the audio routable types and ahead of every control-type channel.
                if (x.RoutableType == RESOURCE_CABLE_DAN_PRO)
                    return -1;

                if (y.RoutableType == RESOURCE_CABLE_DAN_PRO)
                    return 1;

                if (x.RoutableType == RESOURCE_HUDDLE_ACTUATOR)
                    return -1;

                if (y.RoutableType == RESOURCE_HUDDLE_ACTUATOR)
                    return 1;

                if (x.RoutableType == RESOURCE_PAMR_LAYER_1)
                    return -1;

                if (y.RoutableType == RESOURCE_PAMR_LAYER_1)
                    return 1;

                if (x.RoutableType == RESOURCE_HUDDLE_SENSOR)
                    return -1;

                if (y.RoutableType == RESOURCE_HUDDLE_SENSOR)
                    return 1;

                if (x.RoutableType == RESOURCE_CABLE_DAN_1016)
                    return -1;

                if (y.RoutableType == RESOURCE_CABLE_DAN_1016)
                    return 1;

                if (x.RoutableType == RESOURCE_INPUTDEVICE_POST_MUTE)
                    return -1;

                if (y.RoutableType == RESOURCE_INPUTDEVICE_POST_MUTE)
                    return 1;


                if (x.RoutableType == RESOURCE_MIXERDTMF)
                    return -1;

                if (y.RoutableType == RESOURCE_MIXERDTMF)
                    return 1;


                if (x.RoutableType == RESOURCE_VBX || x.RoutableType == RESOURCE_MICROMICSERIAL)
                    return -1;

                if (y.RoutableType == RESOURCE_VBX || y.RoutableType == RESOURCE_MICROMICSERIAL)
                    return 1;

                if (x.RoutableType == RESOURCE_WALLROBUS232V1 || x.RoutableType == RESOURCE_UNKNOWN)
                    return -1;

                if (y.RoutableType == RESOURCE_WALLROBUS232V1 || y.RoutableType == RESOURCE_UNKNOWN)
                    return 1;

                // Ranks from here on exist only for channels. Because of the falling-through case
                // above, they also order groups of these types.
                if (x.RoutableType == RESOURCE_LOGIC_BLOCK || x.RoutableType == RESOURCE_VARIABLE_CONTROLLER_OUTPUT)
                    return -1;

                if (y.RoutableType == RESOURCE_LOGIC_BLOCK || y.RoutableType == RESOURCE_VARIABLE_CONTROLLER_OUTPUT)
                    return 1;

                if (x.RoutableType == RESOURCE_LED || x.RoutableType == RESOURCE_LED_DRIVER)
                    return -1;

                if (y.RoutableType == RESOURCE_LED || y.RoutableType == RESOURCE_LED_DRIVER)
                    return 1;


                if (x.RoutableType == RESOURCE_ANALOG_OUT || x.RoutableType == RESOURCE_ANALOG_OUT_VAR)
                    return -1;

                if (y.RoutableType == RESOURCE_ANALOG_OUT || y.RoutableType == RESOURCE_ANALOG_OUT_VAR)
                    return 1;

                if (x.RoutableType == RESOURCE_ANALOG_IN || x.RoutableType == RESOURCE_ANALOG_IN_VAR)
                    return -1;

                if (y.RoutableType == RESOURCE_ANALOG_IN || y.RoutableType == RESOURCE_ANALOG_IN_VAR)
                    return 1;

                if (x.RoutableType == RESOURCE_GPON)
                    return -1;

                if (y.RoutableType == RESOURCE_GPON)
                    return 1;

                // GPI is the last ranked type, so a GPI label precedes only labels of unranked
                // types.
                if (x.RoutableType == RESOURCE_GPIN)
                    return -1;

                if (y.RoutableType == RESOURCE_GPIN)
                    return 1;
            }

            // With Alphanumeric the names decide. Any other sort type orders by device index, with
            // the connector index breaking ties.
            if (_SortType == Alphanumeric)
                return naturalComparer.DoCompare(x.Name, y.Name);
            else
            {
                // Example: device 2 connector 3 against device 2 connector 1 gives a positive
                // result, so x sorts after y. Device 1 against device 2 is negative whatever the
                // connectors are. Labels with equal type, device and connector compare as 0, and
                // an unstable sort may then place them either way.
                if (x.DeviceOrderIndex == y.DeviceOrderIndex)
                    return x.ConnectorIndex.CompareTo(y.ConnectorIndex);
                return x.DeviceOrderIndex.CompareTo(y.DeviceOrderIndex);
            }
        }

    }
}
