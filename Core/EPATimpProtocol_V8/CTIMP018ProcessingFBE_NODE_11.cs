/*
 * Holds one node's settings: three numeric parameters, an ID and two text tags, all kept in one
 * private struct. Every write goes through a property setter, which clamps the value into range,
 * checks it against the allowed step, stores it only if it passes, and then may raise
 * PropertyChanged. The three numeric parameters belong to sub-block 31 and are numbered 1 to 3.
 * The config, macro and payload methods turn them into text for the EPA protocol in that order,
 * and SetEPACommandPayload parses them back in the same order. Notifications can be switched off
 * with SetSendNotification while many values are set in a row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8 {
    /// <summary>
    /// Notifies listeners through INotifyPropertyChanged. A notification is raised for every setter
    /// call while notifications are on, even when the value is unchanged or rejected, so listeners
    /// should re-read the property rather than trust the value they passed in.
    /// </summary>
    public class CTIMP018ProcessingFBE_NODE_11 : INotifyPropertyChanged {
//
// Attributes
//
        private STIMP018ProcessingFBE_NODE_11 _TIMP018ProcessingFBE_NODE_11;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared switch checked both by each setter and by OnPropertyChanged, so turning it off
        /// stops every notification.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Fields are laid out in declaration order with one-byte packing; nothing else in this
        /// class depends on that layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP018ProcessingFBE_NODE_11 {
            public decimal TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY;
            public byte TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q;
            public short TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

//
// Constructors
//
        public CTIMP018ProcessingFBE_NODE_11()
        {
            // Strings start as empty rather than null, whatever a derived override of the virtual
            // SetDefaultValues does. Otherwise they would start as null and fail IsValidRmrLabel
            // or IsValidRmrType.
            this._TIMP018ProcessingFBE_NODE_11.RmrLabel = string.Empty;
            this._TIMP018ProcessingFBE_NODE_11.RmrType = string.Empty;
            // Needed because the struct's zero values lie outside the numeric ranges (0 is below
            // 20 for FCY, below 5 for Q and above -3 for DEPTH). As a virtual call from the
            // constructor, an override runs before any derived constructor body.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: defaults are set first by this(), then each value is copied through
        /// the setters, so clamping and validation run again. A null argument makes SetValues throw
        /// NullReferenceException.
        /// </summary>
        public CTIMP018ProcessingFBE_NODE_11(CTIMP018ProcessingFBE_NODE_11 timp018processingfbe_node_11)
            : this()
        {
            this.SetValues(timp018processingfbe_node_11);
        }

        ~CTIMP018ProcessingFBE_NODE_11()
        {
        }

//
// Properties
//
        public decimal TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY
        {
            get {
                return this._TIMP018ProcessingFBE_NODE_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY;
            }
            set {
                // Writing the value that is already stored skips clamping and validation, but the
                // notification below still fires.
                if (value != this._TIMP018ProcessingFBE_NODE_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY)
                {
                    decimal timp018processingfbe_node_11_fbe_node_11_fcy = value;
                    // Clamps to the range 20 to 20000 before validation. For example, 25000
                    // becomes 20000 and 5 becomes 20, so out-of-range input is limited rather than
                    // rejected.
                    if (timp018processingfbe_node_11_fbe_node_11_fcy > 20000.000m)
                    {
                        timp018processingfbe_node_11_fbe_node_11_fcy = 20000.000m;
                    }
                    if (timp018processingfbe_node_11_fbe_node_11_fcy < 20.000m)
                    {
                        timp018processingfbe_node_11_fbe_node_11_fcy = 20.000m;
                    }
                    // A value that fails the step check is dropped and the old value stays. For
                    // example, 1000.005 becomes 1000005 after scaling, which is not a multiple of
                    // 10, so it is not stored.
                    if (this.IsValidTIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY(timp018processingfbe_node_11_fbe_node_11_fcy))
                    {
                        this._TIMP018ProcessingFBE_NODE_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY = timp018processingfbe_node_11_fbe_node_11_fcy;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY");
                }
            }
        }

        public byte TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q
        {
            get {
                return this._TIMP018ProcessingFBE_NODE_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q;
            }
            set {
                if (value != this._TIMP018ProcessingFBE_NODE_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q)
                {
                    byte timp018processingfbe_node_11_fbe_node_11_q = value;
                    // Clamped to 5 to 10. The validator then accepts only 5 or 10, so a write of 7
                    // stays 7 after clamping, fails validation, and leaves the stored value
                    // unchanged.
                    if (timp018processingfbe_node_11_fbe_node_11_q > 10)
                    {
                        timp018processingfbe_node_11_fbe_node_11_q = 10;
                    }
                    if (timp018processingfbe_node_11_fbe_node_11_q < 5)
                    {
                        timp018processingfbe_node_11_fbe_node_11_q = 5;
                    }
                    if (this.IsValidTIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q(timp018processingfbe_node_11_fbe_node_11_q))
                    {
                        this._TIMP018ProcessingFBE_NODE_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q = timp018processingfbe_node_11_fbe_node_11_q;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q");
                }
            }
        }

        public short TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH
        {
            get {
                return this._TIMP018ProcessingFBE_NODE_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH;
            }
            set {
                if (value != this._TIMP018ProcessingFBE_NODE_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH)
                {
                    short timp018processingfbe_node_11_fbe_node_11_depth = value;
                    // DEPTH is negative. Anything above -3, such as 0, becomes -3, and anything
                    // below -12 becomes -12.
                    if (timp018processingfbe_node_11_fbe_node_11_depth > -3)
                    {
                        timp018processingfbe_node_11_fbe_node_11_depth = -3;
                    }
                    if (timp018processingfbe_node_11_fbe_node_11_depth < -12)
                    {
                        timp018processingfbe_node_11_fbe_node_11_depth = -12;
                    }
                    // Only -12, -9, -6 and -3 pass. For example, -7 gives (-7 + 12) % 3 = 2, so it
                    // is rejected and the old depth is kept.
                    if (this.IsValidTIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH(timp018processingfbe_node_11_fbe_node_11_depth))
                    {
                        this._TIMP018ProcessingFBE_NODE_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH = timp018processingfbe_node_11_fbe_node_11_depth;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH");
                }
            }
        }

        public uint ID
        {
            get {
                return this._TIMP018ProcessingFBE_NODE_11.ID;
            }
            set {
                if (value != this._TIMP018ProcessingFBE_NODE_11.ID)
                {
                    uint id = value;
                    // Values above 4294967040 are pulled down to that ceiling. The lower clamp
                    // never changes a uint.
                    if (id > 4294967040U)
                    {
                        id = 4294967040U;
                    }
                    if (id < 0U)
                    {
                        id = 0U;
                    }
                    if (this.IsValidID(id))
                    {
                        this._TIMP018ProcessingFBE_NODE_11.ID = id;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get {
                return this._TIMP018ProcessingFBE_NODE_11.RmrLabel;
            }
            set {
                if (value != this._TIMP018ProcessingFBE_NODE_11.RmrLabel)
                {
                    string rmrlabel = value;
                    // A null or over-long string is rejected, leaving the previous label in place.
                    if (this.IsValidRmrLabel(rmrlabel))
                    {
                        this._TIMP018ProcessingFBE_NODE_11.RmrLabel = rmrlabel;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get {
                return this._TIMP018ProcessingFBE_NODE_11.RmrType;
            }
            set {
                if (value != this._TIMP018ProcessingFBE_NODE_11.RmrType)
                {
                    string rmrtype = value;
                    // Same rule as RmrLabel: the value is kept only if it is non-null and at most
                    // 255 characters long.
                    if (this.IsValidRmrType(rmrtype))
                    {
                        this._TIMP018ProcessingFBE_NODE_11.RmrType = rmrtype;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// The ParameterNumber values 1 to 3 match the parameter indexes written by
        /// GetEPAConfigString and the cases in GetEPAMacroString. ID, RmrLabel and RmrType report 0
        /// and take no part in the payload.
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY_ParameterNumber
        {
            get {
                return 1;
            }
        }

        /// <summary>
        /// Width allowed for FCY in the command payload. It feeds both GetEPAPayloadLength and the
        /// build and parse methods, so changing it changes the wire layout.
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY_MaxParameterSize
        {
            get {
                return 10;
            }
        }

        public static uint TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY_PropertyID
        {
            get {
                return 1307;
            }
        }

        public static uint TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q_ParameterNumber
        {
            get {
                return 2;
            }
        }

        /// <summary>
        /// Width allowed for Q in the command payload, used the same way as the FCY width.
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q_MaxParameterSize
        {
            get {
                return 3;
            }
        }

        public static uint TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q_PropertyID
        {
            get {
                return 1308;
            }
        }

        public static uint TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH_ParameterNumber
        {
            get {
                return 3;
            }
        }

        /// <summary>
        /// Width allowed for DEPTH in the command payload, used the same way as the FCY width.
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH_MaxParameterSize
        {
            get {
                return 4;
            }
        }

        public static uint TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH_PropertyID
        {
            get {
                return 1309;
            }
        }

        public static uint ID_ParameterNumber
        {
            get {
                return 0;
            }
        }

        /// <summary>
        /// A width of zero keeps the ID from adding to the payload length sum.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get {
                return 0;
            }
        }

        public static uint ID_PropertyID
        {
            get {
                return 5480;
            }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get {
                return 0;
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get {
                return 0;
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get {
                return 65538;
            }
        }

        public static uint RmrType_ParameterNumber
        {
            get {
                return 0;
            }
        }

        public static uint RmrType_MaxParameterSize
        {
            get {
                return 0;
            }
        }

        public static uint RmrType_PropertyID
        {
            get {
                return 65539;
            }
        }

//
// Methods
//
        public virtual void SetDefaultValues()
        {
            // Each default lies inside its range and on its step (1000.00, 10 and -3), so every
            // setter stores it. ID is already 0, so its setter only notifies.
            this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY = 1000.00m;
            this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q = 10;
            this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH = -3;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        public void SetValues(CTIMP018ProcessingFBE_NODE_11 timp018processingfbe_node_11)
        {
            // Copies through the public setters, not the struct, so this object's validation
            // decides what is kept and a notification fires for each field while notifications are
            // on.
            this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY = timp018processingfbe_node_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY;
            this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q = timp018processingfbe_node_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q;
            this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH = timp018processingfbe_node_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH;
            this.ID = timp018processingfbe_node_11.ID;
            this.RmrLabel = timp018processingfbe_node_11.RmrLabel;
            this.RmrType = timp018processingfbe_node_11.RmrType;
        }

//
// Objekt Methods
//
        public override bool Equals(object other)
        {
            // Compares all six backing fields one after another. Strings are compared by value
            // with ==, and decimals by numeric value, so 1000.00 equals 1000.
            if (!(other is CTIMP018ProcessingFBE_NODE_11)) {
                return false;
            }
            if (this._TIMP018ProcessingFBE_NODE_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY == ((CTIMP018ProcessingFBE_NODE_11)other)._TIMP018ProcessingFBE_NODE_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY)
            {
                if (this._TIMP018ProcessingFBE_NODE_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q == ((CTIMP018ProcessingFBE_NODE_11)other)._TIMP018ProcessingFBE_NODE_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q)
                {
                    if (this._TIMP018ProcessingFBE_NODE_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH == ((CTIMP018ProcessingFBE_NODE_11)other)._TIMP018ProcessingFBE_NODE_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH)
                    {
                        if (this._TIMP018ProcessingFBE_NODE_11.ID == ((CTIMP018ProcessingFBE_NODE_11)other)._TIMP018ProcessingFBE_NODE_11.ID)
                        {
                            if (this._TIMP018ProcessingFBE_NODE_11.RmrLabel == ((CTIMP018ProcessingFBE_NODE_11)other)._TIMP018ProcessingFBE_NODE_11.RmrLabel)
                            {
                                if (this._TIMP018ProcessingFBE_NODE_11.RmrType == ((CTIMP018ProcessingFBE_NODE_11)other)._TIMP018ProcessingFBE_NODE_11.RmrType)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

//
// IsValid Methods
//
        public virtual bool IsValid()
        {
            return this.IsValidTIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY(this._TIMP018ProcessingFBE_NODE_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY) || this.IsValidTIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q(this._TIMP018ProcessingFBE_NODE_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q) || this.IsValidTIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH(this._TIMP018ProcessingFBE_NODE_11.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH) || this.IsValidID(this._TIMP018ProcessingFBE_NODE_11.ID) || this.IsValidRmrLabel(this._TIMP018ProcessingFBE_NODE_11.RmrLabel) || this.IsValidRmrType(this._TIMP018ProcessingFBE_NODE_11.RmrType);
        }

//
// RDM Methods
//
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the line prefix from sub-block 31 and the ID. For example, ID 7 gives
            // "31,7,".
            string configBeginning = string.Format("{0},{1},", (ushort)31, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends three CRLF-terminated lines to the existing text instead of replacing it. With
        /// prefix "31,7," and the defaults, it adds "31,7,31,1,1000.00", "31,7,31,2,10" and
        /// "31,7,31,3,-3". The decimal is formatted with the current culture.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)31, (ushort)1, this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)31, (ushort)2, this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)31, (ushort)3, this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString. It becomes only
        /// "31,&lt;ID&gt;", for example "31,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)31, this.ID);
        }

        /// <summary>
        /// Returns "prefix,value" for one parameter of sub-block 31, chosen by parameterNumber 1 to
        /// 3. Any other sub-block or parameter number leaves macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            if (subBlockNumber == 31)
            {
                switch (parameterNumber)
                {
                case 1:
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY);
                    return;
                case 2:
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q);
                    return;
                case 3:
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH);
                    return;
                default:
                    return;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the payload widths: 10 + 3 + 4 + 0 = 17. RmrLabel and RmrType are not counted.
            uint num = TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY_MaxParameterSize + TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q_MaxParameterSize + TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", num);
        }

        /// <summary>
        /// Appends FCY, Q and DEPTH in that fixed order, each with its maximum width and the length
        /// of its current text form. SetEPACommandPayload must read them in the same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY, TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY_MaxParameterSize, this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q, TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q_MaxParameterSize, this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH, TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH_MaxParameterSize, this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH.ToString().Length);
        }

        /// <summary>
        /// One shared position moves through the payload, so the three reads must stay in the order
        /// and widths used by GetEPACommandPayload.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int pos = 0;
            // Parsed values go through the setters, so out-of-range values are clamped and
            // off-step values are dropped, keeping the previous value.
            this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY = C1Packet.ConvertStringToNumber(payload, ref pos, TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException if the parsed number does
            // not fit the target type. Any field set before that point stays changed.
            this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q_MaxParameterSize));
            this.TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH_MaxParameterSize));
        }

//
// Internal Methods
//
        public virtual void SetSendNotification(bool send = true)
        {
            // Turning this off makes both the setter check and OnPropertyChanged skip raising
            // events. Turning it back on does not replay the changes that were missed.
            this._SendNotification = send;
        }

        /// <summary>
        /// Scales the value by 1000 to an integer, so the range is 20000 to 20000000. A multiple of
        /// 10 then means a step of 0.01. For example, 20.01 gives 20010, which passes.
        /// </summary>
        protected bool IsValidTIMP018ProcessingFBE_NODE_11_FBE_NODE_11_FCY(decimal timp018processingfbe_node_11_fbe_node_11_fcy)
        {
            bool result = true;
            if (Convert.ToInt64(timp018processingfbe_node_11_fbe_node_11_fcy * 1000) < Convert.ToInt64(20000.000m) || Convert.ToInt64(timp018processingfbe_node_11_fbe_node_11_fcy * 1000) > Convert.ToInt64(20000000.000m))
            {
                result = false;
            }
            else { 
                // 20000 is exempted from the step test as the upper bound, though 20000000 % 10 is
                // already 0.
                if (Convert.ToInt64(timp018processingfbe_node_11_fbe_node_11_fcy * 1000) % Convert.ToInt64(10.000m) != 0 && timp018processingfbe_node_11_fbe_node_11_fcy != 20000.000m)
                {
                    result = false;
                }
            }
            return result;
        }

        protected bool IsValidTIMP018ProcessingFBE_NODE_11_FBE_NODE_11_Q(byte timp018processingfbe_node_11_fbe_node_11_q)
        {
            bool result = true;
            if (timp018processingfbe_node_11_fbe_node_11_q < 5 || timp018processingfbe_node_11_fbe_node_11_q > 10)
            {
                result = false;
            }
            else if ((timp018processingfbe_node_11_fbe_node_11_q - 5) % 5 != 0 && timp018processingfbe_node_11_fbe_node_11_q != 10)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidTIMP018ProcessingFBE_NODE_11_FBE_NODE_11_DEPTH(short timp018processingfbe_node_11_fbe_node_11_depth)
        {
            bool result = true;
            if (timp018processingfbe_node_11_fbe_node_11_depth < -12 || timp018processingfbe_node_11_fbe_node_11_depth > -3)
            {
                result = false;
            }
            else if ((timp018processingfbe_node_11_fbe_node_11_depth - -12) % 3 != 0 && timp018processingfbe_node_11_fbe_node_11_depth != -3)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidID(uint id)
        {
            bool result = true;
            // The only effective limit is the upper bound of 4294967040. Any value at or below it
            // passes, because % 1 is always 0.
            if (id < 0U || id > 4294967040U)
            {
                result = false;
            }
            else if (id % 1U != 0U && id != 4294967040U)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;
            // Accepts the empty string. Only null or a length above 255 fails.
            if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > 255L)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;
            if (rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > 255L)
            {
                result = false;
            }
            return result;
        }

//
// INotifyPropertyChanged Methods
//
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only if there are subscribers and notifications are on. Setters
            // check the flag as well, so either check alone blocks the event.
            if (this.PropertyChanged != null && this._SendNotification)
            {
                this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
