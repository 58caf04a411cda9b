/*
 * Holds one EBUSS sub-block record: a reference channel number limited to 0–999 plus ID, label and
 * type, stored in a struct and changed only through clamping, validating setters that raise
 * PropertyChanged. It turns the channel into a CRLF-terminated config line, a macro string and a
 * fixed-width command payload through C1Packet, and reads the channel back from a payload the same
 * way. The owning line object creates it, resets it, copies and compares it, passes its own
 * "40,<ID>," prefix into the two-argument GetEPAConfigString and routes sub-block 10 macro
 * requests here.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CHUD001HOutput_LineEBUSS : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential,Pack=1,CharSet=CharSet.Auto)]
        struct SHUD001HOutput_LineEBUSS
        {
            public UInt16 HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN; //eef_usint12, min-max: 0-999
            public uint ID; //uint32 ID
            public string RmrLabel; //RmrString255
            public string RmrType; //RmrString255
        };
        /// <summary>
        /// Every scalar of the block lives in this struct; setters write straight into it.
        /// </summary>
        private SHUD001HOutput_LineEBUSS _HUD001HOutput_LineEBUSS;


        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        public CHUD001HOutput_LineEBUSS()
        {
            _HUD001HOutput_LineEBUSS.RmrLabel = string.Empty;
            _HUD001HOutput_LineEBUSS.RmrType = string.Empty;

            SetDefaultValues();
        }

        public CHUD001HOutput_LineEBUSS(CHUD001HOutput_LineEBUSS hud001houtput_lineebuss)
            :this()
        {
            SetValues(hud001houtput_lineebuss);
        }

        ~CHUD001HOutput_LineEBUSS()
        {
        }

        public UInt16 HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN
        {
            get { return _HUD001HOutput_LineEBUSS.HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN; }
            // Values above 999 are clamped, e.g. 1500 is stored as 999, so the validity check that
            // follows cannot fail; PropertyChanged is raised even if nothing changed.
            set
            {
                if (value != _HUD001HOutput_LineEBUSS.HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN)
                {
                    UInt16 _hud001houtput_lineebuss_ebuss_ref_chan = value;

                    //limit value to allowed range
                    if (_hud001houtput_lineebuss_ebuss_ref_chan > 999) _hud001houtput_lineebuss_ebuss_ref_chan = 999;
                    if (_hud001houtput_lineebuss_ebuss_ref_chan < 0) _hud001houtput_lineebuss_ebuss_ref_chan = 0;

                    if (IsValidHUD001HOutput_LineEBUSS_EBUSS_REF_CHAN(_hud001houtput_lineebuss_ebuss_ref_chan)) _HUD001HOutput_LineEBUSS.HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN = _hud001houtput_lineebuss_ebuss_ref_chan;
                }
                if (_SendNotification) { OnPropertyChanged("HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN"); }
            }
        }

        public uint ID
        {
            get { return _HUD001HOutput_LineEBUSS.ID; }
            // Values above 0xFFFFFF00 are clamped to 0xFFFFFF00 before storing.
            set
            {
                if (value != _HUD001HOutput_LineEBUSS.ID)
                {
                    uint _id = value;

                    //limit id to data types range
                    if (_id > 0xFFFFFF00) _id = 0xFFFFFF00;
                    if (_id < 0x00000000) _id = 0x00000000;

                    if (IsValidID(_id)) _HUD001HOutput_LineEBUSS.ID = _id;
                }
                if (_SendNotification) { OnPropertyChanged("ID"); }
            }
        }

        public string RmrLabel
        {
            get { return _HUD001HOutput_LineEBUSS.RmrLabel; }
            // Null or more than 255 characters leaves the old label in place, yet the notification
            // still fires.
            set
            {
                if (value != _HUD001HOutput_LineEBUSS.RmrLabel)
                {
                    string _rmrlabel = value;

                    if (IsValidRmrLabel(_rmrlabel)) _HUD001HOutput_LineEBUSS.RmrLabel = _rmrlabel;
                }
                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
            }
        }

        public string RmrType
        {
            get { return _HUD001HOutput_LineEBUSS.RmrType; }
            // Same rule as RmrLabel for the stored type.
            set
            {
                if (value != _HUD001HOutput_LineEBUSS.RmrType)
                {
                    string _rmrtype = value;

                    if (IsValidRmrType(_rmrtype)) _HUD001HOutput_LineEBUSS.RmrType = _rmrtype;
                }
                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            }
        }


        /// <summary>
        /// Parameter number 2 is what the config line writes and what GetEPAMacroString matches;
        /// the size 5 is the payload width and the payload length.
        /// </summary>
        public static uint HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN_ParameterNumber { get { return 0x002; } }
        public static uint HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN_MaxParameterSize { get { return 0x05; } }
        public static uint HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN_PropertyID { get { return 0x00000B18; } }

        public static uint ID_ParameterNumber { get { return 0x000; } }
        public static uint ID_MaxParameterSize { get { return 0x00; } }
        public static uint ID_PropertyID { get { return 0x00001558; } }

        public static uint RmrLabel_ParameterNumber { get { return 0x000; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0x00; } }
        public static uint RmrLabel_PropertyID { get { return 0x00010002; } }

        public static uint RmrType_ParameterNumber { get { return 0x000; } }
        public static uint RmrType_MaxParameterSize { get { return 0x00; } }
        public static uint RmrType_PropertyID { get { return 0x00010003; } }





        /// <summary>
        /// Channel 0, ID 0 and empty strings; the owning line sets ID to 1 straight after calling
        /// this.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";

        }

        /// <summary>
        /// Copies through the setters, so clamping and notifications apply just as for outside
        /// assignments.
        /// </summary>
        public void SetValues(CHUD001HOutput_LineEBUSS hud001houtput_lineebuss)
        {
            HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN = hud001houtput_lineebuss.HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN;
            ID = hud001houtput_lineebuss.ID;
            RmrLabel = hud001houtput_lineebuss.RmrLabel;
            RmrType = hud001houtput_lineebuss.RmrType;

        }

        /// <summary>
        /// All four stored fields must match; strings compare by value.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CHUD001HOutput_LineEBUSS &&
                    _HUD001HOutput_LineEBUSS.HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN == ((CHUD001HOutput_LineEBUSS)other)._HUD001HOutput_LineEBUSS.HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN &&
                    _HUD001HOutput_LineEBUSS.ID == ((CHUD001HOutput_LineEBUSS)other)._HUD001HOutput_LineEBUSS.ID &&
                    _HUD001HOutput_LineEBUSS.RmrLabel == ((CHUD001HOutput_LineEBUSS)other)._HUD001HOutput_LineEBUSS.RmrLabel &&
                    _HUD001HOutput_LineEBUSS.RmrType == ((CHUD001HOutput_LineEBUSS)other)._HUD001HOutput_LineEBUSS.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool _valid = false;
            // The non-short-circuit | evaluates every check, and any single passing check makes
            // the block count as valid.
            if (
                (IsValidHUD001HOutput_LineEBUSS_EBUSS_REF_CHAN(_HUD001HOutput_LineEBUSS.HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN)) |
                (IsValidID(_HUD001HOutput_LineEBUSS.ID)) |
                (IsValidRmrLabel(_HUD001HOutput_LineEBUSS.RmrLabel)) |
                (IsValidRmrType(_HUD001HOutput_LineEBUSS.RmrType))
                )
            { _valid = true; }

            return _valid;
        }

        public virtual void GetEPAConfigString(ref string configString) //without root information
        {
            // Standalone use has prefix "10,<ID>,", so ID 1 with channel 12 yields
            // "10,1,10,2,12\r\n".
            string _configBeginning = string.Format("{0},{1},", 10, ID);

            GetEPAConfigString(_configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than overwrites, so several blocks can add their lines to one string;
            // each line is prefix, code 10, parameter number 2, channel, then CRLF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN_ParameterNumber, HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString; ID 4 gives "10,4".
            configString = string.Format("{0},{1}", 10, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            string _macroprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 10 with parameter 2 produces output; any other pair leaves the empty
            // string set above.
            if (subBlockNumber == 10)
            {
                switch (parameterNumber)
                {
                    case 0x002:
                        // The result is the received prefix, a comma, then the channel value.
                        macrostring = string.Format("{0},{1}", prefix, HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN);
                        break;
                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 5 plus 0 for the ID, so the reported length is "5".
            uint _payloadLength = (HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN_MaxParameterSize + ID_MaxParameterSize);

            payloadLength = string.Format("{0}",_payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the channel, the width 5 and the channel's decimal digit count, e.g. 12 gives
            // a count of 2, and appends the result to payload.
            payload += C1Packet.ConvertNumberToString(HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN,
                             HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN_MaxParameterSize,
                             HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int _payloadStartLocation = 0;
            // Reads a value of size 5 from position 0 and assigns it through the setter, so
            // anything above 999 ends up as 999; Convert.ToUInt16 throws for a result outside the
            // UInt16 range.
            HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref _payloadStartLocation, HUD001HOutput_LineEBUSS_EBUSS_REF_CHAN_MaxParameterSize));
        }

        /// <summary>
        /// This block owns no children, so only its own flag changes.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }


        /// <summary>
        /// Accepts 0 through 999 inclusive; 1000 is rejected.
        /// </summary>
        protected bool IsValidHUD001HOutput_LineEBUSS_EBUSS_REF_CHAN(UInt16 hud001houtput_lineebuss_ebuss_ref_chan)
        {
            bool _valid = true;
            if ((hud001houtput_lineebuss_ebuss_ref_chan < 0) || (hud001houtput_lineebuss_ebuss_ref_chan > 999))
                _valid = false;
            else if ((hud001houtput_lineebuss_ebuss_ref_chan % 1 != 0) && (hud001houtput_lineebuss_ebuss_ref_chan != 999))
                _valid = false;

            return _valid;
        }

        /// <summary>
        /// Accepts 0 through 0xFFFFFF00 inclusive.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool _valid = true;
            if ((id < 0x00000000) || (id > 0xFFFFFF00))
                _valid = false;
            else if ((id % 1 != 0) && (id != 0xFFFFFF00))
                _valid = false;

            return _valid;
        }

        /// <summary>
        /// Empty is valid; null or more than 255 characters is not.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool _valid = true;
            if ((rmrlabel == null) || ((rmrlabel.Length < 0) || (rmrlabel.Length > 255)))
                _valid = false;

            return _valid;
        }

        /// <summary>
        /// Same limits as the label: non-null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool _valid = true;
            if ((rmrtype == null) || ((rmrtype.Length < 0) || (rmrtype.Length > 255)))
                _valid = false;

            return _valid;
        }




        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Fires only when someone has subscribed and notifications are switched on.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
