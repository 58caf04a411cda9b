using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using PelreTix;


namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Class for wrapping Timp013ProcessingFBE_NODE_14 and interacting with data and events
    /// </summary>
    public class CTIMP013ProcessingFBE_NODE_14 : INotifyPropertyChanged
    {
        /// <summary>
        /// (undocumented)
        ///     Resolution = .01
        ///     Range:[20 - 20000]
        /// </summary>
        /// <value>A <see cref="decimal" /> representing the flow conditioner influence distance in Feet, of input and output pipes, used for flow compensation.</value>
        public decimal FBE_NODE_14_FCY
        {
            // Assigning a value goes through three steps in a fixed order: clamp to [20, 20000],
            // check it with IsValidFBE_NODE_14_FCY, then store. A value that is clamped but fails
            // the check leaves the previous value in place.
            get { return _TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_FCY; }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_FCY)
                {
                var newvalue = value;
                    // Clamping happens before validation, so out-of-range input is never rejected.
                    // For example, 50000 is stored as 20000 and 5 is stored as 20.
                    if (newvalue > 20000.000M)
                    {
                        newvalue = 20000.000M;
                    }
                    if (newvalue < 20.000M)
                    {
                        newvalue = 20.000M;
                    }

                // The validity check also needs a 0.01 step. For example, 100.005 becomes 100005
                // when scaled by 1000, which is not a multiple of 10, so it is not stored.
                if (IsValidFBE_NODE_14_FCY(newvalue) == true)
                {
_TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_FCY = newvalue;
                }}
                // This sits outside the "value changed" block. When notifications are on,
                // PropertyChanged is raised on every assignment, including an equal value or a
                // rejected one.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("FBE_NODE_14_FCY");
                }
            }
        }
        /// <summary>
        /// (undocumented)
        ///     Type: uint8 Range:[5 - 10]
        /// </summary>
        /// <value>A <see cref="byte" />that defines the flow conditioner used in the ultrasonic flow meter calibration.</value>
        public byte FBE_NODE_14_Q
        {
            get { return _TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_Q; }
            set
            {
                // Only 5 and 10 pass IsValidFBE_NODE_14_Q, because (q - 5) must be a multiple of
                // 5. A value such as 7 survives clamping, fails the check and leaves the old value
                // in place.
                if (value != _TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_Q)
                {
                var newvalue = value;
                    if (newvalue > 10)
                    {
                        newvalue = 10;
                    }
                    if (newvalue < 5)
                    {
                        newvalue = 5;
                    }

                if (IsValidFBE_NODE_14_Q(newvalue) == true)
                {
_TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_Q = newvalue;
                }}
                if (_SendNotification == true)
                {
                    OnPropertyChanged("FBE_NODE_14_Q");
                }
            }
        }
        /// <summary>
        /// (undocumented)
        ///     Type: int16 Range:[-12 - -3]
        /// </summary>
        /// <value>A <see cref="short" />that defines the minimum transducer depth to be used for the ultrasonic flow meter calibration.</value>
        public short FBE_NODE_14_DEPTH
        {
            get { return _TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_DEPTH; }
            set
            {
                // Only -12, -9, -6 and -3 pass IsValidFBE_NODE_14_DEPTH, because (depth + 12) must
                // be a multiple of 3. For example, -5 is clamped to nothing, fails the check and
                // is not stored.
                if (value != _TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_DEPTH)
                {
                var newvalue = value;
                    if (newvalue > -3)
                    {
                        newvalue = -3;
                    }
                    if (newvalue < -12)
                    {
                        newvalue = -12;
                    }

                if (IsValidFBE_NODE_14_DEPTH(newvalue) == true)
                {
_TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_DEPTH = newvalue;
                }}
                if (_SendNotification == true)
                {
                    OnPropertyChanged("FBE_NODE_14_DEPTH");
                }
            }
        }
        /// <summary>
        /// (undocumented)
        ///     Type: uint32 Range:[0 - 4294967040], Special values: (list of Tuple(specialValue, meaning)): (4294967040, none)
        /// </summary>
        /// <value>A <see cref="uint" />Uniquely identifies the generic data source whose calibration is defined by this section.</value>
        public uint ID
        {
            get { return _TIMP013ProcessingFBE_NODE_14.ID; }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_14.ID)
                {
                var newvalue = value;
                    // 4294967040 is the largest accepted ID and is also the special "none" value.
                    // Anything above it is stored as that value.
                    if (newvalue > 4294967040)
                    {
                        newvalue = 4294967040;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }

                if (IsValidID(newvalue) == true)
                {
_TIMP013ProcessingFBE_NODE_14.ID = newvalue;
                }}
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// (undocumented)
        /// </summary>
        /// <value>A <see cref="string" />RoomrLabel is set by the operator using RomrService and configured on the ROOMR Device Locate screen</value>
        public string RmrLabel
        {
            get { return _TIMP013ProcessingFBE_NODE_14.RmrLabel; }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_14.RmrLabel)
                {
                var newvalue = value;
                // A null label, or one longer than 255 characters, fails the check and leaves the
                // previous label unchanged. An empty string is accepted.
                if (IsValidRmrLabel(newvalue) == true)
                {
_TIMP013ProcessingFBE_NODE_14.RmrLabel = newvalue;
                }}
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// (undocumented)
        /// </summary>
        /// <value>A <see cref="string" />Roomr Type of meter used to configure the calibration settings</value>
        public string RmrType
        {
            get { return _TIMP013ProcessingFBE_NODE_14.RmrType; }
            set
            {
                if (value != _TIMP013ProcessingFBE_NODE_14.RmrType)
                {
                var newvalue = value;
                // A null type, or one longer than 255 characters, fails the check and leaves the
                // previous type unchanged. An empty string is accepted.
                if (IsValidRmrType(newvalue) == true)
                {
_TIMP013ProcessingFBE_NODE_14.RmrType = newvalue;
                }}
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter number used when sending parameter data to the GE ssm via epapackets
        /// </summary>
        public static uint FBE_NODE_14_FCY_ParameterNumber
        {
            get { return 1; }
            
        }
        /// <summary>
        /// Maximum payload data length used when sending flow meter parameter FBE_NODE_14_FCY data to the GE ssm via epapackets.
        /// </summary>
        public static uint FBE_NODE_14_FCY_MaxParameterSize
        {
            // The payload field widths are 10 for FCY, 3 for Q and 4 for DEPTH.
            // GetEPACommandPayload and SetEPACommandPayload both depend on these widths, so
            // changing one changes the packet layout.
            get { return 10; }
            
        }
        /// <summary>
        /// Flow meter EPA property ID number associated with property FBE_NODE_14_FCY used when sending parameter data to the GE ssm via epapackets
        /// </summary>
        public static uint FBE_NODE_14_FCY_PropertyID
        {
            get { return 785; }
            
        }
        /// <summary>
        /// Parameter number used when sending parameter data to the GE ssm via epapackets
        /// </summary>
        public static uint FBE_NODE_14_Q_ParameterNumber
        {
            get { return 2; }
            
        }
        /// <summary>
        /// Maximum payload data length used when sending flow meter parameter FBE_NODE_14_Q data to the GE ssm via epapackets.
        /// </summary>
        public static uint FBE_NODE_14_Q_MaxParameterSize
        {
            get { return 3; }
            
        }
        /// <summary>
        /// Flow meter EPA property ID number associated with property FBE_NODE_14_Q used when sending parameter data to the GE ssm via epapackets
        /// </summary>
        public static uint FBE_NODE_14_Q_PropertyID
        {
            get { return 786; }
            
        }
        /// <summary>
        /// Parameter number used when sending parameter data to the GE ssm via epapackets
        /// </summary>
        public static uint FBE_NODE_14_DEPTH_ParameterNumber
        {
            get { return 3; }
            
        }
        /// <summary>
        /// Maximum payload data length used when sending flow meter parameter FBE_NODE_14_DEPTH data to the GE ssm via epapackets.
        /// </summary>
        public static uint FBE_NODE_14_DEPTH_MaxParameterSize
        {
            get { return 4; }
            
        }
        /// <summary>
        /// Flow meter EPA property ID number associated with property FBE_NODE_14_DEPTH used when sending parameter data to the GE ssm via epapackets
        /// </summary>
        public static uint FBE_NODE_14_DEPTH_PropertyID
        {
            get { return 787; }
            
        }
        /// <summary>
        /// Parameter number used when sending parameter data to the GE ssm via epapackets
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
            
        }
        /// <summary>
        /// Maximum payload data length used when sending flow meter parameter ID data to the GE ssm via epapackets.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            // ID has a payload size of 0, so it adds nothing to GetEPAPayloadLength and is never
            // written into the command payload.
            get { return 0; }
            
        }
        /// <summary>
        /// Flow meter EPA property ID number associated with property ID used when sending parameter data to the GE ssm via epapackets
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 5480; }
            
        }
        /// <summary>
        /// Parameter number used when sending parameter data to the GE ssm via epapackets
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
            
        }
        /// <summary>
        /// Maximum payload data length used when sending flow meter parameter RmrLabel data to the GE ssm via epapackets.
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
            
        }
        /// <summary>
        /// Flow meter EPA property ID number associated with property RmrLabel used when sending parameter data to the GE ssm via epapackets
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
            
        }
        /// <summary>
        /// Parameter number used when sending parameter data to the GE ssm via epapackets
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
            
        }
        /// <summary>
        /// Maximum payload data length used when sending flow meter parameter RmrType data to the GE ssm via epapackets.
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
            
        }
        /// <summary>
        /// Flow meter EPA property ID number associated with property RmrType used when sending parameter data to the GE ssm via epapackets
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
            
        }


 

        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP013ProcessingFBE_NODE_14 {
            public decimal FBE_NODE_14_FCY;
            public byte FBE_NODE_14_Q;
            public short FBE_NODE_14_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// This struct holds every stored value. Equals compares its fields, and the getters read
        /// straight from it.
        /// </summary>
        private STIMP013ProcessingFBE_NODE_14 _TIMP013ProcessingFBE_NODE_14;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        public CTIMP013ProcessingFBE_NODE_14()
        {
            // The strings are set to empty before SetDefaultValues runs. This way the first string
            // comparisons in the setters see a non-null current value.
            _TIMP013ProcessingFBE_NODE_14.RmrLabel = string.Empty;
            _TIMP013ProcessingFBE_NODE_14.RmrType = string.Empty;
            SetDefaultValues();
        }

        public CTIMP013ProcessingFBE_NODE_14(CTIMP013ProcessingFBE_NODE_14 timp013processingfbe_node_14)
            : this()
        {
            // SetValues runs after the defaults have been applied. Every copied value passes
            // through the setters again, so it is clamped and validated a second time, and
            // notifications are raised. A null source throws NullReferenceException.
            SetValues(timp013processingfbe_node_14);
            return;
        }

        ~CTIMP013ProcessingFBE_NODE_14()
        {
        }

        /// <summary>
        /// Sets this instance of CTIMP013ProcessingFBE_NODE_14 to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The defaults are chosen to satisfy every validity check: 1000.00 is on the 0.01
            // step, 10 is an allowed Q value and -3 is an allowed depth.
            FBE_NODE_14_FCY = 1000.00M;
            FBE_NODE_14_Q = 10;
            FBE_NODE_14_DEPTH = -3;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Sets this instance of CTIMP013ProcessingFBE_NODE_14 object to the value specified by CTIMP013ProcessingFBE_NODE_14 object timp013processingfbe_node_14.
        /// <param name="timp013processingfbe_node_14">CTIMP013ProcessingFBE_NODE_14 to get values from.</param>
        /// </summary>
        public void SetValues(CTIMP013ProcessingFBE_NODE_14 timp013processingfbe_node_14)
        {
            // Values are assigned through the public setters, not by copying the struct. A derived
            // class that overrides nothing still gets clamping and validation applied to each
            // value.
            FBE_NODE_14_FCY = timp013processingfbe_node_14.FBE_NODE_14_FCY;
            FBE_NODE_14_Q = timp013processingfbe_node_14.FBE_NODE_14_Q;
            FBE_NODE_14_DEPTH = timp013processingfbe_node_14.FBE_NODE_14_DEPTH;
            ID = timp013processingfbe_node_14.ID;
            RmrLabel = timp013processingfbe_node_14.RmrLabel;
            RmrType = timp013processingfbe_node_14.RmrType;
        }
        /// <summary>
        /// Override of Equals method in System.Object to support this type.
        /// </summary>
        public override bool Equals(object other)
        {
            var fbe_node_14 = other as CTIMP013ProcessingFBE_NODE_14;
            if (fbe_node_14 == null)
            {
                return false;
            }
            // Every stored field is compared. The strings are compared by value using ordinal
            // string equality.
            return _TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_FCY == fbe_node_14._TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_FCY && _TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_Q == fbe_node_14._TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_Q && _TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_DEPTH == fbe_node_14._TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_DEPTH && _TIMP013ProcessingFBE_NODE_14.ID == fbe_node_14._TIMP013ProcessingFBE_NODE_14.ID && _TIMP013ProcessingFBE_NODE_14.RmrLabel == fbe_node_14._TIMP013ProcessingFBE_NODE_14.RmrLabel && _TIMP013ProcessingFBE_NODE_14.RmrType == fbe_node_14._TIMP013ProcessingFBE_NODE_14.RmrType;
        }

        /// <summary>
        /// Implementation of GetHashCode into order to get proper functioning of purify.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks if any of the values of this instance is in range.
        /// <return>A bool representing the value.</return>
        /// </summary>
        public virtual bool IsValid()
        {
            return this.IsValidFBE_NODE_14_FCY(_TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_FCY) || this.IsValidFBE_NODE_14_Q(_TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_Q) || this.IsValidFBE_NODE_14_DEPTH(_TIMP013ProcessingFBE_NODE_14.FBE_NODE_14_DEPTH) || this.IsValidID(_TIMP013ProcessingFBE_NODE_14.ID) || this.IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_14.RmrLabel) || this.IsValidRmrType(_TIMP013ProcessingFBE_NODE_14.RmrType);
        }
        
        /// <summary>
        /// Gets a ":" separated list of configuration information that represents this instance of TIMP013ProcessingFBE_NODE_14 using the unique ID of this instance.
        /// </summary>
        /// <param name="configString">string to be updated with a ":" separated string of key=value pairs.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the sub-block number 34 followed by this instance's ID. For example,
            // with ID 7 it is "34,7,".
            string configBeginning = string.Format("{0},{1},", (UInt16)34, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Gets a ":" separated list of configuration information that represents this instance of TIMP013ProcessingFBE_NODE_14 using the input configBeginning string.
        /// </summary>
        /// <param name="configBeginning">string that is to begin the configString.</param>
        /// <param name="configString">string to be updated with a ":" separated string of key=value pairs.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)34, (UInt16)1, FBE_NODE_14_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)34, (UInt16)2, FBE_NODE_14_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)34, (UInt16)3, FBE_NODE_14_DEPTH);
            return;
        }

        /// <summary>
        /// Gets a string that can be used to match an EPA groupconfig packet to this CTIMP013ProcessingFBE_NODE_14
        /// </summary>
        /// <param name="configString">string to be updated with the groupConfig string.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // The configString is overwritten here rather than appended to, unlike
            // GetEPAConfigString. The result is just "34,<ID>".
            configString = string.Format("{0},{1}", (UInt16)34, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The macro string is cleared first, so any sub-block other than 34, or a parameter
            // number other than 1 to 3, produces an empty string.
            macrostring = string.Empty;
            if (subBlockNumber == 34)
            {
                switch (parameterNumber)
                {
                    case 1:
                    {
                        macrostring = string.Format("{0},{1}", prefix, FBE_NODE_14_FCY);
                    }
                    break;
                    case 2:
                    {
                        macrostring = string.Format("{0},{1}", prefix, FBE_NODE_14_Q);
                    }
                    break;
                    case 3:
                    {
                        macrostring = string.Format("{0},{1}", prefix, FBE_NODE_14_DEPTH);
                    }
                    break;
                }
            }
            return; 
        }

       /// <summary>
        /// Get the total payload length for the C1Packet for each of this CTIMP013ProcessingFBE_NODE_14 object's parameters.
        /// </summary>
        /// <param name="payloadLength">string to be updated with payload length value</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // With the current sizes, the length is 10 + 3 + 4 + 0 = 17.
            uint length = FBE_NODE_14_FCY_MaxParameterSize + FBE_NODE_14_Q_MaxParameterSize + FBE_NODE_14_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Fills in the data into the payload.
        /// <param name="payload">String to be updated with the payload.</param>
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The fields are written in the order FCY, Q, DEPTH. Each is sized by its
            // MaxParameterSize, and the digit count passed in comes from the value's default
            // ToString.
            payload += C1Packet.ConvertNumberToString(FBE_NODE_14_FCY, FBE_NODE_14_FCY_MaxParameterSize, FBE_NODE_14_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_NODE_14_Q, FBE_NODE_14_Q_MaxParameterSize, FBE_NODE_14_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_NODE_14_DEPTH, FBE_NODE_14_DEPTH_MaxParameterSize, FBE_NODE_14_DEPTH.ToString().Length);
        }

        /// <summary>
        /// Sets the values of this instance of CTIMP013ProcessingFBE_NODE_14 by extracting them from the provided payload string.
        /// <param name="payload">String that contains the values that will be used to set this instance of TIMP013.</param>
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The index advances through the payload in the same order and with the same widths
            // used by GetEPACommandPayload. If the order or widths differ between the two methods,
            // the values will be misread.
            int index = 0;
            FBE_NODE_14_FCY = C1Packet.ConvertStringToNumber(payload, ref index, FBE_NODE_14_FCY_MaxParameterSize);
            // Convert.ToByte throws OverflowException when the parsed number is outside 0 to 255.
            // Values inside that range are then clamped and validated by the setter.
            FBE_NODE_14_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FBE_NODE_14_Q_MaxParameterSize));
            // Convert.ToInt16 throws OverflowException when the parsed number is outside the short
            // range. Values inside that range are clamped to [-12, -3] and then validated by the
            // setter.
            FBE_NODE_14_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, FBE_NODE_14_DEPTH_MaxParameterSize));
        }

        /// <summary>
        /// Sets whether property change notifications are sent.
        /// </summary>
        /// <value>A <see cref="bool" />that sets whether the property change notification gets sent.</value>
        public virtual void SetSendNotification(bool send = true)
        {
            // This flag is checked both in the setters and in OnPropertyChanged. When it is false,
            // no PropertyChanged events are raised.
            _SendNotification = send;
        }


        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when a handler is attached and notifications are enabled.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }

        }
    

        /// <summary>
        /// Validity Check for FBE_NODE_14_FCY
        /// </summary>
        protected bool IsValidFBE_NODE_14_FCY(decimal fbe_node_14_fcy)
        {
            bool valid = true;
            // The value is scaled by 1000 and compared as Int64, so the accepted range is 20 to
            // 20000. Convert.ToInt64 rounds any fraction that remains after scaling.
            if(System.Convert.ToInt64((fbe_node_14_fcy * 1000)) < System.Convert.ToInt64(20000.000M) || System.Convert.ToInt64((fbe_node_14_fcy * 1000)) > System.Convert.ToInt64(20000000.000M)) {
                valid = false;
            }
            else if(System.Convert.ToInt64((fbe_node_14_fcy * 1000)) % System.Convert.ToInt64(10.000M) != 0 && fbe_node_14_fcy != 20000.000M) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validity Check for FBE_NODE_14_Q
        /// </summary>
        protected bool IsValidFBE_NODE_14_Q(byte fbe_node_14_q)
        {
            bool valid = true;
            if(fbe_node_14_q < 5 || fbe_node_14_q > 10) {
                valid = false;
            }
            else if((fbe_node_14_q - 5) % 5 != 0 && fbe_node_14_q != 10) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validity Check for FBE_NODE_14_DEPTH
        /// </summary>
        protected bool IsValidFBE_NODE_14_DEPTH(short fbe_node_14_depth)
        {
            bool valid = true;
            if(fbe_node_14_depth < -12 || fbe_node_14_depth > -3) {
                valid = false;
            }
            else if((fbe_node_14_depth - -12) % 3 != 0 && fbe_node_14_depth != -3) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validity Check for ID
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if(id < 0 || id > 4294967040) {
                valid = false;
            }
            else if(id % 1 != 0 && id != 4294967040) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validity Check for RmrLabel
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // This check lets through empty strings and any string of up to 255 characters.
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validity Check for RmrType
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) {
                valid = false;
            }
            return valid;
        }

    }

}
