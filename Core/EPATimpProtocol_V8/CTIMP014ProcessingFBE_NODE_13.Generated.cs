/*
 * Holds three numeric settings, an ID and two text values, and renders them as comma-separated
 * config lines, macro strings and a fixed-width command payload under the literal 33. All six
 * values live in one private struct, and every write goes through a property setter. Each numeric
 * setter clamps the value into range, then drops it if it fails the matching IsValid check; every
 * setter then raises PropertyChanged unless notifications are off. The constructors, SetValues and
 * SetEPACommandPayload all write through those same setters. The payload writer and reader must
 * keep the same field order and use the widths from the MaxParameterSize constants.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using EPATimpProtocol_V8;
using PelreTix;


namespace EPATimpProtocol_V8
{
    public class CTIMP014ProcessingFBE_NODE_13 : System.ComponentModel.INotifyPropertyChanged
    {

protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();
    /// <summary>
    /// Backing store for all six values in one value-type field, so Equals can compare them field
    /// by field; the string members start as null until the constructor assigns them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP014ProcessingFBE_NODE_13
    {
            public decimal TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY;
            public byte TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q;
            public short TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
    }
            private STIMP014ProcessingFBE_NODE_13 _TIMP014ProcessingFBE_NODE_13;
        /// <summary>
        /// Read by OnPropertyChanged and by every setter, and changed only through
        /// SetSendNotification; while false, property writes still update values but raise no
        /// event.
        /// </summary>
        protected bool _SendNotification = true;
            /// <summary>
            /// The strings are set to empty before the virtual SetDefaultValues runs, so they are
            /// non-null even if a subclass override skips them. No handler can be attached yet, so
            /// no events fire here.
            /// </summary>
            public CTIMP014ProcessingFBE_NODE_13()
        {
            _TIMP014ProcessingFBE_NODE_13.RmrLabel = string.Empty;
            _TIMP014ProcessingFBE_NODE_13.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copies by running the defaults first and then pushing each source value through the
        /// setters, so clamping and validation apply to the copy. A null argument throws when
        /// SetValues reads from it.
        /// </summary>
        public CTIMP014ProcessingFBE_NODE_13(CTIMP014ProcessingFBE_NODE_13 timp014processingfbe_node_13): this()
        {
            SetValues(timp014processingfbe_node_13);
        }

        ~CTIMP014ProcessingFBE_NODE_13()
        {
        }

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires only when a handler is attached and notifications are enabled, passing the
		/// property name as written in each setter.
		/// </summary>
		protected virtual void OnPropertyChanged(string name) 
        {
            if (PropertyChanged != null && _SendNotification) 
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        public decimal TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY;
            }

            // Clamps to 20.000–20000.000 and then checks the 0.01 step. Example: 25000 becomes
            // 20000.000 and is stored, 5 becomes 20.000 and is stored, but 123.456 passes the
            // clamp and fails the step check, so the previous value stays. The event fires in
            // every case, even when nothing changed.
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY)
                {
                    decimal temp = value;
                    if (temp > 20000.000m) temp = 20000.000m;
                    if (temp < 20.000m) temp = 20.000m;
                    if (IsValidTIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY(temp))
                    {
                        _TIMP014ProcessingFBE_NODE_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY");
            }
        }
        public byte TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q;
            }

            // Clamps to 5–10, but validation then accepts only 5 and 10. Example: 12 becomes 10
            // and is stored, 3 becomes 5 and is stored, while 7 is rejected and the old value is
            // kept.
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q)
                {
                    byte temp = value;
                    if (temp > 10) temp = 10;
                    if (temp < 5) temp = 5;
                    if (IsValidTIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q(temp))
                    {
                        _TIMP014ProcessingFBE_NODE_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q");
            }
        }
        public short TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH;
            }

            // Clamps to −12…−3, and validation accepts only −12, −9, −6 and −3. Example: 0 becomes
            // −3 and is stored, while −7 is rejected because (−7+12) % 3 = 2.
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH)
                {
                    short temp = value;
                    if (temp > -3) temp = -3;
                    if (temp < -12) temp = -12;
                    if (IsValidTIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH(temp))
                    {
                        _TIMP014ProcessingFBE_NODE_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH");
            }
        }
        public UInt32 ID
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_13.ID;
            }

            // Values above 4294967040 are clamped down to it; anything from 0 to that bound is
            // stored.
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_13.ID)
                {
                    UInt32 temp = value;
                    if (temp > 4294967040) temp = 4294967040;
                    if (temp < 0) temp = 0;
                    if (IsValidID(temp))
                    {
                        _TIMP014ProcessingFBE_NODE_13.ID = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_13.RmrLabel;
            }

            // Null or strings longer than 255 characters are ignored and the current text kept;
            // the event still fires.
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_13.RmrLabel)
                {
                    string temp = value;
                    if (IsValidRmrLabel(temp))
                    {
                        _TIMP014ProcessingFBE_NODE_13.RmrLabel = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_13.RmrType;
            }

            set
            {
                // Same rule as RmrLabel: null or over 255 characters leaves the stored value
                // unchanged.
                if (value != _TIMP014ProcessingFBE_NODE_13.RmrType)
                {
                    string temp = value;
                    if (IsValidRmrType(temp))
                    {
                        _TIMP014ProcessingFBE_NODE_13.RmrType = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Each value has three static constants: a parameter number, a field width and a property
        /// ID. FCY, Q and DEPTH use parameter numbers 1–3 with widths 10, 3 and 4. The config and
        /// macro methods repeat 1–3 as literals, so changing a number here means changing those
        /// too.
        /// </summary>
        public static uint TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY_ParameterNumber
        {
            get { return 1; }
        }
        public static uint TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        public static uint TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY_PropertyID
        {
            get { return 959; }
        }

        public static uint TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q_ParameterNumber
        {
            get { return 2; }
        }
        public static uint TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q_PropertyID
        {
            get { return 960; }
        }

        public static uint TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH_ParameterNumber
        {
            get { return 3; }
        }
        public static uint TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH_PropertyID
        {
            get { return 961; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and width 0 and are not written into the
        /// payload. ID's 0 width is still added in GetEPAPayloadLength.
        /// </summary>
        public static uint ID_ParameterNumber
        {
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

        public static uint RmrLabel_ParameterNumber
        {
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


		/// <summary>
		/// Defaults go through the setters and all pass validation: 1000.00 gives 1000000
		/// thousandths, a multiple of 10; Q 10 and DEPTH −3 are the allowed upper ends. This method
		/// is virtual and called from the constructor.
		/// </summary>
		public virtual void SetDefaultValues() 
        {

            TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY = 1000.00m;
            TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q = 10;
            TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH = -3;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

        /// <summary>
        /// Assigns through the setters in field order, so the target raises one PropertyChanged per
        /// value while notifications are on.
        /// </summary>
        public void SetValues(CTIMP014ProcessingFBE_NODE_13 timp014processingfbe_node_13)
        {
            TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY = timp014processingfbe_node_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY;
            TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q = timp014processingfbe_node_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q;
            TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH = timp014processingfbe_node_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH;
            ID = timp014processingfbe_node_13.ID;
            RmrLabel = timp014processingfbe_node_13.RmrLabel;
            RmrType = timp014processingfbe_node_13.RmrType;
        }
		/// <summary>
		/// Null or non-matching types give false; otherwise the six stored values are compared, the
		/// strings by content. A subclass instance passes the type test.
		/// </summary>
		public override bool Equals(Object other) 
        {
            return ((other != null) && (other is CTIMP014ProcessingFBE_NODE_13)
                && (this._TIMP014ProcessingFBE_NODE_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY == ((CTIMP014ProcessingFBE_NODE_13)other)._TIMP014ProcessingFBE_NODE_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY)
                && (this._TIMP014ProcessingFBE_NODE_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q == ((CTIMP014ProcessingFBE_NODE_13)other)._TIMP014ProcessingFBE_NODE_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q)
                && (this._TIMP014ProcessingFBE_NODE_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH == ((CTIMP014ProcessingFBE_NODE_13)other)._TIMP014ProcessingFBE_NODE_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH)
                && (this._TIMP014ProcessingFBE_NODE_13.ID == ((CTIMP014ProcessingFBE_NODE_13)other)._TIMP014ProcessingFBE_NODE_13.ID)
                && (this._TIMP014ProcessingFBE_NODE_13.RmrLabel == ((CTIMP014ProcessingFBE_NODE_13)other)._TIMP014ProcessingFBE_NODE_13.RmrLabel)
                && (this._TIMP014ProcessingFBE_NODE_13.RmrType == ((CTIMP014ProcessingFBE_NODE_13)other)._TIMP014ProcessingFBE_NODE_13.RmrType));
        }
		public override int GetHashCode() 
        {
            return base.GetHashCode();
        }
		public virtual bool IsValid() 
        {
            return (IsValidTIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY(_TIMP014ProcessingFBE_NODE_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY)
                || IsValidTIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q(_TIMP014ProcessingFBE_NODE_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q)
                || IsValidTIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH(_TIMP014ProcessingFBE_NODE_13.TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH)
                || IsValidID(_TIMP014ProcessingFBE_NODE_13.ID)
                || IsValidRmrLabel(_TIMP014ProcessingFBE_NODE_13.RmrLabel)
                || IsValidRmrType(_TIMP014ProcessingFBE_NODE_13.RmrType));
        }
		/// <summary>
		/// Builds the prefix "33,&lt;ID&gt;," and hands it to the overload. Example: ID 5 with
		/// defaults appends "33,5,33,1,1000.00", "33,5,33,2,10" and "33,5,33,3,-3", each ending in
		/// CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString) 
        {
            string configBeginning;
            configBeginning = string.Format("{0},{1}," , 33, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }
		/// <summary>
		/// Appends to the existing configString rather than replacing it, one line per numeric
		/// value with parameter numbers 1, 2 and 3 in payload order.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString) 
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 33, 1, TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 33, 2, TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 33, 3, TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH);
		}
        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString. Example: ID 7 yields "33,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) 
        {
            configString = string.Format("{0},{1}", 33, ID);
		}

		/// <summary>
		/// The output is cleared first, so any sub-block other than 33 or a parameter number
		/// outside 1–3 returns an empty string. Example: prefix "M", 33, 2 with Q 10 gives "M,10";
		/// the sub-block and parameter numbers are not in the result.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring) 
        {
            macrostring = string.Empty;
            string prefixstring;
            prefixstring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 33)
            {
                if (parameterNumber == 1) macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY);
                if (parameterNumber == 2) macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q);
                if (parameterNumber == 3) macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH);
            }
        }
        /// <summary>
        /// Sums the four widths: 10 + 3 + 4 + 0 = 17, returned as the decimal text "17".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength) 
        {
            UInt32 templength;
            templength = TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY_MaxParameterSize + TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q_MaxParameterSize + TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", templength);
        }
        /// <summary>
        /// Appends FCY, Q and DEPTH in that order, each with its MaxParameterSize width and the
        /// length of its ToString text. SetEPACommandPayload reads back in the same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY, TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY_MaxParameterSize, TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q, TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q_MaxParameterSize, TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH, TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH_MaxParameterSize, TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH.ToString().Length);
        }

        /// <summary>
        /// One index is passed by reference through three reads that use the same order and widths
        /// as GetEPACommandPayload. Convert.ToByte and Convert.ToInt16 throw OverflowException when
        /// the parsed number does not fit, so those values never reach the setter's clamp.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY_MaxParameterSize);
            TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q_MaxParameterSize));
            TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH_MaxParameterSize));
        }

        /// <summary>
        /// Re-enabling does not replay changes made while notifications were off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Works in thousandths: the value times 1000, rounded to Int64, must be within
        /// 20000–20000000 and a multiple of 10. Example: 1000.00 gives 1000000, which is valid, and
        /// 1000.005 gives 1000005, which is rejected.
        /// </summary>
        protected bool IsValidTIMP014ProcessingFBE_NODE_13_FBE_NODE_13_FCY(decimal timp014processingfbe_node_13_fbe_node_13_fcy)
        {
            bool valid = true;
            if (Convert.ToInt64(timp014processingfbe_node_13_fbe_node_13_fcy * 1000m) < Convert.ToInt64(20000.000m)
            || (Convert.ToInt64(timp014processingfbe_node_13_fbe_node_13_fcy * 1000m) > Convert.ToInt64(20000000.000m)))
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp014processingfbe_node_13_fbe_node_13_fcy * 1000m) % Convert.ToInt64(10.000m) != 0
                && timp014processingfbe_node_13_fbe_node_13_fcy != 20000.000m)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts 5 to 10 in steps of 5 from 5, with 10 always allowed, which leaves only 5 and
        /// 10.
        /// </summary>
        protected bool IsValidTIMP014ProcessingFBE_NODE_13_FBE_NODE_13_Q(byte timp014processingfbe_node_13_fbe_node_13_q)
        {
            bool valid = true;
            if (timp014processingfbe_node_13_fbe_node_13_q < 5
            || timp014processingfbe_node_13_fbe_node_13_q > 10)
            {
                valid = false;
            }
            else if (((timp014processingfbe_node_13_fbe_node_13_q - 5) % 5) != 0
                && timp014processingfbe_node_13_fbe_node_13_q != 10)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Counts steps of 3 up from −12: −12, −9, −6 and −3 pass, and −3 is also allowed
        /// explicitly. Everything else in or out of range fails.
        /// </summary>
        protected bool IsValidTIMP014ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH(short timp014processingfbe_node_13_fbe_node_13_depth)
        {
            bool valid = true;
            if (timp014processingfbe_node_13_fbe_node_13_depth < -12
            || timp014processingfbe_node_13_fbe_node_13_depth > -3)
            {
                valid = false;
            }
            else if (((timp014processingfbe_node_13_fbe_node_13_depth - (-12)) % 3) != 0
                && timp014processingfbe_node_13_fbe_node_13_depth != -3)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts any ID from 0 through 4294967040 inclusive.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id % 1) != 0
                && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// An empty string is valid; null and anything over 255 characters are not.
        /// </summary>
        protected bool IsValidRmrLabel(System.String rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Same limits as IsValidRmrLabel: non-null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(System.String rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
	}
}
