/*
 * Models one USB transmit channel as an editable object whose settings live in a private struct.
 * Writes to those settings are validated, and most numeric ones are clamped first. The same state
 * converts to and from a binary payload (GetPayloadData/SetPayloadData) and an XML element
 * (ToXml/FromXml), and both loaders can hold per-property notifications back and raise one
 * "UsbTransmit" event instead. The stack and room addresses let GetLocalObject, GetValue and
 * SetValue find this object and reach a property by its numeric ID. Once ExtInitializer has run,
 * change events become outgoing commands through CommandConsumer in MacroRecord or Runtime mode,
 * and meter and presence updates are relayed as change events of their own.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using System.Runtime.InteropServices;
namespace DmsProtocol_V1
{
    [DisplayName("UsbTransmit"), RmrTypeMap(typeof(CUsbTransmit))]
    public class CUsbTransmit : IRRoomRObj, IRChannel, IROutput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable
    {
        #region Private members
        /// <summary>
        /// Backing record for the nine setting properties, each of which reads and writes one field
        /// here. Equals, ToXml and GetPayloadData read these fields directly rather than through
        /// the property getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SUsbTransmit
        {
            public uint ID;
            public string ChannelName;
            public string ChannelSecondaryName;
            public uint ModelID;
            public string Name;
            /// <summary>
            /// Holds 0 or 1 in practice. The Mute setter turns the input 2 into a flip between
            /// those two values and never stores 2 itself.
            /// </summary>
            public byte Mute;
            /// <summary>
            /// The gains are decimals in memory but travel as 4-byte floats in the binary payload.
            /// Every value on the 0.5 step grid between -65 and 20 fits a float exactly, so valid
            /// gains survive a payload round trip unchanged.
            /// </summary>
            public decimal Gain;
            public decimal GainMax;
            public decimal GainMin;
        }

        private SUsbTransmit _UsbTransmit;
        /// <summary>
        /// Stack address: the node path that GetLocalObject and SetLocalObject match against.
        /// SetLocationNodes builds it by appending this channel's own node to its parent's path.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// FromXml files the child elements and attributes it does not recognise into these lists,
        /// and ToXml writes them back out, so foreign XML content survives a load and save. FromXml
        /// empties both lists before it reads.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates OnPropertyChanged. SetPayloadData and FromXml clear it while they load when asked
        /// to, and set it back both after success and after failure.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Create-Destroy functionality
        /// <summary>
        /// Strings start as empty rather than null, so the getters never return null. This matters
        /// most for Name, whose setter refuses "" and therefore keeps whatever value it finds. This
        /// constructor does not call ExtInitializer, so OutputMeter and AudioPresence stay null and
        /// changes are not forwarded as commands.
        /// </summary>
        public CUsbTransmit()
        {
            _UsbTransmit.ChannelName = string.Empty;
            _UsbTransmit.ChannelSecondaryName = string.Empty;
            _UsbTransmit.Name = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Copies the settings and both addresses from the source, then wires up meters and command
        /// forwarding. ExtInitializer runs after SetValues, so the change events raised while
        /// copying reach no command handler.
        /// </summary>
        public CUsbTransmit(CUsbTransmit usbtransmit) : this()
        {
            SetValues(usbtransmit);
            ExtInitializer();
        }
        /// <summary>
        /// If the payload type is not UsbTransmit, or decoding throws partway, SetPayloadData
        /// returns false and that result is ignored here. The instance then keeps its defaults plus
        /// whatever fields were read before the failure.
        /// </summary>
        public CUsbTransmit(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload);
            ExtInitializer();
        }
        /// <summary>
        /// Decodes the single payload (header and body) found at offset 0 of data.
        /// ByteArrayToPayload advances i past it, but anything after that first payload is not
        /// read.
        /// </summary>
        public CUsbTransmit(byte[] data) : this()
        {
            uint i = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref i);
            SetPayloadData(payload);
            ExtInitializer();
        }
        ~CUsbTransmit()
        {
        }
        #endregion
        #region Properties and static members

        #region ID
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// The setter stores only values that pass IsValidID. It raises the change event whenever
        /// notifications are on, even when the value equals the current one or was refused. The
        /// other setting properties follow the same pattern, so every write produces a notification
        /// and, once wired, a command for the forwarded properties.
        /// </summary>
        public uint ID
        {
			get
            {
                return _UsbTransmit.ID;
            }
            set
            {
                if (value != _UsbTransmit.ID)
                {
                    uint id = value;

                    if (id > uint.MaxValue) { id = ID_Max; }
                    if (id < ID_Min) { id = ID_Min; }

                    if (IsValidID(id))
                    {
                        _UsbTransmit.ID = id;
                    }
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        #region Static members
        public static uint ID_Max
        {
            get
            {
                return uint.MaxValue;
            }
        }
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }
        /// <summary>
        /// Numeric key for ID in the GetValue and SetValue switches. Each setting has such a key,
        /// and the gain and mute keys are also the property IDs placed in the commands built by
        /// CUsbTransmit_PropertyChanged.
        /// </summary>
        public static uint ID_PropertyID { get { return 154; } }
        #endregion
        #endregion
        #region ChannelName
        public string ChannelName
        {
			get
            {
                return _UsbTransmit.ChannelName;
            }
            set
            {
                // A null value, or one longer than 64 characters, fails IsValidChannelName and the
                // old name stays. The change event still fires afterwards.
                if (value != _UsbTransmit.ChannelName)
                {
                    string channelname = value;

                    if (IsValidChannelName(channelname))
                    {
                        _UsbTransmit.ChannelName = channelname;
                    }
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("ChannelName");
                }
            }
        }
        #region Static members
        /// <summary>
        /// The length limit enforced by IsValidChannelName. ChannelSecondaryName and Name use the
        /// same limit of 64.
        /// </summary>
        public static uint ChannelName_Max
        {
            get
            {
                return 64;
            }
        }
        public static uint ChannelName_Min
        {
            get
            {
                return 0;
            }
        }
        public static string ChannelName_Default
        {
            get
            {
                return "0";
            }
        }
        public static uint ChannelName_Increment
        {
            get
            {
                return 0;
            }
        }
        public static byte ChannelName_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ChannelName_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ChannelName_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ChannelName_Description
        {
            get
            {
                return "Channel name property with max len 64";
            }
        }
        public static uint ChannelName_PropertyID { get { return 195; } }
        #endregion
        #endregion
        #region ChannelSecondaryName
        public string ChannelSecondaryName
        {
			get
            {
                return _UsbTransmit.ChannelSecondaryName;
            }
            set
            {
                if (value != _UsbTransmit.ChannelSecondaryName)
                {
                    string channelsecondaryname = value;

                    // Same rule as ChannelName: 0 to 64 characters, and null is refused.
                    if (IsValidChannelSecondaryName(channelsecondaryname))
                    {
                        _UsbTransmit.ChannelSecondaryName = channelsecondaryname;
                    }
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("ChannelSecondaryName");
                }
            }
        }
        #region Static members
        public static uint ChannelSecondaryName_Max
        {
            get
            {
                return 64;
            }
        }
        public static uint ChannelSecondaryName_Min
        {
            get
            {
                return 0;
            }
        }
        public static string ChannelSecondaryName_Default
        {
            get
            {
                return "0";
            }
        }
        public static uint ChannelSecondaryName_Increment
        {
            get
            {
                return 0;
            }
        }
        public static byte ChannelSecondaryName_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ChannelSecondaryName_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ChannelSecondaryName_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ChannelSecondaryName_Description
        {
            get
            {
                return "Secondary name of a channel";
            }
        }
        public static uint ChannelSecondaryName_PropertyID { get { return 196; } }
        #endregion
        #endregion
        #region ModelID
        public uint ModelID
        {
			get
            {
                return _UsbTransmit.ModelID;
            }
            set
            {
                if (value != _UsbTransmit.ModelID)
                {
                    uint modelid = value;

                    // Values above 4000000000 are cut down to that limit before validation. For
                    // example, 4100000000 is stored as 4000000000.
                    if (modelid > 4000000000) { modelid = 4000000000; }
                    if (modelid < ModelID_Min) { modelid = ModelID_Min; }

                    if (IsValidModelID(modelid))
                    {
                        _UsbTransmit.ModelID = modelid;
                    }
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("ModelID");
                }
            }
        }
        #region Static members
        public static uint ModelID_Max
        {
            get
            {
                return 4000000000;
            }
        }
        public static uint ModelID_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint ModelID_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint ModelID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ModelID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ModelID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ModelID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ModelID_Description
        {
            get
            {
                return "ID of the parent object (logical component for example)";
            }
        }
        public static uint ModelID_PropertyID { get { return 232; } }
        #endregion
        #endregion
        #region Name
        public string Name
        {
			get
            {
                return _UsbTransmit.Name;
            }
            set
            {
                if (value != _UsbTransmit.Name)
                {
                    string name = value;

                    // A name needs 1 to 64 characters, so assigning "" leaves the current name
                    // unchanged. SetDefaultValues relies on exactly that assignment, so a reset
                    // does not blank the name.
                    if (IsValidName(name))
                    {
                        _UsbTransmit.Name = name;
                    }
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("Name");
                }
            }
        }
        #region Static members
        public static uint Name_Max
        {
            get
            {
                return 64;
            }
        }
        public static uint Name_Min
        {
            get
            {
                return 1;
            }
        }
        public static string Name_Default
        {
            get
            {
                return "0";
            }
        }
        public static uint Name_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte Name_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool Name_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Name_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string Name_Description
        {
            get
            {
                return "Name is the user defined name that will be given to an object.";
            }
        }
        public static uint Name_PropertyID { get { return 65564; } }
        #endregion
        #endregion
        #region Mute
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable), DisplayName("Mute"),DisplayType(typeof(EOnOff))]
        public byte Mute
        {
			get
            {
                return _UsbTransmit.Mute;
            }
            set
            {
                // Only 0, 1 and 2 pass IsValidMute. A larger byte is not clamped; it is ignored,
                // and the event still fires.
                if (value != _UsbTransmit.Mute && IsValidMute(value))
                {
                    // 2 is a toggle request: a stored 0 becomes 1, and any other stored value
                    // drops by one, so 1 becomes 0. The stored value is never 2, so the outer
                    // inequality test always lets a toggle through.
                    if (value == 2)
                    {
                        if (_UsbTransmit.Mute == 0)
                            _UsbTransmit.Mute += 1;
                        else
                            _UsbTransmit.Mute -= 1;
                    }
                    else
                    {
                        _UsbTransmit.Mute = value;
                    }
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("Mute");
                }
            }
        }
        #region Static members
        public static byte Mute_Max
        {
            get
            {
                return 2;
            }
        }
        public static byte Mute_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte Mute_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte Mute_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte Mute_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool Mute_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Mute_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string Mute_Description
        {
            get
            {
                return "Mute is used to halt the audio flow within the object. 0 = off, 1 = on, 2 = toggle (used in commands only).";
            }
        }
        public static uint Mute_PropertyID { get { return 65565; } }
        #endregion
        #endregion
        #region Gain
        [DisplayName("Gain")]
        public decimal Gain
        {
			get
            {
                return _UsbTransmit.Gain;
            }
            set
            {
                if (value != _UsbTransmit.Gain)
                {
                    decimal gain = value;

                    // Input is first clamped to -65..20, then IsValidGain requires the result to
                    // sit on the 0.5 step grid. So 25 becomes 20 and is stored, and 3.5 is stored,
                    // but 3.3 fails the step test and the previous gain is kept.
                    if (gain > Gain_Max) { gain = Gain_Max; }
                    if (gain < Gain_Min) { gain = Gain_Min; }

                    if (IsValidGain(gain))
                    {
                        _UsbTransmit.Gain = gain;
                    }
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("Gain");
                }
            }
        }
        #region Static members
        public static decimal Gain_Max
        {
            get
            {
                return 20.000M;
            }
        }
        public static decimal Gain_Min
        {
            get
            {
                return -65.000M;
            }
        }
        public static decimal Gain_Default
        {
            get
            {
                return 0.000M;
            }
        }
        /// <summary>
        /// The step that IsValidGain enforces. Scaled by 1000 it becomes 500, which lets the test
        /// use integer remainders.
        /// </summary>
        public static decimal Gain_Increment
        {
            get
            {
                return 0.500M;
            }
        }
        public static byte Gain_Precision
        {
            get
            {
                return 2;
            }
        }
        public static bool Gain_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Gain_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string Gain_Description
        {
            get
            {
                return "GainMax will limit the maximum level of gain within the object to a new value. The value of this property cannot be lower than the minimum gain level or the value of GainMin.";
            }
        }
        public static uint Gain_PropertyID { get { return 65567; } }
        #endregion
        #endregion
        #region GainMax
        [DisplayName("GainMax")]
        public decimal GainMax
        {
			get
            {
                return _UsbTransmit.GainMax;
            }
            set
            {
                if (value != _UsbTransmit.GainMax)
                {
                    // Uses the same clamp-then-grid rule as Gain, with the same bounds. For
                    // example, -70 is clamped to -65 and stored, while -64.8 fails the step test
                    // and is dropped.
                    decimal gainmax = value;

                    if (gainmax > GainMax_Max) { gainmax = GainMax_Max; }
                    if (gainmax < GainMax_Min) { gainmax = GainMax_Min; }

                    if (IsValidGainMax(gainmax))
                    {
                        _UsbTransmit.GainMax = gainmax;
                    }
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("GainMax");
                }
            }
        }
        #region Static members
        public static decimal GainMax_Max
        {
            get
            {
                return 20.000M;
            }
        }
        public static decimal GainMax_Min
        {
            get
            {
                return -65.000M;
            }
        }
        /// <summary>
        /// The defaults place GainMax at 20 and GainMin at -65, the two ends of the gain range. A
        /// freshly reset channel therefore leaves the whole range open.
        /// </summary>
        public static decimal GainMax_Default
        {
            get
            {
                return 20.000M;
            }
        }
        public static decimal GainMax_Increment
        {
            get
            {
                return 0.500M;
            }
        }
        public static byte GainMax_Precision
        {
            get
            {
                return 2;
            }
        }
        public static bool GainMax_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint GainMax_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string GainMax_Description
        {
            get
            {
                return "GainMax will limit the maximum level of gain within the object to a new value. The value of this property cannot be lower than the minimum gain level or the value of GainMin.";
            }
        }
        public static uint GainMax_PropertyID { get { return 65568; } }
        #endregion
        #endregion
        #region GainMin
        [DisplayName("GainMin")]
        public decimal GainMin
        {
			get
            {
                return _UsbTransmit.GainMin;
            }
            set
            {
                if (value != _UsbTransmit.GainMin)
                {
                    decimal gainmin = value;

                    if (gainmin > GainMin_Max) { gainmin = GainMin_Max; }
                    if (gainmin < GainMin_Min) { gainmin = GainMin_Min; }

                    if (IsValidGainMin(gainmin))
                    {
                        _UsbTransmit.GainMin = gainmin;
                    }
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("GainMin");
                }
            }
        }
        #region Static members
        public static decimal GainMin_Max
        {
            get
            {
                return 20.000M;
            }
        }
        public static decimal GainMin_Min
        {
            get
            {
                return -65.000M;
            }
        }
        public static decimal GainMin_Default
        {
            get
            {
                return -65.000M;
            }
        }
        public static decimal GainMin_Increment
        {
            get
            {
                return 0.500M;
            }
        }
        public static byte GainMin_Precision
        {
            get
            {
                return 2;
            }
        }
        public static bool GainMin_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint GainMin_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string GainMin_Description
        {
            get
            {
                return "GainMin will limit the minimum level of gain within the object to a new value. The value of this property cannot be higher than the maximum gain level or the value of GainMax.";
            }
        }
        public static uint GainMin_PropertyID { get { return 65569; } }
        #endregion
        #endregion
        #region LocationID
        /// <summary>
        /// Starts as an address with no nodes. GetLocalObject and SetLocalObject consult it only
        /// once it holds at least one node.
        /// </summary>
        private CLocationID _RoomLocationID = new CLocationID();
        /// <summary>
        /// The channel's address in the configuration it is placed in (below the configuration's
        /// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
        /// </summary>
        public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
        /// <summary>
        /// Alias for LocationID. SetStackLocationNodes forwards to SetLocationNodes in the same
        /// way.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the given instance itself, so the caller and this channel share one
        /// object. SetValues hands over a newly constructed CLocationID instead of the source's own
        /// instance.
        /// </summary>
        public CLocationID LocationID
        {
			get
			{
				return _LocationID;
			}
			set
			{
				_LocationID = value;
			}
		}
		#endregion

		#endregion //Properties and static members

		#region Default, copy, and value functions
		/// <summary>
		/// Writes each setting through its property, so validation applies and each write raises a
		/// change event while notifications are on. On a wired instance in Runtime or MacroRecord
		/// mode those events go out as commands. The stack address is reset in place, and
		/// RoomLocationID is left as it is.
		/// </summary>
		public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            ChannelName = "";
            ChannelSecondaryName = "";
            ModelID = ModelID_Default;
            Name = "";
            Mute = Mute_Default;
            Gain = Gain_Default;
            GainMax = GainMax_Default;
            GainMin = GainMin_Default;
            LocationID.SetDefaultValues();
        }

		/// <summary>
		/// Copies through the setters, so every value is validated again and a notification fires
		/// for each property.
		/// </summary>
		public void SetValues(CUsbTransmit usbtransmit)
        {
            ID = usbtransmit.ID;
            ChannelName = usbtransmit.ChannelName;
            ChannelSecondaryName = usbtransmit.ChannelSecondaryName;
            ModelID = usbtransmit.ModelID;
            Name = usbtransmit.Name;
            Mute = usbtransmit.Mute;
            Gain = usbtransmit.Gain;
            GainMax = usbtransmit.GainMax;
            GainMin = usbtransmit.GainMin;
			// Both addresses are replaced with new CLocationID objects constructed from the
			// source's, so reassigning the source's addresses afterwards does not affect this
			// channel.
			LocationID = new CLocationID(usbtransmit.LocationID);
			RoomLocationID = new CLocationID(usbtransmit.RoomLocationID);
		}

		/// <summary>
		/// Two channels are equal when every struct field matches and their stack addresses are
		/// equal under CLocationID.Equals. The room address, any unknown XML content, the meters
		/// and the command settings are not compared.
		/// </summary>
		public override bool Equals(object other)
        {
            return other is CUsbTransmit && _UsbTransmit.ID == ((CUsbTransmit)other)._UsbTransmit.ID && _UsbTransmit.ChannelName == ((CUsbTransmit)other)._UsbTransmit.ChannelName && _UsbTransmit.ChannelSecondaryName == ((CUsbTransmit)other)._UsbTransmit.ChannelSecondaryName && _UsbTransmit.ModelID == ((CUsbTransmit)other)._UsbTransmit.ModelID && _UsbTransmit.Name == ((CUsbTransmit)other)._UsbTransmit.Name && _UsbTransmit.Mute == ((CUsbTransmit)other)._UsbTransmit.Mute && _UsbTransmit.Gain == ((CUsbTransmit)other)._UsbTransmit.Gain && _UsbTransmit.GainMax == ((CUsbTransmit)other)._UsbTransmit.GainMax && _UsbTransmit.GainMin == ((CUsbTransmit)other)._UsbTransmit.GainMin && _LocationID.Equals(((CUsbTransmit)other)._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool valid = false;

            valid |= IsValidID(_UsbTransmit.ID);
            valid |= IsValidChannelName(_UsbTransmit.ChannelName);
            valid |= IsValidChannelSecondaryName(_UsbTransmit.ChannelSecondaryName);
            valid |= IsValidModelID(_UsbTransmit.ModelID);
            valid |= IsValidName(_UsbTransmit.Name);
            valid |= IsValidMute(_UsbTransmit.Mute);
            valid |= IsValidGain(_UsbTransmit.Gain);
            valid |= IsValidGainMax(_UsbTransmit.GainMax);
            valid |= IsValidGainMin(_UsbTransmit.GainMin);

            return valid;
        }
		#endregion

		#region Payload Functions
		/// <summary>
		/// Writes the body in a fixed order: ID (4 bytes), ChannelName, ChannelSecondaryName,
		/// ModelID (4 bytes), Name, Mute (1 byte), Gain, GainMax and GainMin (16 bytes each), then
		/// the LocationID sub-payload. SetPayloadData reads in the same order, so the two must
		/// change together. Any exception makes the method return false, leaving payload
		/// initialised and possibly partly filled.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool val = true;
            // Tags the header with the UsbTransmit type, which SetPayloadData checks before it
            // reads anything.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.UsbTransmit, 10);

            try
            {
                // Each string becomes its own sub-payload, so its length travels with it and the
                // reader can step over it with ByteArrayToPayload.
                C1Packet.SPayload channelnamepayload = C1Packet.CreateStringPayload(_UsbTransmit.ChannelName);
                C1Packet.SPayload channelsecondarynamepayload = C1Packet.CreateStringPayload(_UsbTransmit.ChannelSecondaryName);
                C1Packet.SPayload namepayload = C1Packet.CreateStringPayload(_UsbTransmit.Name);
                C1Packet.SPayload locationid;
                _LocationID.GetPayloadData(out locationid);

                uint index = 0;
                // The sum of the field widths in write order. Each sub-payload counts by its
                // Header.PayloadLength, the same amount index advances by below, so writing ends
                // exactly at buffersize. The fixed-width part alone is 4 + 4 + 1 + 3 × 16 = 57
                // bytes, and the four sub-payload lengths come on top of that.
                uint buffersize =
                      sizeof(UInt32) //ID
                    + channelnamepayload.Header.PayloadLength //ChannelName
                    + channelsecondarynamepayload.Header.PayloadLength //ChannelSecondaryName
                    + sizeof(UInt32) //ModelID
                    + namepayload.Header.PayloadLength //Name
                    + sizeof(Byte) //Mute
                    + sizeof(Decimal) //Gain
                    + sizeof(Decimal) //GainMax
                    + sizeof(Decimal) //GainMin
                    + locationid.Header.PayloadLength;

                payload.Payload = new byte[buffersize];

                // BitConverter uses the machine's byte order, and the BitConverter reads in
                // SetPayloadData assume that same order.
                BitConverter.GetBytes(_UsbTransmit.ID).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);

                C1Packet.PayloadToByteArray(channelnamepayload).CopyTo(payload.Payload, index);
                index += channelnamepayload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(channelsecondarynamepayload).CopyTo(payload.Payload, index);
                index += channelsecondarynamepayload.Header.PayloadLength;

                BitConverter.GetBytes(_UsbTransmit.ModelID).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);

                C1Packet.PayloadToByteArray(namepayload).CopyTo(payload.Payload, index);
                index += namepayload.Header.PayloadLength;

                payload.Payload[index] = _UsbTransmit.Mute;
                ++index;

                // Each gain is narrowed to a 4-byte float written at the start of its 16-byte
                // slot. The other 12 bytes stay zero from the new array, and the reader likewise
                // skips 16 bytes per gain.
                BitConverter.GetBytes((Single)_UsbTransmit.Gain).CopyTo(payload.Payload, index);
                index += sizeof(Decimal);

                BitConverter.GetBytes((Single)_UsbTransmit.GainMax).CopyTo(payload.Payload, index);
                index += sizeof(Decimal);

                BitConverter.GetBytes((Single)_UsbTransmit.GainMin).CopyTo(payload.Payload, index);
                index += sizeof(Decimal);

                C1Packet.PayloadToByteArray(locationid).CopyTo(payload.Payload, index);
                index += locationid.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                val = false;
            }

            return val;
        }
        /// <summary>
        /// A payload of any other type is refused without touching state. With isCopy set, ID, the
        /// three names, ModelID and the stack address are stepped over but not applied, so only
        /// Mute and the three gains are taken and the copy keeps its own identity and address.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool val = true;

            if (payload.Header.PayloadType == (ushort)Constants.EDataType.UsbTransmit)
            {
                try
                {
                    // With sendNotifications false, per-property events are held back, and on
                    // success a single "UsbTransmit" event is raised instead.
                    // CUsbTransmit_PropertyChanged turns that event into a full set of gain and
                    // mute commands.
                    if (!sendNotifications) { _SendNotification = false; }

                    uint index = 0;

                    // index moves past the ID even when isCopy skips the read, which keeps every
                    // later offset correct.
                    if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)index); }
                    index += sizeof(UInt32);

                    // ByteArrayToPayload moves index past the whole string sub-payload. The text
                    // is decoded as UTF-8 and must still pass the setter's length check.
                    C1Packet.SPayload channelnamepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy) { ChannelName = System.Text.Encoding.UTF8.GetString(channelnamepayload.Payload); }

                    C1Packet.SPayload channelsecondarynamepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy) { ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(channelsecondarynamepayload.Payload); }

                    if (!isCopy) { ModelID = BitConverter.ToUInt32(payload.Payload, (int)index); }
                    index += sizeof(UInt32);

                    C1Packet.SPayload namepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy) { Name = System.Text.Encoding.UTF8.GetString(namepayload.Payload); }

                    // A 2 in the payload reaches the Mute setter as a toggle request and flips the
                    // current value; it is not stored as 2.
                    Mute = payload.Payload[index];
                    ++index;

                    // Reads the float at the start of the 16-byte slot and widens it to decimal. A
                    // value outside -65..20 or off the 0.5 grid is then clamped or refused by the
                    // setter, as with any other write.
                    Gain = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(Decimal);

                    GainMax = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(Decimal);

                    GainMin = (Decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(Decimal);

                    // The location sub-payload is always parsed so that index stays consistent. It
                    // is applied only when isCopy is off, and the same notification choice is
                    // passed on to it.
                    C1Packet.SPayload locationid = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy) { LocationID.SetPayloadData(locationid, isCopy, sendNotifications); }

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("UsbTransmit");
                    }
                }
                catch
                {
                    // After a failure the flag is restored, but no "UsbTransmit" event is raised.
                    // Fields read before the error keep their new values.
                    if (!sendNotifications) { _SendNotification = true; }
                    val = false;
                }
            }
            else
            {
                val = false;
            }

            return val;
        }
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>Gives the channel its room address below the configuration's nodes.</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
        /// <summary>
        /// Builds the stack address as the parent's node path plus one node for this channel,
        /// holding the current ID as ObjectID and 1009 as Type. For a parent path of two nodes the
        /// result has three, with this channel last. The node captures ID at call time, so a later
        /// ID change does not alter the address. With addNode false nothing changes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode thisNode = new CIDNode();
                thisNode.ObjectID = ID;
                thisNode.Type = 1009;

                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                for (int x = 0; x < nodes.Length; x++)
                {
                    newnodes[x] = nodes[x];
                }
                newnodes[newnodes.Length - 1] = thisNode;

                // VersionNumber and IDNode are set before the address is serialised. That way
                // TotalSize, taken from the resulting payload length, includes the new node.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newnodes;

                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Treats this channel's stack address as a prefix of the query. With nodes [A, B], the
        /// query [A, B] returns this, [A, B, C] goes to GetLocalObjectFromChild (null here), and
        /// [A] or [A, X] returns null. An empty stack address therefore matches only an empty query
        /// directly.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // Its room address names this channel too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
            object obj = null;
            CLocationID thislocationid = LocationID;

            if (thislocationid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool valid = true;
                for (UInt16 x = 0; x < thislocationid.IDNode.Length; x++)
                {
                    if (!thislocationid.IDNode[x].Equals(locationid.IDNode[x]))
                    {
                        valid = false;
                        break;
                    }
                }

                if (valid)
                {
                    if (locationid.IDNode.Length > thislocationid.IDNode.Length)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        obj = this;
                    }
                }
            }

            return obj;
        }
        /// <summary>
        /// A match on the room address is translated into the stack address, so the same prefix
        /// test applies. On an exact match the object must be a CUsbTransmit, whose values and both
        /// addresses are copied in through SetValues; any other type returns false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
            bool val = false;
            CLocationID thislocationid = LocationID;

            if (thislocationid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool valid = true;
                for (UInt16 x = 0; x < thislocationid.IDNode.Length; x++)
                {
                    if (thislocationid.IDNode[x] != locationid.IDNode[x])
                    {
                        valid = false;
                        break;
                    }
                }

                if (valid)
                {
                    if (locationid.IDNode.Length > thislocationid.IDNode.Length)
                    {
                        val = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CUsbTransmit)
                    {
                        SetValues((CUsbTransmit)obj);
                        val = true;
                    }
                }
            }

            return val;
        }
        /// <summary>
        /// Resolves the address first. When it lands on a CUsbTransmit, the property is read from
        /// this instance, and an unknown property ID yields null. Any other resolved object is
        /// asked through a dynamic call, which throws at run time if that object has no matching
        /// GetValue.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object val = null;
            object obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CUsbTransmit)
                {
                    switch (propertyid)
                    {
                        case 154:
                            val = ID;
                            break;
                        case 195:
                            val = ChannelName;
                            break;
                        case 196:
                            val = ChannelSecondaryName;
                            break;
                        case 232:
                            val = ModelID;
                            break;
                        case 0:    // Name ID of the other objects, read by the translator to name a route's end
                        case 65564:
                            val = Name;
                            break;
                        // Mute and gain are also read under 197 and 2, the IDs the channel strip sends.
                        case 197:
                        case 65565:
                            val = Mute;
                            break;
                        case 2:
                        case 65567:
                            val = Gain;
                            break;
                        case 65568:
                            val = GainMax;
                            break;
                        case 65569:
                            val = GainMin;
                            break;
                    }
                }
                else
                {
                    val = ((dynamic)obj).GetValue(locationid, propertyid);
                }
            }

            return val;
        }
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Returns true once the address resolves to a CUsbTransmit, even if propertyid matches no
        /// case or the setter refuses the value. Convert failures throw out of this method. Writes
        /// go through the setters, so clamping, validation and command forwarding apply; for
        /// example, ID 2 with a boxed 7.5 sets Gain to 7.5.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool val = false;
            object obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CUsbTransmit)
                {
                    switch (propertyid)
                    {
                        case 154:
                            ID = Convert.ToUInt32(value);
                            break;
                        case 195:
                            ChannelName = Convert.ToString(value);
                            break;
                        case 196:
                            ChannelSecondaryName = Convert.ToString(value);
                            break;
                        case 232:
                            ModelID = Convert.ToUInt32(value);
                            break;
                        case 0:    // Name ID of the other objects, as GetValue answers it
                        case 65564:
                            Name = Convert.ToString(value);
                            break;
                        // Mute and gain are also set under 197 and 2, the IDs the channel strip sends.
                        case 197:
                        case 65565:
                            Mute = Convert.ToByte(value);
                            break;
                        case 2:
                        case 65567:
                            Gain = Convert.ToDecimal(value);
                            break;
                        case 65568:
                            GainMax = Convert.ToDecimal(value);
                            break;
                        case 65569:
                            GainMin = Convert.ToDecimal(value);
                            break;
                    }

                    val = true;
                }
                else
                {
                    val = ((dynamic)obj).SetValue(locationid, propertyid, value);
                }
            }

            return val;
        }
		#endregion

		#region XML Functions
		/// <summary>
		/// Writes one element, named "UsbTransmit" or name + "_UsbTransmit", carrying every setting
		/// as an attribute, followed by the kept unknown content and both addresses. If either
		/// address fails to write, the element is never added to rootNode. Decimal attributes go
		/// through XAttribute's invariant formatting, which matches the en-US parsing in FromXml.
		/// </summary>
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool val = true;

            try
            {
                XElement currentNode = new XElement((name == "") ? "UsbTransmit" : name + "_UsbTransmit");
                // Records the caller's index. FromXml parses it, which throws if it is not a
                // number, but does not keep the value.
                currentNode.SetAttributeValue("XmlArrayIndex", index);

                currentNode.SetAttributeValue("ID", _UsbTransmit.ID);
                currentNode.SetAttributeValue("ChannelName", _UsbTransmit.ChannelName);
                currentNode.SetAttributeValue("ChannelSecondaryName", _UsbTransmit.ChannelSecondaryName);
                currentNode.SetAttributeValue("ModelID", _UsbTransmit.ModelID);
                currentNode.SetAttributeValue("Name", _UsbTransmit.Name);
                currentNode.SetAttributeValue("Mute", _UsbTransmit.Mute);
                currentNode.SetAttributeValue("Gain", _UsbTransmit.Gain);
                currentNode.SetAttributeValue("GainMax", _UsbTransmit.GainMax);
                currentNode.SetAttributeValue("GainMin", _UsbTransmit.GainMin);
                // Unknown attributes are added after the known ones. FromXml files only names it
                // does not recognise, so none of them can overwrite a setting.
                foreach (XAttribute attribute in _UnknownAttributes)
                {
                    currentNode.SetAttributeValue(attribute.Name, attribute.Value);
                }
                val &= LocationID.ToXml(ref currentNode, "LocationID");
                val &= RoomLocationID.ToXml(ref currentNode, "RoomLocationID");

                if (!val) { return val; }

                foreach (XElement node in _UnknownNodes)
                {
                    currentNode.Add(node);
                }
                rootNode.Add(currentNode);
            }
            catch
            {
                val = false;
            }

            return val;
        }
        /// <summary>
        /// Reads the attributes and child elements of rootNode itself. Each recognised attribute
        /// goes through its property setter, and everything else is kept for the next ToXml. With
        /// isCopy set, identity fields and addresses are skipped, as in SetPayloadData, while Mute
        /// and the gains are still applied. There is no catch block, so a malformed number throws
        /// out of the method once the finally block has restored notifications.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool val = true;

            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications) { _SendNotification = false; }

            string nodename;

            try
            {
            foreach (XAttribute node in rootNode.Attributes())
            {
                nodename = node.Name.LocalName;

                switch (nodename)
                {
                    case "ID":
                        if (!isCopy) { ID = System.Convert.ToUInt32(node.Value); }
                        break;
                    case "ChannelName":
                        if (!isCopy) { ChannelName = System.Convert.ToString(node.Value); }
                        break;
                    case "ChannelSecondaryName":
                        if (!isCopy) { ChannelSecondaryName = System.Convert.ToString(node.Value); }
                        break;
                    case "ModelID":
                        if (!isCopy) { ModelID = System.Convert.ToUInt32(node.Value); }
                        break;
                    case "Name":
                        if (!isCopy) { Name = System.Convert.ToString(node.Value); }
                        break;
                    case "Mute":
                        Mute = System.Convert.ToByte(node.Value);
                        break;
                    case "Gain":
                        // Gains are parsed with en-US rules, so the "." separator written by ToXml
                        // reads correctly on any machine culture. For example, "2.5" becomes 2.5
                        // rather than 25.
                        Gain = Convert.ToDecimal(node.Value, new CultureInfo("en-US"));
                        break;
                    case "GainMax":
                        GainMax = Convert.ToDecimal(node.Value, new CultureInfo("en-US"));
                        break;
                    case "GainMin":
                        GainMin = Convert.ToDecimal(node.Value, new CultureInfo("en-US"));
                        break;
                    case "XmlArrayIndex":
                        Convert.ToUInt32(node.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(node);
                        break;
                }
            }

            // Child nodes
            foreach (var node in rootNode.Elements())
            {
                XElement currentNode = node as XElement;
                nodename = currentNode.Name.LocalName;

                // The room address is read from this element name. As with the stack address, a
                // failed load returns at once.
                if (nodename == "RoomLocationID_LocationID") { if (!isCopy) { val = RoomLocationID.FromXml(currentNode, "", false, true); } if (!val) { return val; } continue; }
                if (nodename == "LocationID" || nodename == "LocationID_LocationID")
                {
                    // A failed location load returns at once; the notification flag set above is
                    // restored on the way out.
                    if (!isCopy) { val &= LocationID.FromXml(currentNode, "", false, true); }
                    if (!val) { return val; }
                }
                else
                {
                    // Any other child element is kept as-is and written back by the next ToXml.
                    _UnknownNodes.Add(currentNode);
                }
            }
            }
            finally
            {
                if (!sendNotifications) { _SendNotification = true; }
            }

            // Reached only after the whole element has been read. The single "UsbTransmit" event
            // lets listeners and command forwarding pick up the bulk change, while early returns
            // and exceptions skip it.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("UsbTransmit");
            }

            return val;
        }
        /// <summary>
        /// Drops the kept unknown XML here and in the stack address, so the next ToXml writes only
        /// recognised content. RoomLocationID is not touched.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }
        /// <summary>
        /// Sets the flag for this channel and its stack address together. RoomLocationID keeps its
        /// own setting.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

            _LocationID.SetSendNotification(send);
        }
		#endregion

		#region IsValid 
		protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < ID_Min || id > uint.MaxValue)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != uint.MaxValue)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Null fails, as does any length over ChannelName_Max (64). ChannelName_Min is 0, so the
        /// empty string passes.
        /// </summary>
        protected bool IsValidChannelName(string channelname)
        {
            bool valid = true;

            if (channelname == null || channelname.Length < ChannelName_Min || channelname.Length > ChannelName_Max)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool valid = true;

            if (channelsecondaryname == null || channelsecondaryname.Length < ChannelSecondaryName_Min || channelsecondaryname.Length > ChannelSecondaryName_Max)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Accepts 0 through 4000000000, the same range the ModelID setter clamps to.
        /// </summary>
        protected bool IsValidModelID(uint modelid)
        {
            bool valid = true;

            if (modelid < ModelID_Min || modelid > 4000000000)
            {
                valid = false;
            }
            else if (modelid % 1 != 0 && modelid != 4000000000)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidName(string name)
        {
            bool valid = true;

            if (name == null || name.Length < Name_Min || name.Length > Name_Max)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidMute(byte mute)
        {
            bool valid = true;

            if (mute < Mute_Min || mute > Mute_Max)
            {
                valid = false;
            }
            else if (mute % 1 != 0 && mute != Mute_Max)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Works in thousandths so the step test uses integer remainders. 7.5 becomes 7500, which
        /// 500 divides evenly, so it passes; 7.25 becomes 7250, leaves 250 and fails.
        /// Convert.ToInt64 rounds to the nearest integer, so digits beyond the third decimal are
        /// rounded away before the test.
        /// </summary>
        protected bool IsValidGain(decimal gain)
        {
            bool valid = true;

            if (Convert.ToInt64(gain * 1000) < Convert.ToInt64(Gain_Min * 1000) || Convert.ToInt64(gain * 1000) > Convert.ToInt64(Gain_Max * 1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(gain * 1000) % Convert.ToInt64(Gain_Increment * 1000) != 0 && gain != Gain_Max)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Same thousandths test as IsValidGain, using the GainMax bounds and step. IsValidGainMin
        /// below does the same with the GainMin values.
        /// </summary>
        protected bool IsValidGainMax(decimal gainmax)
        {
            bool valid = true;

            if (Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(GainMax_Min * 1000) || Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(GainMax_Max * 1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(GainMax_Increment * 1000) != 0 && gainmax != GainMax_Max)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidGainMin(decimal gainmin)
        {
            bool valid = true;

            if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(GainMin_Min * 1000) || Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(GainMin_Max * 1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(GainMin_Increment * 1000) != 0 && gainmin != GainMin_Max)
            {
                valid = false;
            }

            return valid;
        }
		#endregion

		#region LocationID Functions
		/// <summary>
		/// Compares only the stack address; the room address plays no part.
		/// </summary>
		public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        #endregion

        #region Getting/Setting a local object
        /// <summary>
        /// Hook for addresses longer than this channel's own. This class has no child objects, so
        /// deeper addresses resolve to null and SetLocalObjectToChild reports false unless a
        /// subclass overrides them.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }
		#endregion

		#region INotifyPropertyChanged
		public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is a subscriber and _SendNotification is set. Every
        /// setter and both meter relays go through here, so clearing the flag silences all of them
        /// at once.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
		#endregion //INotifyPropertyChanged

		#region ToString Override
		/// <summary>
		/// With ChannelName "Tx" and nodes (ObjectID 4, Type 7) and (5, 9), the result is "Tx ( 4|7
		/// 5|9 )". An empty ChannelName falls back to object.ToString, the type's full name.
		/// </summary>
		public override string ToString()
        {
            string output = this.ChannelName;
            if (output == string.Empty)
                output = base.ToString();
            else
            {
                output += " ( ";
                for (int i = 0; i < this.LocationID.IDNode.Length; i++)
                {
                    output = output + this.LocationID.IDNode[i].ObjectID + "|" + this.LocationID.IDNode[i].Type + " ";
                }
                output += ")";
            }

            return output;
        }
       #endregion



		#region create new object from old class, call it in constructor
		/// <summary>
		/// Subscribes the command forwarder to this object's own change events, then creates the
		/// output meter (Level -99) and presence object (value 0) bound to the current LocationID.
		/// MeterManager is read from CommandConsumer, which is still null during construction, so
		/// the meters start without a manager. Assigning CommandConsumer later fills in their
		/// MeterConsumer.
		/// </summary>
		protected virtual void ExtInitializer()
		{
            PropertyChanged += CUsbTransmit_PropertyChanged;
            AllowSendingCommands = true;
            GroupName = string.Empty;

			OutputMeter = new CMeter(LocationID, EMeterType.Production, MeterManager)
			{
				Level = -99
			};
			OutputMeter.PropertyChanged += OutputMeter_PropertyChanged;

            AudioPresence = new CAudioPresence(LocationID, MeterManager)
            {
                PresenceValue = 0
            };
            AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
        }

        /// <summary>
        /// Forwards setting changes as commands only when sending is allowed, a consumer is set and
        /// the edit mode is MacroRecord or Runtime; in any other mode edits stay local. ID, name
        /// and ModelID changes produce no command. Because setters notify on every write, assigning
        /// an unchanged gain still sends one.
        /// </summary>
        void CUsbTransmit_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllowSendingCommands && (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime))
            {
                if (CommandConsumer != null)
                {
                    CUsbTransmit obj = sender as CUsbTransmit;

                    if (obj != null)
                    {
                        IRCommand command = null;

                        switch (e.PropertyName)
                        {
                            case "Gain":
                                command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, obj.Gain);
                                break;
                            case "GainMin":
                                command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, obj.GainMin);
                                break;
                            case "GainMax":
                                command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, obj.GainMax);
                                break;
                            case "Mute":
                                command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, obj.Mute);
                                break;
                            // The bulk event from SetPayloadData or FromXml sends Gain, GainMin
                            // and GainMax here and leaves Mute to the shared send below. Four
                            // commands go out in that order.
                            case "UsbTransmit":
                                command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, obj.Gain);
                                CommandConsumer.SendCommand(command);
                                command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, obj.GainMin);
                                CommandConsumer.SendCommand(command);
                                command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, obj.GainMax);
                                CommandConsumer.SendCommand(command);
                                command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, obj.Mute);
                                break;
                        }

                        if (command != null)
                        {
                                CommandConsumer.SendCommand(command);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-raises the meter's Level change as "OutputMeterLevel" on this object. Other meter
        /// property changes are not relayed.
        /// </summary>
        protected void OutputMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("OutputMeterLevel");
            }
        }

        /// <summary>
        /// Re-raises the presence object's PresenceValue change as "AudioPresenceValue" on this
        /// channel. Other presence property changes are not relayed.
        /// </summary>
        protected void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PresenceValue")
            {
                OnPropertyChanged("AudioPresenceValue");
            }
        }
        #endregion

        #region IRRoutableChannel 

        public virtual ERoutableType RoutableType { get { return ERoutableType.UsbTx; } }

        #endregion //IRRoutableChannel Helper functions

        #region IRChannel Members

        /// <summary>
        /// Starts at EEditMode's default value. Only MacroRecord and Runtime let
        /// CUsbTransmit_PropertyChanged send commands.
        /// </summary>
        public EEditMode EditMode { get; set; }
        public bool CanEditRuntime { get; set; }
        public bool AllowSendingCommands { get; set; }
        public string GroupName { get; set; }
        public uint GroupID { get; set; }

        private ICommandConsumer _commandConsumer;
        /// <summary>
        /// Also points both meters at the consumer's meter manager, which requires OutputMeter and
        /// AudioPresence to exist; ExtInitializer creates them. Assigning null leaves the meters'
        /// previous MeterConsumer in place.
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get
            {
                return _commandConsumer;
            }
            set
            {
                _commandConsumer = value;
                if (_commandConsumer != null)
				{
                    OutputMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                }
            }
        }

        /// <summary>
        /// Built from the runtime type name and the stack address's VersionNumber, so subclasses
        /// and address versions each get their own format string.
        /// </summary>
        protected string ClipboardFormatString
        {
            get { return "Utah_" + this.GetType().Name + "_v" + this.LocationID.VersionNumber.ToString(); }
        }

        public bool CanPasteFromClipboard()
        {
            return false;
        }

        public void CopyToClipboard()
        {
            C1Packet.SPayload payload;
            this.GetPayloadData(out payload);
        }

        /// <summary>
        /// Resets every setting except ChannelName. The name is saved first because
        /// SetDefaultValues clears it, then written back; the room address is untouched.
        /// </summary>
        public void DefaultChannel()
        {
            String name = this.ChannelName;
            this.SetDefaultValues();
            this.ChannelName = name;
        }

        public void PasteFromClipboard()
        { } 

        /// <summary>
        /// Only the value is taken. This channel keeps its own CAudioPresence instance and the
        /// subscription made in ExtInitializer.
        /// </summary>
        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            AudioPresence.PresenceValue = audioPresence.PresenceValue;
        }

        public void SetGatePresence(CGatePresence gatePresence)
        {
        }

        /// <summary>
        /// Only Production meters update OutputMeter; meters of any other type are ignored.
        /// </summary>
        public void SetMeter(CMeter meter)
        {
            switch (meter.MeterType)
            {
                case EMeterType.Production:
                    OutputMeter.Level = meter.Level;
                    break;
            }
        }
        #endregion

        #region IRObject Members

        /// <summary>
        /// Detaches the three handlers that ExtInitializer attached. Subscribers added from outside
        /// stay attached.
        /// </summary>
        public virtual void Dispose()
        {
            PropertyChanged -= CUsbTransmit_PropertyChanged;
            if (OutputMeter != null) { OutputMeter.PropertyChanged -= OutputMeter_PropertyChanged; }
            if (AudioPresence != null) { AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged; }
        }

        #endregion //IRObject Members

        #region IRBasePropertyChannel Members

        /// <summary>
        /// Also passed to RoomObjectTree.RoomAddress when SetRoomLocationNodes builds the room
        /// address.
        /// </summary>
        public virtual Constants.EDataType DataType { get { return Constants.EDataType.UsbTransmit; } }

        /// <summary>
        /// A convenience wrapper over the payload methods. Their success flags are not passed on
        /// here, so a caller of this property sees neither a failed build nor a refused payload
        /// type.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload payload;
                this.GetPayloadData(out payload);
                return payload;
            }
            set
            {
                this.SetPayloadData(value);
            }
        }



        #endregion //IRBasePropertyChannel Members

        /// <summary>
        /// Wraps the output of SerializeHelper.ClrObjToXElementHelper in an RmRObj element that
        /// names this class. This is a separate format from the one ToXml writes.
        /// </summary>
        public virtual XElement Serialize()
        {
            XElement outerElem = new XElement("RmRObj", new XAttribute("RmRType", "CUsbTransmit"), new XAttribute("ObjectType", "DmsProtocol_V1.CUsbTransmit"));

            outerElem.Add(SerializeHelper.ClrObjToXElementHelper(this));

            return outerElem;
        }

        /// <summary>
        /// The two-argument form for callers that pass only isCopy. Notifications stay on, so each
        /// field write raises its own event.
        /// </summary>
        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
        {
            return this.SetPayloadData(payload, isCopy, true);
        }

        #region IROutput members

        /// <summary>
        /// A write-only switch that registers or unregisters the output meter with the manager. It
        /// does so by sending a new CMeter carrying the same location and meter type. With no
        /// CommandConsumer, and so no manager, it does nothing.
        /// </summary>
        public bool MetersEnable
        {
            set
            {
                if (MeterManager == null)
                    return;
                CMeter[] meters = new CMeter[1];
                meters[0] = new CMeter
                {
                    LocationID = OutputMeter.LocationID,
                    MeterType = OutputMeter.MeterType
                };
                if (value)
                    MeterManager.AddMeters(meters);
                else
                    MeterManager.RemoveMeters(meters);
            }
        }

        /// <summary>The output level meter (OutputMeter).</summary>
        public CMeter LevelOutMeter { get { return OutputMeter; } }

        /// <summary>
        /// Created by ExtInitializer, so it is null on an instance built only with the
        /// parameterless constructor. AudioPresence below follows the same rule.
        /// </summary>
        public CMeter OutputMeter { get; protected set; }
        public CAudioPresence AudioPresence { get; protected set; }
        /// <summary>
        /// Looked up from CommandConsumer on every read, so it is null until a consumer is assigned
        /// and follows any later change of consumer.
        /// </summary>
        public IMeterManagerExt MeterManager
        {
            get
            {
                if (CommandConsumer != null)
                    return CommandConsumer.MeterMgr;
                return null;
            }
        }

        #endregion
    }
}
