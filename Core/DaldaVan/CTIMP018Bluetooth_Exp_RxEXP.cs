/*
 * Holds the EXP sub-block of the receiver: a serial string of up to 32 characters, an ID and two
 * label strings. Each field is validated in its setter and announced through PropertyChanged while
 * _SendNotification is on. The parent record creates one, resets it with SetDefaultValues and then
 * sets its ID to 1, copies it with the copy constructor and compares it with Equals. The serial is
 * the only field in the command payload: GetEPACommandPayload appends it, and SetEPACommandPayload
 * reads it back from a fixed 32-character slot with NUL padding removed.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DaldaVan
{
    public class CTIMP018Bluetooth_Exp_RxEXP : INotifyPropertyChanged
    {
        #region Constructors/Destructors
        public CTIMP018Bluetooth_Exp_RxEXP()
        {
            // Starts the three strings non-null before SetDefaultValues assigns "" to them through
            // the setters.
            _TIMP018Bluetooth_Exp_RxEXP.TIMP018Bluetooth_Exp_RxEXP_EXP_SN = string.Empty;
            _TIMP018Bluetooth_Exp_RxEXP.RmrLabel = string.Empty;
            _TIMP018Bluetooth_Exp_RxEXP.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies every field from the source through the
        /// validating setters; a null source throws.
        /// </summary>
        public CTIMP018Bluetooth_Exp_RxEXP(CTIMP018Bluetooth_Exp_RxEXP timp018bluetooth_exp_rxexp) : this()
        {
            SetValues(timp018bluetooth_exp_rxexp);
        }

        ~CTIMP018Bluetooth_Exp_RxEXP()
        {
        }
        #endregion

        #region STIMP018Bluetooth_Exp_RxEXP definition
        //
        // Module : CTIMP018Bluetooth_Exp_RxEXP
        // The purpose of the subblock EXP
        //
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018Bluetooth_Exp_RxEXP
        {
            public string TIMP018Bluetooth_Exp_RxEXP_EXP_SN;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion

        #region Private variables
        /// <summary>
        /// Value-type store for all four fields; Equals reads it directly on the other instance.
        /// </summary>
        private STIMP018Bluetooth_Exp_RxEXP _TIMP018Bluetooth_Exp_RxEXP;

        #endregion

        #region Public variables

        public string TIMP018Bluetooth_Exp_RxEXP_EXP_SN
        {
            get { return _TIMP018Bluetooth_Exp_RxEXP.TIMP018Bluetooth_Exp_RxEXP_EXP_SN; }
            set
            {
                if (value != _TIMP018Bluetooth_Exp_RxEXP.TIMP018Bluetooth_Exp_RxEXP_EXP_SN)
                {
                    // Only non-null serials of at most 32 characters are stored, so a 33-character
                    // value leaves the previous serial unchanged, although a notification is still
                    // raised.
                    if (IsValidTIMP018Bluetooth_Exp_RxEXP_EXP_SN(value))
                        _TIMP018Bluetooth_Exp_RxEXP.TIMP018Bluetooth_Exp_RxEXP_EXP_SN = value;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018Bluetooth_Exp_RxEXP_EXP_SN");
            }
        }

        public uint ID
        {
            get { return _TIMP018Bluetooth_Exp_RxEXP.ID; }
            set
            {
                uint val = value;
                if (value != _TIMP018Bluetooth_Exp_RxEXP.ID)
                {
                    // Clamps to the same upper bound as the parent; for example, 4294967295
                    // becomes 4294967040, which IsValidID then accepts.
                    if (val > 4294967040)
                        val = 4294967040;
                    if (val < UInt32.MinValue)
                        val = UInt32.MinValue;
                    if (IsValidID(val))
                        _TIMP018Bluetooth_Exp_RxEXP.ID = val;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _TIMP018Bluetooth_Exp_RxEXP.RmrLabel; }
            set
            {
                if (value != _TIMP018Bluetooth_Exp_RxEXP.RmrLabel)
                {
                    // Labels follow the same 255-character, non-null rule as the parent record.
                    if (IsValidRmrLabel(value))
                        _TIMP018Bluetooth_Exp_RxEXP.RmrLabel = value;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _TIMP018Bluetooth_Exp_RxEXP.RmrType; }
            set
            {
                if (value != _TIMP018Bluetooth_Exp_RxEXP.RmrType)
                {
                    if (IsValidRmrType(value))
                        _TIMP018Bluetooth_Exp_RxEXP.RmrType = value;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }


        #endregion

        #region Public static variables
        /// <summary>
        /// The serial's maximum size of 32 matches both the 32-character limit in its validator and
        /// the slot width read by SetEPACommandPayload.
        /// </summary>
        public static uint TIMP018Bluetooth_Exp_RxEXP_EXP_SN_ParameterNumber { get { return 1; } }
        public static uint TIMP018Bluetooth_Exp_RxEXP_EXP_SN_MaxParameterSize { get { return 32; } }
        public static uint TIMP018Bluetooth_Exp_RxEXP_EXP_SN_PropertyID { get { return 2892; } }
        /// <summary>
        /// The ID and label metadata repeat the parent's values, with 0 for ParameterNumber and
        /// MaxParameterSize.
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

        #endregion

        #region Public methods
        //
        // Function: SetDefaultValues
        //
        public virtual void SetDefaultValues()
        {
            TIMP018Bluetooth_Exp_RxEXP_EXP_SN = Convert.ToString("");
            // Defaults the ID to 0; the parent's SetDefaultValues sets it to 1 immediately after
            // calling this method.
            ID = Convert.ToUInt32("0");
            RmrLabel = Convert.ToString("");
            RmrType = Convert.ToString("");
        }
        //
        // Function: SetValues
        //
        public void SetValues(CTIMP018Bluetooth_Exp_RxEXP timp018bluetooth_exp_rxexp)
        {
            // Strings are immutable, so copying their references leaves the two objects
            // independent.
            TIMP018Bluetooth_Exp_RxEXP_EXP_SN = timp018bluetooth_exp_rxexp.TIMP018Bluetooth_Exp_RxEXP_EXP_SN;
            ID = timp018bluetooth_exp_rxexp.ID;
            RmrLabel = timp018bluetooth_exp_rxexp.RmrLabel;
            RmrType = timp018bluetooth_exp_rxexp.RmrType;
        }
        //
        // Function: Equals
        //
        public override bool Equals(Object other)
        {
            if (!(other is CTIMP018Bluetooth_Exp_RxEXP))
                return false;
            // Compares all four fields, the strings by content and the ID by value, stopping at
            // the first mismatch.
            return _TIMP018Bluetooth_Exp_RxEXP.TIMP018Bluetooth_Exp_RxEXP_EXP_SN == ((CTIMP018Bluetooth_Exp_RxEXP)other)._TIMP018Bluetooth_Exp_RxEXP.TIMP018Bluetooth_Exp_RxEXP_EXP_SN &&
                   _TIMP018Bluetooth_Exp_RxEXP.ID.Equals(((CTIMP018Bluetooth_Exp_RxEXP)other)._TIMP018Bluetooth_Exp_RxEXP.ID) &&
                   _TIMP018Bluetooth_Exp_RxEXP.RmrLabel == ((CTIMP018Bluetooth_Exp_RxEXP)other)._TIMP018Bluetooth_Exp_RxEXP.RmrLabel &&
                   _TIMP018Bluetooth_Exp_RxEXP.RmrType == ((CTIMP018Bluetooth_Exp_RxEXP)other)._TIMP018Bluetooth_Exp_RxEXP.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //
        // Function: IsValid
        //
        public virtual bool IsValid()
        {
            if (IsValidTIMP018Bluetooth_Exp_RxEXP_EXP_SN(_TIMP018Bluetooth_Exp_RxEXP.TIMP018Bluetooth_Exp_RxEXP_EXP_SN))
                return true;
            if (IsValidID(_TIMP018Bluetooth_Exp_RxEXP.ID))
                return true;
            if (IsValidRmrLabel(_TIMP018Bluetooth_Exp_RxEXP.RmrLabel))
                return true;
            if (IsValidRmrType(_TIMP018Bluetooth_Exp_RxEXP.RmrType))
                return true;
            return false;
        }

        //
        // Function: GetEPAConfigString
        //
        public virtual void GetEPAConfigString(ref string configString)
        {
            ushort subBlocknumber = 0x04;
            // With ID 1 the prefix is "4,1,"; the overload it calls adds nothing here, so
            // configString is returned unchanged.
            string Beginning = string.Format("{0},{1},", subBlocknumber, ID);
            GetEPAConfigString (Beginning, ref configString);


        }


        /// <summary>
        /// Virtual extension point for a derived class to append this sub-block's parameters after
        /// the prefix.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }


        //
        // Function: GetEPAGroupConfigString
        //
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            ushort subBlockNumber = 0x04;
            
            // Replaces configString with no trailing comma; for example, ID 1 gives "4,1".
            configString = string.Format("{0},{1}", subBlockNumber, ID);
        }

        //
        // Function: GetEPAMacroString
        //
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string Beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Neither switch case adds text, so the caller receives an empty string for any
            // sub-block number.
            macrostring = string.Empty;
            switch (subBlockNumber)
            {
                case 0x04:
                    break;
                default:
                    break;
            }
        }

        //
        // Function: GetEPAPayloadLength
        //
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 32 for the serial plus 0 for the ID, so the result is "32".
            uint l_PayloadLenth = TIMP018Bluetooth_Exp_RxEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", l_PayloadLenth);
        }

        //
        // Function: GetEPACommandPayload
        //
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the serial as stored, with no padding to the 32-character slot, so a shorter
            // serial contributes fewer than 32 characters.
            payload += TIMP018Bluetooth_Exp_RxEXP_EXP_SN;
        }

        //
        // Function: SetEPACommandPayload
        //
        public virtual void SetEPACommandPayload(string payload)
        {             int l_TIMP018Bluetooth_Exp_RxEXP_EXP_SNStart = 0;

            // Substring needs at least 32 characters, otherwise it throws
            // ArgumentOutOfRangeException. Trim removes NUL characters at both ends, so "AB"
            // followed by 30 NULs becomes "AB", which is short enough to pass the serial
            // validator.
            TIMP018Bluetooth_Exp_RxEXP_EXP_SN = payload.Substring(l_TIMP018Bluetooth_Exp_RxEXP_EXP_SNStart, 32).Trim('\0');
            l_TIMP018Bluetooth_Exp_RxEXP_EXP_SNStart += 32;
        }

        //
        // Function: SetSendNotification
        //
        public virtual void SetSendNotification(bool send = true)
        {
            // Affects only this object, which has no children to propagate to.
            _SendNotification = send;
        }

        //
        // Function: IsValidxxx
        //
        protected bool IsValidTIMP018Bluetooth_Exp_RxEXP_EXP_SN(string timp018bluetooth_exp_rxexp_exp_sn)
        {
            // Returns false for null or for more than 32 characters; "" passes, so an empty serial
            // after trimming is stored.
            bool result = true;

            //Check the max length of the string
            if ((timp018bluetooth_exp_rxexp_exp_sn == null) || (timp018bluetooth_exp_rxexp_exp_sn != null && timp018bluetooth_exp_rxexp_exp_sn.Length < 0) || (timp018bluetooth_exp_rxexp_exp_sn != null && timp018bluetooth_exp_rxexp_exp_sn.Length > 32))
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidID(uint id)
        {
            // Accepts 0 through 4294967040, the same range that the ID setter clamps to.
            bool result = true;

            //Check the max size of the field
            if ((id < UInt32.MinValue) || (id > 4294967040))
            {
                result = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Returns false for null or for more than 255 characters.
            bool result = true;

            //Check the max length of the string
            if ((rmrlabel == null) || (rmrlabel != null && rmrlabel.Length < 0) || (rmrlabel != null && rmrlabel.Length > 255))
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            // Same 255-character, non-null rule as IsValidRmrLabel.
            bool result = true;

            //Check the max length of the string
            if ((rmrtype == null) || (rmrtype != null && rmrtype.Length < 0) || (rmrtype != null && rmrtype.Length > 255))
            {
                result = false;
            }
            return result;
        }

        #endregion

        #region Public events
        //
        // Function: PropertyChanged
        //
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Protected methods
        //
        // Function: OnPropertyChanged
        //
        protected virtual void OnPropertyChanged(string name)
        {
            // Fires only when a handler is attached and the flag is on; the setters check the same
            // flag before calling here.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion

        #region Protected variables
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts as true and changes only through SetSendNotification, which the parent calls on
        /// this object.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
    }
}
