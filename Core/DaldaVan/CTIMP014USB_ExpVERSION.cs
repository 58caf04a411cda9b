using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;

namespace DaldaVan
{
    /// <summary>
    /// Holds the unit's MDO, application and FPGA version strings, validates their lengths on every
    /// set, and packs them into or reads them from a fixed-width payload of three 128-character
    /// fields.
    /// </summary>
    public class CTIMP014USB_ExpVERSION : INotifyPropertyChanged
    {
        /*! Structure containing all TIMP014USB_ExpVERSION data.
         */
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014USB_ExpVERSION
        {
            public System.String TIMP014USB_ExpVERSION_VERSION_MDO;
            public System.String TIMP014USB_ExpVERSION_VERSION_APP;
            public System.String TIMP014USB_ExpVERSION_VERSION_FPGA;
            public System.UInt32 ID;
            public System.String RmrLabel;
            public System.String RmrType;
        };

        private STIMP014USB_ExpVERSION _TIMP014USB_ExpVERSION;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /*! The default constructor of TIMP014USB_ExpVERSION_V8.
         *
         * The default constructor of TIMP014USB_ExpVERSION_V8.
         *
         */
        public CTIMP014USB_ExpVERSION()
        {
            // The struct fields are set to empty before SetDefaultValues runs, so the setters
            // compare against empty strings rather than null.
            _TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_MDO = System.String.Empty;
            _TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_APP = System.String.Empty;
            _TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_FPGA = System.String.Empty;
            _TIMP014USB_ExpVERSION.RmrLabel = System.String.Empty;
            _TIMP014USB_ExpVERSION.RmrType = System.String.Empty;

            // SetDefaultValues is virtual and runs during construction, so an override executes
            // before any derived constructor body has run.
            SetDefaultValues();
        }

        /*! Non-default constructor of TIMP014USB_ExpVERSION_V8.
         *
         * Non-default constructor of TIMP014USB_ExpVERSION_V8.
         *
         * \param [in] timp014usb_expversion - A TIMP014USB_ExpVERSION_V8 containing all values to be set.
         */
        public CTIMP014USB_ExpVERSION(CTIMP014USB_ExpVERSION timp014usb_expversion) /* non-default constructor */
            : this() /* Call default constructor */
        {
            // Each field is copied through its setter, so it is validated again and raises one
            // change notification. A null source throws.
            SetValues(timp014usb_expversion);
        }

        /*! The Destructor of TIMP014USB_ExpVERSION_V8.
         *
         * The Destructor of TIMP014USB_ExpVERSION_V8.
         */
        ~CTIMP014USB_ExpVERSION()
        {
        }

        public System.String TIMP014USB_ExpVERSION_VERSION_MDO
        {
            get { return _TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_MDO; }
            set
            {
                if (value != _TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_MDO)
                {
                    // A null string or one over 128 characters is dropped silently and the
                    // previous value stays in place.
                    if (IsValidTIMP014USB_ExpVERSION_VERSION_MDO(value)) // Allow Default setting of 0.
                    {
                        _TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_MDO = value;
                    }

                }
                // Notification fires even when the value was unchanged or was rejected by the
                // length check, so listeners cannot take the event as proof that the value
                // changed.
                if (_SendNotification) OnPropertyChanged("TIMP014USB_ExpVERSION_VERSION_MDO");
            }
        }

        public System.String TIMP014USB_ExpVERSION_VERSION_APP
        {
            get { return _TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_APP; }
            set
            {
                if (value != _TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_APP)
                {
                    if (IsValidTIMP014USB_ExpVERSION_VERSION_APP(value)) // Allow Default setting of 0.
                    {
                        _TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_APP = value;
                    }

                }
                if (_SendNotification) OnPropertyChanged("TIMP014USB_ExpVERSION_VERSION_APP");
            }
        }

        public System.String TIMP014USB_ExpVERSION_VERSION_FPGA
        {
            get { return _TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_FPGA; }
            set
            {
                if (value != _TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_FPGA)
                {
                    if (IsValidTIMP014USB_ExpVERSION_VERSION_FPGA(value)) // Allow Default setting of 0.
                    {
                        _TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_FPGA = value;
                    }

                }
                if (_SendNotification) OnPropertyChanged("TIMP014USB_ExpVERSION_VERSION_FPGA");
            }
        }
        public System.UInt32 ID
        {
            get { return _TIMP014USB_ExpVERSION.ID; }
            set
            {
                if (value != _TIMP014USB_ExpVERSION.ID)
                {
					// Values above 4294967040 are clamped to that ceiling rather than rejected, so
					// setting uint.MaxValue stores 4294967040.
					if (value > 4294967040)  // Max VALUE: InstanceID Property Max Value
					  { value = 4294967040; } 
					// A UInt32 can never be below zero, so this branch never runs.
					if (value < 0) // Min VALUE: InstanceID Property Min Value
					  { value = 0; } 					
                    if (IsValidID(value)) // Allow Default setting of 0.
                    {
                        _TIMP014USB_ExpVERSION.ID = value;
                    }

                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        public System.String RmrLabel
        {
            get { return _TIMP014USB_ExpVERSION.RmrLabel; }
            set
            {
                if (value != _TIMP014USB_ExpVERSION.RmrLabel)
                {
                    if (IsValidRmrLabel(value)) // Allow Default setting of 0.
                    {
                        _TIMP014USB_ExpVERSION.RmrLabel = value;
                    }

                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        public System.String RmrType
        {
            get { return _TIMP014USB_ExpVERSION.RmrType; }
            set
            {
                if (value != _TIMP014USB_ExpVERSION.RmrType)
                {
                    if (IsValidRmrType(value)) // Allow Default setting of 0.
                    {
                        _TIMP014USB_ExpVERSION.RmrType = value;
                    }

                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }



        /*! Returns the Basic Parameter number of TIMP014USB_ExpVERSION_VERSION_MDO. */
        static public System.UInt32 TIMP014USB_ExpVERSION_VERSION_MDO_ParameterNumber
        {
            get { return 1; }
        }

        /*! Returns the PROPERTY_MAX_VALUE_SIZE Property Max Value of TIMP014USB_ExpVERSION_VERSION_MDO. */
        static public System.UInt32 TIMP014USB_ExpVERSION_VERSION_MDO_MaxParameterSize
        {
            get { return 128; }
        }

        /*! Returns the PropertyID (Parameter Class) of the Parameter. */
        static public System.UInt32 TIMP014USB_ExpVERSION_VERSION_MDO_PropertyID
        {
            get { return 2503; }
        }
        /*! Returns the Basic Parameter number of TIMP014USB_ExpVERSION_VERSION_APP. */
        static public System.UInt32 TIMP014USB_ExpVERSION_VERSION_APP_ParameterNumber
        {
            get { return 2; }
        }

        /*! Returns the PROPERTY_MAX_VALUE_SIZE Property Max Value of TIMP014USB_ExpVERSION_VERSION_APP. */
        static public System.UInt32 TIMP014USB_ExpVERSION_VERSION_APP_MaxParameterSize
        {
            get { return 128; }
        }

        /*! Returns the PropertyID (Parameter Class) of the Parameter. */
        static public System.UInt32 TIMP014USB_ExpVERSION_VERSION_APP_PropertyID
        {
            get { return 2504; }
        }
        /*! Returns the Basic Parameter number of TIMP014USB_ExpVERSION_VERSION_FPGA. */
        static public System.UInt32 TIMP014USB_ExpVERSION_VERSION_FPGA_ParameterNumber
        {
            get { return 3; }
        }

        /*! Returns the PROPERTY_MAX_VALUE_SIZE Property Max Value of TIMP014USB_ExpVERSION_VERSION_FPGA. */
        static public System.UInt32 TIMP014USB_ExpVERSION_VERSION_FPGA_MaxParameterSize
        {
            get { return 128; }
        }

        /*! Returns the PropertyID (Parameter Class) of the Parameter. */
        static public System.UInt32 TIMP014USB_ExpVERSION_VERSION_FPGA_PropertyID
        {
            get { return 2505; }
        }
        /*! Returns the Basic Parameter number of ID. */
        static public System.UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        /*! Returns the PROPERTY_MAX_VALUE_SIZE Property Max Value of ID. */
        static public System.UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        /*! Returns the PropertyID (Parameter Class) of the Parameter. */
        static public System.UInt32 ID_PropertyID
        {
            get { return 5480; }
        }
        /*! Returns the Basic Parameter number of RmrLabel. */
        static public System.UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        /*! Returns the PROPERTY_MAX_VALUE_SIZE Property Max Value of RmrLabel. */
        static public System.UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        /*! Returns the PropertyID (Parameter Class) of the Parameter. */
        static public System.UInt32 RmrLabel_PropertyID
        {
            get { return 0x00010002; }
        }
        /*! Returns the Basic Parameter number of RmrType. */
        static public System.UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }

        /*! Returns the PROPERTY_MAX_VALUE_SIZE Property Max Value of RmrType. */
        static public System.UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        /*! Returns the PropertyID (Parameter Class) of the Parameter. */
        static public System.UInt32 RmrType_PropertyID
        {
            get { return 0x00010003; }
        }

        /*! Set the TIMP014USB_ExpVERSION_V8 to Default values.
         *
         * Set the TIMP014USB_ExpVERSION_V8 to Default values.
         */
        public virtual void SetDefaultValues()
        {
            TIMP014USB_ExpVERSION_VERSION_MDO = "";
            TIMP014USB_ExpVERSION_VERSION_APP = "";
            TIMP014USB_ExpVERSION_VERSION_FPGA = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /*! Set the TIMP014USB_ExpVERSION_V8 values to another TIMP014USB_ExpVERSION_V8 values.
         *
         * Set the TIMP014USB_ExpVERSION_V8 values to another TIMP014USB_ExpVERSION_V8 values.
         *
         * \param [in] timp014usb_expversion - A TIMP014USB_ExpVERSION_V8 containing all values.
         */
        public void SetValues(CTIMP014USB_ExpVERSION timp014usb_expversion)
        {
            TIMP014USB_ExpVERSION_VERSION_MDO = timp014usb_expversion.TIMP014USB_ExpVERSION_VERSION_MDO;
            TIMP014USB_ExpVERSION_VERSION_APP = timp014usb_expversion.TIMP014USB_ExpVERSION_VERSION_APP;
            TIMP014USB_ExpVERSION_VERSION_FPGA = timp014usb_expversion.TIMP014USB_ExpVERSION_VERSION_FPGA;
            ID = timp014usb_expversion.ID;
            RmrLabel = timp014usb_expversion.RmrLabel;
            RmrType = timp014usb_expversion.RmrType;
        }

        /*! Checks to see if this TIMP014USB_ExpVERSION_V8 has the exact equivalent values as another TIMP014USB_ExpVERSION_V8.
         *
         * Checks to see if this TIMP014USB_ExpVERSION_V8 has the exact equivalent values as another TIMP014USB_ExpVERSION_V8.
         *
         * \param [in] other - A object to compare to instance of TIMP014USB_ExpVERSION_V8.
         * \retval bool - TRUE (equal) or FALSE (not equal).
         */
        public override bool Equals(Object other)
        {
            // A null or a different type compares unequal. All six fields must match, and string
            // comparison is ordinal and case-sensitive.
            if (other is CTIMP014USB_ExpVERSION == false) return false;

            return (
               (_TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_MDO == ((CTIMP014USB_ExpVERSION)other)._TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_MDO)
&& (_TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_APP == ((CTIMP014USB_ExpVERSION)other)._TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_APP)
&& (_TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_FPGA == ((CTIMP014USB_ExpVERSION)other)._TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_FPGA)
&& (_TIMP014USB_ExpVERSION.ID == ((CTIMP014USB_ExpVERSION)other)._TIMP014USB_ExpVERSION.ID)
&& (_TIMP014USB_ExpVERSION.RmrLabel == ((CTIMP014USB_ExpVERSION)other)._TIMP014USB_ExpVERSION.RmrLabel)
&& (_TIMP014USB_ExpVERSION.RmrType == ((CTIMP014USB_ExpVERSION)other)._TIMP014USB_ExpVERSION.RmrType)
);
        }


        /*! Defining a default hash function for this type is a good idea.
         *
         * Defining a default hash function for this type is a good idea.
         *
         * \retval int - The hash code for this instance.
         */
        public override int GetHashCode()
        {
            // Uses the reference-based hash while Equals compares values, so two equal instances
            // can hash differently; do not use this type as a dictionary key by value.
            return base.GetHashCode();
        }


        /*! Determines if any value of this instance of TIMP014USB_ExpVERSION_V8 is valid.
         *
         * Determines if any value of this instance of TIMP014USB_ExpVERSION_V8 is valid.
         * If any one of them is valid, it returns true. Otherwise returns false.
         *
         * \retval bool - TRUE (one or more is valid) or FALSE (all are invalid).
         */
        public virtual bool IsValid()
        {
            // Returns true if any one field passes its check, not all of them. Because the setters
            // never store a null or over-long string, this is true for any instance built through
            // this class.
            return (
                IsValidTIMP014USB_ExpVERSION_VERSION_MDO(_TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_MDO)
                || IsValidTIMP014USB_ExpVERSION_VERSION_APP(_TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_APP)
                || IsValidTIMP014USB_ExpVERSION_VERSION_FPGA(_TIMP014USB_ExpVERSION.TIMP014USB_ExpVERSION_VERSION_FPGA)
                || IsValidID(_TIMP014USB_ExpVERSION.ID)
                || IsValidRmrLabel(_TIMP014USB_ExpVERSION.RmrLabel)
                || IsValidRmrType(_TIMP014USB_ExpVERSION.RmrType)
                );
        }



        public virtual void GetEPAConfigString(ref string configString)
        {
            // The config prefix is the class number 5 followed by ID, for example "5,7," when ID
            // is 7.
            string configBeginning = string.Format("{0},{1},", (ushort)5, ID); // PropertyClassId, GroupNumber

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // The group string is the same pair without a trailing comma, for example "5,7".
            configString = string.Format("{0},{1}", (ushort)5, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            string generatedMacro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // The macro applies only to sub-block 5, whose parameters 1 to 3 are the version
            // fields. No case writes to macrostring, so the result is always empty.
            if (subBlockNumber == 5)
            {
                switch (parameterNumber)
                {
                    case 1: // TIMP014USB_ExpVERSION_VERSION_MDO
                        break;
                    case 2: // TIMP014USB_ExpVERSION_VERSION_APP
                        break;
                    case 3: // TIMP014USB_ExpVERSION_VERSION_FPGA
                        break;
                } // End of switch (parameterNumber)
            } // End of if (subBlockNumber == 5) 
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the three 128-character field widths plus the ID width of 0, giving "384".
            uint length = TIMP014USB_ExpVERSION_VERSION_MDO_MaxParameterSize
                            + TIMP014USB_ExpVERSION_VERSION_APP_MaxParameterSize
                            + TIMP014USB_ExpVERSION_VERSION_FPGA_MaxParameterSize
                            + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
			// Pads each of the three strings with NULs to its 128-character field, the fixed layout
			// read back by SetEPACommandPayload.
			payload += TIMP014USB_ExpVERSION_VERSION_MDO.PadRight((int)TIMP014USB_ExpVERSION_VERSION_MDO_MaxParameterSize, '\0');
			payload += TIMP014USB_ExpVERSION_VERSION_APP.PadRight((int)TIMP014USB_ExpVERSION_VERSION_APP_MaxParameterSize, '\0');
			payload += TIMP014USB_ExpVERSION_VERSION_FPGA.PadRight((int)TIMP014USB_ExpVERSION_VERSION_FPGA_MaxParameterSize, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int byteOffset = 0;

			// Reads the payload as three back-to-back 128-character fields, taking MDO at 0..127,
			// APP at 128..255 and FPGA at 256..383, and strips the NUL padding from each. A
			// payload shorter than 384 characters makes Substring throw partway through, leaving
			// the fields set before that point already changed.
			TIMP014USB_ExpVERSION_VERSION_MDO = payload.Substring(byteOffset, (int)TIMP014USB_ExpVERSION_VERSION_MDO_MaxParameterSize).Trim('\0');
			byteOffset += (int)TIMP014USB_ExpVERSION_VERSION_MDO_MaxParameterSize;
			TIMP014USB_ExpVERSION_VERSION_APP = payload.Substring(byteOffset, (int)TIMP014USB_ExpVERSION_VERSION_APP_MaxParameterSize).Trim('\0');
			byteOffset += (int)TIMP014USB_ExpVERSION_VERSION_APP_MaxParameterSize;
			TIMP014USB_ExpVERSION_VERSION_FPGA = payload.Substring(byteOffset, (int)TIMP014USB_ExpVERSION_VERSION_FPGA_MaxParameterSize).Trim('\0');
			byteOffset += (int)TIMP014USB_ExpVERSION_VERSION_FPGA_MaxParameterSize;
        }

        /// <summary>
        /// While this is false, both the setters and OnPropertyChanged suppress events, so bulk
        /// loads can run without a notification per field.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /*! VERSION_MDO wrapper.
         *
         * VERSION_MDO wrapper.
         *
         * \param [in] timp014usb_expversion_version_mdo - The System.String value to check.
         */
        protected bool IsValidTIMP014USB_ExpVERSION_VERSION_MDO(System.String timp014usb_expversion_version_mdo)
        {
            bool valueLegal = true;
            // Empty strings pass; only null or a length over 128 characters is rejected, matching
            // the 128-character payload slot.
            if ((timp014usb_expversion_version_mdo == null) || (timp014usb_expversion_version_mdo.Length < 0) || (timp014usb_expversion_version_mdo.Length > 128))
            {
                valueLegal = false;
            }
            return valueLegal;
        }
        /*! VERSION_APP wrapper.
         *
         * VERSION_APP wrapper.
         *
         * \param [in] timp014usb_expversion_version_app - The System.String value to check.
         */
        protected bool IsValidTIMP014USB_ExpVERSION_VERSION_APP(System.String timp014usb_expversion_version_app)
        {
            bool valueLegal = true;
            if ((timp014usb_expversion_version_app == null) || (timp014usb_expversion_version_app.Length < 0) || (timp014usb_expversion_version_app.Length > 128))
            {
                valueLegal = false;
            }
            return valueLegal;
        }
        /*! VERSION_FPGA wrapper.
         *
         * VERSION_FPGA wrapper.
         *
         * \param [in] timp014usb_expversion_version_fpga - The System.String value to check.
         */
        protected bool IsValidTIMP014USB_ExpVERSION_VERSION_FPGA(System.String timp014usb_expversion_version_fpga)
        {
            bool valueLegal = true;
            if ((timp014usb_expversion_version_fpga == null) || (timp014usb_expversion_version_fpga.Length < 0) || (timp014usb_expversion_version_fpga.Length > 128))
            {
                valueLegal = false;
            }
            return valueLegal;
        }
        /*! ID wrapper.
         *
         * ID wrapper.
         *
         * \param [in] id - The System.UInt32 value to check.
         */
        protected bool IsValidID(System.UInt32 id)
        {
            bool valueLegal = true;

            // The accepted range is 0 to 4294967040 inclusive. Every UInt32 is divisible by 1, so
            // the second test never rejects a value.
            if (id < 0 || id > 4294967040) {
              valueLegal = false;
            }
            else   
            if (id % 1 != 0 && id != 4294967040) {
              valueLegal = false;
            }
            return valueLegal;
        }
        /*! RmrLabel wrapper.
         *
         * RmrLabel wrapper.
         *
         * \param [in] rmrlabel - The System.String value to check.
         */
        protected bool IsValidRmrLabel(System.String rmrlabel)
        {
            bool valueLegal = true;
            // RmrLabel and RmrType allow up to 255 characters and take no part in the command
            // payload.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valueLegal = false;
            }
            return valueLegal;
        }
        /*! RmrType wrapper.
         *
         * RmrType wrapper.
         *
         * \param [in] rmrtype - The System.String value to check.
         */
        protected bool IsValidRmrType(System.String rmrtype)
        {
            bool valueLegal = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valueLegal = false;
            }
            return valueLegal;
        }


        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Only call the delegate when it is NOT null and we return true.
            if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
