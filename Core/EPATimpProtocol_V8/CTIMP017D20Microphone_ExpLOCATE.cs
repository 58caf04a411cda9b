/*
 * Holds the three byte settings of a locate function (mode, timeout, enable) plus an ID and two
 * text fields, and keeps them in range while converting them to and from text. All values live in
 * one private struct. The numeric setters clamp each new value into its range, validate it and
 * store it, and every setter then raises PropertyChanged unless notifications are turned off.
 * Static per-field constants (parameter number, maximum size, property ID) feed the config-line,
 * macro, payload-length and payload methods. GetEPACommandPayload and SetEPACommandPayload write
 * and read the three settings in the same fixed order and widths.
 */
namespace EPATimpProtocol_V8;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

public class CTIMP017D20Microphone_ExpLOCATE : INotifyPropertyChanged
{
    /// <summary>
    /// Single backing store for every property. The getters read it and the setters write into it
    /// in place, so Equals and the validators see exactly what the setters stored.
    /// </summary>
    private STIMP017D20Microphone_ExpLOCATE _TIMP017D20Microphone_ExpLOCATE;

    protected List<XElement> _UnknownNodes = new List<XElement>();

    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gates change events in two places: each setter checks it, and so does OnPropertyChanged.
        /// It is switched through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

    /// <summary>
    /// Marshaled field order follows declaration order with 1-byte packing. The strings start out
    /// null until the constructor assigns them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP017D20Microphone_ExpLOCATE
    {
        public byte TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE;

        public byte TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT;

        public byte TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE;

        public uint ID;

        public string RmrLabel;

        public string RmrType;
    }

    /// <summary>
    /// Accepts only 0 or 1. Any larger byte is clamped to 1 before validation, so setting 5 stores
    /// 1.
    /// </summary>
    public byte TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE
    {
        get
        {
            return _TIMP017D20Microphone_ExpLOCATE.TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE;
        }
        set
        {
            // The clamp and store happen only for a new value. The notification below runs whether
            // or not anything changed.
            if (value != _TIMP017D20Microphone_ExpLOCATE.TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE)
            {
                byte tIMP017D20Microphone_ExpLOCATE_LOCATE_MODE = value;
                tIMP017D20Microphone_ExpLOCATE_LOCATE_MODE = ((tIMP017D20Microphone_ExpLOCATE_LOCATE_MODE <= 1) ? tIMP017D20Microphone_ExpLOCATE_LOCATE_MODE : ((byte)1));
                tIMP017D20Microphone_ExpLOCATE_LOCATE_MODE = ((tIMP017D20Microphone_ExpLOCATE_LOCATE_MODE >= 0 || tIMP017D20Microphone_ExpLOCATE_LOCATE_MODE != byte.MaxValue) ? tIMP017D20Microphone_ExpLOCATE_LOCATE_MODE : ((byte)0));
                if (IsValidTIMP017D20Microphone_ExpLOCATE_LOCATE_MODE(tIMP017D20Microphone_ExpLOCATE_LOCATE_MODE))
                {
                    _TIMP017D20Microphone_ExpLOCATE.TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE = tIMP017D20Microphone_ExpLOCATE_LOCATE_MODE;
                }
            }
            // Fires even when the value was equal, or when a string was rejected, so listeners can
            // get events with no actual change.
            if(_SendNotification)
                OnPropertyChanged("TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE");
        }
    }

    /// <summary>
    /// Valid range is 1 to 60, and out-of-range input is clamped rather than rejected.
    /// </summary>
    public byte TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT
    {
        get
        {
            return _TIMP017D20Microphone_ExpLOCATE.TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT;
        }
        set
        {
            if (value != _TIMP017D20Microphone_ExpLOCATE.TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT)
            {
                byte tIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = value;
                // Example: setting 90 becomes 60 on this line, while setting 0 passes here and
                // becomes 1 on the next.
                tIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = ((tIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT <= 60) ? tIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT : ((byte)60));
                tIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = ((tIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT >= 1) ? tIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT : ((byte)1));
                if (IsValidTIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT(tIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT))
                {
                    _TIMP017D20Microphone_ExpLOCATE.TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = tIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT;
                }
            }
            if(_SendNotification)
                OnPropertyChanged("TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT");
        }
    }

    /// <summary>
    /// Same 0 to 1 clamp as the mode setting: any value of 2 or more is stored as 1.
    /// </summary>
    public byte TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE
    {
        get
        {
            return _TIMP017D20Microphone_ExpLOCATE.TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE;
        }
        set
        {
            if (value != _TIMP017D20Microphone_ExpLOCATE.TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE)
            {
                byte tIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE = value;
                tIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE = ((tIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE <= 1) ? tIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE : ((byte)1));
                tIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE = ((tIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE >= 0 || tIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE != byte.MaxValue) ? tIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE : ((byte)0));
                if (IsValidTIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE(tIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE))
                {
                    _TIMP017D20Microphone_ExpLOCATE.TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE = tIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE;
                }
            }
            if(_SendNotification)
                OnPropertyChanged("TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE");
        }
    }

    /// <summary>
    /// Stored as-is up to 4294967040u. Anything above that is clamped down to that ceiling before
    /// it is stored.
    /// </summary>
    public uint ID
    {
        get
        {
            return _TIMP017D20Microphone_ExpLOCATE.ID;
        }
        set
        {
            if (value != _TIMP017D20Microphone_ExpLOCATE.ID)
            {
                uint iD = value;
                iD = ((iD <= 4294967040u) ? iD : 4294967040u);
                iD = ((iD >= 0) ? iD : 0u);
                if (IsValidID(iD))
                {
                    _TIMP017D20Microphone_ExpLOCATE.ID = iD;
                }
            }
            if(_SendNotification)
                OnPropertyChanged("ID");
        }
    }

    /// <summary>
    /// Not clamped. A null or longer-than-255-character value fails IsValidRmrLabel and is dropped
    /// without error, so the previous label stays.
    /// </summary>
    public string RmrLabel
    {
        get
        {
            return _TIMP017D20Microphone_ExpLOCATE.RmrLabel;
        }
        set
        {
            if (value != _TIMP017D20Microphone_ExpLOCATE.RmrLabel)
            {
                string rmrLabel = value;
                if (IsValidRmrLabel(rmrLabel))
                {
                    _TIMP017D20Microphone_ExpLOCATE.RmrLabel = rmrLabel;
                }
            }
            if(_SendNotification)
                OnPropertyChanged("RmrLabel");
        }
    }

    /// <summary>
    /// Same rule as RmrLabel: a null value or one longer than 255 characters leaves the old value
    /// in place.
    /// </summary>
    public string RmrType
    {
        get
        {
            return _TIMP017D20Microphone_ExpLOCATE.RmrType;
        }
        set
        {
            if (value != _TIMP017D20Microphone_ExpLOCATE.RmrType)
            {
                string rmrType = value;
                if (IsValidRmrType(rmrType))
                {
                    _TIMP017D20Microphone_ExpLOCATE.RmrType = rmrType;
                }
            }
            if(_SendNotification)
                OnPropertyChanged("RmrType");
        }
    }

    /// <summary>
    /// Parameter numbers 1 to 3 are the same numbers written after the block number in the config
    /// lines. They are also the cases matched in GetEPAMacroString.
    /// </summary>
    public static uint TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE_ParameterNumber
    {
        get
        {
            return 1u;
        }
    }

    public static uint TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE_MaxParameterSize
    {
        get
        {
            return 3u;
        }
    }

    public static uint TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE_PropertyID
    {
        get
        {
            return 2386u;
        }
    }

    public static uint TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber
    {
        get
        {
            return 2u;
        }
    }

    public static uint TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize
    {
        get
        {
            return 5u;
        }
    }

    public static uint TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_PropertyID
    {
        get
        {
            return 2387u;
        }
    }

    public static uint TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE_ParameterNumber
    {
        get
        {
            return 3u;
        }
    }

    public static uint TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize
    {
        get
        {
            return 3u;
        }
    }

    public static uint TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE_PropertyID
    {
        get
        {
            return 2388u;
        }
    }

    public static uint ID_ParameterNumber
    {
        get
        {
            return 0u;
        }
    }

    /// <summary>
    /// The ID, RmrLabel and RmrType constants all use size 0, so none of them adds to
    /// GetEPAPayloadLength. None is sent in the command payload either.
    /// </summary>
    public static uint ID_MaxParameterSize
    {
        get
        {
            return 0u;
        }
    }

    public static uint ID_PropertyID
    {
        get
        {
            return 5480u;
        }
    }

    public static uint RmrLabel_ParameterNumber
    {
        get
        {
            return 0u;
        }
    }

    public static uint RmrLabel_MaxParameterSize
    {
        get
        {
            return 0u;
        }
    }

    public static uint RmrLabel_PropertyID
    {
        get
        {
            return 65538u;
        }
    }

    public static uint RmrType_ParameterNumber
    {
        get
        {
            return 0u;
        }
    }

    public static uint RmrType_MaxParameterSize
    {
        get
        {
            return 0u;
        }
    }

    public static uint RmrType_PropertyID
    {
        get
        {
            return 65539u;
        }
    }

    /// <summary>
    /// Runs SetDefaultValues through the normal setters. No handler can be attached yet, so no
    /// events reach anyone during construction.
    /// </summary>
    public CTIMP017D20Microphone_ExpLOCATE()
	{
		// Replaces the null strings of the zeroed struct with empty ones before the defaults are
		// applied.
		_TIMP017D20Microphone_ExpLOCATE.RmrLabel = string.Empty;
		_TIMP017D20Microphone_ExpLOCATE.RmrType = string.Empty;
		SetDefaultValues();
	}

	/// <summary>
	/// Applies defaults first, then copies every value through the setters. The copy therefore goes
	/// through the same clamping and validation, and the source must not be null.
	/// </summary>
	public CTIMP017D20Microphone_ExpLOCATE(CTIMP017D20Microphone_ExpLOCATE timp017d20microphone_explocate)
		: this()
	{
		SetValues(timp017d20microphone_explocate);
	}

	~CTIMP017D20Microphone_ExpLOCATE()
	{
	}

	/// <summary>
	/// Virtual, and called from the constructor. A derived override runs before the derived
	/// constructor body has run. The default timeout of 30 lies inside the 1 to 60 range.
	/// </summary>
	public virtual void SetDefaultValues()
	{
        TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE = 0;
        TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = 30;
        TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE = 0;
        ID = 0u;
        RmrLabel = "";
        RmrType = "";
    }

	/// <summary>
	/// Copies field by field through the public setters. Each copied value can raise its own
	/// PropertyChanged event.
	/// </summary>
	public void SetValues(CTIMP017D20Microphone_ExpLOCATE timp017d20microphone_explocate)
	{
        TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE = timp017d20microphone_explocate.TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE;
        TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = timp017d20microphone_explocate.TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT;
        TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE = timp017d20microphone_explocate.TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE;
        ID = timp017d20microphone_explocate.ID;
        RmrLabel = timp017d20microphone_explocate.RmrLabel;
        RmrType = timp017d20microphone_explocate.RmrType;
	}

	/// <summary>
	/// Compares all six stored fields. The strings are compared by value, and two instances with
	/// equal settings but different IDs are not equal.
	/// </summary>
	public override bool Equals(object other)
	{
        return other is CTIMP017D20Microphone_ExpLOCATE && _TIMP017D20Microphone_ExpLOCATE.TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE == ((CTIMP017D20Microphone_ExpLOCATE)other)._TIMP017D20Microphone_ExpLOCATE.TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE && _TIMP017D20Microphone_ExpLOCATE.TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT == ((CTIMP017D20Microphone_ExpLOCATE)other)._TIMP017D20Microphone_ExpLOCATE.TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT && _TIMP017D20Microphone_ExpLOCATE.TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE == ((CTIMP017D20Microphone_ExpLOCATE)other)._TIMP017D20Microphone_ExpLOCATE.TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE && _TIMP017D20Microphone_ExpLOCATE.ID == ((CTIMP017D20Microphone_ExpLOCATE)other)._TIMP017D20Microphone_ExpLOCATE.ID && _TIMP017D20Microphone_ExpLOCATE.RmrLabel == ((CTIMP017D20Microphone_ExpLOCATE)other)._TIMP017D20Microphone_ExpLOCATE.RmrLabel && _TIMP017D20Microphone_ExpLOCATE.RmrType == ((CTIMP017D20Microphone_ExpLOCATE)other)._TIMP017D20Microphone_ExpLOCATE.RmrType;
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	public virtual bool IsValid()
	{
		return IsValidTIMP017D20Microphone_ExpLOCATE_LOCATE_MODE(_TIMP017D20Microphone_ExpLOCATE.TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE) || IsValidTIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT(_TIMP017D20Microphone_ExpLOCATE.TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT) || IsValidTIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE(_TIMP017D20Microphone_ExpLOCATE.TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE) || IsValidID(_TIMP017D20Microphone_ExpLOCATE.ID) || IsValidRmrLabel(_TIMP017D20Microphone_ExpLOCATE.RmrLabel) || IsValidRmrType(_TIMP017D20Microphone_ExpLOCATE.RmrType);
	}

	/// <summary>
	/// Builds a prefix from the fixed block number 2 and the ID, then delegates the lines to the
	/// overload below.
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
        string configBeginning = $"{(ushort)2},{ID},";
        GetEPAConfigString(configBeginning, ref configString);
    }

	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
        // Each call appends, so existing text in configString is kept. Example with ID 7, mode 0,
        // timeout 30, enable 1: "2,7,2,1,0\r\n2,7,2,2,30\r\n2,7,2,3,1\r\n".
        configString = configString + $"{configBeginning}{(ushort)2},{(ushort)1},{TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE}\r\n";
        configString = configString + $"{configBeginning}{(ushort)2},{(ushort)2},{TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT}\r\n";
        configString = configString + $"{configBeginning}{(ushort)2},{(ushort)3},{TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE}\r\n";
    }

    /// <summary>
    /// Unlike the config method, this overwrites configString. With ID 7 the result is "2,7".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
	{
        configString = $"{(ushort)2},{ID}";
    }

	/// <summary>
	/// The output is cleared first, so an unmatched sub-block or parameter number leaves an empty
	/// string.
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
        macrostring=string.Empty;
        string macroBeginning = $"{prefix},{subBlockNumber},{parameterNumber},";
        // Only sub-block 2 maps to these settings. Example: prefix "M", sub-block 2, parameter 2
        // and timeout 30 give "M,30".
        if (subBlockNumber == 2u)
        {
            switch (parameterNumber)
            {
                case 1u:
                    macrostring = $"{prefix},{TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE}";
                    break;
                case 2u:
                    macrostring = $"{prefix},{TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT}";
                    break;
                case 3u:
                    macrostring = $"{prefix},{TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE}";
                    break;
            }
        }
    }

	/// <summary>
	/// Sums the maximum sizes, 3 + 5 + 3 + 0, which yields "11". The result overwrites
	/// payloadLength rather than appending.
	/// </summary>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
        uint num = default(uint);
        num += TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE_MaxParameterSize;
        num += TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize;
        num += TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize;
        num += ID_MaxParameterSize;
        payloadLength = $"{num}";
    }

	/// <summary>
	/// Appends mode, timeout and enable in that order, each sized by its MaxParameterSize. This
	/// order and these sizes must match the reads in SetEPACommandPayload.
	/// </summary>
	public virtual void GetEPACommandPayload(ref string payload)
	{
        payload += C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE, TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE_MaxParameterSize, TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE.ToString().Length);
        payload += C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT, TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT.ToString().Length);
        payload += C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE, TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE.ToString().Length);
    }

	/// <summary>
	/// The three reads share one index passed by ref, in the same order and with the same sizes
	/// used when writing. The parsed values go through the setters, so out-of-range numbers are
	/// clamped.
	/// </summary>
	public virtual void SetEPACommandPayload(string payload)
	{
        int index = 0;
        TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017D20Microphone_ExpLOCATE_LOCATE_MODE_MaxParameterSize));
        TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
        TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize));
	}
	
	/// <summary>
	/// Turning this off suppresses every change event until it is turned back on. No catch-up event
	/// is raised for the changes made meanwhile.
	/// </summary>
	public virtual void SetSendNotification(bool send=true)
	{
        _SendNotification = send;
        return;
	}

	/// <summary>
	/// Returns true only for 0 or 1. The setter clamps first, so a value reaching here from the
	/// setter is already in range.
	/// </summary>
	protected bool IsValidTIMP017D20Microphone_ExpLOCATE_LOCATE_MODE(byte timp017d20microphone_explocate_locate_mode)
	{
		bool result = true;
        if (timp017d20microphone_explocate_locate_mode < 0 || timp017d20microphone_explocate_locate_mode > 1)
        {
            result = false;
        }
        else if (timp017d20microphone_explocate_locate_mode % 1 != 0 && timp017d20microphone_explocate_locate_mode != 1)
        {
            result = false;
        }
        return result;
    }

	/// <summary>
	/// Returns true only for values from 1 to 60.
	/// </summary>
	protected bool IsValidTIMP017D20Microphone_ExpLOCATE_LOCATE_TIMEOUT(byte timp017d20microphone_explocate_locate_timeout)
	{
		bool result = true;
        if (timp017d20microphone_explocate_locate_timeout < 1 || timp017d20microphone_explocate_locate_timeout > 60)
        {
            result = false;
        }
        else if ((timp017d20microphone_explocate_locate_timeout - 1) % 1 != 0 && timp017d20microphone_explocate_locate_timeout != 60)
        {
            result = false;
        }
        return result;
    }

	protected bool IsValidTIMP017D20Microphone_ExpLOCATE_LOCATE_ENABLE(byte timp017d20microphone_explocate_locate_enable)
	{
		bool result = true;
        if (timp017d20microphone_explocate_locate_enable < 0 || timp017d20microphone_explocate_locate_enable > 1)
        {
            result = false;
        }
        else if (timp017d20microphone_explocate_locate_enable % 1 != 0 && timp017d20microphone_explocate_locate_enable != 1)
        {
            result = false;
        }
        return result;
    }

	/// <summary>
	/// Returns true for any value up to 4294967040u.
	/// </summary>
	protected bool IsValidID(uint id)
	{
		bool result = true;
        if (id < 0 || id > 4294967040u)
        {
            result = false;
        }
        else if (id % 1 != 0 && id != 4294967040u)
        {
            result = false;
        }
        return result;
    }

	/// <summary>
	/// Returns false for null or for a length above 255. An empty string is valid.
	/// </summary>
	protected bool IsValidRmrLabel(string rmrlabel)
	{
		bool result = true;
        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        {
            result = false;
        }
        return result;
    }

	protected bool IsValidRmrType(string rmrtype)
	{
		bool result = true;
        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        {
            result = false;
        }
        return result;
    }

	/// <summary>
	/// Virtual, so a derived class can override how handlers are stored.
	/// </summary>
	public virtual event PropertyChangedEventHandler PropertyChanged;
	
	/// <summary>
	/// Checks the flag again and skips raising when no handler is attached.
	/// </summary>
	protected virtual void OnPropertyChanged(string name)
	{
        if (this.PropertyChanged != null && _SendNotification)
	        this.PropertyChanged(this, new PropertyChangedEventArgs(name));
	}
}
