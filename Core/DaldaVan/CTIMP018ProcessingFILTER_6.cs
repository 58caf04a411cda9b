using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace DaldaVan
{
	/// <summary>
	/// General settings for filters in an audioDevice.
	/// </summary>
    /// <remarks>
    /// Class CTIMP018ProcessingFILTER_6
    /// </remarks>
	public class CTIMP018ProcessingFILTER_6 : INotifyPropertyChanged
	{
        #region Constructors
        /// <summary>
        /// The string fields are cleared first so each one holds a non-null value before
        /// SetDefaultValues runs through the setters. The setters compare against the stored value,
        /// and the validators reject null.
        /// </summary>
        public CTIMP018ProcessingFILTER_6()
        {
            _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_FCY = string.Empty;
            _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_GAIN = string.Empty;
            _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_SLOPE = string.Empty;
            _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_SFT = string.Empty;
            _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_BW = string.Empty;
            _TIMP018ProcessingFILTER_6.RmrLabel = string.Empty;
            _TIMP018ProcessingFILTER_6.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: defaults are set first, then every field is copied through the
        /// setters. Because it goes through the setters, the copy gets the same clamping and
        /// validation, and fires notifications if any listener is already attached.
        /// </summary>
        public CTIMP018ProcessingFILTER_6(CTIMP018ProcessingFILTER_6 timp018processingfilter_6)
            : this()
        {
            SetValues(timp018processingfilter_6);
        }

        ~CTIMP018ProcessingFILTER_6()
        {
        }
        #endregion

        /// <summary>
        /// Channel attributes as defined in ARC-2 standard.
        /// </summary>
        /// <value>Minimum value: 0    Maximum value: 11   Step size: 1   Default value: 0    Range definition: min, max [, step[ , deflt]] (Units)    Matrix descriptions or valid value lists: )    Value descriptions: 0 = undefined  1 = input port  2 = output port  3 = VU meter  4 = peak meter  5 = equalizer  6 = Fader  7 = secondary input  8 = route indicator  11 = generic combo box</value>
        #region Property TIMP018ProcessingFILTER_6_FILTER_6_TYPE                                             
        /// <summary>
        /// Gets or sets the TIMP018ProcessingFILTER_6_FILTER_6_TYPE property.
        /// </summary>
        public byte TIMP018ProcessingFILTER_6_FILTER_6_TYPE
        {
            get 
            {
                return _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_TYPE;
            } 
            set
            {
                // The value is compared before clamping. A set to 200 when the stored value is
                // already 11 is skipped by this check, while a set to 200 when 5 is stored clamps
                // to 11 and is stored. The < 0 check never applies to a byte.
                if (value != _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_TYPE) 
                {
                    byte _value = value;
                    if (_value > 11)
                    {
                        _value = 11;
                    }
                
                    if (_value < 0)
                    {
                        _value = 0;
                    }
                
                    if (IsValidTIMP018ProcessingFILTER_6_FILTER_6_TYPE(_value) == true) 
                    {
                        _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_TYPE = _value;
                    }
                } 
                // Notification is raised on every set, even when the value did not change or was
                // rejected. Listeners can therefore see PropertyChanged with no new value behind
                // it.
                if(_SendNotification == true) 
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_6_FILTER_6_TYPE");
                }
            }
        }
        #endregion
 
        /// <summary>
        /// Filter center frequency, min/max/default values are dependent on the value defined in FILTER_TYPE.
        /// </summary>
        /// <value>MaxSize: 10   Default value: NONE   </value>
        #region Property TIMP018ProcessingFILTER_6_FILTER_6_FCY                                            
        /// <summary>
        /// Gets or sets the TIMP018ProcessingFILTER_6_FILTER_6_FCY property.
        /// </summary>
        public string TIMP018ProcessingFILTER_6_FILTER_6_FCY
        {
            get 
            {
                return _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_FCY;
            } 
            set
            {
                // Strings that fail validation, meaning null or longer than 10 characters, are
                // dropped without notice and the old value stays. The change notification below
                // still fires.
                if (value != _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_FCY) 
                {
                    string _value = value;
                    if (IsValidTIMP018ProcessingFILTER_6_FILTER_6_FCY(_value) == true) 
                    {
                        _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_FCY = _value;
                    }
                } 
                if(_SendNotification == true) 
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_6_FILTER_6_FCY");
                }
            }
        }
        #endregion
 
        /// <summary>
        /// Center gain of Filter, min/max/default values are dependent on FILTER_TYPE.
        /// </summary>
        /// <value>MaxSize: 7   Default value: NONE   </value>
        #region Property TIMP018ProcessingFILTER_6_FILTER_6_GAIN                                            
        /// <summary>
        /// Gets or sets the TIMP018ProcessingFILTER_6_FILTER_6_GAIN property.
        /// </summary>
        public string TIMP018ProcessingFILTER_6_FILTER_6_GAIN
        {
            get 
            {
                return _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_GAIN;
            } 
            set
            {
                if (value != _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_GAIN) 
                {
                    string _value = value;
                    if (IsValidTIMP018ProcessingFILTER_6_FILTER_6_GAIN(_value) == true) 
                    {
                        _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_GAIN = _value;
                    }
                } 
                if(_SendNotification == true) 
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_6_FILTER_6_GAIN");
                }
            }
        }
        #endregion
 
        /// <summary>
        /// Attenuation from gain at frequency where gain equals cfgGAIN-cfgSLOPE at low cutoff (left of gain dB on curve) or cfgGAIN+cfgSLOPE for high cutoff (right of gain dB on the curve).
        /// </summary>
        /// <value>MaxSize: 7   Default value: NONE   </value>
        #region Property TIMP018ProcessingFILTER_6_FILTER_6_SLOPE                                            
        /// <summary>
        /// Gets or sets the TIMP018ProcessingFILTER_6_FILTER_6_SLOPE property.
        /// </summary>
        public string TIMP018ProcessingFILTER_6_FILTER_6_SLOPE
        {
            get 
            {
                return _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_SLOPE;
            } 
            set
            {
                if (value != _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_SLOPE) 
                {
                    string _value = value;
                    if (IsValidTIMP018ProcessingFILTER_6_FILTER_6_SLOPE(_value) == true) 
                    {
                        _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_SLOPE = _value;
                    }
                } 
                if(_SendNotification == true) 
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_6_FILTER_6_SLOPE");
                }
            }
        }
        #endregion
 
        /// <summary>
        /// Attenuation from gain at frequency where total BW converges to 0, this value must be smaller then and add up to cfgBW.
        /// </summary>
        /// <value>MaxSize: 3   Default value: NONE   </value>
        #region Property TIMP018ProcessingFILTER_6_FILTER_6_SFT                                            
        /// <summary>
        /// Gets or sets the TIMP018ProcessingFILTER_6_FILTER_6_SFT property.
        /// </summary>
        public string TIMP018ProcessingFILTER_6_FILTER_6_SFT
        {
            get 
            {
                return _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_SFT;
            } 
            set
            {
                if (value != _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_SFT) 
                {
                    string _value = value;
                    if (IsValidTIMP018ProcessingFILTER_6_FILTER_6_SFT(_value) == true) 
                    {
                        _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_SFT = _value;
                    }
                } 
                if(_SendNotification == true) 
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_6_FILTER_6_SFT");
                }
            }
        }
        #endregion
 
        /// <summary>
        /// Total number of KHZ or OCT between slope at low and high cut off, cfgSFT must equal or less then this value, low cutoff = cffFCY - BW/2, high cutoff = cfgFCY + BW/2.
        /// </summary>
        /// <value>MaxSize: 7   Default value: NONE   </value>
        #region Property TIMP018ProcessingFILTER_6_FILTER_6_BW                                             
        /// <summary>
        /// Gets or sets the TIMP018ProcessingFILTER_6_FILTER_6_BW property.
        /// </summary>
        public string TIMP018ProcessingFILTER_6_FILTER_6_BW
        {
            get 
            {
                return _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_BW;
            } 
            set
            {
                if (value != _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_BW) 
                {
                    string _value = value;
                    if (IsValidTIMP018ProcessingFILTER_6_FILTER_6_BW(_value) == true) 
                    {
                        _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_BW = _value;
                    }
                } 
                if(_SendNotification == true) 
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_6_FILTER_6_BW");
                }
            }
        }
        #endregion
 
        /// <summary>
        /// State of Filter.
        /// </summary>
        /// <value>Minimum value: 0    Maximum value: 2   Step size: 1   Default value: 0    Range definition: min, max [, step[ , deflt]] (Units)    Matrix descriptions or valid value lists: 0=Disabled,1=Enabled,2=Promotable)    Value descriptions: 0 = Disabled  1 = Enabled  2 = Promotable</value>
        #region Property TIMP018ProcessingFILTER_6_FILTER_6_ENABLE                                             
        /// <summary>
        /// Gets or sets the TIMP018ProcessingFILTER_6_FILTER_6_ENABLE property.
        /// </summary>
        public byte TIMP018ProcessingFILTER_6_FILTER_6_ENABLE
        {
            get 
            {
                return _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_ENABLE;
            } 
            set
            {
                if (value != _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_ENABLE) 
                {
                    byte _value = value;
                    if (_value > 2)
                    {
                        _value = 2;
                    }
                
                    if (_value < 0)
                    {
                        _value = 0;
                    }
                
                    if (IsValidTIMP018ProcessingFILTER_6_FILTER_6_ENABLE(_value) == true) 
                    {
                        _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_ENABLE = _value;
                    }
                } 
                if(_SendNotification == true) 
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_6_FILTER_6_ENABLE");
                }
            }
        }
        #endregion
 
        /// <summary>
        /// The sub block number from LineA ->DeviceA->BlockA->SubBlockA.
        /// </summary>
        /// <value>Minimum value: 0    Maximum value: 4294967040   Step size: 1   Default value: 0    Range definition: Unsigned decimal number (Units)</value>
        #region Property ID                                            
        /// <summary>
        /// Gets or sets the ID property.
        /// </summary>
        public uint ID
        {
            get 
            {
                return _TIMP018ProcessingFILTER_6.ID;
            } 
            set
            {
                if (value != _TIMP018ProcessingFILTER_6.ID) 
                {
                    uint _value = value;
                    // 4294967040 is the largest ID allowed; anything above it is clamped to that
                    // value rather than rejected.
                    if (_value > 4294967040)
                    {
                        _value = 4294967040;
                    }
                
                    if (_value < 0)
                    {
                        _value = 0;
                    }
                
                    if (IsValidID(_value) == true) 
                    {
                        _TIMP018ProcessingFILTER_6.ID = _value;
                    }
                } 
                if(_SendNotification == true) 
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        #endregion

        /// <summary>
        /// Label specified for each RMR feature.
        /// </summary>
        /// <value>Minimum size: 0    Maximum size: 255    Default value: &quot;&quot; </value>
        #region Property RmrLabel                                          
        /// <summary>
        /// Gets or sets the RmrLabel property.
        /// </summary>
        public string RmrLabel
        {
            get 
            {
                return _TIMP018ProcessingFILTER_6.RmrLabel;
            } 
            set
            {
                if (value != _TIMP018ProcessingFILTER_6.RmrLabel) 
                {
                    string _value = value;
                    if (IsValidRmrLabel(_value) == true) 
                    {
                        _TIMP018ProcessingFILTER_6.RmrLabel = _value;
                    }
                } 
                if(_SendNotification == true) 
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        #endregion
        

        /// <summary>
        /// Type of device (DSP, CMA32, DM, AFG, AFD, DM64...).
        /// </summary>
        /// <value>Minimum size: 0    Maximum size: 255    Default value: &quot;&quot; </value>
        #region Property RmrType                                          
        /// <summary>
        /// Gets or sets the RmrType property.
        /// </summary>
        public string RmrType
        {
            get 
            {
                return _TIMP018ProcessingFILTER_6.RmrType;
            } 
            set
            {
                if (value != _TIMP018ProcessingFILTER_6.RmrType) 
                {
                    string _value = value;
                    if (IsValidRmrType(_value) == true) 
                    {
                        _TIMP018ProcessingFILTER_6.RmrType = _value;
                    }
                } 
                if(_SendNotification == true) 
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion
        

         // Get property attributes 
        #region TIMP018ProcessingFILTER_6_FILTER_6_TYPE Attributes                                              
        public static uint TIMP018ProcessingFILTER_6_FILTER_6_TYPE_ParameterNumber
        {
            get 
            {
                return 1;
            }
        }

        public static uint TIMP018ProcessingFILTER_6_FILTER_6_TYPE_MaxParameterSize  // (max number of bytes)
        {
            get 
            {
                return 3;
            }
        }

        public static uint TIMP018ProcessingFILTER_6_FILTER_6_TYPE_PropertyID
        {
            get 
            {
                return 1206;
            }
        }
        #endregion
        #region TIMP018ProcessingFILTER_6_FILTER_6_FCY Attributes                                              
        public static uint TIMP018ProcessingFILTER_6_FILTER_6_FCY_ParameterNumber
        {
            get 
            {
                return 2;
            }
        }

        public static uint TIMP018ProcessingFILTER_6_FILTER_6_FCY_MaxParameterSize  // (max number of bytes)
        {
            get 
            {
                return 10;
            }
        }

        public static uint TIMP018ProcessingFILTER_6_FILTER_6_FCY_PropertyID
        {
            get 
            {
                return 1207;
            }
        }
        #endregion
        #region TIMP018ProcessingFILTER_6_FILTER_6_GAIN Attributes                                              
        public static uint TIMP018ProcessingFILTER_6_FILTER_6_GAIN_ParameterNumber
        {
            get 
            {
                return 3;
            }
        }

        public static uint TIMP018ProcessingFILTER_6_FILTER_6_GAIN_MaxParameterSize  // (max number of bytes)
        {
            get 
            {
                return 7;
            }
        }

        public static uint TIMP018ProcessingFILTER_6_FILTER_6_GAIN_PropertyID
        {
            get 
            {
                return 1208;
            }
        }
        #endregion
        #region TIMP018ProcessingFILTER_6_FILTER_6_SLOPE Attributes                                              
        public static uint TIMP018ProcessingFILTER_6_FILTER_6_SLOPE_ParameterNumber
        {
            get 
            {
                return 4;
            }
        }

        public static uint TIMP018ProcessingFILTER_6_FILTER_6_SLOPE_MaxParameterSize  // (max number of bytes)
        {
            get 
            {
                return 7;
            }
        }

        public static uint TIMP018ProcessingFILTER_6_FILTER_6_SLOPE_PropertyID
        {
            get 
            {
                return 1209;
            }
        }
        #endregion
        #region TIMP018ProcessingFILTER_6_FILTER_6_SFT Attributes                                              
        public static uint TIMP018ProcessingFILTER_6_FILTER_6_SFT_ParameterNumber
        {
            get 
            {
                return 5;
            }
        }

        public static uint TIMP018ProcessingFILTER_6_FILTER_6_SFT_MaxParameterSize  // (max number of bytes)
        {
            get 
            {
                return 3;
            }
        }

        public static uint TIMP018ProcessingFILTER_6_FILTER_6_SFT_PropertyID
        {
            get 
            {
                return 1210;
            }
        }
        #endregion
        #region TIMP018ProcessingFILTER_6_FILTER_6_BW Attributes                                              
        public static uint TIMP018ProcessingFILTER_6_FILTER_6_BW_ParameterNumber
        {
            get 
            {
                return 6;
            }
        }

        public static uint TIMP018ProcessingFILTER_6_FILTER_6_BW_MaxParameterSize  // (max number of bytes)
        {
            get 
            {
                return 7;
            }
        }

        public static uint TIMP018ProcessingFILTER_6_FILTER_6_BW_PropertyID
        {
            get 
            {
                return 1211;
            }
        }
        #endregion
        #region TIMP018ProcessingFILTER_6_FILTER_6_ENABLE Attributes                                              
        public static uint TIMP018ProcessingFILTER_6_FILTER_6_ENABLE_ParameterNumber
        {
            get 
            {
                return 7;
            }
        }

        public static uint TIMP018ProcessingFILTER_6_FILTER_6_ENABLE_MaxParameterSize  // (max number of bytes)
        {
            get 
            {
                return 6;
            }
        }

        public static uint TIMP018ProcessingFILTER_6_FILTER_6_ENABLE_PropertyID
        {
            get 
            {
                return 1212;
            }
        }
        #endregion
        #region ID Attributes                                              
        public static uint ID_ParameterNumber
        {
            get 
            {
                return 0;
            }
        }

        public static uint ID_MaxParameterSize  // (max number of bytes)
        {
            get 
            {
                return 0;
            }
        }

        public static uint ID_PropertyID
        {
            get 
            {
                return 5480;
            }
        }
        #endregion
        #region RmrLabel Attributes                                              
        public static uint RmrLabel_ParameterNumber
        {
            get 
            {
                return 0;
            }
        }

        public static uint RmrLabel_MaxParameterSize  // (max number of bytes)
        {
            get 
            {
                return 0;
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get 
            {
                return 65538;
            }
        }
        #endregion
        #region RmrType Attributes                                              
        public static uint RmrType_ParameterNumber
        {
            get 
            {
                return 0;
            }
        }

        public static uint RmrType_MaxParameterSize  // (max number of bytes)
        {
            get 
            {
                return 0;
            }
        }

        public static uint RmrType_PropertyID
        {
            get 
            {
                return 65539;
            }
        }
        #endregion
        

        /// <summary>
        /// Sets all the variables to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the public setters, so change notifications fire for each field when
            // _SendNotification is true. When this is called from the constructor no handler is
            // attached yet, so nothing is raised.
            TIMP018ProcessingFILTER_6_FILTER_6_TYPE = 0;
            TIMP018ProcessingFILTER_6_FILTER_6_FCY = "";
            TIMP018ProcessingFILTER_6_FILTER_6_GAIN = "";
            TIMP018ProcessingFILTER_6_FILTER_6_SLOPE = "";
            TIMP018ProcessingFILTER_6_FILTER_6_SFT = "";
            TIMP018ProcessingFILTER_6_FILTER_6_BW = "";
            TIMP018ProcessingFILTER_6_FILTER_6_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        
        /// <summary>
        /// Sets all the variables to the values of another object.
        /// </summary>
        /// <param name="timp018processingfilter_6">The object to get the values from.</param>
        public void SetValues(CTIMP018ProcessingFILTER_6 timp018processingfilter_6)
        {
            // Reads through the source's getters and writes through this object's setters. A null
            // source throws NullReferenceException on the first line, and if a later line throws,
            // the fields already copied stay changed.
            TIMP018ProcessingFILTER_6_FILTER_6_TYPE = timp018processingfilter_6.TIMP018ProcessingFILTER_6_FILTER_6_TYPE;
            TIMP018ProcessingFILTER_6_FILTER_6_FCY = timp018processingfilter_6.TIMP018ProcessingFILTER_6_FILTER_6_FCY;
            TIMP018ProcessingFILTER_6_FILTER_6_GAIN = timp018processingfilter_6.TIMP018ProcessingFILTER_6_FILTER_6_GAIN;
            TIMP018ProcessingFILTER_6_FILTER_6_SLOPE = timp018processingfilter_6.TIMP018ProcessingFILTER_6_FILTER_6_SLOPE;
            TIMP018ProcessingFILTER_6_FILTER_6_SFT = timp018processingfilter_6.TIMP018ProcessingFILTER_6_FILTER_6_SFT;
            TIMP018ProcessingFILTER_6_FILTER_6_BW = timp018processingfilter_6.TIMP018ProcessingFILTER_6_FILTER_6_BW;
            TIMP018ProcessingFILTER_6_FILTER_6_ENABLE = timp018processingfilter_6.TIMP018ProcessingFILTER_6_FILTER_6_ENABLE;
            ID = timp018processingfilter_6.ID;
            RmrLabel = timp018processingfilter_6.RmrLabel;
            RmrType = timp018processingfilter_6.RmrType;
        }
        
        /// <summary>
        /// Compares two objects for equality
        /// </summary>
        /// <param name="other">The object to compare with.</param>
        /// <returns>True if the values of the two objects are the same, false otherwise.</returns> 
        public override bool Equals(object other)
        {
            // Compares the stored struct fields one by one, with ordinal string equality.
            // _UnknownNodes, _UnknownAttributes and _SendNotification are not part of the
            // comparison.
            return other is CTIMP018ProcessingFILTER_6 &&
                _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_TYPE == ((CTIMP018ProcessingFILTER_6)other)._TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_TYPE &&
                _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_FCY == ((CTIMP018ProcessingFILTER_6)other)._TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_FCY &&
                _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_GAIN == ((CTIMP018ProcessingFILTER_6)other)._TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_GAIN &&
                _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_SLOPE == ((CTIMP018ProcessingFILTER_6)other)._TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_SLOPE &&
                _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_SFT == ((CTIMP018ProcessingFILTER_6)other)._TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_SFT &&
                _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_BW == ((CTIMP018ProcessingFILTER_6)other)._TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_BW &&
                _TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_ENABLE == ((CTIMP018ProcessingFILTER_6)other)._TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_ENABLE &&
_TIMP018ProcessingFILTER_6.ID == ((CTIMP018ProcessingFILTER_6)other)._TIMP018ProcessingFILTER_6.ID &&
_TIMP018ProcessingFILTER_6.RmrLabel == ((CTIMP018ProcessingFILTER_6)other)._TIMP018ProcessingFILTER_6.RmrLabel &&
_TIMP018ProcessingFILTER_6.RmrType == ((CTIMP018ProcessingFILTER_6)other)._TIMP018ProcessingFILTER_6.RmrType;
        }
        
        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <returns>A hash code for the current CTIMP018ProcessingFILTER_6.</returns>
        public override int GetHashCode()
        {
            // The hash stays the default reference-based one, so two objects that are Equal can
            // give different hash codes. Hash-based collections will treat them as different keys.
            return base.GetHashCode();
        }

        /// <summary>
        /// Validates all the variables of this object using the IsValidXXX functions.
        /// </summary>
        /// <returns>True if all the variables are valid, false otherwise.</returns>
        public virtual bool IsValid()
        {
            // Joins the per-field checks with ||, so the result is true as soon as any one field
            // passes. Every field has a value the setters accepted, so this returns true unless
            // the stored values were set some other way.
            return (IsValidTIMP018ProcessingFILTER_6_FILTER_6_TYPE(_TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_TYPE) ||
IsValidTIMP018ProcessingFILTER_6_FILTER_6_FCY(_TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_FCY) ||
IsValidTIMP018ProcessingFILTER_6_FILTER_6_GAIN(_TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_GAIN) ||
IsValidTIMP018ProcessingFILTER_6_FILTER_6_SLOPE(_TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_SLOPE) ||
IsValidTIMP018ProcessingFILTER_6_FILTER_6_SFT(_TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_SFT) ||
IsValidTIMP018ProcessingFILTER_6_FILTER_6_BW(_TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_BW) ||
IsValidTIMP018ProcessingFILTER_6_FILTER_6_ENABLE(_TIMP018ProcessingFILTER_6.TIMP018ProcessingFILTER_6_FILTER_6_ENABLE) ||
IsValidID(_TIMP018ProcessingFILTER_6.ID) ||
IsValidRmrLabel(_TIMP018ProcessingFILTER_6.RmrLabel) ||
IsValidRmrType(_TIMP018ProcessingFILTER_6.RmrType));
        }
        
        /// <summary>
        /// Get the IXDEZO configuration string for this object.
        /// </summary>
        /// <param name="configString">The configuration string to add to.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The line prefix is sub block number 9 followed by the instance ID, for example
            // "9,3," when ID is 3.
            string configBeginning = string.Format("{0},{1},", 9, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        

        /// <summary>
        /// Get the IXDEZO configuration string for this object.
        /// </summary>
        /// <param name="configBeginning">The beginning of the command line containing the Block number and the instance number</param>
        /// <param name="configString">The configuration string to add to.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, sub block 9, the parameter number 1..7 and the value, ended
            // by CRLF. With prefix "9,3," and TYPE 5 the first line is "9,3,9,1,5\r\n". Lines are
            // appended to whatever configString already holds.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 1, TIMP018ProcessingFILTER_6_FILTER_6_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 2, TIMP018ProcessingFILTER_6_FILTER_6_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 3, TIMP018ProcessingFILTER_6_FILTER_6_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 4, TIMP018ProcessingFILTER_6_FILTER_6_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 5, TIMP018ProcessingFILTER_6_FILTER_6_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 6, TIMP018ProcessingFILTER_6_FILTER_6_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 7, TIMP018ProcessingFILTER_6_FILTER_6_ENABLE);
        }

        
        /// <summary>
        /// Get the IXDEZO configuration string that defines the group instance.
        /// This string is similar to the one define in GetEPAConfigString except that
        /// it does not contain the configuration for the VARs in the group.
        /// </summary>
        /// <param name="configString">The configuration string to add to.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Define Group
            configString = string.Format("{0},{1}", 9, ID);
        }
        

        /// <summary>
        /// Get the IXDEZO macro string for a particular parameter instance
        /// </summary>
        /// <param name="prefix">The prefix.</param>
        /// <param name="subBlockNumber">The instance number of this sub block.</param>
        /// <param name="parameterNumber">The parameter mumber of the parameter we want to a IXDEZO macro string</param>
        /// <param name="macrostring">The resulting macrostring created.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, 
            ref string macrostring)
        {
            // The result is cleared first so that a different sub block or an unknown parameter
            // number returns an empty string and not a stale one.
            macrostring = string.Empty;  

            // Only sub block 9 belongs to this class; any other number gives an empty string.
            if (subBlockNumber != 9)
            {
                return;
            }

            switch (parameterNumber)
            {
                case 1:
                    // Parameter numbers here match the *_ParameterNumber values 1..7. With prefix
                    // "P" and TYPE 5 the result is "P,5".
                    macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_6_FILTER_6_TYPE);
                    return;
                case 2:
                    macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_6_FILTER_6_FCY);
                    return;
                case 3:
                    macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_6_FILTER_6_GAIN);
                    return;
                case 4:
                    macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_6_FILTER_6_SLOPE);
                    return;
                case 5:
                    macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_6_FILTER_6_SFT);
                    return;
                case 6:
                    macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_6_FILTER_6_BW);
                    return;
                case 7:
                    macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_6_FILTER_6_ENABLE);
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Get the IXDEZO payload length for the command
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
             // Parameter 1 TIMP018ProcessingFILTER_6_FILTER_6_TYPE
            uint value = TIMP018ProcessingFILTER_6_FILTER_6_TYPE_MaxParameterSize +
             // Parameter 2 TIMP018ProcessingFILTER_6_FILTER_6_FCY
             TIMP018ProcessingFILTER_6_FILTER_6_FCY_MaxParameterSize +
             // Parameter 3 TIMP018ProcessingFILTER_6_FILTER_6_GAIN
             TIMP018ProcessingFILTER_6_FILTER_6_GAIN_MaxParameterSize +
             // Parameter 4 TIMP018ProcessingFILTER_6_FILTER_6_SLOPE
             TIMP018ProcessingFILTER_6_FILTER_6_SLOPE_MaxParameterSize +
             // Parameter 5 TIMP018ProcessingFILTER_6_FILTER_6_SFT
             TIMP018ProcessingFILTER_6_FILTER_6_SFT_MaxParameterSize +
             // Parameter 6 TIMP018ProcessingFILTER_6_FILTER_6_BW
             TIMP018ProcessingFILTER_6_FILTER_6_BW_MaxParameterSize +
             // Parameter 7 TIMP018ProcessingFILTER_6_FILTER_6_ENABLE
             TIMP018ProcessingFILTER_6_FILTER_6_ENABLE_MaxParameterSize + /* Add extra for insance ID */ ID_MaxParameterSize;
            payloadLength = string.Format("{0}", value);
        }

        /// <summary>
        /// Creates a command payload for the object data.
        /// </summary>
        /// <param name="payload">The command payload.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // TIMP018ProcessingFILTER_6_FILTER_6_TYPE
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_6_FILTER_6_TYPE, TIMP018ProcessingFILTER_6_FILTER_6_TYPE_MaxParameterSize, TIMP018ProcessingFILTER_6_FILTER_6_TYPE.ToString().Length);
            // TIMP018ProcessingFILTER_6_FILTER_6_FCY
            payload += TIMP018ProcessingFILTER_6_FILTER_6_FCY.PadRight((int)TIMP018ProcessingFILTER_6_FILTER_6_FCY_MaxParameterSize, '\0');
            // TIMP018ProcessingFILTER_6_FILTER_6_GAIN
            payload += TIMP018ProcessingFILTER_6_FILTER_6_GAIN.PadRight((int)TIMP018ProcessingFILTER_6_FILTER_6_GAIN_MaxParameterSize, '\0');
            // TIMP018ProcessingFILTER_6_FILTER_6_SLOPE
            payload += TIMP018ProcessingFILTER_6_FILTER_6_SLOPE.PadRight((int)TIMP018ProcessingFILTER_6_FILTER_6_SLOPE_MaxParameterSize, '\0');
            // TIMP018ProcessingFILTER_6_FILTER_6_SFT
            payload += TIMP018ProcessingFILTER_6_FILTER_6_SFT.PadRight((int)TIMP018ProcessingFILTER_6_FILTER_6_SFT_MaxParameterSize, '\0');
            // TIMP018ProcessingFILTER_6_FILTER_6_BW
            payload += TIMP018ProcessingFILTER_6_FILTER_6_BW.PadRight((int)TIMP018ProcessingFILTER_6_FILTER_6_BW_MaxParameterSize, '\0');
            // TIMP018ProcessingFILTER_6_FILTER_6_ENABLE
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_6_FILTER_6_ENABLE, TIMP018ProcessingFILTER_6_FILTER_6_ENABLE_MaxParameterSize, TIMP018ProcessingFILTER_6_FILTER_6_ENABLE.ToString().Length);
        }
        

        /// <summary>
        /// Sets the object data from a payload.
        /// </summary>
        /// <param name="payload">The command payload.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;
             
            // Reads the fields back in the order GetEPACommandPayload writes them: TYPE, FCY,
            // GAIN, SLOPE, SFT, BW, ENABLE. Only TYPE and ENABLE go through C1Packet, which moves
            // position forward itself; the string fields use fixed widths of 10, 7, 7, 3 and 7
            // characters, equal to their MaxParameterSize values. Changing one width means
            // changing the matching position step and the writer too. The payload holds no ID, so
            // ID is left as it was.
            TIMP018ProcessingFILTER_6_FILTER_6_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018ProcessingFILTER_6_FILTER_6_TYPE_MaxParameterSize));
            // Each string field takes exactly its full width and drops trailing and leading '\0'
            // padding, so a field whose characters are all '\0' reads back as an empty string.
            // Substring throws if the payload is shorter than the running position plus the width.
            TIMP018ProcessingFILTER_6_FILTER_6_FCY = (payload.Substring(position, 10)).Trim('\0');
            position += 10;
            TIMP018ProcessingFILTER_6_FILTER_6_GAIN = (payload.Substring(position, 7)).Trim('\0');
            position += 7;
            TIMP018ProcessingFILTER_6_FILTER_6_SLOPE = (payload.Substring(position, 7)).Trim('\0');
            position += 7;
            TIMP018ProcessingFILTER_6_FILTER_6_SFT = (payload.Substring(position, 3)).Trim('\0');
            position += 3;
            TIMP018ProcessingFILTER_6_FILTER_6_BW = (payload.Substring(position, 7)).Trim('\0');
            position += 7;
            // Convert.ToByte throws OverflowException if the parsed number is outside 0..255.
            // Values in range but above 2 are clamped to 2 by the property setter and not
            // rejected.
            TIMP018ProcessingFILTER_6_FILTER_6_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018ProcessingFILTER_6_FILTER_6_ENABLE_MaxParameterSize));
        }
        
        /// <summary>
        /// Allows to temporarily disable the notification.
        /// </summary>
        /// <param name="send"></param>
        public virtual void SetSendNotification(bool send = true)
        {
            // While this is false the setters still store values but raise no PropertyChanged
            // events; nothing replays the changes missed when it is turned back on.
            _SendNotification = send;
        }

        /// <summary>
        /// Validates the TIMP018ProcessingFILTER_6_FILTER_6_TYPE value
        /// </summary>
        /// <returns>True if the value is good, false if the value is wrong.</returns>
        protected bool IsValidTIMP018ProcessingFILTER_6_FILTER_6_TYPE(byte timp018processingfilter_6_filter_6_type)
        {
            bool validity = true;
            // A byte cannot be below 0, and n % 1 is always 0, so in practice only values above 11
            // fail this check.
            if((timp018processingfilter_6_filter_6_type < 0) || (timp018processingfilter_6_filter_6_type > 11))   
            {
                validity = false;
            }
            // off step values should be allowed when they match the maximum value
            else if ((timp018processingfilter_6_filter_6_type % 1 != 0) && (timp018processingfilter_6_filter_6_type != 11))   
            {
                validity = false;
            }

            return validity;
        }
        
        /// <summary>
        /// Validates the TIMP018ProcessingFILTER_6_FILTER_6_FCY value
        /// </summary>
        /// <returns>True if the value is good, false if the value is wrong.</returns>
        protected bool IsValidTIMP018ProcessingFILTER_6_FILTER_6_FCY(string timp018processingfilter_6_filter_6_fcy)
        {
            bool validity = true;
            // The check accepts an empty string but rejects null and anything longer than 10
            // characters. Length is never negative.
            if ((timp018processingfilter_6_filter_6_fcy == null) || (timp018processingfilter_6_filter_6_fcy.Length < 0) || (timp018processingfilter_6_filter_6_fcy.Length > 10))
            {
                validity = false;
            }

            return validity;
        }
        
        /// <summary>
        /// Validates the TIMP018ProcessingFILTER_6_FILTER_6_GAIN value
        /// </summary>
        /// <returns>True if the value is good, false if the value is wrong.</returns>
        protected bool IsValidTIMP018ProcessingFILTER_6_FILTER_6_GAIN(string timp018processingfilter_6_filter_6_gain)
        {
            bool validity = true;
            if ((timp018processingfilter_6_filter_6_gain == null) || (timp018processingfilter_6_filter_6_gain.Length < 0) || (timp018processingfilter_6_filter_6_gain.Length > 7))
            {
                validity = false;
            }

            return validity;
        }
        
        /// <summary>
        /// Validates the TIMP018ProcessingFILTER_6_FILTER_6_SLOPE value
        /// </summary>
        /// <returns>True if the value is good, false if the value is wrong.</returns>
        protected bool IsValidTIMP018ProcessingFILTER_6_FILTER_6_SLOPE(string timp018processingfilter_6_filter_6_slope)
        {
            bool validity = true;
            if ((timp018processingfilter_6_filter_6_slope == null) || (timp018processingfilter_6_filter_6_slope.Length < 0) || (timp018processingfilter_6_filter_6_slope.Length > 7))
            {
                validity = false;
            }

            return validity;
        }
        
        /// <summary>
        /// Validates the TIMP018ProcessingFILTER_6_FILTER_6_SFT value
        /// </summary>
        /// <returns>True if the value is good, false if the value is wrong.</returns>
        protected bool IsValidTIMP018ProcessingFILTER_6_FILTER_6_SFT(string timp018processingfilter_6_filter_6_sft)
        {
            bool validity = true;
            if ((timp018processingfilter_6_filter_6_sft == null) || (timp018processingfilter_6_filter_6_sft.Length < 0) || (timp018processingfilter_6_filter_6_sft.Length > 3))
            {
                validity = false;
            }

            return validity;
        }
        
        /// <summary>
        /// Validates the TIMP018ProcessingFILTER_6_FILTER_6_BW value
        /// </summary>
        /// <returns>True if the value is good, false if the value is wrong.</returns>
        protected bool IsValidTIMP018ProcessingFILTER_6_FILTER_6_BW(string timp018processingfilter_6_filter_6_bw)
        {
            bool validity = true;
            if ((timp018processingfilter_6_filter_6_bw == null) || (timp018processingfilter_6_filter_6_bw.Length < 0) || (timp018processingfilter_6_filter_6_bw.Length > 7))
            {
                validity = false;
            }

            return validity;
        }
        
        /// <summary>
        /// Validates the TIMP018ProcessingFILTER_6_FILTER_6_ENABLE value
        /// </summary>
        /// <returns>True if the value is good, false if the value is wrong.</returns>
        protected bool IsValidTIMP018ProcessingFILTER_6_FILTER_6_ENABLE(byte timp018processingfilter_6_filter_6_enable)
        {
            bool validity = true;
            if((timp018processingfilter_6_filter_6_enable < 0) || (timp018processingfilter_6_filter_6_enable > 2))   
            {
                validity = false;
            }
            // off step values should be allowed when they match the maximum value
            else if ((timp018processingfilter_6_filter_6_enable % 1 != 0) && (timp018processingfilter_6_filter_6_enable != 2))   
            {
                validity = false;
            }

            return validity;
        }

        /// <summary>
        /// Validates the ID value
        /// </summary>
        /// <returns>True if the value is good, false if the value is wrong.</returns>
        protected bool IsValidID(uint id)
        {
            bool validity = true;
            // The % 1 test never rejects an integer, so any ID from 0 up to 4294967040 passes.
            if((id < 0) || (id > 4294967040))   
            {
                validity = false;
            }
            // off step values should be allowed when they match the maximum value
            else if ((id % 1 != 0) && (id != 4294967040))   
            {
                validity = false;
            }

            return validity;
        }

        /// <summary>
        /// Validates the RmrLabel value
        /// </summary>
        /// <returns>True if the value is good, false if the value is wrong.</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool validity = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                validity = false;
            }

            return validity;
        }
        

        /// <summary>
        /// Validates the RmrType value
        /// </summary>
        /// <returns>True if the value is good, false if the value is wrong.</returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool validity = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                validity = false;
            }

            return validity;
        }
        

        #region INotifyPropertyChanged Members/Rmr Members

        /// <summary>
        /// Used to register for property change notifications.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Allows the class to send notifications (set the event's arguments).
        /// </summary>
        /// <param name="name">The property name for the event's arguments.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // _SendNotification is checked here too, so callers that come straight to this method
            // are also silenced when notifications are off.
            if (PropertyChanged != null && _SendNotification == true)
            {                                                                                         
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// These lists start empty and nothing in this class fills or reads them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        
        #endregion
        
        #region Data Members
        /// <summary>
        /// This struct holds all field values. Because it is a value type, copying
        /// _TIMP018ProcessingFILTER_6 copies the fields; the strings are shared references, which
        /// is harmless since strings are immutable.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP018ProcessingFILTER_6
        {
            public byte TIMP018ProcessingFILTER_6_FILTER_6_TYPE;
            public string TIMP018ProcessingFILTER_6_FILTER_6_FCY;
            public string TIMP018ProcessingFILTER_6_FILTER_6_GAIN;
            public string TIMP018ProcessingFILTER_6_FILTER_6_SLOPE;
            public string TIMP018ProcessingFILTER_6_FILTER_6_SFT;
            public string TIMP018ProcessingFILTER_6_FILTER_6_BW;
            public byte TIMP018ProcessingFILTER_6_FILTER_6_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// This struct is the only place the property values live; every getter reads from it and
        /// every setter writes to it.
        /// </summary>
        STIMP018ProcessingFILTER_6 _TIMP018ProcessingFILTER_6;
        #endregion
	}
}
