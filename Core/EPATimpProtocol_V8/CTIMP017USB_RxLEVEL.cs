/*
 * Holds one block's gain, mute, maximum gain, minimum gain and label, plus an ID and two free-text
 * Rmr strings, and converts them to and from text forms for the EPA protocol. All values live in
 * one private struct. Every public setter clamps numeric input into range, checks it with the
 * matching IsValid method and stores it only if it passes, then raises PropertyChanged while
 * _SendNotification is set. The Get methods read the struct to build config lines, a group header,
 * single macro values, the payload length and a fixed-width command payload. SetEPACommandPayload
 * parses such a payload back through the setters, so incoming values get the same clamping and
 * checks.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP017USB_RxLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property. Equals and the config, macro and payload writers read
        /// these fields directly rather than through the getters, and the parameter numbers in the
        /// trailing comments match the ParameterNumber properties below.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017USB_RxLEVEL
        {
            public decimal TIMP017USB_RxLEVEL_LEVEL_GAIN;	//Parameter number: 1, ValueTag
            public byte TIMP017USB_RxLEVEL_LEVEL_MUTE;	//Parameter number: 2, ValueTag
            public decimal TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN;	//Parameter number: 5, ValueTag
            public decimal TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN;	//Parameter number: 6, ValueTag
            public string TIMP017USB_RxLEVEL_LEVEL_LABEL;	//Parameter number: 7, ValueTag
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        private STIMP017USB_RxLEVEL _TIMP017USB_RxLEVEL;
        /// <summary>
        /// Strings start as String.Empty before SetDefaultValues runs, so they are non-null even if
        /// an override of SetDefaultValues leaves them alone. PropertyChanged has no subscribers
        /// yet, so the setters called here raise nothing.
        /// </summary>
        public CTIMP017USB_RxLEVEL()
        {
            _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_LABEL = String.Empty;
            _TIMP017USB_RxLEVEL.RmrLabel = String.Empty;
            _TIMP017USB_RxLEVEL.RmrType = String.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Defaults are applied first by this(), then each value is copied through the setters, so
        /// it is range-checked again. A null argument makes SetValues throw NullReferenceException.
        /// </summary>
        public CTIMP017USB_RxLEVEL(CTIMP017USB_RxLEVEL timp017usb_rxlevel) : this()
        {
            SetValues(timp017usb_rxlevel);
        }
        ~CTIMP017USB_RxLEVEL()
        {
        }
#region properties
        /// <summary>
        /// Setting 25 clamps to 20.000 and is stored, and setting -70 clamps to -65.000 and is
        /// stored. Setting 1.25 stays in range but fails the 0.5 step check and is silently
        /// dropped, so the old value stays. The stored decimal keeps the scale of what was
        /// assigned, so a clamped 25 later prints as "20.000" in config and macro strings.
        /// </summary>
        public decimal TIMP017USB_RxLEVEL_LEVEL_GAIN
        {
            get { return _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_GAIN; }
            set
            {
                // An equal value skips clamping and storing. Decimal equality ignores scale, so
                // assigning 0.0 over 0 leaves 0 stored.
                if (value != _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_GAIN)
                {
                    decimal levelGain = value;
                     if (levelGain > 20.000M)
                    {
                       levelGain = 20.000M;
                    }

 
                     if (levelGain < -65.000M)
                     {
                       levelGain = -65.000M;
                     }

                    // Clamping has already forced the value into -65..20, so only the 0.5 step
                    // test can reject it here.
                    if (IsValidTIMP017USB_RxLEVEL_LEVEL_GAIN(levelGain))
                   {
                       _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_GAIN = levelGain;
                  }



                 }
                // Raised on every set while notifications are on, whether the value was stored,
                // rejected or already equal.
                if (this._SendNotification)
               {
                    this.OnPropertyChanged("TIMP017USB_RxLEVEL_LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// Accepts 0, 1 or 2. Any larger byte is clamped to 2 (for example, 5 becomes 2), so the
        /// check below never rejects a value.
        /// </summary>
        public byte TIMP017USB_RxLEVEL_LEVEL_MUTE
        {
            get { return _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MUTE; }
            set
            {
                if (value != _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MUTE)
                {
                    byte levelMute = value;
                     if (levelMute > 2)
                    {
                       levelMute = 2;
                    }
                     if (levelMute < 0)
                    {
                       levelMute = 0;
                    }

                   if(IsValidTIMP017USB_RxLEVEL_LEVEL_MUTE(levelMute))
                  {
                        _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MUTE = levelMute;
                   }



                 }
                if (_SendNotification)
               {
                    OnPropertyChanged("TIMP017USB_RxLEVEL_LEVEL_MUTE");
                }
            }
        }

        /// <summary>
        /// Same clamping to -65..20 and the same 0.5 step rule as the gain. None of the setters
        /// compares the gain against this limit or the minimum gain limit.
        /// </summary>
        public decimal TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                if (value != _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal levelGain = value;
                     if (levelGain > 20.000M)
                    {
                       levelGain = 20.000M;
                    }

 
                     if (levelGain < -65.000M)
                     {
                       levelGain = -65.000M;
                     }

                    if (IsValidTIMP017USB_RxLEVEL_LEVEL_MAX_GAIN(levelGain))
                   {
                       _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN = levelGain;
                  }



                 }
                if (this._SendNotification)
               {
                    this.OnPropertyChanged("TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        /// <summary>
        /// Checked on its own. No code here relates it to the maximum gain.
        /// </summary>
        public decimal TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                if (value != _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal levelGain = value;
                     if (levelGain > 20.000M)
                    {
                       levelGain = 20.000M;
                    }

 
                     if (levelGain < -65.000M)
                     {
                       levelGain = -65.000M;
                     }

                    if (IsValidTIMP017USB_RxLEVEL_LEVEL_MIN_GAIN(levelGain))
                   {
                       _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN = levelGain;
                  }



                 }
                if (this._SendNotification)
               {
                    this.OnPropertyChanged("TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        /// <summary>
        /// Not truncated: null, or a string longer than 129 characters, fails the check and the
        /// previous label stays. Anything up to 129 characters is stored as is, which matches the
        /// label's MaxParameterSize.
        /// </summary>
        public string TIMP017USB_RxLEVEL_LEVEL_LABEL
        {
            get { return _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_LABEL; }
            set
            {
                if (value != _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_LABEL)
                {
                    string levelLabel = value;

                    if(IsValidTIMP017USB_RxLEVEL_LEVEL_LABEL(levelLabel))
                   {
                        _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_LABEL = levelLabel;
                   }



                 }
                if (_SendNotification)
               {
                    OnPropertyChanged("TIMP017USB_RxLEVEL_LEVEL_LABEL");
                }
            }
        }

        /// <summary>
        /// Values above 4294967040 are clamped down to it, so 4294967295 is stored as 4294967040.
        /// Every other uint passes the check.
        /// </summary>
        public uint ID
        {
            get { return _TIMP017USB_RxLEVEL.ID; }
            set
            {
                if (value != _TIMP017USB_RxLEVEL.ID)
                {
                    uint id = value;
                     if (id > 4294967040)
                    {
                       id = 4294967040;
                    }
                     if (id < 0)
                    {
                       id = 0;
                    }

                   if(IsValidID(id))
                  {
                        _TIMP017USB_RxLEVEL.ID = id;
                   }



                 }
                if (_SendNotification)
               {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Accepts any non-null string up to 255 characters, and longer or null strings are dropped
        /// without error. Not written to any config, macro or payload string in this class.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP017USB_RxLEVEL.RmrLabel; }
            set
            {
                if (value != _TIMP017USB_RxLEVEL.RmrLabel)
                {
                    string rmrlabel = value;

                    if(IsValidRmrLabel(rmrlabel))
                   {
                        _TIMP017USB_RxLEVEL.RmrLabel = rmrlabel;
                   }



                 }
                if (_SendNotification)
               {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Same 255-character, non-null rule as RmrLabel, and likewise never written to config,
        /// macro or payload strings.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP017USB_RxLEVEL.RmrType; }
            set
            {
                if (value != _TIMP017USB_RxLEVEL.RmrType)
                {
                    string rmrtype = value;

                    if(IsValidRmrType(rmrtype))
                   {
                        _TIMP017USB_RxLEVEL.RmrType = rmrtype;
                   }



                 }
                if (_SendNotification)
               {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        /// <summary>
        /// Per-field protocol metadata. ParameterNumber is written into config lines and matched in
        /// GetEPAMacroString, and MaxParameterSize is the field's fixed width in the command
        /// payload, summed by GetEPAPayloadLength.
        /// </summary>
        static public uint TIMP017USB_RxLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }
        static public uint TIMP017USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 7; } }
        static public uint TIMP017USB_RxLEVEL_LEVEL_GAIN_PropertyID { get { return 1678; } }

        static public uint TIMP017USB_RxLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
        static public uint TIMP017USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 3; } }
        static public uint TIMP017USB_RxLEVEL_LEVEL_MUTE_PropertyID { get { return 1679; } }

        static public uint TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5; } }
        static public uint TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        static public uint TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 1680; } }

        static public uint TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6; } }
        static public uint TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        static public uint TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 1681; } }

        static public uint TIMP017USB_RxLEVEL_LEVEL_LABEL_ParameterNumber { get { return 7; } }
        static public uint TIMP017USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
        static public uint TIMP017USB_RxLEVEL_LEVEL_LABEL_PropertyID { get { return 1682; } }

        /// <summary>
        /// ID and the Rmr strings have parameter number and size 0, so they add nothing to the
        /// payload length.
        /// </summary>
        static public uint ID_ParameterNumber { get { return 0; } }
        static public uint ID_MaxParameterSize { get { return 0; } }
        static public uint ID_PropertyID { get { return 5480; } }

        static public uint RmrLabel_ParameterNumber { get { return 0; } }
        static public uint RmrLabel_MaxParameterSize { get { return 0; } }
        static public uint RmrLabel_PropertyID { get { return 65538; } }

        static public uint RmrType_ParameterNumber { get { return 0; } }
        static public uint RmrType_MaxParameterSize { get { return 0; } }
        static public uint RmrType_PropertyID { get { return 65539; } }

#endregion
#region methods

        /// <summary>
        /// Assigns through the setters, so defaults are clamped, validated and announced like any
        /// other value. Called from the constructor, so an override runs before a derived class's
        /// constructor body. Gain and mute already equal their zero defaults, so those setters
        /// store nothing, while MAX_GAIN becomes 20.0 and MIN_GAIN becomes -65.0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017USB_RxLEVEL_LEVEL_GAIN = 0.0M;
            TIMP017USB_RxLEVEL_LEVEL_MUTE = 0;
            TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN = 20.0M;
            TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN = -65.0M;
            TIMP017USB_RxLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";

        }

        /// <summary>
        /// Copies through the setters in field order, so each value is clamped and checked again
        /// and one notification is raised per property.
        /// </summary>
        public void SetValues(CTIMP017USB_RxLEVEL timp017usb_rxlevel)
        {
            TIMP017USB_RxLEVEL_LEVEL_GAIN = timp017usb_rxlevel.TIMP017USB_RxLEVEL_LEVEL_GAIN;
            TIMP017USB_RxLEVEL_LEVEL_MUTE = timp017usb_rxlevel.TIMP017USB_RxLEVEL_LEVEL_MUTE;
            TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN = timp017usb_rxlevel.TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN;
            TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN = timp017usb_rxlevel.TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN;
            TIMP017USB_RxLEVEL_LEVEL_LABEL = timp017usb_rxlevel.TIMP017USB_RxLEVEL_LEVEL_LABEL;
            ID = timp017usb_rxlevel.ID;
            RmrLabel = timp017usb_rxlevel.RmrLabel;
            RmrType = timp017usb_rxlevel.RmrType;

        }

        /// <summary>
        /// Compares all eight struct fields, including ID and the Rmr strings, with ordinal string
        /// equality. Any object that is not a CTIMP017USB_RxLEVEL, including null, gives false.
        /// Decimals compare by value, so 20.0 equals 20.000.
        /// </summary>
        public override bool Equals(object other)
        {

            return (other is CTIMP017USB_RxLEVEL &&
                _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_GAIN == ((CTIMP017USB_RxLEVEL)other)._TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_GAIN &&
                _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MUTE == ((CTIMP017USB_RxLEVEL)other)._TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MUTE &&
                _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN == ((CTIMP017USB_RxLEVEL)other)._TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN &&
                _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN == ((CTIMP017USB_RxLEVEL)other)._TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN &&
                _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_LABEL == ((CTIMP017USB_RxLEVEL)other)._TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_LABEL &&
                _TIMP017USB_RxLEVEL.ID == ((CTIMP017USB_RxLEVEL)other)._TIMP017USB_RxLEVEL.ID &&
                _TIMP017USB_RxLEVEL.RmrLabel == ((CTIMP017USB_RxLEVEL)other)._TIMP017USB_RxLEVEL.RmrLabel &&
                _TIMP017USB_RxLEVEL.RmrType == ((CTIMP017USB_RxLEVEL)other)._TIMP017USB_RxLEVEL.RmrType);

        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (
                IsValidTIMP017USB_RxLEVEL_LEVEL_GAIN(_TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_GAIN) ||
                IsValidTIMP017USB_RxLEVEL_LEVEL_MUTE(_TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MUTE) ||
                IsValidTIMP017USB_RxLEVEL_LEVEL_MAX_GAIN(_TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN) ||
                IsValidTIMP017USB_RxLEVEL_LEVEL_MIN_GAIN(_TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN) ||
                IsValidTIMP017USB_RxLEVEL_LEVEL_LABEL(_TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_LABEL) ||
                IsValidID(_TIMP017USB_RxLEVEL.ID) ||
                IsValidRmrLabel(_TIMP017USB_RxLEVEL.RmrLabel) ||
                IsValidRmrType(_TIMP017USB_RxLEVEL.RmrType)
              );
        }

        /// <summary>
        /// Builds the prefix "1,&lt;ID&gt;," and delegates to the overload. With ID 7 and gain 0,
        /// the first appended line is "1,7,1,1,0" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)1, ID);
    		GetEPAConfigString(configBeginning, ref configString); 
        }

        /// <summary>
        /// Appends one CRLF-terminated line for each of parameters 1, 2, 5, 6 and 7 without
        /// clearing configString first. ID and the Rmr strings are not written. Values use default
        /// ToString, so decimals follow the current culture and keep their scale, for example
        /// "20.0" after SetDefaultValues.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1,(ushort)TIMP017USB_RxLEVEL_LEVEL_GAIN_ParameterNumber, _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1,(ushort)TIMP017USB_RxLEVEL_LEVEL_MUTE_ParameterNumber, _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MUTE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1,(ushort)TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber, _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1,(ushort)TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber, _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1,(ushort)TIMP017USB_RxLEVEL_LEVEL_LABEL_ParameterNumber, _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_LABEL);

        }

        /// <summary>
        /// Unlike the other config method, this overwrites configString, and the result
        /// "1,&lt;ID&gt;" has no trailing comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
    		configString = String.Format("{0},{1}", (ushort)1, ID);	
        }

        /// <summary>
        /// Only sub-block 1 with parameter 1, 2, 5, 6 or 7 yields "&lt;prefix&gt;,&lt;value&gt;".
        /// For example, prefix "P", sub-block 1, parameter 2 and mute 1 give "P,1". Any other pair
        /// leaves macrostring empty, and the two numbers never appear in the result.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
            
                case 1:
                {
                    switch (parameterNumber)
                    {

                        case 1:
                        {
                            macrostring = String.Format("{0},{1}", prefix, _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_GAIN);
                            break;
                        }

                        case 2:
                        {
                            macrostring = String.Format("{0},{1}", prefix, _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MUTE);
                            break;
                        }

                        case 5:
                        {
                            macrostring = String.Format("{0},{1}", prefix, _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN);
                            break;
                        }

                        case 6:
                        {
                            macrostring = String.Format("{0},{1}", prefix, _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN);
                            break;
                        }

                        case 7:
                        {
                            macrostring = String.Format("{0},{1}", prefix, _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_LABEL);
                            break;
                        }
                   
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Sums constant widths 7 + 3 + 6 + 6 + 129 + 0, so the result is always "151". The Rmr
        /// strings are not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = TIMP017USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP017USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize + TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + TIMP017USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }
        /// <summary>
        /// The fields are appended in wire order: gain, mute, max gain, min gain, label. The three
        /// gains and the mute are each padded to their MaxParameterSize. The label is padded with
        /// NUL characters to its MaxParameterSize. ID and the Rmr values are not part
        /// of the payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to payload rather than replacing it. The third argument is the character
            // length of the value's current text, for example 4 for 20.0 or 5 for -65.0.
            payload += C1Packet.ConvertNumberToString(TIMP017USB_RxLEVEL_LEVEL_GAIN, TIMP017USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize, _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017USB_RxLEVEL_LEVEL_MUTE, TIMP017USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize, _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN, TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN, TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // PadRight never truncates, but the label setter caps the label at 129 characters, so
            // this field is always exactly 129 characters long.
            payload += _TIMP017USB_RxLEVEL.TIMP017USB_RxLEVEL_LEVEL_LABEL.PadRight((int)TIMP017USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads fields in the same order and widths that GetEPACommandPayload writes them. index
        /// is passed by ref so each read continues from where the previous one left it. Every value
        /// goes through its setter, so out-of-range numbers are clamped and off-step gains are
        /// dropped, keeping the old value.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            TIMP017USB_RxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte rounds to the nearest integer and throws OverflowException outside
            // 0..255. The mute setter then clamps 3..255 to 2.
            TIMP017USB_RxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain
            // after index. Trim strips NUL padding from both ends, so an all-NUL field becomes an
            // empty label.
            TIMP017USB_RxLEVEL_LEVEL_LABEL = payload.Substring(index , (int)TIMP017USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
            index = index + (int)TIMP017USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize;
        }

        /// <summary>
        /// Calling with no argument turns notifications back on. While they are off, setters still
        /// store values but raise no PropertyChanged events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Scales to thousandths with Convert.ToInt64, which rounds to nearest, then requires
        /// -65000..20000 and a multiple of 500, that is a 0.5 step. For example, 1.5 gives 1500,
        /// and 1500 % 500 = 0, so it is valid; 1.25 gives 1250 with remainder 250, so it is
        /// invalid. Rounding lets 1.0004 pass (1000.4 becomes 1000), and it is stored unrounded.
        /// </summary>
        protected bool IsValidTIMP017USB_RxLEVEL_LEVEL_GAIN(decimal timp017usb_rxlevel_level_gain)
        {
           bool rtnValue = true;
            if ((((((Convert.ToInt64(timp017usb_rxlevel_level_gain * 1000) < Convert.ToInt64(-65.000M * 1000)))
              || ((Convert.ToInt64(timp017usb_rxlevel_level_gain * 1000) > Convert.ToInt64(20.000M * 1000)))))))
            {
                rtnValue = false;
            }
            else if ((((((Convert.ToInt64(timp017usb_rxlevel_level_gain * 1000) % Convert.ToInt64(0.500M * 1000))) != 0) && (timp017usb_rxlevel_level_gain != 20.000M))))
            {
                rtnValue = false;
            }

           return rtnValue;

        }

        /// <summary>
        /// Valid range is 0 to 2 inclusive. The step test divides by 1, so it never rejects a byte.
        /// </summary>
        protected bool IsValidTIMP017USB_RxLEVEL_LEVEL_MUTE(byte timp017usb_rxlevel_level_mute)
        {
           bool rtnValue = true;
            if ((((((timp017usb_rxlevel_level_mute < 0))
              || ((timp017usb_rxlevel_level_mute > 2))))))
            {
                rtnValue = false;
            }
            else if ((((((timp017usb_rxlevel_level_mute % 1) != 0) && (timp017usb_rxlevel_level_mute != 2))))) 
            { 
                rtnValue = false; 
            }

           return rtnValue;

        }

        /// <summary>
        /// Same range and step rule as IsValidTIMP017USB_RxLEVEL_LEVEL_GAIN. The setter clamps
        /// before calling, so only the step test can fail there.
        /// </summary>
        protected bool IsValidTIMP017USB_RxLEVEL_LEVEL_MAX_GAIN(decimal timp017usb_rxlevel_level_max_gain)
        {
           bool rtnValue = true;
            if ((((((Convert.ToInt64(timp017usb_rxlevel_level_max_gain * 1000) < Convert.ToInt64(-65.000M * 1000)))
              || ((Convert.ToInt64(timp017usb_rxlevel_level_max_gain * 1000) > Convert.ToInt64(20.000M * 1000)))))))
            {
                rtnValue = false;
            }
            else if ((((((Convert.ToInt64(timp017usb_rxlevel_level_max_gain * 1000) % Convert.ToInt64(0.500M * 1000))) != 0) && (timp017usb_rxlevel_level_max_gain != 20.000M))))
            {
                rtnValue = false;
            }

           return rtnValue;

        }

        /// <summary>
        /// Same rule again. For example, -64.5 gives -64500 with remainder 0, so it is valid.
        /// </summary>
        protected bool IsValidTIMP017USB_RxLEVEL_LEVEL_MIN_GAIN(decimal timp017usb_rxlevel_level_min_gain)
        {
           bool rtnValue = true;
            if ((((((Convert.ToInt64(timp017usb_rxlevel_level_min_gain * 1000) < Convert.ToInt64(-65.000M * 1000)))
              || ((Convert.ToInt64(timp017usb_rxlevel_level_min_gain * 1000) > Convert.ToInt64(20.000M * 1000)))))))
            {
                rtnValue = false;
            }
            else if ((((((Convert.ToInt64(timp017usb_rxlevel_level_min_gain * 1000) % Convert.ToInt64(0.500M * 1000))) != 0) && (timp017usb_rxlevel_level_min_gain != 20.000M))))
            {
                rtnValue = false;
            }

           return rtnValue;

        }

        /// <summary>
        /// Null or longer than 129 characters is invalid, and the empty string is valid.
        /// </summary>
        protected bool IsValidTIMP017USB_RxLEVEL_LEVEL_LABEL(string timp017usb_rxlevel_level_label)
        {
           bool rtnValue = true;
            if ((((((((timp017usb_rxlevel_level_label == null)) || (timp017usb_rxlevel_level_label.Length < 0) || (timp017usb_rxlevel_level_label.Length > 129)))))))
            {
                rtnValue = false;
            }

           return rtnValue;

        }
        /// <summary>
        /// Only values above 4294967040 fail. The setter clamps before calling, so from there every
        /// value passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
           bool rtnValue = true;
            if ((((((id < 0))
              || ((id > 4294967040))))))
            {
                rtnValue = false;
            }
            else if ((((((id % 1) != 0) && (id != 4294967040)))))
            {
                rtnValue = false;
            }

           return rtnValue;

        }

        /// <summary>
        /// Null or longer than 255 characters is invalid, and the empty string is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
           bool rtnValue = true;
            if ((((((((rmrlabel == null)) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)))))))
            {
                rtnValue = false;
            }

           return rtnValue;

        }

        /// <summary>
        /// Same 255-character, non-null rule as IsValidRmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
           bool rtnValue = true;
            if ((((((((rmrtype == null)) || (rmrtype.Length < 0) || (rmrtype.Length > 255)))))))
            {
                rtnValue = false;
            }

           return rtnValue;

        }

        /// <summary>
        /// Each setter raises it with a name that matches its public property name.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks the flag again, so a derived class calling this directly also respects
        /// SetSendNotification.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
           if (this.PropertyChanged != null && this._SendNotification)
          {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Field initializers run before the constructor body, so this is already true while the
        /// constructor applies defaults.
        /// </summary>
        protected bool _SendNotification = true;
#endregion
    }
}
