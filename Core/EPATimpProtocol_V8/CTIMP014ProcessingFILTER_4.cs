/*
 * Holds the values of one parameter block: a type code, five text values and an enable flag, along
 * with an ID and two free-text labels. It converts them to and from the text forms used elsewhere:
 * per-parameter config lines, a group header, single-parameter macro strings, and a fixed-width
 * command payload. Every assignment, including those made by the constructors, SetValues and
 * SetEPACommandPayload, goes through a property setter. The setter clamps numeric input, checks it
 * with the matching IsValid method, and raises PropertyChanged unless notifications have been
 * turned off with SetSendNotification.
 */
using System;
using PelreTix;

namespace EPATimpProtocol_V8;

public class CTIMP014ProcessingFILTER_4 : System.ComponentModel.INotifyPropertyChanged
{
    /// <summary>
    /// The struct's string fields start out null, so they are set to empty first; the getters then
    /// return "" rather than null from the start. SetDefaultValues runs afterwards through the
    /// setters. Because that method is virtual, an override in a derived class runs here, before
    /// the derived constructor's own body.
    /// </summary>
    public CTIMP014ProcessingFILTER_4()
    {
        _TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_FCY = String.Empty;
        _TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_GAIN = String.Empty;
        _TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_SLOPE = String.Empty;
        _TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_SFT = String.Empty;
        _TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_BW = String.Empty;
        _TIMP014ProcessingFILTER_4.RmrLabel = String.Empty;
        _TIMP014ProcessingFILTER_4.RmrType = String.Empty;
        // No handler can be attached yet, so the PropertyChanged calls made during defaulting
        // reach nobody.
        SetDefaultValues();
    }

    /// <summary>
    /// The call to this() first sets every field to its default, and then SetValues copies the
    /// source through the setters, so clamping and validation apply again to the copied values. A
    /// null argument throws NullReferenceException when SetValues reads its first property.
    /// </summary>
    public CTIMP014ProcessingFILTER_4(CTIMP014ProcessingFILTER_4 timp014processingfilter_4) : this()
    {
        SetValues(timp014processingfilter_4);
    }
    
    ~CTIMP014ProcessingFILTER_4()
    {
    }

    /// <summary>
    /// All backing values live in one private struct, which lets Equals compare two instances field
    /// by field. The sequential, packed layout matters only if the struct is marshaled; in this
    /// class it is plain storage.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, 
        Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    private struct STIMP014ProcessingFILTER_4
    {
        public byte TIMP014ProcessingFILTER_4_FILTER_4_TYPE;
        
        public string TIMP014ProcessingFILTER_4_FILTER_4_FCY;
        
        public string TIMP014ProcessingFILTER_4_FILTER_4_GAIN;
        
        public string TIMP014ProcessingFILTER_4_FILTER_4_SLOPE;
        
        public string TIMP014ProcessingFILTER_4_FILTER_4_SFT;
        
        public string TIMP014ProcessingFILTER_4_FILTER_4_BW;
        
        public byte TIMP014ProcessingFILTER_4_FILTER_4_ENABLE;
        
        public uint ID;
        
        public string RmrLabel;
        
        public string RmrType;
    }
    /// <summary>
    /// This is a value-type field, so each setter writes into this instance's own copy of the
    /// struct.
    /// </summary>
    private STIMP014ProcessingFILTER_4 _TIMP014ProcessingFILTER_4;
    
    protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = 
        new System.Collections.Generic.List<System.Xml.Linq.XElement>();
    protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = 
        new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
    /// <summary>
    /// Shared by every setter and by OnPropertyChanged. When it is false, values are still stored
    /// but no events are raised.
    /// </summary>
    protected bool _SendNotification = true;
    
    /// <summary>
    /// The setter clamps values above 11 down to 11 before validating; for example, 200 is stored
    /// as 11. A rejected value leaves the old one in place without raising an error.
    /// </summary>
    public byte TIMP014ProcessingFILTER_4_FILTER_4_TYPE
    {
        get
        {
            return this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_TYPE;
        }
        set
        {
            // Setting the current value again skips the store, but the notification below still
            // fires.
            if (value != this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_TYPE)
            {
                byte temp = value;
                if (temp > 11)
                {
                    temp = 11;
                }
                if (temp < 0)
                {
                    temp = 0;
                }
                if (IsValidTIMP014ProcessingFILTER_4_FILTER_4_TYPE(temp))
                {
                    this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_TYPE = temp;
                }
            }
            
            // This runs whether the value was stored, unchanged or rejected, so listeners see an
            // event for every assignment while notifications are on.
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP014ProcessingFILTER_4_FILTER_4_TYPE");
            }
        }
    }
    
    /// <summary>
    /// A value that fails validation is dropped silently and the old value remains. Null is
    /// dropped, and so is anything longer than 10 characters; for example, "12345678901" has 11
    /// characters and is ignored rather than truncated.
    /// </summary>
    public string TIMP014ProcessingFILTER_4_FILTER_4_FCY
    {
        get
        {
            return this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_FCY;
        }
        set
        {
            if (value != this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_FCY)
            {
                string temp = value;
                // The length limit here matches FCY_MaxParameterSize, which is what lets
                // GetEPACommandPayload pad the stored value to exactly 10 characters.
                if (IsValidTIMP014ProcessingFILTER_4_FILTER_4_FCY(temp))
                {
                    this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_FCY = temp;
                }
            }
            
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP014ProcessingFILTER_4_FILTER_4_FCY");
            }
        }
    }
    
    public string TIMP014ProcessingFILTER_4_FILTER_4_GAIN
    {
        get
        {
            return this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_GAIN;
        }
        set
        {
            if (value != this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_GAIN)
            {
                string temp = value;
                if (IsValidTIMP014ProcessingFILTER_4_FILTER_4_GAIN(temp))
                {
                    this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_GAIN = temp;
                }
            }
            
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP014ProcessingFILTER_4_FILTER_4_GAIN");
            }
        }
    }
    
    public string TIMP014ProcessingFILTER_4_FILTER_4_SLOPE
    {
        get
        {
            return this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_SLOPE;
        }
        set
        {
            if (value != this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_SLOPE)
            {
                string temp = value;
                if (IsValidTIMP014ProcessingFILTER_4_FILTER_4_SLOPE(temp))
                {
                    this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_SLOPE = temp;
                }
            }
            
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP014ProcessingFILTER_4_FILTER_4_SLOPE");
            }
        }
    }
    
    public string TIMP014ProcessingFILTER_4_FILTER_4_SFT
    {
        get
        {
            return this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_SFT;
        }
        set
        {
            if (value != this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_SFT)
            {
                string temp = value;
                if (IsValidTIMP014ProcessingFILTER_4_FILTER_4_SFT(temp))
                {
                    this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_SFT = temp;
                }
            }
            
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP014ProcessingFILTER_4_FILTER_4_SFT");
            }
        }
    }
    
    public string TIMP014ProcessingFILTER_4_FILTER_4_BW
    {
        get
        {
            return this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_BW;
        }
        set
        {
            if (value != this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_BW)
            {
                string temp = value;
                if (IsValidTIMP014ProcessingFILTER_4_FILTER_4_BW(temp))
                {
                    this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_BW = temp;
                }
            }
            
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP014ProcessingFILTER_4_FILTER_4_BW");
            }
        }
    }
    
    /// <summary>
    /// Values above 2 are clamped to 2; for example, setting 5 stores 2, so the stored flag is
    /// always 0, 1 or 2.
    /// </summary>
    public byte TIMP014ProcessingFILTER_4_FILTER_4_ENABLE
    {
        get
        {
            return this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_ENABLE;
        }
        set
        {
            if (value != this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_ENABLE)
            {
                byte temp = value;
                if (temp > 2)
                {
                    temp = 2;
                }
                if (temp < 0)
                {
                    temp = 0;
                }
                if (IsValidTIMP014ProcessingFILTER_4_FILTER_4_ENABLE(temp))
                {
                    this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_ENABLE = temp;
                }
            }
            
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP014ProcessingFILTER_4_FILTER_4_ENABLE");
            }
        }
    }
    
    /// <summary>
    /// Values above 4294967040 are clamped to that limit; for example, uint.MaxValue (4294967295)
    /// is stored as 4294967040.
    /// </summary>
    public uint ID
    {
        get
        {
            return this._TIMP014ProcessingFILTER_4.ID;
        }
        set
        {
            if (value != this._TIMP014ProcessingFILTER_4.ID)
            {
                uint temp = value;
                if (temp > 4294967040)
                {
                    temp = 4294967040;
                }
                if (temp < 0)
                {
                    temp = 0;
                }
                if (IsValidID(temp))
                {
                    this._TIMP014ProcessingFILTER_4.ID = temp;
                }
            }
            
            if (_SendNotification)
            {
                OnPropertyChanged("ID");
            }
        }
    }
    
    /// <summary>
    /// Accepts any non-null string of up to 255 characters. RmrLabel and RmrType take no part in
    /// the config, macro or payload strings; they appear only in Equals and SetValues.
    /// </summary>
    public string RmrLabel
    {
        get
        {
            return this._TIMP014ProcessingFILTER_4.RmrLabel;
        }
        set
        {
            if (value != this._TIMP014ProcessingFILTER_4.RmrLabel)
            {
                string temp = value;
                if (IsValidRmrLabel(temp))
                {
                    this._TIMP014ProcessingFILTER_4.RmrLabel = temp;
                }
            }
            
            if (_SendNotification)
            {
                OnPropertyChanged("RmrLabel");
            }
        }
    }
    
    public string RmrType
    {
        get
        {
            return this._TIMP014ProcessingFILTER_4.RmrType;
        }
        set
        {
            if (value != this._TIMP014ProcessingFILTER_4.RmrType)
            {
                string temp = value;
                if (IsValidRmrType(temp))
                {
                    this._TIMP014ProcessingFILTER_4.RmrType = temp;
                }
            }
            
            if (_SendNotification)
            {
                OnPropertyChanged("RmrType");
            }
        }
    }
    
    /// <summary>
    /// The position numbers 1 to 7 of the seven block parameters match the numbers written into the
    /// config lines and tested in GetEPAMacroString. Those methods use literals, so changing a
    /// number here does not change their output.
    /// </summary>
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_TYPE_ParameterNumber
    {
        get
        {
            return 1;
        }
    }
    
    /// <summary>
    /// The MaxParameterSize values set the width of each slot in the command payload and are added
    /// up by GetEPAPayloadLength.
    /// </summary>
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize
    {
        get
        {
            return 3;
        }
    }
    
    /// <summary>
    /// PropertyID values are plain constants that nothing in this class reads.
    /// </summary>
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_TYPE_PropertyID
    {
        get
        {
            return 838;
        }
    }
    
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_FCY_ParameterNumber
    {
        get
        {
            return 2;
        }
    }
    
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize
    {
        get
        {
            return 10;
        }
    }
    
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_FCY_PropertyID
    {
        get
        {
            return 839;
        }
    }
    
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_GAIN_ParameterNumber
    {
        get
        {
            return 3;
        }
    }
    
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize
    {
        get
        {
            return 7;
        }
    }
    
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_GAIN_PropertyID
    {
        get
        {
            return 840;
        }
    }
    
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_SLOPE_ParameterNumber
    {
        get
        {
            return 4;
        }
    }
    
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize
    {
        get
        {
            return 7;
        }
    }
    
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_SLOPE_PropertyID
    {
        get
        {
            return 841;
        }
    }
    
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_SFT_ParameterNumber
    {
        get
        {
            return 5;
        }
    }
    
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize
    {
        get
        {
            return 3;
        }
    }
    
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_SFT_PropertyID
    {
        get
        {
            return 842;
        }
    }
    
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_BW_ParameterNumber
    {
        get
        {
            return 6;
        }
    }
    
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_BW_MaxParameterSize
    {
        get
        {
            return 7;
        }
    }
    
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_BW_PropertyID
    {
        get
        {
            return 843;
        }
    }
    
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_ENABLE_ParameterNumber
    {
        get
        {
            return 7;
        }
    }
    
    /// <summary>
    /// The enable flag gets a 6-character slot in the payload. GetEPACommandPayload writes it into
    /// that slot, and SetEPACommandPayload reads it back from the same slot.
    /// </summary>
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize
    {
        get
        {
            return 6;
        }
    }
    
    public static uint TIMP014ProcessingFILTER_4_FILTER_4_ENABLE_PropertyID
    {
        get
        {
            return 844;
        }
    }
    
    /// <summary>
    /// ID, RmrLabel and RmrType have position 0 and size 0, so they fill no slot in the parameter
    /// strings or the payload. ID's zero size adds nothing to GetEPAPayloadLength.
    /// </summary>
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
    /// Every value passes through its setter, so each assignment raises PropertyChanged when
    /// notifications are on and a handler is attached. Assigning 0 or "" to a field that already
    /// holds it stores nothing but still notifies.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        TIMP014ProcessingFILTER_4_FILTER_4_TYPE = 0;
        TIMP014ProcessingFILTER_4_FILTER_4_FCY = "";
        TIMP014ProcessingFILTER_4_FILTER_4_GAIN = "";
        TIMP014ProcessingFILTER_4_FILTER_4_SLOPE = "";
        TIMP014ProcessingFILTER_4_FILTER_4_SFT = "";
        TIMP014ProcessingFILTER_4_FILTER_4_BW = "";
        TIMP014ProcessingFILTER_4_FILTER_4_ENABLE = 0;
        ID = 0;
        RmrLabel = "";
        RmrType = "";
    }
    
    /// <summary>
    /// Copies through the setters in declaration order, so each field is clamped and validated
    /// again and raises its own notification. Reading from a null source throws.
    /// </summary>
    public void SetValues(CTIMP014ProcessingFILTER_4 timp014processingfilter_4)
    {
        TIMP014ProcessingFILTER_4_FILTER_4_TYPE = timp014processingfilter_4.TIMP014ProcessingFILTER_4_FILTER_4_TYPE;
        TIMP014ProcessingFILTER_4_FILTER_4_FCY = timp014processingfilter_4.TIMP014ProcessingFILTER_4_FILTER_4_FCY;
        TIMP014ProcessingFILTER_4_FILTER_4_GAIN = timp014processingfilter_4.TIMP014ProcessingFILTER_4_FILTER_4_GAIN;
        TIMP014ProcessingFILTER_4_FILTER_4_SLOPE = timp014processingfilter_4.TIMP014ProcessingFILTER_4_FILTER_4_SLOPE;
        TIMP014ProcessingFILTER_4_FILTER_4_SFT = timp014processingfilter_4.TIMP014ProcessingFILTER_4_FILTER_4_SFT;
        TIMP014ProcessingFILTER_4_FILTER_4_BW = timp014processingfilter_4.TIMP014ProcessingFILTER_4_FILTER_4_BW;
        TIMP014ProcessingFILTER_4_FILTER_4_ENABLE = timp014processingfilter_4.TIMP014ProcessingFILTER_4_FILTER_4_ENABLE;
        ID = timp014processingfilter_4.ID;
        RmrLabel = timp014processingfilter_4.RmrLabel;
        RmrType = timp014processingfilter_4.RmrType;
    }
    
    /// <summary>
    /// Compares the private struct fields of both objects directly, including ID, RmrLabel and
    /// RmrType; C# string == compares contents. A null argument, or one that is not this class or a
    /// subclass, gives false.
    /// </summary>
    public override bool Equals(object other)
    {
        return (other is CTIMP014ProcessingFILTER_4 && 
               ((this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_TYPE == 
                ((CTIMP014ProcessingFILTER_4)other)._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_TYPE) && 
                (this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_FCY == 
                ((CTIMP014ProcessingFILTER_4)other)._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_FCY) && 
                (this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_GAIN == 
                ((CTIMP014ProcessingFILTER_4)other)._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_GAIN) && 
                (this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_SLOPE == 
                ((CTIMP014ProcessingFILTER_4)other)._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_SLOPE) && 
                (this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_SFT == 
                ((CTIMP014ProcessingFILTER_4)other)._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_SFT) && 
                (this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_BW == 
                ((CTIMP014ProcessingFILTER_4)other)._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_BW) && 
                (this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_ENABLE == 
                ((CTIMP014ProcessingFILTER_4)other)._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_ENABLE) && 
                (this._TIMP014ProcessingFILTER_4.ID == 
                ((CTIMP014ProcessingFILTER_4)other)._TIMP014ProcessingFILTER_4.ID) && 
                (this._TIMP014ProcessingFILTER_4.RmrLabel == 
                ((CTIMP014ProcessingFILTER_4)other)._TIMP014ProcessingFILTER_4.RmrLabel) && 
                (this._TIMP014ProcessingFILTER_4.RmrType == 
                ((CTIMP014ProcessingFILTER_4)other)._TIMP014ProcessingFILTER_4.RmrType)));
    }
    
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
    
    public virtual bool IsValid()
    {
        return (IsValidTIMP014ProcessingFILTER_4_FILTER_4_TYPE(this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_TYPE) || 
                IsValidTIMP014ProcessingFILTER_4_FILTER_4_FCY(this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_FCY) || 
                IsValidTIMP014ProcessingFILTER_4_FILTER_4_GAIN(this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_GAIN) || 
                IsValidTIMP014ProcessingFILTER_4_FILTER_4_SLOPE(this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_SLOPE) || 
                IsValidTIMP014ProcessingFILTER_4_FILTER_4_SFT(this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_SFT) || 
                IsValidTIMP014ProcessingFILTER_4_FILTER_4_BW(this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_BW) || 
                IsValidTIMP014ProcessingFILTER_4_FILTER_4_ENABLE(this._TIMP014ProcessingFILTER_4.TIMP014ProcessingFILTER_4_FILTER_4_ENABLE) || 
                IsValidID(this._TIMP014ProcessingFILTER_4.ID) || 
                IsValidRmrLabel(this._TIMP014ProcessingFILTER_4.RmrLabel) || 
                IsValidRmrType(this._TIMP014ProcessingFILTER_4.RmrType));
    }
    
    public virtual void GetEPAConfigString(ref string configString)
    {
        // The group prefix is "7,{ID},"; for example, with ID 5 the prefix is "7,5,".
        string configBeginning = String.Format("{0},{1},", 7, ID);
        
        GetEPAConfigString(configBeginning, ref configString);
    }
    
    /// <summary>
    /// Appends to configString and never clears it, so callers that build several blocks into one
    /// string pass the same variable each time. Each of the seven lines is prefix + "7,n,value"
    /// followed by CRLF, in parameter order 1 to 7. With prefix "7,5," and type 3, the first line
    /// is "7,5,7,1,3\r\n". ID and the two labels are not written.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 
            7, 1, 
            TIMP014ProcessingFILTER_4_FILTER_4_TYPE);
        configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 
            7, 2, 
            TIMP014ProcessingFILTER_4_FILTER_4_FCY);
        configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 
            7, 3, 
            TIMP014ProcessingFILTER_4_FILTER_4_GAIN);
        configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 
            7, 4, 
            TIMP014ProcessingFILTER_4_FILTER_4_SLOPE);
        configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 
            7, 5, 
            TIMP014ProcessingFILTER_4_FILTER_4_SFT);
        configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 
            7, 6, 
            TIMP014ProcessingFILTER_4_FILTER_4_BW);
        configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 
            7, 7, 
            TIMP014ProcessingFILTER_4_FILTER_4_ENABLE);
    }
    
    /// <summary>
    /// Unlike the prefix built in GetEPAConfigString, this overwrites configString and has no
    /// trailing comma; for example, ID 5 gives "7,5".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        configString = String.Format("{0},{1}", 7, ID);
    }
    
    /// <summary>
    /// Produces "prefix,value" for a single parameter. For example, prefix "P", sub-block 7 and
    /// parameter 3 with gain "2.5" give "P,2.5".
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        // The result is cleared first, so any sub-block other than 7, or any parameter number
        // outside 1 to 7, returns an empty string instead of stale text.
        macrostring = string.Empty;
        
        if (subBlockNumber != 7)
        {
            return;
        }
        
        switch (parameterNumber)
        {
            case 1:
                macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_4_FILTER_4_TYPE);
                break;
            
            case 2:
                macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_4_FILTER_4_FCY);
                break;
            
            case 3:
                macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_4_FILTER_4_GAIN);
                break;
            
            case 4:
                macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_4_FILTER_4_SLOPE);
                break;
            
            case 5:
                macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_4_FILTER_4_SFT);
                break;
            
            case 6:
                macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_4_FILTER_4_BW);
                break;
            
            case 7:
                macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_4_FILTER_4_ENABLE);
                break;
        }
    }
    
    /// <summary>
    /// Sums the slot widths 3+10+7+7+3+7+6+0 to get 43, which is returned as the text "43". This
    /// must match the total width that GetEPACommandPayload writes and SetEPACommandPayload reads.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        uint payloadSize = TIMP014ProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize;
        payloadSize += TIMP014ProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize;
        payloadSize += TIMP014ProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize;
        payloadSize += TIMP014ProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
        payloadSize += TIMP014ProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize;
        payloadSize += TIMP014ProcessingFILTER_4_FILTER_4_BW_MaxParameterSize;
        payloadSize += TIMP014ProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize;
        payloadSize += ID_MaxParameterSize;
        
        payloadLength = string.Format("{0}", payloadSize);
    }
    
    /// <summary>
    /// Appends to the caller's payload without clearing it. The fields are written in parameter
    /// order 1 to 7, and SetEPACommandPayload reads them back in the same order.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // The numeric fields are handed to C1Packet together with their slot width and the length
        // of their decimal text.
        payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_4_FILTER_4_TYPE, 
            TIMP014ProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize, 
            TIMP014ProcessingFILTER_4_FILTER_4_TYPE.ToString().Length);
        // String fields are padded with NUL to their maximum width. SetEPACommandPayload expects each one at
        // its full maximum width (10, 7, 7, 3, 7).
        payload += TIMP014ProcessingFILTER_4_FILTER_4_FCY.PadRight((int)TIMP014ProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');
        payload += TIMP014ProcessingFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP014ProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');
        payload += TIMP014ProcessingFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP014ProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');
        payload += TIMP014ProcessingFILTER_4_FILTER_4_SFT.PadRight((int)TIMP014ProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');
        payload += TIMP014ProcessingFILTER_4_FILTER_4_BW.PadRight((int)TIMP014ProcessingFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');
        payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_4_FILTER_4_ENABLE, 
            TIMP014ProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize, 
            TIMP014ProcessingFILTER_4_FILTER_4_ENABLE.ToString().Length);
    }
    
    /// <summary>
    /// Reads the layout written by GetEPACommandPayload, starting at index 0. If the payload is
    /// shorter than the fixed string slots need, Substring throws ArgumentOutOfRangeException
    /// partway through, leaving the fields read so far already updated.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
        // Passed by ref to C1Packet so the number read can move it forward; the string slots that
        // follow start from wherever that call leaves it.
        int payloadIndex = 0;
        // Convert.ToByte throws for a parsed number outside 0 to 255, so the setter's clamp to 11
        // applies only to values that get past this conversion.
        TIMP014ProcessingFILTER_4_FILTER_4_TYPE = System.Convert.ToByte(
            C1Packet.ConvertStringToNumber(payload, ref payloadIndex, 
            TIMP014ProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize));
        // Trim('\0') strips the NUL padding from both ends; for example, "1000" followed by six
        // NULs becomes "1000". The trimmed text still passes through the setter's validation.
        TIMP014ProcessingFILTER_4_FILTER_4_FCY = payload.Substring(
            payloadIndex, (int)TIMP014ProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize).Trim('\0');
        // Each string slot moves the index forward by its full width, whatever the trimmed length,
        // so every following field stays aligned.
        payloadIndex += (int)TIMP014ProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize;
        TIMP014ProcessingFILTER_4_FILTER_4_GAIN = payload.Substring(
            payloadIndex, (int)TIMP014ProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize).Trim('\0');
        payloadIndex += (int)TIMP014ProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize;
        TIMP014ProcessingFILTER_4_FILTER_4_SLOPE = payload.Substring(
            payloadIndex, (int)TIMP014ProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize).Trim('\0');
        payloadIndex += (int)TIMP014ProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
        TIMP014ProcessingFILTER_4_FILTER_4_SFT = payload.Substring(
            payloadIndex, (int)TIMP014ProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize).Trim('\0');
        payloadIndex += (int)TIMP014ProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize;
        TIMP014ProcessingFILTER_4_FILTER_4_BW = payload.Substring(
            payloadIndex, (int)TIMP014ProcessingFILTER_4_FILTER_4_BW_MaxParameterSize).Trim('\0');
        payloadIndex += (int)TIMP014ProcessingFILTER_4_FILTER_4_BW_MaxParameterSize;
        TIMP014ProcessingFILTER_4_FILTER_4_ENABLE = System.Convert.ToByte(
            C1Packet.ConvertStringToNumber(payload, ref payloadIndex, 
            TIMP014ProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
    }
    
    /// <summary>
    /// Calling this with false before a bulk load such as SetEPACommandPayload or SetValues lets
    /// values be stored without raising an event for each one; calling it with no argument turns
    /// events back on.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
    }
    
    /// <summary>
    /// The type code is valid only in the range 0 to 11, which is the same range the setter clamps
    /// to.
    /// </summary>
    protected bool IsValidTIMP014ProcessingFILTER_4_FILTER_4_TYPE(byte timp014processingfilter_4_filter_4_type)
    {
        bool isValid = true;
        
        if (timp014processingfilter_4_filter_4_type < 0 || 
            timp014processingfilter_4_filter_4_type > 11)
        {
            isValid = false;
        }
        else if (timp014processingfilter_4_filter_4_type % 1 != 0 && 
            timp014processingfilter_4_filter_4_type != 11)
        {
            isValid = false;
        }
        
        return isValid;
    }
    
    /// <summary>
    /// Text fields are valid when non-null and at most the length of their payload slot: 10
    /// characters here, 7 for gain, slope and bandwidth, and 3 for the SFT field.
    /// </summary>
    protected bool IsValidTIMP014ProcessingFILTER_4_FILTER_4_FCY(string timp014processingfilter_4_filter_4_fcy)
    {
        bool isValid = true;
        
        if (timp014processingfilter_4_filter_4_fcy == null || 
            timp014processingfilter_4_filter_4_fcy.Length < 0 || 
            timp014processingfilter_4_filter_4_fcy.Length > 10)
        {
            isValid = false;
        }
        
        return isValid;
    }
    
    protected bool IsValidTIMP014ProcessingFILTER_4_FILTER_4_GAIN(string timp014processingfilter_4_filter_4_gain)
    {
        bool isValid = true;
        
        if (timp014processingfilter_4_filter_4_gain == null || 
            timp014processingfilter_4_filter_4_gain.Length < 0 || 
            timp014processingfilter_4_filter_4_gain.Length > 7)
        {
            isValid = false;
        }
        
        return isValid;
    }
    
    protected bool IsValidTIMP014ProcessingFILTER_4_FILTER_4_SLOPE(string timp014processingfilter_4_filter_4_slope)
    {
        bool isValid = true;
        
        if (timp014processingfilter_4_filter_4_slope == null || 
            timp014processingfilter_4_filter_4_slope.Length < 0 || 
            timp014processingfilter_4_filter_4_slope.Length > 7)
        {
            isValid = false;
        }
        
        return isValid;
    }
    
    protected bool IsValidTIMP014ProcessingFILTER_4_FILTER_4_SFT(string timp014processingfilter_4_filter_4_sft)
    {
        bool isValid = true;
        
        if (timp014processingfilter_4_filter_4_sft == null || 
            timp014processingfilter_4_filter_4_sft.Length < 0 || 
            timp014processingfilter_4_filter_4_sft.Length > 3)
        {
            isValid = false;
        }
        
        return isValid;
    }
    
    protected bool IsValidTIMP014ProcessingFILTER_4_FILTER_4_BW(string timp014processingfilter_4_filter_4_bw)
    {
        bool isValid = true;
        
        if (timp014processingfilter_4_filter_4_bw == null || 
            timp014processingfilter_4_filter_4_bw.Length < 0 || 
            timp014processingfilter_4_filter_4_bw.Length > 7)
        {
            isValid = false;
        }
        
        return isValid;
    }
    
    /// <summary>
    /// The enable flag is valid only in the range 0 to 2, which is the same range the setter clamps
    /// to.
    /// </summary>
    protected bool IsValidTIMP014ProcessingFILTER_4_FILTER_4_ENABLE(byte timp014processingfilter_4_filter_4_enable)
    {
        bool isValid = true;
        
        if (timp014processingfilter_4_filter_4_enable < 0 || 
            timp014processingfilter_4_filter_4_enable > 2)
        {
            isValid = false;
        }
        else if (timp014processingfilter_4_filter_4_enable % 1 != 0 && 
            timp014processingfilter_4_filter_4_enable != 2)
        {
            isValid = false;
        }
        
        return isValid;
    }
    
    /// <summary>
    /// ID is valid up to 4294967040, the same limit the setter clamps to.
    /// </summary>
    protected bool IsValidID(uint id)
    {
        bool isValid = true;
        
        if (id < 0 || 
            id > 4294967040)
        {
            isValid = false;
        }
        else if (id % 1 != 0 && 
            id != 4294967040)
        {
            isValid = false;
        }
        
        return isValid;
    }
    
    /// <summary>
    /// Labels allow up to 255 characters. They have no payload slot, so this limit is not tied to
    /// any MaxParameterSize.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool isValid = true;
        
        if (rmrlabel == null || 
            rmrlabel.Length < 0 || 
            rmrlabel.Length > 255)
        {
            isValid = false;
        }
        
        return isValid;
    }
    
    protected bool IsValidRmrType(string rmrtype)
    {
        bool isValid = true;
        
        if (rmrtype == null || 
            rmrtype.Length < 0 || 
            rmrtype.Length > 255)
        {
            isValid = false;
        }
        
        return isValid;
    }
    
    /// <summary>
    /// Virtual, so a derived class can replace how handlers are stored.
    /// </summary>
    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Both conditions must hold: notifications enabled and at least one handler attached. This
    /// repeats the check the setters make, so a direct call from a derived class also respects
    /// SetSendNotification(false).
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (PropertyChanged != null && _SendNotification)
        {
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }
}
