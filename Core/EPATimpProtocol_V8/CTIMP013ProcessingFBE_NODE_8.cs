namespace EPATimpProtocol_V8
{
	using System;
	using System.Xml.Linq;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Collections.Generic;
	using System.Globalization;
	using PelreTix;

	/// <summary>
	/// Class describing the [[GROUP,TIMP_013_PROCESSING_FBE_NODE]] group.
	/// </summary>
	public class CTIMP013ProcessingFBE_NODE_8 : INotifyPropertyChanged
	{
		/// <summary>Container declaration for all independent properties of this group.</summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013ProcessingFBE_NODE_8
		{
			public decimal FBE_NODE_8_FCY;
			public byte FBE_NODE_8_Q;
			public short FBE_NODE_8_DEPTH;
			public uint ID;
			public String RmrLabel;
			public String RmrType;
		}

		private STIMP013ProcessingFBE_NODE_8 _TIMP013ProcessingFBE_NODE_8;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;

		/// <summary>Default constructor, init properties and sub-groups with default values. </summary>
		public CTIMP013ProcessingFBE_NODE_8()
		{
			// The strings are set to empty before the defaults are applied, so the struct never
			// holds null strings.
			_TIMP013ProcessingFBE_NODE_8.RmrLabel = string.Empty;
			_TIMP013ProcessingFBE_NODE_8.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>Constructor, set all values / combination of settings to the object properties / sub-group.</summary>
		public CTIMP013ProcessingFBE_NODE_8(CTIMP013ProcessingFBE_NODE_8 timp013processingfbe_node_8) : this()
		{
			// The values are copied through the setters, so the source values are clamped and
			// validated again on the way in.
			SetValues(timp013processingfbe_node_8);
		}

		/// <summary> Destructor </summary>
		~CTIMP013ProcessingFBE_NODE_8()
		{
		}

		public decimal FBE_NODE_8_FCY
		{
			get { return _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_FCY; }

			set
			{
				if (value != _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_FCY)
				{
					decimal validValue = value;
					// Values are clamped into range first, then checked against the step grid. A
					// clamped value that is off the grid is dropped and the old value kept. For
					// example, 1000.005 scales to 1000005, which is not a multiple of 10, so it is
					// rejected.
					if (validValue > 20000.000M) validValue = 20000.000M; // Defaut max value
				if (validValue < 20.000M) validValue = 20.000M; // Defaut min value
					if (IsValidFBE_NODE_8_FCY(validValue))
						_TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_FCY = validValue;
				}
				// The notification fires even when the value is unchanged or rejected, so
				// listeners must re-read the property rather than assume the new value was stored.
				if (_SendNotification) OnPropertyChanged("FBE_NODE_8_FCY");
			}
		}
		public byte FBE_NODE_8_Q
		{
			get { return _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_Q; }

			set
			{
				if (value != _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_Q)
				{
					byte validValue = value;
					// Only 5 and 10 pass the step check. A value like 7 survives the clamp but is
					// rejected, which leaves Q unchanged.
					if (validValue > 10) validValue = 10; // Defaut max value
				if (validValue < 5) validValue = 5; // Defaut min value
					if (IsValidFBE_NODE_8_Q(validValue))
						_TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_Q = validValue;
				}
				if (_SendNotification) OnPropertyChanged("FBE_NODE_8_Q");
			}
		}
		public short FBE_NODE_8_DEPTH
		{
			get { return _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH; }

			set
			{
				if (value != _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH)
				{
					short validValue = value;
					// Only -12, -9, -6 and -3 pass the step check. For example, -7 is clamped to
					// itself and then rejected.
					if (validValue > -3) validValue = -3; // Defaut max value
				if (validValue < -12) validValue = -12; // Defaut min value
					if (IsValidFBE_NODE_8_DEPTH(validValue))
						_TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH = validValue;
				}
				if (_SendNotification) OnPropertyChanged("FBE_NODE_8_DEPTH");
			}
		}
		public uint ID
		{
			get { return _TIMP013ProcessingFBE_NODE_8.ID; }

			set
			{
				if (value != _TIMP013ProcessingFBE_NODE_8.ID)
				{
					uint validValue = value;
					// The maximum ID is 0xFFFFFF00, and larger values are clamped to it.
					if (validValue > 0xFFFFFF00) validValue = 0xFFFFFF00; // Defaut max value
				if (validValue < 0x00000000) validValue = 0x00000000; // Defaut min value
					if (IsValidID(validValue))
						_TIMP013ProcessingFBE_NODE_8.ID = validValue;
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}
		public String RmrLabel
		{
			get { return _TIMP013ProcessingFBE_NODE_8.RmrLabel; }

			set
			{
				if (value != _TIMP013ProcessingFBE_NODE_8.RmrLabel)
				{
					String validValue = value;
					if (IsValidRmrLabel(validValue))
						_TIMP013ProcessingFBE_NODE_8.RmrLabel = validValue;
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}
		public String RmrType
		{
			get { return _TIMP013ProcessingFBE_NODE_8.RmrType; }

			set
			{
				if (value != _TIMP013ProcessingFBE_NODE_8.RmrType)
				{
					String validValue = value;
					if (IsValidRmrType(validValue))
						_TIMP013ProcessingFBE_NODE_8.RmrType = validValue;
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}
		/// <summary>
		/// ParameterNumber matches the number used in config and macro lines. MaxParameterSize is
		/// the fixed field width in the command payload.
		/// </summary>
		public static uint FBE_NODE_8_FCY_ParameterNumber { get { return 1; } }
		public static uint FBE_NODE_8_FCY_MaxParameterSize { get { return 10; } }
		public static uint FBE_NODE_8_FCY_PropertyID { get { return 767; } }
		public static uint FBE_NODE_8_Q_ParameterNumber { get { return 2; } }
		public static uint FBE_NODE_8_Q_MaxParameterSize { get { return 3; } }
		public static uint FBE_NODE_8_Q_PropertyID { get { return 768; } }
		public static uint FBE_NODE_8_DEPTH_ParameterNumber { get { return 3; } }
		public static uint FBE_NODE_8_DEPTH_MaxParameterSize { get { return 4; } }
		public static uint FBE_NODE_8_DEPTH_PropertyID { get { return 769; } }
		/// <summary>
		/// The ID, RmrLabel and RmrType entries have parameter number 0 and width 0, so they never
		/// appear in the per-parameter lines or the payload.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }

		/// <summary> Set all properties / sub-group with the default value. </summary>
		public virtual void SetDefaultValues()
		{
			// These defaults lie on each field's step grid, so the setters store them. The scale
			// 1000.00 is kept in string output.
			FBE_NODE_8_FCY = 1000.00M;		// Default value
			FBE_NODE_8_Q = 10;		// Default value
			FBE_NODE_8_DEPTH = -3;		// Default value
			ID = 0;		// Default value
			RmrLabel = "";		// Default value
			RmrType = "";		// Default value
		}

		/// <summary>Set all properties / sub-group of this object to the configuration parameters of another one</summary>
		public void SetValues(CTIMP013ProcessingFBE_NODE_8 timp013processingfbe_node_8)
		{
			FBE_NODE_8_FCY = timp013processingfbe_node_8.FBE_NODE_8_FCY;
			FBE_NODE_8_Q = timp013processingfbe_node_8.FBE_NODE_8_Q;
			FBE_NODE_8_DEPTH = timp013processingfbe_node_8.FBE_NODE_8_DEPTH;
			ID = timp013processingfbe_node_8.ID;
			RmrLabel = timp013processingfbe_node_8.RmrLabel;
			RmrType = timp013processingfbe_node_8.RmrType;
		}

		/// <summary>Determines whether object and a specified object are equal(have equivalent values)</summary>
		public override bool Equals(object other)
		{
			// Equality compares the stored field values of both objects.
			return other is CTIMP013ProcessingFBE_NODE_8 && _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_FCY == ((CTIMP013ProcessingFBE_NODE_8)other)._TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_FCY
				&& _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_Q == ((CTIMP013ProcessingFBE_NODE_8)other)._TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_Q
				&& _TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH == ((CTIMP013ProcessingFBE_NODE_8)other)._TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH
				&& _TIMP013ProcessingFBE_NODE_8.ID == ((CTIMP013ProcessingFBE_NODE_8)other)._TIMP013ProcessingFBE_NODE_8.ID
				&& _TIMP013ProcessingFBE_NODE_8.RmrLabel == ((CTIMP013ProcessingFBE_NODE_8)other)._TIMP013ProcessingFBE_NODE_8.RmrLabel
				&& _TIMP013ProcessingFBE_NODE_8.RmrType == ((CTIMP013ProcessingFBE_NODE_8)other)._TIMP013ProcessingFBE_NODE_8.RmrType;
		}

		/// <summary> Get the hashcode of this instance </summary>
		public override int GetHashCode() { return base.GetHashCode(); }

		/// <summary> Check the parameters validity for the properties and sub-group of this object.</summary>
		/// <returns>True if any of the contained parameters is valid.</returns>
		public virtual bool IsValid()
		{
			// This returns true as soon as one field passes its check, as the summary states. It
			// does not require every field to be valid.
			return IsValidFBE_NODE_8_FCY(_TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_FCY)
				|| IsValidFBE_NODE_8_Q(_TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_Q)
				|| IsValidFBE_NODE_8_DEPTH(_TIMP013ProcessingFBE_NODE_8.FBE_NODE_8_DEPTH)
				|| IsValidID(_TIMP013ProcessingFBE_NODE_8.ID)
				|| IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_8.RmrLabel)
				|| IsValidRmrType(_TIMP013ProcessingFBE_NODE_8.RmrType);
		}

		/// <summary> Convert this configuration to a string </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Sub-block 28 and the ID form the prefix. With ID 5, the first line becomes
			// "28,5,28,1,1000.00".
			string configParameterString = String.Format("{0},{1},", (UInt16)28, ID);
			GetEPAConfigString(configParameterString, ref configString);
		}

		/// <summary> Convert the configuration to string with the specified parameter string (ie. "555,2,8") </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line follows the pattern beginning, sub-block 28, parameter number, value,
			// CRLF. The decimal value is formatted with the invariant culture.
			configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)28, (UInt16)1, FBE_NODE_8_FCY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)28, (UInt16)2, FBE_NODE_8_Q);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)28, (UInt16)3, FBE_NODE_8_DEPTH);
		}

		/// <summary> Convert this to a group configuration string </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", (UInt16)28, ID);
		}

		/// <summary> Convert the configuration to string with the specified parameter string (ie. "[[CHNG,VERS,255,0]]") </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Any sub-block other than 28, or any parameter outside 1 to 3, leaves the macro
			// string empty.
			if (subBlockNumber == 28) // TIMP 013
			{
				switch (parameterNumber)
				{
					case 1:
						// The macro holds only the prefix and the value. The sub-block and
						// parameter numbers are not included.
						macrostring = String.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_8_FCY);
						break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, FBE_NODE_8_Q);
						break;
					case 3:
						macrostring = String.Format("{0},{1}", prefix, FBE_NODE_8_DEPTH);
						break;
				}
			}
		}

		/// <summary> Get the total payload length of the parameters as a string </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// This gives 10 + 3 + 4 + 0 = 17. ID has width 0 and so adds nothing to the payload.
			uint length = FBE_NODE_8_FCY_MaxParameterSize + FBE_NODE_8_Q_MaxParameterSize + FBE_NODE_8_DEPTH_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The number of significant characters passed comes from ToString, so the decimal's
			// scale matters. For example, 1000.00 gives 7 characters while 1000 gives 4.
			payload += C1Packet.ConvertNumberToString(FBE_NODE_8_FCY, FBE_NODE_8_FCY_MaxParameterSize, FBE_NODE_8_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_NODE_8_Q, FBE_NODE_8_Q_MaxParameterSize, FBE_NODE_8_Q.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_NODE_8_DEPTH, FBE_NODE_8_DEPTH_MaxParameterSize, FBE_NODE_8_DEPTH.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// The fields are read one after another from a shared offset. They must be read in the
			// same order and with the same widths (10, 3, 4) as GetEPACommandPayload writes them,
			// or every later field is misaligned.
			int payloadOffset = 0;
			FBE_NODE_8_FCY = C1Packet.ConvertStringToNumber(payload, ref payloadOffset, FBE_NODE_8_FCY_MaxParameterSize);
			// The narrowing conversion throws if the decoded number does not fit in a byte or
			// short. This happens before the setter has a chance to clamp it.
			FBE_NODE_8_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, FBE_NODE_8_Q_MaxParameterSize));
			FBE_NODE_8_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, FBE_NODE_8_DEPTH_MaxParameterSize));
		}

		/// <summary>
		/// Passing false silences every PropertyChanged event until it is set back to true. This is
		/// useful for bulk loads such as SetEPACommandPayload.
		/// </summary>
		public virtual void SetSendNotification(bool send = true) { _SendNotification = send; }

		/// <summary> Check range and increment for the FBE_NODE_8_FCY property value</summary>
		protected bool IsValidFBE_NODE_8_FCY(decimal fbe_node_8_fcy)
		{
			bool validity = true;
			// The frequency is scaled by 1000 so that the range and step checks run on whole
			// numbers. The range becomes 20000 to 20000000, and the step of 10 allows a resolution
			// of 0.01. For example, 20.01 becomes 20010, which is valid.
			if (System.Convert.ToInt64(fbe_node_8_fcy * 1000M) < System.Convert.ToInt64(20000.000M) || System.Convert.ToInt64(fbe_node_8_fcy * 1000M) > System.Convert.ToInt64(20000000.000M))
			{
				validity = false; // Not Valid
			}
			else if (System.Convert.ToInt64(fbe_node_8_fcy * 1000M) % System.Convert.ToInt64(10.000M) != 0 && fbe_node_8_fcy != 20000.000M)
			{
				validity = false; // Not Valid
			}
			return validity;
		}

		/// <summary> Check range and increment for the FBE_NODE_8_Q property value</summary>
		protected bool IsValidFBE_NODE_8_Q(byte fbe_node_8_q)
		{
			bool validity = true;
			if (fbe_node_8_q < 5 || fbe_node_8_q > 10)
			{
				validity = false; // Not Valid
			}
			else if ((fbe_node_8_q - 5) % 5 != 0 && fbe_node_8_q != 10)
			{
				validity = false; // Not Valid
			}
			return validity;
		}

		/// <summary> Check range and increment for the FBE_NODE_8_DEPTH property value</summary>
		protected bool IsValidFBE_NODE_8_DEPTH(short fbe_node_8_depth)
		{
			bool validity = true;
			if (fbe_node_8_depth < -12 || fbe_node_8_depth > -3)
			{
				validity = false; // Not Valid
			}
			else if ((fbe_node_8_depth - -12) % 3 != 0 && fbe_node_8_depth != -3)
			{
				validity = false; // Not Valid
			}
			return validity;
		}

		/// <summary> Check range and increment for the ID property value</summary>
		protected bool IsValidID(uint id)
		{
			bool validity = true;
			if (id < 0x00000000 || id > 0xFFFFFF00)
			{
				validity = false; // Not Valid
			}
			else if (id % 1 != 0 && id != 0xFFFFFF00)
			{
				validity = false; // Not Valid
			}
			return validity;
		}

		/// <summary> Check range and increment for the RmrLabel property value</summary>
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool validity = true;
			// A null or over-255-character label is rejected, and the setter then keeps the
			// previous label.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				validity = false; // Not Valid
			}
			return validity;
		}

		/// <summary> Check range and increment for the RmrType property value</summary>
		protected bool IsValidRmrType(String rmrtype)
		{
			bool validity = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				validity = false; // Not Valid
			}
			return validity;
		}

		/// <summary> Event triggered each time a property change. </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// This checks the flag a second time, so a direct call is also suppressed while
			// notifications are off.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
