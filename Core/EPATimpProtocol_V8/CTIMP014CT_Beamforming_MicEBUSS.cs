// File: EPATimpProtocol_V8/TIMP014CT_Beamforming_MicEBUSS.cs
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Settings for one beamforming microphone input's shared bus channel, with its block ID and
	/// labels. Setters clamp or reject out-of-range values and raise PropertyChanged while
	/// notifications are on.
	/// </summary>
	public class CTIMP014CT_Beamforming_MicEBUSS : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declared order without padding.
		/// Every value is kept in this one private struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct STIMP014CT_Beamforming_MicEBUSS
		{
			public System.UInt16 TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN;
			public System.UInt32 ID;
			public System.String RmrLabel;
			public System.String RmrType;
		}

		/// <summary>
		/// Serial block ID for TIMP014CT_Beamforming_MicEBUSS
		/// </summary>
		public const ushort SerialBlockID = 16;

		/// <summary>
		/// Limits for TIMP014CT_Beamforming_MicEBUSS.EBUSS_CHAN
		/// </summary>
		public const ushort MinTIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN = 0;
		/// <summary>
		/// The channel is held in a UInt16, but only 0 to 999 is accepted. That fits the
		/// 5-character parameter size used for the command payload.
		/// </summary>
		public const ushort MaxTIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN = 999;
		public const ushort StepTIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN = 1;

		/// <summary>
		/// Limits for ID
		/// </summary>
		public const uint MinID = 0;
		/// <summary>
		/// This is the largest ID the setter will store. A larger value is clamped down to
		/// 0xFFFFFF00 rather than rejected.
		/// </summary>
		public const uint MaxID = 0xFFFFFF00;
		public const uint StepID = 1;

		/// <summary>
		/// Length limits for RmrLabel and RmrType
		/// </summary>
		public const long MinRmrLabelLength = 0;
		/// <summary>
		/// String limits are checked by the setters. A null or longer string is ignored and the old
		/// value is kept.
		/// </summary>
		public const long MaxRmrLabelLength = 255;
		public const long MinRmrTypeLength = 0;
		public const long MaxRmrTypeLength = 255;

		/// <summary>
		/// TIMP014CT_Beamforming_MicEBUSS struct members
		/// </summary>
		private STIMP014CT_Beamforming_MicEBUSS _TIMP014CT_Beamforming_MicEBUSS;

		/// <summary>
		/// List of unknown nodes. Used to ensure that unknown nodes are stored so that they are not lost when reading from xml
		/// and then writing back to xml.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();

		/// <summary>
		/// List of unknown attributes. Used to ensure that unknown attributes are stored so that they are not lost when reading from xml
		/// and then writing back to xml.
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Flag used to control whether class will send notifications when properties are set.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// Constructor.
		/// Set all values to their defined or min values.
		/// </summary>
		public CTIMP014CT_Beamforming_MicEBUSS()
		{
			// The strings start empty rather than null so that SetDefaultValues compares against a
			// real string.
			_TIMP014CT_Beamforming_MicEBUSS.RmrLabel = string.Empty;
			_TIMP014CT_Beamforming_MicEBUSS.RmrType = string.Empty;
			// Each default passes through its property setter, so PropertyChanged is raised for
			// every field during construction.
			SetDefaultValues();
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		public CTIMP014CT_Beamforming_MicEBUSS(CTIMP014CT_Beamforming_MicEBUSS timp014ct_beamforming_micebuss) : this()
		{
			// The fields are copied through the setters, so the source values are checked again
			// and a notification is raised for each one.
			SetValues(timp014ct_beamforming_micebuss);
		}


		/// <summary>
		/// Destructor.
		/// </summary>
		~CTIMP014CT_Beamforming_MicEBUSS()
		{
		}


		/// <summary>
		/// Member accessor for Input Channel Mapping To Ebuss
		/// </summary>
		public System.UInt16 TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN 
		{ 
			get
			{
				return _TIMP014CT_Beamforming_MicEBUSS.TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN; 
			}
			set
			{
				// An equal value skips the store, but the notification below still fires on every
				// set.
				if(value != _TIMP014CT_Beamforming_MicEBUSS.TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN)
				{
					// Check for max property set value. If property is set to a value greater than the max value then set property to max value.
					System.UInt16 val = value;
					// Out-of-range input is clamped, not rejected. For example, setting 1500
					// stores 999. The minimum check cannot trigger for an unsigned value with a
					// minimum of 0.
					if(val > MaxTIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN)
						val = MaxTIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN;
					if(val < MinTIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN)
						val = MinTIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN;

					if(IsValidTIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN(val))
					{
						_TIMP014CT_Beamforming_MicEBUSS.TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN = val;
					}
				} // end if changed 

				// This check runs even when the value did not change. OnPropertyChanged tests the
				// same flag again.
				if (_SendNotification)
					OnPropertyChanged("TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN");
			}
		}

		/// <summary>
		/// Member accessor for ID
		/// </summary>
		public System.UInt32 ID 
		{ 
			get
			{
				return _TIMP014CT_Beamforming_MicEBUSS.ID; 
			}
			set
			{
				if(value != _TIMP014CT_Beamforming_MicEBUSS.ID)
				{
					// Check for max property set value. If property is set to a value greater than the max value then set property to max value.
					System.UInt32 val = value;
					if(val > MaxID)
						val = MaxID;
					if(val < MinID)
						val = MinID;

					if(IsValidID(val))
					{
						_TIMP014CT_Beamforming_MicEBUSS.ID = val;
					}
				} // end if changed 

				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// Member accessor for Microphone Ram Readable Label
		/// </summary>
		public System.String RmrLabel 
		{ 
			get
			{
				return _TIMP014CT_Beamforming_MicEBUSS.RmrLabel; 
			}
			set
			{
				// A value over 255 characters, or null, fails IsValidRmrLabel and is silently
				// dropped. Listeners are still notified.
				if(value != _TIMP014CT_Beamforming_MicEBUSS.RmrLabel)
				{
					System.String val = value;

					if(IsValidRmrLabel(val))
					{
						_TIMP014CT_Beamforming_MicEBUSS.RmrLabel = val;
					}
				} // end if changed 

				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}

		/// <summary>
		/// Member accessor for RmrType
		/// </summary>
		public System.String RmrType 
		{ 
			get
			{
				return _TIMP014CT_Beamforming_MicEBUSS.RmrType; 
			}
			set
			{
				if(value != _TIMP014CT_Beamforming_MicEBUSS.RmrType)
				{
					System.String val = value;

					if(IsValidRmrType(val))
					{
						_TIMP014CT_Beamforming_MicEBUSS.RmrType = val;
					}
				} // end if changed 

				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}


		/// <summary>
		/// Property for parameter number for TIMP014CT_Beamforming_MicEBUSS.EBUSS_CHAN
		/// </summary>
		static public System.UInt32 TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN_ParameterNumber 
		{ 
			get { return 1; }
		}

		/// <summary>
		/// Property for max size for TIMP014CT_Beamforming_MicEBUSS.EBUSS_CHAN
		/// </summary>
		static public System.UInt32 TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize 
		{ 
			get { return 5; }
		}

		/// <summary>
		/// Property for property ID for TIMP014CT_Beamforming_MicEBUSS.EBUSS_CHAN
		/// </summary>
		static public System.UInt32 TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN_PropertyID 
		{ 
			// The parameter number, maximum size and property ID describe how the device addresses
			// this field. Parameter number 1 is the one that GetEPAMacroString matches.
			get { return 0xC87; }
		}

		/// <summary>
		/// Property for parameter number for ID
		/// </summary>
		static public System.UInt32 ID_ParameterNumber 
		{ 
			get { return 0; }
		}

		/// <summary>
		/// Property for max size for ID
		/// </summary>
		static public System.UInt32 ID_MaxParameterSize 
		{ 
			// ID, RmrLabel and RmrType have size 0, so they add nothing to the payload length.
			get { return 0; }
		}

		/// <summary>
		/// Property for property ID for ID
		/// </summary>
		static public System.UInt32 ID_PropertyID 
		{ 
			get { return 0x1568; }
		}

		/// <summary>
		/// Property for parameter number for RmrLabel
		/// </summary>
		static public System.UInt32 RmrLabel_ParameterNumber 
		{ 
			get { return 0; }
		}

		/// <summary>
		/// Property for max size for RmrLabel
		/// </summary>
		static public System.UInt32 RmrLabel_MaxParameterSize 
		{ 
			get { return 0; }
		}

		/// <summary>
		/// Property for property ID for RmrLabel
		/// </summary>
		static public System.UInt32 RmrLabel_PropertyID 
		{ 
			get { return 0x10002; }
		}

		/// <summary>
		/// Property for parameter number for RmrType
		/// </summary>
		static public System.UInt32 RmrType_ParameterNumber 
		{ 
			get { return 0; }
		}

		/// <summary>
		/// Property for max size for RmrType
		/// </summary>
		static public System.UInt32 RmrType_MaxParameterSize 
		{ 
			get { return 0; }
		}

		/// <summary>
		/// Property for property ID for RmrType
		/// </summary>
		static public System.UInt32 RmrType_PropertyID 
		{ 
			get { return 0x10003; }
		}



		/// <summary>
		/// Set all the values in this class to defined default values or min value if there is no default.
		/// This does include ID and Size parameters. They are set to their default or min value.
		/// </summary>
		virtual public void SetDefaultValues()
		{
			TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Set all the local members to the values in the given instance.
		/// </summary>
		public void SetValues(CTIMP014CT_Beamforming_MicEBUSS timp014ct_beamforming_micebuss)
		{
			TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN = timp014ct_beamforming_micebuss.TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN;
			ID = timp014ct_beamforming_micebuss.ID;
			RmrLabel = timp014ct_beamforming_micebuss.RmrLabel;
			RmrType = timp014ct_beamforming_micebuss.RmrType;
		}


		/// <summary>
		/// Override Equality method to return true if values are equal.
		/// </summary>
		public override bool Equals(object other)
		{
			var toOther = other as CTIMP014CT_Beamforming_MicEBUSS;
			if(toOther == null)
				return false;
			return (

				_TIMP014CT_Beamforming_MicEBUSS.TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN == toOther._TIMP014CT_Beamforming_MicEBUSS.TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN &&
				_TIMP014CT_Beamforming_MicEBUSS.ID == toOther._TIMP014CT_Beamforming_MicEBUSS.ID &&
				_TIMP014CT_Beamforming_MicEBUSS.RmrLabel == toOther._TIMP014CT_Beamforming_MicEBUSS.RmrLabel &&
				_TIMP014CT_Beamforming_MicEBUSS.RmrType == toOther._TIMP014CT_Beamforming_MicEBUSS.RmrType
			);
		} // end method


		/// <summary>
		/// Override GetHashCode method.  Required to be overridden because we are overriding Equals.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash comes from the object's identity, not from its values. Two instances that
			// are Equal can still hash differently, so they do not work reliably as dictionary or
			// set keys.
			return base.GetHashCode();
		} // end method


		/// <summary>
		/// Returns whether values in class are valid.
		/// </summary>
		virtual public bool IsValid()
		{
			// The field checks are combined with OR, so this returns true when any single field
			// passes the range check.
			return 
			(
				IsValidTIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN(_TIMP014CT_Beamforming_MicEBUSS.TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN) ||
				IsValidID(_TIMP014CT_Beamforming_MicEBUSS.ID) ||
				IsValidRmrLabel(_TIMP014CT_Beamforming_MicEBUSS.RmrLabel) ||
				IsValidRmrType(_TIMP014CT_Beamforming_MicEBUSS.RmrType) ||
				false
			);
		}



		/// <summary>
		/// Get EPA device configuration string with output file format.
		/// </summary>
		/// <param name="configString">Output configuration string.</param>
		virtual public void GetEPAConfigString(ref string configString)
		{
			// The prefix has the form "16,<ID>,". For example, ID 3 gives "16,3,".
			string configBeginning = string.Format("{0},{1},", CTIMP014CT_Beamforming_MicEBUSS.SerialBlockID, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Get EPA device configuration string with output file format and given parameter beginning string.
		/// </summary>
		/// <param name="configBeginning">Configuration string prior to the given sub block data.</param>
		/// <param name="configString">Output configuration string.</param>
		virtual public void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one line in the form prefix, block ID, parameter 1, channel. For example,
			// with ID 3 and channel 7 the line is "16,3,16,1,7\r\n". The string is appended to,
			// not replaced.
			configString	+= string.Format("{0}{1},{2},{3}\r\n", configBeginning, CTIMP014CT_Beamforming_MicEBUSS.SerialBlockID, (ushort)1, TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN);

		}

		/// <summary>
		/// Get EPA device configuration string with output file format.
		/// </summary>
		/// <param name="configString">Output configuration string.</param>
		virtual public void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces the output with "16,<ID>". This differs from GetEPAConfigString, which
			// appends.
			configString = string.Format("{0},{1}", CTIMP014CT_Beamforming_MicEBUSS.SerialBlockID, ID);
		}

		/// <summary>
		/// Get EPA device macro string with gui format.
		/// Starting str passed in as prefix.
		/// </summary>
		/// <param name="prefix">prefix string</param>
		/// <param name="macrostring">Output macro string.</param>
		virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;

			// preString is built but not used in the output.
			string preString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Output is produced only for this block and parameter 1. Any other pair leaves
			// macrostring empty.
			if (subBlockNumber == CTIMP014CT_Beamforming_MicEBUSS.SerialBlockID && parameterNumber == 1)
			{
				macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN);
			} // end if			
		}

		/// <summary>
		/// Get Payload length including all parameters needed for an EPA Command.
		/// </summary>
		/// <param name="payloadLength">Output payload length.</param>
		virtual public void GetEPAPayloadLength(ref string payloadLength)
		{
			// The total is 5 + 0 = 5, which is the channel field alone.
			uint paySize = TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", paySize);
		}

		/// <summary>
		/// Get the EPA command payload string.
		/// </summary>
		/// <param name="payload">Output command payload string.</param>
		virtual public void GetEPACommandPayload(ref string payload)
		{
			// The channel is written padded to 5 characters, using the length of its decimal text.
			payload	+= C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN, TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize, TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN.ToString().Length);
		}

		/// <summary>
		/// Get the value from the EpaCommandPayload string into this class.
		/// </summary>
		/// <param name="payload">Input command payload string.</param>
		virtual public void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// The channel is read from the start of the payload. The result goes through the
			// setter, so a value above 999 is clamped. Convert.ToUInt16 throws if the number
			// exceeds 65535.
			TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize));
		}

		virtual public void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		// ---------------------
		// Private
		// ---------------------

		/// <summary>
		/// Determine if the given value is valid for the property TIMP014CT_Beamforming_MicEBUSS.EBUSS_CHAN
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN(System.UInt16 timp014ct_beamforming_micebuss_ebuss_chan)
		{
			var ret = true;
			// The step is 1, so the modulo test never rejects a value that is in range.
			if(timp014ct_beamforming_micebuss_ebuss_chan < MinTIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN || timp014ct_beamforming_micebuss_ebuss_chan > MaxTIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN)
				ret = false;
			else if(timp014ct_beamforming_micebuss_ebuss_chan % StepTIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN != 0 && timp014ct_beamforming_micebuss_ebuss_chan != MaxTIMP014CT_Beamforming_MicEBUSS_EBUSS_CHAN)
				ret = false;
			return ret;
		}


		/// <summary>
		/// Determine if the given value is valid for the property ID
		/// </summary>
		protected bool IsValidID(System.UInt32 id)
		{
			var ret = true;
			if(id < MinID || id > MaxID)
				ret = false;
			else if(id % StepID != 0 && id != MaxID)
				ret = false;
			return ret;
		}


		/// <summary>
		/// Determine if the given value is valid for the property RmrLabel
		/// </summary>
		protected bool IsValidRmrLabel(System.String rmrlabel)
		{
			var ret = true;
			if (rmrlabel == null || rmrlabel.Length < MinRmrLabelLength || rmrlabel.Length > MaxRmrLabelLength)
				ret = false;

			return ret;
		}


		/// <summary>
		/// Determine if the given value is valid for the property RmrType
		/// </summary>
		protected bool IsValidRmrType(System.String rmrtype)
		{
			var ret = true;
			if (rmrtype == null || rmrtype.Length < MinRmrTypeLength || rmrtype.Length > MaxRmrTypeLength)
				ret = false;

			return ret;
		}


		// INotifyPropertyChanged implemenation

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Nothing is raised while notifications are off or no handler is attached.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

	} // end of class 
} // end of namespace EPATimpProtocol_V8
