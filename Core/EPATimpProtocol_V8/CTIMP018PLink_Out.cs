using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Holds one outgoing link block: carrier ID, label and type, plus one nested level sub-block
    /// that it owns and serializes with it.
    /// </summary>
    public class CTIMP018PLink_Out : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP018PLink_Out
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        private STIMP018PLink_Out _TIMP018PLink_Out;
        
        private CTIMP018PLink_OutLEVEL _TIMP018PLink_OutLEVEL = new CTIMP018PLink_OutLEVEL();
        
        protected List<XElement> _UnknownNodes = new List<XElement>();
        
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        protected bool _SendNotification = true;
        
        /// <summary>
        /// Constructor for the CTIMP018PLink_Out class.
        /// </summary>
        public CTIMP018PLink_Out()
        {
            _TIMP018PLink_Out.RmrLabel = string.Empty;
            _TIMP018PLink_Out.RmrType = string.Empty;
            SetDefaultValues();
        }
        
        /// <summary>
        /// Copy constructor for the CTIMP018PLink_Out class.
        /// </summary>
        /// <param name="timp018plink_out">The object to copy.</param>
        public CTIMP018PLink_Out(CTIMP018PLink_Out timp018plink_out) : 
                this()
        {
            SetValues(timp018plink_out);
        }
        
        /// <summary>
        /// Destructor for the CTIMP018PLink_Out class.
        /// </summary>
        ~CTIMP018PLink_Out()
        {
        }
        
        /// <summary>
        /// Specifies carrier id to be configured.
        /// Value may not be modified.
        ///
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP018PLink_Out.ID;
            }
            set
            {
                // An unchanged value skips clamping and validation, but PropertyChanged is still
                // raised below whenever notifications are on.
                if ((value != _TIMP018PLink_Out.ID))
                {
                    uint config_param = value;
                    // Values above 4294967040 are clamped down to it instead of being rejected, so
                    // 4294967295 is stored as 4294967040.
                    if ((config_param > 4294967040u))
                    {
                        config_param = 4294967040u;
                    }
                    // A uint can never be below zero, so this branch never runs.
                    if ((config_param < 0u))
                    {
                        config_param = 0u;
                    }
                    // After clamping, every uint passes IsValidID, so the assignment always
                    // happens.
                    if (IsValidID(config_param))
                    {
                        _TIMP018PLink_Out.ID = config_param;
                    }
                }
                // This fires even when the value was rejected or unchanged, so listeners can get a
                // notification with no actual change.
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Specifies rmr label associated with rmr type.
        ///
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP018PLink_Out.RmrLabel;
            }
            set
            {
                // A null label fails IsValidRmrLabel and is dropped silently, so the old value is
                // kept.
                if ((value != _TIMP018PLink_Out.RmrLabel))
                {
                    string config_param = value;
                    // Only null or a length over 255 is rejected, and the empty string is
                    // accepted.
                    if (IsValidRmrLabel(config_param))
                    {
                        _TIMP018PLink_Out.RmrLabel = config_param;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        /// <summary>
        /// 
        ///		Specifies rmr type to associate with rmr label.
        /// 		
        ///		# PocePipeTransportRmrTypeE
        ///		Unknown         = 00
        ///		BLC             = 01
        ///		DCS             = 02
        ///		HSDPA           = 04
        ///		WCDMA           = 08
        ///		TUP             = 20
        ///		DMM             = 21
        ///		EMM	            = 22
        /// }
        ///
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP018PLink_Out.RmrType;
            }
            set
            {
                if ((value != _TIMP018PLink_Out.RmrType))
                {
                    string config_param = value;
                    // RmrType is kept as free text of up to 255 characters, and the code checks no
                    // enumeration values.
                    if (IsValidRmrType(config_param))
                    {
                        _TIMP018PLink_Out.RmrType = config_param;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        
        /// <summary>
        /// Property level for use with this block.
        ///
        /// </summary>
        public CTIMP018PLink_OutLEVEL TIMP018PLink_OutLEVEL
        {
            get
            {
                return _TIMP018PLink_OutLEVEL;
            }
            set
            {
                // The reference is stored as it is with no copy, so the caller and this object
                // then share one level instance.
                _TIMP018PLink_OutLEVEL = value;
            }
        }

        /// <summary>
        /// Parameter number for the ID parameter.
        ///
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }
        
        /// <summary>
        /// Parameter maximum size for the ID parameter.
        ///
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }
        
        /// <summary>
        /// The propertyId for the ID parameter.
        ///
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 5480U;
            }
        }
        
        /// <summary>
        /// Parameter number for the RmrLabel parameter.
        ///
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }
        
        /// <summary>
        /// Parameter maximum size for the RmrLabel parameter.
        ///
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }
        
        /// <summary>
        /// The propertyId for the RmrLabel parameter.
        ///
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538U;
            }
        }

        /// <summary>
        /// Parameter number for the RmrType parameter.
        ///
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }
        
        /// <summary>
        /// Parameter maximum size for the RmrType parameter.
        ///
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }
        
        /// <summary>
        /// The propertyId for the RmrType parameter.
        ///
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539U;
            }
        }
        
        /// <summary>
        /// Sets default values on the CTIMP018PLink_Out object.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Setting each field through its property raises PropertyChanged for every field while
            // notifications are on.
            this.ID = 0U;
            this.RmrLabel = "";
            this.RmrType = "";
            this.TIMP018PLink_OutLEVEL.SetDefaultValues();
            // The nested level's ID is set to 1 after its own defaults reset it to 0, so a fresh
            // block always carries level 1.
            this.TIMP018PLink_OutLEVEL.ID = 1U;
        }
        
        /// <summary>
        /// Initializes this CTIMP018PLink_Out object with the values from another one.
        /// </summary>
        /// <param name="timp018plink_out">The object to copy into this one.</param>
        public void SetValues(CTIMP018PLink_Out timp018plink_out)
        {
            this.ID = timp018plink_out.ID;
            this.RmrLabel = timp018plink_out.RmrLabel;
            this.RmrType = timp018plink_out.RmrType;
            // The level is deep-copied through its copy constructor, so a copy never shares its
            // level with the source.
            this.TIMP018PLink_OutLEVEL = new CTIMP018PLink_OutLEVEL(timp018plink_out.TIMP018PLink_OutLEVEL);
        }
        
        /// <summary>
        /// Determines whether the specified object is equal to the TIMP018PLink_Out object.
        /// </summary>
        /// <returns>
        /// true if the specified object is equal to this one; otherwise, false.
        /// </returns>
        /// <param name="other">The object to compare with this one.</param>
        public override bool Equals(object other)
        {
            // Compares the backing fields directly, including the nested level, so two instances
            // with equal values are equal.
            return (((((other is CTIMP018PLink_Out) 
                        && (this._TIMP018PLink_Out.ID == ((CTIMP018PLink_Out)other)._TIMP018PLink_Out.ID)) 
                        && (this._TIMP018PLink_Out.RmrLabel == ((CTIMP018PLink_Out)other)._TIMP018PLink_Out.RmrLabel)) 
                        && (this._TIMP018PLink_Out.RmrType == ((CTIMP018PLink_Out)other)._TIMP018PLink_Out.RmrType)) 
                        && this._TIMP018PLink_OutLEVEL.Equals(((CTIMP018PLink_Out)other)._TIMP018PLink_OutLEVEL));
        }
        
        /// <summary>
        /// Gets the hash code of the TIMP018PLink_Out object.
        /// </summary>
        /// <returns>
        /// A hash code as an <see cref="System.Int32"/> for the TIMP018PLink_Out object.
        /// </returns>
        public override int GetHashCode()
        {
            // The hash stays reference-based, so objects that are Equals can still hash
            // differently and cannot be relied on as dictionary or set keys by value.
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Indicates if the values have been initialized
        /// </summary>
        /// <returns>
        /// A boolean indicating if the values have been initialized
        /// </returns>
        public virtual bool IsValid()
        {
            // With OR, one valid field is enough, and since IsValidID holds for every stored uint,
            // this effectively always returns true.
            return ((IsValidID(this._TIMP018PLink_Out.ID) || IsValidRmrLabel(this._TIMP018PLink_Out.RmrLabel)) 
                        || IsValidRmrType(this._TIMP018PLink_Out.RmrType));
        }

        /// <summary>
        /// Gets the valid config string for this parameter block.
        /// </summary>
        /// <returns>
        /// The valid config string for this class.
        /// </returns>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the block number 19 and the ID, so with ID 5 it is "19,5,".
            string config_beginning = string.Format("{0},{1},", (ushort)19, this.ID);
            // This block's own overload writes nothing, so all output comes from the level
            // sub-block.
            this.GetEPAConfigString(config_beginning, ref configString);
            this._TIMP018PLink_OutLEVEL.GetEPAConfigString(config_beginning, ref configString);
        }
        
        /// <summary>
        /// Gets the valid config string for this parameter block.
        /// </summary>
        /// <returns>
        /// The valid config string for this class.
        /// </returns>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        
        /// <summary>
        /// Gets the valid config string for this parameter block.
        /// </summary>
        /// <returns>
        /// The valid config string for this class.
        /// </returns>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)19, this.ID);
        }
        
        /// <summary>
        /// Gets the EPA macro string.
        /// </summary>
        /// <returns>
        /// The EPA macro string.
        /// </returns>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
			// Built but not used in this method, because the level builds its own prefix.
			string macrostring_beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Block 19 itself has no macro parameters, so the macro string stays empty.
            if ((subBlockNumber == 19))
            {
                // Do nothing
            }
            else if ((subBlockNumber == 1))
            {
                // Sub-block 1 is the level, which only yields output for parameter 7.
                this._TIMP018PLink_OutLEVEL.GetEPAMacroString(macrostring_beginning, subBlockNumber, parameterNumber, ref macrostring);
            }
        }
        
        /// <summary>
        /// Gets the EPA payload length.
        /// </summary>
        /// <returns>
        /// The EPA payload length.
        /// </returns>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so the reported length is "0".
            uint payload_size = ID_MaxParameterSize;
            payloadLength = string.Format("{0}",payload_size);
        }
        
        /// <summary>
        /// Gets the EPA payload.
        /// </summary>
        /// <returns>
        /// The EPA payload.
        /// </returns>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }
        
        /// <summary>
        /// Sends a notification.</summary>
        /// <param name="send">The boolean indicating if the property has changed.</param>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
            // Passes the flag to the level, so one call silences or enables the whole block.
            _TIMP018PLink_OutLEVEL.SetSendNotification(send);
        }
        
        /// <summary>
        /// Validates the property ID.
        /// </summary>
        /// <returns>
        /// True if the properyt is valid
        /// </returns>
        /// <param name="id">Value which indicates current parameter value.</param>
        protected bool IsValidID(uint id)
        {
            bool is_valid = true;
            // Since id is a uint, id < 0 is always false, and id % 1 is always 0, so only the
            // upper limit 4294967040 can make this false.
            if (((id < 0)
                        || (id > 4294967040)))
            {
                is_valid = false;
            }
            else if ((((id % 1) != 0) 
                        && (id != 4294967040)))
            {
                is_valid = false;
            }
            return is_valid;
        }
        
        /// <summary>
        /// Validates the property RmrLabel.
        /// </summary>
        /// <returns>
        /// True if the properyt is valid
        /// </returns>
        /// <param name="rmrlabel">Value which indicates current parameter value.</param>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool is_valid = true;
            if ((((rmrlabel == null) 
                        || (rmrlabel.Length < 0)) 
                        || (rmrlabel.Length > 255)))
            {
                is_valid = false;
            }
            return is_valid;
        }

        /// <summary>
        /// Validates the property RmrType.
        /// </summary>
        /// <returns>
        /// True if the properyt is valid
        /// </returns>
        /// <param name="rmrtype">Value which indicates current parameter value.</param>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool is_valid = true;
            if ((((rmrtype == null) 
                        || (rmrtype.Length < 0)) 
                        || (rmrtype.Length > 255)))
            {
                is_valid = false;
            }
            return is_valid;
        }
        
        /// <summary>
        /// Checks if is equals.</summary>
        /// <param name="other">The object to compare to this one.</param>
        public bool TIMP018PLink_OutLEVELEquals(CTIMP018PLink_OutLEVEL other)
        {
            return this._TIMP018PLink_OutLEVEL.Equals(other);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// An optional helper function which fires the event. Does nothing if nobody is listening.
        /// </summary>
        /// <param name="name">A string which was the property name of the property that changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            if (((this.PropertyChanged != null) 
                        && _SendNotification))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
