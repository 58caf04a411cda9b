/*
 * Holds one RFScanCmd message and converts it to and from a C1Packet payload and an XML element.
 * The message is a success flag, an Enable byte kept within 0 to 2, a text message of at most 256
 * characters, 83 signal-strength bytes and a CLocationID. Scalar values live in the private struct
 * _RFScanCmd. Most paths that change them (SetDefaultValues, SetValues, SetPacketData, FromXml) go
 * through the property setters, which drop or clamp values their validators reject and raise
 * PropertyChanged while _SendNotification is true. Signal-strength elements are written straight
 * into the array the getter returns, so those writes skip the range check and raise no events.
 * GetPacketData and SetPacketData share one byte order (flag, Enable, message payload, 83 signal
 * bytes, location payload), and XML attributes and elements that FromXml does not recognise are
 * kept and written back by ToXml.
 */
using PelreTix;
using System;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;

// This file defines the RFScanCmd IRRoomRObj for payload type: RFScanCmd (47).
namespace DmsProtocol_V1
{
    /// <summary>
    /// Instances are mutable holders that can be filled from a packet, from XML or from another
    /// instance. SetValues and a successful SetPacketData overwrite every field. FromXml only
    /// overwrites the fields whose attributes are present, so reusing an object for several XML
    /// parses without calling SetDefaultValues in between keeps older values wherever the XML is
    /// silent.
    /// </summary>
    public class CRFScanCmd : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
        #region Structures

        /// <summary>
        /// Groups every scalar field in one value-type field, _RFScanCmd, whose members the
        /// properties read and assign in place. The Sequential, Pack = 1 layout only affects
        /// interop marshalling. Nothing shown here marshals the struct; the wire bytes are produced
        /// field by field in GetPacketData and read back the same way in SetPacketData.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack = 1)]
        private struct SRFScanCmd
        {
            /// <summary>
            /// Goes on the wire as the single byte from BitConverter.GetBytes and comes back
            /// through BitConverter.ToBoolean, where any nonzero byte reads as true.
            /// </summary>
            public bool SuccessStatus;
            /// <summary>
            /// Kept within 0 to 2 by the Enable setter, which clamps larger values to 2 before
            /// validating. It is written to the packet as one raw byte.
            /// </summary>
            public byte Enable;
            /// <summary>
            /// Starts as null in a fresh struct; the constructor sets it to empty before anything
            /// reads it. The setter then keeps it non-null and at most 256 characters long.
            /// </summary>
            public string Message;
            /// <summary>
            /// Every assignment to this field allocates exactly 83 elements (constructor,
            /// SetDefaultValues, SignalStrength setter). The packet, XML, copy, validity and
            /// equality code all index it 0 through 82 one element at a time, so changing the count
            /// means editing each of those places as well as the two size checks in
            /// GetSignalStrength and SetSignalStrength.
            /// </summary>
            public byte[] SignalStrength;
        };

        #endregion Structures

        #region Constructors

        /// <summary>
        /// CRFScanCmd Constructor
        /// </summary>
        public CRFScanCmd() 
        {
             // Without this the struct's string would start as null. SetDefaultValues then assigns
             // "" through the Message setter, which compares against whatever is stored here.
             _RFScanCmd.Message = string.Empty;
            
            //Initialize array
             _RFScanCmd.SignalStrength = new byte[83];
            
            // Runs after the field initializers, so _LocationID and both unknown-item lists
            // already exist when SetDefaultValues calls LocationID.SetDefaultValues. The
            // PropertyChanged events raised during this call reach no handler, because none can be
            // attached to an object still under construction.
            SetDefaultValues();
        }
        
        /// <summary>
        /// CRFScanCmd CopyConstructor
        /// </summary>
        public CRFScanCmd(CRFScanCmd rfscancmd) : this() 
        {
            // this() has already applied the defaults, so SetValues overwrites them through the
            // property setters. A source value that a setter rejects leaves the default in place.
            // A null argument throws on the first property read inside SetValues.
            SetValues(rfscancmd);
        }

        /// <summary>
        /// CRFScanCmd DataConstructor
        /// </summary>
        public CRFScanCmd(C1Packet.SPacket packet) : this()
        {
            // The bool result of SetPacketData is discarded. If the payload type is not RFScanCmd,
            // the object stays at its defaults. If parsing throws partway, fields read before the
            // failure keep their new values and the rest stay default. Call SetPacketData directly
            // when the outcome matters.
            SetPacketData(packet);
        }

        /// <summary>
        /// CRFScanCmd ByteConstructor
        /// </summary>
        public CRFScanCmd(byte[] data) : this()
        {
            // Parsing starts at the first byte of data. ByteArrayToPacket advances offset by
            // reference, but the advanced value is not used afterward; only the one packet it
            // returns is handled here.
            UInt32 offset = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref offset);
            // As in the packet constructor, a packet of another payload type or a payload that
            // fails to parse is not reported to the caller.
            SetPacketData(packet);
        }

        /// <summary>
        /// CRFScanCmd Destructor
        /// </summary>
        ~CRFScanCmd() 
        {
        }

        #endregion Constructors

        #region Properties
        /// <summary>
        /// Property:SuccessStatus <br/>
        /// Type: Boolean
        /// </summary>
        public bool SuccessStatus
        {
            get
            {
                return _RFScanCmd.SuccessStatus;
            }
            set
            {
                // The store is skipped when the value is unchanged, but the notification below
                // still runs. So PropertyChanged is raised on every assignment while
                // _SendNotification is true, including one that sets the same value again.
                if (value != _RFScanCmd.SuccessStatus)
                {
                    bool tmp = value;
                    // IsValidSuccessStatus accepts both values, so any different value is stored.
                    if (IsValidSuccessStatus(tmp))
                    {
                        _RFScanCmd.SuccessStatus = tmp;
                    }
                }

                // Tested here and again inside OnPropertyChanged; this outer test only avoids
                // making the call.
                if (_SendNotification)
                {
                    OnPropertyChanged("SuccessStatus");
                }
            }
        } //--- End Property(SuccessStatus)

        /// <summary>
        /// DisplayName, DisplayType and UtahCmdLang attach metadata for code that reflects over
        /// this property; nothing in this class reads them.
        /// </summary>
        [DisplayName("Enable")]
        [DisplayType(typeof(EBoolean))]
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        /// <summary>
        /// Property:Enable <br/>
        /// Type: Byte
        /// <br /> Represented as an Enumeration <seealso cref="DmsProtocol_V1.EBoolean"/>
        /// </summary>
        public byte Enable
        {
            get
            {
                return _RFScanCmd.Enable;
            }
            set
            {
                // Same pattern as SuccessStatus: an equal value is not stored again, but the
                // notification at the end still runs.
                if (value != _RFScanCmd.Enable)
                {
                    byte tmp = value;
                    // Clamping happens before validation, so an oversized request is stored as 2
                    // rather than rejected. Setting 7 stores 2, setting 200 stores 2, and 0, 1 and
                    // 2 pass through unchanged.
                    if (tmp > 2)
                    {
                        tmp = 2;     // Force upper limit
                    }

                    // Force lower limit
                    if (tmp < 0)
                    {
                        tmp = 0;
                    }

                    // After clamping, tmp lies between 0 and 2, which is exactly the range
                    // IsValidEnable accepts.
                    if (IsValidEnable(tmp))
                    {
                        _RFScanCmd.Enable = tmp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("Enable");
                }
            }
        } //--- End Property(Enable)

        /// <summary>
        /// Property:Message <br/>
        /// Type: string
        /// </summary>
        public string Message
        {
            get
            {
                return _RFScanCmd.Message;
            }
            set
            {
                // Strings compare by value here. A rejected value (null, or longer than 256
                // characters) is dropped without an exception and the previous message stays.
                // PropertyChanged still fires for the attempt; for example, assigning a
                // 300-character string keeps the old text yet still notifies listeners.
                if (value != _RFScanCmd.Message)
                {
                    string tmp = value;
                    // IsValidMessage is the only gate; the empty string passes, so "" is how a
                    // message is cleared.
                    if (IsValidMessage(tmp))
                    {
                        _RFScanCmd.Message = tmp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("Message");
                }
            }
        } //--- End Property(Message)

        /// <summary>
        /// Property:SignalStrength <br/>
        /// Type: byte[]
        /// </summary>
        public byte[] SignalStrength
        {
            get
            {
                // Returns the stored array itself, not a copy, so callers can write elements
                // directly. Such writes skip IsValidSignalStrength and raise no event.
                // SetDefaultValues, SetValues, SetPacketData and FromXml all fill elements this
                // way.
                return _RFScanCmd.SignalStrength;
            }
            set
            {
                // After validation, a new 83-byte array replaces the stored one and the caller's
                // elements are copied into it. So the caller's array is not kept, and arrays
                // handed out earlier by the getter no longer alias the stored data. A shorter
                // input fills the leading elements and leaves the rest 0; for example, a
                // 10-element array sets indexes 0 to 9. The input must have at most 83 elements,
                // because CopyTo throws ArgumentException when the destination is too small.
                byte[] tmp = value;
                // Every incoming element is range-checked before anything is stored. One bad
                // element, for example 100 (below the 128 minimum), throws
                // ArgumentOutOfRangeException whose parameter name is value[i] with the failing
                // index, and leaves the stored array as it was. Unlike the scalar setters, this
                // setter throws on bad input instead of ignoring it, and it never raises
                // PropertyChanged. A null array throws NullReferenceException at value.Length.
                for (int i = 0; i < value.Length; ++i)
                {
                    if (!IsValidSignalStrength(tmp[i]))
                    {
                        throw new System.ArgumentOutOfRangeException($"value[{i}]", "value is out of range");
                    }
                }

                //Create new array with the correct size
                _RFScanCmd.SignalStrength = new byte[83];

                //Copy values to array
                tmp.CopyTo(_RFScanCmd.SignalStrength, 0);
            }
        } //--- End Property(SignalStrength)

        /// <summary>
        /// Array Get function for SignalStrength
        /// </summary>
        public byte GetSignalStrength(int index)
        {
            // Valid indexes are 0 through 82. Index 83 or -1 throws ArgumentOutOfRangeException
            // naming "index".
            if (index < 0 || index > (83 - 1))
            {
                throw new ArgumentOutOfRangeException("index", "index is out of range");
            }

            // Reads the live array, so a value written directly through the SignalStrength getter
            // shows up here even if it is below 128.
            return _RFScanCmd.SignalStrength[index];
        }

        /// <summary>
        /// Array Set function for SignalStrength
        /// </summary>
        public bool SetSignalStrength(int index, byte signalstrength)
        {
            bool bValid = false;

            // Both the index and the value must pass for the write to happen. Otherwise the array
            // is untouched and false is returned; no exception is thrown. For example,
            // SetSignalStrength(5, 200) stores 200 and returns true, SetSignalStrength(5, 100)
            // returns false because 100 is below 128, and SetSignalStrength(83, 200) returns false
            // for the index.
            if (index >= 0 && index <= (83 - 1)
                    && IsValidSignalStrength(signalstrength))
            {
                // Writes in place without raising PropertyChanged, like every other element write.
                _RFScanCmd.SignalStrength[index] = signalstrength;
                bValid = true;
            }
            return bValid;
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Same aliasing as RoomLocationID: reads and writes under either name go to the one
        /// LocationID property, so assigning through one name changes what the other two return.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Property: LocationID <br/>
        /// Type: <see cref="DmsProtocol_V1.CLocationID"/>
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                // Stores the reference as given, with no copy and no PropertyChanged event. The
                // caller's object becomes this command's location, so later changes made through
                // either reference are seen by both. SetValues, by contrast, builds a new
                // CLocationID.
                _LocationID = value;
            }
        } //--- End Property (LocationID)


        #endregion Properties

        #region Methods

        /// <summary>
        /// Sets all the properties to their default values.
        /// <para>
        /// This will cause the Property Changed Event Handlers to be called.
        /// </para>
        /// <para>
        /// Member Function: SetDefaultValues <br/>
        /// </para>
        /// <para>
        ///	Access: Public <br/>
        ///	Virtual: Yes <br/>
        /// </para>
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each scalar default goes through its property setter. So PropertyChanged fires for
            // SuccessStatus, Enable and Message whenever notifications are on and handlers are
            // attached, even when the value already equalled the default.
            SuccessStatus = false;	//Success Status
            Enable = 0;	//Enable
            // The empty string passes IsValidMessage, so this always replaces any earlier text.
            Message = "";    //Message
            
            //Initialize array
            _RFScanCmd.SignalStrength = new byte[83];
            // The array was just swapped for a new zeroed 83-byte one, so references obtained
            // earlier from the getter no longer see this object's data. These writes set each
            // element to 0 directly in that array, outside IsValidSignalStrength and without
            // events.
            SignalStrength[0] = 0;	//Signal Strength
            SignalStrength[1] = 0;	//Signal Strength
            SignalStrength[2] = 0;	//Signal Strength
            SignalStrength[3] = 0;	//Signal Strength
            SignalStrength[4] = 0;	//Signal Strength
            SignalStrength[5] = 0;	//Signal Strength
            SignalStrength[6] = 0;	//Signal Strength
            SignalStrength[7] = 0;	//Signal Strength
            SignalStrength[8] = 0;	//Signal Strength
            SignalStrength[9] = 0;	//Signal Strength
            SignalStrength[10] = 0;	//Signal Strength
            SignalStrength[11] = 0;	//Signal Strength
            SignalStrength[12] = 0;	//Signal Strength
            SignalStrength[13] = 0;	//Signal Strength
            SignalStrength[14] = 0;	//Signal Strength
            SignalStrength[15] = 0;	//Signal Strength
            SignalStrength[16] = 0;	//Signal Strength
            SignalStrength[17] = 0;	//Signal Strength
            SignalStrength[18] = 0;	//Signal Strength
            SignalStrength[19] = 0;	//Signal Strength
            SignalStrength[20] = 0;	//Signal Strength
            SignalStrength[21] = 0;	//Signal Strength
            SignalStrength[22] = 0;	//Signal Strength
            SignalStrength[23] = 0;	//Signal Strength
            SignalStrength[24] = 0;	//Signal Strength
            SignalStrength[25] = 0;	//Signal Strength
            SignalStrength[26] = 0;	//Signal Strength
            SignalStrength[27] = 0;	//Signal Strength
            SignalStrength[28] = 0;	//Signal Strength
            SignalStrength[29] = 0;	//Signal Strength
            SignalStrength[30] = 0;	//Signal Strength
            SignalStrength[31] = 0;	//Signal Strength
            SignalStrength[32] = 0;	//Signal Strength
            SignalStrength[33] = 0;	//Signal Strength
            SignalStrength[34] = 0;	//Signal Strength
            SignalStrength[35] = 0;	//Signal Strength
            SignalStrength[36] = 0;	//Signal Strength
            SignalStrength[37] = 0;	//Signal Strength
            SignalStrength[38] = 0;	//Signal Strength
            SignalStrength[39] = 0;	//Signal Strength
            SignalStrength[40] = 0;	//Signal Strength
            SignalStrength[41] = 0;	//Signal Strength
            SignalStrength[42] = 0;	//Signal Strength
            SignalStrength[43] = 0;	//Signal Strength
            SignalStrength[44] = 0;	//Signal Strength
            SignalStrength[45] = 0;	//Signal Strength
            SignalStrength[46] = 0;	//Signal Strength
            SignalStrength[47] = 0;	//Signal Strength
            SignalStrength[48] = 0;	//Signal Strength
            SignalStrength[49] = 0;	//Signal Strength
            SignalStrength[50] = 0;	//Signal Strength
            SignalStrength[51] = 0;	//Signal Strength
            SignalStrength[52] = 0;	//Signal Strength
            SignalStrength[53] = 0;	//Signal Strength
            SignalStrength[54] = 0;	//Signal Strength
            SignalStrength[55] = 0;	//Signal Strength
            SignalStrength[56] = 0;	//Signal Strength
            SignalStrength[57] = 0;	//Signal Strength
            SignalStrength[58] = 0;	//Signal Strength
            SignalStrength[59] = 0;	//Signal Strength
            SignalStrength[60] = 0;	//Signal Strength
            SignalStrength[61] = 0;	//Signal Strength
            SignalStrength[62] = 0;	//Signal Strength
            SignalStrength[63] = 0;	//Signal Strength
            SignalStrength[64] = 0;	//Signal Strength
            SignalStrength[65] = 0;	//Signal Strength
            SignalStrength[66] = 0;	//Signal Strength
            SignalStrength[67] = 0;	//Signal Strength
            SignalStrength[68] = 0;	//Signal Strength
            SignalStrength[69] = 0;	//Signal Strength
            SignalStrength[70] = 0;	//Signal Strength
            SignalStrength[71] = 0;	//Signal Strength
            SignalStrength[72] = 0;	//Signal Strength
            SignalStrength[73] = 0;	//Signal Strength
            SignalStrength[74] = 0;	//Signal Strength
            SignalStrength[75] = 0;	//Signal Strength
            SignalStrength[76] = 0;	//Signal Strength
            SignalStrength[77] = 0;	//Signal Strength
            SignalStrength[78] = 0;	//Signal Strength
            SignalStrength[79] = 0;	//Signal Strength
            SignalStrength[80] = 0;	//Signal Strength
            SignalStrength[81] = 0;	//Signal Strength
            SignalStrength[82] = 0;	//Signal Strength
            // Acts on the existing location object rather than assigning a new one, so any other
            // holder of that same reference, set through the LocationID setter, sees whatever this
            // call changes.
            LocationID.SetDefaultValues();	//Location ID
            
        }

        /// <summary>
        /// Copies all values from another <see cref="DmsProtocol_V1.CRFScanCmd"/>
        /// </summary>
        public void SetValues(CRFScanCmd rfscancmd)
        {
            //RFScanCmd Values
            SuccessStatus = rfscancmd.SuccessStatus;
            // Scalars are copied through the property setters, so each copied value is validated
            // again and raises PropertyChanged when notifications are on. _UnknownNodes and
            // _UnknownAttributes are not copied, so XML extras kept by the source are absent from
            // the copy.
            Enable = rfscancmd.Enable;
            Message = rfscancmd.Message;
            // Elements are copied one at a time into this object's own array, so the two objects
            // never share a signal array, and later element writes on one do not show in the
            // other. These writes skip the range check. The location is copied last by
            // constructing a new CLocationID from the source's, which replaces this object's
            // previous location object instead of resetting it.
            SignalStrength[0] = rfscancmd.SignalStrength[0];
            SignalStrength[1] = rfscancmd.SignalStrength[1];
            SignalStrength[2] = rfscancmd.SignalStrength[2];
            SignalStrength[3] = rfscancmd.SignalStrength[3];
            SignalStrength[4] = rfscancmd.SignalStrength[4];
            SignalStrength[5] = rfscancmd.SignalStrength[5];
            SignalStrength[6] = rfscancmd.SignalStrength[6];
            SignalStrength[7] = rfscancmd.SignalStrength[7];
            SignalStrength[8] = rfscancmd.SignalStrength[8];
            SignalStrength[9] = rfscancmd.SignalStrength[9];
            SignalStrength[10] = rfscancmd.SignalStrength[10];
            SignalStrength[11] = rfscancmd.SignalStrength[11];
            SignalStrength[12] = rfscancmd.SignalStrength[12];
            SignalStrength[13] = rfscancmd.SignalStrength[13];
            SignalStrength[14] = rfscancmd.SignalStrength[14];
            SignalStrength[15] = rfscancmd.SignalStrength[15];
            SignalStrength[16] = rfscancmd.SignalStrength[16];
            SignalStrength[17] = rfscancmd.SignalStrength[17];
            SignalStrength[18] = rfscancmd.SignalStrength[18];
            SignalStrength[19] = rfscancmd.SignalStrength[19];
            SignalStrength[20] = rfscancmd.SignalStrength[20];
            SignalStrength[21] = rfscancmd.SignalStrength[21];
            SignalStrength[22] = rfscancmd.SignalStrength[22];
            SignalStrength[23] = rfscancmd.SignalStrength[23];
            SignalStrength[24] = rfscancmd.SignalStrength[24];
            SignalStrength[25] = rfscancmd.SignalStrength[25];
            SignalStrength[26] = rfscancmd.SignalStrength[26];
            SignalStrength[27] = rfscancmd.SignalStrength[27];
            SignalStrength[28] = rfscancmd.SignalStrength[28];
            SignalStrength[29] = rfscancmd.SignalStrength[29];
            SignalStrength[30] = rfscancmd.SignalStrength[30];
            SignalStrength[31] = rfscancmd.SignalStrength[31];
            SignalStrength[32] = rfscancmd.SignalStrength[32];
            SignalStrength[33] = rfscancmd.SignalStrength[33];
            SignalStrength[34] = rfscancmd.SignalStrength[34];
            SignalStrength[35] = rfscancmd.SignalStrength[35];
            SignalStrength[36] = rfscancmd.SignalStrength[36];
            SignalStrength[37] = rfscancmd.SignalStrength[37];
            SignalStrength[38] = rfscancmd.SignalStrength[38];
            SignalStrength[39] = rfscancmd.SignalStrength[39];
            SignalStrength[40] = rfscancmd.SignalStrength[40];
            SignalStrength[41] = rfscancmd.SignalStrength[41];
            SignalStrength[42] = rfscancmd.SignalStrength[42];
            SignalStrength[43] = rfscancmd.SignalStrength[43];
            SignalStrength[44] = rfscancmd.SignalStrength[44];
            SignalStrength[45] = rfscancmd.SignalStrength[45];
            SignalStrength[46] = rfscancmd.SignalStrength[46];
            SignalStrength[47] = rfscancmd.SignalStrength[47];
            SignalStrength[48] = rfscancmd.SignalStrength[48];
            SignalStrength[49] = rfscancmd.SignalStrength[49];
            SignalStrength[50] = rfscancmd.SignalStrength[50];
            SignalStrength[51] = rfscancmd.SignalStrength[51];
            SignalStrength[52] = rfscancmd.SignalStrength[52];
            SignalStrength[53] = rfscancmd.SignalStrength[53];
            SignalStrength[54] = rfscancmd.SignalStrength[54];
            SignalStrength[55] = rfscancmd.SignalStrength[55];
            SignalStrength[56] = rfscancmd.SignalStrength[56];
            SignalStrength[57] = rfscancmd.SignalStrength[57];
            SignalStrength[58] = rfscancmd.SignalStrength[58];
            SignalStrength[59] = rfscancmd.SignalStrength[59];
            SignalStrength[60] = rfscancmd.SignalStrength[60];
            SignalStrength[61] = rfscancmd.SignalStrength[61];
            SignalStrength[62] = rfscancmd.SignalStrength[62];
            SignalStrength[63] = rfscancmd.SignalStrength[63];
            SignalStrength[64] = rfscancmd.SignalStrength[64];
            SignalStrength[65] = rfscancmd.SignalStrength[65];
            SignalStrength[66] = rfscancmd.SignalStrength[66];
            SignalStrength[67] = rfscancmd.SignalStrength[67];
            SignalStrength[68] = rfscancmd.SignalStrength[68];
            SignalStrength[69] = rfscancmd.SignalStrength[69];
            SignalStrength[70] = rfscancmd.SignalStrength[70];
            SignalStrength[71] = rfscancmd.SignalStrength[71];
            SignalStrength[72] = rfscancmd.SignalStrength[72];
            SignalStrength[73] = rfscancmd.SignalStrength[73];
            SignalStrength[74] = rfscancmd.SignalStrength[74];
            SignalStrength[75] = rfscancmd.SignalStrength[75];
            SignalStrength[76] = rfscancmd.SignalStrength[76];
            SignalStrength[77] = rfscancmd.SignalStrength[77];
            SignalStrength[78] = rfscancmd.SignalStrength[78];
            SignalStrength[79] = rfscancmd.SignalStrength[79];
            SignalStrength[80] = rfscancmd.SignalStrength[80];
            SignalStrength[81] = rfscancmd.SignalStrength[81];
            SignalStrength[82] = rfscancmd.SignalStrength[82];
            
            //CLocationID Values
            LocationID = new CLocationID(rfscancmd.LocationID);
        }

        /// <summary>
        /// Equality Comparison Operator
        /// </summary>
        public override bool Equals(object other)
        {
            // Value equality. other must be a CRFScanCmd; null fails the is test and returns
            // false. Then SuccessStatus, Enable, Message (by string value), each of the 83 signal
            // bytes, and finally the location through CLocationID.Equals are compared, stopping at
            // the first difference. _UnknownNodes, _UnknownAttributes and _SendNotification take
            // no part, so two commands that differ only in preserved XML extras compare equal.
            return other is CRFScanCmd &&
                _RFScanCmd.SuccessStatus == ((CRFScanCmd)other)._RFScanCmd.SuccessStatus &&
                _RFScanCmd.Enable == ((CRFScanCmd)other)._RFScanCmd.Enable &&
                _RFScanCmd.Message == ((CRFScanCmd)other)._RFScanCmd.Message &&
                _RFScanCmd.SignalStrength[0] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[0] &&
                _RFScanCmd.SignalStrength[1] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[1] &&
                _RFScanCmd.SignalStrength[2] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[2] &&
                _RFScanCmd.SignalStrength[3] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[3] &&
                _RFScanCmd.SignalStrength[4] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[4] &&
                _RFScanCmd.SignalStrength[5] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[5] &&
                _RFScanCmd.SignalStrength[6] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[6] &&
                _RFScanCmd.SignalStrength[7] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[7] &&
                _RFScanCmd.SignalStrength[8] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[8] &&
                _RFScanCmd.SignalStrength[9] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[9] &&
                _RFScanCmd.SignalStrength[10] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[10] &&
                _RFScanCmd.SignalStrength[11] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[11] &&
                _RFScanCmd.SignalStrength[12] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[12] &&
                _RFScanCmd.SignalStrength[13] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[13] &&
                _RFScanCmd.SignalStrength[14] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[14] &&
                _RFScanCmd.SignalStrength[15] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[15] &&
                _RFScanCmd.SignalStrength[16] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[16] &&
                _RFScanCmd.SignalStrength[17] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[17] &&
                _RFScanCmd.SignalStrength[18] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[18] &&
                _RFScanCmd.SignalStrength[19] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[19] &&
                _RFScanCmd.SignalStrength[20] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[20] &&
                _RFScanCmd.SignalStrength[21] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[21] &&
                _RFScanCmd.SignalStrength[22] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[22] &&
                _RFScanCmd.SignalStrength[23] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[23] &&
                _RFScanCmd.SignalStrength[24] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[24] &&
                _RFScanCmd.SignalStrength[25] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[25] &&
                _RFScanCmd.SignalStrength[26] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[26] &&
                _RFScanCmd.SignalStrength[27] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[27] &&
                _RFScanCmd.SignalStrength[28] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[28] &&
                _RFScanCmd.SignalStrength[29] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[29] &&
                _RFScanCmd.SignalStrength[30] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[30] &&
                _RFScanCmd.SignalStrength[31] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[31] &&
                _RFScanCmd.SignalStrength[32] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[32] &&
                _RFScanCmd.SignalStrength[33] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[33] &&
                _RFScanCmd.SignalStrength[34] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[34] &&
                _RFScanCmd.SignalStrength[35] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[35] &&
                _RFScanCmd.SignalStrength[36] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[36] &&
                _RFScanCmd.SignalStrength[37] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[37] &&
                _RFScanCmd.SignalStrength[38] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[38] &&
                _RFScanCmd.SignalStrength[39] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[39] &&
                _RFScanCmd.SignalStrength[40] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[40] &&
                _RFScanCmd.SignalStrength[41] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[41] &&
                _RFScanCmd.SignalStrength[42] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[42] &&
                _RFScanCmd.SignalStrength[43] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[43] &&
                _RFScanCmd.SignalStrength[44] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[44] &&
                _RFScanCmd.SignalStrength[45] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[45] &&
                _RFScanCmd.SignalStrength[46] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[46] &&
                _RFScanCmd.SignalStrength[47] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[47] &&
                _RFScanCmd.SignalStrength[48] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[48] &&
                _RFScanCmd.SignalStrength[49] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[49] &&
                _RFScanCmd.SignalStrength[50] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[50] &&
                _RFScanCmd.SignalStrength[51] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[51] &&
                _RFScanCmd.SignalStrength[52] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[52] &&
                _RFScanCmd.SignalStrength[53] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[53] &&
                _RFScanCmd.SignalStrength[54] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[54] &&
                _RFScanCmd.SignalStrength[55] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[55] &&
                _RFScanCmd.SignalStrength[56] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[56] &&
                _RFScanCmd.SignalStrength[57] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[57] &&
                _RFScanCmd.SignalStrength[58] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[58] &&
                _RFScanCmd.SignalStrength[59] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[59] &&
                _RFScanCmd.SignalStrength[60] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[60] &&
                _RFScanCmd.SignalStrength[61] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[61] &&
                _RFScanCmd.SignalStrength[62] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[62] &&
                _RFScanCmd.SignalStrength[63] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[63] &&
                _RFScanCmd.SignalStrength[64] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[64] &&
                _RFScanCmd.SignalStrength[65] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[65] &&
                _RFScanCmd.SignalStrength[66] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[66] &&
                _RFScanCmd.SignalStrength[67] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[67] &&
                _RFScanCmd.SignalStrength[68] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[68] &&
                _RFScanCmd.SignalStrength[69] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[69] &&
                _RFScanCmd.SignalStrength[70] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[70] &&
                _RFScanCmd.SignalStrength[71] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[71] &&
                _RFScanCmd.SignalStrength[72] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[72] &&
                _RFScanCmd.SignalStrength[73] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[73] &&
                _RFScanCmd.SignalStrength[74] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[74] &&
                _RFScanCmd.SignalStrength[75] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[75] &&
                _RFScanCmd.SignalStrength[76] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[76] &&
                _RFScanCmd.SignalStrength[77] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[77] &&
                _RFScanCmd.SignalStrength[78] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[78] &&
                _RFScanCmd.SignalStrength[79] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[79] &&
                _RFScanCmd.SignalStrength[80] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[80] &&
                _RFScanCmd.SignalStrength[81] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[81] &&
                _RFScanCmd.SignalStrength[82] == ((CRFScanCmd)other)._RFScanCmd.SignalStrength[82] &&
                
                this._LocationID.Equals(((CRFScanCmd)other)._LocationID);
        }

        /// <summary>
        /// As required by Equals, returns a hash code; uses the base
        /// object hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }    

        /// <summary>
        /// Checks the properties against their known
        /// min and max values.
        /// <para>
        /// Member Function: IsValid <br/>
        /// </para>
        /// <para>
        ///	Access: Public <br/>
        ///	Virtual: Yes <br/>
        /// </para>
        /// </summary>
        /// <returns>true if valid; else; false</returns>
        public virtual bool IsValid()
        {
            // Written as not-any-failed, so it returns true only when every check passes and stops
            // at the first failure. It covers SuccessStatus, Enable, Message and all 83 signal
            // bytes, and does not look at LocationID. Because direct element writes skip the range
            // check, this is where an out-of-range signal byte such as 100 is reported: any
            // element below 128 makes the result false.
            return (!(!IsValidSuccessStatus(_RFScanCmd.SuccessStatus) ||
                !IsValidEnable(_RFScanCmd.Enable) ||
                !IsValidMessage(_RFScanCmd.Message) ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[0])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[1])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[2])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[3])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[4])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[5])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[6])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[7])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[8])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[9])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[10])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[11])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[12])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[13])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[14])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[15])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[16])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[17])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[18])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[19])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[20])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[21])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[22])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[23])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[24])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[25])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[26])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[27])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[28])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[29])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[30])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[31])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[32])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[33])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[34])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[35])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[36])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[37])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[38])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[39])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[40])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[41])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[42])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[43])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[44])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[45])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[46])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[47])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[48])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[49])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[50])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[51])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[52])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[53])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[54])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[55])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[56])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[57])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[58])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[59])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[60])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[61])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[62])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[63])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[64])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[65])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[66])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[67])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[68])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[69])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[70])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[71])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[72])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[73])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[74])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[75])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[76])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[77])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[78])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[79])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[80])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[81])    ||
                !IsValidSignalStrength(_RFScanCmd.SignalStrength[82])));
            }

        /// <summary>
        /// Payload Type Access Property
        /// <para>
        /// Member Function: PayloadType <br/>
        /// </para>
        /// <para>
        ///	Access: Public <br/>
        ///	Virtual: No <br/>
        /// </para>
        /// </summary>
        public Constants.EPayloadType PayloadType
        {
            // Fixed for this class. GetPacketData stamps the same value into the packet it builds,
            // and SetPacketData refuses any packet whose payload header carries a different one.
            get { return Constants.EPayloadType.RFScanCmd; }
        }

        /// <summary>
        /// Retrieves the packet data associated with this command.
        /// <para>
        /// Member Function: GetPacketData <br/>
        /// </para>
        /// <para>
        ///	Access: Public <br/>
        ///	Virtual: Yes <br/>
        /// </para>
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // Sets up the packet with the RFScanCmd payload type and the value 10 passed as the
            // third argument. The payload bytes are built below, and the packet length is worked
            // out only at the end.
            C1Packet.InitPacket(out packet, 
                (ushort)Constants.EPayloadType.RFScanCmd,
                10);
            
            //Get string payloads

            C1Packet.SPayload Message_sp;
            // The message is wrapped as its own nested string payload with a header rather than as
            // raw text. SetPacketData reads it back with ByteArrayToPayload, which moves the read
            // position past it, then decodes the bytes as UTF-8.
            Message_sp = C1Packet.CreateStringPayload(_RFScanCmd.Message, 0);

            //Get object payloads

            C1Packet.SPayload LocationID_obj;
            // The location is likewise turned into a nested payload by CLocationID. It is appended
            // after the signal bytes and read back by SetPacketData through
            // CLocationID.SetPayloadData.
            LocationID.GetPayloadData(out LocationID_obj);

            //Allocate memory
            UInt32 offset = 0;
            // The size is 2 bytes for SuccessStatus and Enable, plus the message payload length,
            // plus 83 ones for the signal bytes, plus the location payload length. For example, a
            // message payload length of 12 and a location payload length of 20 give 2 + 12 + 83 +
            // 20 = 117 bytes. Both nested lengths come from their payload headers, the same values
            // used to advance offset below, so the size and the write positions stay in step.
            UInt32 iPayloadSize = 2 + Message_sp.Header.PayloadLength + 
				1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 +
				1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 +
				1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 +
				1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 +
				1 + 1 + 1 + LocationID_obj.Header.PayloadLength;

            // Allocated once at the full size computed above; every write below goes through
            // offset and has to stay within this buffer.
            packet.Payload.Payload = new byte[iPayloadSize];

            // BitConverter.GetBytes on a bool yields a single byte (1 for true, 0 for false),
            // which matches the one-byte step that follows.
            BitConverter.GetBytes(_RFScanCmd.SuccessStatus).CopyTo(packet.Payload.Payload, offset); offset++;
            // Enable goes out as one raw byte; the setter has already kept it within 0 to 2.
            packet.Payload.Payload[offset++] = _RFScanCmd.Enable;
            C1Packet.PayloadToByteArray(Message_sp).CopyTo(packet.Payload.Payload, offset);
            // The offset advances by the header's PayloadLength rather than by the length of the
            // copied array, so both must describe the same span for the signal bytes to land right
            // after the message.
            offset += Message_sp.Header.PayloadLength;
            // Signal bytes are written in index order 0 to 82, one byte each, exactly as
            // SetPacketData reads them back. They go out as stored, without the range check.
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[0];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[1];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[2];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[3];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[4];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[5];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[6];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[7];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[8];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[9];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[10];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[11];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[12];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[13];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[14];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[15];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[16];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[17];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[18];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[19];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[20];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[21];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[22];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[23];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[24];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[25];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[26];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[27];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[28];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[29];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[30];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[31];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[32];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[33];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[34];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[35];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[36];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[37];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[38];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[39];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[40];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[41];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[42];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[43];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[44];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[45];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[46];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[47];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[48];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[49];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[50];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[51];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[52];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[53];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[54];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[55];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[56];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[57];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[58];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[59];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[60];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[61];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[62];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[63];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[64];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[65];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[66];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[67];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[68];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[69];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[70];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[71];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[72];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[73];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[74];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[75];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[76];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[77];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[78];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[79];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[80];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[81];
            packet.Payload.Payload[offset++] = _RFScanCmd.SignalStrength[82];
            // The location payload fills the tail of the buffer. When the header lengths match the
            // copied bytes, offset ends equal to iPayloadSize.
            C1Packet.PayloadToByteArray(LocationID_obj).CopyTo(packet.Payload.Payload, offset);
            offset += LocationID_obj.Header.PayloadLength;
            // Called only after the payload array is complete, so whatever it derives from the
            // packet sees the final payload.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        /// <summary>
        /// Parses the packet and sets all the packet data
        /// <para>
        /// Member Function: SetPacketData <br/>
        /// </para>
        /// <para>
        ///	Access: Public <br/>
        ///	Virtual: Yes <br/>
        /// </para>
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool bRtn = true;
            // Only a packet whose payload header names RFScanCmd is parsed. Any other type returns
            // false without touching the object.
            if (packet.Payload.Header.PayloadType == (ushort)Constants.EPayloadType.RFScanCmd)
            {
                try 
                {
                    // Fields are read in exactly the order GetPacketData writes them, with offset
                    // tracking the read position. Any change to the layout in one method must be
                    // mirrored in the other.
                    UInt32 offset = 0;
                    
                    // BitConverter.ToBoolean treats any nonzero byte as true, so a byte of 5 reads
                    // as true and is sent as 1 the next time GetPacketData runs.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset); offset++;
                    // Goes through the Enable setter, so a wire byte above 2 is clamped; for
                    // example, 9 becomes 2.
                    Enable = packet.Payload.Payload[offset++];
                    // ByteArrayToPayload moves offset past the nested message payload, so the
                    // signal bytes are read from the position right after it.
                    C1Packet.SPayload Message_sp = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    // The UTF-8 text then passes through the Message setter, which keeps the
                    // previous message if the decoded text is over 256 characters.
                    Message = System.Text.Encoding.UTF8.GetString(Message_sp.Payload);
                    // Signal bytes are copied straight into the array, so values below 128 are
                    // accepted here and only IsValid reports them later.
                    SignalStrength[0] = packet.Payload.Payload[offset++];
                    SignalStrength[1] = packet.Payload.Payload[offset++];
                    SignalStrength[2] = packet.Payload.Payload[offset++];
                    SignalStrength[3] = packet.Payload.Payload[offset++];
                    SignalStrength[4] = packet.Payload.Payload[offset++];
                    SignalStrength[5] = packet.Payload.Payload[offset++];
                    SignalStrength[6] = packet.Payload.Payload[offset++];
                    SignalStrength[7] = packet.Payload.Payload[offset++];
                    SignalStrength[8] = packet.Payload.Payload[offset++];
                    SignalStrength[9] = packet.Payload.Payload[offset++];
                    SignalStrength[10] = packet.Payload.Payload[offset++];
                    SignalStrength[11] = packet.Payload.Payload[offset++];
                    SignalStrength[12] = packet.Payload.Payload[offset++];
                    SignalStrength[13] = packet.Payload.Payload[offset++];
                    SignalStrength[14] = packet.Payload.Payload[offset++];
                    SignalStrength[15] = packet.Payload.Payload[offset++];
                    SignalStrength[16] = packet.Payload.Payload[offset++];
                    SignalStrength[17] = packet.Payload.Payload[offset++];
                    SignalStrength[18] = packet.Payload.Payload[offset++];
                    SignalStrength[19] = packet.Payload.Payload[offset++];
                    SignalStrength[20] = packet.Payload.Payload[offset++];
                    SignalStrength[21] = packet.Payload.Payload[offset++];
                    SignalStrength[22] = packet.Payload.Payload[offset++];
                    SignalStrength[23] = packet.Payload.Payload[offset++];
                    SignalStrength[24] = packet.Payload.Payload[offset++];
                    SignalStrength[25] = packet.Payload.Payload[offset++];
                    SignalStrength[26] = packet.Payload.Payload[offset++];
                    SignalStrength[27] = packet.Payload.Payload[offset++];
                    SignalStrength[28] = packet.Payload.Payload[offset++];
                    SignalStrength[29] = packet.Payload.Payload[offset++];
                    SignalStrength[30] = packet.Payload.Payload[offset++];
                    SignalStrength[31] = packet.Payload.Payload[offset++];
                    SignalStrength[32] = packet.Payload.Payload[offset++];
                    SignalStrength[33] = packet.Payload.Payload[offset++];
                    SignalStrength[34] = packet.Payload.Payload[offset++];
                    SignalStrength[35] = packet.Payload.Payload[offset++];
                    SignalStrength[36] = packet.Payload.Payload[offset++];
                    SignalStrength[37] = packet.Payload.Payload[offset++];
                    SignalStrength[38] = packet.Payload.Payload[offset++];
                    SignalStrength[39] = packet.Payload.Payload[offset++];
                    SignalStrength[40] = packet.Payload.Payload[offset++];
                    SignalStrength[41] = packet.Payload.Payload[offset++];
                    SignalStrength[42] = packet.Payload.Payload[offset++];
                    SignalStrength[43] = packet.Payload.Payload[offset++];
                    SignalStrength[44] = packet.Payload.Payload[offset++];
                    SignalStrength[45] = packet.Payload.Payload[offset++];
                    SignalStrength[46] = packet.Payload.Payload[offset++];
                    SignalStrength[47] = packet.Payload.Payload[offset++];
                    SignalStrength[48] = packet.Payload.Payload[offset++];
                    SignalStrength[49] = packet.Payload.Payload[offset++];
                    SignalStrength[50] = packet.Payload.Payload[offset++];
                    SignalStrength[51] = packet.Payload.Payload[offset++];
                    SignalStrength[52] = packet.Payload.Payload[offset++];
                    SignalStrength[53] = packet.Payload.Payload[offset++];
                    SignalStrength[54] = packet.Payload.Payload[offset++];
                    SignalStrength[55] = packet.Payload.Payload[offset++];
                    SignalStrength[56] = packet.Payload.Payload[offset++];
                    SignalStrength[57] = packet.Payload.Payload[offset++];
                    SignalStrength[58] = packet.Payload.Payload[offset++];
                    SignalStrength[59] = packet.Payload.Payload[offset++];
                    SignalStrength[60] = packet.Payload.Payload[offset++];
                    SignalStrength[61] = packet.Payload.Payload[offset++];
                    SignalStrength[62] = packet.Payload.Payload[offset++];
                    SignalStrength[63] = packet.Payload.Payload[offset++];
                    SignalStrength[64] = packet.Payload.Payload[offset++];
                    SignalStrength[65] = packet.Payload.Payload[offset++];
                    SignalStrength[66] = packet.Payload.Payload[offset++];
                    SignalStrength[67] = packet.Payload.Payload[offset++];
                    SignalStrength[68] = packet.Payload.Payload[offset++];
                    SignalStrength[69] = packet.Payload.Payload[offset++];
                    SignalStrength[70] = packet.Payload.Payload[offset++];
                    SignalStrength[71] = packet.Payload.Payload[offset++];
                    SignalStrength[72] = packet.Payload.Payload[offset++];
                    SignalStrength[73] = packet.Payload.Payload[offset++];
                    SignalStrength[74] = packet.Payload.Payload[offset++];
                    SignalStrength[75] = packet.Payload.Payload[offset++];
                    SignalStrength[76] = packet.Payload.Payload[offset++];
                    SignalStrength[77] = packet.Payload.Payload[offset++];
                    SignalStrength[78] = packet.Payload.Payload[offset++];
                    SignalStrength[79] = packet.Payload.Payload[offset++];
                    SignalStrength[80] = packet.Payload.Payload[offset++];
                    SignalStrength[81] = packet.Payload.Payload[offset++];
                    SignalStrength[82] = packet.Payload.Payload[offset++];
                    // Whatever follows the 83 signal bytes is read as the location's nested
                    // payload, again advancing offset by reference.
                    C1Packet.SPayload LocationID_obj = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    // The location object is filled in place from that payload, with the flags
                    // false and true passed as given.
                    LocationID.SetPayloadData(LocationID_obj, false, true);
                }
                catch
                {
                    // Any exception becomes false. For example, a payload shorter than its 85
                    // fixed bytes plus the two nested payloads throws IndexOutOfRangeException.
                    // Fields assigned before the failing read keep their new values; nothing is
                    // rolled back.
                    bRtn = false;
                }
            }
            else
            {
                bRtn = false;
            }

            // true means the bytes were read without an exception and the type matched, not that
            // the values pass IsValid.
            return bRtn;
        }

        /// <summary>
        /// Serializes this <see cref="DmsProtocol_V1.CRFScanCmd"/> into an XML object.
        /// <para>
        /// Member Function: ToXml <br/>
        /// </para>
        /// <para>
        ///	Access: Public <br/>
        ///	Virtual: Yes <br/>
        /// </para>
        /// </summary>
        /// <param name = "rootNode"> Root Xml node</param>
        /// <param name = "name"> Name of this <see cref="DmsProtocol_V1.IRCommand"/>, used to generate unique xml node</param>
        /// <param name = "index"> the index if this <see cref="DmsProtocol_V1.CRFScanCmd"/> is apart of an array</param>
        /// <returns><c>true</c>, if successfully, <c>false</c> otherwise.</returns>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool bRtn = true;

            try
            {
                //Create Current XML Node
                XElement RFScanCmdNode = new XElement((name == "" ? "RFScanCmd" : name + "_RFScanCmd"));
                // The element is named RFScanCmd, or name + "_RFScanCmd" when a name is given; for
                // example, name "Scan" gives Scan_RFScanCmd. XmlArrayIndex records the index
                // argument, which FromXml parses and then discards.
                RFScanCmdNode.SetAttributeValue("XmlArrayIndex", index);
                // Every scalar and each signal byte becomes an attribute on this one element:
                // SuccessStatus, Enable, Message, then SignalStrength_0 through SignalStrength_82.
                // FromXml switches on these exact names, so renaming one here requires the same
                // change there.
                RFScanCmdNode.SetAttributeValue("SuccessStatus", _RFScanCmd.SuccessStatus);
                RFScanCmdNode.SetAttributeValue("Enable", _RFScanCmd.Enable);
                RFScanCmdNode.SetAttributeValue("Message", _RFScanCmd.Message);
                RFScanCmdNode.SetAttributeValue("SignalStrength_0", _RFScanCmd.SignalStrength[0]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_1", _RFScanCmd.SignalStrength[1]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_2", _RFScanCmd.SignalStrength[2]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_3", _RFScanCmd.SignalStrength[3]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_4", _RFScanCmd.SignalStrength[4]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_5", _RFScanCmd.SignalStrength[5]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_6", _RFScanCmd.SignalStrength[6]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_7", _RFScanCmd.SignalStrength[7]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_8", _RFScanCmd.SignalStrength[8]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_9", _RFScanCmd.SignalStrength[9]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_10", _RFScanCmd.SignalStrength[10]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_11", _RFScanCmd.SignalStrength[11]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_12", _RFScanCmd.SignalStrength[12]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_13", _RFScanCmd.SignalStrength[13]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_14", _RFScanCmd.SignalStrength[14]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_15", _RFScanCmd.SignalStrength[15]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_16", _RFScanCmd.SignalStrength[16]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_17", _RFScanCmd.SignalStrength[17]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_18", _RFScanCmd.SignalStrength[18]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_19", _RFScanCmd.SignalStrength[19]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_20", _RFScanCmd.SignalStrength[20]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_21", _RFScanCmd.SignalStrength[21]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_22", _RFScanCmd.SignalStrength[22]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_23", _RFScanCmd.SignalStrength[23]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_24", _RFScanCmd.SignalStrength[24]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_25", _RFScanCmd.SignalStrength[25]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_26", _RFScanCmd.SignalStrength[26]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_27", _RFScanCmd.SignalStrength[27]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_28", _RFScanCmd.SignalStrength[28]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_29", _RFScanCmd.SignalStrength[29]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_30", _RFScanCmd.SignalStrength[30]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_31", _RFScanCmd.SignalStrength[31]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_32", _RFScanCmd.SignalStrength[32]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_33", _RFScanCmd.SignalStrength[33]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_34", _RFScanCmd.SignalStrength[34]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_35", _RFScanCmd.SignalStrength[35]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_36", _RFScanCmd.SignalStrength[36]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_37", _RFScanCmd.SignalStrength[37]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_38", _RFScanCmd.SignalStrength[38]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_39", _RFScanCmd.SignalStrength[39]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_40", _RFScanCmd.SignalStrength[40]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_41", _RFScanCmd.SignalStrength[41]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_42", _RFScanCmd.SignalStrength[42]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_43", _RFScanCmd.SignalStrength[43]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_44", _RFScanCmd.SignalStrength[44]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_45", _RFScanCmd.SignalStrength[45]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_46", _RFScanCmd.SignalStrength[46]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_47", _RFScanCmd.SignalStrength[47]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_48", _RFScanCmd.SignalStrength[48]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_49", _RFScanCmd.SignalStrength[49]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_50", _RFScanCmd.SignalStrength[50]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_51", _RFScanCmd.SignalStrength[51]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_52", _RFScanCmd.SignalStrength[52]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_53", _RFScanCmd.SignalStrength[53]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_54", _RFScanCmd.SignalStrength[54]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_55", _RFScanCmd.SignalStrength[55]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_56", _RFScanCmd.SignalStrength[56]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_57", _RFScanCmd.SignalStrength[57]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_58", _RFScanCmd.SignalStrength[58]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_59", _RFScanCmd.SignalStrength[59]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_60", _RFScanCmd.SignalStrength[60]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_61", _RFScanCmd.SignalStrength[61]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_62", _RFScanCmd.SignalStrength[62]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_63", _RFScanCmd.SignalStrength[63]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_64", _RFScanCmd.SignalStrength[64]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_65", _RFScanCmd.SignalStrength[65]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_66", _RFScanCmd.SignalStrength[66]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_67", _RFScanCmd.SignalStrength[67]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_68", _RFScanCmd.SignalStrength[68]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_69", _RFScanCmd.SignalStrength[69]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_70", _RFScanCmd.SignalStrength[70]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_71", _RFScanCmd.SignalStrength[71]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_72", _RFScanCmd.SignalStrength[72]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_73", _RFScanCmd.SignalStrength[73]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_74", _RFScanCmd.SignalStrength[74]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_75", _RFScanCmd.SignalStrength[75]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_76", _RFScanCmd.SignalStrength[76]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_77", _RFScanCmd.SignalStrength[77]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_78", _RFScanCmd.SignalStrength[78]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_79", _RFScanCmd.SignalStrength[79]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_80", _RFScanCmd.SignalStrength[80]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_81", _RFScanCmd.SignalStrength[81]);
                RFScanCmdNode.SetAttributeValue("SignalStrength_82", _RFScanCmd.SignalStrength[82]);
                
                //Save out unknown attributes
                foreach (XAttribute xa in _UnknownAttributes)
                {
                    // Attributes that FromXml did not recognise are written back after the known
                    // ones. SetAttributeValue replaces any attribute of the same name rather than
                    // adding a duplicate.
                    RFScanCmdNode.SetAttributeValue(xa.Name, xa.Value);
                }
                
                // The location is written as a child element, with "LocationID" as its name
                // argument and index 0.
                bRtn = LocationID.ToXml(ref RFScanCmdNode, "LocationID", 0);
                // If the location fails to serialize, false is returned before the element is
                // added, so rootNode is left unchanged.
                if (!bRtn)
                {
                    return bRtn;
                }
                

                //Save out unknown nodes
                foreach (XElement xe in _UnknownNodes)
                {
                    // Preserved unknown child elements are appended after the location element, so
                    // a round trip keeps them but places them after it. The finished element is
                    // attached to rootNode only after this loop.
                    RFScanCmdNode.Add(xe);
                }

                //Add Node
                rootNode.Add(RFScanCmdNode);
            }
            catch
            {
                // Any exception while building yields false. rootNode has not been changed at that
                // point, because adding to it is the last step.
                bRtn = false;
            }

            return bRtn;
        }

        /// <summary>
        /// Deserialize an XML element into this <see cref="DmsProtocol_V1.CRFScanCmd"/>
        /// <para>
        /// Member Function: FromXml <br/>
        /// </para>
        /// <para>
        ///	Access: Public <br/>
        ///	Virtual: Yes <br/>
        /// </para>
        /// </summary>
        /// <param name="rootNode">Root XML node</param>
        /// <param name = "name"> Name of this <see cref="DmsProtocol_V1.IRCommand"/>, used to generate unique xml node</param>
        /// <param name="isCopy">if set to <c>true</c> [is copy].</param>
        /// <param name="sendNotifications">if set to <c>false</c> [send notifications].</param>
        /// <returns><c>true</c>, if successfully, <c>false</c> otherwise.</returns>
        public virtual bool FromXml(XElement rootNode, string name = "",
            bool isCopy = false,
            bool sendNotifications = true)
        {
            // Extras from any previous parse are discarded first, so a later ToXml re-emits only
            // what this element carried.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            
            bool bRtn = true;
            // With sendNotifications false, the setters below raise no per-property events. The
            // flag is turned back on at the end and one combined event is raised instead.
            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            //Get Attributes 
            string id;
            // Attributes are matched by local name. A recognised name overwrites the matching
            // field, and a field whose attribute is absent keeps its current value rather than
            // being reset. To get exactly the XML's values, parse into a fresh or defaulted
            // object.
            foreach (XAttribute xa in rootNode.Attributes())
            {
                id = xa.Name.LocalName;
                switch (id)
                {
                    case "SuccessStatus":
                        // Convert.ToBoolean accepts True or False in any letter case and throws
                        // FormatException for other text. There is no catch in this method, so
                        // such an exception reaches the caller.
                        SuccessStatus = Convert.ToBoolean(xa.Value);
                        break;			
                    case "Enable":
                        // Convert.ToByte throws for text that is not a number from 0 to 255: "300"
                        // gives OverflowException and "on" gives FormatException. A valid number
                        // above 2 is clamped to 2 by the setter.
                        Enable = Convert.ToByte(xa.Value);
                        break;			
                    case "Message":
                        // A message over 256 characters is ignored by the setter, and the previous
                        // text stays.
                        Message = Convert.ToString(xa.Value);
                        break;			
                    case "SignalStrength_0":
                        // Signal attributes are written straight into the array at their fixed
                        // index, outside the range check, so SignalStrength_4="100" is stored as
                        // 100. Because each attribute names its own index, their order in the
                        // element does not matter.
                        SignalStrength[0] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_1":
                        SignalStrength[1] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_2":
                        SignalStrength[2] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_3":
                        SignalStrength[3] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_4":
                        SignalStrength[4] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_5":
                        SignalStrength[5] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_6":
                        SignalStrength[6] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_7":
                        SignalStrength[7] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_8":
                        SignalStrength[8] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_9":
                        SignalStrength[9] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_10":
                        SignalStrength[10] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_11":
                        SignalStrength[11] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_12":
                        SignalStrength[12] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_13":
                        SignalStrength[13] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_14":
                        SignalStrength[14] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_15":
                        SignalStrength[15] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_16":
                        SignalStrength[16] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_17":
                        SignalStrength[17] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_18":
                        SignalStrength[18] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_19":
                        SignalStrength[19] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_20":
                        SignalStrength[20] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_21":
                        SignalStrength[21] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_22":
                        SignalStrength[22] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_23":
                        SignalStrength[23] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_24":
                        SignalStrength[24] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_25":
                        SignalStrength[25] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_26":
                        SignalStrength[26] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_27":
                        SignalStrength[27] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_28":
                        SignalStrength[28] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_29":
                        SignalStrength[29] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_30":
                        SignalStrength[30] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_31":
                        SignalStrength[31] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_32":
                        SignalStrength[32] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_33":
                        SignalStrength[33] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_34":
                        SignalStrength[34] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_35":
                        SignalStrength[35] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_36":
                        SignalStrength[36] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_37":
                        SignalStrength[37] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_38":
                        SignalStrength[38] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_39":
                        SignalStrength[39] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_40":
                        SignalStrength[40] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_41":
                        SignalStrength[41] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_42":
                        SignalStrength[42] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_43":
                        SignalStrength[43] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_44":
                        SignalStrength[44] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_45":
                        SignalStrength[45] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_46":
                        SignalStrength[46] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_47":
                        SignalStrength[47] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_48":
                        SignalStrength[48] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_49":
                        SignalStrength[49] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_50":
                        SignalStrength[50] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_51":
                        SignalStrength[51] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_52":
                        SignalStrength[52] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_53":
                        SignalStrength[53] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_54":
                        SignalStrength[54] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_55":
                        SignalStrength[55] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_56":
                        SignalStrength[56] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_57":
                        SignalStrength[57] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_58":
                        SignalStrength[58] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_59":
                        SignalStrength[59] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_60":
                        SignalStrength[60] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_61":
                        SignalStrength[61] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_62":
                        SignalStrength[62] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_63":
                        SignalStrength[63] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_64":
                        SignalStrength[64] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_65":
                        SignalStrength[65] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_66":
                        SignalStrength[66] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_67":
                        SignalStrength[67] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_68":
                        SignalStrength[68] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_69":
                        SignalStrength[69] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_70":
                        SignalStrength[70] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_71":
                        SignalStrength[71] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_72":
                        SignalStrength[72] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_73":
                        SignalStrength[73] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_74":
                        SignalStrength[74] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_75":
                        SignalStrength[75] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_76":
                        SignalStrength[76] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_77":
                        SignalStrength[77] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_78":
                        SignalStrength[78] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_79":
                        SignalStrength[79] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_80":
                        SignalStrength[80] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_81":
                        SignalStrength[81] = Convert.ToByte(xa.Value);
                        break;			
                    case "SignalStrength_82":
                        SignalStrength[82] = Convert.ToByte(xa.Value);
                        break;			
                    case "XmlArrayIndex":
                        //Do nothing
                        Convert.ToUInt32(xa.Value);
                        break;
                    default:
                        // Unrecognised attributes are kept so ToXml can write them back.
                        _UnknownAttributes.Add(xa);
                        break;
                }
            }

            //Get Child Nodes
            foreach (XElement xe in rootNode.Nodes())
            {
                // Child elements are matched by local name. Both LocationID and
                // LocationID_LocationID go to the location parser.
                id = xe.Name.LocalName;
                switch (id)
                {
                    case "LocationID":
                    case "LocationID_LocationID":
                        // Parsed into the existing location object. On failure the method returns
                        // false at once, and attributes already applied above stay applied.
                        bRtn = LocationID.FromXml(xe);   
                        if (!bRtn)
                        {
                            return bRtn;
                        }

                        break;        
                    default:
                        // Other child elements are saved so ToXml can append them again.
                        _UnknownNodes.Add(xe);
                        break;
                }
            }

            // Reached only when events were suppressed for this parse.
            if (!sendNotifications)
            {
                _SendNotification = true;
                // A single PropertyChanged named "RFScanCmd", which is not a property name, tells
                // listeners that any part of the object may have changed during the silent parse.
                OnPropertyChanged("RFScanCmd");
            }
            return bRtn;
        }

        /////////////////////////// Validation Functions ///////////////////////

        /// <summary>
        /// Checks if its valid.
        /// <para>
        /// Member Function: IsValidSuccessStatus <br/>
        /// </para>
        /// <para>
        ///	Access: Protected <br/>
        ///	Virtual: No <br/>
        /// </para>
        /// </summary>
        /// <param name='successstatus'>Value to check</param>
        /// <returns> true if valid; else; false</returns>
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            // Both bool values are valid, so the SuccessStatus setter never rejects a change.
            return true;
        }

        /// <summary>
        /// Checks if its valid.
        /// <para>
        /// Member Function: IsValidEnable <br/>
        /// </para>
        /// <para>
        ///	Access: Protected <br/>
        ///	Virtual: No <br/>
        /// </para>
        /// </summary>
        /// <param name='enable'>Value to check</param>
        /// <returns> true if valid; else; false</returns>
        protected bool IsValidEnable(byte enable)
        {
            bool bRtn = true;
            // Accepts 0, 1 and 2; for example, 3 is rejected. The Enable setter clamps before
            // calling this, while IsValid calls it on the stored value.
            if(enable < 0 || enable > 2)
            {
                bRtn = false;
            }
            else if(((enable - 0) % 1) != 0)
            {
                //Check Enumerations
                if(enable != (byte)EBooleanToggle.Toggle)
                {
                    bRtn = false;
                }
            }
             
            return bRtn; 
        }

        /// <summary>
        /// Checks if its valid.
        /// <para>
        /// Member Function: IsValidMessage <br/>
        /// </para>
        /// <para>
        ///	Access: Protected <br/>
        ///	Virtual: No <br/>
        /// </para>
        /// </summary>
        /// <param name='message'>Value to check</param>
        /// <returns> true if valid; else; false</returns>
        protected bool IsValidMessage(string message)
        {
            bool bRtn = true;
            // null fails, and so does any string longer than 256 characters. The empty string and
            // a 256-character string both pass. Length counts UTF-16 characters, not encoded
            // bytes.
            if(message == null || message.Length < 0 || message.Length > 256)
            {
                bRtn = false;
            }
             
            return bRtn; 
        }

        /// <summary>
        /// Checks if its valid.
        /// <para>
        /// Member Function: IsValidSignalStrength <br/>
        /// </para>
        /// <para>
        ///	Access: Protected <br/>
        ///	Virtual: No <br/>
        /// </para>
        /// </summary>
        /// <param name='signalstrength'>Value to check</param>
        /// <returns> true if valid; else; false</returns>
        protected bool IsValidSignalStrength(byte signalstrength)
        {
            bool bRtn = true;
            // Accepts 128 through 255: 127 fails, while 128 and 255 pass. The SignalStrength
            // setter, SetSignalStrength and IsValid call it; direct element writes elsewhere in
            // this class do not.
            if(signalstrength < 128 || signalstrength > 255)
            {
                bRtn = false;
            }
            else if(((signalstrength - 128) % 1) != 0)
            {
                //Check Enumerations
                if(signalstrength != 255)
                {
                    bRtn = false;
                }
            }
             
            return bRtn; 
        }



        /// <summary>
        /// Equality comparison operator with LocationID
        /// <para>
        /// Member Function: LocationIDEquals <br/>
        /// </para>
        /// <para>
        ///	Access: Public <br/>
        ///	Virtual: No <br/>
        /// </para>
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            // Delegates to CLocationID.Equals on the stored location, the same comparison Equals
            // uses for its last term.
            return this._LocationID.Equals(other);
        }
        #endregion Methods

        #region Events

        /// <summary>
        /// <para>
        ///	<b>Event:</b> event <br/>
        ///	Type: PropertyChangedEventHandler
        /// </para>
        /// <para>
        ///	Description: Property Changed Event Handler
        /// </para>
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by all the property set methods to alert observers
        /// that the individual property has changed
        /// <para>
        /// Member Function: OnPropertyChanged <br/>
        /// </para>
        /// <para>
        ///	Access: Protected <br/>
        ///	Virtual: Yes <br/>
        /// </para>
        /// </summary>
        /// <param name="name">Property name that has been changed</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises only when at least one handler is attached and notifications are on. The name
            // is a property name from a setter, or "RFScanCmd" after a silent FromXml.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion Events

        /// <summary>
        /// Holds all scalar values. Because it is a struct stored in a field, the setters' member
        /// assignments change this field directly rather than a copy.
        /// </summary>
        private SRFScanCmd _RFScanCmd;

        //Objects
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// Child elements FromXml did not recognise, replayed by ToXml. The list is cleared at the
        /// start of each FromXml, not copied by SetValues, and ignored by Equals.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes FromXml did not recognise, with the same lifetime as _UnknownNodes. Only
        /// names outside the known set and XmlArrayIndex end up here.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true. FromXml with sendNotifications false turns it off for the parse and back on
        /// at its end. Both the setters and OnPropertyChanged test it.
        /// </summary>
        protected bool _SendNotification = true;
    }
}
/////////////////// File CRFScanCmd.cs ///////////////////
