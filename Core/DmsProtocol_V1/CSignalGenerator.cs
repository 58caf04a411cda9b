/*
 * Models one signal generator as five settings (frequency, generator type, ID, enable, amplitude)
 * plus a location path, and moves those settings between property setters, a binary payload of
 * type 1020, XML and outgoing commands. Every setter clamps its input to the static limits
 * declared per property, checks it with the matching IsValid helper and then raises
 * PropertyChanged unless _SendNotification is off. The payload and XML loaders write through those
 * same setters, so incoming data is clamped and validated too; with notifications muted they end
 * by raising one combined "SignalGenerator" event. Once ExtInitializer has attached the handler,
 * change events become commands for CommandConsumer, gated by edit mode and AllowSendingCommands.
 * GetValue and SetValue find this object, or pass the call on to a child, by matching ID nodes of
 * the location path from the root.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Data;

namespace DmsProtocol_V1
{
    //These commands are used to set parameters of the the Signal Generator in a Utah Matrix, 
    //including Signal Generator type and frequency.
    [RmrTypeMap(typeof(CSignalGenerator))]
    [DisplayName("SignalGenerator")]
    public class CSignalGenerator : CBaseObject, IRRoomRObj, INotifyPropertyChanged, IDisposable, IRBaseObj, IChannel
    {
        // The names of the properties, as PropertyChanged gives them.
        public const string EnablePropertyName = "Enable";
        public const string FrequencyPropertyName = "Frequency";
        public const string SignalGeneratorTypePropertyName = "SignalGeneratorType";
        public const string AmplitudePropertyName = "Amplitude";

        /// <summary>
        /// Clamps to 20..20000, then keeps the value only if it is a whole multiple of 0.01 or the
        /// maximum. Example: 25000 becomes 20000 and is stored; 1000.005 is in range, but 1000005 %
        /// 10 = 5, so it is rejected and the old frequency stays.
        /// </summary>
        [DisplayName("Frequency")]
        public decimal Frequency
        {
            get { return _SignalGenerator.Frequency; }
            set
            {
                if (Frequency != value)
                {
                    decimal finalValue = value;
                    if (finalValue > Frequency_Max)
                    {
                        finalValue = Frequency_Max;
                    }
                    if (finalValue < Frequency_Min)
                    {
                        finalValue = Frequency_Min;
                    }
                    if (IsValidFrequency(finalValue))
                    {
                        _SignalGenerator.Frequency = finalValue;
                    }
                }

                // Raised whenever notifications are on, even when the value was equal, rejected or
                // unchanged, so listeners may see events that carry no change.
                if (_SendNotification)
                {
                    OnPropertyChanged("Frequency");
                }
            }
        }
        

        /// <summary>
        /// Values outside 1..5 are clamped, e.g. 0 becomes 1 and 9 becomes 5; every clamped value
        /// then passes IsValidSignalGeneratorType, so an out-of-range request still changes the
        /// stored type.
        /// </summary>
        [DisplayName("SignalGeneratorType"),
        DisplayType(typeof(ESignalGeneratorType))]
        public byte SignalGeneratorType
        {
            get { return _SignalGenerator.SignalGeneratorType; }
            set
            {
                if (SignalGeneratorType != value)
                {
                    byte finalValue = value;
                    if (finalValue > SignalGeneratorType_Max)
                    {
                        finalValue = SignalGeneratorType_Max;
                    }
                    if (finalValue < SignalGeneratorType_Min)
                    {
                        finalValue = SignalGeneratorType_Min;
                    }
                    if (IsValidSignalGeneratorType(finalValue))
                    {
                        _SignalGenerator.SignalGeneratorType = finalValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SignalGeneratorType");
                }
            }
        }

        
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public new uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// The limits cover the whole uint range and the step is 1, so clamping and validation
        /// never alter or reject a value, and any different ID is stored. ObjectIndex reads and
        /// writes through here, and SetLocationNodes copies the current ID into this object's path
        /// node.
        /// </summary>
        public override uint ID
        {
            get { return _SignalGenerator.ID; }
            set
            {
                if (ID != value)
                {
                    uint finalValue = value;
                    if (finalValue > ID_Max)
                    {
                        finalValue = ID_Max;
                    }
                    if (finalValue < ID_Min)
                    {
                        finalValue = ID_Min;
                    }
                    if (IsValidID(finalValue))
                    {
                        _SignalGenerator.ID = finalValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        

        /// <summary>
        /// Clamped to 0..2, e.g. 7 becomes 2; all three values in that range pass IsValidEnable.
        /// </summary>
        [DisplayName("Enable"),
        DisplayType(typeof(EBoolean)),
        CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public byte Enable
        {
            get { return _SignalGenerator.Enable; }
            set
            {
                if (Enable != value)
                {
                    byte finalValue = value;
                    if (finalValue > Enable_Max)
                    {
                        finalValue = Enable_Max;
                    }
                    if (finalValue < Enable_Min)
                    {
                        finalValue = Enable_Min;
                    }
                    if (IsValidEnable(finalValue))
                    {
                        _SignalGenerator.Enable = finalValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("Enable");
                }
            }
        }
        

        /// <summary>
        /// Clamped to -60..20, e.g. -75 becomes -60. IsValidAmplitude checks the step on the
        /// integer part only, so fractional values such as -12.5 are stored as given.
        /// </summary>
        [DisplayName("Amplitude")]
        public decimal Amplitude
        {
            get { return _SignalGenerator.Amplitude; }
            set
            {
                if (Amplitude != value)
                {
                    decimal finalValue = value;
                    if (finalValue > Amplitude_Max)
                    {
                        finalValue = Amplitude_Max;
                    }
                    if (finalValue < Amplitude_Min)
                    {
                        finalValue = Amplitude_Min;
                    }
                    if (IsValidAmplitude(finalValue))
                    {
                        _SignalGenerator.Amplitude = finalValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("Amplitude");
                }
            }
        }
        

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public override CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Starts empty rather than null so ToXml and SetValues can iterate it without a check; the
        /// setter below keeps it non-null.
        /// </summary>
        private CFVDimension[] _FVDimensions = new CFVDimension[0];

        /// <summary>Where the signal generator stands on the flow view.</summary>
        public CFVDimension[] FVDimensions
        {
            get { return _FVDimensions; }
            set
            {
                _FVDimensions = value ?? new CFVDimension[0];
                OnPropertyChanged("FVDimensions");
            }
        }

        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The path of ID nodes that addresses this object; SetLocationNodes builds it and
        /// GetLocalObject matches against it. The setter stores the reference it is given, with no
        /// copy and no event.
        /// </summary>
        public override CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        

        //*********************************
        //Methods for Frequency
        //*********************************
        public static decimal FrequencyMax { get { return Frequency_Max; } }
        /// <summary>
        /// These limits, together with the increment below, are what the Frequency setter and
        /// IsValidFrequency enforce.
        /// </summary>
        public static decimal Frequency_Max { get { return 20000.000m; } }
        public static decimal FrequencyMin { get { return Frequency_Min; } }
        public static decimal Frequency_Min { get { return 20.000m; } }
        public static decimal Frequency_Default { get { return 1000.000m; } }
        public static decimal FrequencyIncrement { get { return Frequency_Increment; } }
        public static decimal Frequency_Increment { get { return 0.010m; } }
        public static byte Frequency_Precision { get { return 2; } }
        public static bool Frequency_ReadOnly { get { return false; } }
        public static uint Frequency_ArrayCount { get { return 0; } }
        public static string Frequency_Description { get { return "Frequency will set the frequency level."; } }
        public static uint FrequencyPropertyID { get { return Frequency_PropertyID; } }
        /// <summary>
        /// 29 is the key GetValue, SetValue and the command handler use for frequency.
        /// </summary>
        public static uint Frequency_PropertyID {get {return 29;}}


        //*********************************
        //Methods for SignalGeneratorType
        //*********************************
        public static byte SignalGeneratorType_Max { get { return 5; } }
        public static byte SignalGeneratorType_Min { get { return 1; } }
        public static byte SignalGeneratorType_Default { get { return 1; } }
        public static byte SignalGeneratorType_Increment { get { return 1; } }
        public static byte SignalGeneratorType_Precision { get { return 1; } }
        public static bool SignalGeneratorType_ReadOnly { get { return false; } }
        public static uint SignalGeneratorType_ArrayCount { get { return 0; } }
        public static string SignalGeneratorType_Description { get { return "SignalGeneratorType will set the type of signal to generate. 1 = tone, 2 = white noise, 3 = pink noise, 4 = Swept Sine."; } }
        public static uint SignalGeneratorTypePropertyID { get { return SignalGeneratorType_PropertyID; } }
        public static uint SignalGeneratorType_PropertyID {get {return 80;}}


        //*********************************
        //Methods for ID
        //*********************************
        public static uint ID_Max { get { return uint.MaxValue; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        /// <summary>
        /// 154 addresses ID in GetValue and SetValue; the command handler sends nothing for ID
        /// changes.
        /// </summary>
        public static uint ID_PropertyID {get {return 154;}}


        //*********************************
        //Methods for Enable
        //*********************************
        public static byte Enable_Max { get { return 2; } }
        public static byte Enable_Min { get { return 0; } }
        public static byte Enable_Default { get { return 0; } }
        public static byte Enable_Increment { get { return 1; } }
        public static byte Enable_Precision { get { return 1; } }
        public static bool Enable_ReadOnly { get { return false; } }
        public static uint Enable_ArrayCount { get { return 0; } }
        public static string Enable_Description { get { return "Enable will state whether or not to Enable the item."; } }
        public static uint EnablePropertyID { get { return Enable_PropertyID; } }
        public static uint Enable_PropertyID {get {return 178;}}


        //*********************************
        //Methods for Amplitude
        //*********************************
        public static decimal AmplitudeMax { get { return Amplitude_Max; } }
        public static decimal Amplitude_Max { get { return 20.000m; } }
        public static decimal AmplitudeMin { get { return Amplitude_Min; } }
        public static decimal Amplitude_Min { get { return -60.000m; } }
        public static decimal Amplitude_Default { get { return 0.000m; } }
        public static decimal AmplitudeIncrement { get { return Amplitude_Increment; } }
        public static decimal Amplitude_Increment { get { return 1.000m; } }
        public static byte Amplitude_Precision { get { return 2; } }
        public static bool Amplitude_ReadOnly { get { return false; } }
        public static uint Amplitude_ArrayCount { get { return 0; } }
        public static string Amplitude_Description { get { return ""; } }
        public static uint AmplitudePropertyID { get { return Amplitude_PropertyID; } }
        /// <summary>
        /// 66129 is the key GetValue, SetValue and the command handler use for amplitude.
        /// </summary>
        public static uint Amplitude_PropertyID {get {return 66129;}}


        #region --- Variables ---

        /// <summary>
        /// Backing store for the five settings; GetPayloadData sizes the fixed part of its buffer
        /// with sizeof of this struct, declared with Pack = 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SSignalGenerator
        {
            public decimal Frequency;
            public byte SignalGeneratorType;
            public uint ID;
            public byte Enable;
            public decimal Amplitude;
        }

        /// <summary>
        /// Equals, IsValid, ToXml and GetPayloadData read this struct directly rather than through
        /// the getters.
        /// </summary>
        private SSignalGenerator _SignalGenerator = new SSignalGenerator();
        /// <summary>
        /// Each object starts with its own CLocationID instance; SetValues replaces it with a copy
        /// of the source's.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();


        #endregion

        #region --- Constructors/Destructor ---

        /// <summary>
        /// Sets every setting to its default through the setters. ExtInitializer is not called
        /// here, so an object built this way sends no commands until it is called.
        /// </summary>
        public CSignalGenerator()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// The values are copied before the command handler is attached, so the copying itself
        /// sends no commands.
        /// </summary>
        public CSignalGenerator(CSignalGenerator signalgenerator) : this()
        {
            SetValues(signalgenerator);
            ExtInitializer();
        }

        /// <summary>
        /// Passes false for isCopy, so ID and LocationID come from the payload; per-field events
        /// fire, but no handler is attached yet.
        /// </summary>
        public CSignalGenerator(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload, false);
            ExtInitializer();
        }

        /// <summary>
        /// Parses a packet from the start of data (idx begins at 0) and loads it like the payload
        /// constructor; a payload whose type is not 1020 leaves the defaults in place.
        /// </summary>
        public unsafe CSignalGenerator(byte[] data) : this()
        {
            uint idx = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref idx);
            SetPayloadData(payload);
            ExtInitializer();
        }

        ~CSignalGenerator()
        {
            
        }

        #endregion

        #region --- Methods ---

        /// <summary>
        /// Each setter raises its own PropertyChanged when notifications are on; the location is
        /// reset in place rather than replaced, and Name and FVDimensions keep their values.
        /// </summary>
        public override void SetDefaultValues()
        {
            Frequency = Frequency_Default;
            SignalGeneratorType = SignalGeneratorType_Default;
            ID = ID_Default;
            Enable = Enable_Default;
            Amplitude = Amplitude_Default;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Settings go through the setters, so each raises its own event and may send a command.
        /// The location and every dimension are duplicated, so the two objects share no location or
        /// dimension instances. The source must not be null.
        /// </summary>
        public void SetValues(CSignalGenerator signalgenerator)
        {
            Frequency = signalgenerator.Frequency;
            SignalGeneratorType = signalgenerator.SignalGeneratorType;
            ID = signalgenerator.ID;
            Enable = signalgenerator.Enable;
            Amplitude = signalgenerator.Amplitude;
            LocationID = new CLocationID(signalgenerator.LocationID);
            Name = signalgenerator.Name;
            FVDimensions = signalgenerator.FVDimensions.Select(d => new CFVDimension(d)).ToArray();
        }

        /// <summary>
        /// Compares the five raw settings and the location; Name and FVDimensions play no part, and
        /// null or any other type is unequal.
        /// </summary>
        public override bool Equals(Object other)
        {
            if (other is CSignalGenerator)
            {
                if (_SignalGenerator.Frequency == ((CSignalGenerator)other)._SignalGenerator.Frequency
                    && _SignalGenerator.SignalGeneratorType == ((CSignalGenerator)other)._SignalGenerator.SignalGeneratorType
                    && _SignalGenerator.ID == ((CSignalGenerator)other)._SignalGenerator.ID
                    && _SignalGenerator.Enable == ((CSignalGenerator)other)._SignalGenerator.Enable
                    && _SignalGenerator.Amplitude == ((CSignalGenerator)other)._SignalGenerator.Amplitude
                    && _LocationID.Equals(((CSignalGenerator)other)._LocationID))
                {
                    return (true);
                }
            }

            return (false);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// True as soon as any one of the five settings passes its check; false only when all five
        /// fail.
        /// </summary>
        public override bool IsValid()
        {
            if (IsValidFrequency(_SignalGenerator.Frequency)
            || IsValidSignalGeneratorType(_SignalGenerator.SignalGeneratorType)
            || IsValidID(_SignalGenerator.ID)
            || IsValidEnable(_SignalGenerator.Enable)
            || IsValidAmplitude(_SignalGenerator.Amplitude))
            {
                return (true);
            }

            return (false);
        }

        /// <summary>
        /// Builds a type-1020 payload: the fixed settings first, then the location's own serialized
        /// payload appended. Returns false if anything throws, in which case payload.Payload may be
        /// unset or only partly written.
        /// </summary>
        public virtual unsafe bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;

            // 1020 is the type SetPayloadData requires before it accepts a payload.
            C1Packet.InitPayload(out payload, 1020, 10);
            try
            {
                C1Packet.SPayload locationidpayload;
                _LocationID.GetPayloadData(out locationidpayload);

                uint idx = 0;
                // The buffer is the struct's size plus the location payload length; the writes
                // below fill it at fixed offsets.
                uint size = (uint)(sizeof(SSignalGenerator) + locationidpayload.Header.PayloadLength);
                payload.Payload = new byte[size];

                // Frequency goes out as a 4-byte float at offset 0, but idx advances by
                // sizeof(decimal), 16, so bytes 4..15 stay zero. Then come the type at 16, the ID
                // at 17..20, Enable at 21 and amplitude's float at the start of its 16-byte slot
                // from 22 to 37. The float conversion can change the lowest digits of a decimal.
                BitConverter.GetBytes((float)_SignalGenerator.Frequency).CopyTo(payload.Payload, idx);
                idx += sizeof(decimal);
                payload.Payload[idx++] = _SignalGenerator.SignalGeneratorType;
                BitConverter.GetBytes(_SignalGenerator.ID).CopyTo(payload.Payload, idx);
                idx += sizeof(uint);
                payload.Payload[idx++] = _SignalGenerator.Enable;
                BitConverter.GetBytes((float)_SignalGenerator.Amplitude).CopyTo(payload.Payload, idx);
                idx += sizeof(decimal);

                // The location goes in as PayloadToByteArray produces it, which is the form
                // SetPayloadData reads back with ByteArrayToPayload.
                C1Packet.PayloadToByteArray(locationidpayload).CopyTo(payload.Payload, idx);
                idx += locationidpayload.Header.PayloadLength;

                // Runs after the body is complete so the header length matches the filled buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                ret = false;
            }

            return (ret);
        }

        /// <summary>
        /// Reads a type-1020 payload at the same offsets GetPayloadData writes; any other type
        /// returns false with nothing changed. Values pass through the setters, so they are clamped
        /// and validated like any other assignment.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;

            if (payload.Header.PayloadType == 1020)
            {
                try
                {
                    // With sendNotifications false, per-field events are muted and replaced at the
                    // end by one "SignalGenerator" event, which the command handler answers by
                    // sending all four settings.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    uint idx = 0;
                    Frequency = (decimal)BitConverter.ToSingle(payload.Payload,(int)idx);
                    idx += sizeof(decimal);
                    SignalGeneratorType = payload.Payload[idx++];
                    // A copy keeps this object's own ID and LocationID; idx still moves past the
                    // ID field so the later fields line up.
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)idx);
                    }
                    idx += sizeof(uint);
                     Enable = payload.Payload[idx++];
                    Amplitude = (decimal)BitConverter.ToSingle(payload.Payload,(int)idx);
                    idx += sizeof(decimal);

                    // The location payload is parsed even for a copy, but it is applied only when
                    // isCopy is false.
                    C1Packet.SPayload locationidpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
                    if (isCopy == false)
                    {
                        LocationID.SetPayloadData(locationidpayload, isCopy, sendNotifications);
                    }

                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("SignalGenerator");
                    }
                }
                catch
                {
                    // On failure notifications come back on but no combined event is raised, and
                    // the fields read before the error keep their new values.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                    }
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }

            return (ret);
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this object's path from the parent's nodes plus one node for itself carrying its
        /// current ID and type 1020; e.g. a parent path of 2 nodes gives 3, with this one last. The
        /// node takes the ID at call time, so ID must be set first. TotalSize is then taken from
        /// the serialized location length. With addNode false nothing changes.
        /// </summary>
        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 1020;
                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; ++i)
                {
                    newnodes[i] = nodes[i];
                }
                newnodes[newnodes.Length - 1] = node;
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newnodes;

                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;

            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Treats this object's path as a prefix of the requested one, node by node. Example: with
        /// its own path [A,B], a request for [A,B] returns this, [A,B,C] goes to
        /// GetLocalObjectFromChild (null here), and [A] or [A,X] returns null. An own path with no
        /// nodes matches every request.
        /// </summary>
        public override object GetLocalObject(CLocationID locationid)
        {
            object obj = null;

            CLocationID mylocationid = LocationID;
            if (mylocationid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool foundMatch = true;
                for (ushort i = 0; i < mylocationid.IDNode.Length; ++i)
                {
                    if (mylocationid.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        foundMatch = false;
                        break;
                    }
                }

                if (foundMatch)
                {
                    if (locationid.IDNode.Length > mylocationid.IDNode.Length)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        obj = this;
                    }
                }
            }

            return (obj);
        }

        /// <summary>
        /// Uses the same prefix match; on an exact match only a CSignalGenerator is accepted, and
        /// all its values, ID, location and Name included, are copied in through SetValues.
        /// </summary>
        public override bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool success = false;

            CLocationID mylocationid = LocationID;
            if (mylocationid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool foundMatch = true;
                for (ushort i = 0; i < mylocationid.IDNode.Length; ++i)
                {
                    if (mylocationid.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        foundMatch = false;
                        break;
                    }
                }

                if (foundMatch)
                {
                    if (locationid.IDNode.Length > mylocationid.IDNode.Length)
                    {
                        success = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CSignalGenerator)
                        {
                            SetValues((CSignalGenerator)obj);
                            success = true;
                        }
                    }
                }
            }

            return (success);
        }

        /// <param name="locationid">The location id of the signal generator. Just use an empty one if it is 
        /// the root signal generator.</param>
        public override object GetValue(CLocationID locationid, uint propertyid)
        {
            object val = null;

            // If the address names this object, propertyid picks a setting by the IDs declared
            // above and an unknown ID yields null; if it names another object, the call is passed
            // on to that object dynamically.
            object obj = GetLocalObject(locationid);
            if ( obj != null )
            {
                if (obj is CSignalGenerator)
                {
                    switch (propertyid)
                    {
                        case 29: // Frequency
                            val = Frequency; break;

                        case 80: // SignalGeneratorType
                            val = SignalGeneratorType; break;

                        case 154: // ID
                            val = ID; break;

                        case 178: // Enable
                            val = Enable; break;

                        case 66129: // Amplitude
                            val = Amplitude; break;


                        default:
                            break;
                    }
                }
                else
                {
                    val = ((dynamic)obj).GetValue(locationid, propertyid);
                }
            }

            return (val);
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Like GetValue but writes: the value is converted to the property's type and assigned
        /// through its setter. For this object success is true even when propertyid is unknown or
        /// the setter clamps or rejects the value. Convert throws on values it can't convert, e.g.
        /// 300 for a byte property, and nothing here catches it.
        /// </summary>
        public override bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool success = false;

            object obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CSignalGenerator)
                {
                    switch (propertyid)
                    {
                        case 29: // Frequency
                            Frequency = Convert.ToDecimal(value); break;

                        case 80: // SignalGeneratorType
                            SignalGeneratorType = Convert.ToByte(value); break;

                        case 154: // ID
                            ID = Convert.ToUInt32(value); break;

                        case 178: // Enable
                            Enable = Convert.ToByte(value); break;

                        case 66129: // Amplitude
                            Amplitude = Convert.ToDecimal(value); break;


                        default:
                            break;
                    }

                    success = true;
                }
                else
                {
                    success = ((dynamic)obj).SetValue(locationid, propertyid, value);
                }
            }

            return (success);
        }

        /// <summary>
        /// Writes one element, named "SignalGenerator" or name + "_SignalGenerator", with the
        /// settings as attributes and the location and dimensions as children. LINQ to XML writes
        /// the decimals in invariant form, which the en-US parsing in FromXml reads back.
        /// </summary>
        public override bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool ret = true;
            try
            {
                XElement node = new XElement(name == "" ? "SignalGenerator" : name + "_SignalGenerator");
                node.SetAttributeValue("XmlArrayIndex",index);
                node.SetAttributeValue("Frequency", _SignalGenerator.Frequency);
                node.SetAttributeValue("SignalGeneratorType", _SignalGenerator.SignalGeneratorType);
                node.SetAttributeValue("ID", _SignalGenerator.ID);
                node.SetAttributeValue("Enable", _SignalGenerator.Enable);
                node.SetAttributeValue("Amplitude", _SignalGenerator.Amplitude);
                node.SetAttributeValue("Name", Name);

                //Add Unknown attributes back in for expandability
                foreach (XAttribute attrib in _UnknownAttributes)
                {
                    // Attributes that FromXml did not recognize are written back unchanged, so a
                    // round trip keeps them.
                    node.SetAttributeValue(attrib.Name, attrib.Value);
                }

                ret = LocationID.ToXml(ref node, "LocationID");
                // Its place on the flow view, as a custom reference keeps its own.
                for (uint i = 0; ret && i < FVDimensions.Length; i++) { ret = FVDimensions[i].ToXml(ref node, "FVDimensions", i); }
                // When a child fails, the element is never added to rootNode, so the caller's tree
                // stays as it was.
                if (ret == false)
                {
                    return (ret);
                }

                //Add unknown nodes back in for expandability
                foreach (XElement unknownNode in _UnknownNodes)
                {
                    node.Add(unknownNode);
                }

                rootNode.Add(node);//From parent node this is going into
            }
            catch
            {
                ret = false;
            }

            return (ret);
        }

        /// <summary>
        /// Reads the attributes and children of the element it is given; name is not used. Each
        /// attribute is applied through its setter as it comes, so their order doesn't matter.
        /// </summary>
        public override bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;

            //Make sure to clear to be able to catch anything new!
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (sendNotifications == false)
            {
                _SendNotification = false;
            }

            foreach (XAttribute attrib in rootNode.Attributes())
            {
                switch (attrib.Name.LocalName)
                {
                    
                    case "Frequency":
                        // Decimals are parsed with en-US rules, so "1000.5" reads the same
                        // whatever the machine's culture.
                        Frequency = Convert.ToDecimal(attrib.Value,new System.Globalization.CultureInfo("en-US"));
                        break;
                    
                    case "SignalGeneratorType":
                        SignalGeneratorType = Convert.ToByte(attrib.Value);
                        break;
                    
                    case "ID":
                        // A copy keeps its own ID, as in SetPayloadData; unlike there, the
                        // LocationID child below is still read for a copy.
                        if (isCopy == false)
                        {
                            ID = Convert.ToUInt32(attrib.Value);
                        }
                        break;
                    
                    case "Enable":
                        Enable = Convert.ToByte(attrib.Value);
                        break;
                    
                    case "Amplitude":
                        Amplitude = Convert.ToDecimal(attrib.Value,new System.Globalization.CultureInfo("en-US"));
                        break;

                    case "Name":
                        // In a copy the existing Name is kept, as the ID.
                        if (isCopy == false)
                        {
                            Name = attrib.Value;
                        }
                        break;
                    
                    case "XmlArrayIndex":
                        // The index is parsed only to be dropped; a non-numeric value makes
                        // Convert throw, and nothing here catches it.
                        uint throwaway = Convert.ToUInt32(attrib.Value);
                        break;
                        
                    default:
                        // Handle unknown nodes for expandability
                        _UnknownAttributes.Add(attrib);
                        break;
                }
            }

            // Dimensions are collected first and replace FVDimensions only if at least one was
            // found, so an element with none keeps the current ones.
            List<CFVDimension> dimensions = new List<CFVDimension>();
            foreach (XElement node in rootNode.Nodes())
            {
                switch (node.Name.LocalName)
                {
                    case "FVDimensions_FVDimension":
                        dimensions.Add(new CFVDimension());
                        ret = dimensions[dimensions.Count - 1].FromXml(node);
                        // Reading stops at the first dimension that fails, before any collected
                        // dimensions are applied.
                        if (ret == false)
                        {
                            return (ret);
                        }
                        break;
                    //Must use name of the node type so that we can read lists with many of the same type
                    case "LocationID":
                    case "LocationID_LocationID":
                        ret = LocationID.FromXml(node);
                        if (ret == false)
                        {
                            return (ret);
                        }
                        break;

                    default:
                        // Handle unknown nodes for expandability
                        _UnknownNodes.Add(node);
                        break;
                }
            }
            if (dimensions.Count > 0) { FVDimensions = dimensions.ToArray(); }

            // As in SetPayloadData, the muted per-field events are replaced by one combined event.
            if (sendNotifications == false)
            {
                _SendNotification = true;
                OnPropertyChanged("SignalGenerator");
            }

            return (ret);
        }

        /// <summary>
        /// Drops the attributes and nodes kept for round-tripping, both here and in the location.
        /// </summary>
        public override void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the flag directly without raising any event; the location gets the same setting.
        /// </summary>
        public override void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }
        #endregion

        #region *** Helper functions ***

        /// <summary>
        /// Works in thousandths so the step check is on integers: 1234.56 gives 1234560, a multiple
        /// of 10, and passes, while 1234.565 gives 1234565 and fails. Convert.ToInt64 rounds, so
        /// digits past the third decimal are rounded away before the check. The maximum passes even
        /// when off-step.
        /// </summary>
        protected bool IsValidFrequency(decimal frequency)
        {
            bool valid = true;
            if ((Convert.ToInt64(frequency * 1000) < Convert.ToInt64(Frequency_Min * 1000))
                || (Convert.ToInt64(frequency * 1000) > Convert.ToInt64(Frequency_Max * 1000)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(frequency * 1000) % Convert.ToInt64(Frequency_Increment * 1000) != 0)
                && (frequency != Frequency_Max))
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// The step is measured from 1, the minimum; with a step of 1 every value from 1 to 5
        /// passes.
        /// </summary>
        protected bool IsValidSignalGeneratorType(byte signalgeneratortype)
        {
            bool valid = true;
            if ((signalgeneratortype < SignalGeneratorType_Min)
                || (signalgeneratortype > SignalGeneratorType_Max))
            {
                valid = false;
            }
            else if ((((signalgeneratortype - 1) % (SignalGeneratorType_Increment)) != 0)
                && (signalgeneratortype != SignalGeneratorType_Max))
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// Passes for every uint, given the full range and a step of 1.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if ((id < ID_Min)
                || (id > ID_Max))
            {
                valid = false;
            }
            else if (((id % (ID_Increment)) != 0)
                && (id != ID_Max))
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// Passes for 0, 1 and 2.
        /// </summary>
        protected bool IsValidEnable(byte enable)
        {
            bool valid = true;
            if ((enable < Enable_Min)
                || (enable > Enable_Max))
            {
                valid = false;
            }
            else if (((enable % (Enable_Increment)) != 0)
                && (enable != Enable_Max))
            {
                valid = false;
            }

            return (valid);
        }

        /// <summary>
        /// The step check uses the integer part offset by the minimum of -60, so every in-range
        /// value passes, fractions included.
        /// </summary>
        protected bool IsValidAmplitude(decimal amplitude)
        {
            bool valid = true;
            if ((amplitude < Amplitude_Min)
                || (amplitude > Amplitude_Max))
            {
                valid = false;
            }
            else if ((((int)amplitude - -60) % 1) != 0
                && ((int)amplitude != Amplitude_Max))
            {
                valid = false;
            }

            return (valid);
        }

        // apparently interface classes can't declare non public methods or variables :(
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        #endregion --- Helper functions ---

        #region --- Virtual Helper functions ---

        /// <summary>
        /// Here there are no children, so deeper addresses resolve to nothing; a type with children
        /// overrides this and SetLocalObjectToChild.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return (null);
        }

        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return (false);
        }

        #endregion --- Virtual Helper function ---

        #region *** Property handlers ***

        public override event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises only when there is a subscriber and notifications aren't muted; muted events are
        /// not queued or replayed, apart from the single combined event the loaders raise.
        /// </summary>
        protected override void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }


        #endregion

        #region SignalProcessingObject Members

        /// <summary>
        /// Subscribes the object's own command handler; each call adds another subscription, so a
        /// second call would send every command twice.
        /// </summary>
        public void ExtInitializer()
        {
            
            this.PropertyChanged += new PropertyChangedEventHandler(CSignalGenerator_PropertyChanged);
        }

        /// <summary>
        /// Sends commands only when sending is allowed, the edit mode is MacroRecord or Runtime and
        /// a consumer is set. Each command carries the group, the sender's location, the property
        /// ID and a data type: UInt_8 for Enable and type, Decimal for frequency and amplitude.
        /// Changes to ID, Name or FVDimensions send nothing.
        /// </summary>
        void CSignalGenerator_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.AllowSendingCommands)
            {
                // send a new command to the signal processor
                if ((this.EditMode == EEditMode.MacroRecord) || (this.EditMode == EEditMode.Runtime))
                {
                    if (this.CommandConsumer != null)
                    {
                        CSignalGenerator me = sender as CSignalGenerator;
                        if (me != null)
                        {
                            IRCommand command;
                            switch (e.PropertyName)
                            {
                                case "Enable":
                                    command = ExtPacketHelpers.PropertyToIRCommand(
                                    this.GroupID,
                                    this.GroupName,
                                    me.LocationID,
                                    CSignalGenerator.Enable_PropertyID,
                                    Constants.EDataType.UInt_8,
                                    me.Enable);
                                    this.CommandConsumer.SendCommand(command);
                                    break;

                                case "Frequency":
                                    command = ExtPacketHelpers.PropertyToIRCommand(
                                    this.GroupID,
                                    this.GroupName,
                                    me.LocationID,
                                    CSignalGenerator.Frequency_PropertyID,
                                    Constants.EDataType.Decimal,
                                    me.Frequency);
                                    this.CommandConsumer.SendCommand(command);
                                    break;

                                case "SignalGeneratorType":
                                    command = ExtPacketHelpers.PropertyToIRCommand(
                                    this.GroupID,
                                    this.GroupName,
                                    me.LocationID,
                                    CSignalGenerator.SignalGeneratorType_PropertyID,
                                    Constants.EDataType.UInt_8,
                                    me.SignalGeneratorType);
                                    this.CommandConsumer.SendCommand(command);
                                    break;

                                case "Amplitude":
                                    command = ExtPacketHelpers.PropertyToIRCommand(
                                    this.GroupID,
                                    this.GroupName,
                                    me.LocationID,
                                    CSignalGenerator.Amplitude_PropertyID,
                                    Constants.EDataType.Decimal,
                                    me.Amplitude);
                                    this.CommandConsumer.SendCommand(command);
                                    break;

                                // The combined event from a muted load sends all four settings, in
                                // the order Enable, frequency, type, amplitude.
                                case "SignalGenerator":
                                    // Send singla generator Enable state
                                    command = ExtPacketHelpers.PropertyToIRCommand(
                                    this.GroupID,
                                    this.GroupName,
                                    me.LocationID,
                                    CSignalGenerator.Enable_PropertyID,
                                    Constants.EDataType.UInt_8,
                                    me.Enable);
                                    this.CommandConsumer.SendCommand(command);
                                    // Send singla generator frequency
                                    command = ExtPacketHelpers.PropertyToIRCommand(
                                    this.GroupID,
                                    this.GroupName,
                                    me.LocationID,
                                    CSignalGenerator.Frequency_PropertyID,
                                    Constants.EDataType.Decimal,
                                    me.Frequency);
                                    this.CommandConsumer.SendCommand(command);
                                    // Send singla generator type
                                    command = ExtPacketHelpers.PropertyToIRCommand(
                                    this.GroupID,
                                    this.GroupName,
                                    me.LocationID,
                                    CSignalGenerator.SignalGeneratorType_PropertyID,
                                    Constants.EDataType.UInt_8,
                                    me.SignalGeneratorType);
                                    this.CommandConsumer.SendCommand(command);
                                    // Send singla generator amplitude
                                    command = ExtPacketHelpers.PropertyToIRCommand(
                                    this.GroupID,
                                    this.GroupName,
                                    me.LocationID,
                                    CSignalGenerator.Amplitude_PropertyID,
                                    Constants.EDataType.Decimal,
                                    me.Amplitude);
                                    this.CommandConsumer.SendCommand(command);
                                    break;
                            }
                        }
                    }
                }
            }
        }

        public EEditMode EditMode { get; set; }

        public bool CanEditRuntime { get; set; }

        public bool AllowSendingCommands { get; set; }

        public string GroupName { get; set; }

        /// <summary>
        /// GroupID and GroupName are stamped on every command the handler sends.
        /// </summary>
        public uint GroupID { get; set; }

        public ICommandConsumer CommandConsumer { get; set; }

        /// <summary>
        /// The getter ignores GetPayloadData's result, so a failed build still returns whatever
        /// payload was produced. The setter loads with the defaults: not a copy, one event per
        /// field.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload data;
                GetPayloadData(out data);
                return (data);
            }
            set
            {
                SetPayloadData(value);
            }
        }

        public override Constants.EDataType DataType { get { return (Constants.EDataType.SignalGenerator); } }

        public override string ChannelName { get { return (""); } }
        private string _Name = string.Empty;

        /// <summary>The signal generator's name.</summary>
        public string Name
        {
            get { return _Name; }
            // Null becomes empty; PropertyChanged fires even when the name is unchanged, but the
            // command handler sends nothing for it.
            set
            {
                _Name = value ?? string.Empty;
                OnPropertyChanged("Name");
            }
        }

        #endregion

        #region IDisposable Members

        public override void Dispose()
        {
        }

        #endregion
    }
}
