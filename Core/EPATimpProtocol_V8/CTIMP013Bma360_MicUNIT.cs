/*
 * Keeps one settings record of three text identifiers, four status bytes, a bridge-enable byte, an
 * ID and two resource strings in a private struct. Each value is exposed through a property whose
 * setter clamps numeric input, validates it, stores it and raises PropertyChanged. Static
 * ParameterNumber, MaxParameterSize and PropertyID values describe where each parameter sits in
 * the EPA text format. The EPA methods build config, group, macro and payload strings from the
 * current values. SetEPACommandPayload parses a fixed-layout payload back through the same
 * setters, so received data is clamped and validated too. The _SendNotification flag is read by
 * every setter and by OnPropertyChanged, and lets callers silence change events.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;

using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Observable settings object. Every public property reads and writes the single
    /// _TIMP013Bma360_MicUNIT struct instance, so copying, equality and EPA serialisation all work
    /// from that one store.
    /// </summary>
    public class CTIMP013Bma360_MicUNIT : INotifyPropertyChanged
    {
        #region Private Members
        /// <summary>
        /// Backing store for all eleven property values. Sequential layout with 1-byte packing
        /// fixes the field order and removes padding if the struct is marshalled. String members of
        /// a fresh struct are null until the constructor sets them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013Bma360_MicUNIT
        {
            public string TIMP013Bma360_MicUNIT_UNIT_MODEL;
            public string TIMP013Bma360_MicUNIT_UNIT_SN;
            public string TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER;
            public byte TIMP013Bma360_MicUNIT_UNIT_SWITCH;
            public byte TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR;
            public byte TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR;
            public byte TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER;
            public byte UNIT_BRIDGE_ENABLE;
            /// <summary>
            /// The only uint member, and the value that GetEPAConfigString and
            /// GetEPAGroupConfigString put after the sub-block number 18.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Held as a field, not a property, so setters such as _TIMP013Bma360_MicUNIT.ID = id
        /// modify the stored struct in place. Through a property getter they would act on a
        /// returned copy, and the compiler rejects that assignment.
        /// </summary>
        private STIMP013Bma360_MicUNIT _TIMP013Bma360_MicUNIT;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared gate read by every setter and by OnPropertyChanged. It starts as true and is
        /// changed only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
        
        #region Constructor Definition
        public CTIMP013Bma360_MicUNIT()
        {
            // String members of a new struct are null. Setting them to empty first means the
            // getters return a string from the start, even if a derived class overrides
            // SetDefaultValues.
            _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_MODEL = System.String.Empty; 
            _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_SN = System.String.Empty; 
            _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER = System.String.Empty;            
            _TIMP013Bma360_MicUNIT.RmrLabel = System.String.Empty; 
            _TIMP013Bma360_MicUNIT.RmrType = System.String.Empty;

            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body. The struct already holds 0 and empty strings, so each assignment
            // equals the current value, skips the clamping branch and leaves the field unchanged.
            // No handler can be attached yet, so no PropertyChanged fires.
            SetDefaultValues();            
        }
        
        /// <summary>
        /// Runs the default constructor first, then copies every value from the source through the
        /// property setters. A null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013Bma360_MicUNIT(CTIMP013Bma360_MicUNIT timp013bma360_micunit):this()
        {            
            SetValues(timp013bma360_micunit);          
        }
                
        ~CTIMP013Bma360_MicUNIT()
        {
        }
        #endregion

        #region Property Definitions
        // Parameter: TIMP013Bma360_MicUNIT_UNIT_MODEL        
        public string TIMP013Bma360_MicUNIT_UNIT_MODEL
        {
            get 
            { 
                return _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_MODEL; 
            }
            // Strings are not clamped. A null value or one longer than 32 characters fails
            // validation and is dropped silently, leaving the old value.
            set 
            {
                // An unchanged value skips validation and storage entirely.
                if(value != _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_MODEL)
                {                    
                    string timp013bma360_micunit_unit_model = value;

                    if(IsValidTIMP013Bma360_MicUNIT_UNIT_MODEL(timp013bma360_micunit_unit_model) == true)
                    {                        
                        _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_MODEL = timp013bma360_micunit_unit_model;                        
                    }
                }             

                // Sits outside the equality check. While notifications are on, listeners hear
                // about every assignment, including unchanged and rejected ones.
                if(_SendNotification == true)
                {
	                OnPropertyChanged("TIMP013Bma360_MicUNIT_UNIT_MODEL");
                }
            }
        }                         
        
        // Parameter: TIMP013Bma360_MicUNIT_UNIT_SN        
        public string TIMP013Bma360_MicUNIT_UNIT_SN
        {
            get 
            { 
                return _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_SN; 
            }
            set 
            {
                if(value != _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_SN)
                {                    
                    string timp013bma360_micunit_unit_sn = value;

                    // Same length rule as the model. For example, a 33-character serial is
                    // rejected and the previous serial stays.
                    if(IsValidTIMP013Bma360_MicUNIT_UNIT_SN(timp013bma360_micunit_unit_sn) == true)
                    {                        
                        _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_SN = timp013bma360_micunit_unit_sn;                        
                    }
                }             

                if(_SendNotification == true)
                {
	                OnPropertyChanged("TIMP013Bma360_MicUNIT_UNIT_SN");
                }
            }
        }                        
       
        // Parameter: TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER        
        public string TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER
        {
            get 
            { 
                return _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER; 
            }
            set 
            {
                if(value != _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER)
                {                    
                    string timp013bma360_micunit_unit_pcb_number = value;

                    // A rejected number still notifies below, so a listener that re-reads the
                    // property sees the old value.
                    if(IsValidTIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER(timp013bma360_micunit_unit_pcb_number) == true)
                    {                        
                        _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER = timp013bma360_micunit_unit_pcb_number;                        
                    }
                }             

                if(_SendNotification == true)
                {
	                OnPropertyChanged("TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER");
                }
            }
        }                        
       
        // Parameter: TIMP013Bma360_MicUNIT_UNIT_SWITCH        
        // Specifies the actual status status
        public byte TIMP013Bma360_MicUNIT_UNIT_SWITCH
        {
            get 
            { 
                return _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_SWITCH; 
            }
            set 
            {
                // Equality is tested on the raw input before clamping. Assigning 3 when 1 is
                // stored passes this test, clamps to 1 and writes 1 again.
                if(value != _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_SWITCH)
                {                    
                    byte timp013bma360_micunit_unit_switch = value;

                    // Any value above 1 is lowered to 1 before validation, so setting 5 stores 1.
                    if(timp013bma360_micunit_unit_switch > 1)
                    {
                        timp013bma360_micunit_unit_switch= 1;
                    }

                    if(timp013bma360_micunit_unit_switch < 0)
                    {
                        timp013bma360_micunit_unit_switch= 0;
                    }

                    if(IsValidTIMP013Bma360_MicUNIT_UNIT_SWITCH(timp013bma360_micunit_unit_switch) == true)
                    {                        
                        _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_SWITCH = timp013bma360_micunit_unit_switch;                        
                    }
                }             

                if(_SendNotification == true)
                {
	                OnPropertyChanged("TIMP013Bma360_MicUNIT_UNIT_SWITCH");
                }
            }
        }                        
       
        // Parameter: TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR        
        // Specifies the poe error status
        public byte TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR
        {
            get 
            { 
                return _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR; 
            }
            set 
            {
                // Follows the switch's flow: a changed value is clamped to at most 1, checked by
                // its validator and stored.
                if(value != _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR)
                {                    
                    byte timp013bma360_micunit_unit_poe_switch_error = value;

                    if(timp013bma360_micunit_unit_poe_switch_error > 1)
                    {
                        timp013bma360_micunit_unit_poe_switch_error= 1;
                    }

                    if(timp013bma360_micunit_unit_poe_switch_error < 0)
                    {
                        timp013bma360_micunit_unit_poe_switch_error= 0;
                    }

                    if(IsValidTIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR(timp013bma360_micunit_unit_poe_switch_error) == true)
                    {                        
                        _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR = timp013bma360_micunit_unit_poe_switch_error;                        
                    }
                }             

                if(_SendNotification == true)
                {
	                OnPropertyChanged("TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR");
                }
            }
        }                        
       
        // Parameter: TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR        
        // Specifies the poe injector error status
        public byte TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR
        {
            get 
            { 
                return _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR; 
            }
            set 
            {
                if(value != _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR)
                {                    
                    byte timp013bma360_micunit_unit_poe_injector_error = value;

                    // Same 0/1 clamp: an injector error of 2 is stored as 1.
                    if(timp013bma360_micunit_unit_poe_injector_error > 1)
                    {
                        timp013bma360_micunit_unit_poe_injector_error= 1;
                    }

                    if(timp013bma360_micunit_unit_poe_injector_error < 0)
                    {
                        timp013bma360_micunit_unit_poe_injector_error= 0;
                    }

                    if(IsValidTIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR(timp013bma360_micunit_unit_poe_injector_error) == true)
                    {                        
                        _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR = timp013bma360_micunit_unit_poe_injector_error;                        
                    }
                }             

                if(_SendNotification == true)
                {
	                OnPropertyChanged("TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR");
                }
            }
        }                        
       
        // Parameter: TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER        
        // Specifies the poe injector power status
        public byte TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER
        {
            get 
            { 
                return _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER; 
            }
            set 
            {
                // The equality test runs before clamping. Assigning 0 when the field already holds
                // 0, as on a new object, keeps 0 outside the 36–90 range. Assigning 0 when it
                // holds 50 stores 36.
                if(value != _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER)
                {                    
                    byte timp013bma360_micunit_unit_poe_injector_power = value;

                    // Input is clamped into 36–90 inclusive: 120 becomes 90 and 20 becomes 36.
                    if(timp013bma360_micunit_unit_poe_injector_power > 90)
                    {
                        timp013bma360_micunit_unit_poe_injector_power= 90;
                    }

                    if(timp013bma360_micunit_unit_poe_injector_power < 36)
                    {
                        timp013bma360_micunit_unit_poe_injector_power= 36;
                    }

                    if(IsValidTIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER(timp013bma360_micunit_unit_poe_injector_power) == true)
                    {                        
                        _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER = timp013bma360_micunit_unit_poe_injector_power;                        
                    }
                }             

                if(_SendNotification == true)
                {
	                OnPropertyChanged("TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER");
                }
            }
        }                        
       
        // Parameter: UNIT_BRIDGE_ENABLE        
        // Specifies the enfocus network bridge enable state
        public byte UNIT_BRIDGE_ENABLE
        {
            get 
            { 
                return _TIMP013Bma360_MicUNIT.UNIT_BRIDGE_ENABLE; 
            }
            set 
            {
                if(value != _TIMP013Bma360_MicUNIT.UNIT_BRIDGE_ENABLE)
                {                    
                    byte unit_bridge_enable = value;

                    // Clamped to 0 or 1. This is the value written by GetEPAConfigString and
                    // GetEPAMacroString.
                    if(unit_bridge_enable > 1)
                    {
                        unit_bridge_enable= 1;
                    }

                    if(unit_bridge_enable < 0)
                    {
                        unit_bridge_enable= 0;
                    }

                    if(IsValidUNIT_BRIDGE_ENABLE(unit_bridge_enable) == true)
                    {                        
                        _TIMP013Bma360_MicUNIT.UNIT_BRIDGE_ENABLE = unit_bridge_enable;                        
                    }
                }             

                if(_SendNotification == true)
                {
	                OnPropertyChanged("UNIT_BRIDGE_ENABLE");
                }
            }
        }                        
       
        // Parameter: ID        
        public uint ID
        {
            get 
            { 
                return _TIMP013Bma360_MicUNIT.ID; 
            }
            set 
            {
                if(value != _TIMP013Bma360_MicUNIT.ID)
                {                    
                    uint id = value;

                    // Values above 4294967040 are lowered to it, so 4294967295 is stored as
                    // 4294967040.
                    if(id > 4294967040)
                    {
                        id= 4294967040;
                    }

                    if(id < 0)
                    {
                        id= 0;
                    }

                    if(IsValidID(id) == true)
                    {                        
                        _TIMP013Bma360_MicUNIT.ID = id;                        
                    }
                }             

                if(_SendNotification == true)
                {
	                OnPropertyChanged("ID");
                }
            }
        }                        
       
        // Parameter: Rmr Label        
        // This is the label of the network resource module and can contain up to 255 characters.
        public string RmrLabel
        {
            get 
            { 
                return _TIMP013Bma360_MicUNIT.RmrLabel; 
            }
            set 
            {
                if(value != _TIMP013Bma360_MicUNIT.RmrLabel)
                {                    
                    string rmrlabel = value;

                    // Accepts up to 255 characters. Null is rejected and the old label is kept.
                    if(IsValidRmrLabel(rmrlabel) == true)
                    {                        
                        _TIMP013Bma360_MicUNIT.RmrLabel = rmrlabel;                        
                    }
                }             

                if(_SendNotification == true)
                {
	                OnPropertyChanged("RmrLabel");
                }
            }
        }                        
       
        // Parameter: Rmr Type        
        public string RmrType
        {
            get 
            { 
                return _TIMP013Bma360_MicUNIT.RmrType; 
            }
            set 
            {
                if(value != _TIMP013Bma360_MicUNIT.RmrType)
                {                    
                    string rmrtype = value;

                    // Same null and 255-character rule as RmrLabel. Neither Rmr string appears in
                    // any EPA output.
                    if(IsValidRmrType(rmrtype) == true)
                    {                        
                        _TIMP013Bma360_MicUNIT.RmrType = rmrtype;                        
                    }
                }             

                if(_SendNotification == true)
                {
	                OnPropertyChanged("RmrType");
                }
            }
        }                        
       
        #endregion

        #region EPA Property Definitions

        // Parameter: TIMP013Bma360_MicUNIT_UNIT_MODEL
        public static uint TIMP013Bma360_MicUNIT_UNIT_MODEL_ParameterNumber
        {
            // Parameter numbers 1–8 identify the fields inside sub-block 18. They match the cases
            // in GetEPAMacroString and the 8 written by GetEPAConfigString.
            get { return 1; }
        }           
        /// <summary>
        /// Field width in characters. Each of the three strings takes 32, which is also the offset
        /// step SetEPACommandPayload uses between string slices.
        /// </summary>
        public static uint TIMP013Bma360_MicUNIT_UNIT_MODEL_MaxParameterSize
        {
            get { return 32; }
        }           
        /// <summary>
        /// PropertyIDs run from 3582 to 3589 in parameter order. ID and the two Rmr values use
        /// separate numbers.
        /// </summary>
        public static uint TIMP013Bma360_MicUNIT_UNIT_MODEL_PropertyID
        {
            get { return 3582; }
        }           
        
        // Parameter: TIMP013Bma360_MicUNIT_UNIT_SN
        public static uint TIMP013Bma360_MicUNIT_UNIT_SN_ParameterNumber
        {
            get { return 2; }
        }           
        public static uint TIMP013Bma360_MicUNIT_UNIT_SN_MaxParameterSize
        {
            get { return 32; }
        }           
        public static uint TIMP013Bma360_MicUNIT_UNIT_SN_PropertyID
        {
            get { return 3583; }
        }           
        
        // Parameter: TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER
        public static uint TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER_ParameterNumber
        {
            get { return 3; }
        }           
        public static uint TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize
        {
            get { return 32; }
        }           
        public static uint TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER_PropertyID
        {
            get { return 3584; }
        }           
        
        // Parameter: TIMP013Bma360_MicUNIT_UNIT_SWITCH
        public static uint TIMP013Bma360_MicUNIT_UNIT_SWITCH_ParameterNumber
        {
            get { return 4; }
        }           
        public static uint TIMP013Bma360_MicUNIT_UNIT_SWITCH_MaxParameterSize
        {
            // Each numeric status field has width 6 and bridge enable has 3. GetEPACommandPayload
            // and SetEPACommandPayload pass these widths to the C1Packet conversions.
            get { return 6; }
        }           
        public static uint TIMP013Bma360_MicUNIT_UNIT_SWITCH_PropertyID
        {
            get { return 3585; }
        }           
        
        // Parameter: TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR
        public static uint TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_ParameterNumber
        {
            get { return 5; }
        }           
        public static uint TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize
        {
            get { return 6; }
        }           
        public static uint TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_PropertyID
        {
            get { return 3586; }
        }           
        
        // Parameter: TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR
        public static uint TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_ParameterNumber
        {
            get { return 6; }
        }           
        public static uint TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize
        {
            get { return 6; }
        }           
        public static uint TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_PropertyID
        {
            get { return 3587; }
        }           
        
        // Parameter: TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER
        public static uint TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_ParameterNumber
        {
            get { return 7; }
        }           
        public static uint TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize
        {
            get { return 6; }
        }           
        public static uint TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_PropertyID
        {
            get { return 3588; }
        }           
        
        // Parameter: UNIT_BRIDGE_ENABLE
        public static uint UNIT_BRIDGE_ENABLE_ParameterNumber
        {
            get { return 8; }
        }           
        public static uint UNIT_BRIDGE_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }           
        public static uint UNIT_BRIDGE_ENABLE_PropertyID
        {
            get { return 3589; }
        }           
        
        // Parameter: ID
        public static uint ID_ParameterNumber
        {
            // A ParameterNumber and MaxParameterSize of 0 keep ID out of the macro switch and add
            // nothing to the payload length. ID appears only in the config strings.
            get { return 0; }
        }           
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }           
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }           
        
        // Parameter: Rmr Label
        public static uint RmrLabel_ParameterNumber
        {
            // Zero sizes here as well. RmrLabel and RmrType are not encoded by any EPA method.
            get { return 0; }
        }           
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }           
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }           
        
        // Parameter: Rmr Type
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }           
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }           
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }           
        
        #endregion

        #region Public Methods                
        /// <summary>
        /// Virtual reset that assigns through the setters, so each assignment is clamped and
        /// validated and may raise PropertyChanged. Call SetSendNotification(false) first to reset
        /// without events.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013Bma360_MicUNIT_UNIT_MODEL = "";
            TIMP013Bma360_MicUNIT_UNIT_SN = "";
            TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER = "";
            TIMP013Bma360_MicUNIT_UNIT_SWITCH = 0; // Specifies the actual status status
            TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR = 0; // Specifies the poe error status
            TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR = 0; // Specifies the poe injector error status
            TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER = 0; // Specifies the poe injector power status
            UNIT_BRIDGE_ENABLE = 0; // Specifies the enfocus network bridge enable state
            ID = 0;
            RmrLabel = "";
            RmrType = "";            
        }

        /// <summary>
        /// Copies field by field through the setters rather than copying the struct, so this
        /// object's clamping and validation apply. Each property raises a notification if enabled.
        /// A null source throws NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP013Bma360_MicUNIT timp013bma360_micunit)
        {                     
            TIMP013Bma360_MicUNIT_UNIT_MODEL = timp013bma360_micunit.TIMP013Bma360_MicUNIT_UNIT_MODEL;
            TIMP013Bma360_MicUNIT_UNIT_SN = timp013bma360_micunit.TIMP013Bma360_MicUNIT_UNIT_SN;
            TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER = timp013bma360_micunit.TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER;
            TIMP013Bma360_MicUNIT_UNIT_SWITCH = timp013bma360_micunit.TIMP013Bma360_MicUNIT_UNIT_SWITCH;
            TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR = timp013bma360_micunit.TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR;
            TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR = timp013bma360_micunit.TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR;
            TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER = timp013bma360_micunit.TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER;
            UNIT_BRIDGE_ENABLE = timp013bma360_micunit.UNIT_BRIDGE_ENABLE;
            ID = timp013bma360_micunit.ID;
            RmrLabel = timp013bma360_micunit.RmrLabel;
            RmrType = timp013bma360_micunit.RmrType;
        }                     
       
        /*
         * This method implements value equality for CTIMP013Bma360_MicUNIT
         */
        public override bool Equals(Object other)
        {
            // Requires the same type or a subclass (the is test), then compares all eleven stored
            // fields. Strings use ordinal ==, so case differences count. A null argument fails the
            // is test and returns false.
            return other is CTIMP013Bma360_MicUNIT &&
                _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_MODEL == ((CTIMP013Bma360_MicUNIT)other)._TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_MODEL &&                 
                _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_SN == ((CTIMP013Bma360_MicUNIT)other)._TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_SN &&                 
                _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER == ((CTIMP013Bma360_MicUNIT)other)._TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER &&                 
                _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_SWITCH == ((CTIMP013Bma360_MicUNIT)other)._TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_SWITCH &&                 
                _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR == ((CTIMP013Bma360_MicUNIT)other)._TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR &&                 
                _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR == ((CTIMP013Bma360_MicUNIT)other)._TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR &&                 
                _TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER == ((CTIMP013Bma360_MicUNIT)other)._TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER &&                 
                _TIMP013Bma360_MicUNIT.UNIT_BRIDGE_ENABLE == ((CTIMP013Bma360_MicUNIT)other)._TIMP013Bma360_MicUNIT.UNIT_BRIDGE_ENABLE &&                 
                _TIMP013Bma360_MicUNIT.ID == ((CTIMP013Bma360_MicUNIT)other)._TIMP013Bma360_MicUNIT.ID &&                 
                _TIMP013Bma360_MicUNIT.RmrLabel == ((CTIMP013Bma360_MicUNIT)other)._TIMP013Bma360_MicUNIT.RmrLabel &&                 
                _TIMP013Bma360_MicUNIT.RmrType == ((CTIMP013Bma360_MicUNIT)other)._TIMP013Bma360_MicUNIT.RmrType;
        }
            
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }             
       
        /*
         * This method returns TRUE if at least on Property of the CTIMP013Bma360_MicUNIT contains valid data
         */
        public virtual bool IsValid()
        {
            // The checks are OR-ed, and evaluation stops at the first valid field. On a new object
            // the model is an empty string of length 0, which passes, so the result is true
            // without checking the rest. The method returns false only when all eleven checks
            // fail.
            return (
                IsValidTIMP013Bma360_MicUNIT_UNIT_MODEL(_TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_MODEL) ||                 
                IsValidTIMP013Bma360_MicUNIT_UNIT_SN(_TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_SN) ||                 
                IsValidTIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER(_TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER) ||                 
                IsValidTIMP013Bma360_MicUNIT_UNIT_SWITCH(_TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_SWITCH) ||                 
                IsValidTIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR(_TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR) ||                 
                IsValidTIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR(_TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR) ||                 
                IsValidTIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER(_TIMP013Bma360_MicUNIT.TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER) ||                 
                IsValidUNIT_BRIDGE_ENABLE(_TIMP013Bma360_MicUNIT.UNIT_BRIDGE_ENABLE) ||                 
                IsValidID(_TIMP013Bma360_MicUNIT.ID) ||                 
                IsValidRmrLabel(_TIMP013Bma360_MicUNIT.RmrLabel) ||                 
                IsValidRmrType(_TIMP013Bma360_MicUNIT.RmrType)
            );            
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix from sub-block number 18 and the ID. With ID 5 the prefix is
            // "18,5,".
            string config_beginning = string.Format("{0},{1},", (ushort)18, ID);               
            // Delegates to the overload below, which callers with their own prefix can also use
            // directly.
            GetEPAConfigString(config_beginning, ref configString);
        }      
        
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {            
            // Appends rather than replaces, so repeated calls add lines. With prefix "18,5," and
            // bridge 1 it adds "18,5,18,8,1" followed by CR LF. Only parameter 8 is written.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18, (ushort)8, UNIT_BRIDGE_ENABLE);                   
        }      

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with no trailing comma or line end. ID 5 gives "18,5".
            configString = string.Format("{0},{1}", (ushort)18, ID);                
        }      

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so every path that matches nothing returns an empty string.
            macrostring = System.String.Empty;

            // Only sub-block 18 is handled. Any other number returns the empty string.
            if(subBlockNumber == 18)
            {
                switch(parameterNumber)
                {
                    // Parameters 1–7 have no macro form and fall through to break with the string
                    // still empty.
                    case 1:                        
                    case 2:                        
                    case 3:                        
                    case 4:                        
                    case 5:                        
                    case 6:                        
                    case 7:                        
                        break;
                    case 8:                        
                        // Prefix "P" with bridge 0 yields "P,0".
                        macrostring = string.Format("{0},{1}" , prefix, UNIT_BRIDGE_ENABLE);
                        break;
                    default:
                        break;
                }
            }                                    
        }      

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payload_length = 0;
            // Sums the static widths: 32+32+32 for the strings, 6 for each of the four status
            // bytes, 3 for bridge enable and 0 for ID. The total is 123.
            payload_length = TIMP013Bma360_MicUNIT_UNIT_MODEL_MaxParameterSize + 
				TIMP013Bma360_MicUNIT_UNIT_SN_MaxParameterSize + 
				TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize + 
				TIMP013Bma360_MicUNIT_UNIT_SWITCH_MaxParameterSize + 
				TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize + 
				TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize + 
				TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize + 
				UNIT_BRIDGE_ENABLE_MaxParameterSize + 
				ID_MaxParameterSize + 
				0 + 
				0;

            // Returned as decimal text, for example "123".
            payloadLength = string.Format("{0}" , payload_length);
        }
        
        /// <summary>
        /// Appends the fields to payload in parameter order 1 to 8, the same order
        /// SetEPACommandPayload reads them. Strings are appended as they stand. Each numeric field
        /// goes through C1Packet.ConvertNumberToString with its value, its MaxParameterSize width
        /// and the length of its decimal text; power 48, for example, passes 48, 6 and 2. ID and
        /// the Rmr strings are not included.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// EPAParameter: TIMP013Bma360_MicUNIT_UNIT_MODEL
			payload = payload + TIMP013Bma360_MicUNIT_UNIT_MODEL;
			// EPAParameter: TIMP013Bma360_MicUNIT_UNIT_SN
			payload = payload + TIMP013Bma360_MicUNIT_UNIT_SN;
			// EPAParameter: TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER
			payload = payload + TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER;
			// EPAParameter: TIMP013Bma360_MicUNIT_UNIT_SWITCH
			payload = payload + C1Packet.ConvertNumberToString(TIMP013Bma360_MicUNIT_UNIT_SWITCH, TIMP013Bma360_MicUNIT_UNIT_SWITCH_MaxParameterSize, TIMP013Bma360_MicUNIT_UNIT_SWITCH.ToString().Length);
			// EPAParameter: TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR
			payload = payload + C1Packet.ConvertNumberToString(TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR, TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize, TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR.ToString().Length);
			// EPAParameter: TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR
			payload = payload + C1Packet.ConvertNumberToString(TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR, TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize, TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR.ToString().Length);
			// EPAParameter: TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER
			payload = payload + C1Packet.ConvertNumberToString(TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER, TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize, TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER.ToString().Length);
			// EPAParameter: UNIT_BRIDGE_ENABLE
			payload = payload + C1Packet.ConvertNumberToString(UNIT_BRIDGE_ENABLE, UNIT_BRIDGE_ENABLE_MaxParameterSize, UNIT_BRIDGE_ENABLE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
			// Reading starts at index 0. The three strings are fixed 32-character slices at
			// offsets 0, 32 and 64.
			int payloadIndex = 0;
			// Trim('\0') strips NUL characters from both ends of the slice. A payload shorter than
			// 96 characters throws ArgumentOutOfRangeException at one of the string slices, after
			// any earlier slices were already stored through their setters.
			TIMP013Bma360_MicUNIT_UNIT_MODEL = payload.Substring(payloadIndex, (int)TIMP013Bma360_MicUNIT_UNIT_MODEL_MaxParameterSize).Trim('\0');
			payloadIndex += (int)TIMP013Bma360_MicUNIT_UNIT_MODEL_MaxParameterSize;
			TIMP013Bma360_MicUNIT_UNIT_SN = payload.Substring(payloadIndex, (int)TIMP013Bma360_MicUNIT_UNIT_SN_MaxParameterSize).Trim('\0');
			payloadIndex += (int)TIMP013Bma360_MicUNIT_UNIT_SN_MaxParameterSize;
			TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER = payload.Substring(payloadIndex, (int)TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize).Trim('\0');
			payloadIndex += (int)TIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize;
			// From index 96, each numeric field is read by C1Packet.ConvertStringToNumber using
			// its width. payloadIndex is passed by ref, so the next read starts wherever that call
			// leaves it. Results pass through Convert.ToByte and then the setters, so a received
			// power of 100 is stored as 90.
			TIMP013Bma360_MicUNIT_UNIT_SWITCH = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013Bma360_MicUNIT_UNIT_SWITCH_MaxParameterSize));
			TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize));
			TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize));
			TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize));
			UNIT_BRIDGE_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, UNIT_BRIDGE_ENABLE_MaxParameterSize));
        }
               
        /// <summary>
        /// The default argument is true, so SetSendNotification() turns events back on. Re-enabling
        /// does not replay changes made while they were off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Protected and Private Methods

        /// <summary>
        /// Accepts any non-null string of at most 32 characters, including the empty string. The
        /// serial and PCB number validators apply the same rule.
        /// </summary>
        protected bool IsValidTIMP013Bma360_MicUNIT_UNIT_MODEL(string timp013bma360_micunit_unit_model)
        {
            bool valid = true;

            if(timp013bma360_micunit_unit_model == null || timp013bma360_micunit_unit_model.Length < 0 || timp013bma360_micunit_unit_model.Length > 32)
            {
                valid = false;
            }

            return valid;
        }
        
        protected bool IsValidTIMP013Bma360_MicUNIT_UNIT_SN(string timp013bma360_micunit_unit_sn)
        {
            bool valid = true;

            if(timp013bma360_micunit_unit_sn == null || timp013bma360_micunit_unit_sn.Length < 0 || timp013bma360_micunit_unit_sn.Length > 32)
            {
                valid = false;
            }

            return valid;
        }
        
        protected bool IsValidTIMP013Bma360_MicUNIT_UNIT_PCB_NUMBER(string timp013bma360_micunit_unit_pcb_number)
        {
            bool valid = true;

            if(timp013bma360_micunit_unit_pcb_number == null || timp013bma360_micunit_unit_pcb_number.Length < 0 || timp013bma360_micunit_unit_pcb_number.Length > 32)
            {
                valid = false;
            }

            return valid;
        }
        
        /// <summary>
        /// Accepts only 0 and 1. The setter clamps before calling it, so values arriving from there
        /// are already in range.
        /// </summary>
        protected bool IsValidTIMP013Bma360_MicUNIT_UNIT_SWITCH(byte timp013bma360_micunit_unit_switch)
        {
            bool valid = true;

            if(timp013bma360_micunit_unit_switch < 0 || timp013bma360_micunit_unit_switch > 1)
            {
                valid = false;
            }
            else if(timp013bma360_micunit_unit_switch % 1 != 0 && timp013bma360_micunit_unit_switch != 1)
            {
                valid = false;
            }

            return valid;
        }
        
        protected bool IsValidTIMP013Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR(byte timp013bma360_micunit_unit_poe_switch_error)
        {
            bool valid = true;

            if(timp013bma360_micunit_unit_poe_switch_error < 0 || timp013bma360_micunit_unit_poe_switch_error > 1)
            {
                valid = false;
            }
            else if(timp013bma360_micunit_unit_poe_switch_error % 1 != 0 && timp013bma360_micunit_unit_poe_switch_error != 1)
            {
                valid = false;
            }

            return valid;
        }
        
        protected bool IsValidTIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR(byte timp013bma360_micunit_unit_poe_injector_error)
        {
            bool valid = true;

            if(timp013bma360_micunit_unit_poe_injector_error < 0 || timp013bma360_micunit_unit_poe_injector_error > 1)
            {
                valid = false;
            }
            else if(timp013bma360_micunit_unit_poe_injector_error % 1 != 0 && timp013bma360_micunit_unit_poe_injector_error != 1)
            {
                valid = false;
            }

            return valid;
        }
        
        /// <summary>
        /// Accepts 36 through 90 inclusive: 36 and 90 pass, while 35 and 91 fail. IsValid calls it
        /// on the raw stored byte, so a 0 left by the setter's equality shortcut fails here.
        /// </summary>
        protected bool IsValidTIMP013Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER(byte timp013bma360_micunit_unit_poe_injector_power)
        {
            bool valid = true;

            if(timp013bma360_micunit_unit_poe_injector_power < 36 || timp013bma360_micunit_unit_poe_injector_power > 90)
            {
                valid = false;
            }
            else if((timp013bma360_micunit_unit_poe_injector_power - 36) % 1 != 0 && timp013bma360_micunit_unit_poe_injector_power != 90)
            {
                valid = false;
            }

            return valid;
        }
        
        protected bool IsValidUNIT_BRIDGE_ENABLE(byte unit_bridge_enable)
        {
            bool valid = true;

            if(unit_bridge_enable < 0 || unit_bridge_enable > 1)
            {
                valid = false;
            }
            else if(unit_bridge_enable % 1 != 0 && unit_bridge_enable != 1)
            {
                valid = false;
            }

            return valid;
        }
        
        /// <summary>
        /// Accepts 0 through 4294967040 inclusive, the same upper bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if(id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if(id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Requires a non-null string of at most 255 characters. An empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        #endregion

        #region INotifyPropertyChanged Support
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the delegate into a local before the null test, so a handler removed on another
        /// thread between the test and the call cannot cause a null invocation. It checks
        /// _SendNotification again, so calls from derived classes also respect the flag.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null && _SendNotification == true)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
