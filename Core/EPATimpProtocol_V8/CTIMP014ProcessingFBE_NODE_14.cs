/*
 * Holds one node's settings: a decimal FCY from 20 to 20000, a byte Q, a short DEPTH, an ID and
 * two free-text strings, all kept in one private struct. Apart from the constructor's initial
 * empty strings, writes go through property setters. Each setter clamps a changed value into
 * range, stores it only if the matching IsValid method accepts it, and raises PropertyChanged
 * while the notification flag is on. The stored numbers are then rendered as text: config lines
 * keyed by block 34, single-parameter macro strings, and a fixed-width command payload that
 * SetEPACommandPayload reads back in the same field order and sizes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP014ProcessingFBE_NODE_14 : INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for all six properties; Equals and IsValid read these fields
        /// directly rather than through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP014ProcessingFBE_NODE_14
        {
            public decimal TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY; // 20 to 20000
            public byte /* Dimension: <none> */ TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q; // 5 to 10 Fc
            public short /* Dimension: <none> */ TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH; // -12 to -3 
            public uint /* Dimension: <none> */ ID; // 0 to 4294967040 
            public string /* Dimension: <none> */ RmrLabel; // (ASCIIZ string of alphanumeric characters, 0 to 255 characters: 0 to 255) 
            public string /* Dimension: <none> */ RmrType; // (ASCIIZ string of alphanumeric characters, 0 to 255 characters: 0 to 255) 
        }
        private STIMP014ProcessingFBE_NODE_14 _TIMP014ProcessingFBE_NODE_14;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// The strings start empty because the struct's default strings would be null. The defaults
        /// that follow pass through the setters, so they are clamped, validated and announced like
        /// any other write.
        /// </summary>
        public CTIMP014ProcessingFBE_NODE_14()
        {
            _TIMP014ProcessingFBE_NODE_14.RmrLabel = string.Empty;
            _TIMP014ProcessingFBE_NODE_14.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are set first, then each source value is copied through this instance's setters
        /// and checked again; a null source makes SetValues throw a NullReferenceException.
        /// </summary>
        public CTIMP014ProcessingFBE_NODE_14(CTIMP014ProcessingFBE_NODE_14 timp014processingfbe_node_14) : this()
        {
            SetValues(timp014processingfbe_node_14);
        }

        ~CTIMP014ProcessingFBE_NODE_14()
        {
        }
        
        public decimal TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY // (20 to 20000) 
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY;
            }

            set
            {
                // A changed value is clamped to 20..20000 and then stored only if the validator
                // accepts its 0.01 step. For example, 123.456 survives the clamp, fails the step
                // check and is dropped, keeping the old value. Notification below fires even when
                // the value was equal or rejected.
                if (value != _TIMP014ProcessingFBE_NODE_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY)
                {
                    decimal tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY = value;
                    if (tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY > 20000.000M)
                    {
                        tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY = 20000.000M;
                    }

                    if (tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY < 20.000M)
                    {
                        tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY = 20.000M;
                    }

                    if (IsValidTIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY(tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY))
                    {
                        _TIMP014ProcessingFBE_NODE_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY = tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY");
                }
            }
        }

        public byte TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q // (5 to 10 Fc : 5 to 10) 
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q;
            }

            set
            {
                // Clamping to 5..10 is not enough here: the validator accepts only 5 and 10. So
                // setting 12 stores 10, but setting 7 is rejected and the old value stays.
                if (value != _TIMP014ProcessingFBE_NODE_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q)
                {
                    byte tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q = value;
                    if (tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q > 10)
                    {
                        tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q = 10;
                    }

                    if (tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q < 5)
                    {
                        tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q = 5;
                    }

                    if (IsValidTIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q(tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q))
                    {
                        _TIMP014ProcessingFBE_NODE_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q = tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q");
                }
            }
        }

        public short TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH // (-12 to -3 : -12 to -3) 
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH;
            }

            set
            {
                // The clamp maps out-of-range values to -12 or -3 (0 becomes -3), but only -12,
                // -9, -6 and -3 pass the validator. Setting -7 leaves the previous depth
                // unchanged.
                if (value != _TIMP014ProcessingFBE_NODE_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH)
                {
                    short tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH = value;
                    if (tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH > -3)
                    {
                        tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH = -3;
                    }

                    if (tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH < -12)
                    {
                        tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH = -12;
                    }

                    if (IsValidTIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH(tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH))
                    {
                        _TIMP014ProcessingFBE_NODE_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH = tIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH");
                }
            }
        }

        public uint ID // (0 to 4294967040 : 0 to 4294967040) 
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_14.ID;
            }

            set
            {
                // Only the upper clamp has an effect on an unsigned value: uint.MaxValue,
                // 4294967295, is stored as 4294967040.
                if (value != _TIMP014ProcessingFBE_NODE_14.ID)
                {
                    uint iD = value;
                    if (iD > 4294967040)
                    {
                        iD = 4294967040;
                    }

                    if (iD < 0)
                    {
                        iD = 0;
                    }

                    if (IsValidID(iD))
                    {
                        _TIMP014ProcessingFBE_NODE_14.ID = iD;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel // ((ASCIIZ string of alphanumeric characters, 0 to 255 characters: 0 to 255) : 0 to 255) 
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_14.RmrLabel;
            }

            set
            {
                // Strings are neither trimmed nor truncated. A null value or one longer than 255
                // characters fails validation and the previous label is kept.
                if (value != _TIMP014ProcessingFBE_NODE_14.RmrLabel)
                {
                    string rmrLabel = value;
                    if (IsValidRmrLabel(rmrLabel))
                    {
                        _TIMP014ProcessingFBE_NODE_14.RmrLabel = rmrLabel;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType // ((ASCIIZ string of alphanumeric characters, 0 to 255 characters: 0 to 255) : 0 to 255) 
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_14.RmrType;
            }

            set
            {
                // Same rule as RmrLabel: a null string or one over 255 characters is silently
                // ignored.
                if (value != _TIMP014ProcessingFBE_NODE_14.RmrType)
                {
                    string rmrType = value;
                    if (IsValidRmrType(rmrType))
                    {
                        _TIMP014ProcessingFBE_NODE_14.RmrType = rmrType;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter numbers 1 to 3 are the indices written by GetEPAConfigString and matched in
        /// GetEPAMacroString. The MaxParameterSize values set the payload field widths and add up
        /// to the payload length. ID and the two strings have zero for both, so they never enter
        /// the command payload.
        /// </summary>
        public static uint TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY_ParameterNumber => 1;
        public static uint TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY_MaxParameterSize => 10;
        public static uint TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY_PropertyID => 962;
        public static uint TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q_ParameterNumber => 2;
        public static uint TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q_MaxParameterSize => 3;
        public static uint TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q_PropertyID => 963;
        public static uint TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_ParameterNumber => 3;
        public static uint TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_MaxParameterSize => 4;
        public static uint TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_PropertyID => 964;
        public static uint ID_ParameterNumber => 0;
        public static uint ID_MaxParameterSize => 0;
        public static uint ID_PropertyID => 5480;
        public static uint RmrLabel_ParameterNumber => 0;
        public static uint RmrLabel_MaxParameterSize => 0;
        public static uint RmrLabel_PropertyID => 65538;
        public static uint RmrType_ParameterNumber => 0;
        public static uint RmrType_MaxParameterSize => 0;
        public static uint RmrType_PropertyID => 65539;

        /// <summary>
        /// All three numeric defaults pass their validators. 1000.00M keeps its scale of two, so
        /// the config and macro strings format it with two decimals.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY = 1000.00M;
            TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q = 10;
            TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH = -3;
            ID = 0;

            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Assigns in field order through the setters, so each copied value is clamped, validated
        /// and announced separately.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFBE_NODE_14 timp014processingfbe_node_14)
        {
            TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY = timp014processingfbe_node_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY;
            TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q = timp014processingfbe_node_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q;
            TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH = timp014processingfbe_node_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH;
            ID = timp014processingfbe_node_14.ID;
            RmrLabel = timp014processingfbe_node_14.RmrLabel;
            RmrType = timp014processingfbe_node_14.RmrType;
        }

        /// <summary>
        /// Requires the other object to be of this type and compares all six stored values.
        /// Decimals compare numerically, so 1000.00 equals 1000; strings compare by ordinal
        /// content.
        /// </summary>
        public override bool Equals(object? other)
        {
            return (other is CTIMP014ProcessingFBE_NODE_14) && (_TIMP014ProcessingFBE_NODE_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY == ((CTIMP014ProcessingFBE_NODE_14)other)._TIMP014ProcessingFBE_NODE_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY) && (_TIMP014ProcessingFBE_NODE_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q == ((CTIMP014ProcessingFBE_NODE_14)other)._TIMP014ProcessingFBE_NODE_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q) && (_TIMP014ProcessingFBE_NODE_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH == ((CTIMP014ProcessingFBE_NODE_14)other)._TIMP014ProcessingFBE_NODE_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH) && (_TIMP014ProcessingFBE_NODE_14.ID == ((CTIMP014ProcessingFBE_NODE_14)other)._TIMP014ProcessingFBE_NODE_14.ID) && (_TIMP014ProcessingFBE_NODE_14.RmrLabel == ((CTIMP014ProcessingFBE_NODE_14)other)._TIMP014ProcessingFBE_NODE_14.RmrLabel) && (_TIMP014ProcessingFBE_NODE_14.RmrType == ((CTIMP014ProcessingFBE_NODE_14)other)._TIMP014ProcessingFBE_NODE_14.RmrType);
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Runs every validator on the stored fields as they are, without the clamping the setters
        /// apply first.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidTIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY(_TIMP014ProcessingFBE_NODE_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY) && IsValidTIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q(_TIMP014ProcessingFBE_NODE_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q) && IsValidTIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH(_TIMP014ProcessingFBE_NODE_14.TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH) && IsValidID(_TIMP014ProcessingFBE_NODE_14.ID) && IsValidRmrLabel(_TIMP014ProcessingFBE_NODE_14.RmrLabel) && IsValidRmrType(_TIMP014ProcessingFBE_NODE_14.RmrType);
        }

        /// <summary>
        /// Builds the prefix "34,&lt;ID&gt;," and hands it to the overload. With ID 7 and the
        /// defaults, the result is three CRLF-ended lines: 34,7,34,1,1000.00 then 34,7,34,2,10 then
        /// 34,7,34,3,-3.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)34, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so a caller can collect several nodes in one string.
        /// Values are formatted with the current culture, which decides the decimal separator of
        /// FCY.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)34, (ushort)1, TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)34, (ushort)2, TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)34, (ushort)3, TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH);
            return;
        }
        
        /// <summary>
        /// Overwrites the string instead of appending. The result has no trailing comma or line
        /// break, e.g. 34,7 for ID 7.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)34, ID);
        }

        /// <summary>
        /// Starts from an empty result, so any block other than 34 or any parameter other than 1 to
        /// 3 returns an empty string. With prefix P, block 34, parameter 2 and Q of 10, the result
        /// is P,10.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string parameter = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 34:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Adds the three numeric field widths, 10 + 3 + 4, and the zero for ID, giving the text
        /// 17. The string is replaced, not appended to.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint totalLength = TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY_MaxParameterSize + TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q_MaxParameterSize + TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", totalLength);
        }

        /// <summary>
        /// Fields are appended in the order FCY, Q, DEPTH with the MaxParameterSize widths.
        /// SetEPACommandPayload reads them in this order and with these widths, so both methods
        /// must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY, TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY_MaxParameterSize, TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q, TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q_MaxParameterSize, TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH, TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_MaxParameterSize, TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH.ToString().Length);
        }

        /// <summary>
        /// Position is one shared cursor advanced by each read, so the reads must stay in the order
        /// and widths used by GetEPACommandPayload. Values go through the setters and are clamped
        /// and validated. Convert.ToByte and Convert.ToInt16 throw an OverflowException before any
        /// clamping if a number falls outside the byte or short range.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;
            TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY = C1Packet.ConvertStringToNumber(payload, ref position, TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY_MaxParameterSize);
            TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q_MaxParameterSize));
            TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref position, TIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_MaxParameterSize));
        }

        /// <summary>
        /// Passing false silences every setter's PropertyChanged until it is switched back on;
        /// stored values still change as usual.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
        }

        #region Validity checking
        /// <summary>
        /// Scales by 1000 and rounds to a long, so the range check means 20 to 20000 and the modulo
        /// 10 check means a 0.01 step. The rounding applies only to the check: 100.0004 scales to
        /// 100000.4, rounds to 100000 and passes, and the setter then stores 100.0004 unrounded.
        /// </summary>
        protected bool IsValidTIMP014ProcessingFBE_NODE_14_FBE_NODE_14_FCY(decimal timp014processingfbe_node_14_fbe_node_14_fcy)
        {
            bool valid = true;
            if ((Convert.ToInt64(timp014processingfbe_node_14_fbe_node_14_fcy * 1000) < Convert.ToInt64(20000.000M)) || (Convert.ToInt64(timp014processingfbe_node_14_fbe_node_14_fcy * 1000) > Convert.ToInt64(20000000.000M)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(timp014processingfbe_node_14_fbe_node_14_fcy * 1000) % Convert.ToInt64(10.000M)) != 0 && timp014processingfbe_node_14_fbe_node_14_fcy != 20000.000M)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Steps of 5 counted from 5 within 5..10 leave only 5 and 10 valid; 10 is also exempt
        /// explicitly.
        /// </summary>
        protected bool IsValidTIMP014ProcessingFBE_NODE_14_FBE_NODE_14_Q(byte timp014processingfbe_node_14_fbe_node_14_q)
        {
            bool valid = true;
            if (timp014processingfbe_node_14_fbe_node_14_q < 5 || timp014processingfbe_node_14_fbe_node_14_q > 10)
            {
                valid = false;
            }
            else if (((timp014processingfbe_node_14_fbe_node_14_q - 5) % 5) != 0 && timp014processingfbe_node_14_fbe_node_14_q != 10)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Counts steps of 3 from -12, so only -12, -9, -6 and -3 pass. Within the range the
        /// subtraction is never negative, so the remainder is never negative either.
        /// </summary>
        protected bool IsValidTIMP014ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH(short timp014processingfbe_node_14_fbe_node_14_depth)
        {
            bool valid = true;
            if (timp014processingfbe_node_14_fbe_node_14_depth < -12 || timp014processingfbe_node_14_fbe_node_14_depth > -3)
            {
                valid = false;
            }
            else if (((timp014processingfbe_node_14_fbe_node_14_depth - -12) % 3) != 0 && timp014processingfbe_node_14_fbe_node_14_depth != -3)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// For an unsigned value only the upper bound can fail; every ID from 0 to 4294967040
        /// passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Checks only null and length, 0 to 255 characters; the content is not inspected.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel is null || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype is null || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }
        #endregion // Validity checking

        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler? PropertyChanged;
        
        /// <summary>
        /// Checks the notification flag a second time, so derived classes that call this directly
        /// are also silenced by SetSendNotification(false).
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion // INotifyPropertyChanged

        /// <summary>
        /// The initializer runs before any constructor body, so the default values set during
        /// construction already try to notify, although no handler can be attached yet.
        /// </summary>
        protected bool _SendNotification = true;
    }
}
