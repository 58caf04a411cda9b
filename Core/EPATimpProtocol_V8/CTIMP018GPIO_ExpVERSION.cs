/*
 * Holds a record of three version strings (MDO, APP, FPGA), an ID and two Rmr strings. It builds
 * command payloads and configuration strings from them and parses payloads back into them. Each
 * write goes through a property setter, which clamps or validates the value, stores it only if it
 * passes, and then raises PropertyChanged unless notifications are disabled. Defaults, copying and
 * payload parsing reuse those setters. Payload parsing expects three 128-character slots in
 * ParameterNumber order 1, 2, 3, but building a payload appends the strings without padding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP018GPIO_ExpVERSION : INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store shared by the setters, Equals and the validation methods.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP018GPIO_ExpVERSION
		{
		    public string TIMP018GPIO_ExpVERSION_VERSION_MDO;
		    public string TIMP018GPIO_ExpVERSION_VERSION_APP;
		    public string TIMP018GPIO_ExpVERSION_VERSION_FPGA;
		    public uint ID;
		    public string RmrLabel;
		    public string RmrType;
		}
		
		private STIMP018GPIO_ExpVERSION _TIMP018GPIO_ExpVERSION = new STIMP018GPIO_ExpVERSION();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both in each setter and in OnPropertyChanged; only SetSendNotification changes
        /// it.
        /// </summary>
        protected Boolean _SendNotification = true;
        /// <summary>
        /// The fields start as String.Empty, so the setters inside SetDefaultValues compare against
        /// "" rather than null. The virtual SetDefaultValues runs before any derived constructor
        /// body.
        /// </summary>
        public CTIMP018GPIO_ExpVERSION()
        {
            _TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_MDO = String.Empty;
            _TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_APP = String.Empty;
            _TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_FPGA = String.Empty;
            _TIMP018GPIO_ExpVERSION.RmrLabel = String.Empty;
            _TIMP018GPIO_ExpVERSION.RmrType = String.Empty;

            SetDefaultValues();
        }
        /// <summary>
        /// Copies through the setters, so rules are applied again; a null source throws when its
        /// properties are read.
        /// </summary>
        public CTIMP018GPIO_ExpVERSION(CTIMP018GPIO_ExpVERSION timp018gpio_expversion)
            : this()
        {
            SetValues(timp018gpio_expversion);
        }
        // destructor
        ~CTIMP018GPIO_ExpVERSION() { }


		// Properties
		public string TIMP018GPIO_ExpVERSION_VERSION_MDO
		{
			get { return _TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_MDO; }
			set
			{
				// A value equal to the current one skips validation, but PropertyChanged is still
				// raised below.
				if (value != _TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_MDO)
				{
					string modifiedvalue = value;
					// A rejected value, such as null or a string longer than 128 characters,
					// leaves the old value in place without any error.
					if (IsValidTIMP018GPIO_ExpVERSION_VERSION_MDO(modifiedvalue)) _TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_MDO = modifiedvalue;
				}

				// Raised whether the value was stored, unchanged or rejected.
				if (_SendNotification) OnPropertyChanged("TIMP018GPIO_ExpVERSION_VERSION_MDO");
            }
		}

		public string TIMP018GPIO_ExpVERSION_VERSION_APP
		{
			get { return _TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_APP; }
			set
			{
				if (value != _TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_APP)
				{
					string modifiedvalue = value;
					if (IsValidTIMP018GPIO_ExpVERSION_VERSION_APP(modifiedvalue)) _TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_APP = modifiedvalue;
				}

				if (_SendNotification) OnPropertyChanged("TIMP018GPIO_ExpVERSION_VERSION_APP");
            }
		}

		public string TIMP018GPIO_ExpVERSION_VERSION_FPGA
		{
			get { return _TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_FPGA; }
			set
			{
				if (value != _TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_FPGA)
				{
					string modifiedvalue = value;
					if (IsValidTIMP018GPIO_ExpVERSION_VERSION_FPGA(modifiedvalue)) _TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_FPGA = modifiedvalue;
				}

				if (_SendNotification) OnPropertyChanged("TIMP018GPIO_ExpVERSION_VERSION_FPGA");
            }
		}

		public uint ID
		{
			get { return _TIMP018GPIO_ExpVERSION.ID; }
			set
			{
				if (value != _TIMP018GPIO_ExpVERSION.ID)
				{
					uint modifiedvalue = value;
					// Out-of-range IDs are clamped, not rejected; for example, 0xffffffff becomes
					// 0xffffff00.
					if (modifiedvalue > 0xffffff00) modifiedvalue = 0xffffff00;
					if (modifiedvalue < 0) modifiedvalue = 0;
					if (IsValidID(modifiedvalue)) _TIMP018GPIO_ExpVERSION.ID = modifiedvalue;
				}

				if (_SendNotification) OnPropertyChanged("ID");
            }
		}

		public string RmrLabel
		{
			get { return _TIMP018GPIO_ExpVERSION.RmrLabel; }
			set
			{
				if (value != _TIMP018GPIO_ExpVERSION.RmrLabel)
				{
					string modifiedvalue = value;
					if (IsValidRmrLabel(modifiedvalue)) _TIMP018GPIO_ExpVERSION.RmrLabel = modifiedvalue;
				}

				if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
		}

		public string RmrType
		{
			get { return _TIMP018GPIO_ExpVERSION.RmrType; }
			set
			{
				if (value != _TIMP018GPIO_ExpVERSION.RmrType)
				{
					string modifiedvalue = value;
					if (IsValidRmrType(modifiedvalue)) _TIMP018GPIO_ExpVERSION.RmrType = modifiedvalue;
				}

				if (_SendNotification) OnPropertyChanged("RmrType");
            }
		}

		// Get methods for property values that aren't getting sent over the wire
		public static uint TIMP018GPIO_ExpVERSION_VERSION_MDO_ParameterNumber { get { return 1; } }
		/// <summary>
		/// Each version slot is 128 characters, so a parsed payload spans offsets 0, 128 and 256.
		/// </summary>
		public static uint TIMP018GPIO_ExpVERSION_VERSION_MDO_MaxParameterSize { get { return 128; } }
		public static uint TIMP018GPIO_ExpVERSION_VERSION_MDO_PropertyID { get { return 2623; } }
		public static uint TIMP018GPIO_ExpVERSION_VERSION_APP_ParameterNumber { get { return 2; } }
		public static uint TIMP018GPIO_ExpVERSION_VERSION_APP_MaxParameterSize { get { return 128; } }
		public static uint TIMP018GPIO_ExpVERSION_VERSION_APP_PropertyID { get { return 2624; } }
		public static uint TIMP018GPIO_ExpVERSION_VERSION_FPGA_ParameterNumber { get { return 3; } }
		public static uint TIMP018GPIO_ExpVERSION_VERSION_FPGA_MaxParameterSize { get { return 128; } }
		public static uint TIMP018GPIO_ExpVERSION_VERSION_FPGA_PropertyID { get { return 2625; } }
		/// <summary>
		/// A size of 0 keeps ID and the Rmr fields out of the payload length and out of the payload
		/// itself.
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
			// Runs through the setters, so handlers attached at this point receive one
			// notification per field.
			TIMP018GPIO_ExpVERSION_VERSION_MDO = "";
			TIMP018GPIO_ExpVERSION_VERSION_APP = "";
			TIMP018GPIO_ExpVERSION_VERSION_FPGA = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Field-by-field copy through the setters, each raising its own notification.
		/// </summary>
		public void SetValues(CTIMP018GPIO_ExpVERSION timp018gpio_expversion)
		{
			TIMP018GPIO_ExpVERSION_VERSION_MDO = timp018gpio_expversion.TIMP018GPIO_ExpVERSION_VERSION_MDO;
			TIMP018GPIO_ExpVERSION_VERSION_APP = timp018gpio_expversion.TIMP018GPIO_ExpVERSION_VERSION_APP;
			TIMP018GPIO_ExpVERSION_VERSION_FPGA = timp018gpio_expversion.TIMP018GPIO_ExpVERSION_VERSION_FPGA;
			ID = timp018gpio_expversion.ID;
			RmrLabel = timp018gpio_expversion.RmrLabel;
			RmrType = timp018gpio_expversion.RmrType;
		}

		public override bool Equals(object other)
        {
			// Reads the other instance's private struct directly; strings are compared by ordinal
			// equality, and a non-matching type or null gives false.
			return (other is CTIMP018GPIO_ExpVERSION)
                && (this._TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_MDO == ((CTIMP018GPIO_ExpVERSION)other)._TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_MDO)
                && (this._TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_APP == ((CTIMP018GPIO_ExpVERSION)other)._TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_APP)
                && (this._TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_FPGA == ((CTIMP018GPIO_ExpVERSION)other)._TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_FPGA)
                && (this._TIMP018GPIO_ExpVERSION.ID == ((CTIMP018GPIO_ExpVERSION)other)._TIMP018GPIO_ExpVERSION.ID)
                && (this._TIMP018GPIO_ExpVERSION.RmrLabel == ((CTIMP018GPIO_ExpVERSION)other)._TIMP018GPIO_ExpVERSION.RmrLabel)
                && (this._TIMP018GPIO_ExpVERSION.RmrType == ((CTIMP018GPIO_ExpVERSION)other)._TIMP018GPIO_ExpVERSION.RmrType)
                ;
        }

		public override int GetHashCode() { return base.GetHashCode(); }

		public virtual bool IsValid()
		{
			return (IsValidTIMP018GPIO_ExpVERSION_VERSION_MDO(_TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_MDO)
				|| IsValidTIMP018GPIO_ExpVERSION_VERSION_APP(_TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_APP)
				|| IsValidTIMP018GPIO_ExpVERSION_VERSION_FPGA(_TIMP018GPIO_ExpVERSION.TIMP018GPIO_ExpVERSION_VERSION_FPGA)
				|| IsValidID(_TIMP018GPIO_ExpVERSION.ID)
				|| IsValidRmrLabel(_TIMP018GPIO_ExpVERSION.RmrLabel)
				|| IsValidRmrType(_TIMP018GPIO_ExpVERSION.RmrType)
				);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// The 0x0005 prints as decimal, so ID 12 gives "5,12,".
			string configBeginning = String.Format("{0},{1},", 0x0005, ID);
			// The overload in this class is empty, so configString comes back unchanged.
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString; ID 12 gives "5,12".
			configString = String.Format("{0},{1}", 0x0005, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared up front; the sub-block 5 cases below leave it empty.
			macrostring = string.Empty;

			string cmdprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			switch (subBlockNumber)
			{
				case 0x00000005:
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
			// 128 + 128 + 128 + 0 gives "384".
			uint length = TIMP018GPIO_ExpVERSION_VERSION_MDO_MaxParameterSize + TIMP018GPIO_ExpVERSION_VERSION_APP_MaxParameterSize + TIMP018GPIO_ExpVERSION_VERSION_FPGA_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the three strings as they are, with no padding, so the text added is the sum
			// of their lengths, from 0 to 384 characters, and follows any text the caller passed
			// in.
			payload += TIMP018GPIO_ExpVERSION_VERSION_MDO;
			payload += TIMP018GPIO_ExpVERSION_VERSION_APP;
			payload += TIMP018GPIO_ExpVERSION_VERSION_FPGA;
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Slices fixed 128-character windows; a payload under 384 characters makes Substring
			// throw ArgumentOutOfRangeException.
			int pos = 0;

			// Trim('\0') strips NUL characters from both ends of each slot.
			TIMP018GPIO_ExpVERSION_VERSION_MDO = payload.Substring(pos, (int)TIMP018GPIO_ExpVERSION_VERSION_MDO_MaxParameterSize).Trim('\0');//trim the trailing null chars
			pos += (int)TIMP018GPIO_ExpVERSION_VERSION_MDO_MaxParameterSize;
			TIMP018GPIO_ExpVERSION_VERSION_APP = payload.Substring(pos, (int)TIMP018GPIO_ExpVERSION_VERSION_APP_MaxParameterSize).Trim('\0');//trim the trailing null chars
			pos += (int)TIMP018GPIO_ExpVERSION_VERSION_APP_MaxParameterSize;
			TIMP018GPIO_ExpVERSION_VERSION_FPGA = payload.Substring(pos, (int)TIMP018GPIO_ExpVERSION_VERSION_FPGA_MaxParameterSize).Trim('\0');//trim the trailing null chars
			pos += (int)TIMP018GPIO_ExpVERSION_VERSION_FPGA_MaxParameterSize;
		}

		/// <summary>
		/// With no argument this turns notifications on.
		/// </summary>
		public virtual void SetSendNotification(Boolean send = true) { _SendNotification = send; }

		// Standard utility methods for properties.

		protected Boolean IsValidTIMP018GPIO_ExpVERSION_VERSION_MDO(string timp018gpio_expversion_version_mdo)
		{
			Boolean valid = true;

			// A negative Length cannot occur, so only null or more than 128 characters fail; an
			// empty string is accepted.
			if (null == timp018gpio_expversion_version_mdo || 0 > timp018gpio_expversion_version_mdo.Length || 128 < timp018gpio_expversion_version_mdo.Length)
			{
				valid = false;
			}

			return valid;
		}
		protected Boolean IsValidTIMP018GPIO_ExpVERSION_VERSION_APP(string timp018gpio_expversion_version_app)
		{
			Boolean valid = true;

			if (null == timp018gpio_expversion_version_app || 0 > timp018gpio_expversion_version_app.Length || 128 < timp018gpio_expversion_version_app.Length)
			{
				valid = false;
			}

			return valid;
		}
		protected Boolean IsValidTIMP018GPIO_ExpVERSION_VERSION_FPGA(string timp018gpio_expversion_version_fpga)
		{
			Boolean valid = true;

			if (null == timp018gpio_expversion_version_fpga || 0 > timp018gpio_expversion_version_fpga.Length || 128 < timp018gpio_expversion_version_fpga.Length)
			{
				valid = false;
			}

			return valid;
		}
		protected Boolean IsValidID(uint id)
		{
			Boolean valid = true;

			// Accepts every ID up to 0xffffff00; the setter clamps larger inputs before they get
			// here.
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

			// The Rmr strings allow up to 255 characters; they never enter the payload, so no slot
			// width applies to them.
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
            // Checks both for subscribers and for the flag, so raising the event with no handlers
            // attached does nothing.
            if (null != PropertyChanged && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
