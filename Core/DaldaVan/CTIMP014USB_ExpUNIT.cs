using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;

namespace DaldaVan
{
    /// <summary>
    /// Holds the unit's model, serial number and board number, validates their lengths on every
    /// set, and packs them into or reads them from a fixed-width payload of three 32-character
    /// fields.
    /// </summary>
    public class CTIMP014USB_ExpUNIT : INotifyPropertyChanged
    {
        /*! Structure containing all TIMP014USB_ExpUNIT data.
         */
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014USB_ExpUNIT
        {
            public System.String TIMP014USB_ExpUNIT_UNIT_MODEL;
            public System.String TIMP014USB_ExpUNIT_UNIT_SN;
            public System.String TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER;
            public System.UInt32 ID;
            public System.String RmrLabel;
            public System.String RmrType;
        };

        private STIMP014USB_ExpUNIT _TIMP014USB_ExpUNIT;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /*! The default constructor of TIMP014USB_ExpUNIT_V8.
         *
         * The default constructor of TIMP014USB_ExpUNIT_V8.
         *
         */
        public CTIMP014USB_ExpUNIT()
        {
            // The struct fields are set to empty before SetDefaultValues runs, so the setters
            // compare against empty strings rather than null.
            _TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_MODEL = System.String.Empty;
            _TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_SN = System.String.Empty;
            _TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER = System.String.Empty;
            _TIMP014USB_ExpUNIT.RmrLabel = System.String.Empty;
            _TIMP014USB_ExpUNIT.RmrType = System.String.Empty;

            // SetDefaultValues is virtual and runs during construction, so an override executes
            // before any derived constructor body has run.
            SetDefaultValues();
        }

        /*! Non-default constructor of TIMP014USB_ExpUNIT_V8.
         *
         * Non-default constructor of TIMP014USB_ExpUNIT_V8.
         *
         * \param [in] timp014usb_expunit - A TIMP014USB_ExpUNIT_V8 containing all values to be set.
         */
        public CTIMP014USB_ExpUNIT(CTIMP014USB_ExpUNIT timp014usb_expunit) /* non-default constructor */
            : this() /* Call default constructor */
        {
            // Each field is copied through its setter, so it is validated again and raises one
            // change notification. A null source throws.
            SetValues(timp014usb_expunit);
        }

        /*! The Destructor of TIMP014USB_ExpUNIT_V8.
         *
         * The Destructor of TIMP014USB_ExpUNIT_V8.
         */
        ~CTIMP014USB_ExpUNIT()
        {
        }

        public System.String TIMP014USB_ExpUNIT_UNIT_MODEL
        {
            get { return _TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_MODEL; }
            set
            {
                if (value != _TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_MODEL)
                {
                    // A null or over-long string is dropped silently and the previous value stays
                    // in place; nothing is thrown.
                    if (IsValidTIMP014USB_ExpUNIT_UNIT_MODEL(value)) // Allow Default setting of 0.
                    {
                        _TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_MODEL = value;
                    }

                }
                // Notification fires even when the value was unchanged or was rejected by the
                // length check, so listeners cannot take the event as proof that the value
                // changed.
                if (_SendNotification) OnPropertyChanged("TIMP014USB_ExpUNIT_UNIT_MODEL");
            }
        }

        public System.String TIMP014USB_ExpUNIT_UNIT_SN
        {
            get { return _TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_SN; }
            set
            {
                if (value != _TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_SN)
                {
                    if (IsValidTIMP014USB_ExpUNIT_UNIT_SN(value)) // Allow Default setting of 0.
                    {
                        _TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_SN = value;
                    }

                }
                if (_SendNotification) OnPropertyChanged("TIMP014USB_ExpUNIT_UNIT_SN");
            }
        }

        public System.String TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER
        {
            get { return _TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER; }
            set
            {
                if (value != _TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER)
                {
                    if (IsValidTIMP014USB_ExpUNIT_UNIT_PCB_NUMBER(value)) // Allow Default setting of 0.
                    {
                        _TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER = value;
                    }

                }
                if (_SendNotification) OnPropertyChanged("TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER");
            }
        }
        public System.UInt32 ID
        {
            get { return _TIMP014USB_ExpUNIT.ID; }
            set
            {
                if (value != _TIMP014USB_ExpUNIT.ID)
                {
					// Values above 4294967040 are clamped to that ceiling rather than rejected, so
					// setting uint.MaxValue stores 4294967040.
					if (value > 4294967040)  // Max VALUE: InstanceID Property Max Value
					  { value = 4294967040; } 
					// A UInt32 can never be below zero, so this branch never runs; zero is the
					// natural floor.
					if (value < 0) // Min VALUE: InstanceID Property Min Value
					  { value = 0; } 					
                    if (IsValidID(value)) // Allow Default setting of 0.
                    {
                        _TIMP014USB_ExpUNIT.ID = value;
                    }

                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        public System.String RmrLabel
        {
            get { return _TIMP014USB_ExpUNIT.RmrLabel; }
            set
            {
                if (value != _TIMP014USB_ExpUNIT.RmrLabel)
                {
                    if (IsValidRmrLabel(value)) // Allow Default setting of 0.
                    {
                        _TIMP014USB_ExpUNIT.RmrLabel = value;
                    }

                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        public System.String RmrType
        {
            get { return _TIMP014USB_ExpUNIT.RmrType; }
            set
            {
                if (value != _TIMP014USB_ExpUNIT.RmrType)
                {
                    if (IsValidRmrType(value)) // Allow Default setting of 0.
                    {
                        _TIMP014USB_ExpUNIT.RmrType = value;
                    }

                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }



        /*! Returns the Basic Parameter number of TIMP014USB_ExpUNIT_UNIT_MODEL. */
        static public System.UInt32 TIMP014USB_ExpUNIT_UNIT_MODEL_ParameterNumber
        {
            get { return 1; }
        }

        /*! Returns the PROPERTY_MAX_VALUE_SIZE Property Max Value of TIMP014USB_ExpUNIT_UNIT_MODEL. */
        static public System.UInt32 TIMP014USB_ExpUNIT_UNIT_MODEL_MaxParameterSize
        {
            get { return 32; }
        }

        /*! Returns the PropertyID (Parameter Class) of the Parameter. */
        static public System.UInt32 TIMP014USB_ExpUNIT_UNIT_MODEL_PropertyID
        {
            get { return 2497; }
        }
        /*! Returns the Basic Parameter number of TIMP014USB_ExpUNIT_UNIT_SN. */
        static public System.UInt32 TIMP014USB_ExpUNIT_UNIT_SN_ParameterNumber
        {
            get { return 2; }
        }

        /*! Returns the PROPERTY_MAX_VALUE_SIZE Property Max Value of TIMP014USB_ExpUNIT_UNIT_SN. */
        static public System.UInt32 TIMP014USB_ExpUNIT_UNIT_SN_MaxParameterSize
        {
            get { return 32; }
        }

        /*! Returns the PropertyID (Parameter Class) of the Parameter. */
        static public System.UInt32 TIMP014USB_ExpUNIT_UNIT_SN_PropertyID
        {
            get { return 2498; }
        }
        /*! Returns the Basic Parameter number of TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER. */
        static public System.UInt32 TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER_ParameterNumber
        {
            get { return 3; }
        }

        /*! Returns the PROPERTY_MAX_VALUE_SIZE Property Max Value of TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER. */
        static public System.UInt32 TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize
        {
            get { return 32; }
        }

        /*! Returns the PropertyID (Parameter Class) of the Parameter. */
        static public System.UInt32 TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER_PropertyID
        {
            get { return 2499; }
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

        /*! Set the TIMP014USB_ExpUNIT_V8 to Default values.
         *
         * Set the TIMP014USB_ExpUNIT_V8 to Default values.
         */
        public virtual void SetDefaultValues()
        {
            TIMP014USB_ExpUNIT_UNIT_MODEL = "";
            TIMP014USB_ExpUNIT_UNIT_SN = "";
            TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /*! Set the TIMP014USB_ExpUNIT_V8 values to another TIMP014USB_ExpUNIT_V8 values.
         *
         * Set the TIMP014USB_ExpUNIT_V8 values to another TIMP014USB_ExpUNIT_V8 values.
         *
         * \param [in] timp014usb_expunit - A TIMP014USB_ExpUNIT_V8 containing all values.
         */
        public void SetValues(CTIMP014USB_ExpUNIT timp014usb_expunit)
        {
            TIMP014USB_ExpUNIT_UNIT_MODEL = timp014usb_expunit.TIMP014USB_ExpUNIT_UNIT_MODEL;
            TIMP014USB_ExpUNIT_UNIT_SN = timp014usb_expunit.TIMP014USB_ExpUNIT_UNIT_SN;
            TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER = timp014usb_expunit.TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER;
            ID = timp014usb_expunit.ID;
            RmrLabel = timp014usb_expunit.RmrLabel;
            RmrType = timp014usb_expunit.RmrType;
        }

        /*! Checks to see if this TIMP014USB_ExpUNIT_V8 has the exact equivalent values as another TIMP014USB_ExpUNIT_V8.
         *
         * Checks to see if this TIMP014USB_ExpUNIT_V8 has the exact equivalent values as another TIMP014USB_ExpUNIT_V8.
         *
         * \param [in] other - A object to compare to instance of TIMP014USB_ExpUNIT_V8.
         * \retval bool - TRUE (equal) or FALSE (not equal).
         */
        public override bool Equals(Object other)
        {
            // A null or a different type compares unequal. All six fields, including ID and the
            // Rmr strings, must match, and string comparison is ordinal and case-sensitive.
            if (other is CTIMP014USB_ExpUNIT == false) return false;

            return (
               (_TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_MODEL == ((CTIMP014USB_ExpUNIT)other)._TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_MODEL)
&& (_TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_SN == ((CTIMP014USB_ExpUNIT)other)._TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_SN)
&& (_TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER == ((CTIMP014USB_ExpUNIT)other)._TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER)
&& (_TIMP014USB_ExpUNIT.ID == ((CTIMP014USB_ExpUNIT)other)._TIMP014USB_ExpUNIT.ID)
&& (_TIMP014USB_ExpUNIT.RmrLabel == ((CTIMP014USB_ExpUNIT)other)._TIMP014USB_ExpUNIT.RmrLabel)
&& (_TIMP014USB_ExpUNIT.RmrType == ((CTIMP014USB_ExpUNIT)other)._TIMP014USB_ExpUNIT.RmrType)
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
            // Built from the same six fields that Equals compares, so equal instances hash equal.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_MODEL.GetHashCode();
                hash = hash * 31 + _TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_SN.GetHashCode();
                hash = hash * 31 + _TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER.GetHashCode();
                hash = hash * 31 + _TIMP014USB_ExpUNIT.ID.GetHashCode();
                hash = hash * 31 + _TIMP014USB_ExpUNIT.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP014USB_ExpUNIT.RmrType.GetHashCode();
                return hash;
            }
        }


        /*! Determines if any value of this instance of TIMP014USB_ExpUNIT_V8 is valid.
         *
         * Determines if any value of this instance of TIMP014USB_ExpUNIT_V8 is valid.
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
                IsValidTIMP014USB_ExpUNIT_UNIT_MODEL(_TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_MODEL)
                || IsValidTIMP014USB_ExpUNIT_UNIT_SN(_TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_SN)
                || IsValidTIMP014USB_ExpUNIT_UNIT_PCB_NUMBER(_TIMP014USB_ExpUNIT.TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER)
                || IsValidID(_TIMP014USB_ExpUNIT.ID)
                || IsValidRmrLabel(_TIMP014USB_ExpUNIT.RmrLabel)
                || IsValidRmrType(_TIMP014USB_ExpUNIT.RmrType)
                );
        }



        public virtual void GetEPAConfigString(ref string configString)
        {
            // The config prefix is the class number 3 followed by ID, for example "3,7," when ID
            // is 7.
            string configBeginning = string.Format("{0},{1},", (ushort)3, ID); // PropertyClassId, GroupNumber

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // The group string is the same pair without a trailing comma, for example "3,7".
            configString = string.Format("{0},{1}", (ushort)3, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            string generatedMacro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // The macro applies only to sub-block 3, whose parameters 1 to 3 are the numbers
            // returned by the *_ParameterNumber properties. No case writes to macrostring, so the
            // result is always empty.
            if (subBlockNumber == 3)
            {
                switch (parameterNumber)
                {
                    case 1: // TIMP014USB_ExpUNIT_UNIT_MODEL
                        break;
                    case 2: // TIMP014USB_ExpUNIT_UNIT_SN
                        break;
                    case 3: // TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER
                        break;
                } // End of switch (parameterNumber)
            } // End of if (subBlockNumber == 3) 
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the three 32-character field widths plus the ID width of 0, giving "96"; ID
            // contributes no bytes to the payload.
            uint length = TIMP014USB_ExpUNIT_UNIT_MODEL_MaxParameterSize
                            + TIMP014USB_ExpUNIT_UNIT_SN_MaxParameterSize
                            + TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize
                            + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
			// Pads each of the three strings with NULs to its 32-character field, the fixed layout
			// read back by SetEPACommandPayload.
			payload += TIMP014USB_ExpUNIT_UNIT_MODEL.PadRight((int)TIMP014USB_ExpUNIT_UNIT_MODEL_MaxParameterSize, '\0');
			payload += TIMP014USB_ExpUNIT_UNIT_SN.PadRight((int)TIMP014USB_ExpUNIT_UNIT_SN_MaxParameterSize, '\0');
			payload += TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER.PadRight((int)TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int byteOffset = 0;

			// Reads the payload as three back-to-back 32-character fields, taking model at 0..31,
			// serial at 32..63 and board number at 64..95, and strips the NUL padding from each. A
			// payload shorter than 96 characters makes Substring throw partway through, leaving
			// the fields set before that point already changed.
			TIMP014USB_ExpUNIT_UNIT_MODEL = payload.Substring(byteOffset, (int)TIMP014USB_ExpUNIT_UNIT_MODEL_MaxParameterSize).Trim('\0');
			byteOffset += (int)TIMP014USB_ExpUNIT_UNIT_MODEL_MaxParameterSize;
			TIMP014USB_ExpUNIT_UNIT_SN = payload.Substring(byteOffset, (int)TIMP014USB_ExpUNIT_UNIT_SN_MaxParameterSize).Trim('\0');
			byteOffset += (int)TIMP014USB_ExpUNIT_UNIT_SN_MaxParameterSize;
			TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER = payload.Substring(byteOffset, (int)TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize).Trim('\0');
			byteOffset += (int)TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize;
        }

        /// <summary>
        /// While this is false, both the setters and OnPropertyChanged suppress events, so bulk
        /// loads such as SetEPACommandPayload can run without a notification per field.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /*! UNIT_MODEL wrapper.
         *
         * UNIT_MODEL wrapper.
         *
         * \param [in] timp014usb_expunit_unit_model - The System.String value to check.
         */
        protected bool IsValidTIMP014USB_ExpUNIT_UNIT_MODEL(System.String timp014usb_expunit_unit_model)
        {
            bool valueLegal = true;
            // Empty strings pass; only null or a length over 32 characters is rejected, matching
            // the 32-character payload slot.
            if ((timp014usb_expunit_unit_model == null) || (timp014usb_expunit_unit_model.Length < 0) || (timp014usb_expunit_unit_model.Length > 32))
            {
                valueLegal = false;
            }
            return valueLegal;
        }
        /*! UNIT_SN wrapper.
         *
         * UNIT_SN wrapper.
         *
         * \param [in] timp014usb_expunit_unit_sn - The System.String value to check.
         */
        protected bool IsValidTIMP014USB_ExpUNIT_UNIT_SN(System.String timp014usb_expunit_unit_sn)
        {
            bool valueLegal = true;
            if ((timp014usb_expunit_unit_sn == null) || (timp014usb_expunit_unit_sn.Length < 0) || (timp014usb_expunit_unit_sn.Length > 32))
            {
                valueLegal = false;
            }
            return valueLegal;
        }
        /*! UNIT_PCB_NUMBER wrapper.
         *
         * UNIT_PCB_NUMBER wrapper.
         *
         * \param [in] timp014usb_expunit_unit_pcb_number - The System.String value to check.
         */
        protected bool IsValidTIMP014USB_ExpUNIT_UNIT_PCB_NUMBER(System.String timp014usb_expunit_unit_pcb_number)
        {
            bool valueLegal = true;
            if ((timp014usb_expunit_unit_pcb_number == null) || (timp014usb_expunit_unit_pcb_number.Length < 0) || (timp014usb_expunit_unit_pcb_number.Length > 32))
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
