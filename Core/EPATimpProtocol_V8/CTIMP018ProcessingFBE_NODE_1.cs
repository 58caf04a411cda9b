using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// This Class is Used to store <para>TIMP018ProcessingFBE_NODE_1</para>
    /// The Dependent packet is <para>TIMP018ProcessingFBE_NODE_1</para>
    /// </summary>
    public class CTIMP018ProcessingFBE_NODE_1 : INotifyPropertyChanged
    {

        #region Properties

        public decimal TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY
        {
            get { return _TIMP018ProcessingFBE_NODE_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY; }

            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY)
                {
                    // correct the value
                    decimal temp = value;
                    // Out-of-range input is pulled to the nearest bound (20 to 20000) rather than
                    // refused, so the check below can only refuse values between two steps.
                    if (temp > 20000000*0.001m) { temp = 20000000*0.001m; }
                    if (temp < 20000*0.001m) { temp = 20000*0.001m; }
                    // The check accepts only whole steps of 0.01 (10 in thousandths). For example,
                    // 1000.005 becomes 1000005 thousandths, 1000005 % 10 = 5, so it is refused and
                    // the stored frequency stays unchanged.
                    if (IsValidTIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY(temp)) // check whether the value is in the correct range
                    { _TIMP018ProcessingFBE_NODE_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY = temp; }
                }
                // This fires even when the value was equal, refused or clamped, so a bound view
                // re-reads the value that was actually stored instead of keeping what the user
                // typed.
                if (_SendNotification) { OnPropertyChanged("TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY"); }
            }
        }

        public byte TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q
        {
            get { return _TIMP018ProcessingFBE_NODE_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q; }

            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q)
                {
                    // correct the value
                    byte temp = value;
                    // Clamps to 5..10 first. Only 5 and 10 then pass the step check, because steps
                    // are 5 counted from 5.
                    if (temp > 10) { temp = 10; }
                    if (temp < 5) { temp = 5; }
                    // For example, 7 is already in range, but (7 - 5) % 5 = 2, so it is refused
                    // and the previous Q is kept.
                    if (IsValidTIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q(temp)) // check whether the value is in the correct range
                    { _TIMP018ProcessingFBE_NODE_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q = temp; }
                }
                // Raised whether or not the value was stored, so bindings show the value that was
                // kept.
                if (_SendNotification) { OnPropertyChanged("TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q"); }
            }
        }

        public short TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH
        {
            get { return _TIMP018ProcessingFBE_NODE_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH; }

            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH)
                {
                    // correct the value
                    short temp = value;
                    // Clamps to -12..-3 first. The valid steps are 3 counted from -12, which gives
                    // -12, -9, -6 and -3.
                    if (temp > -3) { temp = -3; }
                    if (temp < -12) { temp = -12; }
                    // For example, -5 gives (-5 - -12) % 3 = 1, so it is refused and the previous
                    // depth is kept.
                    if (IsValidTIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH(temp)) // check whether the value is in the correct range
                    { _TIMP018ProcessingFBE_NODE_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH = temp; }
                }
                // Notifies even on refusal, so a view snaps back to the stored depth.
                if (_SendNotification) { OnPropertyChanged("TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH"); }
            }
        }

        public UInt32 ID
        {
            get { return _TIMP018ProcessingFBE_NODE_1.ID; }

            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_1.ID)
                {
                    // correct the value
                    UInt32 temp = value;
                    // The upper bound is below UInt32.MaxValue, so larger values are lowered to
                    // 4294967040. An unsigned value can never be below 0, so the lower clamp has
                    // no effect.
                    if (temp > 4294967040) { temp = 4294967040; }
                    if (temp < 0) { temp = 0; }
                    if (IsValidID(temp)) // check whether the value is in the correct range
                    { _TIMP018ProcessingFBE_NODE_1.ID = temp; }
                }
                if (_SendNotification) { OnPropertyChanged("ID"); }
            }
        }

        /// <summary>
        /// Must be non-null and at most 255 characters. Anything else is silently ignored, and the
        /// old label is kept.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018ProcessingFBE_NODE_1.RmrLabel; }

            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_1.RmrLabel)
                {
                    string temp = value;
                    if (IsValidRmrLabel(temp)) //check whether the value is in the correct range
                    { _TIMP018ProcessingFBE_NODE_1.RmrLabel = temp; }
                }
                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
            }
        }

        /// <summary>
        /// Same rule as RmrLabel: non-null, at most 255 characters, otherwise the old value is
        /// kept.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP018ProcessingFBE_NODE_1.RmrType; }

            set
            {
                if (value != _TIMP018ProcessingFBE_NODE_1.RmrType)
                {
                    string temp = value;
                    if (IsValidRmrType(temp)) //check whether the value is in the correct range
                    { _TIMP018ProcessingFBE_NODE_1.RmrType = temp; }
                }
                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            }
        }
        #endregion


        #region Constructors
        /// <summary>
        /// <para>Constructor for CTIMP018ProcessingFBE_NODE_1.</para>
        /// <para>No parameters are needed for construction.</para>
        /// </summary>
        // No parameter constructor
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public CTIMP018ProcessingFBE_NODE_1()
        {
            // allocate strings

            _TIMP018ProcessingFBE_NODE_1.RmrLabel = string.Empty;
            // Both strings start empty rather than null, so they are never null even before the
            // defaults are applied.
            _TIMP018ProcessingFBE_NODE_1.RmrType = string.Empty;

            // Default Initialize

            this.SetDefaultValues();
        }

        // Copy Constructor
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public CTIMP018ProcessingFBE_NODE_1(CTIMP018ProcessingFBE_NODE_1 timp018processingfbe_node_1)
            : this()
        {
            // Copy

            this.SetValues(timp018processingfbe_node_1);
        }

        /// <summary>
        /// desctructor for CTIMP018ProcessingFBE_NODE_1
        /// </summary>
        ~CTIMP018ProcessingFBE_NODE_1()
        {

        }

        #endregion

        #region Parameter Information

        #region ParameterNumber

        /// <summary>
        /// Parameter numbers 1 to 3 are the values written into the config lines and matched in
        /// GetEPAMacroString. ID and the Rmr fields use 0 because they are never sent as
        /// parameters.
        /// </summary>
        public static UInt32 TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY_ParameterNumber
        { get { return 1; } }

        public static UInt32 TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q_ParameterNumber
        { get { return 2; } }

        public static UInt32 TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_ParameterNumber
        { get { return 3; } }

        public static UInt32 ID_ParameterNumber
        { get { return 0; } }

        public static UInt32 RmrLabel_ParameterNumber
        { get { return 0; } }

        public static UInt32 RmrType_ParameterNumber
        { get { return 0; } }

        #endregion
        #region Maximum Parameter Size


        /// <summary>
        /// Maximum characters per field in the command payload. These sizes also drive
        /// GetEPAPayloadLength and the field splitting in SetEPACommandPayload, so changing one
        /// alters the wire layout.
        /// </summary>
        public static UInt32 TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY_MaxParameterSize
        { get { return 10; } }

        public static UInt32 TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q_MaxParameterSize
        { get { return 3; } }

        public static UInt32 TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_MaxParameterSize
        { get { return 4; } }

        public static UInt32 ID_MaxParameterSize
        { get { return 0; } }

        public static UInt32 RmrLabel_MaxParameterSize
        { get { return 0; } }

        public static UInt32 RmrType_MaxParameterSize
        { get { return 0; } }

        #endregion
        #region PropertyID

        public static UInt32 TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY_PropertyID
        { get { return 1277; } }

        public static UInt32 TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q_PropertyID
        { get { return 1278; } }

        public static UInt32 TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_PropertyID
        { get { return 1279; } }

        public static UInt32 ID_PropertyID
        { get { return 5480; } }

        public static UInt32 RmrLabel_PropertyID
        { get { return 65538; } }

        public static UInt32 RmrType_PropertyID
        { get { return 65539; } }

        #endregion
        #endregion
        #region Initialization


        /// <summary>
        /// <para>Set default values for all the properties. </para>
        /// <para>This method should be called whenever you create a new object of CTIMP018ProcessingFBE_NODE_1, so that default values are set for all the properties.</para>
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The defaults go through the setters, so each default must itself be a valid step, or
            // the setter would keep the previous value. For example, 1000.00 is a multiple of
            // 0.01, 10 is a valid Q and -3 is a valid depth.
            this.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY = 1000.00M;
            this.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q = 10;
            this.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH = -3;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Set the Values of all the properties, copying it from another object (i.e copy constructor)
        /// </summary>
        /// <param name="timp018processingfbe_node_1"> The other CTIMP018ProcessingFBE_NODE_1 object from which the values are to be copied</param>
        public void SetValues(CTIMP018ProcessingFBE_NODE_1 timp018processingfbe_node_1)
        {
            // The copy goes through the setters, so the values are re-clamped and re-validated,
            // and each assignment raises PropertyChanged while notifications are enabled.
            this.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY = timp018processingfbe_node_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY;
            this.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q = timp018processingfbe_node_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q;
            this.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH = timp018processingfbe_node_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH;
            this.ID = timp018processingfbe_node_1.ID;
            this.RmrLabel = timp018processingfbe_node_1.RmrLabel;
            this.RmrType = timp018processingfbe_node_1.RmrType;
        }

        /// <summary>
        /// Equality operator. It checks whether all the properties are the same in the referenced object.
        /// <para>It doesn't check for the unknown nodes while making the comparison.</para>
        /// </summary>
        /// <param name="other"> Another object to which the current object is compared to</param>
        /// <returns> true- if all the properties of the other object are equal to that of the current object
        /// <para>false-otherwise</para>
        /// </returns>
        public override bool Equals(object other)
        {
            // Compares the stored fields directly, bypassing the getters. The unknown XML nodes
            // and attributes take no part in the comparison.
            return (other is CTIMP018ProcessingFBE_NODE_1) &&
                    (this._TIMP018ProcessingFBE_NODE_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY == ((CTIMP018ProcessingFBE_NODE_1)other)._TIMP018ProcessingFBE_NODE_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY) &&
                    (this._TIMP018ProcessingFBE_NODE_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q == ((CTIMP018ProcessingFBE_NODE_1)other)._TIMP018ProcessingFBE_NODE_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q) &&
                    (this._TIMP018ProcessingFBE_NODE_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH == ((CTIMP018ProcessingFBE_NODE_1)other)._TIMP018ProcessingFBE_NODE_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH) &&
                    (this._TIMP018ProcessingFBE_NODE_1.ID == ((CTIMP018ProcessingFBE_NODE_1)other)._TIMP018ProcessingFBE_NODE_1.ID) &&
                    (this._TIMP018ProcessingFBE_NODE_1.RmrLabel == ((CTIMP018ProcessingFBE_NODE_1)other)._TIMP018ProcessingFBE_NODE_1.RmrLabel) &&
                    (this._TIMP018ProcessingFBE_NODE_1.RmrType == ((CTIMP018ProcessingFBE_NODE_1)other)._TIMP018ProcessingFBE_NODE_1.RmrType);
        }

        /// <summary>
        /// Method to serve as the hash function for CTIMP018ProcessingFBE_NODE_1 type
        /// </summary>
        /// <returns> hash code for the current CTIMP018ProcessingFBE_NODE_1 </returns>
        public override int GetHashCode()
        {
            // No additional checks are needed

            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether any of the properties holds a value within its allowed range
        /// </summary>
        /// <returns>true- if any of the properties holds a valid value</returns>
        public virtual bool IsValid()
        {
            return IsValidTIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY(this._TIMP018ProcessingFBE_NODE_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY) || IsValidTIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q(this._TIMP018ProcessingFBE_NODE_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q) || IsValidTIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH(this._TIMP018ProcessingFBE_NODE_1.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH) || IsValidID(this._TIMP018ProcessingFBE_NODE_1.ID) || IsValidRmrLabel(this._TIMP018ProcessingFBE_NODE_1.RmrLabel) || IsValidRmrType(this._TIMP018ProcessingFBE_NODE_1.RmrType);
        }

        #endregion

        #region GetEPAConfigString

        /// <summary>
        /// Generates the configuration string for this packet
        /// </summary>
        /// <param name="configString">An out parameter that contains the configuration packet string for this packet</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;
            // The prefix is "block id,ID," and each line appended below repeats the block id. A
            // line therefore reads "<blk>,<ID>,<blk>,<param>,<value>" followed by CRLF.
            configBeginning = string.Format("{0},{1},", 21, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Generates the configuration string for this packet after appending the given string at the beginning of the packet
        /// </summary>
        /// <param name="configBeginning">The string to be appended at the beginning of the configuration string</param>
        /// <param name="configString">An out parameter that contains the configuration packet string for this packet</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Lines are appended to whatever configString already holds, so a caller can build
            // several packets into one string. The order is frequency, then Q, then depth.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 21, TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY_ParameterNumber, this.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 21, TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q_ParameterNumber, this.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 21, TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_ParameterNumber, this.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH);
        }

        /// <summary>
        /// Generates the Group configuration string for this packet
        /// </summary>
        /// <param name="configString">An out parameter that contains the configuration packet string for this packet</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {

            // Unlike the config string, this replaces configString instead of appending to it, and
            // has no trailing comma or line break.
            configString = (string.Format("{0},{1}", 21, this.ID));
        }

        #endregion

        #region GetEPAMacroString

        /// <summary>
        /// Generates the macro string for the given parameter number of the given packet
        /// </summary>
        /// <param name="prefix">The prefix string which contains the default block positions which is appended at the beginning of the Macro string</param>
        /// <param name="subBlockNumber">The packet number of the given packet to determine the packet</param>
        /// <param name="parameterNumber">The parameter number of the given parameter to determine which parameter is to be considered</param>
        /// <param name="macrostring">An out parameter that contains the macro string for this parameter</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Starts empty, so an unknown block id or a parameter number other than 1 to 3 leaves
            // an empty macro string.
            macrostring = string.Empty;
            string packetString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 21)
            {
                switch(parameterNumber)
                {
                    case 1:
                        // The result is "prefix,value". The sub-block and parameter numbers are
                        // not repeated in the output.
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY);
                        break;

                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q);
                        break;

                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH);
                        break;

                }
            }
        }

        #endregion

        #region GetEPAPayloadLength

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The payload length is the sum of the field sizes: 10 + 3 + 4 + 0 = 17. ID
            // contributes 0 because it is not part of the command payload.
            UInt32 totalpayload = TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY_MaxParameterSize + TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q_MaxParameterSize + TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", totalpayload);
        }

        #endregion

        #region GetEPACommandPayload

        /// <summary>
        /// Obtains the payload string for this packet for EPA commanding.
        /// </summary>
        /// <param name="payload">An out parameter that contains the payload string for this packet</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The fields are written in the order frequency, Q, depth, each fitted to its maximum
            // size. SetEPACommandPayload must read them back in exactly this order.
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY, TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY_MaxParameterSize, this.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q, TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q_MaxParameterSize, this.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH, TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_MaxParameterSize, this.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH.ToString().Length);
        }

        /// <summary>
        /// Sets the values for the properties of this packet based on the given payload.
        /// </summary>
        /// <param name="payload">The payload used for setting the values of the properties of this packet</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // pktSize is a read position shared by reference across the three calls, so each call
            // continues where the previous field ended.
            int pktSize = 0;
            // The parsed values pass through the setters, so a value off-step or out of range is
            // clamped or ignored just as user input is.
            this.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY = C1Packet.ConvertStringToNumber(payload, ref pktSize, TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY_MaxParameterSize);
            // Convert.ToByte throws an OverflowException if the parsed number is outside 0 to 255,
            // before the setter can clamp it.
            this.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pktSize, TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q_MaxParameterSize));
            // Convert.ToInt16 throws an OverflowException outside the short range, before any
            // clamping takes place.
            this.TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref pktSize, TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH_MaxParameterSize));
        }

        #endregion

        /// <summary>
        /// Turning this off silences both the setters and OnPropertyChanged. This is useful while
        /// loading many values at once; call it again with true afterwards, then refresh the views.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #region Data Members
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto,Pack=1)]
        private struct STIMP018ProcessingFBE_NODE_1
        {
            public decimal          TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY;
            public byte             TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q;
            public short            TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH;
            public UInt32           ID;
            public string           RmrLabel;
            public string           RmrType;
        };

        private STIMP018ProcessingFBE_NODE_1 _TIMP018ProcessingFBE_NODE_1;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;


        #endregion

        #region Boundary Checks

        /// <summary>
        /// Checks whether the given parameter (TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY) is within its allowed range.
        /// </summary>
        /// <param name="timp018processingfbe_node_1_fbe_node_1_fcy">The value of the parameter that we want to check</param>
        /// <returns>false- if the parameter is beyond the allowed range
        /// <para>true- otherwise</para>
        /// </returns>
        protected bool IsValidTIMP018ProcessingFBE_NODE_1_FBE_NODE_1_FCY(decimal timp018processingfbe_node_1_fbe_node_1_fcy)
        {
            // initial value
            bool result = true;

            // check for the inclusion in the range
            if ((Convert.ToInt64(timp018processingfbe_node_1_fbe_node_1_fcy * 1000) < Convert.ToInt64(20000000 * 0.001m)) || (Convert.ToInt64(timp018processingfbe_node_1_fbe_node_1_fcy * 1000) > Convert.ToInt64(20000000000 * 0.001m))) { result = false; }
            // check if the variable value is a valid scalar scaled value
            else if ((Convert.ToInt64(timp018processingfbe_node_1_fbe_node_1_fcy * 1000) % Convert.ToInt64(10000*0.001m)) != 0)
            {
                // Only reached for values that are in range but off-step. The single exception is
                // the minimum, 20.
                if ((timp018processingfbe_node_1_fbe_node_1_fcy == (20000000 * 0.001m))) { result = true; } else { result = false; }
            }

            return result;
        }


        /// <summary>
        /// Checks whether the given parameter (TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q) is within its allowed range.
        /// </summary>
        /// <param name="timp018processingfbe_node_1_fbe_node_1_q">The value of the parameter that we want to check</param>
        /// <returns>false- if the parameter is beyond the allowed range
        /// <para>true- otherwise</para>
        /// </returns>
        protected bool IsValidTIMP018ProcessingFBE_NODE_1_FBE_NODE_1_Q(byte timp018processingfbe_node_1_fbe_node_1_q)
        {
            // initial value
            bool result = true;

            //check for the inclusion in the range
            if ((timp018processingfbe_node_1_fbe_node_1_q < 5) || (timp018processingfbe_node_1_fbe_node_1_q > 10)) { result = false; }
            // check if the variable value is a valid scalar scaled value
            else if (((timp018processingfbe_node_1_fbe_node_1_q - 5) % 5) != 0)
            {
                // Only reached for in-range values that are not on a step of 5. Of those, only 10
                // is allowed.
                if ((timp018processingfbe_node_1_fbe_node_1_q == 10)) { result = true; } else { result = false; }
            }

            return result;
        }


        /// <summary>
        /// Checks whether the given parameter (TIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH) is within its allowed range.
        /// </summary>
        /// <param name="timp018processingfbe_node_1_fbe_node_1_depth">The value of the parameter that we want to check</param>
        /// <returns>false- if the parameter is beyond the allowed range
        /// <para>true- otherwise</para>
        /// </returns>
        protected bool IsValidTIMP018ProcessingFBE_NODE_1_FBE_NODE_1_DEPTH(short timp018processingfbe_node_1_fbe_node_1_depth)
        {
            // initial value
            bool result = true;

            //check for the inclusion in the range
            if ((timp018processingfbe_node_1_fbe_node_1_depth < -12) || (timp018processingfbe_node_1_fbe_node_1_depth > -3)) { result = false; }
            // check if the variable value is a valid scalar scaled value
            else if (((timp018processingfbe_node_1_fbe_node_1_depth - -12) % 3) != 0)
            {
                // In-range values that are off-step are refused, except -3, the top of the range.
                if ((timp018processingfbe_node_1_fbe_node_1_depth == -3)) { result = true; } else { result = false; }
            }

            return result;
        }


        /// <summary>
        /// Checks whether the given parameter (ID) is within its allowed range.
        /// </summary>
        /// <param name="id">The value of the parameter that we want to check</param>
        /// <returns>false- if the parameter is beyond the allowed range
        /// <para>true- otherwise</para>
        /// </returns>
        protected bool IsValidID(UInt32 id)
        {
            // initial value
            bool result = true;

            //check for the inclusion in the range
            if ((id < 0) || (id > 4294967040)) { result = false; }
            // check if the variable value is a valid scalar scaled value
            else if ((id % 1) != 0)
            {
                // Any integer modulo 1 is 0, so this branch is never reached. The range test alone
                // decides validity.
                if ((id == 4294967040)) { result = true; } else { result = false; }
            }

            return result;
        }


        /// <summary>
        /// Checks whether the given parameter (RmrLabel) is within its allowed range.
        /// </summary>
        /// <param name="rmrlabel">The value of the parameter that we want to check</param>
        /// <returns>false- if the parameter is beyond the allowed range
        /// <para>true- otherwise</para>
        /// </returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // initial value
            bool result = true;

            // validate the string length and null character
            if ((rmrlabel == null) || (rmrlabel.Length >= (255+1))) { result = false; }

            return result;
        }


        /// <summary>
        /// Checks whether the given parameter (RmrType) is within its allowed range.
        /// </summary>
        /// <param name="rmrtype">The value of the parameter that we want to check</param>
        /// <returns>false- if the parameter is beyond the allowed range
        /// <para>true- otherwise</para>
        /// </returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            // initial value
            bool result = true;

            // validate the string length and null character
            if ((rmrtype == null) || (rmrtype.Length >= (255+1))) { result = false; }

            return result;
        }
        #endregion


#region EventHandling

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Both the subscriber check and the flag are needed. The flag lets a caller suppress
            // events even when a caller other than a setter invokes this method.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

#endregion

    }
}
