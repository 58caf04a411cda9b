/*
 * Holds one graphic-EQ parameter set: an enable byte, ten gain levels, an instance ID and two
 * label strings. It converts that set to and from the text forms the protocol code exchanges. All
 * values live in one private struct. Public properties clamp and validate each write before
 * storing it, then raise PropertyChanged while notifications are on. The constructors fill
 * defaults through those same setters, and SetValues copies another instance through them, so
 * copies are clamped too. The export methods walk the enable byte and the ten gains in
 * parameter-number order 1 to 11, so the writer and reader of the command payload must keep the
 * same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8;

/// <summary>
/// State lives in the private struct field declared at the end. Every property setter follows one
/// pattern: compare with the stored value, clamp where a range exists, validate, store, then
/// notify. The static ParameterNumber, MaxParameterSize and PropertyID members describe each value.
/// The export methods use the ParameterNumber and MaxParameterSize values to order and size the
/// text they build.
/// </summary>
public class CHUD001HSpeakerGRAPHICEQ : INotifyPropertyChanged
{
    #region constructors

    /// <summary>
    ///  default constructor
    /// </summary>
    public CHUD001HSpeakerGRAPHICEQ()
    {
        // Do not remove following statements
        _HUD001HSpeakerGRAPHICEQ.RmrLabel = String.Empty;
        _HUD001HSpeakerGRAPHICEQ.RmrType = String.Empty;
        // The two string fields were set directly just above, before this virtual call, so they
        // are non-null even if an override of SetDefaultValues never assigns them. Per the
        // language rules, such an override runs before any derived constructor body, so it cannot
        // rely on derived fields being initialised.
        SetDefaultValues();
    }

    /// <summary>
    ///  Description: Define Constructor to be used to create an instance of the user-defined structure
    /// </summary>
    public CHUD001HSpeakerGRAPHICEQ(CHUD001HSpeakerGRAPHICEQ hud001hspeakergraphiceq)
        : this()
    {
        // this() has already filled the defaults, so SetValues then overwrites each property
        // through its setter. Values from the source are clamped and validated again. A null
        // argument throws a NullReferenceException on the first property read.
        SetValues(hud001hspeakergraphiceq);
    }

    /// <summary>
    ///  Description: Default Destructor - define a default destructor for the class.
    /// </summary>
    ~CHUD001HSpeakerGRAPHICEQ()
    {
    }

    #endregion constructors

    #region properties

    /// <summary>
    /// Enable status for GraphicEQ
    /// </summary>
    public byte HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE
    {
        // Reads the struct field directly, so getters never clamp or notify; only the setter below
        // enforces the range.
        get => _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE;
        set
        {
            // A value equal to the stored one skips clamping and storing, but the notification
            // below still fires.
            if (value != _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE)
            {
                byte localVar = value;
                // Clamps rather than rejects: writing 5 stores 2, and anything from 0 to 2 passes
                // unchanged.
                if (localVar > 2) { localVar = 2; }
                else if (localVar < 0) { localVar = 0; } 

                // After clamping, the value lies in 0 to 2, which the validator accepts, so every
                // differing value ends up stored.
                if (IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE(localVar))
                {
                    _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE = localVar;
                }
            }
            // Raised whenever notifications are on, even when the value did not change, so
            // listeners may see events for writes that left the state as it was.
            if (_SendNotification)
            {
                OnPropertyChanged(nameof(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE));
            }
        }
    }

    /// <summary>
    /// Level for GraphicEQ
    /// </summary>
    public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1
    {
        // Ten gain properties follow, all sharing the range -12 to 12 and one code path; only the
        // backing field and the name passed to OnPropertyChanged differ.
        get => _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1;
        set
        {
            // Decimal comparison ignores scale, so writing 0.0M over a stored 0 counts as no
            // change and keeps the stored 0 rather than 0.0.
            if (value != _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1)
            {
                decimal localVar = value;
                // Out-of-range values are pinned to the limit rather than rejected: 15 becomes
                // 12.000M and -20 becomes -12.000M. The limit keeps its three decimal places, so
                // it later formats as 12.000 in the config text.
                if (localVar > 12.000M) { localVar = 12.000M; }
                else if (localVar < -12.000M) { localVar = -12.000M; } 

                // Any value inside -12 to 12 inclusive passes this validator, whatever its
                // fractional part. After clamping, every differing value is therefore stored, and
                // a gain such as 3.25 is kept as written.
                if (IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1(localVar))
                {
                    _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1 = localVar;
                }
            }
            if (_SendNotification)
            {
                // nameof keeps the event name in step with the property if the property is
                // renamed.
                OnPropertyChanged(nameof(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1));
            }
        }
    }

    /// <summary>
    /// Level for GraphicEQ
    /// </summary>
    public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2
    {
        get => _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2;
        set
        {
            if (value != _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2)
            {
                decimal localVar = value;
                // Example: writing 12.5 stores 12.000M, while 11.999 is inside the range and is
                // stored unchanged.
                if (localVar > 12.000M) { localVar = 12.000M; }
                else if (localVar < -12.000M) { localVar = -12.000M; } 

                if (IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2(localVar))
                {
                    _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2 = localVar;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged(nameof(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2));
            }
        }
    }

    /// <summary>
    /// Level for GraphicEQ
    /// </summary>
    public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3
    {
        get => _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3;
        set
        {
            if (value != _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3)
            {
                decimal localVar = value;
                // Writing exactly -12 crosses neither bound, so it is stored with the scale it was
                // written with, while -12.5 becomes -12.000M.
                if (localVar > 12.000M) { localVar = 12.000M; }
                else if (localVar < -12.000M) { localVar = -12.000M; } 

                if (IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3(localVar))
                {
                    _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3 = localVar;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged(nameof(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3));
            }
        }
    }

    /// <summary>
    /// Level for GraphicEQ
    /// </summary>
    public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4
    {
        get => _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4;
        set
        {
            // The comparison uses the unclamped value, so writing 20 over a stored 12.000 still
            // enters this block, clamps to 12.000M and stores it again.
            if (value != _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4)
            {
                decimal localVar = value;
                if (localVar > 12.000M) { localVar = 12.000M; }
                else if (localVar < -12.000M) { localVar = -12.000M; } 

                // Validation runs on the local copy, so the struct field changes only once, after
                // the value is known to be in range.
                if (IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4(localVar))
                {
                    _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4 = localVar;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged(nameof(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4));
            }
        }
    }

    /// <summary>
    /// Level for GraphicEQ
    /// </summary>
    public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5
    {
        get => _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5;
        set
        {
            if (value != _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5)
            {
                decimal localVar = value;
                if (localVar > 12.000M) { localVar = 12.000M; }
                else if (localVar < -12.000M) { localVar = -12.000M; } 

                if (IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5(localVar))
                {
                    _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5 = localVar;
                }
            }
            if (_SendNotification)
            {
                // Listeners receive only the property's name and must read the new value back
                // through the getter.
                OnPropertyChanged(nameof(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5));
            }
        }
    }

    /// <summary>
    /// Level for GraphicEQ
    /// </summary>
    public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6
    {
        get => _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6;
        set
        {
            if (value != _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6)
            {
                decimal localVar = value;
                // Example: 6.75 is stored as written; -13 becomes -12.000M.
                if (localVar > 12.000M) { localVar = 12.000M; }
                else if (localVar < -12.000M) { localVar = -12.000M; } 

                if (IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6(localVar))
                {
                    _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6 = localVar;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged(nameof(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6));
            }
        }
    }

    /// <summary>
    /// Level for GraphicEQ
    /// </summary>
    public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7
    {
        get => _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7;
        set
        {
            if (value != _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7)
            {
                decimal localVar = value;
                if (localVar > 12.000M) { localVar = 12.000M; }
                else if (localVar < -12.000M) { localVar = -12.000M; } 

                if (IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7(localVar))
                {
                    // Stored decimals keep their scale, so a written 1.50 later appears as 1.50 in
                    // the config text and macro string.
                    _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7 = localVar;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged(nameof(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7));
            }
        }
    }

    /// <summary>
    /// Level for GraphicEQ
    /// </summary>
    public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8
    {
        get => _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8;
        set
        {
            if (value != _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8)
            {
                decimal localVar = value;
                if (localVar > 12.000M) { localVar = 12.000M; }
                else if (localVar < -12.000M) { localVar = -12.000M; } 

                if (IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8(localVar))
                {
                    _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8 = localVar;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged(nameof(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8));
            }
        }
    }

    /// <summary>
    /// Level for GraphicEQ
    /// </summary>
    public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9
    {
        get => _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9;
        set
        {
            if (value != _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9)
            {
                decimal localVar = value;
                if (localVar > 12.000M) { localVar = 12.000M; }
                else if (localVar < -12.000M) { localVar = -12.000M; } 

                if (IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9(localVar))
                {
                    _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9 = localVar;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged(nameof(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9));
            }
        }
    }

    /// <summary>
    /// Level for GraphicEQ
    /// </summary>
    public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10
    {
        get => _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10;
        set
        {
            if (value != _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10)
            {
                decimal localVar = value;
                if (localVar > 12.000M) { localVar = 12.000M; }
                else if (localVar < -12.000M) { localVar = -12.000M; } 

                if (IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10(localVar))
                {
                    _HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10 = localVar;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged(nameof(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10));
            }
        }
    }

    /// <summary>
    ///This field contains the  hide show block instance Id
    /// </summary>
    public uint ID
    {
        // ID appears only in the config text prefix, the group string and the payload length sum;
        // it is not part of the command payload.
        get => _HUD001HSpeakerGRAPHICEQ.ID;
        set
        {
            if (value != _HUD001HSpeakerGRAPHICEQ.ID)
            {
                uint localVar = value;
                // Values above 4294967040 are pinned to it, so 4294967295 is stored as 4294967040;
                // every other uint passes through unchanged.
                if (localVar > 4294967040) { localVar = 4294967040; }
                else if (localVar < 0) { localVar = 0; } 

                // The validator accepts the whole clamped range, so a differing ID is always
                // stored.
                if (IsValidID(localVar))
                {
                    _HUD001HSpeakerGRAPHICEQ.ID = localVar;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged(nameof(ID));
            }
        }
    }

    /// <summary>
    /// Label of RMR.
    /// </summary>
    public string RmrLabel
    {
        get => _HUD001HSpeakerGRAPHICEQ.RmrLabel;
        set
        {
            // String inequality compares by content and handles null on either side, so assigning
            // null over a non-null label enters this block.
            if (value != _HUD001HSpeakerGRAPHICEQ.RmrLabel)
            {
                string localVar = value;
                // A null label, or one longer than 255 characters, fails validation and is dropped
                // without error, leaving the old label in place; an empty string is accepted.
                if (IsValidRmrLabel(localVar))
                {
                    _HUD001HSpeakerGRAPHICEQ.RmrLabel = localVar;
                }
            }
            if (_SendNotification)
            {
                // Notification fires even when the write was rejected, so a listener rereading the
                // property sees the unchanged label.
                OnPropertyChanged(nameof(RmrLabel));
            }
        }
    }

    /// <summary>
    /// Type of RMR.
    /// </summary>
    public string RmrType
    {
        get => _HUD001HSpeakerGRAPHICEQ.RmrType;
        set
        {
            if (value != _HUD001HSpeakerGRAPHICEQ.RmrType)
            {
                string localVar = value;
                // Same rule as RmrLabel: a null type or one longer than 255 characters is ignored,
                // not truncated.
                if (IsValidRmrType(localVar))
                {
                    _HUD001HSpeakerGRAPHICEQ.RmrType = localVar;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged(nameof(RmrType));
            }
        }
    }

    /// <summary>
    /// ParameterNumber gives each value's slot within sub block 6. ENABLE is 1 and GAIN_1 to
    /// GAIN_10 are 2 to 11. These match the cases of GetEPAMacroString and the parameter field of
    /// each config line.
    /// </summary>
    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE_ParameterNumber
    {
        get => 1;
    }

    /// <summary>
    /// MaxParameterSize is the size budget each value gets in the command payload: 3 for ENABLE and
    /// 6 for each gain.
    /// </summary>
    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize
    {
        get => 3;
    }

    /// <summary>
    /// PropertyID is a fixed per-property number; the gain IDs continue ENABLE's sequence one by
    /// one, from 2848 up to 2857.
    /// </summary>
    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE_PropertyID
    {
        get => 2847;
    }

    /// <summary>
    /// Changing a ParameterNumber moves the value to another config line field and another macro
    /// case, so any consumer of that text must change with it.
    /// </summary>
    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1_ParameterNumber
    {
        get => 2;
    }

    /// <summary>
    /// These sizes feed GetEPAPayloadLength and are passed to C1Packet when writing and reading the
    /// payload, so the writer and reader must agree on them.
    /// </summary>
    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize
    {
        get => 6;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1_PropertyID
    {
        get => 2848;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2_ParameterNumber
    {
        get => 3;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize
    {
        get => 6;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2_PropertyID
    {
        get => 2849;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3_ParameterNumber
    {
        get => 4;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize
    {
        get => 6;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3_PropertyID
    {
        get => 2850;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4_ParameterNumber
    {
        get => 5;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize
    {
        get => 6;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4_PropertyID
    {
        get => 2851;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5_ParameterNumber
    {
        get => 6;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize
    {
        get => 6;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5_PropertyID
    {
        get => 2852;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6_ParameterNumber
    {
        get => 7;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize
    {
        get => 6;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6_PropertyID
    {
        get => 2853;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7_ParameterNumber
    {
        get => 8;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize
    {
        get => 6;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7_PropertyID
    {
        get => 2854;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8_ParameterNumber
    {
        get => 9;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize
    {
        get => 6;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8_PropertyID
    {
        get => 2855;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9_ParameterNumber
    {
        get => 10;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize
    {
        get => 6;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9_PropertyID
    {
        get => 2856;
    }

    /// <summary>
    /// GAIN_10 takes the last slot, parameter number 11, which is also the highest case
    /// GetEPAMacroString answers.
    /// </summary>
    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10_ParameterNumber
    {
        get => 11;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize
    {
        get => 6;
    }

    public static uint HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10_PropertyID
    {
        get => 2857;
    }

    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they have no slot in sub
    /// block 6 and add nothing to the payload length.
    /// </summary>
    public static uint ID_ParameterNumber
    {
        get => 0;
    }

    public static uint ID_MaxParameterSize
    {
        get => 0;
    }

    public static uint ID_PropertyID
    {
        get => 5480;
    }

    public static uint RmrLabel_ParameterNumber
    {
        get => 0;
    }

    public static uint RmrLabel_MaxParameterSize
    {
        get => 0;
    }

    /// <summary>
    /// The two label PropertyIDs are consecutive, 65538 and 65539.
    /// </summary>
    public static uint RmrLabel_PropertyID
    {
        get => 65538;
    }

    public static uint RmrType_ParameterNumber
    {
        get => 0;
    }

    public static uint RmrType_MaxParameterSize
    {
        get => 0;
    }

    public static uint RmrType_PropertyID
    {
        get => 65539;
    }

    #endregion properties

    #region export methods

    /// <summary>
    /// Sets the default values.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        // Assigns through the property setters, so defaults pass the same clamping and raise
        // PropertyChanged when notifications are on. The method is virtual and is called from the
        // constructor.
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE = 0;
        // On a fresh instance the struct already holds 0, and 0.0M compares equal to it, so the
        // setter stores nothing and the gain keeps scale 0, formatting as 0 rather than 0.0.
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1 = 0.0M;
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2 = 0.0M;
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3 = 0.0M;
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4 = 0.0M;
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5 = 0.0M;
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6 = 0.0M;
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7 = 0.0M;
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8 = 0.0M;
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9 = 0.0M;
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10 = 0.0M;
        // ID 0 equals the zeroed struct field, so on a fresh instance the setter stores nothing
        // and only notifies.
        ID = 0;
        // On a fresh instance the constructor has already stored empty strings, so these writes
        // change nothing; on a reused instance they reset the labels.
        RmrLabel = "";
        RmrType = "";
    }

    /// <summary>
    /// Sets the values.
    /// </summary>
    /// <param name="hud001hspeakergraphiceq">The c HUD001HSpeakerGRAPHICEQ.</param>
    public void SetValues(CHUD001HSpeakerGRAPHICEQ hud001hspeakergraphiceq)
    {
        // Copies in declaration order, and each assignment goes through the setter. An instance
        // with notifications on and a subscriber therefore receives up to fourteen events, one per
        // property.
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE = hud001hspeakergraphiceq.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE;
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1 = hud001hspeakergraphiceq.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1;
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2 = hud001hspeakergraphiceq.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2;
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3 = hud001hspeakergraphiceq.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3;
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4 = hud001hspeakergraphiceq.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4;
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5 = hud001hspeakergraphiceq.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5;
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6 = hud001hspeakergraphiceq.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6;
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7 = hud001hspeakergraphiceq.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7;
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8 = hud001hspeakergraphiceq.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8;
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9 = hud001hspeakergraphiceq.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9;
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10 = hud001hspeakergraphiceq.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10;
        ID = hud001hspeakergraphiceq.ID;
        RmrLabel = hud001hspeakergraphiceq.RmrLabel;
        RmrType = hud001hspeakergraphiceq.RmrType;
    }

    /// <summary>
    /// Checks equality on all fields of the structure.
    /// </summary>
    /// <param name="other">For equality comparison</param>
    public override bool Equals(object? other)
    {
        // Compares the private struct fields of both instances, not the properties. A null, or any
        // object that is not this class or a subclass, gives false. Decimals compare by value, so
        // 12M and 12.000M match, and strings compare by content.
        return other is CHUD001HSpeakerGRAPHICEQ &&
            (_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE == ((CHUD001HSpeakerGRAPHICEQ)other)._HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE) &&
            (_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1 == ((CHUD001HSpeakerGRAPHICEQ)other)._HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1) &&
            (_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2 == ((CHUD001HSpeakerGRAPHICEQ)other)._HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2) &&
            (_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3 == ((CHUD001HSpeakerGRAPHICEQ)other)._HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3) &&
            (_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4 == ((CHUD001HSpeakerGRAPHICEQ)other)._HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4) &&
            (_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5 == ((CHUD001HSpeakerGRAPHICEQ)other)._HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5) &&
            (_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6 == ((CHUD001HSpeakerGRAPHICEQ)other)._HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6) &&
            (_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7 == ((CHUD001HSpeakerGRAPHICEQ)other)._HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7) &&
            (_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8 == ((CHUD001HSpeakerGRAPHICEQ)other)._HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8) &&
            (_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9 == ((CHUD001HSpeakerGRAPHICEQ)other)._HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9) &&
            (_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10 == ((CHUD001HSpeakerGRAPHICEQ)other)._HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10) &&
            (_HUD001HSpeakerGRAPHICEQ.ID == ((CHUD001HSpeakerGRAPHICEQ)other)._HUD001HSpeakerGRAPHICEQ.ID) &&
            (_HUD001HSpeakerGRAPHICEQ.RmrLabel == ((CHUD001HSpeakerGRAPHICEQ)other)._HUD001HSpeakerGRAPHICEQ.RmrLabel) &&
            (_HUD001HSpeakerGRAPHICEQ.RmrType == ((CHUD001HSpeakerGRAPHICEQ)other)._HUD001HSpeakerGRAPHICEQ.RmrType);
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    /// <summary>
    /// Checks the validity of the structure members.
    /// </summary>
    public virtual bool IsValid()
    {
        // Reads the stored fields directly rather than through the properties, so checking raises
        // no PropertyChanged events.
        return
            IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE(_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE) ||
            IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1(_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1) ||
            IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2(_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2) ||
            IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3(_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3) ||
            IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4(_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4) ||
            IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5(_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5) ||
            IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6(_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6) ||
            IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7(_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7) ||
            IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8(_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8) ||
            IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9(_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9) ||
            IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10(_HUD001HSpeakerGRAPHICEQ.HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10) ||
            IsValidID(_HUD001HSpeakerGRAPHICEQ.ID) ||
            IsValidRmrLabel(_HUD001HSpeakerGRAPHICEQ.RmrLabel) ||
            IsValidRmrType(_HUD001HSpeakerGRAPHICEQ.RmrType);
    }

    /// <summary>
    /// Gets EPA configuration string for the instance.
    /// </summary>
    /// <param name="configString">Configuration string that needs to be retrieved.</param>
    public virtual void GetEPAConfigString(ref string configString)
    {
        const string _mono = "";
        // Builds the prefix shared by every line: sub block 6 and the ID, each followed by a
        // comma. With ID 42 the prefix ends in 6,42, and each line then adds its own sub block,
        // parameter number and value.
        string configBeginning = string.Format("{0}{1},{2},", _mono, (ushort)6, ID);
        // Hands off to the overload, which appends to configString rather than replacing it, so
        // callers can gather several blocks into one string.
        GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Gets EPA configuration string for the instance.
    /// </summary>
    /// <param name="configBeginning">Configuration string prefix with block ID and modifier ID</param>
    /// <param name="configString">Configuration string that needs to be retrieved.</param>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        // Each line is prefix, sub block 6, parameter number and value, ending in CR LF; decimals
        // are formatted with the invariant culture, so the decimal separator is always a point.
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE_ParameterNumber, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE);
        // If GAIN_1 was written as 15, the stored 12.000M produces a line ending 6,2,12.000 before
        // the CR LF; a gain of 3.5 gives 6,2,3.5.
        configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1_ParameterNumber, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1);
        configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2_ParameterNumber, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2);
        configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3_ParameterNumber, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3);
        configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4_ParameterNumber, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4);
        configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5_ParameterNumber, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5);
        configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6_ParameterNumber, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6);
        configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7_ParameterNumber, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7);
        configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8_ParameterNumber, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8);
        configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9_ParameterNumber, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9);
        // Only the enable byte and the ten gains produce lines, eleven in all; ID appears only
        // inside the prefix, and the two labels are not written.
        configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10_ParameterNumber, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10);
    }

    /// <summary>
    /// Gets EPA configuration string for the instance.
    /// </summary>
    /// <param name="configString">Configuration string that needs to be retrieved.</param>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        const string _mono = "";
        // Unlike GetEPAConfigString, this overwrites configString and leaves no trailing comma:
        // with ID 42 the result ends in 6,42.
        configString = string.Format("{0}{1},{2}", _mono, (ushort)6, ID);
    }

    /// <summary>
    /// Gets EPA configuration string for the instance.
    /// </summary>
    /// <param name="prefix">Macro string prefix</param>
    /// <param name="subBlockNumber">subBlockNumber under consideration</param>
    /// <param name="parameterNumber">parameterNumber under consideration</param>
    /// <param name="macrostring">Macro string that needs to be retrieved.</param>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        // Cleared first, so any unmatched sub block or parameter number returns an empty string
        // rather than the caller's old text.
        macrostring = string.Empty;
        
        string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        // Only sub block 6 is handled; every other sub block falls to the default and leaves the
        // result empty.
        switch (subBlockNumber)
        {
            case 6:
                switch (parameterNumber)
                {
                    // Parameter numbers mirror the ParameterNumber properties: 1 is the enable
                    // byte, and 2 to 11 are GAIN_1 to GAIN_10. Example: prefix P with ENABLE 1
                    // gives P,1.
                    case 1: macrostring = string.Format("{0},{1}", prefix, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE); break;
                    case 2: macrostring = string.Format("{0},{1}", prefix, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1); break;
                    case 3: macrostring = string.Format("{0},{1}", prefix, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2); break;
                    case 4: macrostring = string.Format("{0},{1}", prefix, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3); break;
                    case 5: macrostring = string.Format("{0},{1}", prefix, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4); break;
                    case 6: macrostring = string.Format("{0},{1}", prefix, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5); break;
                    case 7: macrostring = string.Format("{0},{1}", prefix, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6); break;
                    case 8: macrostring = string.Format("{0},{1}", prefix, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7); break;
                    case 9: macrostring = string.Format("{0},{1}", prefix, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8); break;
                    case 10: macrostring = string.Format("{0},{1}", prefix, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9); break;
                    // The value follows a single comma after the prefix; the sub block and
                    // parameter number are not repeated in the result.
                    case 11: macrostring = string.Format("{0},{1}", prefix, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10); break;
                    // Parameter number 0, or any number above 11, matches nothing and leaves the
                    // result empty.
                    default: break;
                }
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// Gets EPA configuration string for the instance.
    /// </summary>
    /// <param name="payloadLength">Payload length that needs to be retrieved.</param>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        // Sums the MaxParameterSize of the enable byte, the ten gains and ID: 3 + 10 × 6 + 0 = 63,
        // so the string returned is 63.
        uint length = 
            HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize +
            HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize +
            HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize +
            HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize +
            HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize +
            HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize +
            HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize +
            HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize +
            HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize +
            HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize +
            HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize +
            ID_MaxParameterSize;
        // Overwrites payloadLength instead of appending, unlike the config and payload methods.
        payloadLength = string.Format("{0}", length);
    }

    /// <summary>
    /// Gets the Command payload for the instance.
    /// </summary>
    /// <param name="payload">Command payload that needs to be retrieved.</param>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Appends each value in parameter-number order, with its size budget and the length of its
        // current text form. SetEPACommandPayload reads the fields back in exactly this order.
        payload += C1Packet.ConvertNumberToString(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE.ToString().Length);
        // The length argument counts the decimal's own text, including its scale, so 12.000 gives
        // 6 and 0 gives 1.
        payload += C1Packet.ConvertNumberToString(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1.ToString().Length);
        payload += C1Packet.ConvertNumberToString(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2.ToString().Length);
        payload += C1Packet.ConvertNumberToString(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3.ToString().Length);
        payload += C1Packet.ConvertNumberToString(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4.ToString().Length);
        payload += C1Packet.ConvertNumberToString(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5.ToString().Length);
        payload += C1Packet.ConvertNumberToString(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6.ToString().Length);
        payload += C1Packet.ConvertNumberToString(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7.ToString().Length);
        payload += C1Packet.ConvertNumberToString(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8.ToString().Length);
        payload += C1Packet.ConvertNumberToString(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9.ToString().Length);
        // ID and the labels are not part of the payload, matching ID's size of 0 in the length
        // sum.
        payload += C1Packet.ConvertNumberToString(HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10.ToString().Length);
    }

    /// <summary>
    /// Sets the Command payload for the instance.
    /// </summary>
    /// <param name="payload">Command payload to be set</param>
    public virtual void SetEPACommandPayload(string payload)
    {
        // One index variable is passed by reference to every read, so all reads share a position
        // in the string and must run in the writer's order.
        int index = 0;

        // The first value goes through Convert.ToByte before the setter sees it. A result above
        // 255 therefore throws an OverflowException rather than being clamped, while results from
        // 3 to 255 are clamped to 2 by the setter.
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize));
        // Gains go through the setters, so a decoded 15 is stored as 12.000M, and each assignment
        // may raise PropertyChanged.
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize);
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize);
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize);
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize);
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize);
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize);
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize);
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize);
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize);
        // ID and the two labels are left as they were before decoding.
        HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10 = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize);
    }

    #endregion export methods

    #region helper methods

    /// <summary>
    /// Notify any event handler registered
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        // With false, every setter skips OnPropertyChanged, so bulk loads such as SetValues or
        // SetEPACommandPayload can run without events. The flag belongs to the instance and stays
        // set until changed.
        _SendNotification = send;
    }

    /// <summary>
    /// Validate function on enable status for GraphicEQ
    /// </summary>
    protected bool IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE(byte hud001hspeakergraphiceq_graphiceq_enable)
    {
        // Starts valid; only the range test below can clear it.
        bool isValid = true;

        // Accepts 0, 1 and 2, and any byte above 2 fails. The setter clamps first, so from the
        // setter this check always passes.
        if ((hud001hspeakergraphiceq_graphiceq_enable < 0) || (hud001hspeakergraphiceq_graphiceq_enable > 2))
        {
            isValid = false;
        }
        else if ((hud001hspeakergraphiceq_graphiceq_enable % 1 != 0) && (hud001hspeakergraphiceq_graphiceq_enable != 2))
        {
            isValid = false;
        }

        return isValid;
    }

    /// <summary>
    /// Validate function on Level for GraphicEQ
    /// </summary>
    protected bool IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1(decimal hud001hspeakergraphiceq_graphiceq_gain_1)
    {
        // The gain validators are identical apart from their parameter: a gain is valid when it
        // lies in -12 to 12 inclusive, whatever its fractional part.
        bool isValid = true;

        // Example: -12.000 and 12 pass, while 12.001 and -12.5 fail.
        if ((hud001hspeakergraphiceq_graphiceq_gain_1 < -12.000M) || (hud001hspeakergraphiceq_graphiceq_gain_1 > 12.000M))
        {
            isValid = false;
        }
        else if (((int)hud001hspeakergraphiceq_graphiceq_gain_1 - -12) % 1 != 0 && (int)hud001hspeakergraphiceq_graphiceq_gain_1 != 12.000M)
        {
            isValid = false;
        }

        return isValid;
    }

    /// <summary>
    /// Validate function on Level for GraphicEQ
    /// </summary>
    protected bool IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2(decimal hud001hspeakergraphiceq_graphiceq_gain_2)
    {
        bool isValid = true;

        if ((hud001hspeakergraphiceq_graphiceq_gain_2 < -12.000M) || (hud001hspeakergraphiceq_graphiceq_gain_2 > 12.000M))
        {
            isValid = false;
        }
        else if (((int)hud001hspeakergraphiceq_graphiceq_gain_2 - -12) % 1 != 0 && (int)hud001hspeakergraphiceq_graphiceq_gain_2 != 12.000M)
        {
            isValid = false;
        }

        return isValid;
    }

    /// <summary>
    /// Validate function on Level for GraphicEQ
    /// </summary>
    protected bool IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3(decimal hud001hspeakergraphiceq_graphiceq_gain_3)
    {
        bool isValid = true;

        if ((hud001hspeakergraphiceq_graphiceq_gain_3 < -12.000M) || (hud001hspeakergraphiceq_graphiceq_gain_3 > 12.000M))
        {
            isValid = false;
        }
        else if (((int)hud001hspeakergraphiceq_graphiceq_gain_3 - -12) % 1 != 0 && (int)hud001hspeakergraphiceq_graphiceq_gain_3 != 12.000M)
        {
            isValid = false;
        }

        return isValid;
    }

    /// <summary>
    /// Validate function on Level for GraphicEQ
    /// </summary>
    protected bool IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4(decimal hud001hspeakergraphiceq_graphiceq_gain_4)
    {
        bool isValid = true;

        if ((hud001hspeakergraphiceq_graphiceq_gain_4 < -12.000M) || (hud001hspeakergraphiceq_graphiceq_gain_4 > 12.000M))
        {
            isValid = false;
        }
        else if (((int)hud001hspeakergraphiceq_graphiceq_gain_4 - -12) % 1 != 0 && (int)hud001hspeakergraphiceq_graphiceq_gain_4 != 12.000M)
        {
            isValid = false;
        }

        return isValid;
    }

    /// <summary>
    /// Validate function on Level for GraphicEQ
    /// </summary>
    protected bool IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5(decimal hud001hspeakergraphiceq_graphiceq_gain_5)
    {
        bool isValid = true;

        if ((hud001hspeakergraphiceq_graphiceq_gain_5 < -12.000M) || (hud001hspeakergraphiceq_graphiceq_gain_5 > 12.000M))
        {
            isValid = false;
        }
        else if (((int)hud001hspeakergraphiceq_graphiceq_gain_5 - -12) % 1 != 0 && (int)hud001hspeakergraphiceq_graphiceq_gain_5 != 12.000M)
        {
            isValid = false;
        }

        return isValid;
    }

    /// <summary>
    /// Validate function on Level for GraphicEQ
    /// </summary>
    protected bool IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6(decimal hud001hspeakergraphiceq_graphiceq_gain_6)
    {
        bool isValid = true;

        if ((hud001hspeakergraphiceq_graphiceq_gain_6 < -12.000M) || (hud001hspeakergraphiceq_graphiceq_gain_6 > 12.000M))
        {
            isValid = false;
        }
        else if (((int)hud001hspeakergraphiceq_graphiceq_gain_6 - -12) % 1 != 0 && (int)hud001hspeakergraphiceq_graphiceq_gain_6 != 12.000M)
        {
            isValid = false;
        }

        return isValid;
    }

    /// <summary>
    /// Validate function on Level for GraphicEQ
    /// </summary>
    protected bool IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7(decimal hud001hspeakergraphiceq_graphiceq_gain_7)
    {
        bool isValid = true;

        if ((hud001hspeakergraphiceq_graphiceq_gain_7 < -12.000M) || (hud001hspeakergraphiceq_graphiceq_gain_7 > 12.000M))
        {
            isValid = false;
        }
        else if (((int)hud001hspeakergraphiceq_graphiceq_gain_7 - -12) % 1 != 0 && (int)hud001hspeakergraphiceq_graphiceq_gain_7 != 12.000M)
        {
            isValid = false;
        }

        return isValid;
    }

    /// <summary>
    /// Validate function on Level for GraphicEQ
    /// </summary>
    protected bool IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8(decimal hud001hspeakergraphiceq_graphiceq_gain_8)
    {
        bool isValid = true;

        if ((hud001hspeakergraphiceq_graphiceq_gain_8 < -12.000M) || (hud001hspeakergraphiceq_graphiceq_gain_8 > 12.000M))
        {
            isValid = false;
        }
        else if (((int)hud001hspeakergraphiceq_graphiceq_gain_8 - -12) % 1 != 0 && (int)hud001hspeakergraphiceq_graphiceq_gain_8 != 12.000M)
        {
            isValid = false;
        }

        return isValid;
    }

    /// <summary>
    /// Validate function on Level for GraphicEQ
    /// </summary>
    protected bool IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9(decimal hud001hspeakergraphiceq_graphiceq_gain_9)
    {
        bool isValid = true;

        if ((hud001hspeakergraphiceq_graphiceq_gain_9 < -12.000M) || (hud001hspeakergraphiceq_graphiceq_gain_9 > 12.000M))
        {
            isValid = false;
        }
        else if (((int)hud001hspeakergraphiceq_graphiceq_gain_9 - -12) % 1 != 0 && (int)hud001hspeakergraphiceq_graphiceq_gain_9 != 12.000M)
        {
            isValid = false;
        }

        return isValid;
    }

    /// <summary>
    /// Validate function on Level for GraphicEQ
    /// </summary>
    protected bool IsValidHUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10(decimal hud001hspeakergraphiceq_graphiceq_gain_10)
    {
        bool isValid = true;

        if ((hud001hspeakergraphiceq_graphiceq_gain_10 < -12.000M) || (hud001hspeakergraphiceq_graphiceq_gain_10 > 12.000M))
        {
            isValid = false;
        }
        else if (((int)hud001hspeakergraphiceq_graphiceq_gain_10 - -12) % 1 != 0 && (int)hud001hspeakergraphiceq_graphiceq_gain_10 != 12.000M)
        {
            isValid = false;
        }

        return isValid;
    }

    /// <summary>
    /// Validate function on This field contains the  hide show block instance Id
    /// </summary>
    protected bool IsValidID(uint id)
    {
        bool isValid = true;

        // Valid from 0 up to 4294967040 inclusive; 4294967041 and above fail.
        if ((id < 0) || (id > 4294967040))
        {
            isValid = false;
        }
        else if (id % 1 != 0 && id != 4294967040)
        {
            isValid = false;
        }

        return isValid;
    }

    /// <summary>
    /// Validate function on Label of RMR.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool isValid = true;

        // Null is tested before Length is read, so a null label returns false without an
        // exception. 255 characters pass and 256 fail.
        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        {
            isValid = false;
        }

        return isValid;
    }

    /// <summary>
    /// Validate function on Type of RMR.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
        bool isValid = true;

        // Same limits as the label: null fails, and lengths 0 to 255 pass.
        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        {
            isValid = false;
        }

        return isValid;
    }

    #endregion helper methods

    #region property changed

    /// <summary>
    /// Declared virtual, so a derived class may override how handlers are added and removed.
    /// </summary>
    public virtual event PropertyChangedEventHandler? PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {
        // Checks the flag again, so a derived class calling OnPropertyChanged directly is also
        // silenced while notifications are off.
        if ((PropertyChanged != null) && (_SendNotification))
        {
            // Raised on the calling thread, with this instance as sender and the property's name
            // as argument.
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }

    #endregion property changed

    /// <summary>
    /// Holds every stored value. Being a struct kept in a private field, it is modified in place
    /// through that field, and SetValues copies values one by one rather than sharing this struct
    /// between instances.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SHUD001HSpeakerGRAPHICEQ
    {
        public byte HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_ENABLE;
        public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1;
        public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2;
        public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3;
        public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4;
        public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5;
        public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6;
        public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7;
        public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8;
        public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9;
        public decimal HUD001HSpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10;
        /// <summary>
        /// ID follows the gains and is held as a uint, the type its setter clamps within.
        /// </summary>
        public uint ID;
        /// <summary>
        /// Null in the zeroed struct until the constructor assigns an empty string; afterwards the
        /// setter keeps it non-null.
        /// </summary>
        public string RmrLabel;
        public string RmrType;
    }

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// The only storage for property values; getters, setters, Equals and IsValid all read this
    /// field.
    /// </summary>
    private SHUD001HSpeakerGRAPHICEQ _HUD001HSpeakerGRAPHICEQ;
    /// <summary>
    /// Initialised before any constructor body runs, so the default values set in the constructor
    /// already pass through the notification path.
    /// </summary>
    protected bool _SendNotification = true;
}
