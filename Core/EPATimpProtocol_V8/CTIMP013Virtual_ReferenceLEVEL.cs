/*
 * Holds one reference record made of a text label, a 32-bit ID and two further strings. Each value
 * is validated in its property setter, and PropertyChanged is raised for listeners. All writes
 * pass through the setters, including those from the constructors, SetDefaultValues, SetValues and
 * SetEPACommandPayload. The label is the only value carried in the EPA text formats: config and
 * macro strings place it under sub-block 1, parameter 7, and the command payload stores it as a
 * fixed 129-character field padded with NUL characters. ID appears only in the config prefix and
 * the group string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.XPath;

namespace EPATimpProtocol_V8
{
    public class CTIMP013Virtual_ReferenceLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for the four properties. Setters write it only after validation, and
        /// Equals and GetHashCode read it directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013Virtual_ReferenceLEVEL
        {
            public string TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
		private STIMP013Virtual_ReferenceLEVEL _TIMP013Virtual_ReferenceLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters still store values but raise no PropertyChanged. SetSendNotification
        /// changes it.
        /// </summary>
        protected bool _SendNotification = true;

		/// <summary>
		/// All three strings are set to empty before the virtual SetDefaultValues runs, so
		/// GetHashCode never sees a null string, even if an override skips a field.
		/// </summary>
		public CTIMP013Virtual_ReferenceLEVEL()
        {
		    _TIMP013Virtual_ReferenceLEVEL.TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL = string.Empty;
		    _TIMP013Virtual_ReferenceLEVEL.RmrLabel = string.Empty;
		    _TIMP013Virtual_ReferenceLEVEL.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor, then copies through the setters so the copy passes the
        /// same validation. A null argument throws a NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013Virtual_ReferenceLEVEL(CTIMP013Virtual_ReferenceLEVEL timp013virtual_referencelevel) : this()
        {
            SetValues(timp013virtual_referencelevel);
        }

        ~CTIMP013Virtual_ReferenceLEVEL()
        {
        }

        #region Set/Get
        /// <summary>
        /// A null label or one longer than 129 characters is ignored and the previous value stays.
        /// Because 129 is also the payload width, any stored label fits the payload field without
        /// being cut.
        /// </summary>
        public string TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL
		{
			get 
			{ 
				return _TIMP013Virtual_ReferenceLEVEL.TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL; 
			}
			set
			{ 
				if (value != _TIMP013Virtual_ReferenceLEVEL.TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL)
				{
					string tempTIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL = value;
					if (IsValidTIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL(tempTIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL)) 
					{
						_TIMP013Virtual_ReferenceLEVEL.TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL = tempTIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL;
					}
				}

				// PropertyChanged is raised whenever notifications are on, including when the
				// value was rejected or unchanged.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL");
				}
			}
		}
		
		/// <summary>
		/// Values above 4294967040 are clamped before validation, so assigning 4294967295 stores
		/// 4294967040.
		/// </summary>
		public UInt32 ID
		{
			get 
			{ 
				return _TIMP013Virtual_ReferenceLEVEL.ID; 
			}
			set
			{ 
				if (value != _TIMP013Virtual_ReferenceLEVEL.ID)
				{					
                    UInt32 tempID = value;

                    if (tempID > 4294967040)
                    {
                        tempID = 4294967040;
                    }
                    if(tempID < 0)
                    {
                        tempID = 0;
                    }
                    if (IsValidID(tempID))
					{
						_TIMP013Virtual_ReferenceLEVEL.ID = tempID;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Null or more than 255 characters leaves the stored value unchanged.
		/// </summary>
		public string RmrLabel
		{
			get 
			{ 
				return _TIMP013Virtual_ReferenceLEVEL.RmrLabel; 
			}
			set
			{ 
				if (value != _TIMP013Virtual_ReferenceLEVEL.RmrLabel)
				{
					string tempRmrLabel = value;
					if (IsValidRmrLabel(tempRmrLabel)) 
					{
						_TIMP013Virtual_ReferenceLEVEL.RmrLabel = tempRmrLabel;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		/// <summary>
		/// Same 255-character, non-null rule as RmrLabel.
		/// </summary>
		public string RmrType
		{
			get 
			{ 
				return _TIMP013Virtual_ReferenceLEVEL.RmrType; 
			}
			set
			{ 
				if (value != _TIMP013Virtual_ReferenceLEVEL.RmrType)
				{
					string tempRmrType = value;
					if (IsValidRmrType(tempRmrType)) 
					{
						_TIMP013Virtual_ReferenceLEVEL.RmrType = tempRmrType;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

        #endregion Set/Get
        #region Parameter Number

        /// <summary>
        /// This value, 7, matches the literal parameter number that the config and macro strings
        /// use for the label.
        /// </summary>
        public static UInt32 TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get { return 7; }
        }

        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
        #endregion ParameterNumber
        #region Parameter Size

        /// <summary>
        /// Width of 129 shared by label validation, GetEPAPayloadLength, and the padding and
        /// parsing of the command payload.
        /// </summary>
        public static UInt32 TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL_MaxParameterSize
		{ 
			get { return 129; } 
		}

        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        #endregion ParameterSize
        #region Property ID

        /// <summary>
        /// Fixed property identifiers. The ID, RmrLabel and RmrType values are identical to those
        /// in CTIMP013Virtual_ReferenceEBUSS.
        /// </summary>
        public static UInt32 TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL_PropertyID
        {
            get { return 0x6C0;	}
        }

        public static UInt32 ID_PropertyID
        {
            get { return 0x1568;	}
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get { return 0x10002;	}
        }

        public static UInt32 RmrType_PropertyID
        {
            get { return 0x10003;	}
        }
        #endregion PropertyID

        /// <summary>
        /// Resets through the setters, so each property raises PropertyChanged when notifications
        /// are on.
        /// </summary>
        public virtual void SetDefaultValues()
		{
            TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies property by property in declared order, and each value is validated again on this
        /// instance.
        /// </summary>
        public void SetValues(CTIMP013Virtual_ReferenceLEVEL timp013virtual_referencelevel)
        {
            TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL = timp013virtual_referencelevel.TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL;
            ID = timp013virtual_referencelevel.ID;
            RmrLabel = timp013virtual_referencelevel.RmrLabel;
            RmrType = timp013virtual_referencelevel.RmrType;
        }

        /// <summary>
        /// Compares the four stored fields by value. A null or an object of another type returns
        /// false.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP013Virtual_ReferenceLEVEL)
                   && _TIMP013Virtual_ReferenceLEVEL.TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL == ((CTIMP013Virtual_ReferenceLEVEL)other)._TIMP013Virtual_ReferenceLEVEL.TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL
                   && _TIMP013Virtual_ReferenceLEVEL.ID == ((CTIMP013Virtual_ReferenceLEVEL)other)._TIMP013Virtual_ReferenceLEVEL.ID
                   && _TIMP013Virtual_ReferenceLEVEL.RmrLabel == ((CTIMP013Virtual_ReferenceLEVEL)other)._TIMP013Virtual_ReferenceLEVEL.RmrLabel
                   && _TIMP013Virtual_ReferenceLEVEL.RmrType == ((CTIMP013Virtual_ReferenceLEVEL)other)._TIMP013Virtual_ReferenceLEVEL.RmrType;
        }

        /// <summary>
        /// Combines the same four fields that Equals compares, so equal objects hash equally. It
        /// relies on the strings being non-null, and unchecked lets the multiply-add wrap around
        /// instead of throwing on overflow.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP013Virtual_ReferenceLEVEL.TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL.GetHashCode();
                hash = hash * 31 + _TIMP013Virtual_ReferenceLEVEL.ID.GetHashCode();
                hash = hash * 31 + _TIMP013Virtual_ReferenceLEVEL.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP013Virtual_ReferenceLEVEL.RmrType.GetHashCode();
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL(_TIMP013Virtual_ReferenceLEVEL.TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL)
                   || IsValidID(_TIMP013Virtual_ReferenceLEVEL.ID)
                   || IsValidRmrLabel(_TIMP013Virtual_ReferenceLEVEL.RmrLabel)
                   || IsValidRmrType(_TIMP013Virtual_ReferenceLEVEL.RmrType);
        }

        /// <summary>
        /// Builds the prefix "1,&lt;ID&gt;," for the overload. With ID 5 and label "L1", the
        /// appended text is "1,5,1,7,L1\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 1, ID);
			GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so repeated calls add lines. The literals 1 and 7 are the
        /// sub-block and parameter number of the label.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 7, TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Overwrites configString. With ID 5 it becomes "1,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 1, ID);
        }

        /// <summary>
        /// Produces output only for sub-block 1, parameter 7. With prefix "M" and label "L1" the
        /// result is "M,L1", and any other pair leaves macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            String header = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 1)
            {
                if (parameterNumber == 7)
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL);
                }
            }
        }

        /// <summary>
        /// ID contributes 0, so the result is always "129".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint totalPayloadLength = TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL_MaxParameterSize
            + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", totalPayloadLength);
        }

        /// <summary>
        /// The label is padded with NULs to the fixed 129 characters that parsing expects.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // PadRight never shortens a string, but the setter keeps labels to 129 characters or
            // fewer, so exactly 129 characters are appended: "AB" becomes "AB" followed by 127
            // NULs.
            payload += TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL.PadRight((int)TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int currentBit = 0;
            // Substring throws ArgumentOutOfRangeException when payload has fewer than 129
            // characters, and characters past 129 are ignored. Trim removes NULs from both ends,
            // so the padded "AB" field reads back as "AB".
            TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL = payload.Substring(currentBit, (int)TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0'); 
            currentBit += (int)TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL_MaxParameterSize;
        }

        /// <summary>
        /// The default argument true re-enables notifications, and false suppresses them for later
        /// setter calls.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

        /// <summary>
        /// Accepts any non-null string of at most 129 characters, including the empty string.
        /// </summary>
        protected bool IsValidTIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL(string timp013virtual_referencelevel_level_label)
        {
            bool valid = true;
            if (timp013virtual_referencelevel_level_label == null || timp013virtual_referencelevel_level_label.Length < 0 || timp013virtual_referencelevel_level_label.Length > 129)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts any value up to 4294967040, the limit the setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts any non-null string of at most 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are enabled.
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
