/*
 * Holds one name-update record of twelve values (two length-prefixed names, three small numbers, a
 * length-prefixed message, an ID and two hidden text fields) and converts it to and from the text
 * forms used by the EPA protocol layer. Every public property setter clamps the incoming value,
 * checks it against a range and resolution validator, and only then writes it into one private
 * struct, which all other members read. Bulk operations such as SetDefaultValues, SetValues and
 * SetEPACommandPayload go through those same setters, so they clamp, validate and notify in the
 * same way. The config, macro, payload-length and payload builders all follow the parameter order
 * 0 to 8 given by the static ParameterNumber members. SetEPACommandPayload reads fields back in
 * that same order from one shared cursor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that bound views see each setter call, including calls
    /// whose value was rejected or clamped.
    /// </summary>
    public class CNAME_UPDATE : INotifyPropertyChanged
    {
        #region Protected Members

        /// <summary>
        /// Backing storage for every property, laid out sequentially with one-byte packing. Equals,
        /// GetHashCode and IsValid read these fields directly and skip the property setters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SNAME_UPDATE
        {
            public decimal NAME_UPDATE_N1L;
            public string NAME_UPDATE_N1;
            public decimal NAME_UPDATE_N2L;
            public string NAME_UPDATE_N2;
            public decimal NAME_UPDATE_O1;
            public decimal NAME_UPDATE_O2;
            public decimal NAME_UPDATE_O3;
            public decimal NAME_UPDATE_MSGL;
            public string NAME_UPDATE_MSG;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// The single instance of the record. Because it is a struct held in a field, every setter
        /// changes it in place.
        /// </summary>
        private SNAME_UPDATE _NAME_UPDATE;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared switch checked both by each setter and by OnPropertyChanged. While it is false,
        /// values are still stored but no PropertyChanged event is raised.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #region Public Methods

        /// <summary>
        /// The struct's string fields start as null, so they are seeded with empty strings first.
        /// Then the "" assignments in SetDefaultValues compare equal and leave the fields
        /// untouched.
        /// </summary>
        public CNAME_UPDATE()
        {
            _NAME_UPDATE.NAME_UPDATE_N1 = String.Empty;
            _NAME_UPDATE.NAME_UPDATE_N2 = String.Empty;
            _NAME_UPDATE.NAME_UPDATE_MSG = String.Empty;
            _NAME_UPDATE.RmrLabel = String.Empty;
            _NAME_UPDATE.RmrType = String.Empty;
            // Runs through the normal setters. No handler can be attached yet, so no events fire
            // during construction.
            SetDefaultValues();
        }

        /// <summary>
        /// Copies another record by chaining to the default constructor and then assigning every
        /// value through the setters. Copied values are therefore clamped and validated again
        /// rather than copied raw.
        /// </summary>
        public CNAME_UPDATE(CNAME_UPDATE name_update)
            : this()
        {
            // A null argument throws NullReferenceException here, on the first property read
            // inside SetValues.
            SetValues(name_update);
        }

        ~CNAME_UPDATE()
        {
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Numeric length value (parameter 0). The command payload parser uses it as the character
        /// count of NAME_UPDATE_N1.
        /// </summary>
        [Category("Properties")]
        [Description("NAME_UPDATE_N1L")]
        [PropertyID(5058)]
        [Parameter(0)]
        public decimal NAME_UPDATE_N1L
        {
            get { return _NAME_UPDATE.NAME_UPDATE_N1L; }
            set 
            {
                // Clamping and validation run only when the value differs. An equal value skips
                // straight to the notification.
                if (value != _NAME_UPDATE.NAME_UPDATE_N1L)
                {
                    // Out-of-range input is clamped to -999..9999 instead of being rejected. For
                    // example, 12000 becomes 9999 and is then stored.
                    decimal temp_name_update_n1l = value;
                    // Set limits for data value
                    if (temp_name_update_n1l > ((decimal)9999.000))
                    {
                        temp_name_update_n1l = ((decimal)9999.000);
                    }
                    if (temp_name_update_n1l < ((decimal)-999.000))
                    {
                        temp_name_update_n1l = ((decimal)-999.000);
                    }
                    
                    // Check range and resolution to determine if new value should be set
                    if (IsValidNAME_UPDATE_N1L(temp_name_update_n1l)) // Check range and resolution
                    {
                        // Stored only if the validator accepts the clamped value. A value with
                        // finer than 0.01 resolution, such as 1.005, is dropped silently and the
                        // old value stays.
                        _NAME_UPDATE.NAME_UPDATE_N1L = temp_name_update_n1l;
                    }
                }
                // Raised even when the value was unchanged or rejected, so listeners must re-read
                // the property rather than assume it took the new value.
                if (_SendNotification)
                    OnPropertyChanged("NAME_UPDATE_N1L"); 
            }
        }
        
        /// <summary>
        /// Text field (parameter 1). There is no clamping; the validator alone refuses null or text
        /// longer than 65535 characters, and a refused value leaves the old text in place.
        /// </summary>
        [Category("Properties")]
        [Description("NAME_UPDATE_N1")]
        [Parameter(1)]
        [PropertyID(5059)]
        public string NAME_UPDATE_N1
        {
            get { return _NAME_UPDATE.NAME_UPDATE_N1; }
            set 
            {
                if (value != _NAME_UPDATE.NAME_UPDATE_N1)
                {
                    string temp_name_update_n1 = value;
                    
                    // Check range and resolution to determine if new value should be set
                    if (IsValidNAME_UPDATE_N1(temp_name_update_n1)) // Check range and resolution
                    {
                        _NAME_UPDATE.NAME_UPDATE_N1 = temp_name_update_n1;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("NAME_UPDATE_N1"); 
            }
        }
        
        /// <summary>
        /// Numeric length for NAME_UPDATE_N2 (parameter 2), with the same -999..9999 clamp and 0.01
        /// resolution rule as NAME_UPDATE_N1L.
        /// </summary>
        [Category("Properties")]
        [Description("NAME_UPDATE_N2L")]
        [PropertyID(5060)]
        [Parameter(2)]
        public decimal NAME_UPDATE_N2L
        {
            get { return _NAME_UPDATE.NAME_UPDATE_N2L; }
            set 
            {
                if (value != _NAME_UPDATE.NAME_UPDATE_N2L)
                {
                    decimal temp_name_update_n2l = value;
                    // Set limits for data value
                    if (temp_name_update_n2l > ((decimal)9999.000))
                    {
                        temp_name_update_n2l = ((decimal)9999.000);
                    }
                    if (temp_name_update_n2l < ((decimal)-999.000))
                    {
                        temp_name_update_n2l = ((decimal)-999.000);
                    }
                    
                    // Check range and resolution to determine if new value should be set
                    if (IsValidNAME_UPDATE_N2L(temp_name_update_n2l)) // Check range and resolution
                    {
                        _NAME_UPDATE.NAME_UPDATE_N2L = temp_name_update_n2l;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("NAME_UPDATE_N2L"); 
            }
        }
        
        [Category("Properties")]
        [Description("NAME_UPDATE_N2")]
        [Parameter(3)]
        [PropertyID(5061)]
        public string NAME_UPDATE_N2
        {
            get { return _NAME_UPDATE.NAME_UPDATE_N2; }
            set 
            {
                if (value != _NAME_UPDATE.NAME_UPDATE_N2)
                {
                    string temp_name_update_n2 = value;
                    
                    // Check range and resolution to determine if new value should be set
                    if (IsValidNAME_UPDATE_N2(temp_name_update_n2)) // Check range and resolution
                    {
                        _NAME_UPDATE.NAME_UPDATE_N2 = temp_name_update_n2;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("NAME_UPDATE_N2"); 
            }
        }
        
        /// <summary>
        /// Small numeric field (parameter 4), clamped to -9..99. Setting 150 stores 99. Setting
        /// 5.555 clamps to nothing, fails the 0.01 resolution check (5555 % 10 = 5), and keeps the
        /// previous value.
        /// </summary>
        [Category("Properties")]
        [Description("NAME_UPDATE_O1")]
        [PropertyID(5062)]
        [Parameter(4)]
        public decimal NAME_UPDATE_O1
        {
            get { return _NAME_UPDATE.NAME_UPDATE_O1; }
            set 
            {
                if (value != _NAME_UPDATE.NAME_UPDATE_O1)
                {
                    decimal temp_name_update_o1 = value;
                    // Set limits for data value
                    if (temp_name_update_o1 > ((decimal)99.000))
                    {
                        temp_name_update_o1 = ((decimal)99.000);
                    }
                    if (temp_name_update_o1 < ((decimal)-9.000))
                    {
                        temp_name_update_o1 = ((decimal)-9.000);
                    }
                    
                    // Check range and resolution to determine if new value should be set
                    if (IsValidNAME_UPDATE_O1(temp_name_update_o1)) // Check range and resolution
                    {
                        _NAME_UPDATE.NAME_UPDATE_O1 = temp_name_update_o1;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("NAME_UPDATE_O1"); 
            }
        }
        
        [Category("Properties")]
        [Description("NAME_UPDATE_O2")]
        [PropertyID(5063)]
        [Parameter(5)]
        public decimal NAME_UPDATE_O2
        {
            get { return _NAME_UPDATE.NAME_UPDATE_O2; }
            set 
            {
                if (value != _NAME_UPDATE.NAME_UPDATE_O2)
                {
                    decimal temp_name_update_o2 = value;
                    // Set limits for data value
                    if (temp_name_update_o2 > ((decimal)99.000))
                    {
                        temp_name_update_o2 = ((decimal)99.000);
                    }
                    if (temp_name_update_o2 < ((decimal)-9.000))
                    {
                        temp_name_update_o2 = ((decimal)-9.000);
                    }
                    
                    // Check range and resolution to determine if new value should be set
                    if (IsValidNAME_UPDATE_O2(temp_name_update_o2)) // Check range and resolution
                    {
                        _NAME_UPDATE.NAME_UPDATE_O2 = temp_name_update_o2;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("NAME_UPDATE_O2"); 
            }
        }
        
        [Category("Properties")]
        [Description("NAME_UPDATE_O3")]
        [PropertyID(5064)]
        [Parameter(6)]
        public decimal NAME_UPDATE_O3
        {
            get { return _NAME_UPDATE.NAME_UPDATE_O3; }
            set 
            {
                if (value != _NAME_UPDATE.NAME_UPDATE_O3)
                {
                    decimal temp_name_update_o3 = value;
                    // Set limits for data value
                    if (temp_name_update_o3 > ((decimal)99.000))
                    {
                        temp_name_update_o3 = ((decimal)99.000);
                    }
                    if (temp_name_update_o3 < ((decimal)-9.000))
                    {
                        temp_name_update_o3 = ((decimal)-9.000);
                    }
                    
                    // Check range and resolution to determine if new value should be set
                    if (IsValidNAME_UPDATE_O3(temp_name_update_o3)) // Check range and resolution
                    {
                        _NAME_UPDATE.NAME_UPDATE_O3 = temp_name_update_o3;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("NAME_UPDATE_O3"); 
            }
        }
        
        /// <summary>
        /// Numeric length (parameter 7) that SetEPACommandPayload uses as the character count of
        /// NAME_UPDATE_MSG. It has the same clamp and resolution rule as the other length fields.
        /// </summary>
        [Category("Properties")]
        [Description("NAME_UPDATE_MSGL")]
        [PropertyID(5065)]
        [Parameter(7)]
        public decimal NAME_UPDATE_MSGL
        {
            get { return _NAME_UPDATE.NAME_UPDATE_MSGL; }
            set 
            {
                if (value != _NAME_UPDATE.NAME_UPDATE_MSGL)
                {
                    decimal temp_name_update_msgl = value;
                    // Set limits for data value
                    if (temp_name_update_msgl > ((decimal)9999.000))
                    {
                        temp_name_update_msgl = ((decimal)9999.000);
                    }
                    if (temp_name_update_msgl < ((decimal)-999.000))
                    {
                        temp_name_update_msgl = ((decimal)-999.000);
                    }
                    
                    // Check range and resolution to determine if new value should be set
                    if (IsValidNAME_UPDATE_MSGL(temp_name_update_msgl)) // Check range and resolution
                    {
                        _NAME_UPDATE.NAME_UPDATE_MSGL = temp_name_update_msgl;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("NAME_UPDATE_MSGL"); 
            }
        }
        
        /// <summary>
        /// Message text (parameter 8). It accepts any non-null string of up to 65535 characters.
        /// </summary>
        [Category("Properties")]
        [Description("NAME_UPDATE_MSG")]
        [Parameter(8)]
        [PropertyID(5066)]
        public string NAME_UPDATE_MSG
        {
            get { return _NAME_UPDATE.NAME_UPDATE_MSG; }
            set 
            {
                if (value != _NAME_UPDATE.NAME_UPDATE_MSG)
                {
                    string temp_name_update_msg = value;
                    
                    // Check range and resolution to determine if new value should be set
                    if (IsValidNAME_UPDATE_MSG(temp_name_update_msg)) // Check range and resolution
                    {
                        _NAME_UPDATE.NAME_UPDATE_MSG = temp_name_update_msg;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("NAME_UPDATE_MSG"); 
            }
        }
        
        /// <summary>
        /// Hidden identifier that is not one of the numbered payload parameters. It is written as
        /// the second item of every config line prefix and of the group config string.
        /// </summary>
        [Category("Hidden Properties")]
        [PropertyID(5480)]
        [Browsable(false)]
        public uint ID
        {
            get { return _NAME_UPDATE.ID; }
            set 
            {
                if (value != _NAME_UPDATE.ID)
                {
                    uint temp_id = value;
                    // Set limits for data value
                    if (temp_id > 4294967040)
                    {
                        // Values above 4294967040 are pulled down to that maximum, which the
                        // validator then accepts.
                        temp_id = 4294967040;
                    }
                    if (temp_id < 0)
                    {
                        temp_id = 0;
                    }
                    
                    // Check range and resolution to determine if new value should be set
                    if (IsValidID(temp_id)) // Check range and resolution
                    {
                        _NAME_UPDATE.ID = temp_id;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ID"); 
            }
        }
        
        /// <summary>
        /// Hidden text fields limited to 255 characters. They are compared and hashed, but none of
        /// the config, macro or payload builders emit them.
        /// </summary>
        [Category("Hidden Properties")]
        [PropertyID(65538)]
        [Browsable(false)]
        public string RmrLabel
        {
            get { return _NAME_UPDATE.RmrLabel; }
            set 
            {
                if (value != _NAME_UPDATE.RmrLabel)
                {
                    string temp_rmrlabel = value;
                    
                    // Check range and resolution to determine if new value should be set
                    if (IsValidRmrLabel(temp_rmrlabel)) // Check range and resolution
                    {
                        _NAME_UPDATE.RmrLabel = temp_rmrlabel;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel"); 
            }
        }
        
        [Category("Hidden Properties")]
        [PropertyID(65539)]
        [Browsable(false)]
        public string RmrType
        {
            get { return _NAME_UPDATE.RmrType; }
            set 
            {
                if (value != _NAME_UPDATE.RmrType)
                {
                    string temp_rmrtype = value;
                    
                    // Check range and resolution to determine if new value should be set
                    if (IsValidRmrType(temp_rmrtype)) // Check range and resolution
                    {
                        _NAME_UPDATE.RmrType = temp_rmrtype;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType"); 
            }
        }
        
        /// <summary>
        /// Static per-field metadata. ParameterNumber matches the [Parameter] attribute and the
        /// index used in the config and macro builders. MaxParameterSize is the width passed to the
        /// number conversions and summed by GetEPAPayloadLength. PropertyID matches the
        /// [PropertyID] attribute.
        /// </summary>
        [Browsable(false)]
        public static uint NAME_UPDATE_N1L_ParameterNumber { get { return 0; } }
        [Browsable(false)]
        public static uint NAME_UPDATE_N1L_MaxParameterSize { get { return 4; } }
        [Browsable(false)]
        public static uint NAME_UPDATE_N1L_PropertyID { get { return 5058; } }
        [Browsable(false)]
        public static uint NAME_UPDATE_N1_ParameterNumber { get { return 1; } }
        
        /// <summary>
        /// The text fields have size 0 because their width comes from the matching length field at
        /// run time, not from a fixed size.
        /// </summary>
        [Browsable(false)]
        public static uint NAME_UPDATE_N1_MaxParameterSize { get { return 0; } }
        [Browsable(false)]
        public static uint NAME_UPDATE_N1_PropertyID { get { return 5059; } }
        [Browsable(false)]
        public static uint NAME_UPDATE_N2L_ParameterNumber { get { return 2; } }
        
        [Browsable(false)]
        public static uint NAME_UPDATE_N2L_MaxParameterSize { get { return 4; } }
        [Browsable(false)]
        public static uint NAME_UPDATE_N2L_PropertyID { get { return 5060; } }
        [Browsable(false)]
        public static uint NAME_UPDATE_N2_ParameterNumber { get { return 3; } }
        
        [Browsable(false)]
        public static uint NAME_UPDATE_N2_MaxParameterSize { get { return 0; } }
        [Browsable(false)]
        public static uint NAME_UPDATE_N2_PropertyID { get { return 5061; } }
        [Browsable(false)]
        public static uint NAME_UPDATE_O1_ParameterNumber { get { return 4; } }
        
        [Browsable(false)]
        public static uint NAME_UPDATE_O1_MaxParameterSize { get { return 2; } }
        [Browsable(false)]
        public static uint NAME_UPDATE_O1_PropertyID { get { return 5062; } }
        [Browsable(false)]
        public static uint NAME_UPDATE_O2_ParameterNumber { get { return 5; } }
        
        [Browsable(false)]
        public static uint NAME_UPDATE_O2_MaxParameterSize { get { return 2; } }
        [Browsable(false)]
        public static uint NAME_UPDATE_O2_PropertyID { get { return 5063; } }
        [Browsable(false)]
        public static uint NAME_UPDATE_O3_ParameterNumber { get { return 6; } }
        
        [Browsable(false)]
        public static uint NAME_UPDATE_O3_MaxParameterSize { get { return 2; } }
        [Browsable(false)]
        public static uint NAME_UPDATE_O3_PropertyID { get { return 5064; } }
        [Browsable(false)]
        public static uint NAME_UPDATE_MSGL_ParameterNumber { get { return 7; } }
        
        [Browsable(false)]
        public static uint NAME_UPDATE_MSGL_MaxParameterSize { get { return 4; } }
        [Browsable(false)]
        public static uint NAME_UPDATE_MSGL_PropertyID { get { return 5065; } }
        [Browsable(false)]
        public static uint NAME_UPDATE_MSG_ParameterNumber { get { return 8; } }
        
        [Browsable(false)]
        public static uint NAME_UPDATE_MSG_MaxParameterSize { get { return 0; } }
        [Browsable(false)]
        public static uint NAME_UPDATE_MSG_PropertyID { get { return 5066; } }
        /// <summary>
        /// ID and the two hidden text fields report parameter number 0 and size 0, so they add
        /// nothing to the payload length.
        /// </summary>
        [Browsable(false)]
        public static uint ID_ParameterNumber { get { return 0; } }
        
        [Browsable(false)]
        public static uint ID_MaxParameterSize { get { return 0; } }
        [Browsable(false)]
        public static uint ID_PropertyID { get { return 5480; } }
        [Browsable(false)]
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        
        [Browsable(false)]
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        [Browsable(false)]
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        [Browsable(false)]
        public static uint RmrType_ParameterNumber { get { return 0; } }
        
        [Browsable(false)]
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        [Browsable(false)]
        public static uint RmrType_PropertyID { get { return 65539; } }

        
        // Methods

        public virtual void SetDefaultValues()
        {
            // Every assignment goes through its setter. A value equal to the current one is not
            // rewritten, but a notification is still raised if notifications are on.
            NAME_UPDATE_N1L = ((decimal)0.000);
            NAME_UPDATE_N1 = "";
            NAME_UPDATE_N2L = ((decimal)0.000);
            NAME_UPDATE_N2 = "";
            NAME_UPDATE_O1 = ((decimal)0.000);
            NAME_UPDATE_O2 = ((decimal)0.000);
            NAME_UPDATE_O3 = ((decimal)0.000);
            NAME_UPDATE_MSGL = ((decimal)0.000);
            NAME_UPDATE_MSG = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Assigns field by field through the setters in parameter order, so each one is clamped,
        /// validated and may raise an event. If notifications are on, twelve events are raised even
        /// when nothing changed.
        /// </summary>
        public void SetValues(CNAME_UPDATE name_update)
        {
            NAME_UPDATE_N1L = name_update.NAME_UPDATE_N1L;
            NAME_UPDATE_N1 = name_update.NAME_UPDATE_N1;
            NAME_UPDATE_N2L = name_update.NAME_UPDATE_N2L;
            NAME_UPDATE_N2 = name_update.NAME_UPDATE_N2;
            NAME_UPDATE_O1 = name_update.NAME_UPDATE_O1;
            NAME_UPDATE_O2 = name_update.NAME_UPDATE_O2;
            NAME_UPDATE_O3 = name_update.NAME_UPDATE_O3;
            NAME_UPDATE_MSGL = name_update.NAME_UPDATE_MSGL;
            NAME_UPDATE_MSG = name_update.NAME_UPDATE_MSG;
            ID = name_update.ID;
            RmrLabel = name_update.RmrLabel;
            RmrType = name_update.RmrType;
        }
        
        /// <summary>
        /// Value equality over all twelve stored fields. Strings use ordinal == comparison and
        /// decimals compare numerically, so 1.0 equals 1.00. Any non-CNAME_UPDATE object, including
        /// null, gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CNAME_UPDATE))
                return false;
            // Reads the other instance's private struct directly, so the comparison sees stored
            // values and has no side effects.
            bool NAME_UPDATE_N1L_equal = (_NAME_UPDATE.NAME_UPDATE_N1L == ((CNAME_UPDATE)other)._NAME_UPDATE.NAME_UPDATE_N1L);
            bool NAME_UPDATE_N1_equal = (_NAME_UPDATE.NAME_UPDATE_N1 == ((CNAME_UPDATE)other)._NAME_UPDATE.NAME_UPDATE_N1);
            bool NAME_UPDATE_N2L_equal = (_NAME_UPDATE.NAME_UPDATE_N2L == ((CNAME_UPDATE)other)._NAME_UPDATE.NAME_UPDATE_N2L);
            bool NAME_UPDATE_N2_equal = (_NAME_UPDATE.NAME_UPDATE_N2 == ((CNAME_UPDATE)other)._NAME_UPDATE.NAME_UPDATE_N2);
            bool NAME_UPDATE_O1_equal = (_NAME_UPDATE.NAME_UPDATE_O1 == ((CNAME_UPDATE)other)._NAME_UPDATE.NAME_UPDATE_O1);
            bool NAME_UPDATE_O2_equal = (_NAME_UPDATE.NAME_UPDATE_O2 == ((CNAME_UPDATE)other)._NAME_UPDATE.NAME_UPDATE_O2);
            bool NAME_UPDATE_O3_equal = (_NAME_UPDATE.NAME_UPDATE_O3 == ((CNAME_UPDATE)other)._NAME_UPDATE.NAME_UPDATE_O3);
            bool NAME_UPDATE_MSGL_equal = (_NAME_UPDATE.NAME_UPDATE_MSGL == ((CNAME_UPDATE)other)._NAME_UPDATE.NAME_UPDATE_MSGL);
            bool NAME_UPDATE_MSG_equal = (_NAME_UPDATE.NAME_UPDATE_MSG == ((CNAME_UPDATE)other)._NAME_UPDATE.NAME_UPDATE_MSG);
            bool ID_equal = (_NAME_UPDATE.ID == ((CNAME_UPDATE)other)._NAME_UPDATE.ID);
            bool RmrLabel_equal = (_NAME_UPDATE.RmrLabel == ((CNAME_UPDATE)other)._NAME_UPDATE.RmrLabel);
            bool RmrType_equal = (_NAME_UPDATE.RmrType == ((CNAME_UPDATE)other)._NAME_UPDATE.RmrType);
            return (NAME_UPDATE_N1L_equal && NAME_UPDATE_N1_equal && NAME_UPDATE_N2L_equal && NAME_UPDATE_N2_equal && NAME_UPDATE_O1_equal && NAME_UPDATE_O2_equal && NAME_UPDATE_O3_equal && NAME_UPDATE_MSGL_equal && NAME_UPDATE_MSG_equal && ID_equal && RmrLabel_equal && RmrType_equal);
        }
        
        /// <summary>
        /// Combines the same twelve fields that Equals compares, so equal records give equal
        /// hashes. The hash changes whenever any field changes, so a record must not be modified
        /// while it is used as a dictionary or set key.
        /// </summary>
        public override int GetHashCode()
        {
            // Overflow from the multiply-and-add chain is allowed to wrap instead of throwing.
            // Null strings contribute 0.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _NAME_UPDATE.NAME_UPDATE_N1L.GetHashCode();
                hash = hash * 31 + (_NAME_UPDATE.NAME_UPDATE_N1 == null ? 0 : _NAME_UPDATE.NAME_UPDATE_N1.GetHashCode());
                hash = hash * 31 + _NAME_UPDATE.NAME_UPDATE_N2L.GetHashCode();
                hash = hash * 31 + (_NAME_UPDATE.NAME_UPDATE_N2 == null ? 0 : _NAME_UPDATE.NAME_UPDATE_N2.GetHashCode());
                hash = hash * 31 + _NAME_UPDATE.NAME_UPDATE_O1.GetHashCode();
                hash = hash * 31 + _NAME_UPDATE.NAME_UPDATE_O2.GetHashCode();
                hash = hash * 31 + _NAME_UPDATE.NAME_UPDATE_O3.GetHashCode();
                hash = hash * 31 + _NAME_UPDATE.NAME_UPDATE_MSGL.GetHashCode();
                hash = hash * 31 + (_NAME_UPDATE.NAME_UPDATE_MSG == null ? 0 : _NAME_UPDATE.NAME_UPDATE_MSG.GetHashCode());
                hash = hash * 31 + _NAME_UPDATE.ID.GetHashCode();
                hash = hash * 31 + (_NAME_UPDATE.RmrLabel == null ? 0 : _NAME_UPDATE.RmrLabel.GetHashCode());
                hash = hash * 31 + (_NAME_UPDATE.RmrType == null ? 0 : _NAME_UPDATE.RmrType.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// Re-runs each field's validator against the value currently stored in the struct, without
        /// any clamping.
        /// </summary>
        public virtual bool IsValid()
        {
            bool NAME_UPDATE_N1L_valid = IsValidNAME_UPDATE_N1L(_NAME_UPDATE.NAME_UPDATE_N1L);
            bool NAME_UPDATE_N1_valid = IsValidNAME_UPDATE_N1(_NAME_UPDATE.NAME_UPDATE_N1);
            bool NAME_UPDATE_N2L_valid = IsValidNAME_UPDATE_N2L(_NAME_UPDATE.NAME_UPDATE_N2L);
            bool NAME_UPDATE_N2_valid = IsValidNAME_UPDATE_N2(_NAME_UPDATE.NAME_UPDATE_N2);
            bool NAME_UPDATE_O1_valid = IsValidNAME_UPDATE_O1(_NAME_UPDATE.NAME_UPDATE_O1);
            bool NAME_UPDATE_O2_valid = IsValidNAME_UPDATE_O2(_NAME_UPDATE.NAME_UPDATE_O2);
            bool NAME_UPDATE_O3_valid = IsValidNAME_UPDATE_O3(_NAME_UPDATE.NAME_UPDATE_O3);
            bool NAME_UPDATE_MSGL_valid = IsValidNAME_UPDATE_MSGL(_NAME_UPDATE.NAME_UPDATE_MSGL);
            bool NAME_UPDATE_MSG_valid = IsValidNAME_UPDATE_MSG(_NAME_UPDATE.NAME_UPDATE_MSG);
            bool ID_valid = IsValidID(_NAME_UPDATE.ID);
            bool RmrLabel_valid = IsValidRmrLabel(_NAME_UPDATE.RmrLabel);
            bool RmrType_valid = IsValidRmrType(_NAME_UPDATE.RmrType);
            return ( NAME_UPDATE_N1L_valid || NAME_UPDATE_N1_valid || NAME_UPDATE_N2L_valid || NAME_UPDATE_N2_valid || NAME_UPDATE_O1_valid || NAME_UPDATE_O2_valid || NAME_UPDATE_O3_valid || NAME_UPDATE_MSGL_valid || NAME_UPDATE_MSG_valid || ID_valid || RmrLabel_valid || RmrType_valid);  
        }

        /// <summary>
        /// Builds the standard line prefix "0,&lt;ID&gt;," and hands it to the overload below. For
        /// example, ID 7 gives "0,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (UInt16) 0, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Appends one CRLF-terminated line per payload parameter, 0 through 8, to whatever
        /// configString already holds. ID, RmrLabel and RmrType get no line of their own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line reads prefix, sub-block 0, parameter number, value. With prefix "0,7," and
            // NAME_UPDATE_N1L of 12.5, this line is "0,7,0,0,12.5".
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 0, (UInt16) 0, NAME_UPDATE_N1L);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 0, (UInt16) 1, NAME_UPDATE_N1);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 0, (UInt16) 2, NAME_UPDATE_N2L);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 0, (UInt16) 3, NAME_UPDATE_N2);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 0, (UInt16) 4, NAME_UPDATE_O1);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 0, (UInt16) 5, NAME_UPDATE_O2);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 0, (UInt16) 6, NAME_UPDATE_O3);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 0, (UInt16) 7, NAME_UPDATE_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 0, (UInt16) 8, NAME_UPDATE_MSG);
        }
        
        /// <summary>
        /// Overwrites configString rather than appending, leaving only the group prefix, for
        /// example "0,7" for ID 7, with no trailing comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Uses the same two leading values as the prefix built in GetEPAConfigString.
            configString = String.Format("{0},{1}", (UInt16) 0, ID);
        }

        /// <summary>
        /// Produces "prefix,value" for one parameter of this record. With prefix "M", sub-block 0,
        /// parameter 4 and NAME_UPDATE_O1 of 5.5, the result is "M,5.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first so that an unmatched sub-block or parameter number returns an empty
            // string, never a stale value from the caller.
            macrostring = string.Empty;
            string valueBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Sub-block 0 is the only one this record defines. Any other sub-block number leaves
            // the result empty.
            if (subBlockNumber == 0)
            {
                // Parameter numbers follow the static ParameterNumber values. Numbers above 8
                // match no case and leave the result empty.
                switch (parameterNumber)
                {
                    case 0:
                        macrostring =String.Format("{0},{1}", prefix, NAME_UPDATE_N1L);
                        break;
                    case 1:
                        macrostring =String.Format("{0},{1}", prefix, NAME_UPDATE_N1);
                        break;
                    case 2:
                        macrostring =String.Format("{0},{1}", prefix, NAME_UPDATE_N2L);
                        break;
                    case 3:
                        macrostring =String.Format("{0},{1}", prefix, NAME_UPDATE_N2);
                        break;
                    case 4:
                        macrostring =String.Format("{0},{1}", prefix, NAME_UPDATE_O1);
                        break;
                    case 5:
                        macrostring =String.Format("{0},{1}", prefix, NAME_UPDATE_O2);
                        break;
                    case 6:
                        macrostring =String.Format("{0},{1}", prefix, NAME_UPDATE_O3);
                        break;
                    case 7:
                        macrostring =String.Format("{0},{1}", prefix, NAME_UPDATE_MSGL);
                        break;
                    case 8:
                        macrostring =String.Format("{0},{1}", prefix, NAME_UPDATE_MSG);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the fixed widths of the numeric fields plus the zero widths of the text fields and
        /// ID: 4+0+4+0+2+2+2+4+0+0 = 18. The result is written as the decimal string "18".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The variable text lengths are not part of this sum, so it is always the fixed total.
            uint length = 0;
            length += NAME_UPDATE_N1L_MaxParameterSize;
            length += NAME_UPDATE_N1_MaxParameterSize;
            length += NAME_UPDATE_N2L_MaxParameterSize;
            length += NAME_UPDATE_N2_MaxParameterSize;
            length += NAME_UPDATE_O1_MaxParameterSize;
            length += NAME_UPDATE_O2_MaxParameterSize;
            length += NAME_UPDATE_O3_MaxParameterSize;
            length += NAME_UPDATE_MSGL_MaxParameterSize;
            length += NAME_UPDATE_MSG_MaxParameterSize;
            // RmrLabel and RmrType sizes are not added; only ID among the hidden fields appears,
            // and it adds 0.
            length += ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// Appends the record to payload in parameter order. Each numeric field is converted at its
        /// MaxParameterSize width, and each text field directly follows its own length field.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the length of the value's default ToString text, for example 3
            // for 1.5.
            payload += C1Packet.ConvertNumberToString(NAME_UPDATE_N1L, NAME_UPDATE_N1L_MaxParameterSize, NAME_UPDATE_N1L.ToString().Length);
            // Text is appended raw, with no padding. SetEPACommandPayload reads back exactly
            // NAME_UPDATE_N1L characters here, so the length field must equal the text's length
            // for the payload to parse back correctly.
            payload += NAME_UPDATE_N1;
            payload += C1Packet.ConvertNumberToString(NAME_UPDATE_N2L, NAME_UPDATE_N2L_MaxParameterSize, NAME_UPDATE_N2L.ToString().Length);
            payload += NAME_UPDATE_N2;
            payload += C1Packet.ConvertNumberToString(NAME_UPDATE_O1, NAME_UPDATE_O1_MaxParameterSize, NAME_UPDATE_O1.ToString().Length);
            payload += C1Packet.ConvertNumberToString(NAME_UPDATE_O2, NAME_UPDATE_O2_MaxParameterSize, NAME_UPDATE_O2.ToString().Length);
            payload += C1Packet.ConvertNumberToString(NAME_UPDATE_O3, NAME_UPDATE_O3_MaxParameterSize, NAME_UPDATE_O3.ToString().Length);
            payload += C1Packet.ConvertNumberToString(NAME_UPDATE_MSGL, NAME_UPDATE_MSGL_MaxParameterSize, NAME_UPDATE_MSGL.ToString().Length);
            payload += NAME_UPDATE_MSG;
        }

        /// <summary>
        /// Parses a payload built in the same layout as GetEPACommandPayload. Each value is
        /// assigned through its setter, so it is clamped and validated and may raise a change
        /// event.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // One cursor is shared by all reads and passed by ref to each numeric conversion. The
            // fields must therefore be parsed in exactly this order.
            int startPosition = 0;
            // The parsed number goes through the setter, which clamps it to -999..9999. The length
            // used below is the stored value, which may differ from what was in the payload.
            NAME_UPDATE_N1L = C1Packet.ConvertStringToNumber(payload, ref startPosition, NAME_UPDATE_N1L_MaxParameterSize);
            int len = 0;
            // Convert.ToInt32 rounds a fractional length to the nearest whole number, with halves
            // going to the even neighbour. A length of 3 then takes the next three characters, for
            // example "abc".
            len = Convert.ToInt32(NAME_UPDATE_N1L);
            // Substring throws ArgumentOutOfRangeException if len is negative or runs past the end
            // of the payload. NUL padding at either end of the taken slice is trimmed away.
            NAME_UPDATE_N1 = payload.Substring(startPosition, len).Trim('\0');
            startPosition += len;
            NAME_UPDATE_N2L = C1Packet.ConvertStringToNumber(payload, ref startPosition, NAME_UPDATE_N2L_MaxParameterSize);
            len = Convert.ToInt32(NAME_UPDATE_N2L);
            NAME_UPDATE_N2 = payload.Substring(startPosition, len).Trim('\0');
            startPosition += len;
            NAME_UPDATE_O1 = C1Packet.ConvertStringToNumber(payload, ref startPosition, NAME_UPDATE_O1_MaxParameterSize);
            NAME_UPDATE_O2 = C1Packet.ConvertStringToNumber(payload, ref startPosition, NAME_UPDATE_O2_MaxParameterSize);
            NAME_UPDATE_O3 = C1Packet.ConvertStringToNumber(payload, ref startPosition, NAME_UPDATE_O3_MaxParameterSize);
            NAME_UPDATE_MSGL = C1Packet.ConvertStringToNumber(payload, ref startPosition, NAME_UPDATE_MSGL_MaxParameterSize);
            len = Convert.ToInt32(NAME_UPDATE_MSGL);
            // The cursor is moved past the message as well, although nothing is read after it.
            NAME_UPDATE_MSG = payload.Substring(startPosition, len).Trim('\0');
            startPosition += len;
        }

        /// <summary>
        /// Pass false to stop every setter from raising PropertyChanged, for example around
        /// SetValues or SetEPACommandPayload. Call it again with no argument to turn notifications
        /// back on; no catch-up event is sent.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Scales the value by 1000 into a 64-bit integer. It checks the range -999..9999
        /// (-999000..9999000 after scaling) and then requires a multiple of 10, which is a 0.01
        /// step. For example, 12.34 gives 12340 and passes, while 12.345 gives 12345 and fails.
        /// </summary>
        protected bool IsValidNAME_UPDATE_N1L(decimal name_update_n1l) 
        {
            bool isValid = true;

            // Convert.ToInt64 rounds to the nearest integer, so a value like 12.3405 scales to
            // 12340.5, rounds to 12340 and passes. Values large enough to overflow Int64 would
            // throw here, but the setters clamp before calling, so they never reach that size. The
            // maximum 9999 itself is always accepted.
            if ((Convert.ToInt64(name_update_n1l * 1000) < Convert.ToInt64((decimal) -999000.000)) ||
                (Convert.ToInt64(name_update_n1l * 1000) > Convert.ToInt64((decimal) 9999000.000)))
            {
                isValid = false;
            }
            else if (((Convert.ToInt64(name_update_n1l * 1000) % Convert.ToInt64((decimal) 10.000)) != 0) &&
                (name_update_n1l != ((decimal)9999.000)))
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Text is valid when it is non-null and at most 65535 characters long. An empty string is
        /// valid.
        /// </summary>
        protected bool IsValidNAME_UPDATE_N1(string name_update_n1) 
        {
            bool isValid = true;

            if (name_update_n1 == null || name_update_n1.Length < 0 || name_update_n1.Length > 65535)
            {
                isValid = false;
            }
            return isValid;
        }
        
        protected bool IsValidNAME_UPDATE_N2L(decimal name_update_n2l) 
        {
            bool isValid = true;

            if ((Convert.ToInt64(name_update_n2l * 1000) < Convert.ToInt64((decimal) -999000.000)) ||
                (Convert.ToInt64(name_update_n2l * 1000) > Convert.ToInt64((decimal) 9999000.000)))
            {
                isValid = false;
            }
            else if (((Convert.ToInt64(name_update_n2l * 1000) % Convert.ToInt64((decimal) 10.000)) != 0) &&
                (name_update_n2l != ((decimal)9999.000)))
            {
                isValid = false;
            }
            return isValid;
        }
        
        protected bool IsValidNAME_UPDATE_N2(string name_update_n2) 
        {
            bool isValid = true;

            if (name_update_n2 == null || name_update_n2.Length < 0 || name_update_n2.Length > 65535)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Same scaled check as the length fields, but for -9..99 (-9000..99000 after scaling),
        /// still with a 0.01 step. For example, -9.01 gives -9010 and is out of range.
        /// </summary>
        protected bool IsValidNAME_UPDATE_O1(decimal name_update_o1) 
        {
            bool isValid = true;

            if ((Convert.ToInt64(name_update_o1 * 1000) < Convert.ToInt64((decimal) -9000.000)) ||
                (Convert.ToInt64(name_update_o1 * 1000) > Convert.ToInt64((decimal) 99000.000)))
            {
                isValid = false;
            }
            else if (((Convert.ToInt64(name_update_o1 * 1000) % Convert.ToInt64((decimal) 10.000)) != 0) &&
                (name_update_o1 != ((decimal)99.000)))
            {
                isValid = false;
            }
            return isValid;
        }
        
        protected bool IsValidNAME_UPDATE_O2(decimal name_update_o2) 
        {
            bool isValid = true;

            if ((Convert.ToInt64(name_update_o2 * 1000) < Convert.ToInt64((decimal) -9000.000)) ||
                (Convert.ToInt64(name_update_o2 * 1000) > Convert.ToInt64((decimal) 99000.000)))
            {
                isValid = false;
            }
            else if (((Convert.ToInt64(name_update_o2 * 1000) % Convert.ToInt64((decimal) 10.000)) != 0) &&
                (name_update_o2 != ((decimal)99.000)))
            {
                isValid = false;
            }
            return isValid;
        }
        
        protected bool IsValidNAME_UPDATE_O3(decimal name_update_o3) 
        {
            bool isValid = true;

            if ((Convert.ToInt64(name_update_o3 * 1000) < Convert.ToInt64((decimal) -9000.000)) ||
                (Convert.ToInt64(name_update_o3 * 1000) > Convert.ToInt64((decimal) 99000.000)))
            {
                isValid = false;
            }
            else if (((Convert.ToInt64(name_update_o3 * 1000) % Convert.ToInt64((decimal) 10.000)) != 0) &&
                (name_update_o3 != ((decimal)99.000)))
            {
                isValid = false;
            }
            return isValid;
        }
        
        protected bool IsValidNAME_UPDATE_MSGL(decimal name_update_msgl) 
        {
            bool isValid = true;

            if ((Convert.ToInt64(name_update_msgl * 1000) < Convert.ToInt64((decimal) -999000.000)) ||
                (Convert.ToInt64(name_update_msgl * 1000) > Convert.ToInt64((decimal) 9999000.000)))
            {
                isValid = false;
            }
            else if (((Convert.ToInt64(name_update_msgl * 1000) % Convert.ToInt64((decimal) 10.000)) != 0) &&
                (name_update_msgl != ((decimal)9999.000)))
            {
                isValid = false;
            }
            return isValid;
        }
        
        protected bool IsValidNAME_UPDATE_MSG(string name_update_msg) 
        {
            bool isValid = true;

            if (name_update_msg == null || name_update_msg.Length < 0 || name_update_msg.Length > 65535)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts any ID up to 4294967040. The ID setter clamps larger values to that maximum
        /// before calling this.
        /// </summary>
        protected bool IsValidID(uint id) 
        {
            bool isValid = true;

            if ((id < 0) ||
                (id > 4294967040))
            {
                isValid = false;
            }
            else if (((id % 1)!= 0) &&
                (id != 4294967040))
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Hidden text is valid when it is non-null and at most 255 characters. A 256-character
        /// label is refused and the old label is kept.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel) 
        {
            bool isValid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        
        protected bool IsValidRmrType(string rmrtype) 
        {
            bool isValid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        
        #endregion

        #region INotifyPropertyChange

        /// <summary>
        /// Raised with the property name by each setter while notifications are on.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached or when notifications have been turned off with
        /// SetSendNotification(false).
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            // The handler is read from the event field twice. A handler detached on another thread
            // between the null check and the call could cause a NullReferenceException.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
