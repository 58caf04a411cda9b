/*
 * Holds one record of ten numbered protocol fields plus ID, RmrLabel and RmrType in a private
 * struct. Each setter clamps numbers into range and stores a value only if its IsValid check
 * passes, then raises PropertyChanged while notifications are on. The class writes config lines,
 * macro strings, a payload length and a payload. SetEPACommandPayload reads that same field order
 * back. In the payload, each length field (GNL, PVL, MSGL) gives the character count of the text
 * that follows it, so the writer and the reader must keep the same order.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CEPR : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for every property; _EPR is a value-type field, so each setter writes
		/// straight into this class's own copy.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SEPR
		{
			public decimal EPR_EPT;
			public decimal EPR_EPN;
			public decimal EPR_GNL;
			public string EPR_GN;
			public decimal EPR_BN;
			public decimal EPR_PN;
			public decimal EPR_PVL;
			public string EPR_PV;
			public decimal EPR_MSGL;
			public string EPR_MSG;
			public uint ID;
            public string RmrLabel;
			public string RmrType;

		};
        /// <summary>
        /// Holds all property values; it is read and written only through the properties, the
        /// validators and Equals.
        /// </summary>
        private SEPR _EPR;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Gates PropertyChanged; it is checked both in each setter and again in OnPropertyChanged.
		/// </summary>
		protected bool _SendNotification = true;


		public CEPR()
		{
			// String fields of a new struct start null; seeding them with empty makes every text
			// field non-null before any setter, validator or event runs.
			_EPR.EPR_GN = string.Empty;
			_EPR.EPR_PV = string.Empty;
			_EPR.EPR_MSG = string.Empty;
			_EPR.RmrLabel = string.Empty;
			_EPR.RmrType = string.Empty;
			SetDefaultValues();

		}
		public CEPR(CEPR epr)
			: this()
		{
			// Copies through the public setters, so each value is clamped and validated again and
			// may raise PropertyChanged.
			SetValues(epr);
		}
		~CEPR() // finalizer
		{
		}
		public decimal EPR_EPT
		{
			get
			{
				return (_EPR.EPR_EPT);
			}
			set
			{
				// A changed value is clamped to -9..99 and then checked. A value that fails the
				// check is dropped and the old value stays. For example, 150 becomes 99 and is
				// stored, while 12.345 is rejected.
				if (value != _EPR.EPR_EPT)
				{
					decimal v = value;
					if (v > 99.000m) v = 99.000m;
					if (v < -9.000m) v = -9.000m;
					if (IsValidEPR_EPT(v))
					{
						_EPR.EPR_EPT = v;
					}
				}
				// Raised even when the value was equal or rejected, so listeners cannot use the
				// event to tell whether anything changed.
				if (_SendNotification) OnPropertyChanged("EPR_EPT");

			}
		}
		public decimal EPR_EPN
		{
			get
			{
				return (_EPR.EPR_EPN);
			}
			set
			{
				// EPN, GNL, BN, PVL and MSGL share the wider clamp of -999..9999, and each has its
				// own matching validator.
				if (value != _EPR.EPR_EPN)
				{
					decimal v = value;
					if (v > 9999.000m) v = 9999.000m;
					if (v < -999.000m) v = -999.000m;
					if (IsValidEPR_EPN(v))
					{
						_EPR.EPR_EPN = v;
					}
				}
				if (_SendNotification) OnPropertyChanged("EPR_EPN");

			}
		}
		public decimal EPR_GNL
		{
			get
			{
				return (_EPR.EPR_GNL);
			}
			set
			{
				if (value != _EPR.EPR_GNL)
				{
					decimal v = value;
					if (v > 9999.000m) v = 9999.000m;
					if (v < -999.000m) v = -999.000m;
					if (IsValidEPR_GNL(v))
					{
						_EPR.EPR_GNL = v;
					}
				}
				if (_SendNotification) OnPropertyChanged("EPR_GNL");

			}
		}
		public string EPR_GN
		{
			get
			{
				return (_EPR.EPR_GN);
			}
			set
			{
				// Text setters do no clamping. A null or over-long value fails IsValidEPR_GN and
				// leaves the old text in place, but the event still fires.
				if (value != _EPR.EPR_GN)
				{
					string v = value;
					if (IsValidEPR_GN(v))
					{
						_EPR.EPR_GN = v;
					}
				}
				if (_SendNotification) OnPropertyChanged("EPR_GN");

			}
		}
		public decimal EPR_BN
		{
			get
			{
				return (_EPR.EPR_BN);
			}
			set
			{
				if (value != _EPR.EPR_BN)
				{
					decimal v = value;
					if (v > 9999.000m) v = 9999.000m;
					if (v < -999.000m) v = -999.000m;
					if (IsValidEPR_BN(v))
					{
						_EPR.EPR_BN = v;
					}
				}
				if (_SendNotification) OnPropertyChanged("EPR_BN");

			}
		}
		public decimal EPR_PN
		{
			get
			{
				return (_EPR.EPR_PN);
			}
			set
			{
				if (value != _EPR.EPR_PN)
				{
					decimal v = value;
					if (v > 99.000m) v = 99.000m;
					if (v < -9.000m) v = -9.000m;
					if (IsValidEPR_PN(v))
					{
						_EPR.EPR_PN = v;
					}
				}
				if (_SendNotification) OnPropertyChanged("EPR_PN");

			}
		}
		public decimal EPR_PVL
		{
			get
			{
				return (_EPR.EPR_PVL);
			}
			set
			{
				if (value != _EPR.EPR_PVL)
				{
					decimal v = value;
					if (v > 9999.000m) v = 9999.000m;
					if (v < -999.000m) v = -999.000m;
					if (IsValidEPR_PVL(v))
					{
						_EPR.EPR_PVL = v;
					}
				}
				if (_SendNotification) OnPropertyChanged("EPR_PVL");

			}
		}
		public string EPR_PV
		{
			get
			{
				return (_EPR.EPR_PV);
			}
			set
			{
				if (value != _EPR.EPR_PV)
				{
					string v = value;
					if (IsValidEPR_PV(v))
					{
						_EPR.EPR_PV = v;
					}
				}
				if (_SendNotification) OnPropertyChanged("EPR_PV");

			}
		}
		public decimal EPR_MSGL
		{
			get
			{
				return (_EPR.EPR_MSGL);
			}
			set
			{
				if (value != _EPR.EPR_MSGL)
				{
					decimal v = value;
					if (v > 9999.000m) v = 9999.000m;
					if (v < -999.000m) v = -999.000m;
					if (IsValidEPR_MSGL(v))
					{
						_EPR.EPR_MSGL = v;
					}
				}
				if (_SendNotification) OnPropertyChanged("EPR_MSGL");

			}
		}
		public string EPR_MSG
		{
			get
			{
				return (_EPR.EPR_MSG);
			}
			set
			{
				if (value != _EPR.EPR_MSG)
				{
					string v = value;
					if (IsValidEPR_MSG(v))
					{
						_EPR.EPR_MSG = v;
					}
				}
				if (_SendNotification) OnPropertyChanged("EPR_MSG");

			}
		}

		public uint ID
		{
			get
			{
				return (_EPR.ID);
			}
			set
			{
				if (value != _EPR.ID)
				{
					uint v = value;
					// The ID ceiling is 4294967040, slightly below uint.MaxValue; anything above
					// it is stored as that ceiling.
					if (v > 4294967040u) v = 4294967040u;
					if (v < 0u) v = 0u;
					if (IsValidID(v))
					{
						_EPR.ID = v;
					}
				}
				if (_SendNotification) OnPropertyChanged("ID");

			}
		}
		public string RmrLabel
		{
			get
			{
				return (_EPR.RmrLabel);
			}
			set
			{
				if (value != _EPR.RmrLabel)
				{
					string v = value;
					if (IsValidRmrLabel(v))
					{
						_EPR.RmrLabel = v;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");

			}
		}
		public string RmrType
		{
			get
			{
				return (_EPR.RmrType);
			}
			set
			{
				if (value != _EPR.RmrType)
				{
					string v = value;
					if (IsValidRmrType(v))
					{
						_EPR.RmrType = v;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrType");

			}
		}

		/// <summary>
		/// Per-field constants. ParameterNumber is the index used in config lines and by the macro
		/// switch. MaxParameterSize is the fixed payload width of each numeric field.
		/// </summary>
		public static uint EPR_EPT_ParameterNumber { get { return (0); } }
		public static uint EPR_EPT_MaxParameterSize { get { return (2); } }
		public static uint EPR_EPT_PropertyID { get { return (4768); } }
		public static uint EPR_EPN_ParameterNumber { get { return (1); } }
		public static uint EPR_EPN_MaxParameterSize { get { return (4); } }
		public static uint EPR_EPN_PropertyID { get { return (4769); } }
		public static uint EPR_GNL_ParameterNumber { get { return (2); } }
		public static uint EPR_GNL_MaxParameterSize { get { return (4); } }
		public static uint EPR_GNL_PropertyID { get { return (4770); } }
		public static uint EPR_GN_ParameterNumber { get { return (3); } }
		/// <summary>
		/// Text fields have width 0 because their payload length comes from the length field
		/// written just before them.
		/// </summary>
		public static uint EPR_GN_MaxParameterSize { get { return (0); } }
		public static uint EPR_GN_PropertyID { get { return (4771); } }
		public static uint EPR_BN_ParameterNumber { get { return (4); } }
		public static uint EPR_BN_MaxParameterSize { get { return (4); } }
		public static uint EPR_BN_PropertyID { get { return (4772); } }
		public static uint EPR_PN_ParameterNumber { get { return (5); } }
		public static uint EPR_PN_MaxParameterSize { get { return (2); } }
		public static uint EPR_PN_PropertyID { get { return (4773); } }
		public static uint EPR_PVL_ParameterNumber { get { return (6); } }
		public static uint EPR_PVL_MaxParameterSize { get { return (4); } }
		public static uint EPR_PVL_PropertyID { get { return (4774); } }
		public static uint EPR_PV_ParameterNumber { get { return (7); } }
		public static uint EPR_PV_MaxParameterSize { get { return (0); } }
		public static uint EPR_PV_PropertyID { get { return (4775); } }
		public static uint EPR_MSGL_ParameterNumber { get { return (8); } }
		public static uint EPR_MSGL_MaxParameterSize { get { return (4); } }
		public static uint EPR_MSGL_PropertyID { get { return (4776); } }
		public static uint EPR_MSG_ParameterNumber { get { return (9); } }
		public static uint EPR_MSG_MaxParameterSize { get { return (0); } }
		public static uint EPR_MSG_PropertyID { get { return (4777); } }
		/// <summary>
		/// ID, RmrLabel and RmrType all report parameter number and width 0, and none of them
		/// appear in the payload or the per-field config lines.
		/// </summary>
		public static uint ID_ParameterNumber { get { return (0); } }
		public static uint ID_MaxParameterSize { get { return (0); } }
		public static uint ID_PropertyID { get { return (5480); } }
		public static uint RmrLabel_ParameterNumber { get { return (0); } }
		public static uint RmrLabel_MaxParameterSize { get { return (0); } }
		public static uint RmrLabel_PropertyID { get { return (65538); } }
		public static uint RmrType_ParameterNumber { get { return (0); } }
		public static uint RmrType_MaxParameterSize { get { return (0); } }
		public static uint RmrType_PropertyID { get { return (65539); } }

		/// <summary>
		/// Goes through the setters, so the defaults pass the same validation and raise one
		/// PropertyChanged per property when notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			EPR_EPT = 0.000m;
			EPR_EPN = 0.000m;
			EPR_GNL = 0.000m;
			EPR_GN = "";
			EPR_BN = 0.000m;
			EPR_PN = 0.000m;
			EPR_PVL = 0.000m;
			EPR_PV = "";
			EPR_MSGL = 0.000m;
			EPR_MSG = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		public void SetValues(CEPR epr)
		{
			// Assigns in field order through the setters, which clamp and validate each value
			// again.
			EPR_EPT = epr.EPR_EPT;
			EPR_EPN = epr.EPR_EPN;
			EPR_GNL = epr.EPR_GNL;
			EPR_GN = epr.EPR_GN;
			EPR_BN = epr.EPR_BN;
			EPR_PN = epr.EPR_PN;
			EPR_PVL = epr.EPR_PVL;
			EPR_PV = epr.EPR_PV;
			EPR_MSGL = epr.EPR_MSGL;
			EPR_MSG = epr.EPR_MSG;
			ID = epr.ID;
			RmrLabel = epr.RmrLabel;
			RmrType = epr.RmrType;
		}
		public override bool Equals(System.Object other)
		{
			// Compares all thirteen struct fields by value; strings use ordinal == equality.
			return ((other is CEPR)&&
				
				(_EPR.EPR_EPT == ((CEPR)other)._EPR.EPR_EPT)&&
				

				
				(_EPR.EPR_EPN == ((CEPR)other)._EPR.EPR_EPN)&&
				

				
				(_EPR.EPR_GNL == ((CEPR)other)._EPR.EPR_GNL)&&
				

				
				(_EPR.EPR_GN == ((CEPR)other)._EPR.EPR_GN)&&
				

				
				(_EPR.EPR_BN == ((CEPR)other)._EPR.EPR_BN)&&
				

				
				(_EPR.EPR_PN == ((CEPR)other)._EPR.EPR_PN)&&
				

				
				(_EPR.EPR_PVL == ((CEPR)other)._EPR.EPR_PVL)&&
				

				
				(_EPR.EPR_PV == ((CEPR)other)._EPR.EPR_PV)&&
				

				
				(_EPR.EPR_MSGL == ((CEPR)other)._EPR.EPR_MSGL)&&
				

				
				(_EPR.EPR_MSG == ((CEPR)other)._EPR.EPR_MSG)&&
				

				
				(_EPR.ID == ((CEPR)other)._EPR.ID)&&
				

				
				(_EPR.RmrLabel == ((CEPR)other)._EPR.RmrLabel)&&
				

				
				(_EPR.RmrType == ((CEPR)other)._EPR.RmrType));
				
		}
		public override int GetHashCode()
		{
			// Returns the hash inherited from object, not one built from the fields Equals
			// compares.
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			// Fields are joined with ||, so the result is true as soon as any single field passes
			// its check.
			return (
				(IsValidEPR_EPT(_EPR.EPR_EPT))||
				(IsValidEPR_EPN(_EPR.EPR_EPN))||
				(IsValidEPR_GNL(_EPR.EPR_GNL))||
				(IsValidEPR_GN(_EPR.EPR_GN))||
				(IsValidEPR_BN(_EPR.EPR_BN))||
				(IsValidEPR_PN(_EPR.EPR_PN))||
				(IsValidEPR_PVL(_EPR.EPR_PVL))||
				(IsValidEPR_PV(_EPR.EPR_PV))||
				(IsValidEPR_MSGL(_EPR.EPR_MSGL))||
				(IsValidEPR_MSG(_EPR.EPR_MSG))||
				(IsValidID(_EPR.ID))||
				(IsValidRmrLabel(_EPR.RmrLabel))||
				(IsValidRmrType(_EPR.RmrType)));

		}
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Prefix is "0,<ID>,", for example "0,7," when ID is 7.
			string configBeginning = string.Format("{0},{1},", 0, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is prefix, 0, parameter number, value and CRLF; for example, EPN 12.50
			// with ID 7 gives "0,7,0,1,12.50". Lines are appended, so the caller's existing text
			// is kept.
			configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, 0, EPR_EPT_ParameterNumber, EPR_EPT);
			configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, 0, EPR_EPN_ParameterNumber, EPR_EPN);
			configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, 0, EPR_GNL_ParameterNumber, EPR_GNL);
			configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, 0, EPR_GN_ParameterNumber, EPR_GN);
			configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, 0, EPR_BN_ParameterNumber, EPR_BN);
			configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, 0, EPR_PN_ParameterNumber, EPR_PN);
			configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, 0, EPR_PVL_ParameterNumber, EPR_PVL);
			configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, 0, EPR_PV_ParameterNumber, EPR_PV);
			configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, 0, EPR_MSGL_ParameterNumber, EPR_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, 0, EPR_MSG_ParameterNumber, EPR_MSG);

		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString rather than appending to it.
			configString = string.Format("{0},{1}", 0, ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			// Output stays empty unless the sub-block is 0 and the parameter number is 0..9. For
			// example, prefix "M" with parameter 5 yields "M,<EPR_PN>".
			if (subBlockNumber  == 0)
			{
				switch (parameterNumber)
				{
					case 0:
						macrostring = string.Format("{0},{1}", prefix, EPR_EPT);
						break;
					case 1:
						macrostring = string.Format("{0},{1}", prefix, EPR_EPN);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, EPR_GNL);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, EPR_GN);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, EPR_BN);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, EPR_PN);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, EPR_PVL);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, EPR_PV);
						break;
					case 8:
						macrostring = string.Format("{0},{1}", prefix, EPR_MSGL);
						break;
					case 9:
						macrostring = string.Format("{0},{1}", prefix, EPR_MSG);
						break;

				}

			}
		}


		/// <summary>
		/// Example: GN "AB", PV empty and MSG "hello" give 24 + 0 + 2 + 0 + 5 = 31.
		/// ID_MaxParameterSize is 0 and adds nothing.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = 0;

			// Text fields have MaxParameterSize 0, so the fixed 2+4+4+4+2+4+4 = 24 is followed by
			// the length of the text itself.
			length +=
				 (EPR_EPT_MaxParameterSize) +
				 (EPR_EPN_MaxParameterSize) +
				 (EPR_GNL_MaxParameterSize) +
				 (EPR_GN_MaxParameterSize) +
				 (EPR_BN_MaxParameterSize) +
				 (EPR_PN_MaxParameterSize) +
				 (EPR_PVL_MaxParameterSize) +
				 (EPR_PV_MaxParameterSize) +
				 (EPR_MSGL_MaxParameterSize) +
				 (EPR_MSG_MaxParameterSize) +
				 (ID_MaxParameterSize) +
				 (uint)(EPR_GN.Length + EPR_PV.Length + EPR_MSG.Length);
			payloadLength = string.Format("{0}", length);

		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends fields in the order EPT, EPN, GNL, GN, BN, PN, PVL, PV, MSGL, MSG. Length
			// fields are written as stored and not computed from the text, so GNL, PVL and MSGL
			// must equal their text lengths for SetEPACommandPayload to read the payload back.
			payload += C1Packet.ConvertNumberToString(EPR_EPT, EPR_EPT_MaxParameterSize, EPR_EPT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(EPR_EPN, EPR_EPN_MaxParameterSize, EPR_EPN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(EPR_GNL, EPR_GNL_MaxParameterSize, EPR_GNL.ToString().Length);
			payload += EPR_GN;
			payload += C1Packet.ConvertNumberToString(EPR_BN, EPR_BN_MaxParameterSize, EPR_BN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(EPR_PN, EPR_PN_MaxParameterSize, EPR_PN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(EPR_PVL, EPR_PVL_MaxParameterSize, EPR_PVL.ToString().Length);
			payload += EPR_PV;
			payload += C1Packet.ConvertNumberToString(EPR_MSGL, EPR_MSGL_MaxParameterSize, EPR_MSGL.ToString().Length);
			payload += EPR_MSG;

		}
		public virtual void SetEPACommandPayload(string payload)
		{
			// A single cursor walks the payload. Number fields pass it by ref to
			// ConvertStringToNumber, and text fields advance it by hand.
			int currentByte = 0;
			EPR_EPT = C1Packet.ConvertStringToNumber(payload, ref currentByte, EPR_EPT_MaxParameterSize);
			EPR_EPN = C1Packet.ConvertStringToNumber(payload, ref currentByte, EPR_EPN_MaxParameterSize);
			EPR_GNL = C1Packet.ConvertStringToNumber(payload, ref currentByte, EPR_GNL_MaxParameterSize);
			int bytesToRead = 0;
			// The count comes from the property after the setter has run. If the parsed length was
			// rejected, the previously stored length is used instead, and Convert.ToInt32 rounds
			// any fraction.
			bytesToRead = Convert.ToInt32(EPR_GNL);
			// Substring throws if the count is negative or runs past the payload end. Trim strips
			// NUL padding from both ends, so the stored text can be shorter than its length field.
			EPR_GN = payload.Substring(currentByte, bytesToRead).Trim('\0');
			currentByte += bytesToRead;
			EPR_BN = C1Packet.ConvertStringToNumber(payload, ref currentByte, EPR_BN_MaxParameterSize);
			EPR_PN = C1Packet.ConvertStringToNumber(payload, ref currentByte, EPR_PN_MaxParameterSize);
			EPR_PVL = C1Packet.ConvertStringToNumber(payload, ref currentByte, EPR_PVL_MaxParameterSize);
			bytesToRead = Convert.ToInt32(EPR_PVL);
			EPR_PV = payload.Substring(currentByte, bytesToRead).Trim('\0');
			currentByte += bytesToRead;
			EPR_MSGL = C1Packet.ConvertStringToNumber(payload, ref currentByte, EPR_MSGL_MaxParameterSize);
			bytesToRead = Convert.ToInt32(EPR_MSGL);
			EPR_MSG = payload.Substring(currentByte, bytesToRead).Trim('\0');
			currentByte += bytesToRead;

		}

		/// <summary>
		/// Turning notifications off suppresses every PropertyChanged from the setters until this
		/// is called again with true.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#region EPR_EPT
		protected bool IsValidEPR_EPT(decimal epr_ept)
		{
			bool b = true;
			// The value is scaled to thousandths and must lie in -9000..99000. It must also be a
			// multiple of 10 (0.01 steps), except exactly 99. For example, 12.34 gives 12340 and
			// passes, while 12.345 gives 12345 and fails.
			if((Convert.ToInt64(epr_ept*1000)<-9000)||(Convert.ToInt64(epr_ept*1000)>99000))
			{
				b = false;
			}
			else if((epr_ept != 99.000m)&&((Convert.ToInt64(epr_ept*1000)%10)!=0))
			{
				b = false;
			}
			return (b);

		}
		#endregion
		#region EPR_EPN
		protected bool IsValidEPR_EPN(decimal epr_epn)
		{
			bool b = true;
			// Same rule over -999000..9999000, with 9999 exempt from the 0.01-step test.
			if((Convert.ToInt64(epr_epn*1000)<-999000)||(Convert.ToInt64(epr_epn*1000)>9999000))
			{
				b = false;
			}
			else if((epr_epn != 9999.000m)&&((Convert.ToInt64(epr_epn*1000)%10)!=0))
			{
				b = false;
			}
			return (b);

		}
		#endregion
		#region EPR_GNL
		protected bool IsValidEPR_GNL(decimal epr_gnl)
		{
			bool b = true;
			if((Convert.ToInt64(epr_gnl*1000)<-999000)||(Convert.ToInt64(epr_gnl*1000)>9999000))
			{
				b = false;
			}
			else if((epr_gnl != 9999.000m)&&((Convert.ToInt64(epr_gnl*1000)%10)!=0))
			{
				b = false;
			}
			return (b);

		}
		#endregion
		#region EPR_GN
		protected bool IsValidEPR_GN(string epr_gn)
		{
			bool b = true;
			// Null fails, and so does text longer than 65535 characters; an empty string passes.
			if ((epr_gn == null) || ((epr_gn.Length<0)||(epr_gn.Length>65535)))
			{
				b = false;
			}
			return (b);

		}
		#endregion
		#region EPR_BN
		protected bool IsValidEPR_BN(decimal epr_bn)
		{
			bool b = true;
			if((Convert.ToInt64(epr_bn*1000)<-999000)||(Convert.ToInt64(epr_bn*1000)>9999000))
			{
				b = false;
			}
			else if((epr_bn != 9999.000m)&&((Convert.ToInt64(epr_bn*1000)%10)!=0))
			{
				b = false;
			}
			return (b);

		}
		#endregion
		#region EPR_PN
		protected bool IsValidEPR_PN(decimal epr_pn)
		{
			bool b = true;
			if((Convert.ToInt64(epr_pn*1000)<-9000)||(Convert.ToInt64(epr_pn*1000)>99000))
			{
				b = false;
			}
			else if((epr_pn != 99.000m)&&((Convert.ToInt64(epr_pn*1000)%10)!=0))
			{
				b = false;
			}
			return (b);

		}
		#endregion
		#region EPR_PVL
		protected bool IsValidEPR_PVL(decimal epr_pvl)
		{
			bool b = true;
			if((Convert.ToInt64(epr_pvl*1000)<-999000)||(Convert.ToInt64(epr_pvl*1000)>9999000))
			{
				b = false;
			}
			else if((epr_pvl != 9999.000m)&&((Convert.ToInt64(epr_pvl*1000)%10)!=0))
			{
				b = false;
			}
			return (b);

		}
		#endregion
		#region EPR_PV
		protected bool IsValidEPR_PV(string epr_pv)
		{
			bool b = true;
			if ((epr_pv == null) || ((epr_pv.Length<0)||(epr_pv.Length>65535)))
			{
				b = false;
			}
			return (b);

		}
		#endregion
		#region EPR_MSGL
		protected bool IsValidEPR_MSGL(decimal epr_msgl)
		{
			bool b = true;
			if((Convert.ToInt64(epr_msgl*1000)<-999000)||(Convert.ToInt64(epr_msgl*1000)>9999000))
			{
				b = false;
			}
			else if((epr_msgl != 9999.000m)&&((Convert.ToInt64(epr_msgl*1000)%10)!=0))
			{
				b = false;
			}
			return (b);

		}
		#endregion
		#region EPR_MSG
		protected bool IsValidEPR_MSG(string epr_msg)
		{
			bool b = true;
			if ((epr_msg == null) || ((epr_msg.Length<0)||(epr_msg.Length>65535)))
			{
				b = false;
			}
			return (b);

		}
		#endregion

		#region ID
		protected bool IsValidID(uint id)
		{
			bool b = true;
			// Any uint up to 4294967040 passes.
			if((id<0u)||(id>4294967040u))
			{
				b = false;
			}
			else if((id != 4294967040u)&&((id%1u)!=0))
			{
				b = false;
			}
			return (b);

		}
		#endregion
		#region RmrLabel
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool b = true;
			// RmrLabel and RmrType allow at most 255 characters.
			if ((rmrlabel == null) || ((rmrlabel.Length<0)||(rmrlabel.Length>255)))
			{
				b = false;
			}
			return (b);

		}
		#endregion
		#region RmrType
		protected bool IsValidRmrType(string rmrtype)
		{
			bool b = true;
			if ((rmrtype == null) || ((rmrtype.Length<0)||(rmrtype.Length>255)))
			{
				b = false;
			}
			return (b);

		}
		#endregion

		//INotifyPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Does nothing when there are no subscribers or when notifications are off.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

	}
}
