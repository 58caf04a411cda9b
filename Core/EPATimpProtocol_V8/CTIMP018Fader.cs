/*
 * Stores an ID and two label strings for a fader, plus one owned CTIMP018FaderLEVEL child, using
 * the same validate-then-notify setters as CTIMP018D20Microphone_ExpVERSION. The constructor sets
 * the strings to empty, resets all fields through SetDefaultValues and gives the child ID 1.
 * Config and macro requests build a prefix here and pass it down to the child, and
 * SetSendNotification is forwarded so the parent and child switch notifications together. The
 * fader contributes no command payload of its own: its payload length is 0 and its payload methods
 * leave their input unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP018Fader : INotifyPropertyChanged
    {
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Forwarded to the child by SetSendNotification, but not by the TIMP018FaderLEVEL setter
        /// or by SetValues when they replace the child.
        /// </summary>
        protected bool _SendNotification = true;
    	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    	struct STIMP018Fader
    	{
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        private STIMP018Fader _TIMP018Fader;
        /// <summary>
        /// Created by the field initializer, so it already exists when the constructor body calls
        /// SetDefaultValues, which dereferences it.
        /// </summary>
        private CTIMP018FaderLEVEL _TIMP018FaderLEVEL = new CTIMP018FaderLEVEL();

    	/// <summary>
    	/// RmrLabel and RmrType are set to empty before SetDefaultValues because the struct's
    	/// strings start as null.
    	/// </summary>
    	public CTIMP018Fader()
    	{
            _TIMP018Fader.RmrLabel = string.Empty;
            _TIMP018Fader.RmrType = string.Empty;
            SetDefaultValues();

    	}

    	public CTIMP018Fader(CTIMP018Fader timp018fader) : this()
    	{
            SetValues(timp018fader);
    	}

    	~CTIMP018Fader()
    	{
    	}
        public uint ID
        {
            get
            {
                return _TIMP018Fader.ID;
            }
            set
            {
                // Same rules as the other setters: equal values are not stored again, values above
                // 0XFFFFFF00 are clamped to 0XFFFFFF00, and the change event is raised either way.
                if (value != _TIMP018Fader.ID)
                {
                    uint iDTemp = value;
                    if (iDTemp > 0XFFFFFF00)
                    {
                        iDTemp = 0XFFFFFF00;
                    }
                    if (iDTemp < 0)
                    {
                        iDTemp = 0;
                    }
                    if (IsValidID(iDTemp))
                    {
                        _TIMP018Fader.ID = iDTemp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP018Fader.RmrLabel;
            }
            set
            {
                if (value != _TIMP018Fader.RmrLabel)
                {
                    string rmrLabelTemp = value;
                    // Null or more than 255 characters is ignored, leaving the old label in place.
                    if (IsValidRmrLabel(rmrLabelTemp))
                    {
                        _TIMP018Fader.RmrLabel = rmrLabelTemp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get
            {
                return _TIMP018Fader.RmrType;
            }
            set
            {
                if (value != _TIMP018Fader.RmrType)
                {
                    string rmrTypeTemp = value;
                    if (IsValidRmrType(rmrTypeTemp))
                    {
                        _TIMP018Fader.RmrType = rmrTypeTemp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        public CTIMP018FaderLEVEL TIMP018FaderLEVEL
        {
            get
            {
                return _TIMP018FaderLEVEL;
            }
            // Stores the reference as given, with no validation and no change event.
            // SetDefaultValues, Equals, SetSendNotification and the EPA methods dereference it, so
            // it must not be set to null.
            set
            {
                _TIMP018FaderLEVEL = value;
            }
        }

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
                return (65536 + 2);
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
                return (65536 + 3);
            }
        }

        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            // The child's defaults are applied first and its ID is set to 1 afterwards, so the
            // child's own defaults cannot overwrite that ID.
            TIMP018FaderLEVEL.SetDefaultValues();
            TIMP018FaderLEVEL.ID = 1;
        }

        public void SetValues(CTIMP018Fader timp018fader)
        {
            ID = timp018fader.ID;
            RmrLabel = timp018fader.RmrLabel;
            RmrType = timp018fader.RmrType;
            // A new child is built from the source's child, so the two faders do not share one
            // instance. Handlers attached to the replaced child stay on the old object.
            TIMP018FaderLEVEL = new CTIMP018FaderLEVEL(timp018fader.TIMP018FaderLEVEL);
        }

        public override bool Equals(object other)
        {
            // Equal only when the fader's own three fields match and CTIMP018FaderLEVEL.Equals
            // also reports the children equal.
            return other is CTIMP018Fader
                && _TIMP018Fader.ID == ((CTIMP018Fader)other)._TIMP018Fader.ID
                && _TIMP018Fader.RmrLabel == ((CTIMP018Fader)other)._TIMP018Fader.RmrLabel
                && _TIMP018Fader.RmrType == ((CTIMP018Fader)other)._TIMP018Fader.RmrType
                && _TIMP018FaderLEVEL.Equals(((CTIMP018Fader)other)._TIMP018FaderLEVEL);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual Boolean IsValid()
        {
            return IsValidID(_TIMP018Fader.ID)
                || IsValidRmrLabel(_TIMP018Fader.RmrLabel)
                || IsValidRmrType(_TIMP018Fader.RmrType)
                ;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is 10, then the ID, then a comma; for example, ID 7 gives "10,7,". It
            // goes first to this class's overload, which does nothing, and then to the child's
            // GetEPAConfigString with the same configString reference.
            var configBeginning = string.Format("{0},{1},", (ushort)10, ID);
            GetEPAConfigString(configBeginning, ref configString);
            _TIMP018FaderLEVEL.GetEPAConfigString( configBeginning,  ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Includes only this fader's prefix and ID, not the child; for example, ID 7 gives
            // "10,7".
            configString = string.Format("{0},{1}", (ushort)10, ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            // With prefix "P", subBlockNumber 1 and parameterNumber 2, the child receives "P,1,2,"
            // as its prefix. For any other subBlockNumber, macrostring stays empty.
            var strBeginning = string.Format("{0},{1},{2},",
                                            prefix,
                                            subBlockNumber,
                                            parameterNumber);

            if (subBlockNumber == 1)
            {
                _TIMP018FaderLEVEL.GetEPAMacroString(strBeginning, subBlockNumber, parameterNumber, ref macrostring);
            }

        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only ID's size is counted, and it is 0, so the result is always "0".
            uint length = CTIMP018Fader.ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            // Keeps the child in step, so one call switches notifications for both objects.
            _TIMP018FaderLEVEL.SetSendNotification(send);
        }

        /// <summary>
        /// Returns false only for values above 0XFFFFFF00. The ID setter clamps before calling it,
        /// so values coming from the setter always pass.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool ret = true;
            if (id < 0 || id > 0XFFFFFF00)
            {
                ret = false;
            }
            else if ((id % 1) != 0 && (id != 0XFFFFFF00))
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Null and strings over 255 characters are rejected; the empty string is accepted.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            if (rmrlabel == null
                || rmrlabel.Length < 0
                || rmrlabel.Length > 255)
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            if (rmrtype == null
                || rmrtype.Length < 0
                || rmrtype.Length > 255)
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Compares only the child, using its Equals, and ignores this fader's own fields.
        /// </summary>
        public bool TIMP018FaderLEVELEquals(CTIMP018FaderLEVEL other)
        {
            return this._TIMP018FaderLEVEL.Equals(other);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With the flag off or no subscribers attached, nothing is raised.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
