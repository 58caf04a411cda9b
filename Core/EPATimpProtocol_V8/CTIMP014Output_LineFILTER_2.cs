/*
 * Holds the settings of one output-line filter block (a type code, five text values, an enable
 * code, a numeric ID and two free-text labels) and converts them to and from the text forms used
 * by the protocol layer. All values live in one private struct, and every write goes through a
 * property setter that clamps or validates the value, stores it only if it passes, and then raises
 * PropertyChanged. The static ParameterNumber and MaxParameterSize properties define the field
 * numbering and the fixed widths. The config, macro and payload methods read and write the fields
 * in that numbering and at those widths, so SetEPACommandPayload only works on text laid out the
 * way GetEPACommandPayload builds it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP014Output_LineFILTER_2 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every public property. Equals compares these fields directly, and the
        /// getters return them without any conversion.
        /// </summary>
        private CTIMP014Output_LineFILTER_2.STIMP014Output_LineFILTER_2 _TIMP014Output_LineFILTER_2;

        /// <summary>
        /// The string fields start as empty rather than null, so a freshly built instance never
        /// returns null from a getter. SetDefaultValues then runs all setters. No handler can be
        /// attached yet, so no PropertyChanged events reach anyone at this point.
        /// </summary>
        public CTIMP014Output_LineFILTER_2()
        {
            _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_FCY = string.Empty;
            _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_GAIN = string.Empty;
            _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_SLOPE = string.Empty;
            _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_SFT = string.Empty;
            _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_BW = string.Empty;
            _TIMP014Output_LineFILTER_2.RmrLabel = string.Empty;
            _TIMP014Output_LineFILTER_2.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// The chained this() first resets all fields to their defaults. SetValues then copies each
        /// value through the public setters, so the copy is clamped and validated the same way as
        /// any other write. A null argument throws on the first property read.
        /// </summary>
        public CTIMP014Output_LineFILTER_2(
          CTIMP014Output_LineFILTER_2 timp014output_linefilter_2)
          : this()
        {
            SetValues(timp014output_linefilter_2);
        }

        ~CTIMP014Output_LineFILTER_2()
        {
        }

        public byte TIMP014Output_LineFILTER_2_FILTER_2_TYPE
        {
            get
            {
                return _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_TYPE;
            }
            set
            {
                // An equal value skips the store, but the code still falls through and raises the
                // notification. This happens on every assignment, whether or not anything changed.
                if (value != _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_TYPE)
                {
                    // Math.Min clamps values above 11 down to 11 instead of rejecting them. For
                    // example, 200 is stored as 11. Math.Max against 0 never changes an unsigned
                    // byte.
                    var input = Math.Min(value, (byte)11);
                    var num = Math.Max(input, (byte)0);
                    if (IsValidTIMP014Output_LineFILTER_2_FILTER_2_TYPE(num))
                        _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_TYPE = num;
                }
                // This early return and the check inside OnPropertyChanged both depend on
                // _SendNotification. When the flag is false, the value is still stored but no
                // event is raised.
                if (!_SendNotification)
                    return;
                OnPropertyChanged("TIMP014Output_LineFILTER_2_FILTER_2_TYPE");
            }
        }

        public string TIMP014Output_LineFILTER_2_FILTER_2_FCY
        {
            get
            {
                return _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_FCY;
            }
            set
            {
                // The comparison uses string value equality. A rejected value, such as null or
                // text longer than 10 characters, leaves the previous value in place with no
                // error, and the notification is still raised.
                if (value != _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_FCY)
                {
                    string input = value;
                    if (IsValidTIMP014Output_LineFILTER_2_FILTER_2_FCY(input))
                        _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_FCY = input;
                }
                if (!_SendNotification)
                    return;
                OnPropertyChanged("TIMP014Output_LineFILTER_2_FILTER_2_FCY");
            }
        }

        public string TIMP014Output_LineFILTER_2_FILTER_2_GAIN
        {
            get
            {
                return _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_GAIN;
            }
            set
            {
                // The GAIN limit is 7 characters. An 8-character value is dropped silently and the
                // old text stays.
                if (value != _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_GAIN)
                {
                    string input = value;
                    if (IsValidTIMP014Output_LineFILTER_2_FILTER_2_GAIN(input))
                        _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_GAIN = input;
                }
                if (!_SendNotification)
                    return;
                OnPropertyChanged("TIMP014Output_LineFILTER_2_FILTER_2_GAIN");
            }
        }

        public string TIMP014Output_LineFILTER_2_FILTER_2_SLOPE
        {
            get
            {
                return _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_SLOPE;
            }
            set
            {
                if (value != _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_SLOPE)
                {
                    string input = value;
                    if (IsValidTIMP014Output_LineFILTER_2_FILTER_2_SLOPE(input))
                        _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_SLOPE = input;
                }
                if (!_SendNotification)
                    return;
                OnPropertyChanged("TIMP014Output_LineFILTER_2_FILTER_2_SLOPE");
            }
        }

        public string TIMP014Output_LineFILTER_2_FILTER_2_SFT
        {
            get
            {
                return _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_SFT;
            }
            set
            {
                // The SFT limit is 3 characters, the shortest of the string fields, so a value
                // such as "1000" is ignored.
                if (value != _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_SFT)
                {
                    string input = value;
                    if (IsValidTIMP014Output_LineFILTER_2_FILTER_2_SFT(input))
                        _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_SFT = input;
                }
                if (!_SendNotification)
                    return;
                OnPropertyChanged("TIMP014Output_LineFILTER_2_FILTER_2_SFT");
            }
        }

        public string TIMP014Output_LineFILTER_2_FILTER_2_BW
        {
            get
            {
                return _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_BW;
            }
            set
            {
                if (value != _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_BW)
                {
                    string input = value;
                    if (IsValidTIMP014Output_LineFILTER_2_FILTER_2_BW(input))
                        _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_BW = input;
                }
                if (!_SendNotification)
                    return;
                OnPropertyChanged("TIMP014Output_LineFILTER_2_FILTER_2_BW");
            }
        }

        public byte TIMP014Output_LineFILTER_2_FILTER_2_ENABLE
        {
            get
            {
                return _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_ENABLE;
            }
            set
            {
                if (value != _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_ENABLE)
                {
                    // Values above 2 are clamped to 2 before validation. For example, 5 is stored
                    // as 2, so ENABLE only ever holds 0, 1 or 2.
                    var input = Math.Min(value, (byte)2);
                    var num = Math.Max(input, (byte)0);
                    if (IsValidTIMP014Output_LineFILTER_2_FILTER_2_ENABLE(num))
                        _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_ENABLE = num;
                }
                if (!_SendNotification)
                    return;
                OnPropertyChanged("TIMP014Output_LineFILTER_2_FILTER_2_ENABLE");
            }
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP014Output_LineFILTER_2.ID;
            }
            set
            {
                if (value != _TIMP014Output_LineFILTER_2.ID)
                {
                    // IDs above 4294967040 are clamped down to that bound rather than refused. The
                    // validator accepts the bound itself, so the clamped value is always stored.
                    uint input = Math.Min(value, 4294967040U);
                    var num = Math.Max(input, 0U);
                    if (IsValidID(num))
                        _TIMP014Output_LineFILTER_2.ID = num;
                }
                if (!_SendNotification)
                    return;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// RmrLabel and RmrType take any non-null text up to 255 characters. They appear in neither
        /// the config lines nor the command payload.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP014Output_LineFILTER_2.RmrLabel;
            }
            set
            {
                if (value != _TIMP014Output_LineFILTER_2.RmrLabel)
                {
                    string input = value;
                    if (IsValidRmrLabel(input))
                        _TIMP014Output_LineFILTER_2.RmrLabel = input;
                }
                if (!_SendNotification)
                    return;
                OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get
            {
                return _TIMP014Output_LineFILTER_2.RmrType;
            }
            set
            {
                if (value != _TIMP014Output_LineFILTER_2.RmrType)
                {
                    string input = value;
                    if (IsValidRmrType(input))
                        _TIMP014Output_LineFILTER_2.RmrType = input;
                }
                if (!_SendNotification)
                    return;
                OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// The ParameterNumber values 1 to 7 are the same numbers written into each config line and
        /// matched by the GetEPAMacroString switch. Changing one means changing those literals too.
        /// </summary>
        public static uint TIMP014Output_LineFILTER_2_FILTER_2_TYPE_ParameterNumber
        {
            get
            {
                return 1U;
            }
        }

        /// <summary>
        /// The MaxParameterSize values set the fixed width each field occupies in the command
        /// payload. They also feed the total reported by GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP014Output_LineFILTER_2_FILTER_2_TYPE_MaxParameterSize
        {
            get
            {
                return 3U;
            }
        }

        public static uint TIMP014Output_LineFILTER_2_FILTER_2_TYPE_PropertyID
        {
            get
            {
                return 397U;
            }
        }

        public static uint TIMP014Output_LineFILTER_2_FILTER_2_FCY_ParameterNumber
        {
            get
            {
                return 2U;
            }
        }

        /// <summary>
        /// Each string width matches the length limit in that field's validator (10 here). Because
        /// of that, PadRight in GetEPACommandPayload always produces exactly this many characters.
        /// </summary>
        public static uint TIMP014Output_LineFILTER_2_FILTER_2_FCY_MaxParameterSize
        {
            get
            {
                return 10U;
            }
        }

        public static uint TIMP014Output_LineFILTER_2_FILTER_2_FCY_PropertyID
        {
            get
            {
                return 398U;
            }
        }

        public static uint TIMP014Output_LineFILTER_2_FILTER_2_GAIN_ParameterNumber
        {
            get
            {
                return 3U;
            }
        }

        public static uint TIMP014Output_LineFILTER_2_FILTER_2_GAIN_MaxParameterSize
        {
            get
            {
                return 7U;
            }
        }

        public static uint TIMP014Output_LineFILTER_2_FILTER_2_GAIN_PropertyID
        {
            get
            {
                return 399U;
            }
        }

        public static uint TIMP014Output_LineFILTER_2_FILTER_2_SLOPE_ParameterNumber
        {
            get
            {
                return 4U;
            }
        }

        public static uint TIMP014Output_LineFILTER_2_FILTER_2_SLOPE_MaxParameterSize
        {
            get
            {
                return 7U;
            }
        }

        public static uint TIMP014Output_LineFILTER_2_FILTER_2_SLOPE_PropertyID
        {
            get
            {
                return 400U;
            }
        }

        public static uint TIMP014Output_LineFILTER_2_FILTER_2_SFT_ParameterNumber
        {
            get
            {
                return 5U;
            }
        }

        public static uint TIMP014Output_LineFILTER_2_FILTER_2_SFT_MaxParameterSize
        {
            get
            {
                return 3U;
            }
        }

        public static uint TIMP014Output_LineFILTER_2_FILTER_2_SFT_PropertyID
        {
            get
            {
                return 401U;
            }
        }

        public static uint TIMP014Output_LineFILTER_2_FILTER_2_BW_ParameterNumber
        {
            get
            {
                return 6U;
            }
        }

        public static uint TIMP014Output_LineFILTER_2_FILTER_2_BW_MaxParameterSize
        {
            get
            {
                return 7U;
            }
        }

        public static uint TIMP014Output_LineFILTER_2_FILTER_2_BW_PropertyID
        {
            get
            {
                return 402U;
            }
        }

        public static uint TIMP014Output_LineFILTER_2_FILTER_2_ENABLE_ParameterNumber
        {
            get
            {
                return 7U;
            }
        }

        /// <summary>
        /// ENABLE is given a width of 6, wider than TYPE's 3. Both GetEPACommandPayload and
        /// SetEPACommandPayload use this same width, so they stay in step.
        /// </summary>
        public static uint TIMP014Output_LineFILTER_2_FILTER_2_ENABLE_MaxParameterSize
        {
            get
            {
                return 6U;
            }
        }

        public static uint TIMP014Output_LineFILTER_2_FILTER_2_ENABLE_PropertyID
        {
            get
            {
                return 403U;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType use parameter number 0 and size 0. They have no slot in the
        /// numbered fields and add nothing to the payload length.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 5480U;
            }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538U;
            }
        }

        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }

        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539U;
            }
        }

        /// <summary>
        /// Defaults go through the setters, so they pass the same validation and raise
        /// PropertyChanged when notifications are on and a handler is attached. Derived classes may
        /// override this to change the starting values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014Output_LineFILTER_2_FILTER_2_TYPE = 0;
            TIMP014Output_LineFILTER_2_FILTER_2_FCY = "";
            TIMP014Output_LineFILTER_2_FILTER_2_GAIN = "";
            TIMP014Output_LineFILTER_2_FILTER_2_SLOPE = "";
            TIMP014Output_LineFILTER_2_FILTER_2_SFT = "";
            TIMP014Output_LineFILTER_2_FILTER_2_BW = "";
            TIMP014Output_LineFILTER_2_FILTER_2_ENABLE = 0;
            ID = 0U;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters rather than by assigning the struct. The
        /// target therefore raises one notification per property, ten in total when enabled.
        /// </summary>
        public void SetValues(CTIMP014Output_LineFILTER_2 timp014output_linefilter_2)
        {
            TIMP014Output_LineFILTER_2_FILTER_2_TYPE = timp014output_linefilter_2.TIMP014Output_LineFILTER_2_FILTER_2_TYPE;
            TIMP014Output_LineFILTER_2_FILTER_2_FCY = timp014output_linefilter_2.TIMP014Output_LineFILTER_2_FILTER_2_FCY;
            TIMP014Output_LineFILTER_2_FILTER_2_GAIN = timp014output_linefilter_2.TIMP014Output_LineFILTER_2_FILTER_2_GAIN;
            TIMP014Output_LineFILTER_2_FILTER_2_SLOPE = timp014output_linefilter_2.TIMP014Output_LineFILTER_2_FILTER_2_SLOPE;
            TIMP014Output_LineFILTER_2_FILTER_2_SFT = timp014output_linefilter_2.TIMP014Output_LineFILTER_2_FILTER_2_SFT;
            TIMP014Output_LineFILTER_2_FILTER_2_BW = timp014output_linefilter_2.TIMP014Output_LineFILTER_2_FILTER_2_BW;
            TIMP014Output_LineFILTER_2_FILTER_2_ENABLE = timp014output_linefilter_2.TIMP014Output_LineFILTER_2_FILTER_2_ENABLE;
            ID = timp014output_linefilter_2.ID;
            RmrLabel = timp014output_linefilter_2.RmrLabel;
            RmrType = timp014output_linefilter_2.RmrType;
        }

        /// <summary>
        /// Two instances are equal when all ten stored values match, with the strings compared by
        /// value. The _UnknownNodes and _UnknownAttributes lists are not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP014Output_LineFILTER_2 && _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_TYPE == ((CTIMP014Output_LineFILTER_2)other)._TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_TYPE && _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_FCY == ((CTIMP014Output_LineFILTER_2)other)._TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_FCY && _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_GAIN == ((CTIMP014Output_LineFILTER_2)other)._TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_GAIN && _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_SLOPE == ((CTIMP014Output_LineFILTER_2)other)._TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_SLOPE && _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_SFT == ((CTIMP014Output_LineFILTER_2)other)._TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_SFT && _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_BW == ((CTIMP014Output_LineFILTER_2)other)._TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_BW && _TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_ENABLE == ((CTIMP014Output_LineFILTER_2)other)._TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_ENABLE && _TIMP014Output_LineFILTER_2.ID == ((CTIMP014Output_LineFILTER_2)other)._TIMP014Output_LineFILTER_2.ID && _TIMP014Output_LineFILTER_2.RmrLabel == ((CTIMP014Output_LineFILTER_2)other)._TIMP014Output_LineFILTER_2.RmrLabel && _TIMP014Output_LineFILTER_2.RmrType == ((CTIMP014Output_LineFILTER_2)other)._TIMP014Output_LineFILTER_2.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP014Output_LineFILTER_2_FILTER_2_TYPE(_TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_TYPE) || IsValidTIMP014Output_LineFILTER_2_FILTER_2_FCY(_TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_FCY) || IsValidTIMP014Output_LineFILTER_2_FILTER_2_GAIN(_TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_GAIN) || IsValidTIMP014Output_LineFILTER_2_FILTER_2_SLOPE(_TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_SLOPE) || IsValidTIMP014Output_LineFILTER_2_FILTER_2_SFT(_TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_SFT) || IsValidTIMP014Output_LineFILTER_2_FILTER_2_BW(_TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_BW) || IsValidTIMP014Output_LineFILTER_2_FILTER_2_ENABLE(_TIMP014Output_LineFILTER_2.TIMP014Output_LineFILTER_2_FILTER_2_ENABLE) || IsValidID(_TIMP014Output_LineFILTER_2.ID) || IsValidRmrLabel(_TIMP014Output_LineFILTER_2.RmrLabel) || IsValidRmrType(_TIMP014Output_LineFILTER_2.RmrType);
        }

        /// <summary>
        /// Builds the prefix "3,{ID}," and delegates to the overload. For example, ID 12 with TYPE
        /// 5 yields the first line "3,12,3,1,5\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            var configBeginning = $"{(ushort)3},{ID},";
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven lines, numbered 1 to 7, to whatever configString already holds. Each line
        /// is the caller's prefix, then the block number 3, the parameter number and the current
        /// value. A caller can pass a different prefix to place the same lines under another
        /// heading.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + $"{configBeginning}{(ushort)3},{(ushort)1},{TIMP014Output_LineFILTER_2_FILTER_2_TYPE}\r\n";
            configString = configString + $"{configBeginning}{(ushort)3},{(ushort)2},{TIMP014Output_LineFILTER_2_FILTER_2_FCY}\r\n";
            configString = configString + $"{configBeginning}{(ushort)3},{(ushort)3},{TIMP014Output_LineFILTER_2_FILTER_2_GAIN}\r\n";
            configString = configString + $"{configBeginning}{(ushort)3},{(ushort)4},{TIMP014Output_LineFILTER_2_FILTER_2_SLOPE}\r\n";
            configString = configString + $"{configBeginning}{(ushort)3},{(ushort)5},{TIMP014Output_LineFILTER_2_FILTER_2_SFT}\r\n";
            configString = configString + $"{configBeginning}{(ushort)3},{(ushort)6},{TIMP014Output_LineFILTER_2_FILTER_2_BW}\r\n";
            configString = configString + $"{configBeginning}{(ushort)3},{(ushort)7},{TIMP014Output_LineFILTER_2_FILTER_2_ENABLE}\r\n";
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString instead of appending, leaving
        /// just "3,{ID}" with no trailing line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = $"{(ushort)3},{ID}";
        }

        public virtual void GetEPAMacroString(
          string prefix,
          uint subBlockNumber,
          uint parameterNumber,
          ref string macrostring)
        {
            // Clearing first means the caller receives an empty string when the sub-block is not 3
            // or the parameter number is outside 1 to 7.
            macrostring = string.Empty;
            if (subBlockNumber != 3U)
                return;
            switch (parameterNumber)
            {
                case 1:
                    // For example, prefix "P" with parameter 2 and FCY "1000" gives "P,1000".
                    // Values are written with their default ToString form.
                    macrostring = $"{prefix},{TIMP014Output_LineFILTER_2_FILTER_2_TYPE}";
                    break;
                case 2:
                    macrostring = $"{prefix},{TIMP014Output_LineFILTER_2_FILTER_2_FCY}";
                    break;
                case 3:
                    macrostring = $"{prefix},{TIMP014Output_LineFILTER_2_FILTER_2_GAIN}";
                    break;
                case 4:
                    macrostring = $"{prefix},{TIMP014Output_LineFILTER_2_FILTER_2_SLOPE}";
                    break;
                case 5:
                    macrostring = $"{prefix},{TIMP014Output_LineFILTER_2_FILTER_2_SFT}";
                    break;
                case 6:
                    macrostring = $"{prefix},{TIMP014Output_LineFILTER_2_FILTER_2_BW}";
                    break;
                case 7:
                    macrostring = $"{prefix},{TIMP014Output_LineFILTER_2_FILTER_2_ENABLE}";
                    break;
            }
        }

        /// <summary>
        /// Sums the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. This matches the length
        /// GetEPACommandPayload appends, provided the two numeric encodings fill their widths.
        /// RmrLabel and RmrType are not part of the sum.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint num = TIMP014Output_LineFILTER_2_FILTER_2_TYPE_MaxParameterSize + TIMP014Output_LineFILTER_2_FILTER_2_FCY_MaxParameterSize + TIMP014Output_LineFILTER_2_FILTER_2_GAIN_MaxParameterSize + TIMP014Output_LineFILTER_2_FILTER_2_SLOPE_MaxParameterSize + TIMP014Output_LineFILTER_2_FILTER_2_SFT_MaxParameterSize + TIMP014Output_LineFILTER_2_FILTER_2_BW_MaxParameterSize + TIMP014Output_LineFILTER_2_FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = $"{num}";
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The command payload is the reverse of SetEPACommandPayload: TYPE, then the five
            // strings, then ENABLE, in this exact order. The string fields are right-padded with
            // '\0' to their MaxParameterSize so every later field stays at its fixed offset.
            payload = payload + C1Packet.ConvertNumberToString(TIMP014Output_LineFILTER_2_FILTER_2_TYPE, TIMP014Output_LineFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP014Output_LineFILTER_2_FILTER_2_TYPE.ToString().Length);
            // PadRight never shortens a string. The exact width here relies on the setter having
            // already rejected FCY text longer than 10 characters.
            payload = payload + TIMP014Output_LineFILTER_2_FILTER_2_FCY.PadRight((int)TIMP014Output_LineFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
            payload = payload + TIMP014Output_LineFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP014Output_LineFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
            payload = payload + TIMP014Output_LineFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP014Output_LineFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
            payload = payload + TIMP014Output_LineFILTER_2_FILTER_2_SFT.PadRight((int)TIMP014Output_LineFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
            payload = payload + TIMP014Output_LineFILTER_2_FILTER_2_BW.PadRight((int)TIMP014Output_LineFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
            // Encoded with the same width that SetEPACommandPayload passes when decoding ENABLE.
            // The decimal digit count of the value is passed as the last argument, as it is for
            // TYPE.
            payload = payload + C1Packet.ConvertNumberToString(TIMP014Output_LineFILTER_2_FILTER_2_ENABLE, TIMP014Output_LineFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP014Output_LineFILTER_2_FILTER_2_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Decodes fields at fixed offsets in the order GetEPACommandPayload writes them. Each
        /// decoded value goes through its setter, so oversized numbers are clamped and invalid text
        /// is ignored. Substring throws ArgumentOutOfRangeException if the payload is too short for
        /// any field.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startIndex = 0;
            // startIndex is passed by reference, so the helper determines where TYPE ends. All
            // later offsets are counted from that position.
            TIMP014Output_LineFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014Output_LineFILTER_2_FILTER_2_TYPE_MaxParameterSize));
            // If TYPE ends at index 3, FCY spans 3 to 12, GAIN 13 to 19, SLOPE 20 to 26, SFT 27 to
            // 29, BW 30 to 36, and ENABLE starts at 37. Trim removes the '\0' padding from both
            // ends.
            TIMP014Output_LineFILTER_2_FILTER_2_FCY = payload.Substring(startIndex, 10).Trim('\0');
            int num1 = startIndex + 10;
            TIMP014Output_LineFILTER_2_FILTER_2_GAIN = payload.Substring(num1, 7).Trim('\0');
            int num2 = num1 + 7;
            TIMP014Output_LineFILTER_2_FILTER_2_SLOPE = payload.Substring(num2, 7).Trim('\0');
            int num3 = num2 + 7;
            TIMP014Output_LineFILTER_2_FILTER_2_SFT = payload.Substring(num3, 3).Trim('\0');
            int num4 = num3 + 3;
            TIMP014Output_LineFILTER_2_FILTER_2_BW = payload.Substring(num4, 7).Trim('\0');
            int num5 = num4 + 7;
            // num5 now points just past BW, and ENABLE is read with its width of 6.
            TIMP014Output_LineFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref num5, TIMP014Output_LineFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// With no argument, this turns notifications back on. Passing false suppresses
        /// PropertyChanged from every setter until it is called again.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 to 11. The setter clamps first, so every byte reaching this check from a
        /// setter passes.
        /// </summary>
        protected bool IsValidTIMP014Output_LineFILTER_2_FILTER_2_TYPE(
          byte timp014output_linefilter_2_filter_2_type)
        {
            var flag = true;
            if (timp014output_linefilter_2_filter_2_type < 0 || timp014output_linefilter_2_filter_2_type > 11)
                flag = false;
            else if (timp014output_linefilter_2_filter_2_type % 1 != 0 && timp014output_linefilter_2_filter_2_type != 11)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Rejects null and anything over 10 characters. An empty string is valid.
        /// </summary>
        protected bool IsValidTIMP014Output_LineFILTER_2_FILTER_2_FCY(
          string timp014output_linefilter_2_filter_2_fcy)
        {
            var flag = true;
            if (timp014output_linefilter_2_filter_2_fcy == null || timp014output_linefilter_2_filter_2_fcy.Length < 0L || timp014output_linefilter_2_filter_2_fcy.Length > 10L)
                flag = false;
            return flag;
        }

        protected bool IsValidTIMP014Output_LineFILTER_2_FILTER_2_GAIN(
          string timp014output_linefilter_2_filter_2_gain)
        {
            var flag = true;
            if (timp014output_linefilter_2_filter_2_gain == null || timp014output_linefilter_2_filter_2_gain.Length < 0L || timp014output_linefilter_2_filter_2_gain.Length > 7L)
                flag = false;
            return flag;
        }

        protected bool IsValidTIMP014Output_LineFILTER_2_FILTER_2_SLOPE(
          string timp014output_linefilter_2_filter_2_slope)
        {
            var flag = true;
            if (timp014output_linefilter_2_filter_2_slope == null || timp014output_linefilter_2_filter_2_slope.Length < 0L || timp014output_linefilter_2_filter_2_slope.Length > 7L)
                flag = false;
            return flag;
        }

        protected bool IsValidTIMP014Output_LineFILTER_2_FILTER_2_SFT(
          string timp014output_linefilter_2_filter_2_sft)
        {
            var flag = true;
            if (timp014output_linefilter_2_filter_2_sft == null || timp014output_linefilter_2_filter_2_sft.Length < 0L || timp014output_linefilter_2_filter_2_sft.Length > 3L)
                flag = false;
            return flag;
        }

        protected bool IsValidTIMP014Output_LineFILTER_2_FILTER_2_BW(
          string timp014output_linefilter_2_filter_2_bw)
        {
            var flag = true;
            if (timp014output_linefilter_2_filter_2_bw == null || timp014output_linefilter_2_filter_2_bw.Length < 0L || timp014output_linefilter_2_filter_2_bw.Length > 7L)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Accepts 0 to 2, the same range the ENABLE setter clamps to.
        /// </summary>
        protected bool IsValidTIMP014Output_LineFILTER_2_FILTER_2_ENABLE(
          byte timp014output_linefilter_2_filter_2_enable)
        {
            var flag = true;
            if (timp014output_linefilter_2_filter_2_enable < 0 || timp014output_linefilter_2_filter_2_enable > 2)
                flag = false;
            else if (timp014output_linefilter_2_filter_2_enable % 1 != 0 && timp014output_linefilter_2_filter_2_enable != 2)
                flag = false;
            return flag;
        }

        protected bool IsValidID(uint id)
        {
            var flag = true;
            if (id < 0U || id > 4294967040U)
                flag = false;
            else if (id % 1 != 0 && id != 4294967040U)
                flag = false;
            return flag;
        }

        /// <summary>
        /// The limit is byte.MaxValue, so labels can be up to 255 characters, including empty.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            var flag = true;
            if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > byte.MaxValue)
                flag = false;
            return flag;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            var flag = true;
            if (rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > byte.MaxValue)
                flag = false;
            return flag;
        }

        /// <summary>
        /// Virtual, so a derived class can replace how handlers are stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are enabled. The
        /// setters' own flag check stops them earlier, but this check also covers any direct call.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged == null || !_SendNotification)
                return;
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Each instance starts with empty lists. SetValues does not copy them and Equals does not
        /// compare them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// Sequential layout with Pack = 1 keeps the declared field order without padding bytes.
        /// The string members are still references, so the text itself is not stored inline.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014Output_LineFILTER_2
        {
            public byte TIMP014Output_LineFILTER_2_FILTER_2_TYPE;
            public string TIMP014Output_LineFILTER_2_FILTER_2_FCY;
            public string TIMP014Output_LineFILTER_2_FILTER_2_GAIN;
            public string TIMP014Output_LineFILTER_2_FILTER_2_SLOPE;
            public string TIMP014Output_LineFILTER_2_FILTER_2_SFT;
            public string TIMP014Output_LineFILTER_2_FILTER_2_BW;
            public byte TIMP014Output_LineFILTER_2_FILTER_2_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
    }
}
