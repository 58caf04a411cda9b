/*
 * Holds one output channel record made of a channel number, a numeric ID and two text fields, kept
 * in a private packed struct and exposed through validating properties that raise PropertyChanged.
 * Every write goes through those setters, so clamping and validation apply everywhere. This
 * includes the constructors, SetDefaultValues, SetValues and SetEPACommandPayload. The static
 * metadata properties feed the EPA builders: GetEPAConfigString and GetEPAMacroString format the
 * channel number, and GetEPACommandPayload and SetEPACommandPayload encode and decode it with
 * C1Packet. A parent can pass its own prefix into the second GetEPAConfigString overload to emit
 * this record inside its block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;


namespace EPATimpProtocol_V8
{
	public class CTIMP014USB_Exp_RxOUTPUT_CHANNEL : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for all four properties; the getters and setters read and write it
		/// directly, and Equals and GetHashCode compare its fields without going through the
		/// getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STIMP014USB_Exp_RxOUTPUT_CHANNEL
		{
	      		public byte	TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER ;
      		public UInt32	ID ;
      		public string	RmrLabel ;
      		public string	RmrType ;
		};
		private STIMP014USB_Exp_RxOUTPUT_CHANNEL _TIMP014USB_Exp_RxOUTPUT_CHANNEL;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, setters and OnPropertyChanged raise no PropertyChanged event; it is changed
		/// only through SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;
		public CTIMP014USB_Exp_RxOUTPUT_CHANNEL()
		{
			// The strings are made non-null before SetDefaultValues runs, because SetDefaultValues
			// is virtual and an override might not assign them, while GetHashCode calls
			// GetHashCode on both strings.
			_TIMP014USB_Exp_RxOUTPUT_CHANNEL.RmrLabel = string.Empty;
			_TIMP014USB_Exp_RxOUTPUT_CHANNEL.RmrType = string.Empty;
			SetDefaultValues();
		}
	
		/// <summary>
		/// Runs the default constructor, then copies the source through this object's setters, so
		/// the copy is clamped and validated like any assignment; a null source throws
		/// NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP014USB_Exp_RxOUTPUT_CHANNEL(CTIMP014USB_Exp_RxOUTPUT_CHANNEL timp014usb_exp_rxoutput_channel) : this()
		{
			SetValues(timp014usb_exp_rxoutput_channel);
		}
	
		~CTIMP014USB_Exp_RxOUTPUT_CHANNEL()
		{}
		public byte  TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
		{
			get
			{
				return _TIMP014USB_Exp_RxOUTPUT_CHANNEL.TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			}
			set
			{
				if (value != _TIMP014USB_Exp_RxOUTPUT_CHANNEL.TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
				{
					byte timp014usb_exp_rxoutput_channel_output_channel_number = value;
					// Any value above 0 is lowered to 0, so 0 is the only number this property can
					// hold; setting 5, for example, stores 0.
					if (timp014usb_exp_rxoutput_channel_output_channel_number > 0)
					{
						timp014usb_exp_rxoutput_channel_output_channel_number = 0;
					}
					if (timp014usb_exp_rxoutput_channel_output_channel_number < 0)
					{
						timp014usb_exp_rxoutput_channel_output_channel_number = 0;
					}
					if (IsValidTIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(timp014usb_exp_rxoutput_channel_output_channel_number))
					{
						_TIMP014USB_Exp_RxOUTPUT_CHANNEL.TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp014usb_exp_rxoutput_channel_output_channel_number;
					}
				}
				// The event is raised whether or not the value changed or was accepted, so
				// listeners may be notified for unchanged values.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
				}
			}
		}
		public UInt32  ID
		{
			get
			{
				return _TIMP014USB_Exp_RxOUTPUT_CHANNEL.ID;
			}
			set
			{
				if (value != _TIMP014USB_Exp_RxOUTPUT_CHANNEL.ID)
				{
					UInt32 id = value;
					// Values above 4294967040 are lowered to that bound, so 4294967295 is stored
					// as 4294967040; IsValidID then accepts every clamped value.
					if (id > 4294967040)
					{
						id = 4294967040;
					}
					if (id < 0)
					{
						id = 0;
					}
					if (IsValidID(id))
					{
						_TIMP014USB_Exp_RxOUTPUT_CHANNEL.ID = id;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		public string  RmrLabel
		{
			get
			{
				return _TIMP014USB_Exp_RxOUTPUT_CHANNEL.RmrLabel;
			}
			set
			{
				if (value != _TIMP014USB_Exp_RxOUTPUT_CHANNEL.RmrLabel)
				{
					string rmrlabel = value;
					// A null label or one longer than 255 characters is rejected and the old value
					// kept, but the notification below still fires.
					if (IsValidRmrLabel(rmrlabel))
					{
						_TIMP014USB_Exp_RxOUTPUT_CHANNEL.RmrLabel = rmrlabel;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		public string  RmrType
		{
			get
			{
				return _TIMP014USB_Exp_RxOUTPUT_CHANNEL.RmrType;
			}
			set
			{
				if (value != _TIMP014USB_Exp_RxOUTPUT_CHANNEL.RmrType)
				{
					string rmrtype = value;
					// Same rule as RmrLabel: null or over 255 characters keeps the old value.
					if (IsValidRmrType(rmrtype))
					{
						_TIMP014USB_Exp_RxOUTPUT_CHANNEL.RmrType = rmrtype;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		/// <summary>
		/// Static metadata read by the EPA builders: ParameterNumber becomes the parameter field of
		/// the config line, and MaxParameterSize sets the payload width and the payload length.
		/// </summary>
		public static UInt32 TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
		{
			get
			{
				return 1U;
			}
		}
	
		public static UInt32 TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
		{
			get
			{
				return 6U;
			}
		}
	
		public static UInt32 TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
		{
			get
			{
				return 2226U;
			}
		}
	
		/// <summary>
		/// ID and the text fields have parameter number 0 and maximum size 0, so they add nothing
		/// to the payload length.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return 0U;
			}
		}
	
		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0U;
			}
		}
	
		public static UInt32 ID_PropertyID
		{
			get
			{
				return 5480U;
			}
		}
	
		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{
				return 0U;
			}
		}
	
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				return 0U;
			}
		}
	
		public static UInt32 RmrLabel_PropertyID
		{
			get
			{
				return 65538U;
			}
		}
	
		public static UInt32 RmrType_ParameterNumber
		{
			get
			{
				return 0U;
			}
		}
	
		public static UInt32 RmrType_MaxParameterSize
		{
			get
			{
				return 0U;
			}
		}
	
		public static UInt32 RmrType_PropertyID
		{
			get
			{
				return 65539U;
			}
		}
	
		/// <summary>
		/// Resets through the setters, so each assignment raises PropertyChanged when notifications
		/// are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
	
		/// <summary>
		/// Reads each source value and assigns it through this object's setters, so the usual
		/// clamping applies.
		/// </summary>
		public void SetValues(CTIMP014USB_Exp_RxOUTPUT_CHANNEL timp014usb_exp_rxoutput_channel)
		{
			TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp014usb_exp_rxoutput_channel.TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			ID = timp014usb_exp_rxoutput_channel.ID;
			RmrLabel = timp014usb_exp_rxoutput_channel.RmrLabel;
			RmrType = timp014usb_exp_rxoutput_channel.RmrType;
		}
	
		/// <summary>
		/// Compares the four struct fields directly; strings use value equality.
		/// </summary>
		public override bool Equals( object other )
		{
		    return other is CTIMP014USB_Exp_RxOUTPUT_CHANNEL && _TIMP014USB_Exp_RxOUTPUT_CHANNEL.TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP014USB_Exp_RxOUTPUT_CHANNEL)other)._TIMP014USB_Exp_RxOUTPUT_CHANNEL.TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER && _TIMP014USB_Exp_RxOUTPUT_CHANNEL.ID == ((CTIMP014USB_Exp_RxOUTPUT_CHANNEL)other)._TIMP014USB_Exp_RxOUTPUT_CHANNEL.ID && _TIMP014USB_Exp_RxOUTPUT_CHANNEL.RmrLabel == ((CTIMP014USB_Exp_RxOUTPUT_CHANNEL)other)._TIMP014USB_Exp_RxOUTPUT_CHANNEL.RmrLabel && _TIMP014USB_Exp_RxOUTPUT_CHANNEL.RmrType == ((CTIMP014USB_Exp_RxOUTPUT_CHANNEL)other)._TIMP014USB_Exp_RxOUTPUT_CHANNEL.RmrType;
		}
	
		/// <summary>
		/// XORs the hashes of the same four fields Equals compares, so equal instances hash alike;
		/// the hash changes whenever a property changes, so an instance used as a dictionary key
		/// must not be modified.
		/// </summary>
		public override int GetHashCode()
		{
			return _TIMP014USB_Exp_RxOUTPUT_CHANNEL.TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.GetHashCode() ^ _TIMP014USB_Exp_RxOUTPUT_CHANNEL.ID.GetHashCode() ^ _TIMP014USB_Exp_RxOUTPUT_CHANNEL.RmrLabel.GetHashCode() ^ _TIMP014USB_Exp_RxOUTPUT_CHANNEL.RmrType.GetHashCode();
		}
	
		/// <summary>
		/// Returns true as soon as any one field passes its check, not only when all of them do.
		/// </summary>
		public virtual bool IsValid()
		{
	       	return IsValidTIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP014USB_Exp_RxOUTPUT_CHANNEL.TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) || IsValidID(_TIMP014USB_Exp_RxOUTPUT_CHANNEL.ID) || IsValidRmrLabel(_TIMP014USB_Exp_RxOUTPUT_CHANNEL.RmrLabel) || IsValidRmrType(_TIMP014USB_Exp_RxOUTPUT_CHANNEL.RmrType);
		}
	
		/// <summary>
		/// Builds the prefix "3,&lt;ID&gt;," and delegates; with ID 7 and channel number 0, the
		/// appended line is "3,7,3,1,0\r\n".
		/// </summary>
		public virtual void GetEPAConfigString( ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)3, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
	
		/// <summary>
		/// Appends rather than overwrites, so callers can collect several records in one string:
		/// the prefix, then 3, parameter number 1 and the channel number.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber, TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
		}
	
		/// <summary>
		/// Overwrites configString with only the block number and ID, for example "3,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString( ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)3, ID);
		}
	
		/// <summary>
		/// Fills macrostring only for sub-block 3 with parameter 1, giving
		/// "&lt;prefix&gt;,&lt;channel number&gt;"; every other combination leaves it empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
	        macrostring = string.Empty;
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 3)
			{
			switch(parameterNumber)
			{
				case 1:
				macrostring = string.Format("{0},{1}", prefix, TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
				break;
	          }
	        }
	    }
	
		/// <summary>
		/// 6 from the channel number plus 0 from ID, written as "6".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 localPayloadLength = TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", localPayloadLength);
		}
	
		/// <summary>
		/// Appends the channel number encoded by C1Packet.ConvertNumberToString, using the maximum
		/// size 6 and the number's decimal digit count, which is 1 for the value 0.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload) 
		{
			payload += C1Packet.ConvertNumberToString(TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
		}
	
		/// <summary>
		/// Decodes from the start of payload with the same maximum size; Convert.ToByte throws if
		/// the decoded number does not fit a byte, and a value that fits passes through the setter,
		/// which clamps it to 0.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadIndex = 0;
			TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
		}
	
		/// <summary>
		/// Affects only this object's own notifications.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
	
		/// <summary>
		/// Accepts only 0; any other byte fails, matching the clamp in the setter.
		/// </summary>
		protected bool IsValidTIMP014USB_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp014usb_exp_rxoutput_channel_output_channel_number)
		{
			bool valid = true;
			if(timp014usb_exp_rxoutput_channel_output_channel_number < 0 || timp014usb_exp_rxoutput_channel_output_channel_number > 0)
			{
				valid = false;
			}
			else if(timp014usb_exp_rxoutput_channel_output_channel_number % 1 != 0 && timp014usb_exp_rxoutput_channel_output_channel_number != 0)
			{
				valid = false;
			}
			return valid;
		}
	
		/// <summary>
		/// Accepts 0 through 4294967040 inclusive.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			if(id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if(id % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}
			return valid;
		}
	
		/// <summary>
		/// Empty strings pass; null and lengths over 255 fail.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
	
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
	
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises PropertyChanged only when there is at least one subscriber and _SendNotification
		/// is true.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
