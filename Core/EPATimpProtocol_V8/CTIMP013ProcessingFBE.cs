/*
 * Holds seven byte-sized parameters plus an ID, a label and a type string, and converts them to
 * and from property values, EPA text lines and a fixed-width payload. Defaults, copying and
 * payload parsing all assign through the property setters. Each setter clamps the value to its
 * range, stores it only if the matching IsValid check passes, and then raises PropertyChanged
 * unless notifications are switched off. The static ParameterNumber and MaxParameterSize values
 * tie each parameter to its position in the config lines, in the macro switch and in the payload.
 * The seven parameters must therefore keep the same order in all of them.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP013ProcessingFBE : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for every property value; the getters read these fields directly, and
		/// Equals and IsValid also read them without going through the properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013ProcessingFBE
		{
			public byte FBE_TARGET_GAIN_BF;
			public byte FBE_MAX_REQ_FIXED_NODES;
			public byte FBE_DEPTH_MODE;
			public byte FBE_MODE;
			public byte FBE_RING_ELIMINATION;
			public byte FBE_Q;
			public byte FBE_ENABLE;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;

		}
		private STIMP013ProcessingFBE _TIMP013ProcessingFBE;

		

		protected		List<XElement> _UnknownNodes = new List<XElement>();

		protected		List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		protected		bool _SendNotification = true;

		/// <summary>
		/// The two strings are set to empty first, so that SetDefaultValues compares against ""
		/// rather than null when it assigns "" through the setters.
		/// </summary>
		public CTIMP013ProcessingFBE()
		{
			_TIMP013ProcessingFBE.RmrLabel = string.Empty;
			_TIMP013ProcessingFBE.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// this() applies the defaults first, then SetValues copies each value through the setters.
		/// A null argument throws when its first property is read.
		/// </summary>
		public CTIMP013ProcessingFBE(CTIMP013ProcessingFBE timp013processingfbe) : this()
		{
			SetValues(timp013processingfbe);
		}

		~CTIMP013ProcessingFBE()
		{

		}
		
		public byte FBE_TARGET_GAIN_BF
		{
			get { return _TIMP013ProcessingFBE.FBE_TARGET_GAIN_BF; } 
			set
			{
				// The setter pattern is the same for each numeric property. A value equal to the
				// current one skips storing. Any other value is clamped to the property's range,
				// here 0..8 (so 12 becomes 8), and is stored only if the validity check accepts
				// it. The notification at the end runs whether or not anything changed.
				if (value != _TIMP013ProcessingFBE.FBE_TARGET_GAIN_BF)
				{
					byte old_fbe_target_gain_bf = value;
					if (old_fbe_target_gain_bf > 8){old_fbe_target_gain_bf = 8;}
					if (old_fbe_target_gain_bf < 0){old_fbe_target_gain_bf = 0;}
					if (IsValidFBE_TARGET_GAIN_BF(old_fbe_target_gain_bf))
					{
						_TIMP013ProcessingFBE.FBE_TARGET_GAIN_BF = old_fbe_target_gain_bf;
					}
				}

				if (_SendNotification) { OnPropertyChanged("FBE_TARGET_GAIN_BF"); }
			}
		}
		
		public byte FBE_MAX_REQ_FIXED_NODES
		{
			get { return _TIMP013ProcessingFBE.FBE_MAX_REQ_FIXED_NODES; } 
			set
			{
				if (value != _TIMP013ProcessingFBE.FBE_MAX_REQ_FIXED_NODES)
				{
					byte old_fbe_max_req_fixed_nodes = value;
					// Clamping to 1..16 means 0 becomes 1 and 20 becomes 16 before validation.
					if (old_fbe_max_req_fixed_nodes > 16){old_fbe_max_req_fixed_nodes = 16;}
					if (old_fbe_max_req_fixed_nodes < 1){old_fbe_max_req_fixed_nodes = 1;}
					if (IsValidFBE_MAX_REQ_FIXED_NODES(old_fbe_max_req_fixed_nodes))
					{
						_TIMP013ProcessingFBE.FBE_MAX_REQ_FIXED_NODES = old_fbe_max_req_fixed_nodes;
					}
				}

				if (_SendNotification) { OnPropertyChanged("FBE_MAX_REQ_FIXED_NODES"); }
			}
		}
		
		public byte FBE_DEPTH_MODE
		{
			get { return _TIMP013ProcessingFBE.FBE_DEPTH_MODE; } 
			set
			{
				if (value != _TIMP013ProcessingFBE.FBE_DEPTH_MODE)
				{
					byte old_fbe_depth_mode = value;
					// Validity for 0/1/1
					if (old_fbe_depth_mode > 1){old_fbe_depth_mode = 1;}
					if (old_fbe_depth_mode < 0){old_fbe_depth_mode = 0;}
					if (IsValidFBE_DEPTH_MODE(old_fbe_depth_mode))
					{
						_TIMP013ProcessingFBE.FBE_DEPTH_MODE = old_fbe_depth_mode;
					}
				}

				if (_SendNotification) { OnPropertyChanged("FBE_DEPTH_MODE"); }
			}
		}
		
		public byte FBE_MODE
		{
			get { return _TIMP013ProcessingFBE.FBE_MODE; } 
			set
			{
				if (value != _TIMP013ProcessingFBE.FBE_MODE)
				{
					byte old_fbe_mode = value;
					// Validity for 0/1/1
					if (old_fbe_mode > 1){old_fbe_mode = 1;}
					if (old_fbe_mode < 0){old_fbe_mode = 0;}
					if (IsValidFBE_MODE(old_fbe_mode))
					{
						_TIMP013ProcessingFBE.FBE_MODE = old_fbe_mode;
					}
				}

				if (_SendNotification) { OnPropertyChanged("FBE_MODE"); }
			}
		}
		
		public byte FBE_RING_ELIMINATION
		{
			get { return _TIMP013ProcessingFBE.FBE_RING_ELIMINATION; } 
			set
			{
				if (value != _TIMP013ProcessingFBE.FBE_RING_ELIMINATION)
				{
					byte old_fbe_ring_elimination = value;
					// Validity for 0/2/1
					if (old_fbe_ring_elimination > 2){old_fbe_ring_elimination = 2;}
					if (old_fbe_ring_elimination < 0){old_fbe_ring_elimination = 0;}
					if (IsValidFBE_RING_ELIMINATION(old_fbe_ring_elimination))
					{
						_TIMP013ProcessingFBE.FBE_RING_ELIMINATION = old_fbe_ring_elimination;
					}
				}

				if (_SendNotification) { OnPropertyChanged("FBE_RING_ELIMINATION"); }
			}
		}
		
		public byte FBE_Q
		{
			get { return _TIMP013ProcessingFBE.FBE_Q; } 
			set
			{
				if (value != _TIMP013ProcessingFBE.FBE_Q)
				{
					byte old_fbe_q = value;
					// Validity for 5/10/5
					if (old_fbe_q > 10){old_fbe_q = 10;}
					if (old_fbe_q < 5){old_fbe_q = 5;}
					if (IsValidFBE_Q(old_fbe_q))
					{
						_TIMP013ProcessingFBE.FBE_Q = old_fbe_q;
					}
				}

				if (_SendNotification) { OnPropertyChanged("FBE_Q"); }
			}
		}
		
		public byte FBE_ENABLE
		{
			get { return _TIMP013ProcessingFBE.FBE_ENABLE; } 
			set
			{
				if (value != _TIMP013ProcessingFBE.FBE_ENABLE)
				{
					byte old_fbe_enable = value;
					// Validity for 0/2/1
					if (old_fbe_enable > 2){old_fbe_enable = 2;}
					if (old_fbe_enable < 0){old_fbe_enable = 0;}
					if (IsValidFBE_ENABLE(old_fbe_enable))
					{
						_TIMP013ProcessingFBE.FBE_ENABLE = old_fbe_enable;
					}
				}

				if (_SendNotification) { OnPropertyChanged("FBE_ENABLE"); }
			}
		}
		
		public UInt32 ID
		{
			get { return _TIMP013ProcessingFBE.ID; } 
			set
			{
				if (value != _TIMP013ProcessingFBE.ID)
				{
					UInt32 old_id = value;
					// IDs above this bound are cut down to the bound itself rather than rejected.
					if (old_id > 4294967040){old_id = 4294967040;}
					if (old_id < 0){old_id = 0;}
					if (IsValidID(old_id))
					{
						_TIMP013ProcessingFBE.ID = old_id;
					}
				}

				if (_SendNotification) { OnPropertyChanged("ID"); }
			}
		}
		
		public string RmrLabel
		{
			get { return _TIMP013ProcessingFBE.RmrLabel; } 
			set
			{
				// The string is not trimmed or clamped. A null value or one longer than 255
				// characters fails IsValidRmrLabel, and the field keeps its previous value.
				if (value != _TIMP013ProcessingFBE.RmrLabel)
				{
					string old_rmrlabel = value;
					if (IsValidRmrLabel(old_rmrlabel))
					{
						_TIMP013ProcessingFBE.RmrLabel = old_rmrlabel;
					}
				}

				if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
			}
		}
		
		public string RmrType
		{
			get { return _TIMP013ProcessingFBE.RmrType; } 
			set
			{
				if (value != _TIMP013ProcessingFBE.RmrType)
				{
					string old_rmrtype = value;
					if (IsValidRmrType(old_rmrtype))
					{
						_TIMP013ProcessingFBE.RmrType = old_rmrtype;
					}
				}

				if (_SendNotification) { OnPropertyChanged("RmrType"); }
			}
		}
   
		
		/// <summary>
		/// ParameterNumber is the index used in GetEPAConfigString lines and GetEPAMacroString
		/// cases. MaxParameterSize is the field width in the payload, and PropertyID is a
		/// per-property identifier. ID, RmrLabel and RmrType have size 0 and take no part in the
		/// payload.
		/// </summary>
		public static  UInt32 FBE_TARGET_GAIN_BF_ParameterNumber { get{ return 1; } }
   
        public static  UInt32 FBE_TARGET_GAIN_BF_MaxParameterSize { get{ return 3; } }
   
        public static  UInt32 FBE_TARGET_GAIN_BF_PropertyID { get{ return 0x31a; } }
   
        public static  UInt32 FBE_MAX_REQ_FIXED_NODES_ParameterNumber { get{ return 2; } }
   
        public static  UInt32 FBE_MAX_REQ_FIXED_NODES_MaxParameterSize { get{ return 4; } }
   
        public static  UInt32 FBE_MAX_REQ_FIXED_NODES_PropertyID { get{ return 0x31b; } }
   
        public static  UInt32 FBE_DEPTH_MODE_ParameterNumber { get{ return 3; } }
   
        public static  UInt32 FBE_DEPTH_MODE_MaxParameterSize { get{ return 3; } }
   
        public static  UInt32 FBE_DEPTH_MODE_PropertyID { get{ return 0x31c; } }
   
        public static  UInt32 FBE_MODE_ParameterNumber { get{ return 4; } }
   
        public static  UInt32 FBE_MODE_MaxParameterSize { get{ return 3; } }
   
        public static  UInt32 FBE_MODE_PropertyID { get{ return 0x31d; } }
   
        public static  UInt32 FBE_RING_ELIMINATION_ParameterNumber { get{ return 5; } }
   
        public static  UInt32 FBE_RING_ELIMINATION_MaxParameterSize { get{ return 3; } }
   
        public static  UInt32 FBE_RING_ELIMINATION_PropertyID { get{ return 0x31e; } }
   
        public static  UInt32 FBE_Q_ParameterNumber { get{ return 6; } }
   
        public static  UInt32 FBE_Q_MaxParameterSize { get{ return 4; } }
   
        public static  UInt32 FBE_Q_PropertyID { get{ return 0x31f; } }
   
        public static  UInt32 FBE_ENABLE_ParameterNumber { get{ return 7; } }
   
        public static  UInt32 FBE_ENABLE_MaxParameterSize { get{ return 3; } }
   
        public static  UInt32 FBE_ENABLE_PropertyID { get{ return 0x320; } }
   
        public static  UInt32 ID_ParameterNumber { get{ return 0; } }
   
        public static  UInt32 ID_MaxParameterSize { get{ return 0; } }
   
        public static  UInt32 ID_PropertyID { get{ return 0x1558; } }
   
        public static  UInt32 RmrLabel_ParameterNumber { get{ return 0; } }
   
        public static  UInt32 RmrLabel_MaxParameterSize { get{ return 0; } }
   
        public static  UInt32 RmrLabel_PropertyID { get{ return 0x10002; } }
   
        public static  UInt32 RmrType_ParameterNumber { get{ return 0; } }
   
        public static  UInt32 RmrType_MaxParameterSize { get{ return 0; } }
   
        public static  UInt32 RmrType_PropertyID { get{ return 0x10003; } }
		
		//This method should set the class to its default values
		public virtual void SetDefaultValues()
		{
			
			FBE_TARGET_GAIN_BF = 0;
			
			FBE_MAX_REQ_FIXED_NODES = 0;
			
			FBE_DEPTH_MODE = 0;
			
			FBE_MODE = 0;
			
			FBE_RING_ELIMINATION = 0;
			
			// FBE_Q's range starts at 5, so its default is 5 rather than 0.
			FBE_Q = 5;
			
			FBE_ENABLE = 0;
			
			ID = 0;
			
			RmrLabel ="";
			
			RmrType ="";
		}

		/// <summary>
		/// Values are copied through the setters, so the target re-validates them and raises one
		/// notification per property unless notifications are off.
		/// </summary>
		public void SetValues(CTIMP013ProcessingFBE timp013processingfbe)
		{
			
			FBE_TARGET_GAIN_BF = timp013processingfbe.FBE_TARGET_GAIN_BF;
			
			FBE_MAX_REQ_FIXED_NODES = timp013processingfbe.FBE_MAX_REQ_FIXED_NODES;
			
			FBE_DEPTH_MODE = timp013processingfbe.FBE_DEPTH_MODE;
			
			FBE_MODE = timp013processingfbe.FBE_MODE;
			
			FBE_RING_ELIMINATION = timp013processingfbe.FBE_RING_ELIMINATION;
			
			FBE_Q = timp013processingfbe.FBE_Q;
			
			FBE_ENABLE = timp013processingfbe.FBE_ENABLE;
			
			ID = timp013processingfbe.ID;
			
			RmrLabel = timp013processingfbe.RmrLabel;
			
			RmrType = timp013processingfbe.RmrType;
		}

		public override bool Equals(object other)
		{
			// Compares the stored fields directly, including both strings by value, so two objects
			// are equal only when all ten values match.
			return other is CTIMP013ProcessingFBE &&

			_TIMP013ProcessingFBE.FBE_TARGET_GAIN_BF == ((CTIMP013ProcessingFBE)other)._TIMP013ProcessingFBE.FBE_TARGET_GAIN_BF &&
			
			_TIMP013ProcessingFBE.FBE_MAX_REQ_FIXED_NODES == ((CTIMP013ProcessingFBE)other)._TIMP013ProcessingFBE.FBE_MAX_REQ_FIXED_NODES &&
			
			_TIMP013ProcessingFBE.FBE_DEPTH_MODE == ((CTIMP013ProcessingFBE)other)._TIMP013ProcessingFBE.FBE_DEPTH_MODE &&
			
			_TIMP013ProcessingFBE.FBE_MODE == ((CTIMP013ProcessingFBE)other)._TIMP013ProcessingFBE.FBE_MODE &&
			
			_TIMP013ProcessingFBE.FBE_RING_ELIMINATION == ((CTIMP013ProcessingFBE)other)._TIMP013ProcessingFBE.FBE_RING_ELIMINATION &&
			
			_TIMP013ProcessingFBE.FBE_Q == ((CTIMP013ProcessingFBE)other)._TIMP013ProcessingFBE.FBE_Q &&
			
			_TIMP013ProcessingFBE.FBE_ENABLE == ((CTIMP013ProcessingFBE)other)._TIMP013ProcessingFBE.FBE_ENABLE &&
			
			_TIMP013ProcessingFBE.ID == ((CTIMP013ProcessingFBE)other)._TIMP013ProcessingFBE.ID &&
			
			_TIMP013ProcessingFBE.RmrLabel == ((CTIMP013ProcessingFBE)other)._TIMP013ProcessingFBE.RmrLabel &&
			
			_TIMP013ProcessingFBE.RmrType == ((CTIMP013ProcessingFBE)other)._TIMP013ProcessingFBE.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			// Re-checks the stored values against the same rules the setters use. The && chain
			// stops at the first failing field.
			return 
						IsValidFBE_TARGET_GAIN_BF(_TIMP013ProcessingFBE.FBE_TARGET_GAIN_BF) &&
						IsValidFBE_MAX_REQ_FIXED_NODES(_TIMP013ProcessingFBE.FBE_MAX_REQ_FIXED_NODES) &&
						IsValidFBE_DEPTH_MODE(_TIMP013ProcessingFBE.FBE_DEPTH_MODE) &&
						IsValidFBE_MODE(_TIMP013ProcessingFBE.FBE_MODE) &&
						IsValidFBE_RING_ELIMINATION(_TIMP013ProcessingFBE.FBE_RING_ELIMINATION) &&
						IsValidFBE_Q(_TIMP013ProcessingFBE.FBE_Q) &&
						IsValidFBE_ENABLE(_TIMP013ProcessingFBE.FBE_ENABLE) &&
						IsValidID(_TIMP013ProcessingFBE.ID) &&
						IsValidRmrLabel(_TIMP013ProcessingFBE.RmrLabel) &&
						IsValidRmrType(_TIMP013ProcessingFBE.RmrType);
		}

		/// <summary>
		/// Builds the "37,&lt;ID&gt;," prefix and appends one line per parameter. For example, ID 3
		/// and FBE_Q 5 yield the line "37,3,37,6,5\r\n" for parameter 6.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string commandBeginning = string.Format("{0},{1},", (UInt16)37, ID);
			GetEPAConfigString(commandBeginning, ref configString);
		}

		/// <summary>
		/// Appends to configString rather than replacing it, so a caller can gather several blocks
		/// into one string. Each line is prefix, 37, parameter number 1..7 and the current value,
		/// followed by CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37, (UInt16)1, FBE_TARGET_GAIN_BF);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37, (UInt16)2, FBE_MAX_REQ_FIXED_NODES);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37, (UInt16)3, FBE_DEPTH_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37, (UInt16)4, FBE_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37, (UInt16)5, FBE_RING_ELIMINATION);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37, (UInt16)6, FBE_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37, (UInt16)7, FBE_ENABLE);
		}

		/// <summary>
		/// Unlike GetEPAConfigString, this replaces configString with just "37,&lt;ID&gt;" and no
		/// line ending.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (UInt16)37, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Starts empty so that a wrong sub-block or an unknown parameter number returns ""
			// rather than leaving the caller's old text.
			macrostring = string.Empty;
			string mainmacrostring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			// 0x25 is 37, the same block number written by the config string methods; other
			// sub-blocks produce nothing.
			if (subBlockNumber != 0x25)
			{
				return;
			}
			
			// Maps parameter numbers 1..7 to "<prefix>,<value>". For example, prefix "P" with
			// parameter 6 and FBE_Q 10 gives "P,10", while parameter 8 hits default and stays "".
			switch (parameterNumber)
			{
				
				default:
					break;
				case 1:
				{
					macrostring = string.Format("{0},{1}", prefix, FBE_TARGET_GAIN_BF);
					break;
				}
				
				case 2:
				{
					macrostring = string.Format("{0},{1}", prefix, FBE_MAX_REQ_FIXED_NODES);
					break;
				}
				
				case 3:
				{
					macrostring = string.Format("{0},{1}", prefix, FBE_DEPTH_MODE);
					break;
				}
				
				case 4:
				{
					macrostring = string.Format("{0},{1}", prefix, FBE_MODE);
					break;
				}
				
				case 5:
				{
					macrostring = string.Format("{0},{1}", prefix, FBE_RING_ELIMINATION);
					break;
				}
				
				case 6:
				{
					macrostring = string.Format("{0},{1}", prefix, FBE_Q);
					break;
				}
				
				case 7:
				{
					macrostring = string.Format("{0},{1}", prefix, FBE_ENABLE);
					break;
				}
            }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {   
            // Sums the fixed field widths: 3+4+3+3+3+4+3+0 = 23, so the result is "23" whatever
            // the current values are.
            uint uintpayloadLength = (FBE_TARGET_GAIN_BF_MaxParameterSize +
						FBE_MAX_REQ_FIXED_NODES_MaxParameterSize +
						FBE_DEPTH_MODE_MaxParameterSize +
						FBE_MODE_MaxParameterSize +
						FBE_RING_ELIMINATION_MaxParameterSize +
						FBE_Q_MaxParameterSize +
						FBE_ENABLE_MaxParameterSize +
						ID_MaxParameterSize
						);
			payloadLength = string.Format("{0}", uintpayloadLength);
		}

		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the seven parameters in parameter-number order, each sized by its
			// MaxParameterSize. SetEPACommandPayload reads them back in this same order.
			payload += C1Packet.ConvertNumberToString(FBE_TARGET_GAIN_BF, FBE_TARGET_GAIN_BF_MaxParameterSize,FBE_TARGET_GAIN_BF.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_MAX_REQ_FIXED_NODES, FBE_MAX_REQ_FIXED_NODES_MaxParameterSize,FBE_MAX_REQ_FIXED_NODES.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_DEPTH_MODE, FBE_DEPTH_MODE_MaxParameterSize,FBE_DEPTH_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_MODE, FBE_MODE_MaxParameterSize,FBE_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_RING_ELIMINATION, FBE_RING_ELIMINATION_MaxParameterSize,FBE_RING_ELIMINATION.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_Q, FBE_Q_MaxParameterSize,FBE_Q.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_ENABLE, FBE_ENABLE_MaxParameterSize,FBE_ENABLE.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// One offset is shared by reference across all seven reads, so the read order and
			// widths must mirror GetEPACommandPayload exactly.
			int byteOffset = 0;
			// Convert.ToByte throws OverflowException for numbers outside 0..255. Values inside
			// that range still pass through the setter, which clamps them and may reject them.
			FBE_TARGET_GAIN_BF = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteOffset, FBE_TARGET_GAIN_BF_MaxParameterSize));
			FBE_MAX_REQ_FIXED_NODES = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteOffset, FBE_MAX_REQ_FIXED_NODES_MaxParameterSize));
			FBE_DEPTH_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteOffset, FBE_DEPTH_MODE_MaxParameterSize));
			FBE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteOffset, FBE_MODE_MaxParameterSize));
			FBE_RING_ELIMINATION = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteOffset, FBE_RING_ELIMINATION_MaxParameterSize));
			FBE_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteOffset, FBE_Q_MaxParameterSize));
			FBE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteOffset, FBE_ENABLE_MaxParameterSize));
		}
		
		/// <summary>
		/// Turning this off stops PropertyChanged from being raised in setters and in SetValues.
		/// Values are still stored.
		/// </summary>
		public virtual void SetSendNotification( bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidFBE_TARGET_GAIN_BF(byte fbe_target_gain_bf)
		{
			bool valid = true;
			if (fbe_target_gain_bf < 0 || fbe_target_gain_bf > 8)
			{
				valid = false;
			}
			else if ((fbe_target_gain_bf % 1) != 0 && (fbe_target_gain_bf != 8))
			{
				valid = false;
			}

			return valid;
		}
		
		protected bool IsValidFBE_MAX_REQ_FIXED_NODES(byte fbe_max_req_fixed_nodes)
		{
			bool valid = true;
			if (fbe_max_req_fixed_nodes < 1 || fbe_max_req_fixed_nodes > 16)
			{
				valid = false;
			}
			else if (((fbe_max_req_fixed_nodes - 1) % 1) != 0 && (fbe_max_req_fixed_nodes != 16))
			{
				valid = false;
			}

			return valid;
		}
		
		protected bool IsValidFBE_DEPTH_MODE(byte fbe_depth_mode)
		{
			bool valid = true;
			if (fbe_depth_mode < 0 || fbe_depth_mode > 1)
			{
				valid = false;
			}
			else if ((fbe_depth_mode % 1) != 0 && (fbe_depth_mode != 1))
			{
				valid = false;
			}

			return valid;
		}
		
		protected bool IsValidFBE_MODE(byte fbe_mode)
		{
			bool valid = true;
			if (fbe_mode < 0 || fbe_mode > 1)
			{
				valid = false;
			}
			else if ((fbe_mode % 1) != 0 && (fbe_mode != 1))
			{
				valid = false;
			}

			return valid;
		}
		
		protected bool IsValidFBE_RING_ELIMINATION(byte fbe_ring_elimination)
		{
			bool valid = true;
			if (fbe_ring_elimination < 0 || fbe_ring_elimination > 2)
			{
				valid = false;
			}
			else if ((fbe_ring_elimination % 1) != 0 && (fbe_ring_elimination != 2))
			{
				valid = false;
			}

			return valid;
		}
		
		protected bool IsValidFBE_Q(byte fbe_q)
		{
			bool valid = true;
			// The range test alone allows 5..10; the step test below then narrows the accepted
			// values to 5 and 10.
			if (fbe_q < 5 || fbe_q > 10)
			{
				valid = false;
			}
			else if (((fbe_q - 5) % 5) != 0 && (fbe_q != 10))
			{
				valid = false;
			}

			return valid;
		}
		
		protected bool IsValidFBE_ENABLE(byte fbe_enable)
		{
			bool valid = true;
			if (fbe_enable < 0 || fbe_enable > 2)
			{
				valid = false;
			}
			else if ((fbe_enable % 1) != 0 && (fbe_enable != 2))
			{
				valid = false;
			}

			return valid;
		}
		
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if ((id % 1) != 0 && (id != 4294967040))
			{
				valid = false;
			}

			return valid;
		}
		
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			// Lengths 0 to 255 are accepted, so an empty string is valid while null is not.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 0xff)
			{
				valid = false;
			}

			return valid;
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 0xff)
			{
				valid = false;
			}

			return valid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// _SendNotification is checked here as well as in the setters, so derived classes that
			// call this directly also respect the switch.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}


	}
}
