/*
 * Holds one record of a channel number, a numeric ID and two label strings, exposed as
 * change-notifying properties whose setters clamp and validate before storing into a private
 * struct. Values come in through the setters, either directly or via SetDefaultValues, SetValues
 * and SetEPACommandPayload. They go out through Equals, GetHashCode and the EPA string builders,
 * which write the channel as parameter 1 of sub-block 17. Each setter raises PropertyChanged,
 * whether or not it stores the value, unless SetSendNotification(false) has turned notifications
 * off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace DaldaVan
{
	public class CTIMP014Bma360_MicEBUSS : INotifyPropertyChanged
	{
		[StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto )]
		private struct STIMP014Bma360_MicEBUSS
		{
			public ushort TIMP014Bma360_MicEBUSS_EBUSS_CHAN;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}


		private STIMP014Bma360_MicEBUSS _TIMP014Bma360_MicEBUSS;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Both the setters and OnPropertyChanged check this flag, so clearing it silences every
		/// PropertyChanged event until it is set again.
		/// </summary>
		protected bool _SendNotification = true;

		public CTIMP014Bma360_MicEBUSS(  )
		{
			// The strings are set directly, skipping validation and events, before the virtual
			// SetDefaultValues runs; a derived override also runs here, before the derived
			// constructor body.
			_TIMP014Bma360_MicEBUSS.RmrLabel = string.Empty;
			_TIMP014Bma360_MicEBUSS.RmrType = string.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// Runs the parameterless constructor first, then copies through the setters, so the source
		/// values are clamped and validated again; a null source throws inside SetValues.
		/// </summary>
		public CTIMP014Bma360_MicEBUSS( CTIMP014Bma360_MicEBUSS timp014bma360_micebuss  ) : this()
		{
			SetValues(timp014bma360_micebuss);
		}

		~CTIMP014Bma360_MicEBUSS()
		{
		}

		public ushort TIMP014Bma360_MicEBUSS_EBUSS_CHAN
		{
			get { return _TIMP014Bma360_MicEBUSS.TIMP014Bma360_MicEBUSS_EBUSS_CHAN; }
			// Out-of-range values are clamped rather than rejected, so setting 1500 stores 999.
			// The event is raised even when the value equals the stored one or fails validation.
			set
			{
				if (value != _TIMP014Bma360_MicEBUSS.TIMP014Bma360_MicEBUSS_EBUSS_CHAN)
				{
					var bounded = value;
					if (bounded > 999)
					{
						bounded = 999;
					}
					if (bounded < 0)
					{
						bounded = 0;
					}
					if (IsValidTIMP014Bma360_MicEBUSS_EBUSS_CHAN(bounded))
					{
						_TIMP014Bma360_MicEBUSS.TIMP014Bma360_MicEBUSS_EBUSS_CHAN = bounded;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_MicEBUSS_EBUSS_CHAN");
				}
			}
		}

		public uint ID
		{
			get { return _TIMP014Bma360_MicEBUSS.ID; }
			set
			{
				if (value != _TIMP014Bma360_MicEBUSS.ID)
				{
					var bounded = value;
					// The upper bound is applied before validation, so any larger value stores the
					// bound itself.
					if (bounded > 4294967040u)
					{
						bounded = 4294967040u;
					}
					if (bounded < 0 )
					{
						bounded = 0;
					}
					if (IsValidID(bounded))
					{
						_TIMP014Bma360_MicEBUSS.ID = bounded;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get { return _TIMP014Bma360_MicEBUSS.RmrLabel; }
			set
			{
				// A null label, or one over 255 characters, fails IsValidRmrLabel and the old
				// label is kept, yet the change event still fires.
				if ( value != _TIMP014Bma360_MicEBUSS.RmrLabel )
				{
					var bounded = value;

					if (IsValidRmrLabel(bounded)) 
					{
						_TIMP014Bma360_MicEBUSS.RmrLabel = bounded;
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
			get { return _TIMP014Bma360_MicEBUSS.RmrType; }
			set
			{
				if ( value != _TIMP014Bma360_MicEBUSS.RmrType )
				{
					var bounded = value;

					if (IsValidRmrType(bounded)) 
					{
						_TIMP014Bma360_MicEBUSS.RmrType = bounded;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

/// <summary>
/// Per-field protocol metadata: only the channel has a parameter number (1) and a size (5), which
/// the payload methods use as its field width.
/// </summary>
public static uint TIMP014Bma360_MicEBUSS_EBUSS_CHAN_ParameterNumber => 1;
		public static uint  TIMP014Bma360_MicEBUSS_EBUSS_CHAN_MaxParameterSize => 5;
		public static uint TIMP014Bma360_MicEBUSS_EBUSS_CHAN_PropertyID => 3753;

		public static uint ID_ParameterNumber => 0;
		public static uint  ID_MaxParameterSize => 0;
		public static uint ID_PropertyID => 5480;

		public static uint RmrLabel_ParameterNumber => 0;
		public static uint  RmrLabel_MaxParameterSize => 0;
		public static uint RmrLabel_PropertyID => 65538;

		public static uint RmrType_ParameterNumber => 0;
		public static uint  RmrType_MaxParameterSize => 0;
		public static uint RmrType_PropertyID => 65539;



		/// <summary>
		/// Defaults go through the setters, so each one raises its own PropertyChanged event when
		/// notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014Bma360_MicEBUSS_EBUSS_CHAN = 0;
			ID = 0;
			RmrLabel = string.Empty;
			RmrType = string.Empty;
		}

		public void SetValues( CTIMP014Bma360_MicEBUSS timp014bma360_micebuss  )
		{
			TIMP014Bma360_MicEBUSS_EBUSS_CHAN = timp014bma360_micebuss.TIMP014Bma360_MicEBUSS_EBUSS_CHAN;
			ID = timp014bma360_micebuss.ID;
			RmrLabel = timp014bma360_micebuss.RmrLabel;
			RmrType = timp014bma360_micebuss.RmrType;
		}



		/// <summary>
		/// Compares the four stored fields, strings by value; GetHashCode hashes the same fields,
		/// so equal objects hash alike.
		/// </summary>
		public override bool Equals( object other  )
		{
			return	other is CTIMP014Bma360_MicEBUSS &&
					_TIMP014Bma360_MicEBUSS.TIMP014Bma360_MicEBUSS_EBUSS_CHAN == ((CTIMP014Bma360_MicEBUSS)other)._TIMP014Bma360_MicEBUSS.TIMP014Bma360_MicEBUSS_EBUSS_CHAN &&
					_TIMP014Bma360_MicEBUSS.ID == ((CTIMP014Bma360_MicEBUSS)other)._TIMP014Bma360_MicEBUSS.ID &&
					_TIMP014Bma360_MicEBUSS.RmrLabel == ((CTIMP014Bma360_MicEBUSS)other)._TIMP014Bma360_MicEBUSS.RmrLabel &&
					_TIMP014Bma360_MicEBUSS.RmrType == ((CTIMP014Bma360_MicEBUSS)other)._TIMP014Bma360_MicEBUSS.RmrType;
				
		}

		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + _TIMP014Bma360_MicEBUSS.TIMP014Bma360_MicEBUSS_EBUSS_CHAN.GetHashCode();
				hash = hash * 31 + _TIMP014Bma360_MicEBUSS.ID.GetHashCode();
				// A null string contributes 0, so hashing never dereferences null; unchecked lets
				// the multiply wrap instead of throwing.
				hash = hash * 31 + (_TIMP014Bma360_MicEBUSS.RmrLabel != null ? _TIMP014Bma360_MicEBUSS.RmrLabel.GetHashCode() : 0);
				hash = hash * 31 + (_TIMP014Bma360_MicEBUSS.RmrType != null ? _TIMP014Bma360_MicEBUSS.RmrType.GetHashCode() : 0);
				return hash;
			}
		}

		/// <summary>
		/// The fields are combined with OR, so the result is true as soon as one stored field
		/// passes its validator.
		/// </summary>
		public virtual bool IsValid()
		{
			return	IsValidTIMP014Bma360_MicEBUSS_EBUSS_CHAN(_TIMP014Bma360_MicEBUSS.TIMP014Bma360_MicEBUSS_EBUSS_CHAN) ||
					IsValidID(_TIMP014Bma360_MicEBUSS.ID) ||
					IsValidRmrLabel(_TIMP014Bma360_MicEBUSS.RmrLabel) ||
					IsValidRmrType(_TIMP014Bma360_MicEBUSS.RmrType);

		}

		public virtual void GetEPAConfigString( ref string configString  )
		{
			// The prefix is sub-block 17 followed by the ID; with ID 42 and channel 7, the
			// appended line is "17,42,17,1,7\r\n".
			var configBeginning = $"{(ushort)17},{ID},";
	
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString( string configBeginning, ref string configString  )
		{
			// Appends rather than replaces, so several records can accumulate in one string, each
			// ending in CRLF.
			configString = configString + $"{configBeginning}{(ushort)17},{(ushort)1},{TIMP014Bma360_MicEBUSS_EBUSS_CHAN}\r\n";
		}

		public virtual void GetEPAGroupConfigString( ref string configString  )
		{
			// Overwrites configString instead of appending, so ID 42 gives "17,42".
			configString = $"{(ushort)17},{ID}";
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;

			string macroBeginning = $"{prefix},{subBlockNumber},{parameterNumber},";

		    // Only sub-block 17 with parameter 1 yields output: prefix "P" and channel 7 give
		    // "P,7", while any other pair leaves the empty string set above.
		    if ( subBlockNumber == 17 && parameterNumber == 1 )
				macrostring = $"{prefix},{TIMP014Bma360_MicEBUSS_EBUSS_CHAN}";

		}

		public virtual void GetEPAPayloadLength( ref string payloadLength  )
		{
			uint dataLength = 0;
	
			// Sums the declared maximum sizes: 5 for the channel plus 0 for the ID gives "5".
			dataLength += TIMP014Bma360_MicEBUSS_EBUSS_CHAN_MaxParameterSize;
			dataLength += ID_MaxParameterSize;
	
			payloadLength = $"{dataLength}";
		}

		public virtual void GetEPACommandPayload( ref string payload  )
		{
			// Passes the channel, its 5-character width and the digit count of its decimal text (3
			// for 123) to the packet helper, then appends the result.
			payload = payload + C1Packet.ConvertNumberToString(TIMP014Bma360_MicEBUSS_EBUSS_CHAN, TIMP014Bma360_MicEBUSS_EBUSS_CHAN_MaxParameterSize, TIMP014Bma360_MicEBUSS_EBUSS_CHAN.ToString().Length);
		}

		public virtual void SetEPACommandPayload( string payload  )
		{
	
			int startIndex = 0;
			// Reads from the start of the payload up to the channel's width. Convert.ToUInt16
			// throws OverflowException above 65535, and anything that fits is then clamped to 999
			// by the setter.
			TIMP014Bma360_MicEBUSS_EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014Bma360_MicEBUSS_EBUSS_CHAN_MaxParameterSize));
		}

		public virtual void SetSendNotification( bool send = true )
		{
			_SendNotification = send;
		}



		/// <summary>
		/// Accepts 0 through 999 inclusive; 1000 returns false.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicEBUSS_EBUSS_CHAN( ushort timp014bma360_micebuss_ebuss_chan  )
		{
			bool result = true;
			if ( timp014bma360_micebuss_ebuss_chan < 0 || timp014bma360_micebuss_ebuss_chan > 999 )
			{
				result = false;
			}
			else if ( timp014bma360_micebuss_ebuss_chan % 1 != 0 && timp014bma360_micebuss_ebuss_chan != 999 )
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidID( uint id  )
		{
			bool result = true;
			if ( id < 0 || id > 4294967040 )
			{
				result = false;
			}
			else if ( id % 1 != 0 && id != 4294967040 )
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Null fails, and so does any string longer than 255 characters; the empty string passes,
		/// so a label can be cleared.
		/// </summary>
		protected bool IsValidRmrLabel( string rmrlabel  )
		{
			bool result = true;
			if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidRmrType( string rmrtype  )
		{
			bool result = true;
			if ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
			{
				result = false;
			}
			return result;
		}


	    public virtual event PropertyChangedEventHandler PropertyChanged;
	    /// <summary>
	    /// Raises the event only when there is at least one subscriber and notifications are
	    /// enabled.
	    /// </summary>
	    protected virtual void OnPropertyChanged(string name)
	    {
	        if(PropertyChanged != null && _SendNotification)
	        {
	            PropertyChanged(this, new PropertyChangedEventArgs(name));
	        }
	    }
	}
}
