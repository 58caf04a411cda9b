using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Settings model for microphone noise cancellation, sub-block 3 in the config, macro and
	/// payload strings. Every setter clamps, validates, then raises PropertyChanged even when
	/// nothing changed.
	/// </summary>
	public class CTIMP013MicrophoneNC : INotifyPropertyChanged
	{
		public CTIMP013MicrophoneNC()
		{
			// Cleanup/Clear everything
			_TIMP013MicrophoneNC.RmrLabel = string.Empty;			
			_TIMP013MicrophoneNC.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Copy constructor: runs the default constructor first so both strings are non-null, then
		/// copies each value through the setters, which clamp and validate again.
		/// </summary>
		public CTIMP013MicrophoneNC(CTIMP013MicrophoneNC timp013microphonenc) : this()
		{
			SetValues(timp013microphonenc);
			return;
		}

		~CTIMP013MicrophoneNC()
		{
		}
		

		// PROPERTIES
		/// <summary>
		/// NC Enable - Controls whether the microphone NC feature is enabled or disabled
        ///	0 - disable
        ///	1 - enable 
        ///	2 - follow module enable - if module is enabled, this path is enabled
		/// </summary>
		public byte NC_ENABLE
		{
			get { return _TIMP013MicrophoneNC.NC_ENABLE; }
			set
			{
				// Assigning the value already stored skips the store, but the notification below
				// still fires.
				if (value != _TIMP013MicrophoneNC.NC_ENABLE)
				{
					byte validValue = value;
					// Out-of-range values are clamped rather than rejected, so 7 is stored as 2.
					// The "< 0" test can never be true for a byte.
					if (validValue > 2) { validValue = 2; }	// default to max if over range
					if (validValue < 0) { validValue = 0; }	// default to min if under range
					if (IsValidNC_ENABLE(validValue) == true)
					{
						_TIMP013MicrophoneNC.NC_ENABLE = validValue;
					}
				}
				if (_SendNotification == true) { OnPropertyChanged("NC_ENABLE"); }
				return;
			}
		}
		/// <summary>
		/// NC Depth - Controls the depth of the Noise Cancellation algorithm
        /// Algorithm has a fixed delay (in samples) depending on the depth.
        /// 6 (delay 1024) 
        /// 7 (delay 2048) 
        /// 8 (delay 4096)
        /// 9 (delay 8192)
        /// 10 (delay 16384) 
        /// 11 (delay 32768)
        /// 12 (delay 65536)
        /// 13 (delay 131072)
        /// 14 (delay 262144)
        /// 15 (delay 524288)
        /// 16 (delay 1048576)
        /// 17 (delay 2097152)
        /// 18 (delay 4194304)
        /// 19 (delay 8388608)
        /// 20 (delay 16777216)
        /// 21 (delay 33554432)
        /// 22 (delay 67108864)
        /// 23 (delay 134217728)
        /// 24 (delay 268435456)
        /// 25 (delay 536870912) -> this depth is not recommended unless the far-end signal is strongly correlated to
        /// the near-end signal.
		/// </summary>
		public byte NC_DEPTH
		{
			get { return _TIMP013MicrophoneNC.NC_DEPTH; }
			set
			{
				if (value != _TIMP013MicrophoneNC.NC_DEPTH)
				{
					byte validValue = value;
					// Clamps to 6..25, so 3 is stored as 6 and 30 as 25; the validator below then
					// always passes for the clamped value.
					if (validValue > 25) { validValue = 25; }	// default to max if over range
					if (validValue < 6) { validValue = 6; }	// default to min if under range
					if (IsValidNC_DEPTH(validValue) == true)
					{
						_TIMP013MicrophoneNC.NC_DEPTH = validValue;
					}
				}
				if (_SendNotification == true) { OnPropertyChanged("NC_DEPTH"); }
				return;
			}
		}
		/// <summary>
		/// Assigned by EPA: read only
		/// </summary>
		public uint ID
		{
			get { return _TIMP013MicrophoneNC.ID; }
			set
			{
				if (value != _TIMP013MicrophoneNC.ID)
				{
					uint validValue = value;
					// The ceiling is 4294967040, not uint.MaxValue, so 4294967295 is stored as
					// 4294967040.
					if (validValue > 4294967040) { validValue = 4294967040; }	// default to max if over range
					if (validValue < 0) { validValue = 0; }	// default to min if under range
					if (IsValidID(validValue) == true)
					{
						_TIMP013MicrophoneNC.ID = validValue;
					}
				}
				if (_SendNotification == true) { OnPropertyChanged("ID"); }
				return;
			}
		}
		public string RmrLabel
		{
			get { return _TIMP013MicrophoneNC.RmrLabel; }
			set
			{
				if (value != _TIMP013MicrophoneNC.RmrLabel)
				{
					string validValue = value;
					// Strings are not clamped: null or anything longer than 255 characters is
					// dropped and the old value kept, with the notification still raised.
					if (IsValidRmrLabel(validValue) == true)
					{
						_TIMP013MicrophoneNC.RmrLabel = validValue;
					}
				}
				if (_SendNotification == true) { OnPropertyChanged("RmrLabel"); }
				return;
			}
		}
		public string RmrType
		{
			get { return _TIMP013MicrophoneNC.RmrType; }
			set
			{
				if (value != _TIMP013MicrophoneNC.RmrType)
				{
					string validValue = value;
					if (IsValidRmrType(validValue) == true)
					{
						_TIMP013MicrophoneNC.RmrType = validValue;
					}
				}
				if (_SendNotification == true) { OnPropertyChanged("RmrType"); }
				return;
			}
		}

		// Constants
		
		public static uint NC_ENABLE_ParameterNumber { get { return 1; } }		
		/// <summary>
		/// Fixed widths in the command payload; the payload length is their sum, so changing one
		/// shifts every field after it.
		/// </summary>
		public static uint NC_ENABLE_MaxParameterSize { get { return 3; } }
		public static uint NC_ENABLE_PropertyID { get { return 14; } }

		
		public static uint NC_DEPTH_ParameterNumber { get { return 2; } }		
		public static uint NC_DEPTH_MaxParameterSize { get { return 6; } }
		public static uint NC_DEPTH_PropertyID { get { return 15; } }

		
		public static uint ID_ParameterNumber { get { return 0; } }		
		/// <summary>
		/// ID and both strings have width 0 and are never written into or read from the payload.
		/// </summary>
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }

		
		public static uint RmrLabel_ParameterNumber { get { return 0; } }		
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }

		
		public static uint RmrType_ParameterNumber { get { return 0; } }		
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }

		// Structures
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)] private struct STIMP013MicrophoneNC
		{
			//Parameter 1
			public byte NC_ENABLE;
			//Parameter 2
			public byte NC_DEPTH;
			//Assigned by EPA: read only
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		// Data Members
		private STIMP013MicrophoneNC _TIMP013MicrophoneNC;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, setters and OnPropertyChanged stay silent; set through SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;

		// Methods
		public virtual void SetDefaultValues()
		{
			// Initialize Values to Factory Defaults
			
			NC_ENABLE = 0;			
			// 6 is the lowest depth the setter accepts; a lower default would be clamped to 6
			// anyway.
			NC_DEPTH = 6;			
			ID = 0;			
			RmrLabel = "";			
			RmrType = "";		}
		
		public void SetValues(CTIMP013MicrophoneNC timp013microphonenc)
		{
			// Use properties to set to ensure data validation
			
			NC_ENABLE = timp013microphonenc.NC_ENABLE;			
			NC_DEPTH = timp013microphonenc.NC_DEPTH;			
			ID = timp013microphonenc.ID;			
			RmrLabel = timp013microphonenc.RmrLabel;			
			RmrType = timp013microphonenc.RmrType;
		}

		/// <summary>
		/// Compares stored values field by field, strings by content. GetHashCode below is
		/// reference-based, so two equal objects can hash differently.
		/// </summary>
		public override bool Equals(object other)
		{
			
			if (other is CTIMP013MicrophoneNC &&
			_TIMP013MicrophoneNC.NC_ENABLE == ((CTIMP013MicrophoneNC)other)._TIMP013MicrophoneNC.NC_ENABLE &&
			_TIMP013MicrophoneNC.NC_DEPTH == ((CTIMP013MicrophoneNC)other)._TIMP013MicrophoneNC.NC_DEPTH &&
			_TIMP013MicrophoneNC.ID == ((CTIMP013MicrophoneNC)other)._TIMP013MicrophoneNC.ID &&
			_TIMP013MicrophoneNC.RmrLabel == ((CTIMP013MicrophoneNC)other)._TIMP013MicrophoneNC.RmrLabel &&
			_TIMP013MicrophoneNC.RmrType == ((CTIMP013MicrophoneNC)other)._TIMP013MicrophoneNC.RmrType )
			{
				return true;
			}

			else
			{
				return false;
			}
		}
		
		public override int GetHashCode()
		{
			return (base.GetHashCode());
		}
		
		/// <summary>
		/// The checks are joined by OR, so this returns true when any single field passes.
		/// </summary>
		public virtual bool IsValid()
		{
			// Valid
			if (IsValidNC_ENABLE(_TIMP013MicrophoneNC.NC_ENABLE) == true ||
			    IsValidNC_DEPTH(_TIMP013MicrophoneNC.NC_DEPTH) == true ||
			    IsValidID(_TIMP013MicrophoneNC.ID) == true ||
			    IsValidRmrLabel(_TIMP013MicrophoneNC.RmrLabel) == true ||
			    IsValidRmrType(_TIMP013MicrophoneNC.RmrType) == true )
			{ return true; }
			
			return false;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// This is the Configuration Token for command line configuration of Mic
			string commandBeginning = string.Format("{0},{1},", 3 , ID);
			// Line prefix is "3,<ID>,", giving lines such as "3,0,3,1,0" for NC_ENABLE.
			GetEPAConfigString(commandBeginning, ref configString);			
		}
						
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// This is for constructing command line configurations			
			
			// NC_ENABLE
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 1, NC_ENABLE );			
			// NC_DEPTH
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 2, NC_DEPTH );
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This is the Configuration Token for command line configuration of Mic
			configString = string.Format("{0},{1}", 3 , ID);			
		}
		
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			// commandBeginning is built but not used; the macro uses only prefix and the value.
			string commandBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
						
			// Only sub-block 3 with parameter 1 or 2 yields a macro; anything else leaves
			// macrostring empty.
			if (subBlockNumber == 3)			
			{
				switch (parameterNumber)
				{															
					
					case 1 : // NC_ENABLE
						macrostring = string.Format("{0},{1}", prefix, NC_ENABLE);							
						break;							
					
					case 2 : // NC_DEPTH
						macrostring = string.Format("{0},{1}", prefix, NC_DEPTH);							
						break;
				}
			}   
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 3 + 6 + 0 = 9 characters.
			uint payLength = NC_ENABLE_MaxParameterSize + NC_DEPTH_MaxParameterSize + ID_MaxParameterSize; 
			
			payloadLength = string.Format("{0}", payLength);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Build up the payload
			
			// NC_ENABLE
			payload += C1Packet.ConvertNumberToString(NC_ENABLE, NC_ENABLE_MaxParameterSize, NC_ENABLE.ToString().Length);			
			
			// NC_DEPTH
			payload += C1Packet.ConvertNumberToString(NC_DEPTH, NC_DEPTH_MaxParameterSize, NC_DEPTH.ToString().Length);			
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			// Parse the payload and set the object's values
			
			int position = 0;
			
			// NC_ENABLE
			NC_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, NC_ENABLE_MaxParameterSize));			
			// NC_DEPTH
			NC_DEPTH = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, NC_DEPTH_MaxParameterSize));
		}
		
		// Suppress notifications if set to False
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		// Validation methods for each property
		protected bool IsValidNC_ENABLE(byte nc_enable) 
		{
			bool valid = true;
			if (nc_enable < 0 || nc_enable > 2) { valid = false; }
			
			else if ((nc_enable - 0)%1 != 0 && nc_enable != 2) { valid = false; }
			return valid;
		}
		
		protected bool IsValidNC_DEPTH(byte nc_depth) 
		{
			bool valid = true;
			if (nc_depth < 6 || nc_depth > 25) { valid = false; }
			
			else if ((nc_depth - 6)%1 != 0 && nc_depth != 25) { valid = false; }
			return valid;
		}
		
		protected bool IsValidID(uint id) 
		{
			bool valid = true;
			if (id < 0 || id > 4294967040) { valid = false; }
			
			else if ((id - 0)%1 != 0 && id != 4294967040) { valid = false; }
			return valid;
		}
		
		protected bool IsValidRmrLabel(string rmrlabel) 
		{
			bool valid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) { valid = false; }
			return valid;
		}
		
		protected bool IsValidRmrType(string rmrtype) 
		{
			bool valid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) { valid = false; }
			return valid;
		}
		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void OnPropertyChanged(String name)
		{
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		
		#endregion INotifyPropertyChanged Members

	} // Close Class
} // Close Namespace
