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
    /// CTIMP014ProcessingFBE_INIT
    /// </summary>
    public class CTIMP014ProcessingFBE_INIT : INotifyPropertyChanged
    {
    private STIMP014ProcessingFBE_INIT _TIMP014ProcessingFBE_INIT;

       //Unknown elements and attributes
       protected List<XElement>   _UnknownNodes = new List<XElement>();
       /// <summary>
       /// These collections are only initialized here.
       /// </summary>
       protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
       protected bool _SendNotification = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="CTIMP014ProcessingFBE_INIT"/> class.
        /// </summary>
        public CTIMP014ProcessingFBE_INIT()
        {
	        //Initialize the struct 
		  _TIMP014ProcessingFBE_INIT.RmrLabel = string.Empty;
		  _TIMP014ProcessingFBE_INIT.RmrType = string.Empty;
          // Runs after the strings are preset, so "" equals the stored value and the string
          // setters leave the fields unchanged.
          SetDefaultValues();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CTIMP014ProcessingFBE_INIT"/> class.
        /// </summary>
        /// <param name="timp014processingfbe_init">The <see cref="CTIMP014ProcessingFBE_INIT"/> to copy the values from.</param>
        public CTIMP014ProcessingFBE_INIT(CTIMP014ProcessingFBE_INIT timp014processingfbe_init) : this() 
        {
          //copy values from another object
          SetValues(timp014processingfbe_init);
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="CTIMP014ProcessingFBE_INIT"/> class.
        /// </summary>
        ~CTIMP014ProcessingFBE_INIT()
        {
        }

        public byte TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES
        {

            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _TIMP014ProcessingFBE_INIT.TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES;
            }

            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (value != _TIMP014ProcessingFBE_INIT.TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES)
                {
                   byte timp014processingfbe_init_fbe_init_actual_fixed_nodes = value;
                   //we need to make sure that the value is between 0 and 16                    
                    if(timp014processingfbe_init_fbe_init_actual_fixed_nodes > 16) timp014processingfbe_init_fbe_init_actual_fixed_nodes = 16;
                    if(timp014processingfbe_init_fbe_init_actual_fixed_nodes < 0) timp014processingfbe_init_fbe_init_actual_fixed_nodes = 0;
                   if (IsValidTIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES(timp014processingfbe_init_fbe_init_actual_fixed_nodes))
                   {
                      _TIMP014ProcessingFBE_INIT.TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES = timp014processingfbe_init_fbe_init_actual_fixed_nodes;
                   }
                }

                // The notification fires whenever the setter is called, even if the value was
                // unchanged or rejected, as long as notifications are enabled.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES");
                }
            }
        }


        public UInt32 ID
        {

            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _TIMP014ProcessingFBE_INIT.ID;
            }

            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (value != _TIMP014ProcessingFBE_INIT.ID)
                {
                   UInt32 id = value;
                   //we need to make sure that the value is between 0 and 4294967040                    
                    if(id > 4294967040) id = 4294967040;
                    if(id < 0) id = 0;
                   if (IsValidID(id))
                   {
                      _TIMP014ProcessingFBE_INIT.ID = id;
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

            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _TIMP014ProcessingFBE_INIT.RmrLabel;
            }

            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (value != _TIMP014ProcessingFBE_INIT.RmrLabel)
                {
                   string rmrlabel = value;
                   // A null label or one longer than 255 characters is ignored and the previous
                   // label stays; 255 leaves room for the terminator within the 256-character
                   // marshalled field.
                   if (IsValidRmrLabel(rmrlabel))
                   {
                      _TIMP014ProcessingFBE_INIT.RmrLabel = rmrlabel;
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

            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _TIMP014ProcessingFBE_INIT.RmrType;
            }

            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (value != _TIMP014ProcessingFBE_INIT.RmrType)
                {
                   string rmrtype = value;
                   // A null type or one longer than 255 characters is ignored and the previous
                   // type stays, which keeps it within the 256-character marshalled field.
                   if (IsValidRmrType(rmrtype))
                   {
                      _TIMP014ProcessingFBE_INIT.RmrType = rmrtype;
                   }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        public static UInt32 TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES_ParameterNumber 
        {
         get { return (1); }
        }

        public static UInt32 TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize 
        {
         // Width used both to encode and to decode the node count in the command payload, and part
         // of the payload length.
         get { return (3); }
        }

        public static UInt32 TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES_PropertyID
        {
         // Worked value: 65536*0 + 256*0 + 922 = 922.
         get { return (65536 * 0 + 256 * 0 + 922); }
        }

        public static UInt32 ID_ParameterNumber 
        {
         get { return (0); }
        }

        public static UInt32 ID_MaxParameterSize 
        {
         get { return (0); }
        }

        public static UInt32 ID_PropertyID
        {
         // Worked value: 65536*0 + 256*21 + 104 = 5480.
         get { return (65536 * 0 + 256 * 21 + 104); }
        }

        public static UInt32 RmrLabel_ParameterNumber 
        {
         get { return (0); }
        }

        public static UInt32 RmrLabel_MaxParameterSize 
        {
         get { return (0); }
        }

        public static UInt32 RmrLabel_PropertyID
        {
         // Worked value: 65536*1 + 256*0 + 2 = 65538.
         get { return (65536 * 1 + 256 * 0 + 2); }
        }

        public static UInt32 RmrType_ParameterNumber 
        {
         get { return (0); }
        }

        public static UInt32 RmrType_MaxParameterSize 
        {
         get { return (0); }
        }

        public static UInt32 RmrType_PropertyID
        {
         // Worked value: 65536*1 + 256*0 + 3 = 65539.
         get { return (65536 * 1 + 256 * 0 + 3); }
        }


        /// <summary>
        /// Sets the default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its property setter, so the clamping, validation and
            // PropertyChanged notifications apply here too; in the constructor no listener can be
            // attached yet.
            TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Sets the values.
        /// </summary>
        /// <param name="timp014processingfbe_init">The <see cref="CTIMP014ProcessingFBE_INIT"/> to copy the values from.</param>
        public void SetValues(CTIMP014ProcessingFBE_INIT timp014processingfbe_init)
        {
            // The source's values pass through this instance's setters, so they are validated
            // again and each one raises a notification.
            TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES = timp014processingfbe_init.TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES;
            ID = timp014processingfbe_init.ID;
            RmrLabel = timp014processingfbe_init.RmrLabel;
            RmrType = timp014processingfbe_init.RmrType;
        }


        /// <summary>
        /// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="System.Object"/> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(Object other)
        {
        if (!(other is CTIMP014ProcessingFBE_INIT))
        return false;

         // All four stored fields must match; the string fields are compared by value with ordinal
         // equality.
         return   _TIMP014ProcessingFBE_INIT.TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES == ((CTIMP014ProcessingFBE_INIT) other)._TIMP014ProcessingFBE_INIT.TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES&&
         _TIMP014ProcessingFBE_INIT.ID == ((CTIMP014ProcessingFBE_INIT) other)._TIMP014ProcessingFBE_INIT.ID&&
         _TIMP014ProcessingFBE_INIT.RmrLabel == ((CTIMP014ProcessingFBE_INIT) other)._TIMP014ProcessingFBE_INIT.RmrLabel&&
         _TIMP014ProcessingFBE_INIT.RmrType == ((CTIMP014ProcessingFBE_INIT) other)._TIMP014ProcessingFBE_INIT.RmrType;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP014ProcessingFBE_INIT.TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFBE_INIT.ID.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFBE_INIT.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP014ProcessingFBE_INIT.RmrType.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if any member of this instance is valid; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsValid()
        {
            //Check if any member is valid
            return IsValidTIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES(_TIMP014ProcessingFBE_INIT.TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES) || IsValidID(_TIMP014ProcessingFBE_INIT.ID) || IsValidRmrLabel(_TIMP014ProcessingFBE_INIT.RmrLabel) || IsValidRmrType(_TIMP014ProcessingFBE_INIT.RmrType);
        }
        /// <summary>
        /// Gets the EPA config string.
        /// </summary>
        /// <param name="configString">The config string.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            //Format is "appNumber, appInstance, subBlockNumber, parameterNumber, value"
            string configBeginning = String.Format("{0},{1},", (UInt16)20, ID);
            //Next line
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Gets the EPA config string.
        /// </summary>
        /// <param name="configBeginning">The config beginning.</param>
        /// <param name="configString">The config string.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends instead of overwriting, so callers can build multi-line output. With ID 7
            // and 3 nodes the added line is "20,7,20,1,3\r\n".
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)20, (UInt16)1, (UInt16)TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES);
        }
        /// <summary>
        /// Gets the EPA Group config string.
        /// </summary>
        /// <param name="configString">The config string.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
                // Overwrites the argument. With ID 7 the result is "20,7".
                configString = String.Format("{0},{1}", (UInt16)20, ID);
        }

        /// <summary>
        /// Gets the EPA Macro string.
        /// </summary>
        /// <param name="prefix">The EPA command prefix.</param>
        /// <param name="subBlockNumber">The subblock number.</param>
        /// <param name="parameterNumber">The parameter number.</param>
        /// <param name="macrostring">The macro string.</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Any combination other than sub-block 20, parameter 1 leaves the result empty.
            macrostring = String.Empty;
            switch (subBlockNumber)
            {
            case 20:
                switch (parameterNumber)
                {
                case 1:
                      // With prefix "P" and 3 nodes the result is "P,3".
                      macrostring = String.Format("{0},{1}", prefix, (UInt16)TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES);
                    break;
                }

                break;
            }
        }
        /// <summary>
        /// Gets the EPA command payload length.
        /// </summary>
        /// <param name="payloadLength">Length of the payload.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only the node count and the ID contribute, 3 + 0 gives "3"; the label and type do
            // not count towards the payload.
            UInt32 length = TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }
        /// <summary>
        /// Gets the EPA command payload.
        /// </summary>
        /// <param name="payload">The payload.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            Int32 numberSize;
            numberSize = (Int32)TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize;
            // Only the node count is encoded into the payload, padded to its maximum size, and
            // appended to what the caller passed in.
            payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES, (UInt32)numberSize, TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES.ToString().Length); 
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Decoding always starts at the beginning of the payload and reads only the node
            // count.
            Int32 index = 0;
            // Convert.ToByte throws OverflowException for a decoded number above 255; values from
            // 17 to 255 are then clamped to 16 by the setter.
            TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize));
        }

        /// <summary>
        /// Sets the send notification flag.
        /// </summary>
        /// <param name="send">if set to <c>true</c> send notification.</param>
        public virtual void SetSendNotification(bool send = true)
        {
           // Default is true; passing false suppresses every PropertyChanged event until it is set
           // back.
           _SendNotification = send;
        }


        #region Member validation methods
        /// <summary>
        /// Determines whether the specified TIMP014 processing FBE_INIT FBE_INIT actual fixed nodes is valid.
        /// </summary>
        /// <param name="timp014processingfbe_init_fbe_init_actual_fixed_nodes">The TIMP014 processing FBE_INIT FBE_INIT actual fixed nodes.</param>
        /// <returns>
        ///   <c>true</c> if the specified TIMP014 processing FBE_INIT FBE_INIT actual fixed nodes is valid; otherwise, <c>false</c>.
        /// </returns>
        protected  bool IsValidTIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES(byte timp014processingfbe_init_fbe_init_actual_fixed_nodes)
        {
           bool result = true;
           // The accepted range is 0 to 16 inclusive, the same bounds the setter clamps to.
           if (timp014processingfbe_init_fbe_init_actual_fixed_nodes < 0 || timp014processingfbe_init_fbe_init_actual_fixed_nodes > 16 || (timp014processingfbe_init_fbe_init_actual_fixed_nodes % 1) != 0 && timp014processingfbe_init_fbe_init_actual_fixed_nodes != 16)
           {
              result = false;
           }
           return result;
        
        }
        /// <summary>
        /// Determines whether the specified ID is valid.
        /// </summary>
        /// <param name="id">The ID.</param>
        /// <returns>
        ///   <c>true</c> if the specified ID is valid; otherwise, <c>false</c>.
        /// </returns>
        protected  bool IsValidID(UInt32 id)
        {
           bool result = true;
           // The accepted range is 0 to 4294967040 inclusive, the same bounds the setter clamps
           // to.
           if (id < 0 || id > 4294967040 || (id % 1) != 0 && id != 4294967040)
           {
              result = false;
           }
           return result;
        
        }
        /// <summary>
        /// Determines whether the specified rmrlabel is valid.
        /// </summary>
        /// <param name="rmrlabel">The rmrlabel.</param>
        /// <returns>
        ///   <c>true</c> if the specified rmrlabel is valid; otherwise, <c>false</c>.
        /// </returns>
        protected  bool IsValidRmrLabel(string rmrlabel)
        {
           bool result = true;
           // Empty strings are accepted; only null and lengths over 255 are refused.
           if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
           {
              result = false;
           }
           return result;
        
        }
        /// <summary>
        /// Determines whether the specified rmrtype is valid.
        /// </summary>
        /// <param name="rmrtype">The rmrtype.</param>
        /// <returns>
        ///   <c>true</c> if the specified rmrtype is valid; otherwise, <c>false</c>.
        /// </returns>
        protected  bool IsValidRmrType(string rmrtype)
        {
           bool result = true;
           // Empty strings are accepted; only null and lengths over 255 are refused.
           if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
           {
              result = false;
           }
           return result;
        
        }

        #endregion

        #region Notification methods

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>                                                             
        /// Called when [property changed].
        /// </summary>                                                           
        /// <param name="name">The name.</param>                                 
        protected virtual void OnPropertyChanged(String name)                 
        {                                                                         
            // The flag is checked again here so that direct calls to this method are suppressed as
            // well when notifications are off.
            if (this.PropertyChanged != null && _SendNotification)                
            {                                                                     
                // Handlers run synchronously on the calling thread, inside the property setter.
                this.PropertyChanged(this, new PropertyChangedEventArgs(name)); 
            }
        }                                                                         
        #endregion                                                                

        #region Private structures
        /// <summary>
        /// struct that holds all member values used to construct <see cref="CTIMP014ProcessingFBE_INIT"/>
        /// </summary>        
        [StructLayout (LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014ProcessingFBE_INIT
        {
           /// <summary>
           /// The fields are packed with no padding (Pack = 1), so the UInt32 follows the byte
           /// directly when the struct is marshalled.
           /// </summary>
           public byte TIMP014ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES;
           public UInt32 ID;
           /// <summary>
           /// ByValTStr marshals the string as a fixed 256-character buffer.
           /// </summary>
           [MarshalAs (UnmanagedType.ByValTStr, SizeConst = 256)]
           public string RmrLabel;
           [MarshalAs (UnmanagedType.ByValTStr, SizeConst = 256)]
           public string RmrType;
        }

        #endregion	

    }
}
