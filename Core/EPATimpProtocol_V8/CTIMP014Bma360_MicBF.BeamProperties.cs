/*
 * Exposes the beam-width, talker-height and X/Y position settings held in the _TIMP014Bma360_MicBF
 * backing field as bindable properties of CTIMP014Bma360_MicBF. Each getter reads its backing
 * member straight through. Each setter compares the incoming value with the stored one and clamps
 * a differing value to the property's range: 0 to 2 for beam widths, 0 to 10 for talker heights,
 * and -75.000 to 75.000 for the decimal X and Y values. It then passes the value to the matching
 * IsValid method and writes it only if that check accepts it. Afterwards the setter raises
 * PropertyChanged whenever the shared _SendNotification flag is set, whether or not anything was
 * written; with the flag cleared, setters change state without raising any event.
 */
namespace EPATimpProtocol_V8
{
    using System.ComponentModel;

    public partial class CTIMP014Bma360_MicBF : INotifyPropertyChanged
    {
        /// <summary>
        /// Beam width 7 is a byte limited to 0..2. For example, setting 5 when 1 is stored: 5
        /// differs from 1, is clamped to 2, and 2 is stored if
        /// IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_7 accepts it.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7;
            set
            {
                // The inequality test uses the raw incoming value, before clamping. An
                // out-of-range value therefore counts as a change even when it clamps to the value
                // already stored: with 2 stored, an incoming 9 still runs the clamp and validation
                // and rewrites 2.
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7)
                {
                    byte Temp = value;
                    // Values above 2 are cut down to 2 rather than rejected, so a too-large byte
                    // is quietly limited instead of raising an error.
                    if (Temp > 2)
                    {
                        Temp = 2;
                    }

                    if (Temp < 0)
                    {
                        Temp = 0;
                    }

                    // The clamped value is written only when the IsValid check returns true.
                    // Otherwise the backing member keeps its old value, and nothing here reports
                    // the rejection.
                    if (this.IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_7(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7 = Temp;
                    }
                }

                // This check sits outside the change test, so PropertyChanged also fires for a
                // repeated or rejected value. A bound view then reads back the value actually
                // stored, for example 2 after 9 was entered.
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7));
                }
            }
        }

        /// <summary>
        /// Beam width 8 follows the same compare, clamp-to-2, validate and notify sequence. Setting
        /// 255 stores at most 2, and setting the current value skips straight to the notification
        /// step.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8)
                {
                    byte Temp = value;
                    if (Temp > 2)
                    {
                        Temp = 2;
                    }

                    if (Temp < 0)
                    {
                        Temp = 0;
                    }

                    // If IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_8 rejects the clamped value, the
                    // getter keeps returning the previous width.
                    if (this.IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_8(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8));
                }
            }
        }

        /// <summary>
        /// Beam width 9 passes the values 0, 1 and 2 through the clamp unchanged. Anything from 3
        /// to 255 becomes 2 before it reaches IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_9.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9)
                {
                    byte Temp = value;
                    if (Temp > 2)
                    {
                        Temp = 2;
                    }

                    if (Temp < 0)
                    {
                        Temp = 0;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_9(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9 = Temp;
                    }
                }

                // The event name is built with nameof, so renaming the property keeps the
                // notification name in step with it.
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9));
                }
            }
        }

        /// <summary>
        /// Beam width 10 uses the same 0..2 byte range. For example, setting 3 when 0 is stored
        /// yields 2, which is written only if IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_10 agrees.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10)
                {
                    byte Temp = value;
                    if (Temp > 2)
                    {
                        Temp = 2;
                    }

                    if (Temp < 0)
                    {
                        Temp = 0;
                    }

                    // Validation runs on the clamped value, not on the caller's original, so the
                    // IsValid method only ever sees values from 0 to 2.
                    if (this.IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_10(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10));
                }
            }
        }

        /// <summary>
        /// Beam width 11 behaves like the other widths. For example, with 1 stored, setting 1 again
        /// skips the clamp and write, but a notification is still raised when _SendNotification is
        /// on.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11)
                {
                    byte Temp = value;
                    if (Temp > 2)
                    {
                        Temp = 2;
                    }

                    if (Temp < 0)
                    {
                        Temp = 0;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_11(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11 = Temp;
                    }
                }

                // _SendNotification is shared by every property in the class, so clearing it
                // silences this setter together with all the others.
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11));
                }
            }
        }

        /// <summary>
        /// Beam width 12 is the last width handled here. Its range of 0..2 is written as a literal
        /// in this setter, so changing the width range means editing every width setter.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12)
                {
                    byte Temp = value;
                    if (Temp > 2)
                    {
                        Temp = 2;
                    }

                    if (Temp < 0)
                    {
                        Temp = 0;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_12(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12));
                }
            }
        }

        /// <summary>
        /// Talker height 1 is a byte limited to 0..10. For example, setting 14 when 6 is stored: 14
        /// differs from 6, is clamped to 10, is checked by
        /// IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1, and is stored as 10 if accepted.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1)
                {
                    byte Temp = value;
                    // The talker-height bound of 10 is separate from the beam-width bound of 2.
                    // Each setter carries its own literal limit.
                    if (Temp > 10)
                    {
                        Temp = 10;
                    }

                    if (Temp < 0)
                    {
                        Temp = 0;
                    }

                    // Only a value accepted by the height validator reaches the backing member. A
                    // rejected height leaves the earlier one in place, and the notification below
                    // still fires.
                    if (this.IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1));
                }
            }
        }

        /// <summary>
        /// Talker height 2 uses the same 0..10 clamp. For example, 7 is kept as 7, while 200
        /// becomes 10 before validation.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2)
                {
                    byte Temp = value;
                    if (Temp > 10)
                    {
                        Temp = 10;
                    }

                    if (Temp < 0)
                    {
                        Temp = 0;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2));
                }
            }
        }

        /// <summary>
        /// Talker height 3 compares the raw value first. With 10 stored, setting 12 is treated as a
        /// change, clamps back to 10, and rewrites the same number.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3)
                {
                    byte Temp = value;
                    if (Temp > 10)
                    {
                        Temp = 10;
                    }

                    if (Temp < 0)
                    {
                        Temp = 0;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3));
                }
            }
        }

        /// <summary>
        /// Talker height 4 follows the compare, clamp, validate, write and notify order. Reordering
        /// validation before the clamp would let the IsValid method see values above 10.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4)
                {
                    byte Temp = value;
                    if (Temp > 10)
                    {
                        Temp = 10;
                    }

                    if (Temp < 0)
                    {
                        Temp = 0;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4));
                }
            }
        }

        /// <summary>
        /// Talker height 5: with 3 stored, setting 11 leads to 10 being offered to
        /// IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5 and stored on success.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5)
                {
                    byte Temp = value;
                    if (Temp > 10)
                    {
                        Temp = 10;
                    }

                    if (Temp < 0)
                    {
                        Temp = 0;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5 = Temp;
                    }
                }

                // This notification is raised even if the height did not change, so listeners
                // cannot assume every event carries a new value.
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5));
                }
            }
        }

        /// <summary>
        /// Talker height 6 accepts 0 through 10 as given. Values above 10 are reduced to 10 instead
        /// of being refused.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6)
                {
                    byte Temp = value;
                    if (Temp > 10)
                    {
                        Temp = 10;
                    }

                    if (Temp < 0)
                    {
                        Temp = 0;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6));
                }
            }
        }

        /// <summary>
        /// Talker height 7 mirrors height 6. For example, setting 9 when 4 is stored passes 9
        /// straight through the clamp to its own validator.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7)
                {
                    byte Temp = value;
                    if (Temp > 10)
                    {
                        Temp = 10;
                    }

                    if (Temp < 0)
                    {
                        Temp = 0;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7));
                }
            }
        }

        /// <summary>
        /// Talker height 8 reads and writes its own member of the backing field. Its setter does
        /// not touch any other height, width or position value.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8)
                {
                    byte Temp = value;
                    if (Temp > 10)
                    {
                        Temp = 10;
                    }

                    if (Temp < 0)
                    {
                        Temp = 0;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8));
                }
            }
        }

        /// <summary>
        /// Talker height 9: setting 0 when 5 is stored leaves 0 unchanged by the clamp and stores
        /// it if IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9 returns true.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9)
                {
                    byte Temp = value;
                    if (Temp > 10)
                    {
                        Temp = 10;
                    }

                    if (Temp < 0)
                    {
                        Temp = 0;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9));
                }
            }
        }

        /// <summary>
        /// Talker height 10 keeps the same 0..10 limits. For example, 255 becomes 10 before
        /// validation.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10)
                {
                    byte Temp = value;
                    if (Temp > 10)
                    {
                        Temp = 10;
                    }

                    if (Temp < 0)
                    {
                        Temp = 0;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10));
                }
            }
        }

        /// <summary>
        /// Talker height 11: for example, with 8 stored, setting 8 again skips the write, and only
        /// the notification step runs.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11)
                {
                    byte Temp = value;
                    if (Temp > 10)
                    {
                        Temp = 10;
                    }

                    if (Temp < 0)
                    {
                        Temp = 0;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11));
                }
            }
        }

        /// <summary>
        /// Talker height 12 is the last height handled here. It applies the same clamp to 10 and
        /// the same validate-then-write order as the other heights.
        /// </summary>
        public byte TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12)
                {
                    byte Temp = value;
                    if (Temp > 10)
                    {
                        Temp = 10;
                    }

                    if (Temp < 0)
                    {
                        Temp = 0;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12));
                }
            }
        }

        /// <summary>
        /// X 1 is a decimal limited to -75.000..75.000. For example, setting 80.25 gives 75.000,
        /// setting -120 gives -75.000, and 12.5 passes unchanged to
        /// IsValidTIMP014Bma360_MicBF_BF_X_1.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_X_1
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_1;
            set
            {
                // Decimal equality ignores trailing zeros. Setting 75 when 75.000 is stored counts
                // as no change and skips the clamp and write, though the notification step still
                // follows.
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_1)
                {
                    decimal Temp = value;
                    // The clamp literals carry three decimal places, so a clamped result keeps
                    // that scale. For example, 90 becomes 75.000 rather than 75.
                    if (Temp > 75.000M)
                    {
                        Temp = 75.000M;
                    }

                    // For decimals the lower bound applies: any value below -75.000, such as
                    // -75.001, is raised to -75.000.
                    if (Temp < -75.000M)
                    {
                        Temp = -75.000M;
                    }

                    // The clamped position goes to the X 1 validator. If it is refused, the
                    // earlier X value stays stored.
                    if (this.IsValidTIMP014Bma360_MicBF_BF_X_1(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_1 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_X_1));
                }
            }
        }

        /// <summary>
        /// X 2 uses the symmetric ±75.000 range. For example, 60.5 is kept as given, while 75.5 is
        /// lowered to 75.000 before validation.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_X_2
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_2;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_2)
                {
                    decimal Temp = value;
                    if (Temp > 75.000M)
                    {
                        Temp = 75.000M;
                    }

                    if (Temp < -75.000M)
                    {
                        Temp = -75.000M;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_X_2(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_2 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_X_2));
                }
            }
        }

        /// <summary>
        /// X 3: with -10 stored, setting -80 differs, clamps to -75.000, and is written if
        /// IsValidTIMP014Bma360_MicBF_BF_X_3 accepts it.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_X_3
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_3;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_3)
                {
                    decimal Temp = value;
                    if (Temp > 75.000M)
                    {
                        Temp = 75.000M;
                    }

                    if (Temp < -75.000M)
                    {
                        Temp = -75.000M;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_X_3(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_3 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_X_3));
                }
            }
        }

        /// <summary>
        /// X 4 applies no rounding, so 0.0001 reaches validation and storage exactly as given, as
        /// long as it lies inside the range.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_X_4
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_4;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_4)
                {
                    decimal Temp = value;
                    if (Temp > 75.000M)
                    {
                        Temp = 75.000M;
                    }

                    if (Temp < -75.000M)
                    {
                        Temp = -75.000M;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_X_4(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_4 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_X_4));
                }
            }
        }

        /// <summary>
        /// X 5 follows the compare, clamp, validate and notify order shared by every setter in this
        /// class.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_X_5
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_5;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_5)
                {
                    decimal Temp = value;
                    if (Temp > 75.000M)
                    {
                        Temp = 75.000M;
                    }

                    if (Temp < -75.000M)
                    {
                        Temp = -75.000M;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_X_5(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_5 = Temp;
                    }
                }

                // As in the byte setters, the notification runs whenever _SendNotification is
                // true, independent of whether X 5 was written.
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_X_5));
                }
            }
        }

        /// <summary>
        /// X 6: setting 75.000 when 75.000 is stored skips straight to the notification. Setting
        /// 100 when 75.000 is stored counts as a change and rewrites 75.000.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_X_6
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_6;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_6)
                {
                    decimal Temp = value;
                    if (Temp > 75.000M)
                    {
                        Temp = 75.000M;
                    }

                    if (Temp < -75.000M)
                    {
                        Temp = -75.000M;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_X_6(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_6 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_X_6));
                }
            }
        }

        /// <summary>
        /// X 7 clamps both ends. For example, -200 becomes -75.000 and 200 becomes 75.000, and only
        /// then is the value validated.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_X_7
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_7;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_7)
                {
                    decimal Temp = value;
                    if (Temp > 75.000M)
                    {
                        Temp = 75.000M;
                    }

                    if (Temp < -75.000M)
                    {
                        Temp = -75.000M;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_X_7(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_7 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_X_7));
                }
            }
        }

        /// <summary>
        /// X 8 writes only its own member of the backing field. Setting it leaves the matching Y
        /// value and the other positions untouched.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_X_8
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_8;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_8)
                {
                    decimal Temp = value;
                    if (Temp > 75.000M)
                    {
                        Temp = 75.000M;
                    }

                    if (Temp < -75.000M)
                    {
                        Temp = -75.000M;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_X_8(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_8 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_X_8));
                }
            }
        }

        /// <summary>
        /// X 9: for example, 33.3 is inside the range, passes through both clamp checks unchanged,
        /// and is stored if IsValidTIMP014Bma360_MicBF_BF_X_9 accepts it.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_X_9
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_9;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_9)
                {
                    decimal Temp = value;
                    if (Temp > 75.000M)
                    {
                        Temp = 75.000M;
                    }

                    if (Temp < -75.000M)
                    {
                        Temp = -75.000M;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_X_9(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_9 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_X_9));
                }
            }
        }

        /// <summary>
        /// X 10 uses the same ±75.000 bounds. Those bounds are literals repeated in each X and Y
        /// setter, not a shared constant.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_X_10
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_10;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_10)
                {
                    decimal Temp = value;
                    if (Temp > 75.000M)
                    {
                        Temp = 75.000M;
                    }

                    if (Temp < -75.000M)
                    {
                        Temp = -75.000M;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_X_10(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_10 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_X_10));
                }
            }
        }

        /// <summary>
        /// X 11: with 5 stored, setting -75.000 differs, is already on the boundary, so neither
        /// clamp fires before validation.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_X_11
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_11;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_11)
                {
                    decimal Temp = value;
                    if (Temp > 75.000M)
                    {
                        Temp = 75.000M;
                    }

                    if (Temp < -75.000M)
                    {
                        Temp = -75.000M;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_X_11(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_11 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_X_11));
                }
            }
        }

        /// <summary>
        /// X 12 is the last X position handled here. It behaves like X 1 through X 11.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_X_12
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_12;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_12)
                {
                    decimal Temp = value;
                    if (Temp > 75.000M)
                    {
                        Temp = 75.000M;
                    }

                    if (Temp < -75.000M)
                    {
                        Temp = -75.000M;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_X_12(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_12 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_X_12));
                }
            }
        }

        /// <summary>
        /// Y 1 uses the same -75.000..75.000 decimal range as the X values. For example, setting 76
        /// stores 75.000 if IsValidTIMP014Bma360_MicBF_BF_Y_1 accepts it.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_Y_1
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_1;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_1)
                {
                    decimal Temp = value;
                    if (Temp > 75.000M)
                    {
                        Temp = 75.000M;
                    }

                    if (Temp < -75.000M)
                    {
                        Temp = -75.000M;
                    }

                    // Each Y value is checked by its own IsValid method, so the accepted set can
                    // differ per index beyond the shared clamp.
                    if (this.IsValidTIMP014Bma360_MicBF_BF_Y_1(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_1 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_Y_1));
                }
            }
        }

        /// <summary>
        /// Y 2: with 20 stored, setting -90 becomes -75.000 after the lower clamp and is written
        /// only if validation passes.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_Y_2
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_2;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_2)
                {
                    decimal Temp = value;
                    if (Temp > 75.000M)
                    {
                        Temp = 75.000M;
                    }

                    if (Temp < -75.000M)
                    {
                        Temp = -75.000M;
                    }

                    if (this.IsValidTIMP014Bma360_MicBF_BF_Y_2(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_2 = Temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_Y_2));
                }
            }
        }

        /// <summary>
        /// Y 3 is the last position property handled here. It follows the same compare, clamp to
        /// ±75.000, validate and notify sequence as the X and other Y setters.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_Y_3
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_3;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_3)
                {
                    decimal Temp = value;
                    if (Temp > 75.000M)
                    {
                        Temp = 75.000M;
                    }

                    if (Temp < -75.000M)
                    {
                        Temp = -75.000M;
                    }

                    // A rejected Y 3 leaves the previous value readable through the getter, and
                    // the notification that follows lets a bound view show that kept value.
                    if (this.IsValidTIMP014Bma360_MicBF_BF_Y_3(Temp))
                    {
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_3 = Temp;
                    }
                }

                // Even with no change to Y 3, this raises PropertyChanged whenever
                // _SendNotification is set.
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(TIMP014Bma360_MicBF_BF_Y_3));
                }
            }
        }
    }
}
