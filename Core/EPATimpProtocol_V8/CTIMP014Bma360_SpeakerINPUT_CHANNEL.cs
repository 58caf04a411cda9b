// ---------------------------
// EPAProtocolClassGenerator v.1.0.0
// ---------------------------

using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP014Bma360_SpeakerINPUT_CHANNEL : System.ComponentModel.INotifyPropertyChanged
	{
		// structure of the class
		#region Members
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STIMP014Bma360_SpeakerINPUT_CHANNEL
		{
			/// <summary>
			/// Channel number. The property setter clamps it to 0..16, so a request for 20 is
			/// stored as 16.
			/// </summary>
			public byte TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			/// <summary>
			/// Record ID. The setter caps it at 4294967040. It also forms the second field of the
			/// prefix that GetEPAConfigString(ref string) builds.
			/// </summary>
			public UInt32 ID;
			/// <summary>
			/// Label text. The constructor sets it to empty, and the setter keeps it non-null,
			/// because IsValidRmrLabel rejects null.
			/// </summary>
			public String RmrLabel;
			public String RmrType;
		}

		//	data members
		private STIMP014Bma360_SpeakerINPUT_CHANNEL _TIMP014Bma360_SpeakerINPUT_CHANNEL;

		// Unkown Elements/Attributes that were received in a config packet get parked here
		// in case the same object get saved it will still contain all the data
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Gates change events in two places: the property setters and OnPropertyChanged. Clearing
		/// it with SetSendNotification(false) silences every PropertyChanged event.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion


		#region Life Cycle
		/// <summary>
		/// The struct strings start empty, and then SetDefaultValues assigns each value through its
		/// property setter. SetDefaultValues is virtual, so a derived override runs before the
		/// derived constructor body.
		/// </summary>
		public CTIMP014Bma360_SpeakerINPUT_CHANNEL()
		{
			_TIMP014Bma360_SpeakerINPUT_CHANNEL.RmrLabel = string.Empty;
			_TIMP014Bma360_SpeakerINPUT_CHANNEL.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Copy constructor. It applies defaults first, then copies the four values through the
		/// setters, so clamping and validation apply again. A null argument throws a
		/// NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP014Bma360_SpeakerINPUT_CHANNEL(CTIMP014Bma360_SpeakerINPUT_CHANNEL timp014bma360_speakerinput_channel) : this()
		{
			SetValues(timp014bma360_speakerinput_channel);
		}

		~CTIMP014Bma360_SpeakerINPUT_CHANNEL()
		{
		}
		#endregion


		#region Properties
		public Byte TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
		{
			get { return _TIMP014Bma360_SpeakerINPUT_CHANNEL.TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; }
			// Only a changed value is clamped, validated and stored. A request of 200 becomes 16.
			// PropertyChanged is raised even when the value was equal or was rejected.
			set
			{
				if (value != _TIMP014Bma360_SpeakerINPUT_CHANNEL.TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
				{
					Byte tIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = value;
					if (tIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER > 16) { tIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 16; }
					if (tIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER < 0) { tIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0; }
					if (IsValidTIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(tIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER))
					{
						_TIMP014Bma360_SpeakerINPUT_CHANNEL.TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = tIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
					}
				}
				if (_SendNotification) { OnPropertyChanged("TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER"); }
			}
		}


		public UInt32 ID
		{
			get { return _TIMP014Bma360_SpeakerINPUT_CHANNEL.ID; }
			// A value above 4294967040 is clamped rather than refused. For example, 4294967295 is
			// stored as 4294967040.
			set
			{
				if (value != _TIMP014Bma360_SpeakerINPUT_CHANNEL.ID)
				{
					UInt32 iD = value;
					if (iD > 4294967040) { iD = 4294967040; }
					if (iD < 0) { iD = 0; }
					if (IsValidID(iD))
					{
						_TIMP014Bma360_SpeakerINPUT_CHANNEL.ID = iD;
					}
				}
				if (_SendNotification) { OnPropertyChanged("ID"); }
			}
		}


		public String RmrLabel
		{
			get { return _TIMP014Bma360_SpeakerINPUT_CHANNEL.RmrLabel; }
			// A null string, or one longer than 255 characters, is rejected whole rather than
			// truncated, and the old label stays. The notification still fires.
			set
			{
				if (value != _TIMP014Bma360_SpeakerINPUT_CHANNEL.RmrLabel)
				{
					String rmrLabel = value;
					if (IsValidRmrLabel(rmrLabel))
					{
						_TIMP014Bma360_SpeakerINPUT_CHANNEL.RmrLabel = rmrLabel;
					}
				}
				if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
			}
		}


		public String RmrType
		{
			get { return _TIMP014Bma360_SpeakerINPUT_CHANNEL.RmrType; }
			set
			{
				// Same rules as RmrLabel: null or more than 255 characters leaves the stored type
				// unchanged.
				if (value != _TIMP014Bma360_SpeakerINPUT_CHANNEL.RmrType)
				{
					String rmrType = value;
					if (IsValidRmrType(rmrType))
					{
						_TIMP014Bma360_SpeakerINPUT_CHANNEL.RmrType = rmrType;
					}
				}
				if (_SendNotification) { OnPropertyChanged("RmrType"); }
			}
		}

		/// <summary>
		/// Protocol metadata for the channel number: parameter 1, at most 6 characters wide. The
		/// width drives both the payload length and the payload encoding and decoding.
		/// </summary>
		public static UInt32 TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber { get { return 1; } }
		public static UInt32 TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize { get { return 6; } }
		public static UInt32 TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID { get { return 4015; } }

		/// <summary>
		/// ID, RmrLabel and RmrType report zero for parameter number and size, so they add nothing
		/// to the payload length.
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

		#endregion


		#region Functions
		/// <summary>
		/// Goes through the setters, so each assignment raises PropertyChanged while notifications
		/// are enabled.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies through the setters, so the target re-clamps the values. The unknown node and
		/// attribute lists are not copied. A null source throws.
		/// </summary>
		public void SetValues(CTIMP014Bma360_SpeakerINPUT_CHANNEL timp014bma360_speakerinput_channel)
		{
			TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp014bma360_speakerinput_channel.TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			ID = timp014bma360_speakerinput_channel.ID;
			RmrLabel = timp014bma360_speakerinput_channel.RmrLabel;
			RmrType = timp014bma360_speakerinput_channel.RmrType;
		}

		/// <summary>
		/// Compares the four struct fields directly. Strings use ordinal ==. The unknown node and
		/// attribute lists take no part in equality.
		/// </summary>
		public override bool Equals(object other)
		{
			bool status = false;
			if ((other is CTIMP014Bma360_SpeakerINPUT_CHANNEL) && (_TIMP014Bma360_SpeakerINPUT_CHANNEL.TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP014Bma360_SpeakerINPUT_CHANNEL)other)._TIMP014Bma360_SpeakerINPUT_CHANNEL.TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) && (_TIMP014Bma360_SpeakerINPUT_CHANNEL.ID == ((CTIMP014Bma360_SpeakerINPUT_CHANNEL)other)._TIMP014Bma360_SpeakerINPUT_CHANNEL.ID) && (_TIMP014Bma360_SpeakerINPUT_CHANNEL.RmrLabel == ((CTIMP014Bma360_SpeakerINPUT_CHANNEL)other)._TIMP014Bma360_SpeakerINPUT_CHANNEL.RmrLabel) && (_TIMP014Bma360_SpeakerINPUT_CHANNEL.RmrType == ((CTIMP014Bma360_SpeakerINPUT_CHANNEL)other)._TIMP014Bma360_SpeakerINPUT_CHANNEL.RmrType))
				status = true;

			return status;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			bool status = false;
			if (IsValidTIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP014Bma360_SpeakerINPUT_CHANNEL.TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER))
				status = true;
			if (IsValidID(_TIMP014Bma360_SpeakerINPUT_CHANNEL.ID))
				status = true;
			if (IsValidRmrLabel(_TIMP014Bma360_SpeakerINPUT_CHANNEL.RmrLabel))
				status = true;
			if (IsValidRmrType(_TIMP014Bma360_SpeakerINPUT_CHANNEL.RmrType))
				status = true;

			return status;
		}

		/// <summary>
		/// Builds the prefix "6,&lt;ID&gt;," and lets the overload append the line. With ID 12 and
		/// channel 3, the result appends "6,12,6,1,3\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", Convert.ToUInt16(6), ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends rather than overwrites, so a caller can gather lines from several objects in one
		/// string. Each line ends with CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, Convert.ToUInt16(6), Convert.ToUInt16(1), TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
		}

		/// <summary>
		/// Unlike the config overloads, this replaces configString with "6,&lt;ID&gt;" instead of
		/// appending to it.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", Convert.ToUInt16(6), ID);
		}

		/// <summary>
		/// Only sub-block 6, parameter 1 produces output. With prefix "M" and channel 5 the result
		/// is "M,5". Any other pair leaves macrostring empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string description = string.Empty;
				description = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			macrostring = string.Empty;
			if ((subBlockNumber == 6) && (parameterNumber == 1))
			{
				macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
			}
		}

		/// <summary>
		/// The length works out to 6 + 0, so payloadLength becomes "6".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 length = TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + 
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Appends the channel number through C1Packet.ConvertNumberToString. The call receives the
		/// maximum width of 6 and the decimal digit count, which is 2 for channel 12.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = payload + C1Packet.ConvertNumberToString(TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
		}

		/// <summary>
		/// Reads from the start of payload with a width of 6. Convert.ToByte throws
		/// OverflowException for a number above 255. Values from 17 to 255 are clamped to 16 by the
		/// setter.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int curPos = 0;
			TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref curPos, TIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
		}

		/// <summary>
		/// Lets callers silence events during bulk updates such as SetValues. Calling it with no
		/// argument turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion


		#region Local
		/// <summary>
		/// Accepts 0..16. The setter clamps into that range before calling, so from the setter this
		/// check always passes.
		/// </summary>
		protected bool IsValidTIMP014Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp014bma360_speakerinput_channel_input_channel_number)
		{
			bool status = true;

			if ((timp014bma360_speakerinput_channel_input_channel_number < 0) || (timp014bma360_speakerinput_channel_input_channel_number > 16))
				status = false;
			else if ((timp014bma360_speakerinput_channel_input_channel_number % 1 != 0) && (timp014bma360_speakerinput_channel_input_channel_number != 16))
				status = false;

			return status;
		}

		/// <summary>
		/// Accepts IDs up to and including 4294967040, the same cap the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool status = true;

			if ((id < 0) || (id > 4294967040))
				status = false;
			else if ((id % 1 != 0) && (id != 4294967040))
				status = false;

			return status;
		}

		/// <summary>
		/// Accepts any non-null string of up to 255 characters, including the empty string.
		/// </summary>
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool status = true;

			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
				status = false;

			return status;
		}

		protected bool IsValidRmrType(String rmrtype)
		{
			bool status = true;

			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
				status = false;

			return status;
		}
		#endregion


		#region Event Handlers
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when there is a subscriber and _SendNotification is set. The name
		/// passed matches the property name, which binding code relies on.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if ((PropertyChanged != null) && (_SendNotification)) PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion
	}
}
