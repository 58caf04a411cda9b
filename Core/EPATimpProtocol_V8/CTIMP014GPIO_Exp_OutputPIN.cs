/*
 * Holds a pin-state byte limited to 0 through 2, plus an ID and two free-text fields, checking
 * each value when it is assigned and raising PropertyChanged afterwards. The values sit in a
 * private struct that only the property setters write. The constructors, SetDefaultValues,
 * SetValues and SetEPACommandPayload all go through those setters, so the same checks apply on
 * every path. The pin state is written to and read from payloads through C1Packet number/text
 * conversion with a maximum size of 3, and written as a config line tagged sub-block 2, parameter
 * 1. SetSendNotification controls whether PropertyChanged is raised.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
namespace EPATimpProtocol_V8;

public class CTIMP014GPIO_Exp_OutputPIN : INotifyPropertyChanged
{
    public virtual event PropertyChangedEventHandler? PropertyChanged;

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// When false, the setters and OnPropertyChanged raise no events. SetSendNotification is the
    /// only member here that sets this flag.
    /// </summary>
    protected bool _SendNotification = true;

    /// <summary>
    /// Backing store for the four properties. Equals and IsValid compare and check these fields
    /// directly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP014GPIO_Exp_OutputPIN
    {
        public byte TIMP014GPIO_Exp_OutputPIN_PIN_STATE;
        public uint ID;
        public string RmrLabel;
        public string RmrType;
    }
    private STIMP014GPIO_Exp_OutputPIN _TIMP014GPIO_Exp_OutputPIN;

    public CTIMP014GPIO_Exp_OutputPIN()
    {
        // Only the strings need an explicit start value here; the byte and the uint start at 0.
        // SetDefaultValues then assigns everything through the setters.
        _TIMP014GPIO_Exp_OutputPIN.RmrLabel = String.Empty;
        _TIMP014GPIO_Exp_OutputPIN.RmrType = String.Empty;

        SetDefaultValues();
    }
    
    /// <summary>
    /// Builds the defaults first, then copies the source through the setters, so its values pass
    /// the same checks and raise the same notifications.
    /// </summary>
    public CTIMP014GPIO_Exp_OutputPIN(CTIMP014GPIO_Exp_OutputPIN timp014gpio_exp_outputpin) : this()
    {
        SetValues(timp014gpio_exp_outputpin);
    }

    ~CTIMP014GPIO_Exp_OutputPIN()
    {
    }

    public byte TIMP014GPIO_Exp_OutputPIN_PIN_STATE
    {
        get
        {
            return _TIMP014GPIO_Exp_OutputPIN.TIMP014GPIO_Exp_OutputPIN_PIN_STATE;
        }
        set
        {
            // An equal value skips the clamp and the check, but the notification below is still
            // raised.
            if (value != _TIMP014GPIO_Exp_OutputPIN.TIMP014GPIO_Exp_OutputPIN_PIN_STATE)
            {
                byte val = value;
                // Values above 2 are clamped instead of rejected. For example, 5 is stored as 2.
                if(val > 2)
                {
                    val = 2;
                }
                if(val < 0)
                {
                    val = 0;
                }
                if(IsValidTIMP014GPIO_Exp_OutputPIN_PIN_STATE(val))
                {
                    _TIMP014GPIO_Exp_OutputPIN.TIMP014GPIO_Exp_OutputPIN_PIN_STATE = val;
                }
            }

            // Raised on every assignment, including ones that leave the value unchanged.
            if(_SendNotification == true)
            {
                OnPropertyChanged("TIMP014GPIO_Exp_OutputPIN_PIN_STATE");
            }
        }
    }

    public uint ID
    {
        get
        {
            return _TIMP014GPIO_Exp_OutputPIN.ID;
        }
        set
        {
            if (value != _TIMP014GPIO_Exp_OutputPIN.ID)
            {
                uint val = value;
                // IDs above 0xFFFFFF00 are clamped to that limit, so 0xFFFFFFFF is stored as
                // 0xFFFFFF00.
                if(val > 0xFFFFFF00)
                {
                    val = 0xFFFFFF00;
                }
                if(val < 0)
                {
                    val = 0;
                }
                if (IsValidID(val))
                {
                    _TIMP014GPIO_Exp_OutputPIN.ID = val;
                }
            }

            if(_SendNotification == true)
            {
                OnPropertyChanged("ID");
            }
        }
    }

    public string RmrLabel
    {
        get
        {
            return _TIMP014GPIO_Exp_OutputPIN.RmrLabel;
        }
        set
        {
            // A string that fails the check, such as null or one longer than 255 characters, is
            // dropped without error, and the event still fires.
            if (value != _TIMP014GPIO_Exp_OutputPIN.RmrLabel)
            {
                string val = value;
                if (IsValidRmrLabel(val))
                {
                    _TIMP014GPIO_Exp_OutputPIN.RmrLabel = val;
                }
            }

            if(_SendNotification == true)
            {
                OnPropertyChanged("RmrLabel");
            }
        }
    }

    public string RmrType
    {
        get
        {
            return _TIMP014GPIO_Exp_OutputPIN.RmrType;
        }
        set
        {
            if (value != _TIMP014GPIO_Exp_OutputPIN.RmrType)
            {
                string val = value;
                if (IsValidRmrType(val))
                {
                    _TIMP014GPIO_Exp_OutputPIN.RmrType = val;
                }
            }

            if(_SendNotification == true)
            {
                OnPropertyChanged("RmrType");
            }
        }
    }

    /// <summary>
    /// The pin state is parameter 1 with a maximum size of 3, the width passed to the C1Packet
    /// conversions. The ID and the Rmr fields report 0, so they add nothing to GetEPAPayloadLength.
    /// </summary>
    public static uint TIMP014GPIO_Exp_OutputPIN_PIN_STATE_ParameterNumber
    {
        get
        {
            return 1;
        }
    }
    public static uint TIMP014GPIO_Exp_OutputPIN_PIN_STATE_MaxParameterSize
    {
        get
        {
            return 3;
        }
    }
    public static uint TIMP014GPIO_Exp_OutputPIN_PIN_STATE_PropertyID
    {
        get
        {
            return 2292;
        }
    }
    public static uint ID_ParameterNumber
    {
        get
        {
            return 0;
        }
    }
    public static uint ID_MaxParameterSize
    {
        get
        {
            return 0;
        }
    }
    public static uint ID_PropertyID
    {
        get
        {
            return 5480;
        }
    }
    public static uint RmrLabel_ParameterNumber
    {
        get
        {
            return 0;
        }
    }
    public static uint RmrLabel_MaxParameterSize
    {
        get
        {
            return 0;
        }
    }
    public static uint RmrLabel_PropertyID
    {
        get
        {
            return 65538;
        }
    }
    public static uint RmrType_ParameterNumber
    {
        get
        {
            return 0;
        }
    }
    public static uint RmrType_MaxParameterSize
    {
        get
        {
            return 0;
        }
    }
    public static uint RmrType_PropertyID
    {
        get
        {
            return 65539;
        }
    }

    /// <summary>
    /// A reset raises four PropertyChanged events when notifications are on, one for each setter
    /// call.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        TIMP014GPIO_Exp_OutputPIN_PIN_STATE = 0;
        ID = 0;
        RmrLabel = "";
        RmrType = "";
    }

    /// <summary>
    /// Copies the fields in order through the setters. A null argument throws
    /// NullReferenceException at the first property read.
    /// </summary>
    public void SetValues(CTIMP014GPIO_Exp_OutputPIN timp014gpio_exp_outputpin)
    {
        TIMP014GPIO_Exp_OutputPIN_PIN_STATE = timp014gpio_exp_outputpin.TIMP014GPIO_Exp_OutputPIN_PIN_STATE;
        ID = timp014gpio_exp_outputpin.ID;
        RmrLabel = timp014gpio_exp_outputpin.RmrLabel;
        RmrType = timp014gpio_exp_outputpin.RmrType;
    }

    /// <summary>
    /// Value equality over the four backing fields; the strings use ordinal == comparison.
    /// </summary>
    public override bool Equals(Object? other)
    {
        return other is CTIMP014GPIO_Exp_OutputPIN &&
        _TIMP014GPIO_Exp_OutputPIN.TIMP014GPIO_Exp_OutputPIN_PIN_STATE == ((CTIMP014GPIO_Exp_OutputPIN)other)._TIMP014GPIO_Exp_OutputPIN.TIMP014GPIO_Exp_OutputPIN_PIN_STATE &&
        _TIMP014GPIO_Exp_OutputPIN.ID == ((CTIMP014GPIO_Exp_OutputPIN)other)._TIMP014GPIO_Exp_OutputPIN.ID &&
        _TIMP014GPIO_Exp_OutputPIN.RmrLabel == ((CTIMP014GPIO_Exp_OutputPIN)other)._TIMP014GPIO_Exp_OutputPIN.RmrLabel &&
        _TIMP014GPIO_Exp_OutputPIN.RmrType == ((CTIMP014GPIO_Exp_OutputPIN)other)._TIMP014GPIO_Exp_OutputPIN.RmrType;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    /// <summary>
    /// Joins the per-field checks with ||, so one passing field is enough for a true result.
    /// </summary>
    public virtual bool IsValid()
    {
        return (
        IsValidTIMP014GPIO_Exp_OutputPIN_PIN_STATE(_TIMP014GPIO_Exp_OutputPIN.TIMP014GPIO_Exp_OutputPIN_PIN_STATE) ||
        IsValidID(_TIMP014GPIO_Exp_OutputPIN.ID) ||
        IsValidRmrLabel(_TIMP014GPIO_Exp_OutputPIN.RmrLabel) ||
        IsValidRmrType(_TIMP014GPIO_Exp_OutputPIN.RmrType));
    }

    /// <summary>
    /// Uses head "2,&lt;ID&gt;,". For ID 7 and state 1, this appends "2,7,2,1,1\r\n".
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
        string configBeginning = String.Format("{0},{1},", (ushort)2, ID);

        GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends instead of replacing, so several records can build one multi-line config string.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, TIMP014GPIO_Exp_OutputPIN_PIN_STATE);
    }

    /// <summary>
    /// Replaces configString with "2,&lt;ID&gt;", for example "2,7", with no line ending.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        configString = String.Format("{0},{1}", (ushort)2, ID);
    }

    /// <summary>
    /// Clears the output first. Only sub-block 2, parameter 1 produces text, in the form
    /// "&lt;prefix&gt;,&lt;state&gt;". For example, prefix "M" and state 1 give "M,1".
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        macrostring = String.Empty;

        String UpToParameter = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

        if (subBlockNumber == 2 && parameterNumber == 1) // TIMP014GPIO_Exp_OutputPIN_PIN_STATE
        {
            macrostring = String.Format("{0},{1}", prefix, TIMP014GPIO_Exp_OutputPIN_PIN_STATE);
        }
    }

    /// <summary>
    /// 3 + 0 = 3, returned as decimal text.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        uint retVal = TIMP014GPIO_Exp_OutputPIN_PIN_STATE_MaxParameterSize + ID_MaxParameterSize;

        payloadLength = String.Format("{0}",retVal);
    }

    /// <summary>
    /// Passes the state, its maximum size of 3 and the number of decimal digits in the state to
    /// C1Packet.ConvertNumberToString, and appends the result to the caller's payload.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        payload += C1Packet.ConvertNumberToString(TIMP014GPIO_Exp_OutputPIN_PIN_STATE, TIMP014GPIO_Exp_OutputPIN_PIN_STATE_MaxParameterSize, TIMP014GPIO_Exp_OutputPIN_PIN_STATE.ToString().Length);
    }

    /// <summary>
    /// Starts reading at index 0 with a maximum size of 3. The number C1Packet returns is converted
    /// to a byte, and the setter then clamps it to 2 and checks it.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
        int i = 0;
        TIMP014GPIO_Exp_OutputPIN_PIN_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, TIMP014GPIO_Exp_OutputPIN_PIN_STATE_MaxParameterSize));
    }

    /// <summary>
    /// With no argument, notifications are turned back on.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
    }

    /// <summary>
    /// Accepts pin states 0, 1 and 2.
    /// </summary>
    protected bool IsValidTIMP014GPIO_Exp_OutputPIN_PIN_STATE(byte timp014gpio_exp_outputpin_pin_state)
    {
        bool returnValue = true;
        if (timp014gpio_exp_outputpin_pin_state < 0 || timp014gpio_exp_outputpin_pin_state > 2)
        {
            returnValue = false;
        }
        else if(timp014gpio_exp_outputpin_pin_state % 1 != 0 && timp014gpio_exp_outputpin_pin_state != 2)
        {
            returnValue = false;
        }
        return returnValue;
    }
    /// <summary>
    /// Accepts IDs from 0 through 0xFFFFFF00, inclusive.
    /// </summary>
    protected bool IsValidID(uint id)
    {
        bool returnValue = true;
        if (id < 0 || id > 0xFFFFFF00)
        {
            returnValue = false;
        }
        else if(id % 1 != 0 && id != 0xFFFFFF00)
        {
            returnValue = false;
        }
        return returnValue;
    }
    /// <summary>
    /// Accepts any non-null string of up to 255 characters, including the empty string.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool returnValue = true;
        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        {
            returnValue = false;
        }
        return returnValue;
    }
    protected bool IsValidRmrType(string rmrtype)
    {
        bool returnValue = true;
        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        {
            returnValue = false;
        }
        return returnValue;
    }

    /// <summary>
    /// Checks the flag a second time, so calls made directly by subclasses are also muted. Handlers
    /// run synchronously.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (PropertyChanged != null && _SendNotification == true)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
