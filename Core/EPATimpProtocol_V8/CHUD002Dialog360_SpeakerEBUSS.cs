/*
 * Holds two editable parameter records, each a class that wraps a packed private struct. Each
 * class validates and clamps assigned values, raises PropertyChanged, and turns its values into
 * comma-separated configuration lines, macro strings and fixed-width command payloads. The first
 * class also parses those payloads back. In both classes every property setter follows the same
 * path: clamp the value, run the matching IsValid check, store it in the struct, then notify.
 * Constructors, SetDefaultValues and SetValues all assign through those setters, so the same rules
 * apply there. The payload builder and parser in each class must use the same field order and the
 * widths from the static MaxParameterSize properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Backing store for the first record, with sequential layout, 1-byte packing and automatic
    /// character set; the class below keeps one private instance and changes its fields in place.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    struct SHUD002Dialog360_SpeakerEBUSS
    {
        public ushort HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN; //WordElementType
        public ushort HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN; //WordElementType
        public uint ID; //DWordElementType
        public string RmrLabel; //StringElementType
        public string RmrType; //StringElementType
    }

    /// <summary>
    /// Wraps the two channel numbers, ID and the two text fields so that every change goes through
    /// clamping, validation and PropertyChanged, and so that the channels can be written to and
    /// read from EPA strings.
    /// </summary>
    public class CHUD002Dialog360_SpeakerEBUSS : INotifyPropertyChanged
    {
        /// <summary>
        /// Only the property setters, the constructors and Equals touch this struct directly; other
        /// code should assign through the properties so that the 0–999 and length rules hold.
        /// </summary>
        private SHUD002Dialog360_SpeakerEBUSS _HUD002Dialog360_SpeakerEBUSS;
        #region Public Members
        //WordElementType
        public ushort HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN
        {
            get
            {
                return _HUD002Dialog360_SpeakerEBUSS.HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN;
            }
            // The setter first compares the new value with the stored one, then clamps it, then
            // validates it, and only then stores it; an equal value skips storage but still
            // reaches the notification below.
            set
            {
                if (value != _HUD002Dialog360_SpeakerEBUSS.HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN)
                {
                    ushort val = value;

                    // Values above 999 are clamped rather than rejected, so assigning 1500 stores
                    // 999.
                    if (val > 999)
                    {
                        val = 999;
                    }
                    else if (val < 0)
                    {
                        val = 0;
                    }

                    // After the clamp the value lies between 0 and 999, which this validator
                    // accepts, so assignments through this setter are not rejected.
                    if (IsValidHUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN(val))
                    {
                        _HUD002Dialog360_SpeakerEBUSS.HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN = val;
                    }
                }

                // Notification fires on every assignment while _SendNotification is true,
                // including when the value was equal to the stored one.
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN");
                }

            }
        } //999

        //WordElementType
        public ushort HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN
        {
            get
            {
                return _HUD002Dialog360_SpeakerEBUSS.HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN;
            }
            // Same rules as the first channel: a value above 999 is stored as 999, and a
            // notification is raised on every assignment.
            set
            {
                if (value != _HUD002Dialog360_SpeakerEBUSS.HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN)
                {
                    ushort val = value;

                    if (val > 999)
                    {
                        val = 999;
                    }
                    else if (val < 0)
                    {
                        val = 0;
                    }

                    if (IsValidHUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN(val))
                    {
                        _HUD002Dialog360_SpeakerEBUSS.HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN");
                }

            }
        } //999

        //DWordElementType
        public uint ID
        {
            get
            {
                return _HUD002Dialog360_SpeakerEBUSS.ID;
            }
            // IDs above 4294967040 are clamped, so assigning 4294967295 stores 4294967040; smaller
            // values are stored unchanged once they differ from the current ID.
            set
            {
                if (value != _HUD002Dialog360_SpeakerEBUSS.ID)
                {
                    uint val = value;

                    if (val > 4294967040)
                    {
                        val = 4294967040;
                    }
                    else if (val < 0)
                    {
                        val = 0;
                    }

                    if (IsValidID(val))
                    {
                        _HUD002Dialog360_SpeakerEBUSS.ID = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }

            }
        }

        //StringElementType
        public string RmrLabel
        {
            get
            {
                return _HUD002Dialog360_SpeakerEBUSS.RmrLabel;
            }
            // A null label or one longer than 255 characters fails IsValidRmrLabel and leaves the
            // old label in place, yet PropertyChanged still fires; for example, a 300-character
            // label is ignored. An empty string is accepted.
            set
            {
                if (value != _HUD002Dialog360_SpeakerEBUSS.RmrLabel)
                {
                    string val = value;

                    if (IsValidRmrLabel(val))
                    {
                        _HUD002Dialog360_SpeakerEBUSS.RmrLabel = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }

            }
        }

        //StringElementType
        public string RmrType
        {
            get
            {
                return _HUD002Dialog360_SpeakerEBUSS.RmrType;
            }
            // Same rule as RmrLabel: null or more than 255 characters is not stored, while empty
            // text is stored.
            set
            {
                if (value != _HUD002Dialog360_SpeakerEBUSS.RmrType)
                {
                    string val = value;

                    if (IsValidRmrType(val))
                    {
                        _HUD002Dialog360_SpeakerEBUSS.RmrType = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }

            }
        }

        /// <summary>
        /// ParameterNumber is the value written into each config line and the one GetEPAMacroString
        /// matches on. MaxParameterSize is the field width used in the command payload and the
        /// value summed by GetEPAPayloadLength. The ID and the text fields have zero for both, so
        /// they add nothing to either.
        /// </summary>
        public static uint HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN_ParameterNumber { get { return (1); } }
        public static uint HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize { get { return (5); } }
        public static uint HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN_PropertyID { get { return (4448); } }

        public static uint HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN_ParameterNumber { get { return (2); } }
        public static uint HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize { get { return (5); } }
        public static uint HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN_PropertyID { get { return (4449); } }

        public static uint ID_ParameterNumber { get { return (0); } }
        public static uint ID_MaxParameterSize { get { return (0); } }
        public static uint ID_PropertyID { get { return (5480); } }

        public static uint RmrLabel_ParameterNumber { get { return (0); } }
        public static uint RmrLabel_MaxParameterSize { get { return (0); } }
        public static uint RmrLabel_PropertyID { get { return (65538); } }

        public static uint RmrType_ParameterNumber { get { return (0); } }
        public static uint RmrType_MaxParameterSize { get { return (0); } }
        public static uint RmrType_PropertyID { get { return (65539); } }

        /// <summary>
        /// The text fields are set to string.Empty before SetDefaultValues runs, so the struct
        /// never holds null strings. No handler can be attached yet, so the notifications raised
        /// during construction reach nobody.
        /// </summary>
        public CHUD002Dialog360_SpeakerEBUSS()
        {
            _HUD002Dialog360_SpeakerEBUSS.RmrLabel = string.Empty;
            _HUD002Dialog360_SpeakerEBUSS.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies the source through the setters, so the
        /// copy goes through the same clamping and validation; the source must not be null.
        /// </summary>
        public CHUD002Dialog360_SpeakerEBUSS(CHUD002Dialog360_SpeakerEBUSS hud002dialog360_speakerebuss) : this()
        {
            SetValues(hud002dialog360_speakerebuss);
        }

        ~CHUD002Dialog360_SpeakerEBUSS()
        {
        }

        /// <summary>
        /// Resets through the setters: both channels and the ID become 0 and both texts become
        /// empty. Each assignment raises PropertyChanged for attached handlers unless
        /// SetSendNotification(false) was called first.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN = default;
            HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN = default;
            ID = default;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters in declaration order, raising one notification
        /// per field. A null source throws NullReferenceException on the first read. To copy
        /// quietly, call SetSendNotification(false) before this and SetSendNotification(true)
        /// after.
        /// </summary>
        public void SetValues(CHUD002Dialog360_SpeakerEBUSS hud002dialog360_speakerebuss)
        {
            HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN = hud002dialog360_speakerebuss.HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN;
            HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN = hud002dialog360_speakerebuss.HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN;
            ID = hud002dialog360_speakerebuss.ID;
            RmrLabel = hud002dialog360_speakerebuss.RmrLabel;
            RmrType = hud002dialog360_speakerebuss.RmrType;
        }

        /// <summary>
        /// Two instances are equal when all five backing fields match; strings are compared by
        /// value with the ordinal string operator. A null argument or another type fails the 'is'
        /// test and gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CHUD002Dialog360_SpeakerEBUSS)
            {
                if (_HUD002Dialog360_SpeakerEBUSS.HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN != ((CHUD002Dialog360_SpeakerEBUSS)other)._HUD002Dialog360_SpeakerEBUSS.HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN) return false;
                if (_HUD002Dialog360_SpeakerEBUSS.HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN != ((CHUD002Dialog360_SpeakerEBUSS)other)._HUD002Dialog360_SpeakerEBUSS.HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN) return false;
                if (_HUD002Dialog360_SpeakerEBUSS.ID != ((CHUD002Dialog360_SpeakerEBUSS)other)._HUD002Dialog360_SpeakerEBUSS.ID) return false;
                if (_HUD002Dialog360_SpeakerEBUSS.RmrLabel != ((CHUD002Dialog360_SpeakerEBUSS)other)._HUD002Dialog360_SpeakerEBUSS.RmrLabel) return false;
                if (_HUD002Dialog360_SpeakerEBUSS.RmrType != ((CHUD002Dialog360_SpeakerEBUSS)other)._HUD002Dialog360_SpeakerEBUSS.RmrType) return false;
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            if (IsValidHUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN(_HUD002Dialog360_SpeakerEBUSS.HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN)) return true;
            if (IsValidHUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN(_HUD002Dialog360_SpeakerEBUSS.HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN)) return true;
            if (IsValidID(_HUD002Dialog360_SpeakerEBUSS.ID)) return true;
            if (IsValidRmrLabel(_HUD002Dialog360_SpeakerEBUSS.RmrLabel)) return true;
            if (IsValidRmrType(_HUD002Dialog360_SpeakerEBUSS.RmrType)) return true;

            return false;
        }

        /// <summary>
        /// Builds the prefix from the constant 8 and the ID, then lets the overload append the
        /// lines. For example, ID 12 with channels 5 and 7 appends "8,12,8,1,5\r\n" and
        /// "8,12,8,2,7\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)8, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per channel to whatever configString already holds, in
        /// the form prefix, 8, parameter number, value; the caller supplies the prefix so that a
        /// group can share it.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN_ParameterNumber, HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN_ParameterNumber, HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN);
        }

        /// <summary>
        /// Overwrites configString rather than appending; with ID 12 the result is "8,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)8, ID);
        }

        /// <summary>
        /// Resets the output first, so any combination not matched below returns an empty string.
        /// Only sub-block 8 with parameter 1 or 2 produces text, as prefix and value; for example,
        /// prefix "M", parameter 2 and a reference channel of 7 give "M,7".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            
            string baseString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 8)
            {
                if(parameterNumber == 1)
                {
                    macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN);
                }
                else if(parameterNumber == 2)
                {
                    macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN);
                }
            }

            return;
        }

        /// <summary>
        /// Sums the MaxParameterSize values: 5 + 5 + 0 gives "10". The text fields are left out
        /// because they are not part of the payload.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint totalParameterSize = HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize + HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize + ID_MaxParameterSize;
               
            payloadLength = string.Format("{0}", totalParameterSize);
        }

        /// <summary>
        /// Appends the channel first and the reference channel second, each converted with a
        /// maximum width of 5 and its current digit count. SetEPACommandPayload reads the fields
        /// back in this same order, so the two methods must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN, HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize, HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN, HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize, HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN.ToString().Length);
        }

        /// <summary>
        /// The position is shared by both reads and passed by reference, so the second field is
        /// read from where the first one stopped; the payload must start with the channel field.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int nStartPosition = 0;

            // Convert.ToUInt16 throws if the parsed number does not fit a ushort. A number that
            // fits but is above 999 is clamped to 999 by the setter.
            HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref nStartPosition, HUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize));
            HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref nStartPosition, HUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize));
        }

        /// <summary>
        /// The flag is checked both in the setters and in OnPropertyChanged, so turning it off
        /// silences every property change until it is turned back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion
        #region Protected Members
        /// <summary>
        /// Rejects any value above 999, which is the same limit the setters clamp to.
        /// </summary>
        protected bool IsValidHUD002Dialog360_SpeakerEBUSS_EBUSS_CHAN(ushort hud002dialog360_speakerebuss_ebuss_chan)
        {
            bool isValid = true;
            //WordElementType
            if (hud002dialog360_speakerebuss_ebuss_chan < 0 || hud002dialog360_speakerebuss_ebuss_chan > 999)
            {
                isValid = false;
            }
            else if (hud002dialog360_speakerebuss_ebuss_chan % 1 != 0 && hud002dialog360_speakerebuss_ebuss_chan != 999)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidHUD002Dialog360_SpeakerEBUSS_EBUSS_REF_CHAN(ushort hud002dialog360_speakerebuss_ebuss_ref_chan)
        {
            bool isValid = true;
            //WordElementType
            if (hud002dialog360_speakerebuss_ebuss_ref_chan < 0 || hud002dialog360_speakerebuss_ebuss_ref_chan > 999)
            {
                isValid = false;
            }
            else if (hud002dialog360_speakerebuss_ebuss_ref_chan % 1 != 0 && hud002dialog360_speakerebuss_ebuss_ref_chan != 999)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Rejects any ID above 4294967040, which is the same ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            //DWordElementType
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Null and text longer than 255 characters are invalid; the empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            //StringElementType
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            //StringElementType
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion
        #region Protected Data Members
        protected List<XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        protected List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        protected bool _SendNotification = true;
        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Raised through OnPropertyChanged with the property name; the names passed match the C#
        /// property names, so data binding can find them.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The flag is tested here as well as in the setters, so a direct call from a derived class
        /// is also muted while notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }

    /// <summary>
    /// Backing store for the second record, with the same 1-byte packing; the serial string is the
    /// only field that goes into its payload.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    struct SHUD002Dialog360_SpeakerEXP
    {
        public string HUD002Dialog360_SpeakerEXP_EXP_SN; //StringElementType
        public uint ID; //DWordElementType
        public string RmrLabel; //StringElementType
        public string RmrType; //StringElementType
    }

    /// <summary>
    /// Wraps a serial string of up to 32 characters together with an ID and two text fields, using
    /// the same setter, validation and notification pattern as the first class, and pads the serial
    /// to a fixed width for the command payload.
    /// </summary>
    public class CHUD002Dialog360_SpeakerEXP : INotifyPropertyChanged
    {
        private SHUD002Dialog360_SpeakerEXP _HUD002Dialog360_SpeakerEXP;
        #region Public Members
        //StringElementType
        public string HUD002Dialog360_SpeakerEXP_EXP_SN
        {
            get
            {
                return _HUD002Dialog360_SpeakerEXP.HUD002Dialog360_SpeakerEXP_EXP_SN;
            }
            // A null serial or one longer than 32 characters is not stored, so a 40-character
            // serial leaves the old one in place; PropertyChanged still fires. Because of this
            // rule, the stored serial never exceeds the payload width.
            set
            {
                if (value != _HUD002Dialog360_SpeakerEXP.HUD002Dialog360_SpeakerEXP_EXP_SN)
                {
                    string val = value;

                    if (IsValidHUD002Dialog360_SpeakerEXP_EXP_SN(val))
                    {
                        _HUD002Dialog360_SpeakerEXP.HUD002Dialog360_SpeakerEXP_EXP_SN = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HUD002Dialog360_SpeakerEXP_EXP_SN");
                }

            }
        }

        //DWordElementType
        public uint ID
        {
            get
            {
                return _HUD002Dialog360_SpeakerEXP.ID;
            }
            // Same clamp as the first class: values above 4294967040 are stored as 4294967040.
            set
            {
                if (value != _HUD002Dialog360_SpeakerEXP.ID)
                {
                    uint val = value;

                    if (val > 4294967040)
                    {
                        val = 4294967040;
                    }
                    else if (val < 0)
                    {
                        val = 0;
                    }

                    if (IsValidID(val))
                    {
                        _HUD002Dialog360_SpeakerEXP.ID = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }

            }
        }

        //StringElementType
        public string RmrLabel
        {
            get
            {
                return _HUD002Dialog360_SpeakerEXP.RmrLabel;
            }
            // Null or more than 255 characters is rejected and the old value is kept; the
            // notification is raised either way.
            set
            {
                if (value != _HUD002Dialog360_SpeakerEXP.RmrLabel)
                {
                    string val = value;

                    if (IsValidRmrLabel(val))
                    {
                        _HUD002Dialog360_SpeakerEXP.RmrLabel = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }

            }
        }

        //StringElementType
        public string RmrType
        {
            get
            {
                return _HUD002Dialog360_SpeakerEXP.RmrType;
            }
            set
            {
                if (value != _HUD002Dialog360_SpeakerEXP.RmrType)
                {
                    string val = value;

                    if (IsValidRmrType(val))
                    {
                        _HUD002Dialog360_SpeakerEXP.RmrType = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }

            }
        }

        /// <summary>
        /// Only the serial has a nonzero width (32), so it alone makes up the payload length and
        /// the payload contents.
        /// </summary>
        public static uint HUD002Dialog360_SpeakerEXP_EXP_SN_ParameterNumber { get { return (1); } }
        public static uint HUD002Dialog360_SpeakerEXP_EXP_SN_MaxParameterSize { get { return (32); } }
        public static uint HUD002Dialog360_SpeakerEXP_EXP_SN_PropertyID { get { return (4450); } }

        public static uint ID_ParameterNumber { get { return (0); } }
        public static uint ID_MaxParameterSize { get { return (0); } }
        public static uint ID_PropertyID { get { return (5480); } }

        public static uint RmrLabel_ParameterNumber { get { return (0); } }
        public static uint RmrLabel_MaxParameterSize { get { return (0); } }
        public static uint RmrLabel_PropertyID { get { return (65538); } }

        public static uint RmrType_ParameterNumber { get { return (0); } }
        public static uint RmrType_MaxParameterSize { get { return (0); } }
        public static uint RmrType_PropertyID { get { return (65539); } }

        /// <summary>
        /// All three strings start as string.Empty, so none of them is null before or after
        /// SetDefaultValues.
        /// </summary>
        public CHUD002Dialog360_SpeakerEXP()
        {
            _HUD002Dialog360_SpeakerEXP.HUD002Dialog360_SpeakerEXP_EXP_SN = string.Empty;
            _HUD002Dialog360_SpeakerEXP.RmrLabel = string.Empty;
            _HUD002Dialog360_SpeakerEXP.RmrType = string.Empty;
            SetDefaultValues();
        }

        public CHUD002Dialog360_SpeakerEXP(CHUD002Dialog360_SpeakerEXP hud002dialog360_speakerexp) : this()
        {
            SetValues(hud002dialog360_speakerexp);
        }

        ~CHUD002Dialog360_SpeakerEXP()
        {
        }

        /// <summary>
        /// Resets the serial and both text fields to empty and the ID to 0, raising one
        /// notification per property while notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD002Dialog360_SpeakerEXP_EXP_SN = "";
            ID = default;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies all four values through the setters, so a serial longer than 32 characters in the
        /// source would not be copied; the source must not be null.
        /// </summary>
        public void SetValues(CHUD002Dialog360_SpeakerEXP hud002dialog360_speakerexp)
        {
            HUD002Dialog360_SpeakerEXP_EXP_SN = hud002dialog360_speakerexp.HUD002Dialog360_SpeakerEXP_EXP_SN;
            ID = hud002dialog360_speakerexp.ID;
            RmrLabel = hud002dialog360_speakerexp.RmrLabel;
            RmrType = hud002dialog360_speakerexp.RmrType;
        }

        /// <summary>
        /// Compares the serial, ID and both texts by value; a null argument or another type gives
        /// false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CHUD002Dialog360_SpeakerEXP)
            {
                if (_HUD002Dialog360_SpeakerEXP.HUD002Dialog360_SpeakerEXP_EXP_SN != ((CHUD002Dialog360_SpeakerEXP)other)._HUD002Dialog360_SpeakerEXP.HUD002Dialog360_SpeakerEXP_EXP_SN) return false;
                if (_HUD002Dialog360_SpeakerEXP.ID != ((CHUD002Dialog360_SpeakerEXP)other)._HUD002Dialog360_SpeakerEXP.ID) return false;
                if (_HUD002Dialog360_SpeakerEXP.RmrLabel != ((CHUD002Dialog360_SpeakerEXP)other)._HUD002Dialog360_SpeakerEXP.RmrLabel) return false;
                if (_HUD002Dialog360_SpeakerEXP.RmrType != ((CHUD002Dialog360_SpeakerEXP)other)._HUD002Dialog360_SpeakerEXP.RmrType) return false;
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            if (IsValidHUD002Dialog360_SpeakerEXP_EXP_SN(_HUD002Dialog360_SpeakerEXP.HUD002Dialog360_SpeakerEXP_EXP_SN)) return true;
            if (IsValidID(_HUD002Dialog360_SpeakerEXP.ID)) return true;
            if (IsValidRmrLabel(_HUD002Dialog360_SpeakerEXP.RmrLabel)) return true;
            if (IsValidRmrType(_HUD002Dialog360_SpeakerEXP.RmrType)) return true;

            return false;
        }

        /// <summary>
        /// Builds the prefix from the constant 9 and the ID, for example "9,12," for ID 12, and
        /// passes it to the virtual two-argument overload, which derived classes can override.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)9, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Overwrites configString with the constant 9 and the ID, for example "9,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)9, ID);
        }

        /// <summary>
        /// Resets macrostring to empty, and no combination of sub-block and parameter produces any
        /// text here.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            
            string baseString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 9)
            {
            }

            return;
        }

        /// <summary>
        /// The only contributor is the 32-character serial, so the result is "32".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint totalParameterSize = HUD002Dialog360_SpeakerEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;
               
            payloadLength = string.Format("{0}", totalParameterSize);
        }

        /// <summary>
        /// Since the setter caps the serial at 32 characters, the appended block is always exactly
        /// 32 characters; "AB12" becomes "AB12" followed by 28 NUL characters.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The serial is appended padded with NULs to 32 characters.
            payload += HUD002Dialog360_SpeakerEXP_EXP_SN.PadRight((int)HUD002Dialog360_SpeakerEXP_EXP_SN_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads the serial as the first 32 characters of the payload and strips NUL characters
        /// from both ends, which reverses the padding done by GetEPACommandPayload.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int nStartPosition = 0;

            // The payload must hold at least 32 characters, or Substring throws
            // ArgumentOutOfRangeException. Because the trimmed result is at most 32 characters,
            // the setter accepts it.
            HUD002Dialog360_SpeakerEXP_EXP_SN = payload.Substring(nStartPosition, 32).Trim(new char[]{'\0'});
            nStartPosition += 32;
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion
        #region Protected Members
        /// <summary>
        /// Null and text longer than 32 characters are invalid, which matches the payload width;
        /// the empty string is accepted.
        /// </summary>
        protected bool IsValidHUD002Dialog360_SpeakerEXP_EXP_SN(string hud002dialog360_speakerexp_exp_sn)
        {
            bool isValid = true;
            //StringElementType
            if (hud002dialog360_speakerexp_exp_sn == null || hud002dialog360_speakerexp_exp_sn.Length < 0 || hud002dialog360_speakerexp_exp_sn.Length > 32)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            //DWordElementType
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            //StringElementType
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            //StringElementType
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion
        #region Protected Data Members
        protected List<XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        protected List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        protected bool _SendNotification = true;
        #endregion

        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are switched on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
