/*
 * Turns a device type code and endpoint number into a zero-based device index, and separately
 * tells whether a type counts as a plink device. Neither method calls the other or keeps state.
 * Some types get an index mapping without being plink devices, and one plink type always maps to
 * index 0.
 */
using static DmsProtocol_V1.Constants;
using DmsProtocol_V1;
using Common;

namespace RenroNor
{
    public partial class CommandConverter
    {

        /// <summary>
        /// Picks a grouping rule by type, so the index depends only on type and epn.
        /// </summary>
        private uint GetIndexOfPlinkDevice(uint type, uint epn)
        {
            switch ((EDataType)type)
            {
                case EDataType.D_LANE_V2_150_PAY_READER:
                case EDataType.D_LANE_V2_200_SIGN_READER:
                case EDataType.D_LANE_V2_201_SIGN_READER:
                case EDataType.D_LANE_V2_300_SIGN_READER:
                    // One device per endpoint, so epn 1 gives index 0; epn 0 would wrap to
                    // uint.MaxValue because the subtraction is unsigned.
                    return epn - 1;


                case EDataType.D_PARKING_GUIDE_1_4:
                case EDataType.D_PARKING_GUIDE_PRE:
                    // Four endpoints share an index through integer division: epn 0 to 3 give 0,
                    // epn 5 gives 1.
                    return epn / 4;

                case EDataType.D_GATE_CONTROLLER_4:
                case EDataType.D_ESCORT_READER:
                case EDataType.D_DUAL_ESCORT_READER:
                case EDataType.D_MICOM_OFFLINE_BundleCONTROLLER:
                case EDataType.D_ENTRY_CONROLLER2:
                    // Endpoints share an index in pairs: epn 3 gives 1.
                    return epn / 2;

                case EDataType.D_LANE_V2_AND_PAY:
                case EDataType.D_INTEGRATED_MANAGE_ENTRY:
                case EDataType.D_EC200:
                    return epn - 1;

                case EDataType.D_PARKING_GUIDE_2_12:
                    // Twelve endpoints share an index: epn 25 gives 2.
                    return epn / 12;

                case EDataType.D_STMICOM:
                case EDataType.D_INTEGRATED_EXIT_ALL_IN_ONE:
                default:
                    // The two listed types and any unlisted type map to index 0.
                    return 0;
            }
        }

        /// <summary>
        /// Returns true only for the eight types listed below; any other value, including one
        /// outside the enum, gives false.
        /// </summary>
        private bool IsPlinkDevice(uint type)
        {
            bool isPlinkDevice;
            switch ((EDataType)type)
            {
                case EDataType.D_LANE_V2_300_SIGN_READER:
                    isPlinkDevice = true;
                    break;
                case EDataType.D_LANE_V2_150_PAY_READER:
                    isPlinkDevice = true;
                    break;
                case EDataType.D_LANE_V2_AND_PAY:
                    isPlinkDevice = true;
                    break;
                case EDataType.D_LANE_V2_200_SIGN_READER:
                    isPlinkDevice = true;
                    break;
                case EDataType.D_INTEGRATED_EXIT_ALL_IN_ONE:
                    isPlinkDevice = true;
                    break;
                case EDataType.D_PARKING_GUIDE_PRE:
                    isPlinkDevice = true;
                    break;
                case EDataType.D_PARKING_GUIDE_1_4:
                    isPlinkDevice = true;
                    break;
                case EDataType.D_PARKING_GUIDE_2_12:
                    isPlinkDevice = true;
                    break;

                default:
                    isPlinkDevice = false;
                    break;
            }
            return isPlinkDevice;
        }

    }
}
