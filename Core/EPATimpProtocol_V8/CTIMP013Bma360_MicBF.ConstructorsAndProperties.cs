/*
 * Holds one record of beamforming-microphone settings in a private backing field and exposes each
 * of its fields as a property that raises INotifyPropertyChanged events. The parameterless
 * constructor blanks the string fields and then calls SetDefaultValues. The copy constructor runs
 * all of that first and then calls SetValues with the source instance. Each byte setter follows
 * the same path: compare the raw value with the stored one, clamp a differing value into a fixed
 * range, ask the matching IsValid method, store the value only if that returns true, and raise
 * PropertyChanged whenever _SendNotification is set. String setters follow the same sequence
 * without the clamp.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public partial class CTIMP013Bma360_MicBF : INotifyPropertyChanged
    {          
        /// <summary>
        /// Starts as an empty list rather than null, so code that appends or enumerates XML
        /// elements here needs no null check.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Also created empty once per instance, so attributes can be added without first checking
        /// for null.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Backing store for every property here. Each getter reads one of its fields, and each
        /// setter writes one only after clamping and validation, so this is where the values
        /// actually live.
        /// </summary>
        private STIMP013Bma360_MicBF _TIMP013Bma360_MicBF;
        /// <summary>
        /// Gate shared by every setter. While it is true, each assignment raises PropertyChanged,
        /// and setting it to false silences all of them at once. It starts true, so a new instance
        /// notifies from its very first property assignment.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Creates an instance of the CTIMP013Bma360_MicBF class.
        /// </summary>
        public CTIMP013Bma360_MicBF()
        {            
            // The string fields are set to empty before SetDefaultValues runs. They therefore hold
            // a non-null value even if that method leaves some of them untouched.
            _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_MUTE_ON = string.Empty;
            _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_MUTE_OFF = string.Empty;
            _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_SER_NUMBER = string.Empty;
            _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_PCB_NUMBER = string.Empty;
            // RmrLabel and RmrType are blanked the same way, although no property here reads or
            // writes them.
            _TIMP013Bma360_MicBF.RmrLabel = string.Empty;
            _TIMP013Bma360_MicBF.RmrType = string.Empty;            
            // Runs after the blanking, so any default it writes for a string field replaces the
            // empty string. If it assigns through the property setters, those setters raise
            // PropertyChanged, because _SendNotification is already true at this point.
            SetDefaultValues();
        }
        /// <summary>
        /// Creates an instance of the CTIMP013Bma360_MicBF class.
        /// </summary>
        /// <param name="timp013bma360_micbf">
        /// The CTIMP013Bma360_MicBF containing the data to clone.
        /// </param>
        public CTIMP013Bma360_MicBF(CTIMP013Bma360_MicBF timp013bma360_micbf)
            : this()
        {
            // The ': this()' chain finishes first, so the instance is fully defaulted before
            // SetValues receives the source. Any field that SetValues does not write keeps its
            // default value.
            SetValues(timp013bma360_micbf);
        }
        /// <summary>
        /// Destroys an instance of the CTIMP013Bma360_MicBF class.
        /// </summary>
        ~CTIMP013Bma360_MicBF()
        {
        }
        /// <summary>
        /// Gets or Sets TIMP013Bma360_MicBF_BF_BF_MODE field
        /// </summary>
        public byte TIMP013Bma360_MicBF_BF_BF_MODE
        {
            // Returns the stored mode as it is, with no clamp on read. It therefore reflects
            // whatever the backing field holds, including values written by SetDefaultValues or
            // SetValues.
            get
            {
                return _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_BF_MODE;
            }
            set
            {
                // The comparison uses the caller's raw value, before clamping. Example: with 4
                // stored, assigning 4 skips this block entirely. Assigning 9 enters it, clamps to
                // 4, and rewrites the same 4.
                if (value != _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_BF_MODE)
                {
                    // The clamps below change this local copy, so the caller's value stays as
                    // passed.
                    var temp = value;
                    // The mode range is 1 to 4, unlike the 0 to 2 range of the zone fields.
                    // Example: assigning 7 stores 4, provided the validator accepts 4.
                    if (temp > 4) temp = 4;
                    // This lower bound takes effect for a byte. Assigning 0 is raised to 1, so
                    // this setter can never store a mode of 0.
                    if (temp < 1) temp = 1;
                    // The validator receives the clamped value, not the caller's. If it returns
                    // false, the old mode stays in place with no exception; the getter still
                    // returning the previous value is the only sign of the rejection.
                    if (IsValidTIMP013Bma360_MicBF_BF_BF_MODE(temp))
                    {
                        _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_BF_MODE = temp;
                    }
                }
                // Notification sits outside the change check. PropertyChanged therefore fires even
                // when the value was equal, was clamped back to the stored value, or was rejected
                // by the validator, so listeners must accept events that carry no real change.
                if (this._SendNotification)
                {
                    // The property name is passed as a literal string. Renaming the property
                    // without updating this text would make listeners that filter by name miss the
                    // update.
                    this.OnPropertyChanged("TIMP013Bma360_MicBF_BF_BF_MODE");
                }
            }
        }
        /// <summary>
        /// Gets or Sets TIMP013Bma360_MicBF_BF_ZONE_1 field
        /// </summary>
        public byte TIMP013Bma360_MicBF_BF_ZONE_1
        {
            get
            {
                // Plain read of the backing field; reading raises no event.
                return _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_1;
            }
            set
            {
                // The same raw-value comparison as the mode setter. Re-assigning the stored value
                // does no clamping or validation, but it still reaches the notification below.
                if (value != _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_1)
                {
                    var temp = value;
                    // Zone values are held to 0 to 2. Example: 200 becomes 2 before validation, so
                    // an out-of-range value is narrowed rather than refused.
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    // Because of the clamp above, this validator is only ever asked about 0, 1 or
                    // 2.
                    if (IsValidTIMP013Bma360_MicBF_BF_ZONE_1(temp))
                    {
                        _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_1 = temp;
                    }
                }
                // Fires after the store, so a handler that reads TIMP013Bma360_MicBF_BF_ZONE_1
                // already sees the accepted value.
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP013Bma360_MicBF_BF_ZONE_1");
                }
            }
        }
        /// <summary>
        /// Gets or Sets TIMP013Bma360_MicBF_BF_ZONE_2 field
        /// </summary>
        public byte TIMP013Bma360_MicBF_BF_ZONE_2
        {
            get
            {
                return _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_2;
            }
            set
            {
                // An assignment can change nothing and still notify. Example: with 2 stored,
                // assigning 5 differs from 2, clamps to 2, and then stores 2 again.
                if (value != _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_2)
                {
                    var temp = value;
                    // Upper clamp shared by every zone property. Only the validator can make one
                    // zone stricter than another.
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    // Each zone has its own validator, so the accepted values can differ from zone
                    // to zone even though the clamp range is the same.
                    if (IsValidTIMP013Bma360_MicBF_BF_ZONE_2(temp))
                    {
                        _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_2 = temp;
                    }
                }
                // When _SendNotification is false, the value is still stored; only the event is
                // skipped.
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP013Bma360_MicBF_BF_ZONE_2");
                }
            }
        }
        /// <summary>
        /// Gets or Sets TIMP013Bma360_MicBF_BF_ZONE_3 field
        /// </summary>
        public byte TIMP013Bma360_MicBF_BF_ZONE_3
        {
            get
            {
                return _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_3;
            }
            set
            {
                // A value that differs from the stored one only after clamping still counts as a
                // change here, because the comparison happens first.
                if (value != _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_3)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    // A false result leaves zone 3 at its previous value without telling the
                    // caller.
                    if (IsValidTIMP013Bma360_MicBF_BF_ZONE_3(temp))
                    {
                        _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_3 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    // A listener gets no old or new value from this event, only the name, so it
                    // must read the property again to learn the result.
                    this.OnPropertyChanged("TIMP013Bma360_MicBF_BF_ZONE_3");
                }
            }
        }
        /// <summary>
        /// Gets or Sets TIMP013Bma360_MicBF_BF_ZONE_4 field
        /// </summary>
        public byte TIMP013Bma360_MicBF_BF_ZONE_4
        {
            get
            {
                return _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_4;
            }
            set
            {
                // Zone 4 follows the zone 1 path exactly: compare, clamp to 0 to 2, validate,
                // store.
                if (value != _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_4)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidTIMP013Bma360_MicBF_BF_ZONE_4(temp))
                    {
                        // The write goes to the backing field, not to the property, so the
                        // assignment does not re-enter this setter or fire a second event.
                        _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_4 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP013Bma360_MicBF_BF_ZONE_4");
                }
            }
        }
        /// <summary>
        /// Gets or Sets TIMP013Bma360_MicBF_BF_ZONE_5 field
        /// </summary>
        public byte TIMP013Bma360_MicBF_BF_ZONE_5
        {
            get
            {
                return _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_5;
            }
            set
            {
                // Example: with 0 stored, assigning 1 passes the comparison, needs no clamping,
                // and is stored if its validator accepts 1.
                if (value != _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_5)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidTIMP013Bma360_MicBF_BF_ZONE_5(temp))
                    {
                        // Only reached when both the raw comparison and the validator succeed.
                        _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_5 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP013Bma360_MicBF_BF_ZONE_5");
                }
            }
        }
        /// <summary>
        /// Gets or Sets TIMP013Bma360_MicBF_BF_ZONE_6 field
        /// </summary>
        public byte TIMP013Bma360_MicBF_BF_ZONE_6
        {
            get
            {
                return _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_6;
            }
            set
            {
                // Zone 6 is the last zone whose member names carry the long TIMP013Bma360_MicBF
                // prefix.
                if (value != _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_6)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    // A rejected value is dropped silently, as in the other zone setters.
                    if (IsValidTIMP013Bma360_MicBF_BF_ZONE_6(temp))
                    {
                        _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_6 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP013Bma360_MicBF_BF_ZONE_6");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_ZONE_7 field
        /// </summary>
        public byte BF_ZONE_7
        {
            // From zone 7 onward, the property, the backing field, the validator and the event
            // string all use the short BF_ names. Bindings must use these shorter names.
            get
            {
                return _TIMP013Bma360_MicBF.BF_ZONE_7;
            }
            set
            {
                // The comparison and everything after it mirror the prefixed zone setters; only
                // the member names differ.
                if (value != _TIMP013Bma360_MicBF.BF_ZONE_7)
                {
                    var temp = value;
                    // Same 0 to 2 range as zones 1 to 6.
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_ZONE_7(temp))
                    {
                        _TIMP013Bma360_MicBF.BF_ZONE_7 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    // The event name matches the short property name, so a listener filtering on
                    // the prefixed pattern would not see it.
                    this.OnPropertyChanged("BF_ZONE_7");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_ZONE_8 field
        /// </summary>
        public byte BF_ZONE_8
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_ZONE_8;
            }
            set
            {
                // Example: with 1 stored, assigning 1 skips straight to the notification below.
                if (value != _TIMP013Bma360_MicBF.BF_ZONE_8)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    // Its own validator, so zone 8 can accept a different subset of 0 to 2 than
                    // zone 7.
                    if (IsValidBF_ZONE_8(temp))
                    {
                        _TIMP013Bma360_MicBF.BF_ZONE_8 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_ZONE_8");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_ZONE_9 field
        /// </summary>
        public byte BF_ZONE_9
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_ZONE_9;
            }
            set
            {
                // Zone 9 goes through the same compare, clamp, validate and store sequence.
                if (value != _TIMP013Bma360_MicBF.BF_ZONE_9)
                {
                    var temp = value;
                    // Example: assigning 3 is stored as 2 if accepted.
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_ZONE_9(temp))
                    {
                        _TIMP013Bma360_MicBF.BF_ZONE_9 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_ZONE_9");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_ZONE_10 field
        /// </summary>
        public byte BF_ZONE_10
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_ZONE_10;
            }
            set
            {
                // Zone 10 uses the same path as zones 7 to 9.
                if (value != _TIMP013Bma360_MicBF.BF_ZONE_10)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_ZONE_10(temp))
                    {
                        // Updated only after validation, so a rejected value never reaches the
                        // field.
                        _TIMP013Bma360_MicBF.BF_ZONE_10 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_ZONE_10");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_ZONE_11 field
        /// </summary>
        public byte BF_ZONE_11
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_ZONE_11;
            }
            set
            {
                // Zone 11 follows the same sequence.
                if (value != _TIMP013Bma360_MicBF.BF_ZONE_11)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_ZONE_11(temp))
                    {
                        // Store step for zone 11; it is skipped on an equal value or a rejection.
                        _TIMP013Bma360_MicBF.BF_ZONE_11 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_ZONE_11");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_ZONE_12 field
        /// </summary>
        public byte BF_ZONE_12
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_ZONE_12;
            }
            set
            {
                // Zone 12 is the last of the twelve zone properties; each one is set separately,
                // with no bulk setter here.
                if (value != _TIMP013Bma360_MicBF.BF_ZONE_12)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_ZONE_12(temp))
                    {
                        _TIMP013Bma360_MicBF.BF_ZONE_12 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    // Fires for zone 12 even if the assignment was ignored.
                    this.OnPropertyChanged("BF_ZONE_12");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_ZONE_1_MUTE field
        /// </summary>
        public byte BF_ZONE_1_MUTE
        {
            // Reads the mute setting kept for zone 1; it is a byte like the zones, not a bool.
            get
            {
                return _TIMP013Bma360_MicBF.BF_ZONE_1_MUTE;
            }
            set
            {
                // The mute setters repeat the zone pattern: a raw comparison with the stored
                // value, then a clamp, then validation.
                if (value != _TIMP013Bma360_MicBF.BF_ZONE_1_MUTE)
                {
                    var temp = value;
                    // Mute values share the 0 to 2 range of the zones, so a third value besides 0
                    // and 1 can reach the validator.
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    // The clamped value goes to a mute-specific validator, not to the zone 1
                    // validator.
                    if (IsValidBF_ZONE_1_MUTE(temp))
                    {
                        _TIMP013Bma360_MicBF.BF_ZONE_1_MUTE = temp;
                    }
                }
                if (this._SendNotification)
                {
                    // The event name has no prefix, matching the property.
                    this.OnPropertyChanged("BF_ZONE_1_MUTE");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_ZONE_2_MUTE field
        /// </summary>
        public byte BF_ZONE_2_MUTE
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_ZONE_2_MUTE;
            }
            set
            {
                // Example: with 0 stored, assigning 255 clamps to 2, and 2 is stored only if
                // IsValidBF_ZONE_2_MUTE accepts it.
                if (value != _TIMP013Bma360_MicBF.BF_ZONE_2_MUTE)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_ZONE_2_MUTE(temp))
                    {
                        // Stored only on a true result from the validator.
                        _TIMP013Bma360_MicBF.BF_ZONE_2_MUTE = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_ZONE_2_MUTE");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_ZONE_3_MUTE field
        /// </summary>
        public byte BF_ZONE_3_MUTE
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_ZONE_3_MUTE;
            }
            set
            {
                // Same compare, clamp, validate and store sequence for the zone 3 mute.
                if (value != _TIMP013Bma360_MicBF.BF_ZONE_3_MUTE)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_ZONE_3_MUTE(temp))
                    {
                        _TIMP013Bma360_MicBF.BF_ZONE_3_MUTE = temp;
                    }
                }
                if (this._SendNotification)
                {
                    // Raised even when the mute value stays the same.
                    this.OnPropertyChanged("BF_ZONE_3_MUTE");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_ZONE_4_MUTE field
        /// </summary>
        public byte BF_ZONE_4_MUTE
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_ZONE_4_MUTE;
            }
            set
            {
                // The zone 4 mute follows the same path.
                if (value != _TIMP013Bma360_MicBF.BF_ZONE_4_MUTE)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_ZONE_4_MUTE(temp))
                    {
                        // A false result from the validator keeps the old zone 4 mute value.
                        _TIMP013Bma360_MicBF.BF_ZONE_4_MUTE = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_ZONE_4_MUTE");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_ZONE_5_MUTE field
        /// </summary>
        public byte BF_ZONE_5_MUTE
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_ZONE_5_MUTE;
            }
            set
            {
                // The zone 5 mute uses the same sequence.
                if (value != _TIMP013Bma360_MicBF.BF_ZONE_5_MUTE)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_ZONE_5_MUTE(temp))
                    {
                        // The mute value is written straight into the backing field.
                        _TIMP013Bma360_MicBF.BF_ZONE_5_MUTE = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_ZONE_5_MUTE");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_ZONE_6_MUTE field
        /// </summary>
        public byte BF_ZONE_6_MUTE
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_ZONE_6_MUTE;
            }
            set
            {
                // The zone 6 mute uses the same sequence.
                if (value != _TIMP013Bma360_MicBF.BF_ZONE_6_MUTE)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_ZONE_6_MUTE(temp))
                    {
                        // Written only after a successful validation.
                        _TIMP013Bma360_MicBF.BF_ZONE_6_MUTE = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_ZONE_6_MUTE");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_ZONE_7_MUTE field
        /// </summary>
        public byte BF_ZONE_7_MUTE
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_ZONE_7_MUTE;
            }
            set
            {
                // The zone 7 mute uses the same 0 to 2 handling.
                if (value != _TIMP013Bma360_MicBF.BF_ZONE_7_MUTE)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_ZONE_7_MUTE(temp))
                    {
                        _TIMP013Bma360_MicBF.BF_ZONE_7_MUTE = temp;
                    }
                }
                if (this._SendNotification)
                {
                    // A name-only event, as for the other mute properties.
                    this.OnPropertyChanged("BF_ZONE_7_MUTE");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_ZONE_8_MUTE field
        /// </summary>
        public byte BF_ZONE_8_MUTE
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_ZONE_8_MUTE;
            }
            set
            {
                // The zone 8 mute uses the same sequence.
                if (value != _TIMP013Bma360_MicBF.BF_ZONE_8_MUTE)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_ZONE_8_MUTE(temp))
                    {
                        // Stored only when the validator accepts it.
                        _TIMP013Bma360_MicBF.BF_ZONE_8_MUTE = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_ZONE_8_MUTE");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_ZONE_9_MUTE field
        /// </summary>
        public byte BF_ZONE_9_MUTE
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_ZONE_9_MUTE;
            }
            set
            {
                // The zone 9 mute uses the same sequence.
                if (value != _TIMP013Bma360_MicBF.BF_ZONE_9_MUTE)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_ZONE_9_MUTE(temp))
                    {
                        // Written only on a successful validation.
                        _TIMP013Bma360_MicBF.BF_ZONE_9_MUTE = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_ZONE_9_MUTE");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_ZONE_10_MUTE field
        /// </summary>
        public byte BF_ZONE_10_MUTE
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_ZONE_10_MUTE;
            }
            set
            {
                // The zone 10 mute uses the same sequence.
                if (value != _TIMP013Bma360_MicBF.BF_ZONE_10_MUTE)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_ZONE_10_MUTE(temp))
                    {
                        // Written only on a successful validation.
                        _TIMP013Bma360_MicBF.BF_ZONE_10_MUTE = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_ZONE_10_MUTE");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_ZONE_11_MUTE field
        /// </summary>
        public byte BF_ZONE_11_MUTE
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_ZONE_11_MUTE;
            }
            set
            {
                // The zone 11 mute uses the same sequence.
                if (value != _TIMP013Bma360_MicBF.BF_ZONE_11_MUTE)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_ZONE_11_MUTE(temp))
                    {
                        // Written only on a successful validation.
                        _TIMP013Bma360_MicBF.BF_ZONE_11_MUTE = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_ZONE_11_MUTE");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_ZONE_12_MUTE field
        /// </summary>
        public byte BF_ZONE_12_MUTE
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_ZONE_12_MUTE;
            }
            set
            {
                // The zone 12 mute is the last mute property; it follows the same sequence.
                if (value != _TIMP013Bma360_MicBF.BF_ZONE_12_MUTE)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_ZONE_12_MUTE(temp))
                    {
                        _TIMP013Bma360_MicBF.BF_ZONE_12_MUTE = temp;
                    }
                }
                if (this._SendNotification)
                {
                    // Fires whether or not the zone 12 mute changed.
                    this.OnPropertyChanged("BF_ZONE_12_MUTE");
                }
            }
        }
        /// <summary>
        /// Gets or Sets TIMP013Bma360_MicBF_BF_MUTE_ON field
        /// </summary>
        public string TIMP013Bma360_MicBF_BF_MUTE_ON
        {
            // Never null on a new instance, because the constructor blanks this field before
            // SetDefaultValues runs.
            get
            {
                return _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_MUTE_ON;
            }
            set
            {
                // For strings, != compares contents, so assigning an equal but separate string
                // instance skips validation. Assigning null over an empty string counts as a
                // difference, and the null is handed to the validator, which decides whether it
                // can be stored.
                if (value != _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_MUTE_ON)
                {
                    // String values get no clamp or length limit; the validator is their only
                    // filter.
                    var temp = value;
                    // A rejected string leaves the previous text in place, such as the empty
                    // string set by the constructor.
                    if (IsValidTIMP013Bma360_MicBF_BF_MUTE_ON(temp))
                    {
                        _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_MUTE_ON = temp;
                    }
                }
                if (this._SendNotification)
                {
                    // Fires even when the incoming text equals the stored text.
                    this.OnPropertyChanged("TIMP013Bma360_MicBF_BF_MUTE_ON");
                }
            }
        }
        /// <summary>
        /// Gets or Sets TIMP013Bma360_MicBF_BF_MUTE_OFF field
        /// </summary>
        public string TIMP013Bma360_MicBF_BF_MUTE_OFF
        {
            get
            {
                return _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_MUTE_OFF;
            }
            set
            {
                // Same content comparison as the mute-on string.
                if (value != _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_MUTE_OFF)
                {
                    var temp = value;
                    // Only this validator decides what text is accepted; nothing trims or shortens
                    // the string first.
                    if (IsValidTIMP013Bma360_MicBF_BF_MUTE_OFF(temp))
                    {
                        _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_MUTE_OFF = temp;
                    }
                }
                if (this._SendNotification)
                {
                    // Listeners are told about the mute-off text the same way as the byte fields.
                    this.OnPropertyChanged("TIMP013Bma360_MicBF_BF_MUTE_OFF");
                }
            }
        }
        /// <summary>
        /// Gets or Sets TIMP013Bma360_MicBF_BF_SER_NUMBER field
        /// </summary>
        public string TIMP013Bma360_MicBF_BF_SER_NUMBER
        {
            get
            {
                return _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_SER_NUMBER;
            }
            set
            {
                // The serial number string is compared by content.
                if (value != _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_SER_NUMBER)
                {
                    var temp = value;
                    // Null, empty or very long text all go straight to the validator, because no
                    // check comes before it.
                    if (IsValidTIMP013Bma360_MicBF_BF_SER_NUMBER(temp))
                    {
                        _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_SER_NUMBER = temp;
                    }
                }
                if (this._SendNotification)
                {
                    // Raised whether or not the serial number was accepted.
                    this.OnPropertyChanged("TIMP013Bma360_MicBF_BF_SER_NUMBER");
                }
            }
        }
        /// <summary>
        /// Gets or Sets TIMP013Bma360_MicBF_BF_PCB_NUMBER field
        /// </summary>
        public string TIMP013Bma360_MicBF_BF_PCB_NUMBER
        {
            get
            {
                return _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_PCB_NUMBER;
            }
            set
            {
                // The PCB number string is compared by content.
                if (value != _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_PCB_NUMBER)
                {
                    var temp = value;
                    // If the validator rejects the text, the value stays as it was, starting from
                    // the empty string set by the constructor.
                    if (IsValidTIMP013Bma360_MicBF_BF_PCB_NUMBER(temp))
                    {
                        _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_PCB_NUMBER = temp;
                    }
                }
                if (this._SendNotification)
                {
                    // Notification for the PCB number, raised under the same gate as all the other
                    // setters.
                    this.OnPropertyChanged("TIMP013Bma360_MicBF_BF_PCB_NUMBER");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_BEAM_WIDTH_1 field
        /// </summary>
        public byte BF_BEAM_WIDTH_1
        {
            // Beam widths are bytes read straight from the backing field.
            get
            {
                return _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_1;
            }
            set
            {
                // The beam width setters use the same raw comparison as the zones.
                if (value != _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_1)
                {
                    var temp = value;
                    // Beam widths share the 0 to 2 range of the zones. Example: 9 becomes 2.
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    // Each beam width has its own validator that receives the clamped value.
                    if (IsValidBF_BEAM_WIDTH_1(temp))
                    {
                        _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_1 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    // The event name has the short BF_ form.
                    this.OnPropertyChanged("BF_BEAM_WIDTH_1");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_BEAM_WIDTH_2 field
        /// </summary>
        public byte BF_BEAM_WIDTH_2
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_2;
            }
            set
            {
                // Beam width 2 follows the same path.
                if (value != _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_2)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_BEAM_WIDTH_2(temp))
                    {
                        // Written only on a successful validation.
                        _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_2 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_BEAM_WIDTH_2");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_BEAM_WIDTH_3 field
        /// </summary>
        public byte BF_BEAM_WIDTH_3
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_3;
            }
            set
            {
                // Beam width 3 follows the same path.
                if (value != _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_3)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_BEAM_WIDTH_3(temp))
                    {
                        // Written only on a successful validation.
                        _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_3 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_BEAM_WIDTH_3");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_BEAM_WIDTH_4 field
        /// </summary>
        public byte BF_BEAM_WIDTH_4
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_4;
            }
            set
            {
                // Beam width 4 follows the same path.
                if (value != _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_4)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_BEAM_WIDTH_4(temp))
                    {
                        // Written only on a successful validation.
                        _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_4 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_BEAM_WIDTH_4");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_BEAM_WIDTH_5 field
        /// </summary>
        public byte BF_BEAM_WIDTH_5
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_5;
            }
            set
            {
                // Beam width 5 follows the same path.
                if (value != _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_5)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_BEAM_WIDTH_5(temp))
                    {
                        // Written only on a successful validation.
                        _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_5 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_BEAM_WIDTH_5");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_BEAM_WIDTH_6 field
        /// </summary>
        public byte BF_BEAM_WIDTH_6
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_6;
            }
            set
            {
                // Beam width 6 follows the same path.
                if (value != _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_6)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_BEAM_WIDTH_6(temp))
                    {
                        // Written only on a successful validation.
                        _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_6 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_BEAM_WIDTH_6");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_BEAM_WIDTH_7 field
        /// </summary>
        public byte BF_BEAM_WIDTH_7
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_7;
            }
            set
            {
                // Beam width 7 follows the same path.
                if (value != _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_7)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_BEAM_WIDTH_7(temp))
                    {
                        // Written only on a successful validation.
                        _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_7 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_BEAM_WIDTH_7");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_BEAM_WIDTH_8 field
        /// </summary>
        public byte BF_BEAM_WIDTH_8
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_8;
            }
            set
            {
                // Beam width 8 follows the same path.
                if (value != _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_8)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_BEAM_WIDTH_8(temp))
                    {
                        // Written only on a successful validation.
                        _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_8 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_BEAM_WIDTH_8");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_BEAM_WIDTH_9 field
        /// </summary>
        public byte BF_BEAM_WIDTH_9
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_9;
            }
            set
            {
                // Beam width 9 follows the same path.
                if (value != _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_9)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_BEAM_WIDTH_9(temp))
                    {
                        // Written only on a successful validation.
                        _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_9 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_BEAM_WIDTH_9");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_BEAM_WIDTH_10 field
        /// </summary>
        public byte BF_BEAM_WIDTH_10
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_10;
            }
            set
            {
                // Beam width 10 follows the same path.
                if (value != _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_10)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_BEAM_WIDTH_10(temp))
                    {
                        // Written only on a successful validation.
                        _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_10 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_BEAM_WIDTH_10");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_BEAM_WIDTH_11 field
        /// </summary>
        public byte BF_BEAM_WIDTH_11
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_11;
            }
            set
            {
                // Beam width 11 follows the same path.
                if (value != _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_11)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_BEAM_WIDTH_11(temp))
                    {
                        // Written only on a successful validation.
                        _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_11 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("BF_BEAM_WIDTH_11");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_BEAM_WIDTH_12 field
        /// </summary>
        public byte BF_BEAM_WIDTH_12
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_12;
            }
            set
            {
                // Beam width 12 is the last beam width property.
                if (value != _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_12)
                {
                    var temp = value;
                    if (temp > 2) temp = 2;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_BEAM_WIDTH_12(temp))
                    {
                        _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_12 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    // Fires whether or not beam width 12 changed.
                    this.OnPropertyChanged("BF_BEAM_WIDTH_12");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_TALKER_HEIGHT_1 field
        /// </summary>
        public byte BF_TALKER_HEIGHT_1
        {
            get
            {
                // Talker heights are bytes read straight from the backing field, like the other
                // settings.
                return _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_1;
            }
            set
            {
                // The raw comparison comes first, as in every setter. Example: with 10 stored,
                // assigning 15 enters this block but is clamped back to 10.
                if (value != _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_1)
                {
                    var temp = value;
                    // The talker height has a wider range of 0 to 10. Example: 15 becomes 10,
                    // while 7 passes through unchanged.
                    if (temp > 10) temp = 10;
                    if (temp < 0) temp = 0;
                    // The validator sees only values from 0 to 10.
                    if (IsValidBF_TALKER_HEIGHT_1(temp))
                    {
                        _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_1 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    // Raised even when the height was clamped to the value already stored.
                    this.OnPropertyChanged("BF_TALKER_HEIGHT_1");
                }
            }
        }
        /// <summary>
        /// Gets or Sets BF_TALKER_HEIGHT_2 field
        /// </summary>
        public byte BF_TALKER_HEIGHT_2
        {
            get
            {
                return _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_2;
            }
            set
            {
                // Talker height 2 uses the same 0 to 10 handling as talker height 1.
                if (value != _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_2)
                {
                    var temp = value;
                    // Example: assigning 200 stores 10 if the validator accepts it.
                    if (temp > 10) temp = 10;
                    if (temp < 0) temp = 0;
                    if (IsValidBF_TALKER_HEIGHT_2(temp))
                    {
                        // Written only on a successful validation.
                        _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_2 = temp;
                    }
                }
                if (this._SendNotification)
                {
                    // This is the last notification here, raised under the same _SendNotification
                    // gate as all the others.
                    this.OnPropertyChanged("BF_TALKER_HEIGHT_2");
                }
            }
        }
    }
}
