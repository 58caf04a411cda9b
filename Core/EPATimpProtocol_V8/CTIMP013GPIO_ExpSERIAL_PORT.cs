/*
 * Holds one block of serial-port settings (baud rate, data bits, stop bits, parity, flow control,
 * echo, enable) plus an ID and two label strings, and raises INotifyPropertyChanged events when
 * they are set. Every value lives in one private struct and is written only through the property
 * setters, which clamp the value into range, check it with a matching IsValid method, and store it
 * only if that check passes. The same setters are used by SetDefaultValues, SetValues and
 * SetEPACommandPayload, so defaults, copies and parsed payloads all get the same clamping and
 * validation. The EPA methods turn the stored values into comma-separated config lines, a macro
 * string, a total payload width and a fixed-width payload, using the static ParameterNumber and
 * MaxParameterSize constants. Notifications can be switched off with SetSendNotification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
      /* The CTIMP013GPIO_ExpSERIAL_PORT (aka _GPIO_ExpSERIAL_PORT_) class */
      /*
       * Expansion GPIO SERIAL port settings */  
      public class CTIMP013GPIO_ExpSERIAL_PORT : INotifyPropertyChanged
      {
          /* Declare the structure STIMP013GPIO_ExpSERIAL_PORT */
          /*
           * Expansion GPIO SERIAL port settings */  
          [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
          struct STIMP013GPIO_ExpSERIAL_PORT
          {
              /* Serial port parameter
              */
              public UInt32     TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE;
              /* Serial port parameter. 8 to 10 */
              public byte     TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS;
              /* Serial port parameter.  */
              public decimal     TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS;
              /* Serial port parameter. 0,1 */
              public byte     TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY;
              /* Serial port parameter. 0,1 */
              public byte     TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL;
              /* Serial port parameter. 0,1 */
              public byte     TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO;
              /* Serial port parameter */
              public byte     TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE;
              /// <summary>
              /// ID, RmrLabel and RmrType are stored next to the serial parameters, but
              /// GetEPACommandPayload and SetEPACommandPayload never read or write them; ID only
              /// appears as the prefix built in GetEPAConfigString and GetEPAGroupConfigString.
              /// </summary>
              public UInt32     ID;
              public string     RmrLabel;
              public string     RmrType;
          }
          /** the member variables **/            
          /* Expansion GPIO SERIAL port settings */
          private STIMP013GPIO_ExpSERIAL_PORT _TIMP013GPIO_ExpSERIAL_PORT;
          /* the list of unknown child nodes */
          protected List<XElement> _UnknownNodes = new List<XElement>();
          /* the list of unknown attributes */
          protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
          /* Determines if we send notifications */
          protected bool _SendNotification = true;
          /** the default constructor **/
          public CTIMP013GPIO_ExpSERIAL_PORT()
          {
               // The strings are set to empty before SetDefaultValues runs so they are never null;
               // Equals compares them and GetHashCode calls GetHashCode on them, and the RmrLabel
               // and RmrType setters reject null, so the fields stay non-null from here on.
               this._TIMP013GPIO_ExpSERIAL_PORT.RmrLabel = string.Empty;
               this._TIMP013GPIO_ExpSERIAL_PORT.RmrType = string.Empty;               
               // Goes through the property setters, so each default is clamped and validated like
               // any other value, and a PropertyChanged call is made for each one; a new object
               // has no subscribers yet, so no handler runs.
               SetDefaultValues();
          }
          /** the copy constructor **/
          public CTIMP013GPIO_ExpSERIAL_PORT(CTIMP013GPIO_ExpSERIAL_PORT timp013gpio_expserial_port)
               :this()
          {
          
              // use the assignment operator to copy the value to the data structure
              this.SetValues(timp013gpio_expserial_port);
          }
          /** the destructor **/
          ~CTIMP013GPIO_ExpSERIAL_PORT()
          {
          
          }
          /** member access functions **/
          /* Serial port parameter */
          public UInt32 TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE
          {
              get
              {
                  return _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE;
              }
              
              set
              {
                  // If the value equals the stored one, clamping and validation are skipped, but
                  // the notification below is still raised.
                  if(value != _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE)
                  {
                      UInt32 timp013gpio_expserial_port_serial_port_baud_rate = value;
                      // Out-of-range values are forced to the nearest limit instead of being
                      // rejected; for example 4800 becomes 9600 and 230400 becomes 115200, and
                      // both are then stored.
                      if ( timp013gpio_expserial_port_serial_port_baud_rate > 115200 )
                      {
                          timp013gpio_expserial_port_serial_port_baud_rate = 115200;
                      }

                      if ( timp013gpio_expserial_port_serial_port_baud_rate < 9600 )
                      {
                          timp013gpio_expserial_port_serial_port_baud_rate = 9600;
                      }

                     // After clamping, any value from 9600 to 115200 passes this check, so every
                     // baud value that reaches this point is stored.
                     if( IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE(timp013gpio_expserial_port_serial_port_baud_rate) )
                      {
                          _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = timp013gpio_expserial_port_serial_port_baud_rate;
                      }
                  }
                  // This runs whether or not the stored value changed, so listeners also hear
                  // about writes that were equal to the current value or were clamped.
                  if(_SendNotification)
                  {
                      OnPropertyChanged("TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE");
                  }
              }
          }
          /* Serial port parameter. 8 to 10 */
          public byte TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS
          {
              get
              {
                  return _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS;
              }
              
              set
              {
                  if(value != _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS)
                  {
                      byte timp013gpio_expserial_port_serial_port_data_bits = value;
                      // Clamped into the range 8 to 10; for example 7 becomes 8 and 12 becomes 10.
                      if ( timp013gpio_expserial_port_serial_port_data_bits > 10 )
                      {
                          timp013gpio_expserial_port_serial_port_data_bits = 10;
                      }

                      if ( timp013gpio_expserial_port_serial_port_data_bits < 8 )
                      {
                          timp013gpio_expserial_port_serial_port_data_bits = 8;
                      }

                     if( IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS(timp013gpio_expserial_port_serial_port_data_bits) )
                      {
                          _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = timp013gpio_expserial_port_serial_port_data_bits;
                      }
                  }
                  if(_SendNotification)
                  {
                      OnPropertyChanged("TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS");
                  }
              }
          }
          /* Serial port parameter */
          public decimal TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS
          {
              get
              {
                  return _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS;
              }
              
              set
              {
                  // Decimal comparison is by numeric value, so writing 1.00 when 1.0 is stored
                  // counts as no change.
                  if(value != _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS)
                  {
                      decimal timp013gpio_expserial_port_serial_port_stop_bits = value;
                      // Clamping only brings the value into 0 to 2; finer values such as 1.2 pass
                      // this step but fail the half-step check in the validator below.
                      if ( timp013gpio_expserial_port_serial_port_stop_bits > (decimal)2.000 )
                      {
                          timp013gpio_expserial_port_serial_port_stop_bits = (decimal)2.000;
                      }

                      if ( timp013gpio_expserial_port_serial_port_stop_bits < (decimal)0.000 )
                      {
                          timp013gpio_expserial_port_serial_port_stop_bits = (decimal)0.000;
                      }

                     // Only multiples of 0.5 between 0 and 2 pass, so 1.5 is stored while 1.2
                     // (1200 is not a multiple of 500) leaves the previous stop-bits value in
                     // place with no error.
                     if( IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS(timp013gpio_expserial_port_serial_port_stop_bits) )
                      {
                          _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = timp013gpio_expserial_port_serial_port_stop_bits;
                      }
                  }
                  if(_SendNotification)
                  {
                      OnPropertyChanged("TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS");
                  }
              }
          }
          /* Serial port parameter. 0,1 */
          public byte TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY
          {
              get
              {
                  return _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY;
              }
              
              set
              {
                  if(value != _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY)
                  {
                      byte timp013gpio_expserial_port_serial_port_parity = value;
                      // Any value above 1 becomes 1, so 2 or 255 both store as 1; a byte cannot be
                      // below 0.
                      if ( timp013gpio_expserial_port_serial_port_parity > 1 )
                      {
                          timp013gpio_expserial_port_serial_port_parity = 1;
                      }

                      if ( timp013gpio_expserial_port_serial_port_parity < 0 )
                      {
                          timp013gpio_expserial_port_serial_port_parity = 0;
                      }

                     if( IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY(timp013gpio_expserial_port_serial_port_parity) )
                      {
                          _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY = timp013gpio_expserial_port_serial_port_parity;
                      }
                  }
                  if(_SendNotification)
                  {
                      OnPropertyChanged("TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY");
                  }
              }
          }
          /* Serial port parameter. 0,1 */
          public byte TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL
          {
              get
              {
                  return _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL;
              }
              
              set
              {
                  if(value != _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL)
                  {
                      byte timp013gpio_expserial_port_serial_port_flow_control = value;
                      // Same 0/1 clamp as parity: any nonzero value above 1 is stored as 1.
                      if ( timp013gpio_expserial_port_serial_port_flow_control > 1 )
                      {
                          timp013gpio_expserial_port_serial_port_flow_control = 1;
                      }

                      if ( timp013gpio_expserial_port_serial_port_flow_control < 0 )
                      {
                          timp013gpio_expserial_port_serial_port_flow_control = 0;
                      }

                     if( IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL(timp013gpio_expserial_port_serial_port_flow_control) )
                      {
                          _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = timp013gpio_expserial_port_serial_port_flow_control;
                      }
                  }
                  if(_SendNotification)
                  {
                      OnPropertyChanged("TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL");
                  }
              }
          }
          /* Serial port parameter. 0,1 */
          public byte TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO
          {
              get
              {
                  return _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO;
              }
              
              set
              {
                  if(value != _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO)
                  {
                      byte timp013gpio_expserial_port_serial_port_echo = value;
                      // Same 0/1 clamp: for example writing 3 stores 1.
                      if ( timp013gpio_expserial_port_serial_port_echo > 1 )
                      {
                          timp013gpio_expserial_port_serial_port_echo = 1;
                      }

                      if ( timp013gpio_expserial_port_serial_port_echo < 0 )
                      {
                          timp013gpio_expserial_port_serial_port_echo = 0;
                      }

                     if( IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO(timp013gpio_expserial_port_serial_port_echo) )
                      {
                          _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO = timp013gpio_expserial_port_serial_port_echo;
                      }
                  }
                  if(_SendNotification)
                  {
                      OnPropertyChanged("TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO");
                  }
              }
          }
          /* Serial port parameter */
          public byte TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE
          {
              get
              {
                  return _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE;
              }
              
              set
              {
                  if(value != _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE)
                  {
                      byte timp013gpio_expserial_port_serial_port_enable = value;
                      // Same 0/1 clamp; this value is one of the two serial settings written by
                      // GetEPAConfigString and GetEPAMacroString.
                      if ( timp013gpio_expserial_port_serial_port_enable > 1 )
                      {
                          timp013gpio_expserial_port_serial_port_enable = 1;
                      }

                      if ( timp013gpio_expserial_port_serial_port_enable < 0 )
                      {
                          timp013gpio_expserial_port_serial_port_enable = 0;
                      }

                     if( IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE(timp013gpio_expserial_port_serial_port_enable) )
                      {
                          _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = timp013gpio_expserial_port_serial_port_enable;
                      }
                  }
                  if(_SendNotification)
                  {
                      OnPropertyChanged("TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE");
                  }
              }
          }
          public UInt32 ID
          {
              get
              {
                  return _TIMP013GPIO_ExpSERIAL_PORT.ID;
              }
              
              set
              {
                  if(value != _TIMP013GPIO_ExpSERIAL_PORT.ID)
                  {
                      UInt32 id = value;
                      // IDs above 4294967040 are clamped down to it, so writing 4294967295 stores
                      // 4294967040.
                      if ( id > 4294967040 )
                      {
                          id = 4294967040;
                      }

                      if ( id < 0 )
                      {
                          id = 0;
                      }

                     // Once clamped, every UInt32 passes IsValidID, so the clamped ID is always
                     // stored.
                     if( IsValidID(id) )
                      {
                          _TIMP013GPIO_ExpSERIAL_PORT.ID = id;
                      }
                  }
                  if(_SendNotification)
                  {
                      OnPropertyChanged("ID");
                  }
              }
           }
           public string RmrLabel 
           {
                get 
                {
                    return _TIMP013GPIO_ExpSERIAL_PORT.RmrLabel;
                }
                
                set 
                {
                    // String comparison here is by value, so assigning an equal string with a
                    // different reference does not count as a change.
                    if(value != _TIMP013GPIO_ExpSERIAL_PORT.RmrLabel) 
                    {
                        string rmrlabel = value;
                        // A null or over-255-character label fails IsValidRmrLabel and is dropped
                        // silently, leaving the old label; the notification below still fires.
                        if(IsValidRmrLabel(rmrlabel)) 
                        {
                            _TIMP013GPIO_ExpSERIAL_PORT.RmrLabel = rmrlabel;
                        }
                    }
                    if(_SendNotification)
                    {
                        OnPropertyChanged("RmrLabel");
                    }
                }
           }
           public string RmrType 
           {
                get 
                {
                    return _TIMP013GPIO_ExpSERIAL_PORT.RmrType;
                }
                
                set 
                {
                    if(value != _TIMP013GPIO_ExpSERIAL_PORT.RmrType) 
                    {
                        string rmrtype = value;
                        // Same rule as RmrLabel: null or longer than 255 characters keeps the
                        // previous type string.
                        if(IsValidRmrType(rmrtype)) 
                        {
                            _TIMP013GPIO_ExpSERIAL_PORT.RmrType = rmrtype;
                        }
                    }
                    if(_SendNotification)
                    {
                        OnPropertyChanged("RmrType");
                    }
                }
           }
          /// <summary>
          /// ParameterNumber values 1 to 7 give each serial setting its position;
          /// GetEPAConfigString writes 1 and 7 into config lines, and GetEPAMacroString matches the
          /// same numbers in its switch.
          /// </summary>
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_ParameterNumber
          {
              get
              {
                  return 1;
              }
          }
          /// <summary>
          /// MaxParameterSize is the field width used both when the payload is built and when it is
          /// parsed, and it is one of the terms summed in GetEPAPayloadLength; changing a width
          /// changes both the payload layout and the reported length.
          /// </summary>
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize
          {
              get
              {
                  return 8;
              }
          }
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_PropertyID
          {
              get
              {
                  return 2550;
              }
          }
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_ParameterNumber
          {
              get
              {
                  return 2;
              }
          }
          /// <summary>
          /// Data bits, parity, flow control, echo and enable all use width 3, while baud rate uses
          /// 8 and stop bits 4.
          /// </summary>
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize
          {
              get
              {
                  return 3;
              }
          }
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_PropertyID
          {
              get
              {
                  return 2551;
              }
          }
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_ParameterNumber
          {
              get
              {
                  return 3;
              }
          }
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize
          {
              get
              {
                  return 4;
              }
          }
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_PropertyID
          {
              get
              {
                  return 2552;
              }
          }
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_ParameterNumber
          {
              get
              {
                  return 4;
              }
          }
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize
          {
              get
              {
                  return 3;
              }
          }
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_PropertyID
          {
              get
              {
                  return 2553;
              }
          }
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_ParameterNumber
          {
              get
              {
                  return 5;
              }
          }
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize
          {
              get
              {
                  return 3;
              }
          }
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_PropertyID
          {
              get
              {
                  return 2554;
              }
          }
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_ParameterNumber
          {
              get
              {
                  return 6;
              }
          }
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize
          {
              get
              {
                  return 3;
              }
          }
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_PropertyID
          {
              get
              {
                  return 2555;
              }
          }
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_ParameterNumber
          {
              get
              {
                  return 7;
              }
          }
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize
          {
              get
              {
                  return 3;
              }
          }
          public static uint TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_PropertyID
          {
              get
              {
                  return 2556;
              }
          }
          /// <summary>
          /// ID, RmrLabel and RmrType have parameter number 0, which GetEPAMacroString never
          /// matches, so they never produce a macro string.
          /// </summary>
          public static uint ID_ParameterNumber
          {
              get
              {
                  return 0;
              }
           }

           /// <summary>
           /// A width of 0 means ID adds nothing to the total in GetEPAPayloadLength.
           /// </summary>
           public static uint ID_MaxParameterSize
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
                   return 0x1568;
               }
           }
           public static uint RmrLabel_ParameterNumber
           {
               get
               {
                   return 0;
               }
           }

           public static uint RmrLabel_MaxParameterSize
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
                   return 0x00010002;
               }
           }

           public static uint RmrType_ParameterNumber
           {
               get
               {
                   return 0;
               }
           }

           public static uint RmrType_MaxParameterSize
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
                   return 0x00010003;
               }
           }

        /** member functions **/
        /**
           *  This method assigns the default values to the member variables of <see cref="CTIMP013GPIO_ExpSERIAL_PORT">CTIMP013GPIO_ExpSERIAL_PORT</see>
           *
        */
        public virtual void SetDefaultValues()
        {
              /* set the attribute variables default values */
                  TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = 57600; 
                  // Together with the baud rate line above, the defaults are 57600 baud, 8 data
                  // bits, 1.0 stop bit, and parity, flow control, echo and enable all 0; each of
                  // these passes its validator, so all are stored.
                  TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = 8; 
                  TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = (decimal)1.0; 
                  TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY = 0; 
                  TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = 0; 
                  TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO = 0; 
                  TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = 0; 
// Called from the constructor, this leaves ID at 0; on a later call it resets an ID that had been
// changed.
ID = 0; 
// Assigning "" matches the string.Empty set in the constructor, so the setter sees no change on
// first construction, but a later call clears a label that had been set.
RmrLabel = ""; 
RmrType = ""; 
                  

        }
        /**
           *  This method assigns the values of the member variables of timp013gpio_expserial_port to <see cref="CTIMP013GPIO_ExpSERIAL_PORT">CTIMP013GPIO_ExpSERIAL_PORT</see>
           * 
           * <param name="timp013gpio_expserial_port">the data structure object with the initialization values</param>
        */
        public void SetValues(CTIMP013GPIO_ExpSERIAL_PORT timp013gpio_expserial_port)
        {
              /* copy the attribute variables values */
                  TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = timp013gpio_expserial_port.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE; 
                  // Values are copied through the setters rather than by copying the struct, so
                  // each copied value is re-clamped and re-validated and a notification is raised
                  // per field while notifications are enabled; the source must not be null.
                  TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = timp013gpio_expserial_port.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS; 
                  TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = timp013gpio_expserial_port.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS; 
                  TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY = timp013gpio_expserial_port.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY; 
                  TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = timp013gpio_expserial_port.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL; 
                  TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO = timp013gpio_expserial_port.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO; 
                  TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = timp013gpio_expserial_port.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE; 
// ID is copied like the serial settings, so the copy has the same identity fields and compares
// equal under Equals.
ID = timp013gpio_expserial_port.ID;
RmrLabel = timp013gpio_expserial_port.RmrLabel;
RmrType = timp013gpio_expserial_port.RmrType;
          
        }
        /// <summary>
        /// Compares all ten stored fields, including ID and both strings; GetHashCode combines the
        /// same ten fields, so two objects that are equal here also hash the same.
        /// </summary>
        public override bool Equals( object other )
        {
              return      other is CTIMP013GPIO_ExpSERIAL_PORT
                      &&  _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE == ((CTIMP013GPIO_ExpSERIAL_PORT)other)._TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE
                      &&  _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS == ((CTIMP013GPIO_ExpSERIAL_PORT)other)._TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS
                      &&  _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS == ((CTIMP013GPIO_ExpSERIAL_PORT)other)._TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS
                      &&  _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY == ((CTIMP013GPIO_ExpSERIAL_PORT)other)._TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY
                      &&  _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL == ((CTIMP013GPIO_ExpSERIAL_PORT)other)._TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL
                      &&  _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO == ((CTIMP013GPIO_ExpSERIAL_PORT)other)._TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO
                      &&  _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE == ((CTIMP013GPIO_ExpSERIAL_PORT)other)._TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE
                      &&  _TIMP013GPIO_ExpSERIAL_PORT.ID == ((CTIMP013GPIO_ExpSERIAL_PORT)other)._TIMP013GPIO_ExpSERIAL_PORT.ID
                      &&  _TIMP013GPIO_ExpSERIAL_PORT.RmrLabel == ((CTIMP013GPIO_ExpSERIAL_PORT)other)._TIMP013GPIO_ExpSERIAL_PORT.RmrLabel
                      &&  _TIMP013GPIO_ExpSERIAL_PORT.RmrType == ((CTIMP013GPIO_ExpSERIAL_PORT)other)._TIMP013GPIO_ExpSERIAL_PORT.RmrType;
        }

        /// <summary>
        /// Combines the fields in a fixed order with the multiply-by-31-and-add pattern; unchecked
        /// lets the int wrap on overflow instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Starting at 17 keeps an all-zero object from hashing to 0.
                int hash = 17;
                hash = hash * 31 + _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE.GetHashCode();
                hash = hash * 31 + _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS.GetHashCode();
                hash = hash * 31 + _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS.GetHashCode();
                hash = hash * 31 + _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY.GetHashCode();
                hash = hash * 31 + _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL.GetHashCode();
                hash = hash * 31 + _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO.GetHashCode();
                hash = hash * 31 + _TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP013GPIO_ExpSERIAL_PORT.ID.GetHashCode();
                // Safe to call because the constructor and the setters keep RmrLabel and RmrType
                // non-null.
                hash = hash * 31 + _TIMP013GPIO_ExpSERIAL_PORT.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP013GPIO_ExpSERIAL_PORT.RmrType.GetHashCode();
                return hash;
            }
        }

        /** 
           *  This method checks whether the current values of the members are valid or not 
           * <returns>true :valid false: not valid</returns>
        */
          public  virtual bool IsValid()
          {
              return      IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE(_TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE)
                      ||  IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS(_TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS)
                      ||  IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS(_TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS)
                      ||  IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY(_TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY)
                      ||  IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL(_TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL)
                      ||  IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO(_TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO)
                      ||  IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE(_TIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE)
                      ||  IsValidID(_TIMP013GPIO_ExpSERIAL_PORT.ID)
                      ||  IsValidRmrLabel(_TIMP013GPIO_ExpSERIAL_PORT.RmrLabel)
                      ||  IsValidRmrType(_TIMP013GPIO_ExpSERIAL_PORT.RmrType)  ;
          }

        /// <summary>
        /// Builds the shared line prefix from the sub-block number 2 and the current ID, then hands
        /// off to the overload that appends the actual setting lines.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            
             // With ID 5 the prefix is "2,5,", ending in a comma so the overload can append the
             // next fields directly.
             string configBeginning =  string.Format("{0},{1},", 
                                                                   (ushort)2,
                                                                   this.ID);
             // The config string is passed by ref and appended to, so calling this for several
             // objects builds up one multi-line string.
             GetEPAConfigString(configBeginning,
                                ref configString);
             
        }

        /// <summary>
        /// Appends one CRLF-terminated line per setting in the form prefix, sub-block number,
        /// parameter number, value; only baud rate (parameter 1) and enable (parameter 7) are
        /// written here.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning,
                                                ref string configString)
        {
            
            // With prefix "2,5," and the default 57600 baud this appends "2,5,2,1,57600" plus
            // CRLF.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", 
                                               configBeginning,
                                               (ushort)2,
                                               (ushort)TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_ParameterNumber,
                                               TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE); 
                                               
            // With enable 0 and the same prefix this appends "2,5,2,7,0" plus CRLF, so the two
            // calls together add two lines.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", 
                                               configBeginning,
                                               (ushort)2,
                                               (ushort)TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_ParameterNumber,
                                               TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE); 
                                                    
            
        } 
        
        /// <summary>
        /// Unlike GetEPAConfigString, this replaces the incoming string instead of appending, and
        /// adds no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            
            // With ID 5 the result is exactly "2,5".
            configString = string.Format("{0},{1}", 
                                                  (ushort)2,
                                                  this.ID);
        } 
        
        /// <summary>
        /// Returns the value for one setting as "prefix,value", chosen by sub-block and parameter
        /// number; the prefix is used as given.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix,
                                              uint    subBlockNumber,
                                              uint    parameterNumber,
                                               ref string macrostring)
        {  
            // Cleared first, so any sub-block or parameter number that the switch does not match
            // returns an empty string rather than the caller's old text.
            macrostring = string.Empty;
            
            string parametersPrefix = string.Format("{0},{1},{2},",
                                                     prefix,
                                                     subBlockNumber,
                                                     parameterNumber);
            // Only sub-block 2 is handled, matching the sub-block number written by the
            // config-string methods.
            switch(subBlockNumber)
            {
                case 2:
                    switch(parameterNumber)
                    {
                       // Parameter 1 is the baud rate; with prefix "M" and 57600 baud the result
                       // is "M,57600".
                       case 1:
                          macrostring = string.Format("{0},{1}",prefix,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE); 
                       break;
                       // Parameter 7 is enable; with prefix "M" and enable 1 the result is "M,1".
                       // Parameter numbers 2 to 6 fall through and leave the string empty.
                       case 7:
                          macrostring = string.Format("{0},{1}",prefix,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE); 
                       break;
                    }
                break;
            }   
        }          
       
       /// <summary>
       /// Reports the total width of the command payload as a decimal string; the result is
       /// overwritten, not appended.
       /// </summary>
       public virtual void GetEPAPayloadLength(ref string payloadLength)
       {
            // Adds the seven serial widths and the ID width: 8 + 3 + 4 + 3 + 3 + 3 + 3 + 0 = 27,
            // so the string is "27"; this must stay in step with the widths used in
            // GetEPACommandPayload.
            UInt32 totalPayLoadLength =   TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize +    TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize +    TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize +    TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize +    TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize +    TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize +    TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize +    ID_MaxParameterSize;
            payloadLength = string.Format("{0}",
                                          totalPayLoadLength);
        }
        
        /// <summary>
        /// Appends the seven serial settings to the payload in parameter-number order, each encoded
        /// by C1Packet.ConvertNumberToString with its MaxParameterSize and the length of its
        /// decimal text; ID and the two strings are not included.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the digit count of the value as text, so 57600 passes 5
            // alongside the width 8.
            payload = payload +   C1Packet.ConvertNumberToString(TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE.ToString().Length);
            payload = payload +   C1Packet.ConvertNumberToString(TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS.ToString().Length);
            // Stop bits are decimal, so the text length counts the decimal point as well; 1.0
            // passes 3 with width 4.
            payload = payload +   C1Packet.ConvertNumberToString(TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS.ToString().Length);
            payload = payload +   C1Packet.ConvertNumberToString(TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY.ToString().Length);
            payload = payload +   C1Packet.ConvertNumberToString(TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL.ToString().Length);
            payload = payload +   C1Packet.ConvertNumberToString(TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO.ToString().Length);
            // Enable is written last; SetEPACommandPayload reads the same seven fields in this
            // same order, so the two methods must be changed together.
            payload = payload +   C1Packet.ConvertNumberToString(TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Parses a payload built in the GetEPACommandPayload layout and stores each value through
        /// its setter, so parsed values are clamped and validated like any other assignment.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
                // The same index is passed by ref to each call, so the read position carries from
                // one field to the next; reordering these lines would misread every field after
                // the change.
                int index = 0;
                // A parsed baud rate outside 9600 to 115200 is clamped by the setter, for example
                // 200000 becomes 115200.
                this.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE =   Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload,ref index,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize));
                // Convert.ToByte throws an OverflowException for numbers above 255, so such a
                // value stops parsing here before the setter can clamp it, leaving the fields read
                // so far already stored.
                this.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS =   Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize));
                // Stop bits are assigned without a Convert call; a value that is not a multiple of
                // 0.5 is rejected by the setter and the old stop-bits value is kept.
                this.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS =   C1Packet.ConvertStringToNumber(payload,ref index,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize);
                this.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY =   Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize));
                this.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL =   Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize));
                this.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO =   Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize));
                this.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE =   Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index,TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize));
        }
        
        /// <summary>
        /// The flag is checked both in each setter and in OnPropertyChanged, so turning it off
        /// silences every notification, for example around SetValues or SetEPACommandPayload so one
        /// event is not raised per field.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            this._SendNotification = send;
        }        
        
        /** the member validation functions **/
        protected bool IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE( UInt32 timp013gpio_expserial_port_serial_port_baud_rate)
        {
                   // Starts as valid and is set to false by either check below.
                   bool validValue = true;
            // Accepts any value from 9600 to 115200 inclusive; 9599 and 115201 fail.
            if ( timp013gpio_expserial_port_serial_port_baud_rate < 9600 || timp013gpio_expserial_port_serial_port_baud_rate > 115200 )
            {validValue = false;}
            else if ( ((timp013gpio_expserial_port_serial_port_baud_rate - 9600)%1) != 0 && timp013gpio_expserial_port_serial_port_baud_rate != 115200 )
            {validValue = false;}

        return validValue;
        }
        protected bool IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS( byte timp013gpio_expserial_port_serial_port_data_bits)
        {
                   bool validValue = true;
            // Accepts 8, 9 and 10; anything else fails.
            if ( timp013gpio_expserial_port_serial_port_data_bits < 8 || timp013gpio_expserial_port_serial_port_data_bits > 10 )
            {validValue = false;}
            else if ( ((timp013gpio_expserial_port_serial_port_data_bits - 8)%1) != 0 && timp013gpio_expserial_port_serial_port_data_bits != 10 )
            {validValue = false;}

        return validValue;
        }
        protected bool IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS( decimal timp013gpio_expserial_port_serial_port_stop_bits)
        {
                   bool validValue = true;
            // Scales to thousandths before comparing, so 2.0 becomes 2000 and is in range, while
            // 2.5 becomes 2500 and fails; negatives fail on the lower bound.
            if ( (Convert.ToInt64(timp013gpio_expserial_port_serial_port_stop_bits*1000)) < (Convert.ToInt64((decimal)0.000)) || (Convert.ToInt64(timp013gpio_expserial_port_serial_port_stop_bits*1000)) > (Convert.ToInt64((decimal)2000.000)) )
            {validValue = false;}
            else if ( (Convert.ToInt64(timp013gpio_expserial_port_serial_port_stop_bits*1000)) % (Convert.ToInt64((decimal)500.000)) != 0 && timp013gpio_expserial_port_serial_port_stop_bits != (decimal)2.000 )
            {validValue = false;}

        return validValue;
        }
        protected bool IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY( byte timp013gpio_expserial_port_serial_port_parity)
        {
                   bool validValue = true;
            // Accepts only 0 and 1; a byte is never below 0, so the upper limit is what rejects
            // values.
            if ( timp013gpio_expserial_port_serial_port_parity < 0 || timp013gpio_expserial_port_serial_port_parity > 1 )
            {validValue = false;}
            else if ( (timp013gpio_expserial_port_serial_port_parity%1) != 0 && timp013gpio_expserial_port_serial_port_parity != 1 )
            {validValue = false;}

        return validValue;
        }
        protected bool IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL( byte timp013gpio_expserial_port_serial_port_flow_control)
        {
                   bool validValue = true;
            // Accepts only 0 and 1, as for parity.
            if ( timp013gpio_expserial_port_serial_port_flow_control < 0 || timp013gpio_expserial_port_serial_port_flow_control > 1 )
            {validValue = false;}
            else if ( (timp013gpio_expserial_port_serial_port_flow_control%1) != 0 && timp013gpio_expserial_port_serial_port_flow_control != 1 )
            {validValue = false;}

        return validValue;
        }
        protected bool IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO( byte timp013gpio_expserial_port_serial_port_echo)
        {
                   bool validValue = true;
            // Accepts only 0 and 1, as for parity.
            if ( timp013gpio_expserial_port_serial_port_echo < 0 || timp013gpio_expserial_port_serial_port_echo > 1 )
            {validValue = false;}
            else if ( (timp013gpio_expserial_port_serial_port_echo%1) != 0 && timp013gpio_expserial_port_serial_port_echo != 1 )
            {validValue = false;}

        return validValue;
        }
        protected bool IsValidTIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE( byte timp013gpio_expserial_port_serial_port_enable)
        {
                   bool validValue = true;
            // Accepts only 0 and 1, as for parity.
            if ( timp013gpio_expserial_port_serial_port_enable < 0 || timp013gpio_expserial_port_serial_port_enable > 1 )
            {validValue = false;}
            else if ( (timp013gpio_expserial_port_serial_port_enable%1) != 0 && timp013gpio_expserial_port_serial_port_enable != 1 )
            {validValue = false;}

            return validValue;
        }
        protected bool IsValidID(UInt32 id)
               {
               bool validValue = true;
               // Rejects IDs above 4294967040; the ID setter clamps before calling this, so values
               // from the setter always pass.
               if ( id < 0 || id > 4294967040 )
               {
                    validValue = false;
               }
        
               else if ((id % 1) != 0 && id != 4294967040)
               {
                    validValue = false;
               }
               return validValue;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool validValue = true;
            
            // A null string fails; an empty string passes, so RmrLabel can be cleared to ""; 255
            // characters pass and 256 fail.
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                validValue = false;                
            }
            return validValue;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool validValue = true;        
            // Same rule as for RmrLabel: null fails, lengths 0 to 255 pass.
            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                validValue = false;                
            }            
            return validValue;
        }

        /** the notification functions  **/
        /* Declare PropertyChanged  */
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /*
         * OnPropertyChanged
         */
        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when there is at least one subscriber and notifications are
            // enabled, so with no handlers attached setters do nothing extra.
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            } 
        }
    }
}
