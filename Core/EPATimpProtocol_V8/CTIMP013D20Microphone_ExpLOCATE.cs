/*
 * Holds a record of three byte parameters (mode 0–1, timeout 1–60, enable 0–1), a UInt32 ID and
 * two strings of at most 255 characters, all kept in one private struct behind setters that clamp,
 * validate and then raise PropertyChanged. The same values are written out several ways:
 * comma-separated config lines under sub-block 2 with parameter numbers 1–3, a single macro value,
 * and a fixed-width command payload built and parsed through C1Packet using each parameter's
 * MaxParameterSize. SetEPACommandPayload must read the fields in the same order that
 * GetEPACommandPayload writes them. SetSendNotification turns event raising off during bulk
 * updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Only the three byte parameters reach the config, macro and payload strings; ID appears only
    /// as the config prefix, and RmrLabel and RmrType take part only in copying, equality and
    /// validation.
    /// </summary>
    public class CTIMP013D20Microphone_ExpLOCATE : INotifyPropertyChanged
    {
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013D20Microphone_ExpLOCATE
        {
            public byte TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE;
            public byte TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT;
            public byte TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Backing storage for every public property; Equals reads these fields directly rather
        /// than going through the getters.
        /// </summary>
        private STIMP013D20Microphone_ExpLOCATE _TIMP013D20Microphone_ExpLOCATE;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared switch checked both by each setter and by OnPropertyChanged, so clearing it
        /// silences every property event.
        /// </summary>
        protected Boolean _SendNotification = true;
        public CTIMP013D20Microphone_ExpLOCATE() 
        {
            // Gives both strings a non-null value before SetDefaultValues runs its setters, which
            // compare the new value against the stored one.
            _TIMP013D20Microphone_ExpLOCATE.RmrLabel = string.Empty;
			_TIMP013D20Microphone_ExpLOCATE.RmrType = string.Empty;
            // The defaults are assigned through the setters, so they are clamped and validated
            // like any other value; no handler can be attached yet, so the raised events reach no
            // one.
            SetDefaultValues();
        }

        public CTIMP013D20Microphone_ExpLOCATE(CTIMP013D20Microphone_ExpLOCATE timp013d20microphone_explocate): this()
        {
            // this() has already applied the defaults; SetValues then copies each value through
            // the setters. A null argument throws NullReferenceException on the first read.
            SetValues(timp013d20microphone_explocate);
        }

        ~CTIMP013D20Microphone_ExpLOCATE()
        {
        }
        
        public byte TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE
        {
            get { return _TIMP013D20Microphone_ExpLOCATE.TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE; }
            set {
				// The clamping and storing below run only when the value differs. The event at the
				// end is still raised when the value is equal or is rejected by the validator.
				if (value != _TIMP013D20Microphone_ExpLOCATE.TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE)
                {
					Byte lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_MODE = value;
					// Values above 1 are clamped rather than rejected: assigning 5 stores 1.
					if (lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_MODE > 1)
					{

						lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_MODE = 1;

					}
					if (lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_MODE < 0)
					{

						lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_MODE = 0;

					}
                   	if (IsValidTIMP013D20Microphone_ExpLOCATE_LOCATE_MODE(lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_MODE))
					{

						_TIMP013D20Microphone_ExpLOCATE.TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE = lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_MODE;

					} 
                }
                if( _SendNotification == true )
				    OnPropertyChanged("TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE"); 
            }
        }

        public byte TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT
        {
            get { return _TIMP013D20Microphone_ExpLOCATE.TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT; }
            set {
				if (value != _TIMP013D20Microphone_ExpLOCATE.TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT)
                {
					Byte lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = value;
					// Clamps into 1–60: assigning 200 stores 60 and assigning 0 stores 1, so the
					// stored timeout always stays in that range.
					if (lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT > 60)
					{

						lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = 60;

					}
					if (lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT < 1)
					{

						lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = 1;

					}
                   	if (IsValidTIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT(lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT))
					{

						_TIMP013D20Microphone_ExpLOCATE.TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT;

					} 
                }
                if( _SendNotification == true )
				    OnPropertyChanged("TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT"); 
            }
        }

        public byte TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE
        {
            get { return _TIMP013D20Microphone_ExpLOCATE.TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE; }
            set {
				if (value != _TIMP013D20Microphone_ExpLOCATE.TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE)
                {
					Byte lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE = value;
					if (lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE > 1)
					{

						lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE = 1;

					}
					if (lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE < 0)
					{

						lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE = 0;

					}
                   	if (IsValidTIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE(lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE))
					{

						_TIMP013D20Microphone_ExpLOCATE.TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE = lTempTIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE;

					} 
                }
                if( _SendNotification == true )
				    OnPropertyChanged("TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE"); 
            }
        }

        public UInt32 ID
        {
            get { return _TIMP013D20Microphone_ExpLOCATE.ID; }
            set {
				if (value != _TIMP013D20Microphone_ExpLOCATE.ID)
                {
					UInt32 lTempID = value;
					// IDs above 4294967040 are clamped to that value, so the stored ID never
					// exceeds it.
					if (lTempID > 4294967040)
					{

						lTempID = 4294967040;

					}
					if (lTempID < 0)
					{

						lTempID = 0;

					}
                   	if (IsValidID(lTempID))
					{

						_TIMP013D20Microphone_ExpLOCATE.ID = lTempID;

					} 
                }
                if( _SendNotification == true )
				    OnPropertyChanged("ID"); 
            }
        }

        public string RmrLabel
        {
            get { return _TIMP013D20Microphone_ExpLOCATE.RmrLabel; }
            set {
				if (value != _TIMP013D20Microphone_ExpLOCATE.RmrLabel)
                {
					String lTempRmrLabel = value;
                   	// A null string or one longer than 255 characters fails the check, and the
                   	// previous label is kept unchanged.
                   	if (IsValidRmrLabel(lTempRmrLabel))
					{

						_TIMP013D20Microphone_ExpLOCATE.RmrLabel = lTempRmrLabel;

					} 
                }
                if( _SendNotification == true )
				    OnPropertyChanged("RmrLabel"); 
            }
        }

        public string RmrType
        {
            get { return _TIMP013D20Microphone_ExpLOCATE.RmrType; }
            set {
				if (value != _TIMP013D20Microphone_ExpLOCATE.RmrType)
                {
					String lTempRmrType = value;
                   	// Same rule as RmrLabel: null or more than 255 characters leaves the stored
                   	// type as it was.
                   	if (IsValidRmrType(lTempRmrType))
					{

						_TIMP013D20Microphone_ExpLOCATE.RmrType = lTempRmrType;

					} 
                }
                if( _SendNotification == true )
				    OnPropertyChanged("RmrType"); 
            }
        }


        /// <summary>
        /// The parameter numbers 1, 2 and 3 match the parameter numbers written by
        /// GetEPAConfigString and matched by GetEPAMacroString.
        /// </summary>
        public static UInt32 TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Fixed width of this field in the command payload; GetEPAPayloadLength adds these widths
        /// together.
        /// </summary>
        public static UInt32 TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE_MaxParameterSize 
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE_PropertyID 
        {
            get
            {
                return 2302;
            }
        }


        public static UInt32 TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static UInt32 TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize 
        {
            get
            {
                return 5;
            }
        }

        public static UInt32 TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_PropertyID 
        {
            get
            {
                return 2303;
            }
        }


        public static UInt32 TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize 
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE_PropertyID 
        {
            get
            {
                return 2304;
            }
        }


        /// <summary>
        /// ID and both strings report parameter number 0 and size 0, so they add nothing to the
        /// payload length.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_MaxParameterSize 
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_PropertyID 
        {
            get
            {
                return 5480;
            }
        }


        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize 
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrLabel_PropertyID 
        {
            get
            {
                return 65538;
            }
        }


        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrType_MaxParameterSize 
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrType_PropertyID 
        {
            get
            {
                return 65539;
            }
        }

        

        /// <summary>
        /// Virtual and called from the constructor, so an override runs before a derived
        /// constructor body. Each assignment goes through its setter, so events fire if
        /// notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE = 0;
            TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = 30;
            TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";

        }

        /// <summary>
        /// Copies field by field through the setters, raising one PropertyChanged per property
        /// unless notifications are disabled.
        /// </summary>
        public void SetValues(CTIMP013D20Microphone_ExpLOCATE timp013d20microphone_explocate)
        {
            TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE = timp013d20microphone_explocate.TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE;
            TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = timp013d20microphone_explocate.TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT;
            TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE = timp013d20microphone_explocate.TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE;
            ID = timp013d20microphone_explocate.ID;
            RmrLabel = timp013d20microphone_explocate.RmrLabel;
            RmrType = timp013d20microphone_explocate.RmrType;

        }
		
		
        /// <summary>
        /// Compares all six stored fields. The strings use the == operator, which compares
        /// character content ordinally.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP013D20Microphone_ExpLOCATE))
            {
                return false;
            }
            bool lEqual = true;
            lEqual &= (_TIMP013D20Microphone_ExpLOCATE.TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE == ((CTIMP013D20Microphone_ExpLOCATE)other)._TIMP013D20Microphone_ExpLOCATE.TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE)  ;
            lEqual &= (_TIMP013D20Microphone_ExpLOCATE.TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT == ((CTIMP013D20Microphone_ExpLOCATE)other)._TIMP013D20Microphone_ExpLOCATE.TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT)  ;
            lEqual &= (_TIMP013D20Microphone_ExpLOCATE.TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE == ((CTIMP013D20Microphone_ExpLOCATE)other)._TIMP013D20Microphone_ExpLOCATE.TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE)  ;
            lEqual &= (_TIMP013D20Microphone_ExpLOCATE.ID == ((CTIMP013D20Microphone_ExpLOCATE)other)._TIMP013D20Microphone_ExpLOCATE.ID)  ;
            lEqual &= (_TIMP013D20Microphone_ExpLOCATE.RmrLabel == ((CTIMP013D20Microphone_ExpLOCATE)other)._TIMP013D20Microphone_ExpLOCATE.RmrLabel)  ;
            lEqual &= (_TIMP013D20Microphone_ExpLOCATE.RmrType == ((CTIMP013D20Microphone_ExpLOCATE)other)._TIMP013D20Microphone_ExpLOCATE.RmrType)  ;
            return lEqual;
        }
        public override int GetHashCode()
        {
        	return base.GetHashCode();
        }
        public virtual Boolean IsValid()
        {
            if (IsValidTIMP013D20Microphone_ExpLOCATE_LOCATE_MODE(_TIMP013D20Microphone_ExpLOCATE.TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE) == true)
                return true;
            if (IsValidTIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT(_TIMP013D20Microphone_ExpLOCATE.TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT) == true)
                return true;
            if (IsValidTIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE(_TIMP013D20Microphone_ExpLOCATE.TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE) == true)
                return true;
            if (IsValidID(_TIMP013D20Microphone_ExpLOCATE.ID) == true)
                return true;
            if (IsValidRmrLabel(_TIMP013D20Microphone_ExpLOCATE.RmrLabel) == true)
                return true;
            if (IsValidRmrType(_TIMP013D20Microphone_ExpLOCATE.RmrType) == true)
                return true;

            return false;
        }



        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the constant 2 and the ID: with ID 7 it is "2,7,".
            String lConfigBeginning = String.Format("{0},{1},", (ushort)2, ID);

            GetEPAConfigString(lConfigBeginning, ref configString);
        }
        /// <summary>
        /// Appends three CRLF-terminated lines to configString without clearing it. With prefix
        /// "2,7," and mode 0, timeout 30, enable 0 the text added is "2,7,2,1,0", "2,7,2,2,30" and
        /// "2,7,2,3,0", each followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)2, TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)3, TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE);
        }


        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString, giving for example "2,7"
            // when ID is 7, with no trailing comma or line break.
            configString = String.Format("{0},{1}", (ushort)2, ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 2 or any parameter number outside 1–3
            // yields an empty string.
            macrostring = string.Empty;

            if (subBlockNumber==2)
            {



                switch (parameterNumber)
                {
                    case 1:
                        // With prefix "P" and mode 1 the result is "P,1"; parameter 2 with timeout
                        // 30 would give "P,30".
                        macrostring = String.Format("{0},{1}", prefix, TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE);
                        break;
                    default:
                        break;
                }


            }



        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths: 3 + 5 + 3 + 0 = 11, returned as the text "11".
            UInt32 lPayloadLength = 0;
            lPayloadLength += TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE_MaxParameterSize;
            lPayloadLength += TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize;
            lPayloadLength += TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize;
            lPayloadLength += ID_MaxParameterSize;

            payloadLength = String.Format("{0}", lPayloadLength);
        }
        
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each call gets the value, its fixed field width and the number of decimal digits in
            // the value (for example 30 has 2). The results are appended in mode, timeout, enable
            // order, and SetEPACommandPayload depends on that order.
            payload += C1Packet.ConvertNumberToString(TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE, TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE_MaxParameterSize, TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT, TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE, TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE.ToString().Length);
        
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // A single parse position is shared by the three reads, so each read begins where the
            // previous one ended. The widths and order must match GetEPACommandPayload.
            int lParseLocation = 0;
            // Convert.ToByte throws OverflowException if the parsed number is outside 0–255.
            // In-range values still pass through the setters, so a timeout of 0 is stored as 1.
            TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref lParseLocation, TIMP013D20Microphone_ExpLOCATE_LOCATE_MODE_MaxParameterSize));
            TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref lParseLocation, TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
            TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref lParseLocation, TIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Calling it with no argument turns notifications back on. Turning them on again raises no
        /// catch-up events for changes made while they were off.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }
        protected Boolean IsValidTIMP013D20Microphone_ExpLOCATE_LOCATE_MODE(byte timp013d20microphone_explocate_locate_mode)
        {
            Boolean lValid = true;
			if (timp013d20microphone_explocate_locate_mode < 0 || timp013d20microphone_explocate_locate_mode > 1)
			{
				lValid = false;
			}
			else
			{
				if ((timp013d20microphone_explocate_locate_mode-0)%1 != 0 && timp013d20microphone_explocate_locate_mode != 1)
				{
					lValid = false;
				}
			}
 
            return lValid;
        }
        protected Boolean IsValidTIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT(byte timp013d20microphone_explocate_locate_timeout)
        {
            Boolean lValid = true;
			// Accepts 1 through 60 inclusive, the same range the setter clamps to, so a clamped
			// value always passes.
			if (timp013d20microphone_explocate_locate_timeout < 1 || timp013d20microphone_explocate_locate_timeout > 60)
			{
				lValid = false;
			}
			else
			{
				if ((timp013d20microphone_explocate_locate_timeout-1)%1 != 0 && timp013d20microphone_explocate_locate_timeout != 60)
				{
					lValid = false;
				}
			}
 
            return lValid;
        }
        protected Boolean IsValidTIMP013D20Microphone_ExpLOCATE_LOCATE_ENABLE(byte timp013d20microphone_explocate_locate_enable)
        {
            Boolean lValid = true;
			if (timp013d20microphone_explocate_locate_enable < 0 || timp013d20microphone_explocate_locate_enable > 1)
			{
				lValid = false;
			}
			else
			{
				if ((timp013d20microphone_explocate_locate_enable-0)%1 != 0 && timp013d20microphone_explocate_locate_enable != 1)
				{
					lValid = false;
				}
			}
 
            return lValid;
        }
        protected Boolean IsValidID(uint id)
        {
            Boolean lValid = true;
			// The upper bound 4294967040 equals the setter's clamp limit, so a clamped ID always
			// passes.
			if (id < 0 || id > 4294967040)
			{
				lValid = false;
			}
			else
			{
				if ((id-0)%1 != 0 && id != 4294967040)
				{
					lValid = false;
				}
			}
 
            return lValid;
        }
        protected Boolean IsValidRmrLabel(String rmrlabel)
        {
            Boolean lValid = true;
            // Accepts any non-null string of 0 to 255 characters, the empty string included.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                lValid = false;
            }
 

            return lValid;
        }
        protected Boolean IsValidRmrType(String rmrtype)
        {
            Boolean lValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                lValid = false;
            }
 

            return lValid;
        }
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Virtual, so a derived class can replace how handlers are stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // Checks _SendNotification again, so events stay silent even when this method is
            // called directly while notifications are off.
            if (PropertyChanged != null && _SendNotification == true)
            {

                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
