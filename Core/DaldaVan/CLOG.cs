/*
 * Holds one record of six length-and-text pairs plus an ID and two short labels, checks every
 * write, and turns the record into comma-separated configuration lines, single macro entries and a
 * packed command payload, and back from that payload. All values live in one private struct. Each
 * public property clamps numeric input, runs the matching IsValid check, and stores the value only
 * when it passes; otherwise the old value stays. While notifications are on, every setter call
 * raises PropertyChanged, whether or not anything changed. Writing and reading the payload walk
 * the six pairs in the same fixed order, and the reader uses each length it has just stored to cut
 * the text that follows.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace DaldaVan
{
	/// <summary>
	/// Equality and hashing look only at the struct values, so two instances with different
	/// subscribers, unknown-node lists or notification settings still compare equal.
	/// </summary>
	public class CLOG : INotifyPropertyChanged
	{
		/// <summary>
		/// The struct's strings start as null. Writing empty strings straight into the struct gives
		/// them a value without going through the setters or raising events. SetDefaultValues then
		/// sets every property through its setter. Because SetDefaultValues is virtual, an override
		/// runs here before any derived constructor body.
		/// </summary>
		public CLOG()
		{
			_LOG.LOG_BXN = string.Empty;
			_LOG.LOG_HDLR = string.Empty;
			_LOG.LOG_LLN = string.Empty;
			_LOG.LOG_DN = string.Empty;
			_LOG.LOG_EN = string.Empty;
			_LOG.LOG_MSG = string.Empty;
			_LOG.RmrLabel = string.Empty;
			_LOG.RmrType = string.Empty;
            SetDefaultValues();
		}
		
		/// <summary>
		/// Runs the default constructor first so every field already has a default, then copies the
		/// source through the setters, which applies clamping and validation again. A null source
		/// throws inside SetValues at its first property read.
		/// </summary>
		public CLOG(CLOG log) : this()
		{
			SetValues(log);
		}

		/// <summary>
		/// Each decimal whose name ends in L sits directly before a string. The payload methods
		/// write and read that decimal as the character count of the string after it. ID, RmrLabel
		/// and RmrType have no such partner.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct SLOG
		{
			public decimal LOG_BXNL;
			public string LOG_BXN;
			public decimal LOG_HDLRL;
			public string LOG_HDLR;
			public decimal LOG_LLNL;
			public string LOG_LLN;
			public decimal LOG_DNL;
			public string LOG_DN;
			public decimal LOG_ENL;
			public string LOG_EN;
			public decimal LOG_MSGL;
			public string LOG_MSG;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		~CLOG()
		{
		}

		/// <summary>
		/// The single store for all property values. Equals, GetHashCode and IsValid read it
		/// directly rather than through the properties.
		/// </summary>
		private CLOG.SLOG _LOG;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked in every setter and again in OnPropertyChanged. SetSendNotification is the only
        /// shown way to change it.
        /// </summary>
        protected bool _SendNotification = true;
		public decimal LOG_BXNL
		{
			get { return _LOG.LOG_BXNL; } 
			set {
							// An equal value skips the clamp and the check and goes straight to
							// the notification, so assigning the current value still raises
							// PropertyChanged.
							if (value != _LOG.LOG_BXNL)
							{
								// Clamps into -999 to 9999 before validation. For example, 12345
								// becomes 9999 and -5000 becomes -999, and both are then stored.
								decimal newValue = value;
								/* checking for bigger values than max and smaller than min */
								if (newValue > 9999.000M)
								{
									newValue = 9999.000M;
								}
								if (newValue < -999.000M)
								{
									newValue = -999.000M;
								}
								// After clamping, only the step rule can fail. For example, 1.234
								// is rejected because 1234 thousandths is not a multiple of 10,
								// and the previous value is kept with no error raised.
								if (this.IsValidLOG_BXNL(newValue))
								{
									_LOG.LOG_BXNL = newValue;
								}
							}

                            // This runs whether the value was stored, rejected or unchanged, so
                            // subscribers cannot use the event alone to tell that a write took
                            // effect.
                            if (_SendNotification)
                            {
                                OnPropertyChanged("LOG_BXNL");
                            }
			}
		}
		
		/// <summary>
		/// Text partner of LOG_BXNL, written and read at parameter index 1.
		/// </summary>
		public string LOG_BXN
		{
			get { return _LOG.LOG_BXN; } 
			set {
							// Assigning null passes this comparison but then fails IsValidLOG_BXN,
							// so a null never replaces the stored text.
							if (value != _LOG.LOG_BXN)
							{
								string newValue = value;
								// Accepts any non-null string of up to 65535 characters, including
								// the empty string. A longer string is rejected whole, not
								// truncated.
								if (this.IsValidLOG_BXN(newValue))
								{
									_LOG.LOG_BXN = newValue;
								}
							}

                            if (_SendNotification)
                            {
                                OnPropertyChanged("LOG_BXN");
                            }
			}
		}
		
		/// <summary>
		/// Same clamp to -999..9999 and two-decimal rule as LOG_BXNL. It carries the length of
		/// LOG_HDLR at parameter index 2.
		/// </summary>
		public decimal LOG_HDLRL
		{
			get { return _LOG.LOG_HDLRL; } 
			set {
							if (value != _LOG.LOG_HDLRL)
							{
								decimal newValue = value;
								/* checking for bigger values than max and smaller than min */
								if (newValue > 9999.000M)
								{
									newValue = 9999.000M;
								}
								if (newValue < -999.000M)
								{
									newValue = -999.000M;
								}
								if (this.IsValidLOG_HDLRL(newValue))
								{
									_LOG.LOG_HDLRL = newValue;
								}
							}

                            if (_SendNotification)
                            {
                                OnPropertyChanged("LOG_HDLRL");
                            }
			}
		}
		
		/// <summary>
		/// Same null and 65535-character rule as LOG_BXN; its value is read using the length stored
		/// in LOG_HDLRL.
		/// </summary>
		public string LOG_HDLR
		{
			get { return _LOG.LOG_HDLR; } 
			set {
							if (value != _LOG.LOG_HDLR)
							{
								string newValue = value;
								if (this.IsValidLOG_HDLR(newValue))
								{
									_LOG.LOG_HDLR = newValue;
								}
							}

                            if (_SendNotification)
                            {
                                OnPropertyChanged("LOG_HDLR");
                            }
			}
		}
		
		/// <summary>
		/// Length partner of LOG_LLN, at parameter index 4. It is clamped and checked exactly like
		/// LOG_BXNL, so 10000 is stored as 9999.
		/// </summary>
		public decimal LOG_LLNL
		{
			get { return _LOG.LOG_LLNL; } 
			set {
							if (value != _LOG.LOG_LLNL)
							{
								decimal newValue = value;
								/* checking for bigger values than max and smaller than min */
								if (newValue > 9999.000M)
								{
									newValue = 9999.000M;
								}
								if (newValue < -999.000M)
								{
									newValue = -999.000M;
								}
								if (this.IsValidLOG_LLNL(newValue))
								{
									_LOG.LOG_LLNL = newValue;
								}
							}

                            if (_SendNotification)
                            {
                                OnPropertyChanged("LOG_LLNL");
                            }
			}
		}
		
		/// <summary>
		/// Text at parameter index 5; a rejected string leaves the earlier value in place.
		/// </summary>
		public string LOG_LLN
		{
			get { return _LOG.LOG_LLN; } 
			set {
							if (value != _LOG.LOG_LLN)
							{
								string newValue = value;
								if (this.IsValidLOG_LLN(newValue))
								{
									_LOG.LOG_LLN = newValue;
								}
							}

                            if (_SendNotification)
                            {
                                OnPropertyChanged("LOG_LLN");
                            }
			}
		}
		
		/// <summary>
		/// Length partner of LOG_DN, at parameter index 6, with the same clamp and step rule as the
		/// other lengths.
		/// </summary>
		public decimal LOG_DNL
		{
			get { return _LOG.LOG_DNL; } 
			set {
							if (value != _LOG.LOG_DNL)
							{
								decimal newValue = value;
								/* checking for bigger values than max and smaller than min */
								if (newValue > 9999.000M)
								{
									newValue = 9999.000M;
								}
								if (newValue < -999.000M)
								{
									newValue = -999.000M;
								}
								if (this.IsValidLOG_DNL(newValue))
								{
									_LOG.LOG_DNL = newValue;
								}
							}

                            if (_SendNotification)
                            {
                                OnPropertyChanged("LOG_DNL");
                            }
			}
		}
		
		/// <summary>
		/// Text at parameter index 7; its length on the wire comes from LOG_DNL.
		/// </summary>
		public string LOG_DN
		{
			get { return _LOG.LOG_DN; } 
			set {
							if (value != _LOG.LOG_DN)
							{
								string newValue = value;
								if (this.IsValidLOG_DN(newValue))
								{
									_LOG.LOG_DN = newValue;
								}
							}

                            if (_SendNotification)
                            {
                                OnPropertyChanged("LOG_DN");
                            }
			}
		}
		
		/// <summary>
		/// Length partner of LOG_EN, at parameter index 8. A value such as 0.005 is rejected
		/// because 5 thousandths is not a multiple of 10.
		/// </summary>
		public decimal LOG_ENL
		{
			get { return _LOG.LOG_ENL; } 
			set {
							if (value != _LOG.LOG_ENL)
							{
								decimal newValue = value;
								/* checking for bigger values than max and smaller than min */
								if (newValue > 9999.000M)
								{
									newValue = 9999.000M;
								}
								if (newValue < -999.000M)
								{
									newValue = -999.000M;
								}
								if (this.IsValidLOG_ENL(newValue))
								{
									_LOG.LOG_ENL = newValue;
								}
							}

                            if (_SendNotification)
                            {
                                OnPropertyChanged("LOG_ENL");
                            }
			}
		}
		
		/// <summary>
		/// Text at parameter index 9, limited to 65535 characters.
		/// </summary>
		public string LOG_EN
		{
			get { return _LOG.LOG_EN; } 
			set {
							if (value != _LOG.LOG_EN)
							{
								string newValue = value;
								if (this.IsValidLOG_EN(newValue))
								{
									_LOG.LOG_EN = newValue;
								}
							}

                            if (_SendNotification)
                            {
                                OnPropertyChanged("LOG_EN");
                            }
			}
		}
		
		/// <summary>
		/// Length partner of LOG_MSG and the last number in the payload, at parameter index 10.
		/// </summary>
		public decimal LOG_MSGL
		{
			get { return _LOG.LOG_MSGL; } 
			set {
							if (value != _LOG.LOG_MSGL)
							{
								decimal newValue = value;
								/* checking for bigger values than max and smaller than min */
								if (newValue > 9999.000M)
								{
									newValue = 9999.000M;
								}
								if (newValue < -999.000M)
								{
									newValue = -999.000M;
								}
								if (this.IsValidLOG_MSGL(newValue))
								{
									_LOG.LOG_MSGL = newValue;
								}
							}

                            if (_SendNotification)
                            {
                                OnPropertyChanged("LOG_MSGL");
                            }
			}
		}
		
		/// <summary>
		/// Final text in the payload, at parameter index 11; SetEPACommandPayload reads it with
		/// whatever characters remain after the earlier fields.
		/// </summary>
		public string LOG_MSG
		{
			get { return _LOG.LOG_MSG; } 
			set {
							if (value != _LOG.LOG_MSG)
							{
								string newValue = value;
								if (this.IsValidLOG_MSG(newValue))
								{
									_LOG.LOG_MSG = newValue;
								}
							}

                            if (_SendNotification)
                            {
                                OnPropertyChanged("LOG_MSG");
                            }
			}
		}
		
		/// <summary>
		/// Values above 4294967040 are clamped to that bound, for example uint.MaxValue becomes
		/// 4294967040. IsValidID accepts everything up to that bound, so after the clamp every new
		/// ID is stored. ID appears in the config prefixes but not in the command payload.
		/// </summary>
		public uint ID
		{
			get { return _LOG.ID; } 
			set {
							if (value != _LOG.ID)
							{
								uint newValue = value;
								/* checking for bigger values than max and smaller than min */
								if (newValue > 4294967040U)
								{
									newValue = 4294967040U;
								}
								if (newValue < 0U)
								{
									newValue = 0U;
								}
								if (this.IsValidID(newValue))
								{
									_LOG.ID = newValue;
								}
							}

                            if (_SendNotification)
                            {
                                OnPropertyChanged("ID");
                            }
			}
		}
		
		/// <summary>
		/// Limited to 255 characters rather than 65535. A 300-character label is rejected and the
		/// old label kept.
		/// </summary>
		public string RmrLabel
		{
			get { return _LOG.RmrLabel; } 
			set {
							if (value != _LOG.RmrLabel)
							{
								string newValue = value;
								if (this.IsValidRmrLabel(newValue))
								{
									_LOG.RmrLabel = newValue;
								}
							}

                            if (_SendNotification)
                            {
                                OnPropertyChanged("RmrLabel");
                            }
			}
		}
		
		/// <summary>
		/// Same 255-character limit and null rejection as RmrLabel. Like RmrLabel, it is never
		/// written to or read from the payload.
		/// </summary>
		public string RmrType
		{
			get { return _LOG.RmrType; } 
			set {
							if (value != _LOG.RmrType)
							{
								string newValue = value;
								if (this.IsValidRmrType(newValue))
								{
									_LOG.RmrType = newValue;
								}
							}

                            if (_SendNotification)
                            {
                                OnPropertyChanged("RmrType");
                            }
			}
		}

		#region Static variables

		/// <summary>
		/// Each field has three constants. The parameter number is the index used by the config and
		/// macro methods. The maximum size is the fixed width passed when building the payload: 4
		/// for each length and 0 for the variable texts. The property ID is a fixed numeric
		/// identifier. ID, RmrLabel and RmrType report parameter number 0, the same as LOG_BXNL,
		/// but none of them is written by the config, macro or payload methods.
		/// </summary>
		public static uint LOG_BXNL_ParameterNumber
		{
			get { return 0; }
		}
		public static uint LOG_BXNL_MaxParameterSize
		{
			get { return 4; }
		}
		public static uint LOG_BXNL_PropertyID
		{
			get { return 5247; }
		}
		
		public static uint LOG_BXN_ParameterNumber
		{
			get { return 1; }
		}
		public static uint LOG_BXN_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint LOG_BXN_PropertyID
		{
			get { return 5248; }
		}
		
		public static uint LOG_HDLRL_ParameterNumber
		{
			get { return 2; }
		}
		public static uint LOG_HDLRL_MaxParameterSize
		{
			get { return 4; }
		}
		public static uint LOG_HDLRL_PropertyID
		{
			get { return 5249; }
		}
		
		public static uint LOG_HDLR_ParameterNumber
		{
			get { return 3; }
		}
		public static uint LOG_HDLR_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint LOG_HDLR_PropertyID
		{
			get { return 5250; }
		}
		
		public static uint LOG_LLNL_ParameterNumber
		{
			get { return 4; }
		}
		public static uint LOG_LLNL_MaxParameterSize
		{
			get { return 4; }
		}
		public static uint LOG_LLNL_PropertyID
		{
			get { return 5251; }
		}
		
		public static uint LOG_LLN_ParameterNumber
		{
			get { return 5; }
		}
		public static uint LOG_LLN_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint LOG_LLN_PropertyID
		{
			get { return 5252; }
		}
		
		public static uint LOG_DNL_ParameterNumber
		{
			get { return 6; }
		}
		public static uint LOG_DNL_MaxParameterSize
		{
			get { return 4; }
		}
		public static uint LOG_DNL_PropertyID
		{
			get { return 5253; }
		}
		
		public static uint LOG_DN_ParameterNumber
		{
			get { return 7; }
		}
		public static uint LOG_DN_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint LOG_DN_PropertyID
		{
			get { return 5254; }
		}
		
		public static uint LOG_ENL_ParameterNumber
		{
			get { return 8; }
		}
		public static uint LOG_ENL_MaxParameterSize
		{
			get { return 4; }
		}
		public static uint LOG_ENL_PropertyID
		{
			get { return 5255; }
		}
		
		public static uint LOG_EN_ParameterNumber
		{
			get { return 9; }
		}
		public static uint LOG_EN_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint LOG_EN_PropertyID
		{
			get { return 5256; }
		}
		
		public static uint LOG_MSGL_ParameterNumber
		{
			get { return 10; }
		}
		public static uint LOG_MSGL_MaxParameterSize
		{
			get { return 4; }
		}
		public static uint LOG_MSGL_PropertyID
		{
			get { return 5257; }
		}
		
		public static uint LOG_MSG_ParameterNumber
		{
			get { return 11; }
		}
		public static uint LOG_MSG_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint LOG_MSG_PropertyID
		{
			get { return 5258; }
		}
		
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint ID_PropertyID
		{
			get { return 5480; }
		}
		
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}
		
		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		}
		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}
		#endregion Static variables

		#region Methods

		/// <summary>
		/// Goes through the setters, so each reset raises PropertyChanged when notifications are
		/// on. Zero passes the decimal checks and empty strings pass the string checks, so every
		/// default is actually stored.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.LOG_BXNL = 0.000M;
			this.LOG_BXN = "";
			this.LOG_HDLRL = 0.000M;
			this.LOG_HDLR = "";
			this.LOG_LLNL = 0.000M;
			this.LOG_LLN = "";
			this.LOG_DNL = 0.000M;
			this.LOG_DN = "";
			this.LOG_ENL = 0.000M;
			this.LOG_EN = "";
			this.LOG_MSGL = 0.000M;
			this.LOG_MSG = "";
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		/// <summary>
		/// Copies all fifteen values through the setters in declaration order, raising one
		/// notification per property. Values taken from another CLOG already passed the same checks
		/// there, so each is accepted here.
		/// </summary>
		public void SetValues(CLOG log)
		{
			this.LOG_BXNL = log.LOG_BXNL;
			this.LOG_BXN = log.LOG_BXN;
			this.LOG_HDLRL = log.LOG_HDLRL;
			this.LOG_HDLR = log.LOG_HDLR;
			this.LOG_LLNL = log.LOG_LLNL;
			this.LOG_LLN = log.LOG_LLN;
			this.LOG_DNL = log.LOG_DNL;
			this.LOG_DN = log.LOG_DN;
			this.LOG_ENL = log.LOG_ENL;
			this.LOG_EN = log.LOG_EN;
			this.LOG_MSGL = log.LOG_MSGL;
			this.LOG_MSG = log.LOG_MSG;
			this.ID = log.ID;
            this.RmrLabel = log.RmrLabel;
			this.RmrType = log.RmrType;
		}

		public override bool Equals(object other)
		{
			// Returns false for null or a non-CLOG. Strings compare by ordinal value and decimals
			// by numeric value, so 1.0 and 1.00 count as equal.
			return other is CLOG &&
		 		this._LOG.LOG_BXNL == ((CLOG)other)._LOG.LOG_BXNL && 
		 		this._LOG.LOG_BXN == ((CLOG)other)._LOG.LOG_BXN && 
		 		this._LOG.LOG_HDLRL == ((CLOG)other)._LOG.LOG_HDLRL && 
		 		this._LOG.LOG_HDLR == ((CLOG)other)._LOG.LOG_HDLR && 
		 		this._LOG.LOG_LLNL == ((CLOG)other)._LOG.LOG_LLNL && 
		 		this._LOG.LOG_LLN == ((CLOG)other)._LOG.LOG_LLN && 
		 		this._LOG.LOG_DNL == ((CLOG)other)._LOG.LOG_DNL && 
		 		this._LOG.LOG_DN == ((CLOG)other)._LOG.LOG_DN && 
		 		this._LOG.LOG_ENL == ((CLOG)other)._LOG.LOG_ENL && 
		 		this._LOG.LOG_EN == ((CLOG)other)._LOG.LOG_EN && 
		 		this._LOG.LOG_MSGL == ((CLOG)other)._LOG.LOG_MSGL && 
		 		this._LOG.LOG_MSG == ((CLOG)other)._LOG.LOG_MSG && 
		 		this._LOG.ID == ((CLOG)other)._LOG.ID && 
		 		this._LOG.RmrLabel == ((CLOG)other)._LOG.RmrLabel && 
		 		this._LOG.RmrType == ((CLOG)other)._LOG.RmrType;		}
		
		public override int GetHashCode()
		{
			// Unchecked lets the multiply-and-add wrap on overflow instead of throwing. Because it
			// hashes the same fields Equals compares, equal objects get equal hashes.
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + this._LOG.LOG_BXNL.GetHashCode();
				// A null string is hashed as empty so the call cannot throw. Null and empty
				// therefore share a hash even though Equals treats them as different.
				hash = hash * 31 + (this._LOG.LOG_BXN ?? string.Empty).GetHashCode();
				hash = hash * 31 + this._LOG.LOG_HDLRL.GetHashCode();
				hash = hash * 31 + (this._LOG.LOG_HDLR ?? string.Empty).GetHashCode();
				hash = hash * 31 + this._LOG.LOG_LLNL.GetHashCode();
				hash = hash * 31 + (this._LOG.LOG_LLN ?? string.Empty).GetHashCode();
				hash = hash * 31 + this._LOG.LOG_DNL.GetHashCode();
				hash = hash * 31 + (this._LOG.LOG_DN ?? string.Empty).GetHashCode();
				hash = hash * 31 + this._LOG.LOG_ENL.GetHashCode();
				hash = hash * 31 + (this._LOG.LOG_EN ?? string.Empty).GetHashCode();
				hash = hash * 31 + this._LOG.LOG_MSGL.GetHashCode();
				hash = hash * 31 + (this._LOG.LOG_MSG ?? string.Empty).GetHashCode();
				hash = hash * 31 + this._LOG.ID.GetHashCode();
				hash = hash * 31 + (this._LOG.RmrLabel ?? string.Empty).GetHashCode();
				hash = hash * 31 + (this._LOG.RmrType ?? string.Empty).GetHashCode();
				return hash;
			}
		}

		public virtual bool IsValid()
		{
			// Joins the per-field checks with ||, so the result is true when at least one stored
			// field passes its check, and evaluation stops at the first one that does.
			return 	this.IsValidLOG_BXNL(this._LOG.LOG_BXNL) ||
					this.IsValidLOG_BXN(this._LOG.LOG_BXN) ||
					this.IsValidLOG_HDLRL(this._LOG.LOG_HDLRL) ||
					this.IsValidLOG_HDLR(this._LOG.LOG_HDLR) ||
					this.IsValidLOG_LLNL(this._LOG.LOG_LLNL) ||
					this.IsValidLOG_LLN(this._LOG.LOG_LLN) ||
					this.IsValidLOG_DNL(this._LOG.LOG_DNL) ||
					this.IsValidLOG_DN(this._LOG.LOG_DN) ||
					this.IsValidLOG_ENL(this._LOG.LOG_ENL) ||
					this.IsValidLOG_EN(this._LOG.LOG_EN) ||
					this.IsValidLOG_MSGL(this._LOG.LOG_MSGL) ||
					this.IsValidLOG_MSG(this._LOG.LOG_MSG) ||
					this.IsValidID(this._LOG.ID) ||
					this.IsValidRmrLabel(this._LOG.RmrLabel) ||
					this.IsValidRmrType(this._LOG.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "0,{ID},"; for an ID of 7 this is "0,7,".
			string configBeginning = string.Format("{0},{1},", 0, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to whatever configString already holds, one CRLF-terminated line per pair
			// field in the form prefix, 0, parameter index, value. With the prefix "0,7," and
			// LOG_BXNL of 12, the first line is "0,7,0,0,12". Text values are inserted as they
			// are, commas included.
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 0, 0, this.LOG_BXNL);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 0, 1, this.LOG_BXN);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 0, 2, this.LOG_HDLRL);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 0, 3, this.LOG_HDLR);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 0, 4, this.LOG_LLNL);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 0, 5, this.LOG_LLN);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 0, 6, this.LOG_DNL);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 0, 7, this.LOG_DN);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 0, 8, this.LOG_ENL);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 0, 9, this.LOG_EN);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 0, 10, this.LOG_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 0, 11, this.LOG_MSG);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString instead of appending; an ID of 7 gives "0,7".
			configString = string.Format("{0},{1}", 0, this.ID);
		}

		/* This function gives back an epa macro string without macro key words like write or macro command start point@ */
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so any sub-block other than 0, or a parameter number above 11,
			// returns an empty string. For example, prefix "W", sub-block 0, parameter 3 and
			// LOG_HDLR "abc" give "W,abc".
			macrostring = string.Empty;
			switch (subBlockNumber)
			{
				case 0:
					switch (parameterNumber)
					{
				        case 0:
				             macrostring = string.Format("{0},{1}", prefix, this.LOG_BXNL);
				             break;
				        case 1:
				             macrostring = string.Format("{0},{1}", prefix, this.LOG_BXN);
				             break;
				        case 2:
				             macrostring = string.Format("{0},{1}", prefix, this.LOG_HDLRL);
				             break;
				        case 3:
				             macrostring = string.Format("{0},{1}", prefix, this.LOG_HDLR);
				             break;
				        case 4:
				             macrostring = string.Format("{0},{1}", prefix, this.LOG_LLNL);
				             break;
				        case 5:
				             macrostring = string.Format("{0},{1}", prefix, this.LOG_LLN);
				             break;
				        case 6:
				             macrostring = string.Format("{0},{1}", prefix, this.LOG_DNL);
				             break;
				        case 7:
				             macrostring = string.Format("{0},{1}", prefix, this.LOG_DN);
				             break;
				        case 8:
				             macrostring = string.Format("{0},{1}", prefix, this.LOG_ENL);
				             break;
				        case 9:
				             macrostring = string.Format("{0},{1}", prefix, this.LOG_EN);
				             break;
				        case 10:
				             macrostring = string.Format("{0},{1}", prefix, this.LOG_MSGL);
				             break;
				        case 11:
				             macrostring = string.Format("{0},{1}", prefix, this.LOG_MSG);
				             break;
					}
					break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums only the fixed widths: six lengths of 4 and seven zeros give 24, so
			// payloadLength becomes "24". The variable text lengths are not included.
			uint payload = LOG_BXNL_MaxParameterSize +
						LOG_BXN_MaxParameterSize +
						LOG_HDLRL_MaxParameterSize +
						LOG_HDLR_MaxParameterSize +
						LOG_LLNL_MaxParameterSize +
						LOG_LLN_MaxParameterSize +
						LOG_DNL_MaxParameterSize +
						LOG_DN_MaxParameterSize +
						LOG_ENL_MaxParameterSize +
						LOG_EN_MaxParameterSize +
						LOG_MSGL_MaxParameterSize +
						LOG_MSG_MaxParameterSize +
						ID_MaxParameterSize;
						
			payloadLength = string.Format("{0}", payload);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the pairs in parameter order. For each length it passes the value, its width
			// of 4 and the character count of its default ToString to
			// C1Packet.ConvertNumberToString, then adds the raw text with no separator. The reader
			// finds the end of each text from the length before it, so a length that differs from
			// its string's character count shifts every later field when the payload is read back.
			payload += C1Packet.ConvertNumberToString(this.LOG_BXNL, LOG_BXNL_MaxParameterSize, this.LOG_BXNL.ToString().Length);
			payload += this.LOG_BXN;
			payload += C1Packet.ConvertNumberToString(this.LOG_HDLRL, LOG_HDLRL_MaxParameterSize, this.LOG_HDLRL.ToString().Length);
			payload += this.LOG_HDLR;
			payload += C1Packet.ConvertNumberToString(this.LOG_LLNL, LOG_LLNL_MaxParameterSize, this.LOG_LLNL.ToString().Length);
			payload += this.LOG_LLN;
			payload += C1Packet.ConvertNumberToString(this.LOG_DNL, LOG_DNL_MaxParameterSize, this.LOG_DNL.ToString().Length);
			payload += this.LOG_DN;
			payload += C1Packet.ConvertNumberToString(this.LOG_ENL, LOG_ENL_MaxParameterSize, this.LOG_ENL.ToString().Length);
			payload += this.LOG_EN;
			payload += C1Packet.ConvertNumberToString(this.LOG_MSGL, LOG_MSGL_MaxParameterSize, this.LOG_MSGL.ToString().Length);
			payload += this.LOG_MSG;
		}
			
		public virtual void SetEPACommandPayload(string payload)
		{
			// One cursor for the whole payload. It is passed by ref to every read, so each read
			// begins where the previous one left it.
			int start = 0;
			// The length is stored through its setter first, and ReadPayloadString receives the
			// property's value read back afterwards. If the parsed number is rejected, the
			// previously stored length is used to cut the text.
			this.LOG_BXNL = C1Packet.ConvertStringToNumber(payload,ref start, LOG_BXNL_MaxParameterSize);
			// After a stored length of 3, this takes the next 3 characters as LOG_BXN.
			this.LOG_BXN = ReadPayloadString(payload, ref start, this.LOG_BXNL);
			this.LOG_HDLRL = C1Packet.ConvertStringToNumber(payload,ref start, LOG_HDLRL_MaxParameterSize);
			this.LOG_HDLR = ReadPayloadString(payload, ref start, this.LOG_HDLRL);
			this.LOG_LLNL = C1Packet.ConvertStringToNumber(payload,ref start, LOG_LLNL_MaxParameterSize);
			this.LOG_LLN = ReadPayloadString(payload, ref start, this.LOG_LLNL);
			this.LOG_DNL = C1Packet.ConvertStringToNumber(payload,ref start, LOG_DNL_MaxParameterSize);
			this.LOG_DN = ReadPayloadString(payload, ref start, this.LOG_DNL);
			this.LOG_ENL = C1Packet.ConvertStringToNumber(payload,ref start, LOG_ENL_MaxParameterSize);
			this.LOG_EN = ReadPayloadString(payload, ref start, this.LOG_ENL);
			this.LOG_MSGL = C1Packet.ConvertStringToNumber(payload,ref start, LOG_MSGL_MaxParameterSize);
			// The last text takes at most the characters still left, so a short payload yields a
			// shorter or empty LOG_MSG rather than an exception.
			this.LOG_MSG = ReadPayloadString(payload, ref start, this.LOG_MSGL);
		}

		private static string ReadPayloadString(string payload, ref int start, decimal lengthValue)
		{
			// Convert.ToInt32 rounds a decimal to the nearest integer, with ties going to the even
			// one, so 2.5 gives 2.
			int length = Convert.ToInt32(lengthValue);
			// Math.Max keeps this at zero when the cursor is already past the end, so nothing is
			// read and the cursor does not move.
			int available = Math.Max(0, payload.Length - start);
			if (length < 0)
			{
				length = 0;
			}
			// Caps the read at the characters remaining. For example, with a 10-character payload,
			// start 8 and length 5, only 2 characters are read and start becomes 10.
			if (length > available)
			{
				length = available;
			}
			// NUL characters are trimmed from both ends after cutting, but the cursor still
			// advances by the untrimmed length. For example, "ab\0" with length 3 gives "ab" and
			// moves start by 3.
			string value = length > 0 ? payload.Substring(start, length).Trim('\x00') : string.Empty;
			start += length;
			return value;
		}

		/* This function is usefull for avoid property changed notification if no need or */
		/* reactivate notification later on properties which are not reativated during construksiyon*/
		public virtual void SetSendNotification(bool send = true)
		{
            // Only the flag changes. Nothing is raised afterwards for properties that were set
            // while it was off.
            _SendNotification = send;
		}
		#endregion Methods

		#region Value check

		/* Function for check if value is valid on variable LOG_BXNL */
		protected bool IsValidLOG_BXNL(decimal log_bxnl)
		{
			bool retValue = true;
			// Works in thousandths. The bounds become -999000 and 9999000, and the step
			// Convert.ToInt64(10000U * 0.001M) is 10, so a value needs at most two decimals. For
			// example, 12.34 gives 12340 and passes, while 12.345 gives 12345, leaves remainder 5
			// and fails. Convert.ToInt64 rounds, so 0.0004 becomes 0 and passes.
			if (Convert.ToInt64((log_bxnl * 1000M)) < Convert.ToInt64(-999000000M * 0.001M)
				|| Convert.ToInt64((log_bxnl * 1000M)) > Convert.ToInt64(9999000000M * 0.001M))
			{
				retValue = false;
			}
			else if (Convert.ToInt64((log_bxnl * 1000M)) % Convert.ToInt64(10000U * 0.001M) != 0)
			{
				/* Remainder of the value is not 0 */
				if (log_bxnl != 9999.000M)
				{
					retValue = false;
				}
			}
			return retValue;
		}

		/* Function for check if value is valid on variable LOG_BXN */
		protected bool IsValidLOG_BXN(string log_bxn)
		{
			bool retValue = true;
			// Null and strings longer than 65535 characters fail; the empty string passes.
			if(log_bxn == null || (log_bxn.Length < 0 || log_bxn.Length > 65535))
			{
				retValue = false;
			}
			return retValue;
		}

		/* Function for check if value is valid on variable LOG_HDLRL */
		protected bool IsValidLOG_HDLRL(decimal log_hdlrl)
		{
			bool retValue = true;
			// Same thousandths range and two-decimal rule as IsValidLOG_BXNL, applied to the
			// LOG_HDLR length.
			if (Convert.ToInt64((log_hdlrl * 1000M)) < Convert.ToInt64(-999000000M * 0.001M)
				|| Convert.ToInt64((log_hdlrl * 1000M)) > Convert.ToInt64(9999000000M * 0.001M))
			{
				retValue = false;
			}
			else if (Convert.ToInt64((log_hdlrl * 1000M)) % Convert.ToInt64(10000U * 0.001M) != 0)
			{
				/* Remainder of the value is not 0 */
				if (log_hdlrl != 9999.000M)
				{
					retValue = false;
				}
			}
			return retValue;
		}

		/* Function for check if value is valid on variable LOG_HDLR */
		protected bool IsValidLOG_HDLR(string log_hdlr)
		{
			bool retValue = true;
			if(log_hdlr == null || (log_hdlr.Length < 0 || log_hdlr.Length > 65535))
			{
				retValue = false;
			}
			return retValue;
		}

		/* Function for check if value is valid on variable LOG_LLNL */
		protected bool IsValidLOG_LLNL(decimal log_llnl)
		{
			bool retValue = true;
			// Same rule again: -999.5 gives -999500, which is below -999000, and fails.
			if (Convert.ToInt64((log_llnl * 1000M)) < Convert.ToInt64(-999000000M * 0.001M)
				|| Convert.ToInt64((log_llnl * 1000M)) > Convert.ToInt64(9999000000M * 0.001M))
			{
				retValue = false;
			}
			else if (Convert.ToInt64((log_llnl * 1000M)) % Convert.ToInt64(10000U * 0.001M) != 0)
			{
				/* Remainder of the value is not 0 */
				if (log_llnl != 9999.000M)
				{
					retValue = false;
				}
			}
			return retValue;
		}

		/* Function for check if value is valid on variable LOG_LLN */
		protected bool IsValidLOG_LLN(string log_lln)
		{
			bool retValue = true;
			if(log_lln == null || (log_lln.Length < 0 || log_lln.Length > 65535))
			{
				retValue = false;
			}
			return retValue;
		}

		/* Function for check if value is valid on variable LOG_DNL */
		protected bool IsValidLOG_DNL(decimal log_dnl)
		{
			bool retValue = true;
			// Same range and step check; 9999 gives 9999000, which is exactly the upper bound, and
			// passes.
			if (Convert.ToInt64((log_dnl * 1000M)) < Convert.ToInt64(-999000000M * 0.001M)
				|| Convert.ToInt64((log_dnl * 1000M)) > Convert.ToInt64(9999000000M * 0.001M))
			{
				retValue = false;
			}
			else if (Convert.ToInt64((log_dnl * 1000M)) % Convert.ToInt64(10000U * 0.001M) != 0)
			{
				/* Remainder of the value is not 0 */
				if (log_dnl != 9999.000M)
				{
					retValue = false;
				}
			}
			return retValue;
		}

		/* Function for check if value is valid on variable LOG_DN */
		protected bool IsValidLOG_DN(string log_dn)
		{
			bool retValue = true;
			if(log_dn == null || (log_dn.Length < 0 || log_dn.Length > 65535))
			{
				retValue = false;
			}
			return retValue;
		}

		/* Function for check if value is valid on variable LOG_ENL */
		protected bool IsValidLOG_ENL(decimal log_enl)
		{
			bool retValue = true;
			// Same check as the other lengths; 7.1 gives 7100, a multiple of 10, and passes.
			if (Convert.ToInt64((log_enl * 1000M)) < Convert.ToInt64(-999000000M * 0.001M)
				|| Convert.ToInt64((log_enl * 1000M)) > Convert.ToInt64(9999000000M * 0.001M))
			{
				retValue = false;
			}
			else if (Convert.ToInt64((log_enl * 1000M)) % Convert.ToInt64(10000U * 0.001M) != 0)
			{
				/* Remainder of the value is not 0 */
				if (log_enl != 9999.000M)
				{
					retValue = false;
				}
			}
			return retValue;
		}

		/* Function for check if value is valid on variable LOG_EN */
		protected bool IsValidLOG_EN(string log_en)
		{
			bool retValue = true;
			if(log_en == null || (log_en.Length < 0 || log_en.Length > 65535))
			{
				retValue = false;
			}
			return retValue;
		}

		/* Function for check if value is valid on variable LOG_MSGL */
		protected bool IsValidLOG_MSGL(decimal log_msgl)
		{
			bool retValue = true;
			// Same check for the message length; 100.01 gives 100010 and passes, while 100.015
			// fails.
			if (Convert.ToInt64((log_msgl * 1000M)) < Convert.ToInt64(-999000000M * 0.001M)
				|| Convert.ToInt64((log_msgl * 1000M)) > Convert.ToInt64(9999000000M * 0.001M))
			{
				retValue = false;
			}
			else if (Convert.ToInt64((log_msgl * 1000M)) % Convert.ToInt64(10000U * 0.001M) != 0)
			{
				/* Remainder of the value is not 0 */
				if (log_msgl != 9999.000M)
				{
					retValue = false;
				}
			}
			return retValue;
		}

		/* Function for check if value is valid on variable LOG_MSG */
		protected bool IsValidLOG_MSG(string log_msg)
		{
			bool retValue = true;
			if(log_msg == null || (log_msg.Length < 0 || log_msg.Length > 65535))
			{
				retValue = false;
			}
			return retValue;
		}

		/* Function for check if value is valid on variable ID */
		protected bool IsValidID(uint id)
		{
			bool retValue = true;
			// The upper bound equals the clamp in the ID setter, so any value that setter produces
			// passes.
			if (id < 0 || id > 4294967040U)
			{
				retValue = false;
			}
			else if (id % 1 != 0 )
			{
				/* Remainder of the value is not 0 */
				if (id != 4294967040U )
				{
					retValue = false;
				}
			}
			return retValue;
		}

		/* Function for check if value is valid on variable RmrLabel */
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retValue = true;
			// Same pattern as the long-text checks but with a 255-character ceiling; for example,
			// 255 characters pass and 256 fail.
			if(rmrlabel == null || (rmrlabel.Length < 0 || rmrlabel.Length > 255))
			{
				retValue = false;
			}
			return retValue;
		}

		/* Function for check if value is valid on variable RmrType */
		protected bool IsValidRmrType(string rmrtype)
		{
			bool retValue = true;
			if(rmrtype == null || (rmrtype.Length < 0 || rmrtype.Length > 255))
			{
				retValue = false;
			}
			return retValue;
		}
		#endregion Value check
		#region INotifyPropertyChanged

		/// <summary>
		/// Virtual, so a derived class can replace how handlers are stored. Handlers receive the
		/// property's own name as the event argument.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Checks the flag again, so calls from derived classes also respect
			// SetSendNotification. With no subscribers nothing happens.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion INotifyPropertyChanged
	}
}
