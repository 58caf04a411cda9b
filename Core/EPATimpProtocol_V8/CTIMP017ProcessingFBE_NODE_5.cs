/*
 * Holds one node's settings in a private struct: a decimal, a byte, a short, an ID and two
 * strings. Each value has a property whose setter checks it before storing it and then raises
 * PropertyChanged. The numeric setters first clamp the value to a range. Static properties give
 * each field a parameter number, a maximum text size and a property ID. The EPA methods write the
 * three numeric fields, in the order 1, 2, 3, as config lines, macro strings or a command payload.
 * SetEPACommandPayload reads that payload back in the same order through the setters.
 * SetSendNotification switches change events off or on for every setter.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;
namespace EPATimpProtocol_V8
{
    public class CTIMP017ProcessingFBE_NODE_5 : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property; all getters, setters, Equals and the EPA methods read
        /// or write this one struct instance.
        /// </summary>
        private STIMP017ProcessingFBE_NODE_5 _TIMP017ProcessingFBE_NODE_5;
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both in each setter and in OnPropertyChanged; when false, no setter raises
        /// PropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// The struct's strings start as null, so both are set to empty before SetDefaultValues
        /// runs. No handler can be attached yet, so the notifications raised during construction
        /// reach no one.
        /// </summary>
        public CTIMP017ProcessingFBE_NODE_5() : base()
        {
            _TIMP017ProcessingFBE_NODE_5.RmrLabel = string.Empty;
            _TIMP017ProcessingFBE_NODE_5.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first, then copies the source through the public setters.
        /// The copied values are therefore clamped and validated again. A null source throws
        /// NullReferenceException on the first member read.
        /// </summary>
        public CTIMP017ProcessingFBE_NODE_5(CTIMP017ProcessingFBE_NODE_5 timp017processingfbe_node_5) : this()
        {
            this.SetValues(timp017processingfbe_node_5);
        }
        ~CTIMP017ProcessingFBE_NODE_5()
        {
            
        }
        /// <summary>
        /// fbe_node_5_fcy   Type:INT32
        /// </summary>
        public decimal TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY;
            }
            // Clamps to 20..20000 and then applies the validity check, which also requires a
            // multiple of 0.01. For example, 50000 becomes 20000 and is stored. 20.005 stays in
            // range but fails the check (20005 % 10 = 5), so the old value is kept.
            // PropertyChanged is raised even when nothing was stored or the value was unchanged.
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY)
                {
                    decimal val = value;
                    if (val > 20000.000M)
                    {
                        val = 20000.000M;
                    }
                    if (val < 20.000M)
                    {
                        val = 20.000M;
                    }
                    if (IsValidTIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY(val))
                    {
                        _TIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY = val;
                    }
                    //else if it's not a valid value then don't do anything to the TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY value
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY");
                }
            }
        }

        /// <summary>
        /// fbe_node_5_q   Type:UINT8
        /// </summary>
        public byte TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q;
            }
            // Clamps to 5..10, but only 5 and 10 pass the validity check. For example, 12 becomes
            // 10 and is stored, while 7 is rejected and the old value is kept. The change event is
            // still raised.
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q)
                {
                    byte val = value;
                    if (val > 10)
                    {
                        val = 10;
                    }
                    if (val < 5)
                    {
                        val = 5;
                    }
                    if (IsValidTIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q(val))
                    {
                        _TIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q = val;
                    }
                    //else if it's not a valid value then don't do anything to the TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q value
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q");
                }
            }
        }

        /// <summary>
        /// fbe_node_5_depth   Type:INT16
        /// </summary>
        public short TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH;
            }
            // Clamps to -12..-3. Only -12, -9, -6 and -3 pass the check, which needs (d + 12) % 3
            // == 0. For example, 0 becomes -3 and is stored, while -7 gives 5 % 3 = 2 and is
            // rejected. The event is raised either way.
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH)
                {
                    short val = value;
                    if (val > -3)
                    {
                        val = -3;
                    }
                    if (val < -12)
                    {
                        val = -12;
                    }
                    if (IsValidTIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH(val))
                    {
                        _TIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH = val;
                    }
                    //else if it's not a valid value then don't do anything to the TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH value
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH");
                }
            }
        }

        /// <summary>
        /// ID   Type:INT32
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_5.ID;
            }
            // The upper clamp caps the ID at 4294967040. Any value up to that cap is stored.
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_5.ID)
                {
                    uint val = value;
                    if (val > 4294967040)
                    {
                        val = 4294967040;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if (IsValidID(val))
                    {
                        _TIMP017ProcessingFBE_NODE_5.ID = val;
                    }
                    //else if it's not a valid value then don't do anything to the ID value
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// RMR Label   Type:STRING
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_5.RmrLabel;
            }
            // Null and strings longer than 255 characters are rejected and leave the old label in
            // place. The event is raised either way.
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_5.RmrLabel)
                {
                    string val = value;
                    if (IsValidRmrLabel(val))
                    {
                        _TIMP017ProcessingFBE_NODE_5.RmrLabel = val;
                    }
                    //else if it's not a valid value then don't do anything to the RmrLabel value
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(RmrLabel));
                }
            }
        }

        /// <summary>
        /// RMR Type   Type:STRING
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_5.RmrType;
            }
            // Same rule as RmrLabel: null or more than 255 characters leaves the stored type
            // unchanged.
            set
            {
                if (value != _TIMP017ProcessingFBE_NODE_5.RmrType)
                {
                    string val = value;
                    if (IsValidRmrType(val))
                    {
                        _TIMP017ProcessingFBE_NODE_5.RmrType = val;
                    }
                    //else if it's not a valid value then don't do anything to the RmrType value
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(RmrType));
                }
            }
        }
        /// <summary>
        /// Parameter numbers 1, 2 and 3 match the numbers hard-coded in GetEPAConfigString and in
        /// the GetEPAMacroString switch, so these must change together.
        /// </summary>
        public static uint TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Maximum sizes 10, 3 and 4 are summed by GetEPAPayloadLength and passed as field sizes in
        /// both command-payload methods.
        /// </summary>
        public static uint TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY_PropertyID
        {
            get
            {
                return 1112;
            }
        }
        public static uint TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q_PropertyID
        {
            get
            {
                return 1113;
            }
        }
        public static uint TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        public static uint TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH_PropertyID
        {
            get
            {
                return 1114;
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. They are not written to the
        /// command payload, and the ID adds nothing to the payload length.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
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
                return 5480;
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
                return 65538;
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
                return 65539;
            }
        }


        /// <summary>
        /// Each default goes through its setter. 1000.00, 10 and -3 all pass validation. ID 0
        /// matches the struct's existing 0, so it is not re-stored, but an event is still raised.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY = 1000.00M;
            this.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q = 10;
            this.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH = -3;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        
        /// <summary>
        /// Copies field by field through the setters, in the same order as SetDefaultValues. Each
        /// value is re-checked, and one event is raised per property when notifications are on.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFBE_NODE_5 timp017processingfbe_node_5)
        {
            this.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY = timp017processingfbe_node_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY;
            this.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q = timp017processingfbe_node_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q;
            this.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH = timp017processingfbe_node_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH;
            this.ID = timp017processingfbe_node_5.ID;
            this.RmrLabel = timp017processingfbe_node_5.RmrLabel;
            this.RmrType = timp017processingfbe_node_5.RmrType;
        }

        /// <summary>
        /// Compares the raw struct fields of both objects. The strings use ==, which compares their
        /// contents. An object of any other type compares unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CTIMP017ProcessingFBE_NODE_5) && (this._TIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY == ((CTIMP017ProcessingFBE_NODE_5)other)._TIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY) && (this._TIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q == ((CTIMP017ProcessingFBE_NODE_5)other)._TIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q) && (this._TIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH == ((CTIMP017ProcessingFBE_NODE_5)other)._TIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH) && (this._TIMP017ProcessingFBE_NODE_5.ID == ((CTIMP017ProcessingFBE_NODE_5)other)._TIMP017ProcessingFBE_NODE_5.ID) && (this._TIMP017ProcessingFBE_NODE_5.RmrLabel == ((CTIMP017ProcessingFBE_NODE_5)other)._TIMP017ProcessingFBE_NODE_5.RmrLabel) && (this._TIMP017ProcessingFBE_NODE_5.RmrType == ((CTIMP017ProcessingFBE_NODE_5)other)._TIMP017ProcessingFBE_NODE_5.RmrType));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY(_TIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY) || IsValidTIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q(_TIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q) || IsValidTIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH(_TIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH) || IsValidID(_TIMP017ProcessingFBE_NODE_5.ID) || IsValidRmrLabel(_TIMP017ProcessingFBE_NODE_5.RmrLabel) || IsValidRmrType(_TIMP017ProcessingFBE_NODE_5.RmrType);
        }
        
        /// <summary>
        /// Builds the prefix "25,{ID}," and delegates to the overload. With ID 7 and default
        /// values, it appends "25,7,25,1,1000.00\r\n", then the lines for parameters 2 and 3.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)25, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Appends to configString instead of replacing it, so callers build up several blocks in
        /// one string. Values are formatted with the current culture, which decides the decimal
        /// separator for the first field.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)25, 1, TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY ); 
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)25, 2, TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q ); 
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)25, 3, TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH ); 
        }
        
        /// <summary>
        /// Overwrites configString with only "25,{ID}". For example, ID 7 gives "25,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)25, this.ID);
        }
        
        /// <summary>
        /// Clears the output first, so any block other than 25 or parameter other than 1 to 3
        /// leaves an empty string. For example, prefix "M", block 25 and parameter 2, with value
        /// 10, gives "M,10".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroName = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 25:
                    switch(parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY); 
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q); 
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH); 
                            break;
                    }
                    break;
            }
        }
        
        /// <summary>
        /// Sums the four maximum sizes: 10 + 3 + 4 + 0 = 17, returned as the text "17".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = CTIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY_MaxParameterSize + CTIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q_MaxParameterSize + CTIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH_MaxParameterSize + CTIMP017ProcessingFBE_NODE_5.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        
        /// <summary>
        /// Appends the three numeric fields in parameter order, 1 then 2 then 3. Each call gets the
        /// field's maximum size and the length of the value's default text form. For example,
        /// 1000.00 has 7 characters. SetEPACommandPayload must read the fields in this same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY, CTIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY_MaxParameterSize, this.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY.ToString().Length); 
            payload += C1Packet.ConvertNumberToString(this.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q, CTIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q_MaxParameterSize, this.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q.ToString().Length); 
            payload += C1Packet.ConvertNumberToString(this.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH, CTIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH_MaxParameterSize, this.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH.ToString().Length);
        }
        
        /// <summary>
        /// A single index is passed by ref to all three reads, in the same order and with the same
        /// sizes that GetEPACommandPayload writes. Convert.ToByte and Convert.ToInt16 throw if a
        /// parsed number does not fit the target type. Values that fit still pass through the
        /// setters' clamping and validation.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadidx = 0;
            this.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY = C1Packet.ConvertStringToNumber(payload, ref payloadidx, CTIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY_MaxParameterSize);
            this.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadidx, CTIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q_MaxParameterSize));
            this.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref payloadidx, CTIMP017ProcessingFBE_NODE_5.TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH_MaxParameterSize));
        }

        /// <summary>
        /// Also affects OnPropertyChanged, so turning it off silences every setter until it is
        /// turned back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }
        
        /// <summary>
        /// Scales by 1000 and rounds to a whole number, then requires a result between 20000 and
        /// 20000000, that is 20 to 20000. The result must also be divisible by 10, a step of 0.01.
        /// For example, 1000.00 gives 1000000, which is valid, while 19.99 gives 19990 and is out
        /// of range.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY(decimal timp017processingfbe_node_5_fbe_node_5_fcy)
        {
            bool ret = true;
            if ((System.Convert.ToInt64((timp017processingfbe_node_5_fbe_node_5_fcy* 1000)) < System.Convert.ToInt64(20000.000M)) || (System.Convert.ToInt64((timp017processingfbe_node_5_fbe_node_5_fcy* 1000)) > System.Convert.ToInt64(20000000.000M)))
            {
                ret = false;
            } else 
            {
                if ((System.Convert.ToInt64((timp017processingfbe_node_5_fbe_node_5_fcy* 1000)) % System.Convert.ToInt64(10.000M)) != 0)
                {
                    if (timp017processingfbe_node_5_fbe_node_5_fcy != 20000.000M)
                    {
                        ret = false;
                    }
                }
            }                 
                
            return ret;
        }
        
        /// <summary>
        /// The range is 5..10 and the step is 5 counted from 5, so 5 and 10 are the only values
        /// that pass.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q(byte timp017processingfbe_node_5_fbe_node_5_q)
        {
            bool ret = true;
            if ((timp017processingfbe_node_5_fbe_node_5_q < 5) || (timp017processingfbe_node_5_fbe_node_5_q > 10))
            {
                ret = false;
            } else 
            {
                if (((timp017processingfbe_node_5_fbe_node_5_q - 5) % 5) != 0)
                {
                    if (timp017processingfbe_node_5_fbe_node_5_q != 10)
                    {
                        ret = false;
                    }
                }
            }                 
                
            return ret;
        }
        
        /// <summary>
        /// The step is 3 counted from -12. For example, -9 gives (-9 + 12) % 3 = 0 and passes,
        /// while -10 gives 2 and fails.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH(short timp017processingfbe_node_5_fbe_node_5_depth)
        {
            bool ret = true;
            if ((timp017processingfbe_node_5_fbe_node_5_depth < -12) || (timp017processingfbe_node_5_fbe_node_5_depth > -3))
            {
                ret = false;
            } else 
            {
                if (((timp017processingfbe_node_5_fbe_node_5_depth - -12) % 3) != 0)
                {
                    if (timp017processingfbe_node_5_fbe_node_5_depth != -3)
                    {
                        ret = false;
                    }
                }
            }                 
                
            return ret;
        }
        
        protected bool IsValidID(uint id)
        {
            bool ret = true;
            if ((id < 0) || (id > 4294967040))
            {
                ret = false;
            } else 
            {
                if ((id % 1) != 0)
                {
                    if (id != 4294967040)
                    {
                        ret = false;
                    }
                }
            }                 
                
            return ret;
        }
        
        /// <summary>
        /// Only null and lengths above 255 fail. An empty string passes, which lets the constructor
        /// and SetDefaultValues store "".
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            if ((rmrlabel == null) || ((rmrlabel.Length < 0) || (rmrlabel.Length > 255)))
            {
                ret = false;
            }                            
                
            return ret;
        }
        
        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            if ((rmrtype == null) || ((rmrtype.Length < 0) || (rmrtype.Length > 255)))
            {
                ret = false;
            }                            
                
            return ret;
        }
        
        /// <summary>
        /// Plain value struct with sequential layout and 1-byte packing. It is kept as a field, not
        /// a property, so the setters change this instance directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017ProcessingFBE_NODE_5
        {
            public decimal TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_FCY;
    
            public byte TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_Q;
    
            public short TIMP017ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH;
    
            public uint ID;
    
            public string RmrLabel;
    
            public string RmrType;
        }
        
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are enabled. The
        /// sender is this object, and the name is the one the setter passes.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((this.PropertyChanged != null) && this._SendNotification)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
