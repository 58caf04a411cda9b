/*
 * Holds three bounded numeric parameters plus an ID, a label and a type, and renders them as EPA
 * config lines, macro text and a command payload. Every write goes through a property setter that
 * clamps the value, validates it and then raises PropertyChanged. Construction, copying and
 * payload parsing all go through those setters, so the same range and step rules apply on every
 * path. All values live in one private struct. The command payload is written and read back in the
 * fixed order 1, 2, 3.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP017ProcessingFBE_NODE_6 : INotifyPropertyChanged
	{
		// Model an PropertyChanged event based on https://msdn.microsoft.com/en-us/library/aa480224.aspx
	
		private STIMP017ProcessingFBE_NODE_6 _TIMP017ProcessingFBE_NODE_6; 
		/// <summary>
		/// Protected lists that derived classes can reach; nothing in this class reads or fills
		/// them.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Setters check this flag before calling OnPropertyChanged, and OnPropertyChanged checks
		/// it again, so false silences every notification.
		/// </summary>
		protected bool _SendNotification = true;	// When true, set methods will raise the property changed event

		#region Constructor, destructor, initialization

		// Default constructor
		public CTIMP017ProcessingFBE_NODE_6()
		{			
			// The struct's strings default to null, so they start as empty strings before the
			// defaults are applied through the setters.
			_TIMP017ProcessingFBE_NODE_6.RmrLabel = String.Empty;
			_TIMP017ProcessingFBE_NODE_6.RmrType = String.Empty;
			// The setters run here, but no handler can be attached yet, so no event reaches anyone
			// during construction.
			SetDefaultValues();
		}
		
		// Copy constructor
		public CTIMP017ProcessingFBE_NODE_6(CTIMP017ProcessingFBE_NODE_6 timp017processingfbe_node_6)
			: this()
		{
			// Runs after this() has applied the defaults. Each copied value passes through the
			// setters again, so it is clamped and validated a second time.
			SetValues(timp017processingfbe_node_6);
		}

		~CTIMP017ProcessingFBE_NODE_6()
		{
		}
		#endregion

		#region Properties

		public decimal TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY { 
			get { return _TIMP017ProcessingFBE_NODE_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY; }
			set {
				// An unchanged value skips the clamp and the store, but the event below is still
				// raised.
				if (value != _TIMP017ProcessingFBE_NODE_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY)
				{
					// Verify min and max constraints and correct if necessary
					decimal timp017processingfbe_node_6_fbe_node_6_fcy = value;
					
					// Out-of-range input is clamped to the nearest bound before validation, so
					// 50000 is stored as 20000.000.
					if (timp017processingfbe_node_6_fbe_node_6_fcy > (decimal)20000.000)
						timp017processingfbe_node_6_fbe_node_6_fcy = (decimal)20000.000;
					
					if (timp017processingfbe_node_6_fbe_node_6_fcy < (decimal)20.000)
						timp017processingfbe_node_6_fbe_node_6_fcy = (decimal)20.000;
					
					// A clamped value that is off the 0.01 step is rejected, and the old value is
					// kept. For example, 1000.005 scales to 1000005, which leaves 5 modulo 10, so
					// nothing is stored.
					if (IsValidTIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY(timp017processingfbe_node_6_fbe_node_6_fcy))
						_TIMP017ProcessingFBE_NODE_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY = timp017processingfbe_node_6_fbe_node_6_fcy;
				}
				// This runs even when the value was unchanged or rejected, so listeners can get an
				// event without any change.
				if (_SendNotification)
					OnPropertyChanged("TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY");
			}
		}
		public byte TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q { 
			get { return _TIMP017ProcessingFBE_NODE_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q; }
			set {
				if (value != _TIMP017ProcessingFBE_NODE_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q)
				{
					// Verify min and max constraints and correct if necessary
					byte timp017processingfbe_node_6_fbe_node_6_q = value;
					
					// A value of 200 clamps to 10 and is stored. A value of 7 stays in range but
					// fails the step check in IsValid…_Q, so the previous value remains.
					if (timp017processingfbe_node_6_fbe_node_6_q > 10)
						timp017processingfbe_node_6_fbe_node_6_q = 10;
					
					if (timp017processingfbe_node_6_fbe_node_6_q < 5)
						timp017processingfbe_node_6_fbe_node_6_q = 5;
					
					if (IsValidTIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q(timp017processingfbe_node_6_fbe_node_6_q))
						_TIMP017ProcessingFBE_NODE_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q = timp017processingfbe_node_6_fbe_node_6_q;
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q");
			}
		}
		public short TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH { 
			get { return _TIMP017ProcessingFBE_NODE_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH; }
			set {
				if (value != _TIMP017ProcessingFBE_NODE_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH)
				{
					// Verify min and max constraints and correct if necessary
					short timp017processingfbe_node_6_fbe_node_6_depth = value;
					
					// Valid depths are -12, -9, -6 and -3. Input of 0 clamps to -3. Input of -7
					// stays in range but is off the step, so it is ignored.
					if (timp017processingfbe_node_6_fbe_node_6_depth > -3)
						timp017processingfbe_node_6_fbe_node_6_depth = -3;
					
					if (timp017processingfbe_node_6_fbe_node_6_depth < -12)
						timp017processingfbe_node_6_fbe_node_6_depth = -12;
					
					if (IsValidTIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH(timp017processingfbe_node_6_fbe_node_6_depth))
						_TIMP017ProcessingFBE_NODE_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH = timp017processingfbe_node_6_fbe_node_6_depth;
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH");
			}
		}
		public UInt32 ID { 
			get { return _TIMP017ProcessingFBE_NODE_6.ID; }
			set {
				if (value != _TIMP017ProcessingFBE_NODE_6.ID)
				{
					// Verify min and max constraints and correct if necessary
					UInt32 id = value;
					
					// Values above this cap are clamped down to it. Any value at or below the cap
					// passes IsValidID.
					if (id > 4294967040U)
						id = 4294967040U;
					
					if (id < 0U)
						id = 0U;
					
					if (IsValidID(id))
						_TIMP017ProcessingFBE_NODE_6.ID = id;
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}
		public string RmrLabel { 
			get { return _TIMP017ProcessingFBE_NODE_6.RmrLabel; }
			set {
				// Assigning null differs from the stored string, but IsValidRmrLabel rejects it,
				// so the old label stays.
				if (value != _TIMP017ProcessingFBE_NODE_6.RmrLabel)
				{
					// Verify min and max constraints and correct if necessary
					string rmrlabel = value;
					
					if (IsValidRmrLabel(rmrlabel))
						_TIMP017ProcessingFBE_NODE_6.RmrLabel = rmrlabel;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}
		public string RmrType { 
			get { return _TIMP017ProcessingFBE_NODE_6.RmrType; }
			set {
				if (value != _TIMP017ProcessingFBE_NODE_6.RmrType)
				{
					// Verify min and max constraints and correct if necessary
					string rmrtype = value;
					
					if (IsValidRmrType(rmrtype))
						_TIMP017ProcessingFBE_NODE_6.RmrType = rmrtype;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}
		
		// Readonly properties
		public static uint TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY_ParameterNumber { get { return 1; } }
		/// <summary>
		/// The parameter numbers 1 to 3 match the numbers written by GetEPAConfigString and
		/// selected in GetEPAMacroString. The maximum sizes feed GetEPAPayloadLength and the
		/// payload conversions.
		/// </summary>
		public static uint TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY_MaxParameterSize { get { return 10; } }
		public static uint TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY_PropertyID { get { return 1115; } }
		public static uint TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q_ParameterNumber { get { return 2; } }
		public static uint TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q_MaxParameterSize { get { return 3; } }
		public static uint TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q_PropertyID { get { return 1116; } }
		public static uint TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH_ParameterNumber { get { return 3; } }
		public static uint TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH_MaxParameterSize { get { return 4; } }
		public static uint TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH_PropertyID { get { return 1117; } }
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
		/// payload length and are not in the command payload.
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
		#endregion

		#region Methods
		/// <summary>
		/// Assigns through the setters, so each default is clamped, validated and announced like
		/// any other write. On a fresh instance, Q goes from 0 to 10 and depth from 0 to -3.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY = (decimal)1000.00; //20.000
			this.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q = 10; //5
			this.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH = -3; //-12
			this.ID = 0U; //0
			this.RmrLabel = ""; //
			this.RmrType = ""; //
		}
		
		/// <summary>
		/// Reads the other instance's public properties and writes them through this instance's
		/// setters, so values are copied by the same rules rather than taken straight from the
		/// struct.
		/// </summary>
		public void SetValues(CTIMP017ProcessingFBE_NODE_6 timp017processingfbe_node_6)
		{
			this.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY = timp017processingfbe_node_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY; //20.000
			this.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q = timp017processingfbe_node_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q; //5
			this.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH = timp017processingfbe_node_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH; //-12
			this.ID = timp017processingfbe_node_6.ID; //0
			this.RmrLabel = timp017processingfbe_node_6.RmrLabel; //
			this.RmrType = timp017processingfbe_node_6.RmrType; //
		}
	
		/// <summary>
		/// Compares the six struct fields directly. The strings use string ==, so equal text
		/// matches even across different string instances.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP017ProcessingFBE_NODE_6 && 
				this._TIMP017ProcessingFBE_NODE_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY == ((CTIMP017ProcessingFBE_NODE_6)other)._TIMP017ProcessingFBE_NODE_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY &&this._TIMP017ProcessingFBE_NODE_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q == ((CTIMP017ProcessingFBE_NODE_6)other)._TIMP017ProcessingFBE_NODE_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q &&this._TIMP017ProcessingFBE_NODE_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH == ((CTIMP017ProcessingFBE_NODE_6)other)._TIMP017ProcessingFBE_NODE_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH &&this._TIMP017ProcessingFBE_NODE_6.ID == ((CTIMP017ProcessingFBE_NODE_6)other)._TIMP017ProcessingFBE_NODE_6.ID &&this._TIMP017ProcessingFBE_NODE_6.RmrLabel == ((CTIMP017ProcessingFBE_NODE_6)other)._TIMP017ProcessingFBE_NODE_6.RmrLabel &&this._TIMP017ProcessingFBE_NODE_6.RmrType == ((CTIMP017ProcessingFBE_NODE_6)other)._TIMP017ProcessingFBE_NODE_6.RmrType;
		}
	
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		#region Methods to support EPA
		
		/// <summary>
		/// The checks are joined with ||, so the result is true as soon as any one field passes its
		/// own check.
		/// </summary>
		public virtual bool IsValid() 
		{ 
			return IsValidTIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY(_TIMP017ProcessingFBE_NODE_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY) || 
				IsValidTIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q(_TIMP017ProcessingFBE_NODE_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q) || 
				IsValidTIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH(_TIMP017ProcessingFBE_NODE_6.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH) || 
				IsValidID(_TIMP017ProcessingFBE_NODE_6.ID) || 
				IsValidRmrLabel(_TIMP017ProcessingFBE_NODE_6.RmrLabel) || 
				IsValidRmrType(_TIMP017ProcessingFBE_NODE_6.RmrType);
		}
		/// <summary>
		/// The prefix is the block number 26 followed by the ID. With ID 0, the prefix is "26,0,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = $"{(ushort)26},{this.ID},";
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends to configString and never clears it, so the caller can collect several blocks
		/// into one string. With prefix "26,0," and default values, the Q line reads "26,0,26,2,10"
		/// and the depth line reads "26,0,26,3,-3", each ending in CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString +=  $"{configBeginning}{(ushort)26},{(ushort)1},{this.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY}\r\n";
			configString +=  $"{configBeginning}{(ushort)26},{(ushort)2},{this.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q}\r\n";
			configString +=  $"{configBeginning}{(ushort)26},{(ushort)3},{this.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH}\r\n";
		}
		/// <summary>
		/// Overwrites rather than appends. With ID 0, the result is "26,0".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = $"{(ushort)26},{this.ID}";
		}
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Cleared first, so an unknown sub-block or parameter number leaves the caller with an
			// empty string.
			macrostring = string.Empty;
			string configBeginning = $"{prefix},{subBlockNumber},{parameterNumber},";
			
			// Only sub-block 26, the same number this class writes into its config lines, yields
			// any text.
			if (subBlockNumber != 26U)
				return;
			
			switch (parameterNumber)
			{
				case 1:
					// The result is only the prefix and the value. For example, prefix "M" with
					// parameter 2 and Q = 10 gives "M,10".
					macrostring = $"{prefix},{this.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY}";
					break;
				case 2:
					macrostring = $"{prefix},{this.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q}";
					break;
				case 3:
					macrostring = $"{prefix},{this.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH}";
					break;
				default:
					break;
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The sizes are 10 + 3 + 4 + 0, which gives "17". The label and type add nothing.
			UInt32 epaPayloadLength =
				TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY_MaxParameterSize + // MaxParameterSize for fbe_node_6_fcy
				TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q_MaxParameterSize + // MaxParameterSize for fbe_node_6_q
				TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH_MaxParameterSize + // MaxParameterSize for fbe_node_6_depth
				ID_MaxParameterSize;// MaxParameterSize for ID
			
			payloadLength = $"{epaPayloadLength}";
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are appended in parameter order 1, 2, 3. SetEPACommandPayload relies on the
			// same order and the same maximum sizes to read them back.
			payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY, TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY_MaxParameterSize, TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q, TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q_MaxParameterSize, TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH, TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH_MaxParameterSize, TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH.ToString().Length);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			// The shared index is passed by ref, so each ConvertStringToNumber call starts where
			// the previous one stopped. That is why the order of the three reads matters.
			Int32 index = 0;
			
			this.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY_MaxParameterSize);
			// Parsed numbers go through the setters, so they are clamped and step-checked. A
			// number outside the byte or short range makes Convert throw OverflowException before
			// any clamping can happen.
			this.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q_MaxParameterSize));
			this.TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH_MaxParameterSize));
		}
		
		#endregion
		
		/// <summary>
		/// Setting this to false around a batch of writes suppresses the per-property events.
		/// Setting it back to true does not replay the missed events.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion

		#region Help methods
		/// <summary>
		/// Scales the value to whole thousandths, so the range is 20000 to 20000000 and the step is
		/// 10. Convert.ToInt64 rounds away finer digits first, so 20.0004 becomes 20000 and passes.
		/// </summary>
		protected bool IsValidTIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY(decimal timp017processingfbe_node_6_fbe_node_6_fcy)
		{
			// Is value >= min = 20.000 and <= max = 20000.000?
			if (Convert.ToInt64(timp017processingfbe_node_6_fbe_node_6_fcy * 1000m) < Convert.ToInt64(20000.000m) || Convert.ToInt64(timp017processingfbe_node_6_fbe_node_6_fcy * 1000m) > Convert.ToInt64(20000000.000m))
				return false;
			
			// Is value at multiple of lsb = 0.010?
			if (Convert.ToInt64(timp017processingfbe_node_6_fbe_node_6_fcy * 1000m) % Convert.ToInt64(10.000m) != 0 && timp017processingfbe_node_6_fbe_node_6_fcy != 20000.000m)
				return false;
			
			return true;
		}
		
		/// <summary>
		/// The value is valid only from 5 to 10 in steps of 5 counted from 5, so 5 and 10 pass and
		/// 6 to 9 fail.
		/// </summary>
		protected bool IsValidTIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q(byte timp017processingfbe_node_6_fbe_node_6_q)
		{
			if (timp017processingfbe_node_6_fbe_node_6_q < 5 || timp017processingfbe_node_6_fbe_node_6_q > 10)
				return false;

			// Is value at multiple of lsb = 5?
			if ((timp017processingfbe_node_6_fbe_node_6_q - 5) % 5 != 0 && timp017processingfbe_node_6_fbe_node_6_q != 10)
				return false;
			
			return true;
		}
		
		/// <summary>
		/// The step is counted from -12, so -9 gives 3 modulo 3 = 0 and passes, while -8 gives 4
		/// modulo 3 = 1 and fails.
		/// </summary>
		protected bool IsValidTIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH(short timp017processingfbe_node_6_fbe_node_6_depth)
		{
			if (timp017processingfbe_node_6_fbe_node_6_depth < -12 || timp017processingfbe_node_6_fbe_node_6_depth > -3)
				return false;

			// Is value at multiple of lsb = 3?
			if ((timp017processingfbe_node_6_fbe_node_6_depth - -12) % 3 != 0 && timp017processingfbe_node_6_fbe_node_6_depth != -3)
				return false;
			
			return true;
		}
		
		/// <summary>
		/// Every uint up to the cap is accepted, because the step is 1.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			if (id < 0U || id > 4294967040U)
				return false;

			// Is value at multiple of lsb = 1?
			if (id % 1U != 0U && id != 4294967040U)
				return false;
			
			return true;
		}
		
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			// Null is rejected, and so is any string longer than 255 characters. The empty string
			// passes.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				return false;
			
			return true;
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				return false;
			
			return true;
		}
		
		#endregion

		#region Definition of PropertyChanged event with OnPropertyChanged method to support EPA
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Copies nothing and reads the event field once per check. Handlers run on the thread that
		/// called the setter.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion

		/// <summary>
		/// Holds all of the instance state. Pack = 1 removes padding between the fields in the
		/// struct's sequential layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017ProcessingFBE_NODE_6
		{
			public decimal TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_FCY;
			public byte TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_Q;
			public short TIMP017ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
	}
}
