/*
 * Holds one level entry: a label of up to 129 characters, an ID and two text fields. It converts
 * the label to and from EPA config lines, macro strings and fixed-width command payloads. Setters
 * validate a value before storing it and raise PropertyChanged unless notifications are off. Only
 * the label carries data into the EPA output; its parameter number 7 and size 129 drive the config
 * line, the macro case and the payload width, while the ID appears in the standalone splitter and
 * the group string. CHUD001PLink_Out owns one instance, sets its ID to 1 and passes its own prefix
 * into GetEPAConfigString and GetEPAMacroString.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Configuration class for Group28_Control_Interfaces.HUD001PLink_OutLEVEL 
	/// </summary>
	public class CHUD001PLink_OutLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Contructor.  Sets whole structure to defaults then uses SetDefaultValues.
        /// </summary>
        public CHUD001PLink_OutLEVEL()
        {
            // Direct struct writes make all three strings empty before SetDefaultValues, without
            // validation or events.
            _HUD001PLink_OutLEVEL.HUD001PLink_OutLEVEL_LEVEL_LABEL = System.String.Empty;
            _HUD001PLink_OutLEVEL.RmrLabel = System.String.Empty;
            _HUD001PLink_OutLEVEL.RmrType = System.String.Empty;

            // Leaves ID at 0; CHUD001PLink_Out sets it to 1 right after calling SetDefaultValues
            // on its child.
            SetDefaultValues();
        }

        /// <summary>
        /// Pass in an object and configure this object the same as that object. 
        /// Calls default constructor.
        /// </summary>
        public CHUD001PLink_OutLEVEL(CHUD001PLink_OutLEVEL hud001plink_outlevel):this()
        {
            // this() sets defaults first, then SetValues copies the source through the setters; a
            // null source throws NullReferenceException.
            SetValues(hud001plink_outlevel);
        }

        /// <summary>
        /// Standard Destructor
        /// </summary>
        ~CHUD001PLink_OutLEVEL()
        {
        }
        #region PublicProperties

        /// <remarks>This is configured to be read-write-savable
        /// Max length is 129
        /// </remarks>

        public string HUD001PLink_OutLEVEL_LEVEL_LABEL
        {
            get { return _HUD001PLink_OutLEVEL.HUD001PLink_OutLEVEL_LEVEL_LABEL; }
            set
            {
                // A null label or one longer than 129 characters fails validation and is dropped,
                // so a 130-character string leaves the stored label unchanged.
                if (value != _HUD001PLink_OutLEVEL.HUD001PLink_OutLEVEL_LEVEL_LABEL)
                {
                    string newValue = value;


                    if (IsValidHUD001PLink_OutLEVEL_LEVEL_LABEL(newValue))
                    {
                        _HUD001PLink_OutLEVEL.HUD001PLink_OutLEVEL_LEVEL_LABEL = newValue;
                    }
                }
                // Raised after every assignment, whether or not the label changed.
                if (_SendNotification) OnPropertyChanged("HUD001PLink_OutLEVEL_LEVEL_LABEL");
            }
        }


        /// <remarks>This is configured to be read-write-savable
        ///  This must be within the range of 0 to 4,294,967,040 w/ steps of 1</remarks>

        public UInt32 ID
        {
            get { return _HUD001PLink_OutLEVEL.ID; }
            set
            {
                // Values above 4294967040 are clamped to it, for example 4294967295 becomes
                // 4294967040.
                if (value != _HUD001PLink_OutLEVEL.ID)
                {
                    UInt32 newValue = value;
                    if (newValue > 4294967040) newValue = 4294967040;
                    if (newValue < 0) newValue = 0;

                    if (IsValidID(newValue))
                    {
                        _HUD001PLink_OutLEVEL.ID = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }


        /// <remarks>This is configured to be read-write-savable
        /// Max length is 255
        /// </remarks>

        public string RmrLabel
        {
            get { return _HUD001PLink_OutLEVEL.RmrLabel; }
            set
            {
                // Null or more than 255 characters keeps the old value; empty text is accepted.
                if (value != _HUD001PLink_OutLEVEL.RmrLabel)
                {
                    string newValue = value;


                    if (IsValidRmrLabel(newValue))
                    {
                        _HUD001PLink_OutLEVEL.RmrLabel = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }


        /// <remarks>This is configured to be read-write-savable
        /// Max length is 255
        /// </remarks>

        public string RmrType
        {
            get { return _HUD001PLink_OutLEVEL.RmrType; }
            set
            {
                // Same 255-character rule as RmrLabel.
                if (value != _HUD001PLink_OutLEVEL.RmrType)
                {
                    string newValue = value;


                    if (IsValidRmrType(newValue))
                    {
                        _HUD001PLink_OutLEVEL.RmrType = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        #endregion PublicProperties
        #region Constants

        /// <summary>
        /// Parameter number 7 selects the label in GetEPAMacroString and is written into each
        /// config line; the size 129 sets the payload width and length, while the validator repeats
        /// 129 as a literal, so the two must change together.
        /// </summary>
        public static uint HUD001PLink_OutLEVEL_LEVEL_LABEL_ParameterNumber { get { return 7; } }
        public static uint HUD001PLink_OutLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
        public static uint HUD001PLink_OutLEVEL_LEVEL_LABEL_PropertyID { get { return 1786; } }
        /// <summary>
        /// The other fields have zero parameter numbers and sizes, so they add nothing to the
        /// payload length or the payload.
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
        #endregion Constants

        /// <summary>
        /// Read in from a file or etc., and this method puts it back to a clean state
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each reset goes through its setter, so four PropertyChanged events fire when
            // notifications are on.
            HUD001PLink_OutLEVEL_LEVEL_LABEL = "";
            ID = 0; 
            RmrLabel = "";
            RmrType = "";

        }

        /// <summary>
        /// Sets this object the same as the one passed in
        /// </summary>
        public void SetValues(CHUD001PLink_OutLEVEL hud001plink_outlevel)
        {
            // Copies all four fields through the setters; this class holds no child object to
            // duplicate.
            HUD001PLink_OutLEVEL_LEVEL_LABEL = hud001plink_outlevel.HUD001PLink_OutLEVEL_LEVEL_LABEL; 
            ID = hud001plink_outlevel.ID; 
            RmrLabel = hud001plink_outlevel.RmrLabel; 
            RmrType = hud001plink_outlevel.RmrType; 
        }

        /// <summary>
        /// Returns whether another CHUD001PLink_OutLEVEL object is equal to this one.
        /// </summary>
        public override bool Equals(object other)
        {
            // The is test makes null or another type return false; the label, ID and text fields
            // are compared by value.
            return other is CHUD001PLink_OutLEVEL &&
             _HUD001PLink_OutLEVEL.HUD001PLink_OutLEVEL_LEVEL_LABEL == ((CHUD001PLink_OutLEVEL)other)._HUD001PLink_OutLEVEL.HUD001PLink_OutLEVEL_LEVEL_LABEL &&
             _HUD001PLink_OutLEVEL.ID == ((CHUD001PLink_OutLEVEL)other)._HUD001PLink_OutLEVEL.ID &&
             _HUD001PLink_OutLEVEL.RmrLabel == ((CHUD001PLink_OutLEVEL)other)._HUD001PLink_OutLEVEL.RmrLabel &&
             _HUD001PLink_OutLEVEL.RmrType == ((CHUD001PLink_OutLEVEL)other)._HUD001PLink_OutLEVEL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true if any values in the group have valid configurations.
        /// </summary>
		/// <remarks>Use this to tell if a capability should be generated, for example.</remarks>
        public virtual bool IsValid()
        {
            // Joined with OR, so one passing field is enough for true.
            return IsValidHUD001PLink_OutLEVEL_LEVEL_LABEL(_HUD001PLink_OutLEVEL.HUD001PLink_OutLEVEL_LEVEL_LABEL) || 
             IsValidID(_HUD001PLink_OutLEVEL.ID) || 
             IsValidRmrLabel(_HUD001PLink_OutLEVEL.RmrLabel) || 
             IsValidRmrType(_HUD001PLink_OutLEVEL.RmrType);
        }


        public virtual void GetEPAConfigString(ref string configString)
        {
            // Used when this object stands alone: for ID 3 the splitter is "1,3,", and a label
            // "Main" yields "1,3,1,7,Main" plus CRLF.
            string splitter = string.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString(splitter, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, one CRLF-terminated line per call, so repeated calls
            // on the same string pile up lines; an empty label ends the line with "7,".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)HUD001PLink_OutLEVEL_LEVEL_LABEL_ParameterNumber, HUD001PLink_OutLEVEL_LEVEL_LABEL);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString, giving "1,3" for ID 3.
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }

        /// <summary>
        /// macrostring is emptied first, so only sub-block 1 with parameter 7 yields text: prefix,
        /// a comma, then the label, for example "P,Main" for prefix "P".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            //for general use.  add groups as necessary
            macrostring = string.Empty;

            switch (subBlockNumber)
            {
                #region Show ClassAttributes

                case 1:  //block
                    {
                        switch (parameterNumber) 
                        {
                            case 7:  //attribute
                            {
                                macrostring = string.Format("{0},{1}", prefix, HUD001PLink_OutLEVEL_LEVEL_LABEL);
                                break;
                            }

                        }
                        break;
                    }

                    #endregion Show ClassAttributes
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 129 for the label plus 0 for the ID, so the reported length is "129".
            UInt32 length = HUD001PLink_OutLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends to whatever payload already holds; because the setter caps the label at 129
        /// characters, the chunk added is exactly 129 wide, for example a 4-character label
        /// followed by 125 NULs.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // This appends the label padded with NUL characters to the 129 characters reported by
            // GetEPAPayloadLength.
            payload += HUD001PLink_OutLEVEL_LEVEL_LABEL.PadRight((int)HUD001PLink_OutLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <remarks> 
        /// All parameters must be populated when passed in.  This is an EPA standard!
        ///</remarks> 
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads only the first 129 characters; a payload shorter than that makes Substring
            // throw ArgumentOutOfRangeException, and nothing after those 129 characters is parsed.
            int position = 0;

            // Trim removes NULs from both ends, undoing the padding from GetEPACommandPayload; the
            // result goes through the setter, so validation and notification apply as for any
            // assignment.
            HUD001PLink_OutLEVEL_LEVEL_LABEL = payload.Substring(position, (int)HUD001PLink_OutLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0'); 
            position += (int)HUD001PLink_OutLEVEL_LEVEL_LABEL_MaxParameterSize;
        }

        /// <summary>
        /// Only this object's flag changes, since it holds no child groups.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #region PrivateProperties

        protected bool IsValidHUD001PLink_OutLEVEL_LEVEL_LABEL(string hud001plink_outlevel_level_label)
        {
            bool ret = true;
            // The empty string is valid, which lets SetDefaultValues store it; null and lengths
            // over 129 fail.
            if (hud001plink_outlevel_level_label == null || hud001plink_outlevel_level_label.Length < 0 || hud001plink_outlevel_level_label.Length > 129)
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool ret = true;
            // Rejects only values above 4294967040; 0 passes.
            if (id < 0 || id > 4294967040)
            {
                ret = false;
            }
            else if ((id % 1) != 0 && (id != 4294967040))
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            // Null or more than 255 characters is invalid; empty text is valid.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            // Same check as IsValidRmrLabel.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                ret = false;
            }
            return ret;
        }
        #endregion PrivateProperties

        #region Members
        /// <summary>
        /// Backing store for the properties; Equals reads another instance's struct directly.
        /// </summary>
        private SHUD001PLink_OutLEVEL _HUD001PLink_OutLEVEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true; SetSendNotification changes it, and both the setters and OnPropertyChanged
        /// test it.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion Members
        #region Structs

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHUD001PLink_OutLEVEL
        {
            public string HUD001PLink_OutLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
            
        };
        #endregion Structs
		
        #region INotifyPropertyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Returns without raising the event when there are no subscribers or notifications are
            // off.
            if (PropertyChanged != null && _SendNotification)
            {
				PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion INotifyPropertyChanged
    }
}
