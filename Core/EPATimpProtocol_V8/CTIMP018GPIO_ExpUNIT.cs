/*
 * Holds one record of three text fields, an ID and two Rmr strings, and converts it to and from
 * fixed-width command payloads and short configuration strings. Every write goes through a
 * property setter. The setter clamps or validates the value, stores it only if it passes, and then
 * raises PropertyChanged unless notifications are switched off. The default setup, copying and
 * payload parsing all reuse those setters, so they follow the same rules. The three text fields
 * sit in 32-character slots in the order given by their ParameterNumber values 1, 2 and 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP018GPIO_ExpUNIT : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all six property values; the constructor, setters, Equals and the
        /// validators all read or write this one struct instance.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP018GPIO_ExpUNIT
		{
		    public string TIMP018GPIO_ExpUNIT_UNIT_MODEL;
		    public string TIMP018GPIO_ExpUNIT_UNIT_SN;
		    public string TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER;
		    public uint ID;
		    public string RmrLabel;
		    public string RmrType;
		}
		
		private STIMP018GPIO_ExpUNIT _TIMP018GPIO_ExpUNIT = new STIMP018GPIO_ExpUNIT();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates PropertyChanged; both the setters and OnPropertyChanged check it, and
        /// SetSendNotification is the only method here that changes it.
        /// </summary>
        protected Boolean _SendNotification = true;
        /// <summary>
        /// The fields are set to String.Empty first, so the setters called from SetDefaultValues
        /// compare against empty strings rather than null. Because SetDefaultValues is virtual, an
        /// override runs before any derived constructor body.
        /// </summary>
        public CTIMP018GPIO_ExpUNIT()
        {
            _TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_MODEL = String.Empty;
            _TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_SN = String.Empty;
            _TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER = String.Empty;
            _TIMP018GPIO_ExpUNIT.RmrLabel = String.Empty;
            _TIMP018GPIO_ExpUNIT.RmrType = String.Empty;

            SetDefaultValues();
        }
        /// <summary>
        /// Copies through the setters, so values are validated again; passing null throws when
        /// SetValues reads its properties.
        /// </summary>
        public CTIMP018GPIO_ExpUNIT(CTIMP018GPIO_ExpUNIT timp018gpio_expunit)
            : this()
        {
            SetValues(timp018gpio_expunit);
        }
        // destructor
        ~CTIMP018GPIO_ExpUNIT() { }


		// Properties
		public string TIMP018GPIO_ExpUNIT_UNIT_MODEL
		{
			get { return _TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_MODEL; }
			set
			{
				// A value equal to the stored one skips validation, but the notification below
				// still fires.
				if (value != _TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_MODEL)
				{
					string modifiedvalue = value;
					// An invalid value, such as null or a 33-character string, is dropped silently
					// and the old value is kept.
					if (IsValidTIMP018GPIO_ExpUNIT_UNIT_MODEL(modifiedvalue)) _TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_MODEL = modifiedvalue;
				}

				// Raised even when the value was unchanged or rejected, so listeners cannot infer
				// that a change happened.
				if (_SendNotification) OnPropertyChanged("TIMP018GPIO_ExpUNIT_UNIT_MODEL");
            }
		}

		public string TIMP018GPIO_ExpUNIT_UNIT_SN
		{
			get { return _TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_SN; }
			set
			{
				if (value != _TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_SN)
				{
					string modifiedvalue = value;
					if (IsValidTIMP018GPIO_ExpUNIT_UNIT_SN(modifiedvalue)) _TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_SN = modifiedvalue;
				}

				if (_SendNotification) OnPropertyChanged("TIMP018GPIO_ExpUNIT_UNIT_SN");
            }
		}

		public string TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER
		{
			get { return _TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER; }
			set
			{
				if (value != _TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER)
				{
					string modifiedvalue = value;
					if (IsValidTIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER(modifiedvalue)) _TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER = modifiedvalue;
				}

				if (_SendNotification) OnPropertyChanged("TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER");
            }
		}

		public uint ID
		{
			get { return _TIMP018GPIO_ExpUNIT.ID; }
			set
			{
				if (value != _TIMP018GPIO_ExpUNIT.ID)
				{
					uint modifiedvalue = value;
					// Values above 0xffffff00 are clamped rather than rejected; for example,
					// 0xffffffff is stored as 0xffffff00.
					if (modifiedvalue > 0xffffff00) modifiedvalue = 0xffffff00;
					if (modifiedvalue < 0) modifiedvalue = 0;
					if (IsValidID(modifiedvalue)) _TIMP018GPIO_ExpUNIT.ID = modifiedvalue;
				}

				if (_SendNotification) OnPropertyChanged("ID");
            }
		}

		public string RmrLabel
		{
			get { return _TIMP018GPIO_ExpUNIT.RmrLabel; }
			set
			{
				if (value != _TIMP018GPIO_ExpUNIT.RmrLabel)
				{
					string modifiedvalue = value;
					if (IsValidRmrLabel(modifiedvalue)) _TIMP018GPIO_ExpUNIT.RmrLabel = modifiedvalue;
				}

				if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
		}

		public string RmrType
		{
			get { return _TIMP018GPIO_ExpUNIT.RmrType; }
			set
			{
				if (value != _TIMP018GPIO_ExpUNIT.RmrType)
				{
					string modifiedvalue = value;
					if (IsValidRmrType(modifiedvalue)) _TIMP018GPIO_ExpUNIT.RmrType = modifiedvalue;
				}

				if (_SendNotification) OnPropertyChanged("RmrType");
            }
		}

		// Get methods for property values that aren't getting sent over the wire
		public static uint TIMP018GPIO_ExpUNIT_UNIT_MODEL_ParameterNumber { get { return 1; } }
		/// <summary>
		/// The three 32-character sizes define the payload layout: model at offset 0, SN at 32, PCB
		/// number at 64.
		/// </summary>
		public static uint TIMP018GPIO_ExpUNIT_UNIT_MODEL_MaxParameterSize { get { return 32; } }
		public static uint TIMP018GPIO_ExpUNIT_UNIT_MODEL_PropertyID { get { return 2617; } }
		public static uint TIMP018GPIO_ExpUNIT_UNIT_SN_ParameterNumber { get { return 2; } }
		public static uint TIMP018GPIO_ExpUNIT_UNIT_SN_MaxParameterSize { get { return 32; } }
		public static uint TIMP018GPIO_ExpUNIT_UNIT_SN_PropertyID { get { return 2618; } }
		public static uint TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER_ParameterNumber { get { return 3; } }
		public static uint TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize { get { return 32; } }
		public static uint TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER_PropertyID { get { return 2619; } }
		/// <summary>
		/// ID and the Rmr fields have size 0, so they add nothing to GetEPAPayloadLength and are
		/// not part of the command payload.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0x0; } }
		public static uint ID_MaxParameterSize { get { return 0x0; } }
		public static uint ID_PropertyID { get { return 5480; } }
		public static uint RmrLabel_ParameterNumber { get { return 0x0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0x0; } }
		public static uint RmrLabel_PropertyID { get { return 0x00010002; } }
		public static uint RmrType_ParameterNumber { get { return 0x0; } }
		public static uint RmrType_MaxParameterSize { get { return 0x0; } }
		public static uint RmrType_PropertyID { get { return 0x00010003; } }


        // Methods
		public virtual void SetDefaultValues()
		{
			// Goes through the setters, so each assignment raises PropertyChanged if a handler is
			// attached and notifications are on.
			TIMP018GPIO_ExpUNIT_UNIT_MODEL = "";
			TIMP018GPIO_ExpUNIT_UNIT_SN = "";
			TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies field by field in declaration order, and each assignment raises its own
		/// notification.
		/// </summary>
		public void SetValues(CTIMP018GPIO_ExpUNIT timp018gpio_expunit)
		{
			TIMP018GPIO_ExpUNIT_UNIT_MODEL = timp018gpio_expunit.TIMP018GPIO_ExpUNIT_UNIT_MODEL;
			TIMP018GPIO_ExpUNIT_UNIT_SN = timp018gpio_expunit.TIMP018GPIO_ExpUNIT_UNIT_SN;
			TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER = timp018gpio_expunit.TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER;
			ID = timp018gpio_expunit.ID;
			RmrLabel = timp018gpio_expunit.RmrLabel;
			RmrType = timp018gpio_expunit.RmrType;
		}

		public override bool Equals(object other)
        {
			// Compares the private struct of the other instance directly, using ordinal string
			// equality; any object of another type, or null, gives false.
			return (other is CTIMP018GPIO_ExpUNIT)
                && (this._TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_MODEL == ((CTIMP018GPIO_ExpUNIT)other)._TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_MODEL)
                && (this._TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_SN == ((CTIMP018GPIO_ExpUNIT)other)._TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_SN)
                && (this._TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER == ((CTIMP018GPIO_ExpUNIT)other)._TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER)
                && (this._TIMP018GPIO_ExpUNIT.ID == ((CTIMP018GPIO_ExpUNIT)other)._TIMP018GPIO_ExpUNIT.ID)
                && (this._TIMP018GPIO_ExpUNIT.RmrLabel == ((CTIMP018GPIO_ExpUNIT)other)._TIMP018GPIO_ExpUNIT.RmrLabel)
                && (this._TIMP018GPIO_ExpUNIT.RmrType == ((CTIMP018GPIO_ExpUNIT)other)._TIMP018GPIO_ExpUNIT.RmrType)
                ;
        }

		public override int GetHashCode() { return base.GetHashCode(); }

		public virtual bool IsValid()
		{
			return (IsValidTIMP018GPIO_ExpUNIT_UNIT_MODEL(_TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_MODEL)
				|| IsValidTIMP018GPIO_ExpUNIT_UNIT_SN(_TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_SN)
				|| IsValidTIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER(_TIMP018GPIO_ExpUNIT.TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER)
				|| IsValidID(_TIMP018GPIO_ExpUNIT.ID)
				|| IsValidRmrLabel(_TIMP018GPIO_ExpUNIT.RmrLabel)
				|| IsValidRmrType(_TIMP018GPIO_ExpUNIT.RmrType)
				);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// The 0x0003 is formatted as decimal, so ID 7 gives the prefix "3,7,".
			string configBeginning = String.Format("{0},{1},", 0x0003, ID);
			// In this class the two-argument overload does nothing, so configString is returned
			// unchanged.
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString rather than appending; for example, ID 7 gives "3,7".
			configString = String.Format("{0},{1}", 0x0003, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first; none of the sub-block 3 cases below write to it, so it stays empty.
			macrostring = string.Empty;

			string cmdprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			switch (subBlockNumber)
			{
				case 0x00000003:
					switch (parameterNumber)
					{
						case 1/*Marker*/: break;
						case 2/*Marker*/: break;
						case 3/*Marker*/: break;
					}
					break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 32 + 32 + 32 + 0 gives "96".
			uint length = TIMP018GPIO_ExpUNIT_UNIT_MODEL_MaxParameterSize + TIMP018GPIO_ExpUNIT_UNIT_SN_MaxParameterSize + TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each field is padded with NUL characters to its 32-character slot, so the result
			// is 96 characters long.
			payload += TIMP018GPIO_ExpUNIT_UNIT_MODEL.PadRight((int)TIMP018GPIO_ExpUNIT_UNIT_MODEL_MaxParameterSize, '\0');
			// Appends to whatever the caller passed in. PadRight never truncates, and the setters
			// cap each field at 32 characters.
			payload += TIMP018GPIO_ExpUNIT_UNIT_SN.PadRight((int)TIMP018GPIO_ExpUNIT_UNIT_SN_MaxParameterSize, '\0');
			payload += TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER.PadRight((int)TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize, '\0');
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Reads the fields at fixed offsets 0, 32 and 64; a payload shorter than 96 characters
			// makes Substring throw ArgumentOutOfRangeException.
			int pos = 0;

			// Trim removes NUL characters from both ends, not only the trailing padding.
			TIMP018GPIO_ExpUNIT_UNIT_MODEL = payload.Substring(pos, (int)TIMP018GPIO_ExpUNIT_UNIT_MODEL_MaxParameterSize).Trim('\0');//trim the trailing null chars
			pos += (int)TIMP018GPIO_ExpUNIT_UNIT_MODEL_MaxParameterSize;
			TIMP018GPIO_ExpUNIT_UNIT_SN = payload.Substring(pos, (int)TIMP018GPIO_ExpUNIT_UNIT_SN_MaxParameterSize).Trim('\0');//trim the trailing null chars
			pos += (int)TIMP018GPIO_ExpUNIT_UNIT_SN_MaxParameterSize;
			TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER = payload.Substring(pos, (int)TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize).Trim('\0');//trim the trailing null chars
			pos += (int)TIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize;
		}

		/// <summary>
		/// Calling it with no argument turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(Boolean send = true) { _SendNotification = send; }

		// Standard utility methods for properties.

		protected Boolean IsValidTIMP018GPIO_ExpUNIT_UNIT_MODEL(string timp018gpio_expunit_unit_model)
		{
			Boolean valid = true;

			// Length can never be negative, so in practice only null and lengths over 32 fail; an
			// empty string is valid.
			if (null == timp018gpio_expunit_unit_model || 0 > timp018gpio_expunit_unit_model.Length || 32 < timp018gpio_expunit_unit_model.Length)
			{
				valid = false;
			}

			return valid;
		}
		protected Boolean IsValidTIMP018GPIO_ExpUNIT_UNIT_SN(string timp018gpio_expunit_unit_sn)
		{
			Boolean valid = true;

			if (null == timp018gpio_expunit_unit_sn || 0 > timp018gpio_expunit_unit_sn.Length || 32 < timp018gpio_expunit_unit_sn.Length)
			{
				valid = false;
			}

			return valid;
		}
		protected Boolean IsValidTIMP018GPIO_ExpUNIT_UNIT_PCB_NUMBER(string timp018gpio_expunit_unit_pcb_number)
		{
			Boolean valid = true;

			if (null == timp018gpio_expunit_unit_pcb_number || 0 > timp018gpio_expunit_unit_pcb_number.Length || 32 < timp018gpio_expunit_unit_pcb_number.Length)
			{
				valid = false;
			}

			return valid;
		}
		protected Boolean IsValidID(uint id)
		{
			Boolean valid = true;

			// Any ID up to and including 0xffffff00 passes, and the setter's clamp keeps larger
			// values from reaching here.
			if (0 > id || 0xffffff00 < id)
			{
				valid = false;
			}
			else if (0 != (id % 1) && 0xffffff00 != id)
			{
				valid = false;
			}

			return valid;
		}
		protected Boolean IsValidRmrLabel(string rmrlabel)
		{
			Boolean valid = true;

			// The Rmr strings allow up to 255 characters, wider than the payload fields, because
			// they are never written into a payload.
			if (null == rmrlabel || 0 > rmrlabel.Length || 255 < rmrlabel.Length)
			{
				valid = false;
			}

			return valid;
		}
		protected Boolean IsValidRmrType(string rmrtype)
		{
			Boolean valid = true;

			if (null == rmrtype || 0 > rmrtype.Length || 255 < rmrtype.Length)
			{
				valid = false;
			}

			return valid;
		}

        // Standard notification mechanism.
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Checks for subscribers as well as the flag, so raising the event with no handlers
            // attached is harmless.
            if (null != PropertyChanged && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
