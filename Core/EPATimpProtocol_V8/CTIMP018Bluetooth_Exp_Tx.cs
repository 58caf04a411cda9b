using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements the TIMP018Bluetooth_Exp_Tx class
    /// </summary>
    public class CTIMP018Bluetooth_Exp_Tx : INotifyPropertyChanged
    {
        /// <summary>
        /// Creates a new instance with default field values
        /// </summary>
        public CTIMP018Bluetooth_Exp_Tx()
        {
            // The struct's string fields start as null. Seeding them with empty strings here means
            // RmrLabel and RmrType never hold null.
            _TIMP018Bluetooth_Exp_Tx.RmrLabel = string.Empty;
            _TIMP018Bluetooth_Exp_Tx.RmrType = string.Empty;
            // SetDefaultValues also resets the four sub-blocks and sets each of their IDs to 1.
            SetDefaultValues();
        }

        /// <summary>
        /// Creates a new instance holding a copy of the field values of another instance
        /// </summary>
        /// <param name="timp018bluetooth_exp_tx"></param>
        public CTIMP018Bluetooth_Exp_Tx(CTIMP018Bluetooth_Exp_Tx timp018bluetooth_exp_tx) : this()
        {
            // this() has already applied defaults and built fresh sub-blocks. The copy then
            // replaces those sub-blocks with new copies of the source's.
            SetValues(timp018bluetooth_exp_tx);
        }

        ~CTIMP018Bluetooth_Exp_Tx()
        {
        }

        /// <summary>
        /// Return the uint field ID [ParameterNumberCPP=0] (was TIMP018_Exp_Tx_ID)
        /// </summary>
        /// <returns>
        /// Returns the uint field ID value
        /// </returns>
        public uint ID
        {
            get
            {
                return _TIMP018Bluetooth_Exp_Tx.ID;
            }

            set
            {
                // The setter clamps to the range 0 to 4294967040 and raises the event whenever
                // notifications are on, even if the value did not change.
                if(value != _TIMP018Bluetooth_Exp_Tx.ID)
                {
                    uint CheckedValue = value;

                    // Values above the upper bound are clamped, not rejected. For example,
                    // assigning uint.MaxValue stores 4294967040.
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
                        _TIMP018Bluetooth_Exp_Tx.ID = CheckedValue;
                    }
                    else
                    {
                        //The value that you are trying to set the field to is outside the bounds of what the field can be set to
                    }
                }

                if(_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Return the string field RmrLabel [ParameterNumberCPP=0] (was TIMP018_Exp_Tx_RmrLabel)
        /// </summary>
        /// <returns>
        /// Returns the string field RmrLabel value
        /// </returns>
        public string RmrLabel
        {
            get
            {
                return _TIMP018Bluetooth_Exp_Tx.RmrLabel;
            }

            set
            {
                // A null label is rejected by IsValidRmrLabel and the old value stays. The event
                // below still fires.
                if(value != _TIMP018Bluetooth_Exp_Tx.RmrLabel)
                {
                    string CheckedValue = value;

                    

                    //Set the value if it is valid
                    if(IsValidRmrLabel(CheckedValue))
                    {
                        _TIMP018Bluetooth_Exp_Tx.RmrLabel = CheckedValue;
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
        /// Return the string field RmrType [ParameterNumberCPP=0] (was TIMP018_Exp_Tx_RmrType)
        /// </summary>
        /// <returns>
        /// Returns the string field RmrType value
        /// </returns>
        public string RmrType
        {
            get
            {
                return _TIMP018Bluetooth_Exp_Tx.RmrType;
            }

            set
            {
                // A null type is rejected by IsValidRmrType and the old value stays. The event
                // below still fires.
                if(value != _TIMP018Bluetooth_Exp_Tx.RmrType)
                {
                    string CheckedValue = value;

                    

                    //Set the value if it is valid
                    if(IsValidRmrType(CheckedValue))
                    {
                        _TIMP018Bluetooth_Exp_Tx.RmrType = CheckedValue;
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
        /// The sub-blocks are created by field initializers, which run before the constructor body,
        /// so SetDefaultValues can already reach them.
        /// </summary>
        private CTIMP018Bluetooth_Exp_TxLEVEL _TIMP018Bluetooth_Exp_TxLEVEL = new CTIMP018Bluetooth_Exp_TxLEVEL();
        private CTIMP018Bluetooth_Exp_TxINPUT_CHANNEL _TIMP018Bluetooth_Exp_TxINPUT_CHANNEL = new CTIMP018Bluetooth_Exp_TxINPUT_CHANNEL();
        private CTIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL = new CTIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL();
        private CTIMP018Bluetooth_Exp_TxEXP _TIMP018Bluetooth_Exp_TxEXP = new CTIMP018Bluetooth_Exp_TxEXP();

        public CTIMP018Bluetooth_Exp_TxLEVEL TIMP018Bluetooth_Exp_TxLEVEL
        {
            get
            {
                return _TIMP018Bluetooth_Exp_TxLEVEL;
            }
            // The sub-block setters accept any instance, including null, and raise no
            // PropertyChanged event. A replaced sub-block keeps its own notification setting
            // rather than this instance's.
            set
            {
                _TIMP018Bluetooth_Exp_TxLEVEL = value;
            }
        }
        public CTIMP018Bluetooth_Exp_TxINPUT_CHANNEL TIMP018Bluetooth_Exp_TxINPUT_CHANNEL
        {
            get
            {
                return _TIMP018Bluetooth_Exp_TxINPUT_CHANNEL;
            }
            set
            {
                _TIMP018Bluetooth_Exp_TxINPUT_CHANNEL = value;
            }
        }
        public CTIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL
        {
            get
            {
                return _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL;
            }
            set
            {
                _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL = value;
            }
        }
        public CTIMP018Bluetooth_Exp_TxEXP TIMP018Bluetooth_Exp_TxEXP
        {
            get
            {
                return _TIMP018Bluetooth_Exp_TxEXP;
            }
            set
            {
                _TIMP018Bluetooth_Exp_TxEXP = value;
            }
        }

        /// <summary>
        /// Returns the number of the ID field (was TIMP018_Exp_Tx_ID_ParameterNumberCPP)
        /// </summary>
        /// <returns>
        /// Returns the number of the ID field
        /// </returns>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the max parameter size in bytes of the ID field (was TIMP018_Exp_Tx_ID_MaxParameterSizeCPP)
        /// </summary>
        /// <returns>
        /// Returns the max parameter size of the ID field
        /// </returns>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the field idenifier of the ID field (was TIMP018_Exp_Tx_ID_PropertyID)
        /// </summary>
        /// <returns>
        /// Returns the field idenifier of the ID field
        /// </returns>
        public static uint ID_PropertyID
        {
            get
            {
                // ID uses the same property identifier 5480 as the channel class.
                return 5480;
            }
        }
        /// <summary>
        /// Returns the number of the RmrLabel field (was TIMP018_Exp_Tx_RmrLabel_ParameterNumberCPP)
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
        /// Returns the max parameter size in bytes of the RmrLabel field (was TIMP018_Exp_Tx_RmrLabel_MaxParameterSizeCPP)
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
        /// Returns the field idenifier of the RmrLabel field (was TIMP018_Exp_Tx_RmrLabel_PropertyID)
        /// </summary>
        /// <returns>
        /// Returns the field idenifier of the RmrLabel field
        /// </returns>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        /// <summary>
        /// Returns the number of the RmrType field (was TIMP018_Exp_Tx_RmrType_ParameterNumberCPP)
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
        /// Returns the max parameter size in bytes of the RmrType field (was TIMP018_Exp_Tx_RmrType_MaxParameterSizeCPP)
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
        /// Returns the field idenifier of the RmrType field (was TIMP018_Exp_Tx_RmrType_PropertyID)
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
        /// Sets default field values, and will overwrite current field values (was TIMP018_Exp_Tx_SetDefaultValues)
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Assignments go through the setters, so clamping applies and PropertyChanged fires
            // for each field while notifications are on.
            ID = 0;
            RmrLabel = "";
            RmrType = "";

            // Each sub-block ID is set after its SetDefaultValues call so that resetting the
            // sub-block does not undo it. Every sub-block ends up with ID 1.
            TIMP018Bluetooth_Exp_TxLEVEL.SetDefaultValues();
            TIMP018Bluetooth_Exp_TxLEVEL.ID = 1;
            TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.SetDefaultValues();
            TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.ID = 1;
            TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.SetDefaultValues();
            TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.ID = 1;
            TIMP018Bluetooth_Exp_TxEXP.SetDefaultValues();
            TIMP018Bluetooth_Exp_TxEXP.ID = 1;
        }

        /// <summary>
        /// Set the values of all of the fields in this class, and will overwrite current field values (was TIMP018_Exp_Tx_SetValues)
        /// </summary>
        /// <param name="timp018bluetooth_exp_tx"></param>
        public void SetValues(CTIMP018Bluetooth_Exp_Tx timp018bluetooth_exp_tx)
        {
            // The source must not be null. Its scalar fields pass through this instance's setters
            // and are clamped and checked again.
            ID = timp018bluetooth_exp_tx.ID;
            RmrLabel = timp018bluetooth_exp_tx.RmrLabel;
            RmrType = timp018bluetooth_exp_tx.RmrType;
            // Each sub-block is replaced by a new copy, so the two instances never share sub-block
            // objects. Handlers attached to the old sub-blocks do not follow the new ones. The new
            // copies also start with notifications on, whatever SetSendNotification last set.
            TIMP018Bluetooth_Exp_TxLEVEL = new CTIMP018Bluetooth_Exp_TxLEVEL(timp018bluetooth_exp_tx.TIMP018Bluetooth_Exp_TxLEVEL);
                                                            TIMP018Bluetooth_Exp_TxINPUT_CHANNEL = new CTIMP018Bluetooth_Exp_TxINPUT_CHANNEL(timp018bluetooth_exp_tx.TIMP018Bluetooth_Exp_TxINPUT_CHANNEL);
                                                            TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL = new CTIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL(timp018bluetooth_exp_tx.TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL);
                                                            TIMP018Bluetooth_Exp_TxEXP = new CTIMP018Bluetooth_Exp_TxEXP(timp018bluetooth_exp_tx.TIMP018Bluetooth_Exp_TxEXP);
        }

        /// <summary>
        /// Perform a deep compare of the member fields of these two class instances (was TIMP018_Exp_Tx_Equals)
        /// </summary>
        /// <param name="other"></param>
        /// <returns>
        /// Returns true if all member fields of these two class instances are the same
        /// </returns>
        public override bool Equals(object other)
        {
            // Equality compares this class's own fields, then each sub-block through its own
            // Equals. Any differing sub-block makes the instances unequal.
            return other is CTIMP018Bluetooth_Exp_Tx &&
                    _TIMP018Bluetooth_Exp_Tx.ID == ((CTIMP018Bluetooth_Exp_Tx)other)._TIMP018Bluetooth_Exp_Tx.ID &&
                    _TIMP018Bluetooth_Exp_Tx.RmrLabel == ((CTIMP018Bluetooth_Exp_Tx)other)._TIMP018Bluetooth_Exp_Tx.RmrLabel &&
                    _TIMP018Bluetooth_Exp_Tx.RmrType == ((CTIMP018Bluetooth_Exp_Tx)other)._TIMP018Bluetooth_Exp_Tx.RmrType &&
                    _TIMP018Bluetooth_Exp_TxLEVEL.Equals(((CTIMP018Bluetooth_Exp_Tx)other)._TIMP018Bluetooth_Exp_TxLEVEL) &&
                                            _TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.Equals(((CTIMP018Bluetooth_Exp_Tx)other)._TIMP018Bluetooth_Exp_TxINPUT_CHANNEL) &&
                                            _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.Equals(((CTIMP018Bluetooth_Exp_Tx)other)._TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL) &&
                                            _TIMP018Bluetooth_Exp_TxEXP.Equals(((CTIMP018Bluetooth_Exp_Tx)other)._TIMP018Bluetooth_Exp_TxEXP)
                    ;
        }

        /// <summary>
        /// Return pseudo-unique identifier based on the UI fields within the struct (was TIMP018_Exp_Tx_GetHashCode)
        /// </summary>
        /// <returns>
        /// Returns pseudo-unique identifier
        /// </returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Performs a general validity check on the whole class (was TIMP018_Exp_Tx_IsValid)
        /// </summary>
        /// <returns>
        /// Returns true if all of the fields in this class are within valid ranges (the valid ranges may be UI imposed)
        /// </returns>
        public virtual bool IsValid()
        {
            return IsValidID(_TIMP018Bluetooth_Exp_Tx.ID)
                ||IsValidRmrLabel(_TIMP018Bluetooth_Exp_Tx.RmrLabel)
                ||IsValidRmrType(_TIMP018Bluetooth_Exp_Tx.RmrType)
                   ;
        }

        /// <summary>
        /// Returns a comma deliminited config string for all of the individually defined class instances within the CTIMP018_Exp_Tx class (was TIMP018_Exp_Tx_GetEPAConfigString)
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            //Define configBeginning string that will hold the first 2 parts of every configString that is returned within this method
            string configBeginning;
            // The prefix is block number 43 followed by the ID. For example, ID 2 gives "43,2,".
            configBeginning = string.Format("{0},{1},", (ushort)43, ID);

            //Call the overloaded GetEPAConfigString() with the configBeginning string and configString string
            GetEPAConfigString(configBeginning, ref configString);


                                    // Each sub-block appends its lines after the same group
                                    // prefix, in the order LEVEL, INPUT_CHANNEL, OUTPUT_CHANNEL,
                                    // EXP. Changing this order changes the order of lines in the
                                    // output.
                                    _TIMP018Bluetooth_Exp_TxLEVEL.GetEPAConfigString(configBeginning, ref configString);
                                                    _TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
                                                    _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
                                                    _TIMP018Bluetooth_Exp_TxEXP.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Returns a comma deliminited config string for all of the individually defined class instances within the CTIMP018_Exp_Tx class (was TIMP018_Exp_Tx_GetEPAConfigString)
        /// </summary>
        /// <param name="configBeginning"></param>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
                    }

        /// <summary>
        /// Returns a comma deliminited config string containing the partial class name (if being used), subBlockNumber and propertyID (was TIMP018_Exp_Tx_GetEPAGroupConfigString)
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString rather than appending. For example, ID 2 gives "43,2".
            configString = string.Format("{0},{1}", (ushort)43, ID);
        }

        /// <summary>
        /// Checks the subblock and parameter number against the fields in this class to find the macro string (was TIMP018_Exp_Tx_GetEPAMacroString)
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The result is empty when no sub-block matches the requested block number.
            macrostring = string.Empty;
            // The prefix passed to the sub-block is the caller's prefix extended with the block
            // and parameter numbers. For example, "M", 3, 1 becomes "M,3,1,".
            string newPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

                                        // Block numbers 1 to 4 select LEVEL, INPUT_CHANNEL,
                                        // OUTPUT_CHANNEL and EXP. Any other number leaves the
                                        // result empty.
                                        switch(subBlockNumber)
                {

                            case 1:
                        _TIMP018Bluetooth_Exp_TxLEVEL.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
            break;
                        case 2:
                        _TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
            break;
                        // Block 3 goes to the output-channel sub-block, whose own macro lookup
                        // also matches on block number 3.
                        case 3:
                        _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
            break;
                        case 4:
                        _TIMP018Bluetooth_Exp_TxEXP.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
            break;
                        default:
                            
                            break;

                }
        }

        /// <summary>
        /// Returns a comma deliminited string with the caluculated payload size of this class (was TIMP018_Exp_Tx_GetEPAPayloadLength)
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only ID's size counts, and it is 0, so this always yields "0". Sub-block sizes are
            // not added here.
            uint localPayloadLength = ID_MaxParameterSize;

            payloadLength = string.Format("{0}", localPayloadLength);
        }

        /// <summary>
        /// Returns the feature commmand payload string (was TIMP018_Exp_Tx_GetEPACommandPayload)
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
                    }

        /// <summary>
        /// Parse a comma deliminited command payload string to populate the struct (was TIMP018_Exp_Tx_SetEPACommandPayload)
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
                    }

        /// <summary>
        /// Toggles whether or not to send a notification for a property changed (was TIMP018_Exp_Tx_SetSendNotification)
        /// </summary>
        /// <param name="send"></param>
        public virtual void SetSendNotification(bool send=true)
        {
            // The setting is pushed down to all four current sub-blocks, so one call silences or
            // restores the whole group. Sub-blocks assigned later do not inherit it.
            _SendNotification = send;

                        _TIMP018Bluetooth_Exp_TxLEVEL.SetSendNotification(send);
                        _TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.SetSendNotification(send);
                        _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.SetSendNotification(send);
                        _TIMP018Bluetooth_Exp_TxEXP.SetSendNotification(send);
        }

        /// <summary>
        /// Performs a ID validity check (was TIMP018_Exp_Tx_ID_IsValid)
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
        /// Performs a RmrLabel validity check (was TIMP018_Exp_Tx_RmrLabel_IsValid)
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
        /// Performs a RmrType validity check (was TIMP018_Exp_Tx_RmrType_IsValid)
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
        /// Checks whether or not the TIMP018Bluetooth_Exp_TxLEVEL reference that has been passed into this function is equal to this class property
        /// </summary>
        /// <returns>
        /// Returns true if the TIMP018Bluetooth_Exp_TxLEVEL reference is equal to this class property
        /// </returns>
        public bool TIMP018Bluetooth_Exp_TxLEVELEquals(CTIMP018Bluetooth_Exp_TxLEVEL other)
        {
            // This delegates to the sub-block's own Equals, so the result follows that class's
            // comparison rules.
            return _TIMP018Bluetooth_Exp_TxLEVEL.Equals(other);
        }
                /// <summary>
        /// Checks whether or not the TIMP018Bluetooth_Exp_TxINPUT_CHANNEL reference that has been passed into this function is equal to this class property
        /// </summary>
        /// <returns>
        /// Returns true if the TIMP018Bluetooth_Exp_TxINPUT_CHANNEL reference is equal to this class property
        /// </returns>
        public bool TIMP018Bluetooth_Exp_TxINPUT_CHANNELEquals(CTIMP018Bluetooth_Exp_TxINPUT_CHANNEL other)
        {
            return _TIMP018Bluetooth_Exp_TxINPUT_CHANNEL.Equals(other);
        }
                /// <summary>
        /// Checks whether or not the TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL reference that has been passed into this function is equal to this class property
        /// </summary>
        /// <returns>
        /// Returns true if the TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL reference is equal to this class property
        /// </returns>
        public bool TIMP018Bluetooth_Exp_TxOUTPUT_CHANNELEquals(CTIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL other)
        {
            return _TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL.Equals(other);
        }
                /// <summary>
        /// Checks whether or not the TIMP018Bluetooth_Exp_TxEXP reference that has been passed into this function is equal to this class property
        /// </summary>
        /// <returns>
        /// Returns true if the TIMP018Bluetooth_Exp_TxEXP reference is equal to this class property
        /// </returns>
        public bool TIMP018Bluetooth_Exp_TxEXPEquals(CTIMP018Bluetooth_Exp_TxEXP other)
        {
            return _TIMP018Bluetooth_Exp_TxEXP.Equals(other);
        }

        /// <summary>
        /// Declare PropertyChanged event for notifications (was TIMP018_Exp_Tx_PropertyChanged)
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged event (was TIMP018_Exp_Tx_OnPropertyChanged)
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Both conditions are checked, so the flag also applies to direct calls. Handlers run
            // synchronously on the calling thread.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }


        //Build the underlying struct that will be used with all of this class's members
        //Note: this cant be included in the standard SetDefaultValues, SetValues, Equals, GetHashCode, and IsValid methods because it uses member fields that are Classes and not a datatype that is supported by a C++ structure
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP018Bluetooth_Exp_Tx
        {
            /// <summary>
            /// The sub-blocks are not in this struct because they are class references, so they are
            /// kept as separate fields.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP018Bluetooth_Exp_Tx _TIMP018Bluetooth_Exp_Tx;
        
        


        //Add in the list of unknown nodes that are in this class, but not in the entity/schema.
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// These lists start empty for every instance and are not copied by SetValues or compared
        /// by Equals.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Notifications are on for a new instance. The sub-blocks keep their own flags until
        /// SetSendNotification is called.
        /// </summary>
        protected bool _SendNotification = true;
    }
}
