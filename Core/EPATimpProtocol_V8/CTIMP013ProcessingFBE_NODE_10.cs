/*
 * Holds one group of three numeric settings, an ID and two label strings, and keeps the numbers
 * within fixed ranges and steps. It also turns these values into config text lines, a macro string
 * and a packed payload. All values live in one private struct. Each numeric setter clamps its
 * input, and every setter checks the value with its matching IsValid method and writes the struct
 * only when the check passes, so rejected input leaves the old value in place. SetDefaultValues,
 * SetValues and SetEPACommandPayload all assign through those setters, so copied or parsed values
 * are checked the same way. Change events go out through INotifyPropertyChanged unless
 * SetSendNotification turns them off.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;
//
// PURPOSE:  This file defines a Group's parameters, methods and properties for use by other modules.
//
namespace EPATimpProtocol_V8
{
	public class CTIMP013ProcessingFBE_NODE_10 : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for all six properties; getters read it, setters write its fields in
		/// place, and Equals compares these fields directly rather than through the getters.
		/// </summary>
		STIMP013ProcessingFBE_NODE_10 _TIMP013ProcessingFBE_NODE_10;

		#region Public Properties
			public decimal FBE_NODE_10_FCY
			{
				get { return this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_FCY; }
				// Clamps to the range 20 to 20000, then IsValidFBE_NODE_10_FCY keeps only
				// multiples of 10. For example, 25000 becomes 20000 and is stored, while 1005
				// stays in range but fails the step check and is dropped silently. The event fires
				// whenever notifications are on, even when the value was equal or was rejected.
				set 
				{
					if (value != this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_FCY)
					{
						decimal tempValue = value;

						if (tempValue > 20000.000M)
						{
							tempValue = 20000.000M;
						}

						if (tempValue < 20.000M)
						{
							tempValue = 20.000M;
						}

						if (IsValidFBE_NODE_10_FCY(tempValue))
						{
							this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_FCY = tempValue;
						}
					}

					if (this._SendNotification)
					{
						this.OnPropertyChanged("FBE_NODE_10_FCY");
					}
				}
			}
			public byte FBE_NODE_10_Q
			{
				get { return this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_Q; }
				// Clamped to 5..10, but only 5 and 10 pass the step check. So 12 clamps to 10 and
				// is stored, while 7 stays 7, gives (7 - 5) % 5 = 2 and is not stored.
				set 
				{
					if (value != this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_Q)
					{
						byte tempValue = value;

						if (tempValue > 10)
						{
							tempValue = 10;
						}

						if (tempValue < 5)
						{
							tempValue = 5;
						}

						if (IsValidFBE_NODE_10_Q(tempValue))
						{
							this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_Q = tempValue;
						}
					}

					if (this._SendNotification)
					{
						this.OnPropertyChanged("FBE_NODE_10_Q");
					}
				}
			}
			public short FBE_NODE_10_DEPTH
			{
				get { return this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_DEPTH; }
				// The upper bound is tested first, so any value above -3, including positive ones,
				// becomes -3. The accepted values are -12, -9, -6 and -3: -20 clamps to -12 and is
				// stored, while -7 gives (-7 + 12) % 3 = 2 and is ignored.
				set 
				{
					if (value != this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_DEPTH)
					{
						short tempValue = value;

						if (tempValue > -3)
						{
							tempValue = -3;
						}

						if (tempValue < -12)
						{
							tempValue = -12;
						}

						if (IsValidFBE_NODE_10_DEPTH(tempValue))
						{
							this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_DEPTH = tempValue;
						}
					}

					if (this._SendNotification)
					{
						this.OnPropertyChanged("FBE_NODE_10_DEPTH");
					}
				}
			}
			public uint ID
			{
				get { return this._TIMP013ProcessingFBE_NODE_10.ID; }
				// Values above 4294967040 are capped to that number; anything up to it is
				// accepted.
				set 
				{
					if (value != this._TIMP013ProcessingFBE_NODE_10.ID)
					{
						uint tempValue = value;

						if (tempValue > 4294967040)
						{
							tempValue = 4294967040;
						}

						if (tempValue < 0)
						{
							tempValue = 0;
						}

						if (IsValidID(tempValue))
						{
							this._TIMP013ProcessingFBE_NODE_10.ID = tempValue;
						}
					}

					if (this._SendNotification)
					{
						this.OnPropertyChanged("ID");
					}
				}
			}
			public string RmrLabel
			{
				get { return this._TIMP013ProcessingFBE_NODE_10.RmrLabel; }
				// No clamping here; IsValidRmrLabel refuses null and strings longer than 255
				// characters, which leaves the stored label unchanged. The comparison uses string
				// value equality.
				set 
				{
					if (value != this._TIMP013ProcessingFBE_NODE_10.RmrLabel)
					{
						string tempValue = value;

						if (IsValidRmrLabel(tempValue))
						{
							this._TIMP013ProcessingFBE_NODE_10.RmrLabel = tempValue;
						}
					}

					if (this._SendNotification)
					{
						this.OnPropertyChanged("RmrLabel");
					}
				}
			}
			public string RmrType
			{
				get { return this._TIMP013ProcessingFBE_NODE_10.RmrType; }
				set 
				{
					if (value != this._TIMP013ProcessingFBE_NODE_10.RmrType)
					{
						string tempValue = value;

						if (IsValidRmrType(tempValue))
						{
							this._TIMP013ProcessingFBE_NODE_10.RmrType = tempValue;
						}
					}

					if (this._SendNotification)
					{
						this.OnPropertyChanged("RmrType");
					}
				}
			}

			/// <summary>
			/// Parameter numbers 1, 2 and 3 match the numbers written into config lines and matched
			/// in GetEPAMacroString. The MaxParameterSize values feed GetEPAPayloadLength and the
			/// payload packing and unpacking. ID, RmrLabel and RmrType have number and size 0, so
			/// they add nothing to the payload length.
			/// </summary>
			public static UInt32 FBE_NODE_10_FCY_ParameterNumber
			{
				get { return 0x1; }
			}

			public static UInt32 FBE_NODE_10_FCY_MaxParameterSize
			{
				get { return 0xA; }
			}

			public static UInt32 FBE_NODE_10_FCY_PropertyID
			{
				get { return 0x305; }
			}

			public static UInt32 FBE_NODE_10_Q_ParameterNumber
			{
				get { return 0x2; }
			}

			public static UInt32 FBE_NODE_10_Q_MaxParameterSize
			{
				get { return 0x3; }
			}

			public static UInt32 FBE_NODE_10_Q_PropertyID
			{
				get { return 0x306; }
			}

			public static UInt32 FBE_NODE_10_DEPTH_ParameterNumber
			{
				get { return 0x3; }
			}

			public static UInt32 FBE_NODE_10_DEPTH_MaxParameterSize
			{
				get { return 0x4; }
			}

			public static UInt32 FBE_NODE_10_DEPTH_PropertyID
			{
				get { return 0x307; }
			}

			public static UInt32 ID_ParameterNumber
			{
				get { return 0x0; }
			}

			public static UInt32 ID_MaxParameterSize
			{
				get { return 0x0; }
			}

			public static UInt32 ID_PropertyID
			{
				get { return 0x1568; }
			}

			public static UInt32 RmrLabel_ParameterNumber
			{
				get { return 0x0; }
			}

			public static UInt32 RmrLabel_MaxParameterSize
			{
				get { return 0x0; }
			}

			public static UInt32 RmrLabel_PropertyID
			{
				get { return 0x10002; }
			}

			public static UInt32 RmrType_ParameterNumber
			{
				get { return 0x0; }
			}

			public static UInt32 RmrType_MaxParameterSize
			{
				get { return 0x0; }
			}

			public static UInt32 RmrType_PropertyID
			{
				get { return 0x10003; }
			}

		#endregion Public Properties

		#region Constructors

		public CTIMP013ProcessingFBE_NODE_10()
		{
			// Sets the struct strings to empty before any setter runs, so the labels are not null.
			// When SetDefaultValues later assigns "", the value matches and nothing changes.
			_TIMP013ProcessingFBE_NODE_10.RmrLabel = string.Empty;
			_TIMP013ProcessingFBE_NODE_10.RmrType = string.Empty;

			// Each default goes through its setter and passes its check: 1000.00 is a multiple of
			// 10, and Q 10 and DEPTH -3 are allowed values. Events are raised here, but no handler
			// can be attached yet.
			this.SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then copies the source values through the setters,
		/// so they are clamped and validated again. A null source throws NullReferenceException
		/// inside SetValues.
		/// </summary>
		public CTIMP013ProcessingFBE_NODE_10(CTIMP013ProcessingFBE_NODE_10 timp013processingfbe_node_10) : this()
		{
			this.SetValues(timp013processingfbe_node_10);
		}

		~CTIMP013ProcessingFBE_NODE_10()
		{
		}

		#endregion Constructors

		#region Operators

		/// <summary>
		/// Since the struct's ID starts at 0, assigning 0 here is an unchanged value and only
		/// raises the event.
		/// </summary>
		public virtual void SetDefaultValues()
		{ 
			this.FBE_NODE_10_FCY = 1000.00M;
			this.FBE_NODE_10_Q = 10;
			this.FBE_NODE_10_DEPTH = -3;
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		public void SetValues(CTIMP013ProcessingFBE_NODE_10 timp013processingfbe_node_10)
		{
			this.FBE_NODE_10_FCY = timp013processingfbe_node_10.FBE_NODE_10_FCY;
			this.FBE_NODE_10_Q = timp013processingfbe_node_10.FBE_NODE_10_Q;
			this.FBE_NODE_10_DEPTH = timp013processingfbe_node_10.FBE_NODE_10_DEPTH;
			this.ID = timp013processingfbe_node_10.ID;
			this.RmrLabel = timp013processingfbe_node_10.RmrLabel;
			this.RmrType = timp013processingfbe_node_10.RmrType;

		}

		/// <summary>
		/// True only for an instance of this class or a subclass whose six stored fields all match;
		/// strings compare by value, and null or other types give false.
		/// </summary>
		public override bool Equals(object other)
		{
			bool isEqual = false;
			if (other is CTIMP013ProcessingFBE_NODE_10)
				if (this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_FCY == ((CTIMP013ProcessingFBE_NODE_10)other)._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_FCY)
				if (this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_Q == ((CTIMP013ProcessingFBE_NODE_10)other)._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_Q)
				if (this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_DEPTH == ((CTIMP013ProcessingFBE_NODE_10)other)._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_DEPTH)
				if (this._TIMP013ProcessingFBE_NODE_10.ID == ((CTIMP013ProcessingFBE_NODE_10)other)._TIMP013ProcessingFBE_NODE_10.ID)
				if (this._TIMP013ProcessingFBE_NODE_10.RmrLabel == ((CTIMP013ProcessingFBE_NODE_10)other)._TIMP013ProcessingFBE_NODE_10.RmrLabel)
				if (this._TIMP013ProcessingFBE_NODE_10.RmrType == ((CTIMP013ProcessingFBE_NODE_10)other)._TIMP013ProcessingFBE_NODE_10.RmrType)

				isEqual = true;

			return isEqual;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		#region IsValid

		public virtual bool IsValid()
		{
			return this.IsValidFBE_NODE_10_FCY(this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_FCY)
			|| this.IsValidFBE_NODE_10_Q(this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_Q)
			|| this.IsValidFBE_NODE_10_DEPTH(this._TIMP013ProcessingFBE_NODE_10.FBE_NODE_10_DEPTH)
			|| this.IsValidID(this._TIMP013ProcessingFBE_NODE_10.ID)
			|| this.IsValidRmrLabel(this._TIMP013ProcessingFBE_NODE_10.RmrLabel)
			|| this.IsValidRmrType(this._TIMP013ProcessingFBE_NODE_10.RmrType)
			;
		}

		#endregion IsValid

		#region GetEPAConfigString

		/// <summary>
		/// Starts each line with sub-block 30 and the ID. With ID 7 and the defaults, it appends
		/// "30,7,30,1,1000.00", "30,7,30,2,10" and "30,7,30,3,-3", each ended by CR LF and
		/// formatted with the current culture.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},", 30, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends rather than replaces, so repeated calls on the same string add more lines; the
		/// caller supplies the line start.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 30, 1, this.FBE_NODE_10_FCY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 30, 2, this.FBE_NODE_10_Q);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 30, 3, this.FBE_NODE_10_DEPTH);
		}

		#endregion GetEPAConfigString

		#region GetEPAGroupConfigString

		/// <summary>
		/// Replaces configString with 30 and the ID, e.g. "30,7", rather than appending.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 30, this.ID);
		}

		#endregion GetEPAConfigString

		#region GetEPAMacroString

		/// <summary>
		/// Clears macrostring first, then fills it only for sub-block 30 with parameters 1 to 3, as
		/// prefix, comma, value. For example, prefix "M" with 30 and 2 gives "M,10" under the
		/// defaults; any other pair leaves it empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string baseString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 30)
			{
				switch(parameterNumber)
				{
					case 1:
						macrostring = String.Format("{0},{1}", prefix, this.FBE_NODE_10_FCY);
						break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, this.FBE_NODE_10_Q);
						break;
					case 3:
						macrostring = String.Format("{0},{1}", prefix, this.FBE_NODE_10_DEPTH);
						break;
				}
			}
		}

		#endregion GetEPAMacroString

		#region GetEPAPayloadLength

		/// <summary>
		/// Adds the maximum sizes 10 + 3 + 4 + 0 = 17 and returns "17"; the label strings are not
		/// counted.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 length = CTIMP013ProcessingFBE_NODE_10.FBE_NODE_10_FCY_MaxParameterSize +
			CTIMP013ProcessingFBE_NODE_10.FBE_NODE_10_Q_MaxParameterSize +
			CTIMP013ProcessingFBE_NODE_10.FBE_NODE_10_DEPTH_MaxParameterSize +
			CTIMP013ProcessingFBE_NODE_10.ID_MaxParameterSize ;

			payloadLength = string.Format("{0}", length);
		}

		#endregion GetEPAPayloadLength

		#region GetEPACommandPayload

		/// <summary>
		/// Appends FCY, Q and DEPTH in that fixed order, each converted by C1Packet with its
		/// maximum size and the length of its current text form. SetEPACommandPayload reads them
		/// back in the same order, so the two must change together.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(FBE_NODE_10_FCY, CTIMP013ProcessingFBE_NODE_10.FBE_NODE_10_FCY_MaxParameterSize,this.FBE_NODE_10_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_NODE_10_Q, CTIMP013ProcessingFBE_NODE_10.FBE_NODE_10_Q_MaxParameterSize,this.FBE_NODE_10_Q.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_NODE_10_DEPTH, CTIMP013ProcessingFBE_NODE_10.FBE_NODE_10_DEPTH_MaxParameterSize,this.FBE_NODE_10_DEPTH.ToString().Length);
		}

		/// <summary>
		/// Reads the three values one after another from the start of payload; pos is passed by ref
		/// so each read continues where the last one ended. The results go through the setters, so
		/// out-of-range values are clamped and off-step values are ignored.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int pos = 0;
			this.FBE_NODE_10_FCY = Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref pos, CTIMP013ProcessingFBE_NODE_10.FBE_NODE_10_FCY_MaxParameterSize));
			this.FBE_NODE_10_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, CTIMP013ProcessingFBE_NODE_10.FBE_NODE_10_Q_MaxParameterSize));
			this.FBE_NODE_10_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref pos, CTIMP013ProcessingFBE_NODE_10.FBE_NODE_10_DEPTH_MaxParameterSize));
		}

		#endregion GetEPACommandPayload

		#region SetSendNotification

		/// <summary>
		/// Setting this false stops both the setters and OnPropertyChanged from raising events.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			this._SendNotification = send;

		}

		#endregion SendNotification

		#endregion Operators

		#region Protected Methods

		/// <summary>
		/// Works in thousandths through Convert.ToInt64, which rounds to a whole number. So
		/// 1000.0004 becomes 1000000 and passes, while 1005 becomes 1005000, leaves 5000 after
		/// division by 10000, and fails.
		/// </summary>
		protected bool IsValidFBE_NODE_10_FCY(decimal fbe_node_10_fcy)
		{
			bool isValid = true;

			//multiples of EPA Setting Increments
			if (Convert.ToInt64(fbe_node_10_fcy * 1000) < Convert.ToInt64(20.000M * 1000) ||
				Convert.ToInt64(fbe_node_10_fcy * 1000) > Convert.ToInt64(20000.0M * 1000))
			{
				isValid = false;
			}
			else if (Convert.ToInt64(fbe_node_10_fcy * 1000) % Convert.ToInt64(10.000M * 1000) != 0 && fbe_node_10_fcy != 20000.000M)
			{
				isValid = false;
			}

			return isValid;
		}

		/// <summary>
		/// Accepts only 5 and 10, the two ends of the range, since 5 is the only step inside it.
		/// </summary>
		protected bool IsValidFBE_NODE_10_Q(byte fbe_node_10_q)
		{
			bool isValid = true;

			//multiples of EPA Setting Increments
			if (fbe_node_10_q < 5 ||
				fbe_node_10_q > 10)
			{
				isValid = false;
			}
			else if ((fbe_node_10_q - 5) % 5 != 0 && fbe_node_10_q != 10)
			{
				isValid = false;
			}

			return isValid;
		}

		/// <summary>
		/// Accepts only -12, -9, -6 and -3, counting in steps of 3 up from -12.
		/// </summary>
		protected bool IsValidFBE_NODE_10_DEPTH(short fbe_node_10_depth)
		{
			bool isValid = true;

			//multiples of EPA Setting Increments
			if (fbe_node_10_depth < -12 ||
				fbe_node_10_depth > -3)
			{
				isValid = false;
			}
			else if ((fbe_node_10_depth - -12) % 3 != 0 && fbe_node_10_depth != -3)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidID(uint id)
		{
			bool isValid = true;

			//multiples of EPA Setting Increments
			if (id < 0 ||
				id > 4294967040)
			{
				isValid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				isValid = false;
			}

			return isValid;
		}

		/// <summary>
		/// Accepts any non-null string of 0 to 255 characters, including the empty string.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;

			//Given string length limits
			if (rmrlabel == null ||
			rmrlabel.Length < 0 ||
			rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}


		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;

			//Given string length limits
			if (rmrtype == null ||
			rmrtype.Length < 0 ||
			rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}

		#endregion Protected Methods

		#region Event Handling

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when a handler is attached and notifications are on, so a subclass
		/// calling this directly is also silenced by SetSendNotification(false).
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (this.PropertyChanged != null && this._SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion Event Handling

		#region Private Structures
		/// <summary>
		/// Sequential layout with 1-byte packing keeps the fields in declared order without
		/// padding. Because the struct is held in a field, the setters update its members in place.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013ProcessingFBE_NODE_10
		{
			public decimal FBE_NODE_10_FCY;
			public byte FBE_NODE_10_Q;
			public short FBE_NODE_10_DEPTH;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		#endregion Private Structures

		#region Protected Attributes
		
		protected List<XElement> _UnknownNodes = new List<XElement>(); 
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>(); 
		/// <summary>
		/// Starts true, so events are on from construction onward.
		/// </summary>
		protected bool _SendNotification = true;
		

		#endregion Protected Attributes
	}
}
