/*
 * Holds one sound-mask object's five numeric settings and its location path, and moves them
 * between property setters, a binary payload tagged with type 1024, and an XML element. Every
 * setter clamps its value to the static Min/Max metadata and then runs the matching IsValid check
 * before storing, so values are range-limited however they arrive. The binary, XML, location-path
 * and property-ID paths all write through those same setters, except where isCopy skips ID and the
 * location. The shared _SendNotification flag lets bulk loads suppress per-property events and
 * raise one "SoundMask" event at the end. Path-addressed GetValue/SetValue calls first resolve the
 * target through GetLocalObject, which matches against the path built by SetLocationNodes.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Globalization;

namespace DmsProtocol_V1;

public class CSoundMask : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
{
    /// <summary>
    /// Backing store for the five settings. The binary layout is not taken from this struct's
    /// memory layout: GetPayloadData and SetPayloadData write and read each field by hand with
    /// BitConverter, so any change to a field here must be matched in both methods.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    private struct SSoundMask
    {
        public byte	SoundMaskMode;	//	Default: 0, Min: 0, Max: 1, Increments: 1,  
            //	Description: SoundMaskMode sets the sound mask mode. 0 = voice mode, 1 = wideband mode.

        public ushort	SoundMaskTimer;	//	Default: 0, Min: 0, Max: 1440, Increments: 1,  
            //	Description: SoundMaskTimer sets the timer on sound mask signal in hours.

        public uint	ID;	//	Default: 0, Min: 0, Max: 4294967295, Increments: 1,  
            //	Description: ID is a value that will uniquely identify an object.

        public byte	Enable;	//	Default: 0, Min: 0, Max: 2, Increments: 1,  
            //	Description: Enable will state whether or not to Enable the item.

        public decimal	Level;	//	Default: 0, Min: -65, Max: 20, Increments: 0.5,  
            //	Description: Level will control the sound mask level of the audio within the object.

    }

    /// <summary>
    /// Every public property reads and writes this struct directly. Equals and ToXml also read its
    /// fields without going through the getters.
    /// </summary>
    private SSoundMask _SoundMask;
    /// <summary>
    /// The object's address path. SetLocationNodes fills it, and GetLocalObject and SetLocalObject
    /// match requests against it. It is serialized as a nested payload or as a child XML element.
    /// </summary>
    private CLocationID _LocationID = new CLocationID();

    /// <summary>
    /// XML child elements that FromXml did not recognise. They are kept so that ToXml can write
    /// them back unchanged.
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();
    /// <summary>
    /// XML attributes that FromXml did not recognise. ToXml copies them back onto the element so a
    /// load-then-save round trip keeps them.
    /// </summary>
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// When false, OnPropertyChanged raises nothing. SetPayloadData and FromXml clear it during a
    /// silent load and set it again afterwards.
    /// </summary>
    protected bool _SendNotification = true;
    

    public CSoundMask()
    {
        SetDefaultValues();
    }

    /// <summary>
    /// Runs the default constructor first, so every field starts at its default before the copy.
    /// The LocationID is then copied into a new instance and is not shared with the source.
    /// </summary>
    public CSoundMask(CSoundMask soundmask) : this()
    {
        SetValues(soundmask);
    }

    public CSoundMask(C1Packet.SPayload payload) : this()
    {
        SetPayloadData(payload);
    }

    /// <summary>
    /// Parses a complete payload, header included, starting at byte 0 of data, and then loads it as
    /// SetPayloadData would with notifications on. If the payload type is not 1024, the object
    /// keeps its defaults.
    /// </summary>
    public CSoundMask(byte[] data) : this()
    {
        UInt32 index = 0;
        var payload = C1Packet.ByteArrayToPayload(data, ref index);
        SetPayloadData(payload);
    }

    ~CSoundMask()
    {
    }


    //	SoundMaskMode sets the sound mask mode. 0 = voice mode, 1 = wideband mode.
    public byte SoundMaskMode
    {
        get 
        {
            return _SoundMask.SoundMaskMode;
        }
        set 
        {
            // An equal value skips clamping entirely, but the change event below still fires, so
            // assigning the same value still notifies.
            if (value != _SoundMask.SoundMaskMode)
            {
                byte v = value;

                // Clamping happens before validation, so 5 is stored as 1. The increment check
                // cannot fail here, because the increment is 1.
                if(v > SoundMaskMode_Max) v = SoundMaskMode_Max;
                if(v < SoundMaskMode_Min) v = SoundMaskMode_Min;

                if(IsValidSoundMaskMode(v))
                    _SoundMask.SoundMaskMode = v;
            }
            if(_SendNotification)
                OnPropertyChanged("SoundMaskMode");
        }
    }

    //	SoundMaskTimer sets the timer on sound mask signal in hours.
    public ushort SoundMaskTimer
    {
        get 
        {
            return _SoundMask.SoundMaskTimer;
        }
        set 
        {
            if (value != _SoundMask.SoundMaskTimer)
            {
                ushort v = value;

                // Example: 2000 is clamped to 1440 and stored. The Min check cannot trigger for an
                // unsigned type whose minimum is 0.
                if(v > SoundMaskTimer_Max) v = SoundMaskTimer_Max;
                if(v < SoundMaskTimer_Min) v = SoundMaskTimer_Min;

                if(IsValidSoundMaskTimer(v))
                    _SoundMask.SoundMaskTimer = v;
            }
            if(_SendNotification)
                OnPropertyChanged("SoundMaskTimer");
        }
    }

    //	ID is a value that will uniquely identify an object.
    /// <summary>The object's index among its siblings, which is its ID.</summary>
    public uint ObjectIndex { get { return ID; } set { ID = value; } }
    public uint ID
    {
        get 
        {
            return _SoundMask.ID;
        }
        set 
        {
            if (value != _SoundMask.ID)
            {
                uint v = value;

                // The range covers the whole uint domain, so every uint is stored as given.
                if(v > ID_Max) v = ID_Max;
                if(v < ID_Min) v = ID_Min;

                if(IsValidID(v))
                    _SoundMask.ID = v;
            }
            if(_SendNotification)
                OnPropertyChanged("ID");
        }
    }

    //	Enable will state whether or not to Enable the item.
    [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
    [System.ComponentModel.DisplayName("Enable")]
    [DisplayType(typeof(EBoolean))]
    public byte Enable
    {
        get 
        {
            return _SoundMask.Enable;
        }
        set 
        {
            if (value != _SoundMask.Enable)
            {
                byte v = value;

                // The allowed values are 0, 1 and 2. For example, 7 is clamped to 2.
                if(v > Enable_Max) v = Enable_Max;
                if(v < Enable_Min) v = Enable_Min;

                if(IsValidEnable(v))
                    _SoundMask.Enable = v;
            }
            if(_SendNotification)
                OnPropertyChanged("Enable");
        }
    }

    //	Level will control the sound mask level of the audio within the object.
    public decimal Level
    {
        get 
        {
            return _SoundMask.Level;
        }
        set 
        {
            if (value != _SoundMask.Level)
            {
                decimal v = value;

                // Example: 30 is clamped to 20 and stored. A value of 0.3 stays in range but fails
                // the 0.5-step test in IsValidLevel, so the previous Level is kept and no error is
                // raised.
                if(v > Level_Max) v = Level_Max;
                if(v < Level_Min) v = Level_Min;

                if(IsValidLevel(v))
                    _SoundMask.Level = v;
            }
            if(_SendNotification)
                OnPropertyChanged("Level");
        }
    }

    /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
    public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
    /// <summary>
    /// Both aliases share one CLocationID instance with LocationID. Assigning any of them replaces
    /// that single reference.
    /// </summary>
    public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
    public CLocationID LocationID
    {
        get { return _LocationID; }
        // The setter stores the given reference without copying it, unlike SetValues, which makes
        // a copy. A caller that later changes its object therefore changes this one's path too.
        set { _LocationID = value; }
    }

    //  Max
    public static byte SoundMaskMode_Max { get { return 1; } }
    //  Min
    public static byte SoundMaskMode_Min { get { return 0; } }
    //  Default
    public static byte SoundMaskMode_Default { get { return 0; } }
    //  Increment
    public static byte SoundMaskMode_Increment { get { return 1; } }
    //  Precision
    public static byte SoundMaskMode_Precision { get { return 1; } }
    //  ReadOnly
    public static bool SoundMaskMode_ReadOnly { get { return false; } }
    //  ArrayCount
    public static uint SoundMaskMode_ArrayCount { get { return 0; } }
    //  Description
    public static string SoundMaskMode_Description { get { return "SoundMaskMode sets the sound mask mode. 0 = voice mode, 1 = wideband mode."; } }
    //  PropertyID
    public static uint SoundMaskMode_PropertyID { get { return 92; } }

    //  Max
    public static ushort SoundMaskTimer_Max { get { return 1440; } }
    //  Min
    public static ushort SoundMaskTimer_Min { get { return 0; } }
    //  Default
    public static ushort SoundMaskTimer_Default { get { return 0; } }
    //  Increment
    public static ushort SoundMaskTimer_Increment { get { return 1; } }
    //  Precision
    public static byte SoundMaskTimer_Precision { get { return 1; } }
    //  ReadOnly
    public static bool SoundMaskTimer_ReadOnly { get { return false; } }
    //  ArrayCount
    public static uint SoundMaskTimer_ArrayCount { get { return 0; } }
    //  Description
    public static string SoundMaskTimer_Description { get { return "SoundMaskTimer sets the timer on sound mask signal in hours."; } }
    //  PropertyID
    public static uint SoundMaskTimer_PropertyID { get { return 93; } }

    //  Max
    public static uint ID_Max { get { return 4294967295; } }
    //  Min
    public static uint ID_Min { get { return 0; } }
    //  Default
    public static uint ID_Default { get { return 0; } }
    //  Increment
    public static uint ID_Increment { get { return 1; } }
    //  Precision
    public static byte ID_Precision { get { return 1; } }
    //  ReadOnly
    public static bool ID_ReadOnly { get { return false; } }
    //  ArrayCount
    public static uint ID_ArrayCount { get { return 0; } }
    //  Description
    public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
    //  PropertyID
    public static uint ID_PropertyID { get { return 154; } }

    //  Max
    public static byte Enable_Max { get { return 2; } }
    //  Min
    public static byte Enable_Min { get { return 0; } }
    //  Default
    public static byte Enable_Default { get { return 0; } }
    //  Increment
    public static byte Enable_Increment { get { return 1; } }
    //  Precision
    public static byte Enable_Precision { get { return 1; } }
    //  ReadOnly
    public static bool Enable_ReadOnly { get { return false; } }
    //  ArrayCount
    public static uint Enable_ArrayCount { get { return 0; } }
    //  Description
    public static string Enable_Description { get { return "Enable will state whether or not to Enable the item."; } }
    //  PropertyID
    public static uint Enable_PropertyID { get { return 178; } }

    //  Max
    public static decimal Level_Max { get { return /* 20 */ new decimal(20000, 0, 0, false, 3); } }
    //  Min
    public static decimal Level_Min { get { return /* -65 */ new decimal(65000, 0, 0, true, 3); } }
    //  Default
    public static decimal Level_Default { get { return /* 0 */ new decimal(0, 0, 0, false, 3); } }
    //  Increment
    public static decimal Level_Increment { get { return /* 0.5 */ new decimal(500, 0, 0, false, 3); } }
    //  Precision
    public static byte Level_Precision { get { return 1; } }
    //  ReadOnly
    public static bool Level_ReadOnly { get { return false; } }
    //  ArrayCount
    public static uint Level_ArrayCount { get { return 0; } }
    //  Description
    public static string Level_Description { get { return "Level will control the sound mask level of the audio within the object."; } }
    //  PropertyID
    public static uint Level_PropertyID { get { return 65621; } }

    /// <summary>
    /// Defaults are assigned through the setters, so clamping, validation and change events apply.
    /// The location is reset in place, not replaced.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        SoundMaskMode = SoundMaskMode_Default;
        SoundMaskTimer = SoundMaskTimer_Default;
        ID = ID_Default;
        Enable = Enable_Default;
        Level = Level_Default;

        LocationID.SetDefaultValues();
    }

    /// <summary>
    /// Copies ID as well as the settings, and gives this object its own copy of the source's
    /// LocationID. SetLocalObject relies on this to overwrite a matched object from another
    /// instance.
    /// </summary>
    public void SetValues(CSoundMask soundmask)
    {
        SoundMaskMode = soundmask.SoundMaskMode;
        SoundMaskTimer = soundmask.SoundMaskTimer;
        ID = soundmask.ID;
        Enable = soundmask.Enable;
        Level = soundmask.Level;

        LocationID = new CLocationID(soundmask.LocationID);
    }

    /// <summary>
    /// Compares the stored struct fields and the location path. The comparison is by value, so two
    /// separate objects with equal settings and paths are equal.
    /// </summary>
    public override bool Equals(Object? other)
    {
        return 
            other is CSoundMask && this._SoundMask.SoundMaskMode == ((CSoundMask)other)._SoundMask.SoundMaskMode &&  this._SoundMask.SoundMaskTimer == ((CSoundMask)other)._SoundMask.SoundMaskTimer &&  this._SoundMask.ID == ((CSoundMask)other)._SoundMask.ID &&  this._SoundMask.Enable == ((CSoundMask)other)._SoundMask.Enable &&  this._SoundMask.Level == ((CSoundMask)other)._SoundMask.Level  
            && this._LocationID.Equals(((CSoundMask)other)._LocationID);
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    /// <summary>
    /// The checks are joined with ||, so the result is true as soon as any one stored field passes
    /// its range and step test.
    /// </summary>
    public virtual bool IsValid()
    {
        return 
            IsValidSoundMaskMode(this._SoundMask.SoundMaskMode) ||
            IsValidSoundMaskTimer(this._SoundMask.SoundMaskTimer) ||
            IsValidID(this._SoundMask.ID) ||
            IsValidEnable(this._SoundMask.Enable) ||
            IsValidLevel(this._SoundMask.Level);
    }

    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
        bool retVal = true;
        // The payload is initialised with type 1024. SetPayloadData accepts only that type when
        // reading back.
        C1Packet.InitPayload(out payload, 1024, 10);

        try
        {
            C1Packet.SPayload LocationID_Payload;
            // The nested location payload is built first because its length decides the total
            // buffer size.
            _LocationID.GetPayloadData(out LocationID_Payload);

            uint index = 0;
            // The fixed part is 24 bytes: mode 1, timer 2, ID 4, Enable 1 and a 16-byte Level
            // slot. The serialized location follows it.
            uint size = 24 + LocationID_Payload.Header.PayloadLength;

            payload.Payload = new byte[size];

        
            payload.Payload[index++] = _SoundMask.SoundMaskMode;
            System.BitConverter.GetBytes(_SoundMask.SoundMaskTimer).CopyTo(payload.Payload, index); index += 2;

            System.BitConverter.GetBytes(_SoundMask.ID).CopyTo(payload.Payload, index); index += 4;

            payload.Payload[index++] = _SoundMask.Enable;

            // Level is written as a 4-byte Single, and the index then moves past the full 16-byte
            // slot. SetPayloadData reads a Single from the slot's start and skips the same 16
            // bytes, so the two methods stay aligned.
            System.BitConverter.GetBytes((Single)_SoundMask.Level).CopyTo(payload.Payload, index); index += 16;


            C1Packet.PayloadToByteArray(LocationID_Payload).CopyTo(payload.Payload, index); index += LocationID_Payload.Header.PayloadLength;

            // Called last, after every byte is in place. On an exception the method returns false
            // and the payload may be only partly filled.
            C1Packet.CalculatePayloadLength(ref payload);
        }
        catch
        {
            retVal = false;
        }

        return retVal;
    }

    /// <summary>
    /// isCopy keeps this object's ID and location while taking the settings, and the read index
    /// still advances past the skipped fields. With sendNotifications false, the per-field events
    /// are muted and a single "SoundMask" event is raised once loading succeeds.
    /// </summary>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
        bool retVal = true;
        if (payload.Header.PayloadType == 1024)
        {
            try
            {
                if(!sendNotifications)
                    _SendNotification = false;
                
                uint index = 0;
                SoundMaskMode = payload.Payload[index++];
                SoundMaskTimer = System.BitConverter.ToUInt16(payload.Payload, (int)index); index += 2;
                // The ID bytes are consumed either way: the index moves by 4 whether or not the
                // value is applied.
                if (!isCopy)
                    ID = System.BitConverter.ToUInt32(payload.Payload, (int)index);
                index += 4;
                Enable = payload.Payload[index++];
                // The Single is widened to decimal and then clamped and step-checked by the Level
                // setter. For example, a stored 0.5f gives 0.5, and 0.3f fails the step check, so
                // the old value stays.
                Level = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index); index += 16;

            
                // The ref index makes the nested location parse start right after the 24-byte
                // fixed block.
                C1Packet.SPayload LocationID_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                if (!isCopy)
                    LocationID.SetPayloadData(LocationID_Payload, isCopy, sendNotifications);

                if(!sendNotifications)
                {
                    _SendNotification = true;
                    OnPropertyChanged("SoundMask");
                }
            }
            catch 
            {
                // Restores the notification flag on failure so the object is not left muted. No
                // summary event is raised in this case.
                if(!sendNotifications)
                    _SendNotification = true;
                retVal = false;
            }
        }
        else
        {
            retVal = false;
        }

        return retVal;

    }

    public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
    /// <summary>
    /// With addNode, the new path is the parent path plus one node for this object: its ID and type
    /// 1024. For example, parent nodes [A, B] become [A, B, self]. The location is serialized again
    /// afterwards so that TotalSize matches the new path. This method should run after ID is final,
    /// because the node copies the ID at the time of the call.
    /// </summary>
    public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
    {
        if (addNode)
        {
            CIDNode curObj = new CIDNode();
            curObj.ObjectID = ID;
            curObj.Type = 1024;

            CIDNode[] temp = new CIDNode[nodes.Length + 1];
            for (var i = 0;  i < nodes.Length; i++)
                temp[i] = nodes[i];

            temp[temp.Length - 1] = curObj;

            LocationID.VersionNumber = 1;
            LocationID.IDNode = temp;

            C1Packet.SPayload LocationIDPayload;
            LocationID.GetPayloadData(out LocationIDPayload);
            LocationID.TotalSize = LocationIDPayload.Header.PayloadLength;

        }
        
    }

    /// <summary>
    /// Resolves a path by prefix. Our path [A, B] matched against a request of [A, B] returns this
    /// object. A request of [A, B, C] is handed to GetLocalObjectFromChild, which returns null
    /// here. Requests of [A, X] or [A] return null.
    /// </summary>
    public virtual object? GetLocalObject(CLocationID locationid)
    {
        object? retVal = null;

        CLocationID defLocationId = LocationID;

        // locationid is bigger or equal and matches up till at least ours
        if (defLocationId.IDNode.Length <= locationid.IDNode.Length)
        {
            bool match = true;
            for (UInt16 j = 0; j < defLocationId.IDNode.Length; j++)
            {
                if (!defLocationId.IDNode[j].Equals(locationid.IDNode[j]))
                {
                    match = false;
                    break;
                }
            }

            // if we match, keep searching
            if (match)
            {
                if (locationid.IDNode.Length > defLocationId.IDNode.Length)
                    retVal = GetLocalObjectFromChild(locationid);
                else
                    retVal = this;
            }
        }

        return retVal;

    }

    /// <summary>
    /// Uses the same prefix match as GetLocalObject. An exact-length match copies obj into this
    /// object through SetValues only if obj is a CSoundMask, and a longer path is handed to
    /// SetLocalObjectToChild.
    /// </summary>
    public virtual bool SetLocalObject(CLocationID locationid, object obj)
    {
        bool retVal = false;

        CLocationID defLocationId = LocationID;

        // locationid is bigger or equal and matches up till at least ours
        if (defLocationId.IDNode.Length <= locationid.IDNode.Length)
        {
            bool match = true;
            for (UInt16 j = 0; j < defLocationId.IDNode.Length; j++)
            {
                if (!defLocationId.IDNode[j].Equals(locationid.IDNode[j]))
                {
                    match = false;
                    break;
                }
            }

            // if we match, keep searching
            if (match)
            {
                if (locationid.IDNode.Length > defLocationId.IDNode.Length)
                    retVal = SetLocalObjectToChild(locationid, obj);
                else if (obj is CSoundMask)
                {
                    SetValues((CSoundMask) obj);
                    retVal = true;
                }
            }
        }
        return retVal;
    }

    public virtual object? GetValue(CLocationID locationid, uint propertyid)
    {
        object? retVal = null;

        // Typed dynamic so that a resolved child of another type can be sent its own GetValue at
        // run time.
        dynamic thisObj = GetLocalObject(locationid);

        if (thisObj != null)
        {
            if (thisObj is CSoundMask)
            {
                // When the path resolves here, the property ID selects the value, for example 92
                // gives SoundMaskMode and 65621 gives Level. Any other ID leaves the result null.
                switch (propertyid)
                {
                    case 92:
                        retVal = SoundMaskMode;
                        break;
                    case 93:
                        retVal = SoundMaskTimer;
                        break;
                    case 154:
                        retVal = ID;
                        break;
                    case 178:
                        retVal = Enable;
                        break;
                    case 65621:
                        retVal = Level;
                        break;
                }
            }
            else
            {
                retVal = thisObj.GetValue(locationid, propertyid);
            }
        }

        return retVal;
    }

    public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
    public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
    public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
    {
        bool retVal = false;

        // Resolution works the same way as in GetValue. A null result means the path does not
        // reach this object, and false is returned.
        dynamic thisObj = GetLocalObject(locationid);

        if (thisObj != null)
        {
            if (thisObj is CSoundMask)
            {
                // The Convert calls throw on values outside the target type's own range, for
                // example 300 for a byte property. Only values inside the type's range reach the
                // setter's clamp.
                switch (propertyid)
                {
                    case 92:
                        SoundMaskMode = Convert.ToByte(value);
                        break;
                    case 93:
                        SoundMaskTimer = Convert.ToUInt16(value);
                        break;
                    case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                    case 178:
                        Enable = Convert.ToByte(value);
                        break;
                    case 65621:
                        Level = Convert.ToDecimal(value);
                        break;
                }
                // Set to true once the path resolves to this type, whether or not the property ID
                // matched a case.
                retVal = true;
            }
            else
            {
                retVal = thisObj.SetValue(locationid, propertyid, value);
            }
        }

       return retVal;
    }



    public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
    {
        bool retVal = true;
        try
        {
            // The element is named "SoundMask" when no name is given, otherwise
            // "<name>_SoundMask". XmlArrayIndex records the index the caller passed.
            XElement thisNode = new XElement((name == "" ? "SoundMask" : name + "_SoundMask"));
            thisNode.SetAttributeValue("XmlArrayIndex", index);

            thisNode.SetAttributeValue("SoundMaskMode", _SoundMask.SoundMaskMode);
            thisNode.SetAttributeValue("SoundMaskTimer", _SoundMask.SoundMaskTimer);
            thisNode.SetAttributeValue("ID", _SoundMask.ID);
            thisNode.SetAttributeValue("Enable", _SoundMask.Enable);
            // Level is written by LINQ to XML's invariant formatting. FromXml parses it with en-US
            // rules, which use the same decimal point.
            thisNode.SetAttributeValue("Level", _SoundMask.Level);

            foreach (XAttribute attr in _UnknownAttributes)
            {
                thisNode.SetAttributeValue(attr.Name, attr.Value);
            }

            // A failure while writing the location returns early, before this element is attached,
            // so rootNode gets no partial element.
            retVal = LocationID.ToXml(ref thisNode, "LocationID");
            if (!retVal)
                return retVal;

            foreach (XElement node in _UnknownNodes)
            {
                thisNode.Add(node);
            }

            rootNode.Add(thisNode);
        }
        catch 
        {
            retVal = false;
        }

        return retVal;

    }

    public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
    {
        bool retVal = true;

        // Clearing these first stops repeated loads from piling up unknown items from earlier
        // documents.
        _UnknownAttributes.Clear();
        _UnknownNodes.Clear();

        if (!sendNotifications)
                _SendNotification = false;

        foreach (var attr in rootNode.Attributes())
        {
            var attrname = attr.Name.LocalName;
            switch (attrname)
            {

                case "SoundMaskMode":
                    SoundMaskMode = Convert.ToByte(attr.Value);
                    break;
                case "SoundMaskTimer":
                    SoundMaskTimer = Convert.ToUInt16(attr.Value);
                    break;
                case "ID":
                    if (!isCopy) ID = Convert.ToUInt32(attr.Value);
                    break;
                case "Enable":
                    Enable = Convert.ToByte(attr.Value);
                    break;
                case "Level":
                    Level = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                    break;
                // The index is parsed only to be consumed, and the result is discarded. It is kept
                // out of the unknown-attribute list so that ToXml does not write it twice.
                case "XmlArrayIndex":
                    Convert.ToUInt32(attr.Value);
                    break;
                default:
                    _UnknownAttributes.Add(attr);
                    break;
            }
        }

        foreach (var node in rootNode.Nodes())
        {
            var nodename = ((XElement) node).Name.LocalName;
            switch (nodename)
            {
                case "LocationID":
                case "LocationID_LocationID":
                    // Either element name loads the location. If that fails, the notification flag
                    // is restored and the method stops, leaving the attributes already applied in
                    // place.
                    retVal = LocationID.FromXml((XElement) node);
                    if (!retVal)
                    {
                        if (!sendNotifications)
                            _SendNotification = true;
                        return retVal;
                    }
                    break;
                default:
                    _UnknownNodes.Add((XElement) node);
                    break;
            }
        }

        // After a silent load, notifications are turned back on and one summary event tells
        // listeners that the whole object may have changed.
        if(!sendNotifications)
        {
            _SendNotification = true;
            OnPropertyChanged("SoundMask");
        }

        return retVal;

    }


    /// <summary>
    /// Also clears the nested location, so a following ToXml writes only the known attributes and
    /// elements.
    /// </summary>
    public virtual void ClearExtraNodes()
    {
        _UnknownNodes.Clear();
        _UnknownAttributes.Clear();

        LocationID.ClearExtraNodes();
    }

    /// <summary>
    /// Passes the flag down to the location so that both levels are muted or unmuted together.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
        _LocationID.SetSendNotification(send);
    }

    public virtual event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// An event is raised only when there is a subscriber and notifications are on.
    /// </summary>
    protected virtual void OnPropertyChanged(String name)
    {
        if(PropertyChanged != null && _SendNotification)
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
    }

    // ------------------------------------------------------------------------------------------
    // IsValid functions here
    //
    protected bool IsValidSoundMaskMode(byte soundmaskmode)
    {
        bool bIsValid = true;

        // The ranges here are the same as the clamp limits, so a value already clamped by a setter
        // always passes this first test.
        if(soundmaskmode < CSoundMask.SoundMaskMode_Min || soundmaskmode > CSoundMask.SoundMaskMode_Max)
        {
            bIsValid = false; 
        }
        else if(((soundmaskmode - CSoundMask.SoundMaskMode_Min) % CSoundMask.SoundMaskMode_Increment != 0) && (soundmaskmode != CSoundMask.SoundMaskMode_Max))
        {
            bIsValid = false;
        }

        return  bIsValid;
    }

    protected bool IsValidSoundMaskTimer(ushort soundmasktimer)
    {
        bool bIsValid = true;

        if(soundmasktimer < CSoundMask.SoundMaskTimer_Min || soundmasktimer > CSoundMask.SoundMaskTimer_Max)
        {
            bIsValid = false; 
        }
        else if(((soundmasktimer - CSoundMask.SoundMaskTimer_Min) % CSoundMask.SoundMaskTimer_Increment != 0) && (soundmasktimer != CSoundMask.SoundMaskTimer_Max))
        {
            bIsValid = false;
        }

        return  bIsValid;
    }

    protected bool IsValidID(uint id)
    {
        bool bIsValid = true;

        if(id < CSoundMask.ID_Min || id > CSoundMask.ID_Max)
        {
            bIsValid = false; 
        }
        else if(((id - CSoundMask.ID_Min) % CSoundMask.ID_Increment != 0) && (id != CSoundMask.ID_Max))
        {
            bIsValid = false;
        }

        return  bIsValid;
    }

    protected bool IsValidEnable(byte enable)
    {
        bool bIsValid = true;

        if(enable < CSoundMask.Enable_Min || enable > CSoundMask.Enable_Max)
        {
            bIsValid = false; 
        }
        else if(((enable - CSoundMask.Enable_Min) % CSoundMask.Enable_Increment != 0) && (enable != CSoundMask.Enable_Max))
        {
            bIsValid = false;
        }

        return  bIsValid;
    }

    protected bool IsValidLevel(decimal level)
    {
        bool bIsValid = true;
        // Scaling by 1000 turns the 0.5 step into integer arithmetic. For example, -64.5 becomes
        // -64500, and the distance from -65000 is 500, which is a multiple of 500, so it is valid.
        // For 0.25, the distance is 65250, which leaves a remainder of 250, so it is rejected.
        long nLevel = Convert.ToInt64(level * 1000);

        if(nLevel < Convert.ToInt64(CSoundMask.Level_Min * 1000) || nLevel > Convert.ToInt64(CSoundMask.Level_Max * 1000))
        {
            bIsValid = false; 
        }
        else if(((nLevel - Convert.ToInt64(CSoundMask.Level_Min * 1000)) % Convert.ToInt64(CSoundMask.Level_Increment * 1000) != 0) && (level != CSoundMask.Level_Max))
        {
            bIsValid = false;
        }

        return  bIsValid;
    }


    public bool LocationIDEquals(CLocationID other)
    {
        return _LocationID.Equals(other);
    }

    /// <summary>
    /// This class has no children, so it returns null. GetLocalObject calls it for paths longer
    /// than this object's own path.
    /// </summary>
    protected virtual object? GetLocalObjectFromChild(CLocationID locationid)
    {
        return null;
    }

    /// <summary>
    /// The setting counterpart of GetLocalObjectFromChild. Here it reports false, so SetLocalObject
    /// fails for any path longer than this object's own.
    /// </summary>
    protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
    {
        return false;
    }

}
