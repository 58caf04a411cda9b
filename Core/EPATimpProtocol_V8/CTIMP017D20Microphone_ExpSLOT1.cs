/*
 * Holds one slot's settings and turns them into protocol text and back. Each public setter clamps
 * a numeric value to its range, checks it, stores it in a private struct and then raises
 * PropertyChanged if notifications are on. The static ParameterNumber and MaxParameterSize values
 * drive the outgoing formats: config lines, a group string, macro strings, a payload length and a
 * fixed-width command payload. SetEPACommandPayload reads that payload in the same field order and
 * widths that GetEPACommandPayload writes, so the two methods must change together.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so observers see every assignment through the public
    /// properties, including assignments made by SetDefaultValues, SetValues and
    /// SetEPACommandPayload.
    /// </summary>
    public class CTIMP017D20Microphone_ExpSLOT1 : INotifyPropertyChanged
    {
			/// <summary>
			/// Backing store for all nine values. In this file the layout attributes have no
			/// effect, because the struct is only read and written field by field and is never
			/// marshaled here.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017D20Microphone_ExpSLOT1
        {
						public string TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME;
						public byte TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM;
						public byte TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE;
						public string TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY;
						public byte TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE;
						public short TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL;
						public uint ID;
						public string RmrLabel;
						public string RmrType;
					}
			/// <summary>
			/// The single value-type instance that every getter reads and every setter writes.
			/// Equals reads this field directly on both objects.
			/// </summary>
			private STIMP017D20Microphone_ExpSLOT1 _TIMP017D20Microphone_ExpSLOT1;

			protected List<XElement> _UnknownNodes = new List<XElement>();
			protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

			/// <summary>
			/// Shared switch read by every setter and again by OnPropertyChanged. When it is false,
			/// values still change but no event is raised.
			/// </summary>
			protected bool _SendNotification = true;

			/// <summary>
			/// String fields of a new struct start as null, so they are set to empty here first.
			/// SetDefaultValues then runs every value through its setter. During construction no
			/// handler can be attached yet, so those setter calls raise nothing.
			/// </summary>
			public CTIMP017D20Microphone_ExpSLOT1()
			{
								_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME = string.Empty;
								_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY = string.Empty;
								_TIMP017D20Microphone_ExpSLOT1.RmrLabel = string.Empty;
								_TIMP017D20Microphone_ExpSLOT1.RmrType = string.Empty;

								SetDefaultValues();
			}

			/// <summary>
			/// Calls the default constructor first, then copies through the setters, so the
			/// source's values pass the same clamps and checks again. A null argument throws when
			/// SetValues reads its first property.
			/// </summary>
			public CTIMP017D20Microphone_ExpSLOT1( CTIMP017D20Microphone_ExpSLOT1 timp017d20microphone_expslot1 ) : this()
			{
				SetValues(timp017d20microphone_expslot1);
			}

			~CTIMP017D20Microphone_ExpSLOT1()
			{
			}
			
			
			public string TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME
        {
					get { return _TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME; }
					// Only a value different from the current one is checked. A name longer than
					// 11 characters, or null, fails IsValid and the old value is kept.
					// PropertyChanged is raised in every case, even when nothing was stored.
					set
					{
						if(value != _TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME)
						{
							string tmp = value;
							if(IsValidTIMP017D20Microphone_ExpSLOT1_SLOT1_NAME(tmp))
							{
								_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME = tmp;
							}
						}
						
						if (_SendNotification) OnPropertyChanged("TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME");
					}
        }
			
			public byte TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM
        {
					get { return _TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM; }
					set
					{
						if(value != _TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM)
						{
							byte tmp = value;
							// Values above 16 are clamped rather than rejected. For example,
							// assigning 20 stores 16, and the change event still names this
							// property.
							if(tmp > 16)
							{
								tmp = 16;
							}
							
							if(tmp < 0)
							{
								tmp = 0;
							}
							
							if(IsValidTIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM(tmp))
							{
								_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM = tmp;
							}
						}
						
						if (_SendNotification) OnPropertyChanged("TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM");
					}
        }
			
			public byte TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE
        {
					get { return _TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE; }
					set
					{
						if(value != _TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE)
						{
							byte tmp = value;
							// Clamps to 2, so assigning 7 stores 2. The same pattern is used for
							// OUTPUT_MUTE below.
							if(tmp > 2)
							{
								tmp = 2;
							}
							
							if(tmp < 0)
							{
								tmp = 0;
							}
							
							if(IsValidTIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE(tmp))
							{
								_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE = tmp;
							}
						}
						
						if (_SendNotification) OnPropertyChanged("TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE");
					}
        }
			
			public string TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY
        {
					get { return _TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY; }
					set
					{
						// A key over 33 characters or a null key is rejected silently, and the
						// previous key stays in place.
						if(value != _TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY)
						{
							string tmp = value;
							if(IsValidTIMP017D20Microphone_ExpSLOT1_SLOT1_KEY(tmp))
							{
								_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY = tmp;
							}
						}
						
						if (_SendNotification) OnPropertyChanged("TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY");
					}
        }
			
			public byte TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE
        {
					get { return _TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE; }
					set
					{
						if(value != _TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE)
						{
							byte tmp = value;
							if(tmp > 2)
							{
								tmp = 2;
							}
							
							if(tmp < 0)
							{
								tmp = 0;
							}
							
							if(IsValidTIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE(tmp))
							{
								_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE = tmp;
							}
						}
						
						if (_SendNotification) OnPropertyChanged("TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE");
					}
        }
			
			public short TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL
        {
					get { return _TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL; }
					set
					{
						if(value != _TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL)
						{
							short tmp = value;
							// The valid range is -100 to 0. Assigning 5 stores 0 and assigning
							// -150 stores -100. Each clamped value then passes
							// IsValidTIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL.
							if(tmp > 0)
							{
								tmp = 0;
							}
							
							if(tmp < -100)
							{
								tmp = -100;
							}
							
							if(IsValidTIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL(tmp))
							{
								_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL = tmp;
							}
						}
						
						if (_SendNotification) OnPropertyChanged("TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL");
					}
        }
			
			public uint ID
			{
				get { return _TIMP017D20Microphone_ExpSLOT1.ID; }
				set
				{
					if(value != _TIMP017D20Microphone_ExpSLOT1.ID)
					{
						uint tmp = value;
						// Upper bound for the ID. Assigning uint.MaxValue, 4294967295, stores
						// 4294967040.
						if(tmp > 4294967040)
						{
							tmp = 4294967040;
						}
						
						if(tmp < 0)
						{
							tmp = 0;
						}
						
						if(IsValidID(tmp))
						{
							_TIMP017D20Microphone_ExpSLOT1.ID = tmp;
						}
					}
					
					if (_SendNotification) OnPropertyChanged("ID");
				}
			}
			
			public string RmrLabel
			{
				get { return _TIMP017D20Microphone_ExpSLOT1.RmrLabel; }
				set
				{
					// RmrLabel and RmrType accept up to 255 characters. Longer or null strings
					// leave the stored value unchanged.
					if(value != _TIMP017D20Microphone_ExpSLOT1.RmrLabel)
					{
						string tmp = value;
						if(IsValidRmrLabel(tmp))
						{
							_TIMP017D20Microphone_ExpSLOT1.RmrLabel = tmp;
						}
					}
					
					if (_SendNotification) OnPropertyChanged("RmrLabel");
				}
			}
			
			public string RmrType
			{
				get { return _TIMP017D20Microphone_ExpSLOT1.RmrType; }
				set
				{
					if(value != _TIMP017D20Microphone_ExpSLOT1.RmrType)
					{
						string tmp = value;
						if(IsValidRmrType(tmp))
						{
							_TIMP017D20Microphone_ExpSLOT1.RmrType = tmp;
						}
					}
					
					if (_SendNotification) OnPropertyChanged("RmrType");
				}
			}
			
			/// <summary>
			/// Per-field metadata. ParameterNumber is the index written into config lines and
			/// matched by GetEPAMacroString. MaxParameterSize is the fixed width used in the
			/// command payload and summed by GetEPAPayloadLength. ID, RmrLabel and RmrType have
			/// number and size 0, so they add nothing to the payload length.
			/// </summary>
			public static uint TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME_ParameterNumber { get { return 1; } }
			public static uint TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME_MaxParameterSize { get { return 11; } }
			public static uint TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME_PropertyID { get { return 2404; } }
			public static uint TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_ParameterNumber { get { return 2; } }
			public static uint TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_MaxParameterSize { get { return 3; } }
			public static uint TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_PropertyID { get { return 2405; } }
			public static uint TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_ParameterNumber { get { return 3; } }
			public static uint TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_MaxParameterSize { get { return 3; } }
			public static uint TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_PropertyID { get { return 2406; } }
			public static uint TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY_ParameterNumber { get { return 4; } }
			public static uint TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY_MaxParameterSize { get { return 33; } }
			public static uint TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY_PropertyID { get { return 2407; } }
			public static uint TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_ParameterNumber { get { return 5; } }
			public static uint TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_MaxParameterSize { get { return 3; } }
			public static uint TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_PropertyID { get { return 2408; } }
			public static uint TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_ParameterNumber { get { return 6; } }
			public static uint TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_MaxParameterSize { get { return 8; } }
			public static uint TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_PropertyID { get { return 2409; } }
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
			/// Resets every field through its setter, so each reset raises a change event when
			/// notifications are on. It is virtual and is called from the constructor, so an
			/// override runs before a derived constructor body.
			/// </summary>
			public virtual void SetDefaultValues()
			{
				TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME = "";
				TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM = 0;
				TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE = 0;
				TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY = "";
				TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE = 0;
				TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL = 0;
				ID = 0;
				RmrLabel = "";
				RmrType = "";
			}
			/// <summary>
			/// Copies all nine values, ID and both Rmr strings included, through the setters in
			/// declaration order. A listener may therefore see a mix of old and new values between
			/// events.
			/// </summary>
			public void SetValues(CTIMP017D20Microphone_ExpSLOT1 timp017d20microphone_expslot1)
			{
				TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME = timp017d20microphone_expslot1.TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME;
				TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM = timp017d20microphone_expslot1.TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM;
				TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE = timp017d20microphone_expslot1.TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE;
				TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY = timp017d20microphone_expslot1.TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY;
				TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE = timp017d20microphone_expslot1.TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE;
				TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL = timp017d20microphone_expslot1.TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL;
				ID = timp017d20microphone_expslot1.ID;
				RmrLabel = timp017d20microphone_expslot1.RmrLabel;
				RmrType = timp017d20microphone_expslot1.RmrType;
			}

			/// <summary>
			/// Value comparison over all nine stored fields, reading the other object's private
			/// struct directly. A null or differently typed argument fails the is test and returns
			/// false. String fields compare with ordinal == semantics.
			/// </summary>
			public override bool Equals(Object other)
			{
				if (other is CTIMP017D20Microphone_ExpSLOT1 &&
					_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME == (other as CTIMP017D20Microphone_ExpSLOT1)._TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME &&
					_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM == (other as CTIMP017D20Microphone_ExpSLOT1)._TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM &&
					_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE == (other as CTIMP017D20Microphone_ExpSLOT1)._TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE &&
					_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY == (other as CTIMP017D20Microphone_ExpSLOT1)._TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY &&
					_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE == (other as CTIMP017D20Microphone_ExpSLOT1)._TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE &&
					_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL == (other as CTIMP017D20Microphone_ExpSLOT1)._TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL &&
					_TIMP017D20Microphone_ExpSLOT1.ID == (other as CTIMP017D20Microphone_ExpSLOT1)._TIMP017D20Microphone_ExpSLOT1.ID &&
					_TIMP017D20Microphone_ExpSLOT1.RmrLabel == (other as CTIMP017D20Microphone_ExpSLOT1)._TIMP017D20Microphone_ExpSLOT1.RmrLabel &&
					_TIMP017D20Microphone_ExpSLOT1.RmrType == (other as CTIMP017D20Microphone_ExpSLOT1)._TIMP017D20Microphone_ExpSLOT1.RmrType)
				return true;
					
					return false;
			}
			
			public override int GetHashCode() { return base.GetHashCode(); }
			
			/// <summary>
			/// The checks are joined with ||, so this returns true as soon as any one stored field
			/// passes its own check. Later checks are not evaluated.
			/// </summary>
			public virtual bool IsValid()
			{
				return IsValidTIMP017D20Microphone_ExpSLOT1_SLOT1_NAME(_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME) || IsValidTIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM(_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM) || IsValidTIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE(_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE) || IsValidTIMP017D20Microphone_ExpSLOT1_SLOT1_KEY(_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY) || IsValidTIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE(_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE) || IsValidTIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL(_TIMP017D20Microphone_ExpSLOT1.TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL) || IsValidID(_TIMP017D20Microphone_ExpSLOT1.ID) || IsValidRmrLabel(_TIMP017D20Microphone_ExpSLOT1.RmrLabel) || IsValidRmrType(_TIMP017D20Microphone_ExpSLOT1.RmrType);
			}
			
			/// <summary>
			/// Builds the prefix "6,{ID}," and passes it to the overload below. With ID 3, each
			/// line therefore starts "6,3,".
			/// </summary>
			public virtual void GetEPAConfigString(ref string configString)
			{
				string s = string.Format("{0},{1},", (ushort)6, ID);
				GetEPAConfigString(s, ref configString);
			}
			
			/// <summary>
			/// Appends one CRLF-terminated line per SLOT1 field as "{prefix}6,{parameter
			/// number},{value}". For example, a prefix of "6,3," and the name "Mic" give
			/// "6,3,6,1,Mic". ID and the Rmr strings are not written. Because it appends with +=,
			/// the caller must clear configString to start fresh.
			/// </summary>
			public virtual void GetEPAConfigString(string configBeginning, ref string configString)
			{
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME_ParameterNumber, TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME);
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_ParameterNumber, TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM);
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_ParameterNumber, TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE);
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY_ParameterNumber, TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY);
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_ParameterNumber, TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE);
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_ParameterNumber, TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL);
			}
			
			/// <summary>
			/// Unlike the config methods, this one overwrites configString instead of appending,
			/// giving just "6,{ID}".
			/// </summary>
			public virtual void GetEPAGroupConfigString(ref string configString)
			{
				configString = string.Format("{0},{1}", (ushort)6, ID);
			}
			
			/// <summary>
			/// Produces "{prefix},{value}" only when the sub-block is 6 and the parameter number is
			/// 1 to 6, following the ParameterNumber values above. Any other input leaves the
			/// output empty because it is cleared first. macroBeginning does not reach the output.
			/// </summary>
			public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
			{	
				macrostring = string.Empty;
				string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
				if(subBlockNumber == 6)
				{
					switch(parameterNumber)
					{
						case 1: macrostring = string.Format("{0},{1}", prefix, TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME); break;
						case 2: macrostring = string.Format("{0},{1}", prefix, TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM); break;
						case 3: macrostring = string.Format("{0},{1}", prefix, TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE); break;
						case 4: macrostring = string.Format("{0},{1}", prefix, TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY); break;
						case 5: macrostring = string.Format("{0},{1}", prefix, TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE); break;
						case 6: macrostring = string.Format("{0},{1}", prefix, TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL); break;
						default: break;
					}
				}
			}
			
			/// <summary>
			/// Sums the fixed widths: 11 + 3 + 3 + 33 + 3 + 8 + 0 = 61. This matches the number of
			/// characters GetEPACommandPayload is laid out to write and that SetEPACommandPayload
			/// reads.
			/// </summary>
			public virtual void GetEPAPayloadLength(ref string payloadLength)
			{
				uint length;
				length = TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME_MaxParameterSize + TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_MaxParameterSize + TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_MaxParameterSize + TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY_MaxParameterSize + TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_MaxParameterSize + TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_MaxParameterSize + ID_MaxParameterSize;
				payloadLength = string.Format("{0}", length);
			}

			/// <summary>
			/// Writes the fields in parameter-number order. Strings are right-padded with '\0' to
			/// their full width, so the name "Mic" becomes 3 characters plus 8 NULs. Numbers go
			/// through C1Packet.ConvertNumberToString with their field width and current digit
			/// count. The result is appended to whatever payload already holds.
			/// </summary>
			public virtual void GetEPACommandPayload(ref string payload)
			{
				payload += TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME.PadRight((int)TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME_MaxParameterSize, '\0');
				payload += C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM, TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_MaxParameterSize, TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM.ToString().Length);
				payload += C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE, TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_MaxParameterSize, TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE.ToString().Length);
				payload += TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY.PadRight((int)TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY_MaxParameterSize, '\0');
				payload += C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE, TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_MaxParameterSize, TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE.ToString().Length);
				payload += C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL, TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_MaxParameterSize, TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL.ToString().Length);
				
			}
			
			/// <summary>
			/// Reads back the layout written by GetEPACommandPayload, starting at index 0. Each
			/// value goes through its setter, so it is clamped and checked again and raises a
			/// change event.
			/// </summary>
			public virtual void SetEPACommandPayload(string payload)
			{
				int offset = 0;
				// Takes exactly 11 characters and strips '\0' padding from both ends. Substring
				// throws if the payload is shorter than the current offset plus the width.
				TIMP017D20Microphone_ExpSLOT1_SLOT1_NAME = payload.Substring(offset, 11).Trim('\0');
				offset += 11;
				// offset is passed by reference to the number helper. Only the two string fields
				// advance it explicitly in this method.
				TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM_MaxParameterSize));
				TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE_MaxParameterSize));
				// The key is read as a fixed 33-character block, right after the two numeric
				// fields that follow the name.
				TIMP017D20Microphone_ExpSLOT1_SLOT1_KEY = payload.Substring(offset, 33).Trim('\0');
				offset += 33;
				TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE_MaxParameterSize));
				// OUTPUT_LEVEL is converted with Convert.ToInt16, so negative values such as -40
				// can be read. Convert throws if the number is outside the short range.
				TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL_MaxParameterSize));
				
			}

			/// <summary>
			/// Called with no argument, it turns notifications back on. Turning them off suppresses
			/// events from every setter until they are turned on again.
			/// </summary>
			public virtual void SetSendNotification(bool send = true)
			{
				_SendNotification = send;
			}

			/// <summary>
			/// Accepts any non-null string of 0 to 11 characters, which matches the name's
			/// MaxParameterSize. The empty string set by SetDefaultValues passes.
			/// </summary>
			protected bool IsValidTIMP017D20Microphone_ExpSLOT1_SLOT1_NAME(string timp017d20microphone_expslot1_slot1_name)
			{
				bool status = true;
				if((null == timp017d20microphone_expslot1_slot1_name || timp017d20microphone_expslot1_slot1_name.Length < 0 || timp017d20microphone_expslot1_slot1_name.Length > 11))
				{
					status = false;
				}

				return status;
			}
			
			/// <summary>
			/// Accepts 0 to 16, the same range the RF_CHAN_NUM setter clamps to, so a clamped value
			/// always passes.
			/// </summary>
			protected bool IsValidTIMP017D20Microphone_ExpSLOT1_SLOT1_RF_CHAN_NUM(byte timp017d20microphone_expslot1_slot1_rf_chan_num)
			{
				bool status = true;
				if((timp017d20microphone_expslot1_slot1_rf_chan_num < 0 || timp017d20microphone_expslot1_slot1_rf_chan_num > 16))
				{
					status = false;
				}
				else if(timp017d20microphone_expslot1_slot1_rf_chan_num % 1 != 0 && 16 != timp017d20microphone_expslot1_slot1_rf_chan_num)
				{
					status = false;
				}
				
				return status;
			}
			
			protected bool IsValidTIMP017D20Microphone_ExpSLOT1_SLOT1_TOUR_MODE(byte timp017d20microphone_expslot1_slot1_tour_mode)
			{
				bool status = true;
				if((timp017d20microphone_expslot1_slot1_tour_mode < 0 || timp017d20microphone_expslot1_slot1_tour_mode > 2))
				{
					status = false;
				}
				else if(timp017d20microphone_expslot1_slot1_tour_mode % 1 != 0 && 2 != timp017d20microphone_expslot1_slot1_tour_mode)
				{
					status = false;
				}
				
				return status;
			}
			
			/// <summary>
			/// Accepts any non-null string of up to 33 characters, which matches the key's payload
			/// width.
			/// </summary>
			protected bool IsValidTIMP017D20Microphone_ExpSLOT1_SLOT1_KEY(string timp017d20microphone_expslot1_slot1_key)
			{
				bool status = true;
				if((null == timp017d20microphone_expslot1_slot1_key || timp017d20microphone_expslot1_slot1_key.Length < 0 || timp017d20microphone_expslot1_slot1_key.Length > 33))
				{
					status = false;
				}

				return status;
			}
			
			protected bool IsValidTIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_MUTE(byte timp017d20microphone_expslot1_slot1_output_mute)
			{
				bool status = true;
				if((timp017d20microphone_expslot1_slot1_output_mute < 0 || timp017d20microphone_expslot1_slot1_output_mute > 2))
				{
					status = false;
				}
				else if(timp017d20microphone_expslot1_slot1_output_mute % 1 != 0 && 2 != timp017d20microphone_expslot1_slot1_output_mute)
				{
					status = false;
				}
				
				return status;
			}
			
			/// <summary>
			/// Accepts -100 to 0 inclusive. For example, -40 passes and 1 fails.
			/// </summary>
			protected bool IsValidTIMP017D20Microphone_ExpSLOT1_SLOT1_OUTPUT_LEVEL(short timp017d20microphone_expslot1_slot1_output_level)
			{
				bool status = true;
				if((timp017d20microphone_expslot1_slot1_output_level < -100 || timp017d20microphone_expslot1_slot1_output_level > 0))
				{
					status = false;
				}
				else if((timp017d20microphone_expslot1_slot1_output_level - -100) % 1 != 0 && 0 != timp017d20microphone_expslot1_slot1_output_level)
				{
					status = false;
				}
				
				return status;
			}
			
			/// <summary>
			/// Accepts up to 4294967040, the same bound the ID setter clamps to.
			/// </summary>
			protected bool IsValidID(uint id)
			{
				bool status = true;
				if((id < 0 || id > 4294967040))
				{
					status = false;
				}
				else if(id % 1 != 0 && 4294967040 != id)
				{
					status = false;
				}
				
				return status;
			}
			
			/// <summary>
			/// Rmr strings are limited to 255 characters. Neither string takes part in the command
			/// payload.
			/// </summary>
			protected bool IsValidRmrLabel(string rmrlabel)
			{
				bool status = true;
				if((null == rmrlabel || rmrlabel.Length < 0 || rmrlabel.Length > 255))
				{
					status = false;
				}

				return status;
			}
			
			protected bool IsValidRmrType(string rmrtype)
			{
				bool status = true;
				if((null == rmrtype || rmrtype.Length < 0 || rmrtype.Length > 255))
				{
					status = false;
				}

				return status;
			}
			
			/// <summary>
			/// Virtual so a derived type can override how handlers are stored. Handlers receive the
			/// property name passed by each setter.
			/// </summary>
			public virtual event PropertyChangedEventHandler PropertyChanged;
			/// <summary>
			/// Checks both for subscribers and for _SendNotification. Calling it directly still
			/// honours the switch.
			/// </summary>
			protected virtual void OnPropertyChanged(string name)
			{
				if(null != PropertyChanged && _SendNotification)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
    }
}
