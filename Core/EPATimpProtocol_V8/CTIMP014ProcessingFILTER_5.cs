/*
 * Keeps one group of settings (a type code, five length-limited text values, an enable code, an ID
 * and two labels) in a private struct, and exposes each through a property setter that clamps or
 * checks the value before storing it and then raises PropertyChanged. Construction resets
 * everything through SetDefaultValues, and SetValues and the copy constructor go through the same
 * setters, so the same limits apply to every route in. The values leave the object as
 * comma-separated config lines, a single macro value, a fixed-width command payload and its summed
 * length. They come back in through SetEPACommandPayload, which reads the same widths in the same
 * order. One shared _SendNotification flag, changed only by SetSendNotification, gates every
 * change event.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that each setter call can be observed, and the event
    /// always carries the property's own name.
    /// </summary>
    public class CTIMP014ProcessingFILTER_5 : INotifyPropertyChanged

    {
		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declared order without padding; the
		/// class holds one instance of this struct as its only value storage, and Equals compares
		/// it field by field.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        
        private struct STIMP014ProcessingFILTER_5 {
            public byte TIMP014ProcessingFILTER_5_FILTER_5_TYPE;
            public string TIMP014ProcessingFILTER_5_FILTER_5_FCY;
            public string TIMP014ProcessingFILTER_5_FILTER_5_GAIN;
            public string TIMP014ProcessingFILTER_5_FILTER_5_SLOPE;
            public string TIMP014ProcessingFILTER_5_FILTER_5_SFT;
            public string TIMP014ProcessingFILTER_5_FILTER_5_BW;
            public byte TIMP014ProcessingFILTER_5_FILTER_5_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
		}
		
		

		/// <summary>
		/// Because this is a struct field, every property reads and writes it in place, so there is
		/// no second copy to keep in sync.
		/// </summary>
		private STIMP014ProcessingFILTER_5 _TIMP014ProcessingFILTER_5;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, setters still store values but no PropertyChanged is raised; it starts true
        /// and only SetSendNotification changes it.
        /// </summary>
        protected bool _SendNotification = true;


		/// <summary>
		/// Strings start as empty rather than null, and then SetDefaultValues runs every setter so
		/// each field also passes its checker.
		/// </summary>
		public CTIMP014ProcessingFILTER_5()
		{
			_TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_FCY = string.Empty;
			_TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_GAIN = string.Empty;
			_TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_SLOPE = string.Empty;
			_TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_SFT = string.Empty;
			_TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_BW = string.Empty;
			_TIMP014ProcessingFILTER_5.RmrLabel = string.Empty;
			_TIMP014ProcessingFILTER_5.RmrType = string.Empty;
            SetDefaultValues();
        }
		/// <summary>
		/// Runs the default constructor first so every field has a value, then copies the source
		/// through the setters; a null source throws NullReferenceException at the first property
		/// read.
		/// </summary>
		public CTIMP014ProcessingFILTER_5(CTIMP014ProcessingFILTER_5 timp014processingfilter_5) : this ()
        {
            SetValues(timp014processingfilter_5);
        }

		~CTIMP014ProcessingFILTER_5()
        {
		}

		/// <summary>
		/// Out-of-range values saturate rather than fail: setting 15 stores 11, while 0 through 11
		/// pass through unchanged.
		/// </summary>
		public byte TIMP014ProcessingFILTER_5_FILTER_5_TYPE
		{
			get
			{
				return _TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_TYPE;
            }

			set
            {
                if(value != _TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_TYPE)
                {
                    byte fIlTeR_5_TyPe = value;
					if(fIlTeR_5_TyPe > 11)
					{
						fIlTeR_5_TyPe = 11;
					}
					if(fIlTeR_5_TyPe < 0)
					{
						fIlTeR_5_TyPe = 0;
					}
					if(IsValidTIMP014ProcessingFILTER_5_FILTER_5_TYPE(fIlTeR_5_TyPe))
					{
						_TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_TYPE = fIlTeR_5_TyPe;
					}
                }
                // Notification sits outside the equality check, so assigning the current value, or
                // one the checker rejected, still raises PropertyChanged when notifications are
                // on.
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_5_FILTER_5_TYPE");
				}
			}
		}

		
		public string TIMP014ProcessingFILTER_5_FILTER_5_FCY
		{
			get
			{
				return _TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_FCY;
            }

			// Strings are not truncated the way the byte values are clamped: a null or an
			// 11-character value is rejected by the checker and the previous value stays without
			// any error.
			set
            {

				if(value != _TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_FCY)
                {
					string fIlTeR_5_Fcy = value;
					if(IsValidTIMP014ProcessingFILTER_5_FILTER_5_FCY(fIlTeR_5_Fcy))
					{
						_TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_FCY = fIlTeR_5_Fcy;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFILTER_5_FILTER_5_FCY");
				}
			}
		}

		public string TIMP014ProcessingFILTER_5_FILTER_5_GAIN
		{
			get
			{
				return _TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_GAIN;
            }

			// Same rule with a 7-character limit, which matches GAIN's maximum parameter size so
			// the padded payload field stays 7 characters wide.
			set
            {

				if(value != _TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_GAIN)
                {
					string fIlTeR_5_GaIn = value;
					if(IsValidTIMP014ProcessingFILTER_5_FILTER_5_GAIN(fIlTeR_5_GaIn))
					{
						_TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_GAIN = fIlTeR_5_GaIn;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFILTER_5_FILTER_5_GAIN");
				}
			}
		}

		public string TIMP014ProcessingFILTER_5_FILTER_5_SLOPE
		{
			get
			{
				return _TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_SLOPE;
            }

			// Rejects null or more than 7 characters and keeps the old value, matching the
			// 7-character payload field.
			set
            {

				if(value != _TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_SLOPE)
                {
					string fIlTeR_5_SlOpE = value;
					if(IsValidTIMP014ProcessingFILTER_5_FILTER_5_SLOPE(fIlTeR_5_SlOpE))
					{
						_TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_SLOPE = fIlTeR_5_SlOpE;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFILTER_5_FILTER_5_SLOPE");
				}
			}
		}

		public string TIMP014ProcessingFILTER_5_FILTER_5_SFT
		{
			get
			{
				return _TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_SFT;
            }

			// Rejects null or more than 3 characters and keeps the old value, matching the
			// 3-character payload field.
			set
            {

				if(value != _TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_SFT)
                {
					string fIlTeR_5_SfT = value;
					if(IsValidTIMP014ProcessingFILTER_5_FILTER_5_SFT(fIlTeR_5_SfT))
					{
						_TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_SFT = fIlTeR_5_SfT;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFILTER_5_FILTER_5_SFT");
				}
			}
		}

		public string TIMP014ProcessingFILTER_5_FILTER_5_BW
		{
			get
			{
				return _TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_BW;
            }

			// Rejects null or more than 7 characters and keeps the old value, matching the
			// 7-character payload field.
			set
            {

				if(value != _TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_BW)
                {
					string fIlTeR_5_bW = value;
					if(IsValidTIMP014ProcessingFILTER_5_FILTER_5_BW(fIlTeR_5_bW))
					{
						_TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_BW = fIlTeR_5_bW;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFILTER_5_FILTER_5_BW");
				}
			}
		}

		public byte TIMP014ProcessingFILTER_5_FILTER_5_ENABLE
		{
			get
			{
				return _TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_ENABLE;
            }

			// Saturates at 2: setting 5 stores 2, while 0, 1 and 2 pass through unchanged.
			set
            {

				if(value != _TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_ENABLE)
                {
                    byte fIlTeR_5_EnAbLe = value;
					if(fIlTeR_5_EnAbLe > 2)
					{
						fIlTeR_5_EnAbLe = 2;
					}
					if(fIlTeR_5_EnAbLe < 0)
					{
						fIlTeR_5_EnAbLe = 0;
					}
					if(IsValidTIMP014ProcessingFILTER_5_FILTER_5_ENABLE(fIlTeR_5_EnAbLe))
					{
						_TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_ENABLE = fIlTeR_5_EnAbLe;
					}
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_5_FILTER_5_ENABLE");
				}
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP014ProcessingFILTER_5.ID;
            }

			// Saturates at 4294967040, the same upper bound IsValidID accepts; for example
			// 4294967295 is stored as 4294967040.
			set
            {
                if(value != _TIMP014ProcessingFILTER_5.ID)
                {
                    uint iD = value;
					if(iD > 4294967040)
					{
						iD = 4294967040;
					}
					if(iD < 0)
					{
						iD = 0;
					}
					if(IsValidID(iD))
					{
						_TIMP014ProcessingFILTER_5.ID = iD;
					}
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP014ProcessingFILTER_5.RmrLabel;
            }

			// Rejects null or more than 255 characters; neither label is written into config
			// strings, macros or payloads here, only copied and compared.
			set
            {

				if(value != _TIMP014ProcessingFILTER_5.RmrLabel)
                {
					string rmrLabel = value;
					if(IsValidRmrLabel(rmrLabel))
					{
						_TIMP014ProcessingFILTER_5.RmrLabel = rmrLabel;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		public string RmrType
		{
			get
			{
				return _TIMP014ProcessingFILTER_5.RmrType;
            }

			// Same 255-character limit and null rejection as RmrLabel.
			set
            {

				if(value != _TIMP014ProcessingFILTER_5.RmrType)
                {
					string rmrType = value;
					if(IsValidRmrType(rmrType))
					{
						_TIMP014ProcessingFILTER_5.RmrType = rmrType;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// Each payload field has three static constants: a parameter number, which labels its
		/// config line and selects its macro case; a maximum size, which sets its padding and its
		/// share of the payload length; and a property ID.
		/// </summary>
		public static uint TIMP014ProcessingFILTER_5_FILTER_5_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_TYPE_PropertyID
		{
			get
			{
				return 845;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_FCY_PropertyID
		{
			get
			{
				return 846;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_GAIN_PropertyID
		{
			get
			{
				return 847;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_SLOPE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_SLOPE_PropertyID
		{
			get
			{
				return 848;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_SFT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_SFT_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_SFT_PropertyID
		{
			get
			{
				return 849;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_BW_ParameterNumber
		{
			get
			{
				return 6;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_BW_PropertyID
		{
			get
			{
				return 850;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_ENABLE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		public static uint TIMP014ProcessingFILTER_5_FILTER_5_ENABLE_PropertyID
		{
			get
			{
				return 851;
			}
		}

		/// <summary>
		/// ID and the two label fields have parameter number 0 and maximum size 0; ID's size is
		/// still added in GetEPAPayloadLength but adds nothing to the total.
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
		/// Resets through the setters rather than the struct, so each reset raises PropertyChanged
		/// when notifications are on. Zero is valid for every numeric field and the empty string
		/// passes every string checker, so all ten fields end at these values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.TIMP014ProcessingFILTER_5_FILTER_5_TYPE = 0;
			this.TIMP014ProcessingFILTER_5_FILTER_5_FCY = "";
			this.TIMP014ProcessingFILTER_5_FILTER_5_GAIN = "";
			this.TIMP014ProcessingFILTER_5_FILTER_5_SLOPE = "";
			this.TIMP014ProcessingFILTER_5_FILTER_5_SFT = "";
			this.TIMP014ProcessingFILTER_5_FILTER_5_BW = "";
			this.TIMP014ProcessingFILTER_5_FILTER_5_ENABLE = 0;
			this.ID = 0;
		this.RmrLabel = "";
		this.RmrType = "";
	}

	/// <summary>
	/// Copies field by field through the setters, so the copy obeys the same clamps and checks;
	/// RmrLabel and RmrType are copied too, even though the payload methods never carry them.
	/// </summary>
	public void SetValues( CTIMP014ProcessingFILTER_5 timp014processingfilter_5 )
	{
			this.TIMP014ProcessingFILTER_5_FILTER_5_TYPE = timp014processingfilter_5.TIMP014ProcessingFILTER_5_FILTER_5_TYPE;
			this.TIMP014ProcessingFILTER_5_FILTER_5_FCY = timp014processingfilter_5.TIMP014ProcessingFILTER_5_FILTER_5_FCY;
			this.TIMP014ProcessingFILTER_5_FILTER_5_GAIN = timp014processingfilter_5.TIMP014ProcessingFILTER_5_FILTER_5_GAIN;
			this.TIMP014ProcessingFILTER_5_FILTER_5_SLOPE = timp014processingfilter_5.TIMP014ProcessingFILTER_5_FILTER_5_SLOPE;
			this.TIMP014ProcessingFILTER_5_FILTER_5_SFT = timp014processingfilter_5.TIMP014ProcessingFILTER_5_FILTER_5_SFT;
			this.TIMP014ProcessingFILTER_5_FILTER_5_BW = timp014processingfilter_5.TIMP014ProcessingFILTER_5_FILTER_5_BW;
			this.TIMP014ProcessingFILTER_5_FILTER_5_ENABLE = timp014processingfilter_5.TIMP014ProcessingFILTER_5_FILTER_5_ENABLE;
			this.ID = timp014processingfilter_5.ID;
		this.RmrLabel = timp014processingfilter_5.RmrLabel;
		this.RmrType = timp014processingfilter_5.RmrType;
	}
        /// <summary>
        /// Compares the backing struct fields directly, with strings compared by value through ==.
        /// A null argument returns false, and a subclass instance with the same ten values counts
        /// as equal; subscribers and the notification flag are not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP014ProcessingFILTER_5
            && this._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_TYPE == ((CTIMP014ProcessingFILTER_5)other)._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_TYPE
            && this._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_FCY == ((CTIMP014ProcessingFILTER_5)other)._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_FCY
            && this._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_GAIN == ((CTIMP014ProcessingFILTER_5)other)._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_GAIN
            && this._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_SLOPE == ((CTIMP014ProcessingFILTER_5)other)._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_SLOPE
            && this._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_SFT == ((CTIMP014ProcessingFILTER_5)other)._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_SFT
            && this._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_BW == ((CTIMP014ProcessingFILTER_5)other)._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_BW
            && this._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_ENABLE == ((CTIMP014ProcessingFILTER_5)other)._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_ENABLE
            && this._TIMP014ProcessingFILTER_5.ID == ((CTIMP014ProcessingFILTER_5)other)._TIMP014ProcessingFILTER_5.ID
            && this._TIMP014ProcessingFILTER_5.RmrLabel == ((CTIMP014ProcessingFILTER_5)other)._TIMP014ProcessingFILTER_5.RmrLabel
            && this._TIMP014ProcessingFILTER_5.RmrType == ((CTIMP014ProcessingFILTER_5)other)._TIMP014ProcessingFILTER_5.RmrType;
            }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public virtual bool IsValid()
        {
            return IsValidTIMP014ProcessingFILTER_5_FILTER_5_TYPE(this._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_TYPE) 
                || IsValidTIMP014ProcessingFILTER_5_FILTER_5_FCY(this._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_FCY) 
                || IsValidTIMP014ProcessingFILTER_5_FILTER_5_GAIN(this._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_GAIN) 
                || IsValidTIMP014ProcessingFILTER_5_FILTER_5_SLOPE(this._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_SLOPE) 
                || IsValidTIMP014ProcessingFILTER_5_FILTER_5_SFT(this._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_SFT) 
                || IsValidTIMP014ProcessingFILTER_5_FILTER_5_BW(this._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_BW) 
                || IsValidTIMP014ProcessingFILTER_5_FILTER_5_ENABLE(this._TIMP014ProcessingFILTER_5.TIMP014ProcessingFILTER_5_FILTER_5_ENABLE) 
                || IsValidID(this._TIMP014ProcessingFILTER_5.ID) 
                || IsValidRmrLabel(this._TIMP014ProcessingFILTER_5.RmrLabel) 
                || IsValidRmrType(this._TIMP014ProcessingFILTER_5.RmrType);
        }

        /// <summary>
        /// Builds the prefix from the constant 8 and the ID (ID 5 gives "8,5,") and then passes it
        /// to the overload that appends the seven lines.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;
            configBeginning = string.Format("{0},{1},", (ushort)8, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per value: the prefix, then 8, the parameter number and
        /// the value. With prefix "8,5," and TYPE 3 the first line is "8,5,8,1,3". configString is
        /// added to, not replaced, and ID, RmrLabel and RmrType get no line of their own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, TIMP014ProcessingFILTER_5_FILTER_5_TYPE_ParameterNumber, TIMP014ProcessingFILTER_5_FILTER_5_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, TIMP014ProcessingFILTER_5_FILTER_5_FCY_ParameterNumber, TIMP014ProcessingFILTER_5_FILTER_5_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, TIMP014ProcessingFILTER_5_FILTER_5_GAIN_ParameterNumber, TIMP014ProcessingFILTER_5_FILTER_5_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, TIMP014ProcessingFILTER_5_FILTER_5_SLOPE_ParameterNumber, TIMP014ProcessingFILTER_5_FILTER_5_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, TIMP014ProcessingFILTER_5_FILTER_5_SFT_ParameterNumber, TIMP014ProcessingFILTER_5_FILTER_5_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, TIMP014ProcessingFILTER_5_FILTER_5_BW_ParameterNumber, TIMP014ProcessingFILTER_5_FILTER_5_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, TIMP014ProcessingFILTER_5_FILTER_5_ENABLE_ParameterNumber, TIMP014ProcessingFILTER_5_FILTER_5_ENABLE);
		}

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString, and the result has no trailing
        /// comma: ID 5 gives "8,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)8, ID);
        }


        /// <summary>
        /// Clears macrostring first, so a sub-block other than 8, or a parameter number outside 1
        /// to 7, returns an empty string. The case numbers match the ParameterNumber constants; for
        /// example prefix "P", parameter 2 and FCY "1000" give "P,1000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
			macrostring = string.Empty;
			if(subBlockNumber == 8)
			{
				switch(parameterNumber)
				{
					case 1:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_5_FILTER_5_TYPE);
						break;
					}
					case 2:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_5_FILTER_5_FCY);
						break;
					}
					case 3:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_5_FILTER_5_GAIN);
						break;
					}
					case 4:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_5_FILTER_5_SLOPE);
						break;
					}
					case 5:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_5_FILTER_5_SFT);
						break;
					}
					case 6:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_5_FILTER_5_BW);
						break;
					}
					case 7:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_5_FILTER_5_ENABLE);
						break;
					}
				}
			}
        }


		/// <summary>
		/// Sums the maximum sizes, 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0, to get 43 and returns it as the
		/// string "43"; the label fields' sizes are not included.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadMaxLength = 0;
			payloadMaxLength += TIMP014ProcessingFILTER_5_FILTER_5_TYPE_MaxParameterSize;
			payloadMaxLength += TIMP014ProcessingFILTER_5_FILTER_5_FCY_MaxParameterSize;
			payloadMaxLength += TIMP014ProcessingFILTER_5_FILTER_5_GAIN_MaxParameterSize;
			payloadMaxLength += TIMP014ProcessingFILTER_5_FILTER_5_SLOPE_MaxParameterSize;
			payloadMaxLength += TIMP014ProcessingFILTER_5_FILTER_5_SFT_MaxParameterSize;
			payloadMaxLength += TIMP014ProcessingFILTER_5_FILTER_5_BW_MaxParameterSize;
			payloadMaxLength += TIMP014ProcessingFILTER_5_FILTER_5_ENABLE_MaxParameterSize;
			payloadMaxLength += ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadMaxLength);
		}

		/// <summary>
		/// Only TYPE and ENABLE go through C1Packet.ConvertNumberToString with their maximum sizes.
		/// The five strings are padded with NUL to their maximum sizes. The payload
		/// is appended to the incoming value, which is not cleared.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// TYPE is written first and ENABLE last, and SetEPACommandPayload reads in this exact
			// order, so any reordering has to change both methods.
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_5_FILTER_5_TYPE, TIMP014ProcessingFILTER_5_FILTER_5_TYPE_MaxParameterSize, TIMP014ProcessingFILTER_5_FILTER_5_TYPE.ToString().Length);
			// The setters reject strings longer than the limit, so PadRight here always yields
			// exactly the maximum width; an FCY of "1000" becomes "1000" followed by six NUL
			// characters.
			payload += TIMP014ProcessingFILTER_5_FILTER_5_FCY.PadRight((int)TIMP014ProcessingFILTER_5_FILTER_5_FCY_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_5_FILTER_5_GAIN.PadRight((int)TIMP014ProcessingFILTER_5_FILTER_5_GAIN_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_5_FILTER_5_SLOPE.PadRight((int)TIMP014ProcessingFILTER_5_FILTER_5_SLOPE_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_5_FILTER_5_SFT.PadRight((int)TIMP014ProcessingFILTER_5_FILTER_5_SFT_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_5_FILTER_5_BW.PadRight((int)TIMP014ProcessingFILTER_5_FILTER_5_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_5_FILTER_5_ENABLE, TIMP014ProcessingFILTER_5_FILTER_5_ENABLE_MaxParameterSize, TIMP014ProcessingFILTER_5_FILTER_5_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads the fields in the order GetEPACommandPayload writes them, moving indx forward
		/// through the string; C1Packet.ConvertStringToNumber advances indx through its ref
		/// parameter, while the string fields advance it by hand.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int indx = 0;
			// Convert.ToByte throws if the parsed number does not fit in a byte; an in-range value
			// above 11 is then clamped by the setter, so 20 is stored as 11.
			TIMP014ProcessingFILTER_5_FILTER_5_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indx, TIMP014ProcessingFILTER_5_FILTER_5_TYPE_MaxParameterSize));
			// The widths 10, 7, 7, 3 and 7 are literals and must stay equal to the
			// MaxParameterSize constants. Substring throws ArgumentOutOfRangeException when the
			// payload is shorter than the offset plus the width, and Trim('\0') strips the NUL
			// padding from both ends.
			TIMP014ProcessingFILTER_5_FILTER_5_FCY = payload.Substring(indx, 10).Trim('\0');
			indx += 10;
			TIMP014ProcessingFILTER_5_FILTER_5_GAIN = payload.Substring(indx, 7).Trim('\0');
			indx += 7;
			TIMP014ProcessingFILTER_5_FILTER_5_SLOPE = payload.Substring(indx, 7).Trim('\0');
			indx += 7;
			TIMP014ProcessingFILTER_5_FILTER_5_SFT = payload.Substring(indx, 3).Trim('\0');
			indx += 3;
			TIMP014ProcessingFILTER_5_FILTER_5_BW = payload.Substring(indx, 7).Trim('\0');
			indx += 7;
			// ENABLE is read last with the same parse, and a value from 3 to 255 is stored as 2 by
			// the setter. Every field goes through its public setter, so each one raises
			// PropertyChanged unless notifications are off.
			TIMP014ProcessingFILTER_5_FILTER_5_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indx, TIMP014ProcessingFILTER_5_FILTER_5_ENABLE_MaxParameterSize));
		}

        
        /// <summary>
        /// Turning notifications off lets a caller make several changes, such as a
        /// SetEPACommandPayload call, without events; turning them back on raises nothing for the
        /// changes made in between.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
		#region Setters Verifications

		/// <summary>
		/// Accepts 0 through 11 inclusive; the setter clamps first, so a value that reaches this
		/// checker from the setter always passes.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_5_FILTER_5_TYPE(byte timp014processingfilter_5_filter_5_type)
		{
			bool ok = true;
		if(timp014processingfilter_5_filter_5_type < 0 ||
			timp014processingfilter_5_filter_5_type > 11)
		{
			ok = false;
		}
		else if((timp014processingfilter_5_filter_5_type - 0) % 1 != 0 &&
			timp014processingfilter_5_filter_5_type != 11)
		{
			ok = false;
		}
			return ok;
		}

		/// <summary>
		/// Rejects null and anything longer than 10 characters; the empty string, which is the
		/// default, is accepted.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_5_FILTER_5_FCY(string timp014processingfilter_5_filter_5_fcy)
		{
			bool ok = true;
			if(timp014processingfilter_5_filter_5_fcy == null 
			|| timp014processingfilter_5_filter_5_fcy.Length < 0 
			|| timp014processingfilter_5_filter_5_fcy.Length > 10)
			{
				ok = false;
			}
			return ok;
		}

		/// <summary>
		/// Rejects null and anything longer than 7 characters; the empty string is accepted.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_5_FILTER_5_GAIN(string timp014processingfilter_5_filter_5_gain)
		{
			bool ok = true;
			if(timp014processingfilter_5_filter_5_gain == null 
			|| timp014processingfilter_5_filter_5_gain.Length < 0 
			|| timp014processingfilter_5_filter_5_gain.Length > 7)
			{
				ok = false;
			}
			return ok;
		}

		/// <summary>
		/// Rejects null and anything longer than 7 characters; the empty string is accepted.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_5_FILTER_5_SLOPE(string timp014processingfilter_5_filter_5_slope)
		{
			bool ok = true;
			if(timp014processingfilter_5_filter_5_slope == null 
			|| timp014processingfilter_5_filter_5_slope.Length < 0 
			|| timp014processingfilter_5_filter_5_slope.Length > 7)
			{
				ok = false;
			}
			return ok;
		}

		/// <summary>
		/// Rejects null and anything longer than 3 characters; the empty string is accepted.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_5_FILTER_5_SFT(string timp014processingfilter_5_filter_5_sft)
		{
			bool ok = true;
			if(timp014processingfilter_5_filter_5_sft == null 
			|| timp014processingfilter_5_filter_5_sft.Length < 0 
			|| timp014processingfilter_5_filter_5_sft.Length > 3)
			{
				ok = false;
			}
			return ok;
		}

		/// <summary>
		/// Rejects null and anything longer than 7 characters; the empty string is accepted.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_5_FILTER_5_BW(string timp014processingfilter_5_filter_5_bw)
		{
			bool ok = true;
			if(timp014processingfilter_5_filter_5_bw == null 
			|| timp014processingfilter_5_filter_5_bw.Length < 0 
			|| timp014processingfilter_5_filter_5_bw.Length > 7)
			{
				ok = false;
			}
			return ok;
		}

		/// <summary>
		/// Accepts 0 through 2 inclusive, the same range the ENABLE setter clamps to.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_5_FILTER_5_ENABLE(byte timp014processingfilter_5_filter_5_enable)
		{
			bool ok = true;
		if(timp014processingfilter_5_filter_5_enable < 0 ||
			timp014processingfilter_5_filter_5_enable > 2)
		{
			ok = false;
		}
		else if((timp014processingfilter_5_filter_5_enable - 0) % 1 != 0 &&
			timp014processingfilter_5_filter_5_enable != 2)
		{
			ok = false;
		}
			return ok;
		}

		/// <summary>
		/// Accepts up to 4294967040 inclusive, the same bound the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool ok = true;
		if(id < 0 ||
			id > 4294967040)
		{
			ok = false;
		}
		else if((id - 0) % 1 != 0 &&
			id != 4294967040)
		{
			ok = false;
		}
			return ok;
		}

		/// <summary>
		/// Rejects null and anything longer than 255 characters; the empty string is accepted.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool ok = true;
			if(rmrlabel == null 
			|| rmrlabel.Length < 0 
			|| rmrlabel.Length > 255)
			{
				ok = false;
			}
			return ok;
		}

		/// <summary>
		/// Rejects null and anything longer than 255 characters; the empty string is accepted.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool ok = true;
			if(rmrtype == null 
			|| rmrtype.Length < 0 
			|| rmrtype.Length > 255)
			{
				ok = false;
			}
			return ok;
		}

		#endregion

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Declared virtual so a subclass can override the accessors; OnPropertyChanged raises it
		/// with the property's name.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		// Create the OnPropertyChanged method to raise the event 
		protected virtual void OnPropertyChanged(string name)
		{
			// The flag is checked here as well as in each setter, so a direct call to
			// OnPropertyChanged also respects SetSendNotification(false).
			if (PropertyChanged != null && _SendNotification) 
			{
                PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
    }
}
