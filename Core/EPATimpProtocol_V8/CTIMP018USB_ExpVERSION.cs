/*
 * Holds a record of three version strings of up to 128 characters, a numeric ID and two label
 * strings of up to 255 characters, and converts the three version strings to and from a
 * fixed-width payload string. Each value is written through a property setter that validates it,
 * keeps the old value if it fails, and raises PropertyChanged while notifications are enabled.
 * Static descriptors supply each field's parameter number, maximum payload size and property ID.
 * The EPA methods build strings prefixed with sub-block 5 and the ID, report a payload length of
 * 384, and pack or unpack the strings as three 128-character blocks in MDO, APP, FPGA order.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;
using EPATimpProtocol_V8;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
	public class CTIMP018USB_ExpVERSION : INotifyPropertyChanged
	{
        /// <summary>
        /// Backing storage for the six values. The properties, SetValues and Equals all touch these
        /// fields by name, so adding one means updating all three.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP018USB_ExpVERSION
		{
			public string TIMP018USB_ExpVERSION_VERSION_MDO;
			public string TIMP018USB_ExpVERSION_VERSION_APP;
			public string TIMP018USB_ExpVERSION_VERSION_FPGA;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		private STIMP018USB_ExpVERSION _TIMP018USB_ExpVERSION;

		// unknownNodes and unknownAttributes are used to save nodes and
		//	attributes that do not match any elements in structure.
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
 
		protected bool _SendNotification = true;

		// constructor
		public CTIMP018USB_ExpVERSION()
		{
			// The struct's strings default to null; setting them empty first gives
			// SetDefaultValues non-null values to compare against in each setter.
			_TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_MDO = String.Empty;
			_TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_APP = String.Empty;
			_TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_FPGA = String.Empty;
			_TIMP018USB_ExpVERSION.RmrLabel = String.Empty;
			_TIMP018USB_ExpVERSION.RmrType = String.Empty;

			// Called while no PropertyChanged handler can yet be attached, so the events its
			// setters raise go nowhere.
			SetDefaultValues();
		}

		// constructor
		public CTIMP018USB_ExpVERSION(CTIMP018USB_ExpVERSION timp018usb_expversion)
			: this()		 //Call other Constructor
		{
			// Runs after the default constructor, so each value is copied over the defaults
			// through its validating setter; passing null throws NullReferenceException.
			SetValues(timp018usb_expversion);
		}

		// destructor
		~CTIMP018USB_ExpVERSION()
		{
		}

		public string TIMP018USB_ExpVERSION_VERSION_MDO
		{
			get { return _TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_MDO; }
			set
			{
				// A new value replaces the stored one only when its validator accepts it; null or
				// anything over 128 characters leaves the old value in place without an error.
				if (value != _TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_MDO)
				{
					String newTIMP018USB_ExpVERSION_VERSION_MDO = value;
					if (IsValidTIMP018USB_ExpVERSION_VERSION_MDO(newTIMP018USB_ExpVERSION_VERSION_MDO))
					{
						_TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_MDO = newTIMP018USB_ExpVERSION_VERSION_MDO;
                    }
                }

				// Raised for every assignment, even an unchanged or rejected value.
				if ( _SendNotification )
				{
					OnPropertyChanged("TIMP018USB_ExpVERSION_VERSION_MDO");
				}
			}
		} // TIMP018USB_ExpVERSION_VERSION_MDO
		

		public string TIMP018USB_ExpVERSION_VERSION_APP
		{
			get { return _TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_APP; }
			set
			{
				if (value != _TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_APP)
				{
					String newTIMP018USB_ExpVERSION_VERSION_APP = value;
					if (IsValidTIMP018USB_ExpVERSION_VERSION_APP(newTIMP018USB_ExpVERSION_VERSION_APP))
					{
						_TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_APP = newTIMP018USB_ExpVERSION_VERSION_APP;
                    }
                }

				if ( _SendNotification )
				{
					OnPropertyChanged("TIMP018USB_ExpVERSION_VERSION_APP");
				}
			}
		} // TIMP018USB_ExpVERSION_VERSION_APP
		

		public string TIMP018USB_ExpVERSION_VERSION_FPGA
		{
			get { return _TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_FPGA; }
			set
			{
				if (value != _TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_FPGA)
				{
					String newTIMP018USB_ExpVERSION_VERSION_FPGA = value;
					if (IsValidTIMP018USB_ExpVERSION_VERSION_FPGA(newTIMP018USB_ExpVERSION_VERSION_FPGA))
					{
						_TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_FPGA = newTIMP018USB_ExpVERSION_VERSION_FPGA;
                    }
                }

				if ( _SendNotification )
				{
					OnPropertyChanged("TIMP018USB_ExpVERSION_VERSION_FPGA");
				}
			}
		} // TIMP018USB_ExpVERSION_VERSION_FPGA
		

		public uint ID
		{
			get { return _TIMP018USB_ExpVERSION.ID; }
			set
			{
				if (value != _TIMP018USB_ExpVERSION.ID)
				{
					uint newID = value;
					// Anything above 4294967040 is stored as 4294967040; e.g. 4294967295 is
					// clamped, while 1000 is kept as is.
					if (newID > 4294967040) newID = 4294967040;
					if (newID < 0) newID = 0;

					if ( IsValidID(newID))
					{
						_TIMP018USB_ExpVERSION.ID = newID;
                    }
                }

				if ( _SendNotification )
				{
					OnPropertyChanged("ID");
				}
			}
		} // ID
		

		public string RmrLabel
		{
			get { return _TIMP018USB_ExpVERSION.RmrLabel; }
			set
			{
				if (value != _TIMP018USB_ExpVERSION.RmrLabel)
				{
					String newRmrLabel = value;
					if (IsValidRmrLabel(newRmrLabel))
					{
						_TIMP018USB_ExpVERSION.RmrLabel = newRmrLabel;
                    }
                }

				if ( _SendNotification )
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		} // RmrLabel
		

		public string RmrType
		{
			get { return _TIMP018USB_ExpVERSION.RmrType; }
			set
			{
				if (value != _TIMP018USB_ExpVERSION.RmrType)
				{
					String newRmrType = value;
					if (IsValidRmrType(newRmrType))
					{
						_TIMP018USB_ExpVERSION.RmrType = newRmrType;
                    }
                }

				if ( _SendNotification )
				{
					OnPropertyChanged("RmrType");
				}
			}
		} // RmrType


		/// <summary>
		/// The three version fields are parameters 1, 2 and 3 with 128-character blocks; these
		/// numbers match the cases in GetEPAMacroString and the packing order of the payload.
		/// </summary>
		public static uint TIMP018USB_ExpVERSION_VERSION_MDO_ParameterNumber
		{
			get { return 1; }
		}

		public static uint TIMP018USB_ExpVERSION_VERSION_MDO_MaxParameterSize
		{
			get { return 128; }
		}

		public static uint TIMP018USB_ExpVERSION_VERSION_MDO_PropertyID
		{
			get { return 2543; }
		}

		public static uint TIMP018USB_ExpVERSION_VERSION_APP_ParameterNumber
		{
			get { return 2; }
		}

		public static uint TIMP018USB_ExpVERSION_VERSION_APP_MaxParameterSize
		{
			get { return 128; }
		}

		public static uint TIMP018USB_ExpVERSION_VERSION_APP_PropertyID
		{
			get { return 2544; }
		}

		public static uint TIMP018USB_ExpVERSION_VERSION_FPGA_ParameterNumber
		{
			get { return 3; }
		}

		public static uint TIMP018USB_ExpVERSION_VERSION_FPGA_MaxParameterSize
		{
			get { return 128; }
		}

		public static uint TIMP018USB_ExpVERSION_VERSION_FPGA_PropertyID
		{
			get { return 2545; }
		}

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0; only ID's size is added
		/// into the payload length, where it changes nothing.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}

		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint ID_PropertyID
		{
			get { return 5480; }
		}

		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}

		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		}

		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}

		// default values
		public virtual void SetDefaultValues()
		{
			// Routed through the setters, so each default is validated and raises PropertyChanged
			// if notifications are on.
			TIMP018USB_ExpVERSION_VERSION_MDO = "";
			TIMP018USB_ExpVERSION_VERSION_APP = "";
			TIMP018USB_ExpVERSION_VERSION_FPGA = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		// copy from parameter into this
		public void SetValues(CTIMP018USB_ExpVERSION timp018usb_expversion)
		{
			// Copies field by field through the setters; events, if enabled, follow this order.
			TIMP018USB_ExpVERSION_VERSION_MDO = timp018usb_expversion.TIMP018USB_ExpVERSION_VERSION_MDO;
			TIMP018USB_ExpVERSION_VERSION_APP = timp018usb_expversion.TIMP018USB_ExpVERSION_VERSION_APP;
			TIMP018USB_ExpVERSION_VERSION_FPGA = timp018usb_expversion.TIMP018USB_ExpVERSION_VERSION_FPGA;
			ID = timp018usb_expversion.ID;
			RmrLabel = timp018usb_expversion.RmrLabel;
			RmrType = timp018usb_expversion.RmrType;
		}

		// equality test
		public override Boolean Equals(object other)
		{
			// standard check
			if (! (other is CTIMP018USB_ExpVERSION) ) return false; 

			// All six comparisons run, because &= does not short-circuit; string equality is by
			// content, so two default-constructed instances compare equal.
			bool retval = true;

            // compare every field 
			retval &= _TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_MDO == ((CTIMP018USB_ExpVERSION)other)._TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_MDO;
			retval &= _TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_APP == ((CTIMP018USB_ExpVERSION)other)._TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_APP;
			retval &= _TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_FPGA == ((CTIMP018USB_ExpVERSION)other)._TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_FPGA;
			retval &= _TIMP018USB_ExpVERSION.ID == ((CTIMP018USB_ExpVERSION)other)._TIMP018USB_ExpVERSION.ID;
			retval &= _TIMP018USB_ExpVERSION.RmrLabel == ((CTIMP018USB_ExpVERSION)other)._TIMP018USB_ExpVERSION.RmrLabel;
			retval &= _TIMP018USB_ExpVERSION.RmrType == ((CTIMP018USB_ExpVERSION)other)._TIMP018USB_ExpVERSION.RmrType;
			return retval;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// check if any members are set to valid
		public virtual bool IsValid()
		{
			// ORs the validators, so one valid field is enough for true; e.g. a record holding a
			// valid ID of 0 returns true whatever its strings hold.
			bool retval = false;

			retval |= IsValidTIMP018USB_ExpVERSION_VERSION_MDO(_TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_MDO);
			retval |= IsValidTIMP018USB_ExpVERSION_VERSION_APP(_TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_APP);
			retval |= IsValidTIMP018USB_ExpVERSION_VERSION_FPGA(_TIMP018USB_ExpVERSION.TIMP018USB_ExpVERSION_VERSION_FPGA);
			retval |= IsValidID(_TIMP018USB_ExpVERSION.ID);
			retval |= IsValidRmrLabel(_TIMP018USB_ExpVERSION.RmrLabel);
			retval |= IsValidRmrType(_TIMP018USB_ExpVERSION.RmrType);

			return retval;
		}

		// overload to add in parameter
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Sub-block 5 and the ID form the prefix, so ID 2 gives "5,2,"; the overload below
			// receives it and here leaves configString unchanged.
			string configBeginning = string.Format("{0},{1},", (ushort)5, ID);//subBlockNum , subBlockAddr
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString with sub-block and ID only, no trailing comma: ID 2 gives
			// "5,2".
			configString = string.Format("{0},{1}", (ushort)5, ID);//subBlockNum , subBlockAddr
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;

			string submacroBegining = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Matches only sub-block 5; the case values are the ParameterNumber descriptors of
			// MDO, APP and FPGA.
			if (subBlockNumber == 5/*TIMP018USB_ExpVERSION*/)
			{
				switch (parameterNumber)
				{
					case 1/*TIMP018USB_ExpVERSION_VERSION_MDO*/ :
						break;

					case 2/*TIMP018USB_ExpVERSION_VERSION_APP*/ :
						break;

					case 3/*TIMP018USB_ExpVERSION_VERSION_FPGA*/ :
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 128 + 128 + 128 + 0 = 384, written as the string "384".
			uint payloadSize = 0;
			payloadSize += TIMP018USB_ExpVERSION_VERSION_MDO_MaxParameterSize;
			payloadSize += TIMP018USB_ExpVERSION_VERSION_APP_MaxParameterSize;
			payloadSize += TIMP018USB_ExpVERSION_VERSION_FPGA_MaxParameterSize;
			payloadSize += ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadSize);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends three NUL-padded 128-character blocks to the existing payload, adding 384
			// characters; e.g. "1.2" becomes "1.2" followed by 125 NULs. Setters cap each string
			// at 128, so no block runs longer.
			payload += TIMP018USB_ExpVERSION_VERSION_MDO.PadRight((int)TIMP018USB_ExpVERSION_VERSION_MDO_MaxParameterSize, '\0');
			payload += TIMP018USB_ExpVERSION_VERSION_APP.PadRight((int)TIMP018USB_ExpVERSION_VERSION_APP_MaxParameterSize, '\0');
			payload += TIMP018USB_ExpVERSION_VERSION_FPGA.PadRight((int)TIMP018USB_ExpVERSION_VERSION_FPGA_MaxParameterSize, '\0');
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Mirrors GetEPACommandPayload: MDO at offset 0, APP at 128, FPGA at 256, with NULs
			// trimmed from both ends. A payload under 384 characters makes Substring throw
			// ArgumentOutOfRangeException once it reaches a short block, leaving the earlier
			// fields already updated.
			int currentOffset = 0;
			TIMP018USB_ExpVERSION_VERSION_MDO = payload.Substring(currentOffset, (int)TIMP018USB_ExpVERSION_VERSION_MDO_MaxParameterSize).Trim(new char[]{'\0'});
			currentOffset += (int)TIMP018USB_ExpVERSION_VERSION_MDO_MaxParameterSize;
			TIMP018USB_ExpVERSION_VERSION_APP = payload.Substring(currentOffset, (int)TIMP018USB_ExpVERSION_VERSION_APP_MaxParameterSize).Trim(new char[]{'\0'});
			currentOffset += (int)TIMP018USB_ExpVERSION_VERSION_APP_MaxParameterSize;
			TIMP018USB_ExpVERSION_VERSION_FPGA = payload.Substring(currentOffset, (int)TIMP018USB_ExpVERSION_VERSION_FPGA_MaxParameterSize).Trim(new char[]{'\0'});
			currentOffset += (int)TIMP018USB_ExpVERSION_VERSION_FPGA_MaxParameterSize;
		}

		public virtual void SetSendNotification(bool send = true)
		{
			// Turning this off keeps validation and storage in the setters but stops
			// PropertyChanged.
			_SendNotification = send;
		}

		/// <summary>
		/// Null fails; any string from 0 to 128 characters passes, matching the block size used in
		/// the payload.
		/// </summary>
		protected bool IsValidTIMP018USB_ExpVERSION_VERSION_MDO(string timp018usb_expversion_version_mdo)
		{
			bool valid = true;

			// check bounds
			if (timp018usb_expversion_version_mdo == null || timp018usb_expversion_version_mdo.Length < 0 || timp018usb_expversion_version_mdo.Length > 128)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidTIMP018USB_ExpVERSION_VERSION_APP(string timp018usb_expversion_version_app)
		{
			bool valid = true;

			// check bounds
			if (timp018usb_expversion_version_app == null || timp018usb_expversion_version_app.Length < 0 || timp018usb_expversion_version_app.Length > 128)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidTIMP018USB_ExpVERSION_VERSION_FPGA(string timp018usb_expversion_version_fpga)
		{
			bool valid = true;

			// check bounds
			if (timp018usb_expversion_version_fpga == null || timp018usb_expversion_version_fpga.Length < 0 || timp018usb_expversion_version_fpga.Length > 128)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Every value from 0 to 4294967040 passes, so IDs that went through the setter's clamp
		/// always validate.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;

			// check bounds and granularity
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
            else if ( id % 1 != 0 && id != 4294967040)
            {
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Label and type accept up to 255 characters, checked only here and in IsValid.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			// check bounds
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;

			// check bounds
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}

			return valid;
		}

		// event generator for when data changes
		// this is used to send notifications to update GUI everytime value of a member changes
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Needs both an attached handler and notifications enabled; the setters test the flag
			// too, and this test also covers direct calls.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

    }

} // namespace EPATimpProtocol_V8
