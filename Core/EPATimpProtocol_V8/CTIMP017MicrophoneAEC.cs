using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Class to store values of the Sub Block Microphone AEC
    /// </summary>
    public   class CTIMP017MicrophoneAEC : INotifyPropertyChanged
    {

        /// <summary>
        /// Structure to store the Sub Block Microphone AEC Values
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet =CharSet.Auto,Pack = 1)]
        private struct STIMP017MicrophoneAEC
        {

            /// <summary>
            /// The struct holds the stored value of every property, and the public setters are the
            /// only code that writes to it. Pack = 1 removes padding between the fields when the
            /// struct is laid out sequentially.
            /// </summary>
            public byte TIMP017MicrophoneAEC_AEC_ENABLE;
            public byte TIMP017MicrophoneAEC_AEC_NLP;
            public byte TIMP017MicrophoneAEC_AEC_PTT;
            public decimal TIMP017MicrophoneAEC_AEC_PTT_THR;
            public decimal TIMP017MicrophoneAEC_AEC_REFGAIN;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// All property reads, Equals and the validity checks read this single copy. SetValues
        /// copies another instance through the setters, so the copied values are clamped and
        /// validated again.
        /// </summary>
        STIMP017MicrophoneAEC _TIMP017MicrophoneAEC;

    
        protected List<XElement> _UnknownNodes = new List<XElement>(); 
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
      
        /// <summary>
        /// When this is false, setters still store the new value but raise no PropertyChanged
        /// event. OnPropertyChanged checks the same flag a second time.
        /// </summary>
        protected bool _SendNotification = true;

        // Constructor
        public CTIMP017MicrophoneAEC()
        {
            // The label and type start as empty strings, so they are never null before
            // SetDefaultValues runs.
            _TIMP017MicrophoneAEC.RmrLabel = string.Empty;
            _TIMP017MicrophoneAEC.RmrType = string.Empty;
            SetDefaultValues();
        }

        // Constructor
        public CTIMP017MicrophoneAEC( CTIMP017MicrophoneAEC  timp017microphoneaec):this()
        {
            // this() has already applied the defaults. The source's values then go through each
            // setter, so out-of-range values are clamped rather than copied as they are.
            SetValues(timp017microphoneaec);
        }

        // Destructor
        ~CTIMP017MicrophoneAEC()
        {
         }

        /// <summary>
        ///  This Parameter enables the Acoustic Echo Canceller (AEC).
        ///  Minimum Value of this Property: 0 
        ///  Maximum Value of this Property: 2
        ///  Parameter Number:   1
        ///  Maximum Payload Length: 3
        /// </summary>
        public byte TIMP017MicrophoneAEC_AEC_ENABLE
        {
            get
            {
                return _TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_ENABLE;
            }
            set
            {
                // A value equal to the stored one skips the store, but the change notification
                // below still fires.
                if (value != _TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_ENABLE)
                {
                    byte temp = value;
                    // Values above the maximum are clamped to 2 before validation, so a setting of
                    // 9 is stored as 2.
                    if (temp >2)
                    {
                      temp = 2;
                    }
                    if (temp<0)
                    {
                      temp = 0;
                    }
                    // If validation fails, the previous value is kept and no error is raised.
                    if (IsValidTIMP017MicrophoneAEC_AEC_ENABLE(temp))
                    {
                      _TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_ENABLE = temp;
                    }
                }
                // The notification is raised even when the value was unchanged or rejected. Bound
                // views then re-read the stored value, which may differ from what was typed.
                if (_SendNotification)
                {
                  OnPropertyChanged("TIMP017MicrophoneAEC_AEC_ENABLE");
                }
            }
        }

        /// <summary>
        ///  This Parameter determines the non-linear processing level of the AEC.
        ///  Minimum Value of this Property: 0 
        ///  Maximum Value of this Property: 3
        ///  Parameter Number:   2
        ///  Maximum Payload Length: 6
        /// </summary>
        public byte TIMP017MicrophoneAEC_AEC_NLP
        {
            get
            {
                return _TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_NLP;
            }
            set
            {
                if (value != _TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_NLP)
                {
                    byte temp = value;
                    // Values above 3 are clamped to 3, so 200 becomes 3.
                    if (temp >3)
                    {
                      temp = 3;
                    }
                    if (temp<0)
                    {
                      temp = 0;
                    }
                    if (IsValidTIMP017MicrophoneAEC_AEC_NLP(temp))
                    {
                      _TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_NLP = temp;
                    }
                }
                if (_SendNotification)
                {
                  OnPropertyChanged("TIMP017MicrophoneAEC_AEC_NLP");
                }
            }
        }

        /// <summary>
        ///  This Parameter determines  How to behave during PTT transmit pass-through .
        ///  Minimum Value of this Property: 0 
        ///  Maximum Value of this Property: 2
        ///  Parameter Number:   3
        ///  Maximum Payload Length: 6
        /// </summary>
        public byte TIMP017MicrophoneAEC_AEC_PTT
        {
            get
            {
                return _TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_PTT;
            }
            set
            {
                if (value != _TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_PTT)
                {
                    byte temp = value;
                    // Values above 2 are clamped to 2.
                    if (temp >2)
                    {
                      temp = 2;
                    }
                    if (temp<0)
                    {
                      temp = 0;
                    }
                    if (IsValidTIMP017MicrophoneAEC_AEC_PTT(temp))
                    {
                      _TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_PTT = temp;
                    }
                }
                if (_SendNotification)
                {
                  OnPropertyChanged("TIMP017MicrophoneAEC_AEC_PTT");
                }
            }
        }

        /// <summary>
        ///  This Parameter specifies the amplitude of microphone signal to ignore when PTT 
        ///  transmit pass-through mode is active.
        ///  Minimum Value of this Property: -120   (dBm)
        ///  Maximum Value of this Property: 0   (dBm)
        ///  Parameter Number:   4
        ///  Maximum Payload Length: 8
        /// </summary>
        public decimal TIMP017MicrophoneAEC_AEC_PTT_THR
        {
            get
            {
                return _TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_PTT_THR;
            }
            set
            {
                if (value != _TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_PTT_THR)
                {
                    // The threshold is first clamped into -120..0. For example, 5 becomes 0 and
                    // -130 becomes -120.
                    decimal temp = value;
                    if (temp >0)
                    {
                      temp = 0;
                    }
                    if (temp<-120)
                    {
                      temp = -120;
                    }
                    // The value must also fall on a 0.5 step. For example, -50.3 is rejected and
                    // the old value stays, while -50.5 is accepted.
                    if (IsValidTIMP017MicrophoneAEC_AEC_PTT_THR(temp))
                    {
                      _TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_PTT_THR = temp;
                    }
                }
                if (_SendNotification)
                {
                  OnPropertyChanged("TIMP017MicrophoneAEC_AEC_PTT_THR");
                }
            }
        }

        /// <summary>
        ///  This Parameter specifies the amplitude of reference input signal for the AEC. 
        ///  This AEC Reference Gain is applied to the signal from the Console that is delivered to the AEC.
        ///  This property applies only to Console Firmware versions starting at version 6.0.0.0 .
        ///  (Note, this property was formerly named TIMP017MicrophoneAEC_AEC_Reference Gain) .
        ///  Minimum Value of this Property: -12.000   (dB)
        ///  Maximum Value of this Property: 12.000   (dB)
        ///  Parameter Number:   5
        ///  Maximum Payload Length: 8
        /// </summary>
        public decimal TIMP017MicrophoneAEC_AEC_REFGAIN
        {
            get
            {
                return _TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_REFGAIN;
            }
            set
            {
                if (value != _TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_REFGAIN)
                {
                    // The reference gain is clamped into -12..12 before it is checked. For
                    // example, 15.5 becomes 12.
                    decimal temp = value;
                    if (temp >12)
                    {
                      temp = 12;
                    }
                    if (temp<-12)
                    {
                      temp = -12;
                    }
                    if (IsValidTIMP017MicrophoneAEC_AEC_REFGAIN(temp))
                    {
                      _TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_REFGAIN = temp;
                    }
                }
                if (_SendNotification)
                {
                  OnPropertyChanged("TIMP017MicrophoneAEC_AEC_REFGAIN");
                }
            }
        }

        /// <summary>
        ///   Minimum Value of this Property: minID
        ///   Maximum Value of this Property: 0xffffff00
        ///   Parameter Number:  0
        ///   Maximum Payload Length: 
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017MicrophoneAEC.ID;
            }
            set
            {
                if (value != _TIMP017MicrophoneAEC.ID)
                {
                    uint temp = value;
                    // IDs are capped at 0xffffff00, so any larger uint is stored as 0xffffff00.
                    if (temp >0xffffff00)
                    {
                      temp = 0xffffff00;
                    }
                    if (temp<0)
                    {
                      temp = 0;
                    }
                    if (IsValidID(temp))
                    {
                      _TIMP017MicrophoneAEC.ID = temp;
                    }
                }
                if (_SendNotification)
                {
                  OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        ///   Minimum Value of this Property: Max Length 255
        ///   Maximum Value of this Property: Max Length 255
        ///   Parameter Number:  0
        ///   Maximum Payload Length: 
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017MicrophoneAEC.RmrLabel;
            }
            set
            {
                if (value != _TIMP017MicrophoneAEC.RmrLabel)
                {
                    string temp = value;
                    // A null label or one longer than 255 characters is rejected, and the previous
                    // label remains.
                    if (IsValidRmrLabel(temp))
                    {
                      _TIMP017MicrophoneAEC.RmrLabel = temp;
                    }
                }
                if (_SendNotification)
                {
                  OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        ///   Minimum Value of this Property: Max Length 255
        ///   Maximum Value of this Property: Max Length 255
        ///   Parameter Number:  0
        ///   Maximum Payload Length: 
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017MicrophoneAEC.RmrType;
            }
            set
            {
                if (value != _TIMP017MicrophoneAEC.RmrType)
                {
                    string temp = value;
                    // A null type or one longer than 255 characters is rejected, and the previous
                    // type remains.
                    if (IsValidRmrType(temp))
                    {
                      _TIMP017MicrophoneAEC.RmrType = temp;
                    }
                }
                if (_SendNotification)
                {
                  OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Returns the Parameter Number of this Property
        /// </summary>
        public static uint TIMP017MicrophoneAEC_AEC_ENABLE_ParameterNumber
        {
           get
            {
                return 1; 
            }
        }

        /// <summary>
        /// Returns the Maximum Size of this Property
        /// </summary>
        public static uint TIMP017MicrophoneAEC_AEC_ENABLE_MaxParameterSize
        {
           get
            {
                return 3;
            }
        }

        /// <summary>
        /// Returns the Property Id Value of this Property
        /// </summary>
        public static uint TIMP017MicrophoneAEC_AEC_ENABLE_PropertyID
        {
           get
            {
                // The property IDs 0x8f to 0x93 follow the same order as parameter numbers 1 to 5.
                return 0x8f; 
            }
        }
        /// <summary>
        /// Returns the Parameter Number of this Property
        /// </summary>
        public static uint TIMP017MicrophoneAEC_AEC_NLP_ParameterNumber
        {
           get
            {
                return 2; 
            }
        }

        /// <summary>
        /// Returns the Maximum Size of this Property
        /// </summary>
        public static uint TIMP017MicrophoneAEC_AEC_NLP_MaxParameterSize
        {
           get
            {
                return 6;
            }
        }

        /// <summary>
        /// Returns the Property Id Value of this Property
        /// </summary>
        public static uint TIMP017MicrophoneAEC_AEC_NLP_PropertyID
        {
           get
            {
                return 0x90; 
            }
        }
        /// <summary>
        /// Returns the Parameter Number of this Property
        /// </summary>
        public static uint TIMP017MicrophoneAEC_AEC_PTT_ParameterNumber
        {
           get
            {
                return 3; 
            }
        }

        /// <summary>
        /// Returns the Maximum Size of this Property
        /// </summary>
        public static uint TIMP017MicrophoneAEC_AEC_PTT_MaxParameterSize
        {
           get
            {
                return 6;
            }
        }

        /// <summary>
        /// Returns the Property Id Value of this Property
        /// </summary>
        public static uint TIMP017MicrophoneAEC_AEC_PTT_PropertyID
        {
           get
            {
                return 0x91; 
            }
        }
        /// <summary>
        /// Returns the Parameter Number of this Property
        /// </summary>
        public static uint TIMP017MicrophoneAEC_AEC_PTT_THR_ParameterNumber
        {
           get
            {
                return 4; 
            }
        }

        /// <summary>
        /// Returns the Maximum Size of this Property
        /// </summary>
        public static uint TIMP017MicrophoneAEC_AEC_PTT_THR_MaxParameterSize
        {
           get
            {
                return 8;
            }
        }

        /// <summary>
        /// Returns the Property Id Value of this Property
        /// </summary>
        public static uint TIMP017MicrophoneAEC_AEC_PTT_THR_PropertyID
        {
           get
            {
                return 0x92; 
            }
        }
        /// <summary>
        /// Returns the Parameter Number of this Property
        /// </summary>
        public static uint TIMP017MicrophoneAEC_AEC_REFGAIN_ParameterNumber
        {
           get
            {
                return 5; 
            }
        }

        /// <summary>
        /// Returns the Maximum Size of this Property
        /// </summary>
        public static uint TIMP017MicrophoneAEC_AEC_REFGAIN_MaxParameterSize
        {
           get
            {
                return 8;
            }
        }

        /// <summary>
        /// Returns the Property Id Value of this Property
        /// </summary>
        public static uint TIMP017MicrophoneAEC_AEC_REFGAIN_PropertyID
        {
           get
            {
                return 0x93; 
            }
        }
        /// <summary>
        /// Returns the Parameter Number of this Property
        /// </summary>
        public static uint ID_ParameterNumber
        {
           get
            {
                return 0; 
            }
        }

        /// <summary>
        /// Returns the Maximum Size of this Property
        /// </summary>
        public static uint ID_MaxParameterSize
        {
           get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the Property Id Value of this Property
        /// </summary>
        public static uint ID_PropertyID
        {
           get
            {
                return 0x1568; 
            }
        }
        /// <summary>
        /// Returns the Parameter Number of this Property
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
           get
            {
                return 0; 
            }
        }

        /// <summary>
        /// Returns the Maximum Size of this Property
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
           get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the Property Id Value of this Property
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
           get
            {
                return 0x10002; 
            }
        }
        /// <summary>
        /// Returns the Parameter Number of this Property
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
           get
            {
                return 0; 
            }
        }

        /// <summary>
        /// Returns the Maximum Size of this Property
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
           get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the Property Id Value of this Property
        /// </summary>
        public static uint RmrType_PropertyID
        {
           get
            {
                return 0x10003; 
            }
        }

         /// <summary>
        /// Method to Set the Default Values for all the properties in Sub Block Microphone AEC.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Defaults are assigned through the setters. When notifications are enabled, each
            // assignment raises an event for any subscriber that is already attached.
            TIMP017MicrophoneAEC_AEC_ENABLE = 0;
            TIMP017MicrophoneAEC_AEC_NLP = 0;
            TIMP017MicrophoneAEC_AEC_PTT = 0;
            // -50.0 lies inside -120..0 and is a multiple of 0.5, so it passes validation.
            TIMP017MicrophoneAEC_AEC_PTT_THR = -50.0M;
            TIMP017MicrophoneAEC_AEC_REFGAIN = 0.0M;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Method to Set the Values from another instance of the Object
        /// </summary>
        public void SetValues(CTIMP017MicrophoneAEC  timp017microphoneaec)
        {
            TIMP017MicrophoneAEC_AEC_ENABLE = timp017microphoneaec.TIMP017MicrophoneAEC_AEC_ENABLE;
            TIMP017MicrophoneAEC_AEC_NLP = timp017microphoneaec.TIMP017MicrophoneAEC_AEC_NLP;
            TIMP017MicrophoneAEC_AEC_PTT = timp017microphoneaec.TIMP017MicrophoneAEC_AEC_PTT;
            TIMP017MicrophoneAEC_AEC_PTT_THR = timp017microphoneaec.TIMP017MicrophoneAEC_AEC_PTT_THR;
            TIMP017MicrophoneAEC_AEC_REFGAIN = timp017microphoneaec.TIMP017MicrophoneAEC_AEC_REFGAIN;
            ID = timp017microphoneaec.ID;
            RmrLabel = timp017microphoneaec.RmrLabel;
            RmrType = timp017microphoneaec.RmrType;
        }

        /// <summary>
        /// Overridden Equals Method to compare the contents of an incoming object with the current object
        /// </summary>
        public override bool Equals(Object other)
        {

            // A null argument or an object of another type gives false. Two instances are equal
            // only when all eight stored fields match.
            return ((other is CTIMP017MicrophoneAEC) && (_TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_ENABLE == ((CTIMP017MicrophoneAEC)other)._TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_ENABLE) && (_TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_NLP == ((CTIMP017MicrophoneAEC)other)._TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_NLP) && (_TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_PTT == ((CTIMP017MicrophoneAEC)other)._TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_PTT) && (_TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_PTT_THR == ((CTIMP017MicrophoneAEC)other)._TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_PTT_THR) && (_TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_REFGAIN == ((CTIMP017MicrophoneAEC)other)._TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_REFGAIN) && (_TIMP017MicrophoneAEC.ID == ((CTIMP017MicrophoneAEC)other)._TIMP017MicrophoneAEC.ID) && (_TIMP017MicrophoneAEC.RmrLabel == ((CTIMP017MicrophoneAEC)other)._TIMP017MicrophoneAEC.RmrLabel) && (_TIMP017MicrophoneAEC.RmrType == ((CTIMP017MicrophoneAEC)other)._TIMP017MicrophoneAEC.RmrType));

        }

        /// <summary>
        /// Overridden GetHashCode() Method
        /// </summary>
        public override int GetHashCode()
        {
            return(base.GetHashCode()); 
        }

        /// <summary>
        /// Method to check the validity of the current Microphone AEC object.
        /// </summary>
        public virtual bool IsValid()
        {

            return (IsValidTIMP017MicrophoneAEC_AEC_ENABLE(_TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_ENABLE) ||IsValidTIMP017MicrophoneAEC_AEC_NLP(_TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_NLP) ||IsValidTIMP017MicrophoneAEC_AEC_PTT(_TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_PTT) ||IsValidTIMP017MicrophoneAEC_AEC_PTT_THR(_TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_PTT_THR) ||IsValidTIMP017MicrophoneAEC_AEC_REFGAIN(_TIMP017MicrophoneAEC.TIMP017MicrophoneAEC_AEC_REFGAIN) ||IsValidID(_TIMP017MicrophoneAEC.ID) ||IsValidRmrLabel(_TIMP017MicrophoneAEC.RmrLabel) ||IsValidRmrType(_TIMP017MicrophoneAEC.RmrType));
        }

        #region Config String Creation Set Methods


        /// <summary>
        /// Method to Get the Configuration String of Microphone Items in this Sub Block
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "2," followed by the ID and a comma. With ID 7, the prefix is "2,7,".
            string configBeginning = string.Format("{0},{1},",(ushort)2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends five lines, one per parameter, and never clears what configString already holds.
        /// With prefix "2,7," and enable set to 1, the first line is "2,7,2,1,1" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
          {
        // The fields on each line are the prefix, sub-block 2, the parameter number and then the
        // value. The parameter numbers match the *_ParameterNumber properties.
        configString += $"{configBeginning}{(ushort)2},{(ushort)1},{TIMP017MicrophoneAEC_AEC_ENABLE}\r\n";
        configString += $"{configBeginning}{(ushort)2},{(ushort)2},{TIMP017MicrophoneAEC_AEC_NLP}\r\n";
        configString += $"{configBeginning}{(ushort)2},{(ushort)3},{TIMP017MicrophoneAEC_AEC_PTT}\r\n";
        // Decimal values are written with their default ToString, so -50.0 appears as "-50.0"
        // under a culture that uses a period as the decimal separator.
        configString += $"{configBeginning}{(ushort)2},{(ushort)4},{TIMP017MicrophoneAEC_AEC_PTT_THR}\r\n";
        configString += $"{configBeginning}{(ushort)2},{(ushort)5},{TIMP017MicrophoneAEC_AEC_REFGAIN}\r\n";
          }
        /// <summary>
        /// Method to Get the Configuration String for Group Configuration of Microphone Items in this Sub Block
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending to it.
            // With ID 7, the result is "2,7".
            configString = string.Format("{0},{1}",
            (ushort)2,ID);
        }

        /// <summary>
        /// Method to Get the Macro Config String of the Given Parameter Number Value of Microphone Items in this Sub Block
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The result is cleared first, so a sub-block other than 2, or a parameter number
            // outside 1 to 5, returns an empty string.
            macrostring = String.Empty;


            if (subBlockNumber ==  2)
            {
                switch (parameterNumber)
                {
                   
                    case 1:
                         // With prefix "P" and enable set to 1, the macro string is "P,1".
                         macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneAEC_AEC_ENABLE);
                        break;
                    case 2:
                         macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneAEC_AEC_NLP);
                        break;
                    case 3:
                         macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneAEC_AEC_PTT);
                        break;
                    case 4:
                         macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneAEC_AEC_PTT_THR);
                        break;
                    case 5:
                         macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneAEC_AEC_REFGAIN);
                        break;
                    default:
                        break;
                }
            }
        }
#endregion

        #region Event Command Creation Set Methods

        /// <summary>
        /// Method to Get the Payload length  of Microphone Items in this Sub Block
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
           // The length is the sum of the maximum sizes: 3 + 6 + 6 + 8 + 8 + 0 = 31. ID
           // contributes nothing, and the label and type are not counted.
           uint payloadLengthInt = TIMP017MicrophoneAEC_AEC_ENABLE_MaxParameterSize + TIMP017MicrophoneAEC_AEC_NLP_MaxParameterSize + TIMP017MicrophoneAEC_AEC_PTT_MaxParameterSize + TIMP017MicrophoneAEC_AEC_PTT_THR_MaxParameterSize + TIMP017MicrophoneAEC_AEC_REFGAIN_MaxParameterSize + ID_MaxParameterSize;
           payloadLength = string.Format("{0}", payloadLengthInt);
        }
        /// <summary>
        /// Method to Get the Command Payload String of Microphone Items in this Sub Block
        /// </summary>
        public virtual  void GetEPACommandPayload( ref string payload)
        {
              // The payload is appended field by field in parameter order 1 to 5.
              // SetEPACommandPayload reads fields in this same order, so the two methods must be
              // changed together.
              payload  += C1Packet.ConvertNumberToString(TIMP017MicrophoneAEC_AEC_ENABLE,TIMP017MicrophoneAEC_AEC_ENABLE_MaxParameterSize ,TIMP017MicrophoneAEC_AEC_ENABLE.ToString().Length);
              payload  += C1Packet.ConvertNumberToString(TIMP017MicrophoneAEC_AEC_NLP,TIMP017MicrophoneAEC_AEC_NLP_MaxParameterSize ,TIMP017MicrophoneAEC_AEC_NLP.ToString().Length);
              payload  += C1Packet.ConvertNumberToString(TIMP017MicrophoneAEC_AEC_PTT,TIMP017MicrophoneAEC_AEC_PTT_MaxParameterSize ,TIMP017MicrophoneAEC_AEC_PTT.ToString().Length);
              payload  += C1Packet.ConvertNumberToString(TIMP017MicrophoneAEC_AEC_PTT_THR,TIMP017MicrophoneAEC_AEC_PTT_THR_MaxParameterSize ,TIMP017MicrophoneAEC_AEC_PTT_THR.ToString().Length);
              payload  += C1Packet.ConvertNumberToString(TIMP017MicrophoneAEC_AEC_REFGAIN,TIMP017MicrophoneAEC_AEC_REFGAIN_MaxParameterSize ,TIMP017MicrophoneAEC_AEC_REFGAIN.ToString().Length);
        }

         /// <summary>
        /// Method to Set the Command Payload String in this Sub Block
        /// </summary>
        public virtual  void SetEPACommandPayload(string payload)
        {

            // The iterator starts at the beginning of the payload and is advanced by each read.
            // Each read uses the same maximum size that was used when writing the field.
            int payLoadIterator = 0;
            // Convert.ToByte throws an OverflowException if the decoded number, once rounded, lies
            // outside 0..255. Values inside that range still pass through the setter and are
            // clamped, for example 7 becomes 2.
            TIMP017MicrophoneAEC_AEC_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref payLoadIterator, TIMP017MicrophoneAEC_AEC_ENABLE_MaxParameterSize));
            TIMP017MicrophoneAEC_AEC_NLP = System.Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref payLoadIterator, TIMP017MicrophoneAEC_AEC_NLP_MaxParameterSize));
            TIMP017MicrophoneAEC_AEC_PTT = System.Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref payLoadIterator, TIMP017MicrophoneAEC_AEC_PTT_MaxParameterSize));
            // The decoded threshold is clamped and validated by the setter. A value that is not on
            // a 0.5 step leaves the previous threshold in place.
            TIMP017MicrophoneAEC_AEC_PTT_THR = C1Packet.ConvertStringToNumber( payload, ref payLoadIterator, TIMP017MicrophoneAEC_AEC_PTT_THR_MaxParameterSize);
            // ID, RmrLabel and RmrType are not part of the payload, so they keep their current
            // values.
            TIMP017MicrophoneAEC_AEC_REFGAIN = C1Packet.ConvertStringToNumber( payload, ref payLoadIterator, TIMP017MicrophoneAEC_AEC_REFGAIN_MaxParameterSize);
        }


        /// <summary>
        /// Method to Enable/Disable Notification of Node to Gui Level
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            // The default argument re-enables notifications. Passing false silences all property
            // events until this is called again with true.
            _SendNotification = send;
        }


        #endregion

        #region Individual Property Validity Check Methodss
        /// <summary>
        /// Method to Check Validity of the given TIMP017MicrophoneAEC_AEC_ENABLE Property
        /// </summary>
        protected bool IsValidTIMP017MicrophoneAEC_AEC_ENABLE( byte timp017microphoneaec_aec_enable)
        {
        bool    status = true;

            // For a byte, only the upper bound of 2 can fail, because a byte is never negative.
            if (timp017microphoneaec_aec_enable <0 || timp017microphoneaec_aec_enable> 2)
            {
                 status = false;
            }
            else
            {
                if (((timp017microphoneaec_aec_enable % 1) != 0) && (timp017microphoneaec_aec_enable != 2))
                {
                    status = false;
                }
            }
        return status;
        }


        /// <summary>
        /// Method to Check Validity of the given TIMP017MicrophoneAEC_AEC_NLP Property
        /// </summary>
        protected bool IsValidTIMP017MicrophoneAEC_AEC_NLP( byte timp017microphoneaec_aec_nlp)
        {
        bool    status = true;

            if (timp017microphoneaec_aec_nlp <0 || timp017microphoneaec_aec_nlp> 3)
            {
                 status = false;
            }
            else
            {
                if (((timp017microphoneaec_aec_nlp % 1) != 0) && (timp017microphoneaec_aec_nlp != 3))
                {
                    status = false;
                }
            }
        return status;
        }


        /// <summary>
        /// Method to Check Validity of the given TIMP017MicrophoneAEC_AEC_PTT Property
        /// </summary>
        protected bool IsValidTIMP017MicrophoneAEC_AEC_PTT( byte timp017microphoneaec_aec_ptt)
        {
        bool    status = true;

            if (timp017microphoneaec_aec_ptt <0 || timp017microphoneaec_aec_ptt> 2)
            {
                 status = false;
            }
            else
            {
                if (((timp017microphoneaec_aec_ptt % 1) != 0) && (timp017microphoneaec_aec_ptt != 2))
                {
                    status = false;
                }
            }
        return status;
        }


        /// <summary>
        /// Method to Check Validity of the given TIMP017MicrophoneAEC_AEC_PTT_THR Property
        /// </summary>
        protected bool IsValidTIMP017MicrophoneAEC_AEC_PTT_THR(decimal  timp017microphoneaec_aec_ptt_thr)
        {
        bool    status = true;

            // Working in thousandths avoids comparing decimals directly. For example, -50.5
            // becomes -50500, which lies inside -120000..0. Convert.ToInt64 rounds any fraction
            // below a thousandth.
            if ((Convert.ToInt64(timp017microphoneaec_aec_ptt_thr*1000) < Convert.ToInt64(-120000.000M))  || (Convert.ToInt64(timp017microphoneaec_aec_ptt_thr*1000) > Convert.ToInt64(0.000M)))
            {
                 status = false;
            }
            else
            {
                // Thousandths must be a multiple of 500, which means steps of 0.5. For example,
                // -50300 % 500 = -300, so -50.3 fails.
                if ((Convert.ToInt64(timp017microphoneaec_aec_ptt_thr*1000) % Convert.ToInt64(500.000M) != 0) && (timp017microphoneaec_aec_ptt_thr != 0.000M))
                {
                    status = false;
                }
            }
        return status;
        }


        /// <summary>
        /// Method to Check Validity of the given TIMP017MicrophoneAEC_AEC_REFGAIN Property
        /// </summary>
        protected bool IsValidTIMP017MicrophoneAEC_AEC_REFGAIN(decimal  timp017microphoneaec_aec_refgain)
        {
        bool    status = true;

            // Values outside -12..12 fail this check.
            if (timp017microphoneaec_aec_refgain < -12.000M || timp017microphoneaec_aec_refgain> 12.000M)
            {
                 status = false;
            }
            else
            {
                if ((((int)timp017microphoneaec_aec_refgain - -12) % 1 != 0) && ((int)timp017microphoneaec_aec_refgain != 12.000M))
                {
                    status = false;
                }
            }
        return status;
        }

        /// <summary>
        /// Method to Check Validity of the given ID Property
        /// </summary>
        protected bool IsValidID(uint  id)
        {
        bool    status = true;

            // Only the cap of 0xffffff00 can fail for a uint.
            if (id < 0U || id> 0xffffff00)
            {
                 status = false;
            }
            else
            {
                if ((id % 1 != 0) && (id != 0xffffff00))
                {
                    status = false;
                }
            }
        return status;
        }

        /// <summary>
        /// Method to Check Validity of the given RmrLabel Property
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
        bool status = true;

            // Null fails this check. The empty string passes, so an empty label is valid.
            if (rmrlabel== null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                status = false;
            }
        return status;
        }

        /// <summary>
        /// Method to Check Validity of the given RmrType Property
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
        bool status = true;

            // Null fails this check. The empty string passes, so an empty type is valid.
            if (rmrtype== null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                status = false;
            }
        return status;
        }


        #endregion

        #region Notification Event Handling

        /// <summary>
        /// OnPropertyChanged Eventhandler
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method to Initiate Notification Event when a property changes
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
          // Send Notification only when enabled
          if (PropertyChanged != null && _SendNotification)
          {
            // The event is raised synchronously on the thread that called the setter.
            PropertyChanged(this, new PropertyChangedEventArgs(name));
          }
        }

        #endregion
    }
}
