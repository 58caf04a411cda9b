using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Class to hold TIMP0.14 ProcessingFBE, Node#4 data
	/// </summary>
	public class CTIMP014ProcessingFBE_NODE_4 : INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with Pack = 1 fixes field order with no padding. The struct is only
		/// held as a private value field.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct STIMP014ProcessingFBE_NODE_4
		{
			public decimal TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY;
			public byte TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q;
			public short TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		/// <summary>
		/// All property values live in this single struct copy. The properties read and write its
		/// fields in place.
		/// </summary>
		private CTIMP014ProcessingFBE_NODE_4.STIMP014ProcessingFBE_NODE_4 _TIMP014ProcessingFBE_NODE_4;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;

		#region Public member functions
		public CTIMP014ProcessingFBE_NODE_4()
		{
			// The strings are given a value before SetDefaultValues runs so the struct never holds
			// null. This way the setters compare against a real string.
			_TIMP014ProcessingFBE_NODE_4.RmrLabel = string.Empty;
			_TIMP014ProcessingFBE_NODE_4.RmrType = string.Empty;
			SetDefaultValues();
		}	// End of constructor

		/// <summary>
		/// this() runs first, so every field already holds its default. SetValues then copies the
		/// source through the setters. A null source throws before any field is copied.
		/// </summary>
		public CTIMP014ProcessingFBE_NODE_4(CTIMP014ProcessingFBE_NODE_4  timp014processingfbe_node_4) : this()
		{
			SetValues(timp014processingfbe_node_4);
		}	// End of constructor

		~CTIMP014ProcessingFBE_NODE_4()
		{
		}	// End of destructor

		/// <summary>
		/// Property representing TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY.
		///
		/// This function validates the new set value.
		/// If the new set value is valid, assigns the internal member the new set value, else
		/// leaves the internal member unchanged.
		///
		/// Range: 20.000 % to 20000.000 %
		/// Units: %
		/// Constraint: increment 10.000 %
		/// Default: 1000.00 %
		/// </summary>
		public decimal TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY
		{
			get
			{
				return _TIMP014ProcessingFBE_NODE_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY;
			}
			set
			{
				// The incoming value is first clamped to 20.000..20000.000 and then checked
				// against the 10.000 step. A value inside the range but off the step is dropped
				// silently and the old value is kept. Example: 35 stays rejected, while 30 is
				// stored.
				if (value != _TIMP014ProcessingFBE_NODE_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY)
				{
					decimal timp014processingfbe_node_4_fbe_node_4_fcy = value;

					if (timp014processingfbe_node_4_fbe_node_4_fcy > (decimal)20000.000)
					{
						timp014processingfbe_node_4_fbe_node_4_fcy = (decimal)20000.000;
					}

					if (timp014processingfbe_node_4_fbe_node_4_fcy < (decimal)20.000)
					{
						timp014processingfbe_node_4_fbe_node_4_fcy = (decimal)20.000;
					}

					if (IsValidTIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY(timp014processingfbe_node_4_fbe_node_4_fcy))
					{
						_TIMP014ProcessingFBE_NODE_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY = timp014processingfbe_node_4_fbe_node_4_fcy;
					}
				}

				// The notification is raised even when the value was equal, rejected or clamped,
				// so listeners must read the property back rather than trust the value they set.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY");
				}
			}
		}

		/// <summary>
		/// Property representing TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q.
		///
		/// This function validates the new set value.
		/// If the new set value is valid, assigns the internal member the new set value, else
		/// leaves the internal member unchanged.
		///
		/// Range: 5 inches-of-water to 10 inches-of-water
		/// Units: inches-of-water
		/// Constraint: increment 5 inches-of-water
		/// Default: 10 inches-of-water
		/// </summary>
		public byte TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q
		{
			get
			{
				return _TIMP014ProcessingFBE_NODE_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q;
			}
			set
			{
				// Values above 10 become 10 and values below 5 become 5. Any other value except 5
				// and 10 then fails validation and leaves the member unchanged.
				if (value != _TIMP014ProcessingFBE_NODE_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q)
				{
					byte timp014processingfbe_node_4_fbe_node_4_q = value;

					if (timp014processingfbe_node_4_fbe_node_4_q > 10)
					{
						timp014processingfbe_node_4_fbe_node_4_q = 10;
					}

					if (timp014processingfbe_node_4_fbe_node_4_q < 5)
					{
						timp014processingfbe_node_4_fbe_node_4_q = 5;
					}

					if (IsValidTIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q(timp014processingfbe_node_4_fbe_node_4_q))
					{
						_TIMP014ProcessingFBE_NODE_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q = timp014processingfbe_node_4_fbe_node_4_q;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q");
				}
			}
		}

		/// <summary>
		/// Property representing TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH.
		///
		/// This function validates the new set value.
		/// If the new set value is valid, assigns the internal member the new set value, else
		/// leaves the internal member unchanged.
		///
		/// Range: -12 to -3
		/// Units: 
		/// Constraint: increment 3 
		/// Default: -3 
		/// </summary>
		public short TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH
		{
			get
			{
				return _TIMP014ProcessingFBE_NODE_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH;
			}
			set
			{
				// The value is clamped to -12..-3 before the step check, so 0 is stored as -3. A
				// value such as -7 is left unchanged by clamping and then refused by validation.
				if (value != _TIMP014ProcessingFBE_NODE_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH)
				{
					short timp014processingfbe_node_4_fbe_node_4_depth = value;

					if (timp014processingfbe_node_4_fbe_node_4_depth > -3)
					{
						timp014processingfbe_node_4_fbe_node_4_depth = -3;
					}

					if (timp014processingfbe_node_4_fbe_node_4_depth < -12)
					{
						timp014processingfbe_node_4_fbe_node_4_depth = -12;
					}

					if (IsValidTIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH(timp014processingfbe_node_4_fbe_node_4_depth))
					{
						_TIMP014ProcessingFBE_NODE_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH = timp014processingfbe_node_4_fbe_node_4_depth;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH");
				}
			}
		}

		/// <summary>
		/// Property representing ID.
		///
		/// This function validates the new set value.
		/// If the new set value is valid, assigns the internal member the new set value, else
		/// leaves the internal member unchanged.
		///
		/// Range: 0 to 4294967040
		/// Units: 
		/// Constraint: increment 1
		/// Default: 0
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP014ProcessingFBE_NODE_4.ID;
			}
			set
			{
				if (value != _TIMP014ProcessingFBE_NODE_4.ID)
				{
					uint id = value;

					// Values above 4294967040 are stored as 4294967040. Every other uint is
					// accepted.
					if (id > 4294967040)
					{
						id = 4294967040;
					}

					if (id < 0)
					{
						id = 0;
					}

					if (IsValidID(id))
					{
						_TIMP014ProcessingFBE_NODE_4.ID = id;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Property representing label.
		///
		/// This function validates the new set value.
		/// If the new set value is valid, assigns the internal member the new set value, else
		/// leaves the internal member unchanged.
		///
		/// Constraint: maximum 255 characters
		/// Default  : N/A
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _TIMP014ProcessingFBE_NODE_4.RmrLabel;
			}

			set
			{
				if (value != _TIMP014ProcessingFBE_NODE_4.RmrLabel)
				{
					string rmrlabel = value;

					if (IsValidRmrLabel(rmrlabel))
					{
						_TIMP014ProcessingFBE_NODE_4.RmrLabel = rmrlabel;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// <summary>
		/// Property representing type.
		///
		/// This function validates the new set value.
		/// If the new set value is valid, assigns the internal member the new set value, else
		/// leaves the internal member unchanged.
		///
		/// Constraint: maximum 255 characters
		/// Default: N/A
		/// </summary>
		public string RmrType
		{
			get
			{
				return _TIMP014ProcessingFBE_NODE_4.RmrType;
			}

			set
			{
				if (value != _TIMP014ProcessingFBE_NODE_4.RmrType)
				{
					string rmrtype = value;

					if (IsValidRmrType(rmrtype))
					{
						_TIMP014ProcessingFBE_NODE_4.RmrType = rmrtype;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// Parameter numbers 1 to 3 are the ones used in config lines and in the macro switch. ID,
		/// RmrLabel and RmrType use 0 and are never sent as parameters.
		/// </summary>
		public static uint TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		public static uint TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}

		public static uint TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY_PropertyID
		{
			get
			{
				return 0x03A4;
			}
		}

		public static uint TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		public static uint TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static uint TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q_PropertyID
		{
			get
			{
				return 0x03A5;
			}
		}

		public static uint TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static uint TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}

		public static uint TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH_PropertyID
		{
			get
			{
				return 0x03A6;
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
				return 0x1568;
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
				return 0x10002;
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
				return 0x10003;
			}
		}

		/// <summary>
		/// Sets the class to its default initialization state.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			 // These go through the setters, so each default must lie in range and on its step or
			 // it would be dropped. All six listed here pass.
			 TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY = (decimal)1000.00;
			 TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q = 10;
			 TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH = -3;
			 ID = 0;
			 RmrLabel = "";
			 RmrType = "";
		}	// End of SetDefaultValues

		/// <summary>
		/// Sets the class to the initialization state in according to the given instance.
		/// </summary>
		public void SetValues(CTIMP014ProcessingFBE_NODE_4  timp014processingfbe_node_4)
		{
			 TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY = timp014processingfbe_node_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY;
			 TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q = timp014processingfbe_node_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q;
			 TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH = timp014processingfbe_node_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH;
			 ID = timp014processingfbe_node_4.ID;
			 RmrLabel = timp014processingfbe_node_4.RmrLabel;
			 RmrType = timp014processingfbe_node_4.RmrType;
		}	// End of SetValues

		/// <summary>
		/// Checks whether the given instance has the same value. Returns true if they are equal, false otherwise.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!(other is CTIMP014ProcessingFBE_NODE_4))
			{
				return false;
			}

			return (
			 (_TIMP014ProcessingFBE_NODE_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY == (other as CTIMP014ProcessingFBE_NODE_4)._TIMP014ProcessingFBE_NODE_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY) &&
			 (_TIMP014ProcessingFBE_NODE_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q == (other as CTIMP014ProcessingFBE_NODE_4)._TIMP014ProcessingFBE_NODE_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q) &&
			 (_TIMP014ProcessingFBE_NODE_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH == (other as CTIMP014ProcessingFBE_NODE_4)._TIMP014ProcessingFBE_NODE_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH) &&
			 (_TIMP014ProcessingFBE_NODE_4.ID == (other as CTIMP014ProcessingFBE_NODE_4)._TIMP014ProcessingFBE_NODE_4.ID) &&
			 (_TIMP014ProcessingFBE_NODE_4.RmrLabel == (other as CTIMP014ProcessingFBE_NODE_4)._TIMP014ProcessingFBE_NODE_4.RmrLabel) &&
			 (_TIMP014ProcessingFBE_NODE_4.RmrType == (other as CTIMP014ProcessingFBE_NODE_4)._TIMP014ProcessingFBE_NODE_4.RmrType)
			);
		}	// End of Equals

		/// <summary>
		/// Returns the hash code.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}	// End of GetHashCode

		/// <summary>
		/// Checks whether the class contains valid information. Returns true if valid, false otherwise.
		///
		/// Note: This function is used for cross property validation instead of validating in the setter.
		/// </summary>
		public virtual bool IsValid()
		{
			return (
			 IsValidTIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY(_TIMP014ProcessingFBE_NODE_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY) ||
			 IsValidTIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q(_TIMP014ProcessingFBE_NODE_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q) ||
			 IsValidTIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH(_TIMP014ProcessingFBE_NODE_4.TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH) ||
			 IsValidID(_TIMP014ProcessingFBE_NODE_4.ID) ||
			 IsValidRmrLabel(_TIMP014ProcessingFBE_NODE_4.RmrLabel) ||
			 IsValidRmrType(_TIMP014ProcessingFBE_NODE_4.RmrType)
			);
		}	// End of IsValid

		public virtual void GetEPAConfigString(ref string configString)
		{
			// The default beginning is the block number followed by the ID. Each line therefore
			// starts with the block number twice, once from here and once from the line itself.
			string configBeginning = string.Format("{0},{1},", (ushort)24, ID);

			GetEPAConfigString(configBeginning, ref configString);
		}	// End of GetEPAConfigString

		/// <summary>
		/// One line is appended per parameter, shaped as beginning, block number, parameter number
		/// and value, each ended with CRLF. The numbers 1, 2 and 3 match the _ParameterNumber
		/// properties.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)24, 1, TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)24, 2, TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)24, 3, TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH);
		}	// End of GetEPAConfigString

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This replaces configString instead of appending to it, and has no trailing line
			// break.
			configString = string.Format("{0},{1}", (ushort)24, ID);
		}	// End of GetEPAGroupConfigString

		/// <summary>
		/// Returns a Macro string containing sub-block number, parameter number and the parameter value
		///
		/// <returns>
		/// string containing the EPA commands
		/// </returns>
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The result stays empty when the sub-block is not this block or the parameter number
			// is not 1, 2 or 3.
			macrostring = string.Empty;

			string cmd_a = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 24)
			{
				switch (parameterNumber)
				{
					case 1:
						// Only the prefix and the value are returned; the sub-block and parameter
						// numbers are not included.
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY);
						break;


					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q);
						break;


					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH);
						break;

				}	// End of switch
			}

		}	// End of GetEPAMacroString

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID has a maximum size of 0, so the length equals the three written fields: 10 + 3 +
			// 4 + 0 = 17.
			uint PayloadSize = 
				TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY_MaxParameterSize + 
				TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q_MaxParameterSize + 
				TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH_MaxParameterSize + 
				ID_MaxParameterSize;

			payloadLength = string.Format("{0}", PayloadSize);
		}

        /// <summary>
        /// The payload is appended to whatever the caller passes in, in the fixed order FCY, Q,
        /// DEPTH. ID, RmrLabel and RmrType are not written.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY, TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY_MaxParameterSize, TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY.ToString().Length);

            payload = payload + C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q, TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q_MaxParameterSize, TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q.ToString().Length);

            payload = payload + C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH, TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH_MaxParameterSize, TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH.ToString().Length);
        }	// End of GetCommandPayload

        /// <summary>
        /// Fields are read in the same order and widths that GetEPACommandPayload writes: FCY 10, Q
        /// 3, DEPTH 4. index is advanced by each call, so reordering these lines misreads every
        /// later field.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY_MaxParameterSize);

            // Convert.ToByte throws OverflowException for a decoded value outside 0..255, and
            // leaves FCY already updated. Within that range the setter still clamps to 5..10.
            TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q_MaxParameterSize));

            // Convert.ToInt16 throws OverflowException outside -32768..32767. Otherwise the value
            // is clamped to -12..-3 by the setter.
            TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH_MaxParameterSize));

        }	// End of SetEPACommandPayload

        /// <summary>
        /// Sets the private member _SendNotification.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
		{
			// While this is false, the setters and OnPropertyChanged raise no PropertyChanged
			// events at all, until it is set back to true.
			_SendNotification = send;
		}	// End of SetSendNotification
		#endregion

		#region Protected member functions

		/// <summary>
		/// Checks whether the given value is valid or not.
		/// Returns true if value is valid, otherwise returns false.
		///
		/// Range: 20.000 % to 20000.000 %
		/// Units: %
		/// Constraint: increment 10.000 %
		/// Default: 1000.00 %
		/// </summary>
		protected bool IsValidTIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY(decimal timp014processingfbe_node_4_fbe_node_4_fcy)
		{
			bool validationResult = true;

			// Scaling by 1000 turns the three-decimal value into a whole number so the step check
			// can use integer modulo. Convert.ToInt64 rounds any digits past the third. Example:
			// 1000.00 becomes 1000000, and 1000000 % 10000 is 0, so it is valid; 25.005 becomes
			// 25005, and 25005 % 10000 is not 0, so it is rejected.
			if (Convert.ToInt64(timp014processingfbe_node_4_fbe_node_4_fcy * 1000) < Convert.ToInt64((decimal)20.000 * 1000) || Convert.ToInt64(timp014processingfbe_node_4_fbe_node_4_fcy * 1000) > Convert.ToInt64((decimal)20000.000 * 1000))
			{
				validationResult = false;
			}
			else if (Convert.ToInt64(timp014processingfbe_node_4_fbe_node_4_fcy * 1000) % Convert.ToInt64((decimal)10.000 * 1000) != 0 && timp014processingfbe_node_4_fbe_node_4_fcy != (decimal)20000.000)
			{
				validationResult = false;
			}
			return validationResult;
		}	// End of IsValidTIMP014ProcessingFBE_NODE_4_FBE_NODE_4_FCY

		/// <summary>
		/// Checks whether the given value is valid or not.
		/// Returns true if value is valid, otherwise returns false.
		///
		/// Range: 5 inches-of-water to 10 inches-of-water
		/// Units: inches-of-water
		/// Constraint: increment 5 inches-of-water
		/// Default: 10 inches-of-water
		/// </summary>
		protected bool IsValidTIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q(byte timp014processingfbe_node_4_fbe_node_4_q)
		{
			bool validationResult = true;

			if (timp014processingfbe_node_4_fbe_node_4_q < 5 || timp014processingfbe_node_4_fbe_node_4_q > 10)
			{
				validationResult = false;
			}
			else if ((timp014processingfbe_node_4_fbe_node_4_q - 5) % 5 != 0 && timp014processingfbe_node_4_fbe_node_4_q != 10)
			{
				validationResult = false;
			}
			return validationResult;
		}	// End of IsValidTIMP014ProcessingFBE_NODE_4_FBE_NODE_4_Q

		/// <summary>
		/// Checks whether the given value is valid or not.
		/// Returns true if value is valid, otherwise returns false.
		///
		/// Range: -12 to -3
		/// Units: 
		/// Constraint: increment 3 
		/// Default: -3 
		/// </summary>
		protected bool IsValidTIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH(short timp014processingfbe_node_4_fbe_node_4_depth)
		{
			bool validationResult = true;

			if (timp014processingfbe_node_4_fbe_node_4_depth < -12 || timp014processingfbe_node_4_fbe_node_4_depth > -3)
			{
				validationResult = false;
			}
			else if ((timp014processingfbe_node_4_fbe_node_4_depth - -12) % 3 != 0 && timp014processingfbe_node_4_fbe_node_4_depth != -3)
			{
				validationResult = false;
			}
			return validationResult;
		}	// End of IsValidTIMP014ProcessingFBE_NODE_4_FBE_NODE_4_DEPTH

		/// <summary>
		/// Checks whether the given value is valid or not.
		/// Returns true if value is valid, otherwise returns false.
		///
		/// Range: 0 to 4294967040
		/// Units: 
		/// Constraint: increment 1
		/// Default: 0
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool validationResult = true;

			if (id < 0 || id > 4294967040)
			{
				validationResult = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				validationResult = false;
			}
			return validationResult;
		}	// End of IsValidID

		/// <summary>
		/// Checks whether the given value is valid or not.
		/// Returns true if label is valid, otherwise returns false.
		///
		/// Constraint: maximum 255 characters
		/// Default  : "" (Empty string)
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool validationResult = true;

			// An empty string is accepted. Null or more than 255 characters is refused, and the
			// setter then keeps the old value.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > (uint)255)
			{
				validationResult = false;
			}

			return validationResult;
		}	// End of IsValidRmrLabel

		/// <summary>
		/// Checks whether the given value is valid or not.
		/// Returns true if type is valid, otherwise returns false.
		///
		/// Constraint: maximum 255 characters
		/// Default   : "" (Empty string)
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool validationResult = true;

			// An empty string is accepted. Null or more than 255 characters is refused, and the
			// setter then keeps the old value.
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > (uint)255)
			{
				validationResult = false;
			}

			return validationResult;
		}	// End of IsValidRmrType

		#endregion

		#region NotifyPropertyChanged

		/// <summary>
		/// Notifies listeners that a class property was changed.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// _SendNotification is checked here as well as in the setters, so a derived class
			// calling this directly is also silenced.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}	// End of OnPropertyChanged

		#endregion
	}	// End of CTIMP014ProcessingFBE_NODE_4 class
}	// End of EPATimpProtocol_V8 namespace
