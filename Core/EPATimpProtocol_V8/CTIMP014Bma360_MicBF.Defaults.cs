using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;


namespace EPATimpProtocol_V8
{
    public partial class CTIMP014Bma360_MicBF
         : INotifyPropertyChanged
    {
        #region Property Definitions

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-TALKER-HEIGHT-9' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9_PropertyID
        {
            // The talker-height IDs climb by one with the zone index, so zone n has ID 0xE53 + n.
            // For zone 9 that is 0xE53 + 9 = 0xE5D. Keep this step of one if a zone is added or
            // renumbered, because the X and Y IDs carry on straight after zone 12.
            get { return 0x00000E5D; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-TALKER-HEIGHT-10' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10_ParameterNumber
        {
            // Talker-height parameter numbers follow the same step of one: zone n has 0x29 + n, so
            // zone 10 gives 0x29 + 10 = 0x33. The X block starts right after zone 12 (0x35), so
            // changing one number here shifts the whole run unless every later value moves too.
            get { return 0x00000033; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-TALKER-HEIGHT-10' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10_MaxParameterSize
        {
            // Each talker-height value may be at most 5, half the limit of 10 that the X and Y
            // coordinates allow. Any value written for this parameter must fit within this size.
            get { return 0x00000005; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-TALKER-HEIGHT-10' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10_PropertyID
        {
            // This is 0xE5E, one more than zone 9's 0xE5D and one less than zone 11's 0xE5F. The
            // contiguous run is what lets an index-based lookup reach zone n from a base ID.
            get { return 0x00000E5E; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-TALKER-HEIGHT-11' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11_ParameterNumber
        {
            get { return 0x00000034; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-TALKER-HEIGHT-11' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11_MaxParameterSize
        {
            get { return 0x00000005; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-TALKER-HEIGHT-11' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11_PropertyID
        {
            get { return 0x00000E5F; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-TALKER-HEIGHT-12' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12_ParameterNumber
        {
            // This is the last talker-height parameter number (0x35). The first X coordinate takes
            // the next value, 0x36, with no gap between the blocks.
            get { return 0x00000035; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-TALKER-HEIGHT-12' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12_MaxParameterSize
        {
            get { return 0x00000005; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-TALKER-HEIGHT-12' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12_PropertyID
        {
            // This is the last talker-height ID (0xE60). BF-X-1 continues at 0xE61, so the
            // talker-height, X and Y IDs form one unbroken range from 0xE5D to 0xE78.
            get { return 0x00000E60; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-X-1' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_1_ParameterNumber
        {
            // X coordinates use parameter number 0x35 + n for zone n. Zone 1 gives 0x36 and zone
            // 12 gives 0x35 + 12 = 0x41.
            get { return 0x00000036; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-X-1' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_1_MaxParameterSize
        {
            // Coordinate values may be at most 10, twice the talker-height limit of 5, which
            // leaves room for the longer decimal text of a position.
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-X-1' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_1_PropertyID
        {
            // X IDs follow 0xE60 + n, so zone 1 is 0xE61 and zone 12 is 0xE6C. The first Y ID
            // comes right after that.
            get { return 0x00000E61; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-X-2' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_2_ParameterNumber
        {
            get { return 0x00000037; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-X-2' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_2_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-X-2' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_2_PropertyID
        {
            get { return 0x00000E62; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-X-3' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_3_ParameterNumber
        {
            get { return 0x00000038; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-X-3' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_3_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-X-3' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_3_PropertyID
        {
            get { return 0x00000E63; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-X-4' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_4_ParameterNumber
        {
            get { return 0x00000039; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-X-4' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_4_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-X-4' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_4_PropertyID
        {
            get { return 0x00000E64; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-X-5' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_5_ParameterNumber
        {
            get { return 0x0000003A; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-X-5' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_5_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-X-5' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_5_PropertyID
        {
            get { return 0x00000E65; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-X-6' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_6_ParameterNumber
        {
            get { return 0x0000003B; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-X-6' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_6_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-X-6' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_6_PropertyID
        {
            get { return 0x00000E66; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-X-7' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_7_ParameterNumber
        {
            get { return 0x0000003C; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-X-7' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_7_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-X-7' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_7_PropertyID
        {
            get { return 0x00000E67; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-X-8' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_8_ParameterNumber
        {
            get { return 0x0000003D; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-X-8' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_8_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-X-8' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_8_PropertyID
        {
            get { return 0x00000E68; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-X-9' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_9_ParameterNumber
        {
            get { return 0x0000003E; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-X-9' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_9_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-X-9' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_9_PropertyID
        {
            get { return 0x00000E69; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-X-10' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_10_ParameterNumber
        {
            get { return 0x0000003F; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-X-10' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_10_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-X-10' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_10_PropertyID
        {
            get { return 0x00000E6A; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-X-11' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_11_ParameterNumber
        {
            get { return 0x00000040; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-X-11' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_11_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-X-11' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_11_PropertyID
        {
            get { return 0x00000E6B; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-X-12' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_12_ParameterNumber
        {
            // This is the last X parameter number (0x41). BF-Y-1 goes on at 0x42, so the X and Y
            // blocks share one sequence.
            get { return 0x00000041; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-X-12' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_12_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-X-12' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_X_12_PropertyID
        {
            // This is the last X ID (0xE6C). The Y IDs start at the very next value, 0xE6D.
            get { return 0x00000E6C; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-Y-1' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_1_ParameterNumber
        {
            // Y coordinates use parameter number 0x41 + n for zone n. Zone 1 gives 0x42 and zone
            // 12 gives 0x41 + 12 = 0x4D, the highest parameter number in this file.
            get { return 0x00000042; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-Y-1' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_1_MaxParameterSize
        {
            // This uses the same size limit of 10 as the X coordinates, so a position's two axes
            // are bounded alike.
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-Y-1' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_1_PropertyID
        {
            // Y IDs follow 0xE6C + n, so zone 1 is 0xE6D and zone 12 is 0xE78, the end of the
            // contiguous range.
            get { return 0x00000E6D; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-Y-2' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_2_ParameterNumber
        {
            get { return 0x00000043; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-Y-2' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_2_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-Y-2' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_2_PropertyID
        {
            get { return 0x00000E6E; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-Y-3' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_3_ParameterNumber
        {
            get { return 0x00000044; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-Y-3' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_3_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-Y-3' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_3_PropertyID
        {
            get { return 0x00000E6F; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-Y-4' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_4_ParameterNumber
        {
            get { return 0x00000045; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-Y-4' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_4_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-Y-4' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_4_PropertyID
        {
            get { return 0x00000E70; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-Y-5' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_5_ParameterNumber
        {
            get { return 0x00000046; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-Y-5' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_5_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-Y-5' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_5_PropertyID
        {
            get { return 0x00000E71; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-Y-6' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_6_ParameterNumber
        {
            get { return 0x00000047; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-Y-6' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_6_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-Y-6' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_6_PropertyID
        {
            get { return 0x00000E72; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-Y-7' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_7_ParameterNumber
        {
            get { return 0x00000048; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-Y-7' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_7_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-Y-7' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_7_PropertyID
        {
            get { return 0x00000E73; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-Y-8' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_8_ParameterNumber
        {
            get { return 0x00000049; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-Y-8' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_8_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-Y-8' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_8_PropertyID
        {
            get { return 0x00000E74; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-Y-9' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_9_ParameterNumber
        {
            get { return 0x0000004A; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-Y-9' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_9_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-Y-9' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_9_PropertyID
        {
            get { return 0x00000E75; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-Y-10' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_10_ParameterNumber
        {
            get { return 0x0000004B; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-Y-10' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_10_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-Y-10' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_10_PropertyID
        {
            get { return 0x00000E76; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-Y-11' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_11_ParameterNumber
        {
            get { return 0x0000004C; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-Y-11' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_11_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-Y-11' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_11_PropertyID
        {
            get { return 0x00000E77; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'BF-Y-12' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_12_ParameterNumber
        {
            get { return 0x0000004D; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'BF-Y-12' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_12_MaxParameterSize
        {
            get { return 0x0000000A; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'BF-Y-12' Parameter
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBF_BF_Y_12_PropertyID
        {
            get { return 0x00000E78; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'ID' Parameter
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            // ID, RmrLabel and RmrType all report parameter number 0 and maximum size 0, unlike
            // every beamforming setting above. Code that walks the parameter numbers must not take
            // 0 to mean a real slot shared by these three.
            get { return 0x00000000; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'ID' Parameter
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0x00000000; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'ID' Parameter
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            // This ID (0x1568) lies outside the 0xE5D to 0xE78 beamforming range. An index-based
            // calculation over that range will not reach it.
            get { return 0x00001568; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'RmrLabel' Parameter
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0x00000000; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'RmrLabel' Parameter
        /// </summary>
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0x00000000; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'RmrLabel' Parameter
        /// </summary>
        public static UInt32 RmrLabel_PropertyID
        {
            // RmrLabel and RmrType use IDs 0x10002 and 0x10003, consecutive with each other but
            // apart from both other ranges in this file.
            get { return 0x00010002; }
        }

    
        /// <summary>
        /// Static Read Only Property providing the Parameter Number of the 'RmrType' Parameter
        /// </summary>
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0x00000000; }
        }

        /// <summary>
        /// Static Read Only Property providing the Parameter Maximum Size of the 'RmrType' Parameter
        /// </summary>
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0x00000000; }
        }

        /// <summary>
        /// Static Read Only Property providing the ID of the 'RmrType' Parameter
        /// </summary>
        public static UInt32 RmrType_PropertyID
        {
            get { return 0x00010003; }
        }

    

        #endregion

        #region Public Methods

        /// <summary>
        /// Puts every setting back to its default. Zones default to 1, mutes to 0, beam widths to
        /// 0, talker heights to 4, coordinates to zero, and text and ID fields to empty or 0. The
        /// method is virtual, so a derived class can extend the reset by overriding it.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The mode defaults to 1, not 0, so a reset instance is not the same as one whose
            // members are all zero.
            this.TIMP014Bma360_MicBF_BF_BF_MODE = 1;
            // Every zone defaults to 1 while its mute defaults to 0, so after a reset all twelve
            // zones start in the same state.
            this.TIMP014Bma360_MicBF_BF_ZONE_1 = 1;
            this.TIMP014Bma360_MicBF_BF_ZONE_2 = 1;
            this.TIMP014Bma360_MicBF_BF_ZONE_3 = 1;
            this.TIMP014Bma360_MicBF_BF_ZONE_4 = 1;
            this.TIMP014Bma360_MicBF_BF_ZONE_5 = 1;
            this.TIMP014Bma360_MicBF_BF_ZONE_6 = 1;
            this.TIMP014Bma360_MicBF_BF_ZONE_7 = 1;
            this.TIMP014Bma360_MicBF_BF_ZONE_8 = 1;
            this.TIMP014Bma360_MicBF_BF_ZONE_9 = 1;
            this.TIMP014Bma360_MicBF_BF_ZONE_10 = 1;
            this.TIMP014Bma360_MicBF_BF_ZONE_11 = 1;
            this.TIMP014Bma360_MicBF_BF_ZONE_12 = 1;
            this.TIMP014Bma360_MicBF_BF_ZONE_1_MUTE = 0;
            this.TIMP014Bma360_MicBF_BF_ZONE_2_MUTE = 0;
            this.TIMP014Bma360_MicBF_BF_ZONE_3_MUTE = 0;
            this.TIMP014Bma360_MicBF_BF_ZONE_4_MUTE = 0;
            this.TIMP014Bma360_MicBF_BF_ZONE_5_MUTE = 0;
            this.TIMP014Bma360_MicBF_BF_ZONE_6_MUTE = 0;
            this.TIMP014Bma360_MicBF_BF_ZONE_7_MUTE = 0;
            this.TIMP014Bma360_MicBF_BF_ZONE_8_MUTE = 0;
            this.TIMP014Bma360_MicBF_BF_ZONE_9_MUTE = 0;
            this.TIMP014Bma360_MicBF_BF_ZONE_10_MUTE = 0;
            this.TIMP014Bma360_MicBF_BF_ZONE_11_MUTE = 0;
            this.TIMP014Bma360_MicBF_BF_ZONE_12_MUTE = 0;
            // Text settings are reset to empty strings rather than null, so code that reads them
            // straight after a reset does not need a null check.
            this.TIMP014Bma360_MicBF_BF_MUTE_ON = "";
            this.TIMP014Bma360_MicBF_BF_MUTE_OFF = "";
            this.TIMP014Bma360_MicBF_BF_SER_NUMBER = "";
            this.TIMP014Bma360_MicBF_BF_PCB_NUMBER = "";
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1 = 0;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2 = 0;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3 = 0;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4 = 0;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5 = 0;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6 = 0;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7 = 0;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8 = 0;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9 = 0;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10 = 0;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11 = 0;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12 = 0;
            // All twelve talker heights default to 4. Keep the default within the 5-character
            // limit given by the MaxParameterSize members.
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1 = 4;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2 = 4;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3 = 4;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4 = 4;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5 = 4;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6 = 4;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7 = 4;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8 = 4;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9 = 4;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10 = 4;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11 = 4;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12 = 4;
            // The 28 trailing zeros keep a decimal scale of 28. The value equals zero, but
            // ToString prints "0." followed by 28 zeros. Writing 0M instead would change any text
            // produced from a reset coordinate, and that text far exceeds the 10-character
            // coordinate limit.
            this.TIMP014Bma360_MicBF_BF_X_1 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_X_2 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_X_3 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_X_4 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_X_5 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_X_6 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_X_7 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_X_8 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_X_9 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_X_10 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_X_11 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_X_12 = 0.0000000000000000000000000000M;
            // Y coordinates use the same 28-digit zero literal as X, so both axes format the same
            // way after a reset.
            this.TIMP014Bma360_MicBF_BF_Y_1 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_Y_2 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_Y_3 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_Y_4 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_Y_5 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_Y_6 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_Y_7 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_Y_8 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_Y_9 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_Y_10 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_Y_11 = 0.0000000000000000000000000000M;
            this.TIMP014Bma360_MicBF_BF_Y_12 = 0.0000000000000000000000000000M;
            // ID is reset along with the settings, so a reset instance no longer carries the
            // identity it had before.
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies every setting, plus ID, RmrLabel and RmrType, from the given instance into this
        /// one. A null argument throws on the first read before anything is assigned, so a failed
        /// call leaves this instance unchanged. Each member is assigned one at a time; if the
        /// setters raise PropertyChanged, listeners can see a mix of old and new values until the
        /// last line runs. Unlike SetDefaultValues this method is not virtual, so a derived class
        /// cannot extend the copy by overriding it.
        /// </summary>
        public void SetValues(CTIMP014Bma360_MicBF timp014bma360_micbf)
        {
            // The members are copied in the same order that SetDefaultValues assigns them. Keeping
            // the two lists in step makes it easy to see that a new member has been added to both.
            this.TIMP014Bma360_MicBF_BF_BF_MODE = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_BF_MODE;
            this.TIMP014Bma360_MicBF_BF_ZONE_1 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_1;
            this.TIMP014Bma360_MicBF_BF_ZONE_2 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_2;
            this.TIMP014Bma360_MicBF_BF_ZONE_3 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_3;
            this.TIMP014Bma360_MicBF_BF_ZONE_4 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_4;
            this.TIMP014Bma360_MicBF_BF_ZONE_5 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_5;
            this.TIMP014Bma360_MicBF_BF_ZONE_6 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_6;
            this.TIMP014Bma360_MicBF_BF_ZONE_7 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_7;
            this.TIMP014Bma360_MicBF_BF_ZONE_8 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_8;
            this.TIMP014Bma360_MicBF_BF_ZONE_9 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_9;
            this.TIMP014Bma360_MicBF_BF_ZONE_10 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_10;
            this.TIMP014Bma360_MicBF_BF_ZONE_11 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_11;
            this.TIMP014Bma360_MicBF_BF_ZONE_12 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_12;
            this.TIMP014Bma360_MicBF_BF_ZONE_1_MUTE = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_1_MUTE;
            this.TIMP014Bma360_MicBF_BF_ZONE_2_MUTE = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_2_MUTE;
            this.TIMP014Bma360_MicBF_BF_ZONE_3_MUTE = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_3_MUTE;
            this.TIMP014Bma360_MicBF_BF_ZONE_4_MUTE = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_4_MUTE;
            this.TIMP014Bma360_MicBF_BF_ZONE_5_MUTE = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_5_MUTE;
            this.TIMP014Bma360_MicBF_BF_ZONE_6_MUTE = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_6_MUTE;
            this.TIMP014Bma360_MicBF_BF_ZONE_7_MUTE = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_7_MUTE;
            this.TIMP014Bma360_MicBF_BF_ZONE_8_MUTE = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_8_MUTE;
            this.TIMP014Bma360_MicBF_BF_ZONE_9_MUTE = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_9_MUTE;
            this.TIMP014Bma360_MicBF_BF_ZONE_10_MUTE = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_10_MUTE;
            this.TIMP014Bma360_MicBF_BF_ZONE_11_MUTE = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_11_MUTE;
            this.TIMP014Bma360_MicBF_BF_ZONE_12_MUTE = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_ZONE_12_MUTE;
            // Strings are immutable, so sharing the source's string references here cannot let
            // later changes on one instance show up in the other.
            this.TIMP014Bma360_MicBF_BF_MUTE_ON = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_MUTE_ON;
            this.TIMP014Bma360_MicBF_BF_MUTE_OFF = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_MUTE_OFF;
            this.TIMP014Bma360_MicBF_BF_SER_NUMBER = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_SER_NUMBER;
            this.TIMP014Bma360_MicBF_BF_PCB_NUMBER = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_PCB_NUMBER;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11;
            this.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11;
            this.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12;
            // Decimal values are copied along with their scale, so a source coordinate holding the
            // 28-digit zero keeps that format in this instance.
            this.TIMP014Bma360_MicBF_BF_X_1 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_X_1;
            this.TIMP014Bma360_MicBF_BF_X_2 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_X_2;
            this.TIMP014Bma360_MicBF_BF_X_3 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_X_3;
            this.TIMP014Bma360_MicBF_BF_X_4 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_X_4;
            this.TIMP014Bma360_MicBF_BF_X_5 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_X_5;
            this.TIMP014Bma360_MicBF_BF_X_6 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_X_6;
            this.TIMP014Bma360_MicBF_BF_X_7 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_X_7;
            this.TIMP014Bma360_MicBF_BF_X_8 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_X_8;
            this.TIMP014Bma360_MicBF_BF_X_9 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_X_9;
            this.TIMP014Bma360_MicBF_BF_X_10 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_X_10;
            this.TIMP014Bma360_MicBF_BF_X_11 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_X_11;
            this.TIMP014Bma360_MicBF_BF_X_12 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_X_12;
            this.TIMP014Bma360_MicBF_BF_Y_1 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_Y_1;
            this.TIMP014Bma360_MicBF_BF_Y_2 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_Y_2;
            this.TIMP014Bma360_MicBF_BF_Y_3 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_Y_3;
            this.TIMP014Bma360_MicBF_BF_Y_4 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_Y_4;
            this.TIMP014Bma360_MicBF_BF_Y_5 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_Y_5;
            this.TIMP014Bma360_MicBF_BF_Y_6 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_Y_6;
            this.TIMP014Bma360_MicBF_BF_Y_7 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_Y_7;
            this.TIMP014Bma360_MicBF_BF_Y_8 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_Y_8;
            this.TIMP014Bma360_MicBF_BF_Y_9 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_Y_9;
            this.TIMP014Bma360_MicBF_BF_Y_10 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_Y_10;
            this.TIMP014Bma360_MicBF_BF_Y_11 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_Y_11;
            this.TIMP014Bma360_MicBF_BF_Y_12 = timp014bma360_micbf.TIMP014Bma360_MicBF_BF_Y_12;
            // ID is copied too, so after this call both instances report the same ID. Callers that
            // need distinct IDs must set it again afterwards.
            this.ID = timp014bma360_micbf.ID;
            this.RmrLabel = timp014bma360_micbf.RmrLabel;
            this.RmrType = timp014bma360_micbf.RmrType;
        }
        #endregion
    }
}
