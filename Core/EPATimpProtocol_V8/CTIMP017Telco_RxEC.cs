/*
 * Stores an enable byte limited to 0 to 2, a numeric ID and two text values of at most 255
 * characters, and renders the enable byte as comma-separated config, group, macro and payload text
 * under sub-block 6, parameter 1. Each setter clamps, validates, writes into the private packed
 * struct and then raises PropertyChanged unless the shared _SendNotification flag is off. Both
 * constructors go through SetDefaultValues, and copying uses the same setters, so stored values
 * always pass the same checks. SetEPACommandPayload reads only the enable byte back from a payload
 * string.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP017Telco_RxEC : INotifyPropertyChanged
	{
		/// <summary>
		/// Packed, sequential layout of the four values; all properties go through the single
		/// _TIMP017Telco_RxEC instance below.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017Telco_RxEC
		{
			public byte TIMP017Telco_RxEC_EC_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		private STIMP017Telco_RxEC _TIMP017Telco_RxEC;
		/// <summary>
		/// Shared by the setters and OnPropertyChanged; false suppresses events without blocking
		/// writes.
		/// </summary>
		protected bool _SendNotification = true;
		#region Constructor and Destructor

		public CTIMP017Telco_RxEC()
		{
			// Empty strings instead of null keep both text fields non-null even if an override of
			// the virtual SetDefaultValues skips them.
			_TIMP017Telco_RxEC.RmrLabel = String.Empty;
			_TIMP017Telco_RxEC.RmrType = String.Empty;
			SetDefaultValues ();
		}

		/// <summary>
		/// Sets defaults first, then copies via SetValues, so the copy is clamped and validated
		/// again; passing null throws NullReferenceException.
		/// </summary>
		public CTIMP017Telco_RxEC( CTIMP017Telco_RxEC timp017telco_rxec)
			: this ()
		{
			SetValues ( timp017telco_rxec);
		}

		~CTIMP017Telco_RxEC()
		{
		}
		#endregion

		#region Properties

		public byte TIMP017Telco_RxEC_EC_ENABLE
		{
			get
			{
				return _TIMP017Telco_RxEC.TIMP017Telco_RxEC_EC_ENABLE;
			}
			set
			{
				if (value != _TIMP017Telco_RxEC.TIMP017Telco_RxEC_EC_ENABLE)
				{
					byte temp = value;
					// Out-of-range input is clamped, not rejected: 200 is stored as 2, and 0 stays
					// 0.
					if (temp > 2)
						temp = 2;
					if (temp < 0)
						temp = 0;
					if( IsValidTIMP017Telco_RxEC_EC_ENABLE( temp))
						_TIMP017Telco_RxEC.TIMP017Telco_RxEC_EC_ENABLE = temp;
				}

				// Raised even when nothing changed or the value was rejected, so a notification
				// does not prove a change.
				if( _SendNotification)
					OnPropertyChanged("TIMP017Telco_RxEC_EC_ENABLE");
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP017Telco_RxEC.ID;
			}
			set
			{
				if (value != _TIMP017Telco_RxEC.ID)
				{
					uint temp = value;
					// Values above 4294967040 are stored as 4294967040; smaller values pass
					// through unchanged.
					if (temp > 4294967040)
						temp = 4294967040;
					if (temp < 0)
						temp = 0;
					if (IsValidID(temp))
						_TIMP017Telco_RxEC.ID = temp;
				}

				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP017Telco_RxEC.RmrLabel;
			}
			set
			{
				if( value != _TIMP017Telco_RxEC.RmrLabel)
				{
					string temp = value;
					// A null label or one over 255 characters is ignored without error, and the
					// previous label remains.
					if( IsValidRmrLabel( temp))
						_TIMP017Telco_RxEC.RmrLabel = temp;
				}

				if( _SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get
			{
				return _TIMP017Telco_RxEC.RmrType;
			}
			set
			{
				if( value != _TIMP017Telco_RxEC.RmrType)
				{
					string temp = value;
					// RmrType follows the same rule: null or more than 255 characters keeps the
					// old value.
					if( IsValidRmrType( temp))
						_TIMP017Telco_RxEC.RmrType = temp;
				}

				if( _SendNotification)
					OnPropertyChanged("RmrType");
			}
		}

		#endregion

		#region PublicParameter
		
		/// <summary>
		/// The enable byte is the only transmitted parameter here (number 1, maximum size 3); the
		/// other three values report zero number and size and add nothing to the payload length.
		/// </summary>
		public static uint TIMP017Telco_RxEC_EC_ENABLE_ParameterNumber
		{ 
			get { return 1; }
		}
		public static uint TIMP017Telco_RxEC_EC_ENABLE_MaxParameterSize
		{ 
			get { return 3; }
		}
		public static uint TIMP017Telco_RxEC_EC_ENABLE_PropertyID
		{ 
			get { return 293; }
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

		/// <summary>
		/// Goes through the setters, so defaults are validated and announced when notifications are
		/// on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017Telco_RxEC_EC_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues(CTIMP017Telco_RxEC timp017telco_rxec)
		{
			TIMP017Telco_RxEC_EC_ENABLE = timp017telco_rxec.TIMP017Telco_RxEC_EC_ENABLE;
			ID = timp017telco_rxec.ID;
			RmrLabel = timp017telco_rxec.RmrLabel;
			RmrType = timp017telco_rxec.RmrType;
		}


		/// <summary>
		/// Value equality over all four fields with strings compared by content; null or another
		/// type returns false.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!(other is CTIMP017Telco_RxEC))
				return false;
			return ((_TIMP017Telco_RxEC.TIMP017Telco_RxEC_EC_ENABLE == ((CTIMP017Telco_RxEC)other)._TIMP017Telco_RxEC.TIMP017Telco_RxEC_EC_ENABLE) && 
				(_TIMP017Telco_RxEC.ID == ((CTIMP017Telco_RxEC)other)._TIMP017Telco_RxEC.ID) && 
				(_TIMP017Telco_RxEC.RmrLabel == ((CTIMP017Telco_RxEC)other)._TIMP017Telco_RxEC.RmrLabel) && 
				(_TIMP017Telco_RxEC.RmrType == ((CTIMP017Telco_RxEC)other)._TIMP017Telco_RxEC.RmrType));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return 
				IsValidTIMP017Telco_RxEC_EC_ENABLE( _TIMP017Telco_RxEC.TIMP017Telco_RxEC_EC_ENABLE)
				|| IsValidID( _TIMP017Telco_RxEC.ID)
				|| IsValidRmrLabel( _TIMP017Telco_RxEC.RmrLabel)
				|| IsValidRmrType( _TIMP017Telco_RxEC.RmrType)
				;
		}

		/// <summary>
		/// Prefix is "6,&lt;ID&gt;,"; with ID 3 and enable 2 the overload appends "6,3,6,1,2" plus
		/// CR LF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format( "{0},{1},", (ushort)6, ID);
			GetEPAConfigString( configBeginning, ref configString);
		}

		/// <summary>
		/// Appends to configString so several lines can be accumulated; the prefix is copied
		/// verbatim ahead of sub-block 6, parameter 1 and the enable value.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += String.Format( "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)1, TIMP017Telco_RxEC_EC_ENABLE);
		}

		/// <summary>
		/// Replaces configString with just the sub-block and ID, so ID 3 gives "6,3".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format( "{0},{1}", (ushort)6, ID);
		}

		/// <summary>
		/// Only the pair sub-block 6, parameter 1 yields "&lt;prefix&gt;,&lt;enable&gt;", so "M"
		/// with enable 1 gives "M,1"; every other pair returns an empty string.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = String.Empty;
			String tmp = String.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (( subBlockNumber == 6) && ( parameterNumber == 1))
				macrostring = String.Format( "{0},{1}", prefix, TIMP017Telco_RxEC_EC_ENABLE);
		}

		/// <summary>
		/// The enable size 3 plus the ID size 0, so the result is always "3".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 count = TIMP017Telco_RxEC_EC_ENABLE_MaxParameterSize; //set count to parameter payload length. Do not care if called from subclasses.
			count +=  ID_MaxParameterSize; //Anzahl hinzugefuegter Zeichen
			payloadLength = String.Format( "{0}", count); 
		}

		/// <summary>
		/// Hands the enable value, maximum size 3 and the length of its decimal text to
		/// C1Packet.ConvertNumberToString and appends the result to payload.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = payload + C1Packet.ConvertNumberToString( TIMP017Telco_RxEC_EC_ENABLE, TIMP017Telco_RxEC_EC_ENABLE_MaxParameterSize, TIMP017Telco_RxEC_EC_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Parses from the start of payload with maximum size 3; storing through the setter clamps
		/// values above 2 and raises the change event.
		/// </summary>
		public virtual void SetEPACommandPayload( string payload)
		{
			int position = 0;
			TIMP017Telco_RxEC_EC_ENABLE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref position, TIMP017Telco_RxEC_EC_ENABLE_MaxParameterSize));
		}
 
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Calling with no argument re-enables events; changes made while they were off are not
		/// announced afterwards.
		/// </summary>
		public virtual void SetSendNotification( bool send = true)
		{
			_SendNotification = send;
		}
		#endregion

		#region Protected Methods
		protected virtual void OnPropertyChanged( string name)
		{
			// Re-checks the flag, so a subclass calling this method directly still respects
			// suppression.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged( this, new PropertyChangedEventArgs(name));
			}
		}

		protected bool IsValidTIMP017Telco_RxEC_EC_ENABLE(byte timp017telco_rxec_ec_enable)
		{
			bool retval = true;
			if ((timp017telco_rxec_ec_enable < 0) || (timp017telco_rxec_ec_enable > 2))
				retval = false;

			else
				if (((timp017telco_rxec_ec_enable % 1) != 0) && (timp017telco_rxec_ec_enable != 2))
					retval = false;

			return retval;
		}

		protected bool IsValidID(uint id)
		{
			bool retval = true;
			if ((id < 0) || (id > 4294967040))
				retval = false;

			else
				if (((id % 1) != 0) && (id != 4294967040))
					retval = false;

			return retval;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retval = true;
			// Empty strings and strings up to 255 characters pass; null or longer strings fail.
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
				retval = false;

			return retval;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool retval = true;
			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
				retval = false;

			return retval;
		}

		#endregion
	}
}
