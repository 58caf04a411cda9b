/*
 * Holds one configuration block: an ID, two strings and nine owned sub-block objects, which it
 * turns into comma-separated protocol strings. Each scalar setter validates its input and keeps
 * the old value when the input is rejected. Only the ID setter clamps. The setters raise
 * PropertyChanged unless notifications are switched off through SetSendNotification, which also
 * forwards the flag to the sub-blocks. Construction resets everything through SetDefaultValues,
 * and the copy constructor then overwrites that state via SetValues. Config and macro output start
 * from 47 and the ID, and are either passed to the sub-blocks in a fixed order or routed to one
 * sub-block by its number 1 to 9.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EPATimpProtocol_V8;

namespace DaldaVan
{
	public class CTIMP014CT_Beamforming_Speaker : INotifyPropertyChanged
	{
		/// <summary>
		/// Packed sequential value struct holding the three scalar parameters; because it is a
		/// struct field, the class reads and writes its members in place through
		/// _TIMP014CT_Beamforming_Speaker.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP014CT_Beamforming_Speaker
		{
			//    571	0	Data	ID	U32	NONE	1					0	0	4294967040	NONE	LIN	1	Invisible	None	000000000000000000000000	TIMP 1.4_MultiSpeaker_Mod_sep_xml_03	1	0	0			Parameter for Identification of Block
			public uint ID;
			//    571	1	Data	RmrLabel	String	NONE	1					0	0	UINT8_MAX	NONE	NA	2	Internal	None	000000010001000000000010	TIMP 1.4_MultiSpeaker_Mod_sep_xml_03	1	0	0			Header output name
			public string RmrLabel;
			//    571	2	Data	RmrType	String	NONE	1					0	0	UINT8_MAX	NONE	NA	2	Internal	None	000000010001000000000011	TIMP 1.4_MultiSpeaker_Mod_sep_xml_03	1	0	0			Name of Header Block
			public string RmrType;
		}

		/// <summary>
		/// Starts zeroed with null strings; the constructor replaces the nulls before anything
		/// reads them.
		/// </summary>
		private STIMP014CT_Beamforming_Speaker _TIMP014CT_Beamforming_Speaker;
		/// <summary>
		/// Each sub-block is created by a field initializer, so all nine exist before the
		/// constructor body runs; SetDefaultValues later resets them and SetValues replaces them.
		/// </summary>
		private CTIMP014CT_Beamforming_SpeakerLEVEL _TIMP014CT_Beamforming_SpeakerLEVEL = new CTIMP014CT_Beamforming_SpeakerLEVEL();
		private CTIMP014CT_Beamforming_SpeakerFILTER_1 _TIMP014CT_Beamforming_SpeakerFILTER_1 = new CTIMP014CT_Beamforming_SpeakerFILTER_1();
		private CTIMP014CT_Beamforming_SpeakerFILTER_2 _TIMP014CT_Beamforming_SpeakerFILTER_2 = new CTIMP014CT_Beamforming_SpeakerFILTER_2();
		private CTIMP014CT_Beamforming_SpeakerFILTER_3 _TIMP014CT_Beamforming_SpeakerFILTER_3 = new CTIMP014CT_Beamforming_SpeakerFILTER_3();
		private CTIMP014CT_Beamforming_SpeakerFILTER_4 _TIMP014CT_Beamforming_SpeakerFILTER_4 = new CTIMP014CT_Beamforming_SpeakerFILTER_4();
		private CTIMP014CT_Beamforming_SpeakerINPUT_CHANNEL _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL = new CTIMP014CT_Beamforming_SpeakerINPUT_CHANNEL();
		private CTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL _TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL = new CTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL();
		private CTIMP014CT_Beamforming_SpeakerEBUSS _TIMP014CT_Beamforming_SpeakerEBUSS = new CTIMP014CT_Beamforming_SpeakerEBUSS();
		private CTIMP014CT_Beamforming_SpeakerEXP _TIMP014CT_Beamforming_SpeakerEXP = new CTIMP014CT_Beamforming_SpeakerEXP();

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Gate for PropertyChanged, checked both in each scalar setter and again in
		/// OnPropertyChanged; true unless SetSendNotification changes it.
		/// </summary>
		protected bool _SendNotification = true;

		public CTIMP014CT_Beamforming_Speaker()
		{
			// Setting the strings to empty first means the getters return empty strings instead of
			// null, and the setters compare against a non-null value.
			_TIMP014CT_Beamforming_Speaker.RmrLabel = string.Empty;
			_TIMP014CT_Beamforming_Speaker.RmrType = string.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// Runs this() first, so defaults are built and then overwritten; the sub-blocks made by
		/// this() are discarded because SetValues assigns new instances.
		/// </summary>
		public CTIMP014CT_Beamforming_Speaker(CTIMP014CT_Beamforming_Speaker timp014ct_beamforming_speaker) :
			this()
		{
			SetValues(timp014ct_beamforming_speaker);
		}

		~CTIMP014CT_Beamforming_Speaker()
		{
		}
		public uint ID
		{
			get { return _TIMP014CT_Beamforming_Speaker.ID; }
			set
			{
				// An equal value skips the store but still falls through to the notification
				// below, so assigning the same ID raises PropertyChanged again.
				if (value != _TIMP014CT_Beamforming_Speaker.ID)
				{
					uint id_new = value;
					// Values above 4294967040 are clamped rather than rejected: assigning
					// 4294967295 stores 4294967040.
					if (id_new > 4294967040u)
					{
						id_new = 4294967040u;
					}
					if (id_new < 0u)
					{
						id_new = 0u;
					}

					// A value that fails IsValidID leaves the old ID in place without any error.
					if (IsValidID(id_new) == true)
					{
						_TIMP014CT_Beamforming_Speaker.ID = id_new;
					}
				}

				// Reached whether or not the value changed or was accepted.
				if (_SendNotification == true)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get { return _TIMP014CT_Beamforming_Speaker.RmrLabel; }
			set
			{
				if (value != _TIMP014CT_Beamforming_Speaker.RmrLabel)
				{
					string rmrlabel_new = value;

					// Null or a string longer than 255 characters is silently ignored and the
					// previous label kept, though the notification below still fires; an empty
					// string is accepted.
					if (IsValidRmrLabel(rmrlabel_new) == true)
					{
						_TIMP014CT_Beamforming_Speaker.RmrLabel = rmrlabel_new;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		public string RmrType
		{
			get { return _TIMP014CT_Beamforming_Speaker.RmrType; }
			set
			{
				// Same rules as RmrLabel: null or over 255 characters keeps the old value, and the
				// change event fires either way.
				if (value != _TIMP014CT_Beamforming_Speaker.RmrType)
				{
					string rmrtype_new = value;

					if (IsValidRmrType(rmrtype_new) == true)
					{
						_TIMP014CT_Beamforming_Speaker.RmrType = rmrtype_new;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// The sub-block setters store the given reference as is, with no validation and no
		/// PropertyChanged event; the new object keeps its own notification flag until
		/// SetSendNotification is called again.
		/// </summary>
		public CTIMP014CT_Beamforming_SpeakerLEVEL TIMP014CT_Beamforming_SpeakerLEVEL
		{
			get { return _TIMP014CT_Beamforming_SpeakerLEVEL; }
			set
			{
					_TIMP014CT_Beamforming_SpeakerLEVEL = value;
			}
		}

		public CTIMP014CT_Beamforming_SpeakerFILTER_1 TIMP014CT_Beamforming_SpeakerFILTER_1
		{
			get { return _TIMP014CT_Beamforming_SpeakerFILTER_1; }
			set
			{
					_TIMP014CT_Beamforming_SpeakerFILTER_1 = value;
			}
		}

		public CTIMP014CT_Beamforming_SpeakerFILTER_2 TIMP014CT_Beamforming_SpeakerFILTER_2
		{
			get { return _TIMP014CT_Beamforming_SpeakerFILTER_2; }
			set
			{
					_TIMP014CT_Beamforming_SpeakerFILTER_2 = value;
			}
		}

		public CTIMP014CT_Beamforming_SpeakerFILTER_3 TIMP014CT_Beamforming_SpeakerFILTER_3
		{
			get { return _TIMP014CT_Beamforming_SpeakerFILTER_3; }
			set
			{
					_TIMP014CT_Beamforming_SpeakerFILTER_3 = value;
			}
		}

		public CTIMP014CT_Beamforming_SpeakerFILTER_4 TIMP014CT_Beamforming_SpeakerFILTER_4
		{
			get { return _TIMP014CT_Beamforming_SpeakerFILTER_4; }
			set
			{
					_TIMP014CT_Beamforming_SpeakerFILTER_4 = value;
			}
		}

		public CTIMP014CT_Beamforming_SpeakerINPUT_CHANNEL TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL
		{
			get { return _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL; }
			set
			{
					_TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL = value;
			}
		}

		public CTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL
		{
			get { return _TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL; }
			set
			{
					_TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL = value;
			}
		}

		public CTIMP014CT_Beamforming_SpeakerEBUSS TIMP014CT_Beamforming_SpeakerEBUSS
		{
			get { return _TIMP014CT_Beamforming_SpeakerEBUSS; }
			set
			{
					_TIMP014CT_Beamforming_SpeakerEBUSS = value;
			}
		}

		public CTIMP014CT_Beamforming_SpeakerEXP TIMP014CT_Beamforming_SpeakerEXP
		{
			get { return _TIMP014CT_Beamforming_SpeakerEXP; }
			set
			{
					_TIMP014CT_Beamforming_SpeakerEXP = value;
			}
		}

		/// <summary>
		/// Per-parameter protocol constants; the parameter numbers and maximum sizes are all 0
		/// here, and ID_MaxParameterSize is what GetEPAPayloadLength reports.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }
		/// <summary>
		/// Works through the property setters, so each scalar raises PropertyChanged while
		/// notifications are on; every sub-block is reset and then has its own ID set to 1, so the
		/// sub-blocks end with ID 1 while this block's ID is 0.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			ID = 0;
			RmrLabel = "";
			RmrType = "";

			TIMP014CT_Beamforming_SpeakerLEVEL.SetDefaultValues();
			TIMP014CT_Beamforming_SpeakerLEVEL.ID = 1;

			TIMP014CT_Beamforming_SpeakerFILTER_1.SetDefaultValues();
			TIMP014CT_Beamforming_SpeakerFILTER_1.ID = 1;

			TIMP014CT_Beamforming_SpeakerFILTER_2.SetDefaultValues();
			TIMP014CT_Beamforming_SpeakerFILTER_2.ID = 1;

			TIMP014CT_Beamforming_SpeakerFILTER_3.SetDefaultValues();
			TIMP014CT_Beamforming_SpeakerFILTER_3.ID = 1;

			TIMP014CT_Beamforming_SpeakerFILTER_4.SetDefaultValues();
			TIMP014CT_Beamforming_SpeakerFILTER_4.ID = 1;

			TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.SetDefaultValues();
			TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.ID = 1;

			TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.SetDefaultValues();
			TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.ID = 1;

			TIMP014CT_Beamforming_SpeakerEBUSS.SetDefaultValues();
			TIMP014CT_Beamforming_SpeakerEBUSS.ID = 1;

			TIMP014CT_Beamforming_SpeakerEXP.SetDefaultValues();
			TIMP014CT_Beamforming_SpeakerEXP.ID = 1;
		}

		/// <summary>
		/// The scalars are copied through the setters, so the same clamping, validation and
		/// notifications apply. Each sub-block is replaced by a new instance constructed from the
		/// source's sub-block, so afterward no sub-block reference is shared with the source.
		/// _UnknownNodes, _UnknownAttributes and _SendNotification are not copied.
		/// </summary>
		public void SetValues(CTIMP014CT_Beamforming_Speaker timp014ct_beamforming_speaker)
		{
			ID = timp014ct_beamforming_speaker.ID;
			RmrLabel = timp014ct_beamforming_speaker.RmrLabel;
			RmrType = timp014ct_beamforming_speaker.RmrType;

				TIMP014CT_Beamforming_SpeakerLEVEL = new CTIMP014CT_Beamforming_SpeakerLEVEL(timp014ct_beamforming_speaker.TIMP014CT_Beamforming_SpeakerLEVEL);

				TIMP014CT_Beamforming_SpeakerFILTER_1 = new CTIMP014CT_Beamforming_SpeakerFILTER_1(timp014ct_beamforming_speaker.TIMP014CT_Beamforming_SpeakerFILTER_1);

				TIMP014CT_Beamforming_SpeakerFILTER_2 = new CTIMP014CT_Beamforming_SpeakerFILTER_2(timp014ct_beamforming_speaker.TIMP014CT_Beamforming_SpeakerFILTER_2);

				TIMP014CT_Beamforming_SpeakerFILTER_3 = new CTIMP014CT_Beamforming_SpeakerFILTER_3(timp014ct_beamforming_speaker.TIMP014CT_Beamforming_SpeakerFILTER_3);

				TIMP014CT_Beamforming_SpeakerFILTER_4 = new CTIMP014CT_Beamforming_SpeakerFILTER_4(timp014ct_beamforming_speaker.TIMP014CT_Beamforming_SpeakerFILTER_4);

				TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL = new CTIMP014CT_Beamforming_SpeakerINPUT_CHANNEL(timp014ct_beamforming_speaker.TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL);

				TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL = new CTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL(timp014ct_beamforming_speaker.TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL);

				TIMP014CT_Beamforming_SpeakerEBUSS = new CTIMP014CT_Beamforming_SpeakerEBUSS(timp014ct_beamforming_speaker.TIMP014CT_Beamforming_SpeakerEBUSS);

				TIMP014CT_Beamforming_SpeakerEXP = new CTIMP014CT_Beamforming_SpeakerEXP(timp014ct_beamforming_speaker.TIMP014CT_Beamforming_SpeakerEXP);
		}

		/// <summary>
		/// Compares the raw stored fields rather than the properties, then each sub-block's Equals
		/// in field order, stopping at the first difference; an object of another type, or null,
		/// gives false.
		/// </summary>
		public override bool Equals(object other)
		{
				return other is CTIMP014CT_Beamforming_Speaker &&
										   _TIMP014CT_Beamforming_Speaker.ID == ((CTIMP014CT_Beamforming_Speaker)other)._TIMP014CT_Beamforming_Speaker.ID &&
										   _TIMP014CT_Beamforming_Speaker.RmrLabel == ((CTIMP014CT_Beamforming_Speaker)other)._TIMP014CT_Beamforming_Speaker.RmrLabel &&
										   _TIMP014CT_Beamforming_Speaker.RmrType == ((CTIMP014CT_Beamforming_Speaker)other)._TIMP014CT_Beamforming_Speaker.RmrType &&
										   _TIMP014CT_Beamforming_SpeakerLEVEL.Equals(((CTIMP014CT_Beamforming_Speaker)other)._TIMP014CT_Beamforming_SpeakerLEVEL) &&
										   _TIMP014CT_Beamforming_SpeakerFILTER_1.Equals(((CTIMP014CT_Beamforming_Speaker)other)._TIMP014CT_Beamforming_SpeakerFILTER_1) &&
										   _TIMP014CT_Beamforming_SpeakerFILTER_2.Equals(((CTIMP014CT_Beamforming_Speaker)other)._TIMP014CT_Beamforming_SpeakerFILTER_2) &&
										   _TIMP014CT_Beamforming_SpeakerFILTER_3.Equals(((CTIMP014CT_Beamforming_Speaker)other)._TIMP014CT_Beamforming_SpeakerFILTER_3) &&
										   _TIMP014CT_Beamforming_SpeakerFILTER_4.Equals(((CTIMP014CT_Beamforming_Speaker)other)._TIMP014CT_Beamforming_SpeakerFILTER_4) &&
										   _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.Equals(((CTIMP014CT_Beamforming_Speaker)other)._TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL) &&
										   _TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.Equals(((CTIMP014CT_Beamforming_Speaker)other)._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL) &&
										   _TIMP014CT_Beamforming_SpeakerEBUSS.Equals(((CTIMP014CT_Beamforming_Speaker)other)._TIMP014CT_Beamforming_SpeakerEBUSS) &&
										   _TIMP014CT_Beamforming_SpeakerEXP.Equals(((CTIMP014CT_Beamforming_Speaker)other)._TIMP014CT_Beamforming_SpeakerEXP);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			// Check properties
			return (IsValidID(_TIMP014CT_Beamforming_Speaker.ID) ||
					IsValidRmrLabel(_TIMP014CT_Beamforming_Speaker.RmrLabel) ||
					IsValidRmrType(_TIMP014CT_Beamforming_Speaker.RmrType));
		}

		/// <summary>
		/// Builds the shared prefix from 47 and the ID, so ID 5 gives "47,5,". It then hands that
		/// same prefix and the same configString to this block's overload. After that it passes
		/// them to each sub-block in the order LEVEL, FILTER_1 to FILTER_4, INPUT_CHANNEL,
		/// OUTPUT_CHANNEL, EBUSS and EXP.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},",(ushort)47,ID);

			GetEPAConfigString(configBeginning, ref configString);

			_TIMP014CT_Beamforming_SpeakerLEVEL.GetEPAConfigString(configBeginning, ref configString);

			_TIMP014CT_Beamforming_SpeakerFILTER_1.GetEPAConfigString(configBeginning, ref configString);

			_TIMP014CT_Beamforming_SpeakerFILTER_2.GetEPAConfigString(configBeginning, ref configString);

			_TIMP014CT_Beamforming_SpeakerFILTER_3.GetEPAConfigString(configBeginning, ref configString);

			_TIMP014CT_Beamforming_SpeakerFILTER_4.GetEPAConfigString(configBeginning, ref configString);

			_TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);

			_TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);

			_TIMP014CT_Beamforming_SpeakerEBUSS.GetEPAConfigString(configBeginning, ref configString);

			_TIMP014CT_Beamforming_SpeakerEXP.GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Has no body here, so this block contributes nothing of its own unless a subclass
		/// overrides it.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
				// Overwrites configString rather than adding to it, and has no trailing comma: ID
				// 3 yields "47,3".
				configString = string.Format("{0},{1}", (ushort)47, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so a subBlockNumber of 47, 0 or anything above 9 returns an empty
			// string.
			macrostring = string.Empty;
			// Prefix handed to the chosen sub-block: prefix "A", sub-block 2 and parameter 7 give
			// "A,2,7,".
			string subBlockPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
				if (subBlockNumber == 47)
				{
					// This Block
				}
				else // Check Sub Block
				{
					// Numbers 1 to 9 follow the field order from LEVEL (1) to EXP (9); the chosen
					// sub-block receives the same subBlockNumber and parameterNumber it was routed
					// by.
					switch (subBlockNumber)
					{
						case 1:	// Subblock Structure
							_TIMP014CT_Beamforming_SpeakerLEVEL.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
							break;
						case 2:	// Subblock Structure
							_TIMP014CT_Beamforming_SpeakerFILTER_1.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
							break;
						case 3:	// Subblock Structure
							_TIMP014CT_Beamforming_SpeakerFILTER_2.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
							break;
						case 4:	// Subblock Structure
							_TIMP014CT_Beamforming_SpeakerFILTER_3.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
							break;
						case 5:	// Subblock Structure
							_TIMP014CT_Beamforming_SpeakerFILTER_4.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
							break;
						case 6:	// Subblock Structure
							_TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
							break;
						case 7:	// Subblock Structure
							_TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
							break;
						case 8:	// Subblock Structure
							_TIMP014CT_Beamforming_SpeakerEBUSS.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
							break;
						case 9:	// Subblock Structure
							_TIMP014CT_Beamforming_SpeakerEXP.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
							break;
					}
				}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID_MaxParameterSize is 0, so the string produced is "0".
			uint payloadData = ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadData);
		}

		/// <summary>
		/// Empty, so payload comes back as the caller passed it unless a subclass overrides this.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
		}
		/// <summary>
		/// Empty, so the payload is not parsed and no value changes unless a subclass overrides
		/// this.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
		}

		/// <summary>
		/// Sets this block's flag and pushes the same value to the nine sub-blocks held right now;
		/// a sub-block assigned later through its property setter keeps whatever flag it had.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;

			_TIMP014CT_Beamforming_SpeakerLEVEL.SetSendNotification(send);

			_TIMP014CT_Beamforming_SpeakerFILTER_1.SetSendNotification(send);

			_TIMP014CT_Beamforming_SpeakerFILTER_2.SetSendNotification(send);

			_TIMP014CT_Beamforming_SpeakerFILTER_3.SetSendNotification(send);

			_TIMP014CT_Beamforming_SpeakerFILTER_4.SetSendNotification(send);

			_TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.SetSendNotification(send);

			_TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.SetSendNotification(send);

			_TIMP014CT_Beamforming_SpeakerEBUSS.SetSendNotification(send);

			_TIMP014CT_Beamforming_SpeakerEXP.SetSendNotification(send);

		}

		/// <summary>
		/// Returns false only for values above 4294967040, so 0 through 4294967040 are all
		/// accepted.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if ((id < 0u) ||
				(id > 4294967040u))
			{
				valid = false;
			}
			else // check for step
			{
				if ((id % 1u) != 0 && id != 4294967040u)
				{
					valid = false;
				}
			}
			return valid;
		}

		/// <summary>
		/// Rejects null and strings longer than 255 characters; an empty string is valid.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
				if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > 255L)
				{
					valid = false;
				}
			return valid;
		}

		/// <summary>
		/// Same limits as IsValidRmrLabel: null or more than 255 characters is invalid.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
				if (rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > 255L)
				{
					valid = false;
				}
			return valid;
		}

		/// <summary>
		/// Delegates to the held sub-block's Equals, so the result follows that class's comparison.
		/// </summary>
		public bool TIMP014CT_Beamforming_SpeakerLEVELEquals(CTIMP014CT_Beamforming_SpeakerLEVEL other)
		{
			return _TIMP014CT_Beamforming_SpeakerLEVEL.Equals(other);
		}

		public bool TIMP014CT_Beamforming_SpeakerFILTER_1Equals(CTIMP014CT_Beamforming_SpeakerFILTER_1 other)
		{
			return _TIMP014CT_Beamforming_SpeakerFILTER_1.Equals(other);
		}

		public bool TIMP014CT_Beamforming_SpeakerFILTER_2Equals(CTIMP014CT_Beamforming_SpeakerFILTER_2 other)
		{
			return _TIMP014CT_Beamforming_SpeakerFILTER_2.Equals(other);
		}

		public bool TIMP014CT_Beamforming_SpeakerFILTER_3Equals(CTIMP014CT_Beamforming_SpeakerFILTER_3 other)
		{
			return _TIMP014CT_Beamforming_SpeakerFILTER_3.Equals(other);
		}

		public bool TIMP014CT_Beamforming_SpeakerFILTER_4Equals(CTIMP014CT_Beamforming_SpeakerFILTER_4 other)
		{
			return _TIMP014CT_Beamforming_SpeakerFILTER_4.Equals(other);
		}

		public bool TIMP014CT_Beamforming_SpeakerINPUT_CHANNELEquals(CTIMP014CT_Beamforming_SpeakerINPUT_CHANNEL other)
		{
			return _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.Equals(other);
		}

		public bool TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNELEquals(CTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL other)
		{
			return _TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.Equals(other);
		}

		public bool TIMP014CT_Beamforming_SpeakerEBUSSEquals(CTIMP014CT_Beamforming_SpeakerEBUSS other)
		{
			return _TIMP014CT_Beamforming_SpeakerEBUSS.Equals(other);
		}

		public bool TIMP014CT_Beamforming_SpeakerEXPEquals(CTIMP014CT_Beamforming_SpeakerEXP other)
		{
			return _TIMP014CT_Beamforming_SpeakerEXP.Equals(other);
		}

	/// <summary>
	/// Raised by the three scalar setters through OnPropertyChanged; replacing a sub-block does not
	/// raise it.
	/// </summary>
	public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Fires only when a handler is subscribed and notifications are on.
			if ((PropertyChanged != null) && (_SendNotification == true))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
