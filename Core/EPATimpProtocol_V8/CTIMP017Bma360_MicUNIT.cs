/*
 * Stores one block of device settings in a private struct and exposes each field as a property.
 * Each property setter first checks whether the value differs from the stored one. If it does, the
 * setter clamps numbers into a fixed range, checks the result with a matching IsValid method and
 * stores it only when that check passes. Whenever notifications are enabled, the setter then
 * raises PropertyChanged. Static getters give each field its parameter number, wire width and
 * property ID, and the serialization methods use those widths to build and parse a fixed-layout
 * text payload. GetEPACommandPayload and SetEPACommandPayload walk the fields in the same order,
 * so a change to one must be mirrored in the other. The config, group and macro strings carry only
 * the block identifiers, the ID and the bridge-enable byte.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Linq;

using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Writes through the public properties reach the struct only when the matching IsValid method
    /// accepts the clamped value. An invalid write leaves the old value in place and raises no
    /// error, so a caller cannot tell from the setter alone whether its value was kept. Reads
    /// return the struct fields directly.
    /// </summary>
    public class CTIMP017Bma360_MicUNIT : INotifyPropertyChanged
    {   
        #region Structures

        /// <summary>
        /// Sequential layout with one-byte packing fixes field order and removes padding if the
        /// struct is ever marshalled. Within this class it is only read and written field by field
        /// as plain storage.
        /// </summary>
        [StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017Bma360_MicUNIT
        {
            /// <summary>
            /// Model, serial and PCB strings are each limited to 32 characters by their validators,
            /// and each occupies a 32-character slot at the start of the command payload.
            /// </summary>
            public String TIMP017Bma360_MicUNIT_UNIT_MODEL;                                                    
            public String TIMP017Bma360_MicUNIT_UNIT_SN;                                                       
            public String TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER;                                               
            /// <summary>
            /// SWITCH, the two error bytes and BRIDGE_ENABLE are each clamped by their setters to 0
            /// or 1, and their validators accept exactly those two values.
            /// </summary>
            public Byte TIMP017Bma360_MicUNIT_UNIT_SWITCH;                                                     
            public Byte TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR;                                           
            public Byte TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR;                                         
            /// <summary>
            /// Its setter clamps this field to 36..90. It still starts at the struct default of 0,
            /// because SetDefaultValues assigns 0 over 0 and the setter's equality test skips the
            /// clamp.
            /// </summary>
            public Byte TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER;                                         
            public Byte TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE;                                              
            /// <summary>
            /// ID goes into the config and group strings but not into the command payload. Its
            /// setter caps it at 4294967040.
            /// </summary>
            public UInt32 ID;                                                                                  
            /// <summary>
            /// RmrLabel and RmrType are held in memory and compared by Equals, but no serialization
            /// method here writes or reads them. Each may hold up to 255 characters.
            /// </summary>
            public String RmrLabel;                                                                            
            public String RmrType;                                                                             
        }
        /// <summary>
        /// This is the single backing store for every property. Copying from another object goes
        /// through the property setters in SetValues, not through this field.
        /// </summary>
        private STIMP017Bma360_MicUNIT _TIMP017Bma360_MicUNIT;

        #endregion  // Structures
        //--------------------------------------------------------------------------------

        #region Parameter Number
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_MODEL_ParameterNumber { get { return 1; }}     
        /// <summary>
        /// Parameter numbers run from 1 to 8 in payload order. GetEPAMacroString switches on these
        /// same values, with 8 selecting the bridge-enable byte.
        /// </summary>
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_SN_ParameterNumber { get { return 2; }}        
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER_ParameterNumber { get { return 3; }}
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_SWITCH_ParameterNumber { get { return 4; }}    
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_ParameterNumber { get { return 5; }}
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_ParameterNumber { get { return 6; }}
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_ParameterNumber { get { return 7; }}
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_ParameterNumber { get { return 8; }}
        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number 0, and none of them is a field of the
        /// command payload.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; }}                                            
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; }}                                      
        public static UInt32 RmrType_ParameterNumber { get { return 0; }}                                       

        #endregion  // Parameter Number

        #region Max Parameter Size
        /// <summary>
        /// These widths pad and slice the command payload: 32 for each string, 6 for each of the
        /// four middle bytes and 3 for the bridge flag. Together they total 123, the figure
        /// GetEPAPayloadLength reports.
        /// </summary>
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_MODEL_MaxParameterSize { get { return 32; }}
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_SN_MaxParameterSize { get { return 32; }}   
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize { get { return 32; }}
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_SWITCH_MaxParameterSize { get { return 6; }}
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize { get { return 6; }}
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize { get { return 6; }}
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize { get { return 6; }}
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_MaxParameterSize { get { return 3; }}
        /// <summary>
        /// ID is added into the payload length sum, but its width of 0 contributes nothing. The Rmr
        /// widths are not added at all.
        /// </summary>
        public static UInt32 ID_MaxParameterSize { get { return 0; }}                                        
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; }}                                  
        public static UInt32 RmrType_MaxParameterSize { get { return 0; }}                                   

        #endregion  // Max Parameter Size
        //--------------------------------------------------------------------------------
        #region Property ID
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_MODEL_PropertyID
        { get { return 3926; }}                                
        /// <summary>
        /// Property IDs for the eight payload fields run consecutively upward from the model's
        /// value, while ID and the Rmr fields use separate values. No method in this class reads
        /// any of them.
        /// </summary>
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_SN_PropertyID
        { get { return 3927; }}                                   
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER_PropertyID
        { get { return 3928; }}                           
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_SWITCH_PropertyID
        { get { return 3929; }}                               
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_PropertyID
        { get { return 3930; }}                     
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_PropertyID
        { get { return 3931; }}                   
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_PropertyID
        { get { return 3932; }}                   
        public static UInt32 TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_PropertyID
        { get { return 3933; }}                        
        public static UInt32 ID_PropertyID { get { return 5480; }}                         
        public static UInt32 RmrLabel_PropertyID { get { return 65538; }}             
        public static UInt32 RmrType_PropertyID { get { return 65539; }}               
        #endregion

        //--------------------------------------------------------------------------------
        
        #region Constructor/Deconstructor

        public CTIMP017Bma360_MicUNIT()
        {
            // Initialize structure.
            this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_MODEL = String.Empty;                                  
            // Writing the struct directly bypasses validation and notification. The numeric fields
            // are not touched here and keep their struct default of 0.
            this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_SN = String.Empty;                                     
            this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER = String.Empty;                             
            this._TIMP017Bma360_MicUNIT.RmrLabel = String.Empty;                                                          
            this._TIMP017Bma360_MicUNIT.RmrType = String.Empty;                                                           

            // SetDefaultValues is virtual, so an override in a derived class runs here before that
            // class's own constructor body. With the base version, every default already equals
            // the stored value, so each setter stores nothing but still calls OnPropertyChanged.
            this.SetDefaultValues();

        }
        /// <summary>
        /// This runs the default constructor first and then copies through the property setters, so
        /// the copy passes through the same clamping and validation as any other write. A null
        /// source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017Bma360_MicUNIT(CTIMP017Bma360_MicUNIT timp017bma360_micunit) : this()
        {
            this.SetValues(timp017bma360_micunit);
        }
        // Destructor
        ~CTIMP017Bma360_MicUNIT()
        {
        }

        #endregion  // Constructor/Deconstructor
        //--------------------------------------------------------------------------------
        #region Properties

        public String TIMP017Bma360_MicUNIT_UNIT_MODEL
        {
            get { return this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_MODEL; }
            set
            {
                // String != compares by value, so assigning equal text skips validation. Null
                // differs from any stored string, reaches the validator and is rejected, leaving
                // the old text.
                if (value != this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_MODEL)
                {

                    String oTIMP017Bma360_MicUNIT_UNIT_MODEL = value;
                    
                    // Text longer than 32 characters fails validation and is dropped whole, not
                    // truncated. This keeps the padded slot in GetEPACommandPayload at 32
                    // characters, because PadRight never shortens a string.
                    if (this.IsValidTIMP017Bma360_MicUNIT_UNIT_MODEL( oTIMP017Bma360_MicUNIT_UNIT_MODEL  )  )
                    {
                        this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_MODEL = oTIMP017Bma360_MicUNIT_UNIT_MODEL;
                    }

                }
                // The notification fires even when the value was equal or rejected, so listeners
                // can receive a change event while the stored value stays the same.
                if (this._SendNotification)
                    this.OnPropertyChanged("TIMP017Bma360_MicUNIT_UNIT_MODEL");
            }
        }
        public String TIMP017Bma360_MicUNIT_UNIT_SN
        {
            get { return this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_SN; }
            set
            {
                if (value != this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_SN)
                {

                    String oTIMP017Bma360_MicUNIT_UNIT_SN = value;
                    
                    // The serial follows the same 32-character rule as the model. An over-long
                    // serial is ignored without an error.
                    if (this.IsValidTIMP017Bma360_MicUNIT_UNIT_SN( oTIMP017Bma360_MicUNIT_UNIT_SN  )  )
                    {
                        this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_SN = oTIMP017Bma360_MicUNIT_UNIT_SN;
                    }

                }
                if (this._SendNotification)
                    this.OnPropertyChanged("TIMP017Bma360_MicUNIT_UNIT_SN");
            }
        }
        public String TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER
        {
            get { return this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER; }
            set
            {
                if (value != this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER)
                {

                    String oTIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER = value;
                    
                    // The PCB number follows the same 32-character rule and is the third and last
                    // string slot in the payload, ending at offset 96.
                    if (this.IsValidTIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER( oTIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER  )  )
                    {
                        this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER = oTIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER;
                    }

                }
                if (this._SendNotification)
                    this.OnPropertyChanged("TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER");
            }
        }
        public Byte TIMP017Bma360_MicUNIT_UNIT_SWITCH
        {
            get { return this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_SWITCH; }
            set
            {

                // Clamping and validation run only when the new value differs from the stored one.
                // Assigning the current value just raises the notification.
                if (value != this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_SWITCH)
                {

                    Byte oTIMP017Bma360_MicUNIT_UNIT_SWITCH = value;
                    
                    // Any value above 1 becomes 1, so 7 is stored as 1. After this clamp the
                    // validator always accepts the result.
                    if (oTIMP017Bma360_MicUNIT_UNIT_SWITCH > 1)
                    {
                        oTIMP017Bma360_MicUNIT_UNIT_SWITCH = 1;
                    }
                    if (oTIMP017Bma360_MicUNIT_UNIT_SWITCH < 0)
                    {
                        oTIMP017Bma360_MicUNIT_UNIT_SWITCH = 0;
                    }
                    if (this.IsValidTIMP017Bma360_MicUNIT_UNIT_SWITCH( oTIMP017Bma360_MicUNIT_UNIT_SWITCH  )  )
                    {
                        this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_SWITCH = oTIMP017Bma360_MicUNIT_UNIT_SWITCH;
                    }

                }
                // The name passed must match the property name exactly for INotifyPropertyChanged
                // listeners to map the event to this property.
                if (this._SendNotification)
                    this.OnPropertyChanged("TIMP017Bma360_MicUNIT_UNIT_SWITCH");
            }
        }
        public Byte TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR
        {
            get { return this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR; }
            set
            {

                if (value != this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR)
                {

                    Byte oTIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR = value;
                    
                    // This uses the same 0/1 clamp as SWITCH, so any of 2..255 collapses to 1.
                    if (oTIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR > 1)
                    {
                        oTIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR = 1;
                    }
                    if (oTIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR < 0)
                    {
                        oTIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR = 0;
                    }
                    if (this.IsValidTIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR( oTIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR  )  )
                    {
                        this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR = oTIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR;
                    }

                }
                if (this._SendNotification)
                    this.OnPropertyChanged("TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR");
            }
        }
        public Byte TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR
        {
            get { return this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR; }
            set
            {

                if (value != this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR)
                {

                    Byte oTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR = value;
                    
                    // This uses the same 0/1 clamp, so an injector error of 255 is stored as 1.
                    if (oTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR > 1)
                    {
                        oTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR = 1;
                    }
                    if (oTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR < 0)
                    {
                        oTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR = 0;
                    }
                    if (this.IsValidTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR( oTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR  )  )
                    {
                        this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR = oTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR;
                    }

                }
                if (this._SendNotification)
                    this.OnPropertyChanged("TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR");
            }
        }
        public Byte TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER
        {
            get { return this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER; }
            set
            {

                // Because the clamp sits behind this equality test, assigning 0 while 0 is stored
                // leaves 0, below the 36 minimum. Assigning 0 over any other value stores 36.
                if (value != this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER)
                {

                    Byte oTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER = value;
                    
                    // Values are forced into 36..90, so 120 becomes 90 and 10 becomes 36. Anything
                    // that reaches the validator is therefore in range.
                    if (oTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER > 90)
                    {
                        oTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER = 90;
                    }
                    if (oTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER < 36)
                    {
                        oTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER = 36;
                    }
                    if (this.IsValidTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER( oTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER  )  )
                    {
                        this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER = oTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER;
                    }

                }
                if (this._SendNotification)
                    this.OnPropertyChanged("TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER");
            }
        }
        public Byte TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE
        {
            get { return this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE; }
            set
            {

                if (value != this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE)
                {

                    Byte oTIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE = value;
                    
                    // BRIDGE_ENABLE is clamped to 0 or 1 like the flags. It is the only field
                    // whose value appears in the config and macro strings.
                    if (oTIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE > 1)
                    {
                        oTIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE = 1;
                    }
                    if (oTIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE < 0)
                    {
                        oTIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE = 0;
                    }
                    if (this.IsValidTIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE( oTIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE  )  )
                    {
                        this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE = oTIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE;
                    }

                }
                if (this._SendNotification)
                    this.OnPropertyChanged("TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE");
            }
        }
        public UInt32 ID
        {
            get { return this._TIMP017Bma360_MicUNIT.ID; }
            set
            {

                if (value != this._TIMP017Bma360_MicUNIT.ID)
                {

                    UInt32 oID = value;
                    
                    // Values above 4294967040 are capped, so UInt32.MaxValue (4294967295) is
                    // stored as 4294967040.
                    if (oID > 4294967040)
                    {
                        oID = 4294967040;
                    }
                    if (oID < 0)
                    {
                        oID = 0;
                    }
                    if (this.IsValidID( oID  )  )
                    {
                        this._TIMP017Bma360_MicUNIT.ID = oID;
                    }

                }
                if (this._SendNotification)
                    this.OnPropertyChanged("ID");
            }
        }
        public String RmrLabel
        {
            get { return this._TIMP017Bma360_MicUNIT.RmrLabel; }
            set
            {
                // The Rmr strings use the same pattern as the model strings but allow up to 255
                // characters.
                if (value != this._TIMP017Bma360_MicUNIT.RmrLabel)
                {

                    String oRmrLabel = value;
                    
                    // A 256-character label is rejected whole and the previous label is kept.
                    if (this.IsValidRmrLabel( oRmrLabel  )  )
                    {
                        this._TIMP017Bma360_MicUNIT.RmrLabel = oRmrLabel;
                    }

                }
                if (this._SendNotification)
                    this.OnPropertyChanged("RmrLabel");
            }
        }
        public String RmrType
        {
            get { return this._TIMP017Bma360_MicUNIT.RmrType; }
            set
            {
                if (value != this._TIMP017Bma360_MicUNIT.RmrType)
                {

                    String oRmrType = value;
                    
                    // RmrType follows the same 255-character rule as RmrLabel.
                    if (this.IsValidRmrType( oRmrType  )  )
                    {
                        this._TIMP017Bma360_MicUNIT.RmrType = oRmrType;
                    }

                }
                if (this._SendNotification)
                    this.OnPropertyChanged("RmrType");
            }
        }        

        

        #endregion  // Properties

        //--------------------------------------------------------------------------------

        #region Methods

        // Set default parameter values.
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so it is clamped and validated like any other
            // write. On a fresh object every value already matches, so nothing new is stored.
            this.TIMP017Bma360_MicUNIT_UNIT_MODEL = "";               
            this.TIMP017Bma360_MicUNIT_UNIT_SN = "";                  
            this.TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER = "";          
            this.TIMP017Bma360_MicUNIT_UNIT_SWITCH = 0;                 
            this.TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR = 0;       
            this.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR = 0;     
            // When power is already 0, setting 0 stores nothing and power stays below its minimum.
            // If power held 50, this line stores 36, because the setter clamps 0 up to 36.
            this.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER = 0;     
            this.TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE = 0;          
            // ID 0 is within 0..4294967040 and is stored as given.
            this.ID = 0;                                                
            this.RmrLabel = "";                                       
            this.RmrType = "";                                        
        }    
        
        // This is used to set CTIMP017Bma360_MicUNIT ( another ) object properties values to this object.
        public void SetValues(CTIMP017Bma360_MicUNIT timp017bma360_micunit)
        {
            // Fields are copied through the setters in struct order, and each assignment may raise
            // PropertyChanged on this object. Calling SetSendNotification(false) first suppresses
            // those events. An out-of-range source value can come out different: a power of 0
            // copied onto an object holding 50 becomes 36, and Equals then returns false.
            this.TIMP017Bma360_MicUNIT_UNIT_MODEL = timp017bma360_micunit.TIMP017Bma360_MicUNIT_UNIT_MODEL;               
            this.TIMP017Bma360_MicUNIT_UNIT_SN = timp017bma360_micunit.TIMP017Bma360_MicUNIT_UNIT_SN;                     
            this.TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER = timp017bma360_micunit.TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER;     
            this.TIMP017Bma360_MicUNIT_UNIT_SWITCH = timp017bma360_micunit.TIMP017Bma360_MicUNIT_UNIT_SWITCH;             
            this.TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR = timp017bma360_micunit.TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR;
            this.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR = timp017bma360_micunit.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR;
            this.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER = timp017bma360_micunit.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER;
            this.TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE = timp017bma360_micunit.TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE;
            this.ID = timp017bma360_micunit.ID;                                                                          
            this.RmrLabel = timp017bma360_micunit.RmrLabel;                                                              
            this.RmrType = timp017bma360_micunit.RmrType;
        }
        // Test object for equality.
        public override bool Equals( object? other )
        {
            // The type test also rejects null. Derived instances pass the test and are compared
            // only on the fields below.
            if (!(other is CTIMP017Bma360_MicUNIT))
                return false;

            // This compares the raw struct fields, strings by value with ==, so RmrLabel and
            // RmrType count toward equality although neither is serialized.
            return (   this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_MODEL == ((CTIMP017Bma360_MicUNIT)other)._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_MODEL && 
                       this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_SN == ((CTIMP017Bma360_MicUNIT)other)._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_SN && 
                       this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER == ((CTIMP017Bma360_MicUNIT)other)._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER && 
                       this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_SWITCH == ((CTIMP017Bma360_MicUNIT)other)._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_SWITCH && 
                       this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR == ((CTIMP017Bma360_MicUNIT)other)._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR && 
                       this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR == ((CTIMP017Bma360_MicUNIT)other)._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR && 
                       this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER == ((CTIMP017Bma360_MicUNIT)other)._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER && 
                       this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE == ((CTIMP017Bma360_MicUNIT)other)._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE && 
                       this._TIMP017Bma360_MicUNIT.ID == ((CTIMP017Bma360_MicUNIT)other)._TIMP017Bma360_MicUNIT.ID && 
                       this._TIMP017Bma360_MicUNIT.RmrLabel == ((CTIMP017Bma360_MicUNIT)other)._TIMP017Bma360_MicUNIT.RmrLabel && 
                       this._TIMP017Bma360_MicUNIT.RmrType == ((CTIMP017Bma360_MicUNIT)other)._TIMP017Bma360_MicUNIT.RmrType );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
  
        // Test if any parameter has a valid value.
        // Returns true if any parameter is valid.
        public virtual bool IsValid()
        {
            // The check short-circuits on the first validator that passes. The model text can only
            // hold the empty string or a validated string, so its check succeeds and the call
            // returns true at the first operand.
            return (    this.IsValidTIMP017Bma360_MicUNIT_UNIT_MODEL( this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_MODEL )                  || 
                                this.IsValidTIMP017Bma360_MicUNIT_UNIT_SN( this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_SN )                     || 
                                this.IsValidTIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER( this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER )   || 
                                this.IsValidTIMP017Bma360_MicUNIT_UNIT_SWITCH( this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_SWITCH )           || 
                                this.IsValidTIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR( this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR )   || 
                                this.IsValidTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR( this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR )   || 
                                this.IsValidTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER( this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER )   || 
                                this.IsValidTIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE( this._TIMP017Bma360_MicUNIT.TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE )   || 
                                this.IsValidID( this._TIMP017Bma360_MicUNIT.ID )                                                                         || 
                                this.IsValidRmrLabel( this._TIMP017Bma360_MicUNIT.RmrLabel )                                                             || 
                                this.IsValidRmrType( this._TIMP017Bma360_MicUNIT.RmrType )
                                );
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // This builds the prefix "18,<ID>," and passes it to the overload below. For ID 5 and
            // bridge enable 1, the overload appends "18,5,18,8,1\r\n".
            string ConfigBeginning = string.Format("{0},{1},", (ushort)18, ID);
            this.GetEPAConfigString(ConfigBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The line is appended rather than assigned, so a caller can collect several blocks in
            // one string, and each line ends with CR LF. Only the bridge-enable byte carries a
            // value here.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort)18, //this block use Version 18 EPA packet TIMP protocol
                (ushort)8, //block type
                this.TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config methods, this overwrites configString, producing "18,<ID>" with no
            // trailing comma or line end; for ID 5 that is "18,5".
            configString = string.Format("{0},{1}", (ushort)18, ID );
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The string is cleared first, so every request except sub-block 18 with parameter 8
            // leaves an empty string.
            macrostring = string.Empty;
            string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 18 is answered. Parameter numbers 1 to 7 and any other number leave
            // the string empty.
            if (subBlockNumber == 18)
            {
                switch (parameterNumber)
                {
                    case 1: // TIMP017Bma360_MicUNIT_UNIT_MODEL
                    {
                        break;
                    }
                    case 2: // TIMP017Bma360_MicUNIT_UNIT_SN
                    {
                        break;
                    }
                    case 3: // TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER
                    {
                        break;
                    }
                    case 4: // TIMP017Bma360_MicUNIT_UNIT_SWITCH
                    {
                        break;
                    }
                    case 5: // TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR
                    {
                        break;
                    }
                    case 6: // TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR
                    {
                        break;
                    }
                    case 7: // TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER
                    {
                        break;
                    }
                    case 8: // TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE
                    {
                        // The result is the prefix and the bridge value only, without the
                        // sub-block or parameter, so prefix "M" with bridge 1 gives "M,1".
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE);
                        break;
                    }

                    default: break;
                }
            }
        }    
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {

            // This sums the fixed widths: 32+32+32+6+6+6+6+3+0 = 123, returned as the decimal text
            // "123". The Rmr fields are not counted, matching their absence from the command
            // payload.
            UInt32 PayloadLength = TIMP017Bma360_MicUNIT_UNIT_MODEL_MaxParameterSize +                                                                                        
                                  TIMP017Bma360_MicUNIT_UNIT_SN_MaxParameterSize +                                                                                           
                                  TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize +                                                                                   
                                  TIMP017Bma360_MicUNIT_UNIT_SWITCH_MaxParameterSize +                                                                                       
                                  TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize +                                                                             
                                  TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize +                                                                           
                                  TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize +                                                                           
                                  TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_MaxParameterSize +                                                                                
                                  ID_MaxParameterSize;
                                                                                   
            payloadLength = string.Format("{0}", PayloadLength);
        }

        /// <summary>
        /// This appends the fields in the same order SetEPACommandPayload reads them. The three
        /// strings are padded with '\0' to fill their 32-character slots, the fixed widths the
        /// reader expects.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // An empty model becomes 32 '\0' characters, so the serial always starts at offset 32
            // as SetEPACommandPayload expects.
            payload = payload + this.TIMP017Bma360_MicUNIT_UNIT_MODEL.PadRight((int)TIMP017Bma360_MicUNIT_UNIT_MODEL_MaxParameterSize, '\0');
            payload = payload + this.TIMP017Bma360_MicUNIT_UNIT_SN.PadRight((int)TIMP017Bma360_MicUNIT_UNIT_SN_MaxParameterSize, '\0');
            payload = payload + this.TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER.PadRight((int)TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize, '\0');
            // C1Packet.ConvertNumberToString receives the slot width and the value's decimal digit
            // count: 1 for a flag, or 2 for a power of 50.
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017Bma360_MicUNIT_UNIT_SWITCH, TIMP017Bma360_MicUNIT_UNIT_SWITCH_MaxParameterSize, this.TIMP017Bma360_MicUNIT_UNIT_SWITCH.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR, TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize, this.TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR, TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize, this.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR.ToString().Length);
            // Power is written in a 6-wide slot like the flags. Only BRIDGE_ENABLE, the last
            // field, uses a 3-wide slot.
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER, TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize, this.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE, TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_MaxParameterSize, this.TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE.ToString().Length);
                    
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Offsets must follow GetEPACommandPayload: model at 0, serial at 32, PCB number at
            // 64, then the numeric fields from 96.
            int OffSet = 0;
            // The literal 32 equals the model's max size. If the payload ends before a slot does,
            // Substring throws ArgumentOutOfRangeException. Trim('\0') strips padding from both
            // ends.
            this.TIMP017Bma360_MicUNIT_UNIT_MODEL = payload.Substring( OffSet , 32 ).Trim('\0');                
            OffSet += (int)TIMP017Bma360_MicUNIT_UNIT_MODEL_MaxParameterSize;                                          
            this.TIMP017Bma360_MicUNIT_UNIT_SN = payload.Substring( OffSet , 32 ).Trim('\0');                   
            OffSet += (int)TIMP017Bma360_MicUNIT_UNIT_SN_MaxParameterSize;                                             
            this.TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER = payload.Substring( OffSet , 32 ).Trim('\0');           
            OffSet += (int)TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize;                                     
            // OffSet is passed by ref so C1Packet.ConvertStringToNumber can move it past each
            // numeric field, which means these reads must stay in this order. Convert.ToByte
            // throws OverflowException for a number outside 0..255, and the setter then clamps
            // in-range values, so a received switch of 3 is stored as 1.
            this.TIMP017Bma360_MicUNIT_UNIT_SWITCH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref OffSet, TIMP017Bma360_MicUNIT_UNIT_SWITCH_MaxParameterSize ));
            this.TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref OffSet, TIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR_MaxParameterSize ));
            this.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref OffSet, TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR_MaxParameterSize ));
            // A received power below 36 is raised by the setter: 20 arriving over a stored 50 is
            // stored as 36.
            this.TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref OffSet, TIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER_MaxParameterSize ));
            this.TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref OffSet, TIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE_MaxParameterSize ));
            }
        public virtual void SetSendNotification(bool send = true)
        {
            // While this is false, setters skip OnPropertyChanged and OnPropertyChanged itself
            // does nothing. Events missed in that time are not replayed when it is turned back on.
            _SendNotification = send;
        }

        #endregion  // Methods

        //--------------------------------------------------------------------------------

        #region Valid

        protected bool IsValidTIMP017Bma360_MicUNIT_UNIT_MODEL(String timp017bma360_micunit_unit_model)
        {
            bool ValidValue = true;

            // Empty text is valid; only null or more than 32 characters fails.
            if(timp017bma360_micunit_unit_model == null || timp017bma360_micunit_unit_model.Length < 0 || timp017bma360_micunit_unit_model.Length > 32)
            {
                ValidValue = false;
            }


            return ValidValue;
        }

        protected bool IsValidTIMP017Bma360_MicUNIT_UNIT_SN(String timp017bma360_micunit_unit_sn)
        {
            bool ValidValue = true;

            if(timp017bma360_micunit_unit_sn == null || timp017bma360_micunit_unit_sn.Length < 0 || timp017bma360_micunit_unit_sn.Length > 32)
            {
                ValidValue = false;
            }


            return ValidValue;
        }

        protected bool IsValidTIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER(String timp017bma360_micunit_unit_pcb_number)
        {
            bool ValidValue = true;

            if(timp017bma360_micunit_unit_pcb_number == null || timp017bma360_micunit_unit_pcb_number.Length < 0 || timp017bma360_micunit_unit_pcb_number.Length > 32)
            {
                ValidValue = false;
            }


            return ValidValue;
        }

        protected bool IsValidTIMP017Bma360_MicUNIT_UNIT_SWITCH(Byte timp017bma360_micunit_unit_switch)
        {
            bool ValidValue = true;

            // Exactly 0 and 1 are accepted, the same range the setter clamps to.
            if(timp017bma360_micunit_unit_switch < 0|| timp017bma360_micunit_unit_switch > 1 )
            {
                ValidValue = false;
            }
            else if(( timp017bma360_micunit_unit_switch - 0)%1 != 0 && timp017bma360_micunit_unit_switch != 1 )
            {
                ValidValue = false;
            }

            return ValidValue;
        }

        protected bool IsValidTIMP017Bma360_MicUNIT_UNIT_POE_SWITCH_ERROR(Byte timp017bma360_micunit_unit_poe_switch_error)
        {
            bool ValidValue = true;

            if(timp017bma360_micunit_unit_poe_switch_error < 0|| timp017bma360_micunit_unit_poe_switch_error > 1 )
            {
                ValidValue = false;
            }
            else if(( timp017bma360_micunit_unit_poe_switch_error - 0)%1 != 0 && timp017bma360_micunit_unit_poe_switch_error != 1 )
            {
                ValidValue = false;
            }

            return ValidValue;
        }

        protected bool IsValidTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_ERROR(Byte timp017bma360_micunit_unit_poe_injector_error)
        {
            bool ValidValue = true;

            if(timp017bma360_micunit_unit_poe_injector_error < 0|| timp017bma360_micunit_unit_poe_injector_error > 1 )
            {
                ValidValue = false;
            }
            else if(( timp017bma360_micunit_unit_poe_injector_error - 0)%1 != 0 && timp017bma360_micunit_unit_poe_injector_error != 1 )
            {
                ValidValue = false;
            }

            return ValidValue;
        }

        protected bool IsValidTIMP017Bma360_MicUNIT_UNIT_POE_INJECTOR_POWER(Byte timp017bma360_micunit_unit_poe_injector_power)
        {
            bool ValidValue = true;

            // 36 through 90 inclusive are accepted. The setter clamps to the same bounds, so a
            // clamped value always passes.
            if(timp017bma360_micunit_unit_poe_injector_power < 36|| timp017bma360_micunit_unit_poe_injector_power > 90 )
            {
                ValidValue = false;
            }
            else if(( timp017bma360_micunit_unit_poe_injector_power - 36)%1 != 0 && timp017bma360_micunit_unit_poe_injector_power != 90 )
            {
                ValidValue = false;
            }

            return ValidValue;
        }

        protected bool IsValidTIMP017Bma360_MicUNIT_UNIT_BRIDGE_ENABLE(Byte timp017bma360_micunit_unit_bridge_enable)
        {
            bool ValidValue = true;

            if(timp017bma360_micunit_unit_bridge_enable < 0|| timp017bma360_micunit_unit_bridge_enable > 1 )
            {
                ValidValue = false;
            }
            else if(( timp017bma360_micunit_unit_bridge_enable - 0)%1 != 0 && timp017bma360_micunit_unit_bridge_enable != 1 )
            {
                ValidValue = false;
            }

            return ValidValue;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool ValidValue = true;

            // 0 through 4294967040 are accepted, matching the cap applied by the ID setter.
            if(id < 0|| id > 4294967040 )
            {
                ValidValue = false;
            }
            else if(( id - 0)%1 != 0 && id != 4294967040 )
            {
                ValidValue = false;
            }

            return ValidValue;
        }

        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool ValidValue = true;

            // Up to 255 characters are allowed, unlike the 32-character device strings.
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                ValidValue = false;
            }


            return ValidValue;
        }

        protected bool IsValidRmrType(String rmrtype)
        {
            bool ValidValue = true;

            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                ValidValue = false;
            }


            return ValidValue;
        }

        #endregion

        #region PropertyChanged

        /// <summary>
        /// The event is virtual so a derived class can replace its accessors, and OnPropertyChanged
        /// raises it with the property's name.
        /// </summary>
        public virtual event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // _SendNotification is checked again, so even a direct call from a derived class is
            // silenced while notifications are off. Handlers run synchronously on the calling
            // thread before the setter returns.
            if (this.PropertyChanged != null && _SendNotification)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected Boolean _SendNotification = true;                                             // Used to allow the OnPropertyChanged method to send notification.

        #endregion
    }
}
