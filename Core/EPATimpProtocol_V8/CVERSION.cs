using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8  
{
    /// <summary>
    /// Data model for a version message. Every value passes through a property setter that clamps
    /// it, validates it and then raises PropertyChanged, so bound views stay in step with the
    /// stored struct.
    /// </summary>
    public class CVERSION : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds all field values in one private struct. Equals compares these struct fields
        /// directly rather than going through the public properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SVERSION 
        {
            public decimal VERSION_BXNL;
            public string VERSION_BXN;
            public decimal VERSION_DT;
            public decimal VERSION_DTN;
            public decimal VERSION_PVL;
            public string VERSION_PV;
            public decimal VERSION_MSGL;
            public string VERSION_MSG;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private SVERSION _VERSION;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        #region Constructor / Destructor
        /// <summary>
        /// The string fields are set to empty before SetDefaultValues runs, so none of them is ever
        /// null. The setters then compare against an existing empty string rather than the struct's
        /// default null.
        /// </summary>
        public CVERSION()
        {
            this._VERSION.VERSION_BXN = string.Empty;
            this._VERSION.VERSION_PV = string.Empty;
            this._VERSION.VERSION_MSG = string.Empty;
            this._VERSION.RmrLabel = string.Empty;
            this._VERSION.RmrType = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Copying goes through the public setters, so every value from the source is clamped and
        /// validated again. Each one also raises PropertyChanged on the new instance.
        /// </summary>
        public CVERSION(CVERSION version)
            : this()
        {
            this.SetValues(version);
        }

        ~CVERSION()
        { 
        }
        #endregion

        #region Fields
        /// <summary>
        /// get/set the VERSION_BXNL field
        /// </summary>
        public decimal VERSION_BXNL 
        {
            get { return this._VERSION.VERSION_BXNL; }
            // Out-of-range input is clamped, not rejected. For example, 12000 is stored as
            // 9999.000 and -5000 as -999.000. A value that fails validation after clamping is
            // dropped silently, and the old value stays.
            set
            {
                if (value != this._VERSION.VERSION_BXNL) 
                {
                    decimal local_value = value;

                    if (local_value > 9999.000M)
                    {
                        local_value = 9999.000M;
                    }
                    if (local_value < -999.000M)
                    {
                       local_value = -999.000M;
                    }
                    if (this.IsValidVERSION_BXNL(local_value))
                    { 
                        this._VERSION.VERSION_BXNL = local_value;
                    }
                }
                // This runs whether or not the value changed or was accepted. Views are notified
                // even for a rejected or identical value, so they can re-read the stored value.
                if (this._SendNotification) 
                {
                    this.OnPropertyChanged("VERSION_BXNL");
                }
            }
        }
        /// <summary>
        /// get/set the VERSION_BXN field
        /// </summary>
        public string VERSION_BXN 
        {
            get { return this._VERSION.VERSION_BXN; }
            set
            {
                // String fields are not clamped. A value longer than 65535 characters, or null, is
                // ignored and the old string is kept.
                if (value != this._VERSION.VERSION_BXN)
                {
                    string local_value = value;

                    if (this.IsValidVERSION_BXN(local_value))
                    {
                        this._VERSION.VERSION_BXN = local_value;
                    }
                }
                if (this._SendNotification) 
                {
                    this.OnPropertyChanged("VERSION_BXN");
                }
            }
        }
        /// <summary>
        /// get/set the VERSION_DT field
        /// </summary>
        public decimal VERSION_DT 
        {
            get { return this._VERSION.VERSION_DT; }
            set
            {
                if (value != this._VERSION.VERSION_DT) 
                {
                    decimal local_value = value;

                    // The range here is narrower than for the length fields: -9.000 to 99.000. For
                    // example, 150 is stored as 99.000.
                    if (local_value > 99.000M)
                    {
                        local_value = 99.000M;
                    }
                    if (local_value < -9.000M)
                    {
                       local_value = -9.000M;
                    }
                    if (this.IsValidVERSION_DT(local_value))
                    { 
                        this._VERSION.VERSION_DT = local_value;
                    }
                }
                if (this._SendNotification) 
                {
                    this.OnPropertyChanged("VERSION_DT");
                }
            }
        }
        /// <summary>
        /// get/set the VERSION_DTN field
        /// </summary>
        public decimal VERSION_DTN 
        {
            get { return this._VERSION.VERSION_DTN; }
            set
            {
                if (value != this._VERSION.VERSION_DTN) 
                {
                    decimal local_value = value;

                    if (local_value > 99.000M)
                    {
                        local_value = 99.000M;
                    }
                    if (local_value < -9.000M)
                    {
                       local_value = -9.000M;
                    }
                    if (this.IsValidVERSION_DTN(local_value))
                    { 
                        this._VERSION.VERSION_DTN = local_value;
                    }
                }
                if (this._SendNotification) 
                {
                    this.OnPropertyChanged("VERSION_DTN");
                }
            }
        }
        /// <summary>
        /// get/set the VERSION_PVL field
        /// </summary>
        public decimal VERSION_PVL 
        {
            get { return this._VERSION.VERSION_PVL; }
            set
            {
                if (value != this._VERSION.VERSION_PVL) 
                {
                    decimal local_value = value;

                    if (local_value > 9999.000M)
                    {
                        local_value = 9999.000M;
                    }
                    if (local_value < -999.000M)
                    {
                       local_value = -999.000M;
                    }
                    if (this.IsValidVERSION_PVL(local_value))
                    { 
                        this._VERSION.VERSION_PVL = local_value;
                    }
                }
                if (this._SendNotification) 
                {
                    this.OnPropertyChanged("VERSION_PVL");
                }
            }
        }
        /// <summary>
        /// get/set the VERSION_PV field
        /// </summary>
        public string VERSION_PV 
        {
            get { return this._VERSION.VERSION_PV; }
            set
            {
                if (value != this._VERSION.VERSION_PV)
                {
                    string local_value = value;

                    if (this.IsValidVERSION_PV(local_value))
                    {
                        this._VERSION.VERSION_PV = local_value;
                    }
                }
                if (this._SendNotification) 
                {
                    this.OnPropertyChanged("VERSION_PV");
                }
            }
        }
        /// <summary>
        /// get/set the VERSION_MSGL field
        /// </summary>
        public decimal VERSION_MSGL 
        {
            get { return this._VERSION.VERSION_MSGL; }
            set
            {
                if (value != this._VERSION.VERSION_MSGL) 
                {
                    decimal local_value = value;

                    if (local_value > 9999.000M)
                    {
                        local_value = 9999.000M;
                    }
                    if (local_value < -999.000M)
                    {
                       local_value = -999.000M;
                    }
                    if (this.IsValidVERSION_MSGL(local_value))
                    { 
                        this._VERSION.VERSION_MSGL = local_value;
                    }
                }
                if (this._SendNotification) 
                {
                    this.OnPropertyChanged("VERSION_MSGL");
                }
            }
        }
        /// <summary>
        /// get/set the VERSION_MSG field
        /// </summary>
        public string VERSION_MSG 
        {
            get { return this._VERSION.VERSION_MSG; }
            set
            {
                if (value != this._VERSION.VERSION_MSG)
                {
                    string local_value = value;

                    if (this.IsValidVERSION_MSG(local_value))
                    {
                        this._VERSION.VERSION_MSG = local_value;
                    }
                }
                if (this._SendNotification) 
                {
                    this.OnPropertyChanged("VERSION_MSG");
                }
            }
        }
        /// <summary>
        /// get/set the ID field
        /// </summary>
        public uint ID 
        {
            get { return this._VERSION.ID; }
            set
            {
                if (value != this._VERSION.ID) 
                {
                    uint local_value = value;

                    // Values above 0xFFFFFF00 are clamped down to it, so the top 255 values of
                    // uint are never stored.
                    if (local_value > 0xFFFFFF00)
                    {
                        local_value = 0xFFFFFF00;
                    }
                    if (local_value < 0)
                    {
                       local_value = 0;
                    }
                    if (this.IsValidID(local_value))
                    { 
                        this._VERSION.ID = local_value;
                    }
                }
                if (this._SendNotification) 
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// get/set the RmrLabel field
        /// </summary>
        public string RmrLabel 
        {
            get { return this._VERSION.RmrLabel; }
            set
            {
                if (value != this._VERSION.RmrLabel)
                {
                    string local_value = value;

                    if (this.IsValidRmrLabel(local_value))
                    {
                        this._VERSION.RmrLabel = local_value;
                    }
                }
                if (this._SendNotification) 
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// get/set the RmrType field
        /// </summary>
        public string RmrType 
        {
            get { return this._VERSION.RmrType; }
            set
            {
                if (value != this._VERSION.RmrType)
                {
                    string local_value = value;

                    if (this.IsValidRmrType(local_value))
                    {
                        this._VERSION.RmrType = local_value;
                    }
                }
                if (this._SendNotification) 
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion

        #region Constants
        /// <summary>
        /// get the parameter number of the VERSION_BXNL field
        /// </summary>
        public static uint VERSION_BXNL_ParameterNumber 
        {
            get {
                return 0;
            }
        }
        /// <summary>
        /// get the maximum parameter size of the VERSION_BXNL field
        /// </summary>
        public static uint VERSION_BXNL_MaxParameterSize 
        {
            get {
                return 4;
            }
        }
        /// <summary>
        /// get property id of the VERSION_BXNL field
        /// </summary>
        public static uint VERSION_BXNL_PropertyID 
        {
            get {
                return 4882;
            }
        }
        /// <summary>
        /// get the parameter number of the VERSION_BXN field
        /// </summary>
        public static uint VERSION_BXN_ParameterNumber 
        {
            get {
                return 1;
            }
        }
        /// <summary>
        /// get the maximum parameter size of the VERSION_BXN field
        /// </summary>
        public static uint VERSION_BXN_MaxParameterSize 
        {
            get {
                return 0;
            }
        }
        /// <summary>
        /// get property id of the VERSION_BXN field
        /// </summary>
        public static uint VERSION_BXN_PropertyID 
        {
            get {
                return 4883;
            }
        }
        /// <summary>
        /// get the parameter number of the VERSION_DT field
        /// </summary>
        public static uint VERSION_DT_ParameterNumber 
        {
            get {
                return 2;
            }
        }
        /// <summary>
        /// get the maximum parameter size of the VERSION_DT field
        /// </summary>
        public static uint VERSION_DT_MaxParameterSize 
        {
            get {
                return 2;
            }
        }
        /// <summary>
        /// get property id of the VERSION_DT field
        /// </summary>
        public static uint VERSION_DT_PropertyID 
        {
            get {
                return 4884;
            }
        }
        /// <summary>
        /// get the parameter number of the VERSION_DTN field
        /// </summary>
        public static uint VERSION_DTN_ParameterNumber 
        {
            get {
                return 3;
            }
        }
        /// <summary>
        /// get the maximum parameter size of the VERSION_DTN field
        /// </summary>
        public static uint VERSION_DTN_MaxParameterSize 
        {
            get {
                return 2;
            }
        }
        /// <summary>
        /// get property id of the VERSION_DTN field
        /// </summary>
        public static uint VERSION_DTN_PropertyID 
        {
            get {
                return 4885;
            }
        }
        /// <summary>
        /// get the parameter number of the VERSION_PVL field
        /// </summary>
        public static uint VERSION_PVL_ParameterNumber 
        {
            get {
                return 4;
            }
        }
        /// <summary>
        /// get the maximum parameter size of the VERSION_PVL field
        /// </summary>
        public static uint VERSION_PVL_MaxParameterSize 
        {
            get {
                return 4;
            }
        }
        /// <summary>
        /// get property id of the VERSION_PVL field
        /// </summary>
        public static uint VERSION_PVL_PropertyID 
        {
            get {
                return 4886;
            }
        }
        /// <summary>
        /// get the parameter number of the VERSION_PV field
        /// </summary>
        public static uint VERSION_PV_ParameterNumber 
        {
            get {
                return 5;
            }
        }
        /// <summary>
        /// get the maximum parameter size of the VERSION_PV field
        /// </summary>
        public static uint VERSION_PV_MaxParameterSize 
        {
            get {
                return 0;
            }
        }
        /// <summary>
        /// get property id of the VERSION_PV field
        /// </summary>
        public static uint VERSION_PV_PropertyID 
        {
            get {
                return 4887;
            }
        }
        /// <summary>
        /// get the parameter number of the VERSION_MSGL field
        /// </summary>
        public static uint VERSION_MSGL_ParameterNumber 
        {
            get {
                return 6;
            }
        }
        /// <summary>
        /// get the maximum parameter size of the VERSION_MSGL field
        /// </summary>
        public static uint VERSION_MSGL_MaxParameterSize 
        {
            get {
                return 4;
            }
        }
        /// <summary>
        /// get property id of the VERSION_MSGL field
        /// </summary>
        public static uint VERSION_MSGL_PropertyID 
        {
            get {
                return 4888;
            }
        }
        /// <summary>
        /// get the parameter number of the VERSION_MSG field
        /// </summary>
        public static uint VERSION_MSG_ParameterNumber 
        {
            get {
                return 7;
            }
        }
        /// <summary>
        /// get the maximum parameter size of the VERSION_MSG field
        /// </summary>
        public static uint VERSION_MSG_MaxParameterSize 
        {
            get {
                return 0;
            }
        }
        /// <summary>
        /// get property id of the VERSION_MSG field
        /// </summary>
        public static uint VERSION_MSG_PropertyID 
        {
            get {
                return 4889;
            }
        }
        /// <summary>
        /// get the parameter number of the ID field
        /// </summary>
        public static uint ID_ParameterNumber 
        {
            get {
                return 0;
            }
        }
        /// <summary>
        /// get the maximum parameter size of the ID field
        /// </summary>
        public static uint ID_MaxParameterSize 
        {
            get {
                return 0;
            }
        }
        /// <summary>
        /// get property id of the ID field
        /// </summary>
        public static uint ID_PropertyID 
        {
            get {
                return 5480;
            }
        }

        /// <summary>
        /// get property number of the version field label
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// get max parameter size of the version field label
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// get property id of the version field label
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        /// <summary>
        /// get property number of the version field type
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// get max parameter size of the version field type
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// get property id of the version field type
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// set the default values of the attributes
        /// </summary>
        public virtual void SetDefaultValues() 
        {
            this.VERSION_BXNL = 0.000M;
            this.VERSION_BXN = "";
            this.VERSION_DT = 0.000M;
            this.VERSION_DTN = 0.000M;
            this.VERSION_PVL = 0.000M;
            this.VERSION_PV = "";
            this.VERSION_MSGL = 0.000M;
            this.VERSION_MSG = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        /// <summary>
        /// set the values from a version message
        /// </summary>
        public void SetValues(CVERSION version) 
        {
            this.VERSION_BXNL = version.VERSION_BXNL;
            this.VERSION_BXN = version.VERSION_BXN;
            this.VERSION_DT = version.VERSION_DT;
            this.VERSION_DTN = version.VERSION_DTN;
            this.VERSION_PVL = version.VERSION_PVL;
            this.VERSION_PV = version.VERSION_PV;
            this.VERSION_MSGL = version.VERSION_MSGL;
            this.VERSION_MSG = version.VERSION_MSG;
            this.ID = version.ID;
            this.RmrLabel = version.RmrLabel;
            this.RmrType = version.RmrType;
        }

        public override bool Equals(object other) 
        {
            // Compares the stored struct values, including RmrLabel and RmrType, even though those
            // two never appear in any payload or config string.
            return ((other is CVERSION) &&
                    (this._VERSION.VERSION_BXNL == ((CVERSION)other)._VERSION.VERSION_BXNL) &&
                    (this._VERSION.VERSION_BXN == ((CVERSION)other)._VERSION.VERSION_BXN) &&
                    (this._VERSION.VERSION_DT == ((CVERSION)other)._VERSION.VERSION_DT) &&
                    (this._VERSION.VERSION_DTN == ((CVERSION)other)._VERSION.VERSION_DTN) &&
                    (this._VERSION.VERSION_PVL == ((CVERSION)other)._VERSION.VERSION_PVL) &&
                    (this._VERSION.VERSION_PV == ((CVERSION)other)._VERSION.VERSION_PV) &&
                    (this._VERSION.VERSION_MSGL == ((CVERSION)other)._VERSION.VERSION_MSGL) &&
                    (this._VERSION.VERSION_MSG == ((CVERSION)other)._VERSION.VERSION_MSG) &&
                    (this._VERSION.ID == ((CVERSION)other)._VERSION.ID) &&
                    (this._VERSION.RmrLabel == ((CVERSION)other)._VERSION.RmrLabel) &&
                    (this._VERSION.RmrType == ((CVERSION)other)._VERSION.RmrType));
        }
        /// <summary>
        /// compute hashcode of VERSION payload
        /// </summary>
        public override int GetHashCode() 
        {
            return (this._VERSION.ID.GetHashCode() ^ this._VERSION.VERSION_BXNL.GetHashCode() ^ this._VERSION.VERSION_MSG.GetHashCode());
        }
        /// <summary>
        /// check if the current values of this VERSION object are valid
        /// </summary>
        public virtual bool IsValid() 
        {
            return (this.IsValidVERSION_BXNL(this._VERSION.VERSION_BXNL) ||
                    this.IsValidVERSION_BXN(this._VERSION.VERSION_BXN) ||
                    this.IsValidVERSION_DT(this._VERSION.VERSION_DT) ||
                    this.IsValidVERSION_DTN(this._VERSION.VERSION_DTN) ||
                    this.IsValidVERSION_PVL(this._VERSION.VERSION_PVL) ||
                    this.IsValidVERSION_PV(this._VERSION.VERSION_PV) ||
                    this.IsValidVERSION_MSGL(this._VERSION.VERSION_MSGL) ||
                    this.IsValidVERSION_MSG(this._VERSION.VERSION_MSG) ||
                    this.IsValidID(this._VERSION.ID) ||
                    this.IsValidRmrLabel(this._VERSION.RmrLabel) ||
                    this.IsValidRmrType(this._VERSION.RmrType));
        }
        /// <summary>
        /// get the configuration string of this VERSION object
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) 
        {
            // The prefix is "0,<ID>,". For example, ID 1 gives "0,1,", which the overload below
            // puts in front of every line.
            string configBeginning;
            configBeginning = string.Format("{0},{1},", (ushort)0, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// get the configuration string of all fields of this VERSION object
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) 
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, this.VERSION_BXNL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, this.VERSION_BXN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, this.VERSION_DT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, this.VERSION_DTN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)4, this.VERSION_PVL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)5, this.VERSION_PV);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)6, this.VERSION_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)7, this.VERSION_MSG);
        }
        /// <summary>
        /// get the group configuration string of all updated fields of this VERSION object
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the other config method, this overwrites configString instead of appending to
            // it.
            configString = string.Format("{0},{1}", (ushort)0, this.ID);
        }
        /// <summary>
        /// get the macro string of a VERSION field
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) 
        {
            macrostring = string.Empty;
            switch (subBlockNumber) 
            {
                    case 0:
                    {
                        switch (parameterNumber) 
                        {
                            case 0:
                                macrostring = string.Format("{0},{1}", prefix, this.VERSION_BXNL);
                                break;
                            case 1:
                                macrostring = string.Format("{0},{1}", prefix, this.VERSION_BXN);
                                break;
                            case 2:
                                macrostring = string.Format("{0},{1}", prefix, this.VERSION_DT);
                                break;
                            case 3:
                                macrostring = string.Format("{0},{1}", prefix, this.VERSION_DTN);
                                break;
                            case 4:
                                macrostring = string.Format("{0},{1}", prefix, this.VERSION_PVL);
                                break;
                            case 5:
                                macrostring = string.Format("{0},{1}", prefix, this.VERSION_PV);
                                break;
                            case 6:
                                macrostring = string.Format("{0},{1}", prefix, this.VERSION_MSGL);
                                break;
                            case 7:
                                macrostring = string.Format("{0},{1}", prefix, this.VERSION_MSG);
                                break;
                            default:
                                break;
                        }
                        break;
                    }
                    default:
                        break;
            }
        }

        /// <summary>
        /// get the maximum payload length (all fields included)
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength) 
        {
            // Only fixed-width fields add to the total: 4 + 2 + 2 + 4 + 4 = 16. Strings count as
            // 0, so the result is a lower bound on the real payload length.
            uint len;

            len = CVERSION.VERSION_BXNL_MaxParameterSize +
                  CVERSION.VERSION_BXN_MaxParameterSize +
                  CVERSION.VERSION_DT_MaxParameterSize +
                  CVERSION.VERSION_DTN_MaxParameterSize +
                  CVERSION.VERSION_PVL_MaxParameterSize +
                  CVERSION.VERSION_PV_MaxParameterSize +
                  CVERSION.VERSION_MSGL_MaxParameterSize +
                  CVERSION.VERSION_MSG_MaxParameterSize +
                  CVERSION.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", len);
        }
        /// <summary>
        /// get the payload of this VERSION object
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload) 
        {
            payload += C1Packet.ConvertNumberToString(this.VERSION_BXNL, CVERSION.VERSION_BXNL_MaxParameterSize, this.VERSION_BXNL.ToString().Length);
            payload += this.VERSION_BXN;
            payload += C1Packet.ConvertNumberToString(this.VERSION_DT, CVERSION.VERSION_DT_MaxParameterSize, this.VERSION_DT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.VERSION_DTN, CVERSION.VERSION_DTN_MaxParameterSize, this.VERSION_DTN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.VERSION_PVL, CVERSION.VERSION_PVL_MaxParameterSize, this.VERSION_PVL.ToString().Length);
            payload += this.VERSION_PV;
            payload += C1Packet.ConvertNumberToString(this.VERSION_MSGL, CVERSION.VERSION_MSGL_MaxParameterSize, this.VERSION_MSGL.ToString().Length);
            payload += this.VERSION_MSG;
        }
        /// <summary>
        /// set the VERSION object from the payload string
        /// </summary>
        public virtual void SetEPACommandPayload(string payload) 
        {
            int index = 0;

            this.VERSION_BXNL = C1Packet.ConvertStringToNumber(payload, ref index, CVERSION.VERSION_BXNL_MaxParameterSize); 
            int VERSION_BXNLLen = 0;
            // Convert.ToInt32 rounds the decimal length to the nearest integer, with halves going
            // to even. Substring throws if the payload is shorter than index plus this length.
            VERSION_BXNLLen = Convert.ToInt32(this.VERSION_BXNL);
            // Trailing and leading NUL padding is trimmed from the stored string. The index still
            // advances by the full declared length, so the next field starts at the right place.
            this.VERSION_BXN = payload.Substring(index, VERSION_BXNLLen).Trim('\0');
            index = index + VERSION_BXNLLen;
            this.VERSION_DT = C1Packet.ConvertStringToNumber(payload, ref index, CVERSION.VERSION_DT_MaxParameterSize); 
            this.VERSION_DTN = C1Packet.ConvertStringToNumber(payload, ref index, CVERSION.VERSION_DTN_MaxParameterSize); 
            this.VERSION_PVL = C1Packet.ConvertStringToNumber(payload, ref index, CVERSION.VERSION_PVL_MaxParameterSize); 
            int VERSION_PVLLen = 0;
            VERSION_PVLLen = Convert.ToInt32(this.VERSION_PVL);
            this.VERSION_PV = payload.Substring(index, VERSION_PVLLen).Trim('\0');
            index = index + VERSION_PVLLen;
            this.VERSION_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, CVERSION.VERSION_MSGL_MaxParameterSize); 
            int VERSION_MSGLLen = 0;
            VERSION_MSGLLen = Convert.ToInt32(this.VERSION_MSGL);
            this.VERSION_MSG = payload.Substring(index, VERSION_MSGLLen).Trim('\0');
            index = index + VERSION_MSGLLen;
        }

        /// <summary>
        /// enables/disables OnPropertyChanged notifications
        /// </summary>
        public virtual void SetSendNotification(bool send = true) 
        {
            this._SendNotification = send;
        }
        #endregion

        #region Validation
        /// <summary>
        /// check if value is valid for the field VERSION_BXNL by using attribute parameters
        /// </summary>
        protected bool IsValidVERSION_BXNL(decimal version_bxnl) 
        {
            bool result = true;

            // Values are compared in thousandths. A step of 0.01 means the thousandths value must
            // be a multiple of 10. For example, 1.23 gives 1230 and passes, while 1.234 gives 1234
            // and fails. The maximum value is exempt from the step test.
            if (Convert.ToInt64(version_bxnl * 1000) < Convert.ToInt64(-999.000M * 1000) ||
                Convert.ToInt64(version_bxnl * 1000) > Convert.ToInt64(9999.000M * 1000))
            {
                result = false;
            }
            else if ((Convert.ToInt64(version_bxnl * 1000) % Convert.ToInt64(0.01M * 1000) != 0) &&
                     (version_bxnl != 9999.000M))
            {
                result = false;
            }
            return (result);
        }
        /// <summary>
        /// check if value is valid for the field VERSION_BXN by using attribute parameters
        /// </summary>
        protected bool IsValidVERSION_BXN(string version_bxn) 
        {
            bool result = true;

            // Null is rejected, so a setter given null keeps its previous string.
            if ((version_bxn == null) ||
                (version_bxn.Length < 0) ||
                (version_bxn.Length > 65535))
            {
                result = false;
            }
            return (result);
        }
        /// <summary>
        /// check if value is valid for the field VERSION_DT by using attribute parameters
        /// </summary>
        protected bool IsValidVERSION_DT(decimal version_dt) 
        {
            bool result = true;

            if (Convert.ToInt64(version_dt * 1000) < Convert.ToInt64(-9.000M * 1000) ||
                Convert.ToInt64(version_dt * 1000) > Convert.ToInt64(99.000M * 1000))
            {
                result = false;
            }
            else if ((Convert.ToInt64(version_dt * 1000) % Convert.ToInt64(0.01M * 1000) != 0) &&
                     (version_dt != 99.000M))
            {
                result = false;
            }
            return (result);
        }
        /// <summary>
        /// check if value is valid for the field VERSION_DTN by using attribute parameters
        /// </summary>
        protected bool IsValidVERSION_DTN(decimal version_dtn) 
        {
            bool result = true;

            if (Convert.ToInt64(version_dtn * 1000) < Convert.ToInt64(-9.000M * 1000) ||
                Convert.ToInt64(version_dtn * 1000) > Convert.ToInt64(99.000M * 1000))
            {
                result = false;
            }
            else if ((Convert.ToInt64(version_dtn * 1000) % Convert.ToInt64(0.01M * 1000) != 0) &&
                     (version_dtn != 99.000M))
            {
                result = false;
            }
            return (result);
        }
        /// <summary>
        /// check if value is valid for the field VERSION_PVL by using attribute parameters
        /// </summary>
        protected bool IsValidVERSION_PVL(decimal version_pvl) 
        {
            bool result = true;

            if (Convert.ToInt64(version_pvl * 1000) < Convert.ToInt64(-999.000M * 1000) ||
                Convert.ToInt64(version_pvl * 1000) > Convert.ToInt64(9999.000M * 1000))
            {
                result = false;
            }
            else if ((Convert.ToInt64(version_pvl * 1000) % Convert.ToInt64(0.01M * 1000) != 0) &&
                     (version_pvl != 9999.000M))
            {
                result = false;
            }
            return (result);
        }
        /// <summary>
        /// check if value is valid for the field VERSION_PV by using attribute parameters
        /// </summary>
        protected bool IsValidVERSION_PV(string version_pv) 
        {
            bool result = true;

            if ((version_pv == null) ||
                (version_pv.Length < 0) ||
                (version_pv.Length > 65535))
            {
                result = false;
            }
            return (result);
        }
        /// <summary>
        /// check if value is valid for the field VERSION_MSGL by using attribute parameters
        /// </summary>
        protected bool IsValidVERSION_MSGL(decimal version_msgl) 
        {
            bool result = true;

            if (Convert.ToInt64(version_msgl * 1000) < Convert.ToInt64(-999.000M * 1000) ||
                Convert.ToInt64(version_msgl * 1000) > Convert.ToInt64(9999.000M * 1000))
            {
                result = false;
            }
            else if ((Convert.ToInt64(version_msgl * 1000) % Convert.ToInt64(0.01M * 1000) != 0) &&
                     (version_msgl != 9999.000M))
            {
                result = false;
            }
            return (result);
        }
        /// <summary>
        /// check if value is valid for the field VERSION_MSG by using attribute parameters
        /// </summary>
        protected bool IsValidVERSION_MSG(string version_msg) 
        {
            bool result = true;

            if ((version_msg == null) ||
                (version_msg.Length < 0) ||
                (version_msg.Length > 65535))
            {
                result = false;
            }
            return (result);
        }
        /// <summary>
        /// check if value is valid for the field ID by using attribute parameters
        /// </summary>
        protected bool IsValidID(uint id) 
        {
            bool result = true; 

            if (id < 0 || id > 0xFFFFFF00)
            {
               result = false;
            }
            else if (id % 1 != 0 && id != 0xFFFFFF00)
            {
                result = false;
            }
            return (result);
        }
        /// <summary>
        /// check if value is valid for the field RmrLabel by using attribute parameters
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;

            // Label and type are limited to 255 characters, unlike the 65535 allowed for the
            // protocol strings.
            if ((rmrlabel == null) ||
                (rmrlabel.Length < 0) ||
                (rmrlabel.Length > 255))
            {
                result = false;
            }
            return (result);
        }
        /// <summary>
        /// check if value is valid for the field RmrType by using attribute parameters
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;

            if ((rmrtype == null) ||
                (rmrtype.Length < 0) ||
                (rmrtype.Length > 255))
            {
                result = false;
            }
            return (result);
        }
        #endregion


        #region INotifyPropertyChanged Members
        /// <summary>
        /// Notify GUI about chanes to a property
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// INotifyPropertyChanged.PropertyChanged Event
        /// </summary>
        protected virtual void OnPropertyChanged(string name) 
        {
            // Also checks the notification flag, so the event is suppressed even when this is
            // called directly.
            if (this.PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
