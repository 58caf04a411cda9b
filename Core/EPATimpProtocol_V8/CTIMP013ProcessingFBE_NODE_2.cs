/*
 * Holds one configuration record of three numeric parameters plus an ID and two text fields, and
 * turns it into protocol text and back. Every write, including those from the constructors,
 * SetDefaultValues, SetValues and SetEPACommandPayload, goes through the property setters, which
 * clamp, validate and then raise PropertyChanged. The static ParameterNumber and MaxParameterSize
 * values decide where each parameter lands in the config lines, the macro lookup and the payload.
 * SetEPACommandPayload must read fields in the same order GetEPACommandPayload writes them: FCY,
 * Q, DEPTH.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;

using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP013ProcessingFBE_NODE_2 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for every property. Getters read these fields, setters write them, and
        /// Equals compares them field by field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013ProcessingFBE_NODE_2
        {

            public decimal FBE_NODE_2_FCY;
            public byte FBE_NODE_2_Q;
            public short FBE_NODE_2_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        //Data model.
        //If you need to add or remove data members, please update the struct.
        STIMP013ProcessingFBE_NODE_2 _TIMP013ProcessingFBE_NODE_2;

        //Debugging information (XML Nodes not known to the data model)
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// When false, every setter skips its PropertyChanged call; SetSendNotification switches it
        /// and OnPropertyChanged checks it again.
        /// </summary>
        protected bool _SendNotification = true;


        public CTIMP013ProcessingFBE_NODE_2()
        {

            // The two strings start as empty strings before SetDefaultValues assigns the remaining
            // defaults through the setters.
            _TIMP013ProcessingFBE_NODE_2.RmrLabel = string.Empty;
            _TIMP013ProcessingFBE_NODE_2.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body has run.
            SetDefaultValues();
        }
        public CTIMP013ProcessingFBE_NODE_2(CTIMP013ProcessingFBE_NODE_2 timp013processingfbe_node_2) : this()
        {

            // this() has already applied the defaults; the source's values then pass through the
            // setters again, so they are re-clamped and re-validated.
            SetValues(timp013processingfbe_node_2);
        }

        ~CTIMP013ProcessingFBE_NODE_2()
        {
        }

        //
        // Properties
        //


        public decimal FBE_NODE_2_FCY
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_FCY;
            }
            set
            {
                // An equal value skips the whole clamp-and-store block, but the change
                // notification below is still raised.
                if(value != _TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_FCY)
                {
                    decimal newValue = value;
                    // Clamp to 20–20000 first, then store only if the value sits on a 0.01 step.
                    // Example: 25000 becomes 20000 and is stored, while 1000.005 stays in range
                    // but fails the step check, so the old value is kept.
                    if (newValue > 20000.000M) { newValue = 20000.000M; }
                    if (newValue < 20.000M) { newValue = 20.000M; }
                    if (IsValidFBE_NODE_2_FCY(newValue))
                    {
                        _TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_FCY = newValue;
                    }
                }
                // The notification fires whether the value was stored, rejected or unchanged.
                if (_SendNotification)
                {
                    OnPropertyChanged("FBE_NODE_2_FCY");
                }
            }
        }

        public byte FBE_NODE_2_Q
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_Q;
            }
            set
            {
                if(value != _TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_Q)
                {
                    byte newValue = value;
                    // Clamping keeps 5–10, but IsValidFBE_NODE_2_Q accepts only 5 and 10. Example:
                    // 7 survives the clamp, fails validation, and the previous value stays.
                    if (newValue > 10) { newValue = 10; }
                    if (newValue < 5) { newValue = 5; }
                    if (IsValidFBE_NODE_2_Q(newValue))
                    {
                        _TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_Q = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FBE_NODE_2_Q");
                }
            }
        }

        public short FBE_NODE_2_DEPTH
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_DEPTH;
            }
            set
            {
                if(value != _TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_DEPTH)
                {
                    short newValue = value;
                    // Clamp to -12..-3, after which only -12, -9, -6 and -3 pass validation.
                    // Example: -7 gives (-7 + 12) % 3 = 2, so it is dropped and the old depth
                    // remains.
                    if (newValue > -3) { newValue = -3; }
                    if (newValue < -12) { newValue = -12; }
                    if (IsValidFBE_NODE_2_DEPTH(newValue))
                    {
                        _TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_DEPTH = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FBE_NODE_2_DEPTH");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_2.ID;
            }
            set
            {
                if(value != _TIMP013ProcessingFBE_NODE_2.ID)
                {
                    uint newValue = value;
                    // Values above 4294967040 are cut down to it, so the top 255 uint values can
                    // never be stored.
                    if (newValue > 4294967040) { newValue = 4294967040; }
                    if (newValue < 0) { newValue = 0; }
                    if (IsValidID(newValue))
                    {
                        _TIMP013ProcessingFBE_NODE_2.ID = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_2.RmrLabel;
            }
            set
            {
                if(value != _TIMP013ProcessingFBE_NODE_2.RmrLabel)
                {
                    string newValue = value;
                    // A null or over-255-character label fails validation and is ignored without
                    // an error.
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP013ProcessingFBE_NODE_2.RmrLabel = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get
            {
                return _TIMP013ProcessingFBE_NODE_2.RmrType;
            }
            set
            {
                if(value != _TIMP013ProcessingFBE_NODE_2.RmrType)
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP013ProcessingFBE_NODE_2.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        //
        // Static values
        //


        public static uint FBE_NODE_2_FCY_ParameterNumber
        {
            // The parameter numbers 1, 2 and 3 become the third field of each config line and are
            // the cases matched in GetEPAMacroString.
            get { return 1; }
        }
        public static uint FBE_NODE_2_FCY_MaxParameterSize
        {
            // The MaxParameterSize values 10, 3 and 4 are the field widths given to the payload
            // conversion and summed by GetEPAPayloadLength.
            get { return 10; }
        }
        public static uint FBE_NODE_2_FCY_PropertyID
        {
            get { return 749; }
        }

        public static uint FBE_NODE_2_Q_ParameterNumber
        {
            get { return 2; }
        }
        public static uint FBE_NODE_2_Q_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint FBE_NODE_2_Q_PropertyID
        {
            get { return 750; }
        }

        public static uint FBE_NODE_2_DEPTH_ParameterNumber
        {
            get { return 3; }
        }
        public static uint FBE_NODE_2_DEPTH_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint FBE_NODE_2_DEPTH_PropertyID
        {
            get { return 751; }
        }

        public static uint ID_ParameterNumber
        {
            // ID, RmrLabel and RmrType have parameter number and size 0, so none of them appears
            // in the config lines or the command payload.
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

        public virtual void SetDefaultValues()
        {
            // Each default passes its own validation: 1000.00 is on a 0.01 step, and 10 and -3 are
            // the top allowed values of their sets.
            FBE_NODE_2_FCY = 1000.00M;
            FBE_NODE_2_Q = 10;
            FBE_NODE_2_DEPTH = -3;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CTIMP013ProcessingFBE_NODE_2 timp013processingfbe_node_2)
        {
            // A null argument throws NullReferenceException here, before any field changes.
            FBE_NODE_2_FCY = timp013processingfbe_node_2.FBE_NODE_2_FCY;
            FBE_NODE_2_Q = timp013processingfbe_node_2.FBE_NODE_2_Q;
            FBE_NODE_2_DEPTH = timp013processingfbe_node_2.FBE_NODE_2_DEPTH;
            ID = timp013processingfbe_node_2.ID;
            RmrLabel = timp013processingfbe_node_2.RmrLabel;
            RmrType = timp013processingfbe_node_2.RmrType;
        }

        public override bool Equals(object other)
        {
            // Compares the backing fields directly, so setter rules play no part; strings are
            // compared by value with ==.
            return other is CTIMP013ProcessingFBE_NODE_2 &&
                _TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_FCY == ((CTIMP013ProcessingFBE_NODE_2)other)._TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_FCY &&
                _TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_Q == ((CTIMP013ProcessingFBE_NODE_2)other)._TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_Q &&
                _TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_DEPTH == ((CTIMP013ProcessingFBE_NODE_2)other)._TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_DEPTH &&
                _TIMP013ProcessingFBE_NODE_2.ID == ((CTIMP013ProcessingFBE_NODE_2)other)._TIMP013ProcessingFBE_NODE_2.ID &&
                _TIMP013ProcessingFBE_NODE_2.RmrLabel == ((CTIMP013ProcessingFBE_NODE_2)other)._TIMP013ProcessingFBE_NODE_2.RmrLabel &&
                _TIMP013ProcessingFBE_NODE_2.RmrType == ((CTIMP013ProcessingFBE_NODE_2)other)._TIMP013ProcessingFBE_NODE_2.RmrType;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                IsValidFBE_NODE_2_FCY(_TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_FCY) ||
                IsValidFBE_NODE_2_Q(_TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_Q) ||
                IsValidFBE_NODE_2_DEPTH(_TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_DEPTH) ||
                IsValidID(_TIMP013ProcessingFBE_NODE_2.ID) ||
                IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_2.RmrLabel) ||
                IsValidRmrType(_TIMP013ProcessingFBE_NODE_2.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the "22,<ID>," prefix. Example: ID 5 gives "22,5,", and the overload below
            // then emits lines such as "22,5,22,1,1000.00".
            string configBeginning = string.Format("{0},{1},", (ushort)22, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than assigns, so a caller can gather several records into one string.
            // Each line is CRLF-terminated, and the decimal text follows the current culture's
            // separator.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)22, FBE_NODE_2_FCY_ParameterNumber, FBE_NODE_2_FCY);
            
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)22, FBE_NODE_2_Q_ParameterNumber, FBE_NODE_2_Q);
            
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)22, FBE_NODE_2_DEPTH_ParameterNumber, FBE_NODE_2_DEPTH);
            }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Assigns rather than appends, replacing any earlier content with just "22,<ID>".
            configString = string.Format("{0},{1}", (ushort)22, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 22 or parameter other than 1–3 leaves an
            // empty string.
            macrostring = string.Empty;
            switch(subBlockNumber)
            {
                case 22:
                    {
                        switch (parameterNumber)
                        {
                            case 1:
                                macrostring = string.Format("{0},{1}", prefix, FBE_NODE_2_FCY);
                                break;
                            case 2:
                                macrostring = string.Format("{0},{1}", prefix, FBE_NODE_2_Q);
                                break;
                            case 3:
                                macrostring = string.Format("{0},{1}", prefix, FBE_NODE_2_DEPTH);
                                break;
                        }
                        break;
                    }
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only the three payload fields contribute, since ID's size is 0. Example: 10 + 3 + 4
            // + 0 = 17.
            uint length =
                FBE_NODE_2_FCY_MaxParameterSize +
                FBE_NODE_2_Q_MaxParameterSize +
                FBE_NODE_2_DEPTH_MaxParameterSize +
                ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in a fixed order, FCY then Q then DEPTH. Each call gets its
            // MaxParameterSize and the length of the value's default ToString text.
            payload += C1Packet.ConvertNumberToString(FBE_NODE_2_FCY,
                FBE_NODE_2_FCY_MaxParameterSize, FBE_NODE_2_FCY.ToString().Length);

            payload += C1Packet.ConvertNumberToString(FBE_NODE_2_Q,
                FBE_NODE_2_Q_MaxParameterSize, FBE_NODE_2_Q.ToString().Length);

            payload += C1Packet.ConvertNumberToString(FBE_NODE_2_DEPTH,
                FBE_NODE_2_DEPTH_MaxParameterSize, FBE_NODE_2_DEPTH.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // A single offset is passed by reference to every read, in the same FCY, Q, DEPTH
            // order as GetEPACommandPayload.
            int offset = 0;
            FBE_NODE_2_FCY = C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_2_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException for values outside their
            // type, before any clamping. An in-range value still goes through the setter, which
            // may clamp or reject it.
            FBE_NODE_2_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_2_Q_MaxParameterSize));
            FBE_NODE_2_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_2_DEPTH_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        protected bool IsValidFBE_NODE_2_FCY(decimal fbe_node_2_fcy)
        {
            bool valid = true;
            // Works in thousandths as Int64 so the range and step tests use whole numbers.
            // Example: 20.000 becomes 20000, the lower bound, and 20000.000 becomes 20000000, the
            // upper bound.
            if(Convert.ToInt64(fbe_node_2_fcy * 1000M) < Convert.ToInt64(20000.000M) ||
               Convert.ToInt64(fbe_node_2_fcy * 1000M) > Convert.ToInt64(20000000.000M))
            {
                valid = false;
            }
            else
            {
               // A remainder of zero mod 10 in thousandths means a multiple of 0.01. Example:
               // 12.345 gives 12345 % 10 = 5, so it is invalid.
               if((Convert.ToInt64(fbe_node_2_fcy * 1000M) % Convert.ToInt64(10.000M) != 0) && (fbe_node_2_fcy != 20000.000M))
                {
                    valid = false;
                }
            }
            return valid;
        }
        protected bool IsValidFBE_NODE_2_Q(byte fbe_node_2_q)
        {
            bool valid = true;
            if (fbe_node_2_q < 5 ||
               fbe_node_2_q > 10)
            {
                valid = false;
            }
            else
            {
                // (q − 5) % 5 is zero only for 5 and 10 within the allowed range, so those are the
                // only accepted values.
                if (!(((fbe_node_2_q - 5) % 5) == 0 || (fbe_node_2_q == 10)))
                {
                    valid = false;
                }
            }
            return valid;
        }
        protected bool IsValidFBE_NODE_2_DEPTH(short fbe_node_2_depth)
        {
            bool valid = true;
            if (fbe_node_2_depth < -12 ||
               fbe_node_2_depth > -3)
            {
                valid = false;
            }
            else
            {
                // Steps of 3 counted from -12 accept -12, -9, -6 and -3.
                if (!(((fbe_node_2_depth - -12) % 3) == 0 || (fbe_node_2_depth == -3)))
                {
                    valid = false;
                }
            }
            return valid;
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 ||
               id > 4294967040)
            {
                valid = false;
            }
            else
            {
                if (!(((id - 0) % 1) == 0 || (id == 4294967040)))
                {
                    valid = false;
                }
            }
            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // The null test comes first, so Length is never read on a null string. Lengths 0–255
            // are accepted.
            if ((rmrlabel == null) ||
               rmrlabel.Length < 0 ||
               rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            // Same rule as the label: not null and at most 255 characters, with an empty string
            // allowed.
            if ((rmrtype == null) ||
               rmrtype.Length < 0 ||
               rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when there is a subscriber and notifications are enabled.
            if ((PropertyChanged != null)&&(_SendNotification))
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
