/*
 * Holds the settings of one node in a private struct: three numeric settings (FCY, Q, DEPTH), an
 * ID and two label strings. Each property setter clamps the incoming value to a range, checks it
 * against an allowed step grid, stores it only if it passes, and then raises PropertyChanged while
 * notifications are enabled. The three numeric settings are written out as config lines under
 * sub-block 24 with parameter numbers 1 to 3, as single macro strings, or as a fixed-width command
 * payload. SetEPACommandPayload reads that payload back in the same order, through the same
 * setters. The static properties supply each field's parameter number, field width and property
 * ID, and the payload-length calculation is built from those widths.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using System.IO.Compression;
using PelreTix;


namespace DaldaVan
{
    //===========================================================================================

    // ********* TIMP018ProcessingFBE_NODE_4 Class *********
    public class CTIMP018ProcessingFBE_NODE_4 : INotifyPropertyChanged
    {
        //===================================== Structures =======================================
#pragma warning disable IDE1006 // Наведение имен
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        struct STIMP018ProcessingFBE_NODE_4
        {
            /// <summary>
            /// Backing storage for all six properties. The class holds one instance of this struct,
            /// and every getter, setter, Equals and IsValid reads or writes it directly.
            /// </summary>
            public decimal TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY;
            public byte TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q;
            public Int16 TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
#pragma warning restore IDE1006 // Наведение имен

        //=========================================== Creators ======================================

        public CTIMP018ProcessingFBE_NODE_4()
        {
            // The struct's strings start as null, so they are set to empty here directly, without
            // going through the setters or validators, before SetDefaultValues runs.
            _TIMP018ProcessingFBE_NODE_4.RmrLabel = string.Empty;
            _TIMP018ProcessingFBE_NODE_4.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first, then the source's values are copied through the setters, so
        /// each one is clamped and validated again. A null source throws when SetValues reads its
        /// first property.
        /// </summary>
        public CTIMP018ProcessingFBE_NODE_4(CTIMP018ProcessingFBE_NODE_4 timp018processingfbe_node_4) : this()
        {
            SetValues(timp018processingfbe_node_4);
        }

        ~CTIMP018ProcessingFBE_NODE_4()
        {
        }

        //=========================================== Properties =====================================

        // TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY
        public decimal TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY
        {
            get
            {
                return _TIMP018ProcessingFBE_NODE_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY;
            }
            set
            {
                // The comparison uses the raw input, before clamping. Setting 25000 while 20000 is
                // stored still goes through the clamp and stores 20000 again.
                if (value != _TIMP018ProcessingFBE_NODE_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY)
                {
                    decimal timp018processingfbe_node_4_fbe_node_4_fcy = value;
                    if (timp018processingfbe_node_4_fbe_node_4_fcy > 20000)
                    {
                        timp018processingfbe_node_4_fbe_node_4_fcy = 20000;
                    }
                    // new decimal(20000, 0, 0, false, 3) is 20.000, so the clamp range is 20 to
                    // 20000.
                    if (timp018processingfbe_node_4_fbe_node_4_fcy < new decimal(20000, 0, 0, false, 3))
                    {
                        timp018processingfbe_node_4_fbe_node_4_fcy = new decimal(20000, 0, 0, false, 3);
                    }

                    // A value that fails the hundredths step, such as 150.255, is dropped without
                    // an exception, and the field keeps its previous value.
                    if (IsValidTIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY(timp018processingfbe_node_4_fbe_node_4_fcy))
                    {
                        _TIMP018ProcessingFBE_NODE_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY = timp018processingfbe_node_4_fbe_node_4_fcy;
                    }
                }
                // This runs whether or not the value changed or was accepted, so listeners get an
                // event even for an identical or rejected value and should read the property back.
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY));
                }
            }
        }

        // TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q
        public byte TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q
        {
            get
            {
                return _TIMP018ProcessingFBE_NODE_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q)
                {
                    byte timp018processingfbe_node_4_fbe_node_4_q = value;
                    // Q is held to the range 5 to 10 before validation.
                    if (timp018processingfbe_node_4_fbe_node_4_q > 10)
                    {
                        timp018processingfbe_node_4_fbe_node_4_q = 10;
                    }
                    if (timp018processingfbe_node_4_fbe_node_4_q < 5)
                    {
                        timp018processingfbe_node_4_fbe_node_4_q = 5;
                    }

                    // Only 5 and 10 pass the validator, so an input of 7 stays 7 after clamping,
                    // is rejected, and the old value remains.
                    if (IsValidTIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q(timp018processingfbe_node_4_fbe_node_4_q))
                    {
                        _TIMP018ProcessingFBE_NODE_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q = timp018processingfbe_node_4_fbe_node_4_q;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q));
                }
            }
        }

        // TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH
        public short TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH
        {
            get
            {
                return _TIMP018ProcessingFBE_NODE_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH)
                {
                    short timp018processingfbe_node_4_fbe_node_4_depth = value;
                    // DEPTH is negative, so -3 is the upper bound and -12 is the lower bound.
                    if (timp018processingfbe_node_4_fbe_node_4_depth > -3)
                    {
                        timp018processingfbe_node_4_fbe_node_4_depth = -3;
                    }
                    if (timp018processingfbe_node_4_fbe_node_4_depth < -12)
                    {
                        timp018processingfbe_node_4_fbe_node_4_depth = -12;
                    }

                    // Only -12, -9, -6 and -3 pass. For example, -7 gives (-7 + 12) % 3 = 2 and is
                    // not stored, while -9 gives 3 % 3 = 0 and is stored.
                    if (IsValidTIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH(timp018processingfbe_node_4_fbe_node_4_depth))
                    {
                        _TIMP018ProcessingFBE_NODE_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH = timp018processingfbe_node_4_fbe_node_4_depth;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH));
                }
            }
        }

        // ID
        public UInt32 ID
        {
            get
            {
                return _TIMP018ProcessingFBE_NODE_4.ID;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_4.ID)
                {
                    UInt32 id = value;
                    // IDs above 4294967040 are clamped down to that value.
                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }
                    if (id < 0)
                    {
                        id = 0;
                    }

                    if (IsValidID(id))
                    {
                        _TIMP018ProcessingFBE_NODE_4.ID = id;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(ID));
                }
            }
        }

        // RmrLabel
        public string RmrLabel
        {
            get
            {
                return _TIMP018ProcessingFBE_NODE_4.RmrLabel;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_4.RmrLabel)
                {
                    string rmrlabel = value;

                    // Null or strings longer than 255 characters are rejected and the old text
                    // stays. The empty string is accepted.
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP018ProcessingFBE_NODE_4.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(RmrLabel));
                }
            }
        }

        // RmrType
        public string RmrType
        {
            get
            {
                return _TIMP018ProcessingFBE_NODE_4.RmrType;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_4.RmrType)
                {
                    string rmrtype = value;

                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP018ProcessingFBE_NODE_4.RmrType = rmrtype;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(RmrType));
                }
            }
        }

        //============================ Static parameters ============================

        // Static TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY Parameter 
        public static UInt32 TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY_ParameterNumber
        {
            get
            {
                // Parameter number 1 is the same literal written in the config lines and matched
                // as case 1 in GetEPAMacroString.
                return 1;
            }
        }

        public static UInt32 TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY_MaxParameterSize
        {
            get
            {
                // FCY occupies 10 characters in the command payload and counts 10 toward the
                // payload length.
                return 10;
            }
        }

        public static UInt32 TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY_PropertyID
        {
            get
            {
                return 1286;
            }
        }


        // Static TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q Parameter 
        public static UInt32 TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static UInt32 TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q_MaxParameterSize
        {
            get
            {
                // Q occupies 3 characters in the payload.
                return 3;
            }
        }

        public static UInt32 TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q_PropertyID
        {
            get
            {
                return 1287;
            }
        }


        // Static TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH Parameter 
        public static UInt32 TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH_MaxParameterSize
        {
            get
            {
                // DEPTH occupies 4 characters, which leaves room for the minus sign of values such
                // as -12.
                return 4;
            }
        }

        public static UInt32 TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH_PropertyID
        {
            get
            {
                return 1288;
            }
        }


        // Static ID Parameter 
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                // ID has parameter number 0 and width 0, so it adds nothing to the payload length
                // and is never written into the payload.
                return 0;
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }


        // Static RmrLabel Parameter 
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                // The two string properties also have number and width 0 and take no part in the
                // config, macro or payload strings.
                return 0;
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }


        // Static RmrType Parameter 
        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }


        //=================== Methods =====================
        // SetDefaultValues
        public virtual void SetDefaultValues()
        {
            // new decimal(100000, 0, 0, false, 2) is 1000.00, with scale 2. The defaults 1000.00,
            // 10 and -3 all pass their validators, and since they go through the setters, each
            // raises PropertyChanged if a handler is attached and notifications are on.
            TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY = new decimal(100000, 0, 0, false, 2);
            TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q = 10;
            TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH = -3;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        // SetValues
        public void SetValues(CTIMP018ProcessingFBE_NODE_4 timp018processingfbe_node_4)
        {
            // Values are read through the source's getters and written through this object's
            // setters, so clamping and validation apply again. Values that are already valid are
            // stored unchanged.
            TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY = timp018processingfbe_node_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY;
            TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q = timp018processingfbe_node_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q;
            TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH = timp018processingfbe_node_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH;
            ID = timp018processingfbe_node_4.ID;
            RmrLabel = timp018processingfbe_node_4.RmrLabel;
            RmrType = timp018processingfbe_node_4.RmrType;
        }
        // Equals
        public override bool Equals(object other)
        {
            // The backing fields are compared directly. Decimal equality is by numeric value, so
            // 1000.00 equals 1000, and the strings are compared by content, case-sensitively.
            return other is CTIMP018ProcessingFBE_NODE_4 &&
            _TIMP018ProcessingFBE_NODE_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY == ((CTIMP018ProcessingFBE_NODE_4)other)._TIMP018ProcessingFBE_NODE_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY &&
            _TIMP018ProcessingFBE_NODE_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q == ((CTIMP018ProcessingFBE_NODE_4)other)._TIMP018ProcessingFBE_NODE_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q &&
            _TIMP018ProcessingFBE_NODE_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH == ((CTIMP018ProcessingFBE_NODE_4)other)._TIMP018ProcessingFBE_NODE_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH &&
            _TIMP018ProcessingFBE_NODE_4.ID == ((CTIMP018ProcessingFBE_NODE_4)other)._TIMP018ProcessingFBE_NODE_4.ID &&
            _TIMP018ProcessingFBE_NODE_4.RmrLabel == ((CTIMP018ProcessingFBE_NODE_4)other)._TIMP018ProcessingFBE_NODE_4.RmrLabel &&
            _TIMP018ProcessingFBE_NODE_4.RmrType == ((CTIMP018ProcessingFBE_NODE_4)other)._TIMP018ProcessingFBE_NODE_4.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        // IsValid
        public virtual bool IsValid()
        {
            // Because the validators are joined with ||, this returns true as soon as any one
            // field passes its validator.
            return IsValidTIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY(_TIMP018ProcessingFBE_NODE_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY)
            || IsValidTIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q(_TIMP018ProcessingFBE_NODE_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q)
            || IsValidTIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH(_TIMP018ProcessingFBE_NODE_4.TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH)
            || IsValidID(_TIMP018ProcessingFBE_NODE_4.ID)
            || IsValidRmrLabel(_TIMP018ProcessingFBE_NODE_4.RmrLabel)
            || IsValidRmrType(_TIMP018ProcessingFBE_NODE_4.RmrType);
        }

        // GetEPAConfigString
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 7, the prefix becomes "24,7,", and the overload then produces lines such as
            // "24,7,24,1,1000.00". The decimal keeps its scale when formatted.
            string ConfigBeginning = string.Format("{0},{1},", (ushort)24, ID);
            // The overload appends to configString with +=, so the caller's existing text is kept
            // and extended.
            GetEPAConfigString(ConfigBeginning, ref configString);
        }

        // GetEPAConfigString
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Parameter numbers 1, 2 and 3 here must match the *_ParameterNumber properties and
            // the cases in GetEPAMacroString. Each line ends with CRLF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)24, (ushort)1, TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY);
            // Numbers are formatted with string.Format and no format provider, so the current
            // culture decides the decimal separator of FCY.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)24, (ushort)2, TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)24, (ushort)3, TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH);
        }

        // GetEPAGroupConfigString
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config methods, this assigns the string rather than appending, so any
            // earlier content is replaced by "24,<ID>".
            configString = string.Format("{0},{1}", (ushort)24, ID);
        }

        // GetEPAMacroString
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so an unmatched sub-block or parameter number leaves the caller with
            // an empty string.
            macrostring = string.Empty;
            string ConfigBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Example: prefix "P", sub-block 24 and parameter 2 with Q = 10 give "P,10". Sub-block
            // 24 with parameter 4 gives "".
            if (subBlockNumber == 24)
            {
                switch (parameterNumber)
                {
                    case 1:
                        {
                            macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY);
                        }
                        break;
                    case 2:
                        {
                            macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q);
                        }
                        break;
                    case 3:
                        {
                            macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH);
                        }
                        break;
                }
            }
        }

        // Payload length
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is 10 + 3 + 4 + 0 = 17 characters. It must stay equal to the sum of the
            // field widths used by GetEPACommandPayload and SetEPACommandPayload.
            UInt32 length = TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY_MaxParameterSize
                + TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q_MaxParameterSize
                + TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH_MaxParameterSize
                + ID_MaxParameterSize;
            // The sum is written as plain decimal digits, for example "17".
            payloadLength = string.Format("{0}", length);
        }

        // GetEPACommandPayload
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in the order FCY, Q, DEPTH, each at its fixed maximum width.
            // SetEPACommandPayload reads them back in the same order, so the two methods must
            // change together.
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY, TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY_MaxParameterSize, TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY.ToString().Length);
            // The second argument is the field width from the static size property, and the third
            // is the length of the value's current text. For example, Q = 10 passes width 3 and
            // length 2.
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q, TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q_MaxParameterSize, TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q.ToString().Length);
            // DEPTH values such as -3 or -12 have text lengths 2 and 3, within the 4-character
            // width.
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH, TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH_MaxParameterSize, TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH.ToString().Length);
        }

        // SetEPACommandPayload
        public virtual void SetEPACommandPayload(string payload)
        {
            // position advances by reference through each field read, so the read order must match
            // the write order in GetEPACommandPayload.
            int position = 0;
            // The parsed value goes through the FCY setter, so it is clamped to 20 to 20000. A
            // value off the hundredths grid is dropped, and the previous FCY stays.
            TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY = C1Packet.ConvertStringToNumber(payload, ref position, TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY_MaxParameterSize);
            // Convert.ToByte throws OverflowException for a number outside 0 to 255 before the
            // setter runs. Values inside that range are still clamped to 5 to 10 and must be 5 or
            // 10 to be stored.
            TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q_MaxParameterSize));
            // Convert.ToInt16 throws for numbers outside the short range. Other values are clamped
            // to -12 to -3 and must lie on the step of 3.
            TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH_MaxParameterSize));
        }


        // SetSendNotification
        public virtual void SetSendNotification(bool send = true)
        {
            // When false, setters still store values but raise no PropertyChanged. Calling it with
            // no argument turns notifications back on.
            _SendNotification = send;
        }

        //============================= Validators ==============================
        // IsValidTIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY
        protected bool IsValidTIMP018ProcessingFBE_NODE_4_FBE_NODE_4_FCY(decimal timp018processingfbe_node_4_fbe_node_4_fcy)
        {
            bool isValid = true;
            // Both sides are compared in thousandths. The lower bound is 20.000 × 1000 = 20000.
            // new decimal(-1474836480, 4, 0, false, 3) works out to 20000000.000 from its low and
            // middle parts, so the upper check rejects anything above 20000. Convert.ToInt64
            // rounds to the nearest whole number, with ties going to the even number.
            if ((Convert.ToInt64(timp018processingfbe_node_4_fbe_node_4_fcy * 1000) < Convert.ToInt64(new decimal(20000000, 0, 0, false, 3)))
                || (Convert.ToInt64(timp018processingfbe_node_4_fbe_node_4_fcy * 1000) > Convert.ToInt64(new decimal(-1474836480, 4, 0, false, 3))))
            {
                isValid = false;
            }
            else if (((Convert.ToInt64(timp018processingfbe_node_4_fbe_node_4_fcy * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3))) != 0)
                && timp018processingfbe_node_4_fbe_node_4_fcy != 20000)
            {
                // This is reached when the value in thousandths is not a multiple of 10, which
                // means it is finer than hundredths. For example, 150.255 gives 150255 % 10 = 5
                // and is rejected. 20.0004 gives 20000.4, which rounds to 20000, so it passes and
                // is stored with four decimals.
                isValid = false;
            }
            return isValid;
        }
        // IsValidTIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q
        protected bool IsValidTIMP018ProcessingFBE_NODE_4_FBE_NODE_4_Q(byte timp018processingfbe_node_4_fbe_node_4_q)
        {
            bool isValid = true;
            if ((timp018processingfbe_node_4_fbe_node_4_q < 5)
                || (timp018processingfbe_node_4_fbe_node_4_q > 10))
            {
                // Anything outside 5 to 10 fails before the step rule is checked.
                isValid = false;
            }
            else if (((timp018processingfbe_node_4_fbe_node_4_q - 5) % 5 != 0) && (timp018processingfbe_node_4_fbe_node_4_q != 10))
            {
                // Within range, the step is 5 from 5 upward, plus an exemption for 10, so 6 to 9
                // fail.
                isValid = false;
            }
            return isValid;
        }
        // IsValidTIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH
        protected bool IsValidTIMP018ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH(short timp018processingfbe_node_4_fbe_node_4_depth)
        {
            bool isValid = true;
            if ((timp018processingfbe_node_4_fbe_node_4_depth < -12)
                || (timp018processingfbe_node_4_fbe_node_4_depth > -3))
            {
                isValid = false;
            }
            else if (((timp018processingfbe_node_4_fbe_node_4_depth - -12) % 3 != 0) && (timp018processingfbe_node_4_fbe_node_4_depth != -3))
            {
                // The step is counted from -12 in threes, with -3 exempt as the upper end, so for
                // example -10 gives 2 % 3 and fails.
                isValid = false;
            }
            return isValid;
        }
        // IsValidID
        protected bool IsValidID(UInt32 id)
        {
            // Any ID up to 4294967040 passes, which matches the setter's clamp.
            bool isValid = true;
            if ((id < 0)
                || (id > 4294967040))
            {
                isValid = false;
            }
            else if (((id % 1) != 0) && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }

        // IsValidRmrLabel
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Null, or any string over 255 characters, fails. Empty and shorter strings pass.
            bool isValid = true;
            if ((rmrlabel == null)
                || (rmrlabel.Length < 0)
                || (rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        // IsValidRmrType
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if ((rmrtype == null)
                || (rmrtype.Length < 0)
                || (rmrtype.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }


        //==================== Fields ==================
        private STIMP018ProcessingFBE_NODE_4 _TIMP018ProcessingFBE_NODE_4;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Notifications start on, so the constructor's default assignments go through
        /// OnPropertyChanged, although no handler can be attached yet at that point.
        /// </summary>
        protected bool _SendNotification = true;

        //================= Notification ================
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when at least one handler is attached and the flag is still
            // on. The argument carries the property name given by the setter.
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
