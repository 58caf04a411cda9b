/*
 * Holds one compressor block's settings in a private packed struct: enable, group, post gain,
 * threshold, attack, ratio and release, plus an ID and two strings. Properties clamp each value to
 * its range, check its step and raise PropertyChanged. Static properties give each setting a
 * parameter number, a field width and a property ID. The text builders use the numbers and widths
 * to turn the seven settings into comma-separated config lines, one macro value, or a run of
 * C1Packet fields, and SetEPACommandPayload reads such a run back in the same order. Defaults,
 * copies and parsed payloads are all written through the property setters, so the range and step
 * rules hold on each of those paths.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Mutable, observable settings object. Equals compares field values, while change events go to
    /// any PropertyChanged subscribers.
    /// </summary>
    public class CHUD001HProcessingCOMPRESSOR : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every public property. Getters read it directly, setters write it only
        /// after clamping and validation, and Equals reads the other instance's copy field by
        /// field.
        /// </summary>
        private SHUD001HProcessingCOMPRESSOR _HUD001HProcessingCOMPRESSOR;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gate for change events, checked both in each setter and again in OnPropertyChanged. It
        /// is true by default and switched through SetSendNotification.
        /// </summary>
        protected Boolean _SendNotification = true;

        /// <summary>
        /// Sequential layout with one-byte packing keeps the fields in declared order with no
        /// padding. The struct is a value type held inline, so its numeric fields start at zero and
        /// its strings at null until the constructor runs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SHUD001HProcessingCOMPRESSOR
        {
            public Byte HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE;
            public Byte HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP;
            public Decimal HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN;
            public Decimal HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD;
            public Decimal HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK;
            public Byte HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO;
            public UInt16 HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE;
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        }

        /// <summary>
        /// Builds an instance that holds the defaults from SetDefaultValues. No handler can be
        /// attached yet, so the setter calls made during construction raise no events.
        /// </summary>
        public CHUD001HProcessingCOMPRESSOR()
        {
            // Both strings get an empty value before the defaults run, so neither starts out null.
            _HUD001HProcessingCOMPRESSOR.RmrLabel = string.Empty;
            _HUD001HProcessingCOMPRESSOR.RmrType = string.Empty;
            // Runs through the setters, so fields whose default differs from zero are clamped and
            // checked. Ratio goes from 0 to 1 and release from 0 to 500, both inside their ranges,
            // while enable is already 0 and is skipped as unchanged.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. this() first lays down the defaults, then SetValues overwrites each
        /// field from the source through the setters. A null source makes SetValues throw
        /// NullReferenceException.
        /// </summary>
        public CHUD001HProcessingCOMPRESSOR(CHUD001HProcessingCOMPRESSOR hud001hprocessingcompressor)
            : this()
        {
            SetValues(hud001hprocessingcompressor);
        }

        ~CHUD001HProcessingCOMPRESSOR()
        {
        }

        /// <summary>
        /// Every numeric property shares this setter pattern. A value equal to the stored one is
        /// skipped; otherwise it is clamped to the range (here 0 to 2, so 7 becomes 2) and stored
        /// only if its validator accepts it. The change event fires whenever notifications are on,
        /// even when the value was equal or was rejected, so listeners can get an event that
        /// reflects no change.
        /// </summary>
        public Byte HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE
        {
            get { return _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE; }
            set
            {
                // limit to max
                if (value != _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE)
                {
                    Byte v = value;

                    if (v > 2)
                    {
                        v = 2;
                    }
                    if (v < 0)
                    {
                        v = 0;
                    }
                     
                    // The validator is a second gate after the clamp. A value it rejects leaves
                    // the old field untouched, and no error is raised.
                    if(IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE(v)) {
                        _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE = v; 
                    }
                    
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE");
                }
            }
        }

        /// <summary>
        /// Group accepts 0 to 4; for example, writing 9 clamps to 4, which is then stored.
        /// </summary>
        public Byte HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP
        {
            get { return _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP; }
            set
            {
                // limit to max
                if (value != _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP)
                {
                    Byte v = value;

                    if (v > 4)
                    {
                        v = 4;
                    }
                    if (v < 0)
                    {
                        v = 0;
                    }
                     
                    if(IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP(v)) {
                        _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP = v; 
                    }
                    
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP");
                }
            }
        }

        /// <summary>
        /// Post gain is clamped to 0 to 20 and must then land on a 0.5 step. 3.5 is stored. 3.2
        /// becomes 3200 thousandths, which leaves 200 over a multiple of 500, so it is dropped and
        /// the previous value stays.
        /// </summary>
        public Decimal HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN
        {
            get { return _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN; }
            set
            {
                // limit to max
                if (value != _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN)
                {
                    Decimal v = value;

                    if (v > (Decimal) 20.000)
                    {
                        v = (Decimal) 20.000;
                    }
                    if (v < (Decimal)0.000)
                    {
                        v = (Decimal)0.000;
                    }
                     
                    if(IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN(v)) {
                        _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = v; 
                    }
                    
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN");
                }
            }
        }

        /// <summary>
        /// Threshold is clamped to -60 to 20 and needs the same 0.5 step. Writing -75 stores -60,
        /// while -12.25 gives -12250 thousandths, is off-step and is rejected.
        /// </summary>
        public Decimal HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD
        {
            get { return _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD; }
            set
            {
                // limit to max
                if (value != _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD)
                {
                    Decimal v = value;

                    if (v > (Decimal) 20.000)
                    {
                        v = (Decimal) 20.000;
                    }
                    if (v < (Decimal) (-60.000))
                    {
                        v = (Decimal) (-60.000);
                    }
                     
                    if(IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD(v)) {
                        _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = v; 
                    }
                    
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD");
                }
            }
        }

        /// <summary>
        /// Attack is clamped to 0 to 100 in 0.5 steps. Writing 150 becomes 100, which the validator
        /// accepts as the upper bound.
        /// </summary>
        public Decimal HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK
        {
            get { return _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK; }
            set
            {
                // limit to max
                if (value != _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK)
                {
                    Decimal v = value;

                    if (v > (Decimal) 100.000)
                    {
                        v = (Decimal) 100.000;
                    }
                    if (v < (Decimal)0.000)
                    {
                        v = (Decimal)0.000;
                    }
                     
                    if(IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK(v)) {
                        _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK = v; 
                    }
                    
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK");
                }
            }
        }

        /// <summary>
        /// Ratio has a floor of 1, so writing 0 stores 1, and any value above 20 stores 20.
        /// </summary>
        public Byte HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO
        {
            get { return _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO; }
            set
            {
                // limit to max
                if (value != _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO)
                {
                    Byte v = value;

                    if (v > 20)
                    {
                        v = 20;
                    }
                    if (v < 1)
                    {
                        v = 1;
                    }
                     
                    if(IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO(v)) {
                        _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO = v; 
                    }
                    
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO");
                }
            }
        }

        /// <summary>
        /// Release is clamped to 100 to 2000, so writing 50 stores 100 and writing 5000 stores
        /// 2000.
        /// </summary>
        public UInt16 HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE
        {
            get { return _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE; }
            set
            {
                // limit to max
                if (value != _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE)
                {
                    UInt16 v = value;

                    if (v > 2000)
                    {
                        v = 2000;
                    }
                    if (v < 100)
                    {
                        v = 100;
                    }
                     
                    if(IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE(v)) {
                        _HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE = v; 
                    }
                    
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE");
                }
            }
        }

        /// <summary>
        /// ID keeps any value up to 4294967040 and is clamped down to that bound above it. It is
        /// not one of the seven payload fields, but it starts the config and group strings.
        /// </summary>
        public UInt32 ID
        {
            get { return _HUD001HProcessingCOMPRESSOR.ID; }
            set
            {
                // limit to max
                if (value != _HUD001HProcessingCOMPRESSOR.ID)
                {
                    UInt32 v = value;

                    if (v > 4294967040)
                    {
                        v = 4294967040;
                    }
                    if (v < 0)
                    {
                        v = 0;
                    }
                     
                    if(IsValidID(v)) {
                        _HUD001HProcessingCOMPRESSOR.ID = v; 
                    }
                    
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// String setters do no clamping. A null, or a string over 255 characters, fails
        /// IsValidRmrLabel and is dropped with the old value kept, yet the change event still
        /// fires.
        /// </summary>
        public String RmrLabel
        {
            get { return _HUD001HProcessingCOMPRESSOR.RmrLabel;}
            set
            {
                if (value != _HUD001HProcessingCOMPRESSOR.RmrLabel)
                {
                    String v = value;
                     
                    if(IsValidRmrLabel(v)) {
                        _HUD001HProcessingCOMPRESSOR.RmrLabel = v;
                    }
                    

                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Follows the same rules as RmrLabel, through IsValidRmrType.
        /// </summary>
        public String RmrType
        {
            get { return _HUD001HProcessingCOMPRESSOR.RmrType;}
            set
            {
                if (value != _HUD001HProcessingCOMPRESSOR.RmrType)
                {
                    String v = value;
                     
                    if(IsValidRmrType(v)) {
                        _HUD001HProcessingCOMPRESSOR.RmrType = v;
                    }
                    

                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }


        /// <summary>
        /// Parameter numbers 1 to 7 give the order the settings take in the config lines, the macro
        /// switch and the payload. They match the literal numbers written in GetEPAConfigString and
        /// GetEPAMacroString, but those literals do not read these properties, so changing one here
        /// does not change them.
        /// </summary>
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE_ParameterNumber
        {
            get { return 1;}
        }
        
        /// <summary>
        /// Max sizes are the field widths passed to C1Packet for each setting. The seven widths add
        /// up to 42, the figure GetEPAPayloadLength reports.
        /// </summary>
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize
        {
            get { return 3;}
        }
        
        /// <summary>
        /// Property IDs are constants returned as given, and no code in this class reads them.
        /// </summary>
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE_PropertyID
        {
            get { return 2709;}
        }
        
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP_ParameterNumber
        {
            get { return 2;}
        }
        
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize
        {
            get { return 5;}
        }
        
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP_PropertyID
        {
            get { return 2710;}
        }
        
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_ParameterNumber
        {
            get { return 3;}
        }
        
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize
        {
            get { return 6;}
        }
        
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_PropertyID
        {
            get { return 2711;}
        }
        
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_ParameterNumber
        {
            get { return 4;}
        }
        
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize
        {
            get { return 7;}
        }
        
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_PropertyID
        {
            get { return 2712;}
        }
        
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK_ParameterNumber
        {
            get { return 5;}
        }
        
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize
        {
            get { return 7;}
        }
        
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK_PropertyID
        {
            get { return 2713;}
        }
        
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO_ParameterNumber
        {
            get { return 6;}
        }
        
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize
        {
            get { return 6;}
        }
        
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO_PropertyID
        {
            get { return 2714;}
        }
        
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE_ParameterNumber
        {
            get { return 7;}
        }
        
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize
        {
            get { return 8;}
        }
        
        public static UInt32 HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE_PropertyID
        {
            get { return 2715;}
        }
        
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. This adds nothing to the
        /// payload length sum and keeps them out of the payload itself.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0;}
        }
        
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0;}
        }
        
        public static UInt32 ID_PropertyID
        {
            get { return 5480;}
        }
        
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0;}
        }
        
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0;}
        }
        
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538;}
        }
        
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0;}
        }
        
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0;}
        }
        
        public static UInt32 RmrType_PropertyID
        {
            get { return 65539;}
        }
        
        
        /// <summary>
        /// Resets every field through its setter, so the defaults obey the same clamps and raise
        /// events when notifications are on and a handler is attached. The constructor calls it,
        /// and derived classes may override it.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        	HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE = 0;
        	HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP = 0;
        	HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = (Decimal) 0.0;
        	HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = (Decimal) 0.0;
        	// 10.0 is 10000 thousandths, a multiple of 500, so the attack default passes its step
        	// check.
        	HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK = (Decimal) 10.0;
        	// Ratio defaults to 1 because 0 is below its range.
        	HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO = 1;
        	HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE = 500;
        	ID = 0;
        	RmrLabel = "";
        	RmrType = "";
        }
        
        /// <summary>
        /// Copies through the setters rather than the struct, so each value is clamped and checked
        /// again and each raises its own event when notifications are on. A null argument throws
        /// NullReferenceException at the first read.
        /// </summary>
        public void SetValues(CHUD001HProcessingCOMPRESSOR hud001hprocessingcompressor)
        {
        	HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE = hud001hprocessingcompressor.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE;
        	HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP = hud001hprocessingcompressor.HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP;
        	HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = hud001hprocessingcompressor.HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN;
        	HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = hud001hprocessingcompressor.HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD;
        	HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK = hud001hprocessingcompressor.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK;
        	HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO = hud001hprocessingcompressor.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO;
        	HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE = hud001hprocessingcompressor.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE;
        	ID = hud001hprocessingcompressor.ID;
        	RmrLabel = hud001hprocessingcompressor.RmrLabel;
        	RmrType = hud001hprocessingcompressor.RmrType;
        }
        
        
        /// <summary>
        /// Equality is by value. A null or an object of another type returns false. Otherwise the
        /// ten struct fields are compared in order, and the first mismatch returns false.
        /// </summary>
        public override bool Equals(Object other)
        {
            if(!(other is CHUD001HProcessingCOMPRESSOR))
            {
                return false;
            }
           
        	// Each check casts other again; the cast cannot fail because the type test above has
        	// passed.
        	if(!(_HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE == ((CHUD001HProcessingCOMPRESSOR)other)._HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE))
        	{
        	    return false;
        	}
        	
        	if(!(_HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP == ((CHUD001HProcessingCOMPRESSOR)other)._HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP))
        	{
        	    return false;
        	}
        	
        	// Decimal comparison is numeric, so 1.0 and 1.00 count as equal here.
        	if(!(_HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN == ((CHUD001HProcessingCOMPRESSOR)other)._HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN))
        	{
        	    return false;
        	}
        	
        	if(!(_HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD == ((CHUD001HProcessingCOMPRESSOR)other)._HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD))
        	{
        	    return false;
        	}
        	
        	if(!(_HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK == ((CHUD001HProcessingCOMPRESSOR)other)._HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK))
        	{
        	    return false;
        	}
        	
        	if(!(_HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO == ((CHUD001HProcessingCOMPRESSOR)other)._HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO))
        	{
        	    return false;
        	}
        	
        	if(!(_HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE == ((CHUD001HProcessingCOMPRESSOR)other)._HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE))
        	{
        	    return false;
        	}
        	
        	if(!(_HUD001HProcessingCOMPRESSOR.ID == ((CHUD001HProcessingCOMPRESSOR)other)._HUD001HProcessingCOMPRESSOR.ID))
        	{
        	    return false;
        	}
        	
        	// String == compares contents ordinally, and two nulls count as equal.
        	if(!(_HUD001HProcessingCOMPRESSOR.RmrLabel == ((CHUD001HProcessingCOMPRESSOR)other)._HUD001HProcessingCOMPRESSOR.RmrLabel))
        	{
        	    return false;
        	}
        	
        	if(!(_HUD001HProcessingCOMPRESSOR.RmrType == ((CHUD001HProcessingCOMPRESSOR)other)._HUD001HProcessingCOMPRESSOR.RmrType))
        	{
        	    return false;
        	}
           
            return true;
        }

        public override int GetHashCode() 
        {
            return base.GetHashCode();   
        }

        public virtual bool IsValid()
        {
            if(IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE(_HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE))
        	{
        	    return true;
        	}
        	
        	if(IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP(_HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP))
        	{
        	    return true;
        	}
        	
        	if(IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN(_HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN))
        	{
        	    return true;
        	}
        	
        	if(IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD(_HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD))
        	{
        	    return true;
        	}
        	
        	if(IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK(_HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK))
        	{
        	    return true;
        	}
        	
        	if(IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO(_HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO))
        	{
        	    return true;
        	}
        	
        	if(IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE(_HUD001HProcessingCOMPRESSOR.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE))
        	{
        	    return true;
        	}
        	
        	if(IsValidID(_HUD001HProcessingCOMPRESSOR.ID))
        	{
        	    return true;
        	}
        	
        	if(IsValidRmrLabel(_HUD001HProcessingCOMPRESSOR.RmrLabel))
        	{
        	    return true;
        	}
        	
        	if(IsValidRmrType(_HUD001HProcessingCOMPRESSOR.RmrType))
        	{
        	    return true;
        	}
            
            return false;
        }


        // return the configuration string to set all roomr values
        public virtual void GetEPAConfigString(ref String configString)
        {
            // The prefix is subblock number 3 and the ID, each followed by a comma; for example,
            // ID 12 gives "3,12,".
            String configBeginning = String.Format("{0},{1},", 3, this.ID);
            // The overload below does the appending, so the same lines can also be built with
            // another prefix.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString without resetting it: seven CRLF-terminated lines, one per
        /// setting in parameter order. Each line holds the prefix, 3, the parameter number and the
        /// current value. With prefix "3,12," and enable 0, the first line is "3,12,3,1,0"; ratio 4
        /// gives "3,12,3,6,4". A null configString is treated as empty by the += concatenation.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 1, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 2, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 3, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 4, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 5, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 6, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 7, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE);
        }

        /// <summary>
        /// Overwrites configString instead of appending, giving only 3 and the ID; for example, ID
        /// 12 gives "3,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString) 
        {
        	configString = String.Format("{0},{1}", 3, this.ID);
        }

        /// <summary>
        /// Writes one setting as prefix, a comma and the value. The subblock and parameter number
        /// choose the setting but are not written out. For prefix "P", subblock 3, parameter 6 and
        /// ratio 4, the result is "P,4".
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            // The output is cleared first, so any subblock other than 3, or any parameter outside
            // 1 to 7, returns an empty string.
            macrostring = String.Empty;
            String beginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // 3 is the subblock number that GetEPAConfigString writes into every line, so macros
            // resolve only for that subblock.
            if(subBlockNumber == 3)
            {
            	switch(parameterNumber)
            	{
            		case 1: macrostring = String.Format("{0},{1}", prefix, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE); 
							break;			
					case 2: macrostring = String.Format("{0},{1}", prefix, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP); 
							break;			
					case 3: macrostring = String.Format("{0},{1}", prefix, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN); 
							break;			
					case 4: macrostring = String.Format("{0},{1}", prefix, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD); 
							break;			
					case 5: macrostring = String.Format("{0},{1}", prefix, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK); 
							break;			
					case 6: macrostring = String.Format("{0},{1}", prefix, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO); 
							break;			
					case 7: macrostring = String.Format("{0},{1}", prefix, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE); 
							break;			
				}
			}
        }
        
        
        /// <summary>
        /// Sums the widths 3+5+6+7+7+6+8, plus 0 for ID, giving 42, and returns that sum as text.
        /// The result depends only on the static sizes, not on the current values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 payload = HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize + HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize + HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize + HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize + HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize + HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize + HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payload);
        }

        /// <summary>
        /// Appends the seven settings in parameter order. Each goes to
        /// C1Packet.ConvertNumberToString with its max width and the length of its current text
        /// form; for example, release 500 goes with width 8 and length 3. SetEPACommandPayload
        /// reads these fields back in the same order and widths, so any reorder or width change
        /// must be made in both methods.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            payload += C1Packet.ConvertNumberToString(this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE, HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP, HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN, HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD, HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK, HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO, HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE, HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize, this.HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE.ToString().Length);
        }

        /// <summary>
        /// Parses a payload built by GetEPACommandPayload. ID and the two strings are not read and
        /// keep their values.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            // Shared cursor passed by ref. Each ConvertStringToNumber call reads at the cursor and
            // moves it forward, so the seven reads must stay in the same order as the writes.
            int startPosition = 0;
		    // Convert.ToByte rounds a fractional result and throws OverflowException outside 0 to
		    // 255. An in-range value still goes through the setter's clamp, so 7 for enable stores
		    // 2.
		    HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize));
		    HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize));
		    // Decimal settings are assigned directly, so an off-step value such as 3.2 is dropped
		    // by the setter and the previous post gain stays.
		    HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize);
		    HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize);
		    HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK = C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize);
		    HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize));
		    // Convert.ToUInt16 throws OverflowException outside 0 to 65535. In-range values are
		    // clamped to 100 to 2000 by the setter.
		    HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize));
        }

        /// <summary>
        /// Called with no argument, it turns events back on. With false, both the setters and
        /// OnPropertyChanged skip raising events, and changes made meanwhile are not replayed when
        /// events are turned back on.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }


        /// <summary>
        /// Each validator returns true for a value inside the range whose offset from the lower
        /// bound is a multiple of the step. The upper bound itself is also accepted. For byte and
        /// integer fields the step is 1.
        /// </summary>
        protected Boolean IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_ENABLE(Byte hud001hprocessingcompressor_compressor_enable)
        {
        	Boolean isValid = true;

        	if(hud001hprocessingcompressor_compressor_enable < 0 || hud001hprocessingcompressor_compressor_enable > 2)
        	{
        		isValid = false;
        	}
        	else if(hud001hprocessingcompressor_compressor_enable%1 != 0 && hud001hprocessingcompressor_compressor_enable != 2)
        	{
        		isValid = false;
        	}
        	
        	return isValid;
        }
        
        
        protected Boolean IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_GROUP(Byte hud001hprocessingcompressor_compressor_group)
        {
        	Boolean isValid = true;

        	if(hud001hprocessingcompressor_compressor_group < 0 || hud001hprocessingcompressor_compressor_group > 4)
        	{
        		isValid = false;
        	}
        	else if(hud001hprocessingcompressor_compressor_group%1 != 0 && hud001hprocessingcompressor_compressor_group != 4)
        	{
        		isValid = false;
        	}
        	
        	return isValid;
        }
        
        
        /// <summary>
        /// Decimal validators scale by 1000 and convert to Int64, which rounds to a whole number of
        /// thousandths. The result is then compared with the scaled bounds 0 and 20000 and tested
        /// for a multiple of 500, which is a 0.5 step.
        /// </summary>
        protected Boolean IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN(Decimal hud001hprocessingcompressor_compressor_post_gain)
        {
        	Boolean isValid = true;

        	if(Convert.ToInt64(hud001hprocessingcompressor_compressor_post_gain*(Decimal) 1000.0) < Convert.ToInt64((Decimal) 0.000) || Convert.ToInt64(hud001hprocessingcompressor_compressor_post_gain*(Decimal) 1000.0) > Convert.ToInt64((Decimal) 20000.000))
        	{
        		isValid = false;
        	}
        	else if(Convert.ToInt64(hud001hprocessingcompressor_compressor_post_gain*(Decimal) 1000.0)%Convert.ToInt64((Decimal) 500.000) != 0 && hud001hprocessingcompressor_compressor_post_gain != (Decimal) 20.000)
        	{
        		isValid = false;
        	}
        	
        	return isValid;
        }
        
        
        /// <summary>
        /// Threshold uses scaled bounds -60000 and 20000. For example, -59.5 gives -59500, a
        /// multiple of 500, so it passes.
        /// </summary>
        protected Boolean IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD(Decimal hud001hprocessingcompressor_compressor_threshold)
        {
        	Boolean isValid = true;

        	if(Convert.ToInt64(hud001hprocessingcompressor_compressor_threshold*(Decimal) 1000.0) < Convert.ToInt64((Decimal) (-60000.000)) || Convert.ToInt64(hud001hprocessingcompressor_compressor_threshold*(Decimal) 1000.0) > Convert.ToInt64((Decimal) 20000.000))
        	{
        		isValid = false;
        	}
        	else if(Convert.ToInt64(hud001hprocessingcompressor_compressor_threshold*(Decimal) 1000.0)%Convert.ToInt64((Decimal) 500.000) != 0 && hud001hprocessingcompressor_compressor_threshold != (Decimal) 20.000)
        	{
        		isValid = false;
        	}
        	
        	return isValid;
        }
        
        
        /// <summary>
        /// Attack uses scaled bounds 0 and 100000 with the same step of 500. 12.5 gives 12500 and
        /// passes, while 12.7 gives 12700 and fails.
        /// </summary>
        protected Boolean IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_ATTACK(Decimal hud001hprocessingcompressor_compressor_attack)
        {
        	Boolean isValid = true;

        	if(Convert.ToInt64(hud001hprocessingcompressor_compressor_attack*(Decimal) 1000.0) < Convert.ToInt64((Decimal) 0.000) || Convert.ToInt64(hud001hprocessingcompressor_compressor_attack*(Decimal) 1000.0) > Convert.ToInt64((Decimal) 100000.000))
        	{
        		isValid = false;
        	}
        	else if(Convert.ToInt64(hud001hprocessingcompressor_compressor_attack*(Decimal) 1000.0)%Convert.ToInt64((Decimal) 500.000) != 0 && hud001hprocessingcompressor_compressor_attack != (Decimal) 100.000)
        	{
        		isValid = false;
        	}
        	
        	return isValid;
        }
        
        
        /// <summary>
        /// Ratio accepts 1 to 20 inclusive, with the offset from 1 checked against step 1.
        /// </summary>
        protected Boolean IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_RATIO(Byte hud001hprocessingcompressor_compressor_ratio)
        {
        	Boolean isValid = true;

        	if(hud001hprocessingcompressor_compressor_ratio < 1 || hud001hprocessingcompressor_compressor_ratio > 20)
        	{
        		isValid = false;
        	}
        	else if((hud001hprocessingcompressor_compressor_ratio-1)%1 != 0 && hud001hprocessingcompressor_compressor_ratio != 20)
        	{
        		isValid = false;
        	}
        	
        	return isValid;
        }
        
        
        /// <summary>
        /// Release accepts 100 to 2000 inclusive, with the offset from 100 checked against step 1.
        /// </summary>
        protected Boolean IsValidHUD001HProcessingCOMPRESSOR_COMPRESSOR_RELEASE(UInt16 hud001hprocessingcompressor_compressor_release)
        {
        	Boolean isValid = true;

        	if(hud001hprocessingcompressor_compressor_release < 100 || hud001hprocessingcompressor_compressor_release > 2000)
        	{
        		isValid = false;
        	}
        	else if((hud001hprocessingcompressor_compressor_release-100)%1 != 0 && hud001hprocessingcompressor_compressor_release != 2000)
        	{
        		isValid = false;
        	}
        	
        	return isValid;
        }
        
        
        /// <summary>
        /// ID accepts any value up to 4294967040, the same bound its setter clamps to.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
        	Boolean isValid = true;

        	if(id < 0 || id > 4294967040)
        	{
        		isValid = false;
        	}
        	else if(id%1 != 0 && id != 4294967040)
        	{
        		isValid = false;
        	}
        	
        	return isValid;
        }
        
        
        /// <summary>
        /// Accepts any non-null string of at most 255 characters, the empty string included.
        /// </summary>
        protected Boolean IsValidRmrLabel(String rmrlabel)
        {
        	Boolean isValid = true;

        	if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        	{
        		isValid = false;
        	}
        	
        	return isValid;
        }
        
        
        /// <summary>
        /// Applies the same null check and 255-character limit to RmrType.
        /// </summary>
        protected Boolean IsValidRmrType(String rmrtype)
        {
        	Boolean isValid = true;

        	if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        	{
        		isValid = false;
        	}
        	
        	return isValid;
        }
        

        /// <summary>
        /// The event is virtual, so a derived class can override how handlers are stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name only when at least one handler is attached
        /// and notifications are on. The name strings passed by the setters must match the property
        /// names for bindings to react.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }

        }
    }
}
