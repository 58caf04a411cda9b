/*
 * Holds a gain, mute, maximum gain, minimum gain and label for one level block, plus an ID and two
 * Rmr strings, all stored in one private struct behind setters that clamp, validate and raise
 * PropertyChanged. Values come in through those setters: from the constructors, SetDefaultValues,
 * SetValues copying another instance, or SetEPACommandPayload parsing a fixed-width payload
 * string. Values go out as text: per-parameter config lines, a group config line, a
 * single-parameter macro string, a total payload length and a fixed-width command payload. The
 * static ParameterNumber, MaxParameterSize and PropertyID constants tie each parameter to its
 * number and slot width. The payload writer and reader must handle fields in the same order and
 * widths.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Every setter calls OnPropertyChanged while notifications are on, even when the new value
    /// equals the old one or is rejected, so a listener can see events with no actual change.
    /// </summary>
    public class CTIMP013Bma360_MicLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Runs after the _SendNotification field initializer, so the setters inside
        /// SetDefaultValues already try to notify, but no handler can be attached yet and no event
        /// fires.
        /// </summary>
        public CTIMP013Bma360_MicLEVEL()
        {
            // The string fields of a new struct are null, so they are set to empty here before any
            // setter compares against them.
            this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_LABEL = string.Empty;
            this._TIMP013Bma360_MicLEVEL.RmrLabel = string.Empty;
            this._TIMP013Bma360_MicLEVEL.RmrType = string.Empty;
            // Defaults go through the public setters, so they are clamped and validated like any
            // other input.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Chains to the default constructor first, so every field holds its default before the
        /// copy; a null argument makes SetValues throw NullReferenceException.
        /// </summary>
        public CTIMP013Bma360_MicLEVEL(CTIMP013Bma360_MicLEVEL timp013bma360_miclevel) : this()
        {
            this.SetValues(timp013bma360_miclevel);
        }

        ~CTIMP013Bma360_MicLEVEL()
        {
        }

        //
        // Property TIMP013Bma360_MicLEVEL_LEVEL_GAIN
        //
        public decimal TIMP013Bma360_MicLEVEL_LEVEL_GAIN
        {
            get
            {
                return this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_GAIN;
            }
            set
            {
                // An equal value skips clamping and storing entirely; decimal equality ignores
                // scale, so 0.0m counts as equal to a stored 0m.
                if (value != this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_GAIN)
                {
                    decimal adjustedValue = value;

                    // Out-of-range input is pulled to the nearest bound rather than rejected, e.g.
                    // 25 becomes 20.000 and -80 becomes -65.000.
                    if (adjustedValue > 20.000m)
                    {
                        adjustedValue = 20.000m;
                    }
                    if (adjustedValue < -65.000m)
                    {
                        adjustedValue = -65.000m;
                    }


                    // After clamping, only the 0.5 step test can still fail; a rejected value such
                    // as 3.25 leaves the previous gain in place without any error.
                    if (this.IsValidTIMP013Bma360_MicLEVEL_LEVEL_GAIN(adjustedValue))
                    {
                        this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_GAIN = adjustedValue;
					}
                }
                // Sits outside the change test, so a notification is attempted even when nothing
                // was stored.
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP013Bma360_MicLEVEL_LEVEL_GAIN");
                }
            }
        }

        //
        // Property TIMP013Bma360_MicLEVEL_LEVEL_MUTE
        //
        public byte TIMP013Bma360_MicLEVEL_LEVEL_MUTE
        {
            get
            {
                return this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MUTE;
            }
            set
            {
                if (value != this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MUTE)
                {
                    byte adjustedValue = value;

                    // Any byte above 2 is stored as 2, so the mute value always ends in the range
                    // 0 to 2.
                    if (adjustedValue > 2)
                    {
                        adjustedValue = 2;
                    }
                    if (adjustedValue < 0)
                    {
                        adjustedValue = 0;
                    }


                    if (this.IsValidTIMP013Bma360_MicLEVEL_LEVEL_MUTE(adjustedValue))
                    {
                        this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MUTE = adjustedValue;
					}
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP013Bma360_MicLEVEL_LEVEL_MUTE");
                }
            }
        }

        //
        // Property TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN
        //
        public decimal TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN;
            }
            set
            {
                if (value != this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal adjustedValue = value;

                    if (adjustedValue > 20.000m)
                    {
                        adjustedValue = 20.000m;
                    }
                    if (adjustedValue < -65.000m)
                    {
                        adjustedValue = -65.000m;
                    }


                    if (this.IsValidTIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN(adjustedValue))
                    {
                        this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN = adjustedValue;
					}
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        //
        // Property TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN
        //
        public decimal TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN;
            }
            set
            {
                if (value != this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal adjustedValue = value;

                    if (adjustedValue > 20.000m)
                    {
                        adjustedValue = 20.000m;
                    }
                    if (adjustedValue < -65.000m)
                    {
                        adjustedValue = -65.000m;
                    }


                    if (this.IsValidTIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN(adjustedValue))
                    {
                        this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN = adjustedValue;
					}
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        //
        // Property TIMP013Bma360_MicLEVEL_LEVEL_LABEL
        //
        public string TIMP013Bma360_MicLEVEL_LEVEL_LABEL
        {
            get
            {
                return this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_LABEL;
            }
            set
            {
                // Strings are not clamped; null or a label longer than 129 characters fails
                // validation and the old label is kept.
                if (value != this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_LABEL)
                {
                    string adjustedValue = value;

                    if (this.IsValidTIMP013Bma360_MicLEVEL_LEVEL_LABEL(adjustedValue))
                    {
                        this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_LABEL = adjustedValue;
					}
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP013Bma360_MicLEVEL_LEVEL_LABEL");
                }
            }
        }

        //
        // Property ID
        //
        public uint ID
        {
            get
            {
                return this._TIMP013Bma360_MicLEVEL.ID;
            }
            set
            {
                if (value != this._TIMP013Bma360_MicLEVEL.ID)
                {
                    uint adjustedValue = value;

                    // IDs above 4294967040 are stored as 4294967040; every smaller uint is
                    // accepted unchanged.
                    if (adjustedValue > 4294967040)
                    {
                        adjustedValue = 4294967040;
                    }
                    if (adjustedValue < 0)
                    {
                        adjustedValue = 0;
                    }


                    if (this.IsValidID(adjustedValue))
                    {
                        this._TIMP013Bma360_MicLEVEL.ID = adjustedValue;
					}
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        //
        // Property RmrLabel
        //
        public string RmrLabel
        {
            get
            {
                return this._TIMP013Bma360_MicLEVEL.RmrLabel;
            }
            set
            {
                // Up to 255 characters are accepted; null or longer text is ignored and the old
                // value kept.
                if (value != this._TIMP013Bma360_MicLEVEL.RmrLabel)
                {
                    string adjustedValue = value;

                    if (this.IsValidRmrLabel(adjustedValue))
                    {
                        this._TIMP013Bma360_MicLEVEL.RmrLabel = adjustedValue;
					}
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        //
        // Property RmrType
        //
        public string RmrType
        {
            get
            {
                return this._TIMP013Bma360_MicLEVEL.RmrType;
            }
            set
            {
                if (value != this._TIMP013Bma360_MicLEVEL.RmrType)
                {
                    string adjustedValue = value;

                    if (this.IsValidRmrType(adjustedValue))
                    {
                        this._TIMP013Bma360_MicLEVEL.RmrType = adjustedValue;
					}
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        //
        // Constant TIMP013Bma360_MicLEVEL_LEVEL_GAIN_ParameterNumber
        //
        public static uint TIMP013Bma360_MicLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get
            {
                // GetEPAMacroString compares against these parameter numbers, but
                // GetEPAConfigString writes 1, 2, 5, 6 and 7 as literals, so changing a number
                // here does not reach the config lines.
                return 1;
            }
        }

        //
        // Constant TIMP013Bma360_MicLEVEL_LEVEL_GAIN_MaxParameterSize
        //
        public static uint TIMP013Bma360_MicLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                // Width of this field's slot in the command payload; GetEPACommandPayload writes
                // it, SetEPACommandPayload reads it, and GetEPAPayloadLength adds it to the total.
                return 8;
            }
        }

        //
        // Constant TIMP013Bma360_MicLEVEL_LEVEL_GAIN_PropertyID
        //
        public static uint TIMP013Bma360_MicLEVEL_LEVEL_GAIN_PropertyID
        {
            get
            {
                return 3426;
            }
        }

        //
        // Constant TIMP013Bma360_MicLEVEL_LEVEL_MUTE_ParameterNumber
        //
        public static uint TIMP013Bma360_MicLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        //
        // Constant TIMP013Bma360_MicLEVEL_LEVEL_MUTE_MaxParameterSize
        //
        public static uint TIMP013Bma360_MicLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        //
        // Constant TIMP013Bma360_MicLEVEL_LEVEL_MUTE_PropertyID
        //
        public static uint TIMP013Bma360_MicLEVEL_LEVEL_MUTE_PropertyID
        {
            get
            {
                return 3427;
            }
        }

        //
        // Constant TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        //
        public static uint TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        //
        // Constant TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        //
        public static uint TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        //
        // Constant TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN_PropertyID
        //
        public static uint TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 3428;
            }
        }

        //
        // Constant TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        //
        public static uint TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        //
        // Constant TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        //
        public static uint TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        //
        // Constant TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN_PropertyID
        //
        public static uint TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 3429;
            }
        }

        //
        // Constant TIMP013Bma360_MicLEVEL_LEVEL_LABEL_ParameterNumber
        //
        public static uint TIMP013Bma360_MicLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        //
        // Constant TIMP013Bma360_MicLEVEL_LEVEL_LABEL_MaxParameterSize
        //
        public static uint TIMP013Bma360_MicLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                // Serves both as the label validator's length limit and as the NUL-padded slot
                // width, so any stored label fits its slot.
                return 129;
            }
        }

        //
        // Constant TIMP013Bma360_MicLEVEL_LEVEL_LABEL_PropertyID
        //
        public static uint TIMP013Bma360_MicLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return 3430;
            }
        }

        //
        // Constant ID_ParameterNumber
        //
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        //
        // Constant ID_MaxParameterSize
        //
        public static uint ID_MaxParameterSize
        {
            get
            {
                // Adds nothing to GetEPAPayloadLength, and the ID has no slot in the command
                // payload.
                return 0;
            }
        }

        //
        // Constant ID_PropertyID
        //
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        //
        // Constant RmrLabel_ParameterNumber
        //
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        //
        // Constant RmrLabel_MaxParameterSize
        //
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        //
        // Constant RmrLabel_PropertyID
        //
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        //
        // Constant RmrType_ParameterNumber
        //
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        //
        // Constant RmrType_MaxParameterSize
        //
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        //
        // Constant RmrType_PropertyID
        //
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        /// <summary>
        /// Virtual and called from the constructor, so an override runs before a derived class's
        /// constructor body. With notifications on, it attempts one PropertyChanged per property.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			// In a new instance the struct already holds 0m, which equals 0.0m, so the stored gain
			// keeps scale zero and later formats as "0".
			this.TIMP013Bma360_MicLEVEL_LEVEL_GAIN = (0.0m);
			this.TIMP013Bma360_MicLEVEL_LEVEL_MUTE = (0);
			// The maximum and minimum defaults are exactly the upper and lower clamp bounds used
			// by all three gain setters.
			this.TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN = (20.0m);
			this.TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN = (-65.0m);
			this.TIMP013Bma360_MicLEVEL_LEVEL_LABEL = ("");
			this.ID = (0);
			this.RmrLabel = ("");
			this.RmrType = ("");
        }

        /// <summary>
        /// Reads the source's getters and writes through this instance's setters, so copied values
        /// are clamped and validated again and each one attempts a notification; a null source
        /// throws NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP013Bma360_MicLEVEL timp013bma360_miclevel)
        {
			this.TIMP013Bma360_MicLEVEL_LEVEL_GAIN = timp013bma360_miclevel.TIMP013Bma360_MicLEVEL_LEVEL_GAIN;
			this.TIMP013Bma360_MicLEVEL_LEVEL_MUTE = timp013bma360_miclevel.TIMP013Bma360_MicLEVEL_LEVEL_MUTE;
			this.TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN = timp013bma360_miclevel.TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN;
			this.TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN = timp013bma360_miclevel.TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN;
			this.TIMP013Bma360_MicLEVEL_LEVEL_LABEL = timp013bma360_miclevel.TIMP013Bma360_MicLEVEL_LEVEL_LABEL;
			this.ID = timp013bma360_miclevel.ID;
			this.RmrLabel = timp013bma360_miclevel.RmrLabel;
			this.RmrType = timp013bma360_miclevel.RmrType;
        }

        /// <summary>
        /// Compares the backing struct fields directly, all eight including ID and both Rmr
        /// strings. Decimals compare by value, so 20.0m equals 20.000m, and strings compare by
        /// content.
        /// </summary>
        public override bool Equals(object other)
        {
            return (
                other is CTIMP013Bma360_MicLEVEL &&
				this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_GAIN == ((CTIMP013Bma360_MicLEVEL)other)._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_GAIN && 
				this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MUTE == ((CTIMP013Bma360_MicLEVEL)other)._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MUTE && 
				this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN == ((CTIMP013Bma360_MicLEVEL)other)._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN && 
				this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN == ((CTIMP013Bma360_MicLEVEL)other)._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN && 
				this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_LABEL == ((CTIMP013Bma360_MicLEVEL)other)._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_LABEL && 
				this._TIMP013Bma360_MicLEVEL.ID == ((CTIMP013Bma360_MicLEVEL)other)._TIMP013Bma360_MicLEVEL.ID && 
				this._TIMP013Bma360_MicLEVEL.RmrLabel == ((CTIMP013Bma360_MicLEVEL)other)._TIMP013Bma360_MicLEVEL.RmrLabel && 
				this._TIMP013Bma360_MicLEVEL.RmrType == ((CTIMP013Bma360_MicLEVEL)other)._TIMP013Bma360_MicLEVEL.RmrType
                );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool success = false;
			success = success || 
					this.IsValidTIMP013Bma360_MicLEVEL_LEVEL_GAIN(this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_GAIN) || 
					this.IsValidTIMP013Bma360_MicLEVEL_LEVEL_MUTE(this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MUTE) || 
					this.IsValidTIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN(this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN) || 
					this.IsValidTIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN(this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN) || 
					this.IsValidTIMP013Bma360_MicLEVEL_LEVEL_LABEL(this._TIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_LABEL) || 
					this.IsValidID(this._TIMP013Bma360_MicLEVEL.ID) || 
					this.IsValidRmrLabel(this._TIMP013Bma360_MicLEVEL.RmrLabel) || 
					this.IsValidRmrType(this._TIMP013Bma360_MicLEVEL.RmrType);
            return success;
        }

        /// <summary>
        /// Builds the prefix "1,&lt;ID&gt;," and lets the overload append one line per level
        /// parameter; ID and the Rmr strings get no parameter line of their own.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 1, this.ID);

            this.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each call appends rather than replaces, so configString accumulates across calls.
            // For example, with ID 7 and gain -12 the first line is "1,7,1,1,-12" followed by CR
            // LF; the middle 1 matches the only sub-block number GetEPAMacroString accepts.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 1, this.TIMP013Bma360_MicLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, this.TIMP013Bma360_MicLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 5, this.TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 6, this.TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 7, this.TIMP013Bma360_MicLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Overwrites configString instead of appending, and has no trailing comma; ID 7 gives
        /// "1,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 1, this.ID);
        }

        /// <summary>
        /// Always clears macrostring first, so an unmatched sub-block or parameter number leaves it
        /// empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 1 and parameter numbers 1, 2, 5, 6 or 7 produce output, as
            // "<prefix>,<value>"; for example prefix "M", parameter 2 and mute 1 give "M,1", while
            // parameter 3 or 4 gives an empty string.
            if (subBlockNumber == 1)
            {
                if (parameterNumber == TIMP013Bma360_MicLEVEL_LEVEL_GAIN_ParameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP013Bma360_MicLEVEL_LEVEL_GAIN);
                }
                else if (parameterNumber == TIMP013Bma360_MicLEVEL_LEVEL_MUTE_ParameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP013Bma360_MicLEVEL_LEVEL_MUTE);
                }
                else if (parameterNumber == TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN_ParameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN);
                }
                else if (parameterNumber == TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN_ParameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN);
                }
                else if (parameterNumber == TIMP013Bma360_MicLEVEL_LEVEL_LABEL_ParameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP013Bma360_MicLEVEL_LEVEL_LABEL);
                }
            }
        }

        /// <summary>
        /// Sums the slot widths 8 + 3 + 6 + 6 + 129 + 0, so the result is always "152"; the Rmr
        /// strings have no size in this total. Overwrites payloadLength.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = (0);
            length += CTIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_GAIN_MaxParameterSize;
            length += CTIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MUTE_MaxParameterSize;
            length += CTIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
            length += CTIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
            length += CTIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_LABEL_MaxParameterSize;
            length += CTIMP013Bma360_MicLEVEL.ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the fields in the fixed order gain, mute, maximum gain, minimum gain and label,
        /// each in its MaxParameterSize slot; SetEPACommandPayload reads them back in this same
        /// order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
			payload += C1Packet.ConvertNumberToString(this.TIMP013Bma360_MicLEVEL_LEVEL_GAIN, CTIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_GAIN_MaxParameterSize, this.TIMP013Bma360_MicLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP013Bma360_MicLEVEL_LEVEL_MUTE, CTIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MUTE_MaxParameterSize, this.TIMP013Bma360_MicLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN, CTIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN, CTIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// The label is padded with NUL characters to fill its slot. The reader expects a 129-character slot here.
			payload += this.TIMP013Bma360_MicLEVEL_LEVEL_LABEL.PadRight((int)CTIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}

        /// <summary>
        /// Fills only the five level parameters; ID and the Rmr strings are left unchanged. Each
        /// value passes through its setter, so a decoded gain off the 0.5 grid is ignored rather
        /// than stored.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startBytePosition = 0;
            // The same startBytePosition is passed by ref to every read, so the order of these
            // reads must match the order in GetEPACommandPayload.
            this.TIMP013Bma360_MicLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref startBytePosition, CTIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_GAIN_MaxParameterSize);
            this.TIMP013Bma360_MicLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startBytePosition, CTIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MUTE_MaxParameterSize));
            this.TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref startBytePosition, CTIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            this.TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref startBytePosition, CTIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Takes exactly 129 characters and strips NUL padding from both ends; a payload too
            // short for the label slot makes Substring throw ArgumentOutOfRangeException.
            this.TIMP013Bma360_MicLEVEL_LEVEL_LABEL = payload.Substring(startBytePosition, (int)CTIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0'); startBytePosition += (int)CTIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_LABEL_MaxParameterSize;
        }

        /// <summary>
        /// When false, setters skip OnPropertyChanged and OnPropertyChanged itself also checks the
        /// flag, so no event fires through either path.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        /// <summary>
        /// Scales the value by 1000 into an integer, then requires it to lie between -65000 and
        /// 20000 and be a multiple of 500, i.e. a 0.5 step; exactly 20 is also accepted by its own
        /// test.
        /// </summary>
        protected bool IsValidTIMP013Bma360_MicLEVEL_LEVEL_GAIN(decimal timp013bma360_miclevel_level_gain)
        {
            bool success = true;

                if ((Convert.ToInt64(timp013bma360_miclevel_level_gain * 1000) < Convert.ToInt64(-65.000m * 1000)) || (Convert.ToInt64(timp013bma360_miclevel_level_gain * 1000) > Convert.ToInt64(Convert.ToInt64(20.000m * 1000))))
                {
                    success = false;
                }
                else if ((Convert.ToInt64(timp013bma360_miclevel_level_gain * 1000) % (Convert.ToInt64(0.500m * 1000)) != 0) && (timp013bma360_miclevel_level_gain != 20.000m))
                {
                    // Reached for in-range values off the 0.5 grid, e.g. 1.25 gives 1250 % 500 =
                    // 250 and fails, while -64.5 gives -64500 % 500 = 0 and passes.
                    success = false;
                }

            return success;
        }

        /// <summary>
        /// Accepts 0, 1 and 2; the mute setter clamps before calling this, so from that path the
        /// check always passes.
        /// </summary>
        protected bool IsValidTIMP013Bma360_MicLEVEL_LEVEL_MUTE(byte timp013bma360_miclevel_level_mute)
        {
            bool success = true;

                if ((timp013bma360_miclevel_level_mute < 0) || (timp013bma360_miclevel_level_mute > 2))
                {
                    success = false;
                }
                else if (((timp013bma360_miclevel_level_mute % 1) != 0) && (timp013bma360_miclevel_level_mute != 2))
                {
                    success = false;
                }

            return success;
        }

        /// <summary>
        /// Same range and 0.5-step rules as the gain; the maximum and minimum gain are each checked
        /// on their own, with no comparison between them.
        /// </summary>
        protected bool IsValidTIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN(decimal timp013bma360_miclevel_level_max_gain)
        {
            bool success = true;

                if ((Convert.ToInt64(timp013bma360_miclevel_level_max_gain * 1000) < Convert.ToInt64(-65.000m * 1000)) || (Convert.ToInt64(timp013bma360_miclevel_level_max_gain * 1000) > Convert.ToInt64(Convert.ToInt64(20.000m * 1000))))
                {
                    success = false;
                }
                else if ((Convert.ToInt64(timp013bma360_miclevel_level_max_gain * 1000) % (Convert.ToInt64(0.500m * 1000)) != 0) && (timp013bma360_miclevel_level_max_gain != 20.000m))
                {
                    success = false;
                }

            return success;
        }

        protected bool IsValidTIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN(decimal timp013bma360_miclevel_level_min_gain)
        {
            bool success = true;

                if ((Convert.ToInt64(timp013bma360_miclevel_level_min_gain * 1000) < Convert.ToInt64(-65.000m * 1000)) || (Convert.ToInt64(timp013bma360_miclevel_level_min_gain * 1000) > Convert.ToInt64(Convert.ToInt64(20.000m * 1000))))
                {
                    success = false;
                }
                else if ((Convert.ToInt64(timp013bma360_miclevel_level_min_gain * 1000) % (Convert.ToInt64(0.500m * 1000)) != 0) && (timp013bma360_miclevel_level_min_gain != 20.000m))
                {
                    success = false;
                }

            return success;
        }

        /// <summary>
        /// Rejects null and anything longer than 129 characters; an empty label is valid.
        /// </summary>
        protected bool IsValidTIMP013Bma360_MicLEVEL_LEVEL_LABEL(string timp013bma360_miclevel_level_label)
        {
            bool success = true;

            if ((timp013bma360_miclevel_level_label == null || timp013bma360_miclevel_level_label.Length < 0) || (timp013bma360_miclevel_level_label.Length > 129))
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Accepts 0 through 4294967040, the same ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool success = true;

                if ((id < 0) || (id > 4294967040))
                {
                    success = false;
                }
                else if (((id % 1) != 0) && (id != 4294967040))
                {
                    success = false;
                }

            return success;
        }

        /// <summary>
        /// Same rule for RmrLabel and RmrType: non-null and at most 255 characters, with empty
        /// accepted.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool success = true;

            if ((rmrlabel == null || rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                success = false;
            }

            return success;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool success = true;

            if ((rmrtype == null || rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                success = false;
            }

            return success;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires only when a handler is attached and notifications are enabled; the setters already
        /// check the flag, so this second check also covers direct calls from derived classes.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && this._SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Backing storage for all eight properties: getters read these fields, setters write them
        /// after validation, and Equals compares them directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013Bma360_MicLEVEL
        {
			public decimal TIMP013Bma360_MicLEVEL_LEVEL_GAIN;
			public byte TIMP013Bma360_MicLEVEL_LEVEL_MUTE;
			public decimal TIMP013Bma360_MicLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP013Bma360_MicLEVEL_LEVEL_MIN_GAIN;
			public string TIMP013Bma360_MicLEVEL_LEVEL_LABEL;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
        }

        /// <summary>
        /// Starts with null strings and zero numbers until the constructor's assignments and
        /// SetDefaultValues run.
        /// </summary>
        private STIMP013Bma360_MicLEVEL _TIMP013Bma360_MicLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so setters attempt notifications from construction on until
        /// SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;
    }
}
