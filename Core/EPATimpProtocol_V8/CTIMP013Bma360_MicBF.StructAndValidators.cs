/*
 * Declares a packed, sequential struct that holds one record of settings and a set of range checks
 * used by the class. The record has a mode byte, then six groups of twelve numbered entries (zone
 * bytes, mute bytes, widths, heights, X decimals and Y decimals), four strings between the byte
 * groups, and an ID, label and type at the end. Each validator is an independent predicate: it
 * takes one candidate value, returns true or false, and neither reads nor writes the struct.
 * OnPropertyChanged raises PropertyChanged only when a handler is attached and the class's
 * _SendNotification flag is true.
 */
using System;
using System.Xml;                            // Needed for XmlDocument
using System.Xml.Linq;                       // Needed for Linq to XMLDocument
using System.Linq;                           // Needed for LINQ
using System.Text.RegularExpressions;        // Need this for REGEX
using System.Threading;                      // Needed for the ManualResetEvent class.
using System.Collections.Generic;            // Needed for lists
using System.Linq.Expressions;               // Needed for LAMBDAs
using System.Collections.ObjectModel;        // Needed for ObservableCollections
using System.ComponentModel;                 // Needed for IDataErrorInfo, INotifyPropertyChanged
using System.Runtime.InteropServices;        // Needed for attributes like "StructLayout"

namespace EPATimpProtocol_V8
{
    public partial class CTIMP013Bma360_MicBF : System.ComponentModel.INotifyPropertyChanged
    {
        #region "Protocol Members"

        /// <summary>
        /// Sequential layout keeps the fields in declaration order, and Pack = 1 removes padding
        /// between them. Inserting, removing or reordering a field therefore shifts the offset of
        /// every later field in any marshalled form. CharSet.Auto makes the string fields use the
        /// platform's character format when marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013Bma360_MicBF
        {
            /// <summary>
            /// A single mode byte comes first. Each per-slot group that follows has exactly twelve
            /// entries, numbered 1 to 12, in ascending order.
            /// </summary>
            public byte TIMP013Bma360_MicBF_BF_BF_MODE;
            public byte TIMP013Bma360_MicBF_BF_ZONE_1;
            public byte TIMP013Bma360_MicBF_BF_ZONE_2;
            public byte TIMP013Bma360_MicBF_BF_ZONE_3;
            public byte TIMP013Bma360_MicBF_BF_ZONE_4;
            public byte TIMP013Bma360_MicBF_BF_ZONE_5;
            public byte TIMP013Bma360_MicBF_BF_ZONE_6;
            public byte BF_ZONE_7;
            public byte BF_ZONE_8;
            public byte BF_ZONE_9;
            public byte BF_ZONE_10;
            public byte BF_ZONE_11;
            public byte BF_ZONE_12;
            /// <summary>
            /// These are the mute bytes for slots 1 to 12, one per slot, in the same numeric order
            /// as the zone bytes above.
            /// </summary>
            public byte BF_ZONE_1_MUTE;
            public byte BF_ZONE_2_MUTE;
            public byte BF_ZONE_3_MUTE;
            public byte BF_ZONE_4_MUTE;
            public byte BF_ZONE_5_MUTE;
            public byte BF_ZONE_6_MUTE;
            public byte BF_ZONE_7_MUTE;
            public byte BF_ZONE_8_MUTE;
            public byte BF_ZONE_9_MUTE;
            public byte BF_ZONE_10_MUTE;
            public byte BF_ZONE_11_MUTE;
            public byte BF_ZONE_12_MUTE;
            /// <summary>
            /// The four strings sit between the mute bytes and the width bytes, so their marshalled
            /// size affects where every following field lands.
            /// </summary>
            public string TIMP013Bma360_MicBF_BF_MUTE_ON;
            public string TIMP013Bma360_MicBF_BF_MUTE_OFF;
            public string TIMP013Bma360_MicBF_BF_SER_NUMBER;
            public string TIMP013Bma360_MicBF_BF_PCB_NUMBER;
            public byte BF_BEAM_WIDTH_1;
            public byte BF_BEAM_WIDTH_2;
            public byte BF_BEAM_WIDTH_3;
            public byte BF_BEAM_WIDTH_4;
            public byte BF_BEAM_WIDTH_5;
            public byte BF_BEAM_WIDTH_6;
            public byte BF_BEAM_WIDTH_7;
            public byte BF_BEAM_WIDTH_8;
            public byte BF_BEAM_WIDTH_9;
            public byte BF_BEAM_WIDTH_10;
            public byte BF_BEAM_WIDTH_11;
            public byte BF_BEAM_WIDTH_12;
            /// <summary>
            /// Of this group, only heights 11 and 12 have validators in this file; both accept 0 to
            /// 10.
            /// </summary>
            public byte BF_TALKER_HEIGHT_1;
            public byte BF_TALKER_HEIGHT_2;
            public byte BF_TALKER_HEIGHT_3;
            public byte BF_TALKER_HEIGHT_4;
            public byte BF_TALKER_HEIGHT_5;
            public byte BF_TALKER_HEIGHT_6;
            public byte BF_TALKER_HEIGHT_7;
            public byte BF_TALKER_HEIGHT_8;
            public byte BF_TALKER_HEIGHT_9;
            public byte BF_TALKER_HEIGHT_10;
            public byte BF_TALKER_HEIGHT_11;
            public byte BF_TALKER_HEIGHT_12;
            /// <summary>
            /// The X values for slots 1 to 12 are decimals. IsValidBF_X_n accepts -75 to 75
            /// inclusive in steps of 0.01.
            /// </summary>
            public decimal BF_X_1;
            public decimal BF_X_2;
            public decimal BF_X_3;
            public decimal BF_X_4;
            public decimal BF_X_5;
            public decimal BF_X_6;
            public decimal BF_X_7;
            public decimal BF_X_8;
            public decimal BF_X_9;
            public decimal BF_X_10;
            public decimal BF_X_11;
            public decimal BF_X_12;
            /// <summary>
            /// The Y values follow the same rule as X: -75 to 75 in steps of 0.01, checked by
            /// IsValidBF_Y_n.
            /// </summary>
            public decimal BF_Y_1;
            public decimal BF_Y_2;
            public decimal BF_Y_3;
            public decimal BF_Y_4;
            public decimal BF_Y_5;
            public decimal BF_Y_6;
            public decimal BF_Y_7;
            public decimal BF_Y_8;
            public decimal BF_Y_9;
            public decimal BF_Y_10;
            public decimal BF_Y_11;
            public decimal BF_Y_12;
            /// <summary>
            /// IsValidID accepts 0 through 4294967040.
            /// </summary>
            public uint ID;
            /// <summary>
            /// The label and type strings are each accepted when non-null and no longer than 255
            /// characters.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        };

        #endregion

        #region "Private and Protected Methods"

        /// <summary>
        /// Accepts 0 through 10 inclusive, so 7 passes and 11 fails the range test. The step test
        /// compares byte % 1 with zero, which holds for every byte. As a result, any value from 0
        /// to 10 is accepted and 11 to 255 are rejected.
        /// </summary>
        protected Boolean IsValidBF_TALKER_HEIGHT_11( byte bf_talker_height_11 )
        {
            Boolean result = true;
            if (( bf_talker_height_11 < 0 ) || ( bf_talker_height_11 > 10 ))
            {
                result = false;
            } else if (( bf_talker_height_11 % 1 != 0m ) && ( bf_talker_height_11 != 10 ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as height 11: values 0 to 10 pass and 11 to 255 fail.
        /// </summary>
        protected Boolean IsValidBF_TALKER_HEIGHT_12( byte bf_talker_height_12 )
        {
            Boolean result = true;
            if (( bf_talker_height_12 < 0 ) || ( bf_talker_height_12 > 10 ))
            {
                result = false;
            } else if (( bf_talker_height_12 % 1 != 0m ) && ( bf_talker_height_12 != 10 ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Multiplies by 1000 and converts to a long with Convert.ToInt64, which rounds half to
        /// even, so both tests work in thousandths. For example, 12.34 becomes 12340, which is in
        /// range and divisible by 10, so it is valid. 12.345 becomes 12345, leaves remainder 5 and
        /// fails. 75.01 becomes 75010 and fails the range test. Digits past the thousandths are
        /// rounded away first, so 12.3404 is accepted as 12340. Inputs large enough to overflow
        /// decimal or long throw OverflowException instead of returning false.
        /// </summary>
        protected Boolean IsValidBF_X_1( decimal bf_x_1 )
        {
            Boolean result = true;
            // Both bounds are inclusive: -75 scales to -75000 and 75 scales to 75000, and both
            // pass.
            if (( Convert.ToInt64((bf_x_1*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_x_1*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_x_1*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_x_1 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same thousandths-based rule as BF_X_1: -75 to 75 inclusive in steps of 0.01.
        /// </summary>
        protected Boolean IsValidBF_X_2( decimal bf_x_2 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_x_2*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_x_2*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_x_2*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_x_2 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_X_1. Negative values work because C# % keeps the dividend's
        /// sign: -0.05 gives -50 % 10 = 0 and is valid, while -0.055 gives -55 % 10 = -5 and fails.
        /// </summary>
        protected Boolean IsValidBF_X_3( decimal bf_x_3 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_x_3*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_x_3*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_x_3*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_x_3 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_X_1: scale by 1000, round to a long, require -75000 to 75000
        /// and a multiple of 10.
        /// </summary>
        protected Boolean IsValidBF_X_4( decimal bf_x_4 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_x_4*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_x_4*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_x_4*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_x_4 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_X_1: 0.01 passes as 10, and 0.005 scales to 5 and fails.
        /// </summary>
        protected Boolean IsValidBF_X_5( decimal bf_x_5 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_x_5*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_x_5*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_x_5*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_x_5 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_X_1: -75 to 75 inclusive in steps of 0.01.
        /// </summary>
        protected Boolean IsValidBF_X_6( decimal bf_x_6 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_x_6*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_x_6*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_x_6*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_x_6 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_X_1: -75 to 75 inclusive in steps of 0.01.
        /// </summary>
        protected Boolean IsValidBF_X_7( decimal bf_x_7 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_x_7*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_x_7*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_x_7*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_x_7 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_X_1: -75 to 75 inclusive in steps of 0.01.
        /// </summary>
        protected Boolean IsValidBF_X_8( decimal bf_x_8 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_x_8*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_x_8*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_x_8*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_x_8 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_X_1: -75 to 75 inclusive in steps of 0.01.
        /// </summary>
        protected Boolean IsValidBF_X_9( decimal bf_x_9 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_x_9*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_x_9*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_x_9*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_x_9 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_X_1: -75 to 75 inclusive in steps of 0.01.
        /// </summary>
        protected Boolean IsValidBF_X_10( decimal bf_x_10 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_x_10*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_x_10*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_x_10*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_x_10 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_X_1: -75 to 75 inclusive in steps of 0.01.
        /// </summary>
        protected Boolean IsValidBF_X_11( decimal bf_x_11 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_x_11*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_x_11*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_x_11*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_x_11 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_X_1, here for the twelfth and last X slot.
        /// </summary>
        protected Boolean IsValidBF_X_12( decimal bf_x_12 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_x_12*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_x_12*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_x_12*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_x_12 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Applies the BF_X_1 rule to Y. The value is scaled by 1000, rounded to a long, and must
        /// lie between -75000 and 75000 inclusive and be a multiple of 10. So -75.00 and 0.01 pass,
        /// while 0.015 becomes 15 and fails.
        /// </summary>
        protected Boolean IsValidBF_Y_1( decimal bf_y_1 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_y_1*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_y_1*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_y_1*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_y_1 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_Y_1: -75 to 75 inclusive in steps of 0.01.
        /// </summary>
        protected Boolean IsValidBF_Y_2( decimal bf_y_2 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_y_2*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_y_2*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_y_2*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_y_2 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_Y_1: -75 to 75 inclusive in steps of 0.01.
        /// </summary>
        protected Boolean IsValidBF_Y_3( decimal bf_y_3 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_y_3*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_y_3*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_y_3*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_y_3 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_Y_1: -75 to 75 inclusive in steps of 0.01.
        /// </summary>
        protected Boolean IsValidBF_Y_4( decimal bf_y_4 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_y_4*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_y_4*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_y_4*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_y_4 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_Y_1: -75 to 75 inclusive in steps of 0.01.
        /// </summary>
        protected Boolean IsValidBF_Y_5( decimal bf_y_5 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_y_5*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_y_5*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_y_5*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_y_5 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_Y_1: -75 to 75 inclusive in steps of 0.01.
        /// </summary>
        protected Boolean IsValidBF_Y_6( decimal bf_y_6 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_y_6*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_y_6*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_y_6*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_y_6 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_Y_1: -75 to 75 inclusive in steps of 0.01.
        /// </summary>
        protected Boolean IsValidBF_Y_7( decimal bf_y_7 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_y_7*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_y_7*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_y_7*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_y_7 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_Y_1: -75 to 75 inclusive in steps of 0.01.
        /// </summary>
        protected Boolean IsValidBF_Y_8( decimal bf_y_8 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_y_8*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_y_8*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_y_8*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_y_8 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_Y_1: -75 to 75 inclusive in steps of 0.01.
        /// </summary>
        protected Boolean IsValidBF_Y_9( decimal bf_y_9 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_y_9*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_y_9*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_y_9*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_y_9 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_Y_1: -75 to 75 inclusive in steps of 0.01.
        /// </summary>
        protected Boolean IsValidBF_Y_10( decimal bf_y_10 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_y_10*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_y_10*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_y_10*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_y_10 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_Y_1: -75 to 75 inclusive in steps of 0.01.
        /// </summary>
        protected Boolean IsValidBF_Y_11( decimal bf_y_11 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_y_11*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_y_11*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_y_11*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_y_11 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as BF_Y_1, here for the twelfth and last Y slot.
        /// </summary>
        protected Boolean IsValidBF_Y_12( decimal bf_y_12 )
        {
            Boolean result = true;
            if (( Convert.ToInt64((bf_y_12*1000m)) < Convert.ToInt64(-75000.000m) ) || ( Convert.ToInt64((bf_y_12*1000m)) > Convert.ToInt64(75000.000m) ))
            {
                result = false;
            } else if (( Convert.ToInt64((bf_y_12*1000m)) % Convert.ToInt64(10.000m) != 0 ) && ( bf_y_12 != 75m ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts 0 through 4294967040, which is 255 less than uint.MaxValue. So 4294967040 passes
        /// and 4294967041 through 4294967295 fail. A uint cannot be negative, and the modulo-1 step
        /// test holds for every integer, so only the upper bound decides the result.
        /// </summary>
        protected Boolean IsValidID( uint id )
        {
            Boolean result = true;
            if (( id < 0 ) || ( id > 4294967040 ))
            {
                result = false;
            } else if (( id % 1 != 0m ) && ( id != 4294967040 ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The null test comes first and || short-circuits, so a null label returns false without
        /// reading Length. An empty string passes. Length counts UTF-16 code units, so 255 units is
        /// the longest accepted and 256 fails.
        /// </summary>
        protected Boolean IsValidRmrLabel( string rmrlabel )
        {
            Boolean result = true;
            if (( rmrlabel == null ) || ( rmrlabel.Length < 0 ) || ( rmrlabel.Length > 255 ))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as IsValidRmrLabel: null fails, the empty string passes, and anything
        /// over 255 UTF-16 code units fails.
        /// </summary>
        protected Boolean IsValidRmrType( string rmrtype )
        {
            Boolean result = true;
            if (( rmrtype == null ) || ( rmrtype.Length < 0 ) || ( rmrtype.Length > 255 ))
            {
                result = false;
            }
            return result;
        }

        /// <summary> 
        /// This notifies the Application that a value has changed. 
        /// </summary> 
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name only when at least one handler is attached
        /// and the class's _SendNotification flag is true. Otherwise the change is dropped without
        /// any record, so clearing the flag suppresses every notification until it is set again.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (( PropertyChanged != null ) && ( _SendNotification ))
            {
                // The sender is this instance, so handlers can read the new value back from the
                // object named in the event arguments.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
