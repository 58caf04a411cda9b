/*
 * Holds the microphone echo-cancellation settings (enable mode, NLP level, PTT mode, PTT
 * threshold, reference gain), plus an ID and two text fields, in a private packed struct, and
 * exposes them as change-notifying properties. Each numeric setter clamps its value, validates it
 * and then raises PropertyChanged; the string setters only validate. Defaults, copying and payload
 * parsing all assign through these setters, so the same clamping and validation apply to them.
 * From the stored values the class builds several text forms: comma-separated config lines per
 * parameter, a group line keyed by ID, a single macro value picked by sub-block and parameter
 * number, and a fixed-width command payload. SetEPACommandPayload reads that payload back in the
 * same field order, using the MaxParameterSize constants as the field sizes. Events are gated by
 * _SendNotification, which SetSendNotification changes.
 */
#pragma warning disable 168, 169, 414

namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Linq;
    using PelreTix;

    /// <summary>
    /// CTIMP013MicrophoneAEC: MicrophoneAEC; AEC PARAMETERS
    /// AEC ENABLE - DEFAULT OFF - OFF - 0, ON - 1, SOUND CARD AEC - 2 TYPE BYTE
    /// AEC NLP - DEFAULT OFF - OFF - 0, LOW - 1, MED - 2, HIGH - 3 TYPE BYTE
    /// AEC PTT - DEFAULT OFF - OFF - 0, ON - 1, SOUND CARD AEC - 2 TYPE BYTE
    /// AEC PTT THR - MIN -120s MAX 0s, STEP 500mS
    /// AEC REFGAIN - MIN -12dB MAX 12dB
    /// </summary>
    public class CTIMP013MicrophoneAEC : INotifyPropertyChanged
    {
        #region /* Hard Coded Items */

        #region /* Properties */

        /// <summary>
        /// The numeric setters share one flow. A value equal to the stored one skips the write;
        /// otherwise it is clamped to the documented range and stored only if its validator accepts
        /// it. PropertyChanged is raised afterwards whenever notifications are on, even when
        /// nothing changed or the value was rejected. Example: setting 5 clamps to 2 and stores 2.
        /// </summary>
        public byte AEC_ENABLE
        {
            get { return _TIMP013MicrophoneAEC.AEC_ENABLE; }
            set
            {
                if (value != _TIMP013MicrophoneAEC.AEC_ENABLE)
                {
                    byte newValue = value;
                    if (newValue > 2) newValue = 2;
                    if (newValue < 0) newValue = 0;
                    if (IsValidAEC_ENABLE(newValue))
                    {
                        _TIMP013MicrophoneAEC.AEC_ENABLE = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("AEC_ENABLE");
            }
        }

        /// <summary>
        /// Range 0 to 3, so setting 9 clamps to 3 and stores 3.
        /// </summary>
        public byte AEC_NLP
        {
            get { return _TIMP013MicrophoneAEC.AEC_NLP; }
            set
            {
                if (value != _TIMP013MicrophoneAEC.AEC_NLP)
                {
                    byte newValue = value;
                    if (newValue > 3) newValue = 3;
                    if (newValue < 0) newValue = 0;
                    if (IsValidAEC_NLP(newValue))
                    {
                        _TIMP013MicrophoneAEC.AEC_NLP = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("AEC_NLP");
            }
        }

        /// <summary>
        /// Same 0 to 2 range and clamping as AEC_ENABLE.
        /// </summary>
        public byte AEC_PTT
        {
            get { return _TIMP013MicrophoneAEC.AEC_PTT; }
            set
            {
                if (value != _TIMP013MicrophoneAEC.AEC_PTT)
                {
                    byte newValue = value;
                    if (newValue > 2) newValue = 2;
                    if (newValue < 0) newValue = 0;
                    if (IsValidAEC_PTT(newValue))
                    {
                        _TIMP013MicrophoneAEC.AEC_PTT = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("AEC_PTT");
            }
        }

        /// <summary>
        /// Clamped into [-120, 0]; -130 becomes -120 and is stored. The validator also requires a
        /// 0.5 step, so an in-range value such as -50.25 is rejected and the old value kept, yet
        /// the notification is still raised.
        /// </summary>
        public decimal AEC_PTT_THR
        {
            get { return _TIMP013MicrophoneAEC.AEC_PTT_THR; }
            set
            {
                if (value != _TIMP013MicrophoneAEC.AEC_PTT_THR)
                {
                    decimal newValue = value;
                    if (newValue > 0.000M) newValue = 0.000M;
                    if (newValue < -120.000M) newValue = -120.000M;
                    if (IsValidAEC_PTT_THR(newValue))
                    {
                        _TIMP013MicrophoneAEC.AEC_PTT_THR = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("AEC_PTT_THR");
            }
        }

        /// <summary>
        /// Clamped into [-12, 12]; 15.5 becomes 12 and is stored.
        /// </summary>
        public decimal AEC_REFGAIN
        {
            get { return _TIMP013MicrophoneAEC.AEC_REFGAIN; }
            set
            {
                if (value != _TIMP013MicrophoneAEC.AEC_REFGAIN)
                {
                    decimal newValue = value;
                    if (newValue > 12.000M) newValue = 12.000M;
                    if (newValue < -12.000M) newValue = -12.000M;
                    if (IsValidAEC_REFGAIN(newValue))
                    {
                        _TIMP013MicrophoneAEC.AEC_REFGAIN = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("AEC_REFGAIN");
            }
        }

        /// <summary>
        /// Clamped to at most 4294967040. ID is not part of the command payload; it appears in the
        /// config and group strings and in Equals.
        /// </summary>
        public uint ID
        {
            get { return _TIMP013MicrophoneAEC.ID; }
            set
            {
                if (value != _TIMP013MicrophoneAEC.ID)
                {
                    uint newValue = value;
                    if (newValue > 4294967040U) newValue = 4294967040U;
                    if (newValue < 0U) newValue = 0U;
                    if (IsValidID(newValue))
                    {
                        _TIMP013MicrophoneAEC.ID = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// No clamping here. Null or text longer than 255 characters is rejected and the previous
        /// text kept; the empty string is accepted.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP013MicrophoneAEC.RmrLabel; }
            set
            {
                if (value != _TIMP013MicrophoneAEC.RmrLabel)
                {
                    string newValue = value;
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP013MicrophoneAEC.RmrLabel = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Same acceptance rule as RmrLabel.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP013MicrophoneAEC.RmrType; }
            set
            {
                if (value != _TIMP013MicrophoneAEC.RmrType)
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP013MicrophoneAEC.RmrType = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        #endregion

        #region /* Static Properties */

        /// <summary>
        /// Get the subblock number for this message
        /// </summary>
        public static uint AEC_ENABLE_ParameterNumber => 1U;

        /// <summary>
        /// Get the max parameter size associated with AEC_ENABLE
        /// </summary>
        public static uint AEC_ENABLE_MaxParameterSize => 3U;

        /// <summary>
        /// Get the unique property id for this message
        /// </summary>
        public static uint AEC_ENABLE_PropertyID => 5U;

        /// <summary>
        /// Get the subblock number for this message
        /// </summary>
        public static uint AEC_NLP_ParameterNumber => 2U;

        /// <summary>
        /// Get the max parameter size associated with AEC_NLP
        /// </summary>
        public static uint AEC_NLP_MaxParameterSize => 6U;

        /// <summary>
        /// Get the unique property id for this message
        /// </summary>
        public static uint AEC_NLP_PropertyID => 6U;

        /// <summary>
        /// Get the subblock number for this message
        /// </summary>
        public static uint AEC_PTT_ParameterNumber => 3U;

        /// <summary>
        /// Get the max parameter size associated with AEC_PTT
        /// </summary>
        public static uint AEC_PTT_MaxParameterSize => 6U;

        /// <summary>
        /// Get the unique property id for this message
        /// </summary>
        public static uint AEC_PTT_PropertyID => 11U;

        /// <summary>
        /// Get the subblock number for this message
        /// </summary>
        public static uint AEC_PTT_THR_ParameterNumber => 4U;

        /// <summary>
        /// Get the max parameter size associated with AEC_PTT_THR
        /// </summary>
        public static uint AEC_PTT_THR_MaxParameterSize => 8U;

        /// <summary>
        /// Get the unique property id for this message
        /// </summary>
        public static uint AEC_PTT_THR_PropertyID => 12U;

        /// <summary>
        /// Get the subblock number for this message
        /// </summary>
        public static uint AEC_REFGAIN_ParameterNumber => 5U;

        /// <summary>
        /// Get the max parameter size associated with AEC_REFGAIN
        /// </summary>
        public static uint AEC_REFGAIN_MaxParameterSize => 8U;

        /// <summary>
        /// Get the unique property id for this message
        /// </summary>
        public static uint AEC_REFGAIN_PropertyID => 13U;

        /// <summary>
        /// Get the subblock number for this message
        /// </summary>
        public static uint ID_ParameterNumber => 0U;

        /// <summary>
        /// Get the max parameter size associated with ID
        /// </summary>
        public static uint ID_MaxParameterSize => 0U;

        /// <summary>
        /// Get the unique property id for this message
        /// </summary>
        public static uint ID_PropertyID => 5480U;

        /// <summary>
        /// Get the subblock number for this message
        /// </summary>
        public static uint RmrLabel_ParameterNumber => 0U;

        /// <summary>
        /// Get the max parameter size associated with RmrLabel
        /// </summary>
        public static uint RmrLabel_MaxParameterSize => 0U;

        /// <summary>
        /// Get the unique property id for this message
        /// </summary>
        public static uint RmrLabel_PropertyID => 65538U;

        /// <summary>
        /// Get the subblock number for this message
        /// </summary>
        public static uint RmrType_ParameterNumber => 0U;

        /// <summary>
        /// Get the max parameter size associated with RmrType
        /// </summary>
        public static uint RmrType_MaxParameterSize => 0U;

        /// <summary>
        /// Get the unique property id for this message
        /// </summary>
        public static uint RmrType_PropertyID => 65539U;

        #endregion

        #region /* Methods */

        /// <summary>
        /// Every assignment goes through its setter, so each raises PropertyChanged when
        /// notifications are on. The -50.0 threshold is a multiple of 0.5, so the validator accepts
        /// it. This virtual method is called from the constructor.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.AEC_ENABLE = 0;
            this.AEC_NLP = 0;
            this.AEC_PTT = 0;
            this.AEC_PTT_THR = -50.0M;
            this.AEC_REFGAIN = 0.0M;
            this.ID = 0U;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies through the setters rather than the struct, so the source values are clamped and
        /// validated again and one event fires per property. Unlike SetEPACommandPayload, this also
        /// copies ID and both strings.
        /// </summary>
        public void SetValues(CTIMP013MicrophoneAEC timp013microphoneaec)
        {
            this.AEC_ENABLE = timp013microphoneaec.AEC_ENABLE;
            this.AEC_NLP = timp013microphoneaec.AEC_NLP;
            this.AEC_PTT = timp013microphoneaec.AEC_PTT;
            this.AEC_PTT_THR = timp013microphoneaec.AEC_PTT_THR;
            this.AEC_REFGAIN = timp013microphoneaec.AEC_REFGAIN;
            this.ID = timp013microphoneaec.ID;
            this.RmrLabel = timp013microphoneaec.RmrLabel;
            this.RmrType = timp013microphoneaec.RmrType;
        }

        /// <summary>
        /// The strings are written straight into the struct so they are non-null before
        /// SetDefaultValues runs. Because SetDefaultValues is virtual, an override runs here,
        /// before a derived constructor's body.
        /// </summary>
        public CTIMP013MicrophoneAEC()
        {
            _TIMP013MicrophoneAEC.RmrLabel = String.Empty;
            _TIMP013MicrophoneAEC.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first, then SetValues overwrites them from the source.
        /// </summary>
        public CTIMP013MicrophoneAEC(CTIMP013MicrophoneAEC timp013microphoneaec): this()
        {
            SetValues(timp013microphoneaec);
        }

        ~CTIMP013MicrophoneAEC()
        {
        }

        /// <summary>
        /// Compares the stored struct fields directly rather than through the getters, including ID
        /// and both strings; the strings are compared by value with ==.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (((other is CTIMP013MicrophoneAEC) && (_TIMP013MicrophoneAEC.AEC_ENABLE == ((CTIMP013MicrophoneAEC)other)._TIMP013MicrophoneAEC.AEC_ENABLE) && (_TIMP013MicrophoneAEC.AEC_NLP == ((CTIMP013MicrophoneAEC)other)._TIMP013MicrophoneAEC.AEC_NLP) && (_TIMP013MicrophoneAEC.AEC_PTT == ((CTIMP013MicrophoneAEC)other)._TIMP013MicrophoneAEC.AEC_PTT) && (_TIMP013MicrophoneAEC.AEC_PTT_THR == ((CTIMP013MicrophoneAEC)other)._TIMP013MicrophoneAEC.AEC_PTT_THR) && (_TIMP013MicrophoneAEC.AEC_REFGAIN == ((CTIMP013MicrophoneAEC)other)._TIMP013MicrophoneAEC.AEC_REFGAIN) && (_TIMP013MicrophoneAEC.ID == ((CTIMP013MicrophoneAEC)other)._TIMP013MicrophoneAEC.ID) && (_TIMP013MicrophoneAEC.RmrLabel == ((CTIMP013MicrophoneAEC)other)._TIMP013MicrophoneAEC.RmrLabel) && (_TIMP013MicrophoneAEC.RmrType == ((CTIMP013MicrophoneAEC)other)._TIMP013MicrophoneAEC.RmrType)));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidAEC_ENABLE(_TIMP013MicrophoneAEC.AEC_ENABLE) || IsValidAEC_NLP(_TIMP013MicrophoneAEC.AEC_NLP) || IsValidAEC_PTT(_TIMP013MicrophoneAEC.AEC_PTT) || IsValidAEC_PTT_THR(_TIMP013MicrophoneAEC.AEC_PTT_THR) || IsValidAEC_REFGAIN(_TIMP013MicrophoneAEC.AEC_REFGAIN) || IsValidID(_TIMP013MicrophoneAEC.ID) || IsValidRmrLabel(_TIMP013MicrophoneAEC.RmrLabel) || IsValidRmrType(_TIMP013MicrophoneAEC.RmrType));
        }

        /// <summary>
        /// Builds the prefix "2,&lt;ID&gt;,", for example "2,7," for ID 7, and passes it to the
        /// overload.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            System.String configBeginning = String.Format("{0}{1}{2}{3}{4}", (ushort)2, ",", ID, ",", "");
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString rather than replacing it, adding five CRLF-terminated lines of
        /// the form prefix + "2,&lt;n&gt;,&lt;value&gt;". Here n is 1 to 5, matching the
        /// ParameterNumber constants. Example: ID 7 and AEC_NLP 3 give the line "2,7,2,2,3".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = (configString + String.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}\r\n", configBeginning, (ushort)2, ",", (ushort)1, ",", AEC_ENABLE, "", "", "")); 
            configString = (configString + String.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}\r\n", configBeginning, (ushort)2, ",", (ushort)2, ",", AEC_NLP, "", "", "")); 
            configString = (configString + String.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}\r\n", configBeginning, (ushort)2, ",", (ushort)3, ",", AEC_PTT, "", "", "")); 
            // The decimals are formatted with the invariant culture, so the separator is '.'
            // whatever the locale. A decimal keeps its scale, so the default threshold prints as
            // "-50.0".
            configString = (configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1}{2}{3}{4}{5}{6}{7}{8}\r\n", configBeginning, (ushort)2, ",", (ushort)4, ",", AEC_PTT_THR, "", "", "")); 
            configString = (configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1}{2}{3}{4}{5}{6}{7}{8}\r\n", configBeginning, (ushort)2, ",", (ushort)5, ",", AEC_REFGAIN, "", "", "")); 
        }

        /// <summary>
        /// Replaces configString instead of appending. ID 7 gives "2,7", with no trailing comma,
        /// unlike the config prefix.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}", (ushort)2, ",", ID, "", "", "", "", "", ""); 
        }

        /// <summary>
        /// The output is cleared first, so any sub-block other than 2, or any parameter outside 1
        /// to 5, yields an empty string. Example: prefix "P", sub-block 2, parameter 4 and a
        /// threshold of -50.5 give "P,-50.5".
        /// </summary>
        public virtual void GetEPAMacroString(System.String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            macrostring = String.Empty;
            switch (subBlockNumber)
            {
                case 2:
                {
                    switch (parameterNumber)
                    {
                        case 1:  macrostring = String.Format("{0}{1}{2}{3}", prefix, ",", AEC_ENABLE, ""); break;
                        case 2:  macrostring = String.Format("{0}{1}{2}{3}", prefix, ",", AEC_NLP, ""); break;
                        case 3:  macrostring = String.Format("{0}{1}{2}{3}", prefix, ",", AEC_PTT, ""); break;
                        case 4:  macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1}{2}{3}", prefix, ",", AEC_PTT_THR, ""); break;
                        case 5:  macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1}{2}{3}", prefix, ",", AEC_REFGAIN, ""); break;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Sums the field sizes: 3+6+6+8+8+0 = 31, returned as "31". ID's size is 0, which matches
        /// its absence from the command payload.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = AEC_ENABLE_MaxParameterSize + AEC_NLP_MaxParameterSize + AEC_PTT_MaxParameterSize + AEC_PTT_THR_MaxParameterSize + AEC_REFGAIN_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = String.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}", length, "", "", "", "", "", "", "", "");
        }

        /// <summary>
        /// Appends the five fields in parameter order 1 to 5, each sized by its MaxParameterSize.
        /// This order must match SetEPACommandPayload, and the sizes must match the total in
        /// GetEPAPayloadLength.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(AEC_ENABLE, AEC_ENABLE_MaxParameterSize, AEC_ENABLE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(AEC_NLP, AEC_NLP_MaxParameterSize, AEC_NLP.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(AEC_PTT, AEC_PTT_MaxParameterSize, AEC_PTT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(AEC_PTT_THR, AEC_PTT_THR_MaxParameterSize, AEC_PTT_THR.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(AEC_REFGAIN, AEC_REFGAIN_MaxParameterSize, AEC_REFGAIN.ToString().Length);
        }

        /// <summary>
        /// startIndex is passed by ref, so each call reads the next field from where the previous
        /// one stopped; reordering these lines would misread every later field. Convert.ToByte
        /// throws OverflowException for numbers outside 0 to 255. Values that convert then pass
        /// through the setters, so they are clamped and validated. ID and the strings are left
        /// unchanged.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startIndex = 0;

            this.AEC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, AEC_ENABLE_MaxParameterSize));
            this.AEC_NLP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, AEC_NLP_MaxParameterSize));
            this.AEC_PTT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, AEC_PTT_MaxParameterSize));
            this.AEC_PTT_THR = C1Packet.ConvertStringToNumber(payload, ref startIndex, AEC_PTT_THR_MaxParameterSize);
            this.AEC_REFGAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, AEC_REFGAIN_MaxParameterSize);
        }

        /// <summary>
        /// With false, neither the setters nor OnPropertyChanged raise events until this is called
        /// again with true.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion

        #region /* Validations */

        /// <summary>
        /// Accepts 0, 1 or 2.
        /// </summary>
        protected bool IsValidAEC_ENABLE(System.Byte aec_enable)
        {
            bool isValid = true;

            if ((aec_enable < 0) || (aec_enable > 2))
            {
                isValid = false;
            }
            else if ((aec_enable % 1 != 0) && (aec_enable != 2))
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Accepts 0 to 3.
        /// </summary>
        protected bool IsValidAEC_NLP(System.Byte aec_nlp)
        {
            bool isValid = true;

            if ((aec_nlp < 0) || (aec_nlp > 3))
            {
                isValid = false;
            }
            else if ((aec_nlp % 1 != 0) && (aec_nlp != 3))
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Accepts 0, 1 or 2.
        /// </summary>
        protected bool IsValidAEC_PTT(System.Byte aec_ptt)
        {
            bool isValid = true;

            if ((aec_ptt < 0) || (aec_ptt > 2))
            {
                isValid = false;
            }
            else if ((aec_ptt % 1 != 0) && (aec_ptt != 2))
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// The value is scaled by 1000 and rounded to a long. Results outside [-120000, 0] are
        /// rejected, then anything not a multiple of 500 (a 0.5 step) except 0. Example: -50.5
        /// gives -50500 and is accepted; -50.25 gives -50250, remainder -250, and is rejected.
        /// Convert.ToInt64 rounds to nearest, ties to even, so -50.0004 becomes -50000 and passes.
        /// </summary>
        protected bool IsValidAEC_PTT_THR(System.Decimal aec_ptt_thr)
        {
            bool isValid = true;

            if ((Convert.ToInt64(aec_ptt_thr * 1000M) < Convert.ToInt64(-120000M)) || (Convert.ToInt64(aec_ptt_thr * 1000M) > Convert.ToInt64(0M)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(aec_ptt_thr * 1000M) % Convert.ToInt64(500M)) != 0 && aec_ptt_thr != 0M)
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Accepts -12 to 12 inclusive.
        /// </summary>
        protected bool IsValidAEC_REFGAIN(System.Decimal aec_refgain)
        {
            bool isValid = true;

            if ((aec_refgain < -12M) || (aec_refgain > 12M))
            {
                isValid = false;
            }
            else if ((((Int32)(aec_refgain - 0.0M)) % 1 != 0) && ((Int32)aec_refgain != 12M))
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Accepts 0 up to 4294967040 inclusive.
        /// </summary>
        protected bool IsValidID(System.UInt32 id)
        {
            bool isValid = true;

            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Rejects null and text over 255 characters; the empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(System.String rmrlabel)
        {
            bool isValid = true;

            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Same rule as IsValidRmrLabel.
        /// </summary>
        protected bool IsValidRmrType(System.String rmrtype)
        {
            bool isValid = true;

            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                isValid = false;
            }

            return isValid;
        }

        #endregion

        #endregion /* Hard Coded Items */

        #region /* Structs */

        /// <summary>
        /// Sequential layout with Pack=1 holds every value the properties expose. The constructor
        /// and Equals use its fields directly, bypassing the setters.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013MicrophoneAEC
        {
            public System.Byte AEC_ENABLE;
            public System.Byte AEC_NLP;
            public System.Byte AEC_PTT;
            public System.Decimal AEC_PTT_THR;
            public System.Decimal AEC_REFGAIN;
            public System.UInt32 ID;
            public System.String RmrLabel;
            public System.String RmrType;
        }

        #endregion /* Structs */

        #region /* Data */

        /// <summary>
        /// Before the constructor body runs, this struct holds zeros and null strings.
        /// </summary>
        private STIMP013MicrophoneAEC _TIMP013MicrophoneAEC;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// True by default. OnPropertyChanged checks it as well as the setters.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion /* Data */

		#region /* Events */

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when there is a subscriber and notifications are enabled; callers
		/// pass the property name as a string literal.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion /* Events */
	}
}
