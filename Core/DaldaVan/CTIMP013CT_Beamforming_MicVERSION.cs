/*
 * Stores three version texts, a numeric ID and two label and type strings in a private struct, and
 * exposes each one as a property whose setter checks the new value and then raises
 * PropertyChanged. Values come in through the setters, through SetValues from another instance, or
 * through SetEPACommandPayload, which cuts a fixed-width text into three 128-character fields.
 * They go out through GetEPACommandPayload and through config strings that begin with 18 and the
 * ID. The static mapping properties give each field a parameter number, a maximum size and a
 * property ID, and the sizes set both the payload length and the slice widths. The
 * _SendNotification flag gates every change notice the setters send.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DaldaVan
{
    public class CTIMP013CT_Beamforming_MicVERSION : INotifyPropertyChanged
    {
        /// <summary>
        /// All property values live in this one struct. Equals, GetHashCode and IsValid read it
        /// directly rather than going through the getters.
        /// </summary>
        private STIMP013CT_Beamforming_MicVERSION _TIMP013CT_Beamforming_MicVERSION;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // Determine if send the property changed message
        protected bool _SendNotification = true;

        // Constructors
        public CTIMP013CT_Beamforming_MicVERSION()
        {
            // String fields in the struct start as null. Setting them to empty here keeps them
            // non-null even if an override of the virtual SetDefaultValues skips a field, which
            // matters because GetHashCode calls GetHashCode on each string.
            _TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_MDO = string.Empty;
            _TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_APP = string.Empty;
            _TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA = string.Empty;
            _TIMP013CT_Beamforming_MicVERSION.RmrLabel = string.Empty;
            _TIMP013CT_Beamforming_MicVERSION.RmrType = string.Empty;
            // SetDefaultValues goes through the property setters, so it gets the same validation
            // and notification path as any later assignment.
            SetDefaultValues();
        }
        public CTIMP013CT_Beamforming_MicVERSION(CTIMP013CT_Beamforming_MicVERSION timp013ct_beamforming_micversion) : this()
        {
            // this() runs first, so every field holds its default before the source is copied. A
            // null source throws inside SetValues.
            SetValues(timp013ct_beamforming_micversion);
        }

        // Destructor
        ~CTIMP013CT_Beamforming_MicVERSION()
        {
        }

        // Property implementation
        // TIMP013CT_Beamforming_MicVERSION_VERSION_MDO
        public string TIMP013CT_Beamforming_MicVERSION_VERSION_MDO
        {
            get
            {
                return _TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_MDO;
            }

            set
            {
                // A value equal to the stored one is not stored again. A value that fails
                // IsValidTIMP013CT_Beamforming_MicVERSION_VERSION_MDO, such as null or a text
                // longer than 128 characters, is dropped without any error, and the old text
                // stays. The other two version properties follow the same rule.
                if (value != _TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_MDO)
                {
                    string newTIMP013CT_Beamforming_MicVERSION_VERSION_MDO = value;
                    if (IsValidTIMP013CT_Beamforming_MicVERSION_VERSION_MDO(newTIMP013CT_Beamforming_MicVERSION_VERSION_MDO))
                    {
                        _TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_MDO = newTIMP013CT_Beamforming_MicVERSION_VERSION_MDO;
                    }
                }
                // The notice is sent even when the value did not change or was rejected. Listeners
                // can therefore get a PropertyChanged with the old value still in place.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicVERSION_VERSION_MDO");
                }
            }
        }
        // TIMP013CT_Beamforming_MicVERSION_VERSION_APP
        public string TIMP013CT_Beamforming_MicVERSION_VERSION_APP
        {
            get
            {
                return _TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_APP;
            }

            set
            {
                if (value != _TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_APP)
                {
                    string newTIMP013CT_Beamforming_MicVERSION_VERSION_APP = value;
                    if (IsValidTIMP013CT_Beamforming_MicVERSION_VERSION_APP(newTIMP013CT_Beamforming_MicVERSION_VERSION_APP))
                    {
                        _TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_APP = newTIMP013CT_Beamforming_MicVERSION_VERSION_APP;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicVERSION_VERSION_APP");
                }
            }
        }
        // TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA
        public string TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA
        {
            get
            {
                return _TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA;
            }

            set
            {
                if (value != _TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA)
                {
                    string newTIMP013CT_Beamforming_MicVERSION_VERSION_FPGA = value;
                    if (IsValidTIMP013CT_Beamforming_MicVERSION_VERSION_FPGA(newTIMP013CT_Beamforming_MicVERSION_VERSION_FPGA))
                    {
                        _TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA = newTIMP013CT_Beamforming_MicVERSION_VERSION_FPGA;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA");
                }
            }
        }
        // ID
        public UInt32 ID
        {
            get
            {
                return _TIMP013CT_Beamforming_MicVERSION.ID;
            }

            set
            {
                if (value != _TIMP013CT_Beamforming_MicVERSION.ID)
                {
                    UInt32 newID = value;
                    // Values above 0xFFFFFF00 are clamped rather than rejected. For example,
                    // setting 0xFFFFFFFF stores 0xFFFFFF00 (4294967040).
                    if (newID > 0xFFFFFF00) { newID = 0xFFFFFF00; };
                    if (newID < 0x00000000) { newID = 0x00000000; };
                    if (IsValidID(newID))
                    {
                        _TIMP013CT_Beamforming_MicVERSION.ID = newID;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        // RmrLabel
        public string RmrLabel
        {
            get
            {
                return _TIMP013CT_Beamforming_MicVERSION.RmrLabel;
            }

            set
            {
                // RmrLabel and RmrType accept non-null texts of up to 255 (0xFF) characters. That
                // is a wider limit than the 128 used for the version texts.
                if (value != _TIMP013CT_Beamforming_MicVERSION.RmrLabel)
                {
                    string newRmrLabel = value;
                    if (IsValidRmrLabel(newRmrLabel))
                    {
                        _TIMP013CT_Beamforming_MicVERSION.RmrLabel = newRmrLabel;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        // RmrType
        public string RmrType
        {
            get
            {
                return _TIMP013CT_Beamforming_MicVERSION.RmrType;
            }

            set
            {
                if (value != _TIMP013CT_Beamforming_MicVERSION.RmrType)
                {
                    string newRmrType = value;
                    if (IsValidRmrType(newRmrType))
                    {
                        _TIMP013CT_Beamforming_MicVERSION.RmrType = newRmrType;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        // Mapping information
        public static UInt32 TIMP013CT_Beamforming_MicVERSION_VERSION_MDO_ParameterNumber { get { return 1; } }
        /// <summary>
        /// The 128 here matches the length limit in
        /// IsValidTIMP013CT_Beamforming_MicVERSION_VERSION_MDO and the slice width in
        /// SetEPACommandPayload. Changing one without the others shifts the payload layout.
        /// </summary>
        public static UInt32 TIMP013CT_Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize { get { return 128; } }
        public static UInt32 TIMP013CT_Beamforming_MicVERSION_VERSION_MDO_PropertyID { get { return 3129; } }
        /// <summary>
        /// The three version texts are parameters 1, 2 and 3, the same numbers GetEPAMacroString
        /// switches on. Each one takes 128 characters in the payload.
        /// </summary>
        public static UInt32 TIMP013CT_Beamforming_MicVERSION_VERSION_APP_ParameterNumber { get { return 2; } }
        public static UInt32 TIMP013CT_Beamforming_MicVERSION_VERSION_APP_MaxParameterSize { get { return 128; } }
        public static UInt32 TIMP013CT_Beamforming_MicVERSION_VERSION_APP_PropertyID { get { return 3130; } }
        public static UInt32 TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA_ParameterNumber { get { return 3; } }
        public static UInt32 TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize { get { return 128; } }
        public static UInt32 TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA_PropertyID { get { return 3131; } }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0, so they add nothing to
        /// GetEPAPayloadLength and take no slice in the command payload.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }

        // Methods
        public virtual void SetDefaultValues()
        {
            // Every field is assigned through its setter. Each assignment therefore raises its own
            // PropertyChanged while notifications are on.
            TIMP013CT_Beamforming_MicVERSION_VERSION_MDO = "";
            TIMP013CT_Beamforming_MicVERSION_VERSION_APP = "";
            TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        public void SetValues(CTIMP013CT_Beamforming_MicVERSION timp013ct_beamforming_micversion)
        {
            // Each field is copied through its public setter, so the target applies its own
            // validation and clamping. Each assignment also sends its own notice unless the caller
            // first calls SetSendNotification(false).
            TIMP013CT_Beamforming_MicVERSION_VERSION_MDO = timp013ct_beamforming_micversion.TIMP013CT_Beamforming_MicVERSION_VERSION_MDO;
            TIMP013CT_Beamforming_MicVERSION_VERSION_APP = timp013ct_beamforming_micversion.TIMP013CT_Beamforming_MicVERSION_VERSION_APP;
            TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA = timp013ct_beamforming_micversion.TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA;
            ID = timp013ct_beamforming_micversion.ID;
            RmrLabel = timp013ct_beamforming_micversion.RmrLabel;
            RmrType = timp013ct_beamforming_micversion.RmrType;
        }
        public override bool Equals(object? other)
        {
            // Only the six struct fields are compared; the strings are compared by value with ==.
            // The unknown-node and unknown-attribute lists play no part, so two instances that
            // differ only there are equal.
            if (other is not CTIMP013CT_Beamforming_MicVERSION) return false;
            return
                (_TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_MDO == ((CTIMP013CT_Beamforming_MicVERSION)other)._TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_MDO &&
                _TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_APP == ((CTIMP013CT_Beamforming_MicVERSION)other)._TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_APP &&
                _TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA == ((CTIMP013CT_Beamforming_MicVERSION)other)._TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA &&
                _TIMP013CT_Beamforming_MicVERSION.ID == ((CTIMP013CT_Beamforming_MicVERSION)other)._TIMP013CT_Beamforming_MicVERSION.ID &&
                _TIMP013CT_Beamforming_MicVERSION.RmrLabel == ((CTIMP013CT_Beamforming_MicVERSION)other)._TIMP013CT_Beamforming_MicVERSION.RmrLabel &&
                _TIMP013CT_Beamforming_MicVERSION.RmrType == ((CTIMP013CT_Beamforming_MicVERSION)other)._TIMP013CT_Beamforming_MicVERSION.RmrType);
        }
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                // This uses the common 17/31 multiply-and-add mix over the same six fields Equals
                // compares, so equal instances get equal hashes. It relies on no string field
                // being null.
                hash = hash * 31 + _TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_MDO.GetHashCode();
                hash = hash * 31 + _TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_APP.GetHashCode();
                hash = hash * 31 + _TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA.GetHashCode();
                hash = hash * 31 + _TIMP013CT_Beamforming_MicVERSION.ID.GetHashCode();
                hash = hash * 31 + _TIMP013CT_Beamforming_MicVERSION.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP013CT_Beamforming_MicVERSION.RmrType.GetHashCode();
                return hash;
            }
        }
        public virtual bool IsValid()
        {
            // The checks are joined with ||, so the result is true as soon as any one field passes
            // its own check.
            return (
                (IsValidTIMP013CT_Beamforming_MicVERSION_VERSION_MDO(_TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_MDO)) ||
                (IsValidTIMP013CT_Beamforming_MicVERSION_VERSION_APP(_TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_APP)) ||
                (IsValidTIMP013CT_Beamforming_MicVERSION_VERSION_FPGA(_TIMP013CT_Beamforming_MicVERSION.TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA)) ||
                (IsValidID(_TIMP013CT_Beamforming_MicVERSION.ID)) ||
                (IsValidRmrLabel(_TIMP013CT_Beamforming_MicVERSION.RmrLabel)) ||
                (IsValidRmrType(_TIMP013CT_Beamforming_MicVERSION.RmrType))
                );
        }
        public virtual void GetEPAConfigString(ref String configString)
        {
            // For an ID of 7 this prefix is "18,7,", with a trailing comma ready for more fields.
            // It is handed to the overload, which receives configString by ref.
            String configBeginning = $"18,{ID},";
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
        }
        public virtual void GetEPAGroupConfigString (ref String configString)
        {
            // This overwrites configString instead of appending to it. For an ID of 7 the result
            // is "18,7", with no trailing comma.
            configString = $"18,{ID}";
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // The output is cleared before anything else, so the caller never gets its own input
            // text back.
            macrostring = string.Empty;
            String MacroPrefix = $"{prefix},{subBlockNumber},{parameterNumber},";
            if (subBlockNumber == 18)
            {
                switch(parameterNumber)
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
        
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // With the current sizes this is 128 + 128 + 128 + 0 = 384. The result is returned as
            // decimal text, not as a number.
            UInt32 length = TIMP013CT_Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize + TIMP013CT_Beamforming_MicVERSION_VERSION_APP_MaxParameterSize + TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize + ID_MaxParameterSize ;
            payloadLength = $"{length}";
        }
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Appends to whatever the caller already put in payload. The texts go in the same MDO,
            // APP, FPGA order that SetEPACommandPayload reads, and no padding or separator is
            // added here.
            payload = payload + TIMP013CT_Beamforming_MicVERSION_VERSION_MDO;
            payload = payload + TIMP013CT_Beamforming_MicVERSION_VERSION_APP;
            payload = payload + TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA;
        }
        public virtual void SetEPACommandPayload(String payload)
        {
            Int32 start = 0;
						// Each field is read as a 128-character slice at offsets 0, 128 and 256,
						// and NUL characters are stripped from both ends. A payload shorter than
						// 384 characters makes Substring throw ArgumentOutOfRangeException. A
						// trimmed slice is at most 128 characters, so it always passes the
						// setter's length check.
						TIMP013CT_Beamforming_MicVERSION_VERSION_MDO = payload.Substring(start, (int)(TIMP013CT_Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize)).Trim('\0');
			start += ((int)(TIMP013CT_Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize));
						TIMP013CT_Beamforming_MicVERSION_VERSION_APP = payload.Substring(start, (int)(TIMP013CT_Beamforming_MicVERSION_VERSION_APP_MaxParameterSize)).Trim('\0');
			start += ((int)(TIMP013CT_Beamforming_MicVERSION_VERSION_APP_MaxParameterSize));
						TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA = payload.Substring(start, (int)(TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize)).Trim('\0');
			start += ((int)(TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize));
		}

        /// <summary>
        /// Turning notifications off lets a caller set several properties, as SetValues or
        /// SetEPACommandPayload do, without a notice for each one.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        // Private and protected methods

        protected Boolean IsValidTIMP013CT_Beamforming_MicVERSION_VERSION_MDO (string timp013ct_beamforming_micversion_version_mdo)
{
						bool result = true;
						{
				// Any non-null text of 0 to 128 characters passes, including the empty string. The
				// APP and FPGA checks below use the same rule.
				if ((timp013ct_beamforming_micversion_version_mdo == null) || (timp013ct_beamforming_micversion_version_mdo.Length < 0) || (timp013ct_beamforming_micversion_version_mdo.Length > 128))
				{
					result = false;
				}
			}
			return result;
		}
		
		protected Boolean IsValidTIMP013CT_Beamforming_MicVERSION_VERSION_APP (string timp013ct_beamforming_micversion_version_app)
{
						bool result = true;
						{
				if ((timp013ct_beamforming_micversion_version_app == null) || (timp013ct_beamforming_micversion_version_app.Length < 0) || (timp013ct_beamforming_micversion_version_app.Length > 128))
				{
					result = false;
				}
			}
			return result;
		}
		
		protected Boolean IsValidTIMP013CT_Beamforming_MicVERSION_VERSION_FPGA (string timp013ct_beamforming_micversion_version_fpga)
{
						bool result = true;
						{
				if ((timp013ct_beamforming_micversion_version_fpga == null) || (timp013ct_beamforming_micversion_version_fpga.Length < 0) || (timp013ct_beamforming_micversion_version_fpga.Length > 128))
				{
					result = false;
				}
			}
			return result;
		}
		
		 protected Boolean IsValidID (UInt32 id)
{
    			bool result = true;
	    			// The accepted range is 0 to 0xFFFFFF00, the same bound the ID setter clamps
	    			// to, so a clamped value always passes.
	    			if ((id < 0x00000000) || (id > 0xFFFFFF00))
		    		{
			    		result = false;
				    }
    			else if((id % 1 != 0) && id != 0xFFFFFF00)
	    		{
		    		result = false;
			    }

    			return result;
}
protected Boolean IsValidRmrLabel(String rmrlabel)
{
    // Returns false only for null or for a length over 255. RmrType is checked the same way below.
    if ((rmrlabel == null) || (rmrlabel.Length < 0x00000000) || (rmrlabel.Length > 0x000000FF))
    {
	    return false;
    }
    return true;
}
protected Boolean IsValidRmrType(String rmrtype)
{
    if ((rmrtype == null) || (rmrtype.Length < 0x00000000) || (rmrtype.Length > 0x000000FF))
    {
	    return false;
    }
    return true;
}


#region INotifyPropertyChanged
public virtual event PropertyChangedEventHandler? PropertyChanged;
protected virtual void OnPropertyChanged(string name)
{
    // The flag is checked here as well as in each setter. As a result, calling OnPropertyChanged
    // directly also sends nothing while notifications are off.
    if (PropertyChanged is not null && _SendNotification)
    {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
}
#endregion
/// <summary>
/// The layout attribute only affects marshaling. Within this class the struct is just a private
/// field that holds the values.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
private struct STIMP013CT_Beamforming_MicVERSION
{
    public string TIMP013CT_Beamforming_MicVERSION_VERSION_MDO;
    public string TIMP013CT_Beamforming_MicVERSION_VERSION_APP;
    public string TIMP013CT_Beamforming_MicVERSION_VERSION_FPGA;
    public UInt32 ID;
    public string RmrLabel;
    public string RmrType;
};
};
}
