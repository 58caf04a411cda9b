/*
 * Models one speaker block as a bindable object: an ID and two strings kept in a packed struct,
 * plus ten nested sub-block containers that are reset, copied, compared, serialized and silenced
 * together with the parent. Scalar setters clamp or validate the new value before storing it, then
 * raise PropertyChanged unless notifications are switched off through SetSendNotification, which
 * also passes the flag down to every container. GetEPAConfigString builds one prefix from the
 * block number 8 and the ID and hands it, with a shared ref string, to each container in a fixed
 * order. GetEPAMacroString instead picks a single container by sub-block number. SetValues
 * replaces the containers with new instances, so references to the old containers held elsewhere
 * stop tracking this object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using DaldaVan;

namespace EPATimpProtocol_V8
{
	public class CTIMP017Speaker : INotifyPropertyChanged
	{
	    /// <summary>
	    /// The config and group string methods write the literal (ushort)8 rather than this
	    /// constant, so changing the constant alone does not change their output.
	    /// </summary>
	    public const ushort k_IPID = 8;
		#region Private Members

		/// <summary>
		/// Holds only the three scalar fields; the nested containers live in separate fields. Being
		/// a struct, its string fields start as null until the constructor assigns them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017Speaker
		{
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		}

		/// <summary>
		/// Value-type field, so the setters below modify it in place rather than through a copy.
		/// </summary>
		private STIMP017Speaker _TIMP017Speaker;
		
				private CTIMP017SpeakerLEVEL _TIMP017SpeakerLEVEL = new CTIMP017SpeakerLEVEL();
				private CTIMP017SpeakerFILTER_1 _TIMP017SpeakerFILTER_1 = new CTIMP017SpeakerFILTER_1();
				private CTIMP017SpeakerFILTER_2 _TIMP017SpeakerFILTER_2 = new CTIMP017SpeakerFILTER_2();
				private CTIMP017SpeakerFILTER_3 _TIMP017SpeakerFILTER_3 = new CTIMP017SpeakerFILTER_3();
				private CTIMP017SpeakerFILTER_4 _TIMP017SpeakerFILTER_4 = new CTIMP017SpeakerFILTER_4();
				private CTIMP017SpeakerGRAPHICEQ _TIMP017SpeakerGRAPHICEQ = new CTIMP017SpeakerGRAPHICEQ();
				private CTIMP017SpeakerLIMITER _TIMP017SpeakerLIMITER = new CTIMP017SpeakerLIMITER();
				private CTIMP017SpeakerDELAY _TIMP017SpeakerDELAY = new CTIMP017SpeakerDELAY();
				private CTIMP017SpeakerCOMPRESSOR _TIMP017SpeakerCOMPRESSOR = new CTIMP017SpeakerCOMPRESSOR();
				private CTIMP017SpeakerEBUSS _TIMP017SpeakerEBUSS = new CTIMP017SpeakerEBUSS();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Gates both the setters' notification calls and OnPropertyChanged itself;
		/// SetSendNotification is the only method here that changes it.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion

		#region Constructors
		/// <summary>
		/// SetDefaultValues is virtual and runs from this constructor, so an override in a derived
		/// class runs before that class's own constructor body.
		/// </summary>
		public CTIMP017Speaker()
		{
			_TIMP017Speaker.RmrLabel = string.Empty;
			_TIMP017Speaker.RmrType = string.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// Defaults are applied first through this(), then SetValues overwrites them, so the
		/// default containers are built and then replaced by new instances built from the source's
		/// containers.
		/// </summary>
		public CTIMP017Speaker(CTIMP017Speaker timp017speaker)
			: this()
		{
			SetValues(timp017speaker);
		}

		~CTIMP017Speaker()
		{
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Only a value differing from the current one is clamped and validated; PropertyChanged is
		/// raised either way while notifications are on.
		/// </summary>
		public UInt32 ID
		{
			get { return _TIMP017Speaker.ID; }
			set
			{
				if (value != _TIMP017Speaker.ID)
				{
					UInt32 _value = value;
					// Clamps to the top of the allowed range: setting 4294967295 stores
					// 4294967040.
					if (_value > 4294967040)
						_value = 4294967040;
					if (_value < 0)
						_value = 0;
					// Because of the clamp above, IsValidID always passes here, so every differing
					// value is stored.
					if (IsValidID(_value))
						_TIMP017Speaker.ID = _value;
				}
				if(_SendNotification) OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// A null value or one longer than 255 characters is rejected silently: the old label
		/// stays, yet the notification below still fires.
		/// </summary>
		public String RmrLabel
		{
			get { return _TIMP017Speaker.RmrLabel; }
			set
			{
				if (value != _TIMP017Speaker.RmrLabel)
				{
					String _value = value;
					if (IsValidRmrLabel(_value))
						_TIMP017Speaker.RmrLabel = _value;
				}
				if(_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}

		/// <summary>
		/// Same rule as RmrLabel: null or over 255 characters leaves the stored type unchanged
		/// without any error.
		/// </summary>
		public String RmrType
		{
			get { return _TIMP017Speaker.RmrType; }
			set
			{
				if (value != _TIMP017Speaker.RmrType)
				{
					String _value = value;
					if (IsValidRmrType(_value))
						_TIMP017Speaker.RmrType = _value;
				}
				if(_SendNotification) OnPropertyChanged("RmrType");
			}
		}

				/// <summary>
				/// These container setters store the reference as given, with no validation or
				/// notification. SetDefaultValues, Equals, GetEPAConfigString and
				/// SetSendNotification all dereference these fields, so they must not be null.
				/// </summary>
				public CTIMP017SpeakerLEVEL TIMP017SpeakerLEVEL
				{
					get { return _TIMP017SpeakerLEVEL; }
					set { _TIMP017SpeakerLEVEL = value; }
				}

				public CTIMP017SpeakerFILTER_1 TIMP017SpeakerFILTER_1
				{
					get { return _TIMP017SpeakerFILTER_1; }
					set { _TIMP017SpeakerFILTER_1 = value; }
				}

				public CTIMP017SpeakerFILTER_2 TIMP017SpeakerFILTER_2
				{
					get { return _TIMP017SpeakerFILTER_2; }
					set { _TIMP017SpeakerFILTER_2 = value; }
				}

				public CTIMP017SpeakerFILTER_3 TIMP017SpeakerFILTER_3
				{
					get { return _TIMP017SpeakerFILTER_3; }
					set { _TIMP017SpeakerFILTER_3 = value; }
				}

				public CTIMP017SpeakerFILTER_4 TIMP017SpeakerFILTER_4
				{
					get { return _TIMP017SpeakerFILTER_4; }
					set { _TIMP017SpeakerFILTER_4 = value; }
				}

				public CTIMP017SpeakerGRAPHICEQ TIMP017SpeakerGRAPHICEQ
				{
					get { return _TIMP017SpeakerGRAPHICEQ; }
					set { _TIMP017SpeakerGRAPHICEQ = value; }
				}

				public CTIMP017SpeakerLIMITER TIMP017SpeakerLIMITER
				{
					get { return _TIMP017SpeakerLIMITER; }
					set { _TIMP017SpeakerLIMITER = value; }
				}

				public CTIMP017SpeakerDELAY TIMP017SpeakerDELAY
				{
					get { return _TIMP017SpeakerDELAY; }
					set { _TIMP017SpeakerDELAY = value; }
				}

				public CTIMP017SpeakerCOMPRESSOR TIMP017SpeakerCOMPRESSOR
				{
					get { return _TIMP017SpeakerCOMPRESSOR; }
					set { _TIMP017SpeakerCOMPRESSOR = value; }
				}

				public CTIMP017SpeakerEBUSS TIMP017SpeakerEBUSS
				{
					get { return _TIMP017SpeakerEBUSS; }
					set { _TIMP017SpeakerEBUSS = value; }
				}

		/// <summary>
		/// Per-field metadata as static values. ID_MaxParameterSize also feeds GetEPAPayloadLength.
		/// </summary>
		static public UInt32 ID_ParameterNumber { get { return (0); } }
		static public UInt32 ID_MaxParameterSize { get { return (0); } }
		static public UInt32 ID_PropertyID { get { return (0x00001568); } }

		static public UInt32 RmrLabel_ParameterNumber { get { return (0); } }
		static public UInt32 RmrLabel_MaxParameterSize { get { return (0); } }
		static public UInt32 RmrLabel_PropertyID { get { return (0x00010002); } }

		static public UInt32 RmrType_ParameterNumber { get { return (0); } }
		static public UInt32 RmrType_MaxParameterSize { get { return (0); } }
		static public UInt32 RmrType_PropertyID { get { return (0x00010003); } }

		#endregion

		#region Methods
		/// <summary>
		/// Each assignment goes through the public setter, so with notifications on every field
		/// raises PropertyChanged. Each container is reset first and only then given ID 1, so its
		/// own default ID cannot overwrite the index.
		/// </summary>
		virtual public void SetDefaultValues()
		{
			ID = 0;
			RmrLabel = "";
			RmrType = "";
			
						TIMP017SpeakerLEVEL.SetDefaultValues();
						// set index for nested container
						TIMP017SpeakerLEVEL.ID = 1;
						TIMP017SpeakerFILTER_1.SetDefaultValues();
						// set index for nested container
						TIMP017SpeakerFILTER_1.ID = 1;
						TIMP017SpeakerFILTER_2.SetDefaultValues();
						// set index for nested container
						TIMP017SpeakerFILTER_2.ID = 1;
						TIMP017SpeakerFILTER_3.SetDefaultValues();
						// set index for nested container
						TIMP017SpeakerFILTER_3.ID = 1;
						TIMP017SpeakerFILTER_4.SetDefaultValues();
						// set index for nested container
						TIMP017SpeakerFILTER_4.ID = 1;
						TIMP017SpeakerGRAPHICEQ.SetDefaultValues();
						// set index for nested container
						TIMP017SpeakerGRAPHICEQ.ID = 1;
						TIMP017SpeakerLIMITER.SetDefaultValues();
						// set index for nested container
						TIMP017SpeakerLIMITER.ID = 1;
						TIMP017SpeakerDELAY.SetDefaultValues();
						// set index for nested container
						TIMP017SpeakerDELAY.ID = 1;
						TIMP017SpeakerCOMPRESSOR.SetDefaultValues();
						// set index for nested container
						TIMP017SpeakerCOMPRESSOR.ID = 1;
						TIMP017SpeakerEBUSS.SetDefaultValues();
						// set index for nested container
						TIMP017SpeakerEBUSS.ID = 1;
		}
		/// <summary>
		/// The source must be non-null. Scalars pass through the setters, so validation and
		/// clamping apply again to the copied values. Containers are replaced rather than updated
		/// in place.
		/// </summary>
		public void SetValues(CTIMP017Speaker timp017speaker)
		{
			ID = timp017speaker.ID;
			RmrLabel = timp017speaker.RmrLabel;
			RmrType = timp017speaker.RmrType;
			
						TIMP017SpeakerLEVEL = new CTIMP017SpeakerLEVEL(timp017speaker.TIMP017SpeakerLEVEL);
						TIMP017SpeakerFILTER_1 = new CTIMP017SpeakerFILTER_1(timp017speaker.TIMP017SpeakerFILTER_1);
						TIMP017SpeakerFILTER_2 = new CTIMP017SpeakerFILTER_2(timp017speaker.TIMP017SpeakerFILTER_2);
						TIMP017SpeakerFILTER_3 = new CTIMP017SpeakerFILTER_3(timp017speaker.TIMP017SpeakerFILTER_3);
						TIMP017SpeakerFILTER_4 = new CTIMP017SpeakerFILTER_4(timp017speaker.TIMP017SpeakerFILTER_4);
						TIMP017SpeakerGRAPHICEQ = new CTIMP017SpeakerGRAPHICEQ(timp017speaker.TIMP017SpeakerGRAPHICEQ);
						TIMP017SpeakerLIMITER = new CTIMP017SpeakerLIMITER(timp017speaker.TIMP017SpeakerLIMITER);
						TIMP017SpeakerDELAY = new CTIMP017SpeakerDELAY(timp017speaker.TIMP017SpeakerDELAY);
						TIMP017SpeakerCOMPRESSOR = new CTIMP017SpeakerCOMPRESSOR(timp017speaker.TIMP017SpeakerCOMPRESSOR);
						TIMP017SpeakerEBUSS = new CTIMP017SpeakerEBUSS(timp017speaker.TIMP017SpeakerEBUSS);
		}
		/// <summary>
		/// Strings compare by value with ==. The containers compare through their own Equals, in
		/// declaration order, and the &amp;&amp; chain stops at the first mismatch.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!(other is CTIMP017Speaker)) return false;

			return _TIMP017Speaker.ID == ((CTIMP017Speaker)other)._TIMP017Speaker.ID &&
			_TIMP017Speaker.RmrLabel == ((CTIMP017Speaker)other)._TIMP017Speaker.RmrLabel &&
			_TIMP017Speaker.RmrType == ((CTIMP017Speaker)other)._TIMP017Speaker.RmrType &&
			_TIMP017SpeakerLEVEL.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerLEVEL) &&			_TIMP017SpeakerFILTER_1.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerFILTER_1) &&			_TIMP017SpeakerFILTER_2.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerFILTER_2) &&			_TIMP017SpeakerFILTER_3.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerFILTER_3) &&			_TIMP017SpeakerFILTER_4.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerFILTER_4) &&			_TIMP017SpeakerGRAPHICEQ.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerGRAPHICEQ) &&			_TIMP017SpeakerLIMITER.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerLIMITER) &&			_TIMP017SpeakerDELAY.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerDELAY) &&			_TIMP017SpeakerCOMPRESSOR.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerCOMPRESSOR) &&			_TIMP017SpeakerEBUSS.Equals(((CTIMP017Speaker)other)._TIMP017SpeakerEBUSS);
		}
		/// <summary>
		/// Returns the object's reference-based hash, so two instances that Equals reports as equal
		/// can still have different hash codes.
		/// </summary>
		public override int GetHashCode()
		{
				 return base.GetHashCode();
		}
		/// <summary>
		/// The checks are joined with ||, so the block counts as valid when any single field
		/// passes. For example, a valid ID with a null RmrLabel still returns true. Nested
		/// containers are not checked.
		/// </summary>
		virtual public bool IsValid()
		{
			return IsValidID(_TIMP017Speaker.ID) ||
				IsValidRmrLabel(_TIMP017Speaker.RmrLabel) ||
				IsValidRmrType(_TIMP017Speaker.RmrType)
			;
		}

		/// <summary>
		/// With ID 5 the prefix is "8,5,". The parent's own overload runs first, then each
		/// container receives the same prefix and the same ref string in the fixed order LEVEL,
		/// FILTER_1 to FILTER_4, GRAPHICEQ, LIMITER, DELAY, COMPRESSOR, EBUSS.
		/// </summary>
		virtual public void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},",(ushort)8,ID);

			GetEPAConfigString(configBeginning, ref configString);
			
						_TIMP017SpeakerLEVEL.GetEPAConfigString(configBeginning, ref configString);
						_TIMP017SpeakerFILTER_1.GetEPAConfigString(configBeginning, ref configString);
						_TIMP017SpeakerFILTER_2.GetEPAConfigString(configBeginning, ref configString);
						_TIMP017SpeakerFILTER_3.GetEPAConfigString(configBeginning, ref configString);
						_TIMP017SpeakerFILTER_4.GetEPAConfigString(configBeginning, ref configString);
						_TIMP017SpeakerGRAPHICEQ.GetEPAConfigString(configBeginning, ref configString);
						_TIMP017SpeakerLIMITER.GetEPAConfigString(configBeginning, ref configString);
						_TIMP017SpeakerDELAY.GetEPAConfigString(configBeginning, ref configString);
						_TIMP017SpeakerCOMPRESSOR.GetEPAConfigString(configBeginning, ref configString);
						_TIMP017SpeakerEBUSS.GetEPAConfigString(configBeginning, ref configString);
		}
	
		/// <summary>
		/// Empty at this level, so the parent adds nothing of its own to the config string unless a
		/// derived class overrides this.
		/// </summary>
		virtual public void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

	    /// <summary>
	    /// Overwrites configString instead of adding to it, and has no trailing comma: ID 5 gives
	    /// "8,5".
	    /// </summary>
	    virtual public void GetEPAGroupConfigString(ref string configString)
	    {
			configString = string.Format("{0},{1}",(ushort)8,ID);
	    }
		
		/// <summary>
		/// The output is cleared first, so a sub-block number outside 1 to 10 leaves an empty
		/// string.
		/// </summary>
		virtual public void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			// For example, prefix "P" with sub-block 3 and parameter 2 gives "P,3,2,", which is
			// passed to FILTER_2 together with the same two numbers.
			string parameterPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
						switch( subBlockNumber )
						{
							
							case 1:   // SPEAKERLEVEL
								_TIMP017SpeakerLEVEL.GetEPAMacroString(parameterPrefix, subBlockNumber, parameterNumber, ref macrostring);
								break;
							case 2:   // SPEAKERFILTER_1
								_TIMP017SpeakerFILTER_1.GetEPAMacroString(parameterPrefix, subBlockNumber, parameterNumber, ref macrostring);
								break;
							case 3:   // SPEAKERFILTER_2
								_TIMP017SpeakerFILTER_2.GetEPAMacroString(parameterPrefix, subBlockNumber, parameterNumber, ref macrostring);
								break;
							case 4:   // SPEAKERFILTER_3
								_TIMP017SpeakerFILTER_3.GetEPAMacroString(parameterPrefix, subBlockNumber, parameterNumber, ref macrostring);
								break;
							case 5:   // SPEAKERFILTER_4
								_TIMP017SpeakerFILTER_4.GetEPAMacroString(parameterPrefix, subBlockNumber, parameterNumber, ref macrostring);
								break;
							case 6:   // SPEAKERGRAPHICEQ
								_TIMP017SpeakerGRAPHICEQ.GetEPAMacroString(parameterPrefix, subBlockNumber, parameterNumber, ref macrostring);
								break;
							case 7:   // SPEAKERLIMITER
								_TIMP017SpeakerLIMITER.GetEPAMacroString(parameterPrefix, subBlockNumber, parameterNumber, ref macrostring);
								break;
							case 8:   // SPEAKERDELAY
								_TIMP017SpeakerDELAY.GetEPAMacroString(parameterPrefix, subBlockNumber, parameterNumber, ref macrostring);
								break;
							case 9:   // SPEAKERCOMPRESSOR
								_TIMP017SpeakerCOMPRESSOR.GetEPAMacroString(parameterPrefix, subBlockNumber, parameterNumber, ref macrostring);
								break;
							case 10:   // SPEAKEREBUSS
								_TIMP017SpeakerEBUSS.GetEPAMacroString(parameterPrefix, subBlockNumber, parameterNumber, ref macrostring);
								break;
							
						}
			
		}
			
		/// <summary>
		/// ID_MaxParameterSize is 0, so the reported length is always the string "0".
		/// </summary>
		virtual public void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 _payloadLength = ID_MaxParameterSize;
			
			payloadLength = string.Format("{0}",_payloadLength);
		}

		/// <summary>
		/// Empty at this level; payload assembly is left to overrides.
		/// </summary>
		virtual public void GetEPACommandPayload(ref string payload)
		{
		}
		/// <summary>
		/// Empty at this level; parsing an incoming payload is left to overrides.
		/// </summary>
		virtual public void SetEPACommandPayload(string payload)
		{
		}
		/// <summary>
		/// Sets the flag on this object and then on all ten containers, so one call silences or
		/// re-enables the whole tree. Calling it with no argument switches notifications back on.
		/// </summary>
		virtual public void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			
						_TIMP017SpeakerLEVEL.SetSendNotification(send);
						_TIMP017SpeakerFILTER_1.SetSendNotification(send);
						_TIMP017SpeakerFILTER_2.SetSendNotification(send);
						_TIMP017SpeakerFILTER_3.SetSendNotification(send);
						_TIMP017SpeakerFILTER_4.SetSendNotification(send);
						_TIMP017SpeakerGRAPHICEQ.SetSendNotification(send);
						_TIMP017SpeakerLIMITER.SetSendNotification(send);
						_TIMP017SpeakerDELAY.SetSendNotification(send);
						_TIMP017SpeakerCOMPRESSOR.SetSendNotification(send);
						_TIMP017SpeakerEBUSS.SetSendNotification(send);
		}

		#region Validity Check Methods
		/// <summary>
		/// Allows 0 to 4294967040. The step of 1 with offset 0 makes the factor check pass for
		/// every value in range, so for example 4294967041 is the first rejected value.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			if (id < 0 || id > 4294967040) valid = false;
			else
			{
				UInt32 factor = (id - 0) / 1;
				if (factor * 1 + 0 != id && id != 4294967040) valid = false;
			}
			return valid;
		}
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool valid = true;
			// An empty string is valid. Only null or a length over 255 fails.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) valid = false;
			return valid;
		}
		protected bool IsValidRmrType(String rmrtype)
		{
			bool valid = true;
			// Same bounds as RmrLabel: null fails, 0 to 255 characters pass.
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) valid = false;
			return valid;
		}
		#endregion
		
				#region container equals functions
				/// <summary>
				/// Each helper compares this object's current container with the given one through
				/// the container's own Equals, so the result depends on that type's equality rules.
				/// </summary>
				public bool TIMP017SpeakerLEVELEquals(CTIMP017SpeakerLEVEL other)
				{
					 return  (_TIMP017SpeakerLEVEL.Equals(other));
				}
				public bool TIMP017SpeakerFILTER_1Equals(CTIMP017SpeakerFILTER_1 other)
				{
					 return  (_TIMP017SpeakerFILTER_1.Equals(other));
				}
				public bool TIMP017SpeakerFILTER_2Equals(CTIMP017SpeakerFILTER_2 other)
				{
					 return  (_TIMP017SpeakerFILTER_2.Equals(other));
				}
				public bool TIMP017SpeakerFILTER_3Equals(CTIMP017SpeakerFILTER_3 other)
				{
					 return  (_TIMP017SpeakerFILTER_3.Equals(other));
				}
				public bool TIMP017SpeakerFILTER_4Equals(CTIMP017SpeakerFILTER_4 other)
				{
					 return  (_TIMP017SpeakerFILTER_4.Equals(other));
				}
				public bool TIMP017SpeakerGRAPHICEQEquals(CTIMP017SpeakerGRAPHICEQ other)
				{
					 return  (_TIMP017SpeakerGRAPHICEQ.Equals(other));
				}
				public bool TIMP017SpeakerLIMITEREquals(CTIMP017SpeakerLIMITER other)
				{
					 return  (_TIMP017SpeakerLIMITER.Equals(other));
				}
				public bool TIMP017SpeakerDELAYEquals(CTIMP017SpeakerDELAY other)
				{
					 return  (_TIMP017SpeakerDELAY.Equals(other));
				}
				public bool TIMP017SpeakerCOMPRESSOREquals(CTIMP017SpeakerCOMPRESSOR other)
				{
					 return  (_TIMP017SpeakerCOMPRESSOR.Equals(other));
				}
				public bool TIMP017SpeakerEBUSSEquals(CTIMP017SpeakerEBUSS other)
				{
					 return  (_TIMP017SpeakerEBUSS.Equals(other));
				}
				#endregion
		#endregion

		#region Events
		/// <summary>
		/// Starts null, so raising it does nothing until a handler subscribes.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged = null;
		virtual protected void OnPropertyChanged(String name)
		{
			// Checks the flag again, so even a direct call from a derived class respects
			// suppression.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion
	}
}
