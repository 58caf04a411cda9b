/*
 * Holds one project note (a numeric ID plus author, text and timestamp strings) and converts it to
 * and from a binary payload and an XML element. Loads and copies go through the property setters,
 * which check range or length before writing into the private struct and then raise
 * PropertyChanged while notifications are on. SetPayloadData and FromXml can turn notifications
 * off for a bulk load and raise a single "ProjectNote" event at the end. XML attributes and child
 * elements it doesn't recognise are kept in two lists and written back by ToXml, so they survive a
 * read-then-write round trip.
 */
using PelreTix;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace DmsProtocol_V1;

// ProjectNote (Id: 4900) - Object representing a project note in Designer.  
public class CProjectNote : IRRoomRObj, INotifyPropertyChanged
{
    #region Member Structs
    /// <summary>
    /// Backing storage for all four property values. The setters validate before writing into it,
    /// while ToXml, GetPayloadData and Equals read it directly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SProjectNote
    {
        public uint ID;               // Id of project note (4900:154)
        public string Author;         // Author of the note (4900:66051)
        public string NoteText;       // Text of the note (4900:66052)
        public string NoteDateTime;   // DateTime of the note. Date and time stamp of the note.ISO 8601 Date/Time Format, use ISO "Z-ulu" time to provide date and time which includes time zone designation. (4900:66054)
    }
    #endregion
    #region Member Variables
    private SProjectNote _ProjectNote;
    /// <summary>
    /// Holds attributes and child elements that FromXml didn't recognise. ToXml writes them back
    /// out, and FromXml and ClearExtraNodes empty both lists.
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// While this is false, setters and OnPropertyChanged raise no events. SetPayloadData and
    /// FromXml clear it during a silent load and set it back to true afterwards.
    /// </summary>
    protected bool _SendNotification = true;
    #endregion
    #region Construction
    /// <summary>
    /// The strings start empty rather than null before SetDefaultValues runs. Because
    /// SetDefaultValues is virtual, a derived override executes here, before the derived
    /// constructor body.
    /// </summary>
    public CProjectNote()
    {
        _ProjectNote.Author = string.Empty;
        _ProjectNote.NoteText = string.Empty;
        _ProjectNote.NoteDateTime = string.Empty;
        SetDefaultValues();
    }

    public CProjectNote(CProjectNote projectnote)
        : this()
    {
        // Copies field by field through the setters, so the new object also takes the source's ID.
        SetValues(projectnote);
    }

    public CProjectNote(C1Packet.SPayload payload)
        : this()
    {
        // The bool result is not kept. A payload of another type leaves the defaults in place, and
        // a parse failure keeps whatever was read before it.
        SetPayloadData(payload);
    }

    public CProjectNote(byte[] data)
        : this()
    {
        uint dataIndex = 0;
        // Only the first payload parsed from the start of data is used.
        C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref dataIndex);
        SetPayloadData(payload);
    }
    ~CProjectNote()
    {
    }
    #endregion
    #region Properites
    #region ID - Id of project note (4900:154)  ID is a value that will uniquely identify an object. 
    public static uint ID_Max { get { return (uint)Math.Abs(uint.MaxValue); } }
    public static uint ID_Min { get { return (uint)Math.Abs(uint.MinValue); } }
    public static uint ID_Default { get { return 0; } }
    public static uint ID_Increment { get { return (uint)Math.Abs(1.0); } }
    public static byte ID_Precision { get { return 0x1; } }
    public static bool ID_ReadOnly { get { return false; } }
    public static uint ID_ArrayCount { get { return 0; } }
    public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
    public static uint ID_PropertyID { get { return 154; } }
    /// <summary>The object's index among its siblings, which is its ID.</summary>
    public uint ObjectIndex { get { return ID; } set { ID = value; } }
    public uint ID
    {
        get { return _ProjectNote.ID; }
        set
        {
            // An equal value skips storage but still raises the event below. With ID_Min 0, ID_Max
            // uint.MaxValue and an increment of 1, every new uint is in range and passes
            // IsValidID, so any new ID is stored.
            if (value != _ProjectNote.ID)
            {
                uint val = value;
                if (val > ID_Max)
                    val = ID_Max;
                if (val < ID_Min)
                    val = ID_Min;
                if (IsValidID(val))
                    _ProjectNote.ID = val;
            }
            // Raised on every set while notifications are on, even when the value was unchanged or
            // rejected.
            if (_SendNotification)
                OnPropertyChanged(nameof(CProjectNote.ID));
        }
    }
    #endregion

    #region Author - Author of the note (4900:66051)  Author of the note 
    public static uint Author_Max { get { return (uint)Math.Abs(64.0); } }
    public static uint Author_Min { get { return (uint)Math.Abs(0.0); } }
    public static string Author_Default { get { return "0"; } }
    public static uint Author_Increment { get { return (uint)Math.Abs(1.0); } }
    public static byte Author_Precision { get { return 0x1; } }
    public static bool Author_ReadOnly { get { return false; } }
    public static uint Author_ArrayCount { get { return 0; } }
    public static string Author_Description { get { return "Author of the note"; } }
    public static uint Author_PropertyID { get { return 66051; } }
    public string Author
    {
        get { return _ProjectNote.Author; }
        set
        {
            if (value != _ProjectNote.Author)
            {
                string val = value;
                // A rejected value leaves the previous author in place without any error. A value
                // is rejected if it is null or longer than Author_Max (64 characters).
                if (IsValidAuthor(val))
                    _ProjectNote.Author = val;
            }

            if (_SendNotification)
                OnPropertyChanged(nameof(CProjectNote.Author));
        }
    }
    #endregion

    #region NoteText - Text of the note (4900:66052)  Text of the note 
    public static uint NoteText_Max { get { return (uint)Math.Abs(1000000.0); } }
    public static uint NoteText_Min { get { return (uint)Math.Abs(0.0); } }
    public static string NoteText_Default { get { return "0"; } }
    public static uint NoteText_Increment { get { return (uint)Math.Abs(1.0); } }
    public static byte NoteText_Precision { get { return 0x1; } }
    public static bool NoteText_ReadOnly { get { return false; } }
    public static uint NoteText_ArrayCount { get { return 0; } }
    public static string NoteText_Description { get { return "Text of the note"; } }
    public static uint NoteText_PropertyID { get { return 66052; } }
    /// <summary>The note's text (NoteText).</summary>
    public string Note
    {
        // Note and Date pass through the NoteText and NoteDateTime setters. They get the same
        // checks and raise events under those names, not under Note or Date.
        get { return NoteText; }
        set { NoteText = value; }
    }

    /// <summary>The note's date and time (NoteDateTime).</summary>
    public string Date
    {
        get { return NoteDateTime; }
        set { NoteDateTime = value; }
    }

    public string NoteText
    {
        get { return _ProjectNote.NoteText; }
        set
        {
            if (value != _ProjectNote.NoteText)
            {
                string val = value;
                // Only a null value or one longer than NoteText_Max (1,000,000 characters) is
                // rejected, and the old text then stays.
                if (IsValidNoteText(val))
                    _ProjectNote.NoteText = val;
            }

            if (_SendNotification)
                OnPropertyChanged(nameof(CProjectNote.NoteText));
        }
    }
    #endregion

    #region NoteDateTime - DateTime of the note (4900:66054)  Date and time stamp of the note. ISO 8601 Date/Time Format, use ISO "Z-ulu" time to provide date and time which includes time zone designation. 
    public static uint NoteDateTime_Max { get { return (uint)Math.Abs(64.0); } }
    public static uint NoteDateTime_Min { get { return (uint)Math.Abs(0.0); } }
    public static string NoteDateTime_Default { get { return "0"; } }
    public static uint NoteDateTime_Increment { get { return (uint)Math.Abs(1.0); } }
    public static byte NoteDateTime_Precision { get { return 0x1; } }
    public static bool NoteDateTime_ReadOnly { get { return false; } }
    public static uint NoteDateTime_ArrayCount { get { return 0; } }
    public static string NoteDateTime_Description { get { return ""; } }
    public static uint NoteDateTime_PropertyID { get { return 66054; } }
    public string NoteDateTime
    {
        get { return _ProjectNote.NoteDateTime; }
        set
        {
            if (value != _ProjectNote.NoteDateTime)
            {
                string val = value;
                // Only the length is checked against 64 characters. The ISO 8601 form described on
                // the field is not parsed, so any short string is accepted.
                if (IsValidNoteDateTime(val))
                    _ProjectNote.NoteDateTime = val;
            }
            if (_SendNotification)
                OnPropertyChanged(nameof(CProjectNote.NoteDateTime));
        }
    }
    #endregion
    #endregion
    #region Methods
    /// <summary>
    /// Sets the text fields to empty strings rather than the _Default properties. Each assignment
    /// raises its event if notifications are on.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        ID = ID_Default;
        Author = "";
        NoteText = "";
        NoteDateTime = "";
    }

    public void SetValues(CProjectNote projectnote)
    {
        // The ID is copied too. Compare SetPayloadData and FromXml, whose isCopy flag keeps this
        // object's ID.
        ID = projectnote.ID;
        Author = projectnote.Author;
        NoteText = projectnote.NoteText;
        NoteDateTime = projectnote.NoteDateTime;
    }

    public override bool Equals(object other)
    {
        // Compares all four stored fields by value; the strings use ordinal == equality.
        return other is CProjectNote && _ProjectNote.ID == ((CProjectNote)other)._ProjectNote.ID && _ProjectNote.Author == ((CProjectNote)other)._ProjectNote.Author && _ProjectNote.NoteText == ((CProjectNote)other)._ProjectNote.NoteText && _ProjectNote.NoteDateTime == ((CProjectNote)other)._ProjectNote.NoteDateTime;
    }

    public override int GetHashCode() { return base.GetHashCode(); }

    public virtual bool IsValid()
    {
        return
            IsValidID(_ProjectNote.ID) ||
            IsValidAuthor(_ProjectNote.Author) ||
            IsValidNoteText(_ProjectNote.NoteText) ||
            IsValidNoteDateTime(_ProjectNote.NoteDateTime);
    }

    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
        bool retVal = true;
        // Type 1118 is the value SetPayloadData requires. The layout is a 4-byte ID, then Author,
        // NoteText and NoteDateTime, each as a nested string payload serialized with
        // PayloadToByteArray.
        C1Packet.InitPayload(out payload, 1118, 10);
        try
        {
            C1Packet.SPayload tempPayload;
            C1Packet.SPayload tempPayload2;
            C1Packet.SPayload tempPayload3;

            tempPayload = C1Packet.CreateStringPayload(_ProjectNote.Author, 0);
            tempPayload2 = C1Packet.CreateStringPayload(_ProjectNote.NoteText, 0);
            tempPayload3 = C1Packet.CreateStringPayload(_ProjectNote.NoteDateTime, 0);

            uint index = 0;
            // The size is 4 bytes for the ID plus each nested payload's Header.PayloadLength. The
            // index below advances by the same amounts, so each piece lands right after the
            // previous one within the reserved buffer.
            uint payloadLength = 4 + tempPayload.Header.PayloadLength + tempPayload2.Header.PayloadLength + tempPayload3.Header.PayloadLength;
            payload.Payload = new byte[payloadLength];
            // BitConverter uses the machine's byte order, and SetPayloadData reads the ID back
            // with the same class.
            BitConverter.GetBytes(_ProjectNote.ID).CopyTo(payload.Payload, index);
            index += 4;
            C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, index);
            index += tempPayload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(tempPayload2).CopyTo(payload.Payload, index);
            index += tempPayload2.Header.PayloadLength;
            C1Packet.PayloadToByteArray(tempPayload3).CopyTo(payload.Payload, index);
            index += tempPayload3.Header.PayloadLength;
            C1Packet.CalculatePayloadLength(ref payload);
        }
        catch
        {
            // On an exception the method returns false, and the payload may be left partly filled.
            retVal = false;
        }
        return retVal;
    }

    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
        bool retVal = true;
        if (payload.Header.PayloadType == 1118)
        {
            try
            {
                // With sendNotifications false each setter stays silent, and a single
                // "ProjectNote" event is raised once all fields are read.
                if (sendNotifications == false)
                    _SendNotification = false;
                uint index = 0;
                // For a copy the stored ID is kept, but index still skips its 4 bytes, so the
                // strings are found at the same offsets.
                if (!isCopy)
                    ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                index += 4;
                // ByteArrayToPayload moves index past each nested payload. The three reads must
                // therefore stay in the order GetPayloadData wrote them.
                var tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                // The decoded string goes through the setter, so an over-long value is dropped and
                // the previous one kept.
                Author = Encoding.UTF8.GetString(tempPayload.Payload);
                var tempPayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                NoteText = Encoding.UTF8.GetString(tempPayload2.Payload);
                var tempPayload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                NoteDateTime = Encoding.UTF8.GetString(tempPayload3.Payload);
                if (sendNotifications == false)
                {
                    _SendNotification = true;
                    OnPropertyChanged("ProjectNote");
                }
            }
            catch
            {
                // On failure, notifications are turned back on but no summary event is raised.
                // Fields read before the exception keep their new values.
                if (sendNotifications == false)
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

    public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
    {
        bool retVal = true;
        try
        {
            // The element is named "ProjectNote", or for example "Item_ProjectNote" when name is
            // "Item". XmlArrayIndex records the caller's index among siblings.
            XElement tempNode = new XElement((name == ("") ? "ProjectNote" : name + ("_ProjectNote")));
            tempNode.SetAttributeValue("XmlArrayIndex", index);
            tempNode.SetAttributeValue("ID", _ProjectNote.ID);
            tempNode.SetAttributeValue("Author", _ProjectNote.Author);
            tempNode.SetAttributeValue("NoteText", _ProjectNote.NoteText);
            tempNode.SetAttributeValue("NoteDateTime", _ProjectNote.NoteDateTime);
            // Unknown attributes are added after the known ones. SetAttributeValue replaces any
            // attribute of the same name rather than duplicating it.
            foreach (XAttribute unknownAttribute in _UnknownAttributes)
                tempNode.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
            foreach (XElement unknownNode in _UnknownNodes)
                tempNode.Add(unknownNode);
            // The element is attached to rootNode only once fully built, so an exception before
            // this line leaves rootNode unchanged.
            rootNode.Add(tempNode);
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
        // FromXml reads the attributes of rootNode itself; name is not used to find a child. Both
        // unknown lists are cleared first, so only this load's extras are kept.
        _UnknownAttributes.Clear();
        _UnknownNodes.Clear();
        if (sendNotifications == false)
            _SendNotification = false;
        foreach (XAttribute attr in rootNode.Attributes())
        {
            switch (attr.Name.LocalName)
            {
                case "ID":
                    // isCopy keeps this object's existing ID.
                    if (!isCopy)
                        ID = Convert.ToUInt32(attr.Value);
                    break;
                case "Author":
                    Author = Convert.ToString(attr.Value);
                    break;
                case "NoteText":
                    NoteText = Convert.ToString(attr.Value);
                    break;
                case "NoteDateTime":
                    NoteDateTime = Convert.ToString(attr.Value);
                    break;
                case "XmlArrayIndex":
                    // XmlArrayIndex is parsed and discarded. Non-numeric text here or in ID throws
                    // out of FromXml, since it has no catch.
                    _ = Convert.ToUInt32(attr.Value);
                    break;
                default:
                    _UnknownAttributes.Add(attr);
                    break;
            }
        }
        // No child elements are known for this record, so every child element is kept as an unknown node.
        foreach (XElement node in rootNode.Elements())
        {
            switch (node.Name.LocalName)
            {
                default:
                    _UnknownNodes.Add(node);
                    break;
            }
        }
        // Re-enables notifications and raises one "ProjectNote" event for the whole load.
        if (sendNotifications == false)
        {
            _SendNotification = true;
            OnPropertyChanged("ProjectNote");
        }
        return retVal;
    }

    /// <summary>
    /// After this call, ToXml writes only XmlArrayIndex and the four known attributes.
    /// </summary>
    public virtual void ClearExtraNodes()
    {
        _UnknownNodes.Clear();
        _UnknownAttributes.Clear();
    }

    /// <summary>
    /// Turning this off silences every setter's event until it is turned back on.
    /// </summary>
    public virtual void SetSendNotification(bool send = true) { _SendNotification = send; }

    protected bool IsValidID(uint id)
    {
        bool retVal = true;
        if (id < 0 || id > ID_Max)
            retVal = false;
        else
            if (id % ID_Increment != 0 && id != ID_Max)
            retVal = false;
        return retVal;
    }

    protected bool IsValidAuthor(string author)
    {
        bool retVal = true;
        // The length counts UTF-16 characters, not the UTF-8 bytes SetPayloadData decodes.
        if (author == null || author.Length < 0 || author.Length > Author_Max)
            retVal = false;
        return retVal;
    }

    protected bool IsValidNoteText(string notetext)
    {
        bool retVal = true;
        if (notetext == null || notetext.Length < 0 || notetext.Length > NoteText_Max)
            retVal = false;
        return retVal;
    }

    protected bool IsValidNoteDateTime(string notedatetime)
    {
        bool retVal = true;
        if (notedatetime == null || notedatetime.Length < 0 || notedatetime.Length > NoteDateTime_Max)
            retVal = false;
        return retVal;
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;
    #endregion

    #region Events
    protected virtual void OnPropertyChanged(string name)
    {
        // This also checks _SendNotification, so the summary event after a silent load fires only
        // once the flag has been restored.
        if (PropertyChanged != null && _SendNotification)
            PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
    #endregion
}
