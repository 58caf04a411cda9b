/*
 * Holds one level-block record (an LED byte, a label string, an ID and two free-text strings) in a
 * private struct, and exposes each field through a property whose setter clamps, validates, stores
 * and then raises PropertyChanged. The constructor seeds defaults through those setters, and the
 * copy constructor and SetValues copy field by field through them, so copied values are clamped
 * and checked again. The record is rendered as comma-separated config lines keyed by block 1 and
 * the ID, a group header, a macro line and a command payload whose declared length is the sum of
 * the MaxParameterSize values. SetEPACommandPayload reads that payload back in the same field
 * order GetEPACommandPayload writes it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP018USB_ExpLEVEL : INotifyPropertyChanged
	{
		//Property Block

		public byte TIMP018USB_ExpLEVEL_LEVEL_LED
		{
			get { return m_TIMP018USB_ExpLEVEL.TIMP018USB_ExpLEVEL_LEVEL_LED; }
			// Values above 1 are lowered to 1 before the range check, so assigning 5 stores 1;
			// PropertyChanged is raised even when the new value equals the stored one.
			set
			{
				if (value != m_TIMP018USB_ExpLEVEL.TIMP018USB_ExpLEVEL_LEVEL_LED)
				{
					var for_value = value;
					if (for_value > (1))
						for_value = 1;
					if (for_value < (0))
						for_value = 0;
					if (IsValidTIMP018USB_ExpLEVEL_LEVEL_LED(for_value))
						m_TIMP018USB_ExpLEVEL.TIMP018USB_ExpLEVEL_LEVEL_LED = for_value;
				}

				if (_SendNotification) OnPropertyChanged("TIMP018USB_ExpLEVEL_LEVEL_LED");
			}
		}
		
		public string TIMP018USB_ExpLEVEL_LEVEL_LABEL
		{
			get { return m_TIMP018USB_ExpLEVEL.TIMP018USB_ExpLEVEL_LEVEL_LABEL; }
			// A null label or one longer than 129 characters fails the check and is dropped
			// without an error, leaving the old label in place; the 129 limit matches the width
			// the command payload reserves for the label.
			set
			{
				if (value != m_TIMP018USB_ExpLEVEL.TIMP018USB_ExpLEVEL_LEVEL_LABEL)
				{
					var for_value = value;
					if (IsValidTIMP018USB_ExpLEVEL_LEVEL_LABEL(for_value))
						m_TIMP018USB_ExpLEVEL.TIMP018USB_ExpLEVEL_LEVEL_LABEL = for_value;
				}

				if (_SendNotification) OnPropertyChanged("TIMP018USB_ExpLEVEL_LEVEL_LABEL");
			}
		}
		
		public uint ID
		{
			get { return m_TIMP018USB_ExpLEVEL.ID; }
			// Values above 4294967040 are lowered to that ceiling, so assigning 4294967295 stores
			// 4294967040.
			set
			{
				if (value != m_TIMP018USB_ExpLEVEL.ID)
				{
					var for_value = value;
					if (for_value > 4294967040)
						for_value = 4294967040;
					if (for_value < (0))
						for_value = 0;
					if (IsValidID(for_value))
						m_TIMP018USB_ExpLEVEL.ID = for_value;
				}

				if (_SendNotification) OnPropertyChanged("ID");
			}
		}
		
		public string RmrLabel
		{
			get { return m_TIMP018USB_ExpLEVEL.RmrLabel; }
			// Any non-null string of up to 255 characters is accepted; anything else is ignored
			// and the old value kept, but the event still fires.
			set
			{
				if (value != m_TIMP018USB_ExpLEVEL.RmrLabel)
				{
					var for_value = value;
					if (IsValidRmrLabel(for_value))
						m_TIMP018USB_ExpLEVEL.RmrLabel = for_value;
				}

				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}
		
		public string RmrType
		{
			get { return m_TIMP018USB_ExpLEVEL.RmrType; }
			// Same non-null, 255-character rule as RmrLabel.
			set
			{
				if (value != m_TIMP018USB_ExpLEVEL.RmrType)
				{
					var for_value = value;
					if (IsValidRmrType(for_value))
						m_TIMP018USB_ExpLEVEL.RmrType = for_value;
				}

				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}
		
		
		/// <summary>
		/// Each field has a parameter number, a maximum width and a property id; parameter numbers
		/// 1 and 2 are the ones written into config lines, and the widths drive GetEPAPayloadLength
		/// and the payload layout.
		/// </summary>
		public static UInt32 TIMP018USB_ExpLEVEL_LEVEL_LED_ParameterNumber
		{
			get { return 1; }
		}

		public static UInt32 TIMP018USB_ExpLEVEL_LEVEL_LED_MaxParameterSize
		{
			get { return 3; }
		}

		public static UInt32 TIMP018USB_ExpLEVEL_LEVEL_LED_PropertyID
		{
			get { return 2528; }
		}
		
		public static UInt32 TIMP018USB_ExpLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get { return 2; }
		}

		public static UInt32 TIMP018USB_ExpLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get { return 129; }
		}

		public static UInt32 TIMP018USB_ExpLEVEL_LEVEL_LABEL_PropertyID
		{
			get { return 2529; }
		}
		
		/// <summary>
		/// ID, RmrLabel and RmrType have width 0, so they add nothing to the payload length and are
		/// not part of the command payload.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 ID_PropertyID
		{
			get { return 5480; }
		}
		
		public static UInt32 RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 RmrLabel_PropertyID
		{
			get { return 65538; }
		}
		
		public static UInt32 RmrType_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 RmrType_PropertyID
		{
			get { return 65539; }
		}
		

		/// <summary>
		/// The struct's strings start as null; setting them to empty first keeps them non-null even
		/// if a subclass overrides the virtual SetDefaultValues without assigning them.
		/// </summary>
		public CTIMP018USB_ExpLEVEL()
		{
			m_TIMP018USB_ExpLEVEL.TIMP018USB_ExpLEVEL_LEVEL_LABEL = string.Empty;
			m_TIMP018USB_ExpLEVEL.RmrLabel = string.Empty;
			m_TIMP018USB_ExpLEVEL.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// The chained this() call applies defaults before SetValues copies, so a null argument
		/// throws NullReferenceException after the defaults are already set.
		/// </summary>
		public CTIMP018USB_ExpLEVEL(CTIMP018USB_ExpLEVEL timp018usb_explevel)
			:this()
		{
			SetValues(timp018usb_explevel);
		}

		~CTIMP018USB_ExpLEVEL()
		{
		}

		public virtual void SetDefaultValues()
		{
			TIMP018USB_ExpLEVEL_LEVEL_LED = 0;
			TIMP018USB_ExpLEVEL_LEVEL_LABEL = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		/// <summary>
		/// Copies through the public setters, so each value is clamped and validated again and,
		/// while notifications are on, one PropertyChanged event per field is raised.
		/// </summary>
		public void SetValues(CTIMP018USB_ExpLEVEL timp018usb_explevel)
		{
			TIMP018USB_ExpLEVEL_LEVEL_LED = timp018usb_explevel.TIMP018USB_ExpLEVEL_LEVEL_LED;
			TIMP018USB_ExpLEVEL_LEVEL_LABEL = timp018usb_explevel.TIMP018USB_ExpLEVEL_LEVEL_LABEL;
			ID = timp018usb_explevel.ID;
			RmrLabel = timp018usb_explevel.RmrLabel;
			RmrType = timp018usb_explevel.RmrType;
		}
		
		/// <summary>
		/// Compares the stored struct fields directly rather than through getters; strings compare
		/// by value, and an object of any other type is unequal.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP018USB_ExpLEVEL &&
				m_TIMP018USB_ExpLEVEL.TIMP018USB_ExpLEVEL_LEVEL_LED == ((CTIMP018USB_ExpLEVEL)other).m_TIMP018USB_ExpLEVEL.TIMP018USB_ExpLEVEL_LEVEL_LED &&
				m_TIMP018USB_ExpLEVEL.TIMP018USB_ExpLEVEL_LEVEL_LABEL == ((CTIMP018USB_ExpLEVEL)other).m_TIMP018USB_ExpLEVEL.TIMP018USB_ExpLEVEL_LEVEL_LABEL &&
				m_TIMP018USB_ExpLEVEL.ID == ((CTIMP018USB_ExpLEVEL)other).m_TIMP018USB_ExpLEVEL.ID &&
				m_TIMP018USB_ExpLEVEL.RmrLabel == ((CTIMP018USB_ExpLEVEL)other).m_TIMP018USB_ExpLEVEL.RmrLabel &&
				m_TIMP018USB_ExpLEVEL.RmrType == ((CTIMP018USB_ExpLEVEL)other).m_TIMP018USB_ExpLEVEL.RmrType;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			return IsValidTIMP018USB_ExpLEVEL_LEVEL_LED(m_TIMP018USB_ExpLEVEL.TIMP018USB_ExpLEVEL_LEVEL_LED) ||
				IsValidTIMP018USB_ExpLEVEL_LEVEL_LABEL(m_TIMP018USB_ExpLEVEL.TIMP018USB_ExpLEVEL_LEVEL_LABEL) ||
				IsValidID(m_TIMP018USB_ExpLEVEL.ID) ||
				IsValidRmrLabel(m_TIMP018USB_ExpLEVEL.RmrLabel) ||
				IsValidRmrType(m_TIMP018USB_ExpLEVEL.RmrType);
		}
		
		
		/// <summary>
		/// Builds the prefix from block 1 and the ID and delegates to the overload, so with ID 7
		/// and label Hall the string gains 1,7,1,2,Hall followed by CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},",
				(UInt16)(1), ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends rather than replaces, so one string can collect lines for several records; only
		/// the label, as parameter 2, is written here.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, (UInt16)(1), (UInt16)(2), TIMP018USB_ExpLEVEL_LEVEL_LABEL);
		}
		
		/// <summary>
		/// Unlike GetEPAConfigString this overwrites configString; ID 7 gives 1,7.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}",
				(UInt16)(1), ID);
		}

		/// <summary>
		/// macrostring is reset first, so every pair other than sub-block 1 with parameter 2
		/// returns an empty string; with prefix P and label Hall the result is P,Hall.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string macrobeginning = string.Format("{0},{1},{2},",
				prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 1 && parameterNumber == 2)
			{
				macrostring = string.Format("{0},{1}",
					prefix, TIMP018USB_ExpLEVEL_LEVEL_LABEL);
			}
		}

		/// <summary>
		/// 3 + 129 + 0 gives 132, returned as the text 132.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadlength = (TIMP018USB_ExpLEVEL_LEVEL_LED_MaxParameterSize + 
				TIMP018USB_ExpLEVEL_LEVEL_LABEL_MaxParameterSize + 
				ID_MaxParameterSize);
			
			payloadLength = string.Format("{0}", payloadlength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The LED is written as a field padded to 3 characters, then the label is padded
			// with NULs to the 129 characters the reader expects.
			payload += C1Packet.ConvertNumberToString(TIMP018USB_ExpLEVEL_LEVEL_LED, TIMP018USB_ExpLEVEL_LEVEL_LED_MaxParameterSize, (TIMP018USB_ExpLEVEL_LEVEL_LED.ToString()).Length);
			payload += TIMP018USB_ExpLEVEL_LEVEL_LABEL.PadRight((int)TIMP018USB_ExpLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}

		/// <summary>
		/// index is passed by reference so the number converter can advance it past the LED field,
		/// and the label is then the next 129 characters with NUL padding trimmed. A payload too
		/// short for that makes Substring throw ArgumentOutOfRangeException, a number above 255
		/// makes Convert.ToByte throw OverflowException, and 2 to 255 are clamped to 1 by the
		/// setter.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			TIMP018USB_ExpLEVEL_LEVEL_LED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018USB_ExpLEVEL_LEVEL_LED_MaxParameterSize));
			TIMP018USB_ExpLEVEL_LEVEL_LABEL = payload.Substring(index, 129).Trim('\x00');
			index += 129;

		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires only when a handler is attached and notifications are enabled; the setters test
		/// _SendNotification too, so either test alone suppresses the event.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		
		/// <summary>
		/// Turning notifications off still lets setters store values; it only silences
		/// PropertyChanged.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		
		/// <summary>
		/// Accepts only 0 and 1.
		/// </summary>
		protected bool IsValidTIMP018USB_ExpLEVEL_LEVEL_LED(byte timp018usb_explevel_level_led)
		{
			bool valid = true;
			if (timp018usb_explevel_level_led < 0 ||
				timp018usb_explevel_level_led > 1)
			{
				valid = false;
			}
			else if ((timp018usb_explevel_level_led - 0) % 1 != 0 && timp018usb_explevel_level_led != 1)
			{
				valid = false;
			}

			return valid;
		}


		/// <summary>
		/// Empty labels pass; null or more than 129 characters fail.
		/// </summary>
		protected bool IsValidTIMP018USB_ExpLEVEL_LEVEL_LABEL(string timp018usb_explevel_level_label)
		{
			bool valid = true;
			if (timp018usb_explevel_level_label == null || timp018usb_explevel_level_label.Length < 0 ||
				timp018usb_explevel_level_label.Length > 129)
			{
				valid = false;
			}


			return valid;
		}


		/// <summary>
		/// Accepts every uint up to 4294967040.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			if (id < 0 ||
				id > 4294967040)
			{
				valid = false;
			}
			else if ((id - 0) % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}

			return valid;
		}


		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 ||
				rmrlabel.Length > 255)
			{
				valid = false;
			}


			return valid;
		}


		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if (rmrtype == null || rmrtype.Length < 0 ||
				rmrtype.Length > 255)
			{
				valid = false;
			}


			return valid;
		}


		/// <summary>
		/// Backing store for all properties; getters read it and Equals compares it directly, while
		/// writes after construction go through the setters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP018USB_ExpLEVEL
		{
			public byte TIMP018USB_ExpLEVEL_LEVEL_LED;
			public string TIMP018USB_ExpLEVEL_LEVEL_LABEL;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;

		};

		private STIMP018USB_ExpLEVEL m_TIMP018USB_ExpLEVEL;
		
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Starts true, but the constructor's own setter calls run before any handler can be
		/// attached.
		/// </summary>
		protected bool _SendNotification = true;
	};
}
