/*
 * Holds one processing node's three tunable parameters, plus an ID and two label strings, in a
 * private struct behind property setters. Each setter clamps numbers to a range, checks them
 * against a resolution step, and keeps the old value when the check fails. Defaults, copying and
 * payload parsing all write through these setters, so they get the same clamping and checks. Each
 * setter raises PropertyChanged while _SendNotification is true, even when nothing changed. The
 * values are written out as comma-separated config lines, group and macro strings, and a command
 * payload whose field order and widths come from the static ParameterNumber and MaxParameterSize
 * members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP013ProcessingFBE_NODE_15 : INotifyPropertyChanged
    {
        /// <summary>
        /// Structure used to hold Node parameters
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013ProcessingFBE_NODE_15
        {
            /// <summary>
            /// Backing store for every property. Setters write here only after a value passes its
            /// check, while Equals and IsValid read these fields directly rather than through the
            /// getters.
            /// </summary>
            public decimal FBE_NODE_15_FCY;
            public byte FBE_NODE_15_Q;
            public short FBE_NODE_15_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        #region Public Functions

        /// <summary>
        /// Initialize an instance of this node that has default values
        /// </summary>
        public CTIMP013ProcessingFBE_NODE_15()
        {
            // The strings start as empty rather than null, so the later assignments of "" in
            // SetDefaultValues compare equal and leave them as they are.
            _TIMP013ProcessingFBE_NODE_15.RmrLabel = string.Empty;
            _TIMP013ProcessingFBE_NODE_15.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Initialize an instance of this node from another instance of the same node
        /// </summary>
        /// <param name="timp013processingfbe_node_15"></param>
        public CTIMP013ProcessingFBE_NODE_15(CTIMP013ProcessingFBE_NODE_15 timp013processingfbe_node_15)
            : this()
        {
            // this() has already applied the defaults, and SetValues then copies each value
            // through the setters, so the source's values are clamped and checked again and each
            // copy raises a notification. The argument must not be null.
            SetValues(timp013processingfbe_node_15);
        }
        
        ~CTIMP013ProcessingFBE_NODE_15()
        {
        }

        public decimal FBE_NODE_15_FCY
        {
            get { return _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_FCY; }
            set 
            {
                // An equal value skips clamping and validation entirely, but the notification
                // below still fires.
                if (value != _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_FCY)
                {
                    decimal tempProp = value;

                    // Check max and min bounds
                    if (tempProp > 20000.000m)
                        tempProp = 20000.000m;
                    // Clamping happens before validation, so an out-of-range input such as 25000
                    // becomes 20000.000 and is then accepted, not rejected.
                    if (tempProp < 20.000m)
                        tempProp = 20.000m;

                    // A value that is in range but off the 0.01 step, such as 12345.678, fails
                    // here and the previous value is kept without any error.
                    if (IsValidFBE_NODE_15_FCY(tempProp))
                    {
                        _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_FCY = tempProp;
                    }
                }

                // This fires whether the new value was stored, rejected or identical, so listeners
                // cannot tell from the event alone that anything changed.
                if (_SendNotification)
                    OnPropertyChanged("FBE_NODE_15_FCY");
            }
        }
        public byte FBE_NODE_15_Q
        {
            get { return _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_Q; }
            set 
            {
                if (value != _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_Q)
                {
                    byte tempProp = value;

                    // Check max and min bounds
                    if (tempProp > 10)
                        tempProp = 10;
                    // After clamping, a value such as 200 becomes 10 and 0 becomes 5.
                    if (tempProp < 5)
                        tempProp = 5;

                    // Only 5 and 10 pass the resolution check, so an input such as 7 is dropped
                    // and the old value stays.
                    if (IsValidFBE_NODE_15_Q(tempProp))
                    {
                        _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_Q = tempProp;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("FBE_NODE_15_Q");
            }
        }
        public short FBE_NODE_15_DEPTH
        {
            get { return _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_DEPTH; }
            set 
            {
                if (value != _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_DEPTH)
                {
                    short tempProp = value;

                    // Check max and min bounds
                    if (tempProp > -3)
                        tempProp = -3;
                    // The range is negative: 0 clamps up to -3 and -20 clamps down to -12.
                    if (tempProp < -12)
                        tempProp = -12;

                    // Only -12, -9, -6 and -3 pass, so for example -7 is ignored because (-7 + 12)
                    // % 3 is 2.
                    if (IsValidFBE_NODE_15_DEPTH(tempProp))
                    {
                        _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_DEPTH = tempProp;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("FBE_NODE_15_DEPTH");
            }
        }
        public uint ID
        {
            get { return _TIMP013ProcessingFBE_NODE_15.ID; }
            set 
            {
                if (value != _TIMP013ProcessingFBE_NODE_15.ID)
                {
                    uint tempProp = value;

                    // Check max and min bounds
                    if (tempProp > 4294967040)
                        tempProp = 4294967040;
                    if (tempProp < 0)
                        tempProp = 0;

                    // Every value up to 4294967040 passes, so the clamped value is always stored.
                    // For example, uint.MaxValue is stored as 4294967040.
                    if (IsValidID(tempProp))
                    {
                        _TIMP013ProcessingFBE_NODE_15.ID = tempProp;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get { return _TIMP013ProcessingFBE_NODE_15.RmrLabel; }
            set 
            {
                if (value != _TIMP013ProcessingFBE_NODE_15.RmrLabel)
                {
                    string tempProp = value;

                    // Strings are not trimmed or clamped: null or anything longer than 255
                    // characters is ignored and the old label stays.
                    if (IsValidRmrLabel(tempProp))
                    {
                        _TIMP013ProcessingFBE_NODE_15.RmrLabel = tempProp;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get { return _TIMP013ProcessingFBE_NODE_15.RmrType; }
            set 
            {
                if (value != _TIMP013ProcessingFBE_NODE_15.RmrType)
                {
                    string tempProp = value;

                    // Same rule as RmrLabel: only non-null strings of at most 255 characters are
                    // stored.
                    if (IsValidRmrType(tempProp))
                    {
                        _TIMP013ProcessingFBE_NODE_15.RmrType = tempProp;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// ParameterNumber is the index written after block 35 in the config lines and matched in
        /// GetEPAMacroString. MaxParameterSize is the field width used for the payload length and
        /// for encoding and decoding the payload.
        /// </summary>
        public static uint FBE_NODE_15_FCY_ParameterNumber
        {
            get { return 1; }
        }
        public static uint FBE_NODE_15_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        public static uint FBE_NODE_15_FCY_PropertyID
        {
            get { return 788; }
        }
        public static uint FBE_NODE_15_Q_ParameterNumber
        {
            get { return 2; }
        }
        public static uint FBE_NODE_15_Q_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint FBE_NODE_15_Q_PropertyID
        {
            get { return 789; }
        }
        public static uint FBE_NODE_15_DEPTH_ParameterNumber
        {
            get { return 3; }
        }
        public static uint FBE_NODE_15_DEPTH_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint FBE_NODE_15_DEPTH_PropertyID
        {
            get { return 790; }
        }
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// ID and the two strings have size 0, so they add nothing to the payload length, and
        /// neither payload method encodes or reads them.
        /// </summary>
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

        #region Virtual Public Functions

        /// <summary>
        /// Set the node's own parameters to default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Defaults go through the setters, so each must pass its own check. 1000.00 is on the
            // 0.01 step, 10 is an allowed Q value and -3 is an allowed depth.
            FBE_NODE_15_FCY = 1000.00m;
            FBE_NODE_15_Q = 10;
            FBE_NODE_15_DEPTH = -3;
            ID = 0u;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Set this instance's values from the values of another instance of this node
        /// </summary>
        /// <param name="timp013processingfbe_node_15"></param>
        public void SetValues(CTIMP013ProcessingFBE_NODE_15 timp013processingfbe_node_15)
        {
            // Each assignment runs the target's setter, so values are revalidated and a
            // notification is raised per property in this order.
            FBE_NODE_15_FCY = timp013processingfbe_node_15.FBE_NODE_15_FCY;
            FBE_NODE_15_Q = timp013processingfbe_node_15.FBE_NODE_15_Q;
            FBE_NODE_15_DEPTH = timp013processingfbe_node_15.FBE_NODE_15_DEPTH;
            ID = timp013processingfbe_node_15.ID;
            RmrLabel = timp013processingfbe_node_15.RmrLabel;
            RmrType = timp013processingfbe_node_15.RmrType;
        }

        public override bool Equals(object other)
        {
            // A null or a different type returns false. Matching instances must agree on all six
            // backing fields, including both strings.
            if (!(other is CTIMP013ProcessingFBE_NODE_15))
                return false;

            bool ret = true;

            ret &= _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_FCY == ((CTIMP013ProcessingFBE_NODE_15)other)._TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_FCY;
            ret &= _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_Q == ((CTIMP013ProcessingFBE_NODE_15)other)._TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_Q;
            ret &= _TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_DEPTH == ((CTIMP013ProcessingFBE_NODE_15)other)._TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_DEPTH;
            ret &= _TIMP013ProcessingFBE_NODE_15.ID == ((CTIMP013ProcessingFBE_NODE_15)other)._TIMP013ProcessingFBE_NODE_15.ID;
            ret &= _TIMP013ProcessingFBE_NODE_15.RmrLabel == ((CTIMP013ProcessingFBE_NODE_15)other)._TIMP013ProcessingFBE_NODE_15.RmrLabel;
            ret &= _TIMP013ProcessingFBE_NODE_15.RmrType == ((CTIMP013ProcessingFBE_NODE_15)other)._TIMP013ProcessingFBE_NODE_15.RmrType;

            return ret;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidFBE_NODE_15_FCY(_TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_FCY)
                || IsValidFBE_NODE_15_Q(_TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_Q)
                || IsValidFBE_NODE_15_DEPTH(_TIMP013ProcessingFBE_NODE_15.FBE_NODE_15_DEPTH)
                || IsValidID(_TIMP013ProcessingFBE_NODE_15.ID)
                || IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_15.RmrLabel)
                || IsValidRmrType(_TIMP013ProcessingFBE_NODE_15.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;

            // With ID 7 the prefix is "35,7,", which is then placed in front of each parameter
            // line.
            configBeginning = System.String.Format("{0},{1},",
                (ushort)35, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Lines are appended, so earlier content in configString is kept. With defaults and ID
            // 7 this adds "35,7,35,1,1000.00", "35,7,35,2,10" and "35,7,35,3,-3", each ending in
            // CRLF. The decimal separator follows the current culture.
            configString += System.String.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)35, (ushort)1, FBE_NODE_15_FCY);
            configString += System.String.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)35, (ushort)2, FBE_NODE_15_Q);
            configString += System.String.Format("{0}{1},{2},{3}\r\n",
                configBeginning, (ushort)35, (ushort)3, FBE_NODE_15_DEPTH);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config string, this overwrites configString. For ID 7 the result is
            // "35,7".
            configString = System.String.Format("{0},{1}",
                (ushort)35, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first so that any block or parameter number not matched below returns an
            // empty string.
            macrostring = string.Empty;
            string parameterPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // For example, prefix "M", block 35 and parameter 2 with defaults give "M,10". Block
            // 34 gives "".
            if (subBlockNumber == 35u)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, FBE_NODE_15_FCY);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, FBE_NODE_15_Q);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, FBE_NODE_15_DEPTH);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // With the sizes declared above this totals 10 + 3 + 4 + 0 = 17, returned as the text
            // "17".
            uint payloadSize = 0
                + FBE_NODE_15_FCY_MaxParameterSize
                + FBE_NODE_15_Q_MaxParameterSize
                + FBE_NODE_15_DEPTH_MaxParameterSize
                + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payloadSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in the order FCY, Q, DEPTH with their MaxParameterSize widths.
            // SetEPACommandPayload reads them back in the same order and widths, so the two must
            // change together.
            payload += C1Packet.ConvertNumberToString(FBE_NODE_15_FCY, FBE_NODE_15_FCY_MaxParameterSize, FBE_NODE_15_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_NODE_15_Q, FBE_NODE_15_Q_MaxParameterSize, FBE_NODE_15_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FBE_NODE_15_DEPTH, FBE_NODE_15_DEPTH_MaxParameterSize, FBE_NODE_15_DEPTH.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // location is passed by reference and advanced by each read, so the three fields are
            // consumed one after another from the start of the payload.
            int location = 0;

            FBE_NODE_15_FCY = C1Packet.ConvertStringToNumber(payload, ref location, FBE_NODE_15_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw an OverflowException if the parsed number
            // is outside the byte or short range, before the setter's clamping can apply. In-range
            // values are clamped and checked like any other assignment.
            FBE_NODE_15_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref location, FBE_NODE_15_Q_MaxParameterSize));
            FBE_NODE_15_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref location, FBE_NODE_15_DEPTH_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // The flag is checked both in every setter and in OnPropertyChanged. Turning it off
            // silences all six properties until it is set back to true.
            _SendNotification = send;
        }

        #endregion // Virtual Public Functions

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged(string? name)
        {
            // Nothing is raised when there are no subscribers or when notifications are switched
            // off.
            if ((PropertyChanged != null) && (_SendNotification))
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion // INotifyPropertyChanged Members

        #endregion // Public Functions

        #region Protected Functions

        protected bool IsValidFBE_NODE_15_FCY(decimal fbe_node_15_fcy)
        {
            bool ret = true;

            // The value is scaled to thousandths and rounded to a whole number by Convert.ToInt64.
            // The range 20000 to 20000000 thousandths means 20 to 20000, and a multiple of 10
            // thousandths means a 0.01 step. For example, 1000.00 gives 1000000, which is
            // accepted.
            if (Convert.ToInt64(fbe_node_15_fcy * 1000) < Convert.ToInt64(20000.000m) ||
                Convert.ToInt64(fbe_node_15_fcy * 1000) > Convert.ToInt64(20000000.000m))
            {
                ret = false; // outside the range
            }
            else if (Convert.ToInt64(fbe_node_15_fcy * 1000) % Convert.ToInt64(10.000m) != 0 &&
                     fbe_node_15_fcy != 20000.000m)
            {
                ret = false; // not a multiple of the resolution
            }

            return ret;
        }
        protected bool IsValidFBE_NODE_15_Q(byte fbe_node_15_q)
        {
            bool ret = true;

            if (fbe_node_15_q < 5 ||
                fbe_node_15_q > 10)
            {
                ret = false; // outside the range
            }
            else if ((fbe_node_15_q - 5) % 5 != 0 &&
                     fbe_node_15_q != 10)
            {
                ret = false; // not a multiple of the resolution
            }

            return ret;
        }
        protected bool IsValidFBE_NODE_15_DEPTH(short fbe_node_15_depth)
        {
            bool ret = true;

            if (fbe_node_15_depth < -12 ||
                fbe_node_15_depth > -3)
            {
                ret = false; // outside the range
            }
            else if ((fbe_node_15_depth - -12) % 3 != 0 &&
                     fbe_node_15_depth != -3)
            {
                ret = false; // not a multiple of the resolution
            }

            return ret;
        }
        protected bool IsValidID(uint id)
        {
            bool ret = true;

            if (id < 0 ||
                id > 4294967040)
            {
                ret = false; // outside the range
            }
            else if (id % 1 != 0 &&
                     id != 4294967040)
            {
                ret = false; // not a multiple of the resolution
            }

            return ret;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;

            // An empty string is valid, and null or a length over 255 is rejected.
            if (rmrlabel == null || rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
            {
                ret = false; // outside the range
            }

            return ret;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;

            if (rmrtype == null || rmrtype.Length < 0 ||
                rmrtype.Length > 255)
            {
                ret = false; // outside the range
            }

            return ret;
        }

        #endregion // Protected Functions

        #region Private Data
        private STIMP013ProcessingFBE_NODE_15 _TIMP013ProcessingFBE_NODE_15;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so notifications are on from construction, including for the default
        /// assignments made in the constructor.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion // Private Data
    }
}
