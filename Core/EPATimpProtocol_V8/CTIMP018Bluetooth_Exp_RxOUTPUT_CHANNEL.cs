using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements the TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL class
    /// </summary>
    public class CTIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Creates a new instance with default field values
        /// </summary>
        public CTIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL()
        {
            // The struct's string fields start as null. Seeding them with empty strings here means
            // the RmrLabel and RmrType setters never hold null, even before SetDefaultValues runs.
            _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType = string.Empty;
            // Defaults are applied through the property setters, so they pass the same clamping
            // and validity checks as any other assignment. No handler can be attached yet, so no
            // PropertyChanged event reaches anyone here.
            SetDefaultValues();
        }

        /// <summary>
        /// Creates a new instance holding a copy of the field values of another instance
        /// </summary>
        /// <param name="timp018bluetooth_exp_rxoutput_channel"></param>
        public CTIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL(CTIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL timp018bluetooth_exp_rxoutput_channel) : this()
        {
            // this() has already applied the defaults. The copy then goes through the setters, so
            // every copied value is clamped and checked again rather than copied raw.
            SetValues(timp018bluetooth_exp_rxoutput_channel);
        }

        ~CTIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL()
        {
        }

        /// <summary>
        /// Return the byte field TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER [ParameterNumberCPP=1] (was TIMP018_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
        /// </summary>
        /// <returns>
        /// Returns the byte field TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER value
        /// </returns>
        public byte TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get
            {
                return _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            }

            set
            {
                if(value != _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                {
                    // The incoming value is clamped into the range 0 to 0 before the validity
                    // check.
                    byte CheckedValue = value;

                    // The upper bound is 0, so any nonzero value is stored as 0. For example,
                    // setting 5 stores 0, and this field only ever holds 0.
                    if(CheckedValue > 0)
                    {
                        CheckedValue = 0;
                    }

                    if(CheckedValue < 0)
                    {
                        CheckedValue = 0;
                    }
    
                    //Set the value if it is valid
                    if(IsValidTIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(CheckedValue))
                    {
                        _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = CheckedValue;
                    }
                    else
                    {
                        //The value that you are trying to set the field to is outside the bounds of what the field can be set to
                    }
                }

                // The event is raised whenever notifications are on, even when the value was
                // unchanged or rejected. Bound views therefore refresh after every assignment.
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
                }
            }
        }
        /// <summary>
        /// Return the uint field ID [ParameterNumberCPP=0] (was TIMP018_Exp_RxOUTPUT_CHANNEL_ID)
        /// </summary>
        /// <returns>
        /// Returns the uint field ID value
        /// </returns>
        public uint ID
        {
            get
            {
                return _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.ID;
            }

            set
            {
                if(value != _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.ID)
                {
                    // The incoming value is clamped into the range 0 to 4294967040 before the
                    // validity check.
                    uint CheckedValue = value;

                    // Values above the upper bound are clamped, not rejected. For example,
                    // assigning uint.MaxValue (4294967295) stores 4294967040.
                    if(CheckedValue > 4294967040)
                    {
                        CheckedValue = 4294967040;
                    }

                    if(CheckedValue < 0)
                    {
                        CheckedValue = 0;
                    }
    
                    //Set the value if it is valid
                    if(IsValidID(CheckedValue))
                    {
                        _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.ID = CheckedValue;
                    }
                    else
                    {
                        //The value that you are trying to set the field to is outside the bounds of what the field can be set to
                    }
                }

                // The event is raised whenever notifications are on, even when the value was
                // unchanged or rejected.
                if(_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Return the string field RmrLabel [ParameterNumberCPP=0] (was TIMP018_Exp_RxOUTPUT_CHANNEL_RmrLabel)
        /// </summary>
        /// <returns>
        /// Returns the string field RmrLabel value
        /// </returns>
        public string RmrLabel
        {
            get
            {
                return _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel;
            }

            set
            {
                // Strings are compared by value. A null assignment differs from the stored string,
                // but IsValidRmrLabel rejects it, so the previous label stays.
                if(value != _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel)
                {
                    string CheckedValue = value;

                    

                    //Set the value if it is valid
                    if(IsValidRmrLabel(CheckedValue))
                    {
                        _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel = CheckedValue;
                    }
                    else
                    {
                        //The value that you are trying to set the field to is outside the bounds of what the field can be set to
                    }
                }

                if(_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Return the string field RmrType [ParameterNumberCPP=0] (was TIMP018_Exp_RxOUTPUT_CHANNEL_RmrType)
        /// </summary>
        /// <returns>
        /// Returns the string field RmrType value
        /// </returns>
        public string RmrType
        {
            get
            {
                return _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType;
            }

            set
            {
                // Strings are compared by value. A null assignment is rejected by IsValidRmrType,
                // so the previous type stays.
                if(value != _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType)
                {
                    string CheckedValue = value;

                    

                    //Set the value if it is valid
                    if(IsValidRmrType(CheckedValue))
                    {
                        _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType = CheckedValue;
                    }
                    else
                    {
                        //The value that you are trying to set the field to is outside the bounds of what the field can be set to
                    }
                }

                if(_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Returns the number of the TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER field (was TIMP018_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumberCPP)
        /// </summary>
        /// <returns>
        /// Returns the number of the TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER field
        /// </returns>
        public static uint TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get
            {
                // Parameter number 1 is written into the config line and is the parameter number
                // GetEPAMacroString matches on.
                return 1;
            }
        }
        /// <summary>
        /// Returns the max parameter size in bytes of the TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER field (was TIMP018_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSizeCPP)
        /// </summary>
        /// <returns>
        /// Returns the max parameter size of the TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER field
        /// </returns>
        public static uint TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get
            {
                // Six is both this field's share of the payload length and the width passed to the
                // number/string conversions for the command payload.
                return 6;
            }
        }
        /// <summary>
        /// Returns the field idenifier of the TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER field (was TIMP018_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID)
        /// </summary>
        /// <returns>
        /// Returns the field idenifier of the TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER field
        /// </returns>
        public static uint TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
        {
            get
            {
                return 2891;
            }
        }
        /// <summary>
        /// Returns the number of the ID field (was TIMP018_Exp_RxOUTPUT_CHANNEL_ID_ParameterNumberCPP)
        /// </summary>
        /// <returns>
        /// Returns the number of the ID field
        /// </returns>
        public static uint ID_ParameterNumber
        {
            get
            {
                // Zero here means ID has no parameter slot in the config string or the command
                // payload.
                return 0;
            }
        }
        /// <summary>
        /// Returns the max parameter size in bytes of the ID field (was TIMP018_Exp_RxOUTPUT_CHANNEL_ID_MaxParameterSizeCPP)
        /// </summary>
        /// <returns>
        /// Returns the max parameter size of the ID field
        /// </returns>
        public static uint ID_MaxParameterSize
        {
            get
            {
                // ID adds 0 to the payload length computed in GetEPAPayloadLength, because it is
                // never written into the command payload.
                return 0;
            }
        }
        /// <summary>
        /// Returns the field idenifier of the ID field (was TIMP018_Exp_RxOUTPUT_CHANNEL_ID_PropertyID)
        /// </summary>
        /// <returns>
        /// Returns the field idenifier of the ID field
        /// </returns>
        public static uint ID_PropertyID
        {
            get
            {
                // The same property identifier 5480 is used for ID in the group class, so it
                // identifies the field kind, not the block.
                return 5480;
            }
        }
        /// <summary>
        /// Returns the number of the RmrLabel field (was TIMP018_Exp_RxOUTPUT_CHANNEL_RmrLabel_ParameterNumberCPP)
        /// </summary>
        /// <returns>
        /// Returns the number of the RmrLabel field
        /// </returns>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the max parameter size in bytes of the RmrLabel field (was TIMP018_Exp_RxOUTPUT_CHANNEL_RmrLabel_MaxParameterSizeCPP)
        /// </summary>
        /// <returns>
        /// Returns the max parameter size of the RmrLabel field
        /// </returns>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the field idenifier of the RmrLabel field (was TIMP018_Exp_RxOUTPUT_CHANNEL_RmrLabel_PropertyID)
        /// </summary>
        /// <returns>
        /// Returns the field idenifier of the RmrLabel field
        /// </returns>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                // Identifiers 65538 and 65539 are shared with the group class's RmrLabel and
                // RmrType.
                return 65538;
            }
        }
        /// <summary>
        /// Returns the number of the RmrType field (was TIMP018_Exp_RxOUTPUT_CHANNEL_RmrType_ParameterNumberCPP)
        /// </summary>
        /// <returns>
        /// Returns the number of the RmrType field
        /// </returns>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the max parameter size in bytes of the RmrType field (was TIMP018_Exp_RxOUTPUT_CHANNEL_RmrType_MaxParameterSizeCPP)
        /// </summary>
        /// <returns>
        /// Returns the max parameter size of the RmrType field
        /// </returns>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the field idenifier of the RmrType field (was TIMP018_Exp_RxOUTPUT_CHANNEL_RmrType_PropertyID)
        /// </summary>
        /// <returns>
        /// Returns the field idenifier of the RmrType field
        /// </returns>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

         /// <summary>
        /// Sets default field values, and will overwrite current field values (was TIMP018_Exp_RxOUTPUT_CHANNEL_SetDefaultValues)
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so clamping applies and a PropertyChanged
            // event is raised for each field while notifications are on.
            TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";

            
        }

        /// <summary>
        /// Set the values of all of the fields in this class, and will overwrite current field values (was TIMP018_Exp_RxOUTPUT_CHANNEL_SetValues)
        /// </summary>
        /// <param name="timp018bluetooth_exp_rxoutput_channel"></param>
        public void SetValues(CTIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL timp018bluetooth_exp_rxoutput_channel)
        {
            // The source must not be null, since its properties are read directly. Values pass
            // through this instance's setters, so they are clamped and checked again.
            TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp018bluetooth_exp_rxoutput_channel.TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            ID = timp018bluetooth_exp_rxoutput_channel.ID;
            RmrLabel = timp018bluetooth_exp_rxoutput_channel.RmrLabel;
            RmrType = timp018bluetooth_exp_rxoutput_channel.RmrType;
        }

        /// <summary>
        /// Perform a deep compare of the member fields of these two class instances (was TIMP018_Exp_RxOUTPUT_CHANNEL_Equals)
        /// </summary>
        /// <param name="other"></param>
        /// <returns>
        /// Returns true if all member fields of these two class instances are the same
        /// </returns>
        public override bool Equals(object other)
        {
            // Equality compares the stored struct fields, not the properties, with ordinal string
            // comparison. Two instances that differ only in notification setting or event
            // subscribers are equal.
            return other is CTIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL &&
                    _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL)other)._TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER &&
                    _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.ID == ((CTIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL)other)._TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.ID &&
                    _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel == ((CTIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL)other)._TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel &&
                    _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType == ((CTIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL)other)._TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType ;
        }

        /// <summary>
        /// Return pseudo-unique identifier based on the UI fields within the struct (was TIMP018_Exp_RxOUTPUT_CHANNEL_GetHashCode)
        /// </summary>
        /// <returns>
        /// Returns pseudo-unique identifier
        /// </returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Performs a general validity check on the whole class (was TIMP018_Exp_RxOUTPUT_CHANNEL_IsValid)
        /// </summary>
        /// <returns>
        /// Returns true if all of the fields in this class are within valid ranges (the valid ranges may be UI imposed)
        /// </returns>
        public virtual bool IsValid()
        {
            return IsValidTIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                ||IsValidID(_TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.ID)
                ||IsValidRmrLabel(_TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel)
                ||IsValidRmrType(_TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType)
                   ;
        }

        /// <summary>
        /// Returns a comma deliminited config string for all of the individually defined class instances within the CTIMP018_Exp_RxOUTPUT_CHANNEL class (was TIMP018_Exp_RxOUTPUT_CHANNEL_GetEPAConfigString)
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            //Define configBeginning string that will hold the first 2 parts of every configString that is returned within this method
            string configBeginning;
            // The prefix is block number 3 followed by the ID. For example, ID 7 gives "3,7,".
            configBeginning = string.Format("{0},{1},", (ushort)3, ID);

            //Call the overloaded GetEPAConfigString() with the configBeginning string and configString string
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Returns a comma deliminited config string for all of the individually defined class instances within the CTIMP018_Exp_RxOUTPUT_CHANNEL class (was TIMP018_Exp_RxOUTPUT_CHANNEL_GetEPAConfigString)
        /// </summary>
        /// <param name="configBeginning"></param>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
                        // One line is appended in the form prefix, block 3, parameter 1, value,
                        // then CRLF. With prefix "3,7," and value 0 this appends "3,7,3,1,0\r\n".
                        // The string is appended to, not replaced, so the caller decides whether
                        // it starts empty.
                        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber, TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
                                    }

        /// <summary>
        /// Returns a comma deliminited config string containing the partial class name (if being used), subBlockNumber and propertyID (was TIMP018_Exp_RxOUTPUT_CHANNEL_GetEPAGroupConfigString)
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending. For
            // example, ID 7 gives "3,7".
            configString = string.Format("{0},{1}", (ushort)3, ID);
        }

        /// <summary>
        /// Checks the subblock and parameter number against the fields in this class to find the macro string (was TIMP018_Exp_RxOUTPUT_CHANNEL_GetEPAMacroString)
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The result is empty unless the block and parameter numbers match a field of this
            // class.
            macrostring = string.Empty;
            string newPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only block 3 with parameter 1 matches, since the channel number is the only
            // parameter this class numbers.
            if(subBlockNumber == 3 && parameterNumber == 1)
            {
                // The result is the caller's prefix, a comma and the value. For example, prefix
                // "M,3,1," and value 0 give "M,3,1,,0".
                macrostring = string.Format("{0},{1}", prefix, TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
            }
        }

        /// <summary>
        /// Returns a comma deliminited string with the caluculated payload size of this class (was TIMP018_Exp_RxOUTPUT_CHANNEL_GetEPAPayloadLength)
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The length is the channel number's six plus ID's zero, so the result is always "6".
            uint localPayloadLength = TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", localPayloadLength);
        }

        /// <summary>
        /// Returns the feature commmand payload string (was TIMP018_Exp_RxOUTPUT_CHANNEL_GetEPACommandPayload)
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
                        // The value is appended using the six-wide parameter size. The third
                        // argument is the length of its decimal text, for example 1 for the value
                        // 0. Nothing else is written, so the payload holds only the channel
                        // number.
                        payload += C1Packet.ConvertNumberToString(TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
                                                }

        /// <summary>
        /// Parse a comma deliminited command payload string to populate the struct (was TIMP018_Exp_RxOUTPUT_CHANNEL_SetEPACommandPayload)
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The read position starts at the beginning of the payload and is passed by reference,
            // so the conversion can advance it past the field it reads.
            int fieldIndex = 0;

            // Convert.ToByte throws OverflowException for a parsed number above 255 or below 0. An
            // in-range value still passes through the setter, which stores 0 for anything nonzero.
            TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref fieldIndex, TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
                            
        }

        /// <summary>
        /// Toggles whether or not to send a notification for a property changed (was TIMP018_Exp_RxOUTPUT_CHANNEL_SetSendNotification)
        /// </summary>
        /// <param name="send"></param>
        public virtual void SetSendNotification(bool send=true)
        {
            // While this is false, neither the setters nor OnPropertyChanged raise events, which
            // lets bulk updates run without notifying views.
            _SendNotification = send;
        }

        /// <summary>
        /// Performs a TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER validity check (was TIMP018_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_IsValid)
        /// </summary>
        /// <param name="timp018bluetooth_exp_rxoutput_channel_output_channel_number"></param>
        /// <returns>
        /// Returns true if TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER is a valid setting
        /// </returns>
        protected bool IsValidTIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp018bluetooth_exp_rxoutput_channel_output_channel_number)
        {
            //set current field validity to true
            bool isValid = true;

            //verify the timp018bluetooth_exp_rxoutput_channel_output_channel_number field is set to what it should be based off the range and stepSize within the base class
            if(timp018bluetooth_exp_rxoutput_channel_output_channel_number < 0 || timp018bluetooth_exp_rxoutput_channel_output_channel_number > 0)
            {
                isValid = false;
            }
            else if (timp018bluetooth_exp_rxoutput_channel_output_channel_number % 1 != 0 && timp018bluetooth_exp_rxoutput_channel_output_channel_number != 0)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Performs a ID validity check (was TIMP018_Exp_RxOUTPUT_CHANNEL_ID_IsValid)
        /// </summary>
        /// <param name="id"></param>
        /// <returns>
        /// Returns true if ID is a valid setting
        /// </returns>
        protected bool IsValidID(uint id)
        {
            //set current field validity to true
            bool isValid = true;

            //verify the id field is set to what it should be based off the range and stepSize within the base class
            if(id < 0 || id > 4294967040)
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
        /// Performs a RmrLabel validity check (was TIMP018_Exp_RxOUTPUT_CHANNEL_RmrLabel_IsValid)
        /// </summary>
        /// <param name="rmrlabel"></param>
        /// <returns>
        /// Returns true if RmrLabel is a valid setting
        /// </returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            //set current field validity to true
            bool isValid = true;

            //verify the rmrlabel field is set to what it should be based off the range and stepSize within the base class
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Performs a RmrType validity check (was TIMP018_Exp_RxOUTPUT_CHANNEL_RmrType_IsValid)
        /// </summary>
        /// <param name="rmrtype"></param>
        /// <returns>
        /// Returns true if RmrType is a valid setting
        /// </returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            //set current field validity to true
            bool isValid = true;

            //verify the rmrtype field is set to what it should be based off the range and stepSize within the base class
            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Declare PropertyChanged event for notifications (was TIMP018_Exp_RxOUTPUT_CHANNEL_PropertyChanged)
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged event (was TIMP018_Exp_RxOUTPUT_CHANNEL_OnPropertyChanged)
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Both conditions are checked, so a subclass that calls this directly still respects
            // SetSendNotification. Handlers run synchronously on the calling thread.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }


        //Build the underlying struct that will be used with all of this class's members
        //Note: this cant be included in the standard SetDefaultValues, SetValues, Equals, GetHashCode, and IsValid methods because it uses member fields that are Classes and not a datatype that is supported by a C++ structure
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL
        {
            /// <summary>
            /// With sequential layout and Pack = 1, field order here fixes the layout, so
            /// reordering these members changes it.
            /// </summary>
            public byte TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL;
        
        


        //Add in the list of unknown nodes that are in this class, but not in the entity/schema.
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// These lists are created empty for every instance and are not copied by SetValues or
        /// compared by Equals.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Notifications are on for a new instance, so the defaults are applied with this flag set.
        /// </summary>
        protected bool _SendNotification = true;
    }
}
