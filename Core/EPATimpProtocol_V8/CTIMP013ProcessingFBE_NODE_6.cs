using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP013ProcessingFBE_NODE_6 : INotifyPropertyChanged
	{
		// Non-configuration data within the class.
		private STIMP013ProcessingFBE_NODE_6 _TIMP013ProcessingFBE_NODE_6;

		// XML element list for storing unknown (not defined in the version of the XML specification being used by this application) XML elements or attributes for this command.
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		// Flag to send or suppress PropertyChanged notifications of a property change.  Default is true.
		protected bool _SendNotification = true;

		// Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public CTIMP013ProcessingFBE_NODE_6() : base()
		{
            // The struct's strings start as null. Setting them to empty here means the string
            // getters return empty rather than null, even if an override of SetDefaultValues skips
            // them.
            _TIMP013ProcessingFBE_NODE_6.RmrLabel = string.Empty;
            _TIMP013ProcessingFBE_NODE_6.RmrType = string.Empty;
			// This runs through the property setters, so clamping and notifications apply.
			// Subscribers added later will not see these events.
			SetDefaultValues();
		}
		/// <summary>
		/// TIMP013ProcessingFBE_NODE_6 Constructor
		/// This contructor allows you to specify intial values for all member variables.
		/// </summary>
		/// <param name="timp013processingfbe_node_6"> TIMP013 ProcessingFBE_NODE_6.</param>
		public CTIMP013ProcessingFBE_NODE_6(CTIMP013ProcessingFBE_NODE_6 timp013processingfbe_node_6) : this()
		{
			// Values are copied through the setters, so every copied value is clamped and
			// validated again and raises its own notification.
			SetValues(timp013processingfbe_node_6);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~CTIMP013ProcessingFBE_NODE_6()
		{
		}

		// Member Variables
		// Set notification and validation methods for each member variable.

		public decimal FBE_NODE_6_FCY
		{
			get { return _TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_FCY; }
			set
			{
				if (value != _TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_FCY)
				{
					decimal newFBE_NODE_6_FCY = value;
					// Clamping runs before validation. A value of 1000, such as the one
					// SetDefaultValues assigns, is stored as 20000.000.
					if (newFBE_NODE_6_FCY > 20000000.000m)
					{
						newFBE_NODE_6_FCY = 20000000.000m;
					}
					if (newFBE_NODE_6_FCY < 20000.000m)
					{
						newFBE_NODE_6_FCY = 20000.000m;
					}
					// The value was clamped to 20000 through 20000000 above, so only values off
					// the 0.01 step reach a false result here. When that happens, the stored value
					// stays unchanged.
					if (IsValidFBE_NODE_6_FCY(newFBE_NODE_6_FCY))
					{
						_TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_FCY = newFBE_NODE_6_FCY;
					}
				}
				// The notification is raised even when the value was equal, clamped or rejected.
				// Bound views therefore re-read the property after every assignment.
				if (_SendNotification)
				{
					OnPropertyChanged("FBE_NODE_6_FCY");
				}
			}
		}
		public byte FBE_NODE_6_Q
		{
			get { return _TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_Q; }
			set
			{
				if (value != _TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_Q)
				{
					byte newFBE_NODE_6_Q = value;
					if (newFBE_NODE_6_Q > 10)
					{
						newFBE_NODE_6_Q = 10;
					}
					if (newFBE_NODE_6_Q < 5)
					{
						newFBE_NODE_6_Q = 5;
					}
					if (IsValidFBE_NODE_6_Q(newFBE_NODE_6_Q))
					{
						_TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_Q = newFBE_NODE_6_Q;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("FBE_NODE_6_Q");
				}
			}
		}
		public short FBE_NODE_6_DEPTH
		{
			get { return _TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH; }
			set
			{
				if (value != _TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH)
				{
					short newFBE_NODE_6_DEPTH = value;
					if (newFBE_NODE_6_DEPTH > -3)
					{
						newFBE_NODE_6_DEPTH = -3;
					}
					if (newFBE_NODE_6_DEPTH < -12)
					{
						newFBE_NODE_6_DEPTH = -12;
					}
					if (IsValidFBE_NODE_6_DEPTH(newFBE_NODE_6_DEPTH))
					{
						_TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH = newFBE_NODE_6_DEPTH;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("FBE_NODE_6_DEPTH");
				}
			}
		}
		public uint ID
		{
			get { return _TIMP013ProcessingFBE_NODE_6.ID; }
			set
			{
				if (value != _TIMP013ProcessingFBE_NODE_6.ID)
				{
					uint newID = value;
					if (newID > 0xffffff00)
					{
						newID = 0xffffff00;
					}
					if (newID < 0x00000000)
					{
						newID = 0x00000000;
					}
					if (IsValidID(newID))
					{
						_TIMP013ProcessingFBE_NODE_6.ID = newID;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// The RmrLabel property
		/// </summary>
		public string RmrLabel
		{
			get { return _TIMP013ProcessingFBE_NODE_6.RmrLabel; }
			set
			{
				if (value != _TIMP013ProcessingFBE_NODE_6.RmrLabel)
				{
					string newRmrLabel = value;
					if (IsValidRmrLabel(newRmrLabel))
					{
						_TIMP013ProcessingFBE_NODE_6.RmrLabel = newRmrLabel;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// <summary>
		/// The RmrType property
		/// </summary>
		public string RmrType
		{
			get { return _TIMP013ProcessingFBE_NODE_6.RmrType; }
			set
			{
				if (value != _TIMP013ProcessingFBE_NODE_6.RmrType)
				{
					string newRmrType = value;
					if (IsValidRmrType(newRmrType))
					{
						_TIMP013ProcessingFBE_NODE_6.RmrType = newRmrType;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		// Parameter Definitions
		static public UInt32 FBE_NODE_6_FCY_ParameterNumber { get { return 1; } }
		static public UInt32 FBE_NODE_6_FCY_MaxParameterSize { get { return 10; } }
		static public UInt32 FBE_NODE_6_FCY_PropertyID { get { return 0x000002f9; } }
		static public UInt32 FBE_NODE_6_Q_ParameterNumber { get { return 2; } }
		static public UInt32 FBE_NODE_6_Q_MaxParameterSize { get { return 3; } }
		static public UInt32 FBE_NODE_6_Q_PropertyID { get { return 0x000002fa; } }
		static public UInt32 FBE_NODE_6_DEPTH_ParameterNumber { get { return 3; } }
		static public UInt32 FBE_NODE_6_DEPTH_MaxParameterSize { get { return 4; } }
		static public UInt32 FBE_NODE_6_DEPTH_PropertyID { get { return 0x000002fb; } }
		static public UInt32 ID_ParameterNumber { get { return 0; } }
		static public UInt32 ID_MaxParameterSize { get { return 0; } }
		static public UInt32 ID_PropertyID { get { return 0x00001568; } }
		static public UInt32 RmrLabel_ParameterNumber { get { return 0; } }
		static public UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
		static public UInt32 RmrLabel_PropertyID { get { return 0x00010002; } }
		static public UInt32 RmrType_ParameterNumber { get { return 0; } }
		static public UInt32 RmrType_MaxParameterSize { get { return 0; } }
		static public UInt32 RmrType_PropertyID { get { return 0x00010003; } }

		// Methods
		/// <summary>
		/// All initial values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FBE_NODE_6_FCY = 1000.00m;
			FBE_NODE_6_Q = 10;
			FBE_NODE_6_DEPTH = -3;
			ID = 0x00000000;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// SetValues method - Overloaded method to set values via specific accessor classes.
		/// </summary>
		public void SetValues(CTIMP013ProcessingFBE_NODE_6 timp013processingfbe_node_6)
		{
			this.FBE_NODE_6_FCY = timp013processingfbe_node_6.FBE_NODE_6_FCY;
			this.FBE_NODE_6_Q = timp013processingfbe_node_6.FBE_NODE_6_Q;
			this.FBE_NODE_6_DEPTH = timp013processingfbe_node_6.FBE_NODE_6_DEPTH;
			this.ID = timp013processingfbe_node_6.ID;
			this.RmrLabel = timp013processingfbe_node_6.RmrLabel;
			this.RmrType = timp013processingfbe_node_6.RmrType;
		}

		public override bool Equals(object other)
		{
			if (!(other is CTIMP013ProcessingFBE_NODE_6))
			{
				return false;
			}

			// This compares the stored fields directly. Decimal equality ignores scale, so 20000.0
			// and 20000.000 count as equal.
			bool bEqual = ((this._TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_FCY == ((CTIMP013ProcessingFBE_NODE_6)other)._TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_FCY) &&
				(this._TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_Q == ((CTIMP013ProcessingFBE_NODE_6)other)._TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_Q) &&
				(this._TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH == ((CTIMP013ProcessingFBE_NODE_6)other)._TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH) &&
				(this._TIMP013ProcessingFBE_NODE_6.ID == ((CTIMP013ProcessingFBE_NODE_6)other)._TIMP013ProcessingFBE_NODE_6.ID) &&
				(this._TIMP013ProcessingFBE_NODE_6.RmrLabel == ((CTIMP013ProcessingFBE_NODE_6)other)._TIMP013ProcessingFBE_NODE_6.RmrLabel) &&
				(this._TIMP013ProcessingFBE_NODE_6.RmrType == ((CTIMP013ProcessingFBE_NODE_6)other)._TIMP013ProcessingFBE_NODE_6.RmrType));
			return bEqual;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Validity Validation function.
		/// </summary>
		public virtual bool IsValid()
		{
			bool bValid = (IsValidFBE_NODE_6_FCY(_TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_FCY) |
				IsValidFBE_NODE_6_Q(_TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_Q) |
				IsValidFBE_NODE_6_DEPTH(_TIMP013ProcessingFBE_NODE_6.FBE_NODE_6_DEPTH) |
				IsValidID(_TIMP013ProcessingFBE_NODE_6.ID) |
				IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_6.RmrLabel) |
				IsValidRmrType(_TIMP013ProcessingFBE_NODE_6.RmrType));
			return bValid;
		}

		// EPA Configuration get methods.

		/// <summary>
		/// Method to get command config as EPA config string.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
            // The prefix is sub-block 26 followed by the ID. With ID 5, each line starts "26,5,".
            string configBeginning = string.Format("{0},{1},", (UInt16)26, ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Method to get command config as EPA config string.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{			
			// Each line is the prefix, the sub-block, the parameter number and the value, ending
			// in CRLF. With ID 5 and Q 10, the Q line reads "26,5,26,2,10". The decimal prints
			// with its stored scale.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)26, "1", FBE_NODE_6_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)26, "2", FBE_NODE_6_Q);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)26, "3", FBE_NODE_6_DEPTH);
		}

		/// <summary>
		/// Method to get command group config string.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config methods, this overwrites configString.
			configString = string.Format("{0},{1}", (UInt16)26, ID);
		}

		/// <summary>
		/// Method to get command macro config strings.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Any sub-block other than 26, or any parameter outside 1 to 3, leaves the result
			// empty.
			macrostring = string.Empty;

			switch(subBlockNumber)
			{
				case 26:
					switch (parameterNumber)
					{
						case 1:
							macrostring = string.Format("{0},{1}", prefix, FBE_NODE_6_FCY);
							break;
						case 2:
							macrostring = string.Format("{0},{1}", prefix, FBE_NODE_6_Q);
							break;
						case 3:
							macrostring = string.Format("{0},{1}", prefix, FBE_NODE_6_DEPTH);
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Method to get payload length.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The sizes are 10 + 3 + 4 + 0, giving 17. ID has a size of 0, so it never occupies
			// payload bytes.
			UInt32 payloadBytes = FBE_NODE_6_FCY_MaxParameterSize + FBE_NODE_6_Q_MaxParameterSize + FBE_NODE_6_DEPTH_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadBytes);
		}

		/// <summary>
		/// Method to get command payload bytes.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are written in the order FCY, Q, DEPTH, each in its maximum width.
			// SetEPACommandPayload must read them back in the same order.
			payload += C1Packet.ConvertNumberToString(FBE_NODE_6_FCY, FBE_NODE_6_FCY_MaxParameterSize, FBE_NODE_6_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_NODE_6_Q, FBE_NODE_6_Q_MaxParameterSize, FBE_NODE_6_Q.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_NODE_6_DEPTH, FBE_NODE_6_DEPTH_MaxParameterSize, FBE_NODE_6_DEPTH.ToString().Length);
		}

		/// <summary>
		/// Method to set command payload from bytes.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// The offset advances through each field, so the read order must match the order
			// GetEPACommandPayload writes in.
			int offset = 0;
			FBE_NODE_6_FCY = C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_6_FCY_MaxParameterSize);
			// Convert.ToByte and Convert.ToInt16 throw OverflowException when the decoded number
			// does not fit the target type. This happens before the setter can clamp it.
			FBE_NODE_6_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_6_Q_MaxParameterSize));
			FBE_NODE_6_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_6_DEPTH_MaxParameterSize));
		}

		/// <summary>
		/// Method to set whether or not to send notifications.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		// Validation methods for each member variable - limits value between max and min, and matches increment.

		/// <summary>
		/// Valid number function.
		/// </summary>
		protected bool IsValidFBE_NODE_6_FCY(decimal fbe_node_6_fcy)
		{
			bool bValid = true;

			// The value is scaled to thousandths before the step test, so it must be a multiple of
			// 10 thousandths (0.01). For example, 20000.005 gives 20000005, which leaves a
			// remainder of 5 and is rejected, while 20000.01 passes.
			if ((Convert.ToInt64(fbe_node_6_fcy*1000.0m) < Convert.ToInt64(20000.000m*1000.0m)) |
				(Convert.ToInt64(fbe_node_6_fcy*1000.0m) > Convert.ToInt64(20000000.000m*1000.0m)))
			{
				bValid = false;
			}
			else if ((Convert.ToInt64(fbe_node_6_fcy*1000.0m) % Convert.ToInt64(10.00m)) != 0)
			{
				if (fbe_node_6_fcy != 20000000.000m) // max limit is not divisible by increment
				{
					bValid = false;
				}
			}

			return bValid;
		}

		/// <summary>
		/// Valid enumeration function.
		/// </summary>
		protected bool IsValidFBE_NODE_6_Q(byte fbe_node_6_q)
		{
			bool bValid = true;

			if ((fbe_node_6_q < 5) |
				(fbe_node_6_q > 10))
			{
				bValid = false;
			}
			else if ((fbe_node_6_q - 5) % 5 != 0)
			{
				if (fbe_node_6_q != 10) // max limit is not divisible by increment
				{
					bValid = false;
				}
			}

			return bValid;
		}

		/// <summary>
		/// Valid enumeration function.
		/// </summary>
		protected bool IsValidFBE_NODE_6_DEPTH(short fbe_node_6_depth)
		{
			bool bValid = true;

			if ((fbe_node_6_depth < -12) |
				(fbe_node_6_depth > -3))
			{
				bValid = false;
			}
			else if ((fbe_node_6_depth - -12) % 3 != 0)
			{
				if (fbe_node_6_depth != -3) // max limit is not divisible by increment
				{
					bValid = false;
				}
			}

			return bValid;
		}

		/// <summary>
		/// Valid number function.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool bValid = true;

			if ((id < 0x00000000) |
				(id > 0xffffff00))
			{
				bValid = false;
			}
			else if (id % 1 != 0)
			{
				if (id != 0xffffff00) // max limit is not divisible by increment
				{
					bValid = false;
				}
			}

			return bValid;
		}

		/// <summary>
		/// Valid string function.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool bValid = true;

			// A null string is rejected and leaves the previous value. An empty string is
			// accepted, and the upper limit is 255 characters.
			if ((rmrlabel == null) ||
				(rmrlabel.Length < Convert.ToInt32(0)) ||
				(rmrlabel.Length > Convert.ToInt32(255)))
			{
				bValid = false;
			}

			return bValid;
		}

		/// <summary>
		/// Valid string function.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool bValid = true;

			if ((rmrtype == null) ||
				(rmrtype.Length < Convert.ToInt32(0)) ||
				(rmrtype.Length > Convert.ToInt32(255)))
			{
				bValid = false;
			}

			return bValid;
		}
		/// <summary>
		/// Pack = 1 with sequential layout keeps the fields in declaration order without padding.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct STIMP013ProcessingFBE_NODE_6
		{
			public decimal FBE_NODE_6_FCY;
			public byte FBE_NODE_6_Q;
			public short FBE_NODE_6_DEPTH;
			public uint ID;
            public string RmrLabel;
            public string RmrType;
		};

        public virtual event PropertyChangedEventHandler PropertyChanged = null;

        /// <summary>
        /// Property changed notfication method.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
		    // Both the subscriber check and the flag are tested here, so overrides calling this
		    // directly still honour SetSendNotification.
		    if ((PropertyChanged != null) && (_SendNotification))
		    {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
		    }
        }
	}
}
