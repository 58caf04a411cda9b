/*
 * Holds the settings of one filter as string and byte fields, checks and clamps each value as it
 * is assigned, and turns the set into the text forms sent to a target and back. Every public
 * instance property reads and writes one private struct, so the setters are the one place where
 * limits are kept, and each assignment raises PropertyChanged unless notifications are switched
 * off. The constructor gives the strings non-null starting values and then applies the defaults
 * through the setters. GetEPACommandPayload and SetEPACommandPayload must agree on field order and
 * widths, which come from the static MaxParameterSize properties. The config and macro methods
 * address fields by block 13 and parameter numbers 1 to 7.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Xml.Linq;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
using PelreTix;
    
    /// <summary>
    /// HUD001CTH_Beamforming_MicFILTER_3 class.
    /// </summary>
    public class CHUD001CTH_Beamforming_MicFILTER_3 : INotifyPropertyChanged
    {
        #region member variables

        /// <summary>
        /// HUD001CTH_Beamforming_MicFILTER_3 structure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        struct SHUD001CTH_Beamforming_MicFILTER_3
        {
            /// <summary>
            /// Filter 3 type.
            /// </summary>
            public byte HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE;

            /// <summary>
            /// Filter 3 fc/Y.
            /// </summary>
            public string HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY;

            /// <summary>
            /// Filter 3 Gain.
            /// </summary>
            public string HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN;

            /// <summary>
            /// Filter 3 Slope/A.
            /// </summary>
            public string HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE;

            /// <summary>
            /// Filter 3 SFT/RATIO.
            /// </summary>
            public string HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT;

            /// <summary>
            /// Filter 3 BW/Xth.
            /// </summary>
            public string HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW;

            /// <summary>
            /// Filter 3 Enable.
            /// </summary>
            public byte HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE;

            /// <summary>
            /// HUD001CTH_Beamforming_MicFILTER_3 ID.
            /// </summary>
            public uint ID;

            /// <summary>
            /// XAML Label.
            /// </summary>
            public string RmrLabel;

            /// <summary>
            /// XAML GUI Type.
            /// </summary>
            public string RmrType;
        }

        /// <summary>
        /// Underlying HUD001CTH_Beamforming_MicFILTER_3 structure.
        /// </summary>
        private SHUD001CTH_Beamforming_MicFILTER_3 _HUD001CTH_Beamforming_MicFILTER_3;

        /// <summary>
        /// Unknown Nodes.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// Unknown Attributes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Whether or not to send notification when the class changes.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region constructors
        /// <summary>
        /// Constructs a new HUD001CTH_Beamforming_MicFILTER_3 object.
        /// </summary>
        public CHUD001CTH_Beamforming_MicFILTER_3()
        {
            // A new struct's string fields are null. These direct assignments bypass the setters,
            // so they raise no notifications. They leave every string non-null before
            // SetDefaultValues runs and before the setters and Equals compare against the stored
            // values.
            this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY = string.Empty;
            this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN = string.Empty;
            this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE = string.Empty;
            this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT = string.Empty;
            this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW = string.Empty;
            this._HUD001CTH_Beamforming_MicFILTER_3.RmrLabel = string.Empty;
            this._HUD001CTH_Beamforming_MicFILTER_3.RmrType = string.Empty;

            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor's own body. It assigns through the setters, but no handler can be
            // attached to PropertyChanged yet, so OnPropertyChanged does nothing at this point.
            // TYPE, ENABLE and ID already hold 0 in the fresh struct, so their setters skip the
            // store.
            this.SetDefaultValues();
        }


        /// <summary>
        /// Constructs a new hud001cth_beamforming_micfilter_3.
        /// </summary>
        /// <param name="hud001cth_beamforming_micfilter_3">hud001cth_beamforming_micfilter_3 for the object.</param>
        public CHUD001CTH_Beamforming_MicFILTER_3(CHUD001CTH_Beamforming_MicFILTER_3 hud001cth_beamforming_micfilter_3)
            : this()
        {
            // Runs after this() has built a default instance, then overwrites each field through
            // the setters. A null argument throws NullReferenceException on the first property
            // read. Strings are immutable, so sharing the source's string references leaves the
            // two objects independent.
            this.SetValues(hud001cth_beamforming_micfilter_3);
        }

        #endregion

        #region destructor

        /// <summary>
        /// Class destructor.
        /// </summary>
        ~CHUD001CTH_Beamforming_MicFILTER_3()
        {
        }
        #endregion

        #region static properties

        /// <summary>
        /// Gets the subblock parameter number for HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE_ParameterNumber
        {
            get
            {
                // Parameter numbers 1 to 7 for the seven filter fields match the literals that
                // GetEPAConfigString writes and the cases GetEPAMacroString switches on. Changing
                // one here without changing those methods would make them disagree.
                return 1;
            }
        }

        /// <summary>
        /// Gets the maximum size of HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize
        {
            get
            {
                // Width passed to C1Packet when the type byte is written into and read back from
                // the command payload. It is also one of the terms summed in GetEPAPayloadLength.
                return 3;
            }
        }

        /// <summary>
        /// Gets HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE PropertyID.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE_PropertyID
        {
            get
            {
                // The seven filter fields carry consecutive PropertyIDs 4103 to 4109 in parameter
                // order. No method in this class reads these IDs.
                return 4103;
            }
        }

        /// <summary>
        /// Gets the subblock parameter number for HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Gets the maximum size of HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize
        {
            get
            {
                // The five string widths, 10, 7, 7, 3 and 7, equal the length limits in the
                // matching IsValid checks. Because of this, a stored string never exceeds the
                // width that PadRight pads it to in GetEPACommandPayload, and the padded field has
                // exactly that width.
                return 10;
            }
        }

        /// <summary>
        /// Gets HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY PropertyID.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY_PropertyID
        {
            get
            {
                return 4104;
            }
        }

        /// <summary>
        /// Gets the subblock parameter number for HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Gets the maximum size of HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Gets HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN PropertyID.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN_PropertyID
        {
            get
            {
                return 4105;
            }
        }

        /// <summary>
        /// Gets the subblock parameter number for HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Gets the maximum size of HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Gets HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE PropertyID.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE_PropertyID
        {
            get
            {
                return 4106;
            }
        }

        /// <summary>
        /// Gets the subblock parameter number for HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Gets the maximum size of HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Gets HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT PropertyID.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT_PropertyID
        {
            get
            {
                return 4107;
            }
        }

        /// <summary>
        /// Gets the subblock parameter number for HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Gets the maximum size of HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Gets HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW PropertyID.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW_PropertyID
        {
            get
            {
                return 4108;
            }
        }

        /// <summary>
        /// Gets the subblock parameter number for HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE_ParameterNumber
        {
            get
            {
                // 7 is the last parameter number in use. GetEPAMacroString has no case beyond it,
                // and GetEPAConfigString writes no line after it.
                return 7;
            }
        }

        /// <summary>
        /// Gets the maximum size of HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize
        {
            get
            {
                // Width used for the enable byte in the payload. At 6 it is wider than the 3 used
                // for the type byte, and with the string widths it brings the total in
                // GetEPAPayloadLength to 43.
                return 6;
            }
        }

        /// <summary>
        /// Gets HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE PropertyID.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE_PropertyID
        {
            get
            {
                return 4109;
            }
        }

        /// <summary>
        /// Gets the subblock parameter number for ID.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                // ID, RmrLabel and RmrType report 0 for both parameter number and size. None of
                // them gets its own numbered line in GetEPAConfigString or a slot in the command
                // payload, and a size of 0 adds nothing to GetEPAPayloadLength.
                return 0;
            }
        }

        /// <summary>
        /// Gets the maximum size of ID.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets ID PropertyID.
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        /// <summary>
        /// Gets the subblock parameter number for RmrLabel.
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the maximum size of RmrLabel.
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets RmrLabel PropertyID.
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        /// <summary>
        /// Gets the subblock parameter number for RmrType.
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the maximum size of RmrType.
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets RmrType PropertyID.
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }
        #endregion

        #region member methods

        /// <summary>
        /// Sets the default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each default goes through its property setter, so defaults are checked like any
            // other assignment. Each one raises PropertyChanged when notifications are on and a
            // handler is attached. On an existing object this resets all ten fields, including ID
            // and the two Rmr strings.
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE = 0;
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY = "";
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN = "";
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE = "";
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT = "";
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW = "";
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Sets the values using the hud001cth_beamforming_micfilter_3.
        /// </summary>
        /// <param name="hud001cth_beamforming_micfilter_3">CHUD001CTH_Beamforming_MicFILTER_3 to assign values.</param>
        public void SetValues(CHUD001CTH_Beamforming_MicFILTER_3 hud001cth_beamforming_micfilter_3)
        {
            // Assigns through the setters in struct order, so the same clamping and length checks
            // apply and each field raises its own PropertyChanged. Calling
            // SetSendNotification(false) first suppresses these ten events, and nothing sends them
            // later when notifications are switched back on. A null argument throws
            // NullReferenceException here.
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE = hud001cth_beamforming_micfilter_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE;
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY = hud001cth_beamforming_micfilter_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY;
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN = hud001cth_beamforming_micfilter_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN;
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE = hud001cth_beamforming_micfilter_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE;
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT = hud001cth_beamforming_micfilter_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT;
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW = hud001cth_beamforming_micfilter_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW;
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE = hud001cth_beamforming_micfilter_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE;
            this.ID = hud001cth_beamforming_micfilter_3.ID;
            this.RmrLabel = hud001cth_beamforming_micfilter_3.RmrLabel;
            this.RmrType = hud001cth_beamforming_micfilter_3.RmrType;
        }


        public override bool Equals(Object other)
        {
            // Compares the backing struct fields directly rather than through the properties.
            // Strings use ordinal == comparison, so "A" and "a" differ. A null or unrelated
            // argument fails the is test and returns false, while an instance of a derived class
            // compares equal when these ten fields match.
            bool equalTo = false;
            if (other is CHUD001CTH_Beamforming_MicFILTER_3)
            {
                // The cast cannot fail after the is test. The private struct of otherFilter is
                // reachable because C# access rules apply per class, not per instance.
                CHUD001CTH_Beamforming_MicFILTER_3 otherFilter = (CHUD001CTH_Beamforming_MicFILTER_3)other;
                
                if (this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE == otherFilter._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE &&
                this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY == otherFilter._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY &&
                this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN == otherFilter._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN &&
                this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE == otherFilter._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE &&
                this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT == otherFilter._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT &&
                this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW == otherFilter._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW &&
                this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE == otherFilter._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE &&
                this._HUD001CTH_Beamforming_MicFILTER_3.ID == otherFilter._HUD001CTH_Beamforming_MicFILTER_3.ID &&
                this._HUD001CTH_Beamforming_MicFILTER_3.RmrLabel == otherFilter._HUD001CTH_Beamforming_MicFILTER_3.RmrLabel &&
                this._HUD001CTH_Beamforming_MicFILTER_3.RmrType == otherFilter._HUD001CTH_Beamforming_MicFILTER_3.RmrType)
                {
                    equalTo = true;
                }
            }

            return equalTo;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks the validity of HUD001CTH_Beamforming_MicFILTER_3 values.
        /// </summary>
        /// <returns>True if valid.</returns>
        public virtual bool IsValid()
        {
            return(
                this.IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE(this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE)
                || this.IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY(this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY)
                || this.IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN(this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN)
                || this.IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE(this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE)
                || this.IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT(this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT)
                || this.IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW(this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW)
                || this.IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE(this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE)
                || this.IsValidID(this._HUD001CTH_Beamforming_MicFILTER_3.ID)
                || this.IsValidRmrLabel(this._HUD001CTH_Beamforming_MicFILTER_3.RmrLabel)
                || this.IsValidRmrType(this._HUD001CTH_Beamforming_MicFILTER_3.RmrType)
            );
        }

        /// <summary>
        /// Gets the EPA configuration string. This string contains a sticky configuration macro to set all parameters on the target.
        /// </summary>
        /// <param name="configString">The EPA configuration string.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Puts block 13 and the ID before every line. Worked example: ID 5 and TYPE 2 give
            // "13,5," as the beginning, so the first line is "13,5,13,1,2" followed by CR LF.
            string configBeginning = string.Format("{0},{1},", 13, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Gets the EPA configuration string. This string contains a sticky configuration macro to set all parameters on the target.
        /// </summary>
        /// <param name="configBeginning">EPA configuration string(e.g. "123,456,").</param>
        /// <param name="configString">The EPA configuration string.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends and never replaces, so existing text in configString is kept and seven lines
            // are added. There is one line per filter field in parameter order 1 to 7, and each
            // ends in CR LF. Strings are written as stored without padding, so an empty FCY gives
            // a line ending in a comma, such as "13,5,13,2,". Byte fields are written in decimal.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 1, this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 2, this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 3, this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 4, this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 5, this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 6, this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 13, 7, this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE);
        }

        /// <summary>
        /// Gets the EPA group configuration string. This string contains a command to instantiate Inlines with this ID.
        /// </summary>
        /// <param name="configString">The EPA configuration string.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending, and adds no trailing comma or line
            // break. For ID 5 the result is "13,5", the same text GetEPAConfigString(ref) puts
            // before each of its lines, minus the final comma.
            configString = string.Format("{0},{1}", 13, this.ID);
        }

        /// <summary>
        /// Gets EPA macro string.
        /// </summary>
        /// <param name="prefix">Prefix used within the macro.</param>
        /// <param name="subBlockNumber">SubBlock number.</param>
        /// <param name="parameterNumber">Parameter Number.</param>
        /// <param name="macrostring">Returns the EPA Macrostring.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Clears the output first, so a subBlockNumber other than 13, or a parameterNumber
            // outside 1 to 7, returns an empty string rather than the caller's earlier value.
            macrostring = string.Empty;
            if (subBlockNumber == 13)
            {
                switch (parameterNumber)
                {
                    case 1:
                    {
                        // Worked example: prefix "P", parameter 1 and TYPE 4 give "P,4". The
                        // prefix is used as given, and the value follows a single comma.
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE);
                        break;
                    }
                    case 2:
                    {
                        // String fields are inserted as stored, without the NUL padding the
                        // command payload uses, so an empty FCY gives "P,".
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY);
                        break;
                    }
                    case 3:
                    {
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN);
                        break;
                    }
                    case 4:
                    {
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE);
                        break;
                    }
                    case 5:
                    {
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT);
                        break;
                    }
                    case 6:
                    {
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW);
                        break;
                    }
                    case 7:
                    {
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets EPA payload length.
        /// </summary>
        /// <param name="payloadLength">Payload Length.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID is included but adds
            // 0, and RmrLabel and RmrType are left out. GetEPACommandPayload reads the same
            // properties, so changing a MaxParameterSize changes both the reported length and the
            // written widths.
            uint payloadSize = HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize 
                + HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize 
                + HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize 
                + HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize 
                + HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize 
                + HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize 
                + HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize 
                + ID_MaxParameterSize;

            // Returned as decimal text, so the default widths yield "43".
            payloadLength = string.Format("{0}", payloadSize);
        }

        /// <summary>
        /// Gets the EPA command payload.
        /// </summary>
        /// <param name="payload">Returns the EPA payload.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to payload, so any existing content stays in front. The type byte goes
            // first, passed to C1Packet.ConvertNumberToString with width 3 and the length of its
            // decimal text, for example 1 for a value of 7 and 2 for 11. The string fields follow
            // in parameter order, and ENABLE goes last.
            payload += C1Packet.ConvertNumberToString(this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE, HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize, this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE.ToString().Length);
            // The string fields are padded on the right with NUL characters to their fixed widths.
            // SetEPACommandPayload reads them back at fixed widths of 10, 7, 7, 3 and 7 and trims
            // the NUL padding.
            payload += this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY.PadRight((int)HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
            payload += this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN.PadRight((int)HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
            payload += this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE.PadRight((int)HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
            payload += this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT.PadRight((int)HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
            payload += this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW.PadRight((int)HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
            // The enable byte is passed with its width of 6 and its decimal text length. That
            // length is always 1, because the setter keeps the value in 0 to 2.
            payload += C1Packet.ConvertNumberToString(this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE, HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize, this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Sets the EPA command payload.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads the fields in the same order GetEPACommandPayload writes them. currentIndex is
            // passed by ref to C1Packet.ConvertStringToNumber, so that call can move it past the
            // numeric field before the fixed-width string fields are cut.
            int currentIndex = 0;
            // Convert.ToByte throws OverflowException if the parsed number does not fit in a byte.
            // A value from 12 to 255 is accepted here and then clamped to 11 by the TYPE setter.
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize));
            // The widths 10, 7, 7, 3 and 7 appear here as literals rather than coming from the
            // MaxParameterSize properties, so a width change has to be made in both places.
            // Substring throws ArgumentOutOfRangeException when the payload is too short.
            // Trim('\0') strips NUL characters from both ends, so "1000" padded to 10 reads back
            // as "1000".
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY = payload.Substring(currentIndex, 10 ).Trim('\0');
            currentIndex += 10;
            // Each trimmed piece is no longer than its width, and that width equals the setter's
            // limit, so the setter's length check passes and the value is stored.
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN = payload.Substring(currentIndex, 7 ).Trim('\0');
            currentIndex += 7;
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE = payload.Substring(currentIndex, 7 ).Trim('\0');
            currentIndex += 7;
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT = payload.Substring(currentIndex, 3 ).Trim('\0');
            currentIndex += 3;
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW = payload.Substring(currentIndex, 7 ).Trim('\0');
            currentIndex += 7;
            // Any parsed enable value from 3 to 255 is clamped to 2 by the ENABLE setter. Every
            // assignment in this method goes through a setter, so one full read raises seven
            // PropertyChanged events unless notifications are off.
            this.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Sets whether or not to send a notification.
        /// </summary>
        /// <param name="send">If send if false, turn off notifications.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // The flag is checked in every setter and again in OnPropertyChanged. Turning it off
            // suppresses events without changing how values are checked or stored. Calling with no
            // argument turns them back on.
            this._SendNotification = send;
        }

        /// <summary>
        /// Checks the validity of HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE.
        /// </summary>
        /// <param name="hud001cth_beamforming_micfilter_3_filter_3_type">HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE value.</param>
        /// <returns>True if valid value.</returns>
        protected bool IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE(byte hud001cth_beamforming_micfilter_3_filter_3_type)
        {
            bool valid = true;

            // Check min if negative
            if (hud001cth_beamforming_micfilter_3_filter_3_type < 0L || hud001cth_beamforming_micfilter_3_filter_3_type > 11L)
            {
                valid = false;
            }
            else if (!(hud001cth_beamforming_micfilter_3_filter_3_type % 1 == 0 || hud001cth_beamforming_micfilter_3_filter_3_type == 11L))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Checks the validity of HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY.
        /// </summary>
        /// <param name="hud001cth_beamforming_micfilter_3_filter_3_fcy">HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY value.</param>
        /// <returns>True if valid value.</returns>
        protected bool IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY(string hud001cth_beamforming_micfilter_3_filter_3_fcy)
        {
            // A null string is rejected, while an empty string is accepted. The limit of 10 counts
            // UTF-16 characters and equals the FCY payload width.
            bool valid = true;
      
            // Check for invalid length
            if (hud001cth_beamforming_micfilter_3_filter_3_fcy == null
                || hud001cth_beamforming_micfilter_3_filter_3_fcy.Length < 0L
                || hud001cth_beamforming_micfilter_3_filter_3_fcy.Length > 10L)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Checks the validity of HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN.
        /// </summary>
        /// <param name="hud001cth_beamforming_micfilter_3_filter_3_gain">HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN value.</param>
        /// <returns>True if valid value.</returns>
        protected bool IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN(string hud001cth_beamforming_micfilter_3_filter_3_gain)
        {
            // The limit of 7 matches the GAIN payload width, so "abcdefg" (7 characters) passes
            // and "abcdefgh" (8) is rejected.
            bool valid = true;
      
            // Check for invalid length
            if (hud001cth_beamforming_micfilter_3_filter_3_gain == null
                || hud001cth_beamforming_micfilter_3_filter_3_gain.Length < 0L
                || hud001cth_beamforming_micfilter_3_filter_3_gain.Length > 7L)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Checks the validity of HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE.
        /// </summary>
        /// <param name="hud001cth_beamforming_micfilter_3_filter_3_slope">HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE value.</param>
        /// <returns>True if valid value.</returns>
        protected bool IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE(string hud001cth_beamforming_micfilter_3_filter_3_slope)
        {
            // Same rule as GAIN, with a limit of 7 that matches the SLOPE payload width.
            bool valid = true;
      
            // Check for invalid length
            if (hud001cth_beamforming_micfilter_3_filter_3_slope == null
                || hud001cth_beamforming_micfilter_3_filter_3_slope.Length < 0L
                || hud001cth_beamforming_micfilter_3_filter_3_slope.Length > 7L)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Checks the validity of HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT.
        /// </summary>
        /// <param name="hud001cth_beamforming_micfilter_3_filter_3_sft">HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT value.</param>
        /// <returns>True if valid value.</returns>
        protected bool IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT(string hud001cth_beamforming_micfilter_3_filter_3_sft)
        {
            // The limit of 3 makes this the narrowest string field, so "1234" is rejected and a
            // setter call with it leaves the stored value unchanged.
            bool valid = true;
      
            // Check for invalid length
            if (hud001cth_beamforming_micfilter_3_filter_3_sft == null
                || hud001cth_beamforming_micfilter_3_filter_3_sft.Length < 0L
                || hud001cth_beamforming_micfilter_3_filter_3_sft.Length > 3L)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Checks the validity of HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW.
        /// </summary>
        /// <param name="hud001cth_beamforming_micfilter_3_filter_3_bw">HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW value.</param>
        /// <returns>True if valid value.</returns>
        protected bool IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW(string hud001cth_beamforming_micfilter_3_filter_3_bw)
        {
            // Same rule as GAIN, with a limit of 7 that matches the BW payload width.
            bool valid = true;
      
            // Check for invalid length
            if (hud001cth_beamforming_micfilter_3_filter_3_bw == null
                || hud001cth_beamforming_micfilter_3_filter_3_bw.Length < 0L
                || hud001cth_beamforming_micfilter_3_filter_3_bw.Length > 7L)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Checks the validity of HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE.
        /// </summary>
        /// <param name="hud001cth_beamforming_micfilter_3_filter_3_enable">HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE value.</param>
        /// <returns>True if valid value.</returns>
        protected bool IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE(byte hud001cth_beamforming_micfilter_3_filter_3_enable)
        {
            bool valid = true;

            // Check min if negative
            if (hud001cth_beamforming_micfilter_3_filter_3_enable < 0L || hud001cth_beamforming_micfilter_3_filter_3_enable > 2L)
            {
                valid = false;
            }
            else if (!(hud001cth_beamforming_micfilter_3_filter_3_enable % 1 == 0 || hud001cth_beamforming_micfilter_3_filter_3_enable == 2L))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Checks the validity of ID.
        /// </summary>
        /// <param name="id">ID value.</param>
        /// <returns>True if valid value.</returns>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            // Check min if negative
            if (id < 0L || id > 4294967040L)
            {
                valid = false;
            }
            else if (!(id % 1 == 0 || id == 4294967040L))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Checks the validity of RmrLabel.
        /// </summary>
        /// <param name="rmrlabel">RmrLabel value.</param>
        /// <returns>True if valid value.</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // RmrLabel and RmrType allow up to 255 characters. They are not part of the payload or
            // the config strings, so this limit is not tied to any packet width.
            bool valid = true;
      
            // Check for invalid length
            if (rmrlabel == null
                || rmrlabel.Length < 0L
                || rmrlabel.Length > 255L)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Checks the validity of RmrType.
        /// </summary>
        /// <param name="rmrtype">RmrType value.</param>
        /// <returns>True if valid value.</returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
      
            // Check for invalid length
            if (rmrtype == null
                || rmrtype.Length < 0L
                || rmrtype.Length > 255L)
            {
                valid = false;
            }
            return valid;
        }
        #endregion

        #region events

        /// <summary>
        /// Implements INotifyPropertyChanged.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies that property has changed.
        /// </summary>
        /// <param name="name">Property name.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Handlers run only when at least one is attached and notifications are on. The event
            // is raised synchronously on the calling thread, with this object as sender and the
            // given name as the property name.
            if (null != this.PropertyChanged && this._SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region properties  

        /// <summary>
        /// Filter 3 type.
        /// <para>Min: 0</para>
        /// <para>Max: 11</para>
        /// <para>Default: 0</para>
        /// </summary>
        public byte HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE 
        { 
            get
            {
                return this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE;
            }   
            set 
            {
                // The store is skipped when the value equals the current one. The PropertyChanged
                // call below sits outside this block, so it runs on every assignment, including
                // unchanged or rejected ones.
                if (value != this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE)
                {
                    byte hud001cth_beamforming_micfilter_3_filter_3_type;
                    hud001cth_beamforming_micfilter_3_filter_3_type = value;
                    // Values above 11 are clamped rather than rejected, so assigning 200 stores
                    // 11. After clamping, the range check in
                    // IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE passes for every
                    // byte, so a changed TYPE is always stored.
                    if (hud001cth_beamforming_micfilter_3_filter_3_type > 11U)
                    {
                        hud001cth_beamforming_micfilter_3_filter_3_type = 11;
                    }
                
                    if (hud001cth_beamforming_micfilter_3_filter_3_type < 0U)
                    {
                        hud001cth_beamforming_micfilter_3_filter_3_type = 0;
                    }
                ;
                    
                    if (this.IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE(hud001cth_beamforming_micfilter_3_filter_3_type))
                    {
                        this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE = hud001cth_beamforming_micfilter_3_filter_3_type;
                    }
                }

                if (this._SendNotification)
                {
                    // The name passed is the property's own name, which is the string
                    // PropertyChanged listeners match on. Renaming the property without changing
                    // this literal leaves listeners watching a name that never arrives.
                    this.OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_TYPE");
                }
            }
        }   

        /// <summary>
        /// Filter 3 fc/Y.
        /// </summary>
        public string HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY
        {
            get
            {
                return this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY;
            }   
            set 
            {
                // String comparison is ordinal. A null input differs from any stored string, so it
                // reaches the validity check and is rejected there, which keeps FCY non-null.
                if (value != this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY)
                {
                    string hud001cth_beamforming_micfilter_3_filter_3_fcy;
                    hud001cth_beamforming_micfilter_3_filter_3_fcy = value;
                    // An over-long value, such as 11 characters, is dropped without notice rather
                    // than truncated. The old value stays and no exception is thrown, yet the
                    // notification below still fires.
                    if (this.IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY(hud001cth_beamforming_micfilter_3_filter_3_fcy))
                    {
                        this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY = hud001cth_beamforming_micfilter_3_filter_3_fcy;
                    }
                }
                
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_FCY");
                }
            }
        }   

        /// <summary>
        /// Filter 3 Gain.
        /// </summary>
        public string HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN
        {
            get
            {
                return this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN;
            }   
            set 
            {
                if (value != this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN)
                {
                    string hud001cth_beamforming_micfilter_3_filter_3_gain;
                    hud001cth_beamforming_micfilter_3_filter_3_gain = value;
                    // Same flow as FCY with a limit of 7, so "abcdefgh" leaves the stored GAIN
                    // unchanged.
                    if (this.IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN(hud001cth_beamforming_micfilter_3_filter_3_gain))
                    {
                        this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN = hud001cth_beamforming_micfilter_3_filter_3_gain;
                    }
                }
                
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_GAIN");
                }
            }
        }   

        /// <summary>
        /// Filter 3 Slope/A.
        /// </summary>
        public string HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE
        {
            get
            {
                return this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE;
            }   
            set 
            {
                if (value != this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE)
                {
                    string hud001cth_beamforming_micfilter_3_filter_3_slope;
                    hud001cth_beamforming_micfilter_3_filter_3_slope = value;
                    // Same flow as FCY with a limit of 7 for SLOPE.
                    if (this.IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE(hud001cth_beamforming_micfilter_3_filter_3_slope))
                    {
                        this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE = hud001cth_beamforming_micfilter_3_filter_3_slope;
                    }
                }
                
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SLOPE");
                }
            }
        }   

        /// <summary>
        /// Filter 3 SFT/RATIO.
        /// </summary>
        public string HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT
        {
            get
            {
                return this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT;
            }   
            set 
            {
                if (value != this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT)
                {
                    string hud001cth_beamforming_micfilter_3_filter_3_sft;
                    hud001cth_beamforming_micfilter_3_filter_3_sft = value;
                    // Same flow as FCY with a limit of 3, so "1234" leaves the stored SFT
                    // unchanged.
                    if (this.IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT(hud001cth_beamforming_micfilter_3_filter_3_sft))
                    {
                        this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT = hud001cth_beamforming_micfilter_3_filter_3_sft;
                    }
                }
                
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_SFT");
                }
            }
        }   

        /// <summary>
        /// Filter 3 BW/Xth.
        /// </summary>
        public string HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW
        {
            get
            {
                return this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW;
            }   
            set 
            {
                if (value != this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW)
                {
                    string hud001cth_beamforming_micfilter_3_filter_3_bw;
                    hud001cth_beamforming_micfilter_3_filter_3_bw = value;
                    // Same flow as FCY with a limit of 7 for BW.
                    if (this.IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW(hud001cth_beamforming_micfilter_3_filter_3_bw))
                    {
                        this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW = hud001cth_beamforming_micfilter_3_filter_3_bw;
                    }
                }
                
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_BW");
                }
            }
        }   

        /// <summary>
        /// Filter 3 Enable.
        /// <para>Min: 0</para>
        /// <para>Max: 2</para>
        /// <para>Default: 0</para>
        /// </summary>
        public byte HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE 
        { 
            get
            {
                return this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE;
            }   
            set 
            {
                if (value != this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE)
                {
                    byte hud001cth_beamforming_micfilter_3_filter_3_enable;
                    hud001cth_beamforming_micfilter_3_filter_3_enable = value;
                    // Values above 2 are clamped, so 5 becomes 2 and is stored. This keeps the
                    // decimal text passed to C1Packet in GetEPACommandPayload one character long.
                    if (hud001cth_beamforming_micfilter_3_filter_3_enable > 2U)
                    {
                        hud001cth_beamforming_micfilter_3_filter_3_enable = 2;
                    }
                
                    if (hud001cth_beamforming_micfilter_3_filter_3_enable < 0U)
                    {
                        hud001cth_beamforming_micfilter_3_filter_3_enable = 0;
                    }
                ;
                    
                    if (this.IsValidHUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE(hud001cth_beamforming_micfilter_3_filter_3_enable))
                    {
                        this._HUD001CTH_Beamforming_MicFILTER_3.HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE = hud001cth_beamforming_micfilter_3_filter_3_enable;
                    }
                }

                if (this._SendNotification)
                {
                    this.OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_3_FILTER_3_ENABLE");
                }
            }
        }   

        /// <summary>
        /// HUD001CTH_Beamforming_MicFILTER_3 ID.
        /// <para>Min: 0</para>
        /// <para>Max: 4294967040</para>
        /// <para>Default: 0</para>
        /// </summary>
        public uint ID 
        { 
            get
            {
                return this._HUD001CTH_Beamforming_MicFILTER_3.ID;
            }   
            set 
            {
                if (value != this._HUD001CTH_Beamforming_MicFILTER_3.ID)
                {
                    uint iD;
                    iD = value;
                    // IDs above 4294967040 are clamped to it, so 4294967295 is stored as
                    // 4294967040. The same bound is the maximum in IsValidID, so the clamped value
                    // passes and is stored.
                    if (iD > 4294967040U)
                    {
                        iD = 4294967040U;
                    }
                
                    if (iD < 0U)
                    {
                        iD = 0;
                    }
                ;
                    
                    if (this.IsValidID(iD))
                    {
                        this._HUD001CTH_Beamforming_MicFILTER_3.ID = iD;
                    }
                }

                if (this._SendNotification)
                {
                    // The ID also feeds the beginning of each GetEPAConfigString line and the text
                    // of GetEPAGroupConfigString, so a change here alters those strings on their
                    // next call.
                    this.OnPropertyChanged("ID");
                }
            }
        }   

        /// <summary>
        /// XAML Label.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return this._HUD001CTH_Beamforming_MicFILTER_3.RmrLabel;
            }   
            set 
            {
                if (value != this._HUD001CTH_Beamforming_MicFILTER_3.RmrLabel)
                {
                    string rmrLabel;
                    rmrLabel = value;
                    // RmrLabel is compared by Equals but never written to the payload or the
                    // config strings. Null values and values over 255 characters are ignored, and
                    // the notification still fires.
                    if (this.IsValidRmrLabel(rmrLabel))
                    {
                        this._HUD001CTH_Beamforming_MicFILTER_3.RmrLabel = rmrLabel;
                    }
                }
                
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }   

        /// <summary>
        /// XAML GUI Type.
        /// </summary>
        public string RmrType
        {
            get
            {
                return this._HUD001CTH_Beamforming_MicFILTER_3.RmrType;
            }   
            set 
            {
                if (value != this._HUD001CTH_Beamforming_MicFILTER_3.RmrType)
                {
                    string rmrType;
                    rmrType = value;
                    // Same rule as RmrLabel. The empty string set by the constructor and by
                    // SetDefaultValues passes the check, and null or over-long values leave the
                    // stored type unchanged.
                    if (this.IsValidRmrType(rmrType))
                    {
                        this._HUD001CTH_Beamforming_MicFILTER_3.RmrType = rmrType;
                    }
                }
                
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion
    }
}
