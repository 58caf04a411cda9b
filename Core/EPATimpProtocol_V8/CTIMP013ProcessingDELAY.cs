/*
 * Holds one delay setting as a clamp-and-validate wrapper around a private struct. Each public
 * property clamps an incoming value to its range and stores it only if the matching IsValid check
 * passes. It then raises PropertyChanged unless notifications are switched off. The enable flag
 * and delay value are turned into text in several forms: comma-separated config lines, a group
 * header, single macro values, and a fixed-width command payload whose parts are sized by the
 * static MaxParameterSize properties. SetEPACommandPayload reads that payload back in the same
 * field order that GetEPACommandPayload writes it, so the two must change together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP013ProcessingDELAY: INotifyPropertyChanged
	{
		/// <summary>
		/// All state lives in this struct; every property reads and writes its fields, and Equals
		/// compares them field by field.
		/// </summary>
		private STIMP013ProcessingDELAY _TIMP013ProcessingDELAY;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, setters still store values but raise no PropertyChanged; it is changed
		/// through SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;

		public CTIMP013ProcessingDELAY()
		{
			// A default struct has null strings; setting them to empty first means the getters
			// never return null, even if an override of SetDefaultValues skips them.
			_TIMP013ProcessingDELAY.RmrLabel = string.Empty;
			_TIMP013ProcessingDELAY.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs this() first, so defaults are set, then copies through the setters, so the source's
		/// values pass the same clamping and checks; a null argument throws when SetValues reads
		/// from it.
		/// </summary>
		public CTIMP013ProcessingDELAY(CTIMP013ProcessingDELAY timp013processingdelay): this()
		{
			SetValues(timp013processingdelay);
		}

		~CTIMP013ProcessingDELAY()
		{

		}

		// DelayTypes //TIMP013_Delay
		public byte TIMP013ProcessingDELAY_DELAY_ENABLE
		{
			get
			{
				return _TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_ENABLE;
			}
			set
			{
				// Only a changed value is clamped and checked, and a value above 2 is pulled in,
				// e.g. 5 becomes 2. The notification below fires even when nothing changed.
				if (value != _TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_ENABLE)
				{
					var tmpTIMP013ProcessingDELAY_DELAY_ENABLE = value;
					if (tmpTIMP013ProcessingDELAY_DELAY_ENABLE > 2) //TIMP013_Delay Enable
						tmpTIMP013ProcessingDELAY_DELAY_ENABLE = 2;
					if (tmpTIMP013ProcessingDELAY_DELAY_ENABLE < 0)
						tmpTIMP013ProcessingDELAY_DELAY_ENABLE = 0;
					if (IsValidTIMP013ProcessingDELAY_DELAY_ENABLE(tmpTIMP013ProcessingDELAY_DELAY_ENABLE))
						_TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_ENABLE = tmpTIMP013ProcessingDELAY_DELAY_ENABLE;
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP013ProcessingDELAY_DELAY_ENABLE");
			}
		}

		// DelayTypes //TIMP013_Delay
		public decimal TIMP013ProcessingDELAY_DELAY_VALUE
		{
			get
			{
				return _TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_VALUE;
			}
			set
			{
				// Clamps to 0 to 250, then stores only multiples of 0.5: 12.5 is kept, 12.3 is
				// rejected and the old value stays, and 300 becomes 250 and is kept.
				if (value != _TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_VALUE)
				{
					var tmpTIMP013ProcessingDELAY_DELAY_VALUE = value;
					if (tmpTIMP013ProcessingDELAY_DELAY_VALUE > 250M) //TIMP013_Delay Value
						tmpTIMP013ProcessingDELAY_DELAY_VALUE = 250M;
					if (tmpTIMP013ProcessingDELAY_DELAY_VALUE < 0M)
						tmpTIMP013ProcessingDELAY_DELAY_VALUE = 0M;
					if (IsValidTIMP013ProcessingDELAY_DELAY_VALUE(tmpTIMP013ProcessingDELAY_DELAY_VALUE))
						_TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_VALUE = tmpTIMP013ProcessingDELAY_DELAY_VALUE;
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP013ProcessingDELAY_DELAY_VALUE");
			}
		}

		//ID
		public uint ID
		{
			get
			{
				return _TIMP013ProcessingDELAY.ID;
			}
			set
			{
				if (value != _TIMP013ProcessingDELAY.ID)
				{
					var tmpID = value;
					// Clamps to 4294967040, so uint.MaxValue (4294967295) is stored as 4294967040.
					if (tmpID > 4294967040)
						tmpID = 4294967040;
					if (tmpID < 0)
						tmpID = 0;
					if (IsValidID(tmpID))
						_TIMP013ProcessingDELAY.ID = tmpID;
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		//OwnerRoomrLabel
		public string RmrLabel
		{
			get
			{
				return _TIMP013ProcessingDELAY.RmrLabel;
			}
			set
			{
				// A null or over-255-character label fails IsValidRmrLabel and the old value is
				// kept, with no exception.
				if (value != _TIMP013ProcessingDELAY.RmrLabel)
				{
					var tmpRmrLabel = value;
					if (IsValidRmrLabel(tmpRmrLabel))
						_TIMP013ProcessingDELAY.RmrLabel = tmpRmrLabel;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}

		//type
		public string RmrType
		{
			get
			{
				return _TIMP013ProcessingDELAY.RmrType;
			}
			set
			{
				if (value != _TIMP013ProcessingDELAY.RmrType)
				{
					var tmpRmrType = value;
					// Same rule as RmrLabel: null or longer than 255 characters leaves the old
					// value in place.
					if (IsValidRmrType(tmpRmrType))
						_TIMP013ProcessingDELAY.RmrType = tmpRmrType;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// The ParameterNumber and MaxParameterSize pairs drive the serializers below: parameter 1
		/// (enable) uses 3 characters and parameter 2 (value) uses 7. ID, RmrLabel and RmrType have
		/// 0 for both and are not written to the payload.
		/// </summary>
		public static uint TIMP013ProcessingDELAY_DELAY_ENABLE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		public static uint TIMP013ProcessingDELAY_DELAY_ENABLE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static uint TIMP013ProcessingDELAY_DELAY_ENABLE_PropertyID
		{
			get
			{
				return 629;
			}
		}

		public static uint TIMP013ProcessingDELAY_DELAY_VALUE_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		public static uint TIMP013ProcessingDELAY_DELAY_VALUE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint TIMP013ProcessingDELAY_DELAY_VALUE_PropertyID
		{
			get
			{
				return 630;
			}
		}

		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}

		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}

		/// <summary>
		/// Goes through the setters, so each assignment raises PropertyChanged when notifications
		/// are on; in the constructor no handler is attached yet.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP013ProcessingDELAY_DELAY_ENABLE = 0;
			TIMP013ProcessingDELAY_DELAY_VALUE = 0.0M;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues(CTIMP013ProcessingDELAY timp013processingdelay)
		{
			TIMP013ProcessingDELAY_DELAY_ENABLE = timp013processingdelay.TIMP013ProcessingDELAY_DELAY_ENABLE;
			TIMP013ProcessingDELAY_DELAY_VALUE = timp013processingdelay.TIMP013ProcessingDELAY_DELAY_VALUE;
			ID = timp013processingdelay.ID;
			RmrLabel = timp013processingdelay.RmrLabel;
			RmrType = timp013processingdelay.RmrType;
		}

		/// <summary>
		/// Casts only after the is check succeeds, and compares the stored struct fields directly,
		/// not through the getters.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP013ProcessingDELAY
				&& _TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_ENABLE == ((CTIMP013ProcessingDELAY)other)._TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_ENABLE 
				&& _TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_VALUE == ((CTIMP013ProcessingDELAY)other)._TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_VALUE 
				&& _TIMP013ProcessingDELAY.ID == ((CTIMP013ProcessingDELAY)other)._TIMP013ProcessingDELAY.ID 
				&& _TIMP013ProcessingDELAY.RmrLabel == ((CTIMP013ProcessingDELAY)other)._TIMP013ProcessingDELAY.RmrLabel 
				&& _TIMP013ProcessingDELAY.RmrType == ((CTIMP013ProcessingDELAY)other)._TIMP013ProcessingDELAY.RmrType 
				;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true as soon as any one field passes its check, testing in the order enable,
		/// value, ID, label, type.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidTIMP013ProcessingDELAY_DELAY_ENABLE(_TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_ENABLE) 
				|| IsValidTIMP013ProcessingDELAY_DELAY_VALUE(_TIMP013ProcessingDELAY.TIMP013ProcessingDELAY_DELAY_VALUE) 
				|| IsValidID(_TIMP013ProcessingDELAY.ID) 
				|| IsValidRmrLabel(_TIMP013ProcessingDELAY.RmrLabel) 
				|| IsValidRmrType(_TIMP013ProcessingDELAY.RmrType) 
				;
		}

		/// <summary>
		/// Builds the prefix "2,ID," and hands it on. With ID 7, enable 1 and value 12.5, the lines
		/// appended are "2,7,2,1,1" and "2,7,2,2,12.5", each ended by CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			var configBeginning = string.Format("{0},{1},",(ushort)2, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends to configString rather than replacing it, so a caller can collect several blocks
		/// in one string. Each line is prefix, sub-block 2, parameter number, value.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, TIMP013ProcessingDELAY_DELAY_ENABLE);
			// The decimal is written with the invariant culture's number format, so the separator
			// is the same on every machine.
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)2, TIMP013ProcessingDELAY_DELAY_VALUE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString rather than appending, e.g. ID 7 gives "2,7".
			configString = string.Format("{0},{1}", (ushort)2, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Output stays empty unless the sub-block is 2 and the parameter is 1 or 2. Those give
			// prefix and value, e.g. "P,12.5" for parameter 2 with prefix P.
			macrostring = string.Empty;
			var confprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch(subBlockNumber)
			{
				case 2:
					switch (parameterNumber)
					{
						case 1:
							macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingDELAY_DELAY_ENABLE);
							break;
						case 2:
							macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013ProcessingDELAY_DELAY_VALUE);
							break;
					}
					break;
				default:
					break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed widths: 3 + 7 + 0 = 10.
			uint length = TIMP013ProcessingDELAY_DELAY_ENABLE_MaxParameterSize
				+ TIMP013ProcessingDELAY_DELAY_VALUE_MaxParameterSize
				+ ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Enable goes first and the value second. SetEPACommandPayload reads in that order, so
			// the two methods must keep the same sequence for a payload to round-trip.
			payload += C1Packet.ConvertNumberToString(TIMP013ProcessingDELAY_DELAY_ENABLE, TIMP013ProcessingDELAY_DELAY_ENABLE_MaxParameterSize, TIMP013ProcessingDELAY_DELAY_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013ProcessingDELAY_DELAY_VALUE, TIMP013ProcessingDELAY_DELAY_VALUE_MaxParameterSize, TIMP013ProcessingDELAY_DELAY_VALUE.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// payloadIndex is advanced by each ConvertStringToNumber call, so the second read
			// starts where the first ended. Both results go through the setters and are clamped
			// and checked like any other assignment.
			int payloadIndex = 0;
			TIMP013ProcessingDELAY_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013ProcessingDELAY_DELAY_ENABLE_MaxParameterSize));
			TIMP013ProcessingDELAY_DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013ProcessingDELAY_DELAY_VALUE_MaxParameterSize);
		}

		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidTIMP013ProcessingDELAY_DELAY_ENABLE(byte timp013processingdelay_delay_enable)
		{
			bool isValid = true;

			// For a byte this accepts exactly 0, 1 and 2.
			if (timp013processingdelay_delay_enable < 0 || timp013processingdelay_delay_enable > 2)
			{
				isValid = false;
			}
			else if (timp013processingdelay_delay_enable % 1 != 0 && timp013processingdelay_delay_enable != 2)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidTIMP013ProcessingDELAY_DELAY_VALUE(decimal timp013processingdelay_delay_value)
		{
			bool isValid = true;

			// Scales to thousandths so the step test works on whole numbers. 12.5 gives 12500, and
			// 12500 % 500 = 0, so it is valid. 12.3 gives 12300 with remainder 300, so it is
			// invalid unless the value is exactly 250.
			if (Convert.ToInt64(timp013processingdelay_delay_value * 1000M) < Convert.ToInt64(0.0M) || Convert.ToInt64(timp013processingdelay_delay_value * 1000M) > Convert.ToInt64(250000.0M))
			{
				isValid = false;
			}
			else if (Convert.ToInt64(timp013processingdelay_delay_value * 1000M) % Convert.ToInt64(500.0M) != 0 && timp013processingdelay_delay_value != 250)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidID(uint id)
		{
			bool isValid = true;

			// Accepts any uint up to 4294967040.
			if (id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;

			// Null is rejected and length is capped at 255; an empty string is allowed.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;

			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}

			return isValid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks _SendNotification again, so nothing is raised while notifications are off even if
		/// this is called directly, and it does nothing without subscribers.
		/// </summary>
		protected virtual void OnPropertyChanged (string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		/// <summary>
		/// Sequential layout with Pack 1 fixes the field order and byte packing of this struct.
		/// </summary>
		[StructLayout (LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013ProcessingDELAY
		{
			public byte TIMP013ProcessingDELAY_DELAY_ENABLE;
			public decimal TIMP013ProcessingDELAY_DELAY_VALUE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
	}
}
