namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
using PelreTix;
    using System.ComponentModel;

    /// <summary>
    /// A class for CTIMP018ProcessingFBE_NODE_9.
    /// <para>Parameters: </para>
    /// <para>	TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY</para>
    /// <para>	TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q</para>
    /// <para>	TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH</para>
    /// </summary>
    public class CTIMP018ProcessingFBE_NODE_9 : INotifyPropertyChanged
    {
#pragma warning disable 169

        /// <summary>
        /// _TIMP018ProcessingFBE_NODE_9 structure used to store the current value for CTIMP018ProcessingFBE_NODE_9.
        /// <para>Parameters: </para>
        /// <para>	TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY</para>
        /// <para>	TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q</para>
        /// <para>	TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH</para>
        /// </summary>
        private STIMP018ProcessingFBE_NODE_9 _TIMP018ProcessingFBE_NODE_9;

#pragma warning restore 169

        /// <summary>
        /// A property for xml nodes which do not correspond to the currently supported version
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        
        /// <summary>
        /// A property for xml attributes which do not correspond to the currently supported version
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Whether to send notification whenever one of the properties changed
        /// </summary>
        protected bool _SendNotification = true;
        
        #region Constructors & Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        public CTIMP018ProcessingFBE_NODE_9()
        {
            // Strings
            _TIMP018ProcessingFBE_NODE_9.RmrLabel = String.Empty;
            _TIMP018ProcessingFBE_NODE_9.RmrType = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        public CTIMP018ProcessingFBE_NODE_9(CTIMP018ProcessingFBE_NODE_9 timp018processingfbe_node_9)
            : this()
        {
            // Copying goes through the public setters, so every value is clamped and validated
            // again, and change notifications are raised.
            SetValues(timp018processingfbe_node_9);
        }
        
        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP018ProcessingFBE_NODE_9()
        {
        }
        
        #endregion
        
        #region Properties

        /// <summary>
        /// Get/Set the value of TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY
        /// <para>The value is in the allowed value set: &lt; 20 .. 20000 &gt; multiples of 0.01.</para>
        /// </summary>
        public decimal TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY
        {
            get { return this._TIMP018ProcessingFBE_NODE_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY; }
            set
            {
                // Setters compare the incoming value, before clamping, with the stored one. They
                // then clamp to 20..20000 and store only if the step check passes. For example,
                // 25000 is stored as 20000 and 10 as 20, but 1000.005 is rejected and the old
                // value stays.
                if (value != this._TIMP018ProcessingFBE_NODE_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY)
                {
                    decimal timp018processingfbe_node_9__fbe_node_9_fcy = value;

					// Saturate the value
					if (timp018processingfbe_node_9__fbe_node_9_fcy > 20000.000m)
					{
						timp018processingfbe_node_9__fbe_node_9_fcy = 20000.000m;
					}
					if (timp018processingfbe_node_9__fbe_node_9_fcy < 20.000m)
					{
						timp018processingfbe_node_9__fbe_node_9_fcy = 20.000m;
					}

					if (IsValidTIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY(timp018processingfbe_node_9__fbe_node_9_fcy))
                    {
                        this._TIMP018ProcessingFBE_NODE_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY = timp018processingfbe_node_9__fbe_node_9_fcy;
                    }
                }
                // This notification fires even when the value was unchanged or rejected, so
                // listeners must not treat it as proof that the value changed.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY");
                }
            }
        }

        /// <summary>
        /// Get/Set the value of TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q
        /// <para>The value is in the allowed value set: &lt; 5 .. 10 &gt; multiples of 5.</para>
        /// </summary>
        public byte TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q
        {
            get { return this._TIMP018ProcessingFBE_NODE_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q; }
            set
            {
                // Out-of-range input is clamped to 5..10, but a value in between that is not on
                // the step of 5, such as 7, is rejected and the old value kept. Only 5 and 10 can
                // be stored.
                if (value != this._TIMP018ProcessingFBE_NODE_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q)
                {
                    byte timp018processingfbe_node_9__fbe_node_9_q = value;

					// Saturate the value
					if (timp018processingfbe_node_9__fbe_node_9_q > 10)
					{
						timp018processingfbe_node_9__fbe_node_9_q = 10;
					}
					if (timp018processingfbe_node_9__fbe_node_9_q < 5)
					{
						timp018processingfbe_node_9__fbe_node_9_q = 5;
					}

					if (IsValidTIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q(timp018processingfbe_node_9__fbe_node_9_q))
                    {
                        this._TIMP018ProcessingFBE_NODE_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q = timp018processingfbe_node_9__fbe_node_9_q;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q");
                }
            }
        }

        /// <summary>
        /// Get/Set the value of TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH
        /// <para>The value is in the allowed value set: &lt; -3 .. -12 &gt; multiples of -3.</para>
        /// </summary>
        public short TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH
        {
            get { return this._TIMP018ProcessingFBE_NODE_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH; }
            set
            {
                // Depth is clamped to -12..-3 and must lie on steps of 3 counted from -12. For
                // example, -9 gives (−9+12)%3 = 0 and is stored, while -10 gives 2 and is
                // rejected. Only -12, -9, -6 and -3 can be stored.
                if (value != this._TIMP018ProcessingFBE_NODE_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH)
                {
                    short timp018processingfbe_node_9__fbe_node_9_depth = value;

					// Saturate the value
					if (timp018processingfbe_node_9__fbe_node_9_depth > -3)
					{
						timp018processingfbe_node_9__fbe_node_9_depth = -3;
					}
					if (timp018processingfbe_node_9__fbe_node_9_depth < -12)
					{
						timp018processingfbe_node_9__fbe_node_9_depth = -12;
					}

					if (IsValidTIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH(timp018processingfbe_node_9__fbe_node_9_depth))
                    {
                        this._TIMP018ProcessingFBE_NODE_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH = timp018processingfbe_node_9__fbe_node_9_depth;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH");
                }
            }
        }

        /// <summary>
        /// Get/Set the value of ID
        /// <para>The value is in the allowed value set: &lt; 0 .. 4294967040 &gt; multiples of 1.</para>
        /// </summary>
        public uint ID
        {
            get { return this._TIMP018ProcessingFBE_NODE_9.ID; }
            set
            {
                // Values above 4294967040 are saturated to 4294967040 rather than rejected. For
                // example, 4294967295 is stored as 4294967040.
                if (value != this._TIMP018ProcessingFBE_NODE_9.ID)
                {
                    uint id = value;

					// Saturate the value
					if (id > 4294967040u)
					{
						id = 4294967040u;
					}
					if (id < 0u)
					{
						id = 0u;
					}

					if (IsValidID(id))
                    {
                        this._TIMP018ProcessingFBE_NODE_9.ID = id;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Get/Set the value of RmrLabel
        /// <para>Label used to identify the device using this element (possibly specified in IMP)</para>
        /// <para>Two or more RMR's can't have the same label (spec restriction)</para>
        /// <para>Empty String "" is allowed, meaning that an RmrLabel has not been specified</para>
        /// <para>C1 restriction: Max length 255 characters</para>
        /// </summary>
        public string RmrLabel
        {
            get { return this._TIMP018ProcessingFBE_NODE_9.RmrLabel; }
            set
            {
                // Unlike the numeric properties there is no clamping here. A null or
                // over-255-character label is rejected outright and the previous label stays.
                if (value != this._TIMP018ProcessingFBE_NODE_9.RmrLabel)
                {
                    string rmrlabel = value;


					if (IsValidRmrLabel(rmrlabel))
                    {
                        this._TIMP018ProcessingFBE_NODE_9.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Get/Set the value of RmrType
        /// <para>Type name used to identify the type of device using this element (possibly specified in type name)</para>
        /// <para>Two or more RMR's can have the same type (eg, multiple TSSP MMI's)</para>
        /// <para>Empty String "" is allowed, meaning that an RmrType has not been specified</para>
        /// <para>C1 restriction: Max length 255 characters</para>
        /// </summary>
        public string RmrType
        {
            get { return this._TIMP018ProcessingFBE_NODE_9.RmrType; }
            set
            {
                if (value != this._TIMP018ProcessingFBE_NODE_9.RmrType)
                {
                    string rmrtype = value;


					if (IsValidRmrType(rmrtype))
                    {
                        this._TIMP018ProcessingFBE_NODE_9.RmrType = rmrtype;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Get parameter number TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Get number of bytes for maximum version TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        /// <summary>
        /// Get the property ID matching the parameter TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY_PropertyID
        {
            // Property IDs are the parameter number plus 1300, giving 1301, 1302 and 1303 for the
            // three filter parameters.
            get { return TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY_ParameterNumber + 1300; }
        }

        /// <summary>
        /// Get parameter number TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// Get number of bytes for maximum version TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// Get the property ID matching the parameter TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q_PropertyID
        {
            get { return TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q_ParameterNumber + 1300; }
        }

        /// <summary>
        /// Get parameter number TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH_ParameterNumber
        {
            get { return 3; }
        }

        /// <summary>
        /// Get number of bytes for maximum version TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH_MaxParameterSize
        {
            get { return 4; }
        }

        /// <summary>
        /// Get the property ID matching the parameter TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH_PropertyID
        {
            get { return TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH_ParameterNumber + 1300; }
        }

        /// <summary>
        /// Get parameter number ID
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Get number of bytes for maximum version ID
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Get the property ID matching the parameter ID
        /// </summary>
        public static uint ID_PropertyID
        {
            // 0x1568 plus parameter number 0 gives 5480.
            get { return ID_ParameterNumber + 0x1568; }
        }

        /// <summary>
        /// Get parameter number RmrLabel
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Get number of bytes for maximum version RmrLabel
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Get the property ID matching the parameter RmrLabel
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            // (1 << 16) + 2 gives 65538. RmrType uses + 3, giving 65539.
            get { return RmrLabel_ParameterNumber + (1 << 16) + 2; }
        }

        /// <summary>
        /// Get parameter number RmrType
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Get number of bytes for maximum version RmrType
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Get the property ID matching the parameter RmrType
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get { return RmrType_ParameterNumber + (1 << 16) + 3; }
        }
        #endregion


        /// <summary>
        /// Set the values to their default
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The defaults all lie inside the ranges and on the steps their setters enforce, so
            // each one is stored as given.
            this.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY = 1000.00m;
            this.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q = 10;
            this.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH = -3;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Set all values
        /// </summary>
        public void SetValues(CTIMP018ProcessingFBE_NODE_9 timp018processingfbe_node_9)
        {
            this.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY = timp018processingfbe_node_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY;
            this.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q = timp018processingfbe_node_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q;
            this.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH = timp018processingfbe_node_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH;
            this.ID = timp018processingfbe_node_9.ID;
            this.RmrLabel = timp018processingfbe_node_9.RmrLabel;
            this.RmrType = timp018processingfbe_node_9.RmrType;
        }

        /// <summary>
        /// Equal operator
        /// </summary>
        public override bool Equals(object other)
        {
            // All six stored fields must match, including the two strings, which are compared by
            // ordinal value.
            return ((other is CTIMP018ProcessingFBE_NODE_9) && (this._TIMP018ProcessingFBE_NODE_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY == ((CTIMP018ProcessingFBE_NODE_9)other)._TIMP018ProcessingFBE_NODE_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY)
                 && (this._TIMP018ProcessingFBE_NODE_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q == ((CTIMP018ProcessingFBE_NODE_9)other)._TIMP018ProcessingFBE_NODE_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q)
                 && (this._TIMP018ProcessingFBE_NODE_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH == ((CTIMP018ProcessingFBE_NODE_9)other)._TIMP018ProcessingFBE_NODE_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH)
                 && (this._TIMP018ProcessingFBE_NODE_9.ID == ((CTIMP018ProcessingFBE_NODE_9)other)._TIMP018ProcessingFBE_NODE_9.ID)
                 && (this._TIMP018ProcessingFBE_NODE_9.RmrLabel == ((CTIMP018ProcessingFBE_NODE_9)other)._TIMP018ProcessingFBE_NODE_9.RmrLabel)
                 && (this._TIMP018ProcessingFBE_NODE_9.RmrType == ((CTIMP018ProcessingFBE_NODE_9)other)._TIMP018ProcessingFBE_NODE_9.RmrType)
                    );
        }

        /// <summary>
        /// Get Hash Code
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Check if the class has been initialized
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidTIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY(this._TIMP018ProcessingFBE_NODE_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY)
                 || IsValidTIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q(this._TIMP018ProcessingFBE_NODE_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q)
                 || IsValidTIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH(this._TIMP018ProcessingFBE_NODE_9.TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH)
                 || IsValidID(this._TIMP018ProcessingFBE_NODE_9.ID)
                 || IsValidRmrLabel(this._TIMP018ProcessingFBE_NODE_9.RmrLabel)
                 || IsValidRmrType(this._TIMP018ProcessingFBE_NODE_9.RmrType)
                    );
        }

        /// <summary>
        /// Get the EPA config String
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix holds the block number 29 and the ID, so with ID 4 each line starts
            // "29,4,".
            string payloadBeginning = String.Format("{0},{1},", (ushort) 29, ID);
            GetEPAConfigString(payloadBeginning, ref configString);
        }

        /// <summary>
        /// Get the EPA config String
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each call appends three lines and never clears the string, so the caller decides
            // whether to start empty. With ID 4 and the defaults, the first line is
            // "29,4,29,1,1000.00" followed by CR LF.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 29, (ushort) 1, TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 29, (ushort) 2, TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 29, (ushort) 3, TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH);
        }

        /// <summary>
        /// Get the EPA group config String
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites the caller's string instead of appending.
            // With ID 4 the result is "29,4".
            configString = String.Format("{0},{1}", (ushort) 29, ID);
        }

        /// <summary>
        /// Returns EPA Macro String for the specified subBlockNumber and parameterNumber
        /// </summary>
        /// <param name="prefix">prefix to be added to each macrostring</param>
        /// <param name="subBlockNumber">parameter instance</param>
        /// <param name="parameterNumber">parameter number</param>
        /// <param name="macrostring">macro string to be set</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The macro string is left empty when the sub-block is not 29 or the parameter number
            // is not 1, 2 or 3. For example, prefix "P", sub-block 29 and parameter 2 with Q = 10
            // gives "P,10".
            macrostring = String.Empty;
            string payloadBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
           	if (subBlockNumber == 29u)
			{
				switch (parameterNumber)
				{
					case 1:
					macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY);
						break;
					case 2:
					macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q);
						break;
					case 3:
					macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH);
						break;
				}
			}
        }

        /// <summary>
        /// Get EPA Payload Length in ASCII
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Command

            uint length = 
                TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY_MaxParameterSize
                 + TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q_MaxParameterSize
                 + TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH_MaxParameterSize
                 + ID_MaxParameterSize
                
                 ;

            // The length is the sum of the fixed maximum sizes, 10 + 3 + 4 + 0 = 17, whatever the
            // current values are. The two strings are not counted.
            payloadLength = String.Format("{0}", length);

        }

        /// <summary>
        /// Get EPA Command Payload in ASCII Format (all comma separated). It does not generate the packet header (payload length).
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Command

            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY, TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY_MaxParameterSize,TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY.ToString().Length);
            // The field order FCY, Q, DEPTH must match the read order in SetEPACommandPayload,
            // because the reader walks one shared index through the payload.
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q, TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q_MaxParameterSize,TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH, TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH_MaxParameterSize,TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH.ToString().Length);
        }

        /// <summary>
        /// Set EPA Command Payload in ASCII Format (all comma separated). It does not get the packet header (payload length).
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Command

            int index = 0;

            // Parsed values pass through the setters, so they are clamped and step-checked like
            // any other assignment. The index is advanced by each read, so the three reads must
            // stay in this order.
            TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY_MaxParameterSize);
            // Convert.ToByte and Convert.ToInt16 throw OverflowException when the parsed number
            // falls outside byte or short range, before any clamping can happen.
            TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q_MaxParameterSize));
            TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH_MaxParameterSize));
        }

        /// <summary>
        /// Turning this off stops both the setters and OnPropertyChanged from raising events, which
        /// allows many values to be set without a burst of notifications.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #region Validation

        /// <summary>
        /// Validate parameter TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY
        /// </summary>
        protected bool IsValidTIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY(decimal timp018processingfbe_node_9_fbe_node_9_fcy)
        {
            bool valid = true;

            // The value is scaled to thousandths before the range and step checks. For example,
            // 1000.01 becomes 1000010, which is a multiple of 10 and passes, while 1000.005
            // becomes 1000005 and is rejected.
            if ( ((Convert.ToInt64(timp018processingfbe_node_9_fbe_node_9_fcy*1000)) < (Convert.ToInt64(20000.000m / 1000))
              ||(Convert.ToInt64(timp018processingfbe_node_9_fbe_node_9_fcy*1000)) > (Convert.ToInt64(20000000.000m)))
             )
            {
                valid = false;
            }
            else if (((Convert.ToInt64(timp018processingfbe_node_9_fbe_node_9_fcy*1000)) % (Convert.ToInt64(10.000m))) != 0
                      && (timp018processingfbe_node_9_fbe_node_9_fcy != 20000.000m))
            {
                valid = false;
            }



            return valid;
        }

        /// <summary>
        /// Validate parameter TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q
        /// </summary>
        protected bool IsValidTIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q(byte timp018processingfbe_node_9_fbe_node_9_q)
        {
            bool valid = true;

            if ( (timp018processingfbe_node_9_fbe_node_9_q < 5)
              ||(timp018processingfbe_node_9_fbe_node_9_q > 10)
             )
            {
                valid = false;
            }
            else if ((timp018processingfbe_node_9_fbe_node_9_q - 5)%5 != 0
                     && (timp018processingfbe_node_9_fbe_node_9_q != 10))
            {
                valid = false;
            }



            return valid;
        }

        /// <summary>
        /// Validate parameter TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH
        /// </summary>
        protected bool IsValidTIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH(short timp018processingfbe_node_9_fbe_node_9_depth)
        {
            bool valid = true;

            if ( (timp018processingfbe_node_9_fbe_node_9_depth < -12)
              ||(timp018processingfbe_node_9_fbe_node_9_depth > -3)
             )
            {
                valid = false;
            }
            else if ((timp018processingfbe_node_9_fbe_node_9_depth - -12)%3 != 0
                     && (timp018processingfbe_node_9_fbe_node_9_depth != -3))
            {
                valid = false;
            }



            return valid;
        }

        /// <summary>
        /// Validate parameter ID
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if ( (id < 0)
              ||(id > 4294967040u)
             )
            {
                valid = false;
            }
            else if ((id)%1u != 0u
                     && (id != 4294967040u))
            {
                valid = false;
            }



            return valid;
        }

        /// <summary>
        /// Validate parameter RmrLabel
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // Null is rejected. Any length from 0 to 255 is accepted, so the empty string means no
            // label is set.
            if ( (rmrlabel == null)
              ||(rmrlabel.Length < 0)
              ||(rmrlabel.Length > 255)
             )
            {
                valid = false;
            }

			

            return valid;
        }

        /// <summary>
        /// Validate parameter RmrType
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            // The same rule as for RmrLabel applies: null and lengths above 255 are rejected, and
            // empty is accepted.
            if ( (rmrtype == null)
              ||(rmrtype.Length < 0)
              ||(rmrtype.Length > 255)
             )
            {
                valid = false;
            }

			

            return valid;
        }
        #endregion


        #region Structures
        /// <summary>
        /// Structure for TIMP018ProcessingFBE_NODE_9 containing all the parameters
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018ProcessingFBE_NODE_9
        {
            /// <summary>
            /// Sequential layout with Pack = 1 keeps the fields in declaration order with no
            /// padding between them.
            /// </summary>
            public decimal TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_FCY;
            public byte TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_Q;
            public short TIMP018ProcessingFBE_NODE_9_FBE_NODE_9_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;

        }
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Event a property is changed
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Call if a property has changed
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                // The flag is checked again here so that subclasses calling OnPropertyChanged
                // directly also respect a suppressed state.
                if (_SendNotification)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
