using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// class to handle the TIMP014ProcessingFBE_NODE_10
    /// </summary>
    public class CTIMP014ProcessingFBE_NODE_10 : INotifyPropertyChanged
    {
        #region Constructors
        /// <summary>
        /// The constructor
        /// </summary>
        public CTIMP014ProcessingFBE_NODE_10()
        {
            // initial setting of internal string properties
            _TIMP014ProcessingFBE_NODE_10.RmrLabel = string.Empty;
            // Both strings are set to empty before SetDefaultValues, so they are never null even
            // if an override of SetDefaultValues does not assign them.
            _TIMP014ProcessingFBE_NODE_10.RmrType = string.Empty;

            // set all public members defaults
            SetDefaultValues();
        }

        /// <summary>
        /// copy constructor, from another object
        /// </summary>
        public CTIMP014ProcessingFBE_NODE_10(CTIMP014ProcessingFBE_NODE_10 timp014processingfbe_node_10)
            : this()
        {
            // this() has already applied the defaults. The copy then goes through the setters, so
            // every value is clamped and validated again and change notifications fire when they
            // are enabled.
            SetValues(timp014processingfbe_node_10);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP014ProcessingFBE_NODE_10()
        {
        }
        #endregion

        #region public members to access the parameters
        /// <summary>
        /// The following properties are associated directly with parameters
        /// they represent the physical value stored in the parameter
        /// </summary>
        public decimal TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY;
            }
            set
            {
                // An unchanged value skips clamping and storing, but the notification below still
                // fires.
                if (value != _TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY)
                {
                    decimal data = value;

                    // make sure user can't set value outside of range
                    data = (data > 20000.000M) ? 20000.000M : data;
                    data = (data < 20.000M) ? 20.000M : data;

                    // set the value in the structure
                    if (IsValidTIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY(data))
                    {
                        _TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY = data;
                    }
                }

                // This runs even when the value was unchanged or rejected, so listeners can be
                // notified without any change.
                if (_SendNotification) {OnPropertyChanged("TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY");}
            }
        }
        /// <summary>
        /// The following properties are associated directly with parameters
        /// they represent the physical value stored in the parameter
        /// </summary>
        public byte TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q;
            }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q)
                {
                    byte data = value;

                    // make sure user can't set value outside of range
                    data = (data > 10) ? (byte)10 : data;
                    data = (data < 5) ? (byte)5 : data;

                    // set the value in the structure
                    if (IsValidTIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q(data))
                    {
                        _TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q = data;
                    }
                }

                if (_SendNotification) {OnPropertyChanged("TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q");}
            }
        }
        /// <summary>
        /// The following properties are associated directly with parameters
        /// they represent the physical value stored in the parameter
        /// </summary>
        public short TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH;
            }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH)
                {
                    short data = value;

                    // make sure user can't set value outside of range
                    data = (data > -3) ? (short)-3 : data;
                    data = (data < -12) ? (short)-12 : data;

                    // set the value in the structure
                    if (IsValidTIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH(data))
                    {
                        _TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH = data;
                    }
                }

                if (_SendNotification) {OnPropertyChanged("TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH");}
            }
        }
        /// <summary>
        /// The following properties are associated directly with parameters
        /// they represent the physical value stored in the parameter
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_10.ID;
            }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_10.ID)
                {
                    uint data = value;

                    // make sure user can't set value outside of range
                    data = (data > 4294967040) ? 4294967040 : data;
                    data = (data < 0x0) ? 0 : data;

                    // set the value in the structure
                    if (IsValidID(data))
                    {
                        _TIMP014ProcessingFBE_NODE_10.ID = data;
                    }
                }

                if (_SendNotification) {OnPropertyChanged("ID");}
            }
        }
        /// <summary>
        /// The following properties are associated directly with parameters
        /// they represent the physical value stored in the parameter
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_10.RmrLabel;
            }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_10.RmrLabel)
                {
                    string data = value;

                    // set the value in the structure
                    if (IsValidRmrLabel(data))
                    {
                        _TIMP014ProcessingFBE_NODE_10.RmrLabel = data;
                    }
                }

                if (_SendNotification) {OnPropertyChanged("RmrLabel");}
            }
        }
        /// <summary>
        /// The following properties are associated directly with parameters
        /// they represent the physical value stored in the parameter
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_10.RmrType;
            }
            set
            {
                if (value != _TIMP014ProcessingFBE_NODE_10.RmrType)
                {
                    string data = value;

                    // set the value in the structure
                    if (IsValidRmrType(data))
                    {
                        _TIMP014ProcessingFBE_NODE_10.RmrType = data;
                    }
                }

                if (_SendNotification) {OnPropertyChanged("RmrType");}
            }
        }

        /// <summary>
        ///     The following properties are defined by the header file and
        ///     are used to figure out what the property means, also to parse
        ///     or create a command packet
        /// </summary>
        public static uint TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY_ParameterNumber {get {return 1;} }
        ///     <summary>
        /// The following properties are defined by the header file and
        /// are used to figure out what the property means, also to parse
        /// or create a command packet
        ///     </summary>
        public static uint TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY_MaxParameterSize {get { return 10;} }
        ///     <summary>
        /// The following properties are defined by the header file and
        /// are used to figure out what the property means, also to parse
        /// or create a command packet
        ///     </summary>
        public static uint TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY_PropertyID {get { return 950;}}
        ///     <summary>
        /// The following properties are defined by the header file and
        /// are used to figure out what the property means, also to parse
        /// or create a command packet
        ///     </summary>
        public static uint TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q_ParameterNumber {get {return 2;} }
        ///     <summary>
        /// The following properties are defined by the header file and
        /// are used to figure out what the property means, also to parse
        /// or create a command packet
        ///     </summary>
        public static uint TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q_MaxParameterSize {get { return 3;} }
        ///     <summary>
        /// The following properties are defined by the header file and
        /// are used to figure out what the property means, also to parse
        /// or create a command packet
        ///     </summary>
        public static uint TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q_PropertyID {get { return 951;}}
        ///     <summary>
        /// The following properties are defined by the header file and
        /// are used to figure out what the property means, also to parse
        /// or create a command packet
        ///     </summary>
        public static uint TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_ParameterNumber {get {return 3;} }
        ///     <summary>
        /// The following properties are defined by the header file and
        /// are used to figure out what the property means, also to parse
        /// or create a command packet
        ///     </summary>
        public static uint TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_MaxParameterSize {get { return 4;} }
        ///     <summary>
        /// The following properties are defined by the header file and
        /// are used to figure out what the property means, also to parse
        /// or create a command packet
        ///     </summary>
        public static uint TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_PropertyID {get { return 952;}}
        ///     <summary>
        /// The following properties are defined by the header file and
        /// are used to figure out what the property means, also to parse
        /// or create a command packet
        ///     </summary>
        public static uint ID_ParameterNumber {get {return 0;} }
        ///     <summary>
        /// The following properties are defined by the header file and
        /// are used to figure out what the property means, also to parse
        /// or create a command packet
        ///     </summary>
        public static uint ID_MaxParameterSize {get { return 0;} }
        ///     <summary>
        /// The following properties are defined by the header file and
        /// are used to figure out what the property means, also to parse
        /// or create a command packet
        ///     </summary>
        public static uint ID_PropertyID {get { return 5480;}}
        ///     <summary>
        /// The following properties are defined by the header file and
        /// are used to figure out what the property means, also to parse
        /// or create a command packet
        ///     </summary>
        public static uint RmrLabel_ParameterNumber {get {return 0;} }
        ///     <summary>
        /// The following properties are defined by the header file and
        /// are used to figure out what the property means, also to parse
        /// or create a command packet
        ///     </summary>
        public static uint RmrLabel_MaxParameterSize {get { return 0;} }
        ///     <summary>
        /// The following properties are defined by the header file and
        /// are used to figure out what the property means, also to parse
        /// or create a command packet
        ///     </summary>
        public static uint RmrLabel_PropertyID {get { return 65538;}}
        ///     <summary>
        /// The following properties are defined by the header file and
        /// are used to figure out what the property means, also to parse
        /// or create a command packet
        ///     </summary>
        public static uint RmrType_ParameterNumber {get {return 0;} }
        ///     <summary>
        /// The following properties are defined by the header file and
        /// are used to figure out what the property means, also to parse
        /// or create a command packet
        ///     </summary>
        public static uint RmrType_MaxParameterSize {get { return 0;} }
        ///     <summary>
        /// The following properties are defined by the header file and
        /// are used to figure out what the property means, also to parse
        /// or create a command packet
        ///     </summary>
        public static uint RmrType_PropertyID {get { return 65539;}}

        #endregion // end of public members to access the parameters

        #region Public members
        /// <summary>
        /// This method restores all public members to their default values
        /// </summary>
        public virtual void SetDefaultValues()
        {


            // Defaults go through the setters, so they must lie inside the ranges and on the steps
            // that the validators accept.
            TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY = 1000.00M;
            TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q = 10;
            TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH = -3;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Set public members to value of object passed in
        /// </summary>
        public void SetValues(CTIMP014ProcessingFBE_NODE_10 timp014processingfbe_node_10)
        {
            // Because the copy is made through the setters, a source value that fails validation
            // leaves this object's current value in place.
            TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY = timp014processingfbe_node_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY;
            TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q = timp014processingfbe_node_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q;
            TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH = timp014processingfbe_node_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH;
            ID = timp014processingfbe_node_10.ID;
            RmrLabel = timp014processingfbe_node_10.RmrLabel;
            RmrType = timp014processingfbe_node_10.RmrType;
        }    

        /// <summary>
        /// Test to see if an object is equal to this one.
        /// </summary>
        public override bool Equals(object other)
        {
            // equal if all public properties are identical
            return ((other is CTIMP014ProcessingFBE_NODE_10) && 
                    (_TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY == ((CTIMP014ProcessingFBE_NODE_10)other)._TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY)&&
 (_TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q == ((CTIMP014ProcessingFBE_NODE_10)other)._TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q)&&
 (_TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH == ((CTIMP014ProcessingFBE_NODE_10)other)._TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH)&&
 (_TIMP014ProcessingFBE_NODE_10.ID == ((CTIMP014ProcessingFBE_NODE_10)other)._TIMP014ProcessingFBE_NODE_10.ID)&&
 (_TIMP014ProcessingFBE_NODE_10.RmrLabel == ((CTIMP014ProcessingFBE_NODE_10)other)._TIMP014ProcessingFBE_NODE_10.RmrLabel)&&
 (_TIMP014ProcessingFBE_NODE_10.RmrType == ((CTIMP014ProcessingFBE_NODE_10)other)._TIMP014ProcessingFBE_NODE_10.RmrType));
        }

        /// <summary>
        /// replaces default hash code with one based on the object itself - this makes these objects
        /// work well in hash tables, which for some reason rely on the hashcode of an object for a lookup
        /// key.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFBE_NODE_10.ID.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFBE_NODE_10.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFBE_NODE_10.RmrType.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Returns true if all properties are within their required ranges.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidTIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY(_TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY) ||
            IsValidTIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q(_TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q) ||
            IsValidTIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH(_TIMP014ProcessingFBE_NODE_10.TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH) ||
            IsValidID(_TIMP014ProcessingFBE_NODE_10.ID) ||
            IsValidRmrLabel(_TIMP014ProcessingFBE_NODE_10.RmrLabel) ||
            IsValidRmrType(_TIMP014ProcessingFBE_NODE_10.RmrType));
        }
      
        #endregion // end of public members

        #region GetEPAConfigString Methods
        /// <summary>
        /// Get the configString for this object
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // create front of configString based off of LinkNumber
            string configBeginning = string.Format("{0},{1},",
                                  (ushort)30,
                                  ID);

            // The prefix is "30,<ID>,". For example, with ID 5 each line becomes
            // "30,5,30,1,1000.00" followed by CRLF.
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Returns a string that can be used to set the device configuration
        /// using EPA devices such as the CombiChanzzz.  Start with the passed
        /// in "configString" and append the parent-type configString, append this one's
        /// configString, then return the request by reference.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

            // make sure at top level of breakout, append FBE, Sub Block, and parameter number
            // requested (1 through 3 for instance).
            configString 
                += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)30, (ushort)1, TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY);
            // Each parameter is written as its own CRLF-terminated line. The parameter numbers 1
            // to 3 match the ParameterNumber properties.
            configString 
                += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)30, (ushort)2, TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q);
            configString 
                += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)30, (ushort)3, TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH);
        }
        /// <summary>
        /// Returns a string that can be used to set the device configuration
        /// using EPA devices such as the CombiChanzzz.  Start with the passed
        /// in "configString" and append the parent-type configString, append this one's
        /// configString, then return the request by reference. In this case we are only
        /// part of a group, so do not include subblock information in the string.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This assigns rather than appends, so any text already in configString is replaced
            // with "30,<ID>" and no trailing comma.
            configString = string.Format("{0},{1}",
                (ushort)30,
                ID);



        }
        #endregion

        #region GetEPAMacroString
        /// <summary>
        /// Return the macroString for the given parameterNumber
        /// or an empty string if it is invalid request
        /// </summary>
        public virtual void GetEPAMacroString(
            string prefix,
            uint   subBlockNumber,      // the subblock number for this object
            uint parameterNumber,       // the parameter number
            ref string macrostring)     // the requested configString returned
        {
            // default return value
            macrostring = string.Empty;

            // start the process. find the subBlockNumberSubBlockNumber.  Return its configString, or
            // keep going to next level down if appropriate.  Do not clear top level configString, since we
            // may be getting the configString for an entire device, or device subComponent type
            if (subBlockNumber == 30)
            {
                // Only subblock 30 with parameters 1 to 3 gives output. Any other request leaves
                // macrostring empty.
                switch (parameterNumber) // the parameterNumber sent in
                {
                    // The output is "<prefix>,<value>". For example, prefix "P" with FCY 1000
                    // gives "P,1000".
                    case 1:
                        macrostring = string.Format("{0},{1}",
                            prefix, 
                            TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}",
                            prefix,
                            TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}",
                            prefix,
                            TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH);
                        break;
                }
            }
        }
        #endregion

        #region GetEPACommandPacketLength and GetEPACommandPacket

        /// <summary>
        /// Get the payload length for this object
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // calculate this classes length
            uint commandSize = TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY_MaxParameterSize +
                               TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q_MaxParameterSize +
                               TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_MaxParameterSize +
                               ID_MaxParameterSize;

            // convert to string
            payloadLength = string.Format("{0}", commandSize);
        }

        /// <summary>
        /// Create a block of EPA formatted data and
        /// return it.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {// encode the parameter data for this class and all of it's children
            // The order FCY, Q, DEPTH is the wire layout that SetEPACommandPayload expects. Each
            // field is padded or limited by its MaxParameterSize, and ID is not encoded because
            // its size is 0.
            payload += C1Packet.ConvertNumberToString(
                TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY, 
                TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY_MaxParameterSize, 
                TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(
                TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q, 
                TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q_MaxParameterSize, 
                TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(
                TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH, 
                TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_MaxParameterSize, 
                TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH.ToString().Length);
        }

        /// <summary>
        /// Parse a block of EPA formatted data and
        /// set the current TIMP014ProcessingFBE_NODE_10 so it matches.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // initialize offset to zero
            int payloadOffset = 0;

            // decode data passed in for this parameter
            TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY= C1Packet.ConvertStringToNumber(
                payload, ref payloadOffset, TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY_MaxParameterSize);
            // Decoding must read fields in the same order GetEPACommandPayload writes them,
            // because payloadOffset is advanced by reference after each read. If the decoded
            // number falls outside 0..255, Convert.ToByte throws, so a malformed payload can leave
            // FCY updated but Q and DEPTH unchanged.
            TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q= Convert.ToByte(C1Packet.ConvertStringToNumber(
                payload, ref payloadOffset, TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q_MaxParameterSize));
            // If the decoded number falls outside the short range, Convert.ToInt16 throws. Values
            // that fit are still clamped to -12..-3 by the setter, and anything off the 3-step
            // grid is then dropped.
            TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH= Convert.ToInt16(C1Packet.ConvertStringToNumber(
                payload, ref payloadOffset, TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH_MaxParameterSize));
        }

        #endregion

        #region event mechanism
        /// <summary>
        /// Determines if the class should send notifications when
        /// parameters have changed, if no (for instance reading back from EPA)
        /// you might not want notifications.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Turn this off while loading values read back from the device to avoid a notification
            // for every field.
            _SendNotification = send;
        }

        /// <summary>
        /// Handle the PropertyChanged event with this public event. The
        /// backing store for the events is a C# feature that manages
        /// subscribing and unsubscribing to the event using a thread
        /// synchronization lock.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Default handler to call for a PropertyChanged event. If not handled by
        /// derived class, this version will be called and send notifications to
        /// the class that wants to know about the PropertyChanged event.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Notifications are checked against _SendNotification here as well, so calling this
            // directly also respects SetSendNotification(false).
            if (PropertyChanged != null && _SendNotification) {PropertyChanged(this,new PropertyChangedEventArgs(name));}
        }
        #endregion

        #region validation
        /// <summary>
        /// Returns true if the value is within range and on a valid step
        /// </summary>
        protected bool IsValidTIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY(decimal timp014processingfbe_node_10_fbe_node_10_fcy)
        {
            bool isValid = true;
            // The value is scaled to thousandths so the step check can use integer math. For
            // example, 1000.05 becomes 1000050, and 1000050 % 10 is 0, so it is valid.
            // Convert.ToInt64 rounds, so a fourth decimal can move the scaled value.
            long scaledValue = Convert.ToInt64(timp014processingfbe_node_10_fbe_node_10_fcy * 1000M);

            // The scaled limits 20000 and 20000000 correspond to 20.000 and 20000.000.
            if ((scaledValue < 20000) || (scaledValue > 20000000))
            {
                isValid = false;
            }
            else if ((scaledValue % 10 != 0) && (timp014processingfbe_node_10_fbe_node_10_fcy != 20000.000M))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Returns true if the value is within range and on a valid step
        /// </summary>
        protected bool IsValidTIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q(byte timp014processingfbe_node_10_fbe_node_10_q)
        {
            bool isValid = true;

            if ((timp014processingfbe_node_10_fbe_node_10_q < 5) || (timp014processingfbe_node_10_fbe_node_10_q > 10))
            {
                isValid = false;
            }
            else if (((timp014processingfbe_node_10_fbe_node_10_q - 5) % 5 != 0) && (timp014processingfbe_node_10_fbe_node_10_q != 10))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Returns true if the value is within range and on a valid step
        /// </summary>
        protected bool IsValidTIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH(short timp014processingfbe_node_10_fbe_node_10_depth)
        {
            bool isValid = true;

            if ((timp014processingfbe_node_10_fbe_node_10_depth < -12) || (timp014processingfbe_node_10_fbe_node_10_depth > -3))
            {
                isValid = false;
            }
            else if (((timp014processingfbe_node_10_fbe_node_10_depth + 12) % 3 != 0) && (timp014processingfbe_node_10_fbe_node_10_depth != -3))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Returns true if the value is within range and on a valid step
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            // The upper bound matches the clamp in the ID setter.
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Returns true if the string is present and not too long
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            // Null or longer than 255 characters fails, and the empty string passes.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Returns true if the string is present and not too long
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            // Null or longer than 255 characters fails, and the empty string passes.
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                isValid = false;
            }

            return isValid;
        }
        #endregion

        #region private members

        /// <summary>
        /// All property values live in this struct, and Equals compares these fields directly.
        /// </summary>
        private STIMP014ProcessingFBE_NODE_10 _TIMP014ProcessingFBE_NODE_10;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// The struct is laid out sequentially with 1-byte packing.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        private struct STIMP014ProcessingFBE_NODE_10
        {
            public /*numeric */decimal TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_FCY;
            public /*numeric */byte TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_Q;
            public /*numeric */short TIMP014ProcessingFBE_NODE_10_FBE_NODE_10_DEPTH;
            public /*numeric */uint ID;
            public /*string */string RmrLabel;
            public /*string */string RmrType;
        }
        #endregion private members
    }
}
