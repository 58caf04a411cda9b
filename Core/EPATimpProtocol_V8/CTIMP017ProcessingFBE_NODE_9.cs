/*
 * Holds one block of three numeric settings plus an ID and two label strings, keeps each setting
 * within a fixed range and step, and renders the values as comma-separated config lines, macro
 * strings and a command payload. Every public setter clamps first, then validates, and stores only
 * a valid value in one private struct. The constructor, SetDefaultValues, SetValues and
 * SetEPACommandPayload all assign through these setters, so they all go through the same checks.
 * Setters raise PropertyChanged whenever notification is on, even when the value is unchanged or
 * rejected. The three numeric settings are written and read in the order FCY, Q, DEPTH, matching
 * their parameter numbers 1 to 3.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using C1Packet = PelreTix.C1Packet;
using System.Collections.Generic;

namespace EPATimpProtocol_V8 {
	public class CTIMP017ProcessingFBE_NODE_9 : System.ComponentModel.INotifyPropertyChanged {
		
		/// <summary>
		/// These protected lists start empty, so derived code can add to them without a null check.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, the setters skip OnPropertyChanged; SetSendNotification switches it.
		/// </summary>
		protected bool _SendNotification = true;
		/// <summary>
		/// Backing store for all six properties; Equals compares these fields directly rather than
		/// going through the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
		private struct STIMP017ProcessingFBE_NODE_9 {
			public decimal TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY;
			public byte TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q;
			public short TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};
		private STIMP017ProcessingFBE_NODE_9 _TIMP017ProcessingFBE_NODE_9;
		/// <summary>
		/// The strings are set to empty first so the struct never holds null strings, and
		/// SetDefaultValues then runs through the setters from the zeroed numeric fields; because
		/// it is virtual, a derived override runs here before the derived constructor body.
		/// </summary>
		public CTIMP017ProcessingFBE_NODE_9() {
			_TIMP017ProcessingFBE_NODE_9.RmrLabel=String.Empty;
			_TIMP017ProcessingFBE_NODE_9.RmrType=String.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Defaults are applied first, then each value is copied through the setters and so is
		/// clamped and validated again; a null argument throws NullReferenceException inside
		/// SetValues.
		/// </summary>
		public CTIMP017ProcessingFBE_NODE_9(CTIMP017ProcessingFBE_NODE_9 timp017processingfbe_node_9): this() {
			SetValues(timp017processingfbe_node_9);
		}
		~CTIMP017ProcessingFBE_NODE_9() {
		}

		public decimal TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY
		{
			get { return _TIMP017ProcessingFBE_NODE_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY; }
			set
			{
				// Input is clamped into [20, 20000] and must then pass the 0.01 step check; for
				// example 1000.005 stays in range, scales to 1000005, fails the step and leaves
				// the old value in place.
				if (value != _TIMP017ProcessingFBE_NODE_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY)
				{
					decimal timp017processingfbe_node_9_fbe_node_9_fcy = value;
					if (timp017processingfbe_node_9_fbe_node_9_fcy > 20000000m/1000m)
						timp017processingfbe_node_9_fbe_node_9_fcy = 20000000m/1000m;
					if (timp017processingfbe_node_9_fbe_node_9_fcy < 20000m/1000m)
						timp017processingfbe_node_9_fbe_node_9_fcy = 20000m/1000m;
					if(IsValidTIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY(timp017processingfbe_node_9_fbe_node_9_fcy))
						_TIMP017ProcessingFBE_NODE_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY = timp017processingfbe_node_9_fbe_node_9_fcy;
				}
				// Raised even when the value was equal or rejected, so listeners can get a change
				// event while the old value remains.
				if(_SendNotification)	OnPropertyChanged("TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY");
			}
		}
		public byte TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q
		{
			get { return _TIMP017ProcessingFBE_NODE_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q; }
			set
			{
				// Input is clamped into [5, 10], but only 5 and 10 pass validation, so 7 stays in
				// range, fails the step check and is dropped.
				if (value != _TIMP017ProcessingFBE_NODE_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q)
				{
					byte timp017processingfbe_node_9_fbe_node_9_q = value;
					if (timp017processingfbe_node_9_fbe_node_9_q > 10)
						timp017processingfbe_node_9_fbe_node_9_q = 10;
					if (timp017processingfbe_node_9_fbe_node_9_q < 5)
						timp017processingfbe_node_9_fbe_node_9_q = 5;
					if(IsValidTIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q(timp017processingfbe_node_9_fbe_node_9_q))
						_TIMP017ProcessingFBE_NODE_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q = timp017processingfbe_node_9_fbe_node_9_q;
				}
				if(_SendNotification)	OnPropertyChanged("TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q");
			}
		}
		public short TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH
		{
			get { return _TIMP017ProcessingFBE_NODE_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH; }
			set
			{
				// Input is clamped into [-12, -3], and only -12, -9, -6 and -3 pass; for -7, (-7 +
				// 12) % 3 = 2, so it is dropped.
				if (value != _TIMP017ProcessingFBE_NODE_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH)
				{
					short timp017processingfbe_node_9_fbe_node_9_depth = value;
					if (timp017processingfbe_node_9_fbe_node_9_depth > -3)
						timp017processingfbe_node_9_fbe_node_9_depth = -3;
					if (timp017processingfbe_node_9_fbe_node_9_depth < -12)
						timp017processingfbe_node_9_fbe_node_9_depth = -12;
					if(IsValidTIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH(timp017processingfbe_node_9_fbe_node_9_depth))
						_TIMP017ProcessingFBE_NODE_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH = timp017processingfbe_node_9_fbe_node_9_depth;
				}
				if(_SendNotification)	OnPropertyChanged("TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH");
			}
		}
		public uint ID
		{
			get { return _TIMP017ProcessingFBE_NODE_9.ID; }
			set
			{
				// Values above 4294967040 are clamped down to it; every other uint passes
				// IsValidID and is stored.
				if (value != _TIMP017ProcessingFBE_NODE_9.ID)
				{
					uint id = value;
					if (id > 4294967040)
						id = 4294967040;
					if (id < 0)
						id = 0;
					if(IsValidID(id))
						_TIMP017ProcessingFBE_NODE_9.ID = id;
				}
				if(_SendNotification)	OnPropertyChanged("ID");
			}
		}
		public string RmrLabel
		{
			get { return _TIMP017ProcessingFBE_NODE_9.RmrLabel; }
			set
			{
				// There is no clamping here: a null or over-255-character string is rejected and
				// the old label is kept.
				if (value != _TIMP017ProcessingFBE_NODE_9.RmrLabel)
				{
					string rmrlabel = value;
					if(IsValidRmrLabel(rmrlabel))
						_TIMP017ProcessingFBE_NODE_9.RmrLabel = rmrlabel;
				}
				if(_SendNotification)	OnPropertyChanged("RmrLabel");
			}
		}
		public string RmrType
		{
			get { return _TIMP017ProcessingFBE_NODE_9.RmrType; }
			set
			{
				// Same rule as RmrLabel: null or longer than 255 characters is rejected without
				// changing the stored value.
				if (value != _TIMP017ProcessingFBE_NODE_9.RmrType)
				{
					string rmrtype = value;
					if(IsValidRmrType(rmrtype))
						_TIMP017ProcessingFBE_NODE_9.RmrType = rmrtype;
				}
				if(_SendNotification)	OnPropertyChanged("RmrType");
			}
		}

		
		/// <summary>
		/// Each field has a parameter number, a maximum encoded size and a property ID; the sizes
		/// 10, 3 and 4 feed both GetEPAPayloadLength and the command payload encoding.
		/// </summary>
		public static uint TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY_ParameterNumber { get { return 1; } }
		public static uint TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY_MaxParameterSize { get { return 10; } }
		public static uint TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY_PropertyID { get { return 1124; } }

		public static uint TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q_ParameterNumber { get { return 2; } }
		public static uint TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q_MaxParameterSize { get { return 3; } }
		public static uint TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q_PropertyID { get { return 1125; } }

		public static uint TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH_ParameterNumber { get { return 3; } }
		public static uint TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH_MaxParameterSize { get { return 4; } }
		public static uint TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH_PropertyID { get { return 1126; } }

		/// <summary>
		/// ID and the two Rmr strings have parameter number and size 0, so they add nothing to the
		/// payload length and are not part of the command payload.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } } // Meta Property
		public static uint ID_MaxParameterSize { get { return 0; } } // Meta Property
		public static uint ID_PropertyID { get { return 5480; } }

		public static uint RmrLabel_ParameterNumber { get { return 0; } } // Meta Property
		public static uint RmrLabel_MaxParameterSize { get { return 0; } } // Meta Property
		public static uint RmrLabel_PropertyID { get { return 65538; } }

		public static uint RmrType_ParameterNumber { get { return 0; } } // Meta Property
		public static uint RmrType_MaxParameterSize { get { return 0; } } // Meta Property
		public static uint RmrType_PropertyID { get { return 65539; } }


		/// <summary>
		/// Each default passes through its setter; FCY 1000.00, Q 10 and DEPTH -3 all meet their
		/// range and step rules, so they are stored.
		/// </summary>
		public virtual void SetDefaultValues() {
			TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY = 1000.00m;
			TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q = Convert.ToByte("10");
			TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH = Convert.ToInt16("-3");
			ID = Convert.ToUInt32("0");
			RmrLabel = "";
			RmrType = "";
		}
		/// <summary>
		/// Copies field by field in the same order as the defaults; values are clamped and
		/// validated again rather than assigned raw.
		/// </summary>
		public void SetValues(CTIMP017ProcessingFBE_NODE_9 timp017processingfbe_node_9) {
			TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY = timp017processingfbe_node_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY;
			TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q = timp017processingfbe_node_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q;
			TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH = timp017processingfbe_node_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH;
			ID = timp017processingfbe_node_9.ID;
			RmrLabel = timp017processingfbe_node_9.RmrLabel;
			RmrType = timp017processingfbe_node_9.RmrType;
		}
		/// <summary>
		/// Compares all six stored values; a null or differently typed argument yields false.
		/// </summary>
		public override bool Equals(object other) {
			if (other is CTIMP017ProcessingFBE_NODE_9)
				return ((_TIMP017ProcessingFBE_NODE_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY == ((CTIMP017ProcessingFBE_NODE_9)other)._TIMP017ProcessingFBE_NODE_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY && _TIMP017ProcessingFBE_NODE_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q == ((CTIMP017ProcessingFBE_NODE_9)other)._TIMP017ProcessingFBE_NODE_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q && _TIMP017ProcessingFBE_NODE_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH == ((CTIMP017ProcessingFBE_NODE_9)other)._TIMP017ProcessingFBE_NODE_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH && _TIMP017ProcessingFBE_NODE_9.ID == ((CTIMP017ProcessingFBE_NODE_9)other)._TIMP017ProcessingFBE_NODE_9.ID && _TIMP017ProcessingFBE_NODE_9.RmrLabel == ((CTIMP017ProcessingFBE_NODE_9)other)._TIMP017ProcessingFBE_NODE_9.RmrLabel && _TIMP017ProcessingFBE_NODE_9.RmrType == ((CTIMP017ProcessingFBE_NODE_9)other)._TIMP017ProcessingFBE_NODE_9.RmrType));
			return false;
		}
		public override int GetHashCode() {
			return base.GetHashCode ();
		}
		/// <summary>
		/// Returns true as soon as any one field validates, so it is false only when all six fail.
		/// </summary>
		public virtual bool IsValid() {
			if(IsValidTIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY(_TIMP017ProcessingFBE_NODE_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY) == true)
				return true;
			if(IsValidTIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q(_TIMP017ProcessingFBE_NODE_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q) == true)
				return true;
			if(IsValidTIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH(_TIMP017ProcessingFBE_NODE_9.TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH) == true)
				return true;
			if(IsValidID(_TIMP017ProcessingFBE_NODE_9.ID) == true)
				return true;
			if(IsValidRmrLabel(_TIMP017ProcessingFBE_NODE_9.RmrLabel) == true)
				return true;
			if(IsValidRmrType(_TIMP017ProcessingFBE_NODE_9.RmrType) == true)
				return true;
			return false;
		}
		/// <summary>
		/// Builds the prefix from block type 0x1d (29) and the ID; for ID 7 each line then starts
		/// with 29,7, before the block type is repeated.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString) {
			string configBeginning = string.Format("{0},{1},", (ushort)0x1d, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends one CRLF-terminated line per numeric setting as prefix, block type, parameter
		/// number and value; with ID 0 and Q 10 the second line is 29,0,29,2,10. Existing text in
		/// configString is kept, and concatenation treats a null start as empty.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x1d, (ushort)0x01, TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x1d, (ushort)0x02, TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x1d, (ushort)0x03, TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH);
		}
		/// <summary>
		/// Overwrites rather than appends, giving only the block type and ID, for example 29,0.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString) {
			configString = string.Format("{0},{1}", (ushort)0x1d, ID);
		}
		/// <summary>
		/// Fills the result only for block type 29 and parameters 1 to 3; prefix M with parameter 2
		/// and Q 10 yields M,10, while any other block or parameter leaves the string empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
			macrostring = String.Empty;
			string macroprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			if(subBlockNumber == 0x1d) { // BlockType
				switch(parameterNumber) {
					case 1 : {
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY);
						break;
					}
					case 2 : {
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q);
						break;
					}
					case 3 : {
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH);
						break;
					}
				
				}
			}
		}
		/// <summary>
		/// Sums the maximum sizes 10 + 3 + 4 + 0, so the result is always the text 17.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength) {
			uint payloadsize = 0;
			
			payloadsize += TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY_MaxParameterSize;
			payloadsize += TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q_MaxParameterSize;
			payloadsize += TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH_MaxParameterSize;
			payloadsize += ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadsize);
		}
		/// <summary>
		/// Appends the three numeric settings in parameter order, passing each maximum size and the
		/// length of the value's current text; SetEPACommandPayload reads them back in the same
		/// order.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload) {
			payload+= C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY, TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY_MaxParameterSize, TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY.ToString().Length);
			payload+= C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q, TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q_MaxParameterSize, TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q.ToString().Length);
			payload+= C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH, TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH_MaxParameterSize, TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH.ToString().Length);
		}
		public virtual void SetEPACommandPayload(string payload) {
			// One index is passed by reference through all three reads, so their order must match
			// the write order in GetEPACommandPayload.
			int indx=0;
			TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY = C1Packet.ConvertStringToNumber(payload, ref indx, TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY_MaxParameterSize);
			// Convert.ToByte and Convert.ToInt16 throw OverflowException when the decoded number
			// lies outside the target type, before the setter's clamping can run.
			TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indx, TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q_MaxParameterSize));
			TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref indx, TIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH_MaxParameterSize));
		}
		
		/// <summary>
		/// Turning notification off lets a batch of assignments run without events; both the
		/// setters and OnPropertyChanged check the flag.
		/// </summary>
		public virtual void SetSendNotification(bool send = true) {
			_SendNotification = send;
		}

		/// <summary>
		/// Works on the value multiplied by 1000 and rounded to an integer, which must lie in
		/// [20000, 20000000] (20 to 20000) and be a multiple of 10 (a 0.01 step); 123.456 gives
		/// 123456 % 10 = 6 and fails.
		/// </summary>
		protected bool IsValidTIMP017ProcessingFBE_NODE_9_FBE_NODE_9_FCY(decimal timp017processingfbe_node_9_fbe_node_9_fcy) {
			bool isValid = true;
			
			if((Convert.ToInt64(timp017processingfbe_node_9_fbe_node_9_fcy*1000) < Convert.ToInt64(20000000m/1000m)) || (Convert.ToInt64(timp017processingfbe_node_9_fbe_node_9_fcy*1000) > Convert.ToInt64(20000000000m/1000m)))
				isValid = false;
			else if (Convert.ToInt64(timp017processingfbe_node_9_fbe_node_9_fcy*1000)%Convert.ToInt64(10000m/1000m) != 0)
			{
				if (timp017processingfbe_node_9_fbe_node_9_fcy != 20000000m/1000m)
					isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Accepts 5 to 10 in steps of 5 counted from 5, which leaves only 5 and 10.
		/// </summary>
		protected bool IsValidTIMP017ProcessingFBE_NODE_9_FBE_NODE_9_Q(byte timp017processingfbe_node_9_fbe_node_9_q) {
			bool isValid = true;
			
			if(timp017processingfbe_node_9_fbe_node_9_q < 5 || timp017processingfbe_node_9_fbe_node_9_q > 10)
				isValid = false;
			else if ((timp017processingfbe_node_9_fbe_node_9_q - 5)%5 != 0)
			{
				if (timp017processingfbe_node_9_fbe_node_9_q != 10)
					isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Counts steps of 3 from -12; the upper bound -3 also falls on that pattern, giving four
		/// accepted values.
		/// </summary>
		protected bool IsValidTIMP017ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH(short timp017processingfbe_node_9_fbe_node_9_depth) {
			bool isValid = true;
			
			if(timp017processingfbe_node_9_fbe_node_9_depth < -12 || timp017processingfbe_node_9_fbe_node_9_depth > -3)
				isValid = false;
			else if ((timp017processingfbe_node_9_fbe_node_9_depth - -12)%3 != 0)
			{
				if (timp017processingfbe_node_9_fbe_node_9_depth != -3)
					isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Accepts every value up to 4294967040; a step of 1 excludes nothing.
		/// </summary>
		protected bool IsValidID(uint id) {
			bool isValid = true;
			
			if(id < 0 || id > 4294967040)
				isValid = false;
			else if (id%1 != 0)
			{
				if (id != 4294967040)
					isValid = false;
			}
			return isValid;
		}
		protected bool IsValidRmrLabel(string rmrlabel) {
			bool isValid = true;
			// The limit is 255 characters, and an empty string is allowed.
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				isValid = false;
			return isValid;
		}
		protected bool IsValidRmrType(string rmrtype) {
			bool isValid = true;
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				isValid = false;
			return isValid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks the flag again, so a direct call from derived code also follows
		/// SetSendNotification; with no subscribers nothing happens.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
