/*
 * Holds six values (a decimal, a byte, a short, an unsigned ID and two strings) and renders three
 * of them as config lines, macro strings and a command payload under sub-block 31. Each property
 * setter clamps the incoming value to a range, then runs a step check, and stores the value only
 * if that check passes; otherwise it silently keeps the old value. Every set raises
 * PropertyChanged unless notifications are switched off. Defaults, the copy constructor and
 * SetValues all go through those setters, so the same clamping and checks apply. The static
 * ParameterNumber and MaxParameterSize members supply the parameter numbers 1–3 and the sizes 10,
 * 3 and 4 used in the strings and payload, while ID and the two strings carry zero for both.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP014ProcessingFBE_NODE_11  : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Single value-type backing store for all six properties; Equals and GetHashCode read it
        /// directly, bypassing the getters.
        /// </summary>
        private STIMP014ProcessingFBE_NODE_11 _TIMP014ProcessingFBE_NODE_11;

        protected List<XElement> _UnknownNodes;
        protected List<XAttribute> _UnknownAttributes;
        /// <summary>
        /// Gates both the setters and OnPropertyChanged; starts true and is changed only through
        /// SetSendNotification.
        /// </summary>
        protected bool _SendNotification;



        /// <summary>
        /// Field order here has no effect on the text formats below, which pick fields by name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014ProcessingFBE_NODE_11
        {
            public Decimal TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY;
            public Byte TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q;
            public Int16 TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH;
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        }

        public CTIMP014ProcessingFBE_NODE_11()
        {
            _UnknownNodes = new List<XElement>();
            _UnknownAttributes = new List<XAttribute>();
            _SendNotification = true;

            // Assigned directly so the strings are non-null even if an override of the virtual
            // SetDefaultValues skips them; GetHashCode calls GetHashCode on both and would throw
            // on null.
            _TIMP014ProcessingFBE_NODE_11.RmrLabel = String.Empty;
            _TIMP014ProcessingFBE_NODE_11.RmrType = String.Empty;
            // Runs through the setters, so the defaults are clamped and checked like any other
            // value; no handler can be attached yet, so no events reach anyone.
            SetDefaultValues();
        }

        /// <summary>
        /// this() first applies the defaults, then SetValues overwrites them from the source
        /// through the setters; a null source throws NullReferenceException on its first property
        /// read.
        /// </summary>
        public CTIMP014ProcessingFBE_NODE_11(CTIMP014ProcessingFBE_NODE_11 timp014processingfbe_node_11) : this()
        {
            SetValues(timp014processingfbe_node_11);
        }


        ~CTIMP014ProcessingFBE_NODE_11()
        {
        }

        public Decimal TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY
        {
            get { return _TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY; }
            set
            {
                // The notification below sits outside this check, so assigning the current value,
                // or a value that later fails validation, still raises PropertyChanged.
                if (value != _TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY)
                {
                    Decimal temp = value;
                    // Clamps into [20, 20000] before validating; for example 50000 becomes 20000
                    // and 3 becomes 20, so out-of-range input is corrected rather than rejected.
                    if (temp > 20000.000M)
                    {
                        temp = 20000.000M;
                    }
                    if (temp < 20.000M)
                    {
                        temp = 20.000M;
                    }


                    // Only values with at most two decimals pass: 123.45 is stored, while 123.456
                    // fails and leaves the previous value in place.
                    if(IsValidTIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY(temp))
                    {
                        _TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY");
                }
            }
        }

        public Byte TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q
        {
            get { return _TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q; }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q)
                {
                    Byte temp = value;
                    // Clamps into [5, 10]; for example 200 becomes 10 and 0 becomes 5.
                    if (temp > 10)
                    {
                        temp = 10;
                    }
                    if (temp < 5)
                    {
                        temp = 5;
                    }


                    // The step check passes only 5 and 10, so a value such as 7 survives clamping
                    // but is rejected here, and the old value stays.
                    if(IsValidTIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q(temp))
                    {
                        _TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q");
                }
            }
        }

        public Int16 TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH
        {
            get { return _TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH; }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH)
                {
                    Int16 temp = value;
                    // The range is all negative: clamping maps 0 to -3 and -20 to -12.
                    if (temp > -3)
                    {
                        temp = -3;
                    }
                    if (temp < -12)
                    {
                        temp = -12;
                    }


                    // Only -12, -9, -6 and -3 pass the step-of-3 check; -7 gives (-7 + 12) % 3 = 2
                    // and is dropped.
                    if(IsValidTIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH(temp))
                    {
                        _TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH");
                }
            }
        }

        public UInt32 ID
        {
            get { return _TIMP014ProcessingFBE_NODE_11.ID; }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_11.ID)
                {
                    UInt32 temp = value;
                    // Anything above 4294967040 is pulled down to it; every value at or below it
                    // passes IsValidID and is stored.
                    if (temp > 4294967040)
                    {
                        temp = 4294967040;
                    }
                    if (temp < 0)
                    {
                        temp = 0;
                    }


                    if(IsValidID(temp))
                    {
                        _TIMP014ProcessingFBE_NODE_11.ID = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public String RmrLabel
        {
            get { return _TIMP014ProcessingFBE_NODE_11.RmrLabel; }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_11.RmrLabel)
                {
                    String temp = value;

                    // There is no clamping for strings: null or anything longer than 255
                    // characters is refused and the old text kept, never truncated.
                    if(IsValidRmrLabel(temp))
                    {
                        _TIMP014ProcessingFBE_NODE_11.RmrLabel = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public String RmrType
        {
            get { return _TIMP014ProcessingFBE_NODE_11.RmrType; }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_11.RmrType)
                {
                    String temp = value;

                    if(IsValidRmrType(temp))
                    {
                        _TIMP014ProcessingFBE_NODE_11.RmrType = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// ParameterNumber values 1–3 match the parameter numbers written by GetEPAConfigString and
        /// recognised by GetEPAMacroString. MaxParameterSize values feed GetEPAPayloadLength and
        /// the payload conversion widths.
        /// </summary>
        public static UInt32 TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY_ParameterNumber { get { return 1; } }
        public static UInt32 TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY_MaxParameterSize { get { return 10; } }
        public static UInt32 TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY_PropertyID { get { return 953; } }
        public static UInt32 TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q_ParameterNumber { get { return 2; } }
        public static UInt32 TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q_PropertyID { get { return 954; } }
        public static UInt32 TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH_ParameterNumber { get { return 3; } }
        public static UInt32 TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH_MaxParameterSize { get { return 4; } }
        public static UInt32 TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH_PropertyID { get { return 955; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }

        public virtual void SetDefaultValues()
        {

            // Each default already satisfies its range and step, so all six are stored. ID = 0
            // matches the zeroed struct, so it stores nothing but still raises a notification.
            TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY = 1000.00M;
            TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q = 10;
            TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH = -3;
            ID = 0;
            RmrLabel = "";
            RmrType = "";

        }

        /// <summary>
        /// Copies through the public setters rather than the struct, so each value is re-clamped
        /// and re-checked and one PropertyChanged fires per field.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFBE_NODE_11 timp014processingfbe_node_11)
        {
            TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY = timp014processingfbe_node_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY;
            TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q = timp014processingfbe_node_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q;
            TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH = timp014processingfbe_node_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH;
            ID = timp014processingfbe_node_11.ID;
            RmrLabel = timp014processingfbe_node_11.RmrLabel;
            RmrType = timp014processingfbe_node_11.RmrType;

        }


        /// <summary>
        /// Compares stored fields, not getters; the strings use ordinal value equality via ==, so
        /// two instances with equal text but different string objects are equal.
        /// </summary>
        public override bool Equals(Object other)
        {
            return ((other is CTIMP014ProcessingFBE_NODE_11) &&
            (_TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY == ((CTIMP014ProcessingFBE_NODE_11)other)._TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY) &&
            (_TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q == ((CTIMP014ProcessingFBE_NODE_11)other)._TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q) &&
            (_TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH == ((CTIMP014ProcessingFBE_NODE_11)other)._TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH) &&
            (_TIMP014ProcessingFBE_NODE_11.ID == ((CTIMP014ProcessingFBE_NODE_11)other)._TIMP014ProcessingFBE_NODE_11.ID) &&
            (_TIMP014ProcessingFBE_NODE_11.RmrLabel == ((CTIMP014ProcessingFBE_NODE_11)other)._TIMP014ProcessingFBE_NODE_11.RmrLabel) &&
            (_TIMP014ProcessingFBE_NODE_11.RmrType == ((CTIMP014ProcessingFBE_NODE_11)other)._TIMP014ProcessingFBE_NODE_11.RmrType) &&
            true);
        }

        public override int GetHashCode()
        {
            // The hash combines the same field values that Equals compares, so instances that are
            // Equal hash the same in a dictionary or set.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFBE_NODE_11.ID.GetHashCode();
                // The strings cannot be null here: the constructor initialises them and both
                // setters refuse null.
                hash = hash * 31 + _TIMP014ProcessingFBE_NODE_11.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFBE_NODE_11.RmrType.GetHashCode();
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            return (IsValidTIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY(_TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY) ||
                    IsValidTIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q(_TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q) ||
                    IsValidTIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH(_TIMP014ProcessingFBE_NODE_11.TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH) ||
                    IsValidID(_TIMP014ProcessingFBE_NODE_11.ID) ||
                    IsValidRmrLabel(_TIMP014ProcessingFBE_NODE_11.RmrLabel) ||
                    IsValidRmrType(_TIMP014ProcessingFBE_NODE_11.RmrType));
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Checks _SendNotification as well as the setters do, so a derived class calling this
        /// directly is also silenced by SetSendNotification(false).
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Copying the delegate to a local means an unsubscribe on another thread between the
            // null test and the call cannot leave a null to invoke.
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null && _SendNotification)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the shared prefix "31,<ID>," and then delegates; for ID 7 the prefix is
            // "31,7,".
            string configBeginning = string.Format("{0},{1},", (UInt16)31, (UInt64)ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString rather than replacing it, so callers can accumulate several
        /// blocks; pass an empty string to get just this one.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Writes three CRLF-terminated lines, one per parameter. With prefix "31,7," and
            // defaults they read "31,7,31,1,1000.00", "31,7,31,2,10" and "31,7,31,3,-3". Values
            // are formatted with the current culture, so the decimal separator can vary.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)31, (UInt16)1, TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)31, (UInt16)2, TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)31, (UInt16)3, TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {

            // Overwrites instead of appending, giving just "31,<ID>", for example "31,7".
            configString = string.Format("{0},{1}", (UInt16)31, (UInt64)ID);
        }

        /// <summary>
        /// macrostring is cleared first, so any combination other than sub-block 31 with parameter
        /// 1, 2 or 3 returns an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string groupstring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // A match yields "<prefix>,<value>"; for example prefix "P", sub-block 31, parameter 2
            // and Q = 5 give "P,5".
            switch (subBlockNumber)
            {
                case 31:
                    switch (parameterNumber)
                    {
                        case 1:
                        {
                            macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY);
                            
                        }
                        break;

                        case 2:
                        {
                            macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q);
                            
                        }
                        break;

                        case 3:
                        {
                            macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH);
                            
                        }
                        break;
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // A fixed total independent of the current values: 10 + 3 + 4 + 0 = 17, returned as
            // "17".
            UInt32 payloadSize = TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY_MaxParameterSize +
                               TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q_MaxParameterSize +
                               TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH_MaxParameterSize +
                               ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in the fixed order FCY, Q, DEPTH, each with its
            // MaxParameterSize, the same sizes GetEPAPayloadLength sums. SetEPACommandPayload
            // reads them back in this order, so both must change together.
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY, TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY_MaxParameterSize, TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q, TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q_MaxParameterSize, TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH, TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH_MaxParameterSize, TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // One index is shared by all three reads and passed by ref, so each read continues
            // where the previous one left off; reordering these lines would misread the payload.
            Int32 startindex = 0;
            TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY = C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException for a number outside byte
            // or short range, before the setter's clamping can run. In-range results are still
            // clamped and step-checked by the setters.
            TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q_MaxParameterSize));
            TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH_MaxParameterSize));
        }

        /// <summary>
        /// Pass false before bulk updates such as SetValues to suppress the per-field events, then
        /// true afterwards. Turning notifications back on does not replay the missed events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        
        protected bool IsValidTIMP014ProcessingFBE_NODE_11_FBE_NODE_11_FCY(Decimal timp014processingfbe_node_11_fbe_node_11_fcy)
        {
            bool valid = true;
            // The check scales by 1000 and requires a multiple of 10, which allows at most two
            // decimals. Convert.ToInt64 rounds the scaled value first, so 123.4504 becomes 123450
            // and passes, and is then stored with all four decimals.
            if ( (Convert.ToInt64(timp014processingfbe_node_11_fbe_node_11_fcy * 1000.000M) < Convert.ToInt64(20000.000M)) || (Convert.ToInt64(timp014processingfbe_node_11_fbe_node_11_fcy * 1000.000M) > Convert.ToInt64(20000000.000M)) )
            {
                valid = false;
            }
            else if ( ((Convert.ToInt64(timp014processingfbe_node_11_fbe_node_11_fcy * 1000.000M) % Convert.ToInt64(10.000M)) != 0) && (timp014processingfbe_node_11_fbe_node_11_fcy != 20000.000M) )
            {
                valid = false;
            }
            return valid;
        }


        
        protected bool IsValidTIMP014ProcessingFBE_NODE_11_FBE_NODE_11_Q(Byte timp014processingfbe_node_11_fbe_node_11_q)
        {
            bool valid = true;
            // Outside [5, 10] fails. Inside it, (q - 5) % 5 must be 0 unless q is 10, leaving 5
            // and 10 as the only accepted values.
            if ( (timp014processingfbe_node_11_fbe_node_11_q < 5) || (timp014processingfbe_node_11_fbe_node_11_q > 10) )
            {
                valid = false;
            }
            else if ( ((((timp014processingfbe_node_11_fbe_node_11_q - 5) % 5) != 0)) && (timp014processingfbe_node_11_fbe_node_11_q != 10) )
            {
                valid = false;
            }
            return valid;
        }


        
        protected bool IsValidTIMP014ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH(Int16 timp014processingfbe_node_11_fbe_node_11_depth)
        {
            bool valid = true;
            // Offsets from -12 and requires a multiple of 3, so -3 and -12 themselves pass, as do
            // the values between them that are multiples of 3.
            if ( (timp014processingfbe_node_11_fbe_node_11_depth < -12) || (timp014processingfbe_node_11_fbe_node_11_depth > -3) )
            {
                valid = false;
            }
            else if ( ((((timp014processingfbe_node_11_fbe_node_11_depth - -12) % 3) != 0)) && (timp014processingfbe_node_11_fbe_node_11_depth != -3) )
            {
                valid = false;
            }
            return valid;
        }


        
        /// <summary>
        /// With a step of 1, every integer passes the second test, so only values above 4294967040
        /// can fail.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if ( (id < 0) || (id > 4294967040) )
            {
                valid = false;
            }
            else if ( ((((id - 0) % 1) != 0)) && (id != 4294967040) )
            {
                valid = false;
            }
            return valid;
        }


        
        /// <summary>
        /// Accepts any non-null string up to 255 characters, including the empty string the
        /// constructor and defaults use.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }


        
        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }


    }
}
