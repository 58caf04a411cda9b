using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Linq;
using System.Xml.XPath;

using PelreTix;


namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Holds the VOIPCERT fields, which are four length/text pairs plus an ID and two labels. It
	/// clamps and checks values in the setters, writes config lines, macro values and a payload,
	/// and parses a payload back into the fields.
	/// </summary>
	public class CVOIPCERT : INotifyPropertyChanged
	{
		#region Accessors
		public decimal VOIPCERT_BXNL
		{
			get
			{
				return this._VOIPCERT.VOIPCERT_BXNL;
			}
			set
			{
				// Check to see if the updated property is different from what we already have
				if (value != this._VOIPCERT.VOIPCERT_BXNL)
				{
					// Out-of-range numbers are clamped to -999 to 9999 rather than rejected. A
					// value that then fails the validity check is dropped silently and the old
					// value stays.
					decimal Candidate = value;
					// Make sure the candidate value if within bounds to fit in the variable
					if (Candidate > (decimal)9999.000)
					{
						Candidate = (decimal)9999.000;
					}
					if (Candidate < (decimal)-999.000)
					{
						Candidate = (decimal)-999.000;
					}
					// See if the candidate value is valid
					if (this.IsValidVOIPCERT_BXNL(Candidate))
					{
						this._VOIPCERT.VOIPCERT_BXNL = Candidate;
					}
				}
				// PropertyChanged is raised even when the value was unchanged or rejected, so
				// listeners can re-read the kept value.
				if (this._SendNotification)
				{
					this.OnPropertyChanged("VOIPCERT_BXNL");
				}
			}
		}
		public string VOIPCERT_BXN
		{
			get
			{
				return this._VOIPCERT.VOIPCERT_BXN;
			}
			set
			{
				// Check to see if the updated property is different from what we already have
				if (value != this._VOIPCERT.VOIPCERT_BXN)
				{
					string Candidate = value;
					// See if the candidate value is valid
					if (this.IsValidVOIPCERT_BXN(Candidate))
					{
						this._VOIPCERT.VOIPCERT_BXN = Candidate;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("VOIPCERT_BXN");
				}
			}
		}
		public decimal VOIPCERT_CMDL
		{
			get
			{
				return this._VOIPCERT.VOIPCERT_CMDL;
			}
			set
			{
				// Check to see if the updated property is different from what we already have
				if (value != this._VOIPCERT.VOIPCERT_CMDL)
				{
					decimal Candidate = value;
					// Make sure the candidate value if within bounds to fit in the variable
					if (Candidate > (decimal)9999.000)
					{
						Candidate = (decimal)9999.000;
					}
					if (Candidate < (decimal)-999.000)
					{
						Candidate = (decimal)-999.000;
					}
					// See if the candidate value is valid
					if (this.IsValidVOIPCERT_CMDL(Candidate))
					{
						this._VOIPCERT.VOIPCERT_CMDL = Candidate;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("VOIPCERT_CMDL");
				}
			}
		}
		public string VOIPCERT_CMD
		{
			get
			{
				return this._VOIPCERT.VOIPCERT_CMD;
			}
			set
			{
				// Check to see if the updated property is different from what we already have
				if (value != this._VOIPCERT.VOIPCERT_CMD)
				{
					string Candidate = value;
					// See if the candidate value is valid
					if (this.IsValidVOIPCERT_CMD(Candidate))
					{
						this._VOIPCERT.VOIPCERT_CMD = Candidate;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("VOIPCERT_CMD");
				}
			}
		}
		public decimal VOIPCERT_PVL
		{
			get
			{
				return this._VOIPCERT.VOIPCERT_PVL;
			}
			set
			{
				// Check to see if the updated property is different from what we already have
				if (value != this._VOIPCERT.VOIPCERT_PVL)
				{
					decimal Candidate = value;
					// Make sure the candidate value if within bounds to fit in the variable
					if (Candidate > (decimal)9999.000)
					{
						Candidate = (decimal)9999.000;
					}
					if (Candidate < (decimal)-999.000)
					{
						Candidate = (decimal)-999.000;
					}
					// See if the candidate value is valid
					if (this.IsValidVOIPCERT_PVL(Candidate))
					{
						this._VOIPCERT.VOIPCERT_PVL = Candidate;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("VOIPCERT_PVL");
				}
			}
		}
		public string VOIPCERT_PV
		{
			get
			{
				return this._VOIPCERT.VOIPCERT_PV;
			}
			set
			{
				// Check to see if the updated property is different from what we already have
				if (value != this._VOIPCERT.VOIPCERT_PV)
				{
					string Candidate = value;
					// See if the candidate value is valid
					if (this.IsValidVOIPCERT_PV(Candidate))
					{
						this._VOIPCERT.VOIPCERT_PV = Candidate;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("VOIPCERT_PV");
				}
			}
		}
		public decimal VOIPCERT_MSGL
		{
			get
			{
				return this._VOIPCERT.VOIPCERT_MSGL;
			}
			set
			{
				// Check to see if the updated property is different from what we already have
				if (value != this._VOIPCERT.VOIPCERT_MSGL)
				{
					decimal Candidate = value;
					// Make sure the candidate value if within bounds to fit in the variable
					if (Candidate > (decimal)9999.000)
					{
						Candidate = (decimal)9999.000;
					}
					if (Candidate < (decimal)-999.000)
					{
						Candidate = (decimal)-999.000;
					}
					// See if the candidate value is valid
					if (this.IsValidVOIPCERT_MSGL(Candidate))
					{
						this._VOIPCERT.VOIPCERT_MSGL = Candidate;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("VOIPCERT_MSGL");
				}
			}
		}
		public string VOIPCERT_MSG
		{
			get
			{
				return this._VOIPCERT.VOIPCERT_MSG;
			}
			set
			{
				// Check to see if the updated property is different from what we already have
				if (value != this._VOIPCERT.VOIPCERT_MSG)
				{
					string Candidate = value;
					// See if the candidate value is valid
					if (this.IsValidVOIPCERT_MSG(Candidate))
					{
						this._VOIPCERT.VOIPCERT_MSG = Candidate;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("VOIPCERT_MSG");
				}
			}
		}
		/// <summary>
		/// The ID is clamped to at most 4294967040, which is 255 below uint.MaxValue. The lower
		/// clamp can never fire for a uint.
		/// </summary>
		public uint ID
		{
			get
			{
				return this._VOIPCERT.ID;
			}
			set
			{
				// Check to see if the updated property is different from what we already have
				if (value != this._VOIPCERT.ID)
				{
					uint Candidate = value;
					// Make sure the candidate value if within bounds to fit in the variable
					if (Candidate > 4294967040)
					{
						Candidate = 4294967040;
					}
					if (Candidate < 0)
					{
						Candidate = 0;
					}
					// See if the candidate value is valid
					if (this.IsValidID(Candidate))
					{
						this._VOIPCERT.ID = Candidate;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// RmrLabel and RmrType are limited to 255 characters. They are not written to config
		/// lines, macros or payloads.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return this._VOIPCERT.RmrLabel;
			}
			set
			{
				// Check to see if the updated property is different from what we already have
				if (value != this._VOIPCERT.RmrLabel)
				{
					string Candidate = value;
					// See if the candidate value is valid
					if (this.IsValidRmrLabel(Candidate))
					{
						this._VOIPCERT.RmrLabel = Candidate;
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
			get
			{
				return this._VOIPCERT.RmrType;
			}
			set
			{
				// Check to see if the updated property is different from what we already have
				if (value != this._VOIPCERT.RmrType)
				{
					string Candidate = value;
					// See if the candidate value is valid
					if (this.IsValidRmrType(Candidate))
					{
						this._VOIPCERT.RmrType = Candidate;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("RmrType");
				}
			}
		}
		/// <summary>
		/// For each field, ParameterNumber gives its slot in config lines and macros.
		/// MaxParameterSize gives the width of its fixed-size payload prefix, where 0 means the
		/// text is variable-length and its length comes from the matching L field.
		/// </summary>
		public static uint VOIPCERT_BXNL_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static uint VOIPCERT_BXNL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		public static uint VOIPCERT_BXNL_PropertyID
		{
			get
			{
				return 5239;
			}
		}
		public static uint VOIPCERT_BXN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		public static uint VOIPCERT_BXN_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint VOIPCERT_BXN_PropertyID
		{
			get
			{
				return 5240;
			}
		}
		public static uint VOIPCERT_CMDL_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		public static uint VOIPCERT_CMDL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		public static uint VOIPCERT_CMDL_PropertyID
		{
			get
			{
				return 5241;
			}
		}
		public static uint VOIPCERT_CMD_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		public static uint VOIPCERT_CMD_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint VOIPCERT_CMD_PropertyID
		{
			get
			{
				return 5242;
			}
		}
		public static uint VOIPCERT_PVL_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		public static uint VOIPCERT_PVL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		public static uint VOIPCERT_PVL_PropertyID
		{
			get
			{
				return 5243;
			}
		}
		public static uint VOIPCERT_PV_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		public static uint VOIPCERT_PV_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint VOIPCERT_PV_PropertyID
		{
			get
			{
				return 5244;
			}
		}
		public static uint VOIPCERT_MSGL_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		public static uint VOIPCERT_MSGL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		public static uint VOIPCERT_MSGL_PropertyID
		{
			get
			{
				return 5245;
			}
		}
		public static uint VOIPCERT_MSG_ParameterNumber
		{
			get
			{
				return 7;
			}
		}
		public static uint VOIPCERT_MSG_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint VOIPCERT_MSG_PropertyID
		{
			get
			{
				return 5246;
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
				return 5480;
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
				return 65538;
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
				return 65539;
			}
		}
		#endregion Accessors
		#region Members
		/// <summary>
		/// Keeps all values in one struct, so the constructor below must set every string to empty
		/// before SetDefaultValues runs.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SVOIPCERT
		{
			public decimal VOIPCERT_BXNL;
			public string VOIPCERT_BXN;
			public decimal VOIPCERT_CMDL;
			public string VOIPCERT_CMD;
			public decimal VOIPCERT_PVL;
			public string VOIPCERT_PV;
			public decimal VOIPCERT_MSGL;
			public string VOIPCERT_MSG;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};
		private SVOIPCERT _VOIPCERT;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;
		#endregion Members
		#region Construction
		public CVOIPCERT()
		{
			// The strings are set directly, before the property setters run, so the setters never
			// compare against or test null.
			this._VOIPCERT.VOIPCERT_BXN = string.Empty;
			this._VOIPCERT.VOIPCERT_CMD = string.Empty;
			this._VOIPCERT.VOIPCERT_PV = string.Empty;
			this._VOIPCERT.VOIPCERT_MSG = string.Empty;
			this._VOIPCERT.RmrLabel = string.Empty;
			this._VOIPCERT.RmrType = string.Empty;
			this.SetDefaultValues();
		}
		public CVOIPCERT(
			CVOIPCERT voipcert
		)
			: this()
		{
			this.SetValues(
				voipcert);
		}
		#endregion Construction
		#region Destruction
		~CVOIPCERT()
		{
		}
		#endregion Destruction
		#region Operations
		/// <summary>
		/// Handlers are invoked only while _SendNotification is true. This lets bulk updates turn
		/// notifications off through SetSendNotification.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Notifies clients of changes to properties.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if ((this.PropertyChanged != null) && this._SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#region ICmd Members
		/// <summary>
		/// Sets the members to their default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Defaults are assigned through the setters, so they pass the same clamping and
			// validity checks and raise change notifications.
			this.VOIPCERT_BXNL = (decimal)0.000;
			this.VOIPCERT_BXN = "";
			this.VOIPCERT_CMDL = (decimal)0.000;
			this.VOIPCERT_CMD = "";
			this.VOIPCERT_PVL = (decimal)0.000;
			this.VOIPCERT_PV = "";
			this.VOIPCERT_MSGL = (decimal)0.000;
			this.VOIPCERT_MSG = "";
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";

		}
		/// <summary>
		/// Sets the members to the specified values.
		/// </summary>
		public void SetValues(CVOIPCERT voipcert)
		{
			// Copying through the setters re-applies clamping and validity. Values that were
			// already valid in the source copy over unchanged.
			this.VOIPCERT_BXNL = voipcert.VOIPCERT_BXNL;
			this.VOIPCERT_BXN = voipcert.VOIPCERT_BXN;
			this.VOIPCERT_CMDL = voipcert.VOIPCERT_CMDL;
			this.VOIPCERT_CMD = voipcert.VOIPCERT_CMD;
			this.VOIPCERT_PVL = voipcert.VOIPCERT_PVL;
			this.VOIPCERT_PV = voipcert.VOIPCERT_PV;
			this.VOIPCERT_MSGL = voipcert.VOIPCERT_MSGL;
			this.VOIPCERT_MSG = voipcert.VOIPCERT_MSG;
			this.ID = voipcert.ID;
			this.RmrLabel = voipcert.RmrLabel;
			this.RmrType = voipcert.RmrType;
		}
		public override bool Equals(object other)
		{
			return other is CVOIPCERT && 
				(this._VOIPCERT.VOIPCERT_BXNL == ((CVOIPCERT)other)._VOIPCERT.VOIPCERT_BXNL) && 
				(this._VOIPCERT.VOIPCERT_BXN == ((CVOIPCERT)other)._VOIPCERT.VOIPCERT_BXN) && 
				(this._VOIPCERT.VOIPCERT_CMDL == ((CVOIPCERT)other)._VOIPCERT.VOIPCERT_CMDL) && 
				(this._VOIPCERT.VOIPCERT_CMD == ((CVOIPCERT)other)._VOIPCERT.VOIPCERT_CMD) && 
				(this._VOIPCERT.VOIPCERT_PVL == ((CVOIPCERT)other)._VOIPCERT.VOIPCERT_PVL) && 
				(this._VOIPCERT.VOIPCERT_PV == ((CVOIPCERT)other)._VOIPCERT.VOIPCERT_PV) && 
				(this._VOIPCERT.VOIPCERT_MSGL == ((CVOIPCERT)other)._VOIPCERT.VOIPCERT_MSGL) && 
				(this._VOIPCERT.VOIPCERT_MSG == ((CVOIPCERT)other)._VOIPCERT.VOIPCERT_MSG) && 
				(this._VOIPCERT.ID == ((CVOIPCERT)other)._VOIPCERT.ID) && 
				(this._VOIPCERT.RmrLabel == ((CVOIPCERT)other)._VOIPCERT.RmrLabel) && 
				(this._VOIPCERT.RmrType == ((CVOIPCERT)other)._VOIPCERT.RmrType);
		}
		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + this._VOIPCERT.VOIPCERT_BXNL.GetHashCode();
				hash = hash * 31 + this._VOIPCERT.VOIPCERT_BXN.GetHashCode();
				hash = hash * 31 + this._VOIPCERT.VOIPCERT_CMDL.GetHashCode();
				hash = hash * 31 + this._VOIPCERT.VOIPCERT_CMD.GetHashCode();
				hash = hash * 31 + this._VOIPCERT.VOIPCERT_PVL.GetHashCode();
				hash = hash * 31 + this._VOIPCERT.VOIPCERT_PV.GetHashCode();
				hash = hash * 31 + this._VOIPCERT.VOIPCERT_MSGL.GetHashCode();
				hash = hash * 31 + this._VOIPCERT.VOIPCERT_MSG.GetHashCode();
				hash = hash * 31 + this._VOIPCERT.ID.GetHashCode();
				hash = hash * 31 + this._VOIPCERT.RmrLabel.GetHashCode();
				hash = hash * 31 + this._VOIPCERT.RmrType.GetHashCode();
				return hash;
			}
		}
		/// <summary>
		/// True if any one of the properties is valid.
		/// </summary>
		public virtual bool IsValid()
		{
			// This returns true if any single field passes, not only when all of them do.
			return IsValidVOIPCERT_BXNL(
				this.VOIPCERT_BXNL)  || 
				this.IsValidVOIPCERT_BXN(
				this.VOIPCERT_BXN)  || 
				this.IsValidVOIPCERT_CMDL(
				this.VOIPCERT_CMDL)  || 
				this.IsValidVOIPCERT_CMD(
				this.VOIPCERT_CMD)  || 
				this.IsValidVOIPCERT_PVL(
				this.VOIPCERT_PVL)  || 
				this.IsValidVOIPCERT_PV(
				this.VOIPCERT_PV)  || 
				this.IsValidVOIPCERT_MSGL(
				this.VOIPCERT_MSGL)  || 
				this.IsValidVOIPCERT_MSG(
				this.VOIPCERT_MSG)  || 
				this.IsValidID(
				this.ID)  || 
				this.IsValidRmrLabel(
				this.RmrLabel)  || 
				this.IsValidRmrType(
				this.RmrType) ;
		}
		/// <summary>
		/// Each config line starts with "0,&lt;ID&gt;,". For example, with ID 1 and VOIPCERT_BXNL
		/// 12 the first line is "0,1,0,0,12\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format(
				"{0},{1},", 
				(ushort)0, 
				this.ID);		
 
			this.GetEPAConfigString(configBeginning, ref configString);

		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{								
			// Lines are appended, not assigned, so the caller's existing configString is kept.
			// Each line gives sub-block 0, the parameter number, then the value, ending in CRLF.
			configString += string.Format(
				"{0}{1},{2},{3}\r\n",
				configBeginning, 
				0, 
				(int)VOIPCERT_BXNL_ParameterNumber, 
				this.VOIPCERT_BXNL);			 
			configString += string.Format(
				"{0}{1},{2},{3}\r\n",
				configBeginning, 
				0, 
				(int)VOIPCERT_BXN_ParameterNumber, 
				this.VOIPCERT_BXN);			 
			configString += string.Format(
				"{0}{1},{2},{3}\r\n",
				configBeginning, 
				0, 
				(int)VOIPCERT_CMDL_ParameterNumber, 
				this.VOIPCERT_CMDL);			 
			configString += string.Format(
				"{0}{1},{2},{3}\r\n",
				configBeginning, 
				0, 
				(int)VOIPCERT_CMD_ParameterNumber, 
				this.VOIPCERT_CMD);			 
			configString += string.Format(
				"{0}{1},{2},{3}\r\n",
				configBeginning, 
				0, 
				(int)VOIPCERT_PVL_ParameterNumber, 
				this.VOIPCERT_PVL);			 
			configString += string.Format(
				"{0}{1},{2},{3}\r\n",
				configBeginning, 
				0, 
				(int)VOIPCERT_PV_ParameterNumber, 
				this.VOIPCERT_PV);			 
			configString += string.Format(
				"{0}{1},{2},{3}\r\n",
				configBeginning, 
				0, 
				(int)VOIPCERT_MSGL_ParameterNumber, 
				this.VOIPCERT_MSGL);			 
			configString += string.Format(
				"{0}{1},{2},{3}\r\n",
				configBeginning, 
				0, 
				(int)VOIPCERT_MSG_ParameterNumber, 
				this.VOIPCERT_MSG);			 

		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString with "0,<ID>" and adds no
			// line break.
			configString = string.Format(
				"{0},{1}",
				(ushort)0, 
				this.ID);		
 		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// An unknown sub-block or parameter number leaves macrostring empty, and parameter
			// numbers 8 and up have no case.
			macrostring = string.Empty;
			if (subBlockNumber == 0)
			{
				switch (parameterNumber)
				{
					case 0:
					{
						// For example, prefix "P" with VOIPCERT_BXNL 12 gives "P,12". Decimals are
						// formatted with the current culture.
						macrostring = string.Format(
							"{0},{1}", 
							prefix, 
							this.VOIPCERT_BXNL);		
						break;
					}
					case 1:
					{
						macrostring = string.Format(
							"{0},{1}", 
							prefix, 
							this.VOIPCERT_BXN);		
						break;
					}
					case 2:
					{
						macrostring = string.Format(
							"{0},{1}", 
							prefix, 
							this.VOIPCERT_CMDL);		
						break;
					}
					case 3:
					{
						macrostring = string.Format(
							"{0},{1}", 
							prefix, 
							this.VOIPCERT_CMD);		
						break;
					}
					case 4:
					{
						macrostring = string.Format(
							"{0},{1}", 
							prefix, 
							this.VOIPCERT_PVL);		
						break;
					}
					case 5:
					{
						macrostring = string.Format(
							"{0},{1}", 
							prefix, 
							this.VOIPCERT_PV);		
						break;
					}
					case 6:
					{
						macrostring = string.Format(
							"{0},{1}", 
							prefix, 
							this.VOIPCERT_MSGL);		
						break;
					}
					case 7:
					{
						macrostring = string.Format(
							"{0},{1}", 
							prefix, 
							this.VOIPCERT_MSG);		
						break;
					}
				}; // switch
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Only the four 4-wide length prefixes count, so this always gives 16. The text fields
			// and ID add 0, so the real payload is longer by the total text length.
			uint uPayloadLength = 
				CVOIPCERT.VOIPCERT_BXNL_MaxParameterSize +
				CVOIPCERT.VOIPCERT_BXN_MaxParameterSize +
				CVOIPCERT.VOIPCERT_CMDL_MaxParameterSize +
				CVOIPCERT.VOIPCERT_CMD_MaxParameterSize +
				CVOIPCERT.VOIPCERT_PVL_MaxParameterSize +
				CVOIPCERT.VOIPCERT_PV_MaxParameterSize +
				CVOIPCERT.VOIPCERT_MSGL_MaxParameterSize +
				CVOIPCERT.VOIPCERT_MSG_MaxParameterSize +
				CVOIPCERT.ID_MaxParameterSize +
				0; // Add zero at the end to make syntax of the above easier
			payloadLength = string.Format(
				"{0}",
				uPayloadLength);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each text field is preceded by its length value encoded in 4 characters. The text
			// follows as-is, so the length field must match the text length for
			// SetEPACommandPayload to parse it back.
			payload += C1Packet.ConvertNumberToString(
				this.VOIPCERT_BXNL, 
				CVOIPCERT.VOIPCERT_BXNL_MaxParameterSize, 
				this.VOIPCERT_BXNL.ToString().Length);
			payload += this.VOIPCERT_BXN;
			payload += C1Packet.ConvertNumberToString(
				this.VOIPCERT_CMDL, 
				CVOIPCERT.VOIPCERT_CMDL_MaxParameterSize, 
				this.VOIPCERT_CMDL.ToString().Length);
			payload += this.VOIPCERT_CMD;
			payload += C1Packet.ConvertNumberToString(
				this.VOIPCERT_PVL, 
				CVOIPCERT.VOIPCERT_PVL_MaxParameterSize, 
				this.VOIPCERT_PVL.ToString().Length);
			payload += this.VOIPCERT_PV;
			payload += C1Packet.ConvertNumberToString(
				this.VOIPCERT_MSGL, 
				CVOIPCERT.VOIPCERT_MSGL_MaxParameterSize, 
				this.VOIPCERT_MSGL.ToString().Length);
			payload += this.VOIPCERT_MSG;
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			// Reads the pairs in the same order GetEPACommandPayload writes them. Each 4-wide
			// number advances position, and that number is used as the length of the text that
			// follows.
			int position = 0;
			this.VOIPCERT_BXNL = 
				C1Packet.ConvertStringToNumber(payload, ref position, VOIPCERT_BXNL_MaxParameterSize);
			int plength = 0;
			// Convert.ToInt32 rounds a fractional length, and a negative length or one past the
			// payload end makes Substring throw. Fields read before the throw are already updated.
			plength = Convert.ToInt32(this.VOIPCERT_BXNL);
			this.VOIPCERT_BXN = 
				(payload.Substring(position, plength)).Trim(new char[] {'\0'});
			position += plength;			
			this.VOIPCERT_CMDL = 
				C1Packet.ConvertStringToNumber(payload, ref position, VOIPCERT_CMDL_MaxParameterSize);
			plength = Convert.ToInt32(this.VOIPCERT_CMDL);
			this.VOIPCERT_CMD = 
				(payload.Substring(position, plength)).Trim(new char[] {'\0'});
			position += plength;			
			this.VOIPCERT_PVL = 
				C1Packet.ConvertStringToNumber(payload, ref position, VOIPCERT_PVL_MaxParameterSize);
			plength = Convert.ToInt32(this.VOIPCERT_PVL);
			this.VOIPCERT_PV = 
				(payload.Substring(position, plength)).Trim(new char[] {'\0'});
			position += plength;			
			this.VOIPCERT_MSGL = 
				C1Packet.ConvertStringToNumber(payload, ref position, VOIPCERT_MSGL_MaxParameterSize);
			plength = Convert.ToInt32(this.VOIPCERT_MSGL);
			this.VOIPCERT_MSG = 
				(payload.Substring(position, plength)).Trim(new char[] {'\0'});
			position += plength;			
		}
		#endregion ICmd Members
		/// <summary>
		/// The parameter defaults to true, so calling it with no argument turns notifications back
		/// on.
		/// </summary>
		public virtual void SetSendNotification(bool send
			= true)
		{
			this._SendNotification = send;
		}
		/// <summary>
		/// Determines if the property is the right type and the value is within valid range for the device.
		/// </summary>
		protected bool IsValidVOIPCERT_BXNL(decimal voipcert_bxnl)
		{
			bool isValid = true;
			// The value is scaled by 1000 to compare in thousandths. It must lie between -999 and
			// 9999 and be a multiple of 0.01, so 1.25 is valid but 1.255 is not. The upper bound
			// 9999 is allowed explicitly.
			if (((Convert.ToInt64((voipcert_bxnl * 1000))) < (Convert.ToInt64((decimal)-999000.000))) ||
				((Convert.ToInt64((voipcert_bxnl * 1000))) > (Convert.ToInt64((decimal)9999000.000))))
			{
				isValid = false;		
			}
			else if (((Convert.ToInt64((voipcert_bxnl * 1000))) % (Convert.ToInt64((decimal)10.000)) != 0) &&
				(voipcert_bxnl != (decimal)9999.000))
			{
				isValid = false;		
			}
			return isValid;
		}
		/// <summary>
		/// Determines if the property is the right type and the value is within valid range for the device.
		/// </summary>
		protected bool IsValidVOIPCERT_BXN(string voipcert_bxn)
		{
			bool isValid = true;
			// Null and lengths over 65535 are rejected. The Length < 0 test can never be true.
			if ((voipcert_bxn == null) ||
				(voipcert_bxn.Length < 0) ||
				(voipcert_bxn.Length > 65535))
			{
				isValid = false;		
			}
			return isValid;
		}
		/// <summary>
		/// Determines if the property is the right type and the value is within valid range for the device.
		/// </summary>
		protected bool IsValidVOIPCERT_CMDL(decimal voipcert_cmdl)
		{
			bool isValid = true;
			if (((Convert.ToInt64((voipcert_cmdl * 1000))) < (Convert.ToInt64((decimal)-999000.000))) ||
				((Convert.ToInt64((voipcert_cmdl * 1000))) > (Convert.ToInt64((decimal)9999000.000))))
			{
				isValid = false;		
			}
			else if (((Convert.ToInt64((voipcert_cmdl * 1000))) % (Convert.ToInt64((decimal)10.000)) != 0) &&
				(voipcert_cmdl != (decimal)9999.000))
			{
				isValid = false;		
			}
			return isValid;
		}
		/// <summary>
		/// Determines if the property is the right type and the value is within valid range for the device.
		/// </summary>
		protected bool IsValidVOIPCERT_CMD(string voipcert_cmd)
		{
			bool isValid = true;
			if ((voipcert_cmd == null) ||
				(voipcert_cmd.Length < 0) ||
				(voipcert_cmd.Length > 65535))
			{
				isValid = false;		
			}
			return isValid;
		}
		/// <summary>
		/// Determines if the property is the right type and the value is within valid range for the device.
		/// </summary>
		protected bool IsValidVOIPCERT_PVL(decimal voipcert_pvl)
		{
			bool isValid = true;
			if (((Convert.ToInt64((voipcert_pvl * 1000))) < (Convert.ToInt64((decimal)-999000.000))) ||
				((Convert.ToInt64((voipcert_pvl * 1000))) > (Convert.ToInt64((decimal)9999000.000))))
			{
				isValid = false;		
			}
			else if (((Convert.ToInt64((voipcert_pvl * 1000))) % (Convert.ToInt64((decimal)10.000)) != 0) &&
				(voipcert_pvl != (decimal)9999.000))
			{
				isValid = false;		
			}
			return isValid;
		}
		/// <summary>
		/// Determines if the property is the right type and the value is within valid range for the device.
		/// </summary>
		protected bool IsValidVOIPCERT_PV(string voipcert_pv)
		{
			bool isValid = true;
			if ((voipcert_pv == null) ||
				(voipcert_pv.Length < 0) ||
				(voipcert_pv.Length > 65535))
			{
				isValid = false;		
			}
			return isValid;
		}
		/// <summary>
		/// Determines if the property is the right type and the value is within valid range for the device.
		/// </summary>
		protected bool IsValidVOIPCERT_MSGL(decimal voipcert_msgl)
		{
			bool isValid = true;
			if (((Convert.ToInt64((voipcert_msgl * 1000))) < (Convert.ToInt64((decimal)-999000.000))) ||
				((Convert.ToInt64((voipcert_msgl * 1000))) > (Convert.ToInt64((decimal)9999000.000))))
			{
				isValid = false;		
			}
			else if (((Convert.ToInt64((voipcert_msgl * 1000))) % (Convert.ToInt64((decimal)10.000)) != 0) &&
				(voipcert_msgl != (decimal)9999.000))
			{
				isValid = false;		
			}
			return isValid;
		}
		/// <summary>
		/// Determines if the property is the right type and the value is within valid range for the device.
		/// </summary>
		protected bool IsValidVOIPCERT_MSG(string voipcert_msg)
		{
			bool isValid = true;
			if ((voipcert_msg == null) ||
				(voipcert_msg.Length < 0) ||
				(voipcert_msg.Length > 65535))
			{
				isValid = false;		
			}
			return isValid;
		}
		/// <summary>
		/// Determines if the property is the right type and the value is within valid range for the API.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			// For a uint, id < 0 and id % 1 != 0 are always false, so only the upper bound
			// matters.
			if ((id < 0) ||
				(id > 4294967040))
			{
				isValid = false;		
			}
			else if (id % 1 != 0 &&
				(id != 4294967040))
			{
				isValid = false;		
			}
			return isValid;
		}
		/// <summary>
		/// Determines if the property is the right type and the value is within valid range for the API.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			if ((rmrlabel == null) ||
				(rmrlabel.Length < 0) ||
				(rmrlabel.Length > 255))
			{
				isValid = false;		
			}
			return isValid;
		}
		/// <summary>
		/// Determines if the property is the right type and the value is within valid range for the API.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if ((rmrtype == null) ||
				(rmrtype.Length < 0) ||
				(rmrtype.Length > 255))
			{
				isValid = false;		
			}
			return isValid;
		}
		#endregion Operations
	}
}
