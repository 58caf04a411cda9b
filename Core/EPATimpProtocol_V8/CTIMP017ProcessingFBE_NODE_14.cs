using System;
using System.Reflection;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;
namespace EPATimpProtocol_V8
{
    //  This class holds the parameter instance values for the 17 message.
    public class CTIMP017ProcessingFBE_NODE_14 : INotifyPropertyChanged
    {
        //
        //  This structure holds the parameter instance values for the 17 message.
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017ProcessingFBE_NODE_14
        {
            public decimal TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY;
            public byte TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q;
            public short TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
            
        }
        
        //
        // Member variables
        //
        //
        //  These are the UnknownNodes that have been read from in Deserialize that does not belong
        //  on this class
        //
        protected List<XElement> _UnknownNodes = new List<XElement>();
        //
        //  These are the UnknownAttributes that have been read from in Deserialize that does not belong
        //  on this class
        //
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        //
        //  _TIMP017ProcessingFBE_NODE_14;
        //  The structure that holds the data for this class.
        //
        private STIMP017ProcessingFBE_NODE_14 _TIMP017ProcessingFBE_NODE_14;
        //
        //  _SendNotification;
        //  Signals whether the object should send notifications when member variables are changed.
        //
        protected bool _SendNotification = true;
        
        //
        // Interface methods
        //
        //
        //  Default constructor
        //
        public CTIMP017ProcessingFBE_NODE_14()
        {
            // Set the default values inside the STIMP017ProcessingFBE_NODE_14 structure
            this._TIMP017ProcessingFBE_NODE_14.RmrLabel = String.Empty;
            // Both strings start as empty rather than null, so the string fields hold a non-null
            // value before SetDefaultValues runs its assignments through the validating setters.
            this._TIMP017ProcessingFBE_NODE_14.RmrType = String.Empty;
            // The defaults go through the public setters, so they are clamped and validated like
            // any other assignment. A fresh object has no subscribers yet, so no notifications
            // reach anyone.
            this.SetDefaultValues();
        }
        
        //
        //  Copy constructor
        //
        public CTIMP017ProcessingFBE_NODE_14(CTIMP017ProcessingFBE_NODE_14 timp017processingfbe_node_14)
            : this()
        {
            // This runs after this() has set the defaults. The source is copied through the
            // setters, so its values are validated again and notifications are raised.
            this.SetValues(timp017processingfbe_node_14);
        }
        ~CTIMP017ProcessingFBE_NODE_14()
        {
        }
        
        //
        //  TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY
        //  [Property]
        //
        public decimal TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY
        {
            get
            {
                return this._TIMP017ProcessingFBE_NODE_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY;
            }
            set
            {
                // An assignment equal to the stored value skips clamping and validation, but the
                // change notification below still fires.
                if (value != this._TIMP017ProcessingFBE_NODE_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY)
                {
                    decimal timp017processingfbe_node_14_fbe_node_14_fcy = value;
                    // The value is clamped to 20.000..20000.000 before validation, so an
                    // out-of-range value is stored as the nearest limit. An in-range value off the
                    // 0.010 step fails validation, and the old value is kept without any error.
                    if (timp017processingfbe_node_14_fbe_node_14_fcy > 20000.000m)
                    {
                        timp017processingfbe_node_14_fbe_node_14_fcy = 20000.000m;
                    }
                    if (timp017processingfbe_node_14_fbe_node_14_fcy < 20.000m)
                    {
                        timp017processingfbe_node_14_fbe_node_14_fcy = 20.000m;
                    }
                    if (this.IsValidTIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY(timp017processingfbe_node_14_fbe_node_14_fcy))
                    {
                        this._TIMP017ProcessingFBE_NODE_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY = timp017processingfbe_node_14_fbe_node_14_fcy;
                    }
                }
                // This notification fires whether or not the value was stored, so listeners can
                // see an event with the value unchanged.
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY");
                }
            }
        }
        
        //
        //  _TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY_ParameterNumber;
        //  The parameter number
        //
        public static uint TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        
        //
        //  _TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY_MaxParameterSize;
        //  Max string length of the value
        //
        public static uint TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        
        //
        //  _TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY_PropertyID;
        //  The subblock number associated with this parameter
        //
        public static uint TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY_PropertyID
        {
            get
            {
                return 1139;
            }
        }
        
        //
        //  TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q
        //  [Property]
        //
        public byte TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q
        {
            get
            {
                return this._TIMP017ProcessingFBE_NODE_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q;
            }
            set
            {
                if (value != this._TIMP017ProcessingFBE_NODE_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q)
                {
                    byte timp017processingfbe_node_14_fbe_node_14_q = value;
                    // The value is clamped to 5..10. IsValid then accepts only 5 or 10, so a value
                    // such as 7 is dropped and the previous value stays.
                    if (timp017processingfbe_node_14_fbe_node_14_q > 10)
                    {
                        timp017processingfbe_node_14_fbe_node_14_q = 10;
                    }
                    if (timp017processingfbe_node_14_fbe_node_14_q < 5)
                    {
                        timp017processingfbe_node_14_fbe_node_14_q = 5;
                    }
                    if (this.IsValidTIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q(timp017processingfbe_node_14_fbe_node_14_q))
                    {
                        this._TIMP017ProcessingFBE_NODE_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q = timp017processingfbe_node_14_fbe_node_14_q;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q");
                }
            }
        }
        
        //
        //  _TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q_ParameterNumber;
        //  The parameter number
        //
        public static uint TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        
        //
        //  _TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q_MaxParameterSize;
        //  Max string length of the value
        //
        public static uint TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        
        //
        //  _TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q_PropertyID;
        //  The subblock number associated with this parameter
        //
        public static uint TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q_PropertyID
        {
            get
            {
                return 1140;
            }
        }
        
        //
        //  TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH
        //  [Property]
        //  Comment: Depth relative to the surface of the liquid being measured, in centimetres.
        //
        public short TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH
        {
            get
            {
                return this._TIMP017ProcessingFBE_NODE_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH;
            }
            set
            {
                if (value != this._TIMP017ProcessingFBE_NODE_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH)
                {
                    short timp017processingfbe_node_14_fbe_node_14_depth = value;
                    // The value is clamped to -12..-3 centimetres. Any positive value or zero
                    // becomes -3.
                    if (timp017processingfbe_node_14_fbe_node_14_depth > -3)
                    {
                        timp017processingfbe_node_14_fbe_node_14_depth = -3;
                    }
                    if (timp017processingfbe_node_14_fbe_node_14_depth < -12)
                    {
                        timp017processingfbe_node_14_fbe_node_14_depth = -12;
                    }
                    // A clamped depth that is off the 3 cm step is dropped silently, and the
                    // previous depth is kept.
                    if (this.IsValidTIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH(timp017processingfbe_node_14_fbe_node_14_depth))
                    {
                        this._TIMP017ProcessingFBE_NODE_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH = timp017processingfbe_node_14_fbe_node_14_depth;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH");
                }
            }
        }
        
        //
        //  _TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_ParameterNumber;
        //  The parameter number
        //
        public static uint TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        
        //
        //  _TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_MaxParameterSize;
        //  Max string length of the value
        //
        public static uint TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        
        //
        //  _TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_PropertyID;
        //  The subblock number associated with this parameter
        //
        public static uint TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_PropertyID
        {
            get
            {
                return 1141;
            }
        }
        
        //
        //  ID
        //  [Property]
        //  Comment: The unique identifier for the object
        //
        public uint ID
        {
            get
            {
                return this._TIMP017ProcessingFBE_NODE_14.ID;
            }
            set
            {
                if (value != this._TIMP017ProcessingFBE_NODE_14.ID)
                {
                    uint id = value;
                    // The ID is capped at 4294967040. Larger uint values are stored as that cap.
                    if (id > 4294967040u)
                    {
                        id = 4294967040u;
                    }
                    if (id < 0u)
                    {
                        id = 0u;
                    }
                    if (this.IsValidID(id))
                    {
                        this._TIMP017ProcessingFBE_NODE_14.ID = id;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        //
        //  _ID_ParameterNumber;
        //  The parameter number
        //
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        
        //
        //  _ID_MaxParameterSize;
        //  Max string length of the value
        //
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        
        //
        //  _ID_PropertyID;
        //  The subblock number associated with this parameter
        //
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        
        //
        //  RmrLabel
        //  [Property]
        //  Comment: The unique label for the RMR object
        //
        public string RmrLabel
        {
            get
            {
                return this._TIMP017ProcessingFBE_NODE_14.RmrLabel;
            }
            set
            {
                if (value != this._TIMP017ProcessingFBE_NODE_14.RmrLabel)
                {
                    string rmrlabel = value;
                    // A null label or one longer than 255 characters is rejected, and the previous
                    // label is kept.
                    if (this.IsValidRmrLabel(rmrlabel))
                    {
                        this._TIMP017ProcessingFBE_NODE_14.RmrLabel = rmrlabel;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        //
        //  _RmrLabel_ParameterNumber;
        //  The parameter number
        //
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        
        //
        //  _RmrLabel_MaxParameterSize;
        //  Max string length of the value
        //
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        
        //
        //  _RmrLabel_PropertyID;
        //  The subblock number associated with this parameter
        //
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        
        //
        //  RmrType
        //  [Property]
        //  Comment: the type of the RMR object (ie which class it originates from)
        //
        public string RmrType
        {
            get
            {
                return this._TIMP017ProcessingFBE_NODE_14.RmrType;
            }
            set
            {
                if (value != this._TIMP017ProcessingFBE_NODE_14.RmrType)
                {
                    string rmrtype = value;
                    // A null type or one longer than 255 characters is rejected, and the previous
                    // type is kept.
                    if (this.IsValidRmrType(rmrtype))
                    {
                        this._TIMP017ProcessingFBE_NODE_14.RmrType = rmrtype;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }
        
        //
        //  _RmrType_ParameterNumber;
        //  The parameter number
        //
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        
        //
        //  _RmrType_MaxParameterSize;
        //  Max string length of the value
        //
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        
        //
        //  _RmrType_PropertyID;
        //  The subblock number associated with this parameter
        //
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }
        
        //
        //  SetDefaultValues;
        //  Returns the default values of any other the attributes of this object.
        //
        [ObfuscationAttribute(Exclude = false, Feature = "renaming", ApplyToMembers = false)]
        public virtual void SetDefaultValues()
        {
            // The struct starts at zero, so each default here differs from the stored value. Each
            // one therefore passes through clamping and validation: FCY 1000.00 and Q 10 are on
            // their steps, and DEPTH -3 is the top of its range.
            this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY = 1000.00m;
            this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q = 10;
            this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH = -3;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        
        //
        //  SetValues;
        //  Copy the member variables from the parameter object to this instance.
        //
        //  Params:
        //	[in] timp017processingfbe_node_14 - the object containing the values to copy.
        //
        [ObfuscationAttribute(Exclude = false, Feature = "renaming", ApplyToMembers = false)]
        public void SetValues(CTIMP017ProcessingFBE_NODE_14 timp017processingfbe_node_14)
        {
            // A null source throws NullReferenceException on this first read. Each copied value is
            // clamped and validated again, so a source value that fails validation leaves this
            // object's default in place.
            this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY = timp017processingfbe_node_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY;
            this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q = timp017processingfbe_node_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q;
            this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH = timp017processingfbe_node_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH;
            this.ID = timp017processingfbe_node_14.ID;
            this.RmrLabel = timp017processingfbe_node_14.RmrLabel;
            this.RmrType = timp017processingfbe_node_14.RmrType;
        }
        
        //
        //  Equals;
        //  Determine if the attributes of two instances of the class are the same.
        //
        //  Params:
        //	[in] other - the other attributes for this class to be compared against.
        //
        [ObfuscationAttribute(Exclude = false, Feature = "renaming", ApplyToMembers = false)]
        public override bool Equals(object other)
        {
            // Equality compares every stored field, including ID, label and type, and reads the
            // fields directly rather than through the properties.
            return ((other is CTIMP017ProcessingFBE_NODE_14) 
                        && (this._TIMP017ProcessingFBE_NODE_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY == ((CTIMP017ProcessingFBE_NODE_14)(other))._TIMP017ProcessingFBE_NODE_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY) 
                        && (this._TIMP017ProcessingFBE_NODE_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q == ((CTIMP017ProcessingFBE_NODE_14)(other))._TIMP017ProcessingFBE_NODE_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q) 
                        && (this._TIMP017ProcessingFBE_NODE_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH == ((CTIMP017ProcessingFBE_NODE_14)(other))._TIMP017ProcessingFBE_NODE_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH) 
                        && (this._TIMP017ProcessingFBE_NODE_14.ID == ((CTIMP017ProcessingFBE_NODE_14)(other))._TIMP017ProcessingFBE_NODE_14.ID) 
                        && (this._TIMP017ProcessingFBE_NODE_14.RmrLabel == ((CTIMP017ProcessingFBE_NODE_14)(other))._TIMP017ProcessingFBE_NODE_14.RmrLabel) 
                        && (this._TIMP017ProcessingFBE_NODE_14.RmrType == ((CTIMP017ProcessingFBE_NODE_14)(other))._TIMP017ProcessingFBE_NODE_14.RmrType));
        }
        
        //
        //  GetHashCode;
        //  Returns the hash code of the base object.
        //
        [ObfuscationAttribute(Exclude = false, Feature = "renaming", ApplyToMembers = false)]
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        //
        //  IsValid;
        //  Check whether any of the attributes of this class has a valid value.
        //
        [ObfuscationAttribute(Exclude = false, Feature = "renaming", ApplyToMembers = false)]
        public virtual bool IsValid()
        {
            return (((((this.IsValidTIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY(this._TIMP017ProcessingFBE_NODE_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY) 
                        || this.IsValidTIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q(this._TIMP017ProcessingFBE_NODE_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q)) 
                        || this.IsValidTIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH(this._TIMP017ProcessingFBE_NODE_14.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH)) 
                        || this.IsValidID(this._TIMP017ProcessingFBE_NODE_14.ID)) 
                        || this.IsValidRmrLabel(this._TIMP017ProcessingFBE_NODE_14.RmrLabel)) 
                        || this.IsValidRmrType(this._TIMP017ProcessingFBE_NODE_14.RmrType));
        }
        
        //
        //  GetEPAConfigString;
        //  Returns a string that is a sequence of macro's that represent the object and can be used to create the environment object in C1 when the packet is processed.
        //
        [ObfuscationAttribute(Exclude = false, Feature = "renaming", ApplyToMembers = false)]
        public virtual void GetEPAConfigString(ref  string configString)
        {
            // The prefix is the subblock number 34 and the ID, for example "34,7," for ID 7. It
            // starts every line built by the overload below.
            string configBeginning = String.Format("{0},{1},", ((ushort)(34)), this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }
        
        //
        //  GetEPAConfigString;
        //  Returns a string that is a sequence of macro's that represent the object and can be used to create the environment object in C1 when the packet is processed.
        //
        [ObfuscationAttribute(Exclude = false, Feature = "renaming", ApplyToMembers = false)]
        public virtual void GetEPAConfigString(string configBeginning, ref  string configString)
        {
            // There is one CRLF-terminated line per parameter, in the form prefix, subblock 34,
            // parameter number, value. With ID 7 and FCY 1000.00 this gives "34,7,34,1,1000.00".
            // The result is appended to configString, so callers must pass in an existing string.
            // The decimal is formatted with the current culture's separator.
            configString = (configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(34)), ((ushort)(1)), this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY));
            configString = (configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(34)), ((ushort)(2)), this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q));
            configString = (configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(34)), ((ushort)(3)), this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH));
        }
        
        //
        //  GetEPAGroupConfigString;
        //  Returns string that is used to create a group in the environment object in C1 so that parameters can be grouped into configuration objects.
        //
        [ObfuscationAttribute(Exclude = false, Feature = "renaming", ApplyToMembers = false)]
        public virtual void GetEPAGroupConfigString(ref  string configString)
        {
            // This replaces configString instead of appending to it. For example, ID 7 gives
            // "34,7".
            configString = String.Format("{0},{1}", ((ushort)(34)), this.ID);
        }
        
        //
        //  GetEPAMacroString;
        //  Returns a string that represents a parameter of the object and can be used to create the macro that belongs to the object in the environment
        //  in C1 when the packet is processed.
        //
        //  Params:
        //	[in] prefix - the beginning of the string that will be returned.
        //	[in] subBlockNumber - specifies the subblock of the parameter. Specifying an invalid subblock number will return an empty string.
        //	[in] parameterNumber - specifies the number of the parameter. Specifying an invalid parameter number will return an empty string.
        //	[out] macrostring - the macro string that is being built.
        //
        [ObfuscationAttribute(Exclude = false, Feature = "renaming", ApplyToMembers = false)]
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref  string macrostring)
        {
            // The result is reset first, so an unknown subblock or parameter number leaves an
            // empty string rather than the caller's earlier text.
            macrostring = String.Empty;
            // Only subblock 34 and parameter numbers 1 to 3 produce output. The ID, label and type
            // never appear in a macro.
            if ((subBlockNumber == 34))
            {
                switch (parameterNumber)
                {

                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH);
                        break;
                }
            }
        }
        
        //
        //  GetEPAPayloadLength;
        //  Returns string that represents the summation of the max string lengths of all the parameters of the object.
        //
        [ObfuscationAttribute(Exclude = false, Feature = "renaming", ApplyToMembers = false)]
        public virtual void GetEPAPayloadLength(ref  string payloadLength)
        {
            // This is the sum of the fixed field widths: 10 + 3 + 4 + 0 = 17 characters. The ID
            // adds 0 because it is not carried in the command payload.
            uint length = (((TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY_MaxParameterSize + TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q_MaxParameterSize) 
                        + TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_MaxParameterSize) 
                        + ID_MaxParameterSize);
            uint payloadLengthValue = length;
            payloadLength = String.Format("{0}", payloadLengthValue);
        }
        
        //
        //  GetEPACommandPayload;
        //  Returns string that is the serialized version of the object ready to send to the radar.
        //
        [ObfuscationAttribute(Exclude = false, Feature = "renaming", ApplyToMembers = false)]
        public virtual void GetEPACommandPayload(ref  string payload)
        {
            // The fields are appended in the order FCY, Q, DEPTH, with widths 10, 3 and 4.
            // SetEPACommandPayload reads them back in the same order and with the same widths, so
            // both methods must change together.
            payload = (payload + C1Packet.ConvertNumberToString(this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY, TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY_MaxParameterSize, this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY.ToString().Length));
            payload = (payload + C1Packet.ConvertNumberToString(this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q, TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q_MaxParameterSize, this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q.ToString().Length));
            payload = (payload + C1Packet.ConvertNumberToString(this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH, TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_MaxParameterSize, this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH.ToString().Length));
        }
        
        //
        //  SetEPACommandPayload;
        //  Used to deserialize the object from the string of bytes.
        //
        //  Params:
        //	[in] payload - The binary representation of the object.
        //
        [ObfuscationAttribute(Exclude = false, Feature = "renaming", ApplyToMembers = false)]
        public virtual void SetEPACommandPayload(string payload)
        {
            // A single cursor moves through the payload. Each read advances startPosition by the
            // field's width, so the field order here must match GetEPACommandPayload.
            int startPosition = 0;
            // Parsed values go through the setters, so they are clamped and validated. A value off
            // its step is dropped, and the previous value stays.
            this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY = Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY_MaxParameterSize));
            // Convert.ToByte and Convert.ToInt16 throw OverflowException when the parsed number
            // does not fit the target type.
            this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q_MaxParameterSize));
            this.TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_MaxParameterSize));
        }
        
        //
        //  SetSendNotification;
        //  Sets whether the object sends out notifications when any parameter changes
        //
        //  Params:
        //	[in] send - true or false
        //
        [ObfuscationAttribute(Exclude = false, Feature = "renaming", ApplyToMembers = false)]
        public virtual void SetSendNotification(bool send = true)
        {
            // Turning notifications off makes both the setters and OnPropertyChanged skip raising
            // PropertyChanged. Notifications come back only when this is called again with true.
            this._SendNotification = send;
        }
        
        //
        // Functional methods
        //
        //
        //  IsValidTIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY;
        //  A function to check whether a value is within the range of a parameter
        //
        //  Params:
        //	[in] timp017processingfbe_node_14_fbe_node_14_fcy - the value to be checked.
        //
        protected bool IsValidTIMP017ProcessingFBE_NODE_14_FBE_NODE_14_FCY(decimal timp017processingfbe_node_14_fbe_node_14_fcy)
        {
            bool timp017processingfbe_node_14_fbe_node_14_fcyIsValid = true;
            // The value is scaled to thousandths and must lie between 20000 and 20000000, that is
            // 20.000 to 20000.000, on a step of 10 thousandths (0.010). For example, 1000.00 gives
            // 1000000, which divides by 10, so it passes. 1000.005 gives 1000005, which does not
            // divide by 10, so it fails.
            if (((((Convert.ToInt64(timp017processingfbe_node_14_fbe_node_14_fcy * 1000.0m) < Convert.ToInt64(20000.000m))) 
                        || ((Convert.ToInt64(timp017processingfbe_node_14_fbe_node_14_fcy * 1000.0m) > Convert.ToInt64(20000000.000m)))) 
                        || ((((Convert.ToInt64(timp017processingfbe_node_14_fbe_node_14_fcy * 1000.0m) % Convert.ToInt64(10.000m)) != 0) 
                        && ((timp017processingfbe_node_14_fbe_node_14_fcy != 20000.000m))))))
            {
                timp017processingfbe_node_14_fbe_node_14_fcyIsValid = false;
            }
            return timp017processingfbe_node_14_fbe_node_14_fcyIsValid;
        }
        
        //
        //  IsValidTIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q;
        //  A function to check whether a value is within the range of a parameter
        //
        //  Params:
        //	[in] timp017processingfbe_node_14_fbe_node_14_q - the value to be checked.
        //
        protected bool IsValidTIMP017ProcessingFBE_NODE_14_FBE_NODE_14_Q(byte timp017processingfbe_node_14_fbe_node_14_q)
        {
            bool timp017processingfbe_node_14_fbe_node_14_qIsValid = true;
            if (((timp017processingfbe_node_14_fbe_node_14_q < 5) 
                        || ((timp017processingfbe_node_14_fbe_node_14_q > 10))))
            {
                timp017processingfbe_node_14_fbe_node_14_qIsValid = false;
            }
            else
            {
                // The step is 5 counted from 5. Inside the 5..10 range, only 5 and 10 pass.
                if ((((((timp017processingfbe_node_14_fbe_node_14_q - 5) % 5) != 0) 
                            && ((timp017processingfbe_node_14_fbe_node_14_q != 10)))))
                {
                    timp017processingfbe_node_14_fbe_node_14_qIsValid = false;
                }
            }
            return timp017processingfbe_node_14_fbe_node_14_qIsValid;
        }
        
        //
        //  IsValidTIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH;
        //  A function to check whether a value is within the range of a parameter
        //
        //  Params:
        //	[in] timp017processingfbe_node_14_fbe_node_14_depth - the value to be checked.
        //
        protected bool IsValidTIMP017ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH(short timp017processingfbe_node_14_fbe_node_14_depth)
        {
            bool timp017processingfbe_node_14_fbe_node_14_depthIsValid = true;
            if (((timp017processingfbe_node_14_fbe_node_14_depth < -12) 
                        || ((timp017processingfbe_node_14_fbe_node_14_depth > -3))))
            {
                timp017processingfbe_node_14_fbe_node_14_depthIsValid = false;
            }
            else
            {
                // The step is 3 counted from -12, so the only valid depths are -12, -9, -6 and -3.
                // For example, -7 lies in range but fails, and it is not stored.
                if ((((((timp017processingfbe_node_14_fbe_node_14_depth - -12) % 3) != 0) 
                            && ((timp017processingfbe_node_14_fbe_node_14_depth != -3)))))
                {
                    timp017processingfbe_node_14_fbe_node_14_depthIsValid = false;
                }
            }
            return timp017processingfbe_node_14_fbe_node_14_depthIsValid;
        }
        
        //
        //  IsValidID;
        //  A function to check whether a value is within the range of a parameter
        //
        //  Params:
        //	[in] id - the value to be checked.
        //
        protected bool IsValidID(uint id)
        {
            bool idIsValid = true;
            // The upper limit is the same cap used by the ID setter, 4294967040.
            if (((id < 0) 
                        || ((id > 4294967040))))
            {
                idIsValid = false;
            }
            else
            {
                if ((((((id % 1) != 0) 
                            && ((id != 4294967040))))))
                {
                    idIsValid = false;
                }
            }
            return idIsValid;
        }
        
        //
        //  IsValidRmrLabel;
        //  A function to check whether a value is within the range of a parameter
        //
        //  Params:
        //	[in] rmrlabel - the value to be checked.
        //
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool rmrlabelIsValid = true;
            if ((((rmrlabel == null) 
                        || ((rmrlabel.Length < 0)) 
                        || ((rmrlabel.Length > 255)))))
            {
                rmrlabelIsValid = false;
            }
            return rmrlabelIsValid;
        }
        
        //
        //  IsValidRmrType;
        //  A function to check whether a value is within the range of a parameter
        //
        //  Params:
        //	[in] rmrtype - the value to be checked.
        //
        protected bool IsValidRmrType(string rmrtype)
        {
            bool rmrtypeIsValid = true;
            if ((((rmrtype == null) 
                        || ((rmrtype.Length < 0)) 
                        || ((rmrtype.Length > 255)))))
            {
                rmrtypeIsValid = false;
            }
            return rmrtypeIsValid;
        }
        
        //
        //  PropertyChanged;
        //  An event handling mechanism for property change notification
        //
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        //
        //  OnPropertyChanged;
        //  A helper function to send notifications
        //
        //  Params:
        //	[in] name - the property name
        //
        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when it has subscribers and notifications are enabled. This
            // second check covers calls that do not come from the setters.
            if (((this.PropertyChanged != null) 
                        && this._SendNotification))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
