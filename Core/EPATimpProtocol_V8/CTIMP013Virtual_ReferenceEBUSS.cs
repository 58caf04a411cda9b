/*
 * Holds one reference record made of a numeric channel, a 32-bit ID and two label strings. Each
 * value is checked as it is set, and PropertyChanged is raised for listeners. Every write goes
 * through the property setters, including those from the constructors, SetDefaultValues, SetValues
 * and SetEPACommandPayload, so clamping and validation apply on each path. The channel is the only
 * value carried in the EPA text formats: config and macro strings place it under sub-block 3,
 * parameter 2, and the command payload encodes and decodes it with a maximum width of 5
 * characters. ID appears only in the config prefix and the group string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.XPath;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP013Virtual_ReferenceEBUSS : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all four properties. The setters write here only after clamping and
        /// validation, and Equals compares these fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013Virtual_ReferenceEBUSS
        {
            public ushort TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
		/// <summary>
		/// Because the backing struct is a value-type field, each object owns its own copy of the
		/// values.
		/// </summary>
		private STIMP013Virtual_ReferenceEBUSS _TIMP013Virtual_ReferenceEBUSS;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters still store values but raise no PropertyChanged. SetSendNotification
        /// changes it.
        /// </summary>
        protected bool _SendNotification = true;

		/// <summary>
		/// The string fields become non-null before the virtual SetDefaultValues runs, so they stay
		/// non-null even if an override leaves them alone. The setters reject null from then on.
		/// </summary>
		public CTIMP013Virtual_ReferenceEBUSS()
        {
		    _TIMP013Virtual_ReferenceEBUSS.RmrLabel = string.Empty;
		    _TIMP013Virtual_ReferenceEBUSS.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies through the setters, so the copy gets
        /// the same clamping and validation. A null argument throws a NullReferenceException inside
        /// SetValues.
        /// </summary>
        public CTIMP013Virtual_ReferenceEBUSS(CTIMP013Virtual_ReferenceEBUSS timp013virtual_referenceebuss) : this()
        {
            SetValues(timp013virtual_referenceebuss);
        }

        ~CTIMP013Virtual_ReferenceEBUSS()
        {
        }

        #region Set/Get
        /// <summary>
        /// Values above 999 are clamped before validation, so setting 1500 stores 999. The clamp
        /// keeps every value inside the range the validator accepts, so any value that differs from
        /// the stored one is written.
        /// </summary>
        public UInt16 TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN
		{
			get 
			{ 
				return _TIMP013Virtual_ReferenceEBUSS.TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN; 
			}
			set
			{ 
				if (value != _TIMP013Virtual_ReferenceEBUSS.TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN)
				{					
                    UInt16 tempTIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN = value;

                    if (tempTIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN > 999)
                    {
                        tempTIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN = 999;
                    }
                    if(tempTIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN < 0)
                    {
                        tempTIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN = 0;
                    }
                    if (IsValidTIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN(tempTIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN))
					{
						_TIMP013Virtual_ReferenceEBUSS.TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN = tempTIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN;
					}
				}

				// PropertyChanged is raised whenever notifications are on, including when the
				// assigned value equals the stored one.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN");
				}
			}
		}
		
		/// <summary>
		/// Same clamp-then-validate pattern with an upper limit of 4294967040: assigning 4294967295
		/// stores 4294967040.
		/// </summary>
		public UInt32 ID
		{
			get 
			{ 
				return _TIMP013Virtual_ReferenceEBUSS.ID; 
			}
			set
			{ 
				if (value != _TIMP013Virtual_ReferenceEBUSS.ID)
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
						_TIMP013Virtual_ReferenceEBUSS.ID = tempID;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// A null value or one longer than 255 characters is ignored and the old value stays. The
		/// event still fires when notifications are on.
		/// </summary>
		public string RmrLabel
		{
			get 
			{ 
				return _TIMP013Virtual_ReferenceEBUSS.RmrLabel; 
			}
			set
			{ 
				if (value != _TIMP013Virtual_ReferenceEBUSS.RmrLabel)
				{
					string tempRmrLabel = value;
					if (IsValidRmrLabel(tempRmrLabel)) 
					{
						_TIMP013Virtual_ReferenceEBUSS.RmrLabel = tempRmrLabel;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		/// <summary>
		/// Same rule as RmrLabel: null or more than 255 characters leaves the stored value
		/// unchanged.
		/// </summary>
		public string RmrType
		{
			get 
			{ 
				return _TIMP013Virtual_ReferenceEBUSS.RmrType; 
			}
			set
			{ 
				if (value != _TIMP013Virtual_ReferenceEBUSS.RmrType)
				{
					string tempRmrType = value;
					if (IsValidRmrType(tempRmrType)) 
					{
						_TIMP013Virtual_ReferenceEBUSS.RmrType = tempRmrType;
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
        /// This value, 2, matches the literal parameter number that the config and macro strings
        /// use for the channel.
        /// </summary>
        public static UInt32 TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_ParameterNumber
        {
            get { return 2; }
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
        /// Maximum character width of the channel in the command payload. GetEPAPayloadLength,
        /// GetEPACommandPayload and SetEPACommandPayload all use it.
        /// </summary>
        public static UInt32 TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_MaxParameterSize
		{ 
			get { return 5; } 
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
        /// Fixed property identifiers. The ID, RmrLabel and RmrType values here are identical to
        /// those in CTIMP013Virtual_ReferenceLEVEL.
        /// </summary>
        public static UInt32 TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_PropertyID
        {
            get { return 0x6C3;	}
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
        /// Resets through the setters, so with notifications on, each of the four properties raises
        /// PropertyChanged.
        /// </summary>
        public virtual void SetDefaultValues()
		{
            TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies property by property in declared order, and each assignment is validated again on
        /// this instance.
        /// </summary>
        public void SetValues(CTIMP013Virtual_ReferenceEBUSS timp013virtual_referenceebuss)
        {
            TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN = timp013virtual_referenceebuss.TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN;
            ID = timp013virtual_referenceebuss.ID;
            RmrLabel = timp013virtual_referenceebuss.RmrLabel;
            RmrType = timp013virtual_referenceebuss.RmrType;
        }

        /// <summary>
        /// Compares the stored fields of both objects, with strings compared by value. A null or an
        /// object of another type returns false.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP013Virtual_ReferenceEBUSS)
                   && _TIMP013Virtual_ReferenceEBUSS.TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN == ((CTIMP013Virtual_ReferenceEBUSS)other)._TIMP013Virtual_ReferenceEBUSS.TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN
                   && _TIMP013Virtual_ReferenceEBUSS.ID == ((CTIMP013Virtual_ReferenceEBUSS)other)._TIMP013Virtual_ReferenceEBUSS.ID
                   && _TIMP013Virtual_ReferenceEBUSS.RmrLabel == ((CTIMP013Virtual_ReferenceEBUSS)other)._TIMP013Virtual_ReferenceEBUSS.RmrLabel
                   && _TIMP013Virtual_ReferenceEBUSS.RmrType == ((CTIMP013Virtual_ReferenceEBUSS)other)._TIMP013Virtual_ReferenceEBUSS.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN(_TIMP013Virtual_ReferenceEBUSS.TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN)
                   || IsValidID(_TIMP013Virtual_ReferenceEBUSS.ID)
                   || IsValidRmrLabel(_TIMP013Virtual_ReferenceEBUSS.RmrLabel)
                   || IsValidRmrType(_TIMP013Virtual_ReferenceEBUSS.RmrType);
        }

        /// <summary>
        /// Builds the prefix "3,&lt;ID&gt;," and hands it to the overload. With ID 5 and channel
        /// 12, the appended text is "3,5,3,2,12\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 3, ID);
			GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so repeated calls add lines to configString. The literals
        /// 3 and 2 are the sub-block and parameter number of the channel.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 2, TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN);
        }

        /// <summary>
        /// Overwrites configString instead of appending. With ID 5 it becomes "3,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 3, ID);
        }

        /// <summary>
        /// Produces output only for sub-block 3, parameter 2. With prefix "M" and channel 12 the
        /// result is "M,12", and any other pair leaves macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            String header = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 3)
            {
                if (parameterNumber == 2)
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN);
                }
            }
        }

        /// <summary>
        /// Sums the maximum widths. ID contributes 0, so the result is always "5".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint totalPayloadLength = TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_MaxParameterSize
            + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", totalPayloadLength);
        }

        /// <summary>
        /// Appends the encoded channel, passing the 5-character maximum width and the current digit
        /// count, for example 2 for a channel of 12.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN, TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_MaxParameterSize, TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN.ToString().Length);
        }

        /// <summary>
        /// Reads the channel from the start of payload using the same 5-character width.
        /// Convert.ToUInt16 throws OverflowException for a number outside UInt16, and the setter
        /// clamps values from 1000 to 65535 to 999.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int currentBit = 0;
            TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref currentBit, TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN_MaxParameterSize));
        }

        /// <summary>
        /// The default argument true re-enables notifications. Calling it with false before
        /// SetValues or SetDefaultValues suppresses their four events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

        /// <summary>
        /// Accepts 0 through 999, the same range the setter clamps to.
        /// </summary>
        protected bool IsValidTIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN(UInt16 timp013virtual_referenceebuss_ebuss_ref_chan)
        {
            bool valid = true;
            if (timp013virtual_referenceebuss_ebuss_ref_chan < 0 || timp013virtual_referenceebuss_ebuss_ref_chan > 999)
            {
                valid = false;
            }
            else if (timp013virtual_referenceebuss_ebuss_ref_chan % 1 != 0 && timp013virtual_referenceebuss_ebuss_ref_chan != 999)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts any value up to 4294967040, the same limit the setter clamps to.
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
        /// Accepts any non-null string of at most 255 characters, including the empty string.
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
