/*
 * Wraps a backing record held in _TIMP017Bma360_MicBF with public properties that raise change
 * notifications, and publishes a static table of metadata for each named parameter. Each instance
 * getter reads straight from the backing record. Each setter first compares the incoming value
 * with the stored one. For numbers it then clamps the value into a fixed range, asks a matching
 * IsValid method for approval, and only writes to the record if that check passes. After a set,
 * OnPropertyChanged runs whenever _SendNotification is true, whether or not anything was written.
 * The static region gives each named parameter a sequential parameter number, a maximum size and a
 * property ID, and for every shown pair the ID equals the parameter number plus 3799.
 */
using System.ComponentModel;
using System.Net.Mime;
using System.Runtime.CompilerServices;

namespace EPATimpProtocol_V8
{
    public partial class CTIMP017Bma360_MicBF  : INotifyPropertyChanged
    {
        /// <summary>
        /// Decimal view of the stored BF_Y_4 field; writes are bounded to the range -75.000 to
        /// 75.000 before validation.
        /// </summary>
        public decimal TIMP017Bma360_MicBF_BF_Y_4
        {
            // Returns the stored value as is; no clamping happens on read, so the getter shows
            // whatever the backing record holds.
            get
            {
                return this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_4;
            }
            set
            {
                // Compares the raw incoming value, before clamping, with the stored one. With
                // 75.000 stored, setting 80 passes this test, is clamped back to 75.000 and
                // rewrites the same value. Decimal equality ignores trailing zeros, so setting 75
                // when 75.000 is stored skips the whole block.
                if ((value != this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_4))
                {
                    // Clamping works on this copy, so the bounds checks and the validator see the
                    // adjusted value while the comparison above used the caller's original.
                    decimal tempTIMP017Bma360_MicBF_BF_Y_4 = value;
                    // This constructor builds 75000 scaled by 10^-3, which is 75.000. Example:
                    // 80.25 is greater, so it becomes 75.000, while 12.5 passes through unchanged.
                    if ((tempTIMP017Bma360_MicBF_BF_Y_4 > new decimal(75000, 0, 0, false, 3)))
                    {
                        tempTIMP017Bma360_MicBF_BF_Y_4 = new decimal(75000, 0, 0, false, 3);
                    }
                    // The same magnitude with the sign flag set gives -75.000. Example: -90
                    // becomes -75.000. Because the range is symmetric and the upper check came
                    // first, at most one of the two branches can fire for a given value.
                    if ((tempTIMP017Bma360_MicBF_BF_Y_4 < new decimal(75000, 0, 0, true, 3)))
                    {
                        tempTIMP017Bma360_MicBF_BF_Y_4 = new decimal(75000, 0, 0, true, 3);
                    }
                    // The clamped value is stored only if IsValidTIMP017Bma360_MicBF_BF_Y_4
                    // accepts it. A rejected value leaves the previous one in place and throws
                    // nothing, so callers learn of the rejection only by reading the property
                    // back.
                    if (this.IsValidTIMP017Bma360_MicBF_BF_Y_4(tempTIMP017Bma360_MicBF_BF_Y_4))
                    {
                        this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_4 = tempTIMP017Bma360_MicBF_BF_Y_4;
                    }
                }
                // Sits outside the change block, so with _SendNotification true a notification
                // goes out even for an equal or rejected value. A listener that re-reads the
                // getter then sees the stored result, for example 75.000 after 80 was entered.
                if (_SendNotification)
                {
                    // The literal must match the property name exactly; if the property is renamed
                    // and this string is not, listeners keyed on the name stop receiving updates.
                    this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_Y_4");
                }
            }
        }

        /// <summary>
        /// Same compare, clamp, validate and notify sequence as BF_Y_4, applied to the BF_Y_5 field
        /// of the backing record.
        /// </summary>
        public decimal TIMP017Bma360_MicBF_BF_Y_5
        {
            get
            {
                return this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_5;
            }
            set
            {
                // Example: with 10.000 stored, setting 10 is equal by decimal comparison and
                // writes nothing, but the notification below still fires if enabled.
                if ((value != this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_5))
                {
                    decimal tempTIMP017Bma360_MicBF_BF_Y_5 = value;
                    // Values just past the bound are also cut. Example: 75.0001 exceeds 75.000 and
                    // is lowered to exactly 75.000.
                    if ((tempTIMP017Bma360_MicBF_BF_Y_5 > new decimal(75000, 0, 0, false, 3)))
                    {
                        tempTIMP017Bma360_MicBF_BF_Y_5 = new decimal(75000, 0, 0, false, 3);
                    }
                    if ((tempTIMP017Bma360_MicBF_BF_Y_5 < new decimal(75000, 0, 0, true, 3)))
                    {
                        tempTIMP017Bma360_MicBF_BF_Y_5 = new decimal(75000, 0, 0, true, 3);
                    }
                    // Only IsValidTIMP017Bma360_MicBF_BF_Y_5 decides whether the clamped value
                    // reaches the record; the bounds above only reshape it.
                    if (this.IsValidTIMP017Bma360_MicBF_BF_Y_5(tempTIMP017Bma360_MicBF_BF_Y_5))
                    {
                        this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_5 = tempTIMP017Bma360_MicBF_BF_Y_5;
                    }
                }
                // Notification depends only on _SendNotification, not on whether BF_Y_5 actually
                // changed.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_Y_5");
                }
            }
        }

        /// <summary>
        /// BF_Y_6 repeats the ±75.000 bounded write pattern against its own backing field and its
        /// own validator.
        /// </summary>
        public decimal TIMP017Bma360_MicBF_BF_Y_6
        {
            get
            {
                return this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_6;
            }
            set
            {
                // The unclamped input drives this test. Example: with -75.000 stored, setting -200
                // differs, is clamped to -75.000, and the identical value is written again if
                // validation passes.
                if ((value != this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_6))
                {
                    decimal tempTIMP017Bma360_MicBF_BF_Y_6 = value;
                    if ((tempTIMP017Bma360_MicBF_BF_Y_6 > new decimal(75000, 0, 0, false, 3)))
                    {
                        tempTIMP017Bma360_MicBF_BF_Y_6 = new decimal(75000, 0, 0, false, 3);
                    }
                    // -75.000 itself is not below the bound, so a value exactly at the limit is
                    // kept as given.
                    if ((tempTIMP017Bma360_MicBF_BF_Y_6 < new decimal(75000, 0, 0, true, 3)))
                    {
                        tempTIMP017Bma360_MicBF_BF_Y_6 = new decimal(75000, 0, 0, true, 3);
                    }
                    // A false result from IsValidTIMP017Bma360_MicBF_BF_Y_6 silently discards the
                    // value; nothing else in this setter reports it.
                    if (this.IsValidTIMP017Bma360_MicBF_BF_Y_6(tempTIMP017Bma360_MicBF_BF_Y_6))
                    {
                        this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_6 = tempTIMP017Bma360_MicBF_BF_Y_6;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_Y_6");
                }
            }
        }

        /// <summary>
        /// BF_Y_7 follows the same bounded write pattern, with its own validator and property-name
        /// literal.
        /// </summary>
        public decimal TIMP017Bma360_MicBF_BF_Y_7
        {
            get
            {
                return this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_7;
            }
            set
            {
                if ((value != this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_7))
                {
                    decimal tempTIMP017Bma360_MicBF_BF_Y_7 = value;
                    // Example: 100 becomes 75.000. Because the clamp constant carries scale 3, a
                    // clamped value is stored with three decimal places.
                    if ((tempTIMP017Bma360_MicBF_BF_Y_7 > new decimal(75000, 0, 0, false, 3)))
                    {
                        tempTIMP017Bma360_MicBF_BF_Y_7 = new decimal(75000, 0, 0, false, 3);
                    }
                    // Example: -0.5 is inside the range and passes both bounds unchanged.
                    if ((tempTIMP017Bma360_MicBF_BF_Y_7 < new decimal(75000, 0, 0, true, 3)))
                    {
                        tempTIMP017Bma360_MicBF_BF_Y_7 = new decimal(75000, 0, 0, true, 3);
                    }
                    // The validator receives the already clamped value, so it never sees input
                    // outside -75.000 to 75.000.
                    if (this.IsValidTIMP017Bma360_MicBF_BF_Y_7(tempTIMP017Bma360_MicBF_BF_Y_7))
                    {
                        this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_7 = tempTIMP017Bma360_MicBF_BF_Y_7;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_Y_7");
                }
            }
        }

        /// <summary>
        /// BF_Y_8 uses the same clamp range and notification rule as the other BF_Y properties.
        /// </summary>
        public decimal TIMP017Bma360_MicBF_BF_Y_8
        {
            get
            {
                return this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_8;
            }
            set
            {
                if ((value != this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_8))
                {
                    decimal tempTIMP017Bma360_MicBF_BF_Y_8 = value;
                    // Example: 75.000 exactly is not greater than the bound and is kept; 75.001 is
                    // lowered to 75.000.
                    if ((tempTIMP017Bma360_MicBF_BF_Y_8 > new decimal(75000, 0, 0, false, 3)))
                    {
                        tempTIMP017Bma360_MicBF_BF_Y_8 = new decimal(75000, 0, 0, false, 3);
                    }
                    if ((tempTIMP017Bma360_MicBF_BF_Y_8 < new decimal(75000, 0, 0, true, 3)))
                    {
                        tempTIMP017Bma360_MicBF_BF_Y_8 = new decimal(75000, 0, 0, true, 3);
                    }
                    // If IsValidTIMP017Bma360_MicBF_BF_Y_8 refuses, the record keeps its old
                    // BF_Y_8 value.
                    if (this.IsValidTIMP017Bma360_MicBF_BF_Y_8(tempTIMP017Bma360_MicBF_BF_Y_8))
                    {
                        this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_8 = tempTIMP017Bma360_MicBF_BF_Y_8;
                    }
                }
                // Fires with _SendNotification true even when the block above was skipped because
                // the value was equal.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_Y_8");
                }
            }
        }

        /// <summary>
        /// BF_Y_9 repeats the pattern; only the backing field, validator and name literal differ.
        /// </summary>
        public decimal TIMP017Bma360_MicBF_BF_Y_9
        {
            get
            {
                return this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_9;
            }
            set
            {
                if ((value != this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_9))
                {
                    decimal tempTIMP017Bma360_MicBF_BF_Y_9 = value;
                    // Example: 1000 is clamped to 75.000 before validation.
                    if ((tempTIMP017Bma360_MicBF_BF_Y_9 > new decimal(75000, 0, 0, false, 3)))
                    {
                        tempTIMP017Bma360_MicBF_BF_Y_9 = new decimal(75000, 0, 0, false, 3);
                    }
                    if ((tempTIMP017Bma360_MicBF_BF_Y_9 < new decimal(75000, 0, 0, true, 3)))
                    {
                        tempTIMP017Bma360_MicBF_BF_Y_9 = new decimal(75000, 0, 0, true, 3);
                    }
                    // Storage is conditional on the validator alone; no exception path exists in
                    // this setter.
                    if (this.IsValidTIMP017Bma360_MicBF_BF_Y_9(tempTIMP017Bma360_MicBF_BF_Y_9))
                    {
                        this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_9 = tempTIMP017Bma360_MicBF_BF_Y_9;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_Y_9");
                }
            }
        }

        /// <summary>
        /// BF_Y_10 applies the same compare, clamp, validate and notify steps to its field.
        /// </summary>
        public decimal TIMP017Bma360_MicBF_BF_Y_10
        {
            get
            {
                return this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_10;
            }
            set
            {
                if ((value != this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_10))
                {
                    decimal tempTIMP017Bma360_MicBF_BF_Y_10 = value;
                    // Example: -75.000 and 75.000 both survive unchanged; only values beyond them
                    // are moved onto the nearer limit.
                    if ((tempTIMP017Bma360_MicBF_BF_Y_10 > new decimal(75000, 0, 0, false, 3)))
                    {
                        tempTIMP017Bma360_MicBF_BF_Y_10 = new decimal(75000, 0, 0, false, 3);
                    }
                    if ((tempTIMP017Bma360_MicBF_BF_Y_10 < new decimal(75000, 0, 0, true, 3)))
                    {
                        tempTIMP017Bma360_MicBF_BF_Y_10 = new decimal(75000, 0, 0, true, 3);
                    }
                    // Values refused by IsValidTIMP017Bma360_MicBF_BF_Y_10 are dropped without a
                    // change to the record.
                    if (this.IsValidTIMP017Bma360_MicBF_BF_Y_10(tempTIMP017Bma360_MicBF_BF_Y_10))
                    {
                        this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_10 = tempTIMP017Bma360_MicBF_BF_Y_10;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_Y_10");
                }
            }
        }

        /// <summary>
        /// BF_Y_11 follows the same bounded write pattern.
        /// </summary>
        public decimal TIMP017Bma360_MicBF_BF_Y_11
        {
            get
            {
                return this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_11;
            }
            set
            {
                if ((value != this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_11))
                {
                    decimal tempTIMP017Bma360_MicBF_BF_Y_11 = value;
                    // Example: 76 becomes 75.000, and -76 is handled by the lower bound below to
                    // become -75.000.
                    if ((tempTIMP017Bma360_MicBF_BF_Y_11 > new decimal(75000, 0, 0, false, 3)))
                    {
                        tempTIMP017Bma360_MicBF_BF_Y_11 = new decimal(75000, 0, 0, false, 3);
                    }
                    if ((tempTIMP017Bma360_MicBF_BF_Y_11 < new decimal(75000, 0, 0, true, 3)))
                    {
                        tempTIMP017Bma360_MicBF_BF_Y_11 = new decimal(75000, 0, 0, true, 3);
                    }
                    // The clamped value goes through IsValidTIMP017Bma360_MicBF_BF_Y_11 before
                    // reaching the record.
                    if (this.IsValidTIMP017Bma360_MicBF_BF_Y_11(tempTIMP017Bma360_MicBF_BF_Y_11))
                    {
                        this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_11 = tempTIMP017Bma360_MicBF_BF_Y_11;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_Y_11");
                }
            }
        }

        /// <summary>
        /// BF_Y_12 follows the same bounded write pattern as BF_Y_4.
        /// </summary>
        public decimal TIMP017Bma360_MicBF_BF_Y_12
        {
            get
            {
                return this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_12;
            }
            set
            {
                if ((value != this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_12))
                {
                    decimal tempTIMP017Bma360_MicBF_BF_Y_12 = value;
                    // Example: 99.999 is above 75.000 and is lowered to it.
                    if ((tempTIMP017Bma360_MicBF_BF_Y_12 > new decimal(75000, 0, 0, false, 3)))
                    {
                        tempTIMP017Bma360_MicBF_BF_Y_12 = new decimal(75000, 0, 0, false, 3);
                    }
                    if ((tempTIMP017Bma360_MicBF_BF_Y_12 < new decimal(75000, 0, 0, true, 3)))
                    {
                        tempTIMP017Bma360_MicBF_BF_Y_12 = new decimal(75000, 0, 0, true, 3);
                    }
                    // If this validator returns false, BF_Y_12 keeps its previous value.
                    if (this.IsValidTIMP017Bma360_MicBF_BF_Y_12(tempTIMP017Bma360_MicBF_BF_Y_12))
                    {
                        this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_12 = tempTIMP017Bma360_MicBF_BF_Y_12;
                    }
                }
                // The notification literal must stay in step with the property name BF_Y_12.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_Y_12");
                }
            }
        }

        /// <summary>
        /// Unsigned identifier backed by the record's ID field; writes are capped at 4294967040
        /// before validation.
        /// </summary>
        public uint ID
        {
            get
            {
                return this._TIMP017Bma360_MicBF.ID;
            }
            set
            {
                // Compares the raw value, so setting 4294967295 while 4294967040 is stored still
                // enters the block and rewrites the capped value.
                if ((value != this._TIMP017Bma360_MicBF.ID))
                {
                    uint tempID = value;
                    // Example: 4294967295 exceeds 4294967040 and is lowered to it; 4294967040
                    // itself and anything smaller pass through.
                    if ((tempID > 4294967040))
                    {
                        tempID = 4294967040;
                    }
                    if ((tempID < 0))
                    {
                        tempID = 0;
                    }
                    // The capped ID is stored only if IsValidID accepts it; otherwise the old ID
                    // remains.
                    if (this.IsValidID(tempID))
                    {
                        this._TIMP017Bma360_MicBF.ID = tempID;
                    }
                }
                // As with the other setters, ID notification depends only on _SendNotification.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// String label backed by the record's RmrLabel; unlike the numeric properties it has no
        /// range or length clamp in this setter.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return this._TIMP017Bma360_MicBF.RmrLabel;
            }
            set
            {
                // String inequality compares content, not references, so assigning an equal string
                // skips the write; two nulls also compare equal.
                if ((value != this._TIMP017Bma360_MicBF.RmrLabel))
                {
                    string tempRmrLabel = value;
                    // Acceptance of the string, including a null or empty one, is left entirely to
                    // IsValidRmrLabel.
                    if (this.IsValidRmrLabel(tempRmrLabel))
                    {
                        this._TIMP017Bma360_MicBF.RmrLabel = tempRmrLabel;
                    }
                }
                // A notification goes out even when the label was unchanged or refused, as long as
                // _SendNotification is true.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// String type tag backed by the record's RmrType; writes are gated only by IsValidRmrType,
        /// with no clamping.
        /// </summary>
        public string RmrType
        {
            get
            {
                return this._TIMP017Bma360_MicBF.RmrType;
            }
            set
            {
                // Content comparison: an equal string leaves the record untouched but still
                // reaches the notification step.
                if ((value != this._TIMP017Bma360_MicBF.RmrType))
                {
                    string tempRmrType = value;
                    // If IsValidRmrType returns false, RmrType keeps its previous value with no
                    // error raised.
                    if (this.IsValidRmrType(tempRmrType))
                    {
                        this._TIMP017Bma360_MicBF.RmrType = tempRmrType;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        #region Parameter Information

        /// <summary>
        /// Each parameter has three static getters returning fixed constants: number, maximum size
        /// and property ID. Here BF_MODE is number 1.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_BF_MODE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// BF_MODE allows a size of 10, larger than the 3 used by the zone entries that follow.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_BF_MODE_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        /// <summary>
        /// 3800 is 1 + 3799; keep this offset when adding entries, since every shown pair follows
        /// PropertyID = ParameterNumber + 3799.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_BF_MODE_PropertyID
        {
            get
            {
                return 3800;
            }
        }

        /// <summary>
        /// ZONE_n entries use parameter number n + 1 and property ID 3800 + n. Example: ZONE_1
        /// gives 2 and 3801.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_ZONE_1_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// All twelve ZONE entries share a maximum size of 3.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_ZONE_1_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_1_PropertyID
        {
            get
            {
                return 3801;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_2_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_2_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_2_PropertyID
        {
            get
            {
                return 3802;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_3_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_3_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_3_PropertyID
        {
            get
            {
                return 3803;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_4_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_4_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_4_PropertyID
        {
            get
            {
                return 3804;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_5_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_5_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_5_PropertyID
        {
            get
            {
                return 3805;
            }
        }

        /// <summary>
        /// ZONE_6 follows the rule: 6 + 1 = 7 and 3800 + 6 = 3806.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_ZONE_6_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_6_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_6_PropertyID
        {
            get
            {
                return 3806;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_7_ParameterNumber
        {
            get
            {
                return 8;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_7_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_7_PropertyID
        {
            get
            {
                return 3807;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_8_ParameterNumber
        {
            get
            {
                return 9;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_8_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_8_PropertyID
        {
            get
            {
                return 3808;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_9_ParameterNumber
        {
            get
            {
                return 10;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_9_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_9_PropertyID
        {
            get
            {
                return 3809;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_10_ParameterNumber
        {
            get
            {
                return 11;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_10_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_10_PropertyID
        {
            get
            {
                return 3810;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_11_ParameterNumber
        {
            get
            {
                return 12;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_11_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_11_PropertyID
        {
            get
            {
                return 3811;
            }
        }

        /// <summary>
        /// ZONE_12 closes the zone block at number 13 and ID 3812; the mute block continues
        /// directly with number 14.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_ZONE_12_ParameterNumber
        {
            get
            {
                return 13;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_12_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_12_PropertyID
        {
            get
            {
                return 3812;
            }
        }

        /// <summary>
        /// ZONE_n_MUTE entries use parameter number n + 13 and property ID 3812 + n. Example:
        /// ZONE_1_MUTE gives 14 and 3813.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_ZONE_1_MUTE_ParameterNumber
        {
            get
            {
                return 14;
            }
        }

        /// <summary>
        /// Mute entries also use a maximum size of 3.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_ZONE_1_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_1_MUTE_PropertyID
        {
            get
            {
                return 3813;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_2_MUTE_ParameterNumber
        {
            get
            {
                return 15;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_2_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_2_MUTE_PropertyID
        {
            get
            {
                return 3814;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_3_MUTE_ParameterNumber
        {
            get
            {
                return 16;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_3_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_3_MUTE_PropertyID
        {
            get
            {
                return 3815;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_4_MUTE_ParameterNumber
        {
            get
            {
                return 17;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_4_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_4_MUTE_PropertyID
        {
            get
            {
                return 3816;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_5_MUTE_ParameterNumber
        {
            get
            {
                return 18;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_5_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_5_MUTE_PropertyID
        {
            get
            {
                return 3817;
            }
        }

        /// <summary>
        /// ZONE_6_MUTE: 6 + 13 = 19 and 3812 + 6 = 3818.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_ZONE_6_MUTE_ParameterNumber
        {
            get
            {
                return 19;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_6_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_6_MUTE_PropertyID
        {
            get
            {
                return 3818;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_7_MUTE_ParameterNumber
        {
            get
            {
                return 20;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_7_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_7_MUTE_PropertyID
        {
            get
            {
                return 3819;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_8_MUTE_ParameterNumber
        {
            get
            {
                return 21;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_8_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_8_MUTE_PropertyID
        {
            get
            {
                return 3820;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_9_MUTE_ParameterNumber
        {
            get
            {
                return 22;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_9_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_9_MUTE_PropertyID
        {
            get
            {
                return 3821;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_10_MUTE_ParameterNumber
        {
            get
            {
                return 23;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_10_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_10_MUTE_PropertyID
        {
            get
            {
                return 3822;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_11_MUTE_ParameterNumber
        {
            get
            {
                return 24;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_11_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_11_MUTE_PropertyID
        {
            get
            {
                return 3823;
            }
        }

        /// <summary>
        /// ZONE_12_MUTE ends the mute block at number 25 and ID 3824.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_ZONE_12_MUTE_ParameterNumber
        {
            get
            {
                return 25;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_12_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_ZONE_12_MUTE_PropertyID
        {
            get
            {
                return 3824;
            }
        }

        /// <summary>
        /// MUTE_ON is number 26 and ID 3825, still matching number + 3799.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_MUTE_ON_ParameterNumber
        {
            get
            {
                return 26;
            }
        }

        /// <summary>
        /// MUTE_ON and MUTE_OFF have the largest maximum size in this table, 200.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_MUTE_ON_MaxParameterSize
        {
            get
            {
                return 200;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_MUTE_ON_PropertyID
        {
            get
            {
                return 3825;
            }
        }

        /// <summary>
        /// MUTE_OFF follows directly as number 27 and ID 3826.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_MUTE_OFF_ParameterNumber
        {
            get
            {
                return 27;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_MUTE_OFF_MaxParameterSize
        {
            get
            {
                return 200;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_MUTE_OFF_PropertyID
        {
            get
            {
                return 3826;
            }
        }

        /// <summary>
        /// SER_NUMBER is number 28 and ID 3827.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_SER_NUMBER_ParameterNumber
        {
            get
            {
                return 28;
            }
        }

        /// <summary>
        /// SER_NUMBER and PCB_NUMBER share a maximum size of 13.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_SER_NUMBER_MaxParameterSize
        {
            get
            {
                return 13;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_SER_NUMBER_PropertyID
        {
            get
            {
                return 3827;
            }
        }

        /// <summary>
        /// PCB_NUMBER is number 29 and ID 3828.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_PCB_NUMBER_ParameterNumber
        {
            get
            {
                return 29;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_PCB_NUMBER_MaxParameterSize
        {
            get
            {
                return 13;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_PCB_NUMBER_PropertyID
        {
            get
            {
                return 3828;
            }
        }

        /// <summary>
        /// BEAM_WIDTH_n entries use parameter number n + 29 and property ID 3828 + n. Example:
        /// BEAM_WIDTH_1 gives 30 and 3829.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1_ParameterNumber
        {
            get
            {
                return 30;
            }
        }

        /// <summary>
        /// Beam width entries use a maximum size of 3.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1_PropertyID
        {
            get
            {
                return 3829;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2_ParameterNumber
        {
            get
            {
                return 31;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2_PropertyID
        {
            get
            {
                return 3830;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3_ParameterNumber
        {
            get
            {
                return 32;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3_PropertyID
        {
            get
            {
                return 3831;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4_ParameterNumber
        {
            get
            {
                return 33;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4_PropertyID
        {
            get
            {
                return 3832;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5_ParameterNumber
        {
            get
            {
                return 34;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5_PropertyID
        {
            get
            {
                return 3833;
            }
        }

        /// <summary>
        /// BEAM_WIDTH_6: 6 + 29 = 35 and 3828 + 6 = 3834.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6_ParameterNumber
        {
            get
            {
                return 35;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6_PropertyID
        {
            get
            {
                return 3834;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7_ParameterNumber
        {
            get
            {
                return 36;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7_PropertyID
        {
            get
            {
                return 3835;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8_ParameterNumber
        {
            get
            {
                return 37;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8_PropertyID
        {
            get
            {
                return 3836;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9_ParameterNumber
        {
            get
            {
                return 38;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9_PropertyID
        {
            get
            {
                return 3837;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10_ParameterNumber
        {
            get
            {
                return 39;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10_PropertyID
        {
            get
            {
                return 3838;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11_ParameterNumber
        {
            get
            {
                return 40;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11_PropertyID
        {
            get
            {
                return 3839;
            }
        }

        /// <summary>
        /// BEAM_WIDTH_12 ends the block at number 41 and ID 3840.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12_ParameterNumber
        {
            get
            {
                return 41;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12_PropertyID
        {
            get
            {
                return 3840;
            }
        }

        /// <summary>
        /// TALKER_HEIGHT_n entries use parameter number n + 41 and property ID 3840 + n. Example:
        /// TALKER_HEIGHT_1 gives 42 and 3841.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1_ParameterNumber
        {
            get
            {
                return 42;
            }
        }

        /// <summary>
        /// Talker height entries allow a maximum size of 5.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1_PropertyID
        {
            get
            {
                return 3841;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2_ParameterNumber
        {
            get
            {
                return 43;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2_PropertyID
        {
            get
            {
                return 3842;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3_ParameterNumber
        {
            get
            {
                return 44;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3_PropertyID
        {
            get
            {
                return 3843;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4_ParameterNumber
        {
            get
            {
                return 45;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4_PropertyID
        {
            get
            {
                return 3844;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5_ParameterNumber
        {
            get
            {
                return 46;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5_PropertyID
        {
            get
            {
                return 3845;
            }
        }

        /// <summary>
        /// TALKER_HEIGHT_6: 6 + 41 = 47 and 3840 + 6 = 3846.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6_ParameterNumber
        {
            get
            {
                return 47;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6_PropertyID
        {
            get
            {
                return 3846;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7_ParameterNumber
        {
            get
            {
                return 48;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7_PropertyID
        {
            get
            {
                return 3847;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8_ParameterNumber
        {
            get
            {
                return 49;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8_PropertyID
        {
            get
            {
                return 3848;
            }
        }

        /// <summary>
        /// TALKER_HEIGHT_9 is parameter number 50 (9 + 41).
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9_ParameterNumber
        {
            get
            {
                return 50;
            }
        }

        /// <summary>
        /// Same maximum size of 5 as the other talker height entries.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }
        #endregion
    }
}
