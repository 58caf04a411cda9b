/*
 * Models one configuration block holding two numeric settings, AEC_ENABLE from 0 to 2 and
 * AEC_REFGAIN from -12 to 12, plus an ID and two text labels, and converts it to and from text
 * forms. Each property setter clamps a number into range, checks it with a matching IsValid
 * method, stores it in one private struct and then raises PropertyChanged unless notifications are
 * switched off. The constructors run through SetDefaultValues and SetValues, so they use the same
 * setters and events. The two settings leave as comma-separated config lines, a macro string or a
 * fixed-width command payload built by C1Packet, and SetEPACommandPayload reads them back in the
 * same order.
 */
namespace EPATimpProtocol_V8;

using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

//
// CTIMP013Bma360_MicAEC
//		class for TIMP013 Bma360_MicAEC description
// 
public class CTIMP013Bma360_MicAEC : INotifyPropertyChanged
{
    /// <summary>
    /// Packed sequential layout keeps the five values together in declaration order; the shown code
    /// reaches it only through the class's properties and compares it field by field in Equals.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
    private struct STIMP013Bma360_MicAEC
    {
        public byte				TIMP013Bma360_MicAEC_AEC_ENABLE;
        public short				TIMP013Bma360_MicAEC_AEC_REFGAIN;
        public uint				ID;
        public string			RmrLabel;		// String - Minimum Size: 0 bytes, Maximum Size: 255 bytes
        public string			RmrType;		// String - Minimum Size: 0 bytes, Maximum Size: 255 bytes
    }
    /// <summary>
    /// Backing store for every public property; getters read it directly and setters write it only
    /// after clamping and validation.
    /// </summary>
    private STIMP013Bma360_MicAEC				_TIMP013Bma360_MicAEC;
    protected List<XElement>				_UnknownNodes = new List<XElement>();
    protected List<XAttribute>				_UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Tested both in each setter and in OnPropertyChanged; while false, no PropertyChanged event
    /// is raised at all.
    /// </summary>
    protected bool						_SendNotification = true;

    public					CTIMP013Bma360_MicAEC()
    {
        // A struct's string fields default to null; these lines make both labels start as empty
        // strings.
        _TIMP013Bma360_MicAEC.RmrLabel = string.Empty;
        _TIMP013Bma360_MicAEC.RmrType = string.Empty;
        // Runs every setter once; no handler can be attached yet, so these notifications reach no
        // one.
        SetDefaultValues();
    }
    public					CTIMP013Bma360_MicAEC(CTIMP013Bma360_MicAEC timp013bma360_micaec)
        : this()
    {
        // Copies through the public setters after defaults are in place, so source values are
        // clamped and validated again; a null source throws NullReferenceException on its first
        // property read.
        SetValues(timp013bma360_micaec);
    }
    ~CTIMP013Bma360_MicAEC()
    {
    }

    // TIMP013Bma360_MicAEC_AEC_ENABLE
    //	Number Type: Unsigned 
    //	Value type: Valued 
    //	Minimum Value: 0 
    //	Maximum Value: 2 
    //	Restriction: 1:1
    //	Default: 0
    public byte				TIMP013Bma360_MicAEC_AEC_ENABLE
    {
        get { return _TIMP013Bma360_MicAEC.TIMP013Bma360_MicAEC_AEC_ENABLE; }
        set
        {
            // Clamping and validation run only when the value differs, but the notification below
            // fires even when it is unchanged.
            if (value != _TIMP013Bma360_MicAEC.TIMP013Bma360_MicAEC_AEC_ENABLE)
            {
                byte				timp013bma360_micaec_aec_enable;

                timp013bma360_micaec_aec_enable = value;
                // Out-of-range input is clamped rather than rejected: assigning 5 stores 2.
                if (timp013bma360_micaec_aec_enable > 2)
                {
                    timp013bma360_micaec_aec_enable = 2;
                }
                if (timp013bma360_micaec_aec_enable < 0)
                {
                    timp013bma360_micaec_aec_enable = 0;
                }
                // After clamping the value lies within 0 to 2, which this check accepts, so the
                // assignment always lands.
                if (IsValidTIMP013Bma360_MicAEC_AEC_ENABLE(timp013bma360_micaec_aec_enable) == true)
                {
                    _TIMP013Bma360_MicAEC.TIMP013Bma360_MicAEC_AEC_ENABLE = timp013bma360_micaec_aec_enable;
                }
            }
            // Raised for every assignment, including unchanged values, so listeners can see events
            // with no real change.
            if (_SendNotification == true)
            {
                OnPropertyChanged("TIMP013Bma360_MicAEC_AEC_ENABLE");
            }
        }
    }
    /// <summary>
    /// Matches the literal parameter number 0x0001 written by GetEPAConfigString and matched in
    /// GetEPAMacroString.
    /// </summary>
    public static uint			TIMP013Bma360_MicAEC_AEC_ENABLE_ParameterNumber
    {
        get { return 1; }
    }
    /// <summary>
    /// Field width handed to C1Packet when this value is encoded and decoded; also counted in
    /// GetEPAPayloadLength.
    /// </summary>
    public static uint			TIMP013Bma360_MicAEC_AEC_ENABLE_MaxParameterSize
    {
        get { return 3; }
    }
    public static uint			TIMP013Bma360_MicAEC_AEC_ENABLE_PropertyID
    {
        get { return 3431; }
    }

    // TIMP013Bma360_MicAEC_AEC_REFGAIN
    //	Number Type: Signed 
    //	Value type: Valued 
    //	Minimum Value: -12 
    //	Maximum Value: 12 
    //	Restriction: 1:1
    //	Default: 0
    public short				TIMP013Bma360_MicAEC_AEC_REFGAIN
    {
        get { return _TIMP013Bma360_MicAEC.TIMP013Bma360_MicAEC_AEC_REFGAIN; }
        set
        {
            if (value != _TIMP013Bma360_MicAEC.TIMP013Bma360_MicAEC_AEC_REFGAIN)
            {
                short				timp013bma360_micaec_aec_refgain;

                timp013bma360_micaec_aec_refgain = value;
                // Example: 20 is stored as 12 and -30 as -12.
                if (timp013bma360_micaec_aec_refgain > 12)
                {
                    timp013bma360_micaec_aec_refgain = 12;
                }
                if (timp013bma360_micaec_aec_refgain < -12)
                {
                    timp013bma360_micaec_aec_refgain = -12;
                }
                if (IsValidTIMP013Bma360_MicAEC_AEC_REFGAIN(timp013bma360_micaec_aec_refgain) == true)
                {
                    _TIMP013Bma360_MicAEC.TIMP013Bma360_MicAEC_AEC_REFGAIN = timp013bma360_micaec_aec_refgain;
                }
            }
            if (_SendNotification == true)
            {
                OnPropertyChanged("TIMP013Bma360_MicAEC_AEC_REFGAIN");
            }
        }
    }
    /// <summary>
    /// Matches the literal 0x0002 used for this setting in the config and macro strings.
    /// </summary>
    public static uint			TIMP013Bma360_MicAEC_AEC_REFGAIN_ParameterNumber
    {
        get { return 2; }
    }
    public static uint			TIMP013Bma360_MicAEC_AEC_REFGAIN_MaxParameterSize
    {
        // Width of this value in the command payload; 8 of the 11 counted by GetEPAPayloadLength.
        get { return 8; }
    }
    public static uint			TIMP013Bma360_MicAEC_AEC_REFGAIN_PropertyID
    {
        get { return 3432; }
    }

    // ID
    //	Description: Specifies the public identifier associated with this subblock. 
    //	Note: This field corresponds to the Property Identifier. 
    //	Number Type: Unsigned 
    //	Value type: Don't care 
    //	Minimum Value: Don't Care
    //	Maximum Value: Don't Care
    //	Restriction: Don't Care
    public uint		ID
    {
        get { return _TIMP013Bma360_MicAEC.ID; }
        set
        {
            if (value != _TIMP013Bma360_MicAEC.ID)
            {
                uint			id;

                id = value;
                // Numbers above 4294967040 are clamped to it, so uint.MaxValue is stored as
                // 4294967040.
                if (id > 4294967040)
                {
                    id = 4294967040;
                }
                if (id < 0)
                {
                    id = 0;
                }
                if (IsValidID(id) == true)
                {
                    _TIMP013Bma360_MicAEC.ID = id;
                }
            }
            if (_SendNotification == true)
            {
                OnPropertyChanged("ID");
            }
        }
    }
    public static uint	ID_ParameterNumber
    {
        get { return 0; }
    }
    public static uint	ID_MaxParameterSize
    {
        // Zero width, so ID adds nothing to GetEPAPayloadLength and is not part of the command
        // payload.
        get { return 0; }
    }
    public static uint	ID_PropertyID
    {
        get { return 5480; }
    }

    // RmrLabel
    //	Description: The value of this setting acts as a numerical unique identifier for a given TIMP013 Bma360_MicAEC configuration block.
    //	Minimum Value: 1 
    //	Maximum Value: 255
    public string		RmrLabel
    {
        get { return _TIMP013Bma360_MicAEC.RmrLabel; }
        set
        {
            if (value != _TIMP013Bma360_MicAEC.RmrLabel)
            {
                string			rmrlabel;

                rmrlabel = value;
                // Strings are not clamped: null, or a string over 255 characters, fails validation
                // and the old label stays, though PropertyChanged still fires.
                if (IsValidRmrLabel(rmrlabel) == true)
                {
                    _TIMP013Bma360_MicAEC.RmrLabel = rmrlabel;
                }
            }
            if (_SendNotification == true)
            {
                OnPropertyChanged("RmrLabel");
            }
        }
    }
    /// <summary>
    /// RmrLabel and RmrType have no parameter number or payload width and appear in none of the EPA
    /// string or payload methods.
    /// </summary>
    public static uint	RmrLabel_ParameterNumber
    {
        get { return 0; }
    }
    public static uint		RmrLabel_MaxParameterSize
    {
        get { return 0; }
    }
    public static uint	RmrLabel_PropertyID
    {
        get { return 65538; }
    }

    // RmrType
    //	Description: The value of this setting identifies a given configuration as an example of one or more target RMR types.
    //	Minimum Value: 1 
    //	Maximum Value: 255
    public string		RmrType
    {
        get { return _TIMP013Bma360_MicAEC.RmrType; }
        set
        {
            if (value != _TIMP013Bma360_MicAEC.RmrType)
            {
                string			rmrtype;

                rmrtype = value;
                // Same rule as RmrLabel: a rejected value is dropped silently and the previous
                // type is kept.
                if (IsValidRmrType(rmrtype) == true)
                {
                    _TIMP013Bma360_MicAEC.RmrType = rmrtype;
                }
            }
            if (_SendNotification == true)
            {
                OnPropertyChanged("RmrType");
            }
        }
    }
    public static uint	RmrType_ParameterNumber
    {
        get { return 0; }
    }
    public static uint	RmrType_MaxParameterSize
    {
        get { return 0; }
    }
    public static uint	RmrType_PropertyID
    {
        get { return 65539; }
    }

    /// <summary>
    /// Resets all five values through their setters, so each raises PropertyChanged while
    /// notifications are on; call SetSendNotification(false) first to reset without events.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        TIMP013Bma360_MicAEC_AEC_ENABLE = 0;
        TIMP013Bma360_MicAEC_AEC_REFGAIN = 0;
        ID = 0;
        RmrLabel = "";
        RmrType = "";
    }
    /// <summary>
    /// Copies in declaration order, and each copy raises its own notification, so a listener can
    /// observe a partly copied state between events.
    /// </summary>
    public void SetValues(CTIMP013Bma360_MicAEC timp013bma360_micaec)
    {
        TIMP013Bma360_MicAEC_AEC_ENABLE = timp013bma360_micaec.TIMP013Bma360_MicAEC_AEC_ENABLE;
        TIMP013Bma360_MicAEC_AEC_REFGAIN = timp013bma360_micaec.TIMP013Bma360_MicAEC_AEC_REFGAIN;
        ID = timp013bma360_micaec.ID;
        RmrLabel = timp013bma360_micaec.RmrLabel;
        RmrType = timp013bma360_micaec.RmrType;
    }

    /// <summary>
    /// Two instances are equal when all five stored values match; the strings are compared by
    /// content through ==.
    /// </summary>
    public override bool	Equals(object other)
    {
        return ((other is CTIMP013Bma360_MicAEC) && (_TIMP013Bma360_MicAEC.TIMP013Bma360_MicAEC_AEC_ENABLE == ((CTIMP013Bma360_MicAEC)other)._TIMP013Bma360_MicAEC.TIMP013Bma360_MicAEC_AEC_ENABLE) && (_TIMP013Bma360_MicAEC.TIMP013Bma360_MicAEC_AEC_REFGAIN == ((CTIMP013Bma360_MicAEC)other)._TIMP013Bma360_MicAEC.TIMP013Bma360_MicAEC_AEC_REFGAIN) && (_TIMP013Bma360_MicAEC.ID == ((CTIMP013Bma360_MicAEC)other)._TIMP013Bma360_MicAEC.ID) && (_TIMP013Bma360_MicAEC.RmrLabel == ((CTIMP013Bma360_MicAEC)other)._TIMP013Bma360_MicAEC.RmrLabel) && (_TIMP013Bma360_MicAEC.RmrType == ((CTIMP013Bma360_MicAEC)other)._TIMP013Bma360_MicAEC.RmrType));
    }
    public override int	GetHashCode()
    {
        return base.GetHashCode();
    }

    public virtual bool		IsValid()
    {
        bool			result;

        result = (IsValidTIMP013Bma360_MicAEC_AEC_ENABLE(_TIMP013Bma360_MicAEC.TIMP013Bma360_MicAEC_AEC_ENABLE) == true);
        result = result || (IsValidTIMP013Bma360_MicAEC_AEC_REFGAIN(_TIMP013Bma360_MicAEC.TIMP013Bma360_MicAEC_AEC_REFGAIN) == true);
        result = result || (IsValidID(_TIMP013Bma360_MicAEC.ID) == true);
        result = result || (IsValidRmrLabel(_TIMP013Bma360_MicAEC.RmrLabel) == true);
        result = result || (IsValidRmrType(_TIMP013Bma360_MicAEC.RmrType) == true);
        return (result);
    }
    /// <summary>
    /// Builds the leading "2,&lt;ID&gt;," and delegates; with ID 7, enable 1 and gain -3 it appends
    /// "2,7,2,1,1" and "2,7,2,2,-3", each ending in CR LF.
    /// </summary>
    public virtual void		GetEPAConfigString(ref string configString)
    {
        string			configBeginning;

        configBeginning = string.Format("{0},{1},", (ushort)0x0002, this.ID);
        GetEPAConfigString(configBeginning, ref configString);
    }
    /// <summary>
    /// Appends rather than replaces, so several blocks can add lines to one string; string
    /// concatenation treats a null configString as empty.
    /// </summary>
    public virtual void		GetEPAConfigString(string configBeginning, ref string configString)
    {
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x0002, (ushort)0x0001, this.TIMP013Bma360_MicAEC_AEC_ENABLE);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x0002, (ushort)0x0002, this.TIMP013Bma360_MicAEC_AEC_REFGAIN);
    }
    /// <summary>
    /// Unlike GetEPAConfigString this overwrites configString and leaves no trailing comma, giving
    /// "2,7" for ID 7.
    /// </summary>
    public virtual void		GetEPAGroupConfigString(ref string configString)
    {
        configString = string.Format("{0},{1}", (ushort)0x0002, this.ID);
    }

    /// <summary>
    /// Clears the output first, so an unknown subblock or parameter yields an empty string; with
    /// prefix "M", subBlockNumber 2, parameterNumber 2 and gain 5 it gives "M,5".
    /// </summary>
    public virtual void		GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        macrostring = string.Empty;

        string			parameterPrefix;
        parameterPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        // Subblock is TIMP013Bma360_MicAEC
        if (subBlockNumber == 0x0002)
        {
            switch (parameterNumber)
            {
            case 0x0001:
                macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicAEC_AEC_ENABLE);
                break;
            case 0x0002:
                macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicAEC_AEC_REFGAIN);
                break;
            }
        }
    }
    /// <summary>
    /// Sums the fixed widths 3 + 8 + 0 and writes "11", overwriting payloadLength whatever the
    /// current values are.
    /// </summary>
    public virtual void		GetEPAPayloadLength(ref string payloadLength)
    {
        uint			length;

        length = 0;
        length += TIMP013Bma360_MicAEC_AEC_ENABLE_MaxParameterSize;
        length += TIMP013Bma360_MicAEC_AEC_REFGAIN_MaxParameterSize;
        length += ID_MaxParameterSize;
        payloadLength = String.Format("{0}", length);
    }
    /// <summary>
    /// Appends enable, then gain, each encoded by C1Packet at its MaxParameterSize width, with the
    /// value's decimal text length as the last argument; for -3 that length is 2 because the sign
    /// counts.
    /// </summary>
    public virtual void		GetEPACommandPayload(ref string payload)
    {
        payload += C1Packet.ConvertNumberToString(this.TIMP013Bma360_MicAEC_AEC_ENABLE, TIMP013Bma360_MicAEC_AEC_ENABLE_MaxParameterSize, this.TIMP013Bma360_MicAEC_AEC_ENABLE.ToString().Length);
        payload += C1Packet.ConvertNumberToString(this.TIMP013Bma360_MicAEC_AEC_REFGAIN, TIMP013Bma360_MicAEC_AEC_REFGAIN_MaxParameterSize, this.TIMP013Bma360_MicAEC_AEC_REFGAIN.ToString().Length);
    }
    /// <summary>
    /// Reads the fields in the same order that GetEPACommandPayload writes them, sharing one index
    /// by reference; reordering either side would swap the two values.
    /// </summary>
    public virtual void		SetEPACommandPayload(string payload)
    {
        int				index;

        index = 0;
        // Convert.ToByte throws OverflowException for a decoded number outside 0 to 255, before
        // the setter gets a chance to clamp it.
        TIMP013Bma360_MicAEC_AEC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Bma360_MicAEC_AEC_ENABLE_MaxParameterSize));
        // Convert.ToInt16 likewise throws outside -32768 to 32767; numbers within that range but
        // beyond ±12 are clamped by the setter.
        TIMP013Bma360_MicAEC_AEC_REFGAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Bma360_MicAEC_AEC_REFGAIN_MaxParameterSize));
    }

    /// <summary>
    /// Takes effect at once for all later setter calls; calling it with no argument turns
    /// notifications back on.
    /// </summary>
    public virtual void	SetSendNotification(bool send = true)
    {
        _SendNotification = send;
    }

    /// <summary>
    /// Accepts 0 through 2 inclusive; because the setter clamps first, a stored value always passes
    /// here.
    /// </summary>
    protected bool	IsValidTIMP013Bma360_MicAEC_AEC_ENABLE(byte timp013bma360_micaec_aec_enable)
    {
        bool		result;

        result = true;
        // Check Range (min:max:restriction)
        if (timp013bma360_micaec_aec_enable < 0 || timp013bma360_micaec_aec_enable > 2)
        {
            result = false;
        }
        else if (timp013bma360_micaec_aec_enable % 1 != 0 && timp013bma360_micaec_aec_enable != 2)
        {
            result = false;
        }
        return (result);
    }
    /// <summary>
    /// Accepts -12 through 12 inclusive, the same range the setter clamps to.
    /// </summary>
    protected bool	IsValidTIMP013Bma360_MicAEC_AEC_REFGAIN(short timp013bma360_micaec_aec_refgain)
    {
        bool		result;

        result = true;
        // Check Range (min:max:restriction)
        if (timp013bma360_micaec_aec_refgain < -12 || timp013bma360_micaec_aec_refgain > 12)
        {
            result = false;
        }
        else if ((timp013bma360_micaec_aec_refgain - -12) % 1 != 0 && timp013bma360_micaec_aec_refgain != 12)
        {
            result = false;
        }
        return (result);
    }
    /// <summary>
    /// Accepts every uint up to and including 4294967040.
    /// </summary>
    protected bool	IsValidID(uint id)
    {
        bool		result;

        result = true;
        // Check Range (min:max:restriction)
        if (id < 0 || id > 4294967040)
        {
            result = false;
        }
        else if (id % 1 != 0 && id != 4294967040)
        {
            result = false;
        }
        return (result);
    }
    /// <summary>
    /// Null fails; any non-null string of at most 255 characters passes, the empty string included.
    /// </summary>
    protected bool	IsValidRmrLabel(string rmrlabel)
    {
        bool		result;

        result = true;
        if (rmrlabel == null)
        {
            result = false;
        }
        else
        {
            // Check minlength and maxlength for a string label type
            if (rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                result = false;
            }
        }
        return (result);
    }
    protected bool	IsValidRmrType(string rmrtype)
    {
        bool		result;

        result = true;
        if (rmrtype == null)
        {
            result = false;
        }
        else
        {
            // Check minlength and maxlength for a string label type
            if (rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                result = false;
            }
        }
        return (result);
    }

    #region members for INotifyPropertyChanged

    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Handlers run synchronously on the caller's thread; testing _SendNotification here as well
    /// also covers direct calls from subclasses.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (PropertyChanged != null && _SendNotification == true)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }

    #endregion members for INotifyPropertyChanged
}
