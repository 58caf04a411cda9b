/*
 * Holds one record of sub-block 21: seven flags limited to 0 or 1, a node ID, and a label and type
 * string. Values enter the private struct only through setters that clamp, validate and raise
 * PropertyChanged; the empty strings the constructor puts in first are the one direct write. The
 * constructors build the record by calling SetDefaultValues, then SetValues for a copy. The EPA
 * methods turn the record into text: config strings start with "21" and the ID,
 * GetEPAPayloadLength sums the flag sizes, and GetEPACommandPayload and SetEPACommandPayload write
 * and read the seven flags in parameter order through C1Packet. _SendNotification is shared by
 * every setter and by OnPropertyChanged, so SetSendNotification(false) silences a batch of
 * assignments.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.XPath;
using EPATimpProtocol_V8;
using PelreTix;


 namespace EPATimpProtocol_V8
{      
    /// <summary>
    /// A rejected assignment never throws. The setter keeps the previous value and still raises the
    /// change event while notifications are on, so a bound view cannot tell a refused value from an
    /// accepted one.
    /// </summary>
    public  class CBoxDevTLS_DEPRECATED : INotifyPropertyChanged
    {
        
     	
        /// <summary>
        /// Value store for the ten fields. The class exposes each field only through a validating
        /// property setter.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SBoxDevTLS_DEPRECATED
        {
            /// <summary>
            /// Each flag starts at the struct default of 0. Its setter clamps anything above 1 down
            /// to 1, so only 0 and 1 are ever stored.
            /// </summary>
            public byte TLS_DEPRECATED_DEPRECATED1;
            public byte TLS_DEPRECATED_DEPRECATED2;
            public byte TLS_DEPRECATED_DEPRECATED3;
            public byte TLS_DEPRECATED_DEPRECATED4;
            public byte TLS_DEPRECATED_DEPRECATED5;
            public byte TLS_DEPRECATED_DEPRECATED6;
            public byte TLS_DEPRECATED_DEPRECATED7;
            /// <summary>
            /// Defaults to 0. It is capped at 4294967040 both by the setter's clamp and by
            /// IsValidID, and it is carried only in the config strings, not in the command payload.
            /// </summary>
            public uint ID;
            /// <summary>
            /// Null in a bare struct until the constructor sets it to String.Empty. After that,
            /// only strings of 0 to 255 characters are stored.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// The struct is held by value, so each instance has its own fields. The copy constructor
        /// fills them through the setters and never assigns one struct to another.
        /// </summary>
        SBoxDevTLS_DEPRECATED _BoxDevTLS_DEPRECATED = new SBoxDevTLS_DEPRECATED();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// True from the start, so the setter calls made by SetDefaultValues during construction
        /// already go through OnPropertyChanged. No handler can be attached by then, so those
        /// events reach no one.
        /// </summary>
        protected bool _SendNotification = true;

        public CBoxDevTLS_DEPRECATED()
        {
            // The struct's strings start out null. Setting them empty here, together with the
            // setters rejecting null, keeps both getters from ever returning null.
            this._BoxDevTLS_DEPRECATED.RmrLabel = String.Empty;
            this._BoxDevTLS_DEPRECATED.RmrType = String.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs before that
            // class's constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the setters, so every copied
        /// value is checked again. A null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CBoxDevTLS_DEPRECATED(CBoxDevTLS_DEPRECATED boxdevtls_deprecated) : this()
        {
            // SetValues raises one change event per field, ten in all. A handler attached only
            // after construction sees none of them.
            SetValues(boxdevtls_deprecated);
        }

        ~CBoxDevTLS_DEPRECATED()
        {
        }


        public byte TLS_DEPRECATED_DEPRECATED1
        {
            get
            {
                return _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED1;
            }

            set
            {
                // An assignment equal to the stored flag skips clamping and validation entirely.
                // For example, setting 1 when 1 is stored changes nothing.
                if (value != _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED1)
                {
                    byte tmp = value;
                    // Any byte above 1 is clamped to 1 before the check, so setting 5 stores 1.
                    // The flag only ever holds 0 or 1.
                    if (tmp > 1)
                        tmp = 1;
                    if (tmp < 0)
                        tmp = 0;

                    // After the clamp, tmp is 0 or 1, and the validator accepts both, so no
                    // assignment is refused at this point. For example, 200 becomes 1 and is
                    // stored as 1.
                    if (IsValidTLS_DEPRECATED_DEPRECATED1(tmp))
                        _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED1 = tmp;
                }
                // The change event is raised on every assignment while notifications are on, even
                // when the value was unchanged or rejected.
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TLS_DEPRECATED_DEPRECATED1));
                }
            }
        }

        /// <summary>
        /// Flags 2 to 7 follow the same steps as flag 1: an equal value skips, anything above 1
        /// becomes 1, and the change event fires on every assignment while notifications are on.
        /// </summary>
        public byte TLS_DEPRECATED_DEPRECATED2
        {
            get
            {
                return _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED2;
            }

            set
            {
                if (value != _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED2)
                {
                    byte tmp = value;
                    if (tmp > 1)
                        tmp = 1;
                    if (tmp < 0)
                        tmp = 0;

                    if (IsValidTLS_DEPRECATED_DEPRECATED2(tmp))
                        _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED2 = tmp;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TLS_DEPRECATED_DEPRECATED2));
                }
            }
        }

        public byte TLS_DEPRECATED_DEPRECATED3
        {
            get
            {
                return _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED3;
            }

            set
            {
                if (value != _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED3)
                {
                    // Example: stored 1 and assigned 0. The values differ, tmp stays 0, the
                    // validator accepts it, 0 is stored, and then the event is raised.
                    byte tmp = value;
                    if (tmp > 1)
                        tmp = 1;
                    if (tmp < 0)
                        tmp = 0;

                    if (IsValidTLS_DEPRECATED_DEPRECATED3(tmp))
                        _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED3 = tmp;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TLS_DEPRECATED_DEPRECATED3));
                }
            }
        }

        public byte TLS_DEPRECATED_DEPRECATED4
        {
            get
            {
                return _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED4;
            }

            set
            {
                if (value != _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED4)
                {
                    byte tmp = value;
                    if (tmp > 1)
                        tmp = 1;
                    if (tmp < 0)
                        tmp = 0;

                    if (IsValidTLS_DEPRECATED_DEPRECATED4(tmp))
                        _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED4 = tmp;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TLS_DEPRECATED_DEPRECATED4));
                }
            }
        }

        public byte TLS_DEPRECATED_DEPRECATED5
        {
            get
            {
                return _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED5;
            }

            set
            {
                if (value != _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED5)
                {
                    byte tmp = value;
                    if (tmp > 1)
                        tmp = 1;
                    if (tmp < 0)
                        tmp = 0;

                    if (IsValidTLS_DEPRECATED_DEPRECATED5(tmp))
                        _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED5 = tmp;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TLS_DEPRECATED_DEPRECATED5));
                }
            }
        }

        public byte TLS_DEPRECATED_DEPRECATED6
        {
            get
            {
                return _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED6;
            }

            set
            {
                if (value != _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED6)
                {
                    byte tmp = value;
                    if (tmp > 1)
                        tmp = 1;
                    if (tmp < 0)
                        tmp = 0;

                    if (IsValidTLS_DEPRECATED_DEPRECATED6(tmp))
                        _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED6 = tmp;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TLS_DEPRECATED_DEPRECATED6));
                }
            }
        }

        public byte TLS_DEPRECATED_DEPRECATED7
        {
            get
            {
                return _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED7;
            }

            set
            {
                if (value != _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED7)
                {
                    byte tmp = value;
                    if (tmp > 1)
                        tmp = 1;
                    if (tmp < 0)
                        tmp = 0;

                    if (IsValidTLS_DEPRECATED_DEPRECATED7(tmp))
                        _BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED7 = tmp;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TLS_DEPRECATED_DEPRECATED7));
                }
            }
        }

        /// <summary>
        /// ID is not part of GetEPACommandPayload or SetEPACommandPayload. It appears only as the
        /// second field of the two config strings.
        /// </summary>
        public uint ID
        {
            get
            {
                return _BoxDevTLS_DEPRECATED.ID;
            }

            set
            {
                // Example: with 0 stored, assigning 4294967100 differs, is clamped to 4294967040,
                // passes IsValidID, and 4294967040 is stored.
                if (value != _BoxDevTLS_DEPRECATED.ID)
                {
                    uint tmp = value;
                    // Values above 4294967040 are clamped rather than rejected, so setting
                    // 4294967295 stores 4294967040.
                    if (tmp > 4294967040)
                        tmp = 4294967040;
                    if (tmp < 0)
                        tmp = 0;

                    // After the clamp, every value that reaches IsValidID lies within its bounds,
                    // so the check always passes here.
                    if (IsValidID(tmp))
                        _BoxDevTLS_DEPRECATED.ID = tmp;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(ID));
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return _BoxDevTLS_DEPRECATED.RmrLabel;
            }

            set
            {
                // Strings are compared by content, so assigning an equal string held in another
                // instance only raises the event.
                if (value != _BoxDevTLS_DEPRECATED.RmrLabel)
                {
                    // A null value always differs from the stored non-null label, so it reaches
                    // validation, where IsValidRmrLabel refuses it.
                    string tmp = value;

                    // A null label, or one longer than 255 characters, is dropped silently and the
                    // old value stays. The change event below still fires.
                    if (IsValidRmrLabel(tmp))
                        _BoxDevTLS_DEPRECATED.RmrLabel = tmp;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(RmrLabel));
                }
            }
        }

        public string RmrType
        {
            get
            {
                return _BoxDevTLS_DEPRECATED.RmrType;
            }

            set
            {
                if (value != _BoxDevTLS_DEPRECATED.RmrType)
                {
                    // Example: a 256-character type fails IsValidRmrType, while a 255-character
                    // one is stored.
                    string tmp = value;

                    // Same rule as the label: a null type, or one longer than 255 characters,
                    // leaves the current type in place.
                    if (IsValidRmrType(tmp))
                        _BoxDevTLS_DEPRECATED.RmrType = tmp;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(RmrType));
                }
            }
        }

        //EPA Parameter Information

        public static uint TLS_DEPRECATED_DEPRECATED1_ParameterNumber => 1;
        /// <summary>
        /// The flags are parameters 1 to 7 with property IDs 4559 to 4565. ID, label and type have
        /// parameter number and size 0, so they stay out of the payload length and the command
        /// payload.
        /// </summary>
        public static uint TLS_DEPRECATED_DEPRECATED1_MaxParameterSize => 3;
        /// <summary>
        /// Each flag reserves 3 characters in the command payload. GetEPAPayloadLength and both
        /// payload methods read these same values, so changing one moves every later flag.
        /// </summary>
        public static uint TLS_DEPRECATED_DEPRECATED1_PropertyID => 4559;

        public static uint TLS_DEPRECATED_DEPRECATED2_ParameterNumber => 2;
        public static uint TLS_DEPRECATED_DEPRECATED2_MaxParameterSize => 3;
        public static uint TLS_DEPRECATED_DEPRECATED2_PropertyID => 4560;

        public static uint TLS_DEPRECATED_DEPRECATED3_ParameterNumber => 3;
        public static uint TLS_DEPRECATED_DEPRECATED3_MaxParameterSize => 3;
        public static uint TLS_DEPRECATED_DEPRECATED3_PropertyID => 4561;

        public static uint TLS_DEPRECATED_DEPRECATED4_ParameterNumber => 4;
        public static uint TLS_DEPRECATED_DEPRECATED4_MaxParameterSize => 3;
        public static uint TLS_DEPRECATED_DEPRECATED4_PropertyID => 4562;

        public static uint TLS_DEPRECATED_DEPRECATED5_ParameterNumber => 5;
        public static uint TLS_DEPRECATED_DEPRECATED5_MaxParameterSize => 3;
        public static uint TLS_DEPRECATED_DEPRECATED5_PropertyID => 4563;

        public static uint TLS_DEPRECATED_DEPRECATED6_ParameterNumber => 6;
        public static uint TLS_DEPRECATED_DEPRECATED6_MaxParameterSize => 3;
        public static uint TLS_DEPRECATED_DEPRECATED6_PropertyID => 4564;

        public static uint TLS_DEPRECATED_DEPRECATED7_ParameterNumber => 7;
        public static uint TLS_DEPRECATED_DEPRECATED7_MaxParameterSize => 3;
        public static uint TLS_DEPRECATED_DEPRECATED7_PropertyID => 4565;

        /// <summary>
        /// ID, RmrLabel and RmrType use the same property IDs (5480, 65538 and 65539) as the fields
        /// of the same names in the report block.
        /// </summary>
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
        /// Resets the flags and ID to 0 and both strings to empty. Each assignment goes through its
        /// setter and can raise a change event.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // In the constructor the struct already holds 0 for every number, and the strings were
            // set empty just before. Each assignment here therefore matches the stored value,
            // stores nothing and only raises its event.
            TLS_DEPRECATED_DEPRECATED1 = 0;
            TLS_DEPRECATED_DEPRECATED2 = 0;
            TLS_DEPRECATED_DEPRECATED3 = 0;
            TLS_DEPRECATED_DEPRECATED4 = 0;
            TLS_DEPRECATED_DEPRECATED5 = 0;
            TLS_DEPRECATED_DEPRECATED6 = 0;
            TLS_DEPRECATED_DEPRECATED7 = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters, raising one change event per field while
        /// notifications are on.
        /// </summary>
        public void SetValues(CBoxDevTLS_DEPRECATED boxdevtls_deprecated)
        {
            // The source is read through its getters and written through this object's setters, so
            // each value is clamped and checked again. Passing this same object changes nothing
            // but still raises ten events.
            TLS_DEPRECATED_DEPRECATED1 = boxdevtls_deprecated.TLS_DEPRECATED_DEPRECATED1;
            TLS_DEPRECATED_DEPRECATED2 = boxdevtls_deprecated.TLS_DEPRECATED_DEPRECATED2;
            TLS_DEPRECATED_DEPRECATED3 = boxdevtls_deprecated.TLS_DEPRECATED_DEPRECATED3;
            TLS_DEPRECATED_DEPRECATED4 = boxdevtls_deprecated.TLS_DEPRECATED_DEPRECATED4;
            TLS_DEPRECATED_DEPRECATED5 = boxdevtls_deprecated.TLS_DEPRECATED_DEPRECATED5;
            TLS_DEPRECATED_DEPRECATED6 = boxdevtls_deprecated.TLS_DEPRECATED_DEPRECATED6;
            TLS_DEPRECATED_DEPRECATED7 = boxdevtls_deprecated.TLS_DEPRECATED_DEPRECATED7;
            ID = boxdevtls_deprecated.ID;
            RmrLabel = boxdevtls_deprecated.RmrLabel;
            RmrType = boxdevtls_deprecated.RmrType;
        }


        /// <summary>
        /// Two records are equal when all ten fields match. Label and type compare by string
        /// content, not by reference.
        /// </summary>
        public override bool Equals(Object other)
        {
            // The is test returns false for null or any other type before any cast is made. An
            // instance of a derived class passes it, so a subclass object can equal a base object
            // that has the same ten fields.
            return this != null && other is CBoxDevTLS_DEPRECATED && (this._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED1 == ((CBoxDevTLS_DEPRECATED)other)._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED1 && this._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED2 == ((CBoxDevTLS_DEPRECATED)other)._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED2 && this._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED3 == ((CBoxDevTLS_DEPRECATED)other)._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED3 && this._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED4 == ((CBoxDevTLS_DEPRECATED)other)._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED4 && this._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED5 == ((CBoxDevTLS_DEPRECATED)other)._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED5 && this._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED6 == ((CBoxDevTLS_DEPRECATED)other)._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED6 && this._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED7 == ((CBoxDevTLS_DEPRECATED)other)._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED7 && this._BoxDevTLS_DEPRECATED.ID == ((CBoxDevTLS_DEPRECATED)other)._BoxDevTLS_DEPRECATED.ID && this._BoxDevTLS_DEPRECATED.RmrLabel == ((CBoxDevTLS_DEPRECATED)other)._BoxDevTLS_DEPRECATED.RmrLabel && this._BoxDevTLS_DEPRECATED.RmrType == ((CBoxDevTLS_DEPRECATED)other)._BoxDevTLS_DEPRECATED.RmrType);
        }

        /// <summary>
        /// The hash comes from object identity, not from the fields Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (
                    IsValidTLS_DEPRECATED_DEPRECATED1(this._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED1) || 
                    IsValidTLS_DEPRECATED_DEPRECATED2(this._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED2) || 
                    IsValidTLS_DEPRECATED_DEPRECATED3(this._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED3) || 
                    IsValidTLS_DEPRECATED_DEPRECATED4(this._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED4) || 
                    IsValidTLS_DEPRECATED_DEPRECATED5(this._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED5) || 
                    IsValidTLS_DEPRECATED_DEPRECATED6(this._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED6) || 
                    IsValidTLS_DEPRECATED_DEPRECATED7(this._BoxDevTLS_DEPRECATED.TLS_DEPRECATED_DEPRECATED7) || 
                    IsValidID(this._BoxDevTLS_DEPRECATED.ID) || 
                    IsValidRmrLabel(this._BoxDevTLS_DEPRECATED.RmrLabel) || 
                    IsValidRmrType(this._BoxDevTLS_DEPRECATED.RmrType)
                );
        }
        
        /// <summary>
        /// The 21 here is the same block number that GetEPAGroupConfigString writes and that
        /// GetEPAMacroString tests for.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {

            // With ID 7 the beginning is "21,7,". The trailing comma separates it from whatever
            // the overload appends.
            string beginning = string.Format("{0},{1},", (ushort)21,ID);
            // The prefix is built here and handed to the virtual overload, so a derived class
            // changes the per-record output by overriding only that overload and keeps this
            // prefix.
            GetEPAConfigString(beginning, ref configString);
        }

        /// <summary>
        /// In this class it leaves configString unchanged. An override receives the
        /// "21,&lt;ID&gt;," prefix as configBeginning.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString. With ID 7 it becomes "21,7", without the trailing comma the
            // per-record config string has.
            configString = string.Format("{0},{1}",(ushort)21, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The macro string is cleared before the sub-block is checked, so any value the caller
            // passed in is discarded for every sub-block number.
            macrostring = string.Empty;
            string begin = string.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
            // The outer case is 21, this block's number in the config strings. The inner cases 1
            // to 7 are the flags' parameter numbers.
            switch (subBlockNumber)
            {
                case 21:
                    switch (parameterNumber)
                    {
                        case 1: break;
                        case 2: break;
                        case 3: break;
                        case 4: break;
                        case 5: break;
                        case 6: break;
                        case 7: break;

                    }
                    break;
            }

        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Seven flags of 3 each plus 0 for ID gives 21. Label and type have no size and are
            // not counted.
            uint totalLength =
                TLS_DEPRECATED_DEPRECATED1_MaxParameterSize +
                TLS_DEPRECATED_DEPRECATED2_MaxParameterSize +
                TLS_DEPRECATED_DEPRECATED3_MaxParameterSize +
                TLS_DEPRECATED_DEPRECATED4_MaxParameterSize +
                TLS_DEPRECATED_DEPRECATED5_MaxParameterSize +
                TLS_DEPRECATED_DEPRECATED6_MaxParameterSize +
                TLS_DEPRECATED_DEPRECATED7_MaxParameterSize +
                ID_MaxParameterSize;

            // This replaces payloadLength. GetEPACommandPayload instead appends to its argument.
            payloadLength = string.Format("{0}",totalLength);
        }
        
        /// <summary>
        /// Encodes only the seven flags, in parameter order 1 to 7, each with a maximum size of 3.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to payload rather than replacing it, so the caller supplies the starting
            // content. The third argument is the flag's digit count, which is 1 for both 0 and 1.
            payload += C1Packet.ConvertNumberToString(TLS_DEPRECATED_DEPRECATED1, TLS_DEPRECATED_DEPRECATED1_MaxParameterSize, this.TLS_DEPRECATED_DEPRECATED1.ToString().Length);
            // Each flag follows the one before with no separator, so the field widths from the
            // MaxParameterSize values are all that mark where one flag ends.
            payload += C1Packet.ConvertNumberToString(TLS_DEPRECATED_DEPRECATED2, TLS_DEPRECATED_DEPRECATED2_MaxParameterSize, this.TLS_DEPRECATED_DEPRECATED2.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TLS_DEPRECATED_DEPRECATED3, TLS_DEPRECATED_DEPRECATED3_MaxParameterSize, this.TLS_DEPRECATED_DEPRECATED3.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TLS_DEPRECATED_DEPRECATED4, TLS_DEPRECATED_DEPRECATED4_MaxParameterSize, this.TLS_DEPRECATED_DEPRECATED4.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TLS_DEPRECATED_DEPRECATED5, TLS_DEPRECATED_DEPRECATED5_MaxParameterSize, this.TLS_DEPRECATED_DEPRECATED5.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TLS_DEPRECATED_DEPRECATED6, TLS_DEPRECATED_DEPRECATED6_MaxParameterSize, this.TLS_DEPRECATED_DEPRECATED6.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TLS_DEPRECATED_DEPRECATED7, TLS_DEPRECATED_DEPRECATED7_MaxParameterSize, this.TLS_DEPRECATED_DEPRECATED7.ToString().Length);
            

        }
        

        /// <summary>
        /// Decodes only the seven flags; ID, label and type are not part of the payload. Each value
        /// goes through its property setter, so a decoded 2 or higher is stored as 1.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reading starts at 0, so the first flag is taken from the first characters of
            // payload. Any content before this block's fields has to be removed before calling.
            int startIndex = 0;
            
            // Fields are read in the same order GetEPACommandPayload writes them, and each read
            // advances startIndex. Reordering either method breaks the round trip.
            TLS_DEPRECATED_DEPRECATED1 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TLS_DEPRECATED_DEPRECATED1_MaxParameterSize));
            // Convert.ToByte throws OverflowException for a decoded number outside 0 to 255. A
            // number from 2 to 255 converts and is then clamped to 1 by the setter.
            TLS_DEPRECATED_DEPRECATED2 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TLS_DEPRECATED_DEPRECATED2_MaxParameterSize));
            TLS_DEPRECATED_DEPRECATED3 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TLS_DEPRECATED_DEPRECATED3_MaxParameterSize));
            TLS_DEPRECATED_DEPRECATED4 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TLS_DEPRECATED_DEPRECATED4_MaxParameterSize));
            TLS_DEPRECATED_DEPRECATED5 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TLS_DEPRECATED_DEPRECATED5_MaxParameterSize));
            TLS_DEPRECATED_DEPRECATED6 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TLS_DEPRECATED_DEPRECATED6_MaxParameterSize));
            // This is the last read. Characters of payload past the seventh flag are left unread,
            // and startIndex is not returned to the caller.
            TLS_DEPRECATED_DEPRECATED7 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TLS_DEPRECATED_DEPRECATED7_MaxParameterSize));

        }

        /// <summary>
        /// Passing false silences the change events from the setters and from OnPropertyChanged.
        /// Calling with no argument turns them back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts exactly 0 and 1. The setter has already clamped its value, and IsValid passes in
        /// the stored flag, so both callers only ever hand it those two values.
        /// </summary>
        protected bool IsValidTLS_DEPRECATED_DEPRECATED1(byte tls_deprecated_deprecated1)
        {
            bool valid = true;

            if (tls_deprecated_deprecated1 < 0 || tls_deprecated_deprecated1 > 1)
            {
                valid = false;
            }
            else if ((tls_deprecated_deprecated1 % 1) != 0 && tls_deprecated_deprecated1 != 1)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Validators 2 to 7 use the same 0 to 1 bounds as the first, each tied to its own flag.
        /// </summary>
        protected bool IsValidTLS_DEPRECATED_DEPRECATED2(byte tls_deprecated_deprecated2)
        {
            bool valid = true;

            if (tls_deprecated_deprecated2 < 0 || tls_deprecated_deprecated2 > 1)
            {
                valid = false;
            }
            else if ((tls_deprecated_deprecated2 % 1) != 0 && tls_deprecated_deprecated2 != 1)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidTLS_DEPRECATED_DEPRECATED3(byte tls_deprecated_deprecated3)
        {
            bool valid = true;

            if (tls_deprecated_deprecated3 < 0 || tls_deprecated_deprecated3 > 1)
            {
                valid = false;
            }
            else if ((tls_deprecated_deprecated3 % 1) != 0 && tls_deprecated_deprecated3 != 1)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidTLS_DEPRECATED_DEPRECATED4(byte tls_deprecated_deprecated4)
        {
            bool valid = true;

            if (tls_deprecated_deprecated4 < 0 || tls_deprecated_deprecated4 > 1)
            {
                valid = false;
            }
            else if ((tls_deprecated_deprecated4 % 1) != 0 && tls_deprecated_deprecated4 != 1)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidTLS_DEPRECATED_DEPRECATED5(byte tls_deprecated_deprecated5)
        {
            bool valid = true;

            if (tls_deprecated_deprecated5 < 0 || tls_deprecated_deprecated5 > 1)
            {
                valid = false;
            }
            else if ((tls_deprecated_deprecated5 % 1) != 0 && tls_deprecated_deprecated5 != 1)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidTLS_DEPRECATED_DEPRECATED6(byte tls_deprecated_deprecated6)
        {
            bool valid = true;

            if (tls_deprecated_deprecated6 < 0 || tls_deprecated_deprecated6 > 1)
            {
                valid = false;
            }
            else if ((tls_deprecated_deprecated6 % 1) != 0 && tls_deprecated_deprecated6 != 1)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidTLS_DEPRECATED_DEPRECATED7(byte tls_deprecated_deprecated7)
        {
            bool valid = true;

            if (tls_deprecated_deprecated7 < 0 || tls_deprecated_deprecated7 > 1)
            {
                valid = false;
            }
            else if ((tls_deprecated_deprecated7 % 1) != 0 && tls_deprecated_deprecated7 != 1)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// The upper bound equals the ID setter's clamp value, so an ID clamped there still passes.
        /// For example, 4294967040 is valid and 4294967041 is not.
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
        /// Null fails. The empty string passes, so a label can be cleared. Length 255 passes and
        /// 256 fails.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            // Uses the same null check and 0 to 255 length bounds as the label, checked on its own
            // value.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

        //Notify property changed interface for binding

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks the flag again so that direct calls from derived classes also respect
        /// SetSendNotification.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // With no handler attached this returns at once, and no event args object is built.
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
