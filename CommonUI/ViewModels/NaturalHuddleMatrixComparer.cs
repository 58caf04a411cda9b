/*
 * Orders matrix labels for huddle matrices. Groups come before non-groups, and labels of different
 * routable types follow a fixed priority list, each check returning as soon as either label
 * matches the current tier. Two groups of the same type sort by ordinal name. Groups of different
 * types use a shorter list than non-groups, and groups whose types miss that list fall through to
 * the longer one. Labels still tied fall back to ordinal name order or to device then connector
 * index, chosen by the sort type passed at construction.
 */
using CommonUI.Helpers;
using static CommonUI.Enumerations;
using System;
using System.Collections.Generic;
using HuddleTypeConstant = DmsProtocol_V1.EAllocateResource;
using static DmsProtocol_V1.EAllocateResource;
using static CommonUI.Enumerations.EChannelSortBy;

namespace CommonUI.ViewModels
{
    public class NaturalHuddleMatrixComparer : NaturalMatrixComparer, IComparer<MatrixLabelVM>
    {
        private readonly NaturalComparer2 naturalComparer;
        /// <summary>
        /// Kept here because Compare reads it directly to choose the final tie-break.
        /// </summary>
        private EChannelSortBy _SortType;
        public NaturalHuddleMatrixComparer(EChannelSortBy sortType) : base(sortType)
        {
            naturalComparer = new();
            _SortType = sortType;
        }


        /// <summary>
        /// This hides the base Compare rather than overriding it. It runs when called through
        /// a NaturalHuddleMatrixComparer or IComparer&lt;MatrixLabelVM&gt; reference. A call
        /// through a NaturalMatrixComparer reference runs the base method.
        /// </summary>
        public new int Compare(MatrixLabelVM x, MatrixLabelVM y)
        {
            // Both labels are dereferenced straight away, so neither may be null; the single &
            // evaluates both sides, which for bool operands gives the same result as &&.
            if (x.IsAGroup & y.IsAGroup)
            {
                // Group tiers in order: amplified or line speakers, output device, output device
                // pre-mute, PAMR layer 2, huddle actuator, PAMR layer 1, huddle sensor, input
                // device post-mute, mixer DTMF, then VBX or micromic serial. Example: x is a
                // huddle sensor and y is PAMR layer 1; no check matches until y hits the layer 1
                // tier, which returns 1, so y sorts first.
                if (x.RoutableType != y.RoutableType)
                {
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

                    // When neither group type is in this list, control leaves the block; the
                    // one-group checks below cannot fire for two groups, so the pair goes on to
                    // the longer non-group list.
                    if (y.RoutableType == RESOURCE_VBX || y.RoutableType == RESOURCE_MICROMICSERIAL)
                        return 1;

                }
                else
                {
                    // Equal names return 0, so two groups of the same type with the same name
                    // compare as equal.
                    return Math.Sign(string.Compare(x.Name, y.Name, StringComparison.Ordinal));
                }
            }

            // Exactly one side is a group, and the group always sorts first.
            if (x.IsAGroup && !y.IsAGroup)
            {
                return -1;
            }

            if (y.IsAGroup && !x.IsAGroup)
            {
                return 1;
            }

            // Used for non-groups and for unmatched groups. This list adds tiers the group list
            // lacks, such as mixer GPO, NDS, variable line-level output and input device, and it
            // ends with logic, LED, relay, analog, GPON, net-control and GPIN tiers.
            if (x.RoutableType != y.RoutableType)
            {
                if (x.RoutableType == RESOURCE_SPEAKER_AMPLIFIED || x.RoutableType == RESOURCE_SPEAKER_LINE)
                    return -1;

                if (y.RoutableType == RESOURCE_SPEAKER_AMPLIFIED || y.RoutableType == RESOURCE_SPEAKER_LINE)
                    return 1;

                if (x.RoutableType == RESOURCE_MIXERGPO)
                    return -1;

                if (y.RoutableType == RESOURCE_MIXERGPO)
                    return 1;

                if (x.RoutableType == RESOURCE_OUTPUTDEVICE)
                    return -1;

                if (y.RoutableType == RESOURCE_OUTPUTDEVICE)
                    return 1;

                if (x.RoutableType == RESOURCE_NDS)
                    return -1;

                if (y.RoutableType == RESOURCE_NDS)
                    return 1;

                if (x.RoutableType == RESOURCE_VARIABLE_LINE_LEVEL_OUTPUTDEVICE)
                    return -1;

                if (y.RoutableType == RESOURCE_VARIABLE_LINE_LEVEL_OUTPUTDEVICE)
                    return 1;

                if (x.RoutableType == RESOURCE_OUTPUTDEVICE_PRE_MUTE)
                    return -1;

                if (y.RoutableType == RESOURCE_OUTPUTDEVICE_PRE_MUTE)
                    return 1;

                if (x.RoutableType == RESOURCE_PAMR_LAYER_2)
                    return -1;

                if (y.RoutableType == RESOURCE_PAMR_LAYER_2)
                    return 1;

                if (x.RoutableType == RESOURCE_HUDDLE_ACTUATOR)
                    return -1;

                if (y.RoutableType == RESOURCE_HUDDLE_ACTUATOR)
                    return 1;

                if (x.RoutableType == RESOURCE_INPUTDEVICE)
                    return -1;

                if (y.RoutableType == RESOURCE_INPUTDEVICE)
                    return 1;

                if (x.RoutableType == RESOURCE_PAMR_LAYER_1)
                    return -1;

                if (y.RoutableType == RESOURCE_PAMR_LAYER_1)
                    return 1;

                if (x.RoutableType == RESOURCE_HUDDLE_SENSOR)
                    return -1;

                if (y.RoutableType == RESOURCE_HUDDLE_SENSOR)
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

                if (x.RoutableType == RESOURCE_LOGIC_BLOCK || x.RoutableType == RESOURCE_VARIABLE_CONTROLLER_OUTPUT)
                    return -1;

                if (y.RoutableType == RESOURCE_LOGIC_BLOCK || y.RoutableType == RESOURCE_VARIABLE_CONTROLLER_OUTPUT)
                    return 1;

                if (x.RoutableType == RESOURCE_LED || x.RoutableType == RESOURCE_LED_DRIVER)
                    return -1;

                if (y.RoutableType == RESOURCE_LED || y.RoutableType == RESOURCE_LED_DRIVER)
                    return 1;

                if (x.RoutableType == RESOURCE_HUDDLE_RELAY || x.RoutableType == RESOURCE_HUDDLE_RELAY_CONTROL)
                    return -1;

                if (y.RoutableType == RESOURCE_HUDDLE_RELAY || y.RoutableType == RESOURCE_HUDDLE_RELAY_CONTROL)
                    return 1;

                // The unknown resource type shares a tier with WALLROBUS232V1, so it sorts ahead
                // of the analog and general-purpose tiers below.
                if (x.RoutableType == RESOURCE_WALLROBUS232V1 || x.RoutableType == RESOURCE_UNKNOWN)
                    return -1;

                if (y.RoutableType == RESOURCE_WALLROBUS232V1 || y.RoutableType == RESOURCE_UNKNOWN)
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

                if (x.RoutableType == RESOURCE_NETCONTROLFIXED)
                    return -1;

                if (y.RoutableType == RESOURCE_NETCONTROLFIXED)
                    return 1;

                if (x.RoutableType == RESOURCE_GPIN)
                    return -1;

                if (y.RoutableType == RESOURCE_GPIN)
                    return 1;
            }

            // Reached when the types are equal, or when they differ but neither is in the list.
            // Ordinal comparison is case-sensitive and character by character, so "Mic10" sorts
            // before "Mic2" because '1' is below '2'; the result is not passed through Math.Sign,
            // so only its sign is meaningful.
            if (_SortType == Alphanumeric)
                return string.Compare(x.Name, y.Name, StringComparison.Ordinal);
            else
            {
                // Device order comes first and connector index breaks ties: (device 2, connector
                // 5) against (2, 3) gives 1, and (1, 9) against (2, 0) gives -1.
                if (x.DeviceOrderIndex == y.DeviceOrderIndex)
                    return x.ConnectorIndex.CompareTo(y.ConnectorIndex);
                return x.DeviceOrderIndex.CompareTo(y.DeviceOrderIndex);
            }
        }
    }
}
