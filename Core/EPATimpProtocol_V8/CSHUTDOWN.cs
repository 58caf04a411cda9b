/*
 * Holds one shutdown record of seven fields in a private struct and exposes each field through a
 * property whose setter clamps, validates and then raises PropertyChanged. A rejected value leaves
 * the field unchanged, so callers see the previous value rather than an error. The same fields are
 * written out in three forms: comma-separated config lines, a single macro string picked by
 * sub-block and parameter number, and a command payload of a number followed by text, twice.
 * SetEPACommandPayload reads that payload back in the same order, and each decoded number gives
 * the character count of the text after it. Notifications are gated by _SendNotification, which
 * SetSendNotification toggles.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	#region CSHUTDOWN Data Class

	public class CSHUTDOWN : System.ComponentModel.INotifyPropertyChanged
	{
    #region Constructors

		public CSHUTDOWN()
		{

			// The strings start empty rather than null even if an override of the virtual
			// SetDefaultValues leaves some unset; the decimals and ID already start at zero in the
			// struct.
			_SHUTDOWN.SHUTDOWN_BXN = string.Empty;

			_SHUTDOWN.SHUTDOWN_MSG = string.Empty;

			_SHUTDOWN.RmrLabel = string.Empty;

			_SHUTDOWN.RmrType = string.Empty;


			// Runs through the property setters, so each default is checked; no handler can be
			// attached yet, so the notifications raised here reach no one.
			SetDefaultValues();
		}

		/// <summary>
		/// Starts from defaults, then copies each field through the setters; a null source throws
		/// NullReferenceException inside SetValues.
		/// </summary>
		public CSHUTDOWN(CSHUTDOWN shutdown) : this()
		{
			SetValues(shutdown);
		}

		~CSHUTDOWN()
		{
		}

        #endregion

		#region Properties

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SSHUTDOWN
        {
            public decimal SHUTDOWN_BXNL;
            public string SHUTDOWN_BXN;
            public decimal SHUTDOWN_MSGL;
            public string SHUTDOWN_MSG;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        /// <summary>
        /// Single backing store for every property; Equals compares its fields directly, bypassing
        /// the getters.
        /// </summary>
        private SSHUTDOWN _SHUTDOWN;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters skip OnPropertyChanged, and OnPropertyChanged checks it again.
        /// </summary>
        protected bool _SendNotification = true;
		
		public decimal SHUTDOWN_BXNL
		{
			get { return _SHUTDOWN.SHUTDOWN_BXNL;}
			set
			{
				if (value != _SHUTDOWN.SHUTDOWN_BXNL)
				{
				// Clamped to the range -999.000 to 9999.000 before validation, so for example
				// 12000 becomes 9999.000 and -5000 becomes -999.000.
				decimal shutdown_bxnlTemp = value;
				
				
				// Additional step for adjusting Range/Precision
				if(shutdown_bxnlTemp > 	new decimal(9999000, 0, 0, false, 3))
				{
					shutdown_bxnlTemp = 	new decimal(9999000, 0, 0, false, 3);
				}
				
				if(shutdown_bxnlTemp < 	new decimal(999000, 0, 0, true, 3))
				{
					shutdown_bxnlTemp = 	new decimal(999000, 0, 0, true, 3);
				}
				

					// Validation then requires a multiple of 0.01 or exactly 9999.000; a value
					// such as 1.005 fails and the old value stays.
					if (IsValidSHUTDOWN_BXNL(shutdown_bxnlTemp))
					{
						_SHUTDOWN.SHUTDOWN_BXNL = shutdown_bxnlTemp;
					}
				}

				// Fires on every assignment while notifications are on, including an equal or
				// rejected value.
				if( _SendNotification )
				{
					OnPropertyChanged("SHUTDOWN_BXNL");
				}
			}
		}
		
		public string SHUTDOWN_BXN
		{
			get { return _SHUTDOWN.SHUTDOWN_BXN;}
			set
			{
				if (value != _SHUTDOWN.SHUTDOWN_BXN)
				{
					string shutdown_bxnTemp = value;
					
					

					// Accepts any non-null string of up to 65535 characters; null or longer input
					// is ignored and the old text kept.
					if (IsValidSHUTDOWN_BXN(shutdown_bxnTemp))
					{
						_SHUTDOWN.SHUTDOWN_BXN = shutdown_bxnTemp;
					}
				}

				if( _SendNotification )
				{
					OnPropertyChanged("SHUTDOWN_BXN");
				}
			}
		}
		
		public decimal SHUTDOWN_MSGL
		{
			get { return _SHUTDOWN.SHUTDOWN_MSGL;}
			set
			{
				if (value != _SHUTDOWN.SHUTDOWN_MSGL)
				{
				// Clamped and checked exactly like SHUTDOWN_BXNL: range -999.000 to 9999.000,
				// steps of 0.01.
				decimal shutdown_msglTemp = value;
				
				
				// Additional step for adjusting Range/Precision
				if(shutdown_msglTemp > 	new decimal(9999000, 0, 0, false, 3))
				{
					shutdown_msglTemp = 	new decimal(9999000, 0, 0, false, 3);
				}
				
				if(shutdown_msglTemp < 	new decimal(999000, 0, 0, true, 3))
				{
					shutdown_msglTemp = 	new decimal(999000, 0, 0, true, 3);
				}
				

					if (IsValidSHUTDOWN_MSGL(shutdown_msglTemp))
					{
						_SHUTDOWN.SHUTDOWN_MSGL = shutdown_msglTemp;
					}
				}

				if( _SendNotification )
				{
					OnPropertyChanged("SHUTDOWN_MSGL");
				}
			}
		}
		
		public string SHUTDOWN_MSG
		{
			get { return _SHUTDOWN.SHUTDOWN_MSG;}
			set
			{
				if (value != _SHUTDOWN.SHUTDOWN_MSG)
				{
					string shutdown_msgTemp = value;
					
					

					// Same limit as SHUTDOWN_BXN: non-null and at most 65535 characters.
					if (IsValidSHUTDOWN_MSG(shutdown_msgTemp))
					{
						_SHUTDOWN.SHUTDOWN_MSG = shutdown_msgTemp;
					}
				}

				if( _SendNotification )
				{
					OnPropertyChanged("SHUTDOWN_MSG");
				}
			}
		}
		
		public uint ID
		{
			get { return _SHUTDOWN.ID;}
			set
			{
				if (value != _SHUTDOWN.ID)
				{
				// Values above 4294967040 are clamped down to it, so uint.MaxValue is stored as
				// 4294967040.
				uint IDTemp = value;
				
				
				// Additional step for adjusting Range/Precision
				if(IDTemp > 4294967040)
				{
					IDTemp = 4294967040;
				}
				
				if(IDTemp < 0)
				{
					IDTemp = 0;
				}
				

					if (IsValidID(IDTemp))
					{
						_SHUTDOWN.ID = IDTemp;
					}
				}

				if( _SendNotification )
				{
					OnPropertyChanged("ID");
				}
			}
		}
		
		public string RmrLabel
		{
			get { return _SHUTDOWN.RmrLabel;}
			set
			{
				if (value != _SHUTDOWN.RmrLabel)
				{
					string rmrlabelTemp = value;
					
					

					// Non-null strings of at most 255 characters are accepted; anything else
					// leaves the label unchanged.
					if (IsValidRmrLabel(rmrlabelTemp))
					{
						_SHUTDOWN.RmrLabel = rmrlabelTemp;
					}
				}

				if( _SendNotification )
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		public string RmrType
		{
			get { return _SHUTDOWN.RmrType;}
			set
			{
				if (value != _SHUTDOWN.RmrType)
				{
					string rmrtypeTemp = value;
					
					

					// Same 255-character, non-null rule as RmrLabel.
					if (IsValidRmrType(rmrtypeTemp))
					{
						_SHUTDOWN.RmrType = rmrtypeTemp;
					}
				}

				if( _SendNotification )
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// The ParameterNumber values 0 to 3 are the indices that GetEPAConfigString and
		/// GetEPAMacroString use, and MaxParameterSize feeds GetEPAPayloadLength and the numeric
		/// width in the payload methods.
		/// </summary>
		public static uint SHUTDOWN_BXNL_ParameterNumber { get { return 0; } }
		public static uint SHUTDOWN_BXNL_MaxParameterSize { get { return 4; } }
		public static uint SHUTDOWN_BXNL_PropertyID { get { return 4909; } }
		public static uint SHUTDOWN_BXN_ParameterNumber { get { return 1; } }
		public static uint SHUTDOWN_BXN_MaxParameterSize { get { return 0; } }
		public static uint SHUTDOWN_BXN_PropertyID { get { return 4910; } }
		public static uint SHUTDOWN_MSGL_ParameterNumber { get { return 2; } }
		public static uint SHUTDOWN_MSGL_MaxParameterSize { get { return 4; } }
		public static uint SHUTDOWN_MSGL_PropertyID { get { return 4911; } }
		public static uint SHUTDOWN_MSG_ParameterNumber { get { return 3; } }
		public static uint SHUTDOWN_MSG_MaxParameterSize { get { return 0; } }
		public static uint SHUTDOWN_MSG_PropertyID { get { return 4912; } }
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

		#region Public Methods

		/// <summary>
		/// Virtual and called from the constructor, so an override runs before a derived
		/// constructor body has run; each assignment goes through its setter.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			SHUTDOWN_BXNL = 0.000m;
			SHUTDOWN_BXN = "";
			SHUTDOWN_MSGL = 0.000m;
			SHUTDOWN_MSG = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies through the setters rather than the struct, so values are checked again and, when
		/// enabled, one PropertyChanged per field is raised.
		/// </summary>
		public void SetValues(CSHUTDOWN shutdown)
		{
			SHUTDOWN_BXNL = shutdown.SHUTDOWN_BXNL;
			SHUTDOWN_BXN = shutdown.SHUTDOWN_BXN;
			SHUTDOWN_MSGL = shutdown.SHUTDOWN_MSGL;
			SHUTDOWN_MSG = shutdown.SHUTDOWN_MSG;
			ID = shutdown.ID;
			RmrLabel = shutdown.RmrLabel;
			RmrType = shutdown.RmrType;
		}

		/// <summary>
		/// Strings compare by content with ==, and decimals compare by value, so 1.0m equals
		/// 1.000m.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CSHUTDOWN &&
				_SHUTDOWN.SHUTDOWN_BXNL == ((CSHUTDOWN)other)._SHUTDOWN.SHUTDOWN_BXNL && 				_SHUTDOWN.SHUTDOWN_BXN == ((CSHUTDOWN)other)._SHUTDOWN.SHUTDOWN_BXN && 				_SHUTDOWN.SHUTDOWN_MSGL == ((CSHUTDOWN)other)._SHUTDOWN.SHUTDOWN_MSGL && 				_SHUTDOWN.SHUTDOWN_MSG == ((CSHUTDOWN)other)._SHUTDOWN.SHUTDOWN_MSG && 				_SHUTDOWN.ID == ((CSHUTDOWN)other)._SHUTDOWN.ID && 				_SHUTDOWN.RmrLabel == ((CSHUTDOWN)other)._SHUTDOWN.RmrLabel && 				_SHUTDOWN.RmrType == ((CSHUTDOWN)other)._SHUTDOWN.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			// The checks are joined with ||, so this returns true as soon as any one field passes
			// its own check.
			return IsValidSHUTDOWN_BXNL(_SHUTDOWN.SHUTDOWN_BXNL) || 
				IsValidSHUTDOWN_BXN(_SHUTDOWN.SHUTDOWN_BXN) || 
				IsValidSHUTDOWN_MSGL(_SHUTDOWN.SHUTDOWN_MSGL) || 
				IsValidSHUTDOWN_MSG(_SHUTDOWN.SHUTDOWN_MSG) || 
				IsValidID(_SHUTDOWN.ID) || 
				IsValidRmrLabel(_SHUTDOWN.RmrLabel) || 
				IsValidRmrType(_SHUTDOWN.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 1 the prefix is "0,1,".
			string configBeginning = string.Format("{0},{1},", ((ushort)0), ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		
		configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)0), ((ushort)0), SHUTDOWN_BXNL);
		configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)0), ((ushort)1), SHUTDOWN_BXN);
		configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)0), ((ushort)2), SHUTDOWN_MSGL);
		configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)0), ((ushort)3), SHUTDOWN_MSG);
		}
		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString rather than appending, giving for example "0,1" for ID 1.
			configString = string.Format("{0},{1}", ((ushort)0), ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			
		
			// Cleared first, so a sub-block other than 0 or a parameter outside 0 to 3 yields an
			// empty string.
			macrostring = string.Empty;
			switch(subBlockNumber)
			{
			case 0:
				{
					switch(parameterNumber)
					{
						case 0:
						{
							macrostring = string.Format("{0},{1}", prefix, SHUTDOWN_BXNL);
							break;
						}
						case 1:
						{
							macrostring = string.Format("{0},{1}", prefix, SHUTDOWN_BXN);
							break;
						}
						case 2:
						{
							macrostring = string.Format("{0},{1}", prefix, SHUTDOWN_MSGL);
							break;
						}
						case 3:
						{
							macrostring = string.Format("{0},{1}", prefix, SHUTDOWN_MSG);
							break;
						}
						default:
						{
							break;
						}
					}
				break;
				}
			
			default:
				{
				break;
				}
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Only the two numeric fields carry a size, so the total is 4 + 0 + 4 + 0 + 0 = 8;
			// text lengths, RmrLabel and RmrType are not counted.
			uint payloadLengthValue = SHUTDOWN_BXNL_MaxParameterSize + 
			SHUTDOWN_BXN_MaxParameterSize + 
			SHUTDOWN_MSGL_MaxParameterSize + 
			SHUTDOWN_MSG_MaxParameterSize + 
			ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadLengthValue);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
		// Appends in a fixed order: SHUTDOWN_BXNL at width 4, SHUTDOWN_BXN as raw text,
		// SHUTDOWN_MSGL at width 4, SHUTDOWN_MSG as raw text; SetEPACommandPayload reads in
		// exactly this order.
		payload = payload + C1Packet.ConvertNumberToString(SHUTDOWN_BXNL, SHUTDOWN_BXNL_MaxParameterSize, SHUTDOWN_BXNL.ToString().Length);
		payload = payload + SHUTDOWN_BXN;
		payload = payload + C1Packet.ConvertNumberToString(SHUTDOWN_MSGL, SHUTDOWN_MSGL_MaxParameterSize, SHUTDOWN_MSGL.ToString().Length);
		payload = payload + SHUTDOWN_MSG;
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadOffset = 0;
		



		// payloadOffset is passed by ref, and the offset left after the call is where the text is
		// read from.
		SHUTDOWN_BXNL = C1Packet.ConvertStringToNumber(payload, ref payloadOffset, SHUTDOWN_BXNL_MaxParameterSize);
		int SHUTDOWN_BXNLpayloadSize = 0;
		// Clamped into 0..payload.Length so Substring below cannot throw, whatever offset the
		// number decoder leaves.
		payloadOffset = Math.Min(Math.Max(payloadOffset, 0), payload.Length);
		// The length is read back through the getter after the setter's clamping, rounded to an
		// int and limited to what remains; a decoded 12000 becomes 9999, and with 6 characters
		// left only 6 are taken. Negative values give 0.
		SHUTDOWN_BXNLpayloadSize = Math.Max(0, Math.Min(Convert.ToInt32(SHUTDOWN_BXNL), payload.Length - payloadOffset));
		// NUL padding is stripped from both ends of the text.
		SHUTDOWN_BXN = payload.Substring(payloadOffset, SHUTDOWN_BXNLpayloadSize).Trim('\0');
		// The offset now points at the SHUTDOWN_MSGL number, which is decoded and used the same
		// way.
		payloadOffset = payloadOffset + SHUTDOWN_BXNLpayloadSize;
		SHUTDOWN_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadOffset, SHUTDOWN_MSGL_MaxParameterSize);
		int SHUTDOWN_MSGLpayloadSize = 0;
		payloadOffset = Math.Min(Math.Max(payloadOffset, 0), payload.Length);
		SHUTDOWN_MSGLpayloadSize = Math.Max(0, Math.Min(Convert.ToInt32(SHUTDOWN_MSGL), payload.Length - payloadOffset));
		SHUTDOWN_MSG = payload.Substring(payloadOffset, SHUTDOWN_MSGLpayloadSize).Trim('\0');
		payloadOffset = payloadOffset + SHUTDOWN_MSGLpayloadSize;
		}

		public virtual void SetSendNotification(bool send = true)
		{
			// The default argument true turns notifications back on; false silences both the
			// setters and OnPropertyChanged.
			_SendNotification = send;
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Works in thousandths: the value times 1000 is converted to Int64 (rounding to nearest)
		/// and must lie in -999000 to 9999000 and divide by 10, the 0.01 step, with 9999.000 exempt
		/// from the step check; 2.5 gives 2500, which passes.
		/// </summary>
		protected bool IsValidSHUTDOWN_BXNL(decimal shutdown_bxnl)
		{
			bool success = true;

								// Check Min Value
			if ( Convert.ToInt64(shutdown_bxnl * 1000 ) < Convert.ToInt64(-999000.000m ) ||
				( Convert.ToInt64(shutdown_bxnl * 1000 ) > Convert.ToInt64(9999000.000m ) ) )
			{
				success = false;
			}


			// Check if value is an exact multiple of the SHUTDOWN_BXNL Quantization
			else if(Convert.ToInt64(shutdown_bxnl * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0 && shutdown_bxnl != new decimal(9999000, 0, 0, false, 3))
			{
				success = false;
			}
			return success;
		}

		protected bool IsValidSHUTDOWN_BXN(string shutdown_bxn)
		{
			bool success = true;

								// Check Max Length
			if ( shutdown_bxn == null || shutdown_bxn.Length < 0 ||  shutdown_bxn.Length > 65535 )
			{
				success = false;
			}
			return success;
		}
		
		protected bool IsValidSHUTDOWN_MSGL(decimal shutdown_msgl)
		{
			bool success = true;

								// Check Min Value
			if ( Convert.ToInt64(shutdown_msgl * 1000 ) < Convert.ToInt64(-999000.000m ) ||
				( Convert.ToInt64(shutdown_msgl * 1000 ) > Convert.ToInt64(9999000.000m ) ) )
			{
				success = false;
			}


			// Check if value is an exact multiple of the SHUTDOWN_MSGL Quantization
			else if(Convert.ToInt64(shutdown_msgl * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0 && shutdown_msgl != new decimal(9999000, 0, 0, false, 3))
			{
				success = false;
			}
			return success;
		}

		protected bool IsValidSHUTDOWN_MSG(string shutdown_msg)
		{
			bool success = true;

								// Check Max Length
			if ( shutdown_msg == null || shutdown_msg.Length < 0 ||  shutdown_msg.Length > 65535 )
			{
				success = false;
			}
			return success;
		}
		
		protected bool IsValidID(uint id)
		{
			bool success = true;

				// Minimum Value
			if (id < 0
				
				// Maximum Value
				  || id > 4294967040)
			{
				success = false;
			}

			// Check if value is an exact multiple of the ID Quantization
			else if (id % 1 != 0 && id != 4294967040)
			{
				success = false;
			}
			return success;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool success = true;

								// Check Max Length
			if ( rmrlabel == null || rmrlabel.Length < 0 ||  rmrlabel.Length > 255 )
			{
				success = false;
			}
			return success;
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			bool success = true;

								// Check Max Length
			if ( rmrtype == null || rmrtype.Length < 0 ||  rmrtype.Length > 255 )
			{
				success = false;
			}
			return success;
		}

		#endregion

		#endregion

		#region Property Change Notification

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks _SendNotification again, so calls from derived classes are also silenced while
		/// notifications are off.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// Notify observers of property change
			if (PropertyChanged != null && _SendNotification ) 
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion
	}

	#endregion 
}
