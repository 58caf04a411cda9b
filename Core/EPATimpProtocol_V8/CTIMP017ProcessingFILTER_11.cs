/*
 * Holds seven numbered parameters, an ID and two label strings in a private struct, and exposes
 * each as a property that validates input and raises PropertyChanged. Each numeric setter clamps
 * its input, and each string setter rejects null or over-long text, before storing the value. The
 * static ParameterNumber and MaxParameterSize values drive the EPA methods. Parameter numbers
 * label the comma-separated config and macro lines under sub-block 14. Maximum sizes define the
 * fixed-width command payload that GetEPACommandPayload writes and SetEPACommandPayload reads back
 * in the same field order, so the two must change together.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Instances are mutable, copied through the copy constructor or SetValues, and compared field
	/// by field in Equals.
	/// </summary>
	public class CTIMP017ProcessingFILTER_11 : INotifyPropertyChanged
	{	
		#region Data Elements

		protected List< XElement > _UnknownNodes = new List< XElement >();
		protected List< XAttribute > _UnknownAttributes = new List< XAttribute >();
		/// <summary>
		/// Setters check this flag before calling OnPropertyChanged, and OnPropertyChanged checks
		/// it again, so SetSendNotification(false) silences both paths.
		/// </summary>
		protected bool _SendNotification = true;

		#endregion

		#region Constructors

		/// <summary>
		/// Seeds every struct string with an empty string before the virtual SetDefaultValues runs,
		/// so the string fields are non-null even if a subclass overrides it; the byte and uint
		/// fields already start at zero.
		/// </summary>
		public CTIMP017ProcessingFILTER_11()
		{
			_TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_FCY = string.Empty;
			_TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_GAIN = string.Empty;
			_TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_SLOPE = string.Empty;
			_TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_SFT = string.Empty;
			_TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_BW = string.Empty;
			_TIMP017ProcessingFILTER_11.RmrLabel = string.Empty;
			_TIMP017ProcessingFILTER_11.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the parameterless constructor first and then copies through the setters, so every
		/// copied value is validated again; a null argument fails with NullReferenceException
		/// inside SetValues.
		/// </summary>
		public CTIMP017ProcessingFILTER_11(CTIMP017ProcessingFILTER_11 timp017processingfilter_11) : this()
		{
			SetValues( timp017processingfilter_11 );
		}

		~CTIMP017ProcessingFILTER_11()
		{
		}

		#endregion

		#region Struct

		/// <summary>
		/// Sequential layout with one-byte packing fixes field order and removes padding if the
		/// struct is marshalled; here it serves as the storage behind the properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
		private struct STIMP017ProcessingFILTER_11
		{
			public byte TIMP017ProcessingFILTER_11_FILTER_11_TYPE;
			public string TIMP017ProcessingFILTER_11_FILTER_11_FCY;
			public string TIMP017ProcessingFILTER_11_FILTER_11_GAIN;
			public string TIMP017ProcessingFILTER_11_FILTER_11_SLOPE;
			public string TIMP017ProcessingFILTER_11_FILTER_11_SFT;
			public string TIMP017ProcessingFILTER_11_FILTER_11_BW;
			public byte TIMP017ProcessingFILTER_11_FILTER_11_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};

		/// <summary>
		/// Single backing store for all ten properties; Equals reads it directly instead of going
		/// through the getters.
		/// </summary>
		private STIMP017ProcessingFILTER_11 _TIMP017ProcessingFILTER_11;

		#endregion

		#region Public Properties

		public byte TIMP017ProcessingFILTER_11_FILTER_11_TYPE
		{
			get { return _TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_TYPE; }

			set
			{
				if( value != this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_TYPE ) 
				{
					byte temp = value;

					// Clamping runs before validation, so any byte reaches the store: for example
					// 200 becomes 11 and 11 is saved.
					if( temp > 11 ) {
						temp = 11;
					}
					if( temp < 0 ) {
						temp = 0;
					}

					if ( IsValidTIMP017ProcessingFILTER_11_FILTER_11_TYPE( temp ) == true ) 
					{
						this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_TYPE = temp;
					}
				}

				// The event fires whenever notifications are on, even if the value was equal or
				// rejected, so listeners cannot treat it as proof of a change.
				if( _SendNotification == true ) 
				{
					OnPropertyChanged( "TIMP017ProcessingFILTER_11_FILTER_11_TYPE" );
				}
			}
		}

		public string TIMP017ProcessingFILTER_11_FILTER_11_FCY
		{
			get { return _TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_FCY; }

			set
			{
				if( value != this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_FCY ) 
				{
					string temp = value;

					// Null or text longer than 10 characters is rejected without truncation and
					// the old value stays; an 11-character value leaves FCY as it was.
					if ( IsValidTIMP017ProcessingFILTER_11_FILTER_11_FCY( temp ) == true ) 
					{
						this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_FCY = temp;
					}
				}

				if( _SendNotification == true ) 
				{
					OnPropertyChanged( "TIMP017ProcessingFILTER_11_FILTER_11_FCY" );
				}
			}
		}

		public string TIMP017ProcessingFILTER_11_FILTER_11_GAIN
		{
			get { return _TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_GAIN; }

			set
			{
				if( value != this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_GAIN ) 
				{
					string temp = value;

					// Null or text longer than 7 characters is rejected and the previous GAIN
					// stays.
					if ( IsValidTIMP017ProcessingFILTER_11_FILTER_11_GAIN( temp ) == true ) 
					{
						this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_GAIN = temp;
					}
				}

				if( _SendNotification == true ) 
				{
					OnPropertyChanged( "TIMP017ProcessingFILTER_11_FILTER_11_GAIN" );
				}
			}
		}

		public string TIMP017ProcessingFILTER_11_FILTER_11_SLOPE
		{
			get { return _TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_SLOPE; }

			set
			{
				if( value != this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_SLOPE ) 
				{
					string temp = value;

					// Null or text longer than 7 characters is rejected and the previous SLOPE
					// stays.
					if ( IsValidTIMP017ProcessingFILTER_11_FILTER_11_SLOPE( temp ) == true ) 
					{
						this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_SLOPE = temp;
					}
				}

				if( _SendNotification == true ) 
				{
					OnPropertyChanged( "TIMP017ProcessingFILTER_11_FILTER_11_SLOPE" );
				}
			}
		}

		public string TIMP017ProcessingFILTER_11_FILTER_11_SFT
		{
			get { return _TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_SFT; }

			set
			{
				if( value != this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_SFT ) 
				{
					string temp = value;

					// Null or text longer than 3 characters is rejected and the previous SFT
					// stays.
					if ( IsValidTIMP017ProcessingFILTER_11_FILTER_11_SFT( temp ) == true ) 
					{
						this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_SFT = temp;
					}
				}

				if( _SendNotification == true ) 
				{
					OnPropertyChanged( "TIMP017ProcessingFILTER_11_FILTER_11_SFT" );
				}
			}
		}

		public string TIMP017ProcessingFILTER_11_FILTER_11_BW
		{
			get { return _TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_BW; }

			set
			{
				if( value != this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_BW ) 
				{
					string temp = value;

					// Null or text longer than 7 characters is rejected and the previous BW stays.
					if ( IsValidTIMP017ProcessingFILTER_11_FILTER_11_BW( temp ) == true ) 
					{
						this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_BW = temp;
					}
				}

				if( _SendNotification == true ) 
				{
					OnPropertyChanged( "TIMP017ProcessingFILTER_11_FILTER_11_BW" );
				}
			}
		}

		public byte TIMP017ProcessingFILTER_11_FILTER_11_ENABLE
		{
			get { return _TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_ENABLE; }

			set
			{
				if( value != this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_ENABLE ) 
				{
					byte temp = value;

					// Values above 2 are clamped, so assigning 9 stores 2.
					if( temp > 2 ) {
						temp = 2;
					}
					if( temp < 0 ) {
						temp = 0;
					}

					if ( IsValidTIMP017ProcessingFILTER_11_FILTER_11_ENABLE( temp ) == true ) 
					{
						this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_ENABLE = temp;
					}
				}

				if( _SendNotification == true ) 
				{
					OnPropertyChanged( "TIMP017ProcessingFILTER_11_FILTER_11_ENABLE" );
				}
			}
		}

		public uint ID
		{
			get { return _TIMP017ProcessingFILTER_11.ID; }

			set
			{
				if( value != this._TIMP017ProcessingFILTER_11.ID ) 
				{
					uint temp = value;

					// Values above 4294967040 are clamped to that ceiling, which is 255 below
					// uint.MaxValue; assigning uint.MaxValue stores 4294967040.
					if( temp > 4294967040 ) {
						temp = 4294967040;
					}
					if( temp < 0 ) {
						temp = 0;
					}

					if ( IsValidID( temp ) == true ) 
					{
						this._TIMP017ProcessingFILTER_11.ID = temp;
					}
				}

				if( _SendNotification == true ) 
				{
					OnPropertyChanged( "ID" );
				}
			}
		}

		public string RmrLabel
		{
			get { return _TIMP017ProcessingFILTER_11.RmrLabel; }

			set
			{
				if( value != this._TIMP017ProcessingFILTER_11.RmrLabel ) 
				{
					string temp = value;

					// Null or text longer than 255 characters is rejected and the previous label
					// stays.
					if ( IsValidRmrLabel( temp ) == true ) 
					{
						this._TIMP017ProcessingFILTER_11.RmrLabel = temp;
					}
				}

				if( _SendNotification == true ) 
				{
					OnPropertyChanged( "RmrLabel" );
				}
			}
		}

		public string RmrType
		{
			get { return _TIMP017ProcessingFILTER_11.RmrType; }

			set
			{
				if( value != this._TIMP017ProcessingFILTER_11.RmrType ) 
				{
					string temp = value;

					// Null or text longer than 255 characters is rejected and the previous value
					// stays.
					if ( IsValidRmrType( temp ) == true ) 
					{
						this._TIMP017ProcessingFILTER_11.RmrType = temp;
					}
				}

				if( _SendNotification == true ) 
				{
					OnPropertyChanged( "RmrType" );
				}
			}
		}

		/// <summary>
		/// Parameter numbers 1 to 7 are also hard-coded in GetEPAConfigString and in the
		/// GetEPAMacroString switch, so renumbering here means changing those too.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_11_FILTER_11_TYPE_ParameterNumber
		{
			get { return 1; }
		}

		/// <summary>
		/// Maximum sizes feed GetEPAPayloadLength and GetEPACommandPayload, while
		/// SetEPACommandPayload hard-codes the string widths 10, 7, 7, 3 and 7, so any size change
		/// must be mirrored there.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_11_FILTER_11_TYPE_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint TIMP017ProcessingFILTER_11_FILTER_11_TYPE_PropertyID
		{
			get { return 1064; }
		}

		public static uint TIMP017ProcessingFILTER_11_FILTER_11_FCY_ParameterNumber
		{
			get { return 2; }
		}

		public static uint TIMP017ProcessingFILTER_11_FILTER_11_FCY_MaxParameterSize
		{
			get { return 10; }
		}

		public static uint TIMP017ProcessingFILTER_11_FILTER_11_FCY_PropertyID
		{
			get { return 1065; }
		}

		public static uint TIMP017ProcessingFILTER_11_FILTER_11_GAIN_ParameterNumber
		{
			get { return 3; }
		}

		public static uint TIMP017ProcessingFILTER_11_FILTER_11_GAIN_MaxParameterSize
		{
			get { return 7; }
		}

		public static uint TIMP017ProcessingFILTER_11_FILTER_11_GAIN_PropertyID
		{
			get { return 1066; }
		}

		public static uint TIMP017ProcessingFILTER_11_FILTER_11_SLOPE_ParameterNumber
		{
			get { return 4; }
		}

		public static uint TIMP017ProcessingFILTER_11_FILTER_11_SLOPE_MaxParameterSize
		{
			get { return 7; }
		}

		public static uint TIMP017ProcessingFILTER_11_FILTER_11_SLOPE_PropertyID
		{
			get { return 1067; }
		}

		public static uint TIMP017ProcessingFILTER_11_FILTER_11_SFT_ParameterNumber
		{
			get { return 5; }
		}

		public static uint TIMP017ProcessingFILTER_11_FILTER_11_SFT_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint TIMP017ProcessingFILTER_11_FILTER_11_SFT_PropertyID
		{
			get { return 1068; }
		}

		public static uint TIMP017ProcessingFILTER_11_FILTER_11_BW_ParameterNumber
		{
			get { return 6; }
		}

		public static uint TIMP017ProcessingFILTER_11_FILTER_11_BW_MaxParameterSize
		{
			get { return 7; }
		}

		public static uint TIMP017ProcessingFILTER_11_FILTER_11_BW_PropertyID
		{
			get { return 1069; }
		}

		public static uint TIMP017ProcessingFILTER_11_FILTER_11_ENABLE_ParameterNumber
		{
			get { return 7; }
		}

		public static uint TIMP017ProcessingFILTER_11_FILTER_11_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}

		public static uint TIMP017ProcessingFILTER_11_FILTER_11_ENABLE_PropertyID
		{
			get { return 1070; }
		}

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
		/// payload length and are never written as config lines or payload fields; ID appears only
		/// in line prefixes.
		/// </summary>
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

		#endregion

		#region Methods

		/// <summary>
		/// Assigns through the setters, so each default passes validation and, when notifications
		/// are on, PropertyChanged is raised once for each of the ten properties.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.TIMP017ProcessingFILTER_11_FILTER_11_TYPE = 0;
			this.TIMP017ProcessingFILTER_11_FILTER_11_FCY = "";
			this.TIMP017ProcessingFILTER_11_FILTER_11_GAIN = "";
			this.TIMP017ProcessingFILTER_11_FILTER_11_SLOPE = "";
			this.TIMP017ProcessingFILTER_11_FILTER_11_SFT = "";
			this.TIMP017ProcessingFILTER_11_FILTER_11_BW = "";
			this.TIMP017ProcessingFILTER_11_FILTER_11_ENABLE = 0;
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		/// <summary>
		/// Copies in declaration order through the setters; values that already passed validation
		/// in the source are accepted, and each assignment may raise PropertyChanged.
		/// </summary>
		public void SetValues(CTIMP017ProcessingFILTER_11 timp017processingfilter_11)
		{
			this.TIMP017ProcessingFILTER_11_FILTER_11_TYPE = timp017processingfilter_11.TIMP017ProcessingFILTER_11_FILTER_11_TYPE;
			this.TIMP017ProcessingFILTER_11_FILTER_11_FCY = timp017processingfilter_11.TIMP017ProcessingFILTER_11_FILTER_11_FCY;
			this.TIMP017ProcessingFILTER_11_FILTER_11_GAIN = timp017processingfilter_11.TIMP017ProcessingFILTER_11_FILTER_11_GAIN;
			this.TIMP017ProcessingFILTER_11_FILTER_11_SLOPE = timp017processingfilter_11.TIMP017ProcessingFILTER_11_FILTER_11_SLOPE;
			this.TIMP017ProcessingFILTER_11_FILTER_11_SFT = timp017processingfilter_11.TIMP017ProcessingFILTER_11_FILTER_11_SFT;
			this.TIMP017ProcessingFILTER_11_FILTER_11_BW = timp017processingfilter_11.TIMP017ProcessingFILTER_11_FILTER_11_BW;
			this.TIMP017ProcessingFILTER_11_FILTER_11_ENABLE = timp017processingfilter_11.TIMP017ProcessingFILTER_11_FILTER_11_ENABLE;
			this.ID = timp017processingfilter_11.ID;
			this.RmrLabel = timp017processingfilter_11.RmrLabel;
			this.RmrType = timp017processingfilter_11.RmrType;
		}

		/// <summary>
		/// Compares the stored struct fields directly; string fields use value equality, so equal
		/// text matches, and a null or differently typed argument fails the 'is' test and returns
		/// false.
		/// </summary>
		public override bool Equals(object other) 
		{
			return ( other is CTIMP017ProcessingFILTER_11 &&
				this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_TYPE == ( (CTIMP017ProcessingFILTER_11)other)._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_TYPE &&
				this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_FCY == ( (CTIMP017ProcessingFILTER_11)other)._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_FCY &&
				this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_GAIN == ( (CTIMP017ProcessingFILTER_11)other)._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_GAIN &&
				this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_SLOPE == ( (CTIMP017ProcessingFILTER_11)other)._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_SLOPE &&
				this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_SFT == ( (CTIMP017ProcessingFILTER_11)other)._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_SFT &&
				this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_BW == ( (CTIMP017ProcessingFILTER_11)other)._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_BW &&
				this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_ENABLE == ( (CTIMP017ProcessingFILTER_11)other)._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_ENABLE &&
				this._TIMP017ProcessingFILTER_11.ID == ( (CTIMP017ProcessingFILTER_11)other)._TIMP017ProcessingFILTER_11.ID &&
				this._TIMP017ProcessingFILTER_11.RmrLabel == ( (CTIMP017ProcessingFILTER_11)other)._TIMP017ProcessingFILTER_11.RmrLabel &&
				this._TIMP017ProcessingFILTER_11.RmrType == ( (CTIMP017ProcessingFILTER_11)other)._TIMP017ProcessingFILTER_11.RmrType );
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return ( IsValidTIMP017ProcessingFILTER_11_FILTER_11_TYPE(this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_TYPE)
			|| IsValidTIMP017ProcessingFILTER_11_FILTER_11_FCY(this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_FCY)
			|| IsValidTIMP017ProcessingFILTER_11_FILTER_11_GAIN(this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_GAIN)
			|| IsValidTIMP017ProcessingFILTER_11_FILTER_11_SLOPE(this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_SLOPE)
			|| IsValidTIMP017ProcessingFILTER_11_FILTER_11_SFT(this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_SFT)
			|| IsValidTIMP017ProcessingFILTER_11_FILTER_11_BW(this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_BW)
			|| IsValidTIMP017ProcessingFILTER_11_FILTER_11_ENABLE(this._TIMP017ProcessingFILTER_11.TIMP017ProcessingFILTER_11_FILTER_11_ENABLE)
			|| IsValidID(this._TIMP017ProcessingFILTER_11.ID)
			|| IsValidRmrLabel(this._TIMP017ProcessingFILTER_11.RmrLabel)
			|| IsValidRmrType(this._TIMP017ProcessingFILTER_11.RmrType)
			);
		}

		/// <summary>
		/// Builds the prefix from sub-block 14 and ID: with ID 5 the prefix is "14,5," and the
		/// first appended line reads "14,5,14,1," followed by TYPE and CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 14, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends seven CRLF-terminated lines, one per parameter number 1 to 7, to whatever
		/// configString already holds; the caller's prefix is written verbatim before "14,".
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning,  ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 1, TIMP017ProcessingFILTER_11_FILTER_11_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 2, TIMP017ProcessingFILTER_11_FILTER_11_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 3, TIMP017ProcessingFILTER_11_FILTER_11_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 4, TIMP017ProcessingFILTER_11_FILTER_11_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 5, TIMP017ProcessingFILTER_11_FILTER_11_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 6, TIMP017ProcessingFILTER_11_FILTER_11_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 14, 7, TIMP017ProcessingFILTER_11_FILTER_11_ENABLE);
		}

		/// <summary>
		/// Unlike the config methods this overwrites configString rather than appending; with ID 5
		/// the result is "14,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 14, ID);
		}

		/// <summary>
		/// Clears the output first, so a sub-block other than 14 or a parameter number outside 1 to
		/// 7 leaves an empty string; for prefix "P", parameter 2 and FCY "1000" the result is
		/// "P,1000".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			if( subBlockNumber == 14 )
			{
				switch( parameterNumber ) 
				{
					case 1 : macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_11_FILTER_11_TYPE);
						break;
					case 2 : macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_11_FILTER_11_FCY);
						break;
					case 3 : macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_11_FILTER_11_GAIN);
						break;
					case 4 : macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_11_FILTER_11_SLOPE);
						break;
					case 5 : macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_11_FILTER_11_SFT);
						break;
					case 6 : macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_11_FILTER_11_BW);
						break;
					case 7 : macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_11_FILTER_11_ENABLE);
						break;
				}
			}
		}

		/// <summary>
		/// Sums the maximum sizes 3+10+7+7+3+7+6+0 = 43 and writes the total as decimal text, so
		/// payloadLength becomes "43"; ID contributes 0.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = (TIMP017ProcessingFILTER_11_FILTER_11_TYPE_MaxParameterSize + 
				       TIMP017ProcessingFILTER_11_FILTER_11_FCY_MaxParameterSize + 
				       TIMP017ProcessingFILTER_11_FILTER_11_GAIN_MaxParameterSize + 
				       TIMP017ProcessingFILTER_11_FILTER_11_SLOPE_MaxParameterSize + 
				       TIMP017ProcessingFILTER_11_FILTER_11_SFT_MaxParameterSize + 
				       TIMP017ProcessingFILTER_11_FILTER_11_BW_MaxParameterSize + 
				       TIMP017ProcessingFILTER_11_FILTER_11_ENABLE_MaxParameterSize + 
				       ID_MaxParameterSize);
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Appends to payload rather than replacing it, so the caller must pass an empty string or
		/// an existing prefix. Only TYPE and ENABLE are converted with their maximum sizes. The
		/// string fields are padded with NULs to their maximum sizes, matching the fixed slices
		/// the reader takes.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The third argument is the length of TYPE's decimal text, so TYPE 11 passes 2 and
			// TYPE 0 passes 1.
			payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_11_FILTER_11_TYPE, TIMP017ProcessingFILTER_11_FILTER_11_TYPE_MaxParameterSize, TIMP017ProcessingFILTER_11_FILTER_11_TYPE.ToString().Length);
			// PadRight only lengthens, so a string already at its maximum size is written
			// unchanged; setter validation keeps every string within its size, which keeps each
			// slice at exactly its width.
			payload += TIMP017ProcessingFILTER_11_FILTER_11_FCY.PadRight((int)TIMP017ProcessingFILTER_11_FILTER_11_FCY_MaxParameterSize, '\0');
			payload += TIMP017ProcessingFILTER_11_FILTER_11_GAIN.PadRight((int)TIMP017ProcessingFILTER_11_FILTER_11_GAIN_MaxParameterSize, '\0');
			payload += TIMP017ProcessingFILTER_11_FILTER_11_SLOPE.PadRight((int)TIMP017ProcessingFILTER_11_FILTER_11_SLOPE_MaxParameterSize, '\0');
			payload += TIMP017ProcessingFILTER_11_FILTER_11_SFT.PadRight((int)TIMP017ProcessingFILTER_11_FILTER_11_SFT_MaxParameterSize, '\0');
			payload += TIMP017ProcessingFILTER_11_FILTER_11_BW.PadRight((int)TIMP017ProcessingFILTER_11_FILTER_11_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_11_FILTER_11_ENABLE, TIMP017ProcessingFILTER_11_FILTER_11_ENABLE_MaxParameterSize, TIMP017ProcessingFILTER_11_FILTER_11_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads fields in the order GetEPACommandPayload writes them; TYPE is parsed by
		/// ConvertStringToNumber, which receives index by reference, and the first string slice
		/// starts wherever that call leaves index.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			TIMP017ProcessingFILTER_11_FILTER_11_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFILTER_11_FILTER_11_TYPE_MaxParameterSize));
			// Each string takes a fixed-width slice and strips NUL padding from both ends;
			// Substring throws ArgumentOutOfRangeException if the payload is too short for the
			// slice.
			TIMP017ProcessingFILTER_11_FILTER_11_FCY = payload.Substring(index, 10).Trim('\0');
			index += 10;
			TIMP017ProcessingFILTER_11_FILTER_11_GAIN = payload.Substring(index, 7).Trim('\0');
			index += 7;
			TIMP017ProcessingFILTER_11_FILTER_11_SLOPE = payload.Substring(index, 7).Trim('\0');
			index += 7;
			TIMP017ProcessingFILTER_11_FILTER_11_SFT = payload.Substring(index, 3).Trim('\0');
			index += 3;
			TIMP017ProcessingFILTER_11_FILTER_11_BW = payload.Substring(index, 7).Trim('\0');
			index += 7;
			// The parsed ENABLE goes through its setter like any assignment, so a byte above 2 is
			// stored as 2; index is passed on by reference after the BW slice.
			TIMP017ProcessingFILTER_11_FILTER_11_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFILTER_11_FILTER_11_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Called without an argument it turns notifications on; turning them off also stops
		/// SetDefaultValues, SetValues and SetEPACommandPayload from raising events, since they all
		/// assign through setters.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			this._SendNotification = send;
		}

		/// <summary>
		/// Accepts 0 to 11; the setter clamps to 11 before calling this, so every value it passes
		/// in is accepted.
		/// </summary>
		protected bool IsValidTIMP017ProcessingFILTER_11_FILTER_11_TYPE( byte timp017processingfilter_11_filter_11_type )
		{
			bool retstat = true;
			if( timp017processingfilter_11_filter_11_type < 0 || timp017processingfilter_11_filter_11_type > 11 )
			{
				retstat = false;
			}
			else if( timp017processingfilter_11_filter_11_type % 1 != 0 && timp017processingfilter_11_filter_11_type != 11 )
			{
				retstat = false;
			}	
			return retstat;
		}

		/// <summary>
		/// Fails on null or more than 10 characters; the empty string passes, which is the default
		/// value.
		/// </summary>
		protected bool IsValidTIMP017ProcessingFILTER_11_FILTER_11_FCY( string timp017processingfilter_11_filter_11_fcy )
		{
			bool retstat = true;
			if( timp017processingfilter_11_filter_11_fcy == null || timp017processingfilter_11_filter_11_fcy.Length < 0 || timp017processingfilter_11_filter_11_fcy.Length > 10 )
			{
				retstat = false;
			}	
			return retstat;
		}

		protected bool IsValidTIMP017ProcessingFILTER_11_FILTER_11_GAIN( string timp017processingfilter_11_filter_11_gain )
		{
			bool retstat = true;
			if( timp017processingfilter_11_filter_11_gain == null || timp017processingfilter_11_filter_11_gain.Length < 0 || timp017processingfilter_11_filter_11_gain.Length > 7 )
			{
				retstat = false;
			}	
			return retstat;
		}

		protected bool IsValidTIMP017ProcessingFILTER_11_FILTER_11_SLOPE( string timp017processingfilter_11_filter_11_slope )
		{
			bool retstat = true;
			if( timp017processingfilter_11_filter_11_slope == null || timp017processingfilter_11_filter_11_slope.Length < 0 || timp017processingfilter_11_filter_11_slope.Length > 7 )
			{
				retstat = false;
			}	
			return retstat;
		}

		protected bool IsValidTIMP017ProcessingFILTER_11_FILTER_11_SFT( string timp017processingfilter_11_filter_11_sft )
		{
			bool retstat = true;
			if( timp017processingfilter_11_filter_11_sft == null || timp017processingfilter_11_filter_11_sft.Length < 0 || timp017processingfilter_11_filter_11_sft.Length > 3 )
			{
				retstat = false;
			}	
			return retstat;
		}

		protected bool IsValidTIMP017ProcessingFILTER_11_FILTER_11_BW( string timp017processingfilter_11_filter_11_bw )
		{
			bool retstat = true;
			if( timp017processingfilter_11_filter_11_bw == null || timp017processingfilter_11_filter_11_bw.Length < 0 || timp017processingfilter_11_filter_11_bw.Length > 7 )
			{
				retstat = false;
			}	
			return retstat;
		}

		/// <summary>
		/// Accepts 0 to 2, matching the setter's clamp, so every value the setter passes in is
		/// accepted.
		/// </summary>
		protected bool IsValidTIMP017ProcessingFILTER_11_FILTER_11_ENABLE( byte timp017processingfilter_11_filter_11_enable )
		{
			bool retstat = true;
			if( timp017processingfilter_11_filter_11_enable < 0 || timp017processingfilter_11_filter_11_enable > 2 )
			{
				retstat = false;
			}
			else if( timp017processingfilter_11_filter_11_enable % 1 != 0 && timp017processingfilter_11_filter_11_enable != 2 )
			{
				retstat = false;
			}	
			return retstat;
		}

		/// <summary>
		/// Accepts values up to 4294967040, the same ceiling the ID setter clamps to.
		/// </summary>
		protected bool IsValidID( uint id )
		{
			bool retstat = true;
			if( id < 0 || id > 4294967040 )
			{
				retstat = false;
			}
			else if( id % 1 != 0 && id != 4294967040 )
			{
				retstat = false;
			}	
			return retstat;
		}

		/// <summary>
		/// Fails on null or more than 255 characters; the empty default passes.
		/// </summary>
		protected bool IsValidRmrLabel( string rmrlabel )
		{
			bool retstat = true;
			if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
			{
				retstat = false;
			}	
			return retstat;
		}

		/// <summary>
		/// Fails on null or more than 255 characters; the empty default passes.
		/// </summary>
		protected bool IsValidRmrType( string rmrtype )
		{
			bool retstat = true;
			if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
			{
				retstat = false;
			}	
			return retstat;
		}

		#endregion

		#region Events

		/// <summary>
		/// Raised by each property setter with that property's own name whenever notifications are
		/// on.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks for subscribers and the flag again, so code that calls this directly still
		/// respects SetSendNotification(false).
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if( null != PropertyChanged && _SendNotification == true ) 
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion
	} // end of class CTIMP017ProcessingFILTER_11

	
} // end of namespace
