using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Holds one transmitter port's settings and its nested level block. It builds the EPA strings
    /// under subblock 37 for itself and subblock 1 for the level block.
    /// </summary>
    public class CHUD001Mobile_Tx : INotifyPropertyChanged
    {
        public const ushort k_IPID = 37;
        /// <summary>
        /// The data structure containing the class variables.
        /// </summary>
        private SHUD001Mobile_Tx _HUD001Mobile_Tx;

        /// <summary>
        /// The level block is created at field initialisation, so it already exists when the
        /// constructor calls SetDefaultValues.
        /// </summary>
        private CHUD001Mobile_TxLEVEL _HUD001Mobile_TxLEVEL = new CHUD001Mobile_TxLEVEL();

        #region Unknown fields/attributes

        /// <summary>
        /// XML nodes not implemented by the current schema version.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// XML attributes not implemented by the current schema version.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #endregion

        /// <summary>
        /// Used to send the propertyChanged notification if the value is changed.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Create a CHUD001Mobile_Tx object using default values.
        /// </summary>
        public CHUD001Mobile_Tx()
        {
            // Struct string fields start as null. Setting them to empty here means the getters
            // return non-null text before SetDefaultValues or any override of it runs.
            _HUD001Mobile_Tx.RmrLabel = String.Empty;
            _HUD001Mobile_Tx.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Create a CHUD001Mobile_Tx object using the passed object.
        /// </summary>
        /// <param name="hud001mobile_tx">The CHUD001Mobile_Tx to create the new instance from.</param>
        public CHUD001Mobile_Tx(CHUD001Mobile_Tx hud001mobile_tx) : this()
        {
            // this() applies the defaults first, and the source's values are then copied through
            // the setters, so the same clamping and validation apply to them.
            SetValues(hud001mobile_tx);
        }

        #region Destructor

        /// <summary>
        /// CHUD001Mobile_Tx Destructor.
        /// </summary>
        ~CHUD001Mobile_Tx()
        {
            ;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the EPA ID.
        /// </summary>
        /// <remarks>
        /// Sends OnPropertyChanged notification if the value is changed.
        /// <para>Multiplies of 1</para>
        /// <para>Default value is 0</para>
        /// </remarks>
        public UInt32 ID
        {
            get => _HUD001Mobile_Tx.ID;
            set
            {
                if (value != _HUD001Mobile_Tx.ID)
                {
                    UInt32 temp = value;

                    // Values above 4294967040 are clamped rather than rejected, so assigning
                    // 4294967295 stores 4294967040.
                    if (temp > 4294967040)
                        temp = 4294967040;

                    if (temp < 0)
                        temp = 0;

                    if (IsValidID(temp))
                        _HUD001Mobile_Tx.ID = temp;
                }

                // The notification is raised on every assignment while notifications are enabled,
                // even when the value is unchanged or was rejected.
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Gets or sets the EPA RmrLabel.
        /// </summary>
        /// <remarks>
        /// Sends OnPropertyChanged notification if the value is changed.
        /// <para>Default value is ""</para>
        /// </remarks>
        public String RmrLabel
        {
            get => _HUD001Mobile_Tx.RmrLabel;
            set
            {
                if (value != _HUD001Mobile_Tx.RmrLabel)
                {
                    String temp = value;

                    // A label that is null or longer than 255 characters is ignored without an
                    // exception, and the previous value is kept.
                    if (IsValidRmrLabel(temp))
                        _HUD001Mobile_Tx.RmrLabel = temp;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Gets or sets the EPA RmrType.
        /// </summary>
        /// <remarks>
        /// Sends OnPropertyChanged notification if the value is changed.
        /// <para>Default value is ""</para>
        /// </remarks>
        public String RmrType
        {
            get => _HUD001Mobile_Tx.RmrType;
            set
            {
                if (value != _HUD001Mobile_Tx.RmrType)
                {
                    String temp = value;

                    // A type that is null or longer than 255 characters is ignored without an
                    // exception, and the previous value is kept.
                    if (IsValidRmrType(temp))
                        _HUD001Mobile_Tx.RmrType = temp;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        public CHUD001Mobile_TxLEVEL HUD001Mobile_TxLEVEL
        {
            get => _HUD001Mobile_TxLEVEL;
            set
            {
                // The passed reference is stored as is, so the caller and this object share the
                // same level instance.
                _HUD001Mobile_TxLEVEL = value;
            }
        }

        /// <summary>
        /// Value for ID ParameterNumber.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get => 0;
        }

        /// <summary>
        /// Value for ID MaxParameterSize.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get => 0;
        }

        /// <summary>
        /// Value for ID PropertyID.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get => 5480;
        }

        /// <summary>
        /// Value for RmrLabel ParameterNumber.
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber
        {
            get => 0;
        }

        /// <summary>
        /// Value for RmrLabel MaxParameterSize.
        /// </summary>
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get => 0;
        }

        /// <summary>
        /// Value for RmrLabel PropertyID.
        /// </summary>
        public static UInt32 RmrLabel_PropertyID
        {
            get => 65538;
        }

        /// <summary>
        /// Value for RmrType ParameterNumber.
        /// </summary>
        public static UInt32 RmrType_ParameterNumber
        {
            get => 0;
        }

        /// <summary>
        /// Value for RmrType MaxParameterSize.
        /// </summary>
        public static UInt32 RmrType_MaxParameterSize
        {
            get => 0;
        }

        /// <summary>
        /// Value for RmrType PropertyID.
        /// </summary>
        public static UInt32 RmrType_PropertyID
        {
            get => 65539;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Populates the HUD001Mobile_Tx object with a default set of values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // These assignments go through the property setters, so they raise notifications
            // unless notifications are switched off.
            ID = 0;
            RmrLabel = @"";
            RmrType = @"";

            HUD001Mobile_TxLEVEL.SetDefaultValues();
            // The level ID is set after the level's own defaults are applied, so the defaults
            // cannot overwrite it. A value of 1 matches the subblock number that GetEPAMacroString
            // sends to the level block.
            HUD001Mobile_TxLEVEL.ID = 1;

        }

        /// <summary>
        /// Populates this HUD001Mobile_Tx object using the passed object.
        /// </summary>
        /// <param name="hud001mobile_tx">Object to copy the values from.</param>
        public void SetValues(CHUD001Mobile_Tx hud001mobile_tx)
        {
            ID = hud001mobile_tx.ID;
            RmrLabel = hud001mobile_tx.RmrLabel;
            RmrType = hud001mobile_tx.RmrType;

            // A new level object is built from the source's block, so the copy and the source
            // never share one level instance. Later edits to either one do not affect the other.
            HUD001Mobile_TxLEVEL = new CHUD001Mobile_TxLEVEL(hud001mobile_tx.HUD001Mobile_TxLEVEL);
        }

        /// <summary>
        /// Compares a Mobile_TxLEVEL for equality.
        /// </summary>
        /// <param name="other">Mobile_TxLEVEL object to compare against.</param>
        /// <returns>True if it is considered equal. </returns>
        public bool HUD001Mobile_TxLEVELEquals(CHUD001Mobile_TxLEVEL other)
        {
            return _HUD001Mobile_TxLEVEL.Equals(other);
        }
        #endregion

        #region Operators
        /// <summary>
        /// Two objects are equal when their ID, label and type match and their level blocks compare
        /// equal through the level's own Equals.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CHUD001Mobile_Tx tX &&
                   _HUD001Mobile_Tx.ID == tX._HUD001Mobile_Tx.ID &&
                   _HUD001Mobile_Tx.RmrLabel == tX._HUD001Mobile_Tx.RmrLabel &&
                   _HUD001Mobile_Tx.RmrType == tX._HUD001Mobile_Tx.RmrType &&
                   _HUD001Mobile_TxLEVEL.Equals(tX._HUD001Mobile_TxLEVEL);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _HUD001Mobile_Tx.ID.GetHashCode();
                hash = hash * 31 + (_HUD001Mobile_Tx.RmrLabel?.GetHashCode() ?? 0);
                hash = hash * 31 + (_HUD001Mobile_Tx.RmrType?.GetHashCode() ?? 0);
                return hash;
            }
        }


        #endregion

        #region Validation methods

        /// <summary>
        /// Determines if all of the values in this object are valid.
        /// </summary>
        /// <returns>True if all the values are considered valid.</returns>
        /// <remarks>Does not send OnPropertyChanged notification.</remarks>
        public virtual bool IsValid()
        {
            bool valueOK = false;

            valueOK = IsValidID(_HUD001Mobile_Tx.ID) || IsValidRmrLabel(_HUD001Mobile_Tx.RmrLabel) || IsValidRmrType(_HUD001Mobile_Tx.RmrType);
            return valueOK;
        }

        #endregion

        #region EPA methods

        /// <summary>
        /// Populates a string that contains the EPA configuration for EPA2Timp/Timp2EPA communications for this object.
        /// </summary>
        /// <param name="configString">String to be populated.</param>
        /// <remarks>Does not send OnPropertyChanged notification.</remarks>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // The shared prefix is "37,<ID>,", so ID 12 gives "37,12,". This object's own overload
            // adds nothing, and the level block then appends its entries using the same prefix.
            String configBeginning = String.Concat((UInt16) 37, @",", ID, @",");

            GetEPAConfigString(configBeginning, ref configString);
            _HUD001Mobile_TxLEVEL.GetEPAConfigString(configBeginning, ref configString);

        }

        /// <summary>
        /// Populates a string that contains the EPA configuration for EPA2Timp/Timp2EPA communications for this object.
        /// </summary>
        /// <param name="configBeginning">Beginning string to be added to all part of the configuration.</param>
        /// <param name="configString">String to be populated.</param>
        /// <remarks>Does not send OnPropertyChanged notification.</remarks>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
        }

        /// <summary>
        /// Populates a string that contains the EPA group configuration for EPA2Timp/Timp2EPA communications for this object.
        /// </summary>
        /// <param name="configString">String to be populated.</param>
        /// <remarks>Does not send OnPropertyChanged notification.</remarks>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // This assigns configString rather than appending to it. The result has no trailing
            // comma, so ID 12 gives "37,12".
            configString = String.Concat((UInt16) 37, @",", ID);
        }

        /// <summary>
        /// Gets the EPA macro string for Timp2EPA communications for the specified subblock and parameter.
        /// </summary>
        /// <param name="prefix">Prefix to be added to the string.</param>
        /// <param name="subBlockNumber">SubBlockNumber to return macro string for.</param>
        /// <param name="parameterNumber">ParameterNumber to return macro string for.</param>
        /// <param name="macrostring">String to be populated, if Subblock/Parameter not found it will be set to String.Empty.</param>
        /// <remarks>Does not send OnPropertyChanged notification.</remarks>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            macrostring = String.Empty;
            // With prefix "P", subblock 1 and parameter 3, the preamble is "P,1,3,". macrostring
            // is cleared first, so subblock 37 and any unknown subblock return String.Empty.
            String preamble = String.Concat(prefix, @",", subBlockNumber, @",", parameterNumber, @",");

            // Check if the requestedSubBlock and Parameter is in this object.
            switch (subBlockNumber)
            {
                case 37:
                    break;
                case 1:
                    _HUD001Mobile_TxLEVEL.GetEPAMacroString(preamble, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        /// <summary>
        /// Gets the length of the EPA Message.
        /// </summary>
        /// <param name="payloadLength">String to be populated.</param>
        /// <remarks>Does not send OnPropertyChanged notification.</remarks>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // The length comes from ID_MaxParameterSize, which is 0, so payloadLength is always
            // "0".
            UInt32 payloadsize = ID_MaxParameterSize;
            payloadLength = payloadsize.ToString();
        }

        /// <summary>
        /// Gets the EPA command payload as a printable string.
        /// </summary>
        /// <param name="payload">String to be populated.</param>
        /// <remarks>Does not send OnPropertyChanged notification.</remarks>
        public virtual void GetEPACommandPayload(ref String payload)
        {
        }

        /// <summary>
        /// Sets the EPA command payload values from the passed payload.
        /// </summary>
        /// <param name="payload">Payload containing the value.</param>
        /// <remarks>Does not send OnPropertyChanged notification.</remarks>
        public virtual void SetEPACommandPayload(String payload)
        {
        }

        /// <summary>
        /// Sets the object to send or to not send OnPropertyChanged notifications.
        /// </summary>
        /// <param name="send">True to send notification, false for no notifications. </param>
        /// <remarks>Does not send OnPropertyChanged notification.</remarks>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            // The setting is passed down so that suppressing notifications also silences the
            // nested level block.
            _HUD001Mobile_TxLEVEL.SetSendNotification(send);

        }
        #endregion

        /// <summary>
        /// Determines if the passed ID is valid.
        /// </summary>
        /// <param name="id">ID value to be set.</param>
        /// <returns>True if value is considered valid.</returns>
        /// <remarks>
        /// <para>Checks multiples of 1.</para>
        /// </remarks>
        protected bool IsValidID(UInt32 id)
        {
            bool valueOK = true;

            // The accepted range is 0 to 4294967040 inclusive, matching the clamp in the ID
            // setter.
            if (id < 0 || id > 4294967040)
            {
                valueOK = false;
            }
            else
            {
                if (((id % 1) != 0) && (id != 4294967040))
                    valueOK = false;
            }

            return valueOK;
        }

        /// <summary>
        /// Determines if the passed RmrLabel is valid.
        /// </summary>
        /// <param name="rmrlabel">RmrLabel value to be set.</param>
        /// <returns>True if value is considered valid.</returns>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valueOK = true;

            // Empty strings are accepted, and the only limit is a maximum of 255 characters.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                valueOK = false;

            return valueOK;
        }

        /// <summary>
        /// Determines if the passed RmrType is valid.
        /// </summary>
        /// <param name="rmrtype">RmrType value to be set.</param>
        /// <returns>True if value is considered valid.</returns>
        protected bool IsValidRmrType(String rmrtype)
        {
            bool valueOK = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                valueOK = false;

            return valueOK;
        }

        
        /// <summary>
        /// Used to send PropertyChanged notifications.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event if needed.
        /// </summary>
        /// <param name="name">The name of the property that has changed.</param>
        protected virtual void OnPropertyChanged(String name)
        {
            // An event is raised only when a handler is attached and notifications are enabled.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        ///  Defines the binary structure of the HUD001Mobile_Tx object.
        /// </summary>
        /// <remarks>
        /// Do not add or change any property in this structure it must match the binary structure used by the 
        /// DAP Controller application.
        /// </remarks>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SHUD001Mobile_Tx
        {
            /// <summary>
            /// The field order and types define the packed layout, with Pack = 1, and must stay as
            /// they are.
            /// </summary>
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        }

    }
}
