/*
 * Holds a gain range (maximum and minimum), a label, an ID and two further strings, and turns them
 * into the text forms used by the protocol code: config lines, group config, macro strings and a
 * fixed-width command payload. Values live in a private sequential struct. Every write goes
 * through a property setter. The setter clamps gains to -65..20 and runs the matching IsValid
 * check. If the check fails, it silently keeps the old value. The static ParameterNumber and
 * MaxParameterSize properties describe the layout (parameters 5, 6, 7 with sizes 6, 6, 129), which
 * the config, macro and payload methods repeat as literals. Property writes raise PropertyChanged
 * unless SetSendNotification(false) was called.
 */
#pragma warning disable RCS1159
#pragma warning disable RCS1036

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;


namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Plain value container, held by value in a private field, so the class's setters change that
    /// field in place and Equals reads it directly from both objects.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    struct SHUD002PLink_InLEVEL
    {
        #region Fields

        /// <summary>
        /// The setters keep both gains within -65..20 and on multiples of 0.5.
        /// </summary>
        public decimal HUD002PLink_InLEVEL_LEVEL_MAX_GAIN;
        public decimal HUD002PLink_InLEVEL_LEVEL_MIN_GAIN;
        public string HUD002PLink_InLEVEL_LEVEL_LABEL;
        /// <summary>
        /// The setter caps the ID at 4294967040.
        /// </summary>
        public uint ID;
        public string RmrLabel;
        public string RmrType;
        #endregion
    }

    public class CHUD002PLink_InLEVEL : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// All property values live here; the constructor fills its strings before anything else
        /// reads them.
        /// </summary>
        private SHUD002PLink_InLEVEL _HUD002PLink_InLEVEL = new SHUD002PLink_InLEVEL ();
        protected List <XElement> _UnknownNodes = new List <XElement>();
        protected List <XAttribute> _UnknownAttributes = new List <XAttribute>();

        #endregion
	
        #region Constructors

        public CHUD002PLink_InLEVEL()
        {
            // The struct starts with null strings; setting them to empty first means the getters
            // never return null, and the "" assignments in SetDefaultValues then match and skip
            // validation.
            _HUD002PLink_InLEVEL.HUD002PLink_InLEVEL_LEVEL_LABEL = String.Empty;
            _HUD002PLink_InLEVEL.RmrLabel = String.Empty;
            _HUD002PLink_InLEVEL.RmrType = String.Empty;

            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor's own body.
            SetDefaultValues();
        }

        public CHUD002PLink_InLEVEL(CHUD002PLink_InLEVEL hud002plink_inlevel) :
            this()
        {	
            // this() has already applied defaults; copying then goes through every setter, so
            // source values are clamped and validated again. A null argument throws
            // NullReferenceException inside SetValues.
            SetValues(hud002plink_inlevel);
        }

        ~CHUD002PLink_InLEVEL()
        {
        }

        #endregion

        #region Properties

        public decimal HUD002PLink_InLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return _HUD002PLink_InLEVEL.HUD002PLink_InLEVEL_LEVEL_MAX_GAIN;
            }
            set
            {
                // Only a changed value is processed: it is clamped to -65..20, then it must be a
                // multiple of 0.5 or it is dropped and the old value kept. E.g. 25 becomes 20.000
                // and is stored, -70 becomes -65.000 and is stored, and 3.2 gives 3200 % 500 =
                // 200, so it is ignored.
                if (value != _HUD002PLink_InLEVEL.HUD002PLink_InLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal val = value;
                    if (val > 20.000M)
                        val = 20.000M;
                    if (val < -65.000M)
                        val = -65.000M;
                    if (IsValidHUD002PLink_InLEVEL_LEVEL_MAX_GAIN(val))
                    {
                        _HUD002PLink_InLEVEL.HUD002PLink_InLEVEL_LEVEL_MAX_GAIN = val;
                    }
                }
                // PropertyChanged is raised even when the value was unchanged or rejected, so
                // listeners must re-read the property rather than assume the new value took.
                if (_SendNotification == true)
                    OnPropertyChanged ("HUD002PLink_InLEVEL_LEVEL_MAX_GAIN");
            }
        }

        public decimal HUD002PLink_InLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return _HUD002PLink_InLEVEL.HUD002PLink_InLEVEL_LEVEL_MIN_GAIN;
            }
            set
            {
                // Same clamp and 0.5-step rule as the maximum gain, e.g. -10.5 gives -10500 % 500
                // = 0 and is stored.
                if (value != _HUD002PLink_InLEVEL.HUD002PLink_InLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal val = value;
                    if (val > 20.000M)
                        val = 20.000M;
                    if (val < -65.000M)
                        val = -65.000M;
                    if (IsValidHUD002PLink_InLEVEL_LEVEL_MIN_GAIN(val))
                    {
                        _HUD002PLink_InLEVEL.HUD002PLink_InLEVEL_LEVEL_MIN_GAIN = val;
                    }
                }
                if (_SendNotification == true)
                    OnPropertyChanged ("HUD002PLink_InLEVEL_LEVEL_MIN_GAIN");
            }
        }

        public string HUD002PLink_InLEVEL_LEVEL_LABEL
        {
            get
            {
                return _HUD002PLink_InLEVEL.HUD002PLink_InLEVEL_LEVEL_LABEL;
            }
            set
            {
                // Text is not clamped; a null or a label longer than 129 characters is ignored,
                // which keeps the label within the 129-character payload field.
                if (value != _HUD002PLink_InLEVEL.HUD002PLink_InLEVEL_LEVEL_LABEL)
                {
                    string val = value;
                    if (IsValidHUD002PLink_InLEVEL_LEVEL_LABEL(val))
                    {
                        _HUD002PLink_InLEVEL.HUD002PLink_InLEVEL_LEVEL_LABEL = val;
                    }
                }
                if (_SendNotification == true)
                    OnPropertyChanged ("HUD002PLink_InLEVEL_LEVEL_LABEL");
            }
        }

        public uint ID
        {
            get
            {
                return _HUD002PLink_InLEVEL.ID;
            }
            set
            {
                if (value != _HUD002PLink_InLEVEL.ID)
                {
                    uint val = value;
                    // IDs above 4294967040 are lowered to it, so every stored ID passes IsValidID.
                    if (val > 4294967040)
                        val = 4294967040;
                    if (val < 0)
                        val = 0;
                    if (IsValidID(val))
                    {
                        _HUD002PLink_InLEVEL.ID = val;
                    }
                }
                if (_SendNotification == true)
                    OnPropertyChanged ("ID");
            }
        }

        public string RmrLabel
        {
            get
            {
                return _HUD002PLink_InLEVEL.RmrLabel;
            }
            set
            {
                if (value != _HUD002PLink_InLEVEL.RmrLabel)
                {
                    string val = value;
                    // Null and strings longer than 255 characters are ignored, leaving the old
                    // value.
                    if (IsValidRmrLabel(val))
                    {
                        _HUD002PLink_InLEVEL.RmrLabel = val;
                    }
                }
                if (_SendNotification == true)
                    OnPropertyChanged ("RmrLabel");
            }
        }

        public string RmrType
        {
            get
            {
                return _HUD002PLink_InLEVEL.RmrType;
            }
            set
            {
                if (value != _HUD002PLink_InLEVEL.RmrType)
                {
                    string val = value;
                    if (IsValidRmrType(val))
                    {
                        _HUD002PLink_InLEVEL.RmrType = val;
                    }
                }
                if (_SendNotification == true)
                    OnPropertyChanged ("RmrType");
            }
        }

        /// <summary>
        /// The ParameterNumber values 5, 6, 7 are the same numbers written as literals in the
        /// config and macro strings, and the MaxParameterSize values drive the payload layout;
        /// changing one here without those literals puts them out of step.
        /// </summary>
        public static uint HUD002PLink_InLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint HUD002PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint HUD002PLink_InLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 1779;
            }
        }

        public static uint HUD002PLink_InLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint HUD002PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint HUD002PLink_InLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 1780;
            }
        }

        public static uint HUD002PLink_InLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        public static uint HUD002PLink_InLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                return 129;
            }
        }

        public static uint HUD002PLink_InLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return 1781;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0, so they take no space in the
        /// command payload.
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

        #endregion

        #region Methods

        #region JAWS Methods

        // Sets all data members to default values
        //
        public virtual void SetDefaultValues ()
        {
            // Each default goes through its setter; 20.0 and -65.0 are the clamp limits and both
            // pass the 0.5-step check.
            HUD002PLink_InLEVEL_LEVEL_MAX_GAIN = 20.0M;
            HUD002PLink_InLEVEL_LEVEL_MIN_GAIN = -65.0M;
            HUD002PLink_InLEVEL_LEVEL_LABEL = @"";
            ID = 0;
            RmrLabel = @"";
            RmrType = @"";
        }

        // Sets all values of this object to those of the object specified by the parameter
        //
        public void SetValues (CHUD002PLink_InLEVEL hud002plink_inlevel)
        {
            HUD002PLink_InLEVEL_LEVEL_MAX_GAIN = hud002plink_inlevel.HUD002PLink_InLEVEL_LEVEL_MAX_GAIN;
            HUD002PLink_InLEVEL_LEVEL_MIN_GAIN = hud002plink_inlevel.HUD002PLink_InLEVEL_LEVEL_MIN_GAIN;
            HUD002PLink_InLEVEL_LEVEL_LABEL = hud002plink_inlevel.HUD002PLink_InLEVEL_LEVEL_LABEL;
            ID = hud002plink_inlevel.ID;
            RmrLabel = hud002plink_inlevel.RmrLabel;
            RmrType = hud002plink_inlevel.RmrType;
        }

        // Compares the object specified by the parameter  with this one and returns true if equal, false otherwise
        //
        public override bool Equals (object other)
        {
            // Compares the private values of both objects field by field; decimal == compares
            // numerically, so 20.0 and 20.000 are equal, and strings compare by content.
            return other is CHUD002PLink_InLEVEL &&
                _HUD002PLink_InLEVEL.HUD002PLink_InLEVEL_LEVEL_MAX_GAIN == ((CHUD002PLink_InLEVEL)other)._HUD002PLink_InLEVEL.HUD002PLink_InLEVEL_LEVEL_MAX_GAIN &&
                _HUD002PLink_InLEVEL.HUD002PLink_InLEVEL_LEVEL_MIN_GAIN == ((CHUD002PLink_InLEVEL)other)._HUD002PLink_InLEVEL.HUD002PLink_InLEVEL_LEVEL_MIN_GAIN &&
                _HUD002PLink_InLEVEL.HUD002PLink_InLEVEL_LEVEL_LABEL == ((CHUD002PLink_InLEVEL)other)._HUD002PLink_InLEVEL.HUD002PLink_InLEVEL_LEVEL_LABEL &&
                _HUD002PLink_InLEVEL.ID == ((CHUD002PLink_InLEVEL)other)._HUD002PLink_InLEVEL.ID &&
                _HUD002PLink_InLEVEL.RmrLabel == ((CHUD002PLink_InLEVEL)other)._HUD002PLink_InLEVEL.RmrLabel &&
                _HUD002PLink_InLEVEL.RmrType == ((CHUD002PLink_InLEVEL)other)._HUD002PLink_InLEVEL.RmrType &&
                true;
        }

        // Standard override to suppress compiler warnings.
        //
        public override int GetHashCode ()
        {
            return base.GetHashCode ();
        }

        public virtual bool IsValid ()
        {
            // Returns true as soon as any one member passes its check, evaluating left to right
            // and stopping there.
            return IsValidHUD002PLink_InLEVEL_LEVEL_MAX_GAIN(_HUD002PLink_InLEVEL.HUD002PLink_InLEVEL_LEVEL_MAX_GAIN) ||
                IsValidHUD002PLink_InLEVEL_LEVEL_MIN_GAIN(_HUD002PLink_InLEVEL.HUD002PLink_InLEVEL_LEVEL_MIN_GAIN) ||
                IsValidHUD002PLink_InLEVEL_LEVEL_LABEL(_HUD002PLink_InLEVEL.HUD002PLink_InLEVEL_LEVEL_LABEL) ||
                IsValidID(_HUD002PLink_InLEVEL.ID) ||
                IsValidRmrLabel(_HUD002PLink_InLEVEL.RmrLabel) ||
                IsValidRmrType(_HUD002PLink_InLEVEL.RmrType) ||
                false;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the number 1 followed by the ID, e.g. ID 3 gives "1,3,".
            string configBegining = String.Format("{0},{1},", (ushort) 1, ID );
            GetEPAConfigString(configBegining, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line per parameter: prefix, sub-block 1, parameter
            // number, value. With prefix "1,3," and maximum gain 20.0 the first line is
            // "1,3,1,5,20.0". Because it appends, callers start from an empty or null string;
            // decimals are formatted with the current culture.
            configString +=String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 1, (ushort) 5, HUD002PLink_InLEVEL_LEVEL_MAX_GAIN );
            configString +=String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 1, (ushort) 6, HUD002PLink_InLEVEL_LEVEL_MIN_GAIN );
            configString +=String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 1, (ushort) 7, HUD002PLink_InLEVEL_LEVEL_LABEL );
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites rather than appends: ID 3 yields "1,3".
            configString = String.Format("{0},{1}",
                (ushort) 1,
                ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
            // Only sub-block 1 with parameter 5, 6 or 7 produces output, formatted as prefix,
            // comma, value; e.g. prefix "M" with parameter 6 and -65.0 gives "M,-65.0". Any other
            // pair leaves the result empty.
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 5: 
                        macrostring = String.Format("{0},{1}", prefix, HUD002PLink_InLEVEL_LEVEL_MAX_GAIN );
                        break;
                    case 6: 
                        macrostring = String.Format("{0},{1}", prefix, HUD002PLink_InLEVEL_LEVEL_MIN_GAIN );
                        break;
                    case 7: 
                        macrostring = String.Format("{0},{1}", prefix, HUD002PLink_InLEVEL_LEVEL_LABEL );
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the fixed field sizes: 6 + 6 + 129 + 0 = 141.
            uint length = HUD002PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
            length += HUD002PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
            length += HUD002PLink_InLEVEL_LEVEL_LABEL_MaxParameterSize;
            length += ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are written in payload order. The two gains go through
            // C1Packet.ConvertNumberToString with width 6 and the value's own text length (20.0
            // has length 4). The label is then padded with NUL to 129 characters. Since the setter
            // keeps labels at 129 or fewer, the label field is always exactly 129 characters.
            payload += C1Packet.ConvertNumberToString (HUD002PLink_InLEVEL_LEVEL_MAX_GAIN, HUD002PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, HUD002PLink_InLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString (HUD002PLink_InLEVEL_LEVEL_MIN_GAIN, HUD002PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, HUD002PLink_InLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            payload += HUD002PLink_InLEVEL_LEVEL_LABEL.PadRight((int)HUD002PLink_InLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int index= 0;
            // Reads back in the order GetEPACommandPayload writes. index is passed by reference so
            // each read continues from where the last left it. Values go through the setters, so
            // out-of-range numbers are clamped and off-step numbers are dropped.
            HUD002PLink_InLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, HUD002PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            HUD002PLink_InLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, HUD002PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Takes the fixed 129-character label field and strips the NUL padding; if fewer than
            // 129 characters remain after index, Substring throws ArgumentOutOfRangeException.
            HUD002PLink_InLEVEL_LEVEL_LABEL = payload.Substring(index, 129).Trim( new Char[] {'\0'} );
            index += 129;
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // When false, both the setters and OnPropertyChanged skip raising PropertyChanged
            // until it is turned on again.
            _SendNotification = send;
        }

        // Check the assertions for each member, return true if all are valid, false otherwise.
        //
        protected bool IsValidHUD002PLink_InLEVEL_LEVEL_MAX_GAIN(decimal hud002plink_inlevel_level_max_gain)
        {
            bool res = true;
            
            // Compares in thousandths as Int64, so the range check is -65000..20000 and the step
            // check is modulo 500; Convert.ToInt64 rounds the product to a whole number before
            // comparing.
            if ((System.Convert.ToInt64(hud002plink_inlevel_level_max_gain * 1000) < System.Convert.ToInt64(-65.000M * 1000)) || (System.Convert.ToInt64(hud002plink_inlevel_level_max_gain * 1000) > System.Convert.ToInt64(20.000M * 1000)))
            {
                res = false;
            }
            else if ((System.Convert.ToInt64(hud002plink_inlevel_level_max_gain * 1000) % System.Convert.ToInt64(0.500M * 1000) != 0) && (hud002plink_inlevel_level_max_gain != 20.000M))
            {
                res = false;
            }
            
            return res;
        }

        protected bool IsValidHUD002PLink_InLEVEL_LEVEL_MIN_GAIN(decimal hud002plink_inlevel_level_min_gain)
        {
            bool res = true;
            
            if ((System.Convert.ToInt64(hud002plink_inlevel_level_min_gain * 1000) < System.Convert.ToInt64(-65.000M * 1000)) || (System.Convert.ToInt64(hud002plink_inlevel_level_min_gain * 1000) > System.Convert.ToInt64(20.000M * 1000)))
            {
                res = false;
            }
            else if ((System.Convert.ToInt64(hud002plink_inlevel_level_min_gain * 1000) % System.Convert.ToInt64(0.500M * 1000) != 0) && (hud002plink_inlevel_level_min_gain != 20.000M))
            {
                res = false;
            }
            
            return res;
        }

        protected bool IsValidHUD002PLink_InLEVEL_LEVEL_LABEL(string hud002plink_inlevel_level_label)
        {
            bool res = true;
            
            // Null and strings over 129 characters fail; the empty string passes.
            if (hud002plink_inlevel_level_label == null || hud002plink_inlevel_level_label.Length < 0 || hud002plink_inlevel_level_label.Length > 129)
                res = false;
            
            return res;
        }

        protected bool IsValidID(uint id)
        {
            bool res = true;
            
            // Accepts 0 through 4294967040.
            if (id < 0 || id > 4294967040)
            {
                res = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                res = false;
            }
            
            return res;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool res = true;
            
            // Limit of 255 characters for both Rmr strings; empty passes, null fails.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                res = false;
            
            return res;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool res = true;
            
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                res = false;
            
            return res;
        }
        #endregion

        #endregion

        #region INotifyPropertyChanged Members

        // Don't do anything if there are no subscribers.
        // Avoids some unnecessary enumeration.
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checked by each setter and again in OnPropertyChanged.
        /// </summary>
        protected bool _SendNotification = true; 

        protected virtual void OnPropertyChanged (String name)
        {
            // The null check skips raising when nobody has subscribed.
            if (PropertyChanged != null && _SendNotification==true)
                PropertyChanged (this, new PropertyChangedEventArgs(name));
        }

        #endregion
    }
}
#pragma warning restore RCS1159
#pragma warning restore RCS1036
