/*
 * Holds one block of thirteen GLOB_ fields plus ID, RmrLabel and RmrType in a private struct,
 * exposed through properties. Each setter clamps a number, runs that field's check, drops a value
 * that fails it and raises PropertyChanged. The same fields are written out in three text forms:
 * comma-separated config rows with the ID in the prefix, single-value macro strings picked by
 * parameter number, and a command payload. In the payload each number takes its MaxParameterSize
 * width and each string follows the numeric field that gives its length. SetEPACommandPayload
 * reads that payload back in the same order through the setters, so the ParameterNumber,
 * MaxParameterSize and field order must agree across all these methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.XPath;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Implements INotifyPropertyChanged so bound views hear about every setter call;
	/// _SendNotification lets callers mute those events during bulk updates.
	/// </summary>
	public class CGLOB : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// All field values live in this one struct, held by value in _GLOB, so the properties,
		/// Equals and the validators read and write its fields directly; its string fields are null
		/// until the constructor sets them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SGLOB
		{
			public decimal GLOB_CMDL;
			public string GLOB_CMD;
			public decimal GLOB_EPT;
			public decimal GLOB_EPN;
			public decimal GLOB_LABELL;
			public string GLOB_LABEL;
			public decimal GLOB_SNL;
			public string GLOB_SN;
			public decimal GLOB_RM;
			public decimal GLOB_PARTL;
			public string GLOB_PART;
			public decimal GLOB_MSGL;
			public string GLOB_MSG;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		}

		private SGLOB _GLOB;

		/// <summary>
		/// Strings are set to empty before SetDefaultValues because that method is virtual: an
		/// override that skips some fields still leaves them non-null for Equals and the payload
		/// code. An override runs here, before any derived constructor body.
		/// </summary>
		public CGLOB()
		{
			_GLOB.GLOB_CMD = String.Empty;
			_GLOB.GLOB_LABEL = String.Empty;
			_GLOB.GLOB_SN = String.Empty;
			_GLOB.GLOB_PART = String.Empty;
			_GLOB.GLOB_MSG = String.Empty;
			_GLOB.RmrLabel = String.Empty;
			_GLOB.RmrType = String.Empty;
			this.SetDefaultValues();

			return;
		}

		/// <summary>
		/// Chains to the default constructor, then copies through the public setters, so the copied
		/// values are clamped and checked again; a null glob throws NullReferenceException inside
		/// SetValues.
		/// </summary>
		public CGLOB(CGLOB glob)
			:
			this()
		{
			this.SetValues(glob);

			return;
		}

		~CGLOB()
		{
			return;
		}

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// When false, neither the setters nor OnPropertyChanged raise PropertyChanged; it is
		/// changed through SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;


		/// <summary>
		/// Setter pattern shared by all numeric properties: a changed value is clamped to
		/// -999..9999, then stored only if IsValidGLOB_CMDL accepts it, and a rejected value is
		/// dropped silently, keeping the old one. Example: 12345 clamps to 9999.0 and is stored;
		/// 1.234 fails the two-decimal check and is dropped. SetEPACommandPayload reads this value
		/// back as the character count of GLOB_CMD.
		/// </summary>
		public decimal GLOB_CMDL
		{
			get
			{
				return _GLOB.GLOB_CMDL;
			}

			set
			{
				// Decimal equality ignores scale, so setting 0.000 over a stored 0 counts as no
				// change and the stored scale is kept.
				if (value != _GLOB.GLOB_CMDL)
				{
					// first fix min/max value - we must not go above/below these values
					decimal val = value;
					if (val > System.Convert.ToDecimal(9999.0M))
					{
						val = System.Convert.ToDecimal(9999.0M);
					}
					else if (val < System.Convert.ToDecimal(-999.0M))
					{
						val = System.Convert.ToDecimal(-999.0M);
					}
					if (IsValidGLOB_CMDL(val))
					{
						_GLOB.GLOB_CMDL = val;
					}
				}
				// The notification sits outside the change test, so an equal or rejected value
				// still raises PropertyChanged.
				if (_SendNotification)
				{
					OnPropertyChanged("GLOB_CMDL");
				}
			}
		}
		/// <summary>
		/// String setters do no clamping; IsValidGLOB_CMD rejects null and text longer than 65535
		/// characters, so assigning null leaves the previous text in place.
		/// </summary>
		public string GLOB_CMD
		{
			get
			{
				return _GLOB.GLOB_CMD;
			}

			set
			{
				if (value != _GLOB.GLOB_CMD)
				{
					string val = value;
					if (IsValidGLOB_CMD(val))
					{
						_GLOB.GLOB_CMD = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GLOB_CMD");
				}
			}
		}
		/// <summary>
		/// Narrower than the other numeric fields: clamped and checked against -9..99, and its
		/// MaxParameterSize is 2 instead of 4.
		/// </summary>
		public decimal GLOB_EPT
		{
			get
			{
				return _GLOB.GLOB_EPT;
			}

			set
			{
				if (value != _GLOB.GLOB_EPT)
				{
					// first fix min/max value - we must not go above/below these values
					decimal val = value;
					if (val > System.Convert.ToDecimal(99.0M))
					{
						val = System.Convert.ToDecimal(99.0M);
					}
					else if (val < System.Convert.ToDecimal(-9.0M))
					{
						val = System.Convert.ToDecimal(-9.0M);
					}
					if (IsValidGLOB_EPT(val))
					{
						_GLOB.GLOB_EPT = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GLOB_EPT");
				}
			}
		}
		public decimal GLOB_EPN
		{
			get
			{
				return _GLOB.GLOB_EPN;
			}

			set
			{
				if (value != _GLOB.GLOB_EPN)
				{
					// first fix min/max value - we must not go above/below these values
					decimal val = value;
					if (val > System.Convert.ToDecimal(9999.0M))
					{
						val = System.Convert.ToDecimal(9999.0M);
					}
					else if (val < System.Convert.ToDecimal(-999.0M))
					{
						val = System.Convert.ToDecimal(-999.0M);
					}
					if (IsValidGLOB_EPN(val))
					{
						_GLOB.GLOB_EPN = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GLOB_EPN");
				}
			}
		}
		/// <summary>
		/// SetEPACommandPayload reads this back as the character count of GLOB_LABEL, so it has to
		/// equal GLOB_LABEL.Length when a payload is built; the setter does not link the two.
		/// </summary>
		public decimal GLOB_LABELL
		{
			get
			{
				return _GLOB.GLOB_LABELL;
			}

			set
			{
				if (value != _GLOB.GLOB_LABELL)
				{
					// first fix min/max value - we must not go above/below these values
					decimal val = value;
					if (val > System.Convert.ToDecimal(9999.0M))
					{
						val = System.Convert.ToDecimal(9999.0M);
					}
					else if (val < System.Convert.ToDecimal(-999.0M))
					{
						val = System.Convert.ToDecimal(-999.0M);
					}
					if (IsValidGLOB_LABELL(val))
					{
						_GLOB.GLOB_LABELL = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GLOB_LABELL");
				}
			}
		}
		public string GLOB_LABEL
		{
			get
			{
				return _GLOB.GLOB_LABEL;
			}

			set
			{
				if (value != _GLOB.GLOB_LABEL)
				{
					string val = value;
					if (IsValidGLOB_LABEL(val))
					{
						_GLOB.GLOB_LABEL = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GLOB_LABEL");
				}
			}
		}
		/// <summary>
		/// Read back as the character count of GLOB_SN when a payload is parsed, so it must match
		/// GLOB_SN.Length when one is written.
		/// </summary>
		public decimal GLOB_SNL
		{
			get
			{
				return _GLOB.GLOB_SNL;
			}

			set
			{
				if (value != _GLOB.GLOB_SNL)
				{
					// first fix min/max value - we must not go above/below these values
					decimal val = value;
					if (val > System.Convert.ToDecimal(9999.0M))
					{
						val = System.Convert.ToDecimal(9999.0M);
					}
					else if (val < System.Convert.ToDecimal(-999.0M))
					{
						val = System.Convert.ToDecimal(-999.0M);
					}
					if (IsValidGLOB_SNL(val))
					{
						_GLOB.GLOB_SNL = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GLOB_SNL");
				}
			}
		}
		public string GLOB_SN
		{
			get
			{
				return _GLOB.GLOB_SN;
			}

			set
			{
				if (value != _GLOB.GLOB_SN)
				{
					string val = value;
					if (IsValidGLOB_SN(val))
					{
						_GLOB.GLOB_SN = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GLOB_SN");
				}
			}
		}
		/// <summary>
		/// Same clamp and check as GLOB_CMDL; unlike most other 4-wide numbers, no string follows
		/// it in the payload.
		/// </summary>
		public decimal GLOB_RM
		{
			get
			{
				return _GLOB.GLOB_RM;
			}

			set
			{
				if (value != _GLOB.GLOB_RM)
				{
					// first fix min/max value - we must not go above/below these values
					decimal val = value;
					if (val > System.Convert.ToDecimal(9999.0M))
					{
						val = System.Convert.ToDecimal(9999.0M);
					}
					else if (val < System.Convert.ToDecimal(-999.0M))
					{
						val = System.Convert.ToDecimal(-999.0M);
					}
					if (IsValidGLOB_RM(val))
					{
						_GLOB.GLOB_RM = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GLOB_RM");
				}
			}
		}
		/// <summary>
		/// Read back as the character count of GLOB_PART when a payload is parsed.
		/// </summary>
		public decimal GLOB_PARTL
		{
			get
			{
				return _GLOB.GLOB_PARTL;
			}

			set
			{
				if (value != _GLOB.GLOB_PARTL)
				{
					// first fix min/max value - we must not go above/below these values
					decimal val = value;
					if (val > System.Convert.ToDecimal(9999.0M))
					{
						val = System.Convert.ToDecimal(9999.0M);
					}
					else if (val < System.Convert.ToDecimal(-999.0M))
					{
						val = System.Convert.ToDecimal(-999.0M);
					}
					if (IsValidGLOB_PARTL(val))
					{
						_GLOB.GLOB_PARTL = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GLOB_PARTL");
				}
			}
		}
		public string GLOB_PART
		{
			get
			{
				return _GLOB.GLOB_PART;
			}

			set
			{
				if (value != _GLOB.GLOB_PART)
				{
					string val = value;
					if (IsValidGLOB_PART(val))
					{
						_GLOB.GLOB_PART = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GLOB_PART");
				}
			}
		}
		/// <summary>
		/// Read back as the character count of GLOB_MSG, the last field in the payload.
		/// </summary>
		public decimal GLOB_MSGL
		{
			get
			{
				return _GLOB.GLOB_MSGL;
			}

			set
			{
				if (value != _GLOB.GLOB_MSGL)
				{
					// first fix min/max value - we must not go above/below these values
					decimal val = value;
					if (val > System.Convert.ToDecimal(9999.0M))
					{
						val = System.Convert.ToDecimal(9999.0M);
					}
					else if (val < System.Convert.ToDecimal(-999.0M))
					{
						val = System.Convert.ToDecimal(-999.0M);
					}
					if (IsValidGLOB_MSGL(val))
					{
						_GLOB.GLOB_MSGL = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GLOB_MSGL");
				}
			}
		}
		public string GLOB_MSG
		{
			get
			{
				return _GLOB.GLOB_MSG;
			}

			set
			{
				if (value != _GLOB.GLOB_MSG)
				{
					string val = value;
					if (IsValidGLOB_MSG(val))
					{
						_GLOB.GLOB_MSG = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GLOB_MSG");
				}
			}
		}
		/// <summary>
		/// Clamped to 0..4294967040 and checked by IsValidID. ID is not one of the parameter rows
		/// or payload fields, but it prefixes every config row and forms the group config string.
		/// </summary>
		public UInt32 ID
		{
			get
			{
				return _GLOB.ID;
			}

			set
			{
				if (value != _GLOB.ID)
				{
					// first fix min/max value - we must not go above/below these values
					UInt32 val = value;
					if (val > System.Convert.ToUInt32(4294967040))
					{
						val = System.Convert.ToUInt32(4294967040);
					}
					else if (val < System.Convert.ToUInt32(0))
					{
						val = System.Convert.ToUInt32(0);
					}
					if (IsValidID(val))
					{
						_GLOB.ID = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// Limited to 255 characters and carried only by SetValues and Equals; none of the EPA
		/// string builders write it.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _GLOB.RmrLabel;
			}
			set
			{
				if (value != _GLOB.RmrLabel)
				{
					var val = value;
					if (IsValidRmrLabel(val))
					{
						_GLOB.RmrLabel = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		public string RmrType
		{
			get
			{
				return _GLOB.RmrType;
			}
			set
			{
				if (value != _GLOB.RmrType)
				{
					var val = value;
					if (IsValidRmrType(val))
					{
						_GLOB.RmrType = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/**
		 * Parameter definition
		 */
		public static UInt32 GLOB_CMDL_ParameterNumber
		{
			// Each field's ParameterNumber equals the column written in GetEPAConfigString and the
			// case chosen in GetEPAMacroString. MaxParameterSize is its fixed width in the
			// payload, and 0 marks a string whose length comes from the L field before it.
			get { return 0; }
		}
		public static UInt32 GLOB_CMDL_MaxParameterSize
		{
			get { return 4; }
		}
		public static UInt32 GLOB_CMDL_PropertyID
		{
			// The thirteen GLOB_ PropertyIDs rise by one in parameter-number order, and every
			// field in this class has its own PropertyID.
			get { return 0x1535; }
		}

		/**
		 * Parameter definition
		 */
		public static UInt32 GLOB_CMD_ParameterNumber
		{
			get { return 1; }
		}
		public static UInt32 GLOB_CMD_MaxParameterSize
		{
			// Zero because the text has no fixed width; GLOB_CMDL carries its length.
			get { return 0; }
		}
		public static UInt32 GLOB_CMD_PropertyID
		{
			get { return 0x1536; }
		}

		/**
		 * Parameter definition
		 */
		public static UInt32 GLOB_EPT_ParameterNumber
		{
			get { return 2; }
		}
		public static UInt32 GLOB_EPT_MaxParameterSize
		{
			get { return 2; }
		}
		public static UInt32 GLOB_EPT_PropertyID
		{
			get { return 0x1537; }
		}

		/**
		 * Parameter definition
		 */
		public static UInt32 GLOB_EPN_ParameterNumber
		{
			get { return 3; }
		}
		public static UInt32 GLOB_EPN_MaxParameterSize
		{
			get { return 4; }
		}
		public static UInt32 GLOB_EPN_PropertyID
		{
			get { return 0x1538; }
		}

		/**
		 * Parameter definition
		 */
		public static UInt32 GLOB_LABELL_ParameterNumber
		{
			get { return 4; }
		}
		public static UInt32 GLOB_LABELL_MaxParameterSize
		{
			get { return 4; }
		}
		public static UInt32 GLOB_LABELL_PropertyID
		{
			get { return 0x1539; }
		}

		/**
		 * Parameter definition
		 */
		public static UInt32 GLOB_LABEL_ParameterNumber
		{
			get { return 5; }
		}
		public static UInt32 GLOB_LABEL_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 GLOB_LABEL_PropertyID
		{
			get { return 0x153A; }
		}

		/**
		 * Parameter definition
		 */
		public static UInt32 GLOB_SNL_ParameterNumber
		{
			get { return 6; }
		}
		public static UInt32 GLOB_SNL_MaxParameterSize
		{
			get { return 4; }
		}
		public static UInt32 GLOB_SNL_PropertyID
		{
			get { return 0x153B; }
		}

		/**
		 * Parameter definition
		 */
		public static UInt32 GLOB_SN_ParameterNumber
		{
			get { return 7; }
		}
		public static UInt32 GLOB_SN_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 GLOB_SN_PropertyID
		{
			get { return 0x153C; }
		}

		/**
		 * Parameter definition
		 */
		public static UInt32 GLOB_RM_ParameterNumber
		{
			get { return 8; }
		}
		public static UInt32 GLOB_RM_MaxParameterSize
		{
			get { return 4; }
		}
		public static UInt32 GLOB_RM_PropertyID
		{
			get { return 0x153D; }
		}

		/**
		 * Parameter definition
		 */
		public static UInt32 GLOB_PARTL_ParameterNumber
		{
			get { return 9; }
		}
		public static UInt32 GLOB_PARTL_MaxParameterSize
		{
			get { return 4; }
		}
		public static UInt32 GLOB_PARTL_PropertyID
		{
			get { return 0x153E; }
		}

		/**
		 * Parameter definition
		 */
		public static UInt32 GLOB_PART_ParameterNumber
		{
			get { return 10; }
		}
		public static UInt32 GLOB_PART_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 GLOB_PART_PropertyID
		{
			get { return 0x153F; }
		}

		/**
		 * Parameter definition
		 */
		public static UInt32 GLOB_MSGL_ParameterNumber
		{
			get { return 11; }
		}
		public static UInt32 GLOB_MSGL_MaxParameterSize
		{
			get { return 4; }
		}
		public static UInt32 GLOB_MSGL_PropertyID
		{
			get { return 0x1540; }
		}

		/**
		 * Parameter definition
		 */
		public static UInt32 GLOB_MSG_ParameterNumber
		{
			get { return 12; }
		}
		public static UInt32 GLOB_MSG_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 GLOB_MSG_PropertyID
		{
			get { return 0x1541; }
		}

		/**
		 * Parameter definition
		 */
		public static UInt32 ID_ParameterNumber
		{
			// ID, RmrLabel and RmrType all have parameter number 0 and size 0; GetEPAMacroString
			// does not index them, so its case 0 still selects GLOB_CMDL.
			get { return 0; }
		}
		public static UInt32 ID_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 ID_PropertyID
		{
			get { return 0x1568; }
		}

		/**
		 * Parameter definition
		 */
		public static UInt32 RmrLabel_ParameterNumber
		{
			get { return 0; }
		}
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 RmrLabel_PropertyID
		{
			get { return 0x10002; }
		}

		/**
		 * Parameter definition
		 */
		public static UInt32 RmrType_ParameterNumber
		{
			get { return 0; }
		}
		public static UInt32 RmrType_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 RmrType_PropertyID
		{
			get { return 0x10003; }
		}

		/// <summary>
		/// Resets through the setters, so notifications may fire. Because 0.000M equals 0M, a field
		/// already at zero keeps its scale-0 zero and later prints as 0; a field holding another
		/// value takes 0.000 and prints with three decimals.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.GLOB_CMDL = System.Convert.ToDecimal(0.000M);
			this.GLOB_CMD = "";
			this.GLOB_EPT = System.Convert.ToDecimal(0.000M);
			this.GLOB_EPN = System.Convert.ToDecimal(0.000M);
			this.GLOB_LABELL = System.Convert.ToDecimal(0.000M);
			this.GLOB_LABEL = "";
			this.GLOB_SNL = System.Convert.ToDecimal(0.000M);
			this.GLOB_SN = "";
			this.GLOB_RM = System.Convert.ToDecimal(0.000M);
			this.GLOB_PARTL = System.Convert.ToDecimal(0.000M);
			this.GLOB_PART = "";
			this.GLOB_MSGL = System.Convert.ToDecimal(0.000M);
			this.GLOB_MSG = "";
			this.ID = System.Convert.ToUInt32(0);
			this.RmrLabel = "";
			this.RmrType = "";

			return;
		}
		/// <summary>
		/// Copies field by field through the setters, so each value is clamped, checked and
		/// announced again; the protected unknown-node lists and the notification flag are not
		/// copied.
		/// </summary>
		public void SetValues(CGLOB glob)
		{
			this.GLOB_CMDL = glob.GLOB_CMDL;
			this.GLOB_CMD = glob.GLOB_CMD;
			this.GLOB_EPT = glob.GLOB_EPT;
			this.GLOB_EPN = glob.GLOB_EPN;
			this.GLOB_LABELL = glob.GLOB_LABELL;
			this.GLOB_LABEL = glob.GLOB_LABEL;
			this.GLOB_SNL = glob.GLOB_SNL;
			this.GLOB_SN = glob.GLOB_SN;
			this.GLOB_RM = glob.GLOB_RM;
			this.GLOB_PARTL = glob.GLOB_PARTL;
			this.GLOB_PART = glob.GLOB_PART;
			this.GLOB_MSGL = glob.GLOB_MSGL;
			this.GLOB_MSG = glob.GLOB_MSG;
			this.ID = glob.ID;
			this.RmrLabel = glob.RmrLabel;
			this.RmrType = glob.RmrType;

			return;
		}


		/// <summary>
		/// Compares the stored struct fields with ==, so strings match by content and decimals by
		/// value whatever their scale (1.5 equals 1.50); a non-CGLOB argument, including null,
		/// gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			return
				other is CGLOB &&
				this._GLOB.GLOB_CMDL == ((CGLOB)other)._GLOB.GLOB_CMDL &&
				this._GLOB.GLOB_CMD == ((CGLOB)other)._GLOB.GLOB_CMD &&
				this._GLOB.GLOB_EPT == ((CGLOB)other)._GLOB.GLOB_EPT &&
				this._GLOB.GLOB_EPN == ((CGLOB)other)._GLOB.GLOB_EPN &&
				this._GLOB.GLOB_LABELL == ((CGLOB)other)._GLOB.GLOB_LABELL &&
				this._GLOB.GLOB_LABEL == ((CGLOB)other)._GLOB.GLOB_LABEL &&
				this._GLOB.GLOB_SNL == ((CGLOB)other)._GLOB.GLOB_SNL &&
				this._GLOB.GLOB_SN == ((CGLOB)other)._GLOB.GLOB_SN &&
				this._GLOB.GLOB_RM == ((CGLOB)other)._GLOB.GLOB_RM &&
				this._GLOB.GLOB_PARTL == ((CGLOB)other)._GLOB.GLOB_PARTL &&
				this._GLOB.GLOB_PART == ((CGLOB)other)._GLOB.GLOB_PART &&
				this._GLOB.GLOB_MSGL == ((CGLOB)other)._GLOB.GLOB_MSGL &&
				this._GLOB.GLOB_MSG == ((CGLOB)other)._GLOB.GLOB_MSG &&
				this._GLOB.ID == ((CGLOB)other)._GLOB.ID &&
				this._GLOB.RmrLabel == ((CGLOB)other)._GLOB.RmrLabel &&
				this._GLOB.RmrType == ((CGLOB)other)._GLOB.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return
				this.IsValidGLOB_CMDL(_GLOB.GLOB_CMDL) ||
				this.IsValidGLOB_CMD(_GLOB.GLOB_CMD) ||
				this.IsValidGLOB_EPT(_GLOB.GLOB_EPT) ||
				this.IsValidGLOB_EPN(_GLOB.GLOB_EPN) ||
				this.IsValidGLOB_LABELL(_GLOB.GLOB_LABELL) ||
				this.IsValidGLOB_LABEL(_GLOB.GLOB_LABEL) ||
				this.IsValidGLOB_SNL(_GLOB.GLOB_SNL) ||
				this.IsValidGLOB_SN(_GLOB.GLOB_SN) ||
				this.IsValidGLOB_RM(_GLOB.GLOB_RM) ||
				this.IsValidGLOB_PARTL(_GLOB.GLOB_PARTL) ||
				this.IsValidGLOB_PART(_GLOB.GLOB_PART) ||
				this.IsValidGLOB_MSGL(_GLOB.GLOB_MSGL) ||
				this.IsValidGLOB_MSG(_GLOB.GLOB_MSG) ||
				this.IsValidID(_GLOB.ID) ||
				this.IsValidRmrLabel(_GLOB.RmrLabel) ||
				this.IsValidRmrType(_GLOB.RmrType)
				;
		}

		/**
		 * Configuration methods
		 */
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is block 0 followed by the ID; ID 7 gives "0,7,".
			string configBeginning = string.Format("{0},{1},", (UInt16)0, this.ID);

			this.GetEPAConfigString(configBeginning, ref configString);

			return;
		}

		/// <summary>
		/// Appends one row per GLOB_ field: prefix, sub-block 0, parameter number, value, CRLF.
		/// With prefix "0,7," and GLOB_EPT 1.5 the third row is "0,7,0,2,1.5". The text is extended
		/// rather than replaced, so a caller can collect several blocks in one string.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// row: configuration-parameter; column: sub-configuration-block

			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, this.GLOB_CMDL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, this.GLOB_CMD);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, this.GLOB_EPT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, this.GLOB_EPN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)4, this.GLOB_LABELL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)5, this.GLOB_LABEL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)6, this.GLOB_SNL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)7, this.GLOB_SN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)8, this.GLOB_RM);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)9, this.GLOB_PARTL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)10, this.GLOB_PART);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)11, this.GLOB_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)12, this.GLOB_MSG);

			return;
		}
		/// <summary>
		/// Replaces configString instead of appending, and has no trailing comma: ID 7 yields
		/// "0,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (UInt16)0, this.ID);

			return;
		}

		/**
		 * Macro methods
		 */
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Cleared first, so a sub-block other than 0, or a parameter number outside 0..12,
			// returns an empty string.
			macrostring = string.Empty;

			if (subBlockNumber == 0)
			{
				switch (parameterNumber)
				{
					case 0:
						// Prefix "P" with GLOB_CMDL 12 gives "P,12".
						macrostring = string.Format("{0},{1}", prefix, this.GLOB_CMDL);
						break;

					case 1:
						macrostring = string.Format("{0},{1}", prefix, this.GLOB_CMD);
						break;

					case 2:
						macrostring = string.Format("{0},{1}", prefix, this.GLOB_EPT);
						break;

					case 3:
						macrostring = string.Format("{0},{1}", prefix, this.GLOB_EPN);
						break;

					case 4:
						macrostring = string.Format("{0},{1}", prefix, this.GLOB_LABELL);
						break;

					case 5:
						macrostring = string.Format("{0},{1}", prefix, this.GLOB_LABEL);
						break;

					case 6:
						macrostring = string.Format("{0},{1}", prefix, this.GLOB_SNL);
						break;

					case 7:
						macrostring = string.Format("{0},{1}", prefix, this.GLOB_SN);
						break;

					case 8:
						macrostring = string.Format("{0},{1}", prefix, this.GLOB_RM);
						break;

					case 9:
						macrostring = string.Format("{0},{1}", prefix, this.GLOB_PARTL);
						break;

					case 10:
						macrostring = string.Format("{0},{1}", prefix, this.GLOB_PART);
						break;

					case 11:
						macrostring = string.Format("{0},{1}", prefix, this.GLOB_MSGL);
						break;

					case 12:
						macrostring = string.Format("{0},{1}", prefix, this.GLOB_MSG);
						break;
				}
			}

			return;
		}

		/**
		 * Command block methods
		 */
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 payloadLengthValue;

			// Sums only the fixed widths, 4+2+4+4+4+4+4+4 = 30, so the result is always "30";
			// string contents add nothing, and the sizes of RmrLabel and RmrType are not in the
			// sum.
			payloadLengthValue =
			GLOB_CMDL_MaxParameterSize +
			GLOB_CMD_MaxParameterSize +
			GLOB_EPT_MaxParameterSize +
			GLOB_EPN_MaxParameterSize +
			GLOB_LABELL_MaxParameterSize +
			GLOB_LABEL_MaxParameterSize +
			GLOB_SNL_MaxParameterSize +
			GLOB_SN_MaxParameterSize +
			GLOB_RM_MaxParameterSize +
			GLOB_PARTL_MaxParameterSize +
			GLOB_PART_MaxParameterSize +
			GLOB_MSGL_MaxParameterSize +
			GLOB_MSG_MaxParameterSize +
			ID_MaxParameterSize +
			0;

			payloadLength = string.Format("{0}", payloadLengthValue);

			return;
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each number goes to C1Packet.ConvertNumberToString with its MaxParameterSize and the
			// length of its decimal text. The order of appends must match SetEPACommandPayload
			// field for field, and the result is added to what payload already holds.
			payload += C1Packet.ConvertNumberToString(GLOB_CMDL, GLOB_CMDL_MaxParameterSize, GLOB_CMDL.ToString().Length);
			// Strings are appended raw, with no separator or padding; GLOB_CMDL, written just
			// before, must already equal GLOB_CMD.Length, or the reader splits the text in the
			// wrong place.
			payload += GLOB_CMD;
			payload += C1Packet.ConvertNumberToString(GLOB_EPT, GLOB_EPT_MaxParameterSize, GLOB_EPT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GLOB_EPN, GLOB_EPN_MaxParameterSize, GLOB_EPN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GLOB_LABELL, GLOB_LABELL_MaxParameterSize, GLOB_LABELL.ToString().Length);
			payload += GLOB_LABEL;
			payload += C1Packet.ConvertNumberToString(GLOB_SNL, GLOB_SNL_MaxParameterSize, GLOB_SNL.ToString().Length);
			payload += GLOB_SN;
			payload += C1Packet.ConvertNumberToString(GLOB_RM, GLOB_RM_MaxParameterSize, GLOB_RM.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GLOB_PARTL, GLOB_PARTL_MaxParameterSize, GLOB_PARTL.ToString().Length);
			payload += GLOB_PART;
			payload += C1Packet.ConvertNumberToString(GLOB_MSGL, GLOB_MSGL_MaxParameterSize, GLOB_MSGL.ToString().Length);
			payload += GLOB_MSG;

			return;
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			// start is a running cursor into payload: ConvertStringToNumber receives it by ref,
			// and each string read moves it on by the string's length.
			Int32 start = 0;
			Int32 stringLength = 0;

			// GLOB_CMDL
			GLOB_CMDL = C1Packet.ConvertStringToNumber(payload, ref start, GLOB_CMDL_MaxParameterSize);

			// GLOB_CMD
			stringLength = Convert.ToInt32(GLOB_CMDL);
			// The length is read back through the property, so it is the clamped and checked
			// value: a parsed 12000 becomes 9999. A negative length, or one that runs past the end
			// of payload, makes Substring throw ArgumentOutOfRangeException, and the fields after
			// it stay as they were.
			GLOB_CMD = payload.Substring(start, stringLength).Trim('\0');
			start += stringLength;
			// GLOB_EPT
			GLOB_EPT = C1Packet.ConvertStringToNumber(payload, ref start, GLOB_EPT_MaxParameterSize);

			// GLOB_EPN
			GLOB_EPN = C1Packet.ConvertStringToNumber(payload, ref start, GLOB_EPN_MaxParameterSize);

			// GLOB_LABELL
			GLOB_LABELL = C1Packet.ConvertStringToNumber(payload, ref start, GLOB_LABELL_MaxParameterSize);

			// GLOB_LABEL
			stringLength = Convert.ToInt32(GLOB_LABELL);
			// Trim removes NUL characters from both ends, so zero-padded text comes back without
			// its padding, while the cursor still moves by the full length. Example: LABELL 5
			// followed by "AB" and three NULs gives "AB".
			GLOB_LABEL = payload.Substring(start, stringLength).Trim('\0');
			start += stringLength;
			// GLOB_SNL
			GLOB_SNL = C1Packet.ConvertStringToNumber(payload, ref start, GLOB_SNL_MaxParameterSize);

			// GLOB_SN
			stringLength = Convert.ToInt32(GLOB_SNL);
			GLOB_SN = payload.Substring(start, stringLength).Trim('\0');
			start += stringLength;
			// GLOB_RM
			GLOB_RM = C1Packet.ConvertStringToNumber(payload, ref start, GLOB_RM_MaxParameterSize);

			// GLOB_PARTL
			GLOB_PARTL = C1Packet.ConvertStringToNumber(payload, ref start, GLOB_PARTL_MaxParameterSize);

			// GLOB_PART
			stringLength = Convert.ToInt32(GLOB_PARTL);
			GLOB_PART = payload.Substring(start, stringLength).Trim('\0');
			start += stringLength;
			// GLOB_MSGL
			GLOB_MSGL = C1Packet.ConvertStringToNumber(payload, ref start, GLOB_MSGL_MaxParameterSize);

			// GLOB_MSG
			stringLength = Convert.ToInt32(GLOB_MSGL);
			// Last field: the cursor advances past it, but any characters left in payload after
			// GLOB_MSG are not read.
			GLOB_MSG = payload.Substring(start, stringLength).Trim('\0');
			start += stringLength;
			return;
		}

		/// <summary>
		/// The default argument turns notifications back on. Turning them off before a bulk load
		/// such as SetEPACommandPayload stops every setter from raising an event, and turning them
		/// back on raises nothing for the changes made in between.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			this._SendNotification = send;
		}

		/// <summary>
		/// Works in thousandths as Int64: the value must scale to -999000..9999000 and be a
		/// multiple of 10, which allows at most two decimal places. 12.34 gives 12340 and passes;
		/// 12.345 gives 12345 and fails. Convert.ToInt64 rounds the scaled value first, so 1.2301
		/// becomes 1230 and passes.
		/// </summary>
		protected bool IsValidGLOB_CMDL(decimal glob_cmdl)
		{
			bool retVal = true;

			if ((Convert.ToInt64((glob_cmdl) * 1000) < Convert.ToInt64((-999.0M) * 1000)) ||
				(Convert.ToInt64((glob_cmdl) * 1000) > Convert.ToInt64((9999.0M) * 1000)))
			{
				retVal = false;
			}
			else if ((Convert.ToInt64((glob_cmdl) * 1000) % Convert.ToInt64((0.01M) * 1000) != 0) && glob_cmdl != 9999.000m)
			{
				retVal = false;
			}

			return retVal;
		}

		/// <summary>
		/// Empty text passes; null or more than 65535 characters fails.
		/// </summary>
		protected bool IsValidGLOB_CMD(string glob_cmd)
		{
			bool retVal = true;

			if ((glob_cmd == null) ||
				(glob_cmd.Length < 0) ||
				(glob_cmd.Length > 65535))
			{
				retVal = false;
			}


			return retVal;
		}

		/// <summary>
		/// Same thousandths test as GLOB_CMDL with the range -9000..99000, so -9.5 scales to -9500
		/// and fails.
		/// </summary>
		protected bool IsValidGLOB_EPT(decimal glob_ept)
		{
			bool retVal = true;

			if ((Convert.ToInt64((glob_ept) * 1000) < Convert.ToInt64((-9.0M) * 1000)) ||
				(Convert.ToInt64((glob_ept) * 1000) > Convert.ToInt64((99.0M) * 1000)))
			{
				retVal = false;
			}
			else if ((Convert.ToInt64((glob_ept) * 1000) % Convert.ToInt64((0.01M) * 1000) != 0) && glob_ept != 99.000m)
			{
				retVal = false;
			}

			return retVal;
		}

		protected bool IsValidGLOB_EPN(decimal glob_epn)
		{
			bool retVal = true;

			if ((Convert.ToInt64((glob_epn) * 1000) < Convert.ToInt64((-999.0M) * 1000)) ||
				(Convert.ToInt64((glob_epn) * 1000) > Convert.ToInt64((9999.0M) * 1000)))
			{
				retVal = false;
			}
			else if ((Convert.ToInt64((glob_epn) * 1000) % Convert.ToInt64((0.01M) * 1000) != 0) && glob_epn != 9999.000m)
			{
				retVal = false;
			}

			return retVal;
		}

		protected bool IsValidGLOB_LABELL(decimal glob_labell)
		{
			bool retVal = true;

			if ((Convert.ToInt64((glob_labell) * 1000) < Convert.ToInt64((-999.0M) * 1000)) ||
				(Convert.ToInt64((glob_labell) * 1000) > Convert.ToInt64((9999.0M) * 1000)))
			{
				retVal = false;
			}
			else if ((Convert.ToInt64((glob_labell) * 1000) % Convert.ToInt64((0.01M) * 1000) != 0) && glob_labell != 9999.000m)
			{
				retVal = false;
			}

			return retVal;
		}

		protected bool IsValidGLOB_LABEL(string glob_label)
		{
			bool retVal = true;

			if ((glob_label == null) ||
				(glob_label.Length < 0) ||
				(glob_label.Length > 65535))
			{
				retVal = false;
			}


			return retVal;
		}

		protected bool IsValidGLOB_SNL(decimal glob_snl)
		{
			bool retVal = true;

			if ((Convert.ToInt64((glob_snl) * 1000) < Convert.ToInt64((-999.0M) * 1000)) ||
				(Convert.ToInt64((glob_snl) * 1000) > Convert.ToInt64((9999.0M) * 1000)))
			{
				retVal = false;
			}
			else if ((Convert.ToInt64((glob_snl) * 1000) % Convert.ToInt64((0.01M) * 1000) != 0) && glob_snl != 9999.000m)
			{
				retVal = false;
			}

			return retVal;
		}

		protected bool IsValidGLOB_SN(string glob_sn)
		{
			bool retVal = true;

			if ((glob_sn == null) ||
				(glob_sn.Length < 0) ||
				(glob_sn.Length > 65535))
			{
				retVal = false;
			}


			return retVal;
		}

		protected bool IsValidGLOB_RM(decimal glob_rm)
		{
			bool retVal = true;

			if ((Convert.ToInt64((glob_rm) * 1000) < Convert.ToInt64((-999.0M) * 1000)) ||
				(Convert.ToInt64((glob_rm) * 1000) > Convert.ToInt64((9999.0M) * 1000)))
			{
				retVal = false;
			}
			else if ((Convert.ToInt64((glob_rm) * 1000) % Convert.ToInt64((0.01M) * 1000) != 0) && glob_rm != 9999.000m)
			{
				retVal = false;
			}

			return retVal;
		}

		protected bool IsValidGLOB_PARTL(decimal glob_partl)
		{
			bool retVal = true;

			if ((Convert.ToInt64((glob_partl) * 1000) < Convert.ToInt64((-999.0M) * 1000)) ||
				(Convert.ToInt64((glob_partl) * 1000) > Convert.ToInt64((9999.0M) * 1000)))
			{
				retVal = false;
			}
			else if ((Convert.ToInt64((glob_partl) * 1000) % Convert.ToInt64((0.01M) * 1000) != 0) && glob_partl != 9999.000m)
			{
				retVal = false;
			}

			return retVal;
		}

		protected bool IsValidGLOB_PART(string glob_part)
		{
			bool retVal = true;

			if ((glob_part == null) ||
				(glob_part.Length < 0) ||
				(glob_part.Length > 65535))
			{
				retVal = false;
			}


			return retVal;
		}

		protected bool IsValidGLOB_MSGL(decimal glob_msgl)
		{
			bool retVal = true;

			if ((Convert.ToInt64((glob_msgl) * 1000) < Convert.ToInt64((-999.0M) * 1000)) ||
				(Convert.ToInt64((glob_msgl) * 1000) > Convert.ToInt64((9999.0M) * 1000)))
			{
				retVal = false;
			}
			else if ((Convert.ToInt64((glob_msgl) * 1000) % Convert.ToInt64((0.01M) * 1000) != 0) && glob_msgl != 9999.000m)
			{
				retVal = false;
			}

			return retVal;
		}

		protected bool IsValidGLOB_MSG(string glob_msg)
		{
			bool retVal = true;

			if ((glob_msg == null) ||
				(glob_msg.Length < 0) ||
				(glob_msg.Length > 65535))
			{
				retVal = false;
			}


			return retVal;
		}

		/// <summary>
		/// Accepts 0 through 4294967040, the same limit the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool retVal = true;

			if ((id < 0) || (id > 4294967040))
			{
				retVal = false;
			}
			else if ((id % 1 != 0) && id != 4294967040)
			{
				retVal = false;
			}

			return retVal;
		}

		/// <summary>
		/// Empty text is allowed; null or more than 255 characters is rejected, a tighter limit
		/// than the 65535 used for the GLOB_ strings.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retVal = true;

			if ((rmrlabel == null) ||
				(rmrlabel.Length < 0) ||
				(rmrlabel.Length > 255))
			{
				retVal = false;
			}

			return retVal;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool retVal = true;

			if ((rmrtype == null) ||
				(rmrtype.Length < 0) ||
				(rmrtype.Length > 255))
			{
				retVal = false;
			}

			return retVal;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks the flag again itself, so a derived class that calls this directly is muted as
		/// well; with no handlers attached, nothing is raised.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (this.PropertyChanged != null && _SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
			return;
		}
	}
}
