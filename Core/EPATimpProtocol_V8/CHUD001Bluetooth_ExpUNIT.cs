/*
 * Stores a unit's three text fields (model, serial number and PCB number, up to 32 characters
 * each), a numeric ID and two further text fields (up to 255 characters each) in one private
 * struct. Public properties wrap these fields: each setter validates a new value before storing it
 * and raises PropertyChanged while notifications are enabled. The constructor, SetDefaultValues
 * and SetValues all assign through those setters, so every value passes the same checks.
 * GetEPACommandPayload and SetEPACommandPayload turn the three 32-character fields into and out of
 * one 96-character block of null-padded segments. The config-string methods start with "2,"
 * followed by the ID.
 */
namespace EPATimpProtocol_V8;

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;

/// <summary>
/// Implements INotifyPropertyChanged so that bound listeners hear about each property assignment,
/// not only about changes.
/// </summary>
public class CHUD001Bluetooth_ExpUNIT : INotifyPropertyChanged
{
    /// <summary>
    /// Makes the five string fields non-empty references first, then runs SetDefaultValues. Every
    /// setter then compares against a non-null current value.
    /// </summary>
    public CHUD001Bluetooth_ExpUNIT()
    {
        this._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_MODEL = string.Empty;
        this._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_SN = string.Empty;
        this._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = string.Empty;
        this._HUD001Bluetooth_ExpUNIT.RmrLabel = string.Empty;
        this._HUD001Bluetooth_ExpUNIT.RmrType = string.Empty;
        // No handler can be attached yet, so the notifications raised by the default setters reach
        // no one.
        this.SetDefaultValues();
    }

    /// <summary>
    /// Runs the parameterless constructor first so that defaults exist. It then copies the source
    /// through the validating setters. A null source throws NullReferenceException inside
    /// SetValues.
    /// </summary>
    public CHUD001Bluetooth_ExpUNIT(CHUD001Bluetooth_ExpUNIT hud001bluetooth_expunit)
        : this()
    {         
        this.SetValues(hud001bluetooth_expunit);
    }

    ~CHUD001Bluetooth_ExpUNIT()
    {
    }

    /// <summary>
    /// The single backing store for all six values. The getters, Equals, IsValid and the payload
    /// methods read it directly; only the setters write it.
    /// </summary>
    private SHUD001Bluetooth_ExpUNIT _HUD001Bluetooth_ExpUNIT;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Shared switch read by every setter and again by OnPropertyChanged. SetSendNotification is
    /// the only member that changes it.
    /// </summary>
    protected bool _SendNotification = true;

    /// <summary>
    /// The layout attributes only describe how the struct's fields are ordered and packed for
    /// marshalling. Within this class it serves as a plain value holder.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
    private struct SHUD001Bluetooth_ExpUNIT
    {
        public string HUD001Bluetooth_ExpUNIT_UNIT_MODEL;
        public string HUD001Bluetooth_ExpUNIT_UNIT_SN;
        public string HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER;
        public uint ID;
        public string RmrLabel;
        public string RmrType;
    }

    ///<summary>
    ///Gets or sets Parameter HUD001Bluetooth_ExpUNIT_UNIT_MODEL.
    ///</summary>
    public string HUD001Bluetooth_ExpUNIT_UNIT_MODEL
    {
        get
        {
            return this._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_MODEL;
        }
        set
        {
            // Stores the value only when it differs from the current one and passes validation. A
            // rejected value, such as null or a 33-character string, is dropped silently and the
            // old value is kept.
            if (value != this._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_MODEL)
            {
                string value2 = value;
                if (this.IsValidHUD001Bluetooth_ExpUNIT_UNIT_MODEL(value2))
                {
                    this._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_MODEL = value2;
                }
            }

            // Runs whether or not the value was stored, so listeners are notified even for an
            // unchanged or rejected assignment.
            if (this._SendNotification)
            {
                this.OnPropertyChanged("HUD001Bluetooth_ExpUNIT_UNIT_MODEL");
            }
        }
    }

    ///<summary>
    ///Gets or sets Parameter HUD001Bluetooth_ExpUNIT_UNIT_SN.
    ///</summary>
    public string HUD001Bluetooth_ExpUNIT_UNIT_SN
    {
        get
        {
            return this._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_SN;
        }
        set
        {
            if (value != this._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_SN)
            {
                string value2 = value;
                if (this.IsValidHUD001Bluetooth_ExpUNIT_UNIT_SN(value2))
                {
                    this._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_SN = value2;
                }
            }

            if (this._SendNotification)
            {
                this.OnPropertyChanged("HUD001Bluetooth_ExpUNIT_UNIT_SN");
            }
        }
    }

    ///<summary>
    ///Gets or sets Parameter HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER.
    ///</summary>
    public string HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER
    {
        get
        {
            return this._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER;
        }
        set
        {
            if (value != this._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER)
            {
                string value2 = value;
                if (this.IsValidHUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER(value2))
                {
                    this._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = value2;
                }
            }

            if (this._SendNotification)
            {
                this.OnPropertyChanged("HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER");
            }
        }
    }

    ///<summary>
    ///Gets or sets Parameter ID.
    ///</summary>
    public uint ID
    {
        get
        {
            return this._HUD001Bluetooth_ExpUNIT.ID;
        }
        set
        {
            if (value != this._HUD001Bluetooth_ExpUNIT.ID)
            {
                uint value2 = value;
                // Caps the value before validation. For example, 4294967295 becomes 4294967040,
                // which IsValidID accepts, so oversized IDs are clamped rather than rejected.
                if (value2 > 4294967040u)
                {
                    value2 = 4294967040u;
                }

                if (value2 < 0u)
                {
                    value2 = 0u;
                }

                if (this.IsValidID(value2))
                {
                    this._HUD001Bluetooth_ExpUNIT.ID = value2;
                }
            }

            if (this._SendNotification)
            {
                this.OnPropertyChanged("ID");
            }
        }
    }

    ///<summary>
    ///Gets or sets Parameter RmrLabel.
    ///</summary>
    public string RmrLabel
    {
        get
        {
            return this._HUD001Bluetooth_ExpUNIT.RmrLabel;
        }
        set
        {
            if (value != this._HUD001Bluetooth_ExpUNIT.RmrLabel)
            {
                string value2 = value;
                // Allows up to 255 characters, unlike the 32-character limit on the three unit
                // fields.
                if (this.IsValidRmrLabel(value2))
                {
                    this._HUD001Bluetooth_ExpUNIT.RmrLabel = value2;
                }
            }

            if (this._SendNotification)
            {
                this.OnPropertyChanged("RmrLabel");
            }
        }
    }

    ///<summary>
    ///Gets or sets Parameter RmrType.
    ///</summary>
    public string RmrType
    {
        get
        {
            return this._HUD001Bluetooth_ExpUNIT.RmrType;
        }
        set
        {
            if (value != this._HUD001Bluetooth_ExpUNIT.RmrType)
            {
                string value2 = value;
                if (this.IsValidRmrType(value2))
                {
                    this._HUD001Bluetooth_ExpUNIT.RmrType = value2;
                }
            }

            if (this._SendNotification)
            {
                this.OnPropertyChanged("RmrType");
            }
        }
    }

    /// <summary>
    /// Per-parameter constants. The MaxParameterSize value of 32 matches the validator limit and
    /// the padding width used in the command payload. ID, RmrLabel and RmrType report size 0 and
    /// are not part of the payload.
    /// </summary>
    public static uint HUD001Bluetooth_ExpUNIT_UNIT_MODEL_ParameterNumber { get { return 1; } }
    public static uint HUD001Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize { get { return 32; } }
    public static uint HUD001Bluetooth_ExpUNIT_UNIT_MODEL_PropertyID { get { return 3031; } }

    public static uint HUD001Bluetooth_ExpUNIT_UNIT_SN_ParameterNumber { get { return 2; } }
    public static uint HUD001Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize { get { return 32; } }
    public static uint HUD001Bluetooth_ExpUNIT_UNIT_SN_PropertyID { get { return 3032; } }

    public static uint HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_ParameterNumber { get { return 3; } }
    public static uint HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize { get { return 32; } }
    public static uint HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_PropertyID { get { return 3033; } }

    public static uint ID_ParameterNumber { get { return 0; } }
    public static uint ID_MaxParameterSize { get { return 0; } }
    public static uint ID_PropertyID { get { return 5480; } }

    public static uint RmrLabel_ParameterNumber { get { return 0; } }
    public static uint RmrLabel_MaxParameterSize { get { return 0; } }
    public static uint RmrLabel_PropertyID { get { return 65538; } }

    public static uint RmrType_ParameterNumber { get { return 0; } }
    public static uint RmrType_MaxParameterSize { get { return 0; } }
    public static uint RmrType_PropertyID { get { return 65539; } }

    ///<summary>
    ///Sets all EPA Block Parameters of CHUD001Bluetooth_ExpUNIT to their default values.
    ///</summary>
    public virtual void SetDefaultValues()
    {
        // Assigns through the setters, so each default passes validation and raises a notification
        // if the flag is on. An empty string and ID 0 are both within the accepted ranges.
        this.HUD001Bluetooth_ExpUNIT_UNIT_MODEL = "";
        this.HUD001Bluetooth_ExpUNIT_UNIT_SN = "";
        this.HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = "";
        this.ID = 0;
        this.RmrLabel = "";
        this.RmrType = "";
    }

    ///<summary>
    ///Sets the values of this object to be equal to the specified object.
    ///</summary>
    public void SetValues(CHUD001Bluetooth_ExpUNIT hud001bluetooth_expunit)
    {
        // Copies field by field through the setters. Values from another instance already passed
        // the same validators, so each one is stored.
        this.HUD001Bluetooth_ExpUNIT_UNIT_MODEL = hud001bluetooth_expunit.HUD001Bluetooth_ExpUNIT_UNIT_MODEL;
        this.HUD001Bluetooth_ExpUNIT_UNIT_SN = hud001bluetooth_expunit.HUD001Bluetooth_ExpUNIT_UNIT_SN;
        this.HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = hud001bluetooth_expunit.HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER;
        this.ID = hud001bluetooth_expunit.ID;
        this.RmrLabel = hud001bluetooth_expunit.RmrLabel;
        this.RmrType = hud001bluetooth_expunit.RmrType;
    }

    ///<summary>
    ///Checks for equality between BlockValues.
    ///</summary>
    public override bool Equals(object other)
    {
        // Compares the backing fields directly, with string equality by content. Any other type,
        // or a null argument, fails the type test and returns false.
        if (other is CHUD001Bluetooth_ExpUNIT &&
             this._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_MODEL == ((CHUD001Bluetooth_ExpUNIT)other)._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_MODEL &&
             this._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_SN == ((CHUD001Bluetooth_ExpUNIT)other)._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_SN &&
             this._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER == ((CHUD001Bluetooth_ExpUNIT)other)._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER &&
             this._HUD001Bluetooth_ExpUNIT.ID == ((CHUD001Bluetooth_ExpUNIT)other)._HUD001Bluetooth_ExpUNIT.ID &&
             this._HUD001Bluetooth_ExpUNIT.RmrLabel == ((CHUD001Bluetooth_ExpUNIT)other)._HUD001Bluetooth_ExpUNIT.RmrLabel &&
             this._HUD001Bluetooth_ExpUNIT.RmrType == ((CHUD001Bluetooth_ExpUNIT)other)._HUD001Bluetooth_ExpUNIT.RmrType)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    ///<summary>
    ///Gets the HashCode.
    ///</summary>
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    /// <summary >
    /// Checks this EPA Block for valid values.
    /// </summary>
    /// <returns >
    /// True   - if any value in this EPA Block is valid, 
    /// False   - otherwise.
    /// </returns>
    public virtual Boolean IsValid()
    {
        // Uses short-circuit OR, so it returns true as soon as one field passes its check. With
        // the constructor's empty defaults, the first check already succeeds.
        return this.IsValidHUD001Bluetooth_ExpUNIT_UNIT_MODEL(this._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_MODEL) ||
        this.IsValidHUD001Bluetooth_ExpUNIT_UNIT_SN(this._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_SN) ||
        this.IsValidHUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER(this._HUD001Bluetooth_ExpUNIT.HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER) ||
        this.IsValidID(this._HUD001Bluetooth_ExpUNIT.ID) ||
        this.IsValidRmrLabel(this._HUD001Bluetooth_ExpUNIT.RmrLabel) ||
        this.IsValidRmrType(this._HUD001Bluetooth_ExpUNIT.RmrType);
    }

    /// <summary >
    /// Returns EPA config string of eHUD001Bluetooth_Exp.
    /// </summary>
    /// <returns >
    /// Returns EPA config string of eHUD001Bluetooth_ExpUNIT.
    /// </returns>
    public virtual void GetEPAConfigString(ref string configString)
    {
        // With ID 7 the prefix is "2,7,", including the trailing comma. The prefix is handed to
        // the virtual overload, which derived classes can override.
        string configBeginning = $"{(ushort)2},{this.ID},";
        this.GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary >
    /// Returns EPA config string of CHUD001Bluetooth_ExpUNIT.
    /// </summary>
    /// <param name="configBeginning">
    /// string: required first part of the result string
    /// Example "1,2500"
    /// </param >
    /// <param name="configString">
    /// ref string: here the result string is stored
    /// </param >
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }

    /// <summary >
    /// Returns EPA-Group config string of CHUD001Bluetooth_ExpUNIT.
    /// </summary>
    /// <param name="configString">
    /// ref string: here the result string is stored
    /// </param >
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // Overwrites configString rather than appending. With ID 7 the result is "2,7", with no
        // trailing comma.
        configString = $"{(ushort)2},{ID}";
    }

    /// <summary >
    /// Returns EPA Macro string of eHUD001Bluetooth_Exp.
    /// </summary>
    /// <returns >
    /// Returns EPA Macro string of eHUD001Bluetooth_ExpUNIT.
    /// </returns>
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
    {
        // Clears the output first so the caller never keeps an earlier string.
        macrostring = String.Empty;
        string macrobase = $"{prefix},{subBlockNumber},{parameterNumber},";

        if (subBlockNumber == 2)
        {
            switch (parameterNumber)
            {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
            }
        }
    }

    /// <summary >
    /// Returns EPA payload length of all parameters unit.
    /// </summary>
    /// <param name="payloadLength">
    /// string: result string
    /// Example "123"
    /// </param >
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        // Adds up the fixed segment sizes: 32 + 32 + 32 + 0 = 96. This matches the length
        // GetEPACommandPayload appends.
        UInt32 length = HUD001Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize +
                        HUD001Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize +
                        HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize +
                        ID_MaxParameterSize;
        payloadLength = $"{length}";
    }

    /// <summary >
    /// Returns EPA command payload of CHUD001Bluetooth_ExpUNIT.
    /// </summary>
    /// <param name="payload">
    /// string: required first part of the result string
    /// Example "123"
    /// </param >
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Appends to the caller's string rather than replacing it. Each field is right-padded with
        // '\0' to 32 characters; for example, "AB" becomes "AB" followed by 30 nulls. Because the
        // setters reject longer values, each segment is exactly 32 characters.
        payload += this.HUD001Bluetooth_ExpUNIT_UNIT_MODEL.PadRight((int)HUD001Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize, '\0');
        payload += this.HUD001Bluetooth_ExpUNIT_UNIT_SN.PadRight((int)HUD001Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize, '\0');
        payload += this.HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER.PadRight((int)HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize, '\0');
    }

    /// <summary >
    /// Sets EPA command payload of CHUD001Bluetooth_ExpUNIT.
    /// </summary>
    /// <param name="payload">
    /// string: required payload for setting values
    /// Example "123"
    /// </param >
    public virtual void SetEPACommandPayload(string payload)
    {
        int index = 0;
        // Reads fixed 32-character slices at offsets 0, 32 and 64, and trims '\0' from both ends
        // of each. A payload shorter than 96 characters makes Substring throw
        // ArgumentOutOfRangeException, and characters past 96 are ignored. Each result goes
        // through its setter, so validation and notification apply.
        this.HUD001Bluetooth_ExpUNIT_UNIT_MODEL = payload.Substring(index, (int)HUD001Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize).Trim('\0');
        index += (int)HUD001Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize;

        this.HUD001Bluetooth_ExpUNIT_UNIT_SN = payload.Substring(index, (int)HUD001Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize).Trim('\0');
        index += (int)HUD001Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize;

        this.HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = payload.Substring(index, (int)HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize).Trim('\0');
        index += (int)HUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize;

    }

    /// <summary>
    /// Turns notifications off or on for later setter calls. Values already stored are not
    /// announced again.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        this._SendNotification = send;
    }

    protected Boolean IsValidHUD001Bluetooth_ExpUNIT_UNIT_MODEL(string hud001bluetooth_expunit_unit_model)
    {
        bool valid = true;
        // Rejects null and strings longer than 32 characters. The empty string is accepted, which
        // is the default value.
        if (hud001bluetooth_expunit_unit_model == null || hud001bluetooth_expunit_unit_model.Length < 0 || hud001bluetooth_expunit_unit_model.Length > 32)
        {
            valid = false;
        }
        return valid;
    }

    protected Boolean IsValidHUD001Bluetooth_ExpUNIT_UNIT_SN(string hud001bluetooth_expunit_unit_sn)
    {
        bool valid = true;
        if (hud001bluetooth_expunit_unit_sn == null || hud001bluetooth_expunit_unit_sn.Length < 0 || hud001bluetooth_expunit_unit_sn.Length > 32)
        {
            valid = false;
        }
        return valid;
    }

    protected Boolean IsValidHUD001Bluetooth_ExpUNIT_UNIT_PCB_NUMBER(string hud001bluetooth_expunit_unit_pcb_number)
    {
        bool valid = true;
        if (hud001bluetooth_expunit_unit_pcb_number == null || hud001bluetooth_expunit_unit_pcb_number.Length < 0 || hud001bluetooth_expunit_unit_pcb_number.Length > 32)
        {
            valid = false;
        }
        return valid;
    }

    protected Boolean IsValidID(uint id)
    {
        bool valid = true;
        // Accepts the full range from 0 to 4294967040, the same upper bound the ID setter clamps
        // to.
        if (id < 0u || id > 4294967040u)
        {
            valid = false;
        }
        else if (id % 1u != 0 &&
                 id != 4294967040u)
        {
            valid = false;
        }
        return valid;
    }

    protected Boolean IsValidRmrLabel(string rmrlabel)
    {
        bool valid = true;
        // Uses the same rules as the other string checks, but with a 255-character limit.
        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        {
            valid = false;
        }
        return valid;
    }

    protected Boolean IsValidRmrType(string rmrtype)
    {
        bool valid = true;
        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        {
            valid = false;
        }
        return valid;
    }

    /// <summary>
    /// Subscribers get the property name of every setter call made while notifications are on.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
        // Checks the flag again, so a derived class that calls this directly still honours
        // SetSendNotification. It does nothing when no handler is attached.
        if (this.PropertyChanged != null && this._SendNotification)
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
