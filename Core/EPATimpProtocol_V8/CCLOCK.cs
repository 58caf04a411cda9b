/*
 * Holds one clock record of seven numeric length fields, each paired with a text field, plus an ID
 * and two label strings. It moves that record between properties, text configuration lines and a
 * packed command payload. Every value lives in the private SCLOCK struct and changes only through
 * property setters, which clamp numbers, run the matching IsValid check and keep the old value
 * when the check fails. Setters raise PropertyChanged while _SendNotification is set, so
 * SetDefaultValues, SetValues and SetEPACommandPayload raise one event per property they assign.
 * The static ParameterNumber, MaxParameterSize and PropertyID getters describe each field in the
 * order 0 to 13 that the config, macro and payload methods share.
 */
using PelreTix;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Security.Cryptography;

namespace EPATimpProtocol_V8
{
	public class CCLOCK :  INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with Pack = 1 fixes field order and drops padding if the struct is
		/// marshalled; here it serves as a private value-type store, so each CCLOCK owns its own
		/// copy.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct SCLOCK
		{
			/// <summary>
			/// Each decimal field ending in L comes right before the string it precedes in the
			/// payload, and SetEPACommandPayload uses it as that string's character count.
			/// </summary>
			public decimal CLOCK_MONL;
			public string CLOCK_MON;
			public decimal CLOCK_DAYL;
			public string CLOCK_DAY;
			public decimal CLOCK_YRL;
			public string CLOCK_YR;
			public decimal CLOCK_SECL;
			public string CLOCK_SEC;
			public decimal CLOCK_MNL;
			public string CLOCK_MN;
			public decimal CLOCK_HRL;
			public string CLOCK_HR;
			public decimal CLOCK_MSGL;
			public string CLOCK_MSG;
			/// <summary>
			/// ID, RmrLabel and RmrType are not part of the command payload; of the three, only ID
			/// appears in the config strings.
			/// </summary>
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		
		/// <summary>
		/// Every property getter reads and every setter writes this one struct; Equals reads
		/// another instance's copy directly, bypassing the properties.
		/// </summary>
		private SCLOCK _CLOCK;
		
		public CCLOCK()
		{
            // Strings start empty, not null, before SetDefaultValues runs, so they are non-null
            // even if an override leaves some untouched; every string setter rejects null, so they
            // stay non-null.
            _CLOCK.CLOCK_MON = string.Empty;
            _CLOCK.CLOCK_DAY = string.Empty;
            _CLOCK.CLOCK_YR = string.Empty;
            _CLOCK.CLOCK_SEC = string.Empty;
            _CLOCK.CLOCK_MN = string.Empty;
            _CLOCK.CLOCK_HR = string.Empty;
            _CLOCK.CLOCK_MSG = string.Empty;
            _CLOCK.RmrLabel = string.Empty;
            _CLOCK.RmrType = string.Empty;
            // SetDefaultValues is virtual and runs from the constructor, so a derived override
            // runs before the derived constructor's body; no handler can be attached yet, so no
            // event is delivered here.
            SetDefaultValues();
		}
		
		/// <summary>
		/// Runs the default constructor first so the copy starts from defaults, then copies every
		/// property through the setters; a null argument makes SetValues throw
		/// NullReferenceException.
		/// </summary>
		public CCLOCK(CCLOCK clock) : this()
		{
			this.SetValues(clock);
		}
		~CCLOCK()
		{
		}
		
		public decimal CLOCK_MONL
		{
			get { return _CLOCK.CLOCK_MONL; }
			// Clamping comes before validation, so out-of-range numbers are pinned, not rejected:
			// 12000 becomes 9999 and -5000 becomes -999. IsValidCLOCK_MONL then rejects values
			// with more than two decimals, and the old value stays.
			set
			{
				if (value != _CLOCK.CLOCK_MONL)
				{
					decimal newVal = value;

                    if (newVal > (decimal)9999.0)
                    {
                        newVal = (decimal)9999.0;
                    }
                    if (newVal < (decimal)-999.0)
                    {
                        newVal = (decimal)-999.0;
                    }
					if (IsValidCLOCK_MONL(newVal))
					{
						_CLOCK.CLOCK_MONL = newVal;
					}
				}
				
				// This sits outside the change check, so the event fires for equal and for
				// rejected values as well.
				if(_SendNotification)
					OnPropertyChanged("CLOCK_MONL");
			}
		}
		
		/// <summary>
		/// Scales by 1000, rounds to a long with Convert.ToInt64, then requires a multiple of 10
		/// (0.01 times 1000), i.e. at most two decimals: 12.34 gives 12340 and passes, 12.345 gives
		/// 12345 and fails. Rounding comes first, so 12.3404 gives 12340, passes, and is stored
		/// unrounded. The range test cannot fail for values that come through the clamped setter.
		/// </summary>
		protected bool IsValidCLOCK_MONL(decimal clock_monl)
		{
			bool isValid = true;
			if (Convert.ToInt64(clock_monl*(decimal)(1000.0)) < Convert.ToInt64((decimal)-999.0*(decimal)(1000.0)) || Convert.ToInt64(clock_monl*(decimal)(1000.0)) > Convert.ToInt64((decimal)9999.0*(decimal)(1000.0)) )
				isValid = false;
			else if (Convert.ToInt64(clock_monl*(decimal)(1000.0))%Convert.ToInt64((decimal)0.01*(decimal)(1000.0)) != 0 && clock_monl != (decimal)9999.0)
				isValid = false;
			return isValid;
		}

		public string CLOCK_MON
		{
			get { return _CLOCK.CLOCK_MON; }
			// Only null or text longer than 65535 characters fails IsValidCLOCK_MON, and such
			// values are dropped without error. CLOCK_MONL is not updated here, so a caller that
			// changes the text must set the length before building a payload.
			set
			{
				if (value != _CLOCK.CLOCK_MON)
				{
					string newVal = value;
										if (IsValidCLOCK_MON(newVal))
					{
						_CLOCK.CLOCK_MON = newVal;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("CLOCK_MON");
			}
		}
		
		/// <summary>
		/// Length is never negative, so the rule in effect is: not null and at most 65535
		/// characters; the empty string is valid.
		/// </summary>
		protected bool IsValidCLOCK_MON(string clock_mon)
		{
			bool isValid = true;
			if (clock_mon == null || clock_mon.Length < (decimal)0.0 || clock_mon.Length > (decimal)65535.0 )
				isValid = false;
			return isValid;
		}

		public decimal CLOCK_DAYL
		{
			get { return _CLOCK.CLOCK_DAYL; }
			// Same clamp and two-decimal rule as CLOCK_MONL: 3.5 is stored, while 3.505 (3505
			// after scaling) leaves the previous value and still raises the event.
			set
			{
				if (value != _CLOCK.CLOCK_DAYL)
				{
					decimal newVal = value;

                    if (newVal > (decimal)9999.0)
                    {
                        newVal = (decimal)9999.0;
                    }
                    if (newVal < (decimal)-999.0)
                    {
                        newVal = (decimal)-999.0;
                    }
					if (IsValidCLOCK_DAYL(newVal))
					{
						_CLOCK.CLOCK_DAYL = newVal;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("CLOCK_DAYL");
			}
		}
		
		/// <summary>
		/// Bounds are inclusive: -999.00 and 9999.00 both pass.
		/// </summary>
		protected bool IsValidCLOCK_DAYL(decimal clock_dayl)
		{
			bool isValid = true;
			if (Convert.ToInt64(clock_dayl*(decimal)(1000.0)) < Convert.ToInt64((decimal)-999.0*(decimal)(1000.0)) || Convert.ToInt64(clock_dayl*(decimal)(1000.0)) > Convert.ToInt64((decimal)9999.0*(decimal)(1000.0)) )
				isValid = false;
			else if (Convert.ToInt64(clock_dayl*(decimal)(1000.0))%Convert.ToInt64((decimal)0.01*(decimal)(1000.0)) != 0 && clock_dayl != (decimal)9999.0)
				isValid = false;
			return isValid;
		}

		public string CLOCK_DAY
		{
			get { return _CLOCK.CLOCK_DAY; }
			// Assigning null is ignored because the null check in IsValidCLOCK_DAY fails, and
			// CLOCK_DAY keeps its previous text.
			set
			{
				if (value != _CLOCK.CLOCK_DAY)
				{
					string newVal = value;
										if (IsValidCLOCK_DAY(newVal))
					{
						_CLOCK.CLOCK_DAY = newVal;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("CLOCK_DAY");
			}
		}
		
		protected bool IsValidCLOCK_DAY(string clock_day)
		{
			bool isValid = true;
			if (clock_day == null || clock_day.Length < (decimal)0.0 || clock_day.Length > (decimal)65535.0 )
				isValid = false;
			return isValid;
		}

		public decimal CLOCK_YRL
		{
			get { return _CLOCK.CLOCK_YRL; }
			// 10000.001 is first clamped to 9999, which then passes, so over-range input with
			// extra decimals is still accepted.
			set
			{
				if (value != _CLOCK.CLOCK_YRL)
				{
					decimal newVal = value;

                    if (newVal > (decimal)9999.0)
                    {
                        newVal = (decimal)9999.0;
                    }
                    if (newVal < (decimal)-999.0)
                    {
                        newVal = (decimal)-999.0;
                    }
					if (IsValidCLOCK_YRL(newVal))
					{
						_CLOCK.CLOCK_YRL = newVal;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("CLOCK_YRL");
			}
		}
		
		protected bool IsValidCLOCK_YRL(decimal clock_yrl)
		{
			bool isValid = true;
			if (Convert.ToInt64(clock_yrl*(decimal)(1000.0)) < Convert.ToInt64((decimal)-999.0*(decimal)(1000.0)) || Convert.ToInt64(clock_yrl*(decimal)(1000.0)) > Convert.ToInt64((decimal)9999.0*(decimal)(1000.0)) )
				isValid = false;
			else if (Convert.ToInt64(clock_yrl*(decimal)(1000.0))%Convert.ToInt64((decimal)0.01*(decimal)(1000.0)) != 0 && clock_yrl != (decimal)9999.0)
				isValid = false;
			return isValid;
		}

		public string CLOCK_YR
		{
			get { return _CLOCK.CLOCK_YR; }
			// The != comparison is ordinal string equality, so text that differs only in case
			// counts as a change.
			set
			{
				if (value != _CLOCK.CLOCK_YR)
				{
					string newVal = value;
										if (IsValidCLOCK_YR(newVal))
					{
						_CLOCK.CLOCK_YR = newVal;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("CLOCK_YR");
			}
		}
		
		protected bool IsValidCLOCK_YR(string clock_yr)
		{
			bool isValid = true;
			if (clock_yr == null || clock_yr.Length < (decimal)0.0 || clock_yr.Length > (decimal)65535.0 )
				isValid = false;
			return isValid;
		}

		public decimal CLOCK_SECL
		{
			get { return _CLOCK.CLOCK_SECL; }
			// Below-range input is pinned first: -1234.567 becomes -999, which is valid, so its
			// extra decimals never reach the check.
			set
			{
				if (value != _CLOCK.CLOCK_SECL)
				{
					decimal newVal = value;

                    if (newVal > (decimal)9999.0)
                    {
                        newVal = (decimal)9999.0;
                    }
                    if (newVal < (decimal)-999.0)
                    {
                        newVal = (decimal)-999.0;
                    }
					if (IsValidCLOCK_SECL(newVal))
					{
						_CLOCK.CLOCK_SECL = newVal;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("CLOCK_SECL");
			}
		}
		
		protected bool IsValidCLOCK_SECL(decimal clock_secl)
		{
			bool isValid = true;
			if (Convert.ToInt64(clock_secl*(decimal)(1000.0)) < Convert.ToInt64((decimal)-999.0*(decimal)(1000.0)) || Convert.ToInt64(clock_secl*(decimal)(1000.0)) > Convert.ToInt64((decimal)9999.0*(decimal)(1000.0)) )
				isValid = false;
			else if (Convert.ToInt64(clock_secl*(decimal)(1000.0))%Convert.ToInt64((decimal)0.01*(decimal)(1000.0)) != 0 && clock_secl != (decimal)9999.0)
				isValid = false;
			return isValid;
		}

		public string CLOCK_SEC
		{
			get { return _CLOCK.CLOCK_SEC; }
			// A string of exactly 65535 characters is accepted; one of 65536 is rejected and the
			// old text stays.
			set
			{
				if (value != _CLOCK.CLOCK_SEC)
				{
					string newVal = value;
										if (IsValidCLOCK_SEC(newVal))
					{
						_CLOCK.CLOCK_SEC = newVal;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("CLOCK_SEC");
			}
		}
		
		protected bool IsValidCLOCK_SEC(string clock_sec)
		{
			bool isValid = true;
			if (clock_sec == null || clock_sec.Length < (decimal)0.0 || clock_sec.Length > (decimal)65535.0 )
				isValid = false;
			return isValid;
		}

		public decimal CLOCK_MNL
		{
			get { return _CLOCK.CLOCK_MNL; }
			// The comparison with the stored value comes before clamping, so setting 20000 while
			// 9999 is stored still clamps, validates and rewrites 9999, with no visible change.
			set
			{
				if (value != _CLOCK.CLOCK_MNL)
				{
					decimal newVal = value;

                    if (newVal > (decimal)9999.0)
                    {
                        newVal = (decimal)9999.0;
                    }
                    if (newVal < (decimal)-999.0)
                    {
                        newVal = (decimal)-999.0;
                    }
					if (IsValidCLOCK_MNL(newVal))
					{
						_CLOCK.CLOCK_MNL = newVal;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("CLOCK_MNL");
			}
		}
		
		protected bool IsValidCLOCK_MNL(decimal clock_mnl)
		{
			bool isValid = true;
			if (Convert.ToInt64(clock_mnl*(decimal)(1000.0)) < Convert.ToInt64((decimal)-999.0*(decimal)(1000.0)) || Convert.ToInt64(clock_mnl*(decimal)(1000.0)) > Convert.ToInt64((decimal)9999.0*(decimal)(1000.0)) )
				isValid = false;
			else if (Convert.ToInt64(clock_mnl*(decimal)(1000.0))%Convert.ToInt64((decimal)0.01*(decimal)(1000.0)) != 0 && clock_mnl != (decimal)9999.0)
				isValid = false;
			return isValid;
		}

		public string CLOCK_MN
		{
			get { return _CLOCK.CLOCK_MN; }
			set
			{
				if (value != _CLOCK.CLOCK_MN)
				{
					string newVal = value;
										if (IsValidCLOCK_MN(newVal))
					{
						_CLOCK.CLOCK_MN = newVal;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("CLOCK_MN");
			}
		}
		
		protected bool IsValidCLOCK_MN(string clock_mn)
		{
			bool isValid = true;
			if (clock_mn == null || clock_mn.Length < (decimal)0.0 || clock_mn.Length > (decimal)65535.0 )
				isValid = false;
			return isValid;
		}

		public decimal CLOCK_HRL
		{
			get { return _CLOCK.CLOCK_HRL; }
			// Convert.ToInt64 rounds halves to even, so 1.0005 scales to 1000.5, rounds to 1000,
			// passes the two-decimal test and is stored as 1.0005.
			set
			{
				if (value != _CLOCK.CLOCK_HRL)
				{
					decimal newVal = value;

                    if (newVal > (decimal)9999.0)
                    {
                        newVal = (decimal)9999.0;
                    }
                    if (newVal < (decimal)-999.0)
                    {
                        newVal = (decimal)-999.0;
                    }
					if (IsValidCLOCK_HRL(newVal))
					{
						_CLOCK.CLOCK_HRL = newVal;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("CLOCK_HRL");
			}
		}
		
		protected bool IsValidCLOCK_HRL(decimal clock_hrl)
		{
			bool isValid = true;
			if (Convert.ToInt64(clock_hrl*(decimal)(1000.0)) < Convert.ToInt64((decimal)-999.0*(decimal)(1000.0)) || Convert.ToInt64(clock_hrl*(decimal)(1000.0)) > Convert.ToInt64((decimal)9999.0*(decimal)(1000.0)) )
				isValid = false;
			else if (Convert.ToInt64(clock_hrl*(decimal)(1000.0))%Convert.ToInt64((decimal)0.01*(decimal)(1000.0)) != 0 && clock_hrl != (decimal)9999.0)
				isValid = false;
			return isValid;
		}

		public string CLOCK_HR
		{
			get { return _CLOCK.CLOCK_HR; }
			set
			{
				if (value != _CLOCK.CLOCK_HR)
				{
					string newVal = value;
										if (IsValidCLOCK_HR(newVal))
					{
						_CLOCK.CLOCK_HR = newVal;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("CLOCK_HR");
			}
		}
		
		protected bool IsValidCLOCK_HR(string clock_hr)
		{
			bool isValid = true;
			if (clock_hr == null || clock_hr.Length < (decimal)0.0 || clock_hr.Length > (decimal)65535.0 )
				isValid = false;
			return isValid;
		}

		public decimal CLOCK_MSGL
		{
			get { return _CLOCK.CLOCK_MSGL; }
			// SetEPACommandPayload reads the message length back from this property, so this clamp
			// also caps the characters it takes for CLOCK_MSG at 9999.
			set
			{
				if (value != _CLOCK.CLOCK_MSGL)
				{
					decimal newVal = value;

                    if (newVal > (decimal)9999.0)
                    {
                        newVal = (decimal)9999.0;
                    }
                    if (newVal < (decimal)-999.0)
                    {
                        newVal = (decimal)-999.0;
                    }
					if (IsValidCLOCK_MSGL(newVal))
					{
						_CLOCK.CLOCK_MSGL = newVal;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("CLOCK_MSGL");
			}
		}
		
		protected bool IsValidCLOCK_MSGL(decimal clock_msgl)
		{
			bool isValid = true;
			if (Convert.ToInt64(clock_msgl*(decimal)(1000.0)) < Convert.ToInt64((decimal)-999.0*(decimal)(1000.0)) || Convert.ToInt64(clock_msgl*(decimal)(1000.0)) > Convert.ToInt64((decimal)9999.0*(decimal)(1000.0)) )
				isValid = false;
			else if (Convert.ToInt64(clock_msgl*(decimal)(1000.0))%Convert.ToInt64((decimal)0.01*(decimal)(1000.0)) != 0 && clock_msgl != (decimal)9999.0)
				isValid = false;
			return isValid;
		}

		public string CLOCK_MSG
		{
			get { return _CLOCK.CLOCK_MSG; }
			// SetEPACommandPayload strips leading and trailing NUL characters before assigning
			// here, so payload padding does not reach the stored text.
			set
			{
				if (value != _CLOCK.CLOCK_MSG)
				{
					string newVal = value;
										if (IsValidCLOCK_MSG(newVal))
					{
						_CLOCK.CLOCK_MSG = newVal;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("CLOCK_MSG");
			}
		}
		
		protected bool IsValidCLOCK_MSG(string clock_msg)
		{
			bool isValid = true;
			if (clock_msg == null || clock_msg.Length < (decimal)0.0 || clock_msg.Length > (decimal)65535.0 )
				isValid = false;
			return isValid;
		}

		public uint ID
		{
			get { return _CLOCK.ID; }
			// For a uint the lower clamp never applies; only values above 4294967040 change,
			// pinned to 4294967040, and every other uint is stored.
			set
			{
				if (value != _CLOCK.ID)
				{
					uint newVal = value;

                    if (newVal > 4294967040)
                    {
                        newVal = 4294967040;
                    }
                    if (newVal < (uint)0.0)
                    {
                        newVal = (uint)0.0;
                    }
					if (IsValidID(newVal))
					{
						_CLOCK.ID = newVal;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("ID");
			}
		}
		
		/// <summary>
		/// With an unsigned argument, the lower bound and the modulus by 1 reject nothing; only
		/// values above 4294967040 fail, and the setter has already clamped those.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			if (id < (uint)0.0 || id > 4294967040 )
				isValid = false;
			else if (id%(uint)1.0 != 0 && id != 4294967040)
				isValid = false;
			return isValid;
		}

		public string RmrLabel
		{
			get { return _CLOCK.RmrLabel; }
			// The limit here is 255 characters, shorter than the 65535 allowed for the clock
			// strings.
			set
			{
				if (value != _CLOCK.RmrLabel)
				{
					string newVal = value;
										if (IsValidRmrLabel(newVal))
					{
						_CLOCK.RmrLabel = newVal;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}
		
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			if (rmrlabel == null || rmrlabel.Length < (decimal)0.0 || rmrlabel.Length > (decimal)255.0 )
				isValid = false;
			return isValid;
		}

		public string RmrType
		{
			get { return _CLOCK.RmrType; }
			// Neither RmrLabel nor RmrType is written by the config, macro or payload methods;
			// only SetValues copies them and Equals compares them.
			set
			{
				if (value != _CLOCK.RmrType)
				{
					string newVal = value;
										if (IsValidRmrType(newVal))
					{
						_CLOCK.RmrType = newVal;
					}
				}
				
				if(_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if (rmrtype == null || rmrtype.Length < (decimal)0.0 || rmrtype.Length > (decimal)255.0 )
				isValid = false;
			return isValid;
		}

		/// <summary>
		/// Parameter numbers 0x00 to 0x0D give each clock field's position in GetEPAConfigString,
		/// GetEPAMacroString and the command payload.
		/// </summary>
		public static uint CLOCK_MONL_ParameterNumber
		{
			get { return 0x00; }
		}
		/// <summary>
		/// A size of 4 marks the numeric length fields; the text fields report 0, and
		/// GetEPAPayloadLength adds these sizes.
		/// </summary>
		public static uint CLOCK_MONL_MaxParameterSize
		{
			get { return 0x04; }
		}
		public static uint CLOCK_MONL_PropertyID
		{
			// PropertyIDs run from 0x1431 to 0x143E in the same order as the parameter numbers.
			get { return 0x1431; }
		}

		public static uint CLOCK_MON_ParameterNumber
		{
			get { return 0x01; }
		}
		public static uint CLOCK_MON_MaxParameterSize
		{
			get { return 0x00; }
		}
		public static uint CLOCK_MON_PropertyID
		{
			get { return 0x1432; }
		}

		public static uint CLOCK_DAYL_ParameterNumber
		{
			get { return 0x02; }
		}
		public static uint CLOCK_DAYL_MaxParameterSize
		{
			get { return 0x04; }
		}
		public static uint CLOCK_DAYL_PropertyID
		{
			get { return 0x1433; }
		}

		public static uint CLOCK_DAY_ParameterNumber
		{
			get { return 0x03; }
		}
		public static uint CLOCK_DAY_MaxParameterSize
		{
			get { return 0x00; }
		}
		public static uint CLOCK_DAY_PropertyID
		{
			get { return 0x1434; }
		}

		public static uint CLOCK_YRL_ParameterNumber
		{
			get { return 0x04; }
		}
		public static uint CLOCK_YRL_MaxParameterSize
		{
			get { return 0x04; }
		}
		public static uint CLOCK_YRL_PropertyID
		{
			get { return 0x1435; }
		}

		public static uint CLOCK_YR_ParameterNumber
		{
			get { return 0x05; }
		}
		public static uint CLOCK_YR_MaxParameterSize
		{
			get { return 0x00; }
		}
		public static uint CLOCK_YR_PropertyID
		{
			get { return 0x1436; }
		}

		public static uint CLOCK_SECL_ParameterNumber
		{
			get { return 0x06; }
		}
		public static uint CLOCK_SECL_MaxParameterSize
		{
			get { return 0x04; }
		}
		public static uint CLOCK_SECL_PropertyID
		{
			get { return 0x1437; }
		}

		public static uint CLOCK_SEC_ParameterNumber
		{
			get { return 0x07; }
		}
		public static uint CLOCK_SEC_MaxParameterSize
		{
			get { return 0x00; }
		}
		public static uint CLOCK_SEC_PropertyID
		{
			get { return 0x1438; }
		}

		public static uint CLOCK_MNL_ParameterNumber
		{
			get { return 0x08; }
		}
		public static uint CLOCK_MNL_MaxParameterSize
		{
			get { return 0x04; }
		}
		public static uint CLOCK_MNL_PropertyID
		{
			get { return 0x1439; }
		}

		public static uint CLOCK_MN_ParameterNumber
		{
			get { return 0x09; }
		}
		public static uint CLOCK_MN_MaxParameterSize
		{
			get { return 0x00; }
		}
		public static uint CLOCK_MN_PropertyID
		{
			get { return 0x143A; }
		}

		public static uint CLOCK_HRL_ParameterNumber
		{
			get { return 0x0A; }
		}
		public static uint CLOCK_HRL_MaxParameterSize
		{
			get { return 0x04; }
		}
		public static uint CLOCK_HRL_PropertyID
		{
			get { return 0x143B; }
		}

		public static uint CLOCK_HR_ParameterNumber
		{
			get { return 0x0B; }
		}
		public static uint CLOCK_HR_MaxParameterSize
		{
			get { return 0x00; }
		}
		public static uint CLOCK_HR_PropertyID
		{
			get { return 0x143C; }
		}

		public static uint CLOCK_MSGL_ParameterNumber
		{
			get { return 0x0C; }
		}
		public static uint CLOCK_MSGL_MaxParameterSize
		{
			get { return 0x04; }
		}
		public static uint CLOCK_MSGL_PropertyID
		{
			get { return 0x143D; }
		}

		public static uint CLOCK_MSG_ParameterNumber
		{
			get { return 0x0D; }
		}
		public static uint CLOCK_MSG_MaxParameterSize
		{
			get { return 0x00; }
		}
		public static uint CLOCK_MSG_PropertyID
		{
			get { return 0x143E; }
		}

		/// <summary>
		/// ID, RmrLabel and RmrType report parameter number 0 and size 0; no method here selects
		/// them by parameter number, so this 0 never reaches the switch in GetEPAMacroString.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0x00; }
		}
		public static uint ID_MaxParameterSize
		{
			get { return 0x00; }
		}
		public static uint ID_PropertyID
		{
			get { return 0x1568; }
		}

		public static uint RmrLabel_ParameterNumber
		{
			get { return 0x00; }
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0x00; }
		}
		public static uint RmrLabel_PropertyID
		{
			get { return 0x10002; }
		}

		public static uint RmrType_ParameterNumber
		{
			get { return 0x00; }
		}
		public static uint RmrType_MaxParameterSize
		{
			get { return 0x00; }
		}
		public static uint RmrType_PropertyID
		{
			get { return 0x10003; }
		}

		/// <summary>
		/// Resets through the setters, so each value passes the same checks; with a handler
		/// attached, each of the 17 properties raises PropertyChanged even if it already held its
		/// default.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.CLOCK_MONL = (decimal)0.0;
			this.CLOCK_MON = "";
			this.CLOCK_DAYL = (decimal)0.0;
			this.CLOCK_DAY = "";
			this.CLOCK_YRL = (decimal)0.0;
			this.CLOCK_YR = "";
			this.CLOCK_SECL = (decimal)0.0;
			this.CLOCK_SEC = "";
			this.CLOCK_MNL = (decimal)0.0;
			this.CLOCK_MN = "";
			this.CLOCK_HRL = (decimal)0.0;
			this.CLOCK_HR = "";
			this.CLOCK_MSGL = (decimal)0.0;
			this.CLOCK_MSG = "";
			this.ID = (uint)0.0;
			this.RmrLabel = "";
			this.RmrType = "";
		}
		
		/// <summary>
		/// Copies through this instance's setters in declaration order, so a subscriber sees 17
		/// separate events and a partly copied state between them; each length field is copied
		/// before its string.
		/// </summary>
		public void SetValues(CCLOCK clock)
		{
			this.CLOCK_MONL = clock.CLOCK_MONL;
			this.CLOCK_MON = clock.CLOCK_MON;
			this.CLOCK_DAYL = clock.CLOCK_DAYL;
			this.CLOCK_DAY = clock.CLOCK_DAY;
			this.CLOCK_YRL = clock.CLOCK_YRL;
			this.CLOCK_YR = clock.CLOCK_YR;
			this.CLOCK_SECL = clock.CLOCK_SECL;
			this.CLOCK_SEC = clock.CLOCK_SEC;
			this.CLOCK_MNL = clock.CLOCK_MNL;
			this.CLOCK_MN = clock.CLOCK_MN;
			this.CLOCK_HRL = clock.CLOCK_HRL;
			this.CLOCK_HR = clock.CLOCK_HR;
			this.CLOCK_MSGL = clock.CLOCK_MSGL;
			this.CLOCK_MSG = clock.CLOCK_MSG;
			this.ID = clock.ID;
			this.RmrLabel = clock.RmrLabel;
			this.RmrType = clock.RmrType;
		}
		
		/// <summary>
		/// Compares the stored struct fields of both objects. Decimals compare by numeric value, so
		/// 1.0 and 1.00 are equal; strings compare by ordinal content. Anything that is not a
		/// CCLOCK, including null, gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			return 
				(other is CCLOCK) &&
				(_CLOCK.CLOCK_MONL == ((CCLOCK)other)._CLOCK.CLOCK_MONL) &&
				(_CLOCK.CLOCK_MON == ((CCLOCK)other)._CLOCK.CLOCK_MON) &&
				(_CLOCK.CLOCK_DAYL == ((CCLOCK)other)._CLOCK.CLOCK_DAYL) &&
				(_CLOCK.CLOCK_DAY == ((CCLOCK)other)._CLOCK.CLOCK_DAY) &&
				(_CLOCK.CLOCK_YRL == ((CCLOCK)other)._CLOCK.CLOCK_YRL) &&
				(_CLOCK.CLOCK_YR == ((CCLOCK)other)._CLOCK.CLOCK_YR) &&
				(_CLOCK.CLOCK_SECL == ((CCLOCK)other)._CLOCK.CLOCK_SECL) &&
				(_CLOCK.CLOCK_SEC == ((CCLOCK)other)._CLOCK.CLOCK_SEC) &&
				(_CLOCK.CLOCK_MNL == ((CCLOCK)other)._CLOCK.CLOCK_MNL) &&
				(_CLOCK.CLOCK_MN == ((CCLOCK)other)._CLOCK.CLOCK_MN) &&
				(_CLOCK.CLOCK_HRL == ((CCLOCK)other)._CLOCK.CLOCK_HRL) &&
				(_CLOCK.CLOCK_HR == ((CCLOCK)other)._CLOCK.CLOCK_HR) &&
				(_CLOCK.CLOCK_MSGL == ((CCLOCK)other)._CLOCK.CLOCK_MSGL) &&
				(_CLOCK.CLOCK_MSG == ((CCLOCK)other)._CLOCK.CLOCK_MSG) &&
				(_CLOCK.ID == ((CCLOCK)other)._CLOCK.ID) &&
				(_CLOCK.RmrLabel == ((CCLOCK)other)._CLOCK.RmrLabel) &&
				(_CLOCK.RmrType == ((CCLOCK)other)._CLOCK.RmrType) &&
				true;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return 
				(IsValidCLOCK_MONL(_CLOCK.CLOCK_MONL)) ||
				(IsValidCLOCK_MON(_CLOCK.CLOCK_MON)) ||
				(IsValidCLOCK_DAYL(_CLOCK.CLOCK_DAYL)) ||
				(IsValidCLOCK_DAY(_CLOCK.CLOCK_DAY)) ||
				(IsValidCLOCK_YRL(_CLOCK.CLOCK_YRL)) ||
				(IsValidCLOCK_YR(_CLOCK.CLOCK_YR)) ||
				(IsValidCLOCK_SECL(_CLOCK.CLOCK_SECL)) ||
				(IsValidCLOCK_SEC(_CLOCK.CLOCK_SEC)) ||
				(IsValidCLOCK_MNL(_CLOCK.CLOCK_MNL)) ||
				(IsValidCLOCK_MN(_CLOCK.CLOCK_MN)) ||
				(IsValidCLOCK_HRL(_CLOCK.CLOCK_HRL)) ||
				(IsValidCLOCK_HR(_CLOCK.CLOCK_HR)) ||
				(IsValidCLOCK_MSGL(_CLOCK.CLOCK_MSGL)) ||
				(IsValidCLOCK_MSG(_CLOCK.CLOCK_MSG)) ||
				(IsValidID(_CLOCK.ID)) ||
				(IsValidRmrLabel(_CLOCK.RmrLabel)) ||
				(IsValidRmrType(_CLOCK.RmrType)) ||
				false;	
		}

		/// <summary>
		/// The prefix is sub-block 0 followed by ID, e.g. "0,7," for ID 7; the overload below then
		/// appends one line per clock field.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			String configBeginning = String.Format("{0},{1},", (ushort)0, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends to configString instead of replacing it, and concatenation treats a null string
		/// as empty. Each line is prefix, sub-block 0, parameter number and value plus CRLF: with
		/// prefix "0,7," and CLOCK_MONL 3 the first line is "0,7,0,0,3". Decimals keep their scale,
		/// so 3.00 prints as "3.00".
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, CLOCK_MONL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, CLOCK_MON);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, CLOCK_DAYL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, CLOCK_DAY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)4, CLOCK_YRL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)5, CLOCK_YR);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)6, CLOCK_SECL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)7, CLOCK_SEC);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)8, CLOCK_MNL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)9, CLOCK_MN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)10, CLOCK_HRL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)11, CLOCK_HR);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)12, CLOCK_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)13, CLOCK_MSG);
		}

		/// <summary>
		/// Unlike the method above, this overwrites configString with just the sub-block and ID,
		/// e.g. "0,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)0, this.ID);
		}
		/// <summary>
		/// Output comes only for sub-block 0 and parameter numbers 0 to 13; any other sub-block or
		/// parameter leaves macrostring empty. Prefix "M" with parameter 4 and CLOCK_YRL 2 gives
		/// "M,2".
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string generic_prefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			if(subBlockNumber == 0)
			{
				switch(parameterNumber)
				{
				    case 0: macrostring = string.Format("{0},{1}", prefix, CLOCK_MONL); break;
				    case 1: macrostring = string.Format("{0},{1}", prefix, CLOCK_MON); break;
				    case 2: macrostring = string.Format("{0},{1}", prefix, CLOCK_DAYL); break;
				    case 3: macrostring = string.Format("{0},{1}", prefix, CLOCK_DAY); break;
				    case 4: macrostring = string.Format("{0},{1}", prefix, CLOCK_YRL); break;
				    case 5: macrostring = string.Format("{0},{1}", prefix, CLOCK_YR); break;
				    case 6: macrostring = string.Format("{0},{1}", prefix, CLOCK_SECL); break;
				    case 7: macrostring = string.Format("{0},{1}", prefix, CLOCK_SEC); break;
				    case 8: macrostring = string.Format("{0},{1}", prefix, CLOCK_MNL); break;
				    case 9: macrostring = string.Format("{0},{1}", prefix, CLOCK_MN); break;
				    case 10: macrostring = string.Format("{0},{1}", prefix, CLOCK_HRL); break;
				    case 11: macrostring = string.Format("{0},{1}", prefix, CLOCK_HR); break;
				    case 12: macrostring = string.Format("{0},{1}", prefix, CLOCK_MSGL); break;
				    case 13: macrostring = string.Format("{0},{1}", prefix, CLOCK_MSG); break;
					default: break;
				}
			}
		}
		
		/// <summary>
		/// Sums the fixed sizes: seven length fields at 4 each, plus 0 for every text field and ID,
		/// gives 28, so the result is "28" whatever the strings hold.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadLengthUInt = 0;

			payloadLengthUInt += CLOCK_MONL_MaxParameterSize;
			payloadLengthUInt += CLOCK_MON_MaxParameterSize;
			payloadLengthUInt += CLOCK_DAYL_MaxParameterSize;
			payloadLengthUInt += CLOCK_DAY_MaxParameterSize;
			payloadLengthUInt += CLOCK_YRL_MaxParameterSize;
			payloadLengthUInt += CLOCK_YR_MaxParameterSize;
			payloadLengthUInt += CLOCK_SECL_MaxParameterSize;
			payloadLengthUInt += CLOCK_SEC_MaxParameterSize;
			payloadLengthUInt += CLOCK_MNL_MaxParameterSize;
			payloadLengthUInt += CLOCK_MN_MaxParameterSize;
			payloadLengthUInt += CLOCK_HRL_MaxParameterSize;
			payloadLengthUInt += CLOCK_HR_MaxParameterSize;
			payloadLengthUInt += CLOCK_MSGL_MaxParameterSize;
			payloadLengthUInt += CLOCK_MSG_MaxParameterSize;
			payloadLengthUInt += ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadLengthUInt);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each length value is encoded by C1Packet.ConvertNumberToString with 4 as the size
			// argument and the decimal's own ToString length as the third.
			payload += C1Packet.ConvertNumberToString(CLOCK_MONL, CLOCK_MONL_MaxParameterSize, CLOCK_MONL.ToString().Length);
			// The text is appended as is, with no padding. The length written above is the stored
			// CLOCK_MONL, not CLOCK_MON.Length, so the two must be kept in step for
			// SetEPACommandPayload to split the payload correctly.
			payload += this.CLOCK_MON;
			payload += C1Packet.ConvertNumberToString(CLOCK_DAYL, CLOCK_DAYL_MaxParameterSize, CLOCK_DAYL.ToString().Length);
			payload += this.CLOCK_DAY;
			payload += C1Packet.ConvertNumberToString(CLOCK_YRL, CLOCK_YRL_MaxParameterSize, CLOCK_YRL.ToString().Length);
			payload += this.CLOCK_YR;
			payload += C1Packet.ConvertNumberToString(CLOCK_SECL, CLOCK_SECL_MaxParameterSize, CLOCK_SECL.ToString().Length);
			payload += this.CLOCK_SEC;
			payload += C1Packet.ConvertNumberToString(CLOCK_MNL, CLOCK_MNL_MaxParameterSize, CLOCK_MNL.ToString().Length);
			payload += this.CLOCK_MN;
			payload += C1Packet.ConvertNumberToString(CLOCK_HRL, CLOCK_HRL_MaxParameterSize, CLOCK_HRL.ToString().Length);
			payload += this.CLOCK_HR;
			payload += C1Packet.ConvertNumberToString(CLOCK_MSGL, CLOCK_MSGL_MaxParameterSize, CLOCK_MSGL.ToString().Length);
			payload += this.CLOCK_MSG;
		}
		
		/// <summary>
		/// Walks payloadPos from 0 through the layout GetEPACommandPayload writes: a number read by
		/// C1Packet.ConvertStringToNumber, which takes the cursor by ref, then that many characters
		/// of text.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadPos = 0;
			CLOCK_MONL = C1Packet.ConvertStringToNumber(payload, ref payloadPos, CLOCK_MONL_MaxParameterSize);
			// The length is read back from the property after its setter ran, so a clamped or
			// rejected number changes how many characters are taken; Convert.ToInt32 rounds a
			// fractional length, halves to even.
			int clock_mon_length = System.Convert.ToInt32(CLOCK_MONL);
			// Substring throws ArgumentOutOfRangeException when the length is negative or runs
			// past the payload end. Trim drops NUL padding at both ends, so a length of 5 over
			// "abc" and two NULs stores "abc".
			CLOCK_MON = payload.Substring(payloadPos,clock_mon_length).Trim('\0');
			// The cursor moves by the full length, padding included, so the next number is read
			// right after this field.
			payloadPos += clock_mon_length;
			CLOCK_DAYL = C1Packet.ConvertStringToNumber(payload, ref payloadPos, CLOCK_DAYL_MaxParameterSize);
			int clock_day_length = System.Convert.ToInt32(CLOCK_DAYL);
			CLOCK_DAY = payload.Substring(payloadPos,clock_day_length).Trim('\0');
			payloadPos += clock_day_length;
			CLOCK_YRL = C1Packet.ConvertStringToNumber(payload, ref payloadPos, CLOCK_YRL_MaxParameterSize);
			int clock_yr_length = System.Convert.ToInt32(CLOCK_YRL);
			CLOCK_YR = payload.Substring(payloadPos,clock_yr_length).Trim('\0');
			payloadPos += clock_yr_length;
			CLOCK_SECL = C1Packet.ConvertStringToNumber(payload, ref payloadPos, CLOCK_SECL_MaxParameterSize);
			int clock_sec_length = System.Convert.ToInt32(CLOCK_SECL);
			CLOCK_SEC = payload.Substring(payloadPos,clock_sec_length).Trim('\0');
			payloadPos += clock_sec_length;
			CLOCK_MNL = C1Packet.ConvertStringToNumber(payload, ref payloadPos, CLOCK_MNL_MaxParameterSize);
			int clock_mn_length = System.Convert.ToInt32(CLOCK_MNL);
			CLOCK_MN = payload.Substring(payloadPos,clock_mn_length).Trim('\0');
			payloadPos += clock_mn_length;
			CLOCK_HRL = C1Packet.ConvertStringToNumber(payload, ref payloadPos, CLOCK_HRL_MaxParameterSize);
			int clock_hr_length = System.Convert.ToInt32(CLOCK_HRL);
			CLOCK_HR = payload.Substring(payloadPos,clock_hr_length).Trim('\0');
			payloadPos += clock_hr_length;
			CLOCK_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadPos, CLOCK_MSGL_MaxParameterSize);
			int clock_msg_length = System.Convert.ToInt32(CLOCK_MSGL);
			CLOCK_MSG = payload.Substring(payloadPos,clock_msg_length).Trim('\0');
			payloadPos += clock_msg_length;
		}

		/// <summary>
		/// Checked both in every setter and in OnPropertyChanged, so clearing it suppresses all
		/// events; it starts true.
		/// </summary>
		protected bool _SendNotification = true;
		/// <summary>
		/// Call with false before bulk loading to avoid one event per property, and with no
		/// argument to turn events back on; no catch-up events are raised when they are re-enabled.
		/// </summary>
		public virtual void SetSendNotification(bool send=true)
		{
			_SendNotification = send;
		}
		
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Does nothing when no handler is attached or notifications are off; otherwise handlers
		/// run synchronously inside the setter that raised the event.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if(PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
		}

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	}
}
