// Written after CTIMP017ProcessingFBE, the same sub-block of TIMP017; TIMP018's Processing property ids run 177 above TIMP017's.
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    #region CTIMP018ProcessingFBE class

    /// <summary>
    /// Holds the seven FBE settings of sub-block 37 plus ID, RmrLabel and RmrType in one private
    /// struct. Every public write goes through a setter that clamps, validates and then raises
    /// PropertyChanged. The same values are written out as config lines, macro strings or a packed
    /// command payload, and SetEPACommandPayload reads a payload back in the same field order.
    /// </summary>
    public class CTIMP018ProcessingFBE : INotifyPropertyChanged
    {
        #region structures

        // memory structure
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
            private struct STIMP018ProcessingFBE
        {

            /// <summary>
            /// The seven byte fields are declared in the order of their parameter numbers 1 to 7.
            /// That is also the order that GetEPACommandPayload writes them and
            /// SetEPACommandPayload reads them back.
            /// </summary>
            public byte		TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF; 	
            public byte		TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES; 	
            public byte		TIMP018ProcessingFBE_FBE_DEPTH_MODE; 	
            public byte		TIMP018ProcessingFBE_FBE_MODE; 	
            public byte		TIMP018ProcessingFBE_FBE_RING_ELIMINATION; 	
            public byte		TIMP018ProcessingFBE_FBE_Q; 	
            public byte		TIMP018ProcessingFBE_FBE_ENABLE; 	
            /// <summary>
            /// ID and the two Rmr strings follow the protocol bytes; their parameter number and max
            /// size are both 0, so none of them is packed into the command payload.
            /// </summary>
            public UInt32		ID; 	// dB: Associates instance with a Device record. When not associated with a Device record, the default value is 0. 	
            public string		RmrLabel; 	// dB: [not sent to the node] 	
            public string		RmrType; 	// dB: [not sent to the node] 	
            
        };
        /// <summary>
        /// The only storage for the object's state: getters read this struct, setters write it, and
        /// Equals compares it field by field. Because it is a value type, a fresh instance starts
        /// with every byte and ID at 0 and both strings null.
        /// </summary>
        private STIMP018ProcessingFBE _TIMP018ProcessingFBE;

        #endregion

        #region lists

        protected List<XElement> _UnknownNodes = new List<XElement>();		// unknown nodes from rmr file
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();		// unknown attributes from rmr file

        /// <summary>
        /// Read both by each setter and again inside OnPropertyChanged, so turning it off silences
        /// every event this class raises.
        /// </summary>
        protected bool _SendNotification = true;		// default that property change notification get sent

        #endregion

        #region constructors and destructor

        /// <summary>
        /// Each assignment in SetDefaultValues goes through a setter, so defaults are clamped and
        /// checked exactly like caller input. PropertyChanged has no subscribers yet at this point.
        /// </summary>
        public CTIMP018ProcessingFBE()
        {
            
            // The struct strings start as null; setting them to empty here means the getters never
            // return null, even before SetDefaultValues runs.
            _TIMP018ProcessingFBE.RmrLabel = string.Empty;	// initialize unitiliazed property

            _TIMP018ProcessingFBE.RmrType = string.Empty;	// initialize unitiliazed property

            // Fields already equal to their zeroed struct value are left untouched by their
            // setters. For example, MAX_REQ_FIXED_NODES stays 0 here even though its setter clamps
            // to a minimum of 1.
            SetDefaultValues();
        }
      
        /// <summary>
        /// Runs the default constructor first, then copies every field through the public setters,
        /// so copied values are re-clamped and re-validated. A null argument fails inside SetValues
        /// when its first property is read.
        /// </summary>
        public CTIMP018ProcessingFBE(CTIMP018ProcessingFBE timp018processingfbe) : this()
        {
            SetValues(timp018processingfbe);
        }
        ~CTIMP018ProcessingFBE()
        { }
        #endregion

        #region properties

        /// <summary>
        /// The setter clamps to 0..8 and then validates. For example, assigning 12 stores 8.
        /// Assigning the current value skips both steps but still raises the change event.
        /// </summary>
        public byte TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF
        {
            get
            {
                return _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF;
            }
            set
            {
                // When the new value equals the stored one, clamping and validation are skipped.
                // The notification below is still raised either way.
                if (value != _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF) 
                {
                    byte ClampedValue = value;

                    if(ClampedValue > 8)
                        ClampedValue = 8;
                    if(ClampedValue < 0)
                        ClampedValue = 0;

                    // The validator covers the same 0..8 range the clamp just enforced, so after
                    // clamping every byte passes and is stored.
                    if(IsValidTIMP018ProcessingFBE_FBE_TARGET_GAIN_BF(ClampedValue))
                        _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF = ClampedValue; 
                }
                // The event fires even when the value was unchanged or rejected, so listeners
                // cannot treat it as proof that the stored value changed.
                if (_SendNotification == true)
                    OnPropertyChanged("TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF");
            }
        }

                         
        /// <summary>
        /// The range is 1..16. For example, assigning 0 to a field holding 5 is clamped up to 1 and
        /// stored. Assigning 40 stores 16.
        /// </summary>
        public byte TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES
        {
            get
            {
                return _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES) 
                {
                    byte ClampedValue = value;

                    if(ClampedValue > 16)
                        ClampedValue = 16;
                    if(ClampedValue < 1)
                        ClampedValue = 1;

                    if(IsValidTIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES(ClampedValue))
                        _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES = ClampedValue; 
                }
                if (_SendNotification == true)
                    OnPropertyChanged("TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES");
            }
        }

                         
        /// <summary>
        /// The setter clamps to 0..1, so any nonzero byte such as 7 is stored as 1.
        /// </summary>
        public byte TIMP018ProcessingFBE_FBE_DEPTH_MODE
        {
            get
            {
                return _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_DEPTH_MODE;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_DEPTH_MODE) 
                {
                    byte ClampedValue = value;

                    if(ClampedValue > 1)
                        ClampedValue = 1;
                    if(ClampedValue < 0)
                        ClampedValue = 0;

                    if(IsValidTIMP018ProcessingFBE_FBE_DEPTH_MODE(ClampedValue))
                        _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_DEPTH_MODE = ClampedValue; 
                }
                if (_SendNotification == true)
                    OnPropertyChanged("TIMP018ProcessingFBE_FBE_DEPTH_MODE");
            }
        }

                         
        /// <summary>
        /// Same 0..1 rule as DEPTH_MODE: assigning 3 stores 1, and assigning 0 stores 0.
        /// </summary>
        public byte TIMP018ProcessingFBE_FBE_MODE
        {
            get
            {
                return _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_MODE;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_MODE) 
                {
                    byte ClampedValue = value;

                    if(ClampedValue > 1)
                        ClampedValue = 1;
                    if(ClampedValue < 0)
                        ClampedValue = 0;

                    if(IsValidTIMP018ProcessingFBE_FBE_MODE(ClampedValue))
                        _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_MODE = ClampedValue; 
                }
                if (_SendNotification == true)
                    OnPropertyChanged("TIMP018ProcessingFBE_FBE_MODE");
            }
        }

                         
        /// <summary>
        /// The setter clamps to 0..2. For example, assigning 9 stores 2.
        /// </summary>
        public byte TIMP018ProcessingFBE_FBE_RING_ELIMINATION
        {
            get
            {
                return _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_RING_ELIMINATION;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_RING_ELIMINATION) 
                {
                    byte ClampedValue = value;

                    if(ClampedValue > 2)
                        ClampedValue = 2;
                    if(ClampedValue < 0)
                        ClampedValue = 0;

                    if(IsValidTIMP018ProcessingFBE_FBE_RING_ELIMINATION(ClampedValue))
                        _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_RING_ELIMINATION = ClampedValue; 
                }
                if (_SendNotification == true)
                    OnPropertyChanged("TIMP018ProcessingFBE_FBE_RING_ELIMINATION");
            }
        }

                         
        /// <summary>
        /// The clamp keeps the value in 5..10, but the validator then accepts only 5 and 10.
        /// Assigning 7 clamps to 7, fails the step test and leaves the old value in place.
        /// Assigning 200 clamps to 10 and is stored, and assigning 3 clamps to 5 and is stored.
        /// </summary>
        public byte TIMP018ProcessingFBE_FBE_Q
        {
            get
            {
                return _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_Q;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_Q) 
                {
                    byte ClampedValue = value;

                    if(ClampedValue > 10)
                        ClampedValue = 10;
                    if(ClampedValue < 5)
                        ClampedValue = 5;

                    if(IsValidTIMP018ProcessingFBE_FBE_Q(ClampedValue))
                        _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_Q = ClampedValue; 
                }
                if (_SendNotification == true)
                    OnPropertyChanged("TIMP018ProcessingFBE_FBE_Q");
            }
        }

                         
        /// <summary>
        /// The setter clamps to 0..2, the same as RING_ELIMINATION. Assigning 255 stores 2.
        /// </summary>
        public byte TIMP018ProcessingFBE_FBE_ENABLE
        {
            get
            {
                return _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_ENABLE;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_ENABLE) 
                {
                    byte ClampedValue = value;

                    if(ClampedValue > 2)
                        ClampedValue = 2;
                    if(ClampedValue < 0)
                        ClampedValue = 0;

                    if(IsValidTIMP018ProcessingFBE_FBE_ENABLE(ClampedValue))
                        _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_ENABLE = ClampedValue; 
                }
                if (_SendNotification == true)
                    OnPropertyChanged("TIMP018ProcessingFBE_FBE_ENABLE");
            }
        }

                         
        /// <summary>
        /// The setter clamps to 0..4294967040, so only values above that upper bound are changed.
        /// For example, UInt32.MaxValue is stored as 4294967040.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP018ProcessingFBE.ID;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE.ID) 
                {
                    UInt32 ClampedValue = value;

                    // This upper bound matches the one checked in IsValidID, so a clamped value
                    // always passes that check.
                    if(ClampedValue > 4294967040)
                        ClampedValue = 4294967040;
                    if(ClampedValue < 0)
                        ClampedValue = 0;

                    if(IsValidID(ClampedValue))
                        _TIMP018ProcessingFBE.ID = ClampedValue; 
                }
                if (_SendNotification == true)
                    OnPropertyChanged("ID");
            }
        }
            
        /// <summary>
        /// There is no clamping for strings. A null value or one longer than 255 characters fails
        /// IsValidRmrLabel and the previous label is kept, but PropertyChanged is still raised.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP018ProcessingFBE.RmrLabel;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE.RmrLabel) 
                {

                    string ClampedValue = value;

                    if (IsValidRmrLabel(ClampedValue))
                        _TIMP018ProcessingFBE.RmrLabel = ClampedValue;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("RmrLabel");
            }
        }
            
        /// <summary>
        /// Uses the same null and 255-character rule as RmrLabel, through IsValidRmrType.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP018ProcessingFBE.RmrType;
            }
            set
            {
                if (value != _TIMP018ProcessingFBE.RmrType) 
                {

                    string ClampedValue = value;

                    if (IsValidRmrType(ClampedValue))
                        _TIMP018ProcessingFBE.RmrType = ClampedValue;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("RmrType");
            }
        }
            

        #region parameter definitions

        /// <summary>
        /// Each protocol field has three numbers. The parameter number is its index in config lines
        /// and macro lookups. The max size is summed by GetEPAPayloadLength and passed to the
        /// C1Packet converters. The property id is not read anywhere in this class.
        /// </summary>
        public static uint TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF_ParameterNumber {  get { return 1; } }
        public static uint TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF_MaxParameterSize {  get { return 3; } }
        public static uint TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF_PropertyID {  get { return 1325; } }

        public static uint TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES_ParameterNumber {  get { return 2; } }
        public static uint TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES_MaxParameterSize {  get { return 4; } }
        public static uint TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES_PropertyID {  get { return 1326; } }

        public static uint TIMP018ProcessingFBE_FBE_DEPTH_MODE_ParameterNumber {  get { return 3; } }
        public static uint TIMP018ProcessingFBE_FBE_DEPTH_MODE_MaxParameterSize {  get { return 3; } }
        public static uint TIMP018ProcessingFBE_FBE_DEPTH_MODE_PropertyID {  get { return 1327; } }

        public static uint TIMP018ProcessingFBE_FBE_MODE_ParameterNumber {  get { return 4; } }
        public static uint TIMP018ProcessingFBE_FBE_MODE_MaxParameterSize {  get { return 3; } }
        public static uint TIMP018ProcessingFBE_FBE_MODE_PropertyID {  get { return 1328; } }

        public static uint TIMP018ProcessingFBE_FBE_RING_ELIMINATION_ParameterNumber {  get { return 5; } }
        public static uint TIMP018ProcessingFBE_FBE_RING_ELIMINATION_MaxParameterSize {  get { return 3; } }
        public static uint TIMP018ProcessingFBE_FBE_RING_ELIMINATION_PropertyID {  get { return 1329; } }

        public static uint TIMP018ProcessingFBE_FBE_Q_ParameterNumber {  get { return 6; } }
        public static uint TIMP018ProcessingFBE_FBE_Q_MaxParameterSize {  get { return 4; } }
        public static uint TIMP018ProcessingFBE_FBE_Q_PropertyID {  get { return 1330; } }

        public static uint TIMP018ProcessingFBE_FBE_ENABLE_ParameterNumber {  get { return 7; } }
        public static uint TIMP018ProcessingFBE_FBE_ENABLE_MaxParameterSize {  get { return 3; } }
        public static uint TIMP018ProcessingFBE_FBE_ENABLE_PropertyID {  get { return 1331; } }

        /// <summary>
        /// Parameter number 0 and size 0 keep ID out of the per-parameter config lines and add
        /// nothing to the payload length sum.
        /// </summary>
        public static uint ID_ParameterNumber {  get { return 0; } }
        public static uint ID_MaxParameterSize {  get { return 0; } }
        public static uint ID_PropertyID {  get { return 5480; } }

        public static uint RmrLabel_ParameterNumber {  get { return 0; } }
        public static uint RmrLabel_MaxParameterSize {  get { return 0; } }
        public static uint RmrLabel_PropertyID {  get { return 65538; } }
        public static uint RmrType_ParameterNumber {  get { return 0; } }
        public static uint RmrType_MaxParameterSize {  get { return 0; } }
        public static uint RmrType_PropertyID {  get { return 65539; } }
        #endregion

        #endregion

        #region public methods
        
        /// <summary>
        /// Being virtual, this can be overridden, and the constructor calls it. Q defaults to 5
        /// because 0 would fall below its minimum and be clamped to 5 anyway. The other bytes
        /// assigned 0 stay 0 only when they already hold 0 or their range starts at 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF = 0;
            TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES = 0;
            TIMP018ProcessingFBE_FBE_DEPTH_MODE = 0;
            TIMP018ProcessingFBE_FBE_MODE = 0;
            TIMP018ProcessingFBE_FBE_RING_ELIMINATION = 0;
            TIMP018ProcessingFBE_FBE_Q = 5;
            TIMP018ProcessingFBE_FBE_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters rather than copying the struct, so each value
        /// is clamped and validated and one PropertyChanged event is raised per field unless
        /// notifications are off.
        /// </summary>
        public void SetValues(CTIMP018ProcessingFBE timp018processingfbe)
        {
            TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF = timp018processingfbe.TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF;
            TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES = timp018processingfbe.TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES;
            TIMP018ProcessingFBE_FBE_DEPTH_MODE = timp018processingfbe.TIMP018ProcessingFBE_FBE_DEPTH_MODE;
            TIMP018ProcessingFBE_FBE_MODE = timp018processingfbe.TIMP018ProcessingFBE_FBE_MODE;
            TIMP018ProcessingFBE_FBE_RING_ELIMINATION = timp018processingfbe.TIMP018ProcessingFBE_FBE_RING_ELIMINATION;
            TIMP018ProcessingFBE_FBE_Q = timp018processingfbe.TIMP018ProcessingFBE_FBE_Q;
            TIMP018ProcessingFBE_FBE_ENABLE = timp018processingfbe.TIMP018ProcessingFBE_FBE_ENABLE;
            ID = timp018processingfbe.ID;
            RmrLabel = timp018processingfbe.RmrLabel;
            RmrType = timp018processingfbe.RmrType;
        }

        /// <summary>
        /// Compares the raw struct fields directly, bypassing the getters. The strings are compared
        /// by value with ==. Any non-instance argument, including null, gives false.
        /// </summary>
        public override bool Equals(System.Object other)
        {
            if (!(other is CTIMP018ProcessingFBE))
                return false;
            CTIMP018ProcessingFBE otherTIMP018ProcessingFBE = (CTIMP018ProcessingFBE) other;			
            return 
                _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF == otherTIMP018ProcessingFBE._TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF && 
                _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES == otherTIMP018ProcessingFBE._TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES && 
                _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_DEPTH_MODE == otherTIMP018ProcessingFBE._TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_DEPTH_MODE && 
                _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_MODE == otherTIMP018ProcessingFBE._TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_MODE && 
                _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_RING_ELIMINATION == otherTIMP018ProcessingFBE._TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_RING_ELIMINATION && 
                _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_Q == otherTIMP018ProcessingFBE._TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_Q && 
                _TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_ENABLE == otherTIMP018ProcessingFBE._TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_ENABLE && 
                _TIMP018ProcessingFBE.ID == otherTIMP018ProcessingFBE._TIMP018ProcessingFBE.ID && 
                _TIMP018ProcessingFBE.RmrLabel == otherTIMP018ProcessingFBE._TIMP018ProcessingFBE.RmrLabel && 
                _TIMP018ProcessingFBE.RmrType == otherTIMP018ProcessingFBE._TIMP018ProcessingFBE.RmrType;

        }
        /// <summary>
        /// Returns the base object hash, so it does not combine any of the fields that Equals
        /// compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as any single field passes
        /// its validator, and evaluation stops at that first passing field.
        /// </summary>
        public virtual bool IsValid()
        {
            return 
                IsValidTIMP018ProcessingFBE_FBE_TARGET_GAIN_BF(_TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF) || 
                IsValidTIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES(_TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES) || 
                IsValidTIMP018ProcessingFBE_FBE_DEPTH_MODE(_TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_DEPTH_MODE) || 
                IsValidTIMP018ProcessingFBE_FBE_MODE(_TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_MODE) || 
                IsValidTIMP018ProcessingFBE_FBE_RING_ELIMINATION(_TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_RING_ELIMINATION) || 
                IsValidTIMP018ProcessingFBE_FBE_Q(_TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_Q) || 
                IsValidTIMP018ProcessingFBE_FBE_ENABLE(_TIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_ENABLE) || 
                IsValidID(_TIMP018ProcessingFBE.ID) || 
                IsValidRmrLabel(_TIMP018ProcessingFBE.RmrLabel) || 
                IsValidRmrType(_TIMP018ProcessingFBE.RmrType);
        }


        /// <summary>
        /// Builds a prefix of the sub-block number and ID, then delegates to the overload. For
        /// example, with ID 5 the prefix is "37,5," and the first line becomes
        /// "37,5,37,1,&lt;gain&gt;".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)(37), ID); 

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per protocol field in parameter order 1..7, each of the
        /// form prefix, 37, parameter number, value. It appends with +=, so the caller must pass an
        /// initialized string, and existing text is kept.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(37), (UInt16)(CTIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF_ParameterNumber), (UInt16)(TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF));
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(37), (UInt16)(CTIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES_ParameterNumber), (UInt16)(TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES));
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(37), (UInt16)(CTIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_DEPTH_MODE_ParameterNumber), (UInt16)(TIMP018ProcessingFBE_FBE_DEPTH_MODE));
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(37), (UInt16)(CTIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_MODE_ParameterNumber), (UInt16)(TIMP018ProcessingFBE_FBE_MODE));
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(37), (UInt16)(CTIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_RING_ELIMINATION_ParameterNumber), (UInt16)(TIMP018ProcessingFBE_FBE_RING_ELIMINATION));
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(37), (UInt16)(CTIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_Q_ParameterNumber), (UInt16)(TIMP018ProcessingFBE_FBE_Q));
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(37), (UInt16)(CTIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_ENABLE_ParameterNumber), (UInt16)(TIMP018ProcessingFBE_FBE_ENABLE));

        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString with just "37,&lt;ID&gt;", for
        /// example "37,5" when ID is 5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)(37), ID);
        }     
        /// <summary>
        /// Produces "prefix,value" only when subBlockNumber is 37 and parameterNumber is 1..7. Any
        /// other pair leaves the output empty. For example, prefix "P" with parameter 6 and Q at 5
        /// gives "P,5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Reset first so that a non-matching sub-block or parameter returns empty rather than
            // a stale string from the caller.
            macrostring = string.Empty;	// initialize

            // if match, then append return string
            if (subBlockNumber == 37)
            {

                // The case numbers mirror the *_ParameterNumber values, so renumbering a parameter
                // requires changing both places.
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_FBE_DEPTH_MODE);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_FBE_MODE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_FBE_RING_ELIMINATION);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_FBE_Q);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_FBE_ENABLE);
                        break;

                }
            }

        }

        /// <summary>
        /// Sums the max sizes of the seven protocol fields and ID: 3+4+3+3+3+4+3+0 = 23, returned
        /// as the string "23". The Rmr strings are not part of the sum.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 myPayloadLength = 
            TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF_MaxParameterSize + 			
            TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES_MaxParameterSize + 			
            TIMP018ProcessingFBE_FBE_DEPTH_MODE_MaxParameterSize + 			
            TIMP018ProcessingFBE_FBE_MODE_MaxParameterSize + 			
            TIMP018ProcessingFBE_FBE_RING_ELIMINATION_MaxParameterSize + 			
            TIMP018ProcessingFBE_FBE_Q_MaxParameterSize + 			
            TIMP018ProcessingFBE_FBE_ENABLE_MaxParameterSize + 			
            ID_MaxParameterSize + 			
					
            0
            ;
            // This overwrites payloadLength rather than appending to it.
            payloadLength = string.Format("{0}", myPayloadLength);		
            
        }

        /// <summary>
        /// Appends the seven fields in parameter order, passing each value, its max size and its
        /// decimal digit count to C1Packet. For example, Q at 5 is passed as (5, 4, 1). ID and the
        /// strings are not written.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF, TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF_MaxParameterSize, (TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF.ToString()).Length);
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES, TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES_MaxParameterSize, (TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES.ToString()).Length);
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_FBE_DEPTH_MODE, TIMP018ProcessingFBE_FBE_DEPTH_MODE_MaxParameterSize, (TIMP018ProcessingFBE_FBE_DEPTH_MODE.ToString()).Length);
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_FBE_MODE, TIMP018ProcessingFBE_FBE_MODE_MaxParameterSize, (TIMP018ProcessingFBE_FBE_MODE.ToString()).Length);
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_FBE_RING_ELIMINATION, TIMP018ProcessingFBE_FBE_RING_ELIMINATION_MaxParameterSize, (TIMP018ProcessingFBE_FBE_RING_ELIMINATION.ToString()).Length);
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_FBE_Q, TIMP018ProcessingFBE_FBE_Q_MaxParameterSize, (TIMP018ProcessingFBE_FBE_Q.ToString()).Length);
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_FBE_ENABLE, TIMP018ProcessingFBE_FBE_ENABLE_MaxParameterSize, (TIMP018ProcessingFBE_FBE_ENABLE.ToString()).Length);
        }        

        /// <summary>
        /// Reads the fields back in the same order GetEPACommandPayload writes them, using one
        /// shared position that each call advances. Every decoded number goes through its setter,
        /// so out-of-range values are clamped and rejected ones keep the old value.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // first byte is parameter CTIMP018ProcessingFBE_FBE_TARGET_GAIN_BF, size = 3 
            int numberEndPosition= 0;
            // Convert.ToByte throws instead of wrapping when a decoded number does not fit in a
            // byte, which stops the remaining fields from being read.
            TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref numberEndPosition, CTIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_TARGET_GAIN_BF_MaxParameterSize));
            TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref numberEndPosition, CTIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES_MaxParameterSize));
            TIMP018ProcessingFBE_FBE_DEPTH_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref numberEndPosition, CTIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_DEPTH_MODE_MaxParameterSize));
            TIMP018ProcessingFBE_FBE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref numberEndPosition, CTIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_MODE_MaxParameterSize));
            TIMP018ProcessingFBE_FBE_RING_ELIMINATION = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref numberEndPosition, CTIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_RING_ELIMINATION_MaxParameterSize));
            TIMP018ProcessingFBE_FBE_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref numberEndPosition, CTIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_Q_MaxParameterSize));
            TIMP018ProcessingFBE_FBE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref numberEndPosition, CTIMP018ProcessingFBE.TIMP018ProcessingFBE_FBE_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Lets a caller turn off events around a bulk update such as SetValues or
        /// SetEPACommandPayload and turn them back on afterwards. Calling it with no argument turns
        /// them on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)		// turn on/off property changes from being sent
        { _SendNotification = send; }

        #endregion

        #region protected methods

        /// <summary>
        /// The range check decides the result. The step test uses % 1, which is never nonzero for
        /// an integer, so here it never rejects. The second if runs whether or not the first one
        /// matched.
        /// </summary>
        protected bool IsValidTIMP018ProcessingFBE_FBE_TARGET_GAIN_BF(byte timp018processingfbe_fbe_target_gain_bf)
        {
            bool isValid = true;
            if((timp018processingfbe_fbe_target_gain_bf < 0) || (timp018processingfbe_fbe_target_gain_bf > 8))
                isValid = false;
                if((timp018processingfbe_fbe_target_gain_bf % 1 != 0) && (timp018processingfbe_fbe_target_gain_bf != 8))
                    isValid = false;
            return isValid;
        }


        /// <summary>
        /// Accepts 1..16. The step test subtracts the minimum before % 1, so like the gain check
        /// only the range matters.
        /// </summary>
        protected bool IsValidTIMP018ProcessingFBE_FBE_MAX_REQ_FIXED_NODES(byte timp018processingfbe_fbe_max_req_fixed_nodes)
        {
            bool isValid = true;
            if((timp018processingfbe_fbe_max_req_fixed_nodes < 1) || (timp018processingfbe_fbe_max_req_fixed_nodes > 16))
                isValid = false;
                if(((timp018processingfbe_fbe_max_req_fixed_nodes - 1) % 1 != 0) && (timp018processingfbe_fbe_max_req_fixed_nodes != 16))
                    isValid = false;
            return isValid;
        }


        /// <summary>
        /// Accepts only 0 and 1, because the step-of-1 test never rejects.
        /// </summary>
        protected bool IsValidTIMP018ProcessingFBE_FBE_DEPTH_MODE(byte timp018processingfbe_fbe_depth_mode)
        {
            bool isValid = true;
            if((timp018processingfbe_fbe_depth_mode < 0) || (timp018processingfbe_fbe_depth_mode > 1))
                isValid = false;
                if((timp018processingfbe_fbe_depth_mode % 1 != 0) && (timp018processingfbe_fbe_depth_mode != 1))
                    isValid = false;
            return isValid;
        }


        /// <summary>
        /// Same rule as the depth mode check: 0 and 1 pass, everything else fails on range.
        /// </summary>
        protected bool IsValidTIMP018ProcessingFBE_FBE_MODE(byte timp018processingfbe_fbe_mode)
        {
            bool isValid = true;
            if((timp018processingfbe_fbe_mode < 0) || (timp018processingfbe_fbe_mode > 1))
                isValid = false;
                if((timp018processingfbe_fbe_mode % 1 != 0) && (timp018processingfbe_fbe_mode != 1))
                    isValid = false;
            return isValid;
        }


        /// <summary>
        /// Accepts 0..2, decided by the range test alone.
        /// </summary>
        protected bool IsValidTIMP018ProcessingFBE_FBE_RING_ELIMINATION(byte timp018processingfbe_fbe_ring_elimination)
        {
            bool isValid = true;
            if((timp018processingfbe_fbe_ring_elimination < 0) || (timp018processingfbe_fbe_ring_elimination > 2))
                isValid = false;
                if((timp018processingfbe_fbe_ring_elimination % 1 != 0) && (timp018processingfbe_fbe_ring_elimination != 2))
                    isValid = false;
            return isValid;
        }


        /// <summary>
        /// This is the one validator with a real step. (q - 5) % 5 must be 0, or q must equal 10.
        /// For example, 5 passes, 6..9 fail, 10 passes, and 15 fails on range.
        /// </summary>
        protected bool IsValidTIMP018ProcessingFBE_FBE_Q(byte timp018processingfbe_fbe_q)
        {
            bool isValid = true;
            if((timp018processingfbe_fbe_q < 5) || (timp018processingfbe_fbe_q > 10))
                isValid = false;
                if(((timp018processingfbe_fbe_q - 5) % 5 != 0) && (timp018processingfbe_fbe_q != 10))
                    isValid = false;
            return isValid;
        }


        /// <summary>
        /// Accepts 0..2, the same as ring elimination.
        /// </summary>
        protected bool IsValidTIMP018ProcessingFBE_FBE_ENABLE(byte timp018processingfbe_fbe_enable)
        {
            bool isValid = true;
            if((timp018processingfbe_fbe_enable < 0) || (timp018processingfbe_fbe_enable > 2))
                isValid = false;
                if((timp018processingfbe_fbe_enable % 1 != 0) && (timp018processingfbe_fbe_enable != 2))
                    isValid = false;
            return isValid;
        }


        /// <summary>
        /// Since id &lt; 0 cannot hold for UInt32 and % 1 is always 0, only the upper bound
        /// 4294967040 can reject.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if((id < 0) || (id > 4294967040))
                isValid = false;
                if((id % 1 != 0) && (id != 4294967040))
                    isValid = false;
            return isValid;
        }


        /// <summary>
        /// A null value fails. Otherwise only length matters: up to 255 characters pass, including
        /// the empty string. Length is never negative, so the lower test never fails.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if(rmrlabel == null)
                isValid = false;
            else
                if((rmrlabel.Length < 0) || (rmrlabel.Length > 255))
                isValid = false;

            return isValid;
        }


        /// <summary>
        /// Uses the same rules as IsValidRmrLabel: null fails, and 0..255 characters pass.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if(rmrtype == null)
                isValid = false;
            else
                if((rmrtype.Length < 0) || (rmrtype.Length > 255))
                isValid = false;

            return isValid;
        }

        #endregion

        #region INotifyPropertychanged

        /// <summary>
        /// This is virtual, so a derived class may override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises nothing when no handler is attached or when SetSendNotification(false) is in
        /// effect, even if the caller has already checked the flag.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

    };
    #endregion
}
