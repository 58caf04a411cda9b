/*
 * Holds one filter's settings (a type code, five bounded text values and an enable code) plus an
 * ID and two label strings, and converts them to and from the text forms used by a device
 * protocol. All state lives in one private struct. Each public setter clamps or validates a value
 * before storing it, then raises PropertyChanged unless notifications are switched off. The static
 * ParameterNumber, MaxParameterSize and PropertyID properties describe each field, and the
 * serializers depend on them: GetEPAPayloadLength sums the sizes, GetEPACommandPayload writes
 * fixed-width fields, and SetEPACommandPayload reads them back in the same order.
 * GetEPAConfigString and GetEPAMacroString emit comma-separated text under block number 4, keyed
 * by the same parameter numbers.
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
    /// Every public value is a view over the private struct field, so Equals, validation and
    /// serialization all read the same storage the setters write.
    /// </summary>
    public class CTIMP014ProcessingFILTER_1 : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Value-type storage for all ten values. Setters assign to its members in place, and
        /// SetValues copies another instance member by member through the setters rather than
        /// sharing this struct.
        /// </summary>
        private STIMP014ProcessingFILTER_1 _TIMP014ProcessingFILTER_1;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Read by every setter and by OnPropertyChanged. Both paths check it, so clearing it
        /// through SetSendNotification silences every change event until it is set back.
        /// </summary>
        protected bool _SendNotification = true;
        
        /// <summary>
        /// The string members are set to empty directly on the struct before SetDefaultValues runs.
        /// The byte and UInt32 members already start at 0 as struct defaults, so the getters never
        /// return null for a fresh instance.
        /// </summary>
        public CTIMP014ProcessingFILTER_1()
        {
            _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_FCY = string.Empty;
            _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_GAIN = string.Empty;
            _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_SLOPE = string.Empty;
            _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_SFT = string.Empty;
            _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_BW = string.Empty;
            _TIMP014ProcessingFILTER_1.RmrLabel = string.Empty;
            _TIMP014ProcessingFILTER_1.RmrType = string.Empty;
            // SetDefaultValues goes through the setters. Each default here equals the value just
            // stored, so nothing is replaced; only the change event is raised, and in a
            // constructor no handler can be attached yet.
            SetDefaultValues();
        }

        /// <summary>
        /// The copy constructor runs the default constructor first, then copies through the
        /// setters. A null argument makes SetValues throw a NullReferenceException on its first
        /// member access.
        /// </summary>
        public CTIMP014ProcessingFILTER_1(CTIMP014ProcessingFILTER_1 timp014processingfilter_1) : this()
        {
            SetValues(timp014processingfilter_1);
        }

        /// <summary>
        /// Finalizer
        /// </summary>
        ~CTIMP014ProcessingFILTER_1()
        {
			
        }

        public byte TIMP014ProcessingFILTER_1_FILTER_1_TYPE
        {
            get
            {
                return _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_TYPE;
            }
            set
            {
				// The clamp and validation run only when the value differs. The change event below
				// is raised either way, even when the value was equal or rejected.
				if (value != _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_TYPE)
				{
					byte tmpTIMP014ProcessingFILTER_1_FILTER_1_TYPE = value;
					// Values above 11 are clamped instead of rejected. For example, assigning 200
					// stores 11.
					if (tmpTIMP014ProcessingFILTER_1_FILTER_1_TYPE > 11)
						tmpTIMP014ProcessingFILTER_1_FILTER_1_TYPE = 11;
					if (tmpTIMP014ProcessingFILTER_1_FILTER_1_TYPE < 0)
						tmpTIMP014ProcessingFILTER_1_FILTER_1_TYPE = 0;
					// The clamped value is checked once more by the same 0 to 11 range test, so
					// after clamping it passes.
					if (IsValidTIMP014ProcessingFILTER_1_FILTER_1_TYPE(tmpTIMP014ProcessingFILTER_1_FILTER_1_TYPE))
					{
						_TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_TYPE = tmpTIMP014ProcessingFILTER_1_FILTER_1_TYPE;
					}
				}
				// Raised whenever notifications are on, whether or not the stored value changed.
				if(_SendNotification) OnPropertyChanged("TIMP014ProcessingFILTER_1_FILTER_1_TYPE");
            }
        }
        
        public string TIMP014ProcessingFILTER_1_FILTER_1_FCY
        {
            get
            {
                return _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_FCY;
            }
            set
            {
				// String setters do not clamp or truncate. A value that fails validation is
				// dropped and the previous value stays.
				if (value != _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_FCY)
				{
					string tmpTIMP014ProcessingFILTER_1_FILTER_1_FCY = value;
					// Accepts any non-null string of at most 10 characters. An 11-character string
					// leaves the old FCY in place, and null is refused.
					if (IsValidTIMP014ProcessingFILTER_1_FILTER_1_FCY(tmpTIMP014ProcessingFILTER_1_FILTER_1_FCY))
					{
						_TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_FCY = tmpTIMP014ProcessingFILTER_1_FILTER_1_FCY;
					}
				}
				if(_SendNotification) OnPropertyChanged("TIMP014ProcessingFILTER_1_FILTER_1_FCY");
            }
        }
        
        public string TIMP014ProcessingFILTER_1_FILTER_1_GAIN
        {
            get
            {
                return _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_GAIN;
            }
            set
            {
				if (value != _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_GAIN)
				{
					string tmpTIMP014ProcessingFILTER_1_FILTER_1_GAIN = value;
					// GAIN allows at most 7 characters, matching its MaxParameterSize and the
					// fixed width that SetEPACommandPayload reads.
					if (IsValidTIMP014ProcessingFILTER_1_FILTER_1_GAIN(tmpTIMP014ProcessingFILTER_1_FILTER_1_GAIN))
					{
						_TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_GAIN = tmpTIMP014ProcessingFILTER_1_FILTER_1_GAIN;
					}
				}
				if(_SendNotification) OnPropertyChanged("TIMP014ProcessingFILTER_1_FILTER_1_GAIN");
            }
        }
        
        public string TIMP014ProcessingFILTER_1_FILTER_1_SLOPE
        {
            get
            {
                return _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_SLOPE;
            }
            set
            {
				if (value != _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_SLOPE)
				{
					string tmpTIMP014ProcessingFILTER_1_FILTER_1_SLOPE = value;
					// SLOPE allows at most 7 characters, the same width used when the payload is
					// packed and unpacked.
					if (IsValidTIMP014ProcessingFILTER_1_FILTER_1_SLOPE(tmpTIMP014ProcessingFILTER_1_FILTER_1_SLOPE))
					{
						_TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_SLOPE = tmpTIMP014ProcessingFILTER_1_FILTER_1_SLOPE;
					}
				}
				if(_SendNotification) OnPropertyChanged("TIMP014ProcessingFILTER_1_FILTER_1_SLOPE");
            }
        }
        
        public string TIMP014ProcessingFILTER_1_FILTER_1_SFT
        {
            get
            {
                return _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_SFT;
            }
            set
            {
				if (value != _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_SFT)
				{
					string tmpTIMP014ProcessingFILTER_1_FILTER_1_SFT = value;
					// SFT allows at most 3 characters.
					if (IsValidTIMP014ProcessingFILTER_1_FILTER_1_SFT(tmpTIMP014ProcessingFILTER_1_FILTER_1_SFT))
					{
						_TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_SFT = tmpTIMP014ProcessingFILTER_1_FILTER_1_SFT;
					}
				}
				if(_SendNotification) OnPropertyChanged("TIMP014ProcessingFILTER_1_FILTER_1_SFT");
            }
        }
        
        public string TIMP014ProcessingFILTER_1_FILTER_1_BW
        {
            get
            {
                return _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_BW;
            }
            set
            {
				if (value != _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_BW)
				{
					string tmpTIMP014ProcessingFILTER_1_FILTER_1_BW = value;
					// BW allows at most 7 characters.
					if (IsValidTIMP014ProcessingFILTER_1_FILTER_1_BW(tmpTIMP014ProcessingFILTER_1_FILTER_1_BW))
					{
						_TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_BW = tmpTIMP014ProcessingFILTER_1_FILTER_1_BW;
					}
				}
				if(_SendNotification) OnPropertyChanged("TIMP014ProcessingFILTER_1_FILTER_1_BW");
            }
        }
        
        public byte TIMP014ProcessingFILTER_1_FILTER_1_ENABLE
        {
            get
            {
                return _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_ENABLE;
            }
            set
            {
				if (value != _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_ENABLE)
				{
					byte tmpTIMP014ProcessingFILTER_1_FILTER_1_ENABLE = value;
					// ENABLE is clamped into 0 to 2. Assigning 9 stores 2.
					if (tmpTIMP014ProcessingFILTER_1_FILTER_1_ENABLE > 2)
						tmpTIMP014ProcessingFILTER_1_FILTER_1_ENABLE = 2;
					if (tmpTIMP014ProcessingFILTER_1_FILTER_1_ENABLE < 0)
						tmpTIMP014ProcessingFILTER_1_FILTER_1_ENABLE = 0;
					if (IsValidTIMP014ProcessingFILTER_1_FILTER_1_ENABLE(tmpTIMP014ProcessingFILTER_1_FILTER_1_ENABLE))
					{
						_TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_ENABLE = tmpTIMP014ProcessingFILTER_1_FILTER_1_ENABLE;
					}
				}
				if(_SendNotification) OnPropertyChanged("TIMP014ProcessingFILTER_1_FILTER_1_ENABLE");
            }
        }
        
        public UInt32 ID
        {
            get
            {
                return _TIMP014ProcessingFILTER_1.ID;
            }
            set
            {
				if (value != _TIMP014ProcessingFILTER_1.ID)
				{
					UInt32 tmpID = value;
					// IDs above 4294967040 are clamped to that limit. For example, UInt32.MaxValue
					// (4294967295) is stored as 4294967040.
					if (tmpID > 4294967040)
						tmpID = 4294967040;
					if (tmpID < 0)
						tmpID = 0;
					if (IsValidID(tmpID))
					{
						_TIMP014ProcessingFILTER_1.ID = tmpID;
					}
				}
				if(_SendNotification) OnPropertyChanged("ID");
            }
        }
        
        public string RmrLabel
        {
            get
            {
                return _TIMP014ProcessingFILTER_1.RmrLabel;
            }
            set
            {
				// RmrLabel is not part of the command payload or the config lines. It is only
				// stored, copied and compared.
				if (value != _TIMP014ProcessingFILTER_1.RmrLabel)
				{
					string tmpRmrLabel = value;
					// Accepts non-null labels up to 255 characters. A longer or null value leaves
					// the old label.
					if (IsValidRmrLabel(tmpRmrLabel))
					{
						_TIMP014ProcessingFILTER_1.RmrLabel = tmpRmrLabel;
					}
				}
				if(_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        
        public string RmrType
        {
            get
            {
                return _TIMP014ProcessingFILTER_1.RmrType;
            }
            set
            {
				if (value != _TIMP014ProcessingFILTER_1.RmrType)
				{
					string tmpRmrType = value;
					// Same rule as RmrLabel: non-null and at most 255 characters, otherwise the
					// value is ignored.
					if (IsValidRmrType(tmpRmrType))
					{
						_TIMP014ProcessingFILTER_1.RmrType = tmpRmrType;
					}
				}
				if(_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        
        /// <summary>
        /// The parameter numbers 1 to 7 match the order of the seven lines in GetEPAConfigString
        /// and the case labels in GetEPAMacroString.
        /// </summary>
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        /// Width of TYPE in the command payload, passed to C1Packet when packing and unpacking. It
        /// agrees with the Size note on the struct member.
        /// </summary>
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_TYPE_PropertyID
        {
            get
            {
                return 817;
            }
        }
        
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        
        /// <summary>
        /// The payload reader hard-codes this width (10) in its Substring call. If this value
        /// changes, that call must change with it.
        /// </summary>
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_FCY_PropertyID
        {
            get
            {
                return 818;
            }
        }
        
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        
        /// <summary>
        /// The reader hard-codes 7 for GAIN. The writer pads to this value instead, so the two must
        /// stay equal.
        /// </summary>
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_GAIN_PropertyID
        {
            get
            {
                return 819;
            }
        }
        
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        
        /// <summary>
        /// The reader hard-codes 7 for SLOPE.
        /// </summary>
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_SLOPE_PropertyID
        {
            get
            {
                return 820;
            }
        }
        
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        
        /// <summary>
        /// The reader hard-codes 3 for SFT.
        /// </summary>
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_SFT_PropertyID
        {
            get
            {
                return 821;
            }
        }
        
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        
        /// <summary>
        /// The reader hard-codes 7 for BW.
        /// </summary>
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_BW_PropertyID
        {
            get
            {
                return 822;
            }
        }
        
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        
        /// <summary>
        /// Width of ENABLE in the payload, handed to C1Packet. It is also the final term in the
        /// payload-length sum apart from ID's zero.
        /// </summary>
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        
        public static UInt32 TIMP014ProcessingFILTER_1_FILTER_1_ENABLE_PropertyID
        {
            get
            {
                return 823;
            }
        }
        
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they take no slot in the
        /// command payload. ID only contributes 0 to the payload length.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        /// RmrLabel and RmrType use PropertyID values 65538 and 65539, separate from the 817 to 823
        /// range of the filter parameters and 5480 for ID.
        /// </summary>
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        
        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }
        
        /// <summary>
        /// Each assignment goes through its setter, so defaults are validated and raise change
        /// events if notifications are on. Being virtual, a subclass override also runs from the
        /// base constructor.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014ProcessingFILTER_1_FILTER_1_TYPE = 0;
            TIMP014ProcessingFILTER_1_FILTER_1_FCY = "";
            TIMP014ProcessingFILTER_1_FILTER_1_GAIN = "";
            TIMP014ProcessingFILTER_1_FILTER_1_SLOPE = "";
            TIMP014ProcessingFILTER_1_FILTER_1_SFT = "";
            TIMP014ProcessingFILTER_1_FILTER_1_BW = "";
            TIMP014ProcessingFILTER_1_FILTER_1_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        
        /// <summary>
        /// The copy passes through validation, so every value that is valid in the source is stored
        /// unchanged. A change event is raised for each of the ten properties unless notifications
        /// are off.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFILTER_1 timp014processingfilter_1)
        {
            TIMP014ProcessingFILTER_1_FILTER_1_TYPE = timp014processingfilter_1.TIMP014ProcessingFILTER_1_FILTER_1_TYPE;
            TIMP014ProcessingFILTER_1_FILTER_1_FCY = timp014processingfilter_1.TIMP014ProcessingFILTER_1_FILTER_1_FCY;
            TIMP014ProcessingFILTER_1_FILTER_1_GAIN = timp014processingfilter_1.TIMP014ProcessingFILTER_1_FILTER_1_GAIN;
            TIMP014ProcessingFILTER_1_FILTER_1_SLOPE = timp014processingfilter_1.TIMP014ProcessingFILTER_1_FILTER_1_SLOPE;
            TIMP014ProcessingFILTER_1_FILTER_1_SFT = timp014processingfilter_1.TIMP014ProcessingFILTER_1_FILTER_1_SFT;
            TIMP014ProcessingFILTER_1_FILTER_1_BW = timp014processingfilter_1.TIMP014ProcessingFILTER_1_FILTER_1_BW;
            TIMP014ProcessingFILTER_1_FILTER_1_ENABLE = timp014processingfilter_1.TIMP014ProcessingFILTER_1_FILTER_1_ENABLE;
            ID = timp014processingfilter_1.ID;
            RmrLabel = timp014processingfilter_1.RmrLabel;
            RmrType = timp014processingfilter_1.RmrType;
        }

        /// <summary>
        /// Only compares the values
        /// </summary>
        public override bool Equals(object other)
        {
            // The is test also accepts subclass instances, so a derived object with equal stored
            // values compares equal.
            if (!(other is CTIMP014ProcessingFILTER_1))
                return false;
            // Compares the raw struct members, not the properties. Strings are compared by value,
            // and the unknown node and attribute lists play no part.
            if (_TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_TYPE != ((CTIMP014ProcessingFILTER_1)other)._TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_TYPE ||
			    _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_FCY != ((CTIMP014ProcessingFILTER_1)other)._TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_FCY ||
			    _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_GAIN != ((CTIMP014ProcessingFILTER_1)other)._TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_GAIN ||
			    _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_SLOPE != ((CTIMP014ProcessingFILTER_1)other)._TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_SLOPE ||
			    _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_SFT != ((CTIMP014ProcessingFILTER_1)other)._TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_SFT ||
			    _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_BW != ((CTIMP014ProcessingFILTER_1)other)._TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_BW ||
			    _TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_ENABLE != ((CTIMP014ProcessingFILTER_1)other)._TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_ENABLE ||
			    _TIMP014ProcessingFILTER_1.ID != ((CTIMP014ProcessingFILTER_1)other)._TIMP014ProcessingFILTER_1.ID ||
			    _TIMP014ProcessingFILTER_1.RmrLabel != ((CTIMP014ProcessingFILTER_1)other)._TIMP014ProcessingFILTER_1.RmrLabel ||
			    _TIMP014ProcessingFILTER_1.RmrType != ((CTIMP014ProcessingFILTER_1)other)._TIMP014ProcessingFILTER_1.RmrType)
                return false;
            return true;
        }

        /// <summary>
        /// Returns the inherited hash, which does not depend on the ten compared values.
        /// </summary>
        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public virtual bool IsValid()
        {
            // Combines the per-field checks with ||, so evaluation stops at the first check that
            // passes and returns true. It returns false only if every check fails.
            return
				IsValidTIMP014ProcessingFILTER_1_FILTER_1_TYPE(_TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_TYPE) ||
				IsValidTIMP014ProcessingFILTER_1_FILTER_1_FCY(_TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_FCY) ||
				IsValidTIMP014ProcessingFILTER_1_FILTER_1_GAIN(_TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_GAIN) ||
				IsValidTIMP014ProcessingFILTER_1_FILTER_1_SLOPE(_TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_SLOPE) ||
				IsValidTIMP014ProcessingFILTER_1_FILTER_1_SFT(_TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_SFT) ||
				IsValidTIMP014ProcessingFILTER_1_FILTER_1_BW(_TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_BW) ||
				IsValidTIMP014ProcessingFILTER_1_FILTER_1_ENABLE(_TIMP014ProcessingFILTER_1.TIMP014ProcessingFILTER_1_FILTER_1_ENABLE) ||
				IsValidID(_TIMP014ProcessingFILTER_1.ID) ||
				IsValidRmrLabel(_TIMP014ProcessingFILTER_1.RmrLabel) ||
				IsValidRmrType(_TIMP014ProcessingFILTER_1.RmrType);
        }
        
        /// <summary>
        /// The prefix is the block number 4 and the ID, for example "4,7," when ID is 7. Every
        /// emitted line begins with it.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends, never resets, one line per parameter in the form prefix, block, parameter
            // number, value, each ending with CRLF. With ID 7 and TYPE 2 the first line is
            // "4,7,4,1,2\r\n", and seven lines are added in total.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)1,  TIMP014ProcessingFILTER_1_FILTER_1_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)2,  TIMP014ProcessingFILTER_1_FILTER_1_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)3,  TIMP014ProcessingFILTER_1_FILTER_1_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)4,  TIMP014ProcessingFILTER_1_FILTER_1_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)5,  TIMP014ProcessingFILTER_1_FILTER_1_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)6,  TIMP014ProcessingFILTER_1_FILTER_1_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)7,  TIMP014ProcessingFILTER_1_FILTER_1_ENABLE);
        }
        
        /// <summary>
        /// Overwrites rather than appends. ID 7 gives "4,7", with no trailing comma or line ending.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)4, ID);
        }
        
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so any block other than 4, or any parameter outside 1 to 7, leaves an
            // empty string.
            macrostring = string.Empty;
        	string configString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        	
        	// Only block 4 is handled. The parameter number picks which single value follows the
        	// prefix: prefix "P", parameter 2 and FCY "100" give "P,100".
        	if (subBlockNumber == 4)
        	{
            	switch (parameterNumber)
            	{
            	
                	case 1:
                    	macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_1_FILTER_1_TYPE);
                    	break;
                	case 2:
                    	macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_1_FILTER_1_FCY);
                    	break;
                	case 3:
                    	macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_1_FILTER_1_GAIN);
                    	break;
                	case 4:
                    	macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_1_FILTER_1_SLOPE);
                    	break;
                	case 5:
                    	macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_1_FILTER_1_SFT);
                    	break;
                	case 6:
                    	macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_1_FILTER_1_BW);
                    	break;
                	case 7:
                    	macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_1_FILTER_1_ENABLE);
                    	break;
                	default:
                    	break;
            	}
			}
		}
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so the result is "43" no
            // matter what values are stored.
            UInt32 payloaDsize = 0;
        	payloaDsize += TIMP014ProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize;
			payloaDsize += TIMP014ProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize;
			payloaDsize += TIMP014ProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize;
			payloaDsize += TIMP014ProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize;
			payloaDsize += TIMP014ProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize;
			payloaDsize += TIMP014ProcessingFILTER_1_FILTER_1_BW_MaxParameterSize;
			payloaDsize += TIMP014ProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize;
			payloaDsize += ID_MaxParameterSize;
        
            payloadLength = string.Format("{0}", payloaDsize);
        }
        
        /// <summary>
        /// Appends to the payload in the order that SetEPACommandPayload reads it. The numeric
        /// fields go through C1Packet to their fixed widths. The string fields are padded with NUL
        /// to their fixed widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        	// TYPE is handed to C1Packet with its value, its width of 3 and the length of its
        	// decimal text. For TYPE 5 the arguments are 5, 3 and 1.
        	payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_1_FILTER_1_TYPE, TIMP014ProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize, TIMP014ProcessingFILTER_1_FILTER_1_TYPE.ToString().Length);
        	// PadRight only adds NUL characters and never truncates. The setter's length limit
        	// keeps FCY at exactly 10 characters here, so "100" becomes "100" followed by seven
        	// NULs.
        	payload += TIMP014ProcessingFILTER_1_FILTER_1_FCY.PadRight((int)TIMP014ProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
        	payload += TIMP014ProcessingFILTER_1_FILTER_1_GAIN.PadRight((int)TIMP014ProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
        	payload += TIMP014ProcessingFILTER_1_FILTER_1_SLOPE.PadRight((int)TIMP014ProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
        	payload += TIMP014ProcessingFILTER_1_FILTER_1_SFT.PadRight((int)TIMP014ProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
        	payload += TIMP014ProcessingFILTER_1_FILTER_1_BW.PadRight((int)TIMP014ProcessingFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
        	// ENABLE is packed last through C1Packet with width 6, just as SetEPACommandPayload
        	// reads it last.
        	payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_1_FILTER_1_ENABLE, TIMP014ProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize, TIMP014ProcessingFILTER_1_FILTER_1_ENABLE.ToString().Length);
        }
        
        /// <summary>
        /// Reads the fields in the order GetEPACommandPayload writes them and assigns through the
        /// setters, so decoded values are clamped, validated and announced like any other
        /// assignment.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int cnt = 0;
        	// The cursor is passed by reference to the helper, and the string reads below start
        	// wherever it leaves cnt. Convert.ToByte throws an OverflowException if the decoded
        	// number does not fit in a byte.
        	TIMP014ProcessingFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref cnt,TIMP014ProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize));
        	// Trim removes the NUL padding from both ends. If the helper leaves cnt at 3, FCY
        	// comes from characters 3 to 12.
        	TIMP014ProcessingFILTER_1_FILTER_1_FCY = payload.Substring(cnt, 10).Trim('\0');
        	cnt += 10;
        	// Following the example where TYPE takes 3 characters, GAIN is at 13 to 19, SLOPE at
        	// 20 to 26, SFT at 27 to 29 and BW at 30 to 36. A payload shorter than that makes
        	// Substring throw an ArgumentOutOfRangeException.
        	TIMP014ProcessingFILTER_1_FILTER_1_GAIN = payload.Substring(cnt, 7).Trim('\0');
        	cnt += 7;
        	TIMP014ProcessingFILTER_1_FILTER_1_SLOPE = payload.Substring(cnt, 7).Trim('\0');
        	cnt += 7;
        	TIMP014ProcessingFILTER_1_FILTER_1_SFT = payload.Substring(cnt, 3).Trim('\0');
        	cnt += 3;
        	TIMP014ProcessingFILTER_1_FILTER_1_BW = payload.Substring(cnt, 7).Trim('\0');
        	cnt += 7;
        	// ENABLE starts right after BW, at 37 in the same example, and its width of 6 brings
        	// the total to the 43 reported by GetEPAPayloadLength.
        	TIMP014ProcessingFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref cnt,TIMP014ProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Sets whether the ParameterChanged or PropertyChanged should fire or not
        /// </summary>
        /// <param name="send"></param>
        public virtual void SetSendNotification(bool send = true)
        {
            // The default argument turns notifications back on. Passing false silences the
            // setters, including those called from SetValues and SetEPACommandPayload.
            _SendNotification = send;
        }

        /// <summary>
        /// Validates the value passed into the TIMP014ProcessingFILTER_1_FILTER_1_TYPE
        /// </summary>
        /// <param name="timp014processingfilter_1_filter_1_type"></param>
        /// <returns></returns>
        protected bool IsValidTIMP014ProcessingFILTER_1_FILTER_1_TYPE(byte timp014processingfilter_1_filter_1_type)
        {
            bool ret = true;
            // Accepts 0 through 11, the same bound the TYPE setter clamps to.
            if (timp014processingfilter_1_filter_1_type < 0 || timp014processingfilter_1_filter_1_type > 11)
        	{
            	ret = false;
        	}
        	else if (timp014processingfilter_1_filter_1_type % 1.0 != 0 && timp014processingfilter_1_filter_1_type != 11)
        	{
            	ret = false;
        	}
            return ret;
        }
        
        /// <summary>
        /// Validates the value passed into the TIMP014ProcessingFILTER_1_FILTER_1_FCY
        /// </summary>
        /// <param name="timp014processingfilter_1_filter_1_fcy"></param>
        /// <returns></returns>
        protected bool IsValidTIMP014ProcessingFILTER_1_FILTER_1_FCY(string timp014processingfilter_1_filter_1_fcy)
        {
            bool ret = true;
            // Rejects null and anything over 10 characters. An empty string is accepted, which is
            // the default value.
            if (timp014processingfilter_1_filter_1_fcy == null || timp014processingfilter_1_filter_1_fcy.Length < 0 || timp014processingfilter_1_filter_1_fcy.Length > 10)
        	{
            	ret = false;
        	}
            return ret;
        }
        
        /// <summary>
        /// Validates the value passed into the TIMP014ProcessingFILTER_1_FILTER_1_GAIN
        /// </summary>
        /// <param name="timp014processingfilter_1_filter_1_gain"></param>
        /// <returns></returns>
        protected bool IsValidTIMP014ProcessingFILTER_1_FILTER_1_GAIN(string timp014processingfilter_1_filter_1_gain)
        {
            bool ret = true;
            // Rejects null and anything over 7 characters.
            if (timp014processingfilter_1_filter_1_gain == null || timp014processingfilter_1_filter_1_gain.Length < 0 || timp014processingfilter_1_filter_1_gain.Length > 7)
        	{
            	ret = false;
        	}
            return ret;
        }
        
        /// <summary>
        /// Validates the value passed into the TIMP014ProcessingFILTER_1_FILTER_1_SLOPE
        /// </summary>
        /// <param name="timp014processingfilter_1_filter_1_slope"></param>
        /// <returns></returns>
        protected bool IsValidTIMP014ProcessingFILTER_1_FILTER_1_SLOPE(string timp014processingfilter_1_filter_1_slope)
        {
            bool ret = true;
            // Rejects null and anything over 7 characters.
            if (timp014processingfilter_1_filter_1_slope == null || timp014processingfilter_1_filter_1_slope.Length < 0 || timp014processingfilter_1_filter_1_slope.Length > 7)
        	{
            	ret = false;
        	}
            return ret;
        }
        
        /// <summary>
        /// Validates the value passed into the TIMP014ProcessingFILTER_1_FILTER_1_SFT
        /// </summary>
        /// <param name="timp014processingfilter_1_filter_1_sft"></param>
        /// <returns></returns>
        protected bool IsValidTIMP014ProcessingFILTER_1_FILTER_1_SFT(string timp014processingfilter_1_filter_1_sft)
        {
            bool ret = true;
            // Rejects null and anything over 3 characters.
            if (timp014processingfilter_1_filter_1_sft == null || timp014processingfilter_1_filter_1_sft.Length < 0 || timp014processingfilter_1_filter_1_sft.Length > 3)
        	{
            	ret = false;
        	}
            return ret;
        }
        
        /// <summary>
        /// Validates the value passed into the TIMP014ProcessingFILTER_1_FILTER_1_BW
        /// </summary>
        /// <param name="timp014processingfilter_1_filter_1_bw"></param>
        /// <returns></returns>
        protected bool IsValidTIMP014ProcessingFILTER_1_FILTER_1_BW(string timp014processingfilter_1_filter_1_bw)
        {
            bool ret = true;
            // Rejects null and anything over 7 characters.
            if (timp014processingfilter_1_filter_1_bw == null || timp014processingfilter_1_filter_1_bw.Length < 0 || timp014processingfilter_1_filter_1_bw.Length > 7)
        	{
            	ret = false;
        	}
            return ret;
        }
        
        /// <summary>
        /// Validates the value passed into the TIMP014ProcessingFILTER_1_FILTER_1_ENABLE
        /// </summary>
        /// <param name="timp014processingfilter_1_filter_1_enable"></param>
        /// <returns></returns>
        protected bool IsValidTIMP014ProcessingFILTER_1_FILTER_1_ENABLE(byte timp014processingfilter_1_filter_1_enable)
        {
            bool ret = true;
            // Accepts 0 through 2, matching the ENABLE setter's clamp.
            if (timp014processingfilter_1_filter_1_enable < 0 || timp014processingfilter_1_filter_1_enable > 2)
        	{
            	ret = false;
        	}
        	else if (timp014processingfilter_1_filter_1_enable % 1.0 != 0 && timp014processingfilter_1_filter_1_enable != 2)
        	{
            	ret = false;
        	}
            return ret;
        }
        
        /// <summary>
        /// Validates the value passed into the ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected bool IsValidID(UInt32 id)
        {
            bool ret = true;
            // Accepts every value up to 4294967040, the same limit the ID setter clamps to.
            if (id < 0 || id > 4294967040)
        	{
            	ret = false;
        	}
        	else if (id % 1.0 != 0 && id != 4294967040)
        	{
            	ret = false;
        	}
            return ret;
        }
        
        /// <summary>
        /// Validates the value passed into the RmrLabel
        /// </summary>
        /// <param name="rmrlabel"></param>
        /// <returns></returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            // Labels may be empty but not null, and at most 255 characters.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        	{
            	ret = false;
        	}
            return ret;
        }
        
        /// <summary>
        /// Validates the value passed into the RmrType
        /// </summary>
        /// <param name="rmrtype"></param>
        /// <returns></returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            // Same bounds as RmrLabel: non-null and up to 255 characters.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        	{
            	ret = false;
        	}
            return ret;
        }

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Event that is Invoked when the Object properties change
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Function used to Invoke the Changed Eventhandler
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks both for subscribers and for the notification flag, so a direct call from a
            // subclass is also suppressed while notifications are off.
            if ((PropertyChanged != null) && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion

        /// <summary>
        /// Sequential layout with 1-byte packing. The Size notes on each member match the
        /// MaxParameterSize values used by the payload methods.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014ProcessingFILTER_1
        {
            /// <summary>
            /// TYPE is stored as one byte here. Its width of 3 applies only to its text form in the
            /// payload.
            /// </summary>
            public byte TIMP014ProcessingFILTER_1_FILTER_1_TYPE;/// Size = 3    
            public string TIMP014ProcessingFILTER_1_FILTER_1_FCY;/// Size = 10    
            public string TIMP014ProcessingFILTER_1_FILTER_1_GAIN;/// Size = 7    
            public string TIMP014ProcessingFILTER_1_FILTER_1_SLOPE;/// Size = 7    
            public string TIMP014ProcessingFILTER_1_FILTER_1_SFT;/// Size = 3    
            public string TIMP014ProcessingFILTER_1_FILTER_1_BW;/// Size = 7    
            /// <summary>
            /// ENABLE is stored as one byte, while its payload width is 6.
            /// </summary>
            public byte TIMP014ProcessingFILTER_1_FILTER_1_ENABLE;/// Size = 6    
            /// <summary>
            /// ID, RmrLabel and RmrType carry no size notes, in line with their zero
            /// MaxParameterSize.
            /// </summary>
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
    }
}
