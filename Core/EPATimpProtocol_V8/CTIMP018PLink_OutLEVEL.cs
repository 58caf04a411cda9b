using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Level sub-block, number 1, of the link block, whose only serialized field is its label,
    /// parameter 7, up to 129 characters.
    /// </summary>
    public class CTIMP018PLink_OutLEVEL : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018PLink_OutLEVEL
        {

            #region Data

            /// <summary>
            /// Property level label.
            ///
            /// </summary>
            public string TIMP018PLink_OutLEVEL_LEVEL_LABEL;

            /// <summary>
            /// Specifies carrier id to be configured.
            /// Value may not be modified.
            ///
            /// </summary>
            public uint ID;

            /// <summary>
            /// Specifies rmr label associated with rmr type.
            ///
            /// </summary>
            public string RmrLabel;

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
            public string RmrType;

            #endregion

        }

        private STIMP018PLink_OutLEVEL _TIMP018PLink_OutLEVEL;


        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        protected bool _SendNotification = true;

        /// <summary>
        /// Constructor for the CTIMP018PLink_OutLEVEL class.
        /// </summary>
        public CTIMP018PLink_OutLEVEL()
        {
            _TIMP018PLink_OutLEVEL.TIMP018PLink_OutLEVEL_LEVEL_LABEL = string.Empty;
            _TIMP018PLink_OutLEVEL.RmrLabel = string.Empty;
            _TIMP018PLink_OutLEVEL.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor for the CTIMP018PLink_OutLEVEL class.
        /// </summary>
        /// <param name="timp018plink_outlevel">The object to copy.</param>
        public CTIMP018PLink_OutLEVEL(CTIMP018PLink_OutLEVEL timp018plink_outlevel):
            this()
        {
            SetValues(timp018plink_outlevel);
        }

        /// <summary>
        /// Destructor for the CTIMP018PLink_OutLEVEL class.
        /// </summary>
        ~CTIMP018PLink_OutLEVEL()
        {
        }


        #region Property Setter/Getters

        /// <summary>
        /// Property level label.
        ///
        /// </summary>
        public string TIMP018PLink_OutLEVEL_LEVEL_LABEL
        {
            get
            {
                return _TIMP018PLink_OutLEVEL.TIMP018PLink_OutLEVEL_LEVEL_LABEL;
            }
            set
            {
                // Same pattern as the parent: an invalid or null label is ignored, but a
                // notification is still raised.
                if (value != _TIMP018PLink_OutLEVEL.TIMP018PLink_OutLEVEL_LEVEL_LABEL)
                {
                    string config_param = value;

                    // Labels longer than 129 characters are rejected instead of being truncated,
                    // so the previous label stays.
                    if (IsValidTIMP018PLink_OutLEVEL_LEVEL_LABEL(config_param))
                    {
                        _TIMP018PLink_OutLEVEL.TIMP018PLink_OutLEVEL_LEVEL_LABEL = config_param;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018PLink_OutLEVEL_LEVEL_LABEL");
                }
            }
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
                return _TIMP018PLink_OutLEVEL.ID;
            }
            set
            {
                if (value != _TIMP018PLink_OutLEVEL.ID)
                {
                    uint config_param = value;

                    // Same clamp as the parent: anything above 4294967040 is stored as 4294967040.
                    if (config_param > 4294967040u)
                    {
                        config_param = 4294967040u;
                    }
                    if (config_param < 0u)
                    {
                        config_param = 0u;
                    }

                    if (IsValidID(config_param))
                    {
                        _TIMP018PLink_OutLEVEL.ID = config_param;
                    }
                }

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
                return _TIMP018PLink_OutLEVEL.RmrLabel;
            }
            set
            {
                if (value != _TIMP018PLink_OutLEVEL.RmrLabel)
                {
                    string config_param = value;

                    if (IsValidRmrLabel(config_param))
                    {
                        _TIMP018PLink_OutLEVEL.RmrLabel = config_param;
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
                return _TIMP018PLink_OutLEVEL.RmrType;
            }
            set
            {
                if (value != _TIMP018PLink_OutLEVEL.RmrType)
                {
                    string config_param = value;

                    if (IsValidRmrType(config_param))
                    {
                        _TIMP018PLink_OutLEVEL.RmrType = config_param;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter number for the TIMP018PLink_OutLEVEL_LEVEL_LABEL parameter.
        ///
        /// </summary>
        public static uint TIMP018PLink_OutLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        /// <summary>
        /// Parameter maximum size for the TIMP018PLink_OutLEVEL_LEVEL_LABEL parameter.
        ///
        /// </summary>
        public static uint TIMP018PLink_OutLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                return 129;
            }
        }
        /// <summary>
        /// The propertyId for the TIMP018PLink_OutLEVEL_LEVEL_LABEL parameter.
        ///
        /// </summary>
        public static uint TIMP018PLink_OutLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return 1785;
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
                return 0;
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
                return 0;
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
                return 5480;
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
                return 0;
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
                return 0;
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
                return 65538;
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
                return 0;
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
                return 0;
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
                return 65539;
            }
        }



        /// <summary>
        /// Sets default values on the CTIMP018PLink_OutLEVEL object.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The label is reset first, and ID becomes 0 here, which the parent then overrides to
            // 1.
            this.TIMP018PLink_OutLEVEL_LEVEL_LABEL = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Initializes this CTIMP018PLink_OutLEVEL object with the values from another one.
        /// </summary>
        /// <param name="timp018plink_outlevel">The object to copy into this one.</param>
        public void SetValues(CTIMP018PLink_OutLEVEL timp018plink_outlevel)
        {
            // Every field is copied through its setter, so values invalid for this object are
            // skipped and the current value stays.
            this.TIMP018PLink_OutLEVEL_LEVEL_LABEL = timp018plink_outlevel.TIMP018PLink_OutLEVEL_LEVEL_LABEL;
            this.ID = timp018plink_outlevel.ID;
            this.RmrLabel = timp018plink_outlevel.RmrLabel;
            this.RmrType = timp018plink_outlevel.RmrType;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the TIMP018PLink_OutLEVEL object.
        /// </summary>
        /// <returns>
        /// true if the specified object is equal to this one; otherwise, false.
        /// </returns>
        /// <param name="other">The object to compare with this one.</param>
        public override bool Equals(object other)
        {
            // All four fields must match, including ID, RmrLabel and RmrType, even though only the
            // label is serialized.
            return (other is CTIMP018PLink_OutLEVEL
                && _TIMP018PLink_OutLEVEL.TIMP018PLink_OutLEVEL_LEVEL_LABEL == ((CTIMP018PLink_OutLEVEL)other)._TIMP018PLink_OutLEVEL.TIMP018PLink_OutLEVEL_LEVEL_LABEL
                && _TIMP018PLink_OutLEVEL.ID == ((CTIMP018PLink_OutLEVEL)other)._TIMP018PLink_OutLEVEL.ID
                && _TIMP018PLink_OutLEVEL.RmrLabel == ((CTIMP018PLink_OutLEVEL)other)._TIMP018PLink_OutLEVEL.RmrLabel
                && _TIMP018PLink_OutLEVEL.RmrType == ((CTIMP018PLink_OutLEVEL)other)._TIMP018PLink_OutLEVEL.RmrType);
        }

        /// <summary>
        /// Gets the hash code of the TIMP018PLink_OutLEVEL object.
        /// </summary>
        /// <returns>
        /// A hash code as an <see cref="System.Int32"/> for the TIMP018PLink_OutLEVEL object.
        /// </returns>
        public override int GetHashCode()
        {
            // Reference hash, just like the parent, so it is not consistent with the value-based
            // Equals.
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
            // OR of checks that always pass for a uint ID, so this returns true in effect.
            return (IsValidTIMP018PLink_OutLEVEL_LEVEL_LABEL(_TIMP018PLink_OutLEVEL.TIMP018PLink_OutLEVEL_LEVEL_LABEL) ||
                IsValidID(_TIMP018PLink_OutLEVEL.ID) ||
                IsValidRmrLabel(_TIMP018PLink_OutLEVEL.RmrLabel) ||
                IsValidRmrType(_TIMP018PLink_OutLEVEL.RmrType));
        }

        /// <summary>
        /// Gets the valid config string for this parameter block.
        /// </summary>
        /// <returns>
        /// The valid config string for this class.
        /// </returns>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Standalone prefix uses block 1 and this ID, for example "1,1," for the default ID 1.
            string config_beginning = string.Format("{0},{1},", (ushort)1, this.ID);
            GetEPAConfigString(config_beginning, ref configString);
        }

        /// <summary>
        /// Gets the valid config string for this parameter block.
        /// </summary>
        /// <returns>
        /// The valid config string for this class.
        /// </returns>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			// Appends one CRLF-terminated line "prefix,1,7,label", so with parent ID 5 and label
			// "A" the line is "19,5,1,7,A".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, TIMP018PLink_OutLEVEL_LEVEL_LABEL);
		}

		/// <summary>
        /// Gets the valid config string for this parameter block.
        /// </summary>
        /// <returns>
        /// The valid config string for this class.
        /// </returns>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)1, this.ID);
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
			// This prefix is built but not used, because the macro carries only the caller's
			// prefix and the label.
			string macrostring_beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
	
			// Only sub-block 1, parameter 7 produces a macro, and every other pair leaves it
			// empty.
			if ((subBlockNumber == 1) && (parameterNumber == 7))
			{
				macrostring = string.Format("{0},{1}", prefix, TIMP018PLink_OutLEVEL_LEVEL_LABEL);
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
            // 129 + 0 gives "129", the fixed width of the label field.
            uint payload_size = TIMP018PLink_OutLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize ;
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
            // Appends the label padded with NULs to the fixed 129-character width that the
            // payload length reports.
            payload += TIMP018PLink_OutLEVEL_LEVEL_LABEL.PadRight((int)TIMP018PLink_OutLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
			
			// The payload must hold at least 129 characters from offset 0, otherwise Substring
			// throws; a null payload throws too. Trailing NUL padding is removed, but only NULs,
			// so spaces stay.
			TIMP018PLink_OutLEVEL_LEVEL_LABEL = payload.Substring(offset, (int)TIMP018PLink_OutLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
			// The offset moves past the fixed 129-character field, and no further field is read.
			offset += (int)TIMP018PLink_OutLEVEL_LEVEL_LABEL_MaxParameterSize;
        }

        /// <summary>
        /// Sends a notification.</summary>
        /// <param name="send">The boolean indicating if the property has changed.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Unlike the parent, this has no nested blocks to pass the flag on to.
            _SendNotification = send;
        }

        /// <summary>
        /// Validates the property TIMP018PLink_OutLEVEL_LEVEL_LABEL.
        /// </summary>
        /// <returns>
        /// True if the properyt is valid
        /// </returns>
        /// <param name="timp018plink_outlevel_level_label">Value which indicates current parameter value.</param>
        protected bool IsValidTIMP018PLink_OutLEVEL_LEVEL_LABEL(string timp018plink_outlevel_level_label)
        {
            bool is_valid = true;
            // Null or more than 129 characters is invalid, and the empty string is valid.
            if (((timp018plink_outlevel_level_label == null)
                || ((timp018plink_outlevel_level_label.Length < 0)
                || (timp018plink_outlevel_level_label.Length > 129))))
            {
                is_valid = false;
            }
            return is_valid;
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
            if (((rmrlabel == null)
                || ((rmrlabel.Length < 0)
                || (rmrlabel.Length > 255))))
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
            if (((rmrtype == null)
                || ((rmrtype.Length < 0)
                || (rmrtype.Length > 255))))
            {
                is_valid = false;
            }
            return is_valid;
        }

        #endregion

        #region Events/Delegates

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// An optional helper function which fires the event. Does nothing if nobody is listening.
        /// </summary>
        /// <param name="name">A string which was the property name of the property that changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the flag a second time, so SetSendNotification(false) blocks every event even
            // when it is raised directly.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

    }
}
