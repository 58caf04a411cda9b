using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace DaldaVan
{
    /// <summary>
    /// Class that defines the backup preamble block configuration
    /// </summary>
	public class CBXCF : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SBXCF
        {
            public decimal BXCF_PVL;
            public string BXCF_PV;
            public decimal BXCF_MSGL;
            public string BXCF_MSG;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        SBXCF _BXCF;

        /// <summary>
        /// Lists of unknown nodes and attributes
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        protected bool _SendNotification = true;

        /// <summary>
        /// Constructor for generating windows message for communications
        /// </summary>
        /// <returns></returns>
        public CBXCF()
        {
            // The backing strings are set to empty before SetDefaultValues runs, so the setters
            // compare against a non-null value from the first assignment.
            _BXCF.BXCF_PV = string.Empty;
			_BXCF.BXCF_MSG = string.Empty;
			_BXCF.RmrLabel = string.Empty;
			_BXCF.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="bxcf"></param>
        /// <returns></returns>
        public CBXCF(CBXCF bxcf) : this()
        {
            SetValues(bxcf);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CBXCF()
        {
        }

		public decimal BXCF_PVL
        {
            get 
            {
                return _BXCF.BXCF_PVL;
            }
            set
            {
                if (value != _BXCF.BXCF_PVL)
                {
                    decimal newValue = value;
					// Out-of-range input is clamped to [-999, 9999] before validation instead of
					// being rejected. For example, 12000 is stored as 9999 and -5000 as -999.
					if (newValue > (decimal)9999.000)
					{
						newValue = (decimal)9999.000;
					}
					if (newValue < (decimal)-999.000)
					{
						newValue = (decimal)-999.000;
					}
                    // Validation can still refuse a value after clamping. With more than two
                    // decimal places, 1.234 gives 1234, and 1234 % 10 is not 0, so the old value
                    // stays. The notification below is raised anyway.
                    if (IsValidBXCF_PVL(newValue))
                    {
                        _BXCF.BXCF_PVL = newValue;
                    }
                }

                // PropertyChanged is raised even when the value was unchanged or was rejected, so
                // listeners may see an event that carries no change.
                if (_SendNotification)
                    OnPropertyChanged("BXCF_PVL");
            }
        }

        public string BXCF_PV
        {
            get 
            {
                return _BXCF.BXCF_PV;
            }
            set
            {
                if (value != _BXCF.BXCF_PV)
                {
                    string newValue = value;
                    if (IsValidBXCF_PV(newValue))
                    {
                        _BXCF.BXCF_PV = newValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("BXCF_PV");
            }
        }
        public decimal BXCF_MSGL
        {
            get 
            {
                return _BXCF.BXCF_MSGL;
            }
            set
            {
                if (value != _BXCF.BXCF_MSGL)
                {
                    decimal newValue = value;
					if (newValue > (decimal)9999.000)
					{
						newValue = (decimal)9999.000;
					}
					if (newValue < (decimal)-999.000)
					{
						newValue = (decimal)-999.000;
					}
                    if (IsValidBXCF_MSGL(newValue))
                    {
                        _BXCF.BXCF_MSGL = newValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("BXCF_MSGL");
            }
        }

        public string BXCF_MSG
        {
            get 
            {
                return _BXCF.BXCF_MSG;
            }
            set
            {
                if (value != _BXCF.BXCF_MSG)
                {
                    string newValue = value;
                    if (IsValidBXCF_MSG(newValue))
                    {
                        _BXCF.BXCF_MSG = newValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("BXCF_MSG");
            }
        }

        public uint ID
        {
            get 
            {
                return _BXCF.ID;
            }
            set
            {
                if (value != _BXCF.ID)
                {
                    uint newValue = value;
					// 4294967040 is the ceiling for ID. A uint is never below zero, so the lower
					// check never changes the value.
					if (newValue > 4294967040)
					{
						newValue = 4294967040;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
                    if (IsValidID(newValue))
                    {
                        _BXCF.ID = newValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Property that gets and sets the RmrLabel and sends a notification to the owning window
        /// </summary>

        public string RmrLabel
        {
            get 
            {
                return _BXCF.RmrLabel;
            }
            set
            {
                if (value != _BXCF.RmrLabel)
                {
                    string newValue = value;
                    if (IsValidRmrLabel(newValue))
                    {
                        _BXCF.RmrLabel = newValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Property that gets and sets the RmrType and sends a notification to the owning window
        /// </summary>

        public string RmrType
        {
            get 
            {
                return _BXCF.RmrType;
            }
            set
            {
                if (value != _BXCF.RmrType)
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _BXCF.RmrType = newValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <value>BXCF_PVL_ParameterNumber</value>
        public static uint BXCF_PVL_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
		
        /// <value>BXCF_PVL_MaxParameterSize</value>
        public static uint BXCF_PVL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
		
        /// <value>BXCF_PVL_PropertyID</value>
        public static uint BXCF_PVL_PropertyID
        {
            get
            {
                return 4857;
            }
        }
		
        /// <value>BXCF_PV_ParameterNumber</value>
        public static uint BXCF_PV_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
		
        /// <value>BXCF_PV_MaxParameterSize</value>
        public static uint BXCF_PV_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
		
        /// <value>BXCF_PV_PropertyID</value>
        public static uint BXCF_PV_PropertyID
        {
            get
            {
                return 4858;
            }
        }

        /// <value>BXCF_MSGL_ParameterNumber</value>
        public static uint BXCF_MSGL_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
		
        /// <value>BXCF_MSGL_MaxParameterSize</value>
        public static uint BXCF_MSGL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
		
        /// <value>BXCF_MSGL_PropertyID</value>
        public static uint BXCF_MSGL_PropertyID
        {
            get
            {
                return 4859;
            }
        }

        /// <value>BXCF_MSG_ParameterNumber</value>
        public static uint BXCF_MSG_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
		
        /// <value>BXCF_MSG_MaxParameterSize</value>
        public static uint BXCF_MSG_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
		
        /// <value>BXCF_MSG_PropertyID</value>
        public static uint BXCF_MSG_PropertyID
        {
            get
            {
                return 4860;
            }
        }

        /// <value>ID_ParameterNumber</value>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
		
        /// <value>ID_MaxParameterSize</value>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
		
        /// <value>ID_PropertyID</value>
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
		
        /// <value>RmrLabel_ParameterNumber</value>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
		
        /// <value>RmrLabel_MaxParameterSize</value>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
		
        /// <value>RmrLabel_PropertyID</value>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
		
        /// <value>RmrType_ParameterNumber</value>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
		
        /// <value>RmrType_MaxParameterSize</value>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
		
        /// <value>RmrType_PropertyID</value>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }


        /// <summary>
        /// Method that sets the default values for all the elements of this class
        /// </summary>
        /// <returns></returns>
        public virtual void SetDefaultValues()
        {
        
			// Each default goes through its property setter, so it is clamped and validated, and
			// it raises a change event while notifications are on.
			BXCF_PVL = (decimal) 0.000;
			BXCF_PV = "";
			BXCF_MSGL = (decimal) 0.000;
			BXCF_MSG = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
        }

        /// <summary>
        /// Method that sets this class's values from a message packet
        /// </summary>
        /// <param name="bxcf">values to be copied from</param>
        /// <returns></returns>
        public void SetValues(CBXCF bxcf)
        {
            BXCF_PVL = bxcf.BXCF_PVL;
            BXCF_PV = bxcf.BXCF_PV;
            BXCF_MSGL = bxcf.BXCF_MSGL;
            BXCF_MSG = bxcf.BXCF_MSG;
            ID = bxcf.ID;
            RmrLabel = bxcf.RmrLabel;
            RmrType = bxcf.RmrType;
        }

        /// <summary>
        /// Overloads the "equals" operator
        /// </summary>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // The fields are compared directly in the backing struct, so this comparison bypasses
            // the property getters.
            return (other is CBXCF) && (
            this._BXCF.BXCF_PVL == ((CBXCF)other)._BXCF.BXCF_PVL &&
            this._BXCF.BXCF_PV == ((CBXCF)other)._BXCF.BXCF_PV &&
            this._BXCF.BXCF_MSGL == ((CBXCF)other)._BXCF.BXCF_MSGL &&
            this._BXCF.BXCF_MSG == ((CBXCF)other)._BXCF.BXCF_MSG &&
            this._BXCF.ID == ((CBXCF)other)._BXCF.ID &&
            this._BXCF.RmrLabel == ((CBXCF)other)._BXCF.RmrLabel &&
            this._BXCF.RmrType == ((CBXCF)other)._BXCF.RmrType &&
             true);
        }

        /// <summary>
        /// Overloads the gethashcode function
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Equals compares field values, but the hash comes from object identity. Two equal
            // instances can therefore hash differently, which matters for hashed collections.
            return base.GetHashCode();
        }

        /// <summary>
        /// Method that checks if any of the parameters in this class is valid.
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            // The checks are joined with OR, so this returns true when any single field is valid.
            // It returns false only when every field fails.
            return (
            IsValidBXCF_PVL(_BXCF.BXCF_PVL) || 
            IsValidBXCF_PV(_BXCF.BXCF_PV) || 
            IsValidBXCF_MSGL(_BXCF.BXCF_MSGL) || 
            IsValidBXCF_MSG(_BXCF.BXCF_MSG) || 
            IsValidID(_BXCF.ID) || 
            IsValidRmrLabel(_BXCF.RmrLabel) || 
            IsValidRmrType(_BXCF.RmrType));
        }

        /// <summary>
        /// Method that returns the configuration string of this class
        /// </summary>
        /// <param name="configString">the software configuration string for this class</param>
        /// <returns></returns>
        public virtual void GetEPAConfigString(ref string configString)
        {
			// The prefix is "0,<ID>,". Each line then adds a sub-block of 0, a parameter number
			// from 0 to 3 and the value, for example "0,5,0,0,4" for BXCF_PVL = 4 with ID 5.
			string configBeginning = string.Format("{0},{1},", 0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Method that returns the configuration string of this class
        /// </summary>
        /// <param name="configString">the software configuration string for this class</param>
        /// <returns></returns>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, BXCF_PVL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, BXCF_PV);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, BXCF_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, BXCF_MSG);
        }


        /// <summary>
        /// Method that returns the configuration string of this class as group
        /// </summary>
        /// <param name="configString">the software configuration string for this class</param>
        /// <returns></returns>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 0, ID);
        }


        /// <summary>
        /// Method that returns the EPA templates for this class
        /// </summary>
        /// <returns></returns>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
			macrostring = string.Empty;
            string tempMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 0 with parameter numbers 0 to 3 produces text. Any other pair leaves
            // macrostring empty. tempMacroString is built but does not reach the output.
            if (subBlockNumber == 0)
				switch (parameterNumber)
				{
					case 0:
						macrostring = string.Format("{0},{1}", prefix, BXCF_PVL);
						break;
					case 1:
						macrostring = string.Format("{0},{1}", prefix, BXCF_PV);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, BXCF_MSGL);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, BXCF_MSG);
						break;
				}
        }

        /// <summary>
        /// Method that returns the payload length of this class
        /// </summary>
        /// <returns></returns>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only the fixed-size fields are summed: 4 + 0 + 4 + 0 + 0 = 8. The two texts have a
            // MaxParameterSize of 0, so their lengths never enter this figure, and RmrLabel and
            // RmrType are not counted at all.
            uint length = 0;
			length += BXCF_PVL_MaxParameterSize;
			length += BXCF_PV_MaxParameterSize;
			length += BXCF_MSGL_MaxParameterSize;
			length += BXCF_MSG_MaxParameterSize;
			length += ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Method that returns the command payload of this class
        /// </summary>
        /// <returns></returns>
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// The length field is written with the width given by BXCF_PVL_MaxParameterSize (4).
			// The text follows with no padding, so the reader depends on BXCF_PVL matching the
			// length of BXCF_PV. Nothing here sets it from the text.
			payload += C1Packet.ConvertNumberToString(BXCF_PVL, BXCF_PVL_MaxParameterSize, BXCF_PVL.ToString().Length);
			// An empty BXCF_PV adds nothing, leaving the next length field right after this one.
			payload += BXCF_PV;
			payload += C1Packet.ConvertNumberToString(BXCF_MSGL, BXCF_MSGL_MaxParameterSize, BXCF_MSGL.ToString().Length);
			payload += BXCF_MSG;
        }

        /// <summary>
        /// Method that sets the command payload of this class
        /// </summary>
        /// <returns></returns>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // The payload is read in wire order: a length field, then that many characters of
            // text, then a second length field and its text. Each text's length comes from the
            // field read just before it, so the two reads cannot be swapped.
            BXCF_PVL = C1Packet.ConvertStringToNumber(payload, ref index, BXCF_PVL_MaxParameterSize);
			int length = 0;
			// Convert.ToInt32 rounds a decimal to the nearest integer, with halves going to even,
			// so a length of 2.5 reads 2 characters and 3.5 reads 4.
			length = Convert.ToInt32(BXCF_PVL);
			// Substring throws if the length field exceeds the characters left in the payload, or
			// if it is negative (a clamped length of -999 gives -999 here). Trailing NUL padding
			// inside the counted span is removed from the stored text.
			BXCF_PV = payload.Substring(index, length).Trim('\0');
            index += length;
			
            BXCF_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, BXCF_MSGL_MaxParameterSize);
			length = 0;
			length = Convert.ToInt32(BXCF_MSGL);
			BXCF_MSG = payload.Substring(index, length).Trim('\0');
            index += length;
			
        }

        /// <summary>
        /// Method to toggle notifications
        /// </summary>
        /// <param name="send">if true then send notifications for changes to properties</param>
        /// <returns></returns>
        public virtual void SetSendNotification(bool send = true)
        {
            // Turning notifications off does not stop the setters from changing values. It only
            // suppresses the PropertyChanged events.
            _SendNotification = send;
        }

        /// <summary>
        /// Methods that check is the BXCF_PVL value is valid
        /// </summary>
        /// <param name="bxcf_pvl">for iolink bxcf_pvl</param>
        /// <returns></returns>

        protected bool IsValidBXCF_PVL(decimal bxcf_pvl)
        {
            bool returnvalue = true;
                        
            // runtime check value range and checks
			if ((Convert.ToInt64(bxcf_pvl*(decimal)1000.0) < Convert.ToInt64((decimal)-999000000.000)) || (Convert.ToInt64(bxcf_pvl*(decimal)1000.0) > Convert.ToInt64((decimal)9999000.000)))
			{
				returnvalue = false;
			}
			else if ((Convert.ToInt64(bxcf_pvl*(decimal)1000.0) % Convert.ToInt64((decimal)10.000) != 0) && (bxcf_pvl != (decimal)9999.000))
			{
				returnvalue = false;
			}

            return returnvalue;
        }
        /// <summary>
        /// Methods that check is the BXCF_PV value is valid
        /// </summary>
        /// <param name="bxcf_pv">for iolink bxcf_pv</param>
        /// <returns></returns>
        protected bool IsValidBXCF_PV(string bxcf_pv)
        {
            bool returnvalue = true;
                        
            // runtime check value range and checks
			if ((bxcf_pv == null) || (bxcf_pv.Length < 0) || (bxcf_pv.Length > 65535))
			{
				returnvalue = false;
			}

            return returnvalue;
        }
        /// <summary>
        /// Methods that check is the BXCF_MSGL value is valid
        /// </summary>
        /// <param name="bxcf_msgl">for iolink bxcf_msgl</param>
        /// <returns></returns>
        protected bool IsValidBXCF_MSGL(decimal bxcf_msgl)
        {
            bool returnvalue = true;
                        
            // runtime check value range and checks
			if ((Convert.ToInt64(bxcf_msgl*(decimal)1000.0) < Convert.ToInt64((decimal)-999000000.000)) || (Convert.ToInt64(bxcf_msgl*(decimal)1000.0) > Convert.ToInt64((decimal)9999000.000)))
			{
				returnvalue = false;
			}
			else if ((Convert.ToInt64(bxcf_msgl*(decimal)1000.0) % Convert.ToInt64((decimal)10.000) != 0) && (bxcf_msgl != (decimal)9999.000))
			{
				returnvalue = false;
			}

            return returnvalue;
        }
        /// <summary>
        /// Methods that check is the BXCF_MSG value is valid
        /// </summary>
        /// <param name="bxcf_msg">for iolink bxcf_msg</param>
        /// <returns></returns>
        protected bool IsValidBXCF_MSG(string bxcf_msg)
        {
            bool returnvalue = true;
                        
            // runtime check value range and checks
			if ((bxcf_msg == null) || (bxcf_msg.Length < 0) || (bxcf_msg.Length > 65535))
			{
				returnvalue = false;
			}

            return returnvalue;
        }
        /// <summary>
        /// Methods that check is the ID value is valid
        /// </summary>
        /// <param name="id">for iolink id</param>
        /// <returns></returns>
        protected bool IsValidID(uint id)
        {
            bool returnvalue = true;
                        
            // runtime check value range and checks
			if ((id < 0) || (id > 4294967040))
			{
				returnvalue = false;
			}
			else if ((id % 1 != 0) && (id != 4294967040))
			{
				returnvalue = false;
			}

            return returnvalue;
        }
        /// <summary>
        /// Methods that check is the RmrLabel value is valid
        /// </summary>
        /// <param name="rmrlabel">for iolink rmrlabel</param>
        /// <returns></returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool returnvalue = true;
                        
            // runtime check value range and checks
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				returnvalue = false;
			}

            return returnvalue;
        }
        /// <summary>
        /// Methods that check is the RmrType value is valid
        /// </summary>
        /// <param name="rmrtype">for iolink rmrtype</param>
        /// <returns></returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool returnvalue = true;
                        
            // runtime check value range and checks
			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
			{
				returnvalue = false;
			}

            return returnvalue;
        }

        /// <summary>
        /// Derived from INotifyPropertyChanged. This event notifies the window owner
        /// of a change to the class so that the window can send messages to potentially
        /// change other elements of the module
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // This repeats the _SendNotification test made by each setter, so subclasses that call
            // it directly are still muted.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }

    /// <summary>
    /// Class that encapsulates all the parameter changes
    /// </summary>
    public class CBXCFCmd
    {
        CBXCF _BXCF = new CBXCF();
        /// <summary>
        /// Lists of unknown nodes and attributes
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Constructor for generating windows message for communications
        /// </summary>
        /// <returns></returns>
        public CBXCFCmd()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="bxcfcmd"></param>
        /// <returns></returns>
        public CBXCFCmd(CBXCFCmd bxcfcmd) : this()
        {
            SetValues(bxcfcmd);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CBXCFCmd()
        {
            
        }

        /// <summary>
        /// Properties
        /// </summary>
        public CBXCF BXCF
        {
            get 
            { 
                return _BXCF; 
            }
            set
            {
                _BXCF = value;
            }
        }

        /// <summary>
        /// Method that sets the default values for all elements in this class
        /// </summary>
        /// <returns></returns>
        public virtual void SetDefaultValues()
        {
            BXCF.SetDefaultValues();
            // The command's block starts with ID 1 rather than the default of 0, and the new ID is
            // checked against the same ceiling.
            BXCF.ID = 1;
        }

        /// <summary>
        /// Method that sets this class's values from a message packet
        /// </summary>
        /// <param name="bxcfcmd">values to be copied from</param>
        /// <returns></returns>
        public void SetValues(CBXCFCmd bxcfcmd)
        {
            // The block is replaced with a fresh copy instead of being shared, so later edits to
            // the source command do not reach this one. Listeners attached to the old block stay
            // on the old instance.
            BXCF = new CBXCF(bxcfcmd.BXCF);
        }

        /// <summary>
        /// Overloads the "equals" operator
        /// </summary>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            return (other is CBXCFCmd) && (
            this._BXCF.Equals(((CBXCFCmd)other)._BXCF) &&
            true);
        }

        /// <summary>
        /// Overloads the gethashcode function
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Method that checks if all the parameters in this class are valid.
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            // This always returns true and does not consult the block's own IsValid.
            return (
            true);
        }


        /// <summary>
        /// Method that returns the command type string of this class
        /// </summary>
        /// <returns></returns>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // 13 is the command type code that this command reports.
            commandType = 13.ToString();
        }

        /// <summary>
        /// Method that returns the payload length of this class as string
        /// </summary>
        /// <returns></returns>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _BXCF.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// Method that returns the command payload of this class
        /// </summary>
        /// <returns></returns>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The payload is cleared here first, because the block's writer appends to whatever
            // text it is given.
            payload = string.Empty;
            _BXCF.GetEPACommandPayload(ref payload);
        }

        /// <summary>
        /// Method that sets the command payload of this class
        /// </summary>
        /// <returns></returns>
        public virtual void SetEPACommandPayload(string payload)
        {
            _BXCF.SetEPACommandPayload(payload);
        }


        /// <summary>
        /// Method that returns whether this class's value is equal to a packet
        /// </summary>
        /// <returns></returns>
        public bool BXCFEquals(CBXCF other)
        {
            return _BXCF.Equals(other);
        }
    }

}
