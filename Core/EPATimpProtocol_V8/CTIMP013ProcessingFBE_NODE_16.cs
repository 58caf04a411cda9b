#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 649
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;
namespace EPATimpProtocol_V8
{

    /// <summary>
    /// Class CTIMP013ProcessingFBE_NODE_16 provides access to the 
    /// TIMP SubBlock TIMP013_ProcessingFBE_NODE_16.
    /// </summary>
    public class CTIMP013ProcessingFBE_NODE_16 : INotifyPropertyChanged
    {
        #region Data Members
        private STIMP013ProcessingFBE_NODE_16 _TIMP013ProcessingFBE_NODE_16;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();      
        protected bool _SendNotification = true;
        #endregion

		#region Constructors
        public CTIMP013ProcessingFBE_NODE_16()
        {
			// The strings start empty rather than null so the setters in SetDefaultValues compare
			// against a non-null value. A label or type that failed validation would otherwise
			// remain null.
			_TIMP013ProcessingFBE_NODE_16.RmrLabel = string.Empty;
			_TIMP013ProcessingFBE_NODE_16.RmrType = string.Empty;
            SetDefaultValues();                                
        }
        public CTIMP013ProcessingFBE_NODE_16(CTIMP013ProcessingFBE_NODE_16 timp013processingfbe_node_16)
            : this()
        {
			// this() has already applied the defaults. Copying goes through the setters, so
			// clamping and validation apply again and change notifications are raised.
			SetValues(timp013processingfbe_node_16);
        }
		
        #endregion

        #region Destructor
        ~CTIMP013ProcessingFBE_NODE_16()
        {
        }
        #endregion

        #region Properties

		/// <summary>
		/// FBE_NODE_16 (FBE_NODE_16_FCY).
		/// </summary>
		public decimal FBE_NODE_16_FCY
		{
			get { return _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_FCY; }
			// Out-of-range input is clamped to 20.000..20000.000 before validation. For example,
			// 50000 is stored as 20000.000. A clamped value that still fails
			// IsValidFBE_NODE_16_FCY leaves the old value in place. The notification is raised
			// even when nothing changed or the value was rejected.
			set 
			{ 	
				if (value != _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_FCY) 
				{
                    decimal temp = value;
                    // The constructor args (lo, mid, hi, negative, scale) give 20000000 at scale
                    // 3, which is 20000.000. 20000 at scale 3 is 20.000.
                    if (temp > new decimal(20000000, 0, 0, false, 3))
                        temp = new decimal(20000000, 0, 0, false, 3);
                    if (temp < new decimal(20000, 0, 0, false, 3))
                        temp = new decimal(20000, 0, 0, false, 3);
					if (IsValidFBE_NODE_16_FCY(temp))
					{                        
                        _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_FCY = temp;
					}
				}

                // This check happens here and again in OnPropertyChanged, so
                // SetSendNotification(false) silences every setter.
                if (_SendNotification)
                {
				    OnPropertyChanged("FBE_NODE_16_FCY");
                }
			}
		}

		/// <summary>
		/// Receiver Q (FBE_NODE_16_Q).
		/// </summary>
		public byte FBE_NODE_16_Q
		{
			get { return _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_Q; }
			set 
			{ 	
				// Values above 10 become 10 and values below 5 become 5, before the step check in
				// IsValidFBE_NODE_16_Q.
				if (value != _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_Q) 
				{
                    byte temp = value;
                    if (temp > 10)
                        temp = 10;
                    if (temp < 5)
                        temp = 5;
					if (IsValidFBE_NODE_16_Q(temp))
					{                        
                        _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_Q = temp;
					}
				}

                if (_SendNotification)
                {
				    OnPropertyChanged("FBE_NODE_16_Q");
                }
			}
		}

		/// <summary>
		/// Focus Depth (FBE_NODE_16_DEPTH).
		/// </summary>
		public short FBE_NODE_16_DEPTH
		{
			get { return _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_DEPTH; }
			set 
			{ 	
				if (value != _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_DEPTH) 
				{
                    // Depth is non-positive. Anything above -3, including 0, becomes -3, and
                    // anything below -12 becomes -12.
                    short temp = value;
                    if (temp > -3)
                        temp = -3;
                    if (temp < -12)
                        temp = -12;
					if (IsValidFBE_NODE_16_DEPTH(temp))
					{                        
                        _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_DEPTH = temp;
					}
				}

                if (_SendNotification)
                {
				    OnPropertyChanged("FBE_NODE_16_DEPTH");
                }
			}
		}

		/// <summary>
		/// ID (ID).
		/// </summary>
		public uint ID
		{
			get { return _TIMP013ProcessingFBE_NODE_16.ID; }
			set 
			{ 	
				if (value != _TIMP013ProcessingFBE_NODE_16.ID) 
				{
                    uint temp = value;
                    // The cap is 4294967040, which is 255 below uint.MaxValue. The lower clamp can
                    // never trigger for a uint.
                    if (temp > 4294967040)
                        temp = 4294967040;
                    if (temp < 0)
                        temp = 0;
					if (IsValidID(temp))
					{                        
                        _TIMP013ProcessingFBE_NODE_16.ID = temp;
					}
				}

                if (_SendNotification)
                {
				    OnPropertyChanged("ID");
                }
			}
		}

		/// <summary>
		/// TOI Label (RmrLabel).
		/// </summary>
		public string RmrLabel
		{
			get { return _TIMP013ProcessingFBE_NODE_16.RmrLabel; }
			set 
			{ 	
				if (value != _TIMP013ProcessingFBE_NODE_16.RmrLabel) 
				{
                    string temp = value;
					if (IsValidRmrLabel(temp))
					{                        
                        _TIMP013ProcessingFBE_NODE_16.RmrLabel = temp;
					}
				}

                if (_SendNotification)
                {
				    OnPropertyChanged("RmrLabel");
                }
			}
		}

		/// <summary>
		/// TOI Type (RmrType).
		/// </summary>
		public string RmrType
		{
			get { return _TIMP013ProcessingFBE_NODE_16.RmrType; }
			set 
			{ 	
				if (value != _TIMP013ProcessingFBE_NODE_16.RmrType) 
				{
                    string temp = value;
					if (IsValidRmrType(temp))
					{                        
                        _TIMP013ProcessingFBE_NODE_16.RmrType = temp;
					}
				}

                if (_SendNotification)
                {
				    OnPropertyChanged("RmrType");
                }
			}
		}
		#endregion

		#region Static Properties
		// Constants to identify parameters within the subblock
	    
		/// <summary>
		/// FBE_NODE_16_FCY Parameter Number.
		/// </summary>
		public static uint FBE_NODE_16_FCY_ParameterNumber
		{
		    get { return 1; }
		}

		/// <summary>
		/// FBE_NODE_16_FCY Maximum Parameter Size.
		/// </summary>
		public static uint FBE_NODE_16_FCY_MaxParameterSize
		{
		    get { return 10; }
		}
		/// <summary>
		/// FBE_NODE_16_FCY Property Identifier.
		/// </summary>
		public static uint FBE_NODE_16_FCY_PropertyID
		{
		    get { return 791; }
		}

		/// <summary>
		/// FBE_NODE_16_Q Parameter Number.
		/// </summary>
		public static uint FBE_NODE_16_Q_ParameterNumber
		{
		    get { return 2; }
		}

		/// <summary>
		/// FBE_NODE_16_Q Maximum Parameter Size.
		/// </summary>
		public static uint FBE_NODE_16_Q_MaxParameterSize
		{
		    get { return 3; }
		}
		/// <summary>
		/// FBE_NODE_16_Q Property Identifier.
		/// </summary>
		public static uint FBE_NODE_16_Q_PropertyID
		{
		    get { return 792; }
		}

		/// <summary>
		/// FBE_NODE_16_DEPTH Parameter Number.
		/// </summary>
		public static uint FBE_NODE_16_DEPTH_ParameterNumber
		{
		    get { return 3; }
		}

		/// <summary>
		/// FBE_NODE_16_DEPTH Maximum Parameter Size.
		/// </summary>
		public static uint FBE_NODE_16_DEPTH_MaxParameterSize
		{
		    get { return 4; }
		}
		/// <summary>
		/// FBE_NODE_16_DEPTH Property Identifier.
		/// </summary>
		public static uint FBE_NODE_16_DEPTH_PropertyID
		{
		    get { return 793; }
		}

		/// <summary>
		/// ID Parameter Number.
		/// </summary>
		public static uint ID_ParameterNumber
		{
		    get { return 0; }
		}

		/// <summary>
		/// ID Maximum Parameter Size.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
		    get { return 0; }
		}
		/// <summary>
		/// ID Property Identifier.
		/// </summary>
		public static uint ID_PropertyID
		{
		    get { return 5480; }
		}

		/// <summary>
		/// RmrLabel Parameter Number.
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
		    get { return 0; }
		}

		/// <summary>
		/// RmrLabel Maximum Parameter Size.
		/// </summary>
		public static uint RmrLabel_MaxParameterSize
		{
		    get { return 0; }
		}
		/// <summary>
		/// RmrLabel Property Identifier.
		/// </summary>
		public static uint RmrLabel_PropertyID
		{
		    get { return 65538; }
		}

		/// <summary>
		/// RmrType Parameter Number.
		/// </summary>
		public static uint RmrType_ParameterNumber
		{
		    get { return 0; }
		}

		/// <summary>
		/// RmrType Maximum Parameter Size.
		/// </summary>
		public static uint RmrType_MaxParameterSize
		{
		    get { return 0; }
		}
		/// <summary>
		/// RmrType Property Identifier.
		/// </summary>
		public static uint RmrType_PropertyID
		{
		    get { return 65539; }
		}
		#endregion

        #region Methods

        /// <summary>
        /// Sets the default values for all parameters
        /// in the subblock.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			// 100000 at scale 2 is 1000.00, which lies inside 20..20000 and on the 0.01 step.
			FBE_NODE_16_FCY = new decimal(100000, 0, 0, false, 2);
			FBE_NODE_16_Q = 10;
			FBE_NODE_16_DEPTH = -3;
			ID = 0;
			RmrLabel = @"";
			RmrType = @"";
        }
		
        /// <summary>
        /// Sets only the parameters within the subblock
        /// that have been explicitly identified to exist
        /// in this template.
        /// </summary>
		/// <param name="timp013processingfbe_node_16">An initialized object.</param>
		public void SetValues(CTIMP013ProcessingFBE_NODE_16 timp013processingfbe_node_16)
		{
            // Each value passes through its setter. A source that already holds valid values
            // copies unchanged.
            FBE_NODE_16_FCY = timp013processingfbe_node_16.FBE_NODE_16_FCY;
            FBE_NODE_16_Q = timp013processingfbe_node_16.FBE_NODE_16_Q;
            FBE_NODE_16_DEPTH = timp013processingfbe_node_16.FBE_NODE_16_DEPTH;
            ID = timp013processingfbe_node_16.ID;
            RmrLabel = timp013processingfbe_node_16.RmrLabel;
            RmrType = timp013processingfbe_node_16.RmrType;
		}

        /// <summary>
        /// Implements the equals semantic for two objects.
        /// </summary>
        /// <param name="other">The other CTIMP013ProcessingFBE_NODE_16 object to be compared to.</param>
        public override bool Equals(System.Object other)
        {
            // Only the backing values are compared. Notification state, unknown nodes and
            // attributes are ignored.
            if (! (other is CTIMP013ProcessingFBE_NODE_16))
                return false;

            return (
			(_TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_FCY == ((CTIMP013ProcessingFBE_NODE_16)other)._TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_FCY) && 
			(_TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_Q == ((CTIMP013ProcessingFBE_NODE_16)other)._TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_Q) && 
			(_TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_DEPTH == ((CTIMP013ProcessingFBE_NODE_16)other)._TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_DEPTH) && 
			(_TIMP013ProcessingFBE_NODE_16.ID == ((CTIMP013ProcessingFBE_NODE_16)other)._TIMP013ProcessingFBE_NODE_16.ID) && 
			(_TIMP013ProcessingFBE_NODE_16.RmrLabel == ((CTIMP013ProcessingFBE_NODE_16)other)._TIMP013ProcessingFBE_NODE_16.RmrLabel) && 
			(_TIMP013ProcessingFBE_NODE_16.RmrType == ((CTIMP013ProcessingFBE_NODE_16)other)._TIMP013ProcessingFBE_NODE_16.RmrType) && 
            true);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_FCY.GetHashCode();
                hash = hash * 31 + _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_Q.GetHashCode();
                hash = hash * 31 + _TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_DEPTH.GetHashCode();
                hash = hash * 31 + _TIMP013ProcessingFBE_NODE_16.ID.GetHashCode();
                hash = hash * 31 + _TIMP013ProcessingFBE_NODE_16.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP013ProcessingFBE_NODE_16.RmrType.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Determine if any of the parameters in the subblock
        /// holds a valid value.
        /// </summary>
        /// <returns>Returns true if any of the parameters is
        /// valid.</returns>
        public virtual bool IsValid()
        {
			// This returns true when any single parameter is valid, not all of them. Because the
			// labels default to empty strings, it normally returns true.
			return ((IsValidFBE_NODE_16_FCY(_TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_FCY)) || 
			(IsValidFBE_NODE_16_Q(_TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_Q)) || 
			(IsValidFBE_NODE_16_DEPTH(_TIMP013ProcessingFBE_NODE_16.FBE_NODE_16_DEPTH)) || 
			(IsValidID(_TIMP013ProcessingFBE_NODE_16.ID)) || 
			(IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_16.RmrLabel) ) || 
			(IsValidRmrType(_TIMP013ProcessingFBE_NODE_16.RmrType) ) ||
            false);
        }

        /// <summary>
        /// Gets all the parameters within this subblock
        /// that have been explicitly set.
        /// </summary>
        ///<param name="configString">A String to add the configuration string to.</param>
        public virtual void GetEPAConfigString(
            ref string configString)
        {
            // The prefix is "36,<ID>," where 36 is this subblock's number. With ID 5 and FCY
            // 1000.00 the first line becomes "36,5,36,1,1000.00".
            GetEPAConfigString(string.Format("{0},{1},", 36, ID), 
                ref configString);
        }

        /// <summary>
        /// Gets all the parameters within this subblock
        /// that have been explicitly set.
        /// </summary>
        ///<param name="configBeginning">The beginning of the description string.</param>
        ///<param name="configString">A String to add the configuration string to.</param>
        public virtual void GetEPAConfigString(
            string configBeginning,
            ref string configString)
        {
            // Only parameters 1..3 are written, one CRLF-terminated line each, appended to any
            // existing text. ID, label and type go into no line.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 36, 1, FBE_NODE_16_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 36, 2, FBE_NODE_16_Q);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 36, 3, FBE_NODE_16_DEPTH);
      }

        /// <summary>
        /// Gets all the parameters within this subblock
        /// that have been explicitly set and that 
        /// work in conjunction with Groups.
        /// </summary>
        ///<param name="configString">A String to add the configuration string to.</param>
        public virtual void GetEPAGroupConfigString(
            ref string configString)
        {
            // This overwrites configString rather than appending to it, unlike GetEPAConfigString.
            configString = string.Format("{0},{1}", 36, ID);
        }

        /// <summary>
        /// Return the String that would be associated with the specified Macro.
        /// </summary>
        /// <param name="prefix">The macro prefix.</param>
        /// <param name="subBlockNumber">The SubBlock Number.</param>
        /// <param name="parameterNumber">The Parameter Number.</param>
        /// <param name="macrostring">The Macro string.</param>
        public virtual void GetEPAMacroString(
            string prefix,
            uint subBlockNumber,
            uint parameterNumber,
            ref string macrostring)
        {
            // The result stays empty for any other subblock or for parameter numbers outside 1..3.
            macrostring = string.Empty;

            // Create the macro part of the string.
            string macro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
    
            // Currently this method only allows one to access parameters within
            // this subblock.

            if (subBlockNumber != 36)
                return;

            // Get the appropriate parameter.
            switch (parameterNumber)
            {
				// The case numbers match the *_ParameterNumber properties.
				case 1:
					macrostring = string.Format("{0},{1}", prefix, FBE_NODE_16_FCY);
					break;

				case 2:
					macrostring = string.Format("{0},{1}", prefix, FBE_NODE_16_Q);
					break;

				case 3:
					macrostring = string.Format("{0},{1}", prefix, FBE_NODE_16_DEPTH);
					break;
		    }
        }

        /// <summary>
        /// Return the payload length needed for sending this
        /// subblock.
        /// </summary>
        ///<param name="payloadLength">A String to add the payload length to.</param>
        public virtual void GetEPAPayloadLength(
            ref string payloadLength)
        {
            // The sum is 10 + 3 + 4 + 0 = 17 characters. The label and type are not part of the
            // payload.
            uint length = 0;
            
			length += FBE_NODE_16_FCY_MaxParameterSize;
			length += FBE_NODE_16_Q_MaxParameterSize;
			length += FBE_NODE_16_DEPTH_MaxParameterSize;
			length += ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Fill in the string with the command payload.
        /// </summary>
        /// <param name="payload">String to hold the new payload.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// The field order FCY, Q, DEPTH here must match the read order in
			// SetEPACommandPayload.
			payload += C1Packet.ConvertNumberToString(FBE_NODE_16_FCY, FBE_NODE_16_FCY_MaxParameterSize, FBE_NODE_16_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_NODE_16_Q, FBE_NODE_16_Q_MaxParameterSize, FBE_NODE_16_Q.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_NODE_16_DEPTH, FBE_NODE_16_DEPTH_MaxParameterSize, FBE_NODE_16_DEPTH.ToString().Length);
        }

        /// <summary>
        /// Parse the payload and place into the local variables.
        /// </summary>
        /// <param name="payload">String containing the payload.</param>
        public virtual void SetEPACommandPayload(
            string payload)
        {
            // startIndex is shared and advanced by each read, so the fields must be parsed in the
            // same order and with the same sizes used when the payload was written.
            int startIndex = 0;
			FBE_NODE_16_FCY = C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_16_FCY_MaxParameterSize);
			// Convert.ToByte and Convert.ToInt16 round the decimal. They throw OverflowException
			// when the parsed number is outside the target type's range. Values within range are
			// then clamped and validated by the setters.
			FBE_NODE_16_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_16_Q_MaxParameterSize));
			FBE_NODE_16_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_16_DEPTH_MaxParameterSize));
        }

        /// <summary>
        /// Enable or disable the sending of the Property Changed notification.
        /// </summary>
        /// <param name="send">Determines whether or not the notification will be sent.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        // Methods to make sure that each parameter is valid.
        
		protected bool IsValidFBE_NODE_16_FCY(decimal fbe_node_16_fcy)
		{
		    bool ret = true;
		    // Bounds are compared in thousandths. The lower limit 20000000 at scale 3 is
		    // 20000.000, which ToInt64 turns into 20000, so values below 20.000 fail. The upper
		    // constant is built from lo/mid words: 4·2^32 + 2820130816 = 20000000000 at scale 3,
		    // which is 20000000.000, giving 20000000000 thousandths. Convert.ToInt64 rounds to the
		    // nearest integer first.
		    if (Convert.ToInt64(fbe_node_16_fcy * (new decimal(1000))) < Convert.ToInt64(new decimal(20000000, 0, 0, false, 3))
			    || Convert.ToInt64(fbe_node_16_fcy * (new decimal(1000))) > Convert.ToInt64(new decimal(-1474836480, 4, 0, false, 3)))
			    ret = false;
		    else
		    {
			        // The step is 10 thousandths, so only multiples of 0.01 pass. For example,
			        // 1000.005 gives 1000005 % 10 = 5 and fails, while 1000.01 passes. 20000.000
			        // is exempt from the step check.
			        if (Convert.ToInt64(fbe_node_16_fcy * (new decimal(1000))) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != Convert.ToInt64(0)
				    && fbe_node_16_fcy != new decimal(20000000, 0, 0, false, 3))
				    ret = false;
		    }
		    return ret;
		}

		protected bool IsValidFBE_NODE_16_Q(byte fbe_node_16_q)
		{
		    bool ret = true;
		    if (fbe_node_16_q < 5 || fbe_node_16_q > 10) 
			    ret = false;
		    else
		    {
			    // With a range of 5..10 and a step of 5, only 5 and 10 pass. A value from 6 to 9
			    // fails here, so the setter keeps the previous Q.
			    if ((fbe_node_16_q - 5) % 5 != 0 
				    && fbe_node_16_q != 10)
				    ret = false;
		    }
		    return ret;
		}

		protected bool IsValidFBE_NODE_16_DEPTH(short fbe_node_16_depth)
		{
		    bool ret = true;
		    if (fbe_node_16_depth < -12 || fbe_node_16_depth > -3) 
			    ret = false;
		    else
		    {
			    // Steps of 3 from -12 leave only -12, -9, -6 and -3 as valid depths. For example,
			    // -7 gives (-7 + 12) % 3 = 2 and is rejected.
			    if ((fbe_node_16_depth - -12) % 3 != 0 
				    && fbe_node_16_depth != -3)
				    ret = false;
		    }
		    return ret;
		}

		protected bool IsValidID(uint id)
		{
		    bool ret = true;
		    // A uint is never below 0, so the upper limit 4294967040 is the only bound that can
		    // fail.
		    if (id < 0 || id > 4294967040) 
			    ret = false;
		    else
		    {
			    if (id % 1 != 0 
				    && id != 4294967040)
				    ret = false;
		    }
		    return ret;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
		    bool ret = true;
		    // Null fails. The 255 limit matches the ByValTStr SizeConst on the struct field.
		    if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 ) 
			    ret = false;
		    return ret;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
		    bool ret = true;
		    if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 ) 
			    ret = false;
		    return ret;
		}
        #endregion

        #region EPA Specific Additions
        #endregion
		
		#region Embedded Classes
		
        /// <summary>
        /// Define the internal structure to hold the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP013ProcessingFBE_NODE_16
        {
			/// <summary>
			/// Pack=1 removes padding between fields. The string fields are marshalled as fixed
			/// 255-character buffers.
			/// </summary>
			public decimal FBE_NODE_16_FCY;
			public byte FBE_NODE_16_Q;
			public short FBE_NODE_16_DEPTH;
			public uint ID;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
			public string RmrLabel;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
			public string RmrType;
        }
		#endregion


        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // This also returns early when no handler is attached.
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

    } // Class CTIMP013ProcessingFBE_NODE_16
} // Namespace
