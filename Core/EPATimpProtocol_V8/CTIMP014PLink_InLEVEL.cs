/*
 * Keeps a set of gain, mute, gain-limit and label values plus an ID and two free-text strings, and
 * moves them between three forms: bindable properties that raise PropertyChanged, comma-separated
 * config and macro lines, and a fixed-width command payload. Every write goes through the property
 * setters, including defaults, copies and payload parsing. Each setter clamps numbers to their
 * range and keeps a value only if its IsValid check passes, so rejected input leaves the old
 * value. The static ParameterNumber and MaxParameterSize members fix each field's place in the
 * config lines, the macro switch and the payload layout.
 */
using PelreTix;
namespace EPATimpProtocol_V8
{
    public class CTIMP014PLink_InLEVEL : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for every property value. The properties read and write its fields
        /// directly, and Equals compares these fields rather than going through the getters.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        struct STIMP014PLink_InLEVEL
        {
            public decimal TIMP014PLink_InLEVEL_LEVEL_GAIN;
            public byte TIMP014PLink_InLEVEL_LEVEL_MUTE;
            public decimal TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN;
            public string TIMP014PLink_InLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// The one instance of the backing struct. Because it is a struct field, the values live
        /// inline in this object, and no other instance shares them.
        /// </summary>
        STIMP014PLink_InLEVEL _TIMP014PLink_InLEVEL;

        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// When false, the setters and OnPropertyChanged both skip raising PropertyChanged. Values
        /// are still clamped, validated and stored.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP014PLink_InLEVEL()
        {
            // The strings are made non-empty-safe before SetDefaultValues runs, so they are not
            // null even if an override of that virtual method leaves them unassigned.
            this._TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_LABEL = string.Empty;
            this._TIMP014PLink_InLEVEL.RmrLabel = string.Empty;
            this._TIMP014PLink_InLEVEL.RmrType = string.Empty;

            // Defaults are applied through the setters, so they pass the same clamping and
            // validation as any other write.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so every field has a valid default. SetValues then
        /// overwrites each field from the source, again through the setters.
        /// </summary>
        public CTIMP014PLink_InLEVEL(CTIMP014PLink_InLEVEL timp014plink_inlevel)
            : this()
        {
            SetValues(timp014plink_inlevel);
        }

        ~CTIMP014PLink_InLEVEL()
        {
        }

        /// <summary>
        /// Gain runs from -65 to 20 in 0.5 steps. Out-of-range input is clamped to the nearest
        /// bound, but an in-range value off the 0.5 grid is dropped and the previous gain stays.
        /// </summary>
        public decimal TIMP014PLink_InLEVEL_LEVEL_GAIN
        {
            get { return _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_GAIN; }
            set
            {
                if (value != _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_GAIN)
                {
                    decimal temp_value = value;

                    // Clamping happens before validation. For example, 25 becomes 20 and -70
                    // becomes -65, and both are then accepted.
                    if (temp_value > (20.000m)) temp_value = (20.000m);
                    if (temp_value < (-65.000m)) temp_value = (-65.000m);
                    
                    // Example: 3.25 gives 3250 % 500 = 250, so it is rejected. 3.5 gives 3500 %
                    // 500 = 0, so it is stored.
                    if (IsValidTIMP014PLink_InLEVEL_LEVEL_GAIN(temp_value))
                    {
                        _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_GAIN = temp_value;
                    }
                }
                // The notification is raised whether the value changed, was rejected or was equal
                // to the current one, as long as notifications are on.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014PLink_InLEVEL_LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// The mute byte accepts 0, 1 or 2. Any larger byte is clamped to 2 before validation, so
        /// it is stored as 2.
        /// </summary>
        public byte TIMP014PLink_InLEVEL_LEVEL_MUTE
        {
            get { return _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_MUTE; }
            set
            {
                if (value != _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_MUTE)
                {
                    byte temp_value = value;

                    if (temp_value > (2)) temp_value = (2);
                    if (temp_value < (0)) temp_value = (0);
                    
                    if (IsValidTIMP014PLink_InLEVEL_LEVEL_MUTE(temp_value))
                    {
                        _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_MUTE = temp_value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014PLink_InLEVEL_LEVEL_MUTE");
                }
            }
        }

        public decimal TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                if (value != _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal temp_value = value;

                    if (temp_value > (20.000m)) temp_value = (20.000m);
                    if (temp_value < (-65.000m)) temp_value = (-65.000m);
                    
                    if (IsValidTIMP014PLink_InLEVEL_LEVEL_MAX_GAIN(temp_value))
                    {
                        _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN = temp_value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        public decimal TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                if (value != _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal temp_value = value;

                    if (temp_value > (20.000m)) temp_value = (20.000m);
                    if (temp_value < (-65.000m)) temp_value = (-65.000m);
                    
                    if (IsValidTIMP014PLink_InLEVEL_LEVEL_MIN_GAIN(temp_value))
                    {
                        _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN = temp_value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        /// <summary>
        /// Labels are not clamped or trimmed. A null label, or one longer than 129 characters, is
        /// rejected and the old label stays.
        /// </summary>
        public string TIMP014PLink_InLEVEL_LEVEL_LABEL
        {
            get { return _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_LABEL; }
            set
            {
                if (value != _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_LABEL)
                {
                    string temp_value = value;

                    
                    if (IsValidTIMP014PLink_InLEVEL_LEVEL_LABEL(temp_value))
                    {
                        _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_LABEL = temp_value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014PLink_InLEVEL_LEVEL_LABEL");
                }
            }
        }

        /// <summary>
        /// ID is clamped to its upper bound and then stored. It is not written into the payload,
        /// but it does appear as the second number of each config line.
        /// </summary>
        public uint ID
        {
            get { return _TIMP014PLink_InLEVEL.ID; }
            set
            {
                if (value != _TIMP014PLink_InLEVEL.ID)
                {
                    uint temp_value = value;
                    if (temp_value > (4294967040u)) temp_value = (4294967040u);
                    if (temp_value < (0)) temp_value = (0);
                    if (IsValidID(temp_value))
                    {
                        _TIMP014PLink_InLEVEL.ID = temp_value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// RmrLabel and RmrType accept any non-null string of up to 255 characters. Longer or null
        /// values are dropped silently.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP014PLink_InLEVEL.RmrLabel; }
            set
            {
                if (value != _TIMP014PLink_InLEVEL.RmrLabel)
                {
                    string temp_value = value;
                    
                    if (IsValidRmrLabel(temp_value))
                    {
                        _TIMP014PLink_InLEVEL.RmrLabel = temp_value;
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
            get { return _TIMP014PLink_InLEVEL.RmrType; }
            set
            {
                if (value != _TIMP014PLink_InLEVEL.RmrType)
                {
                    string temp_value = value;
                    
                    if (IsValidRmrType(temp_value))
                    {
                        _TIMP014PLink_InLEVEL.RmrType = temp_value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// ParameterNumber matches the parameter number written in the config lines and tested in
        /// the macro switch. MaxParameterSize is the fixed slot width each field takes in the
        /// command payload. ID, RmrLabel and RmrType have 0 for both, so they take no payload slot.
        /// </summary>
        public static uint TIMP014PLink_InLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }
        public static uint TIMP014PLink_InLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 8; } }
        public static uint TIMP014PLink_InLEVEL_LEVEL_GAIN_PropertyID { get { return 1761; } }
        public static uint TIMP014PLink_InLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
        public static uint TIMP014PLink_InLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 8; } }
        public static uint TIMP014PLink_InLEVEL_LEVEL_MUTE_PropertyID { get { return 1762; } }
        public static uint TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5; } }
        public static uint TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 1763; } }
        public static uint TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6; } }
        public static uint TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 1764; } }
        public static uint TIMP014PLink_InLEVEL_LEVEL_LABEL_ParameterNumber { get { return 7; } }
        public static uint TIMP014PLink_InLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
        public static uint TIMP014PLink_InLEVEL_LEVEL_LABEL_PropertyID { get { return 1765; } }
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
        /// The defaults for MAX_GAIN and MIN_GAIN are the two clamp bounds, 20 and -65. Each
        /// assignment raises its own PropertyChanged when notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014PLink_InLEVEL_LEVEL_GAIN = 0.0m;
            TIMP014PLink_InLEVEL_LEVEL_MUTE = 0;
            TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN = 20.0m;
            TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN = -65.0m;
            TIMP014PLink_InLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies through the source's public getters into this object's setters, so each copied
        /// value is validated again and raises a notification. A null argument throws
        /// NullReferenceException on its first read.
        /// </summary>
        public void SetValues(CTIMP014PLink_InLEVEL timp014plink_inlevel)
        {
            TIMP014PLink_InLEVEL_LEVEL_GAIN = timp014plink_inlevel.TIMP014PLink_InLEVEL_LEVEL_GAIN;
            TIMP014PLink_InLEVEL_LEVEL_MUTE = timp014plink_inlevel.TIMP014PLink_InLEVEL_LEVEL_MUTE;
            TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN = timp014plink_inlevel.TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN;
            TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN = timp014plink_inlevel.TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN;
            TIMP014PLink_InLEVEL_LEVEL_LABEL = timp014plink_inlevel.TIMP014PLink_InLEVEL_LEVEL_LABEL;
            ID = timp014plink_inlevel.ID;
            RmrLabel = timp014plink_inlevel.RmrLabel;
            RmrType = timp014plink_inlevel.RmrType;
        }

        /// <summary>
        /// Compares all eight backing fields, including ID and both free-text strings. The string
        /// fields use C# string equality, which compares by value and is case-sensitive.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP014PLink_InLEVEL)
                && _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_GAIN == ((CTIMP014PLink_InLEVEL)other)._TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_GAIN
                && _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_MUTE == ((CTIMP014PLink_InLEVEL)other)._TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_MUTE
                && _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN == ((CTIMP014PLink_InLEVEL)other)._TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN
                && _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN == ((CTIMP014PLink_InLEVEL)other)._TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN
                && _TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_LABEL == ((CTIMP014PLink_InLEVEL)other)._TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_LABEL
                && _TIMP014PLink_InLEVEL.ID == ((CTIMP014PLink_InLEVEL)other)._TIMP014PLink_InLEVEL.ID
                && _TIMP014PLink_InLEVEL.RmrLabel == ((CTIMP014PLink_InLEVEL)other)._TIMP014PLink_InLEVEL.RmrLabel
                && _TIMP014PLink_InLEVEL.RmrType == ((CTIMP014PLink_InLEVEL)other)._TIMP014PLink_InLEVEL.RmrType
                ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                 IsValidTIMP014PLink_InLEVEL_LEVEL_GAIN(_TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_GAIN)
                 || IsValidTIMP014PLink_InLEVEL_LEVEL_MUTE(_TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_MUTE)
                 || IsValidTIMP014PLink_InLEVEL_LEVEL_MAX_GAIN(_TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN)
                 || IsValidTIMP014PLink_InLEVEL_LEVEL_MIN_GAIN(_TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN)
                 || IsValidTIMP014PLink_InLEVEL_LEVEL_LABEL(_TIMP014PLink_InLEVEL.TIMP014PLink_InLEVEL_LEVEL_LABEL)
                 || IsValidID(_TIMP014PLink_InLEVEL.ID)
                 || IsValidRmrLabel(_TIMP014PLink_InLEVEL.RmrLabel)
                 || IsValidRmrType(_TIMP014PLink_InLEVEL.RmrType);
        }

        /// <summary>
        /// Builds the prefix "1,&lt;ID&gt;," and hands it to the overload below. Example: with ID
        /// 42 the prefix is "1,42,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)(1), ID);
            GetEPAConfigString(configBeginning, ref configString);

        }

        /// <summary>
        /// Appends five lines to configString and does not clear it first, one line for each
        /// parameter number 1, 2, 5, 6 and 7. Example: prefix "1,42," and gain -6.5 give
        /// "1,42,1,1,-6.5\r\n". Values are formatted with the current culture, and ID, RmrLabel and
        /// RmrType get no line of their own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(1), (ushort)(1), TIMP014PLink_InLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(1), (ushort)(2), TIMP014PLink_InLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(1), (ushort)(5), TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(1), (ushort)(6), TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(1), (ushort)(7), TIMP014PLink_InLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Unlike the config method, this overwrites configString rather than appending to it. It
        /// yields just "1,&lt;ID&gt;".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)(1), ID);
        }

        /// <summary>
        /// Only sub-block 1 with parameter number 1, 2, 5, 6 or 7 produces output, as
        /// "&lt;prefix&gt;,&lt;value&gt;". Any other combination leaves macrostring empty, because
        /// it is cleared first.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014PLink_InLEVEL_LEVEL_GAIN);
                        break;

                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014PLink_InLEVEL_LEVEL_MUTE);
                        break;

                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN);
                        break;

                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN);
                        break;

                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014PLink_InLEVEL_LEVEL_LABEL);
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the slot widths of all payload fields: 8 + 8 + 6 + 6 + 129 + 0 = 157. The result is
        /// returned as a decimal string.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLengthInt = 0;
            payloadLengthInt += TIMP014PLink_InLEVEL_LEVEL_GAIN_MaxParameterSize;
            payloadLengthInt += TIMP014PLink_InLEVEL_LEVEL_MUTE_MaxParameterSize;
            payloadLengthInt += TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
            payloadLengthInt += TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
            payloadLengthInt += TIMP014PLink_InLEVEL_LEVEL_LABEL_MaxParameterSize;
            payloadLengthInt += ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payloadLengthInt);
        }

        /// <summary>
        /// Appends the fields in a fixed order: gain, mute, max gain, min gain, then label.
        /// SetEPACommandPayload reads back in this same order, so the two methods must change
        /// together. The label setter limits labels to 129 characters, so the padded label always
        /// fills exactly its 129-character slot.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP014PLink_InLEVEL_LEVEL_GAIN, TIMP014PLink_InLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP014PLink_InLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014PLink_InLEVEL_LEVEL_MUTE, TIMP014PLink_InLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP014PLink_InLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN, TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN, TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is padded with NULs to its 129-character slot.
            payload += TIMP014PLink_InLEVEL_LEVEL_LABEL.PadRight(129, '\0');
        }

        /// <summary>
        /// Reads the fields in the order GetEPACommandPayload writes them. A single index is
        /// advanced by ref through each ConvertStringToNumber call. Each parsed value goes through
        /// its setter, so out-of-range numbers are clamped and off-step gains keep their old value.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            TIMP014PLink_InLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014PLink_InLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException if the parsed number falls outside 0 to 255,
            // and then the remaining fields are not read.
            TIMP014PLink_InLEVEL_LEVEL_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014PLink_InLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws ArgumentOutOfRangeException when fewer than 129 characters remain
            // after the numeric fields. Trim removes NUL padding from both ends of the label.
            TIMP014PLink_InLEVEL_LEVEL_LABEL = payload.Substring(index, 129).Trim('\0');
            index += 129;
        }

        /// <summary>
        /// With no argument this turns notifications back on. Turning it off suppresses every
        /// setter's PropertyChanged until it is re-enabled.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Scales the gain by 1000 to whole thousandths so the step test can use integer modulo
        /// with 500. Convert.ToInt64 rounds the scaled value first, so a fraction below a
        /// thousandth does not change the outcome of the test.
        /// </summary>
        protected bool IsValidTIMP014PLink_InLEVEL_LEVEL_GAIN(decimal timp014plink_inlevel_level_gain)
        {
            bool bIsValid = true;

            if (System.Convert.ToInt64(timp014plink_inlevel_level_gain * 1000.000m) < System.Convert.ToInt64((-65.000m) * 1000.000m) || System.Convert.ToInt64(timp014plink_inlevel_level_gain * 1000.000m) > System.Convert.ToInt64((20.000m) * 1000.000m))
            {
                bIsValid = false;
            }
            else if (System.Convert.ToInt64(timp014plink_inlevel_level_gain * 1000.000m) % System.Convert.ToInt64((0.500m) * 1000.000m) != 0 && timp014plink_inlevel_level_gain != (20.000m))
            {
                bIsValid = false;
            }

            return bIsValid;
        }

        /// <summary>
        /// Because the setter clamps first, any byte reaching this check from a setter is already
        /// 0, 1 or 2.
        /// </summary>
        protected bool IsValidTIMP014PLink_InLEVEL_LEVEL_MUTE(byte timp014plink_inlevel_level_mute)
        {
            bool bIsValid = true;

            if (((timp014plink_inlevel_level_mute < (0)) || (timp014plink_inlevel_level_mute > (2))))
            {
                bIsValid = false;
            }
            else if ((timp014plink_inlevel_level_mute % (1) != (0)) && (timp014plink_inlevel_level_mute != (2)))
            {
                bIsValid = false;
            }

            return bIsValid;
        }

        protected bool IsValidTIMP014PLink_InLEVEL_LEVEL_MAX_GAIN(decimal timp014plink_inlevel_level_max_gain)
        {
            bool bIsValid = true;

            if (System.Convert.ToInt64(timp014plink_inlevel_level_max_gain * 1000.000m) < System.Convert.ToInt64((-65.000m) * 1000.000m) || System.Convert.ToInt64(timp014plink_inlevel_level_max_gain * 1000.000m) > System.Convert.ToInt64((20.000m) * 1000.000m))
            {
                bIsValid = false;
            }
            else if (System.Convert.ToInt64(timp014plink_inlevel_level_max_gain * 1000.000m) % System.Convert.ToInt64((0.500m) * 1000.000m) != 0 && timp014plink_inlevel_level_max_gain != (20.000m))
            {
                bIsValid = false;
            }

            return bIsValid;
        }

        protected bool IsValidTIMP014PLink_InLEVEL_LEVEL_MIN_GAIN(decimal timp014plink_inlevel_level_min_gain)
        {
            bool bIsValid = true;

            if (System.Convert.ToInt64(timp014plink_inlevel_level_min_gain * 1000.000m) < System.Convert.ToInt64((-65.000m) * 1000.000m) || System.Convert.ToInt64(timp014plink_inlevel_level_min_gain * 1000.000m) > System.Convert.ToInt64((20.000m) * 1000.000m))
            {
                bIsValid = false;
            }
            else if (System.Convert.ToInt64(timp014plink_inlevel_level_min_gain * 1000.000m) % System.Convert.ToInt64((0.500m) * 1000.000m) != 0 && timp014plink_inlevel_level_min_gain != (20.000m))
            {
                bIsValid = false;
            }

            return bIsValid;
        }

        /// <summary>
        /// Only null and length over 129 fail. An empty label is valid and is the default.
        /// </summary>
        protected bool IsValidTIMP014PLink_InLEVEL_LEVEL_LABEL(string timp014plink_inlevel_level_label)
        {
            bool bIsValid = true;

            if ((timp014plink_inlevel_level_label == null) || (timp014plink_inlevel_level_label.Length < (0)) || (timp014plink_inlevel_level_label.Length > (129)))

            {
                bIsValid = false;
            }

            return bIsValid;
        }

        protected bool IsValidID(uint id)
        {
            bool bIsValid = true;

            if (((id < (0)) || (id > (4294967040u))))
            {
                bIsValid = false;
            }
            else if ((id % (1) != (0)) && (id != (4294967040u)))
            {
                bIsValid = false;
            }

            return bIsValid;
        }

        /// <summary>
        /// Same rule as IsValidRmrType: non-null and at most 255 characters, with empty allowed.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool bIsValid = true;

            if ((rmrlabel == null) || (rmrlabel.Length < (0)) || (rmrlabel.Length > (255)))

            {
                bIsValid = false;
            }

            return bIsValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool bIsValid = true;

            if ((rmrtype == null) || (rmrtype.Length < (0)) || (rmrtype.Length > (255)))

            {
                bIsValid = false;
            }

            return bIsValid;
        }

        /// <summary>
        /// Raised by name for each property setter call when notifications are on. Subscribers also
        /// receive events for writes that were rejected or left the value unchanged.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again, so calls to it from derived code are silenced too while
        /// notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

    }
}
