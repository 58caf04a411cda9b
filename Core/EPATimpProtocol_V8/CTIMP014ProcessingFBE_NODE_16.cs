/*
 * Holds three tunable numbers (a decimal from 20 to 20000 in 0.01 steps, a byte that may be 5 or
 * 10, and a short from -12 to -3 in steps of 3), plus an ID and two text members. It also converts
 * them to and from the comma-separated config lines, macro strings and fixed-width command
 * payloads. Every value is written through its property setter. The setter clamps the value to
 * range, checks its step, and stores it in one private struct only if the check passes. It then
 * raises PropertyChanged unless notifications are switched off. The constructors,
 * SetDefaultValues, SetValues and SetEPACommandPayload all assign through those setters, so they
 * obey the same rules. Payload writing and reading share the MaxParameterSize widths and must keep
 * the same field order.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    // Node: TIMP014ProcessingFBE_NODE_16
    public class CTIMP014ProcessingFBE_NODE_16 : INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps the raw values in a sequential, one-byte-packed layout; the class reaches them
        /// only through the _TIMP014ProcessingFBE_NODE_16 field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014ProcessingFBE_NODE_16
        {
            /// <summary>
            /// A decimal keeps the scale it was set with, so the default 1000.00m is later printed
            /// as 1000.00 in config and macro strings.
            /// </summary>
            public decimal TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY;
            public byte TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q;
            public short TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        #region Member Variables
        /// <summary>
        /// Single backing store for all six properties; because it is a struct held in a field, the
        /// setters update its members in place.
        /// </summary>
        private STIMP014ProcessingFBE_NODE_16 _TIMP014ProcessingFBE_NODE_16;
        protected List<XElement> _UnknownNodes;
        protected List<XAttribute> _UnknownAttributes;
        /// <summary>
        /// Starts true; SetSendNotification changes it, and both the setters and OnPropertyChanged
        /// test it before raising PropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion
        public CTIMP014ProcessingFBE_NODE_16()
        {
            _UnknownNodes = new List<XElement>();
            _UnknownAttributes = new List<XAttribute>();

            // The text members begin as empty strings rather than null before SetDefaultValues
            // runs the setters.
            _TIMP014ProcessingFBE_NODE_16.RmrLabel = string.Empty;
            _TIMP014ProcessingFBE_NODE_16.RmrType = string.Empty;

            // Runs every setter with its default; no handler can be attached yet, so no
            // PropertyChanged event is raised during construction.
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from the defaults via this() and then copies each value through the setters, so
        /// copied values are clamped and checked again; a null argument fails when SetValues reads
        /// its first property.
        /// </summary>
        public CTIMP014ProcessingFBE_NODE_16(CTIMP014ProcessingFBE_NODE_16 timp014processingfbe_node_16)
        : this()
        {
            SetValues(timp014processingfbe_node_16);
        }
        ~CTIMP014ProcessingFBE_NODE_16()
        {

        }

        #region Encapsulated Parameters
        //
        // Accessors for the encapsulated data members.
        //
        public decimal TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY;
            }
            set
            {
                // Only a different value is clamped and checked; a repeat skips straight to the
                // notification below.
                if (value != _TIMP014ProcessingFBE_NODE_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY)
                {
                    decimal newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY = value;

                    // Clamping comes before the check, so out-of-range input is pulled to a bound
                    // instead of rejected: 25000 becomes 20000 and 5 becomes 20, and both then
                    // pass validation.
                    if (newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY > 20000.000m )
                    {
                        newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY = 20000.000m;
                    }
                    if (newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY < 20.000m)
                    {
                        newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY = 20.000m;
                    }

                    // An in-range value off the 0.01 step is dropped and the old value kept:
                    // 1000.005 gives 1000005 thousandths, 1000005 % 10 = 5, so the check fails.
                    if (IsValidTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY(newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY))
                    {
                        _TIMP014ProcessingFBE_NODE_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY = newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY;
                    }
                }
                // Raised whether or not the stored value changed, so a listener can receive an
                // event for a repeated or rejected value.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY");
                }
            }
        }
        public byte TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q;
            }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q)
                {
                    byte newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q = value;

                    // After clamping, 0 becomes 5 and 200 becomes 10.
                    if (newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q > 10 )
                    {
                        newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q = 10;
                    }
                    if (newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q < 5)
                    {
                        newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q = 5;
                    }

                    // The step check admits only 5 and 10: 7 survives clamping, but (7 - 5) % 5 =
                    // 2 rejects it and the stored value stays as before.
                    if (IsValidTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q(newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q))
                    {
                        _TIMP014ProcessingFBE_NODE_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q = newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q");
                }
            }
        }
        public short TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH;
            }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH)
                {
                    short newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH = value;

                    // The whole range is negative: 0 lies above -3 and is pulled down to -3, while
                    // -20 is pulled up to -12.
                    if (newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH > -3 )
                    {
                        newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH = -3;
                    }
                    if (newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH < -12)
                    {
                        newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH = -12;
                    }

                    // Only -12, -9, -6 and -3 pass; for -7, (-7 + 12) % 3 = 2, so it is not
                    // stored.
                    if (IsValidTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH(newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH))
                    {
                        _TIMP014ProcessingFBE_NODE_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH = newTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_16.ID;
            }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_16.ID)
                {
                    uint newID = value;

                    // Values above 4294967040 are brought down to it, and IsValidID then accepts
                    // any value up to that bound.
                    if (newID > 4294967040 )
                    {
                        newID = 4294967040;
                    }
                    if (newID < 0)
                    {
                        newID = 0;
                    }

                    if (IsValidID(newID))
                    {
                        _TIMP014ProcessingFBE_NODE_16.ID = newID;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_16.RmrLabel;
            }
            set
            {
                // A null differs from the stored string, reaches IsValidRmrLabel and is rejected
                // there, leaving the previous text.
                if (value != _TIMP014ProcessingFBE_NODE_16.RmrLabel)
                {
                    string newRmrLabel = value;

                    // A string longer than 255 characters is ignored as a whole, not truncated.
                    if (IsValidRmrLabel(newRmrLabel))
                    {
                        _TIMP014ProcessingFBE_NODE_16.RmrLabel = newRmrLabel;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_16.RmrType;
            }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_16.RmrType)
                {
                    string newRmrType = value;

                    // Same rule as RmrLabel: the string must be non-null and at most 255
                    // characters, otherwise the old text stays.
                    if (IsValidRmrType(newRmrType))
                    {
                        _TIMP014ProcessingFBE_NODE_16.RmrType = newRmrType;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        #endregion

        #region Constant Accessors
        //
        // Accessors for constant values.
        //
        public static uint TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY_ParameterNumber
        {
            // Parameter numbers 1 to 3 are the same numbers written into the config lines and
            // matched by GetEPAMacroString.
            get { return (1); } 
        }
        public static uint TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY_MaxParameterSize
        {
            // Each MaxParameterSize is the field's width in the command payload;
            // GetEPAPayloadLength adds them, and both payload methods pass them to C1Packet.
            get { return (10); } 
        }
        public static uint TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY_PropertyID
        {
            get { return (968); } 
        }
        public static uint TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q_ParameterNumber
        {
            get { return (2); } 
        }
        public static uint TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q_MaxParameterSize
        {
            get { return (3); } 
        }
        public static uint TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q_PropertyID
        {
            get { return (969); } 
        }
        public static uint TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_ParameterNumber
        {
            get { return (3); } 
        }
        public static uint TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_MaxParameterSize
        {
            get { return (4); } 
        }
        public static uint TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_PropertyID
        {
            get { return (970); } 
        }
        public static uint ID_ParameterNumber 
        {
            // ID and the two text members report 0 for both number and size, so they add nothing
            // to the payload length and are never encoded in the payload.
            get { return (0); } 
        }
        public static uint ID_MaxParameterSize 
        {
            get { return (0); } 
        }
        public static uint ID_PropertyID 
        {
            get { return (5480); } 
        }
        public static uint RmrLabel_ParameterNumber 
        {
            get { return (0); } 
        }
        public static uint RmrLabel_MaxParameterSize 
        {
            get { return (0); } 
        }
        public static uint RmrLabel_PropertyID 
        {
            get { return (65538); } 
        }
        public static uint RmrType_ParameterNumber 
        {
            get { return (0); } 
        }
        public static uint RmrType_MaxParameterSize 
        {
            get { return (0); } 
        }
        public static uint RmrType_PropertyID 
        {
            get { return (65539); } 
        }
        #endregion

        #region Operators
        /// <summary>
        /// The defaults 1000.00, 10, -3, ID 0 and empty text each pass their checks, so all are
        /// stored; an override changes what both constructors start from.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY = 1000.00m;
            TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q = 10;
            TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH = -3;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies in declaration order through the setters; while notifications are on, one
        /// PropertyChanged is raised per property even when a value is unchanged.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFBE_NODE_16 timp014processingfbe_node_16)
        {
            TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY = timp014processingfbe_node_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY;
            TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q = timp014processingfbe_node_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q;
            TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH = timp014processingfbe_node_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH;
            ID = timp014processingfbe_node_16.ID;
            RmrLabel = timp014processingfbe_node_16.RmrLabel;
            RmrType = timp014processingfbe_node_16.RmrType;
        }
        #endregion

        #region Operators
        /// <summary>
        /// Compares all six stored values once the other object is known to have this type; decimal
        /// equality ignores scale, so 1000.00 and 1000.0 count as equal.
        /// </summary>
        public override bool Equals(Object other)
        {
            // If parameter is null return false.
            if (other == null)
            {
                return (false);
            }

            // Return true if the fields match:
            return (other is CTIMP014ProcessingFBE_NODE_16 && 
                    this._TIMP014ProcessingFBE_NODE_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY == ((CTIMP014ProcessingFBE_NODE_16)other)._TIMP014ProcessingFBE_NODE_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY && this._TIMP014ProcessingFBE_NODE_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q == ((CTIMP014ProcessingFBE_NODE_16)other)._TIMP014ProcessingFBE_NODE_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q && this._TIMP014ProcessingFBE_NODE_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH == ((CTIMP014ProcessingFBE_NODE_16)other)._TIMP014ProcessingFBE_NODE_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH && this._TIMP014ProcessingFBE_NODE_16.ID == ((CTIMP014ProcessingFBE_NODE_16)other)._TIMP014ProcessingFBE_NODE_16.ID && this._TIMP014ProcessingFBE_NODE_16.RmrLabel == ((CTIMP014ProcessingFBE_NODE_16)other)._TIMP014ProcessingFBE_NODE_16.RmrLabel && this._TIMP014ProcessingFBE_NODE_16.RmrType == ((CTIMP014ProcessingFBE_NODE_16)other)._TIMP014ProcessingFBE_NODE_16.RmrType);
        }

        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }

        public virtual bool IsValid()
        {
            return (IsValidTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY(_TIMP014ProcessingFBE_NODE_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY) ||
                    IsValidTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q(_TIMP014ProcessingFBE_NODE_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q) ||
                    IsValidTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH(_TIMP014ProcessingFBE_NODE_16.TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH) ||
                    IsValidID(_TIMP014ProcessingFBE_NODE_16.ID) || 
                    IsValidRmrLabel(_TIMP014ProcessingFBE_NODE_16.RmrLabel) || 
                    IsValidRmrType(_TIMP014ProcessingFBE_NODE_16.RmrType));
        }

        /// <summary>
        /// Builds the line prefix from subblock 36 and the ID, then lets the two-argument overload
        /// append the parameter lines.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)36, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends to configString rather than replacing it, so earlier text is kept and a caller
        /// can supply its own prefix.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each call adds one CRLF-terminated line. With ID 7 and the defaults, the first line
            // is 36,7,36,1,1000.00, followed by the lines for parameters 2 and 3.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)36, (UInt16)1, TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)36, (UInt16)2, TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)36, (UInt16)3, TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config methods, this overwrites the string and adds no trailing comma or
            // line break; ID 7 gives 36,7.
            configString = string.Format("{0},{1}", (UInt16)36, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Clearing first means every unmatched subblock or parameter leaves an empty string.
            macrostring = string.Empty;

            string blockPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only subblock 36 with parameter 1, 2 or 3 yields text, in the form prefix,value;
            // with prefix M and a byte value of 10, parameter 2 gives M,10.
            switch (subBlockNumber)
            {
                case 36:
                {
                    switch (parameterNumber)
                    {
                        case 1:
                        {
                            macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY);
                            break;
                        }
                        case 2:
                        {
                            macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q);
                            break;
                        }
                        case 3:
                        {
                            macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH);
                            break;
                        }
                        default:
                        {
                            macrostring = string.Empty;
                            break;
                        }
                    }
                    break;
                }
                default:
                {
                    macrostring = string.Empty;
                    break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // With sizes 10, 3, 4 and 0 the total is 17, returned as the string 17.
            UInt32 temp = TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY_MaxParameterSize +
                TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q_MaxParameterSize +
                TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}", temp);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the three fields in parameter order, passing each field's width and the
            // length of its default text form to C1Packet.ConvertNumberToString;
            // SetEPACommandPayload reads them back in this same order.
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY, TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY_MaxParameterSize, TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q, TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q_MaxParameterSize, TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH, TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_MaxParameterSize, TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // A single cursor is shared by the three reads; each call advances it by ref, so the
            // fields must be read in the order they were written.
            int startPosition = 0;

            TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY = C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY_MaxParameterSize);
            // System.Convert throws OverflowException when the parsed number lies outside the byte
            // or short range; values inside it still go through the setters' clamping and step
            // checks.
            TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q_MaxParameterSize));
            TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_MaxParameterSize));
        }
        /// <summary>
        /// Passing false silences every setter, for example during a bulk update; calling with no
        /// argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) 
        {
            _SendNotification = send;
        }
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Skips raising when no handler is attached or notifications are off.
            if (PropertyChanged != null && _SendNotification)
            {
               PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        protected bool IsValidTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_FCY(decimal timp014processingfbe_node_16_fbe_node_16_fcy)
        {
            bool isValid = true;

            // Works in thousandths: the value times 1000 is converted to Int64 and must lie
            // between 20000 and 20000000 and be a multiple of 10, which is a 0.01 step; 20000
            // itself is exempt from the step test.
            if (System.Convert.ToInt64(timp014processingfbe_node_16_fbe_node_16_fcy * 1000) < System.Convert.ToInt64(20 * 1000) || System.Convert.ToInt64(timp014processingfbe_node_16_fbe_node_16_fcy * 1000) > System.Convert.ToInt64(20000 * 1000))
            {
                isValid = false;
            }
            else if (System.Convert.ToInt64(timp014processingfbe_node_16_fbe_node_16_fcy * 1000) % System.Convert.ToInt64(0.010m * 1000) != 0 &&
                timp014processingfbe_node_16_fbe_node_16_fcy != 20000)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_Q(byte timp014processingfbe_node_16_fbe_node_16_q)
        {
            bool isValid = true;

            // The range is 5 to 10 with step 5 counted from 5, so only 5 and 10 pass.
            if (timp014processingfbe_node_16_fbe_node_16_q < 5 || timp014processingfbe_node_16_fbe_node_16_q > 10)
            {
                isValid = false;
            }
            else if ((timp014processingfbe_node_16_fbe_node_16_q - 5) % 5 != 0 &&
                timp014processingfbe_node_16_fbe_node_16_q != 10)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidTIMP014ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH(short timp014processingfbe_node_16_fbe_node_16_depth)
        {
            bool isValid = true;

            if (timp014processingfbe_node_16_fbe_node_16_depth < -12 || timp014processingfbe_node_16_fbe_node_16_depth > -3)
            {
                isValid = false;
            }
            else if ((timp014processingfbe_node_16_fbe_node_16_depth - -12) % 3 != 0 &&
                timp014processingfbe_node_16_fbe_node_16_depth != -3)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            // Accepts any uint up to 4294967040.
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 &&
                id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            // Null or more than 255 characters fails; an empty string passes.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion
    }
}
