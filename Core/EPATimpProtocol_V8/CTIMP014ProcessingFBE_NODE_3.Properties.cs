/*
 * Holds the state of one subblock record in a packed private struct and exposes each field as a
 * property. Each setter filters the incoming value before it stores it, then raises
 * PropertyChanged. The numeric setters first clamp to a fixed range, then pass the clamped value
 * to the matching IsValid… check in the other half of the class. A value that fails that check is
 * dropped without error and the old value stays. The static ParameterNumber, MaxParameterSize and
 * PropertyID properties supply constants that the packet and config-string methods read, and
 * _SendNotification, tested by both the setters and OnPropertyChanged, switches notifications off.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;

namespace EPATimpProtocol_V8
{
    public partial class CTIMP014ProcessingFBE_NODE_3 : INotifyPropertyChanged
    {
        #region Declarations
        /// <summary>
        /// Backing storage for all six properties; Equals compares these fields directly instead of
        /// going through the getters. The string fields are null in a fresh struct and are set to
        /// empty by the constructor before the defaults are applied.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014ProcessingFBE_NODE_3
        {
            public decimal TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY;
            public byte TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q;
            public short TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// The one instance that every getter reads and every setter writes; as a value-type field
        /// it is changed in place through its members.
        /// </summary>
        private STIMP014ProcessingFBE_NODE_3 _TIMP014ProcessingFBE_NODE_3;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true; when false the setters skip OnPropertyChanged, and OnPropertyChanged checks
        /// it again so a direct call stays silent too. Changed through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Getter / Setter
        public decimal TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY;
            }
            set
            {
                // An equal value skips clamping and storage, but the notification at the end of
                // the setter still fires for it.
                if (value != _TIMP014ProcessingFBE_NODE_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY)
                {
                    decimal tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY = value;
                              // Clamps to 20.000..20000.000 before validation, so an out-of-range
                              // input is stored as the nearest bound rather than rejected; 25000
                              // becomes 20000.000.
                              if (tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY > 20000.000M)
          {
              tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY = 20000.000M;
          }
          if (tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY < 20.000M)
          {
              tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY = 20.000M;
          }
          
                    // Clamping does not guarantee acceptance, because the validator also requires
                    // a step of 0.01. For example, 20.005 is in range but fails, and the previous
                    // value is kept.
                    if (IsValidTIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY(tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY))
                    {
                        _TIMP014ProcessingFBE_NODE_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY = tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY;
                    }
                }
                // Raised after every assignment while notifications are on, even when the value
                // was unchanged or rejected, so listeners cannot assume the value moved.
                if (_SendNotification) OnPropertyChanged("TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY");
            }
        }
        public byte TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q;
            }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q)
                {
                    byte tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q = value;
                              // Range 5..10 is enforced by clamping; 200 becomes 10 and 0 becomes
                              // 5.
                              if (tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q > 10)
          {
              tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q = 10;
          }
          if (tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q < 5)
          {
              tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q = 5;
          }
          
                    // The validator accepts only 5 and 10, so a value such as 7 survives clamping
                    // but is dropped here and the previous Q remains.
                    if (IsValidTIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q(tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q))
                    {
                        _TIMP014ProcessingFBE_NODE_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q = tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q");
            }
        }
        public short TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH;
            }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH)
                {
                    short tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH = value;
                              // DEPTH is kept negative: anything above -3 becomes -3 and anything
                              // below -12 becomes -12, so 4 is stored as -3.
                              if (tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH > -3)
          {
              tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH = -3;
          }
          if (tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH < -12)
          {
              tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH = -12;
          }
          
                    // Inside the range only -12, -9, -6 and -3 pass; -5 gives (-5 + 12) % -3 = 1,
                    // so it is discarded.
                    if (IsValidTIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH(tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH))
                    {
                        _TIMP014ProcessingFBE_NODE_3.TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH = tIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH");
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_3.ID;
            }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_3.ID)
                {
                    uint iD = value;
                              // Values above 4294967040 are pulled down to that cap, so 4294967295
                              // is stored as 4294967040.
                              if (iD > 4294967040)
          {
              iD = 4294967040;
          }
          if (iD < 0)
          {
              iD = 0;
          }
          
                    if (IsValidID(iD))
                    {
                        _TIMP014ProcessingFBE_NODE_3.ID = iD;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_3.RmrLabel;
            }
            set
            {
                // String comparison here is by content, so assigning an equal but separate string
                // skips the store.
                if (value != _TIMP014ProcessingFBE_NODE_3.RmrLabel)
                {
                    string rmrLabel = value;
                                     
                    // A null label fails the check and is not stored; empty strings and strings of
                    // up to 255 characters are accepted, and longer ones leave the old value.
                    if (IsValidRmrLabel(rmrLabel))
                    {
                        _TIMP014ProcessingFBE_NODE_3.RmrLabel = rmrLabel;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_3.RmrType;
            }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_3.RmrType)
                {
                    string rmrType = value;
                                     
                    // Same rule as RmrLabel: a null value or one longer than 255 characters is
                    // ignored.
                    if (IsValidRmrType(rmrType))
                    {
                        _TIMP014ProcessingFBE_NODE_3.RmrType = rmrType;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        #endregion

        #region Property information
        /// <summary>
        /// The index this field carries in the config lines and the macro switch (1 for FCY, 2 for
        /// Q, 3 for DEPTH); these numbers must stay in step with GetEPAConfigString and
        /// GetEPAMacroString.
        /// </summary>
        public static uint TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Width reserved for FCY in the command payload; the three sizes 10, 3 and 4 add up to the
        /// payload length of 17.
        /// </summary>
        public static uint TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_FCY_PropertyID
        {
            get
            {
                return 929;
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_Q_PropertyID
        {
            get
            {
                return 930;
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH_PropertyID
        {
            get
            {
                return 931;
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number 0 and size 0, so they get no config
        /// line or macro and add nothing to the payload length.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                 return 0;
            }
        }
        public static uint ID_MaxParameterSize
        {
            get
            {
                 return 0;
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                 return 5480;
            }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539 ;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised only through OnPropertyChanged, carrying the property name exactly as written in
        /// each setter.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Helper for raising a PropertyChanged event.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // A null handler means nobody has subscribed yet, as is always the case while the
            // constructor applies defaults.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
