/*
 * Holds fifteen module settings, plus ID, RmrLabel and RmrType, and turns them into
 * comma-separated configuration and macro lines and a fixed-width payload. Every write goes
 * through a public property setter, whether it comes from a caller, SetDefaultValues, SetValues or
 * SetEPACommandPayload. The setter clamps the value into range, runs the matching IsValid check,
 * stores the value in one private struct, and raises PropertyChanged while _SendNotification is
 * set. The constructor fills that struct with defaults before anything reads it.
 * GetEPACommandPayload and SetEPACommandPayload must walk the fields in the same order and widths,
 * taken from the MaxParameterSize constants.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    ///  Module TIMP014Bma360_MicBEAMS definition class
    /// </summary>
    public class CTIMP014Bma360_MicBEAMS: INotifyPropertyChanged
    {
        #region Constructors,Destructor

        /// <summary>
        /// Default constructor initializes to default parameter values
        /// </summary>
        public CTIMP014Bma360_MicBEAMS()
        {
            // The backing struct starts with null strings. Filling all four with empty strings
            // first means no getter ever returns null. It also means the empty-string assignments
            // in SetDefaultValues find equal values, so they skip clamping and validation.
            _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED = string.Empty;
            _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED = string.Empty;
            _TIMP014Bma360_MicBEAMS.RmrLabel = string.Empty;
            _TIMP014Bma360_MicBEAMS.RmrType = string.Empty;
            // SetDefaultValues runs before any other member of the object is used, so every
            // numeric field moves from the struct's zero into its range. SIZE, SENSITIVITY,
            // MAX_ACTIVE and HOLD_TIME would otherwise sit below their minimum. Because the method
            // is virtual, an override in a derived class runs here, before that class's own
            // constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Convert constructor
        /// </summary>
        public CTIMP014Bma360_MicBEAMS(CTIMP014Bma360_MicBEAMS timp014bma360_micbeams) : this()
        {
            // By the time this runs, this() has already applied every default. SetValues then
            // copies the source through the setters, so each copied value is clamped and validated
            // again. A null argument throws a NullReferenceException on the first property read.
            SetValues(timp014bma360_micbeams);
        }

        /// <summary>
        /// Destructor
        /// </summary>
       ~CTIMP014Bma360_MicBEAMS()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        ///  Module TIMP014Bma360_MicBEAMS property TIMP014Bma360_MicBEAMS_BEAMS_PATTERN (read/write)
        /// </summary>
        public UInt16 TIMP014Bma360_MicBEAMS_BEAMS_PATTERN
         {
            // Getters read straight from the backing struct and never validate, so they return
            // whatever the last accepted write stored.
            get { return _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_PATTERN; }
            set
            {
                // An equal value skips clamping and validation entirely, but execution still falls
                // through to the notification below.
                if (value != _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_PATTERN)
                {
                    // The lower-bound test can never fire on an unsigned type, so only the upper
                    // clamp matters: 12000 becomes 10000, while 250 passes through unchanged.
                    UInt16 value2 = value; if (value2 > 10000) value2 = 10000; if (value2 < 0) value2 = 0;
                    // After the clamp, a value is rejected only if it fails the range or step
                    // check, and the step here is one. A rejected value is dropped silently and
                    // the previous value stays stored.
                    if (IsValidTIMP014Bma360_MicBEAMS_BEAMS_PATTERN(value2))
                    {
                        _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_PATTERN = value2;
                    }
                }
                // The event is raised whenever notifications are on, even when the value was equal
                // to the old one or was rejected. Listeners can therefore get a change event while
                // the getter still returns the old value.
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBEAMS_BEAMS_PATTERN");
            }
        }
        /// <summary>
        ///  Module TIMP014Bma360_MicBEAMS property TIMP014Bma360_MicBEAMS_BEAMS_SIZE (read/write)
        /// </summary>
        public Byte TIMP014Bma360_MicBEAMS_BEAMS_SIZE
         {
            get { return _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_SIZE; }
            set
            {
                if (value != _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_SIZE)
                {
                    // SIZE is forced into 1 to 12: 0 becomes 1 and 200 becomes 12. Every whole
                    // number in that range then passes validation.
                    Byte value2 = value; if (value2 > 12) value2 = 12; if (value2 < 1) value2 = 1;
                    if (IsValidTIMP014Bma360_MicBEAMS_BEAMS_SIZE(value2))
                    {
                        _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_SIZE = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBEAMS_BEAMS_SIZE");
            }
        }
        /// <summary>
        ///  Module TIMP014Bma360_MicBEAMS property TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT (read/write)
        /// </summary>
        public Decimal TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT
         {
            get { return _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT; }
            set
            {
                if (value != _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT)
                {
                    // Out-of-range heights are replaced by the literal bound, with its three
                    // decimal places. Setting 25 stores 20.000m, which the config line later
                    // prints as "20.000", while an in-range 10m keeps its own scale and prints
                    // "10".
                    Decimal value2 = value; if (value2 > 20.000m) value2 = 20.000m; if (value2 < 7.000m) value2 = 7.000m;
                    // Unlike the integer properties, a clamped height can still fail here when it
                    // is not a multiple of 0.01. Setting 10.005 is dropped and the previous height
                    // stays.
                    if (IsValidTIMP014Bma360_MicBEAMS_BEAMS_HEIGHT(value2))
                    {
                        _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT");
            }
        }
        /// <summary>
        ///  Module TIMP014Bma360_MicBEAMS property TIMP014Bma360_MicBEAMS_BEAMS_ROTATION (read/write)
        /// </summary>
        public Int16 TIMP014Bma360_MicBEAMS_BEAMS_ROTATION
         {
            get { return _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_ROTATION; }
            set
            {
                if (value != _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_ROTATION)
                {
                    // Rotation is forced into -180 to 180, so 270 stores 180 and -200 stores -180.
                    // Every whole number in that range passes validation.
                    Int16 value2 = value; if (value2 > 180) value2 = 180; if (value2 < -180) value2 = -180;
                    if (IsValidTIMP014Bma360_MicBEAMS_BEAMS_ROTATION(value2))
                    {
                        _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_ROTATION = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBEAMS_BEAMS_ROTATION");
            }
        }
        /// <summary>
        ///  Module TIMP014Bma360_MicBEAMS property TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS (read/write)
        /// </summary>
        public Byte TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS
         {
            get { return _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS; }
            set
            {
                if (value != _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS)
                {
                    // HIGH_PASS accepts only 0, 1 or 2. A larger byte such as 5 is clamped to 2,
                    // and the lower bound can never act on an unsigned byte.
                    Byte value2 = value; if (value2 > 2) value2 = 2; if (value2 < 0) value2 = 0;
                    if (IsValidTIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS(value2))
                    {
                        _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS");
            }
        }
        /// <summary>
        ///  Module TIMP014Bma360_MicBEAMS property TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS (read/write)
        /// </summary>
        public Byte TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS
         {
            get { return _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS; }
            set
            {
                if (value != _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS)
                {
                    // LOW_PASS follows the same 0 to 2 rule as HIGH_PASS: any byte above 2 is
                    // stored as 2.
                    Byte value2 = value; if (value2 > 2) value2 = 2; if (value2 < 0) value2 = 0;
                    if (IsValidTIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS(value2))
                    {
                        _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS");
            }
        }
        /// <summary>
        ///  Module TIMP014Bma360_MicBEAMS property TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER (read/write)
        /// </summary>
        public Byte TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER
         {
            get { return _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER; }
            set
            {
                if (value != _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER)
                {
                    // HUM_FILTER is also limited to 0, 1 or 2, with anything larger clamped to 2.
                    Byte value2 = value; if (value2 > 2) value2 = 2; if (value2 < 0) value2 = 0;
                    if (IsValidTIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER(value2))
                    {
                        _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER");
            }
        }
        /// <summary>
        ///  Module TIMP014Bma360_MicBEAMS property TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN (read/write)
        /// </summary>
        public Decimal TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN
         {
            get { return _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN; }
            set
            {
                if (value != _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN)
                {
                    // The whole range is negative, so the upper bound is -12 and the lower bound
                    // is -100. Setting -5 stores -12.000m, setting -150 stores -100.000m, and -40
                    // is kept as given.
                    Decimal value2 = value; if (value2 > -12.000m) value2 = -12.000m; if (value2 < -100.000m) value2 = -100.000m;
                    // Validation also requires a step of 0.5, so -12.5 is stored while -12.3 is
                    // dropped and the previous value stays.
                    if (IsValidTIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN(value2))
                    {
                        _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN");
            }
        }
        /// <summary>
        ///  Module TIMP014Bma360_MicBEAMS property TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY (read/write)
        /// </summary>
        public Byte TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY
         {
            get { return _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY; }
            set
            {
                if (value != _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY)
                {
                    // SENSITIVITY is forced into 1 to 10: 0 becomes 1 and 50 becomes 10.
                    Byte value2 = value; if (value2 > 10) value2 = 10; if (value2 < 1) value2 = 1;
                    if (IsValidTIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY(value2))
                    {
                        _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY");
            }
        }
        /// <summary>
        ///  Module TIMP014Bma360_MicBEAMS property TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME (read/write)
        /// </summary>
        public UInt16 TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME
         {
            get { return _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME; }
            set
            {
                if (value != _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME)
                {
                    // HOLD_TIME is forced into 10 to 2000: 5 becomes 10 and 5000 becomes 2000.
                    // Every whole number between them passes validation.
                    UInt16 value2 = value; if (value2 > 2000) value2 = 2000; if (value2 < 10) value2 = 10;
                    if (IsValidTIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME(value2))
                    {
                        _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME");
            }
        }
        /// <summary>
        ///  Module TIMP014Bma360_MicBEAMS property TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE (read/write)
        /// </summary>
        public Byte TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE
         {
            get { return _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE; }
            set
            {
                if (value != _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE)
                {
                    // MAX_ACTIVE allows only 1 or 2. A zero is raised to 1 and anything above 2 is
                    // lowered to 2.
                    Byte value2 = value; if (value2 > 2) value2 = 2; if (value2 < 1) value2 = 1;
                    if (IsValidTIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE(value2))
                    {
                        _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE");
            }
        }
        /// <summary>
        ///  Module TIMP014Bma360_MicBEAMS property TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON (read/write)
        /// </summary>
        public Byte TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON
         {
            get { return _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON; }
            set
            {
                if (value != _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON)
                {
                    // LAST_ON keeps 0, 1 or 2, and any larger byte is stored as 2.
                    Byte value2 = value; if (value2 > 2) value2 = 2; if (value2 < 0) value2 = 0;
                    if (IsValidTIMP014Bma360_MicBEAMS_BEAMS_LAST_ON(value2))
                    {
                        _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON");
            }
        }
        /// <summary>
        ///  Module TIMP014Bma360_MicBEAMS property TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED (read/write)
        /// </summary>
        public String TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED
         {
            get { return _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED; }
            set
            {
                // The string operator != compares contents, so assigning an equal string with a
                // different reference is treated as no change.
                if (value != _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED)
                {
                    // Strings are not clamped or truncated. The value is either accepted as given
                    // or dropped.
                    String value2 = value;
                    // A null value, or one longer than 13 characters, fails the check and the
                    // previous string stays. This keeps the stored value within the 13 characters
                    // GetEPACommandPayload pads to.
                    if (IsValidTIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED(value2))
                    {
                        _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED");
            }
        }
        /// <summary>
        ///  Module TIMP014Bma360_MicBEAMS property TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED (read/write)
        /// </summary>
        public String TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED
         {
            get { return _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED; }
            set
            {
                if (value != _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED)
                {
                    // As with CUSTOM_ENABLED, the string is passed on unchanged, with no trimming
                    // or truncation.
                    String value2 = value;
                    // The 13-character limit here matches CUSTOM_ALLOCATED_MaxParameterSize, the
                    // width SetEPACommandPayload reads back for this field.
                    if (IsValidTIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED(value2))
                    {
                        _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED");
            }
        }
        /// <summary>
        ///  Module TIMP014Bma360_MicBEAMS property TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS (read/write)
        /// </summary>
        public Byte TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS
         {
            get { return _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS; }
            set
            {
                if (value != _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS)
                {
                    // CUSTOM_BEAMS accepts 0, 1 or 2, and any larger byte is clamped to 2.
                    Byte value2 = value; if (value2 > 2) value2 = 2; if (value2 < 0) value2 = 0;
                    if (IsValidTIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS(value2))
                    {
                        _TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS");
            }
        }
        #endregion

        /// <summary>
        ///  Module TIMP014Bma360_MicBEAMS property ID (read/write)
        /// </summary>
        public UInt32 ID
       {
            get { return _TIMP014Bma360_MicBEAMS.ID; }
            set
            {
                // ID follows the same pattern as the module properties: an equal value skips the
                // checks but still raises the notification.
                if (value != _TIMP014Bma360_MicBEAMS.ID)
                {
                    // Only the upper clamp can act on an unsigned value. Anything above 4294967040
                    // is stored as 4294967040.
                    UInt32 value2 = value; if (value2 > 4294967040) value2 = 4294967040; if (value2 < 0) value2 = 0;
                    if (IsValidID(value2)) 
                    { 
                        _TIMP014Bma360_MicBEAMS.ID = value2; 
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        /// <summary>
        ///  Module TIMP014Bma360_MicBEAMS property RmrLabel (read/write)
        /// </summary>
        public String RmrLabel
       {
            get { return _TIMP014Bma360_MicBEAMS.RmrLabel; }
            set
            {
                if (value != _TIMP014Bma360_MicBEAMS.RmrLabel)
                {
                    // RmrLabel is passed through as given, with no trimming or clamping.
                    String value2 = value;
                    // Null or anything longer than 255 characters is rejected and the previous
                    // label is kept.
                    if (IsValidRmrLabel(value2)) 
                    { 
                        _TIMP014Bma360_MicBEAMS.RmrLabel = value2; 
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        /// <summary>
        ///  Module TIMP014Bma360_MicBEAMS property RmrType (read/write)
        /// </summary>
        public String RmrType
       {
            get { return _TIMP014Bma360_MicBEAMS.RmrType; }
            set
            {
                if (value != _TIMP014Bma360_MicBEAMS.RmrType)
                {
                    // RmrType is taken unchanged, like RmrLabel.
                    String value2 = value;
                    // The same 255-character limit and null rejection apply as for RmrLabel.
                    if (IsValidRmrType(value2)) 
                    { 
                        _TIMP014Bma360_MicBEAMS.RmrType = value2; 
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        #region Constants
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_PATTERN parameter number
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_PATTERN_ParameterNumber { get { return 1; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_PATTERN parameter maximum size in bytes
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_PATTERN_MaxParameterSize { get { return 10; } }
        /// <summary>
        /// The fifteen module parameters carry consecutive PropertyID values, 3613 through 3627, in
        /// the same order as their parameter numbers 1 through 15.
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_PATTERN_PropertyID { get { return 3613; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_SIZE parameter number
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_SIZE_ParameterNumber { get { return 2; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_SIZE parameter maximum size in bytes
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_SIZE_MaxParameterSize { get { return 10; } }
        /// <summary>
        /// The PropertyID value for SIZE is one above PATTERN's, keeping the parameter order.
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_SIZE_PropertyID { get { return 3614; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT parameter number
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT_ParameterNumber { get { return 3; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT parameter maximum size in bytes
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT_MaxParameterSize { get { return 10; } }
        /// <summary>
        /// HEIGHT is parameter 3 and PropertyID 3615.
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT_PropertyID { get { return 3615; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_ROTATION parameter number
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_ROTATION_ParameterNumber { get { return 4; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_ROTATION parameter maximum size in bytes
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_ROTATION_MaxParameterSize { get { return 10; } }
        /// <summary>
        /// ROTATION is parameter 4 and PropertyID 3616.
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_ROTATION_PropertyID { get { return 3616; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS parameter number
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS_ParameterNumber { get { return 5; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS parameter maximum size in bytes
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS_MaxParameterSize { get { return 5; } }
        /// <summary>
        /// From HIGH_PASS onward most single-value fields use a 5-character maximum size instead of
        /// 10, which shortens their share of the payload.
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS_PropertyID { get { return 3617; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS parameter number
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS_ParameterNumber { get { return 6; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS parameter maximum size in bytes
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS_MaxParameterSize { get { return 5; } }
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS_PropertyID { get { return 3618; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER parameter number
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER_ParameterNumber { get { return 7; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER parameter maximum size in bytes
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER_MaxParameterSize { get { return 5; } }
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER_PropertyID { get { return 3619; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN parameter number
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN_ParameterNumber { get { return 8; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN parameter maximum size in bytes
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN_MaxParameterSize { get { return 8; } }
        /// <summary>
        /// OFF_ATTEN alone uses a maximum size of 8.
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN_PropertyID { get { return 3620; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY parameter number
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY_ParameterNumber { get { return 9; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY parameter maximum size in bytes
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY_MaxParameterSize { get { return 5; } }
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY_PropertyID { get { return 3621; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME parameter number
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME_ParameterNumber { get { return 10; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME parameter maximum size in bytes
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME_MaxParameterSize { get { return 5; } }
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME_PropertyID { get { return 3622; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE parameter number
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE_ParameterNumber { get { return 11; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE parameter maximum size in bytes
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE_MaxParameterSize { get { return 5; } }
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE_PropertyID { get { return 3623; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON parameter number
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON_ParameterNumber { get { return 12; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON parameter maximum size in bytes
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON_MaxParameterSize { get { return 5; } }
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON_PropertyID { get { return 3624; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED parameter number
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED_ParameterNumber { get { return 13; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED parameter maximum size in bytes
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED_MaxParameterSize { get { return 13; } }
        /// <summary>
        /// Both custom strings use a size of 13, equal to the length limit their validators
        /// enforce, so the padded and read-back widths always agree.
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED_PropertyID { get { return 3625; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED parameter number
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED_ParameterNumber { get { return 14; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED parameter maximum size in bytes
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED_MaxParameterSize { get { return 13; } }
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED_PropertyID { get { return 3626; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS parameter number
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS_ParameterNumber { get { return 15; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS parameter maximum size in bytes
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS_MaxParameterSize { get { return 5; } }
        /// <summary>
        /// CUSTOM_BEAMS is the last parameter, number 15 with PropertyID 3627, and also the last
        /// field in the payload.
        /// </summary>
        public static UInt32 TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS_PropertyID { get { return 3627; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS ID parameter number
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS ID parameter maximum size in bytes
        /// </summary>
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// ID has parameter number 0 and maximum size 0, so it adds nothing to the payload length.
        /// It is also never written into or read from the payload itself.
        /// </summary>
        public static UInt32 ID_PropertyID { get { return 5480; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS RmrLabel parameter number
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS RmrLabel parameter maximum size in bytes
        /// </summary>
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// RmrLabel has parameter number 0 and a maximum size of 0. It does not appear in the
        /// config strings, the macro strings or the payload.
        /// </summary>
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS RmrType parameter number
        /// </summary>
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        /// <summary>
        /// TIMP014Bma360_MicBEAMS RmrType parameter maximum size in bytes
        /// </summary>
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// RmrType, like RmrLabel, takes part only in the stored state, Equals, SetValues and
        /// IsValid, not in any device string.
        /// </summary>
        public static UInt32 RmrType_PropertyID { get { return 65539; } }
        #endregion
        #region Methods

        /// <summary>
        /// Sets the properties to their default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each default is assigned through its setter, so it is clamped, validated and
            // announced like any other write. 101 lies inside 0 to 10000 and is stored as given.
            TIMP014Bma360_MicBEAMS_BEAMS_PATTERN = 101;
            TIMP014Bma360_MicBEAMS_BEAMS_SIZE = 6;
            // 10m is 10000 thousandths, a multiple of 10, so it passes the 0.01 step check.
            TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT = 10m;
            TIMP014Bma360_MicBEAMS_BEAMS_ROTATION = 0;
            TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS = 0;
            TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS = 0;
            TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER = 0;
            // -100.0m keeps one decimal place, so until it changes the config and macro strings
            // print this value as "-100.0".
            TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN = -100.0m;
            TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY = 5;
            TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME = 500;
            TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE = 1;
            TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON = 0;
            // The constructor has already made both strings empty, so these two assignments find
            // no change and only raise notifications.
            TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED = "";
            TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED = "";
            TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS = 0;
            // ID starts at 0, which is inside its range and already equal to the struct default.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Sets the properties to their values of the parameter
        /// </summary>
        /// <param name="timp014bma360_micbeams">Instance of CTIMP014Bma360_MicBEAMS</param>
        public void SetValues(CTIMP014Bma360_MicBEAMS timp014bma360_micbeams)
        {
            // Values are copied through the setters in parameter order, so each is clamped and
            // validated again. With notifications on, every property raises PropertyChanged even
            // where nothing changed. A null source throws on this first line.
            TIMP014Bma360_MicBEAMS_BEAMS_PATTERN  = timp014bma360_micbeams.TIMP014Bma360_MicBEAMS_BEAMS_PATTERN;
            TIMP014Bma360_MicBEAMS_BEAMS_SIZE  = timp014bma360_micbeams.TIMP014Bma360_MicBEAMS_BEAMS_SIZE;
            TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT  = timp014bma360_micbeams.TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT;
            TIMP014Bma360_MicBEAMS_BEAMS_ROTATION  = timp014bma360_micbeams.TIMP014Bma360_MicBEAMS_BEAMS_ROTATION;
            TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS  = timp014bma360_micbeams.TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS;
            TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS  = timp014bma360_micbeams.TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS;
            TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER  = timp014bma360_micbeams.TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER;
            TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN  = timp014bma360_micbeams.TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN;
            TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY  = timp014bma360_micbeams.TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY;
            TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME  = timp014bma360_micbeams.TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME;
            TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE  = timp014bma360_micbeams.TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE;
            TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON  = timp014bma360_micbeams.TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON;
            // The string properties keep their current value if the source holds a null or
            // overlong string.
            TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED  = timp014bma360_micbeams.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED;
            TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED  = timp014bma360_micbeams.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED;
            TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS  = timp014bma360_micbeams.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS;
            // ID and the two Rmr strings are copied as well. The result equals the source under
            // Equals whenever every source value passes this object's checks.
            ID  = timp014bma360_micbeams.ID;
            RmrLabel  = timp014bma360_micbeams.RmrLabel;
            RmrType  = timp014bma360_micbeams.RmrType;
        }
        #endregion
        #region System.Object overrides
        /// <summary>
        /// Equality is by value over all eighteen stored fields. The unknown-node and
        /// unknown-attribute lists and the notification flag are not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            // The is test is false for null and for unrelated types, so both return false.
            // Instances of derived classes pass the test.
            if (!(other is CTIMP014Bma360_MicBEAMS))
            {
                return false;
            }
            CTIMP014Bma360_MicBEAMS cother = (CTIMP014Bma360_MicBEAMS)(other);
            // Fields are compared on the backing structs directly, not through the getters, and
            // the first difference ends the comparison.
            if (this._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_PATTERN !=
                cother._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_PATTERN)
            {
                return false;
            }
            if (this._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_SIZE !=
                cother._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_SIZE)
            {
                return false;
            }
            // Decimal inequality compares numeric value, not scale, so 20m and 20.000m count as
            // equal even though they print differently in the config lines.
            if (this._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT !=
                cother._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT)
            {
                return false;
            }
            if (this._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_ROTATION !=
                cother._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_ROTATION)
            {
                return false;
            }
            if (this._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS !=
                cother._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS)
            {
                return false;
            }
            if (this._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS !=
                cother._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS)
            {
                return false;
            }
            if (this._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER !=
                cother._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER)
            {
                return false;
            }
            // As with HEIGHT, -100.0m and -100.000m count as the same value here.
            if (this._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN !=
                cother._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN)
            {
                return false;
            }
            if (this._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY !=
                cother._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY)
            {
                return false;
            }
            if (this._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME !=
                cother._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME)
            {
                return false;
            }
            if (this._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE !=
                cother._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE)
            {
                return false;
            }
            if (this._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON !=
                cother._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON)
            {
                return false;
            }
            // String != compares character contents with ordinal rules, so case differences make
            // two objects unequal.
            if (this._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED !=
                cother._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED)
            {
                return false;
            }
            if (this._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED !=
                cother._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED)
            {
                return false;
            }
            if (this._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS !=
                cother._TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS)
            {
                return false;
            }
            if (this._TIMP014Bma360_MicBEAMS.ID !=
                cother._TIMP014Bma360_MicBEAMS.ID)
            {
                return false;
            }
            // RmrLabel takes part in equality even though it never reaches the device strings.
            if (this._TIMP014Bma360_MicBEAMS.RmrLabel !=
                cother._TIMP014Bma360_MicBEAMS.RmrLabel)
            {
                return false;
            }
            if (this._TIMP014Bma360_MicBEAMS.RmrType !=
                cother._TIMP014Bma360_MicBEAMS.RmrType)
            {
                return false;
            }
            // Reaching this line means all eighteen fields matched.
            return true;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
        #region Init validation
        /// <summary>
        /// returns true if any parameter value is valid
        /// </summary>
        public virtual bool IsValid()
        {
            // Starting from false and OR-ing in each result makes the method return true as soon
            // as any one stored value passes its own check. Other fields can still hold values
            // that would be rejected.
            bool is_valid=false;
            is_valid |= IsValidTIMP014Bma360_MicBEAMS_BEAMS_PATTERN(_TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_PATTERN);
            // Each later check runs only while nothing has passed yet, so after the first true
            // result the remaining validators are skipped.
            if (!is_valid)
            {
            is_valid |= IsValidTIMP014Bma360_MicBEAMS_BEAMS_SIZE(_TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_SIZE);
            }
            if (!is_valid)
            {
            is_valid |= IsValidTIMP014Bma360_MicBEAMS_BEAMS_HEIGHT(_TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT);
            }
            if (!is_valid)
            {
            is_valid |= IsValidTIMP014Bma360_MicBEAMS_BEAMS_ROTATION(_TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_ROTATION);
            }
            if (!is_valid)
            {
            is_valid |= IsValidTIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS(_TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS);
            }
            if (!is_valid)
            {
            is_valid |= IsValidTIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS(_TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS);
            }
            if (!is_valid)
            {
            is_valid |= IsValidTIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER(_TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER);
            }
            if (!is_valid)
            {
            is_valid |= IsValidTIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN(_TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN);
            }
            if (!is_valid)
            {
            is_valid |= IsValidTIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY(_TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY);
            }
            if (!is_valid)
            {
            is_valid |= IsValidTIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME(_TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME);
            }
            if (!is_valid)
            {
            is_valid |= IsValidTIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE(_TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE);
            }
            if (!is_valid)
            {
            is_valid |= IsValidTIMP014Bma360_MicBEAMS_BEAMS_LAST_ON(_TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON);
            }
            if (!is_valid)
            {
            is_valid |= IsValidTIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED(_TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED);
            }
            if (!is_valid)
            {
            is_valid |= IsValidTIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED(_TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED);
            }
            if (!is_valid)
            {
            is_valid |= IsValidTIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS(_TIMP014Bma360_MicBEAMS.TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS);
            }
            if (!is_valid)
            {
            // IsValidID is reached only if every module parameter failed its check.
            is_valid |= IsValidID(_TIMP014Bma360_MicBEAMS.ID);
            }
            if (!is_valid)
            {
            is_valid |= IsValidRmrLabel(_TIMP014Bma360_MicBEAMS.RmrLabel);
            }
            if (!is_valid)
            {
            // RmrType is checked last. Its result decides the outcome only when every earlier
            // check has failed.
            is_valid |= IsValidRmrType(_TIMP014Bma360_MicBEAMS.RmrType);
            }
            // With the constructor defaults, PATTERN 101 passes the first check, so the method
            // returns true after one validation.
            return is_valid;
        }
        #endregion
        #region EPA configs

        /// <summary>
        /// Provides the C1 Packet String to configure the device
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the sub-block number 7 and the ID, each followed by a comma. With ID
            // 42 it is "7,42,".
            string strConfigBeginning = string.Format("{0},{1},", (UInt16)(7), this.ID );
            // The two-argument overload appends fifteen lines after this prefix. Any existing text
            // in configString is kept, not cleared.
            GetEPAConfigString(strConfigBeginning, ref configString);
        }
        /// <summary>
        /// Provides the C1 Packet String to configure the device
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, block 7, parameter number and value, ended by CR LF. With
            // prefix "7,42," and PATTERN 101 this appends "7,42,7,1,101\r\n".
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 1, TIMP014Bma360_MicBEAMS_BEAMS_PATTERN );
            // Parameter numbers 1 to 15 here match the ParameterNumber constants and the case
            // labels in GetEPAMacroString. The three must stay in step.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 2, TIMP014Bma360_MicBEAMS_BEAMS_SIZE );
            // Decimals are formatted with the invariant culture, so the decimal separator is always
            // a point and is never read as a field separator in this comma-separated line.
            configString = configString + string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 7, 3, TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT );
            // Rotation can be negative. The default -180 clamp would appear as "7,42,7,4,-180".
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 4, TIMP014Bma360_MicBEAMS_BEAMS_ROTATION );
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 5, TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS );
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 6, TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS );
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 7, TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER );
            // With the default attenuation this appends "7,42,7,8,-100.0\r\n", since the decimal
            // keeps its stored scale.
            configString = configString + string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 7, 8, TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN );
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 9, TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY );
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 10, TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME );
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 11, TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE );
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 12, TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON );
            // The custom strings are inserted as stored, with no quoting. An empty string leaves
            // the line ending in a comma, for example "7,42,7,13,\r\n".
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 13, TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED );
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 14, TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED );
            // The last line is parameter 15. ID, RmrLabel and RmrType are never written as
            // parameters of their own.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 15, TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS );
        }

        /// <summary>
        /// Provides the C1 Packet String to configure the device in group
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the other builders, this one overwrites configString rather than appending,
            // and produces only block and ID with no trailing comma. ID 42 gives "7,42".
            configString = string.Format("{0},{1}", (UInt16)(7), this.ID );
        }
        /// <summary>
        /// Provides the C1 Packet String for macroslot
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so an unknown sub-block or parameter number leaves an
            // empty string rather than stale text.
            macrostring = string.Empty;
            // Only sub-block 7, the number this module uses in its config lines, produces
            // anything.
            if (subBlockNumber == 7)
            {
                switch (parameterNumber)
                {
                    // Placing default first does not change matching. Numbers outside 1 to 15
                    // return with the empty string set above.
                    default: return;
                    case 1:
                    {
                        // Output is the caller's prefix, a comma and the value. Prefix "P" and
                        // PATTERN 101 give "P,101".
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicBEAMS_BEAMS_PATTERN );
                        break;
                    }
                    case 2:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicBEAMS_BEAMS_SIZE );
                        break;
                    }
                    case 3:
                    {
                        // Decimal values are formatted with the invariant culture so the decimal
                        // point cannot be mistaken for the comma that separates prefix and value.
                        macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT );
                        break;
                    }
                    case 4:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicBEAMS_BEAMS_ROTATION );
                        break;
                    }
                    case 5:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS );
                        break;
                    }
                    case 6:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS );
                        break;
                    }
                    case 7:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER );
                        break;
                    }
                    case 8:
                    {
                        // With the default attenuation, prefix "P" gives "P,-100.0".
                        macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN );
                        break;
                    }
                    case 9:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY );
                        break;
                    }
                    case 10:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME );
                        break;
                    }
                    case 11:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE );
                        break;
                    }
                    case 12:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON );
                        break;
                    }
                    case 13:
                    {
                        // The stored string is appended after the comma as is. An empty value
                        // gives just the prefix and a trailing comma.
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED );
                        break;
                    }
                    case 14:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED );
                        break;
                    }
                    case 15:
                    {
                        // Case 15 mirrors the last config line.
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS );
                        break;
                    }
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is the sum of every MaxParameterSize constant, not the length of the
            // current values: 10+10+10+10+5+5+5+8+5+5+5+5+13+13+5+0, which gives 114.
            UInt32  nlength =  TIMP014Bma360_MicBEAMS_BEAMS_PATTERN_MaxParameterSize  +  
TIMP014Bma360_MicBEAMS_BEAMS_SIZE_MaxParameterSize  +  
TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT_MaxParameterSize  +  
TIMP014Bma360_MicBEAMS_BEAMS_ROTATION_MaxParameterSize  +  
TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS_MaxParameterSize  +  
TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS_MaxParameterSize  +  
TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER_MaxParameterSize  +  
TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN_MaxParameterSize  +  
TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY_MaxParameterSize  +  
TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME_MaxParameterSize  +  
TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE_MaxParameterSize  +  
TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON_MaxParameterSize  +  
TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED_MaxParameterSize  +  
TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED_MaxParameterSize  +  
TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS_MaxParameterSize  +  
ID_MaxParameterSize ;
            // The length is returned as decimal text, so the constants above always yield "114"
            // whatever values are stored.
            payloadLength = string.Format("{0}", nlength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in parameter order. Each number is passed with its maximum size
            // and the length of its own text form, so 101 is passed with length 3. The existing
            // payload text is kept and added to.
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBEAMS_BEAMS_PATTERN, TIMP014Bma360_MicBEAMS_BEAMS_PATTERN_MaxParameterSize, 
            TIMP014Bma360_MicBEAMS_BEAMS_PATTERN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBEAMS_BEAMS_SIZE, TIMP014Bma360_MicBEAMS_BEAMS_SIZE_MaxParameterSize, 
            TIMP014Bma360_MicBEAMS_BEAMS_SIZE.ToString().Length);
            // HEIGHT's text length uses ToString, which includes trailing zeros of the stored
            // scale: 10m gives 2 and 20.000m gives 6.
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT, TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT_MaxParameterSize, 
            TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBEAMS_BEAMS_ROTATION, TIMP014Bma360_MicBEAMS_BEAMS_ROTATION_MaxParameterSize, 
            TIMP014Bma360_MicBEAMS_BEAMS_ROTATION.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS, TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS_MaxParameterSize, 
            TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS, TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS_MaxParameterSize, 
            TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER, TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER_MaxParameterSize, 
            TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER.ToString().Length);
            // OFF_ATTEN's text length counts the minus sign and decimals, so -100.0m gives 6,
            // within its maximum size of 8.
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN, TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN_MaxParameterSize, 
            TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY, TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY_MaxParameterSize, 
            TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME, TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME_MaxParameterSize, 
            TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE, TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE_MaxParameterSize, 
            TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON, TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON_MaxParameterSize, 
            TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON.ToString().Length);
            // The custom strings are padded with NUL characters to the fixed 13 characters that
            // SetEPACommandPayload reads for each, so later fields keep their positions.
            payload += TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED.PadRight((int)TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED_MaxParameterSize, '\0');
            // The same padding applies to CUSTOM_ALLOCATED. PadRight never shortens a string, so
            // the 13-character limit enforced by the setter is what keeps this field exactly 13
            // characters.
            payload += TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED.PadRight((int)TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED_MaxParameterSize, '\0');
            // CUSTOM_BEAMS closes the payload. ID is counted in GetEPAPayloadLength with size 0
            // but is never written here.
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS, TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS_MaxParameterSize, 
            TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // A single cursor is shared by reference with every C1Packet call, so each read starts
            // where the previous one ended. Reordering or skipping a line would shift every later
            // field.
            int index = 0;
            // Each number is read with the same maximum size used to write it, then narrowed with
            // Convert. The narrowing throws OverflowException if the value does not fit the type,
            // for example 70000 for a UInt16. Fields already assigned keep their new values.
            TIMP014Bma360_MicBEAMS_BEAMS_PATTERN  = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicBEAMS_BEAMS_PATTERN_MaxParameterSize));
            // A value that fits in a byte but lies outside the range is corrected by the setter,
            // not rejected. A read of 20 stores SIZE 12.
            TIMP014Bma360_MicBEAMS_BEAMS_SIZE  = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicBEAMS_BEAMS_SIZE_MaxParameterSize));
            // HEIGHT and OFF_ATTEN take the parsed number without a Convert call, then pass
            // through the setter. A value off the 0.01 step is dropped and the previous height
            // stays.
            TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT  = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT_MaxParameterSize);
            TIMP014Bma360_MicBEAMS_BEAMS_ROTATION  = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicBEAMS_BEAMS_ROTATION_MaxParameterSize));
            TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS  = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS_MaxParameterSize));
            TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS  = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS_MaxParameterSize));
            TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER  = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER_MaxParameterSize));
            TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN  = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN_MaxParameterSize);
            TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY  = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY_MaxParameterSize));
            TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME  = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME_MaxParameterSize));
            TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE  = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE_MaxParameterSize));
            TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON  = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON_MaxParameterSize));
            // The string field is taken as exactly 13 characters from the cursor, and the NUL
            // padding written by GetEPACommandPayload is trimmed off both ends. A payload too
            // short for this slice throws ArgumentOutOfRangeException.
            TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED  = payload.Substring(index, (int)TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED_MaxParameterSize).Trim('\0');
            // Substring does not move the shared cursor, so it is advanced by hand past the 13
            // characters just read.
            index += (int)TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED_MaxParameterSize;
            TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED  = payload.Substring(index, (int)TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED_MaxParameterSize).Trim('\0');
            index += (int)TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED_MaxParameterSize;
            // The last read starts right after the two 13-character strings. Anything after
            // CUSTOM_BEAMS in the payload is ignored.
            TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS  = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS_MaxParameterSize));
        }
        #endregion
        #region Sending Notification

        /// <summary>
        /// Calling this with no argument turns notifications back on. Passing false silences every
        /// setter until it is called again, and already-missed changes are not replayed.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Both the setters and OnPropertyChanged test this flag, so either check alone stops
            // the event.
            _SendNotification = send;
        }
        #endregion
        #region CheckValues


        /// <summary>
        /// Ability to check if TIMP014Bma360_MicBEAMS_BEAMS_PATTERN property is a valid property value.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicBEAMS_BEAMS_PATTERN(UInt16 timp014bma360_micbeams_beams_pattern)
        {
            // Every validator starts from valid and turns false on the first failed rule, either
            // range or step.
            bool valid = true;
            // An unsigned value can never be below 0, so only the upper bound of 10000 can fail
            // here.
            if (timp014bma360_micbeams_beams_pattern < 0 || timp014bma360_micbeams_beams_pattern > 10000)
            {
                // Reached only for values above 10000. The setter clamps first, so for this
                // property this branch is hit only by direct calls with larger values.
                valid = false;
            }
            else if ((timp014bma360_micbeams_beams_pattern - 0) % 1 != 0 && timp014bma360_micbeams_beams_pattern != 10000)
            {
                // The step is 1, so the remainder is always 0 and this branch never turns a whole
                // number invalid.
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Ability to check if TIMP014Bma360_MicBEAMS_BEAMS_SIZE property is a valid property value.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicBEAMS_BEAMS_SIZE(Byte timp014bma360_micbeams_beams_size)
        {
            bool valid = true;
            // SIZE is valid from 1 to 12 inclusive. 0 and 13 both fail.
            if (timp014bma360_micbeams_beams_size < 1 || timp014bma360_micbeams_beams_size > 12)
            {
                valid = false;
            }
            else if ((timp014bma360_micbeams_beams_size - 1) % 1 != 0 && timp014bma360_micbeams_beams_size != 12)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Ability to check if TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT property is a valid property value.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicBEAMS_BEAMS_HEIGHT(Decimal timp014bma360_micbeams_beams_height)
        {
            bool valid = true;
            // The height is scaled by 1000 and rounded to a whole Int64 before comparing against
            // 7000 and 20000. This turns the decimal range 7.000 to 20.000 into integer
            // thousandths.
            if ((Convert.ToInt64(timp014bma360_micbeams_beams_height * 1000) < Convert.ToInt64(7.000m * 1000)) || (Convert.ToInt64(timp014bma360_micbeams_beams_height * 1000) > Convert.ToInt64(20.000m * 1000)))
            {
                // Out-of-range heights fail here. The setter's clamp means this is reached only
                // through direct calls.
                valid = false;
            }
            else if (Convert.ToInt64(timp014bma360_micbeams_beams_height * 1000) % Convert.ToInt64(0.010m * 1000) != 0 && timp014bma360_micbeams_beams_height != 20.000m)
            {
                // The step test needs the thousandths to be a multiple of 10, that is 0.01. For
                // 10.005 the scaled value is 10005 and 10005 % 10 is 5, so it fails. Exactly
                // 20.000 is always accepted.
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Ability to check if TIMP014Bma360_MicBEAMS_BEAMS_ROTATION property is a valid property value.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicBEAMS_BEAMS_ROTATION(Int16 timp014bma360_micbeams_beams_rotation)
        {
            bool valid = true;
            // The range test covers -180 to 180. With a step of 1 the step test that follows
            // accepts every whole number in range.
            if (timp014bma360_micbeams_beams_rotation < -180 || timp014bma360_micbeams_beams_rotation > 180)
            {
                valid = false;
            }
            else if ((timp014bma360_micbeams_beams_rotation - -180) % 1 != 0 && timp014bma360_micbeams_beams_rotation != 180)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Ability to check if TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS property is a valid property value.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS(Byte timp014bma360_micbeams_beams_high_pass)
        {
            bool valid = true;
            // HIGH_PASS passes for 0, 1 and 2 only, and the step test adds nothing for whole
            // numbers.
            if (timp014bma360_micbeams_beams_high_pass < 0 || timp014bma360_micbeams_beams_high_pass > 2)
            {
                valid = false;
            }
            else if ((timp014bma360_micbeams_beams_high_pass - 0) % 1 != 0 && timp014bma360_micbeams_beams_high_pass != 2)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Ability to check if TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS property is a valid property value.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS(Byte timp014bma360_micbeams_beams_low_pass)
        {
            bool valid = true;
            if (timp014bma360_micbeams_beams_low_pass < 0 || timp014bma360_micbeams_beams_low_pass > 2)
            {
                valid = false;
            }
            else if ((timp014bma360_micbeams_beams_low_pass - 0) % 1 != 0 && timp014bma360_micbeams_beams_low_pass != 2)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Ability to check if TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER property is a valid property value.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER(Byte timp014bma360_micbeams_beams_hum_filter)
        {
            bool valid = true;
            if (timp014bma360_micbeams_beams_hum_filter < 0 || timp014bma360_micbeams_beams_hum_filter > 2)
            {
                valid = false;
            }
            else if ((timp014bma360_micbeams_beams_hum_filter - 0) % 1 != 0 && timp014bma360_micbeams_beams_hum_filter != 2)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Ability to check if TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN property is a valid property value.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN(Decimal timp014bma360_micbeams_beams_off_atten)
        {
            bool valid = true;
            // Attenuation is scaled to thousandths and must lie from -100000 to -12000, that is
            // -100.000 to -12.000.
            if ((Convert.ToInt64(timp014bma360_micbeams_beams_off_atten * 1000) < Convert.ToInt64(-100.000m * 1000)) || (Convert.ToInt64(timp014bma360_micbeams_beams_off_atten * 1000) > Convert.ToInt64(-12.000m * 1000)))
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp014bma360_micbeams_beams_off_atten * 1000) % Convert.ToInt64(0.500m * 1000) != 0 && timp014bma360_micbeams_beams_off_atten != -12.000m)
            {
                // The step is 500 thousandths. -12.5 scales to -12500, which divides evenly and
                // passes, while -12.3 scales to -12300 and leaves a remainder of -300, so it
                // fails. Exactly -12.000 is accepted by the explicit exception.
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Ability to check if TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY property is a valid property value.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY(Byte timp014bma360_micbeams_beams_sensitivity)
        {
            bool valid = true;
            // SENSITIVITY passes from 1 to 10 inclusive.
            if (timp014bma360_micbeams_beams_sensitivity < 1 || timp014bma360_micbeams_beams_sensitivity > 10)
            {
                valid = false;
            }
            else if ((timp014bma360_micbeams_beams_sensitivity - 1) % 1 != 0 && timp014bma360_micbeams_beams_sensitivity != 10)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Ability to check if TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME property is a valid property value.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME(UInt16 timp014bma360_micbeams_beams_hold_time)
        {
            bool valid = true;
            // HOLD_TIME passes from 10 to 2000 inclusive, so 9 fails and 2000 passes.
            if (timp014bma360_micbeams_beams_hold_time < 10 || timp014bma360_micbeams_beams_hold_time > 2000)
            {
                valid = false;
            }
            else if ((timp014bma360_micbeams_beams_hold_time - 10) % 1 != 0 && timp014bma360_micbeams_beams_hold_time != 2000)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Ability to check if TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE property is a valid property value.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE(Byte timp014bma360_micbeams_beams_max_active)
        {
            bool valid = true;
            // MAX_ACTIVE passes only for 1 and 2.
            if (timp014bma360_micbeams_beams_max_active < 1 || timp014bma360_micbeams_beams_max_active > 2)
            {
                valid = false;
            }
            else if ((timp014bma360_micbeams_beams_max_active - 1) % 1 != 0 && timp014bma360_micbeams_beams_max_active != 2)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Ability to check if TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON property is a valid property value.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicBEAMS_BEAMS_LAST_ON(Byte timp014bma360_micbeams_beams_last_on)
        {
            bool valid = true;
            if (timp014bma360_micbeams_beams_last_on < 0 || timp014bma360_micbeams_beams_last_on > 2)
            {
                valid = false;
            }
            else if ((timp014bma360_micbeams_beams_last_on - 0) % 1 != 0 && timp014bma360_micbeams_beams_last_on != 2)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Ability to check if TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED property is a valid property value.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED(String timp014bma360_micbeams_beams_custom_enabled)
        {
            bool valid = true;
            // Null fails before Length is read, so no exception is thrown. A string length can
            // never be negative, so in practice the rule is null or more than 13 characters.
            if (timp014bma360_micbeams_beams_custom_enabled == null || timp014bma360_micbeams_beams_custom_enabled.Length < 0 || timp014bma360_micbeams_beams_custom_enabled.Length > 13)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Ability to check if TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED property is a valid property value.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED(String timp014bma360_micbeams_beams_custom_allocated)
        {
            bool valid = true;
            // The same rule applies as for CUSTOM_ENABLED: non-null and at most 13 characters. The
            // empty string is accepted.
            if (timp014bma360_micbeams_beams_custom_allocated == null || timp014bma360_micbeams_beams_custom_allocated.Length < 0 || timp014bma360_micbeams_beams_custom_allocated.Length > 13)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Ability to check if TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS property is a valid property value.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS(Byte timp014bma360_micbeams_beams_custom_beams)
        {
            bool valid = true;
            // CUSTOM_BEAMS passes only for 0, 1 and 2.
            if (timp014bma360_micbeams_beams_custom_beams < 0 || timp014bma360_micbeams_beams_custom_beams > 2)
            {
                valid = false;
            }
            else if ((timp014bma360_micbeams_beams_custom_beams - 0) % 1 != 0 && timp014bma360_micbeams_beams_custom_beams != 2)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Ability to check if ID property is a valid property value.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // ID passes for every value up to 4294967040. Higher values fail, and the lower bound
            // cannot fail for an unsigned type.
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id - 0) % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Ability to check if RmrLabel property is a valid property value.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Labels must be non-null and at most 255 characters. Empty is accepted, which the
            // defaults rely on.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Ability to check if RmrType property is a valid property value.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            // RmrType uses the same 255-character rule as RmrLabel.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        #endregion
        #region INotifyPropertyChanged
            /// <summary>
            /// Called when a property value is changed 
            /// </summary>
            public virtual event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Call this function to raise this modules PropertyChanged event.
            /// </summary>
            protected virtual void OnPropertyChanged(String name)
            {
                // The event is raised only when at least one handler is attached and notifications
                // are on. During construction there are no handlers, so the defaults raise
                // nothing.
                if (PropertyChanged != null && _SendNotification)
                {
                    // The sender is this object and the argument carries the exact property name
                    // string passed by the setter, which matches the property's own name.
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        #endregion
        #region Storage
        /// <summary>
        /// Instance structure containing all values to be stored in one class
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014Bma360_MicBEAMS
        {
            /// <summary>
            /// The struct holds the stored value of every property. Its fields start at zero, and
            /// its strings start null until the constructor sets them.
            /// </summary>
            public UInt16 TIMP014Bma360_MicBEAMS_BEAMS_PATTERN;
            public Byte TIMP014Bma360_MicBEAMS_BEAMS_SIZE;
            /// <summary>
            /// HEIGHT and OFF_ATTEN are stored as decimal, which keeps the scale of the last
            /// accepted value, such as 20.000m versus 20m. That scale shows up in the config and
            /// macro strings.
            /// </summary>
            public Decimal TIMP014Bma360_MicBEAMS_BEAMS_HEIGHT;
            public Int16 TIMP014Bma360_MicBEAMS_BEAMS_ROTATION;
            public Byte TIMP014Bma360_MicBEAMS_BEAMS_HIGH_PASS;
            public Byte TIMP014Bma360_MicBEAMS_BEAMS_LOW_PASS;
            public Byte TIMP014Bma360_MicBEAMS_BEAMS_HUM_FILTER;
            public Decimal TIMP014Bma360_MicBEAMS_BEAMS_OFF_ATTEN;
            public Byte TIMP014Bma360_MicBEAMS_BEAMS_SENSITIVITY;
            public UInt16 TIMP014Bma360_MicBEAMS_BEAMS_HOLD_TIME;
            public Byte TIMP014Bma360_MicBEAMS_BEAMS_MAX_ACTIVE;
            public Byte TIMP014Bma360_MicBEAMS_BEAMS_LAST_ON;
            /// <summary>
            /// The two custom strings are held as references, so the class alone keeps them within
            /// 13 characters.
            /// </summary>
            public String TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ENABLED;
            public String TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_ALLOCATED;
            public Byte TIMP014Bma360_MicBEAMS_BEAMS_CUSTOM_BEAMS;
            /// <summary>
            /// ID sits after the module parameters and is stored like them, but it is used only in
            /// the config prefixes, Equals, SetValues and IsValid.
            /// </summary>
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion

        /// <summary>
        /// Instance of structure which holds all property values
        /// </summary>
        private STIMP014Bma360_MicBEAMS _TIMP014Bma360_MicBEAMS = new STIMP014Bma360_MicBEAMS();
        /// <summary>
        /// These lists start empty. Equals does not compare them and SetValues does not copy them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Notifications are on from construction until SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;
    }
}
