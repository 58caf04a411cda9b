/*
 * Holds one filter's settings (type, FCY, GAIN, SLOPE, SFT, BW and an enable flag), plus an ID and
 * two RMR strings, and moves them between properties, text config lines and a fixed-width command
 * payload. Writes from SetDefaultValues, SetValues and SetEPACommandPayload all go through the
 * property setters. Those setters clamp numeric values, silently drop values their check rejects,
 * and then raise PropertyChanged. The static ParameterNumber and MaxParameterSize values tie the
 * seven filter properties to parameter indexes 1 to 7 in the config and macro strings and to field
 * widths in the payload. GetEPACommandPayload and SetEPACommandPayload must keep the same field
 * order and widths.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Represents a "TIMP014Beamforming_MicFILTER_4" object
    /// </summary>
    public class CTIMP014Beamforming_MicFILTER_4 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property. Equals and IsValid read these fields directly and
        /// bypass the setters. Sequential layout with Pack = 1 keeps declaration order and adds no
        /// padding when the struct is marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)] 
        private struct STIMP014Beamforming_MicFILTER_4
        {
    	    public byte TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE;
    	    public String TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY;
    	    public String TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN;
    	    public String TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE;
    	    public String TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT;
    	    public String TIMP014Beamforming_MicFILTER_4_FILTER_4_BW;
    	    public byte TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE;
    	    public uint ID;
    	    public String RmrLabel;
    	    public String RmrType;
        }
        
        /// <summary>
        /// Held by value inside the object. The default constructor fills the string fields before
        /// any property is read, so they start out non-null.
        /// </summary>
        private STIMP014Beamforming_MicFILTER_4 _TIMP014Beamforming_MicFILTER_4;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates PropertyChanged for every setter. It starts true and changes only through
        /// SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// <para>Type of Filter</para>
        /// </summary>
        public byte TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE 
        {
           get {return _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE;} 
           set 
        {
            // An equal value skips clamping and validation entirely, but the notification below
            // still fires. Values above 11 are clamped rather than rejected, so assigning 20
            // stores 11.
            if (value != _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE)
            {
            byte temp = value;
            if(temp > 11) { temp = 11; }
            if(temp < 0) { temp = 0; }
            if(IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE(temp)) _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE = temp;
            }
            // Raised whether or not the value changed or was accepted, so listeners should read
            // the property back rather than assume the new value took effect.
            if (_SendNotification) OnPropertyChanged("TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE"); 
        } 
        }

        /// <summary>
        /// <para>Cutoff frequency in Hz</para>
        /// </summary>
        public String TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY 
        {
           get {return _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY;} 
           set 
        {
            // A null, or a string longer than 10 characters, fails validation and is dropped
            // silently, leaving the old value. The limit of 10 matches FCY_MaxParameterSize and
            // the width read back in SetEPACommandPayload.
            if (value != _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY)
            {
            String temp = value;
            if(IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_FCY(temp)) _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY = temp;
            }
            if (_SendNotification) OnPropertyChanged("TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY"); 
        } 
        }

        /// <summary>
        /// <para>Gain in Db</para>
        /// </summary>
        public String TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN 
        {
           get {return _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN;} 
           set 
        {
            // The limit is 7 characters, matching GAIN_MaxParameterSize. Longer input, such as the
            // 9-character "-12.345dB", is ignored without error.
            if (value != _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN)
            {
            String temp = value;
            if(IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN(temp)) _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN = temp;
            }
            if (_SendNotification) OnPropertyChanged("TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN"); 
        } 
        }

        /// <summary>
        /// <para>Slope in Db/Octave</para>
        /// </summary>
        public String TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE 
        {
           get {return _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE;} 
           set 
        {
            // Same 7-character limit as GAIN. The payload reserves exactly 7 characters for this
            // field.
            if (value != _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE)
            {
            String temp = value;
            if(IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE(temp)) _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE = temp;
            }
            if (_SendNotification) OnPropertyChanged("TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE"); 
        } 
        }

        /// <summary>
        /// <para>Shelf Frequency in Hz</para>
        /// </summary>
        public String TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT 
        {
           get {return _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT;} 
           set 
        {
            // Only 3 characters are allowed, the narrowest of the string fields, so "1000" would
            // be rejected and the previous value kept.
            if (value != _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT)
            {
            String temp = value;
            if(IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_SFT(temp)) _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT = temp;
            }
            if (_SendNotification) OnPropertyChanged("TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT"); 
        } 
        }

        /// <summary>
        /// <para>Band Width in Hz</para>
        /// </summary>
        public String TIMP014Beamforming_MicFILTER_4_FILTER_4_BW 
        {
           get {return _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_BW;} 
           set 
        {
            // Capped at 7 characters to match the 7-character slot this field occupies in the
            // command payload.
            if (value != _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_BW)
            {
            String temp = value;
            if(IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_BW(temp)) _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_BW = temp;
            }
            if (_SendNotification) OnPropertyChanged("TIMP014Beamforming_MicFILTER_4_FILTER_4_BW"); 
        } 
        }

        /// <summary>
        /// <para>Filter Enable/Disable</para>
        /// </summary>
        public byte TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE 
        {
           get {return _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE;} 
           set 
        {
            // Clamped to at most 2 before validation, so 5 is stored as 2. Values 0, 1 and 2 pass
            // unchanged.
            if (value != _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE)
            {
            byte temp = value;
            if(temp > 2) { temp = 2; }
            if(temp < 0) { temp = 0; }
            if(IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE(temp)) _TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE = temp;
            }
            if (_SendNotification) OnPropertyChanged("TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE"); 
        } 
        }

        /// <summary>
        /// <para>ID</para>
        /// </summary>
        public uint ID 
        {
           get {return _TIMP014Beamforming_MicFILTER_4.ID;} 
           set 
        {
            // Values above 4294967040 are clamped to it, so 4294967295 becomes 4294967040 and
            // every uint assignment is accepted.
            if (value != _TIMP014Beamforming_MicFILTER_4.ID)
            {
            uint temp = value;
            if(temp > 4294967040) { temp = 4294967040; }
            if(temp < 0) { temp = 0; }
            if(IsValidID(temp)) _TIMP014Beamforming_MicFILTER_4.ID = temp;
            }
            if (_SendNotification) OnPropertyChanged("ID"); 
        } 
        }

        /// <summary>
        /// <para>C1Net Protocol RMR Label</para>
        /// </summary>
        public String RmrLabel 
        {
           get {return _TIMP014Beamforming_MicFILTER_4.RmrLabel;} 
           set 
        {
            // Accepts any non-null string of up to 255 characters. It is not written to the config
            // strings or the payload.
            if (value != _TIMP014Beamforming_MicFILTER_4.RmrLabel)
            {
            String temp = value;
            if(IsValidRmrLabel(temp)) _TIMP014Beamforming_MicFILTER_4.RmrLabel = temp;
            }
            if (_SendNotification) OnPropertyChanged("RmrLabel"); 
        } 
        }

        /// <summary>
        /// <para>RMR data type</para>
        /// </summary>
        public String RmrType 
        {
           get {return _TIMP014Beamforming_MicFILTER_4.RmrType;} 
           set 
        {
            // Same non-null, 255-character rule as RmrLabel, and likewise absent from the config
            // strings and the payload.
            if (value != _TIMP014Beamforming_MicFILTER_4.RmrType)
            {
            String temp = value;
            if(IsValidRmrType(temp)) _TIMP014Beamforming_MicFILTER_4.RmrType = temp;
            }
            if (_SendNotification) OnPropertyChanged("RmrType"); 
        } 
        }

        /// <summary>
        /// Per-field protocol constants. ParameterNumber is the index used in the config and macro
        /// strings, MaxParameterSize is the field width summed by GetEPAPayloadLength and used to
        /// pad the payload, and PropertyID is a fixed identifier returned as is.
        /// </summary>
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE_ParameterNumber {get { return 1; } }
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize {get { return 3; } }
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE_PropertyID {get { return 1479; } }
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY_ParameterNumber {get { return 2; } }
        /// <summary>
        /// The string widths 10, 7, 7, 3 and 7 also appear as literals in SetEPACommandPayload and
        /// as length limits in the validators, so changing one means changing all three places.
        /// </summary>
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize {get { return 10; } }
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY_PropertyID {get { return 1480; } }
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN_ParameterNumber {get { return 3; } }
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize {get { return 7; } }
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN_PropertyID {get { return 1481; } }
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE_ParameterNumber {get { return 4; } }
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize {get { return 7; } }
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE_PropertyID {get { return 1482; } }
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT_ParameterNumber {get { return 5; } }
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize {get { return 3; } }
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT_PropertyID {get { return 1483; } }
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_BW_ParameterNumber {get { return 6; } }
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize {get { return 7; } }
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_BW_PropertyID {get { return 1484; } }
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE_ParameterNumber {get { return 7; } }
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize {get { return 6; } }
        public static uint TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE_PropertyID {get { return 1485; } }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0, so they add nothing to the
        /// payload length and get no parameter line.
        /// </summary>
        public static uint ID_ParameterNumber {get { return 0; } }
        public static uint ID_MaxParameterSize {get { return 0; } }
        public static uint ID_PropertyID {get { return 5480; } }
        public static uint RmrLabel_ParameterNumber {get { return 0; } }
        public static uint RmrLabel_MaxParameterSize {get { return 0; } }
        public static uint RmrLabel_PropertyID {get { return 65538; } }
        public static uint RmrType_ParameterNumber {get { return 0; } }
        public static uint RmrType_MaxParameterSize {get { return 0; } }
        public static uint RmrType_PropertyID {get { return 65539; } }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks _SendNotification again, so a call that does not come through a setter is still
        /// muted while notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(String name) { if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name)); }

        /// <summary>
        /// Strings are set to empty directly on the struct first, so the getters never return null
        /// even if an override of SetDefaultValues skips a field. Payload building calls PadRight
        /// on these values and needs them non-null.
        /// </summary>
        public CTIMP014Beamforming_MicFILTER_4()
        {
            this._TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY = String.Empty;
            this._TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN = String.Empty;
            this._TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE = String.Empty;
            this._TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT = String.Empty;
            this._TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_BW = String.Empty;
            this._TIMP014Beamforming_MicFILTER_4.RmrLabel = String.Empty;
            this._TIMP014Beamforming_MicFILTER_4.RmrType = String.Empty;
            // This virtual call runs an override before the derived constructor body. No handlers
            // can be attached yet, so its notifications reach no one.
            SetDefaultValues();
        }
        /// <summary>
        /// Chains to the default constructor, then copies through the setters, so the copy is
        /// clamped and validated like any other assignment. A null source throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014Beamforming_MicFILTER_4(CTIMP014Beamforming_MicFILTER_4 timp014beamforming_micfilter_4) : this() { SetValues(timp014beamforming_micfilter_4); }
        ~CTIMP014Beamforming_MicFILTER_4()
        {
        }

        #region Set Values

        /// <summary>
        /// Resets through the setters, so each of the ten properties raises PropertyChanged once,
        /// even when it already holds its default.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE = 0;
            this.TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY = "";
            this.TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN = "";
            this.TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE = "";
            this.TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT = "";
            this.TIMP014Beamforming_MicFILTER_4_FILTER_4_BW = "";
            this.TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies property by property. Strings are shared references, and because .NET strings are
        /// immutable, later changes to one object do not show in the other. Call
        /// SetSendNotification(false) first to suppress the ten change events.
        /// </summary>
        public void SetValues(CTIMP014Beamforming_MicFILTER_4 timp014beamforming_micfilter_4)
        {
            this.TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE = timp014beamforming_micfilter_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE;
            this.TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY = timp014beamforming_micfilter_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY;
            this.TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN = timp014beamforming_micfilter_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN;
            this.TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE = timp014beamforming_micfilter_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE;
            this.TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT = timp014beamforming_micfilter_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT;
            this.TIMP014Beamforming_MicFILTER_4_FILTER_4_BW = timp014beamforming_micfilter_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_BW;
            this.TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE = timp014beamforming_micfilter_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE;
            this.ID = timp014beamforming_micfilter_4.ID;
            this.RmrLabel = timp014beamforming_micfilter_4.RmrLabel;
            this.RmrType = timp014beamforming_micfilter_4.RmrType;
        }

        #endregion

        #region Overrides

	    /// <summary>
	    /// Compares the backing fields of both objects, including ID and the two RMR strings.
	    /// Strings use value equality, so two separately built instances with the same text are
	    /// equal. Any object that is not this type, including null, gives false.
	    /// </summary>
	    public override bool Equals(Object other)
	    {
	        return ((other is CTIMP014Beamforming_MicFILTER_4)) 
	        && (this._TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE == ((CTIMP014Beamforming_MicFILTER_4)other)._TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE )
		    && (this._TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY == ((CTIMP014Beamforming_MicFILTER_4)other)._TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY )
		    && (this._TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN == ((CTIMP014Beamforming_MicFILTER_4)other)._TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN )
		    && (this._TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE == ((CTIMP014Beamforming_MicFILTER_4)other)._TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE )
		    && (this._TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT == ((CTIMP014Beamforming_MicFILTER_4)other)._TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT )
		    && (this._TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_BW == ((CTIMP014Beamforming_MicFILTER_4)other)._TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_BW )
		    && (this._TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE == ((CTIMP014Beamforming_MicFILTER_4)other)._TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE )
		    && (this._TIMP014Beamforming_MicFILTER_4.ID == ((CTIMP014Beamforming_MicFILTER_4)other)._TIMP014Beamforming_MicFILTER_4.ID )
		    && (this._TIMP014Beamforming_MicFILTER_4.RmrLabel == ((CTIMP014Beamforming_MicFILTER_4)other)._TIMP014Beamforming_MicFILTER_4.RmrLabel )
		    && (this._TIMP014Beamforming_MicFILTER_4.RmrType == ((CTIMP014Beamforming_MicFILTER_4)other)._TIMP014Beamforming_MicFILTER_4.RmrType )
		    ;
	    }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        #region Valid

        /// <summary>
        /// Runs each field's check against the stored backing values rather than through the
        /// properties.
        /// </summary>
        public virtual bool IsValid() 
        { 
            return IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE(_TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE) ||
            IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_FCY(_TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY) ||
            IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN(_TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN) ||
            IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE(_TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE) ||
            IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_SFT(_TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT) ||
            IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_BW(_TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_BW) ||
            IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE(_TIMP014Beamforming_MicFILTER_4.TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE) ||
            IsValidID(_TIMP014Beamforming_MicFILTER_4.ID) ||
            IsValidRmrLabel(_TIMP014Beamforming_MicFILTER_4.RmrLabel) ||
            IsValidRmrType(_TIMP014Beamforming_MicFILTER_4.RmrType);
        }
        /// <summary>
        /// Accepts 0 through 11, the same range the setter clamps to, so a value that has passed
        /// through the setter always passes here.
        /// </summary>
        protected bool IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE(byte timp014beamforming_micfilter_4_filter_4_type) 
        {
        bool retVal = true;
        if((timp014beamforming_micfilter_4_filter_4_type < 0) || (timp014beamforming_micfilter_4_filter_4_type > 11)) { retVal = false; }
        else if(((timp014beamforming_micfilter_4_filter_4_type % 1) != 0) && (timp014beamforming_micfilter_4_filter_4_type != 11)) { retVal = false; }
        return retVal; 
        }
        /// <summary>
        /// Rejects null and anything over 10 characters. An empty string is valid, which is why the
        /// "" defaults are accepted.
        /// </summary>
        protected bool IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_FCY(String timp014beamforming_micfilter_4_filter_4_fcy) 
        {
        bool retVal = true;
        if((timp014beamforming_micfilter_4_filter_4_fcy == null) || (timp014beamforming_micfilter_4_filter_4_fcy.Length < 0) || (timp014beamforming_micfilter_4_filter_4_fcy.Length > 10)) { retVal = false; }
        return retVal; 
        }
        /// <summary>
        /// Rejects null and strings over 7 characters; "" passes.
        /// </summary>
        protected bool IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN(String timp014beamforming_micfilter_4_filter_4_gain) 
        {
        bool retVal = true;
        if((timp014beamforming_micfilter_4_filter_4_gain == null) || (timp014beamforming_micfilter_4_filter_4_gain.Length < 0) || (timp014beamforming_micfilter_4_filter_4_gain.Length > 7)) { retVal = false; }
        return retVal; 
        }
        protected bool IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE(String timp014beamforming_micfilter_4_filter_4_slope) 
        {
        bool retVal = true;
        if((timp014beamforming_micfilter_4_filter_4_slope == null) || (timp014beamforming_micfilter_4_filter_4_slope.Length < 0) || (timp014beamforming_micfilter_4_filter_4_slope.Length > 7)) { retVal = false; }
        return retVal; 
        }
        /// <summary>
        /// Rejects null and strings over 3 characters; "" passes.
        /// </summary>
        protected bool IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_SFT(String timp014beamforming_micfilter_4_filter_4_sft) 
        {
        bool retVal = true;
        if((timp014beamforming_micfilter_4_filter_4_sft == null) || (timp014beamforming_micfilter_4_filter_4_sft.Length < 0) || (timp014beamforming_micfilter_4_filter_4_sft.Length > 3)) { retVal = false; }
        return retVal; 
        }
        protected bool IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_BW(String timp014beamforming_micfilter_4_filter_4_bw) 
        {
        bool retVal = true;
        if((timp014beamforming_micfilter_4_filter_4_bw == null) || (timp014beamforming_micfilter_4_filter_4_bw.Length < 0) || (timp014beamforming_micfilter_4_filter_4_bw.Length > 7)) { retVal = false; }
        return retVal; 
        }
        /// <summary>
        /// Accepts 0, 1 and 2.
        /// </summary>
        protected bool IsValidTIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE(byte timp014beamforming_micfilter_4_filter_4_enable) 
        {
        bool retVal = true;
        if((timp014beamforming_micfilter_4_filter_4_enable < 0) || (timp014beamforming_micfilter_4_filter_4_enable > 2)) { retVal = false; }
        else if(((timp014beamforming_micfilter_4_filter_4_enable % 1) != 0) && (timp014beamforming_micfilter_4_filter_4_enable != 2)) { retVal = false; }
        return retVal; 
        }
        /// <summary>
        /// Accepts 0 through 4294967040 inclusive.
        /// </summary>
        protected bool IsValidID(uint id) 
        {
        bool retVal = true;
        if((id < 0) || (id > 4294967040)) { retVal = false; }
        else if(((id % 1) != 0) && (id != 4294967040)) { retVal = false; }
        return retVal; 
        }
        /// <summary>
        /// Non-null and at most 255 characters; an empty label is valid.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel) 
        {
        bool retVal = true;
        if((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) { retVal = false; }
        return retVal; 
        }
        protected bool IsValidRmrType(String rmrtype) 
        {
        bool retVal = true;
        if((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255)) { retVal = false; }
        return retVal; 
        }
        #endregion

        #region Data Methods

        /// <summary>
        /// Builds the prefix "13,&lt;ID&gt;," and passes it to the overload. With ID 5 the prefix
        /// is "13,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String configBeginning = String.Format("{0},{1},",(UInt16)13, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends seven lines, one per filter parameter, each
        /// "&lt;prefix&gt;13,&lt;n&gt;,&lt;value&gt;" ending in CR LF, with n running from 1 to 7
        /// in ParameterNumber order. With prefix "13,5," and TYPE 3, the first line is
        /// "13,5,13,1,3". Because it uses +=, the caller must clear configString to start fresh.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)1, TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE);
            // An empty string field still produces a line, one that ends in a bare comma before
            // the line break.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)2, TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)3, TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)4, TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)5, TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)6, TIMP014Beamforming_MicFILTER_4_FILTER_4_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)7, TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE);
        }
        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString rather than appending to it. With
        /// ID 5 it becomes "13,5", with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}",(UInt16)13, ID);
        }

        /// <summary>
        /// Always starts from an empty result, so any subBlockNumber other than 13, or any
        /// parameterNumber outside 1 to 7, returns an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            macrostring = String.Empty;
            String prefixString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if(subBlockNumber == 13)
            {
                switch(parameterNumber)
                {
                    // The output is only "<prefix>,<value>", without the block or parameter
                    // number. With prefix "M", parameter 2 and FCY "1000", the result is "M,1000".
                    case 1: { macrostring = String.Format("{0},{1}", prefix, TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE); break; }
                    case 2: { macrostring = String.Format("{0},{1}", prefix, TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY); break; }
                    case 3: { macrostring = String.Format("{0},{1}", prefix, TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN); break; }
                    case 4: { macrostring = String.Format("{0},{1}", prefix, TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE); break; }
                    case 5: { macrostring = String.Format("{0},{1}", prefix, TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT); break; }
                    case 6: { macrostring = String.Format("{0},{1}", prefix, TIMP014Beamforming_MicFILTER_4_FILTER_4_BW); break; }
                    case 7: { macrostring = String.Format("{0},{1}", prefix, TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE); break; }
                    default: { break; }
                }
            }
        }

        /// <summary>
        /// Sums the fixed MaxParameterSize values rather than measuring current contents: 3 + 10 +
        /// 7 + 7 + 3 + 7 + 6 + 0 = 43, returned as "43" whatever the stored values are.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            uint length = TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize + TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize + TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize + TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize + TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize + TIMP014Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize + TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}",length);
        }

        /// <summary>
        /// Appends rather than replaces, so the caller's payload must already hold any header.
        /// Field order here must match the read order in SetEPACommandPayload. The string fields
        /// are padded with null characters up to their MaxParameterSize, so each has a fixed width
        /// on the wire. Validation caps each one at its MaxParameterSize.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Numeric fields go through C1Packet with both the slot width and the digit count of
            // the value; for example, TYPE 11 passes width 3 and length 2.
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE,TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize,TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE.ToString().Length);
            // PadRight only adds characters, so FCY "1000" becomes "1000" followed by six null
            // characters to fill the 10-character slot.
            payload += TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY.PadRight((int)TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');
            payload += TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');
            payload += TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');
            payload += TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT.PadRight((int)TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');
            payload += TIMP014Beamforming_MicFILTER_4_FILTER_4_BW.PadRight((int)TIMP014Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE,TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize,TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads fields in the same order GetEPACommandPayload writes them, starting at offset 0 of
        /// the given string. Each one is assigned through its setter, so clamping, validation and
        /// notifications all apply.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            int lengthLocation = 0;

            // lengthLocation is passed by ref, and the Substring reads below start from whatever
            // offset it holds afterwards. Convert.ToByte throws if the parsed value does not fit a
            // byte. Values from 12 to 255 are clamped to 11 by the setter.
            TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref lengthLocation,TIMP014Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize));
            // The widths 10, 7, 7, 3 and 7 are literals that must match the MaxParameterSize
            // values. If TYPE ends at offset k, the fields start at k, k+10, k+17, k+24 and k+27.
            // Trim('\0') strips padding from both ends, and Substring throws
            // ArgumentOutOfRangeException if the payload is too short.
            TIMP014Beamforming_MicFILTER_4_FILTER_4_FCY = payload.Substring(lengthLocation,10).Trim('\0');
            lengthLocation = lengthLocation + 10;
            TIMP014Beamforming_MicFILTER_4_FILTER_4_GAIN = payload.Substring(lengthLocation,7).Trim('\0');
            lengthLocation = lengthLocation + 7;
            TIMP014Beamforming_MicFILTER_4_FILTER_4_SLOPE = payload.Substring(lengthLocation,7).Trim('\0');
            lengthLocation = lengthLocation + 7;
            TIMP014Beamforming_MicFILTER_4_FILTER_4_SFT = payload.Substring(lengthLocation,3).Trim('\0');
            lengthLocation = lengthLocation + 3;
            TIMP014Beamforming_MicFILTER_4_FILTER_4_BW = payload.Substring(lengthLocation,7).Trim('\0');
            lengthLocation = lengthLocation + 7;
            // ENABLE is read from offset k + 34. Parsed values from 3 to 255 end up stored as 2.
            TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref lengthLocation,TIMP014Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
        }
        /// <summary>
        /// Pass false before bulk updates such as SetValues or SetEPACommandPayload to silence the
        /// per-property events. Set it back to true afterwards, because nothing in this class
        /// restores it.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) { _SendNotification = send; }
        #endregion
    }
}
