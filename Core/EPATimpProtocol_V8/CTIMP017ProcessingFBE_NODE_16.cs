using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Settings block for sub-block 36. Each setter clamps its value, then validates it. A value
	/// that fails validation is dropped and the old value stays. The caller gets no error.
	/// </summary>
	public class CTIMP017ProcessingFBE_NODE_16: INotifyPropertyChanged
	{
		#region -------------- Public C-tors --------------------
		/// <summary>
		/// C-tor
		/// </summary>
		public CTIMP017ProcessingFBE_NODE_16()
		{
			// The backing struct starts with null strings. Setting them to empty first means the
			// strings are never null, even before the defaults are applied.
			_TIMP017ProcessingFBE_NODE_16.RmrLabel = string.Empty;
			_TIMP017ProcessingFBE_NODE_16.RmrType = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// C-tor with initialization values
		/// </summary>
		/// <param name = "timp017processingfbe_node_16">initialization values</param>
		public CTIMP017ProcessingFBE_NODE_16(CTIMP017ProcessingFBE_NODE_16 timp017processingfbe_node_16): this()
		{
			// this() has already applied the defaults, so every property is written twice. Any
			// notifications raised here happen before a caller could subscribe.
			SetValues(timp017processingfbe_node_16);
		}
		/// <summary>
		/// D-tor
		/// </summary>
		~CTIMP017ProcessingFBE_NODE_16()
		{
		} 
		#endregion

		#region -------------- Public properties --------------------
		/// <summary>
		/// Property TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY
		/// </summary>
		public decimal TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY 
		{
			get { return _TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY; }
			set
			{
				// The change notification below is raised even when the value is unchanged or
				// rejected, so listeners must not assume the value moved.
				if (value !=_TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY)
				{
					//clamp value to allowed range
					decimal val = value;
					// Clamps to 20..20000. The validator also requires steps of 0.01, so 1234.56
					// is stored but 1234.565 is dropped after clamping.
					if (val > 20000.000m)
					{
						val = 20000.000m;
					}
					if (val < (decimal)20.000)
					{
						val = (decimal)20.000;
					}

					if (IsValidTIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY(val))
					{
						_TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY = val;
					}
				}
				// This is outside the change check, so assigning the same value still notifies.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY");
				}
			}
		}
		
		/// <summary>
		/// Property TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q
		/// </summary>
		public byte TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q 
		{
			get { return _TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q; }
			set
			{
				if (value !=_TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q)
				{
					//clamp value to allowed range
					byte val = value;
					// The clamp allows 5..10, but the validator accepts only 5 and 10. Setting 7
					// leaves the old value in place.
					if (val > 10)
					{
						val = 10;
					}
					if (val < 5)
					{
						val = 5;
					}

					if (IsValidTIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q(val))
					{
						_TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q");
				}
			}
		}
		
		/// <summary>
		/// Property TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH
		/// </summary>
		public short TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH 
		{
			get { return _TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH; }
			set
			{
				if (value !=_TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH)
				{
					//clamp value to allowed range
					short val = value;
					// The clamp allows -12..-3, but the validator accepts only steps of 3: -12,
					// -9, -6 and -3. Setting -7 is dropped.
					if (val > -3)
					{
						val = -3;
					}
					if (val < -12)
					{
						val = -12;
					}

					if (IsValidTIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH(val))
					{
						_TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH");
				}
			}
		}
		
		/// <summary>
		/// Property ID
		/// </summary>
		public uint ID 
		{
			get { return _TIMP017ProcessingFBE_NODE_16.ID; }
			set
			{
				if (value !=_TIMP017ProcessingFBE_NODE_16.ID)
				{
					//clamp value to allowed range
					uint val = value;
					// Values above 4294967040 are pulled down to that maximum.
					if (val > 4294967040u)
					{
						val = 4294967040u;
					}
					if (val < 0u)
					{
						val = 0u;
					}

					if (IsValidID(val))
					{
						_TIMP017ProcessingFBE_NODE_16.ID = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Property RmrLabel
		/// </summary>
		public string RmrLabel 
		{
			get { return _TIMP017ProcessingFBE_NODE_16.RmrLabel; }
			set
			{
				// A null label, or one longer than 255 characters, fails IsValidRmrLabel and the
				// previous label is kept.
				if (value !=_TIMP017ProcessingFBE_NODE_16.RmrLabel)
				{
					string val = value;

					if (IsValidRmrLabel(val))
					{
						_TIMP017ProcessingFBE_NODE_16.RmrLabel = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		/// <summary>
		/// Property RmrType
		/// </summary>
		public string RmrType 
		{
			get { return _TIMP017ProcessingFBE_NODE_16.RmrType; }
			set
			{
				// Same rule as RmrLabel: null, or more than 255 characters, is dropped.
				if (value !=_TIMP017ProcessingFBE_NODE_16.RmrType)
				{
					string val = value;

					if (IsValidRmrType(val))
					{
						_TIMP017ProcessingFBE_NODE_16.RmrType = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		#endregion

		#region -------------- C1 Schema definition --------------------
		/// <summary>
		/// Get Parameter number for property TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY
		/// </summary>
		public static uint TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY_ParameterNumber
		{
			get {
					// Parameter numbers 1..3 give the order of the parameters in config lines,
					// macro selection and payload layout.
					return 1;
				}
		}
		/// <summary>
		/// Get Max Size for property TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY
		/// </summary>
		public static uint TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY_MaxParameterSize
		{
			get {
					// Width in characters of this field inside the command payload.
					return 10;
				}
		}
		/// <summary>
		/// Get Property ID for property TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY
		/// </summary>
		public static uint TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY_PropertyID
		{
			get {
					return 0x0479;
				}
		}
		
		/// <summary>
		/// Get Parameter number for property TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q
		/// </summary>
		public static uint TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q_ParameterNumber
		{
			get {
					return 2;
				}
		}
		/// <summary>
		/// Get Max Size for property TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q
		/// </summary>
		public static uint TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q_MaxParameterSize
		{
			get {
					return 3;
				}
		}
		/// <summary>
		/// Get Property ID for property TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q
		/// </summary>
		public static uint TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q_PropertyID
		{
			get {
					return 0x047A;
				}
		}
		
		/// <summary>
		/// Get Parameter number for property TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH
		/// </summary>
		public static uint TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_ParameterNumber
		{
			get {
					return 3;
				}
		}
		/// <summary>
		/// Get Max Size for property TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH
		/// </summary>
		public static uint TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_MaxParameterSize
		{
			get {
					return 4;
				}
		}
		/// <summary>
		/// Get Property ID for property TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH
		/// </summary>
		public static uint TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_PropertyID
		{
			get {
					return 0x047B;
				}
		}
		
		/// <summary>
		/// Get Parameter number for property ID
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get {
					// A zero parameter number and a zero size mean ID is never written as a
					// parameter and adds nothing to the payload length.
					return 0;
				}
		}
		/// <summary>
		/// Get Max Size for property ID
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get {
					return 0;
				}
		}
		/// <summary>
		/// Get Property ID for property ID
		/// </summary>
		public static uint ID_PropertyID
		{
			get {
					return 0x1568;
				}
		}
		
		/// <summary>
		/// Get Parameter number for property RmrLabel
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get {
					return 0;
				}
		}
		/// <summary>
		/// Get Max Size for property RmrLabel
		/// </summary>
		public static uint RmrLabel_MaxParameterSize
		{
			get {
					return 0;
				}
		}
		/// <summary>
		/// Get Property ID for property RmrLabel
		/// </summary>
		public static uint RmrLabel_PropertyID
		{
			get {
					return 0x10002;
				}
		}
		
		/// <summary>
		/// Get Parameter number for property RmrType
		/// </summary>
		public static uint RmrType_ParameterNumber
		{
			get {
					return 0;
				}
		}
		/// <summary>
		/// Get Max Size for property RmrType
		/// </summary>
		public static uint RmrType_MaxParameterSize
		{
			get {
					return 0;
				}
		}
		/// <summary>
		/// Get Property ID for property RmrType
		/// </summary>
		public static uint RmrType_PropertyID
		{
			get {
					return 0x10003;
				}
		}
		#endregion

		#region -------------- INotifyPropertyChanged Members --------------------
		/// <summary>
		/// PropertyChanged notification
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		#endregion
		
		#region -------------- Public Methods --------------------
		/// <summary>
		/// Set default values for CTIMP017ProcessingFBE_NODE_16
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// These go through the setters, so each default must pass its own validator or it
			// would be silently dropped. 1000.00, 10 and -3 all pass.
			TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY = 1000.00m;
			TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q = 10;
			TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH = -3;
			ID = 0;
			RmrLabel = @"";
			RmrType = @"";
		}

		/// <summary>
		/// Set values for CTIMP017ProcessingFBE_NODE_16
		/// </summary>
		public void SetValues(CTIMP017ProcessingFBE_NODE_16 timp017processingfbe_node_16)
		{
			// Copies through the setters, so the source values are clamped and validated again and
			// notifications fire for every property.
			TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY = timp017processingfbe_node_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY;
			TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q = timp017processingfbe_node_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q;
			TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH = timp017processingfbe_node_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH;
			ID = timp017processingfbe_node_16.ID;
			RmrLabel = timp017processingfbe_node_16.RmrLabel;
			RmrType = timp017processingfbe_node_16.RmrType;
		}
		
		/// <summary>
		/// Determines whether specified instance is equal to this
		/// </summary>
		public override bool Equals(object other)
		{
			if (other is CTIMP017ProcessingFBE_NODE_16)
			{
				// Compares the stored field values, not the instance.
				return this._TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY == ((CTIMP017ProcessingFBE_NODE_16)other)._TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY && 
				this._TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q == ((CTIMP017ProcessingFBE_NODE_16)other)._TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q && 
				this._TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH == ((CTIMP017ProcessingFBE_NODE_16)other)._TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH && 
				this._TIMP017ProcessingFBE_NODE_16.ID == ((CTIMP017ProcessingFBE_NODE_16)other)._TIMP017ProcessingFBE_NODE_16.ID && 
				this._TIMP017ProcessingFBE_NODE_16.RmrLabel == ((CTIMP017ProcessingFBE_NODE_16)other)._TIMP017ProcessingFBE_NODE_16.RmrLabel && 
				this._TIMP017ProcessingFBE_NODE_16.RmrType == ((CTIMP017ProcessingFBE_NODE_16)other)._TIMP017ProcessingFBE_NODE_16.RmrType;			
			}
			return false;
		}

		/// <summary>
		/// Hash function
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + _TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY.GetHashCode();
				hash = hash * 31 + _TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q.GetHashCode();
				hash = hash * 31 + _TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH.GetHashCode();
				hash = hash * 31 + _TIMP017ProcessingFBE_NODE_16.ID.GetHashCode();
				hash = hash * 31 + _TIMP017ProcessingFBE_NODE_16.RmrLabel.GetHashCode();
				hash = hash * 31 + _TIMP017ProcessingFBE_NODE_16.RmrType.GetHashCode();
				return hash;
			}
		}

		/// <summary>
		/// This method checks if any property value is valid.
		/// </summary>
		public virtual bool IsValid()
		{
			if (
				IsValidTIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY(_TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY) || 
				IsValidTIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q(_TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q) || 
				IsValidTIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH(_TIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH) || 
				IsValidID(_TIMP017ProcessingFBE_NODE_16.ID) || 
				IsValidRmrLabel(_TIMP017ProcessingFBE_NODE_16.RmrLabel) || 
				IsValidRmrType(_TIMP017ProcessingFBE_NODE_16.RmrType))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// This method appends the EPA config string representation
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The default prefix is "36,<ID>,". With defaults, each line then reads
			// "36,0,36,<param>,<value>".
			string configBeginning = string.Format("{0},{1},",(UInt16)36, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// This method appends the EPA config string representation including prefix.
		/// Prefix is specified by calling function
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Produces one CRLF-terminated line per parameter in the order FCY, Q, DEPTH. With the
			// default prefix and defaults the first line is "36,0,36,1,1000.00". The decimal keeps
			// its scale, so 1000.00m prints two decimals.
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)36,(UInt16)EPATimpProtocol_V8.CTIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY_ParameterNumber, TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)36,(UInt16)EPATimpProtocol_V8.CTIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q_ParameterNumber, TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)36,(UInt16)EPATimpProtocol_V8.CTIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_ParameterNumber, TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH);
		}

		/// <summary>
		/// This method returns the EPA group config string representation
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString rather than appending, unlike GetEPAConfigString.
			configString = string.Format("{0},{1}", (UInt16)36, ID);
		}

		/// <summary>
		/// This method returns EPA macro call string representation
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The result stays empty unless subBlockNumber is 36 and parameterNumber is 1, 2 or 3.
			macrostring = string.Empty;
			string macroBegins = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 36u)
			{
				switch (parameterNumber)
				{
					case 1:
						// Only the prefix and the value are emitted, not the sub-block or
						// parameter number.
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH);
						break;
				}
			}
		}

		/// <summary>
		/// This method returns payload length of command for an instance of CTIMP017ProcessingFBE_NODE_16
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// With the current sizes this is 10 + 3 + 4 + 0 = 17 characters.
			uint len = EPATimpProtocol_V8.CTIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY_MaxParameterSize + 
						EPATimpProtocol_V8.CTIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q_MaxParameterSize + 
						EPATimpProtocol_V8.CTIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_MaxParameterSize + 
						EPATimpProtocol_V8.CTIMP017ProcessingFBE_NODE_16.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", len);
		}

		/// <summary>
		/// This method returns EPA payload of command for an instance of CTIMP017ProcessingFBE_NODE_16
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The fields must be appended in the same order and with the same widths that
			// SetEPACommandPayload reads them. Otherwise a round trip shifts every value.
			payload += C1Packet.ConvertNumberToString(this.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY, EPATimpProtocol_V8.CTIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY_MaxParameterSize, this.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q, EPATimpProtocol_V8.CTIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q_MaxParameterSize, this.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH, EPATimpProtocol_V8.CTIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_MaxParameterSize, this.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH.ToString().Length);
		}

		/// <summary>
		/// This method sets EPA payload to instance of CTIMP017ProcessingFBE_NODE_16
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// startIndex is advanced by each read, so the read order FCY, Q, DEPTH must match
			// GetEPACommandPayload.
			int startIndex = 0;
			// The value goes through the setter, so a decoded value outside the valid steps is
			// clamped or dropped, not stored as-is.
			TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY = C1Packet.ConvertStringToNumber(payload, ref startIndex, EPATimpProtocol_V8.CTIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY_MaxParameterSize);
			// Convert.ToByte throws OverflowException if the decoded number is outside 0..255 and
			// rounds fractions. Any reads before it have already been applied.
			TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, EPATimpProtocol_V8.CTIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q_MaxParameterSize));
			// Convert.ToInt16 throws OverflowException if the decoded number is outside the short
			// range.
			TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref startIndex, EPATimpProtocol_V8.CTIMP017ProcessingFBE_NODE_16.TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_MaxParameterSize));
		}
		/// <summary>
		/// This method allows/disallows sending notification
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			// Calling this with no argument turns notifications back on.
			_SendNotification = send;
		}

		#endregion

		#region -------------- Private Helper Methods --------------------
		/// <summary>
		/// Checks if property value is valid.
		/// </summary>
		protected bool IsValidTIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY(decimal timp017processingfbe_node_16_fbe_node_16_fcy)
		{
			bool ret = true;
			// Scales to thousandths and works in integers. 20 becomes 20000 and 20000 becomes
			// 20000000. Convert.ToInt64 rounds halves to even.
			if (Convert.ToInt64(timp017processingfbe_node_16_fbe_node_16_fcy * 1000.000m) < Convert.ToInt64(20000.000m) ||
				Convert.ToInt64(timp017processingfbe_node_16_fbe_node_16_fcy * 1000.000m) > Convert.ToInt64(20000000.000m)) 
			{
				ret = false;
			}
			else if (Convert.ToInt64(timp017processingfbe_node_16_fbe_node_16_fcy * 1000.000m) % Convert.ToInt64(10.000m) != 0 &&
						timp017processingfbe_node_16_fbe_node_16_fcy != 20000.000m)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Checks if property value is valid.
		/// </summary>
		protected bool IsValidTIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q(byte timp017processingfbe_node_16_fbe_node_16_q)
		{
			bool ret = true;
			if (timp017processingfbe_node_16_fbe_node_16_q < 5 ||
				timp017processingfbe_node_16_fbe_node_16_q > 10) 
			{
				ret = false;
			}
			else if ((timp017processingfbe_node_16_fbe_node_16_q - 5) % 5 != 0 &&
						timp017processingfbe_node_16_fbe_node_16_q != 10)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Checks if property value is valid.
		/// </summary>
		protected bool IsValidTIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH(short timp017processingfbe_node_16_fbe_node_16_depth)
		{
			bool ret = true;
			if (timp017processingfbe_node_16_fbe_node_16_depth < -12 ||
				timp017processingfbe_node_16_fbe_node_16_depth > -3) 
			{
				ret = false;
			}
			else if ((timp017processingfbe_node_16_fbe_node_16_depth - -12) % 3 != 0 &&
						timp017processingfbe_node_16_fbe_node_16_depth != -3)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Checks if property value is valid.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool ret = true;
			if (id < 0 ||
				id > 4294967040) 
			{
				ret = false;
			}
			else if (id % 1 != 0 &&
						id != 4294967040)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Checks if property value is valid.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool ret = true;
			// An empty string is accepted. Only null or more than 255 characters fails.
			if (rmrlabel == null ||
				rmrlabel.Length < 0 ||
				rmrlabel.Length > 255) 
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Checks if property value is valid.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool ret = true;
			// An empty string is accepted. Only null or more than 255 characters fails.
			if (rmrtype == null ||
				rmrtype.Length < 0 ||
				rmrtype.Length > 255) 
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// PropertyChanged notification
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// This checks _SendNotification again, so it blocks notifications even when called
			// directly from a subclass.
			if (PropertyChanged != null &&_SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name)); 
		}
		#endregion

		#region -------------- Private Members --------------------
		/// <summary>
		/// Global structure for properties
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack =1, CharSet = CharSet.Auto)]
		struct STIMP017ProcessingFBE_NODE_16
		{
			public decimal TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_FCY;
			public byte TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_Q;
			public short TIMP017ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		STIMP017ProcessingFBE_NODE_16 _TIMP017ProcessingFBE_NODE_16;
		
		/// <summary>
		/// Sets if send notification
		/// </summary>
		protected bool _SendNotification = true;
		
		/// <summary>
		/// List of XAttributes that are not part of schema
		/// </summary>
		protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
		
		/// <summary>
		/// List of XElements that are not part of schema
		/// </summary>
		protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
		
		#endregion
	}
}
