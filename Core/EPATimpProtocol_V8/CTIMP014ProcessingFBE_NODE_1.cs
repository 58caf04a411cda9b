/*
 * Holds three numeric tuning values, a numeric ID and two text fields for one protocol sub-block,
 * keeps each inside fixed ranges and steps, and converts them to and from the EPA protocol's text
 * forms. Every property reads and writes one private struct: setters clamp the value, validate it,
 * store it only if it passes, and then raise PropertyChanged while notifications are on. Static
 * getters give each value's parameter number and maximum size. The config, macro, payload-length
 * and payload methods use these to emit text tagged with sub-block 21. SetEPACommandPayload reads
 * the three numeric values back in the same order that GetEPACommandPayload writes them.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Linq;
    using System.Runtime.InteropServices;
    using PelreTix;

    public class CTIMP014ProcessingFBE_NODE_1 : INotifyPropertyChanged
    {
        //-----------------------------------------------------------------------------
        // Types
        //-----------------------------------------------------------------------------
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014ProcessingFBE_NODE_1
        {
            /// <summary>
            /// Sole backing store for every property, laid out sequentially with 1-byte packing;
            /// Equals and IsValid read these fields directly rather than through the getters.
            /// </summary>
            public decimal TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY;
            public byte TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q;
            public short TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;


        }
        //-----------------------------------------------------------------------------
        // Initialization functions
        //-----------------------------------------------------------------------------

        public CTIMP014ProcessingFBE_NODE_1()
        {
            // 'zero' these members to initialize them
            _TIMP014ProcessingFBE_NODE_1.RmrLabel = string.Empty;
            _TIMP014ProcessingFBE_NODE_1.RmrType = string.Empty;

            // Runs the defaults through the setters so they are clamped and validated like any
            // other input; because the call is virtual, a derived override runs here before the
            // derived constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first, then SetValues copies the source through the setters;
        /// a null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014ProcessingFBE_NODE_1(CTIMP014ProcessingFBE_NODE_1 timp014processingfbe_node_1)
            : this()
        {
            SetValues(timp014processingfbe_node_1);
        }
        ~CTIMP014ProcessingFBE_NODE_1()
        {
        }

        //-----------------------------------------------------------------------------
        // User Function Block Parameters
        //-----------------------------------------------------------------------------
        public decimal TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY;
            }
            set
            {
                // Clamping comes before validation, so an out-of-range number is pulled to the
                // nearest bound rather than rejected: 25000m becomes 20000.000m and 5m becomes
                // 20.000m.
                if (value != _TIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY)
                {
                    decimal timp014processingfbe_node_1_fbe_node_1_fcy = value;
                    if (timp014processingfbe_node_1_fbe_node_1_fcy > 20000.000m)
                        timp014processingfbe_node_1_fbe_node_1_fcy = 20000.000m;
                    if (timp014processingfbe_node_1_fbe_node_1_fcy < 20.000m)
                        timp014processingfbe_node_1_fbe_node_1_fcy = 20.000m;
                    // Clamping fixes only the range; the validator can still refuse a value off
                    // the 0.010 step, and then the previous value stays.
                    if (IsValidTIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY(timp014processingfbe_node_1_fbe_node_1_fcy))
                    {
                        _TIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY = timp014processingfbe_node_1_fbe_node_1_fcy;
                    }
                }
                // Sits outside the change check, so PropertyChanged is raised even when the value
                // was equal or was refused.
                if (_SendNotification == true)
                    OnPropertyChanged("TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY");
            }
        }
        public byte TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q;
            }
            set
            {
                // Clamp to 5..10, but the validator accepts only 5 and 10: 200 becomes 10 and is
                // stored, while 7 survives the clamp, fails validation and leaves the old value in
                // place.
                if (value != _TIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q)
                {
                    byte timp014processingfbe_node_1_fbe_node_1_q = value;
                    if (timp014processingfbe_node_1_fbe_node_1_q > 10)
                        timp014processingfbe_node_1_fbe_node_1_q = 10;
                    if (timp014processingfbe_node_1_fbe_node_1_q < 5)
                        timp014processingfbe_node_1_fbe_node_1_q = 5;
                    if (IsValidTIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q(timp014processingfbe_node_1_fbe_node_1_q))
                    {
                        _TIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q = timp014processingfbe_node_1_fbe_node_1_q;
                    }
                }
                if (_SendNotification == true)
                    OnPropertyChanged("TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q");
            }
        }
        public short TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH;
            }
            set
            {
                // Clamp to -12..-3, then only -12, -9, -6 and -3 pass validation: 0 becomes -3 and
                // is stored, while -7 is refused.
                if (value != _TIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH)
                {
                    short timp014processingfbe_node_1_fbe_node_1_depth = value;
                    if (timp014processingfbe_node_1_fbe_node_1_depth > -3)
                        timp014processingfbe_node_1_fbe_node_1_depth = -3;
                    if (timp014processingfbe_node_1_fbe_node_1_depth < -12)
                        timp014processingfbe_node_1_fbe_node_1_depth = -12;
                    if (IsValidTIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH(timp014processingfbe_node_1_fbe_node_1_depth))
                    {
                        _TIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH = timp014processingfbe_node_1_fbe_node_1_depth;
                    }
                }
                if (_SendNotification == true)
                    OnPropertyChanged("TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH");
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_1.ID;
            }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_1.ID)
                {
                    uint id = value;
                    // Caps the ID at 4294967040, so uint.MaxValue (4294967295) is stored as
                    // 4294967040.
                    if (id > 4294967040)
                        id = 4294967040;
                    if (id < 0)
                        id = 0;
                    if (IsValidID(id))
                    {
                        _TIMP014ProcessingFBE_NODE_1.ID = id;
                    }
                }
                if (_SendNotification == true)
                    OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_1.RmrLabel;
            }
            set
            {
                // No clamping for text: null or a string longer than 255 characters is refused and
                // the old text is kept, but the notification below still fires.
                if (value != _TIMP014ProcessingFBE_NODE_1.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP014ProcessingFBE_NODE_1.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification == true)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_1.RmrType;
            }
            set
            {
                // Same rule as RmrLabel: null or more than 255 characters is refused.
                if (value != _TIMP014ProcessingFBE_NODE_1.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP014ProcessingFBE_NODE_1.RmrType = rmrtype;
                    }
                }
                if (_SendNotification == true)
                    OnPropertyChanged("RmrType");
            }
        }

        //-----------------------------------------------------------------------------
        // Parameter information
        //-----------------------------------------------------------------------------
        public static uint TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY_ParameterNumber
        {
            // Parameter numbers 1 to 3 become the second field of each config line and the case
            // labels in GetEPAMacroString.
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Maximum sizes 10, 3 and 4 are summed by GetEPAPayloadLength and passed to the C1Packet
        /// conversions when writing and reading the payload.
        /// </summary>
        public static uint TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY_PropertyID
        {
            get
            {
                return 923;
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q_PropertyID
        {
            get
            {
                return 924;
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_PropertyID
        {
            get
            {
                return 925;
            }
        }
        /// <summary>
        /// ID and the two text fields have parameter number 0 and size 0, so they add nothing to
        /// the payload length and are never part of the command payload.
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



        public virtual void SetDefaultValues()
        {
            // Each default passes its own validator. ID 0 and empty text equal the values already
            // in the struct, so those setters change nothing but still attempt a notification.
            this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY = 1000.00m;
            this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q = 10;
            this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH = -3;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";

        }

        public void SetValues(CTIMP014ProcessingFBE_NODE_1 timp014processingfbe_node_1)
        {
            // Copies field by field through the setters, so each value goes through clamping and
            // validation again on the way in.
            this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY = timp014processingfbe_node_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY;
            this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q = timp014processingfbe_node_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q;
            this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH = timp014processingfbe_node_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH;
            this.ID = timp014processingfbe_node_1.ID;
            this.RmrLabel = timp014processingfbe_node_1.RmrLabel;
            this.RmrType = timp014processingfbe_node_1.RmrType;

        }
        public override bool Equals(object other)
        {
            if (!(other is CTIMP014ProcessingFBE_NODE_1))
            {
                return false;
            }
            else
            {
                // Compares the raw struct fields; strings compare by value, and decimal == ignores
                // scale, so 1000.00m equals 1000m.
                return (_TIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY == ((CTIMP014ProcessingFBE_NODE_1)other)._TIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY)
                    && (_TIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q == ((CTIMP014ProcessingFBE_NODE_1)other)._TIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q)
                    && (_TIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH == ((CTIMP014ProcessingFBE_NODE_1)other)._TIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH)
                    && (_TIMP014ProcessingFBE_NODE_1.ID == ((CTIMP014ProcessingFBE_NODE_1)other)._TIMP014ProcessingFBE_NODE_1.ID)
                    && (_TIMP014ProcessingFBE_NODE_1.RmrLabel == ((CTIMP014ProcessingFBE_NODE_1)other)._TIMP014ProcessingFBE_NODE_1.RmrLabel)
                    && (_TIMP014ProcessingFBE_NODE_1.RmrType == ((CTIMP014ProcessingFBE_NODE_1)other)._TIMP014ProcessingFBE_NODE_1.RmrType);
            }
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }



        //-----------------------------------------------------------------------------
        // EPA Protocol utility functions
        //-----------------------------------------------------------------------------
        public virtual bool IsValid()
        {
            // Joined with ||, so this returns true as soon as any one field passes its check; it
            // does not require every field to be valid.
            return IsValidTIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY(this._TIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY)
                || IsValidTIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q(this._TIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q)
                || IsValidTIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH(this._TIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH)
                || IsValidID(this._TIMP014ProcessingFBE_NODE_1.ID)
                || IsValidRmrLabel(this._TIMP014ProcessingFBE_NODE_1.RmrLabel)
                || IsValidRmrType(this._TIMP014ProcessingFBE_NODE_1.RmrType);
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the line prefix "21,{ID},", for example "21,7," when ID is 7.
            string configBeginning = string.Format
            (
                 "{0},{1},"
                , (ushort)21
                , this.ID
            );
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one line per numeric value as prefix, 21, parameter number and value,
            // formatted with the current culture; with ID 7 and the defaults the first line reads
            // "21,7,21,1,1000.00" followed by CRLF.
            configString +=
                $"{configBeginning}{21},{CTIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY_ParameterNumber},{this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY}\r\n";
            configString +=
                $"{configBeginning}{21},{CTIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q_ParameterNumber},{this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q}\r\n";
            configString +=
                $"{configBeginning}{21},{CTIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_ParameterNumber},{this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH}\r\n";
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites the argument rather than appending, giving for example "21,7".
            configString = $"{21},{this.ID}";
        }

        public virtual void GetEPAMacroString
        (
            string prefix
            , uint subBlockNumber
            , uint parameterNumber
            , ref string macrostring
        )
        {
            // Cleared first, so any sub-block other than 21, or a parameter number outside 1 to 3,
            // leaves an empty string.
            macrostring = string.Empty;
            string macName = string.Format
            (
                 "{0},{1},{2},"
                , prefix
                , subBlockNumber
                , parameterNumber
            );
            // With prefix "M", sub-block 21 and parameter 2, the result is "M,10" when the value
            // holds its default of 10.
            if (subBlockNumber == 21)
            {
                switch (parameterNumber)
                {
                     case 1:
                         macrostring = string.Format("{0},{1}", prefix, this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY);
                         break;
                     case 2:
                         macrostring = string.Format("{0},{1}", prefix, this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q);
                         break;
                     case 3:
                         macrostring = string.Format("{0},{1}", prefix, this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH);
                         break;
                    default:
                        break;
               }
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint commandPayloadLength = 0;
        
        
            // Adds 10 + 3 + 4 + 0, so the result is always the text "17".
            commandPayloadLength += CTIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY_MaxParameterSize;
            commandPayloadLength += CTIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q_MaxParameterSize;
            commandPayloadLength += CTIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_MaxParameterSize;
            commandPayloadLength += CTIMP014ProcessingFBE_NODE_1.ID_MaxParameterSize;
            payloadLength = $"{commandPayloadLength}";
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Writes FCY, Q and DEPTH in parameter-number order, passing each value's maximum size
            // and the length of its current text; SetEPACommandPayload depends on this order.
            payload += C1Packet.ConvertNumberToString(this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY, CTIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY_MaxParameterSize, this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q, CTIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q_MaxParameterSize, this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH, CTIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_MaxParameterSize, this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // One cursor shared by all three reads and passed by ref, so each read can start where
            // the previous one stopped.
            int dataPointer = 0;
    
            this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY = C1Packet.ConvertStringToNumber(payload, ref dataPointer, CTIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException for a number outside the
            // byte or short range before the setter can clamp it; numbers in range still go
            // through the setters' clamp and validation.
            this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref dataPointer, CTIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q_MaxParameterSize));
            this.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref dataPointer, CTIMP014ProcessingFBE_NODE_1.TIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_MaxParameterSize));
        }
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        //-----------------------------------------------------------------------------
        // Data validation functions
        //-----------------------------------------------------------------------------
        protected bool IsValidTIMP014ProcessingFBE_NODE_1_FBE_NODE_1_FCY(decimal timp014processingfbe_node_1_fbe_node_1_fcy)
        {
            // Works in thousandths: the value times 1000 is rounded to a whole number by
            // Convert.ToInt64 (midpoints to even). It must lie between 20000 and 20000000, which
            // is 20.000 to 20000.000, because 20000000/1000 is integer division.
            bool isvalid = true;
        
            if
            (
                Convert.ToInt64(timp014processingfbe_node_1_fbe_node_1_fcy*1000) < Convert.ToInt64((decimal)(20000000/1000))
                || Convert.ToInt64(timp014processingfbe_node_1_fbe_node_1_fcy*1000) > Convert.ToInt64(20000000.000m)
            )
            {
                isvalid = false;
            }
            else
            {
                // The thousandths count must be a multiple of 10 (10000/1000 is 10), a 0.010 step:
                // 1000.00m gives 1000000 and passes, while 1000.005m gives 1000005 and fails.
                if
                (
                    (Convert.ToInt64(timp014processingfbe_node_1_fbe_node_1_fcy*1000) % Convert.ToInt64((decimal)(10000/1000) )) != 0
                    && timp014processingfbe_node_1_fbe_node_1_fcy != 20000000/1000
                )
                {
                    isvalid = false;
                }
            }
            return isvalid;
        }
        protected bool IsValidTIMP014ProcessingFBE_NODE_1_FBE_NODE_1_Q(byte timp014processingfbe_node_1_fbe_node_1_q)
        {
            bool isvalid = true;
        
            // Range 5..10 and a multiple of 5, with 10 allowed explicitly, so only 5 and 10 pass.
            if
            (
                timp014processingfbe_node_1_fbe_node_1_q < 5
                || timp014processingfbe_node_1_fbe_node_1_q > 10
            )
            {
                isvalid = false;
            }
            else
            {
                if
                (
                    (timp014processingfbe_node_1_fbe_node_1_q % 5) != 0
                    && timp014processingfbe_node_1_fbe_node_1_q != 10
                )
                {
                    isvalid = false;
                }
            }
            return isvalid;
        }
        protected bool IsValidTIMP014ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH(short timp014processingfbe_node_1_fbe_node_1_depth)
        {
            bool isvalid = true;
        
            // C# remainder keeps the sign of the dividend: -6 % 3 is 0 and passes, while -7 % 3 is
            // -1 and fails.
            if
            (
                timp014processingfbe_node_1_fbe_node_1_depth < -12
                || timp014processingfbe_node_1_fbe_node_1_depth > -3
            )
            {
                isvalid = false;
            }
            else
            {
                if
                (
                    (timp014processingfbe_node_1_fbe_node_1_depth % 3) != 0
                    && timp014processingfbe_node_1_fbe_node_1_depth != -3
                )
                {
                    isvalid = false;
                }
            }
            return isvalid;
        }
        protected bool IsValidID(uint id)
        {
            bool isvalid = true;
        
            // Any remainder by 1 is 0, so every ID up to 4294967040 passes.
            if
            (
                id < 0
                || id > 4294967040
            )
            {
                isvalid = false;
            }
            else
            {
                if
                (
                    (id % 1) != 0
                    && id != 4294967040
                )
                {
                    isvalid = false;
                }
            }
            return isvalid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isvalid = true;
        
            // Null fails and an empty string passes; anything up to 255 characters is accepted.
            if
            (
                rmrlabel == null
                || rmrlabel.Length < 0
                || rmrlabel.Length > 255
            )
            {
                isvalid = false;
            }
            return isvalid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isvalid = true;
        
            // Same limits as IsValidRmrLabel.
            if
            (
                rmrtype == null
                || rmrtype.Length < 0
                || rmrtype.Length > 255
            )
            {
                isvalid = false;
            }
            return isvalid;
        }
        //-----------------------------------------------------------------------------
        // Notification functions
        //-----------------------------------------------------------------------------

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the flag again as well as the setters do, so calling this directly also stays
            // silent while notifications are off; with no subscriber nothing is raised.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }



        //-----------------------------------------------------------------------------
        // Member data
        //-----------------------------------------------------------------------------
        private STIMP014ProcessingFBE_NODE_1 _TIMP014ProcessingFBE_NODE_1;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Field initializers run before the constructor body, so the flag is already true when
        /// SetDefaultValues runs, but nothing fires then because no handler can be attached yet.
        /// </summary>
        protected bool _SendNotification = true;
    }
}
