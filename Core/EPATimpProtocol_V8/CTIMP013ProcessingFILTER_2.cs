/*
 * Holds one filter block's settings (a type code, five text parameters, an enable code, an ID and
 * two label strings) and moves them between property bindings, comma-separated config lines and a
 * fixed-width command payload. Every write goes through a property setter that clamps numeric
 * values, runs the matching IsValid check, keeps the old value when the check fails, and then
 * raises PropertyChanged while _SendNotification is set. The static ParameterNumber and
 * MaxParameterSize constants link the formats: parameter numbers 1 to 7 label the config and macro
 * output, and the sizes give the widths that the payload reader steps through. Turning
 * _SendNotification off with SetSendNotification suppresses those events during bulk loads such as
 * SetValues or SetEPACommandPayload.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EPATimpProtocol_V8;
using PelreTix;

namespace EPATimpProtocol_V8 {
	/// <summary>
	/// Implements INotifyPropertyChanged so that bindings see each setter call, including calls
	/// that leave the value unchanged or are rejected.
	/// </summary>
	public class CTIMP013ProcessingFILTER_2 : INotifyPropertyChanged {
		
		/// <summary>
		/// Keeps all ten values in one private struct, and Equals and GetHashCode read this struct
		/// directly rather than going through the properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
		private struct STIMP013ProcessingFILTER_2 {
			public Byte TIMP013ProcessingFILTER_2_FILTER_2_TYPE;
			public string TIMP013ProcessingFILTER_2_FILTER_2_FCY;
			public string TIMP013ProcessingFILTER_2_FILTER_2_GAIN;
			public string TIMP013ProcessingFILTER_2_FILTER_2_SLOPE;
			public string TIMP013ProcessingFILTER_2_FILTER_2_SFT;
			public string TIMP013ProcessingFILTER_2_FILTER_2_BW;
			public Byte TIMP013ProcessingFILTER_2_FILTER_2_ENABLE;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		};
		private STIMP013ProcessingFILTER_2 _TIMP013ProcessingFILTER_2;
		
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Starts true, so each setter raises PropertyChanged from construction onward; both the
		/// setters and OnPropertyChanged test this flag.
		/// </summary>
		protected bool _SendNotification = true;
		
		/// <summary>
		/// Struct string fields start as null. Setting them to empty first makes every string
		/// non-null before SetDefaultValues runs, and GetHashCode depends on that because it calls
		/// GetHashCode on each string.
		/// </summary>
		public CTIMP013ProcessingFILTER_2() {
			_TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_FCY = string.Empty;
			_TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_GAIN = string.Empty;
			_TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_SLOPE = string.Empty;
			_TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_SFT = string.Empty;
			_TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_BW = string.Empty;
			_TIMP013ProcessingFILTER_2.RmrLabel = string.Empty;
			_TIMP013ProcessingFILTER_2.RmrType = string.Empty;
			// SetDefaultValues goes through the public setters, so it raises one PropertyChanged
			// per field, though no handler can be attached yet during construction.
			SetDefaultValues();
	    }
	
		/// <summary>
		/// Runs the default constructor first and then copies each value through the setters, so
		/// copied values are clamped and validated again; a null argument throws
		/// NullReferenceException at the first property read.
		/// </summary>
		public CTIMP013ProcessingFILTER_2(CTIMP013ProcessingFILTER_2 timp013processingfilter_2) : this() 
	    {
			SetValues(timp013processingfilter_2);
		}
	
		~CTIMP013ProcessingFILTER_2() {
		}
		
		public  Byte TIMP013ProcessingFILTER_2_FILTER_2_TYPE {
			get {
				return _TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_TYPE;
			}
			set {
				// Assigning the current value skips the store but still falls through to the
				// notification below.
				if(value != this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_TYPE)
				{
					Byte tempValue = value;
					// Values above 11 are clamped to 11 rather than rejected; for example,
					// assigning 200 stores 11.
					if(tempValue > 11)
					{
						tempValue = 11;
					}
					if(tempValue < 0)
					{
						tempValue = 0;
					}
					// A value that fails validation is dropped without error, leaving the previous
					// value in place.
					if(IsValidTIMP013ProcessingFILTER_2_FILTER_2_TYPE(tempValue)) 
					{
						this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_TYPE = tempValue;
					}

				}
				// The notification is raised whether or not the value changed or was accepted.
				if( _SendNotification )
				{
					OnPropertyChanged( "TIMP013ProcessingFILTER_2_FILTER_2_TYPE" );
				}
			}
		}

		public  string TIMP013ProcessingFILTER_2_FILTER_2_FCY {
			get {
				return _TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_FCY;
			}
			set {
				// A null value or text longer than 10 characters fails
				// IsValidTIMP013ProcessingFILTER_2_FILTER_2_FCY and is discarded, so the old text
				// stays; an empty string is accepted.
				if(value != this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_FCY)
				{
					string tempValue = value;
					if(IsValidTIMP013ProcessingFILTER_2_FILTER_2_FCY(tempValue)) 
					{
						this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_FCY = tempValue;
					}

				}
				if( _SendNotification )
				{
					OnPropertyChanged( "TIMP013ProcessingFILTER_2_FILTER_2_FCY" );
				}
			}
		}

		public  string TIMP013ProcessingFILTER_2_FILTER_2_GAIN {
			get {
				return _TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_GAIN;
			}
			set {
				if(value != this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_GAIN)
				{
					string tempValue = value;
					if(IsValidTIMP013ProcessingFILTER_2_FILTER_2_GAIN(tempValue)) 
					{
						this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_GAIN = tempValue;
					}

				}
				if( _SendNotification )
				{
					OnPropertyChanged( "TIMP013ProcessingFILTER_2_FILTER_2_GAIN" );
				}
			}
		}

		public  string TIMP013ProcessingFILTER_2_FILTER_2_SLOPE {
			get {
				return _TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_SLOPE;
			}
			set {
				if(value != this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_SLOPE)
				{
					string tempValue = value;
					if(IsValidTIMP013ProcessingFILTER_2_FILTER_2_SLOPE(tempValue)) 
					{
						this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_SLOPE = tempValue;
					}

				}
				if( _SendNotification )
				{
					OnPropertyChanged( "TIMP013ProcessingFILTER_2_FILTER_2_SLOPE" );
				}
			}
		}

		public  string TIMP013ProcessingFILTER_2_FILTER_2_SFT {
			get {
				return _TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_SFT;
			}
			set {
				if(value != this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_SFT)
				{
					string tempValue = value;
					if(IsValidTIMP013ProcessingFILTER_2_FILTER_2_SFT(tempValue)) 
					{
						this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_SFT = tempValue;
					}

				}
				if( _SendNotification )
				{
					OnPropertyChanged( "TIMP013ProcessingFILTER_2_FILTER_2_SFT" );
				}
			}
		}

		public  string TIMP013ProcessingFILTER_2_FILTER_2_BW {
			get {
				return _TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_BW;
			}
			set {
				if(value != this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_BW)
				{
					string tempValue = value;
					if(IsValidTIMP013ProcessingFILTER_2_FILTER_2_BW(tempValue)) 
					{
						this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_BW = tempValue;
					}

				}
				if( _SendNotification )
				{
					OnPropertyChanged( "TIMP013ProcessingFILTER_2_FILTER_2_BW" );
				}
			}
		}

		public  Byte TIMP013ProcessingFILTER_2_FILTER_2_ENABLE {
			get {
				return _TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_ENABLE;
			}
			set {
				if(value != this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_ENABLE)
				{
					Byte tempValue = value;
					// Clamped to at most 2, so assigning 5 stores 2.
					if(tempValue > 2)
					{
						tempValue = 2;
					}
					if(tempValue < 0)
					{
						tempValue = 0;
					}
					if(IsValidTIMP013ProcessingFILTER_2_FILTER_2_ENABLE(tempValue)) 
					{
						this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_ENABLE = tempValue;
					}

				}
				if( _SendNotification )
				{
					OnPropertyChanged( "TIMP013ProcessingFILTER_2_FILTER_2_ENABLE" );
				}
			}
		}

		public  UInt32 ID {
			get {
				return _TIMP013ProcessingFILTER_2.ID;
			}
			set {
				if(value != this._TIMP013ProcessingFILTER_2.ID)
				{
					UInt32 tempValue = value;
					// IDs above 0xFFFFFF00 (4294967040) are clamped down to that value before
					// validation.
					if(tempValue > 0x0FFFFFF00)
					{
						tempValue = 0x0FFFFFF00;
					}
					if(tempValue < 0)
					{
						tempValue = 0;
					}
					if(IsValidID(tempValue)) 
					{
						this._TIMP013ProcessingFILTER_2.ID = tempValue;
					}

				}
				if( _SendNotification )
				{
					OnPropertyChanged( "ID" );
				}
			}
		}

		public  string RmrLabel {
			get {
				return _TIMP013ProcessingFILTER_2.RmrLabel;
			}
			set {
				if(value != this._TIMP013ProcessingFILTER_2.RmrLabel)
				{
					string tempValue = value;
					// Labels up to 255 characters are stored; null or longer text leaves the
					// current label unchanged.
					if(IsValidRmrLabel(tempValue)) 
					{
						this._TIMP013ProcessingFILTER_2.RmrLabel = tempValue;
					}

				}
				if( _SendNotification )
				{
					OnPropertyChanged( "RmrLabel" );
				}
			}
		}

		public  string RmrType {
			get {
				return _TIMP013ProcessingFILTER_2.RmrType;
			}
			set {
				if(value != this._TIMP013ProcessingFILTER_2.RmrType)
				{
					string tempValue = value;
					if(IsValidRmrType(tempValue)) 
					{
						this._TIMP013ProcessingFILTER_2.RmrType = tempValue;
					}

				}
				if( _SendNotification )
				{
					OnPropertyChanged( "RmrType" );
				}
			}
		}

		/// <summary>
		/// The parameter index that follows sub-block number 5 in GetEPAConfigString lines and that
		/// GetEPAMacroString matches on; TYPE is parameter 1.
		/// </summary>
		public static uint TIMP013ProcessingFILTER_2_FILTER_2_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// The width in characters of TYPE in the command payload; 3 digits cover the largest
		/// allowed value, 11.
		/// </summary>
		public static uint TIMP013ProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		/// <summary>
		/// PropertyIDs 647 to 653 run in step with parameters 1 to 7.
		/// </summary>
		public static uint TIMP013ProcessingFILTER_2_FILTER_2_TYPE_PropertyID
		{
			get
			{
				return 647;
			}
		}

		public static uint TIMP013ProcessingFILTER_2_FILTER_2_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		/// <summary>
		/// FCY occupies 10 payload characters, the same length limit that its validator enforces.
		/// </summary>
		public static uint TIMP013ProcessingFILTER_2_FILTER_2_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}

		public static uint TIMP013ProcessingFILTER_2_FILTER_2_FCY_PropertyID
		{
			get
			{
				return 648;
			}
		}

		public static uint TIMP013ProcessingFILTER_2_FILTER_2_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		/// <summary>
		/// GAIN, SLOPE and BW each take 7 payload characters, matching the length limits in their
		/// validators.
		/// </summary>
		public static uint TIMP013ProcessingFILTER_2_FILTER_2_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint TIMP013ProcessingFILTER_2_FILTER_2_GAIN_PropertyID
		{
			get
			{
				return 649;
			}
		}

		public static uint TIMP013ProcessingFILTER_2_FILTER_2_SLOPE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

		public static uint TIMP013ProcessingFILTER_2_FILTER_2_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint TIMP013ProcessingFILTER_2_FILTER_2_SLOPE_PropertyID
		{
			get
			{
				return 650;
			}
		}

		public static uint TIMP013ProcessingFILTER_2_FILTER_2_SFT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}

		/// <summary>
		/// SFT takes 3 payload characters, matching its validator's limit of 3.
		/// </summary>
		public static uint TIMP013ProcessingFILTER_2_FILTER_2_SFT_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static uint TIMP013ProcessingFILTER_2_FILTER_2_SFT_PropertyID
		{
			get
			{
				return 651;
			}
		}

		public static uint TIMP013ProcessingFILTER_2_FILTER_2_BW_ParameterNumber
		{
			get
			{
				return 6;
			}
		}

		public static uint TIMP013ProcessingFILTER_2_FILTER_2_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint TIMP013ProcessingFILTER_2_FILTER_2_BW_PropertyID
		{
			get
			{
				return 652;
			}
		}

		public static uint TIMP013ProcessingFILTER_2_FILTER_2_ENABLE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}

		/// <summary>
		/// ENABLE is read from and written to a 6-character slot, although its value never exceeds
		/// 2.
		/// </summary>
		public static uint TIMP013ProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		public static uint TIMP013ProcessingFILTER_2_FILTER_2_ENABLE_PropertyID
		{
			get
			{
				return 653;
			}
		}

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number and size 0. They get no per-parameter
		/// config line and no payload slot; ID appears only in the config line prefix.
		/// </summary>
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

		/// <summary>
		/// Resets every field through the setters, so each reset is validated and notified like an
		/// edit. Both constructors call it, and derived classes can override it.
		/// </summary>
		public virtual void SetDefaultValues() {
				TIMP013ProcessingFILTER_2_FILTER_2_TYPE = 0;
				TIMP013ProcessingFILTER_2_FILTER_2_FCY = "";
				TIMP013ProcessingFILTER_2_FILTER_2_GAIN = "";
				TIMP013ProcessingFILTER_2_FILTER_2_SLOPE = "";
				TIMP013ProcessingFILTER_2_FILTER_2_SFT = "";
				TIMP013ProcessingFILTER_2_FILTER_2_BW = "";
				TIMP013ProcessingFILTER_2_FILTER_2_ENABLE = 0;
				ID = 0;
				RmrLabel = "";
				RmrType = "";
			}
		
		/// <summary>
		/// Copies field by field through this object's setters, in declaration order, reading the
		/// source only through its public getters.
		/// </summary>
		public void SetValues(CTIMP013ProcessingFILTER_2 timp013processingfilter_2) {
				TIMP013ProcessingFILTER_2_FILTER_2_TYPE = timp013processingfilter_2.TIMP013ProcessingFILTER_2_FILTER_2_TYPE;
				TIMP013ProcessingFILTER_2_FILTER_2_FCY = timp013processingfilter_2.TIMP013ProcessingFILTER_2_FILTER_2_FCY;
				TIMP013ProcessingFILTER_2_FILTER_2_GAIN = timp013processingfilter_2.TIMP013ProcessingFILTER_2_FILTER_2_GAIN;
				TIMP013ProcessingFILTER_2_FILTER_2_SLOPE = timp013processingfilter_2.TIMP013ProcessingFILTER_2_FILTER_2_SLOPE;
				TIMP013ProcessingFILTER_2_FILTER_2_SFT = timp013processingfilter_2.TIMP013ProcessingFILTER_2_FILTER_2_SFT;
				TIMP013ProcessingFILTER_2_FILTER_2_BW = timp013processingfilter_2.TIMP013ProcessingFILTER_2_FILTER_2_BW;
				TIMP013ProcessingFILTER_2_FILTER_2_ENABLE = timp013processingfilter_2.TIMP013ProcessingFILTER_2_FILTER_2_ENABLE;
				ID = timp013processingfilter_2.ID;
				RmrLabel = timp013processingfilter_2.RmrLabel;
				RmrType = timp013processingfilter_2.RmrType;
			}

		/// <summary>
		/// Compares the stored fields directly with ==, so strings match by content. An instance of
		/// a derived type compares equal when its fields match, because the test uses is.
		/// </summary>
		public override bool Equals( object other )
		{
			return ( 
				    other is CTIMP013ProcessingFILTER_2
				    &&  this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_TYPE == ((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_TYPE 
				    &&  this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_FCY == ((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_FCY 
				    &&  this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_GAIN == ((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_GAIN 
				    &&  this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_SLOPE == ((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_SLOPE 
				    &&  this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_SFT == ((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_SFT 
				    &&  this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_BW == ((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_BW 
				    &&  this._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_ENABLE == ((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_ENABLE 
				    &&  this._TIMP013ProcessingFILTER_2.ID == ((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2.ID 
				    &&  this._TIMP013ProcessingFILTER_2.RmrLabel == ((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2.RmrLabel 
				    &&  this._TIMP013ProcessingFILTER_2.RmrType == ((CTIMP013ProcessingFILTER_2)other)._TIMP013ProcessingFILTER_2.RmrType 
			       );
		}
		
		/// <summary>
		/// Combines the same ten fields that Equals compares, starting from 17 and multiplying by
		/// 31 before each addition. unchecked lets the product wrap instead of throwing on
		/// overflow. For a default object the first step gives 17*31 + 0 = 527.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + _TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_TYPE.GetHashCode();
				hash = hash * 31 + _TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_FCY.GetHashCode();
				hash = hash * 31 + _TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_GAIN.GetHashCode();
				hash = hash * 31 + _TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_SLOPE.GetHashCode();
				hash = hash * 31 + _TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_SFT.GetHashCode();
				hash = hash * 31 + _TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_BW.GetHashCode();
				hash = hash * 31 + _TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_ENABLE.GetHashCode();
				hash = hash * 31 + _TIMP013ProcessingFILTER_2.ID.GetHashCode();
				hash = hash * 31 + _TIMP013ProcessingFILTER_2.RmrLabel.GetHashCode();
				hash = hash * 31 + _TIMP013ProcessingFILTER_2.RmrType.GetHashCode();
				return hash;
			}
		}
		
		/// <summary>
		/// The checks are joined with ||, so the result is true as soon as any one field passes its
		/// own check; a default object returns true at the first check, type 0.
		/// </summary>
		public virtual bool IsValid()
		{
			return (
				    IsValidTIMP013ProcessingFILTER_2_FILTER_2_TYPE(_TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_TYPE) ||
				    IsValidTIMP013ProcessingFILTER_2_FILTER_2_FCY(_TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_FCY) ||
				    IsValidTIMP013ProcessingFILTER_2_FILTER_2_GAIN(_TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_GAIN) ||
				    IsValidTIMP013ProcessingFILTER_2_FILTER_2_SLOPE(_TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_SLOPE) ||
				    IsValidTIMP013ProcessingFILTER_2_FILTER_2_SFT(_TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_SFT) ||
				    IsValidTIMP013ProcessingFILTER_2_FILTER_2_BW(_TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_BW) ||
				    IsValidTIMP013ProcessingFILTER_2_FILTER_2_ENABLE(_TIMP013ProcessingFILTER_2.TIMP013ProcessingFILTER_2_FILTER_2_ENABLE) ||
				    IsValidID(_TIMP013ProcessingFILTER_2.ID) ||
				    IsValidRmrLabel(_TIMP013ProcessingFILTER_2.RmrLabel) ||
				    IsValidRmrType(_TIMP013ProcessingFILTER_2.RmrType)
				    );
		}
		
		/// <summary>
		/// Builds the prefix "5,&lt;ID&gt;," from sub-block number 5 and the ID, then appends one
		/// line per parameter; with ID 12 the prefix is "5,12,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString) {
				string configBeginning = string.Format("{0},{1},",(ushort)5,ID);
				GetEPAConfigString(configBeginning, ref configString);
			}
		
		public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
				// Each line is the prefix, sub-block 5, the parameter number and the value, ended
				// by CR LF; with ID 12 and TYPE 3 the first line reads "5,12,5,1,3". Text is
				// appended, and a null configString behaves as empty because string concatenation
				// treats null as empty.
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)1, TIMP013ProcessingFILTER_2_FILTER_2_TYPE);
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)2, TIMP013ProcessingFILTER_2_FILTER_2_FCY);
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)3, TIMP013ProcessingFILTER_2_FILTER_2_GAIN);
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)4, TIMP013ProcessingFILTER_2_FILTER_2_SLOPE);
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)5, TIMP013ProcessingFILTER_2_FILTER_2_SFT);
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)6, TIMP013ProcessingFILTER_2_FILTER_2_BW);
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)7, TIMP013ProcessingFILTER_2_FILTER_2_ENABLE);
			}
		
		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString with just "5,&lt;ID&gt;", for
		/// example "5,12".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString) {
				configString = string.Format("{0},{1}",(ushort)5,ID);
			}
		
		/// <summary>
		/// Clears macrostring first, so any sub-block other than 5, or any parameter outside 1 to
		/// 7, yields an empty string. Otherwise the result is prefix, comma, value: prefix "P" with
		/// parameter 2 and FCY "1000" gives "P,1000".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
				macrostring = string.Empty;
				if(subBlockNumber == 5){
					switch(parameterNumber)
					{
					    case 1:
						    macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_2_FILTER_2_TYPE);
						    break;
					    case 2:
						    macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_2_FILTER_2_FCY);
						    break;
					    case 3:
						    macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_2_FILTER_2_GAIN);
						    break;
					    case 4:
						    macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_2_FILTER_2_SLOPE);
						    break;
					    case 5:
						    macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_2_FILTER_2_SFT);
						    break;
					    case 6:
						    macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_2_FILTER_2_BW);
						    break;
					    case 7:
						    macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_2_FILTER_2_ENABLE);
						    break;
					    default:
						    break;
					}
				}
			}
		
		/// <summary>
		/// Sums the MaxParameterSize constants: 3+10+7+7+3+7+6+0 = 43, which is also the total of
		/// the widths that SetEPACommandPayload steps through.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength) {
			uint payloadLengthNum = TIMP013ProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize +
					TIMP013ProcessingFILTER_2_FILTER_2_FCY_MaxParameterSize +
					TIMP013ProcessingFILTER_2_FILTER_2_GAIN_MaxParameterSize +
					TIMP013ProcessingFILTER_2_FILTER_2_SLOPE_MaxParameterSize +
					TIMP013ProcessingFILTER_2_FILTER_2_SFT_MaxParameterSize +
					TIMP013ProcessingFILTER_2_FILTER_2_BW_MaxParameterSize +
					TIMP013ProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize +
					ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadLengthNum);
		}
		
		public virtual void GetEPACommandPayload(ref string payload) {
				// Numeric fields go through C1Packet.ConvertNumberToString with their width and
				// the length of their decimal text. The five text fields are appended as stored,
				// in the same order that SetEPACommandPayload reads them.
				payload += C1Packet.ConvertNumberToString(TIMP013ProcessingFILTER_2_FILTER_2_TYPE, TIMP013ProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP013ProcessingFILTER_2_FILTER_2_TYPE.ToString().Length);
				payload += TIMP013ProcessingFILTER_2_FILTER_2_FCY;
				payload += TIMP013ProcessingFILTER_2_FILTER_2_GAIN;
				payload += TIMP013ProcessingFILTER_2_FILTER_2_SLOPE;
				payload += TIMP013ProcessingFILTER_2_FILTER_2_SFT;
				payload += TIMP013ProcessingFILTER_2_FILTER_2_BW;
				payload += C1Packet.ConvertNumberToString(TIMP013ProcessingFILTER_2_FILTER_2_ENABLE, TIMP013ProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP013ProcessingFILTER_2_FILTER_2_ENABLE.ToString().Length);
			}
		
		/// <summary>
		/// Reads the payload by position in the order TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE. Each
		/// text field is cut at the fixed width of its MaxParameterSize, with NUL padding trimmed
		/// from both ends. A payload too short for any text field's full width makes Substring
		/// throw ArgumentOutOfRangeException.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload) 
			    {
				int payloadIndex = 0;
				// payloadIndex is passed by ref, and the next Substring starts wherever
				// C1Packet.ConvertStringToNumber leaves it. Convert.ToByte throws
				// OverflowException for a numeric result outside 0 to 255, before the setter's
				// clamp can apply.
				TIMP013ProcessingFILTER_2_FILTER_2_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013ProcessingFILTER_2_FILTER_2_TYPE_MaxParameterSize));
				// If the helper moves past TYPE's 3-character width, FCY spans offsets 3 to 12,
				// GAIN 13 to 19, SLOPE 20 to 26, SFT 27 to 29 and BW 30 to 36, leaving ENABLE to
				// start at 37.
				TIMP013ProcessingFILTER_2_FILTER_2_FCY = payload.Substring(payloadIndex, 10).Trim('\0');
				payloadIndex += 10;
				TIMP013ProcessingFILTER_2_FILTER_2_GAIN = payload.Substring(payloadIndex, 7).Trim('\0');
				payloadIndex += 7;
				TIMP013ProcessingFILTER_2_FILTER_2_SLOPE = payload.Substring(payloadIndex, 7).Trim('\0');
				payloadIndex += 7;
				TIMP013ProcessingFILTER_2_FILTER_2_SFT = payload.Substring(payloadIndex, 3).Trim('\0');
				payloadIndex += 3;
				TIMP013ProcessingFILTER_2_FILTER_2_BW = payload.Substring(payloadIndex, 7).Trim('\0');
				payloadIndex += 7;
				// ENABLE is parsed with its 6-character width and then clamped by the setter, so a
				// parsed 4 is stored as 2.
				TIMP013ProcessingFILTER_2_FILTER_2_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013ProcessingFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
			}
		
		/// <summary>
		/// Switches events on or off for later setter calls; it raises no event itself and leaves
		/// stored values unchanged.
		/// </summary>
		public virtual void SetSendNotification(bool send = true) {
			_SendNotification = send;
		}
		
		/// <summary>
		/// Accepts 0 through 11, the same range the setter clamps to, so a clamped value passes.
		/// </summary>
		protected bool IsValidTIMP013ProcessingFILTER_2_FILTER_2_TYPE(Byte timp013processingfilter_2_filter_2_type) {
			bool returnValue = true;
			if (timp013processingfilter_2_filter_2_type < 0 || timp013processingfilter_2_filter_2_type > 11)
			{
				returnValue = false;
			}
			else
			{
				if ((timp013processingfilter_2_filter_2_type % 1) != 0  && (timp013processingfilter_2_filter_2_type != 11) )
				{
					returnValue = false;
				}
			}
			return returnValue;
		}
		
		/// <summary>
		/// A null string or text longer than 10 characters fails; the empty string passes, which is
		/// what SetDefaultValues stores.
		/// </summary>
		protected bool IsValidTIMP013ProcessingFILTER_2_FILTER_2_FCY(string timp013processingfilter_2_filter_2_fcy) {
			bool returnValue = true;
			if(timp013processingfilter_2_filter_2_fcy == null || timp013processingfilter_2_filter_2_fcy.Length < 0 || timp013processingfilter_2_filter_2_fcy.Length > 10)
			{
				returnValue = false;
			}
			return returnValue;
		}
		
		/// <summary>
		/// Same rule with a 7-character limit, as for SLOPE and BW below.
		/// </summary>
		protected bool IsValidTIMP013ProcessingFILTER_2_FILTER_2_GAIN(string timp013processingfilter_2_filter_2_gain) {
			bool returnValue = true;
			if(timp013processingfilter_2_filter_2_gain == null || timp013processingfilter_2_filter_2_gain.Length < 0 || timp013processingfilter_2_filter_2_gain.Length > 7)
			{
				returnValue = false;
			}
			return returnValue;
		}
		
		protected bool IsValidTIMP013ProcessingFILTER_2_FILTER_2_SLOPE(string timp013processingfilter_2_filter_2_slope) {
			bool returnValue = true;
			if(timp013processingfilter_2_filter_2_slope == null || timp013processingfilter_2_filter_2_slope.Length < 0 || timp013processingfilter_2_filter_2_slope.Length > 7)
			{
				returnValue = false;
			}
			return returnValue;
		}
		
		/// <summary>
		/// Same rule with a 3-character limit.
		/// </summary>
		protected bool IsValidTIMP013ProcessingFILTER_2_FILTER_2_SFT(string timp013processingfilter_2_filter_2_sft) {
			bool returnValue = true;
			if(timp013processingfilter_2_filter_2_sft == null || timp013processingfilter_2_filter_2_sft.Length < 0 || timp013processingfilter_2_filter_2_sft.Length > 3)
			{
				returnValue = false;
			}
			return returnValue;
		}
		
		protected bool IsValidTIMP013ProcessingFILTER_2_FILTER_2_BW(string timp013processingfilter_2_filter_2_bw) {
			bool returnValue = true;
			if(timp013processingfilter_2_filter_2_bw == null || timp013processingfilter_2_filter_2_bw.Length < 0 || timp013processingfilter_2_filter_2_bw.Length > 7)
			{
				returnValue = false;
			}
			return returnValue;
		}
		
		/// <summary>
		/// Accepts 0 through 2, matching the setter's clamp.
		/// </summary>
		protected bool IsValidTIMP013ProcessingFILTER_2_FILTER_2_ENABLE(Byte timp013processingfilter_2_filter_2_enable) {
			bool returnValue = true;
			if (timp013processingfilter_2_filter_2_enable < 0 || timp013processingfilter_2_filter_2_enable > 2)
			{
				returnValue = false;
			}
			else
			{
				if ((timp013processingfilter_2_filter_2_enable % 1) != 0  && (timp013processingfilter_2_filter_2_enable != 2) )
				{
					returnValue = false;
				}
			}
			return returnValue;
		}
		
		/// <summary>
		/// Accepts any value up to 0xFFFFFF00, so every ID that has gone through the setter's clamp
		/// passes.
		/// </summary>
		protected bool IsValidID(UInt32 id) {
			bool returnValue = true;
			if (id < 0 || id > 0x0FFFFFF00)
			{
				returnValue = false;
			}
			else
			{
				if ((id % 1) != 0 && (id != 0x0FFFFFF00))
				{
					returnValue = false;
				}
			}
			return returnValue;
		}
		
		/// <summary>
		/// RmrLabel and RmrType share the same rule: not null and at most 255 characters.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel) {
			bool returnValue = true;
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				returnValue = false;
			}
			return returnValue;
		}
		
		protected bool IsValidRmrType(string rmrtype) {
			bool returnValue = true;
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				returnValue = false;
			}
			return returnValue;
		}
		
		/// <summary>
		/// Declared virtual, so derived classes can override the event accessors.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when a handler is attached and _SendNotification is set. The flag
		/// is checked again here, so it also gates direct calls such as those from derived classes.
		/// </summary>
		protected virtual void OnPropertyChanged( string name )
		{
			if( PropertyChanged != null && _SendNotification )
			{
				PropertyChanged.Invoke( this, new PropertyChangedEventArgs( name ) );
			}
		}
	}
}
