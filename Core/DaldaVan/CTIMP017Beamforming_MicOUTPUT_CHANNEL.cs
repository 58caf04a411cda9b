/*
 * Holds one output-channel setting for a beamforming microphone block: a channel number, an ID and
 * two label strings, all kept in one private struct behind properties that raise change events.
 * Each setter clamps the incoming value to its range and checks it with the matching IsValid
 * helper. It stores the value only if it passes, then raises PropertyChanged unless notifications
 * are switched off. The EPA methods turn the stored channel number into device text: config lines
 * for sub-block 9, parameter 1, a macro tuple, and a command payload sized by the static
 * MaxParameterSize values. SetEPACommandPayload goes the other way and parses a payload back
 * through the same setter.
 */
namespace DaldaVan;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

public class CTIMP017Beamforming_MicOUTPUT_CHANNEL: INotifyPropertyChanged
{
    #region Constructor(s)

    /// <summary>
    /// The string fields are filled directly first so they are never null, then SetDefaultValues
    /// runs every setter; at that point the base OnPropertyChanged finds no handler attached yet.
    /// </summary>
    public CTIMP017Beamforming_MicOUTPUT_CHANNEL()
    {
        // Initialize string & Unicode members. Other types are initialized in SetDefaultValues()
        _TIMP017Beamforming_MicOUTPUT_CHANNEL.RmrLabel = String.Empty;
        _TIMP017Beamforming_MicOUTPUT_CHANNEL.RmrType = String.Empty;
        
        // Initialize default values for optional parameters.
        SetDefaultValues();
    }

    /// <summary>
    /// Runs the default constructor first and then SetValues, so each copied value passes through
    /// the setters again and is clamped and checked as if newly assigned.
    /// </summary>
    public CTIMP017Beamforming_MicOUTPUT_CHANNEL(CTIMP017Beamforming_MicOUTPUT_CHANNEL timp017beamforming_micoutput_channel) : this()
    {
        SetValues(timp017beamforming_micoutput_channel);
    }

    #endregion

    #region Destructor

    ~CTIMP017Beamforming_MicOUTPUT_CHANNEL()
    {
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Setting 20 stores 16, since values above 16 are clamped before validation. A value equal to
    /// the current one is not stored again, but PropertyChanged is still raised whenever
    /// notifications are on, whether or not anything changed.
    /// </summary>
    public byte TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
    {
        get => _TIMP017Beamforming_MicOUTPUT_CHANNEL.TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;

        set
        {
            if (value != _TIMP017Beamforming_MicOUTPUT_CHANNEL.TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
            {
                var value2 = value;
                if (value2 > 16) value2 = 16;
                if (value2 < 0) value2 = 0;
                if (IsValidTIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(value2))
                {
                    _TIMP017Beamforming_MicOUTPUT_CHANNEL.TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = value2;
                }
            }

            if (_SendNotification) OnPropertyChanged(nameof(TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER));
        }
    }

    /// <summary>
    /// Block identifier used as the second field of every config string; values above 4294967040
    /// are clamped to that limit before being stored.
    /// </summary>
    public UInt32 ID
    {
        get => _TIMP017Beamforming_MicOUTPUT_CHANNEL.ID;

        set
        {
            if (value != _TIMP017Beamforming_MicOUTPUT_CHANNEL.ID)
            {
                var value2 = value;
                if (value2 > 4294967040) value2 = 4294967040;
                if (value2 < 0) value2 = 0;
                if (IsValidID(value2))
                {
                    _TIMP017Beamforming_MicOUTPUT_CHANNEL.ID = value2;
                }
            }

            if (_SendNotification) OnPropertyChanged(nameof(ID));
        }
    }

    /// <summary>
    /// A null value or one longer than 255 characters fails IsValidRmrLabel and is dropped without
    /// error, leaving the old label in place while the change event still fires.
    /// </summary>
    public String RmrLabel
    {
        get => _TIMP017Beamforming_MicOUTPUT_CHANNEL.RmrLabel;

        set
        {
            if (value != _TIMP017Beamforming_MicOUTPUT_CHANNEL.RmrLabel)
            {
                var value2 = value;
                if (IsValidRmrLabel(value2))
                {
                    _TIMP017Beamforming_MicOUTPUT_CHANNEL.RmrLabel = value2;
                }
            }

            if (_SendNotification) OnPropertyChanged(nameof(RmrLabel));
        }
    }

    /// <summary>
    /// Kept under the same rules as RmrLabel: null or more than 255 characters is ignored and the
    /// previous value stays.
    /// </summary>
    public String RmrType
    {
        get => _TIMP017Beamforming_MicOUTPUT_CHANNEL.RmrType;

        set
        {
            if (value != _TIMP017Beamforming_MicOUTPUT_CHANNEL.RmrType)
            {
                var value2 = value;
                if (IsValidRmrType(value2))
                {
                    _TIMP017Beamforming_MicOUTPUT_CHANNEL.RmrType = value2;
                }
            }

            if (_SendNotification) OnPropertyChanged(nameof(RmrType));
        }
    }

    #endregion

    #region Public properties used to access parameter and property metadata from within a plug-in.

    /// <summary>
    /// The channel number is parameter 1 of the sub-block and takes up to 6 characters in a command
    /// payload. ID, RmrLabel and RmrType have parameter number and size 0, so they add nothing to
    /// the payload length.
    /// </summary>
    public static UInt32 TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber => 1;

    public static UInt32 TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize => 6;

    public static UInt32 TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID => 1536;

    public static UInt32 ID_ParameterNumber => 0;

    public static UInt32 ID_MaxParameterSize => 0;

    public static UInt32 ID_PropertyID => 5480;

    public static UInt32 RmrLabel_ParameterNumber => 0;

    public static UInt32 RmrLabel_MaxParameterSize => 0;

    public static UInt32 RmrLabel_PropertyID => 65538;

    public static UInt32 RmrType_ParameterNumber => 0;

    public static UInt32 RmrType_MaxParameterSize => 0;

    public static UInt32 RmrType_PropertyID => 65539;

    #endregion

    #region Public methods

    /// <summary>
    /// Resets every field through its setter, so each reset raises a change event when
    /// notifications are on.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
        ID = 0;
        RmrLabel = "";
        RmrType = "";
    }

    /// <summary>
    /// Copies field by field through the public setters; the source must not be null, since its
    /// properties are read directly.
    /// </summary>
    public void SetValues(CTIMP017Beamforming_MicOUTPUT_CHANNEL timp017beamforming_micoutput_channel)
    {
        TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp017beamforming_micoutput_channel.TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
        ID = timp017beamforming_micoutput_channel.ID;
        RmrLabel = timp017beamforming_micoutput_channel.RmrLabel;
        RmrType = timp017beamforming_micoutput_channel.RmrType;
    }

    #endregion

    #region Overridden System.Object methods

    /// <summary>
    /// Two instances are equal when all four stored fields match; strings are compared by value
    /// with ==, and handlers and the notification flag play no part.
    /// </summary>
    public override bool Equals(object? other)
    {
        return other is CTIMP017Beamforming_MicOUTPUT_CHANNEL &&
               (_TIMP017Beamforming_MicOUTPUT_CHANNEL.TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP017Beamforming_MicOUTPUT_CHANNEL)other)._TIMP017Beamforming_MicOUTPUT_CHANNEL.TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) &&
               (_TIMP017Beamforming_MicOUTPUT_CHANNEL.ID == ((CTIMP017Beamforming_MicOUTPUT_CHANNEL)other)._TIMP017Beamforming_MicOUTPUT_CHANNEL.ID) &&
               (_TIMP017Beamforming_MicOUTPUT_CHANNEL.RmrLabel == ((CTIMP017Beamforming_MicOUTPUT_CHANNEL)other)._TIMP017Beamforming_MicOUTPUT_CHANNEL.RmrLabel) &&
               (_TIMP017Beamforming_MicOUTPUT_CHANNEL.RmrType == ((CTIMP017Beamforming_MicOUTPUT_CHANNEL)other)._TIMP017Beamforming_MicOUTPUT_CHANNEL.RmrType);
    }
    
    public override int GetHashCode()
    {
        // The hash comes from the same field values that Equals compares, so equal instances hash
        // alike.
        return HashCode.Combine(_TIMP017Beamforming_MicOUTPUT_CHANNEL.TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER,
                                _TIMP017Beamforming_MicOUTPUT_CHANNEL.ID,
                                _TIMP017Beamforming_MicOUTPUT_CHANNEL.RmrLabel,
                                _TIMP017Beamforming_MicOUTPUT_CHANNEL.RmrType);
    }

    #endregion

    #region Public walk patterns

    /// <summary>
    /// Returns true when at least one field passes its check; the checks run left to right and stop
    /// at the first that passes.
    /// </summary>
    public virtual bool IsValid()
    {
        return (IsValidTIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP017Beamforming_MicOUTPUT_CHANNEL.TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) ||    IsValidID(_TIMP017Beamforming_MicOUTPUT_CHANNEL.ID) ||    IsValidRmrLabel(_TIMP017Beamforming_MicOUTPUT_CHANNEL.RmrLabel) ||    IsValidRmrType(_TIMP017Beamforming_MicOUTPUT_CHANNEL.RmrType));
    }

    // ConfigString methods - return a command string that can be sent to the device
    public virtual void GetEPAConfigString(ref string configString)
    {
        // Builds the prefix from sub-block 9 and the ID, then lets the overload append the line.
        // With ID 5 and channel 3, configString gains 9,5,9,1,3 followed by CR LF.
        var configBeginning = string.Format("{0},{1},", (ushort)9, ID);
        GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        // Appends rather than replaces, so several lines can be collected in one string. The
        // prefix is used as given, so a caller can supply a start other than the one built from
        // the ID.
        configString +=
            string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, 1, _TIMP017Beamforming_MicOUTPUT_CHANNEL.TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
    }
    
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // Overwrites configString with just the sub-block and ID, for example 9,5 for ID 5, with
        // no trailing comma or line break.
        configString = string.Format("{0},{1}", (ushort)9, ID);
    }

    // Macro/Custom IXDEZO Protocol string methods - return (PROPERTY VALUE, SOB, PN) tuples that can be sent to the device via string substitution
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
        // The output is cleared first, so any request other than sub-block 9, parameter 1 returns
        // an empty string. For that pair, with prefix P and channel 3, the result is P,3.
        macrostring = String.Empty;
        var closure = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        
        if (subBlockNumber == 9 && parameterNumber == 1) // OUTPUT_CHANNEL_NUMBER
        {
            macrostring = string.Format("{0},{1}", prefix, _TIMP017Beamforming_MicOUTPUT_CHANNEL.TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
        }
    }

    // IXDEZO Command methods
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        // Adds the channel-number size 6 to the ID size 0, so the result is always the text 6.
        var payloadLengthNumber = TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
        payloadLength = String.Format("{0}", payloadLengthNumber);
    }
    
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Appends the channel number, passing the 6-character field size and the digit count of
        // its decimal form: 1 for channel 3, 2 for channel 12.
        payload += C1Packet.ConvertNumberToString(_TIMP017Beamforming_MicOUTPUT_CHANNEL.TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, this.TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
        // Parsing starts at the front of the payload and reads at most 6 characters.
        // Convert.ToByte throws OverflowException if the parsed number is outside 0 to 255; a
        // value that fits is then clamped to 16 by the setter.
        int index = 0;
        TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
    }

    #endregion

    #region Methods for extensibility

    #endregion

    #region Public methods that are used in notification only situations

    public virtual void SetSendNotification(bool send = true)
    {
        // When false, setters still store values but raise no PropertyChanged; both the setters
        // and OnPropertyChanged check this flag.
        _SendNotification = send;
    }

    #endregion

    #region Protected methods

    /// <summary>
    /// Accepts channel numbers from 0 to 16 inclusive; the setter clamps first, so values arriving
    /// from it pass.
    /// </summary>
    protected bool IsValidTIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp017beamforming_micoutput_channel_output_channel_number)
    {
        bool isValid = true;

        if (timp017beamforming_micoutput_channel_output_channel_number < 0 || timp017beamforming_micoutput_channel_output_channel_number > 16)
        {
            isValid = false;
        }
        else if (timp017beamforming_micoutput_channel_output_channel_number % 1 != 0 && timp017beamforming_micoutput_channel_output_channel_number != 16 )
        {
            isValid = false;
        }

        return isValid;
    }
    
    /// <summary>
    /// Accepts IDs up to 4294967040 inclusive, matching the clamp in the ID setter.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
        bool isValid = true;
        
        if (id < 0 || id > 4294967040)
        {
            isValid = false;
        }
        else if (id % 1 != 0 && id != 4294967040 )
        {
            isValid = false;
        }

        return isValid;
    }
    
    /// <summary>
    /// Rejects null and strings longer than 255 characters; the empty string is accepted.
    /// </summary>
    protected bool IsValidRmrLabel(String rmrlabel)
    {
        bool isValid = true;
        
        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        {
            isValid = false;
        }

        return isValid;
    }
    
    protected bool IsValidRmrType(String rmrtype)
    {
        bool isValid = true;
        
        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        {
            isValid = false;
        }

        return isValid;
    }
    
    #endregion


    #region Public Events

    public virtual event PropertyChangedEventHandler? PropertyChanged;
    #endregion

    #region Protected Notification methods
    /// <summary>
    /// Raises the event only when a handler is attached and notifications are on.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (PropertyChanged != null && _SendNotification)
            PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

    #endregion

    #region Private data

    /// <summary>
    /// Backing store for all four properties; because the struct is held in a field, the setters
    /// change its members in place.
    /// </summary>
    private STIMP017Beamforming_MicOUTPUT_CHANNEL _TIMP017Beamforming_MicOUTPUT_CHANNEL;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    protected bool _SendNotification = true;
    #endregion

    #region Private structure

    /// <summary>
    /// Lays the fields out sequentially with 1-byte packing, in the order channel number, ID,
    /// label, type.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
    private struct STIMP017Beamforming_MicOUTPUT_CHANNEL
    {
        public byte TIMP017Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
        public UInt32 ID;
        public String RmrLabel;
        public String RmrType;
    }

    #endregion
}
