/*
 * Keeps gain, mute, max gain, min gain, a label, an ID and the RmrLabel and RmrType strings in one
 * private struct, and exposes each through a property whose setter clamps numbers into range, runs
 * that field's IsValid check, stores only values that pass and then raises PropertyChanged. The
 * same values are turned into text several ways: comma-separated config lines keyed by sub-block 1
 * and per-field parameter numbers, a group header, single-parameter macro strings, and a
 * fixed-order command payload that SetEPACommandPayload reads back. The static ParameterNumber,
 * MaxParameterSize and PropertyID properties hold each field's numbers, and the payload writer,
 * the payload reader and GetEPAPayloadLength must agree on field order and sizes. The constructor
 * seeds the struct and applies defaults, and SetSendNotification switches change events off or on
 * for every setter, including those driven by SetDefaultValues, SetValues and
 * SetEPACommandPayload.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Security;
using System.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Properties read and write the private struct, while Equals and the IsValid checks read the
	/// struct fields directly and bypass the setters.
	/// </summary>
	public class CTIMP013Telco_TxLEVEL : INotifyPropertyChanged
	{
	//public
		public CTIMP013Telco_TxLEVEL()
		{
			// A new struct's string fields are null; starting them empty means the "" assignments
			// in SetDefaultValues find no change, and the strings are never null once construction
			// ends.
			_TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_LABEL = string.Empty;
			_TIMP013Telco_TxLEVEL.RmrLabel = string.Empty;
			_TIMP013Telco_TxLEVEL.RmrType = string.Empty;
			// SetDefaultValues is virtual, so a derived override runs here, before the derived
			// constructor's own body.
			SetDefaultValues();
		}
		public CTIMP013Telco_TxLEVEL( CTIMP013Telco_TxLEVEL timp013telco_txlevel ) : this()
		{
			// The source's values are copied after the defaults are in place, and each one passes
			// through the setters' clamping and validation again.
			SetValues( timp013telco_txlevel );
		}
		~CTIMP013Telco_TxLEVEL()
		{
		}

		public decimal TIMP013Telco_TxLEVEL_LEVEL_GAIN
		{
		    get
		    {
				return _TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_GAIN;
		    }
		    set
		    {
				// Only a changed value is clamped to -65..20 and then tested against the 0.5 step;
				// a value that fails the test is dropped and the old gain stays, e.g. 25 becomes
				// 20 and is stored, while 3.25 is rejected.
				if(value != _TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_GAIN )
				{
		            decimal NewTIMP013Telco_TxLEVEL_LEVEL_GAIN = value;
		            if(NewTIMP013Telco_TxLEVEL_LEVEL_GAIN >  20.000M )
		            {
		                NewTIMP013Telco_TxLEVEL_LEVEL_GAIN = 20.000M;
		            }
		            if(NewTIMP013Telco_TxLEVEL_LEVEL_GAIN <  -65.000M )
		            {
		                NewTIMP013Telco_TxLEVEL_LEVEL_GAIN = -65.000M;
		            }
		            if( IsValidTIMP013Telco_TxLEVEL_LEVEL_GAIN( NewTIMP013Telco_TxLEVEL_LEVEL_GAIN ) )
		            {
			            _TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_GAIN = NewTIMP013Telco_TxLEVEL_LEVEL_GAIN;
		            }
		        }
		        // The event fires even when the value was unchanged or was rejected, so a listener
		        // must re-read the property rather than assume the new value took effect.
		        if(_SendNotification)
		        {
					OnPropertyChanged( "TIMP013Telco_TxLEVEL_LEVEL_GAIN" );
				}
		    }
		}

		public byte TIMP013Telco_TxLEVEL_LEVEL_MUTE
		{
		    get
		    {
				return _TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MUTE;
		    }
		    set
		    {
				if(value != _TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MUTE )
				{
		            byte NewTIMP013Telco_TxLEVEL_LEVEL_MUTE = value;
		            // Mute values above 2 are clamped, e.g. 5 is stored as 2, so only 0, 1 or 2
		            // ever reach the struct.
		            if(NewTIMP013Telco_TxLEVEL_LEVEL_MUTE >   2 )
		            {
		                NewTIMP013Telco_TxLEVEL_LEVEL_MUTE =   2;
		            }
		            if(NewTIMP013Telco_TxLEVEL_LEVEL_MUTE <   0 )
		            {
		                NewTIMP013Telco_TxLEVEL_LEVEL_MUTE =   0;
		            }
		            if( IsValidTIMP013Telco_TxLEVEL_LEVEL_MUTE( NewTIMP013Telco_TxLEVEL_LEVEL_MUTE ) )
		            {
			            _TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MUTE = NewTIMP013Telco_TxLEVEL_LEVEL_MUTE;
		            }
		        }
		        if(_SendNotification)
		        {
					OnPropertyChanged( "TIMP013Telco_TxLEVEL_LEVEL_MUTE" );
				}
		    }
		}

		public decimal TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN
		{
		    get
		    {
				return _TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN;
		    }
		    set
		    {
				// Same clamp and 0.5-step rule as the gain, applied on its own without looking at
				// the gain or the min gain.
				if(value != _TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN )
				{
		            decimal NewTIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN = value;
		            if(NewTIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN >  20.000M )
		            {
		                NewTIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN = 20.000M;
		            }
		            if(NewTIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN <  -65.000M )
		            {
		                NewTIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN = -65.000M;
		            }
		            if( IsValidTIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN( NewTIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN ) )
		            {
			            _TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN = NewTIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN;
		            }
		        }
		        if(_SendNotification)
		        {
					OnPropertyChanged( "TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN" );
				}
		    }
		}

		public decimal TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN
		{
		    get
		    {
				return _TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN;
		    }
		    set
		    {
				// Checked the same way as max gain; nothing in this setter compares the new
				// minimum with the stored maximum.
				if(value != _TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN )
				{
		            decimal NewTIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN = value;
		            if(NewTIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN >  20.000M )
		            {
		                NewTIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN = 20.000M;
		            }
		            if(NewTIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN <  -65.000M )
		            {
		                NewTIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN = -65.000M;
		            }
		            if( IsValidTIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN( NewTIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN ) )
		            {
			            _TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN = NewTIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN;
		            }
		        }
		        if(_SendNotification)
		        {
					OnPropertyChanged( "TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN" );
				}
		    }
		}

		public string TIMP013Telco_TxLEVEL_LEVEL_LABEL
		{
		    get
		    {
				return _TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_LABEL;
		    }
		    set
		    {
				if(value != _TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_LABEL )
				{
		            string NewTIMP013Telco_TxLEVEL_LEVEL_LABEL = value;
		            // Only a non-null label of at most 129 characters is stored; a longer label is
		            // ignored as a whole rather than cut short.
		            if( IsValidTIMP013Telco_TxLEVEL_LEVEL_LABEL( NewTIMP013Telco_TxLEVEL_LEVEL_LABEL ) )
		            {
			            _TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_LABEL = NewTIMP013Telco_TxLEVEL_LEVEL_LABEL;
		            }
		        }
		        if(_SendNotification)
		        {
					OnPropertyChanged( "TIMP013Telco_TxLEVEL_LEVEL_LABEL" );
				}
		    }
		}

		public uint ID
		{
		    get
		    {
				return _TIMP013Telco_TxLEVEL.ID;
		    }
		    set
		    {
				if(value != _TIMP013Telco_TxLEVEL.ID )
				{
		            uint NewID = value;
		            // IDs above 4294967040 are clamped to 4294967040 before validation.
		            if(NewID >  4294967040 )
		            {
		                NewID =  4294967040;
		            }
		            if(NewID <   0 )
		            {
		                NewID =   0;
		            }
		            if( IsValidID( NewID ) )
		            {
			            _TIMP013Telco_TxLEVEL.ID = NewID;
		            }
		        }
		        if(_SendNotification)
		        {
					OnPropertyChanged( "ID" );
				}
		    }
		}

		public string RmrLabel
		{
		    get
		    {
				return _TIMP013Telco_TxLEVEL.RmrLabel;
		    }
		    set
		    {
				if(value != _TIMP013Telco_TxLEVEL.RmrLabel )
				{
		            string NewRmrLabel = value;
		            // Accepted only when non-null and at most 255 characters; otherwise the
		            // previous label stays.
		            if( IsValidRmrLabel( NewRmrLabel ) )
		            {
			            _TIMP013Telco_TxLEVEL.RmrLabel = NewRmrLabel;
		            }
		        }
		        if(_SendNotification)
		        {
					OnPropertyChanged( "RmrLabel" );
				}
		    }
		}

		public string RmrType
		{
		    get
		    {
				return _TIMP013Telco_TxLEVEL.RmrType;
		    }
		    set
		    {
				if(value != _TIMP013Telco_TxLEVEL.RmrType )
				{
		            string NewRmrType = value;
		            // Same rule as RmrLabel: non-null and at most 255 characters, or the old value
		            // is kept.
		            if( IsValidRmrType( NewRmrType ) )
		            {
			            _TIMP013Telco_TxLEVEL.RmrType = NewRmrType;
		            }
		        }
		        if(_SendNotification)
		        {
					OnPropertyChanged( "RmrType" );
				}
		    }
		}


		/// <summary>
		/// Parameter numbers 1, 2, 5, 6 and 7 are the ones GetEPAConfigString writes and
		/// GetEPAMacroString switches on, so a change here must be matched in both.
		/// </summary>
		public static uint TIMP013Telco_TxLEVEL_LEVEL_GAIN_ParameterNumber
		{
			get{ 
				return 1;
				}
		}
		/// <summary>
		/// The MaxParameterSize values set the payload field widths and are summed by
		/// GetEPAPayloadLength.
		/// </summary>
		public static uint TIMP013Telco_TxLEVEL_LEVEL_GAIN_MaxParameterSize
		{
			get{ 
				return 7;
				}
		}
		public static uint TIMP013Telco_TxLEVEL_LEVEL_GAIN_PropertyID
		{
			get{ 
				return 301;
				}
		}
		public static uint TIMP013Telco_TxLEVEL_LEVEL_MUTE_ParameterNumber
		{
			get{ 
				return 2;
				}
		}
		public static uint TIMP013Telco_TxLEVEL_LEVEL_MUTE_MaxParameterSize
		{
			get{ 
				return 3;
				}
		}
		public static uint TIMP013Telco_TxLEVEL_LEVEL_MUTE_PropertyID
		{
			get{ 
				return 302;
				}
		}
		public static uint TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get{ 
				return 5;
				}
		}
		public static uint TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get{ 
				return 6;
				}
		}
		public static uint TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get{ 
				return 303;
				}
		}
		public static uint TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get{ 
				return 6;
				}
		}
		public static uint TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get{ 
				return 6;
				}
		}
		public static uint TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get{ 
				return 304;
				}
		}
		public static uint TIMP013Telco_TxLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get{ 
				return 7;
				}
		}
		/// <summary>
		/// 129 is also written as a literal in the label validator and in SetEPACommandPayload, so
		/// all three must change together.
		/// </summary>
		public static uint TIMP013Telco_TxLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get{ 
				return 129;
				}
		}
		public static uint TIMP013Telco_TxLEVEL_LEVEL_LABEL_PropertyID
		{
			get{ 
				return 305;
				}
		}
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number and size 0: they never appear in the
		/// payload, ID adds 0 to the payload length, and ID reaches the config strings only as part
		/// of their leading text.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get{ 
				return 0;
				}
		}
		public static uint ID_MaxParameterSize
		{
			get{ 
				return 0;
				}
		}
		public static uint ID_PropertyID
		{
			get{ 
				return 5480;
				}
		}
		public static uint RmrLabel_ParameterNumber
		{
			get{ 
				return 0;
				}
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get{ 
				return 0;
				}
		}
		public static uint RmrLabel_PropertyID
		{
			get{ 
				return 65538;
				}
		}
		public static uint RmrType_ParameterNumber
		{
			get{ 
				return 0;
				}
		}
		public static uint RmrType_MaxParameterSize
		{
			get{ 
				return 0;
				}
		}
		public static uint RmrType_PropertyID
		{
			get{ 
				return 65539;
				}
		}

		/// <summary>
		/// Each default goes through its setter, so PropertyChanged fires for all eight properties
		/// whenever notifications are on and a handler is attached.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP013Telco_TxLEVEL_LEVEL_GAIN = 0.0M;
			TIMP013Telco_TxLEVEL_LEVEL_MUTE = 0;
			TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN = 20.0M;
			TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN = -65.0M;
			TIMP013Telco_TxLEVEL_LEVEL_LABEL = "";
			ID =   0 ;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies property by property through the setters, in declaration order; a null argument
		/// throws NullReferenceException on the first read.
		/// </summary>
		public void SetValues( CTIMP013Telco_TxLEVEL timp013telco_txlevel )
		{
			TIMP013Telco_TxLEVEL_LEVEL_GAIN = timp013telco_txlevel.TIMP013Telco_TxLEVEL_LEVEL_GAIN;
			TIMP013Telco_TxLEVEL_LEVEL_MUTE = timp013telco_txlevel.TIMP013Telco_TxLEVEL_LEVEL_MUTE;
			TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN = timp013telco_txlevel.TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN;
			TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN = timp013telco_txlevel.TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN;
			TIMP013Telco_TxLEVEL_LEVEL_LABEL = timp013telco_txlevel.TIMP013Telco_TxLEVEL_LEVEL_LABEL;
			ID = timp013telco_txlevel.ID;
			RmrLabel = timp013telco_txlevel.RmrLabel;
			RmrType = timp013telco_txlevel.RmrType;
		}

		public override Boolean Equals(Object other)
		{
			Boolean Equal = false;
			// A null argument or any other type leaves Equal false.
			if(other is CTIMP013Telco_TxLEVEL)
			{
			// Compares raw struct fields: decimals compare by value, so 20.0 equals 20.000, and
			// strings compare by content.
			Equal = 
				( this._TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_GAIN == ((CTIMP013Telco_TxLEVEL)other)._TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_GAIN) &&
				( this._TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MUTE == ((CTIMP013Telco_TxLEVEL)other)._TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MUTE) &&
				( this._TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN == ((CTIMP013Telco_TxLEVEL)other)._TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN) &&
				( this._TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN == ((CTIMP013Telco_TxLEVEL)other)._TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN) &&
				( this._TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_LABEL == ((CTIMP013Telco_TxLEVEL)other)._TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_LABEL) &&
				( this._TIMP013Telco_TxLEVEL.ID == ((CTIMP013Telco_TxLEVEL)other)._TIMP013Telco_TxLEVEL.ID) &&
				( this._TIMP013Telco_TxLEVEL.RmrLabel == ((CTIMP013Telco_TxLEVEL)other)._TIMP013Telco_TxLEVEL.RmrLabel) &&
				( this._TIMP013Telco_TxLEVEL.RmrType == ((CTIMP013Telco_TxLEVEL)other)._TIMP013Telco_TxLEVEL.RmrType);
			}
			return Equal;
		}
		public override int GetHashCode()
		{
		    return base.GetHashCode();
		}

		public virtual Boolean IsValid()
		{
			Boolean Valid = true;
			if(	IsValidTIMP013Telco_TxLEVEL_LEVEL_GAIN(_TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_GAIN) == false &&
				IsValidTIMP013Telco_TxLEVEL_LEVEL_MUTE(_TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MUTE) == false &&
				IsValidTIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN(_TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN) == false &&
				IsValidTIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN(_TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN) == false &&
				IsValidTIMP013Telco_TxLEVEL_LEVEL_LABEL(_TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_LABEL) == false &&
				IsValidID(_TIMP013Telco_TxLEVEL.ID) == false &&
				IsValidRmrLabel(_TIMP013Telco_TxLEVEL.RmrLabel) == false &&
				IsValidRmrType(_TIMP013Telco_TxLEVEL.RmrType) == false)
			{
				Valid = false;
			}
			return Valid ;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// The leading text is the sub-block number and the ID, e.g. ID 7 gives "1,7,".
			string ConfigBeginning = string.Format( "{0},{1},", (UInt16)1 /*m_SubBlockId*/, ID);
			GetEPAConfigString( ConfigBeginning, ref configString );
		}
		public virtual void GetEPAConfigString(
			string configBeginning, 
			ref string configString)
		{
			 // Each line is the leading text plus sub-block 1, the parameter number and the value,
			 // e.g. "1,7,1,1,-3.5\r\n"; the lines are appended, so any text already in
			 // configString is kept.
			 configString +=
				string.Format(
					"{0}{1},{2},{3}\r\n", 
					configBeginning,
					(UInt16)1,
					(UInt16)1,							// parameterNumber
					TIMP013Telco_TxLEVEL_LEVEL_GAIN );
			 configString +=
				string.Format(
					"{0}{1},{2},{3}\r\n", 
					configBeginning,
					(UInt16)1,
					(UInt16)2,							// parameterNumber
					TIMP013Telco_TxLEVEL_LEVEL_MUTE );
			 configString +=
				string.Format(
					"{0}{1},{2},{3}\r\n", 
					configBeginning,
					(UInt16)1,
					(UInt16)5,							// parameterNumber
					TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN );
			 configString +=
				string.Format(
					"{0}{1},{2},{3}\r\n", 
					configBeginning,
					(UInt16)1,
					(UInt16)6,							// parameterNumber
					TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN );
			 configString +=
				string.Format(
					"{0}{1},{2},{3}\r\n", 
					configBeginning,
					(UInt16)1,
					(UInt16)7,							// parameterNumber
					TIMP013Telco_TxLEVEL_LEVEL_LABEL );
		}
		/// <summary>
		/// Unlike GetEPAConfigString this overwrites configString, e.g. ID 7 yields exactly "1,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString =
				string.Format(
					"{0},{1}", 
					(UInt16)1 /*m_SubBlockId*/,
					ID);
		}
		public virtual void GetEPAMacroString(
			string prefix,
			uint subBlockNumber,
			uint parameterNumber,
			ref string macrostring)
		{
			// Cleared first, so a sub-block other than 1 or an unlisted parameter number returns
			// an empty string.
			macrostring = string.Empty;
			string parameterString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if( subBlockNumber == 1 /* m_SubBlockId */ )
			{
				switch(parameterNumber)
				{
				// The result holds only the prefix and the value, e.g. prefix "P" with parameter 2
				// and mute 1 gives "P,1".
				case 1 : macrostring = string.Format( "{0},{1}", prefix, TIMP013Telco_TxLEVEL_LEVEL_GAIN); break;
				case 2 : macrostring = string.Format( "{0},{1}", prefix, TIMP013Telco_TxLEVEL_LEVEL_MUTE); break;
				case 5 : macrostring = string.Format( "{0},{1}", prefix, TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN); break;
				case 6 : macrostring = string.Format( "{0},{1}", prefix, TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN); break;
				case 7 : macrostring = string.Format( "{0},{1}", prefix, TIMP013Telco_TxLEVEL_LEVEL_LABEL); break;
				}
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength )
		{
			// Sums the sizes 7 + 3 + 6 + 6 + 129 + 0 = 151, so payloadLength is overwritten with
			// "151".
			uint length = 0;
	
			length += TIMP013Telco_TxLEVEL_LEVEL_GAIN_MaxParameterSize;
			length += TIMP013Telco_TxLEVEL_LEVEL_MUTE_MaxParameterSize;
			length += TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
			length += TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
			length += TIMP013Telco_TxLEVEL_LEVEL_LABEL_MaxParameterSize;
			length += ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
				// Fields are appended in the order gain, mute, max gain, min gain, label, the same
				// order and widths SetEPACommandPayload reads; ID, RmrLabel and RmrType are not
				// included.
				payload += C1Packet.ConvertNumberToString(TIMP013Telco_TxLEVEL_LEVEL_GAIN, TIMP013Telco_TxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP013Telco_TxLEVEL_LEVEL_GAIN.ToString().Length);
				payload += C1Packet.ConvertNumberToString(TIMP013Telco_TxLEVEL_LEVEL_MUTE, TIMP013Telco_TxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP013Telco_TxLEVEL_LEVEL_MUTE.ToString().Length);
				payload += C1Packet.ConvertNumberToString(TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN, TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
				payload += C1Packet.ConvertNumberToString(TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN, TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
				// The label is padded with '\0' to a full 129 characters, as SetEPACommandPayload
				// expects.
				payload += TIMP013Telco_TxLEVEL_LEVEL_LABEL.PadRight((int)TIMP013Telco_TxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}

		/// <summary>
		/// Decoded values are assigned through the setters, so clamping and validation still apply,
		/// a rejected value leaves the old one in place, and each assignment may raise
		/// PropertyChanged.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// offset is passed by ref to each read so the call can move it past the field it
			// consumed, and the next field is read from there.
			int offset = 0;
				TIMP013Telco_TxLEVEL_LEVEL_GAIN = 
					C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013Telco_TxLEVEL_LEVEL_GAIN_MaxParameterSize);
				// Convert.ToByte throws OverflowException for a number outside the byte range,
				// before the setter's clamp to 2 can apply.
				TIMP013Telco_TxLEVEL_LEVEL_MUTE = 
					Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013Telco_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
				TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN = 
					C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
				TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN = 
					C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
				// Substring needs 129 characters from offset, so a shorter payload throws
				// ArgumentOutOfRangeException; Trim('\0') strips the padding, e.g. "Mic" padded to
				// 129 comes back as "Mic".
				TIMP013Telco_TxLEVEL_LEVEL_LABEL = 
					payload.Substring(offset, 129).Trim('\0');
				offset += 129;
		}

		/// <summary>
		/// The default argument means a bare SetSendNotification() turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification( bool send = true)
		{
			_SendNotification = send;
		}


	//protected
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		struct STIMP013Telco_TxLEVEL
		{
			/// <summary>
			/// The decimals keep the scale they were given, so 20.0 and 20.000 both store but print
			/// differently in config and macro strings.
			/// </summary>
			public decimal TIMP013Telco_TxLEVEL_LEVEL_GAIN;
			public byte TIMP013Telco_TxLEVEL_LEVEL_MUTE;
			public decimal TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN;
			public string TIMP013Telco_TxLEVEL_LEVEL_LABEL;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		/// <summary>
		/// The single backing store for every property; being a struct field, it is changed in
		/// place rather than replaced.
		/// </summary>
		STIMP013Telco_TxLEVEL _TIMP013Telco_TxLEVEL;


		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		// SendNotification variable controls whether PropertyChanged notification is sent to subscribers
		// If set to false, property value can be set without sending notifications to subscribers
		// It defaults to true if not otherwise set
		protected bool _SendNotification = true; 

		/// <summary>
		/// Compares in thousandths after Convert.ToInt64 rounds away finer digits, then requires a
		/// multiple of 500, e.g. -12.5 gives -12500 and passes, 3.25 gives 3250 with remainder 250
		/// and fails, and 3.5004 rounds to 3500 and passes.
		/// </summary>
		protected Boolean IsValidTIMP013Telco_TxLEVEL_LEVEL_GAIN(decimal timp013telco_txlevel_level_gain )
		{
			Boolean TIMP013TELCO_TXLEVEL_LEVEL_GAIN_IN_RANGE = true;

			if( Convert.ToInt64(timp013telco_txlevel_level_gain * 1000)  <
						 Convert.ToInt64(-65.000M*1000) ||
				 Convert.ToInt64(timp013telco_txlevel_level_gain * 1000)  >
						 Convert.ToInt64(20.000M*1000)  )
			{
				 TIMP013TELCO_TXLEVEL_LEVEL_GAIN_IN_RANGE = false;
			}

			else if( Convert.ToInt64(timp013telco_txlevel_level_gain * 1000) % Convert.ToInt64(.5M*1000) != 0 && timp013telco_txlevel_level_gain != 20.000M )
			{
				 TIMP013TELCO_TXLEVEL_LEVEL_GAIN_IN_RANGE = false;
			}

			return TIMP013TELCO_TXLEVEL_LEVEL_GAIN_IN_RANGE;
		}

		/// <summary>
		/// Passes 0, 1 and 2, the same range the mute setter clamps to.
		/// </summary>
		protected Boolean IsValidTIMP013Telco_TxLEVEL_LEVEL_MUTE(byte timp013telco_txlevel_level_mute )
		{
			Boolean TIMP013TELCO_TXLEVEL_LEVEL_MUTE_IN_RANGE = true;

			if( timp013telco_txlevel_level_mute < 0 ||
				 timp013telco_txlevel_level_mute > 2 )
			{
				 TIMP013TELCO_TXLEVEL_LEVEL_MUTE_IN_RANGE = false;
			}

			else if( timp013telco_txlevel_level_mute % 1 != 0 && timp013telco_txlevel_level_mute != 2 )
			{
				 TIMP013TELCO_TXLEVEL_LEVEL_MUTE_IN_RANGE = false;
			}

			return TIMP013TELCO_TXLEVEL_LEVEL_MUTE_IN_RANGE;
		}

		/// <summary>
		/// Same range and 0.5-step test as the gain validator.
		/// </summary>
		protected Boolean IsValidTIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN(decimal timp013telco_txlevel_level_max_gain )
		{
			Boolean TIMP013TELCO_TXLEVEL_LEVEL_MAX_GAIN_IN_RANGE = true;

			if( Convert.ToInt64(timp013telco_txlevel_level_max_gain * 1000)  <
						 Convert.ToInt64(-65.000M*1000) ||
				 Convert.ToInt64(timp013telco_txlevel_level_max_gain * 1000)  >
						 Convert.ToInt64(20.000M*1000)  )
			{
				 TIMP013TELCO_TXLEVEL_LEVEL_MAX_GAIN_IN_RANGE = false;
			}

			else if( Convert.ToInt64(timp013telco_txlevel_level_max_gain * 1000) % Convert.ToInt64(.5M*1000) != 0 && timp013telco_txlevel_level_max_gain != 20.000M )
			{
				 TIMP013TELCO_TXLEVEL_LEVEL_MAX_GAIN_IN_RANGE = false;
			}

			return TIMP013TELCO_TXLEVEL_LEVEL_MAX_GAIN_IN_RANGE;
		}

		/// <summary>
		/// Same range and 0.5-step test as the gain validator; the stored max gain plays no part.
		/// </summary>
		protected Boolean IsValidTIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN(decimal timp013telco_txlevel_level_min_gain )
		{
			Boolean TIMP013TELCO_TXLEVEL_LEVEL_MIN_GAIN_IN_RANGE = true;

			if( Convert.ToInt64(timp013telco_txlevel_level_min_gain * 1000)  <
						 Convert.ToInt64(-65.000M*1000) ||
				 Convert.ToInt64(timp013telco_txlevel_level_min_gain * 1000)  >
						 Convert.ToInt64(20.000M*1000)  )
			{
				 TIMP013TELCO_TXLEVEL_LEVEL_MIN_GAIN_IN_RANGE = false;
			}

			else if( Convert.ToInt64(timp013telco_txlevel_level_min_gain * 1000) % Convert.ToInt64(.5M*1000) != 0 && timp013telco_txlevel_level_min_gain != 20.000M )
			{
				 TIMP013TELCO_TXLEVEL_LEVEL_MIN_GAIN_IN_RANGE = false;
			}

			return TIMP013TELCO_TXLEVEL_LEVEL_MIN_GAIN_IN_RANGE;
		}

		/// <summary>
		/// Null fails, an empty label passes, and anything up to 129 characters passes.
		/// </summary>
		protected Boolean IsValidTIMP013Telco_TxLEVEL_LEVEL_LABEL(string timp013telco_txlevel_level_label )
		{
			Boolean TIMP013TELCO_TXLEVEL_LEVEL_LABEL_IN_RANGE = true;

			if( timp013telco_txlevel_level_label == null ||
                timp013telco_txlevel_level_label.Length < 0 ||
				 timp013telco_txlevel_level_label.Length > 129 )
			{
				 TIMP013TELCO_TXLEVEL_LEVEL_LABEL_IN_RANGE = false;
			}

			return TIMP013TELCO_TXLEVEL_LEVEL_LABEL_IN_RANGE;
		}

		/// <summary>
		/// Passes any ID up to 4294967040, the same bound the ID setter clamps to.
		/// </summary>
		protected Boolean IsValidID(uint id )
		{
			Boolean ID_IN_RANGE = true;

			if( id < 0 ||
				 id > 4294967040 )
			{
				 ID_IN_RANGE = false;
			}

			else if( id % 1 != 0 && id != 4294967040 )
			{
				 ID_IN_RANGE = false;
			}

			return ID_IN_RANGE;
		}

		/// <summary>
		/// Null fails; empty and up to 255 characters pass.
		/// </summary>
		protected Boolean IsValidRmrLabel(string rmrlabel )
		{
			Boolean RMRLABEL_IN_RANGE = true;

			if( rmrlabel == null ||
                rmrlabel.Length < 0 ||
				 rmrlabel.Length > 255 )
			{
				 RMRLABEL_IN_RANGE = false;
			}

			return RMRLABEL_IN_RANGE;
		}

		/// <summary>
		/// Same rule as RmrLabel: null fails, up to 255 characters pass.
		/// </summary>
		protected Boolean IsValidRmrType(string rmrtype )
		{
			Boolean RMRTYPE_IN_RANGE = true;

			if( rmrtype == null ||
                rmrtype.Length < 0 ||
				 rmrtype.Length > 255 )
			{
				 RMRTYPE_IN_RANGE = false;
			}

			return RMRTYPE_IN_RANGE;
		}

		//-----------------------------------------------------------
		//	INotifyPropertyChanged Interface
		//-----------------------------------------------------------
		//PROPERTYCHANGED EVENT:
		//This class supports the INotifyPropertyChanged interface and can generate property change events.
		//Other objects can subscribe to property change notifications from EPA properties.
		public virtual event PropertyChangedEventHandler PropertyChanged;
	
		/// <summary>
		/// Checks _SendNotification again, so a subclass calling this directly is gated too; the
		/// names passed in are string literals, so renaming a property also means changing its
		/// literal.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if( PropertyChanged != null && _SendNotification == true )
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		//-----------------------------------------------------------
		//	End INotifyPropertyChanged Interface
		//-----------------------------------------------------------
	}
}
