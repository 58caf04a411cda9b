/*
 * Stores one block's six settings (FBE_NODE_9_FCY, FBE_NODE_9_Q, FBE_NODE_9_DEPTH, ID, RmrLabel,
 * RmrType) in a private struct. It exposes them as properties that clamp numbers to fixed ranges,
 * keep the old value when the clamped value is off its step grid, and raise PropertyChanged. The
 * three numeric settings are written out as comma-separated config lines under sub-block 29, as
 * single macro values, or as a packed command payload. SetEPACommandPayload reads that payload
 * back in the same order. Both constructors assign through the setters, so the stored numbers go
 * through the same clamp and check.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Globalization;
using PelreTix;

namespace EPATimpProtocol_V8
{	
	public class CTIMP013ProcessingFBE_NODE_9 : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for every property; Equals and the validators read this struct directly
		/// rather than the properties.
		/// </summary>
		private STIMP013ProcessingFBE_NODE_9 _TIMP013ProcessingFBE_NODE_9;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, setters skip OnPropertyChanged, and OnPropertyChanged itself also checks
		/// this flag.
		/// </summary>
		protected bool _SendNotification = true;
		
		public CTIMP013ProcessingFBE_NODE_9()
		{
			// The struct's string fields start as null; these assignments make them empty before
			// SetDefaultValues runs the setters.
			_TIMP013ProcessingFBE_NODE_9.RmrLabel = string.Empty;
			_TIMP013ProcessingFBE_NODE_9.RmrType = string.Empty;
			SetDefaultValues();		
		}
		
		/// <summary>
		/// Runs the default constructor first, then copies through the setters, so the source's
		/// values are clamped and checked again; a null argument throws NullReferenceException.
		/// </summary>
		public CTIMP013ProcessingFBE_NODE_9(CTIMP013ProcessingFBE_NODE_9 timp013processingfbe_node_9):this()
		{
			SetValues(timp013processingfbe_node_9);
		}
		
		~CTIMP013ProcessingFBE_NODE_9()
		{
		}
		
		public decimal FBE_NODE_9_FCY
		{
			get 
			{
				return _TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_FCY;
			}
			set
			{
				// Clamps to 20..20000 and then validates the step, e.g. 25000 becomes 20000 and is
				// stored, while 1000.005 is in range but fails the 0.01 step and the old value
				// stays.
				if(value != _TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_FCY)
				{
					decimal newdecimal = value;
					if(newdecimal > 20000.000M)
					{
						newdecimal = 20000.000M;
					}
					else if(newdecimal < 20.000M)
					{
						newdecimal = 20.000M;
					}
					if(IsValidFBE_NODE_9_FCY(newdecimal))
						_TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_FCY = newdecimal;
				}
				
				// Raised even when the value was equal or rejected, so listeners cannot tell from
				// the event alone that anything changed.
				if(_SendNotification == true)
				{
					OnPropertyChanged("FBE_NODE_9_FCY");
				}
			}
		}
		
		public byte FBE_NODE_9_Q
		{
			get 
			{
				return _TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_Q;
			}
			set
			{
				if(value != _TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_Q)
				{
					byte newbyte = value;
					// The clamp covers 5..10, but only 5 and 10 pass validation: 12 becomes 10 and
					// is stored, while 7 is kept out and the old value remains.
					if(newbyte > 10.0)
					{
						newbyte = 10;
					}
					else if(newbyte < 5.0)
					{
						newbyte = 5;
					}
					if(IsValidFBE_NODE_9_Q(newbyte))
						_TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_Q = newbyte;
				}
				
				if(_SendNotification == true)
				{
					OnPropertyChanged("FBE_NODE_9_Q");
				}
			}
		}
		
		public short FBE_NODE_9_DEPTH
		{
			get 
			{
				return _TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH;
			}
			set
			{
				if(value != _TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH)
				{
					short newshort = value;
					// Because the range is negative, values above -3 clamp to -3 and below -12
					// clamp to -12; -7 stays in range but fails the step of 3 and is not stored.
					if(newshort > -3.0)
					{
						newshort = -3;
					}
					else if(newshort < -12.0)
					{
						newshort = -12;
					}
					if(IsValidFBE_NODE_9_DEPTH(newshort))
						_TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH = newshort;
				}
				
				if(_SendNotification == true)
				{
					OnPropertyChanged("FBE_NODE_9_DEPTH");
				}
			}
		}
		
		public uint ID
		{
			get 
			{
				return _TIMP013ProcessingFBE_NODE_9.ID;
			}
			set
			{
				if(value != _TIMP013ProcessingFBE_NODE_9.ID)
				{
					uint newuint = value;
					// Values above 4294967040 are clamped to that limit before validation.
					if(newuint > 4294967040)
					{
						newuint = 4294967040;
					}
					else if(newuint < 0.0)
					{
						newuint = 0;
					}
					if(IsValidID(newuint))
						_TIMP013ProcessingFBE_NODE_9.ID = newuint;
				}
				
				if(_SendNotification == true)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		
		public string RmrLabel
		{
			get 
			{
				return _TIMP013ProcessingFBE_NODE_9.RmrLabel;
			}
			set
			{
				if(value != _TIMP013ProcessingFBE_NODE_9.RmrLabel)
				{
					string newstring = value;
					// A null value or one longer than 255 characters is rejected and the previous
					// string stays; an empty string is accepted.
					if(IsValidRmrLabel(newstring))
						_TIMP013ProcessingFBE_NODE_9.RmrLabel = newstring;
				}
				
				if(_SendNotification == true)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		public string RmrType
		{
			get 
			{
				return _TIMP013ProcessingFBE_NODE_9.RmrType;
			}
			set
			{
				if(value != _TIMP013ProcessingFBE_NODE_9.RmrType)
				{
					string newstring = value;
					if(IsValidRmrType(newstring))
						_TIMP013ProcessingFBE_NODE_9.RmrType = newstring;
				}
				
				if(_SendNotification == true)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		
		/// <summary>
		/// These parameter numbers match the literals 1, 2 and 3 used in the config and macro
		/// strings.
		/// </summary>
		static public uint FBE_NODE_9_FCY_ParameterNumber
		{
			get
			{ 
				return 1;
			}
		}
		
		/// <summary>
		/// The MaxParameterSize values are passed to C1Packet when building the payload and summed
		/// in GetEPAPayloadLength.
		/// </summary>
		static public uint FBE_NODE_9_FCY_MaxParameterSize
		{
			get
			{ 
				return 10;
			}
		}
		
		static public uint FBE_NODE_9_FCY_PropertyID
		{
			get
			{ 
				return 770;
			}
		}
		
		static public uint FBE_NODE_9_Q_ParameterNumber
		{
			get
			{ 
				return 2;
			}
		}
		
		static public uint FBE_NODE_9_Q_MaxParameterSize
		{
			get
			{ 
				return 3;
			}
		}
		
		static public uint FBE_NODE_9_Q_PropertyID
		{
			get
			{ 
				return 771;
			}
		}
		
		static public uint FBE_NODE_9_DEPTH_ParameterNumber
		{
			get
			{ 
				return 3;
			}
		}
		
		static public uint FBE_NODE_9_DEPTH_MaxParameterSize
		{
			get
			{ 
				return 4;
			}
		}
		
		static public uint FBE_NODE_9_DEPTH_PropertyID
		{
			get
			{ 
				return 772;
			}
		}
		
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number and size 0 and are not written to the
		/// config lines or the command payload.
		/// </summary>
		static public uint ID_ParameterNumber
		{
			get
			{ 
				return 0;
			}
		}
		
		static public uint ID_MaxParameterSize
		{
			get
			{ 
				return 0;
			}
		}
		
		static public uint ID_PropertyID
		{
			get
			{ 
				return 5480;
			}
		}
		
		static public uint RmrLabel_ParameterNumber
		{
			get
			{ 
				return 0;
			}
		}
		
		static public uint RmrLabel_MaxParameterSize
		{
			get
			{ 
				return 0;
			}
		}
		
		static public uint RmrLabel_PropertyID
		{
			get
			{ 
				return 0x00010002;
			}
		}
		
		static public uint RmrType_ParameterNumber
		{
			get
			{ 
				return 0;
			}
		}
		
		static public uint RmrType_MaxParameterSize
		{
			get
			{ 
				return 0;
			}
		}
		
		static public uint RmrType_PropertyID
		{
			get
			{ 
				return 0x00010003;
			}
		}
		
		public virtual void SetDefaultValues()
		{
			// Defaults are all on their grids: 1000.00 within 20..20000, Q 10, depth -3.
			FBE_NODE_9_FCY = 1000.00M;
			FBE_NODE_9_Q = 10;
			FBE_NODE_9_DEPTH = -3;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		public void SetValues(CTIMP013ProcessingFBE_NODE_9 timp013processingfbe_node_9)
		{
			// Each value passes through the target's setter, so clamping, validation and
			// notification apply; a null argument throws NullReferenceException.
			FBE_NODE_9_FCY = timp013processingfbe_node_9.FBE_NODE_9_FCY;
			FBE_NODE_9_Q = timp013processingfbe_node_9.FBE_NODE_9_Q;
			FBE_NODE_9_DEPTH = timp013processingfbe_node_9.FBE_NODE_9_DEPTH;
			ID = timp013processingfbe_node_9.ID;
			RmrLabel = timp013processingfbe_node_9.RmrLabel;
			RmrType = timp013processingfbe_node_9.RmrType;
		}
		
		public override bool Equals(object other)
		{
			if(other is CTIMP013ProcessingFBE_NODE_9)
			{
				// Compares the stored struct fields one by one; strings use ordinal value
				// equality, and instances of derived types also match.
				return ((this._TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_FCY == ((CTIMP013ProcessingFBE_NODE_9)other)._TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_FCY) && 
	(this._TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_Q == ((CTIMP013ProcessingFBE_NODE_9)other)._TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_Q) && 
	(this._TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH == ((CTIMP013ProcessingFBE_NODE_9)other)._TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH) && 
	(this._TIMP013ProcessingFBE_NODE_9.ID == ((CTIMP013ProcessingFBE_NODE_9)other)._TIMP013ProcessingFBE_NODE_9.ID) && 
	(this._TIMP013ProcessingFBE_NODE_9.RmrLabel == ((CTIMP013ProcessingFBE_NODE_9)other)._TIMP013ProcessingFBE_NODE_9.RmrLabel) && 
	(this._TIMP013ProcessingFBE_NODE_9.RmrType == ((CTIMP013ProcessingFBE_NODE_9)other)._TIMP013ProcessingFBE_NODE_9.RmrType));

			} else {
				return false;
			}
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			// Returns true when any one of the six checks passes on the stored values.
			return (IsValidFBE_NODE_9_FCY(_TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_FCY) ||
				IsValidFBE_NODE_9_Q(_TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_Q) ||
				IsValidFBE_NODE_9_DEPTH(_TIMP013ProcessingFBE_NODE_9.FBE_NODE_9_DEPTH) ||
				IsValidID(_TIMP013ProcessingFBE_NODE_9.ID) ||
				IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_9.RmrLabel) ||
				IsValidRmrType(_TIMP013ProcessingFBE_NODE_9.RmrType));
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 0 the prefix is "29,0,", which the overload below puts in front of each
			// line.
			string configBeginning = string.Format("{0},{1},", (ushort)29, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// The text is appended to configString, so the caller must clear it when starting a new
		/// block. Numbers are formatted with the current culture, except the frequency, which uses the invariant culture.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each parameter becomes one CRLF-terminated line; with defaults and ID 0 the first is
			// "29,0,29,1,1000.00".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)29, (ushort)1, FBE_NODE_9_FCY.ToString(CultureInfo.InvariantCulture));
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)29, (ushort)2, FBE_NODE_9_Q);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)29, (ushort)3, FBE_NODE_9_DEPTH);

		}
		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString, e.g. "29,0" for ID 0.
			configString = string.Format("{0},{1}", (ushort)29, ID);
		}
		
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			// Any other sub-block, or a parameter number outside 1..3, leaves macrostring empty.
			if(subBlockNumber == 29)
			{
				switch(parameterNumber)
				{
				case 1:
					macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_9_FCY);
					break;
				case 2:
					macrostring = string.Format("{0},{1}", prefix, FBE_NODE_9_Q);
					break;
				case 3:
					macrostring = string.Format("{0},{1}", prefix, FBE_NODE_9_DEPTH);
					break;
				}
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed sizes: 10 + 3 + 4 + 0 gives "17".
			uint length = FBE_NODE_9_FCY_MaxParameterSize + FBE_NODE_9_Q_MaxParameterSize + FBE_NODE_9_DEPTH_MaxParameterSize + ID_MaxParameterSize;	
			payloadLength = string.Format("{0}",length);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends to payload; each value is passed with its fixed size and the length of its
			// current-culture text.
			payload += C1Packet.ConvertNumberToString(FBE_NODE_9_FCY, FBE_NODE_9_FCY_MaxParameterSize, FBE_NODE_9_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_NODE_9_Q, FBE_NODE_9_Q_MaxParameterSize, FBE_NODE_9_Q.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_NODE_9_DEPTH, FBE_NODE_9_DEPTH_MaxParameterSize, FBE_NODE_9_DEPTH.ToString().Length);
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			// The same offset is passed by reference to each read, so the read order must match
			// the write order in GetEPACommandPayload.
			int offset = 0;
			FBE_NODE_9_FCY = C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_9_FCY_MaxParameterSize);
			// Convert.ToByte and Convert.ToInt16 throw OverflowException when the parsed number is
			// outside the type's range, before the setter's clamp can act.
			FBE_NODE_9_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_9_Q_MaxParameterSize));
			FBE_NODE_9_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_9_DEPTH_MaxParameterSize));
		}
		
		/// <summary>
		/// Calling with no argument turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		
		protected bool IsValidFBE_NODE_9_FCY(decimal fbe_node_9_fcy)
		{
			bool bValid = true;
			// Works in thousandths: the value times 1000 must lie in 20000..20000000 and be a
			// multiple of 10, e.g. 1000.01 gives 1000010, which passes.
			if((System.Convert.ToInt64(fbe_node_9_fcy * 1000) < System.Convert.ToInt64(20000.000M)) || (System.Convert.ToInt64(fbe_node_9_fcy * 1000) > System.Convert.ToInt64(20000000.000M)))
				bValid = false;
			else if(((System.Convert.ToInt64(fbe_node_9_fcy * 1000) % System.Convert.ToInt64(10.000M)) != 0) && (fbe_node_9_fcy != 20000.000M))
				bValid = false;
			
			return bValid;
		}
		
		protected bool IsValidFBE_NODE_9_Q(byte fbe_node_9_q)
		{
			bool bValid = true;
			// Valid values are 5 and 10: (q - 5) % 5 is zero only for 5 and 10 within the range.
			if((fbe_node_9_q < 5) || (fbe_node_9_q > 10))
				bValid = false;
			else if((((fbe_node_9_q - 5) % 5) != 0) && (fbe_node_9_q != 10))
				bValid = false;
			
			return bValid;
		}
		
		protected bool IsValidFBE_NODE_9_DEPTH(short fbe_node_9_depth)
		{
			bool bValid = true;
			// Offsets from -12 must be multiples of 3, so -12, -9, -6 and -3 pass.
			if((fbe_node_9_depth < -12) || (fbe_node_9_depth > -3))
				bValid = false;
			else if((((fbe_node_9_depth - -12) % 3) != 0) && (fbe_node_9_depth != -3))
				bValid = false;
			
			return bValid;
		}
		
		protected bool IsValidID(uint id)
		{
			bool bValid = true;
			// For a uint, only the upper limit 4294967040 can reject a value.
			if((id < 0) || (id > 4294967040))
				bValid = false;
			else if(((id % 1) != 0) && (id != 4294967040))
				bValid = false;
			
			return bValid;
		}
		
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool bValid = true;
			// Accepts any non-null string of up to 255 characters, including the empty string.
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				bValid = false;
			
			return bValid;
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			bool bValid = true;
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				bValid = false;
			
			return bValid;
		}
		
		/// <summary>
		/// Sequential layout with Pack = 1 and CharSet.Auto; the fields are reached only through
		/// this class.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013ProcessingFBE_NODE_9
		{
			public decimal FBE_NODE_9_FCY;
			public byte FBE_NODE_9_Q;
			public short FBE_NODE_9_DEPTH;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Skips raising the event when there are no subscribers or notifications are turned
			// off.
			if((PropertyChanged != null) && (_SendNotification == true ))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
  	}
} // end of namespace EPATimpProtocol_V8
