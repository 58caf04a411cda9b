namespace EPATimpProtocol_V8
{
    using System.ComponentModel;
    using System.Collections.Generic;
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
using PelreTix;

    /// <summary>
    /// TIMP014Bluetooth_ExpEXP is where the pairing information of the expansion is stored.
    /// </summary>
    public class CTIMP014Bluetooth_ExpEXP : INotifyPropertyChanged
    {
        /// <summary>
        /// Struct containing information for TIMP014Bluetooth_ExpEXP
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014Bluetooth_ExpEXP
        {
            /// <summary>
            /// Each string length given here equals the matching MaxParameterSize, which is also
            /// the fixed width of that field in the command payload.
            /// </summary>
            public String TIMP014Bluetooth_ExpEXP_EXP_SN;                     //!< Description: SN of the Type 2 Expansion the adapter is Paired with. Length: 32. EPA Property: 2976. EPA PN: 1.
            public String TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS;                     //!< Description: Bluetooth Mac address of the paired Type 2 Expansion Length: 129. EPA Property: 2977. EPA PN: 2.
            public String TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME;                     //!< Description: Name of the Type 2 Expansion based on its Serial Number Length: 52. EPA Property: 2978. EPA PN: 3.
            public String TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME;                     //!< Description: Device Paired Name Length: 129. EPA Property: 2979. EPA PN: 4.
            public UInt16 TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT;                     //!< Value: null Description: Connection Out Of Range Timeout Notification in minutes EPA Property: 2980. EPA PN: 5.
            public UInt16 TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT;                     //!< Value: null Description: No Audio Timeout Notification in minutes EPA Property: 2981. EPA PN: 6.
            public Byte TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE;                     //!< Value: null Description: Enables Out Of Range Notification 0 - Disabled. 1 - Enabled EPA Property: 2982. EPA PN: 7.
            public Byte TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE;                     //!< Value: null Description: Enables No Audio Notification 0 - Disabled. 1 - Enabled EPA Property: 2983. EPA PN: 8.
            public Byte TIMP014Bluetooth_ExpEXP_EXP_DISABLE;                     //!< Value: null Description: Enables bluetooth functionality based off of the state of the switch on the expansion 0 - Always Disabled. 1 - Always Enabled. 2 - Based Off Switch EPA Property: 2984. EPA PN: 9.
            public UInt32 ID;                     //!< Value: null Description: This is the id of the element EPA Property: 5480. EPA PN: 0.
            public String RmrLabel;                     //!< Value: null Description: Label to use within RMR networking. Used for User List. EPA Property: 65538. EPA PN: 0.
            public String RmrType;                     //!< Value: null Description: Type to use within RMR networking. Corresponds to the configuration that this is part of. EPA Property: 65539. EPA PN: 0.
        }

        private STIMP014Bluetooth_ExpEXP _TIMP014Bluetooth_ExpEXP;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;


        /// <summary>
        /// Constructor for CTIMP014Bluetooth_ExpEXP
        /// </summary>
        public CTIMP014Bluetooth_ExpEXP()
        {
            _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_SN = string.Empty;                     //!< Description: SN of the Type 2 Expansion the adapter is Paired with. Length: 32. EPA Property: 2976. EPA PN: 1.
            _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS = string.Empty;                     //!< Description: Bluetooth Mac address of the paired Type 2 Expansion Length: 129. EPA Property: 2977. EPA PN: 2.
            _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME = string.Empty;                     //!< Description: Name of the Type 2 Expansion based on its Serial Number Length: 52. EPA Property: 2978. EPA PN: 3.
            _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME = string.Empty;                     //!< Description: Device Paired Name Length: 129. EPA Property: 2979. EPA PN: 4.
            _TIMP014Bluetooth_ExpEXP.RmrLabel = string.Empty;                     //!< Value: null Description: Label to use within RMR networking. Used for User List. EPA Property: 65538. EPA PN: 0.
            _TIMP014Bluetooth_ExpEXP.RmrType = string.Empty;                     //!< Value: null Description: Type to use within RMR networking. Corresponds to the configuration that this is part of. EPA Property: 65539. EPA PN: 0.

            // The string fields are set directly first, so that each setter's comparison and
            // validation in SetDefaultValues start from a non-null value.
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor for CTIMP014Bluetooth_ExpEXP that takes in an object as an argument
        /// </summary>
        /// <param name="timp014bluetooth_expexp">Object that is a CTIMP014Bluetooth_ExpEXP</param>
        public CTIMP014Bluetooth_ExpEXP(CTIMP014Bluetooth_ExpEXP timp014bluetooth_expexp) : this()
        {
            // The this() call runs first and fills in the defaults, and only then are the values
            // copied from the source object. Passing null throws NullReferenceException.
            SetValues(timp014bluetooth_expexp);
        }

        /// <summary>
        /// Destructor for CTIMP014Bluetooth_ExpEXP
        /// </summary>
        ~CTIMP014Bluetooth_ExpEXP()
        {
        }

        /// <summary>
        /// Property for TIMP014Bluetooth_ExpEXP_EXP_SN.
        /// <para>Description: SN of the Type 2 Expansion the adapter is Paired with. Length: 32. EPA Property: 2976. EPA PN: 1.</para>
        /// </summary>
        public String TIMP014Bluetooth_ExpEXP_EXP_SN
        {
            get
            {
                return _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_SN;
            }
            set
            {
                // A value equal to the stored one skips validation. The change notice below is
                // raised on every set, even when nothing changed or the value was rejected.
                if (value != _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_SN)
                {
                    String NewVal = value;
                    // A null value, or one longer than 32 characters, is dropped without error and
                    // the previous value is kept.
                    if (this.IsValidTIMP014Bluetooth_ExpEXP_EXP_SN(NewVal))
                    {
                        _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_SN = NewVal;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP014Bluetooth_ExpEXP_EXP_SN");
                }
            }
        }

        /// <summary>
        /// Property for TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS.
        /// <para>Description: Bluetooth Mac address of the paired Type 2 Expansion Length: 129. EPA Property: 2977. EPA PN: 2.</para>
        /// </summary>
        public String TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS
        {
            get
            {
                return _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS;
            }
            set
            {
                if (value != _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS)
                {
                    String NewVal = value;
                    // The radio address is kept only when it is non-null and no longer than 129
                    // characters. Otherwise it is dropped without error.
                    if (this.IsValidTIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS(NewVal))
                    {
                        _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS = NewVal;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS");
                }
            }
        }

        /// <summary>
        /// Property for TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME.
        /// <para>Description: Name of the Type 2 Expansion based on its Serial Number Length: 52. EPA Property: 2978. EPA PN: 3.</para>
        /// </summary>
        public String TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME
        {
            get
            {
                return _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME;
            }
            set
            {
                if (value != _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME)
                {
                    String NewVal = value;
                    // A pair name longer than 52 characters, or null, is silently ignored.
                    if (this.IsValidTIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME(NewVal))
                    {
                        _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME = NewVal;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME");
                }
            }
        }

        /// <summary>
        /// Property for TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME.
        /// <para>Description: Device Paired Name Length: 129. EPA Property: 2979. EPA PN: 4.</para>
        /// </summary>
        public String TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME
        {
            get
            {
                return _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME;
            }
            set
            {
                if (value != _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME)
                {
                    String NewVal = value;
                    // The same rule applies here as for the radio address: a value that is
                    // non-null and at most 129 characters.
                    if (this.IsValidTIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME(NewVal))
                    {
                        _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME = NewVal;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME");
                }
            }
        }

        /// <summary>
        /// Property for TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT.
        /// <para>Value: null Description: Connection Out Of Range Timeout Notification in minutes EPA Property: 2980. EPA PN: 5.</para>
        /// <para>Values start at 1 and increment by 1 up to 3600.</para>
        /// </summary>
        public UInt16 TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT
        {
            get
            {
                return _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT;
            }
            set
            {
                if (value != _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT)
                {
                    UInt16 NewVal = value;

                    #region attempt to fix the value so it's a valid value
                    // Out-of-range input is clamped into 1..3600 rather than rejected. A value of
                    // 0 therefore becomes 1 and 5000 becomes 3600, so the validity check after it
                    // always passes.
                    if (NewVal > 3600)
                    {
                        NewVal = 3600;
                    }
                    if (NewVal < 1)
                    {
                        NewVal = 1;
                    }
                    #endregion attempt to fix the value so it's a valid value

                    if (this.IsValidTIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT(NewVal))
                    {
                        _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT = NewVal;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT");
                }
            }
        }

        /// <summary>
        /// Property for TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT.
        /// <para>Value: null Description: No Audio Timeout Notification in minutes EPA Property: 2981. EPA PN: 6.</para>
        /// <para>Values start at 1 and increment by 1 up to 3600.</para>
        /// </summary>
        public UInt16 TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT
        {
            get
            {
                return _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT;
            }
            set
            {
                if (value != _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT)
                {
                    UInt16 NewVal = value;

                    #region attempt to fix the value so it's a valid value
                    // Clamping works the same way as for the out-of-range timeout: 0 becomes 1,
                    // and anything above 3600 becomes 3600.
                    if (NewVal > 3600)
                    {
                        NewVal = 3600;
                    }
                    if (NewVal < 1)
                    {
                        NewVal = 1;
                    }
                    #endregion attempt to fix the value so it's a valid value

                    if (this.IsValidTIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT(NewVal))
                    {
                        _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT = NewVal;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT");
                }
            }
        }

        /// <summary>
        /// Property for TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE.
        /// <para>Value: null Description: Enables Out Of Range Notification 0 - Disabled. 1 - Enabled EPA Property: 2982. EPA PN: 7.</para>
        /// <para>Constant Values</para><para>0 - Disabled</para><para>1 - Enabled</para><para></para>
        /// </summary>
        public Byte TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE
        {
            get
            {
                return _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE;
            }
            set
            {
                if (value != _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE)
                {
                    Byte NewVal = value;

                    #region attempt to fix the value so it's a valid value
                    // Any nonzero byte is clamped to 1. A Byte can never be below 0, so the lower
                    // check has no effect.
                    if (NewVal > 1)
                    {
                        NewVal = 1;
                    }
                    if (NewVal < 0)
                    {
                        NewVal = 0;
                    }
                    #endregion attempt to fix the value so it's a valid value

                    if (this.IsValidTIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE(NewVal))
                    {
                        _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE = NewVal;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE");
                }
            }
        }

        /// <summary>
        /// Property for TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE.
        /// <para>Value: null Description: Enables No Audio Notification 0 - Disabled. 1 - Enabled EPA Property: 2983. EPA PN: 8.</para>
        /// <para>Constant Values</para><para>0 - Disabled</para><para>1 - Enabled</para><para></para>
        /// </summary>
        public Byte TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE
        {
            get
            {
                return _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE;
            }
            set
            {
                if (value != _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE)
                {
                    Byte NewVal = value;

                    #region attempt to fix the value so it's a valid value
                    if (NewVal > 1)
                    {
                        NewVal = 1;
                    }
                    if (NewVal < 0)
                    {
                        NewVal = 0;
                    }
                    #endregion attempt to fix the value so it's a valid value

                    if (this.IsValidTIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE(NewVal))
                    {
                        _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE = NewVal;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE");
                }
            }
        }

        /// <summary>
        /// Property for TIMP014Bluetooth_ExpEXP_EXP_DISABLE.
        /// <para>Value: null Description: Enables bluetooth functionality based off of the state of the switch on the expansion 0 - Always Disabled. 1 - Always Enabled. 2 - Based Off Switch EPA Property: 2984. EPA PN: 9.</para>
        /// <para>Constant Values</para><para>0 - Always Disabled</para><para>1 - Always Enabled</para><para>2 - Based Off Switch</para><para></para>
        /// </summary>
        public Byte TIMP014Bluetooth_ExpEXP_EXP_DISABLE
        {
            get
            {
                return _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_DISABLE;
            }
            set
            {
                if (value != _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_DISABLE)
                {
                    Byte NewVal = value;

                    #region attempt to fix the value so it's a valid value
                    // Values above 2 are clamped to 2, which is "Based Off Switch".
                    if (NewVal > 2)
                    {
                        NewVal = 2;
                    }
                    if (NewVal < 0)
                    {
                        NewVal = 0;
                    }
                    #endregion attempt to fix the value so it's a valid value

                    if (this.IsValidTIMP014Bluetooth_ExpEXP_EXP_DISABLE(NewVal))
                    {
                        _TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_DISABLE = NewVal;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP014Bluetooth_ExpEXP_EXP_DISABLE");
                }
            }
        }

        /// <summary>
        /// Property for ID.
        /// <para>Value: null Description: This is the id of the element EPA Property: 5480. EPA PN: 0.</para>
        /// <para>Constant Values</para><para></para>
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP014Bluetooth_ExpEXP.ID;
            }
            set
            {
                if (value != _TIMP014Bluetooth_ExpEXP.ID)
                {
                    UInt32 NewVal = value;

                    #region attempt to fix the value so it's a valid value
                    // IDs above 4294967040 are clamped down to that value instead of being stored
                    // as given.
                    if (NewVal > 4294967040)
                    {
                        NewVal = 4294967040;
                    }
                    if (NewVal < 0)
                    {
                        NewVal = 0;
                    }
                    #endregion attempt to fix the value so it's a valid value

                    if (this.IsValidID(NewVal))
                    {
                        _TIMP014Bluetooth_ExpEXP.ID = NewVal;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Property for RmrLabel.
        /// <para>Value: null Description: Label to use within RMR networking. Used for User List. EPA Property: 65538. EPA PN: 0.</para>
        /// <para>Constant Values</para><para></para>
        /// </summary>
        public String RmrLabel
        {
            get
            {
                return _TIMP014Bluetooth_ExpEXP.RmrLabel;
            }
            set
            {
                if (value != _TIMP014Bluetooth_ExpEXP.RmrLabel)
                {
                    String NewVal = value;
                    if (IsValidRmrLabel(NewVal))
                    {
                        _TIMP014Bluetooth_ExpEXP.RmrLabel = NewVal;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Property for RmrType.
        /// <para>Value: null Description: Type to use within RMR networking. Corresponds to the configuration that this is part of. EPA Property: 65539. EPA PN: 0.</para>
        /// <para>Constant Values</para><para></para>
        /// </summary>
        public String RmrType
        {
            get
            {
                return _TIMP014Bluetooth_ExpEXP.RmrType;
            }
            set
            {
                if (value != _TIMP014Bluetooth_ExpEXP.RmrType)
                {
                    String NewVal = value;
                    if (IsValidRmrType(NewVal))
                    {
                        _TIMP014Bluetooth_ExpEXP.RmrType = NewVal;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_SN ParameterNumber.
        /// <para>EPA Property: 2976. EPA PN: 1.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_SN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_SN MaxParameterSize.
        /// <para>EPA Property: 2976. EPA PN: 1.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_SN_MaxParameterSize
        {
            get
            {
                return 32;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_SN PropertyID.
        /// <para>EPA Property: 2976. EPA PN: 1.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_SN_PropertyID
        {
            get
            {
                return 2976;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS ParameterNumber.
        /// <para>EPA Property: 2977. EPA PN: 2.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS MaxParameterSize.
        /// <para>EPA Property: 2977. EPA PN: 2.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_MaxParameterSize
        {
            get
            {
                return 129;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS PropertyID.
        /// <para>EPA Property: 2977. EPA PN: 2.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_PropertyID
        {
            get
            {
                return 2977;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME ParameterNumber.
        /// <para>EPA Property: 2978. EPA PN: 3.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME MaxParameterSize.
        /// <para>EPA Property: 2978. EPA PN: 3.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_MaxParameterSize
        {
            get
            {
                return 52;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME PropertyID.
        /// <para>EPA Property: 2978. EPA PN: 3.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_PropertyID
        {
            get
            {
                return 2978;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME ParameterNumber.
        /// <para>EPA Property: 2979. EPA PN: 4.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME MaxParameterSize.
        /// <para>EPA Property: 2979. EPA PN: 4.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_MaxParameterSize
        {
            get
            {
                return 129;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME PropertyID.
        /// <para>EPA Property: 2979. EPA PN: 4.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_PropertyID
        {
            get
            {
                return 2979;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT ParameterNumber.
        /// <para>EPA Property: 2980. EPA PN: 5.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT MaxParameterSize.
        /// <para>EPA Property: 2980. EPA PN: 5.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT PropertyID.
        /// <para>EPA Property: 2980. EPA PN: 5.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT_PropertyID
        {
            get
            {
                return 2980;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT ParameterNumber.
        /// <para>EPA Property: 2981. EPA PN: 6.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT MaxParameterSize.
        /// <para>EPA Property: 2981. EPA PN: 6.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT PropertyID.
        /// <para>EPA Property: 2981. EPA PN: 6.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT_PropertyID
        {
            get
            {
                return 2981;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE ParameterNumber.
        /// <para>EPA Property: 2982. EPA PN: 7.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE MaxParameterSize.
        /// <para>EPA Property: 2982. EPA PN: 7.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE PropertyID.
        /// <para>EPA Property: 2982. EPA PN: 7.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE_PropertyID
        {
            get
            {
                return 2982;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE ParameterNumber.
        /// <para>EPA Property: 2983. EPA PN: 8.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE_ParameterNumber
        {
            get
            {
                return 8;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE MaxParameterSize.
        /// <para>EPA Property: 2983. EPA PN: 8.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE PropertyID.
        /// <para>EPA Property: 2983. EPA PN: 8.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE_PropertyID
        {
            get
            {
                return 2983;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_DISABLE ParameterNumber.
        /// <para>EPA Property: 2984. EPA PN: 9.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_DISABLE_ParameterNumber
        {
            get
            {
                return 9;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_DISABLE MaxParameterSize.
        /// <para>EPA Property: 2984. EPA PN: 9.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_DISABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Class Property for TIMP014Bluetooth_ExpEXP_EXP_DISABLE PropertyID.
        /// <para>EPA Property: 2984. EPA PN: 9.</para>
        /// </summary>
        public static uint TIMP014Bluetooth_ExpEXP_EXP_DISABLE_PropertyID
        {
            get
            {
                return 2984;
            }
        }

        /// <summary>
        /// Class Property for ID ParameterNumber.
        /// <para>EPA Property: 5480. EPA PN: 0.</para>
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Class Property for ID MaxParameterSize.
        /// <para>EPA Property: 5480. EPA PN: 0.</para>
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Class Property for ID PropertyID.
        /// <para>EPA Property: 5480. EPA PN: 0.</para>
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        /// <summary>
        /// Class Property for RmrLabel ParameterNumber.
        /// <para>EPA Property: 65538. EPA PN: 0.</para>
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Class Property for RmrLabel MaxParameterSize.
        /// <para>EPA Property: 65538. EPA PN: 0.</para>
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Class Property for RmrLabel PropertyID.
        /// <para>EPA Property: 65538. EPA PN: 0.</para>
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        /// <summary>
        /// Class Property for RmrType ParameterNumber.
        /// <para>EPA Property: 65539. EPA PN: 0.</para>
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Class Property for RmrType MaxParameterSize.
        /// <para>EPA Property: 65539. EPA PN: 0.</para>
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Class Property for RmrType PropertyID.
        /// <para>EPA Property: 65539. EPA PN: 0.</para>
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        /// <summary>
        /// Sets all properties to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014Bluetooth_ExpEXP_EXP_SN = "";
            TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS = "";
            TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME = "";
            TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME = "";
            // The defaults go through the setters, so they follow the same clamping rules and,
            // while notifications are on, each one raises a change notice. The defaults are 60 for
            // the out-of-range timeout and 900 for the no-audio timeout.
            TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT = 60;
            TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT = 900;
            TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE = 0;
            TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE = 0;
            TIMP014Bluetooth_ExpEXP_EXP_DISABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Sets all properties to the values of the parameter element.
        /// </summary>
        /// <param name="timp014bluetooth_expexp"></param>
        public void SetValues(CTIMP014Bluetooth_ExpEXP timp014bluetooth_expexp)
        {
            // Each value goes through the setters, so it is checked and clamped again, and a
            // change notice is raised per property unless notifications are switched off.
            TIMP014Bluetooth_ExpEXP_EXP_SN = timp014bluetooth_expexp.TIMP014Bluetooth_ExpEXP_EXP_SN;
            TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS = timp014bluetooth_expexp.TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS;
            TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME = timp014bluetooth_expexp.TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME;
            TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME = timp014bluetooth_expexp.TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME;
            TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT = timp014bluetooth_expexp.TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT;
            TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT = timp014bluetooth_expexp.TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT;
            TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE = timp014bluetooth_expexp.TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE;
            TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE = timp014bluetooth_expexp.TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE;
            TIMP014Bluetooth_ExpEXP_EXP_DISABLE = timp014bluetooth_expexp.TIMP014Bluetooth_ExpEXP_EXP_DISABLE;
            ID = timp014bluetooth_expexp.ID;
            RmrLabel = timp014bluetooth_expexp.RmrLabel;
            RmrType = timp014bluetooth_expexp.RmrType;
        }

        /// <summary>
        /// Checks to see if all properties between the current object and the parameter object are the same.
        /// </summary>
        /// <param name="other">Object to base equality upon.</param>
        /// <returns>true if the objects are the same; if false they differ in atleast one property.</returns>
        public override bool Equals(object other)
        {
            // This also returns false for null. The comparison covers all twelve stored fields,
            // but not the unknown node and attribute lists.
            if (!(other is CTIMP014Bluetooth_ExpEXP))
            {
                return false;
            }

            if (_TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_SN != ((CTIMP014Bluetooth_ExpEXP)other)._TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_SN)
                return false;
            if (_TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS != ((CTIMP014Bluetooth_ExpEXP)other)._TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS)
                return false;
            if (_TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME != ((CTIMP014Bluetooth_ExpEXP)other)._TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME)
                return false;
            if (_TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME != ((CTIMP014Bluetooth_ExpEXP)other)._TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME)
                return false;
            if (_TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT != ((CTIMP014Bluetooth_ExpEXP)other)._TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT)
                return false;
            if (_TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT != ((CTIMP014Bluetooth_ExpEXP)other)._TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT)
                return false;
            if (_TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE != ((CTIMP014Bluetooth_ExpEXP)other)._TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE)
                return false;
            if (_TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE != ((CTIMP014Bluetooth_ExpEXP)other)._TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE)
                return false;
            if (_TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_DISABLE != ((CTIMP014Bluetooth_ExpEXP)other)._TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_DISABLE)
                return false;
            if (_TIMP014Bluetooth_ExpEXP.ID != ((CTIMP014Bluetooth_ExpEXP)other)._TIMP014Bluetooth_ExpEXP.ID)
                return false;
            if (_TIMP014Bluetooth_ExpEXP.RmrLabel != ((CTIMP014Bluetooth_ExpEXP)other)._TIMP014Bluetooth_ExpEXP.RmrLabel)
                return false;
            if (_TIMP014Bluetooth_ExpEXP.RmrType != ((CTIMP014Bluetooth_ExpEXP)other)._TIMP014Bluetooth_ExpEXP.RmrType)
                return false;
            return true;
        }

        /// <summary>
        /// Generates a hashcode
        /// </summary>
        /// <returns>has code integer which is useful for comparing in static lists</returns>
        public override int GetHashCode()
        {
            // The hash is the reference-based one from the base class, so two objects that are
            // Equal can still hash differently. Keep that in mind before using this type as a key
            // in a hash-based collection.
            return base.GetHashCode();
        }

        /// <summary>
        /// Check to see if any of the properties is a valid value according to its constraints
        /// </summary>
        /// <returns>True if at least one of the properties is within its constraints</returns>
        public virtual bool IsValid()
        {
            // This returns true as soon as any single field passes its check, not only when all of
            // them do. Because the empty strings set by the defaults pass, a freshly built object
            // is already valid.
            if (IsValidTIMP014Bluetooth_ExpEXP_EXP_SN(_TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_SN))
            {
                return true;
            }
            if (IsValidTIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS(_TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS))
            {
                return true;
            }
            if (IsValidTIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME(_TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME))
            {
                return true;
            }
            if (IsValidTIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME(_TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME))
            {
                return true;
            }
            if (IsValidTIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT(_TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT))
            {
                return true;
            }
            if (IsValidTIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT(_TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT))
            {
                return true;
            }
            if (IsValidTIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE(_TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE))
            {
                return true;
            }
            if (IsValidTIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE(_TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE))
            {
                return true;
            }
            if (IsValidTIMP014Bluetooth_ExpEXP_EXP_DISABLE(_TIMP014Bluetooth_ExpEXP.TIMP014Bluetooth_ExpEXP_EXP_DISABLE))
            {
                return true;
            }
            if (IsValidID(_TIMP014Bluetooth_ExpEXP.ID))
            {
                return true;
            }
            if (IsValidRmrLabel(_TIMP014Bluetooth_ExpEXP.RmrLabel))
            {
                return true;
            }
            if (IsValidRmrType(_TIMP014Bluetooth_ExpEXP.RmrType))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the config string from properties that are part of a variable length packet; for example table and multi instance properties
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The default line prefix is the sub-block number 5 followed by the element ID. With
            // ID 7 the out-of-range line reads "5,7,5,5,60" followed by CR LF.
            string configBeginning = string.Format("{0},{1},", (UInt16)5, ID);

            // Lines are appended to configString and nothing is cleared first, so the caller owns
            // whatever text was already in it.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Gets the config string from properties that are part of a variable length packet; for example table and multi instance properties
        /// </summary>
        /// <param name="configBeginning"></param>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            // Only the pair name, the two timeouts and the three switches are emitted, one line
            // each, in the form "beginning,5,parameterNumber,value". The serial number, radio
            // address and device paired name never appear in the configuration text.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, 3, TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME );
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, 5, TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT );
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, 6, TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT );
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, 7, TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE );
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, 8, TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE );
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, 9, TIMP014Bluetooth_ExpEXP_EXP_DISABLE );
        }


        /// <summary>
        /// Gets the group config string from properties that are part of a variable length packet; for example table and multi instance properties
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this method replaces configString instead of appending to
            // it.
            configString = string.Format("{0},{1}", (UInt16)5, ID);
        }


        /// <summary>
        /// Gets the string of EPA Macros that represent an element of this class.
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The result is cleared first, so any sub-block other than 5, or any parameter number
            // without a case below, yields an empty string.
            macrostring = string.Empty;
            // newprefix is built here, but every case formats with the original prefix.
            string newprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 5)
            {
                switch (parameterNumber)
                {
                    case 3:// TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME
                       // Only the prefix and the value are joined here; the sub-block and
                       // parameter number are not repeated in the result.
                       macrostring = string.Format("{0},{1}", prefix, TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME);
                        break;
                    case 5:// TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT
                       macrostring = string.Format("{0},{1}", prefix, TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT);
                        break;
                    case 6:// TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT
                       macrostring = string.Format("{0},{1}", prefix, TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT);
                        break;
                    case 7:// TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE
                       macrostring = string.Format("{0},{1}", prefix, TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE);
                        break;
                    case 8:// TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE
                       macrostring = string.Format("{0},{1}", prefix, TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE);
                        break;
                    case 9:// TIMP014Bluetooth_ExpEXP_EXP_DISABLE
                       macrostring = string.Format("{0},{1}", prefix, TIMP014Bluetooth_ExpEXP_EXP_DISABLE);
                        break;
                }
            }
        }

        /// <summary>
        /// Gets the Payload Length from properties that are part of a cElement class.
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The length is the sum of the fixed field widths: 32 + 129 + 52 + 129 + 5 + 5 + 3 + 3
            // + 3 + 0 = 361. ID contributes 0, and RmrLabel and RmrType are not counted, so none
            // of them are part of the payload.
            UInt16 payloadLen = 0;
            payloadLen += (UInt16)TIMP014Bluetooth_ExpEXP_EXP_SN_MaxParameterSize;
            payloadLen += (UInt16)TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_MaxParameterSize;
            payloadLen += (UInt16)TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_MaxParameterSize;
            payloadLen += (UInt16)TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_MaxParameterSize;
            payloadLen += (UInt16)TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT_MaxParameterSize;
            payloadLen += (UInt16)TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT_MaxParameterSize;
            payloadLen += (UInt16)TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE_MaxParameterSize;
            payloadLen += (UInt16)TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE_MaxParameterSize;
            payloadLen += (UInt16)TIMP014Bluetooth_ExpEXP_EXP_DISABLE_MaxParameterSize;
            payloadLen += (UInt16)ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payloadLen);
        }

        /// <summary>
        /// Gets the command payload from properties that are part of a variable length packet; for example table and multi instance properties.
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The strings are padded with NUL to their fixed widths of 32, 129, 52 and 129, which
            // is how SetEPACommandPayload reads them back.
            payload = payload + TIMP014Bluetooth_ExpEXP_EXP_SN.PadRight((int)TIMP014Bluetooth_ExpEXP_EXP_SN_MaxParameterSize, '\0');
            payload = payload + TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS.PadRight((int)TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_MaxParameterSize, '\0');
            payload = payload + TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME.PadRight((int)TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_MaxParameterSize, '\0');
            payload = payload + TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME.PadRight((int)TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_MaxParameterSize, '\0');
            // The number is written into a field whose width is given by its MaxParameterSize,
            // which is 5 for each timeout and 3 for each switch. The last argument is the digit
            // count of the value, for example 3 for the default of 900.
            payload = payload + C1Packet.ConvertNumberToString(TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT, TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT_MaxParameterSize, TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT, TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT_MaxParameterSize, TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE, TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE_MaxParameterSize, TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE, TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE_MaxParameterSize, TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014Bluetooth_ExpEXP_EXP_DISABLE, TIMP014Bluetooth_ExpEXP_EXP_DISABLE_MaxParameterSize, TIMP014Bluetooth_ExpEXP_EXP_DISABLE.ToString().Length);
        }


        /// <summary>
        /// Sets the command payload in properties that are part of a variable length packet; for example table and multi instance properties
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIndex = 0;
            // Each string field occupies exactly its MaxParameterSize characters in the payload,
            // and trailing or leading NUL padding is stripped before the value is stored. The
            // payload must hold at least 32 + 129 + 52 + 129 = 342 characters before the numeric
            // fields, or Substring throws ArgumentOutOfRangeException.
            TIMP014Bluetooth_ExpEXP_EXP_SN = payload.Substring(payloadIndex, (int)TIMP014Bluetooth_ExpEXP_EXP_SN_MaxParameterSize).Trim('\0');
            // The offset advances by the fixed field width, not by the trimmed length, so the
            // fields after it stay aligned even when this value is shorter than 32.
            payloadIndex += ((int)TIMP014Bluetooth_ExpEXP_EXP_SN_MaxParameterSize);
            TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS = payload.Substring(payloadIndex, (int)TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_MaxParameterSize).Trim('\0');
            payloadIndex += ((int)TIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_MaxParameterSize);
            TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME = payload.Substring(payloadIndex, (int)TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_MaxParameterSize).Trim('\0');
            payloadIndex += ((int)TIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_MaxParameterSize);
            TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME = payload.Substring(payloadIndex, (int)TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_MaxParameterSize).Trim('\0');
            payloadIndex += ((int)TIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_MaxParameterSize);
            // The numeric fields follow the four strings in the same order GetEPACommandPayload
            // writes them, and ConvertStringToNumber advances payloadIndex itself through the ref
            // argument. Reordering these lines would read each field from the wrong offset.
            TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT_MaxParameterSize));
            TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT_MaxParameterSize));
            // The parsed value goes through the property setter, so anything above 1 is clamped to
            // 1 rather than rejected. Convert.ToByte throws OverflowException if the number does
            // not fit in a byte.
            TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE_MaxParameterSize));
            TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE_MaxParameterSize));
            TIMP014Bluetooth_ExpEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014Bluetooth_ExpEXP_EXP_DISABLE_MaxParameterSize));
        }

        /// <summary>
        /// Disables or Enables Notifications. Typically disable notifications when setting many items at once.
        /// </summary>
        /// <param name="send"></param>
        public virtual void SetSendNotification( bool send = true )
        {
            // The setters check this flag before calling OnPropertyChanged, and OnPropertyChanged
            // checks it again, so turning it off suppresses every notice until it is turned back
            // on.
            _SendNotification = send;
        }


        /// <summary>
        /// Empty strings are accepted. A Length below 0 cannot occur, so in practice only null and
        /// anything over 32 characters fail.
        /// </summary>
        protected bool IsValidTIMP014Bluetooth_ExpEXP_EXP_SN(String timp014bluetooth_expexp_exp_sn)
        {
            bool valid = true;

            if ((timp014bluetooth_expexp_exp_sn == null) || (timp014bluetooth_expexp_exp_sn.Length < 0) || (timp014bluetooth_expexp_exp_sn.Length > 32))
            {
                valid = false;
            }

            return valid;
        }


        protected bool IsValidTIMP014Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS(String timp014bluetooth_expexp_exp_bt_mac_address)
        {
            bool valid = true;

            if ((timp014bluetooth_expexp_exp_bt_mac_address == null) || (timp014bluetooth_expexp_exp_bt_mac_address.Length < 0) || (timp014bluetooth_expexp_exp_bt_mac_address.Length > 129))
            {
                valid = false;
            }

            return valid;
        }


        protected bool IsValidTIMP014Bluetooth_ExpEXP_EXP_BT_PAIR_NAME(String timp014bluetooth_expexp_exp_bt_pair_name)
        {
            bool valid = true;

            if ((timp014bluetooth_expexp_exp_bt_pair_name == null) || (timp014bluetooth_expexp_exp_bt_pair_name.Length < 0) || (timp014bluetooth_expexp_exp_bt_pair_name.Length > 52))
            {
                valid = false;
            }

            return valid;
        }


        protected bool IsValidTIMP014Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME(String timp014bluetooth_expexp_exp_device_paired_name)
        {
            bool valid = true;

            if ((timp014bluetooth_expexp_exp_device_paired_name == null) || (timp014bluetooth_expexp_exp_device_paired_name.Length < 0) || (timp014bluetooth_expexp_exp_device_paired_name.Length > 129))
            {
                valid = false;
            }

            return valid;
        }


        protected bool IsValidTIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT(UInt16 timp014bluetooth_expexp_exp_out_of_range_timeout)
        {
            bool valid = true;

            // The step test that follows is always zero for integers, so only the 1..3600 bounds
            // decide validity.
            if ((timp014bluetooth_expexp_exp_out_of_range_timeout < 1) || (timp014bluetooth_expexp_exp_out_of_range_timeout > 3600))
            {
                valid = false;
            }
            else if ( ( ( (timp014bluetooth_expexp_exp_out_of_range_timeout - 1) % 1 ) != 0) && ( timp014bluetooth_expexp_exp_out_of_range_timeout != 3600 ))
            {
                valid = false;
            }
            return valid;
        }


        protected bool IsValidTIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT(UInt16 timp014bluetooth_expexp_exp_no_audio_timeout)
        {
            bool valid = true;

            if ((timp014bluetooth_expexp_exp_no_audio_timeout < 1) || (timp014bluetooth_expexp_exp_no_audio_timeout > 3600))
            {
                valid = false;
            }
            else if ( ( ( (timp014bluetooth_expexp_exp_no_audio_timeout - 1) % 1 ) != 0) && ( timp014bluetooth_expexp_exp_no_audio_timeout != 3600 ))
            {
                valid = false;
            }
            return valid;
        }


        protected bool IsValidTIMP014Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE(Byte timp014bluetooth_expexp_exp_out_of_range_enable)
        {
            bool valid = true;

            if ((timp014bluetooth_expexp_exp_out_of_range_enable < 0) || (timp014bluetooth_expexp_exp_out_of_range_enable > 1))
            {
                valid = false;
            }
            else if ( ( ( (timp014bluetooth_expexp_exp_out_of_range_enable - 0) % 1 ) != 0) && ( timp014bluetooth_expexp_exp_out_of_range_enable != 1 ))
            {
                valid = false;
            }
            return valid;
        }


        protected bool IsValidTIMP014Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE(Byte timp014bluetooth_expexp_exp_no_audio_enable)
        {
            bool valid = true;

            if ((timp014bluetooth_expexp_exp_no_audio_enable < 0) || (timp014bluetooth_expexp_exp_no_audio_enable > 1))
            {
                valid = false;
            }
            else if ( ( ( (timp014bluetooth_expexp_exp_no_audio_enable - 0) % 1 ) != 0) && ( timp014bluetooth_expexp_exp_no_audio_enable != 1 ))
            {
                valid = false;
            }
            return valid;
        }


        protected bool IsValidTIMP014Bluetooth_ExpEXP_EXP_DISABLE(Byte timp014bluetooth_expexp_exp_disable)
        {
            bool valid = true;

            if ((timp014bluetooth_expexp_exp_disable < 0) || (timp014bluetooth_expexp_exp_disable > 2))
            {
                valid = false;
            }
            else if ( ( ( (timp014bluetooth_expexp_exp_disable - 0) % 1 ) != 0) && ( timp014bluetooth_expexp_exp_disable != 2 ))
            {
                valid = false;
            }
            return valid;
        }


        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else if ( ( ( (id - 0) % 1 ) != 0) && ( id != 4294967040 ))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;

            // Labels up to 255 characters are accepted, even though RmrLabel_MaxParameterSize
            // reports 0.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;

            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // The handler is invoked only when both a subscriber exists and notifications are
            // enabled.
            if (PropertyChanged != null && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }


        #endregion INotifyPropertyChanged Members
    }
}
