using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Xml.Linq;
using PelreTix;


namespace DaldaVan
{
    /// <summary>
    /// This class is meant to set functional values to the TIMP017MicrophoneFILTER_1 block
    /// </summary>
    public class CTIMP017MicrophoneFILTER_1:INotifyPropertyChanged
    {

    	#region Constructor, Destructor

        /// <summary>
        /// The backing struct starts with null strings, so they are set to empty before
        /// SetDefaultValues runs the setters and validators.
        /// </summary>
        public CTIMP017MicrophoneFILTER_1()
        {
    		//Explicit initialization for strings. Not needed for value types.
    			_TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_FCY = string.Empty;
    			_TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_GAIN = string.Empty;
    			_TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE = string.Empty;
    			_TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_SFT = string.Empty;
    			_TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_BW = string.Empty;
    			_TIMP017MicrophoneFILTER_1.RmrLabel = string.Empty;
    			_TIMP017MicrophoneFILTER_1.RmrType = string.Empty;

            // The defaults go through the property setters, so PropertyChanged is raised for each
            // one. No handler can be attached yet during construction, though.
            SetDefaultValues();
        }


        /// <summary>
        /// This builds a copy through the default constructor and then the setters, so every value
        /// from the source passes through the same clamping and validation.
        /// </summary>
        public CTIMP017MicrophoneFILTER_1(CTIMP017MicrophoneFILTER_1 timp017microphonefilter_1):this()
        {
             SetValues(timp017microphonefilter_1);
        }


        ~CTIMP017MicrophoneFILTER_1()
        {
        }

        #endregion Constructor, Destructor


    	#region Public Properties


        /// <summary>
        /// This property manages the TIMP017MicrophoneFILTER_1_FILTER_1_TYPE of the block config 
        /// timp017microphonefilter_1
        /// </summary>
        /// <value>
        /// byte variable with range 0 to 11
         /// </value>
        public byte TIMP017MicrophoneFILTER_1_FILTER_1_TYPE
        {
            get{ return _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_TYPE;}
            set
            {
                // When the value equals the stored one, nothing is stored but the change
                // notification below is still raised, as long as notifications are enabled.
                if(value != _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_TYPE)
                {
                    var tempProperty = value;
                    // A byte can never be below zero, so only the upper bound of 11 has any effect
                    // here. A value of 200 is stored as 11.
                    if (tempProperty > 11) tempProperty = 11;
                    if (tempProperty < 0) tempProperty = 0;

                    if (IsValidTIMP017MicrophoneFILTER_1_FILTER_1_TYPE(tempProperty))
                    {
                        _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_TYPE = tempProperty;
                    }
                 }
                 // Notification happens whether or not the value was actually stored, so listeners
                 // can be told about a value that was rejected.
                 if(_SendNotification)
                 {
    		        OnPropertyChanged("TIMP017MicrophoneFILTER_1_FILTER_1_TYPE");
                 }
           }
        }

        /// <summary>
        /// This property manages the TIMP017MicrophoneFILTER_1_FILTER_1_FCY of the block config 
        /// timp017microphonefilter_1
        /// </summary>
        /// <value>
        /// An string variable with max length 10
         /// </value>
        public string TIMP017MicrophoneFILTER_1_FILTER_1_FCY
        {
            get{ return _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_FCY;}
            set
            {
                // Strings that fail validation, which means null or longer than 10 characters, are
                // dropped silently and the old value is kept. No truncation is applied.
                if(value != _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_FCY)
                {
                    var tempProperty = value;

                    if (IsValidTIMP017MicrophoneFILTER_1_FILTER_1_FCY(tempProperty))
                    {
                        _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_FCY = tempProperty;
                    }
                 }
                 if(_SendNotification)
                 {
    		        OnPropertyChanged("TIMP017MicrophoneFILTER_1_FILTER_1_FCY");
                 }
           }
        }

        /// <summary>
        /// This property manages the TIMP017MicrophoneFILTER_1_FILTER_1_GAIN of the block config 
        /// timp017microphonefilter_1
        /// </summary>
        /// <value>
        /// An string variable with max length 7
         /// </value>
        public string TIMP017MicrophoneFILTER_1_FILTER_1_GAIN
        {
            get{ return _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_GAIN;}
            set
            {
                if(value != _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_GAIN)
                {
                    var tempProperty = value;

                    if (IsValidTIMP017MicrophoneFILTER_1_FILTER_1_GAIN(tempProperty))
                    {
                        _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_GAIN = tempProperty;
                    }
                 }
                 if(_SendNotification)
                 {
    		        OnPropertyChanged("TIMP017MicrophoneFILTER_1_FILTER_1_GAIN");
                 }
           }
        }

        /// <summary>
        /// This property manages the TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE of the block config 
        /// timp017microphonefilter_1
        /// </summary>
        /// <value>
        /// An string variable with max length 7
         /// </value>
        public string TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE
        {
            get{ return _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE;}
            set
            {
                if(value != _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE)
                {
                    var tempProperty = value;

                    if (IsValidTIMP017MicrophoneFILTER_1_FILTER_1_SLOPE(tempProperty))
                    {
                        _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE = tempProperty;
                    }
                 }
                 if(_SendNotification)
                 {
    		        OnPropertyChanged("TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE");
                 }
           }
        }

        /// <summary>
        /// This property manages the TIMP017MicrophoneFILTER_1_FILTER_1_SFT of the block config 
        /// timp017microphonefilter_1
        /// </summary>
        /// <value>
        /// An string variable with max length 3
         /// </value>
        public string TIMP017MicrophoneFILTER_1_FILTER_1_SFT
        {
            get{ return _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_SFT;}
            set
            {
                if(value != _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_SFT)
                {
                    var tempProperty = value;

                    if (IsValidTIMP017MicrophoneFILTER_1_FILTER_1_SFT(tempProperty))
                    {
                        _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_SFT = tempProperty;
                    }
                 }
                 if(_SendNotification)
                 {
    		        OnPropertyChanged("TIMP017MicrophoneFILTER_1_FILTER_1_SFT");
                 }
           }
        }

        /// <summary>
        /// This property manages the TIMP017MicrophoneFILTER_1_FILTER_1_BW of the block config 
        /// timp017microphonefilter_1
        /// </summary>
        /// <value>
        /// An string variable with max length 7
         /// </value>
        public string TIMP017MicrophoneFILTER_1_FILTER_1_BW
        {
            get{ return _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_BW;}
            set
            {
                if(value != _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_BW)
                {
                    var tempProperty = value;

                    if (IsValidTIMP017MicrophoneFILTER_1_FILTER_1_BW(tempProperty))
                    {
                        _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_BW = tempProperty;
                    }
                 }
                 if(_SendNotification)
                 {
    		        OnPropertyChanged("TIMP017MicrophoneFILTER_1_FILTER_1_BW");
                 }
           }
        }

        /// <summary>
        /// This property manages the TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE of the block config 
        /// timp017microphonefilter_1
        /// </summary>
        /// <value>
        /// byte variable with range 0 to 2
         /// </value>
        public byte TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE
        {
            get{ return _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE;}
            set
            {
                if(value != _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE)
                {
                    var tempProperty = value;
                    // Any value above 2 is stored as 2. The byte type already rules out negative
                    // values.
                    if (tempProperty > 2) tempProperty = 2;
                    if (tempProperty < 0) tempProperty = 0;

                    if (IsValidTIMP017MicrophoneFILTER_1_FILTER_1_ENABLE(tempProperty))
                    {
                        _TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE = tempProperty;
                    }
                 }
                 if(_SendNotification)
                 {
    		        OnPropertyChanged("TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE");
                 }
           }
        }

        /// <summary>
        /// This property manages the ID of the block config 
        /// timp017microphonefilter_1
        /// </summary>
        /// <value>
        /// An unsigned integer variable
         /// </value>
        public uint ID
        {
            get{ return _TIMP017MicrophoneFILTER_1.ID;}
            set
            {
                if(value != _TIMP017MicrophoneFILTER_1.ID)
                {
                    var tempProperty = value;
                    // IDs above 4294967040 are clamped to 4294967040, which is 255 below
                    // uint.MaxValue.
                    if (tempProperty > 4294967040u) tempProperty = 4294967040u;
                    if (tempProperty < 0) tempProperty = 0;

                    if (IsValidID(tempProperty))
                    {
                        _TIMP017MicrophoneFILTER_1.ID = tempProperty;
                    }
                 }
                 if(_SendNotification)
                 {
    		        OnPropertyChanged("ID");
                 }
           }
        }

        /// <summary>
        /// This property manages the RmrLabel of the block config 
        /// timp017microphonefilter_1
        /// </summary>
        /// <value>
        /// An string variable with max length 255
         /// </value>
        public string RmrLabel
        {
            get{ return _TIMP017MicrophoneFILTER_1.RmrLabel;}
            set
            {
                if(value != _TIMP017MicrophoneFILTER_1.RmrLabel)
                {
                    var tempProperty = value;

                    if (IsValidRmrLabel(tempProperty))
                    {
                        _TIMP017MicrophoneFILTER_1.RmrLabel = tempProperty;
                    }
                 }
                 if(_SendNotification)
                 {
    		        OnPropertyChanged("RmrLabel");
                 }
           }
        }

        /// <summary>
        /// This property manages the RmrType of the block config 
        /// timp017microphonefilter_1
        /// </summary>
        /// <value>
        /// An string variable with max length 255
         /// </value>
        public string RmrType
        {
            get{ return _TIMP017MicrophoneFILTER_1.RmrType;}
            set
            {
                if(value != _TIMP017MicrophoneFILTER_1.RmrType)
                {
                    var tempProperty = value;

                    if (IsValidRmrType(tempProperty))
                    {
                        _TIMP017MicrophoneFILTER_1.RmrType = tempProperty;
                    }
                 }
                 if(_SendNotification)
                 {
    		        OnPropertyChanged("RmrType");
                 }
           }
        }

        #endregion Public Properties


    	#region XPATH Properties

        /// <summary>
        /// The XPATH parameter of the TIMP017MicrophoneFILTER_1_FILTER_1_TYPE
        /// </summary>
        /// <value>
        /// 1
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_TYPE_ParameterNumber
        {
            get{ return 1;}
        } 

        /// <summary>
        /// The XPATH max parameter size of the TIMP017MicrophoneFILTER_1_FILTER_1_TYPE
        /// </summary>
        /// <value>
        /// 3
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_TYPE_MaxParameterSize
        {
            get{ return 3;}
        } 

        /// <summary>
        /// The XPATH Property ID of the TIMP017MicrophoneFILTER_1_FILTER_1_TYPE
        /// </summary>
        /// <value>
        /// 167
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_TYPE_PropertyID
        {
            get{ return 167;}
        } 

        /// <summary>
        /// The XPATH parameter of the TIMP017MicrophoneFILTER_1_FILTER_1_FCY
        /// </summary>
        /// <value>
        /// 2
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_FCY_ParameterNumber
        {
            get{ return 2;}
        } 

        /// <summary>
        /// The XPATH max parameter size of the TIMP017MicrophoneFILTER_1_FILTER_1_FCY
        /// </summary>
        /// <value>
        /// 10
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_FCY_MaxParameterSize
        {
            get{ return 10;}
        } 

        /// <summary>
        /// The XPATH Property ID of the TIMP017MicrophoneFILTER_1_FILTER_1_FCY
        /// </summary>
        /// <value>
        /// 168
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_FCY_PropertyID
        {
            get{ return 168;}
        } 

        /// <summary>
        /// The XPATH parameter of the TIMP017MicrophoneFILTER_1_FILTER_1_GAIN
        /// </summary>
        /// <value>
        /// 3
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_GAIN_ParameterNumber
        {
            get{ return 3;}
        } 

        /// <summary>
        /// The XPATH max parameter size of the TIMP017MicrophoneFILTER_1_FILTER_1_GAIN
        /// </summary>
        /// <value>
        /// 7
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_GAIN_MaxParameterSize
        {
            get{ return 7;}
        } 

        /// <summary>
        /// The XPATH Property ID of the TIMP017MicrophoneFILTER_1_FILTER_1_GAIN
        /// </summary>
        /// <value>
        /// 169
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_GAIN_PropertyID
        {
            get{ return 169;}
        } 

        /// <summary>
        /// The XPATH parameter of the TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE
        /// </summary>
        /// <value>
        /// 4
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE_ParameterNumber
        {
            get{ return 4;}
        } 

        /// <summary>
        /// The XPATH max parameter size of the TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE
        /// </summary>
        /// <value>
        /// 7
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE_MaxParameterSize
        {
            get{ return 7;}
        } 

        /// <summary>
        /// The XPATH Property ID of the TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE
        /// </summary>
        /// <value>
        /// 170
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE_PropertyID
        {
            get{ return 170;}
        } 

        /// <summary>
        /// The XPATH parameter of the TIMP017MicrophoneFILTER_1_FILTER_1_SFT
        /// </summary>
        /// <value>
        /// 5
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_SFT_ParameterNumber
        {
            get{ return 5;}
        } 

        /// <summary>
        /// The XPATH max parameter size of the TIMP017MicrophoneFILTER_1_FILTER_1_SFT
        /// </summary>
        /// <value>
        /// 3
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_SFT_MaxParameterSize
        {
            get{ return 3;}
        } 

        /// <summary>
        /// The XPATH Property ID of the TIMP017MicrophoneFILTER_1_FILTER_1_SFT
        /// </summary>
        /// <value>
        /// 171
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_SFT_PropertyID
        {
            get{ return 171;}
        } 

        /// <summary>
        /// The XPATH parameter of the TIMP017MicrophoneFILTER_1_FILTER_1_BW
        /// </summary>
        /// <value>
        /// 6
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_BW_ParameterNumber
        {
            get{ return 6;}
        } 

        /// <summary>
        /// The XPATH max parameter size of the TIMP017MicrophoneFILTER_1_FILTER_1_BW
        /// </summary>
        /// <value>
        /// 7
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_BW_MaxParameterSize
        {
            get{ return 7;}
        } 

        /// <summary>
        /// The XPATH Property ID of the TIMP017MicrophoneFILTER_1_FILTER_1_BW
        /// </summary>
        /// <value>
        /// 172
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_BW_PropertyID
        {
            get{ return 172;}
        } 

        /// <summary>
        /// The XPATH parameter of the TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE
        /// </summary>
        /// <value>
        /// 7
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE_ParameterNumber
        {
            get{ return 7;}
        } 

        /// <summary>
        /// The XPATH max parameter size of the TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE
        /// </summary>
        /// <value>
        /// 6
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE_MaxParameterSize
        {
            get{ return 6;}
        } 

        /// <summary>
        /// The XPATH Property ID of the TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE
        /// </summary>
        /// <value>
        /// 173
        /// </value>
        public static uint TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE_PropertyID
        {
            get{ return 173;}
        } 

        /// <summary>
        /// The XPATH parameter of the ID
        /// </summary>
        /// <value>
        /// 0
        /// </value>
        public static uint ID_ParameterNumber
        {
            get{ return 0;}
        } 

        /// <summary>
        /// The XPATH max parameter size of the ID
        /// </summary>
        /// <value>
        /// 0
        /// </value>
        public static uint ID_MaxParameterSize
        {
            get{ return 0;}
        } 

        /// <summary>
        /// The XPATH Property ID of the ID
        /// </summary>
        /// <value>
        /// 5480
        /// </value>
        public static uint ID_PropertyID
        {
            get{ return 5480;}
        } 

        /// <summary>
        /// The XPATH parameter of the RmrLabel
        /// </summary>
        /// <value>
        /// 0
        /// </value>
        public static uint RmrLabel_ParameterNumber
        {
            get{ return 0;}
        } 

        /// <summary>
        /// The XPATH max parameter size of the RmrLabel
        /// </summary>
        /// <value>
        /// 0
        /// </value>
        public static uint RmrLabel_MaxParameterSize
        {
            get{ return 0;}
        } 

        /// <summary>
        /// The XPATH Property ID of the RmrLabel
        /// </summary>
        /// <value>
        /// 65538
        /// </value>
        public static uint RmrLabel_PropertyID
        {
            get{ return 65538;}
        } 

        /// <summary>
        /// The XPATH parameter of the RmrType
        /// </summary>
        /// <value>
        /// 0
        /// </value>
        public static uint RmrType_ParameterNumber
        {
            get{ return 0;}
        } 

        /// <summary>
        /// The XPATH max parameter size of the RmrType
        /// </summary>
        /// <value>
        /// 0
        /// </value>
        public static uint RmrType_MaxParameterSize
        {
            get{ return 0;}
        } 

        /// <summary>
        /// The XPATH Property ID of the RmrType
        /// </summary>
        /// <value>
        /// 65539
        /// </value>
        public static uint RmrType_PropertyID
        {
            get{ return 65539;}
        } 

        #endregion XPATH Properties

    	#region Extra parameters which are not present in original Config block structure

        /// <summary>
        /// This is the list that stores unknown nodes. It is useful if the
        /// Config block has been changed in some newer version.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// This is the list that stores unknown attributes.
        /// Attributes are parameters which are basically declared like
        /// &lt;NameOfTheXelement Attr1="Value1" Attr2="Value2".../&gt;
        /// It is helpful if the block has been changed.
        /// We need this list if we need to put them back to a file.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// This flag helps us to determine when we dont want to notify
        /// so that we wont handle the notification again and again when
        /// we set the properties from the set values.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion Extra parameters which are not present in original Config block structure

    	#region Private implementation

    	#region Structures


    	/// <summary>
    	/// In this structure all the properties of the config block are included.
    	///<para> With using of this structure we can maintain properties easier.</para>
    	/// </summary>
    	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1 )]
    	private struct STIMP017MicrophoneFILTER_1
    	{
            /// <summary>
            /// The field order here differs from nothing in the payload, since the payload order is
            /// set by GetEPACommandPayload and SetEPACommandPayload, not by this layout.
            /// </summary>
            public byte TIMP017MicrophoneFILTER_1_FILTER_1_TYPE;
            public string TIMP017MicrophoneFILTER_1_FILTER_1_FCY;
            public string TIMP017MicrophoneFILTER_1_FILTER_1_GAIN;
            public string TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE;
            public string TIMP017MicrophoneFILTER_1_FILTER_1_SFT;
            public string TIMP017MicrophoneFILTER_1_FILTER_1_BW;
            public byte TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
    	}


    	#endregion Structures

    	/// <summary>
    	/// Holds all the property values of the config block.
    	/// </summary>
    	private STIMP017MicrophoneFILTER_1 _TIMP017MicrophoneFILTER_1;

    	/// <summary>
    	/// To do first time variable assignments.
    	/// </summary>
    	public virtual void SetDefaultValues()
    	{
    		// Each default passes its own validator: 0 for the numeric fields and an empty string
    		// for the text fields.
    		TIMP017MicrophoneFILTER_1_FILTER_1_TYPE = 0;
    		TIMP017MicrophoneFILTER_1_FILTER_1_FCY = "";
    		TIMP017MicrophoneFILTER_1_FILTER_1_GAIN = "";
    		TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE = "";
    		TIMP017MicrophoneFILTER_1_FILTER_1_SFT = "";
    		TIMP017MicrophoneFILTER_1_FILTER_1_BW = "";
    		TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE = 0;
    		ID = 0;
    		RmrLabel = "";
    		RmrType = "";
    	}

        /// <summary>
    	/// To get all the Properties from the source code.
        ///</summary>
        public void SetValues(CTIMP017MicrophoneFILTER_1 timp017microphonefilter_1)
        {
    		// Each value is assigned through its setter, so clamping, validation and notifications
    		// all apply. To avoid one event per property, turn notifications off first with
    		// SetSendNotification.
    		TIMP017MicrophoneFILTER_1_FILTER_1_TYPE = timp017microphonefilter_1.TIMP017MicrophoneFILTER_1_FILTER_1_TYPE;
    		TIMP017MicrophoneFILTER_1_FILTER_1_FCY = timp017microphonefilter_1.TIMP017MicrophoneFILTER_1_FILTER_1_FCY;
    		TIMP017MicrophoneFILTER_1_FILTER_1_GAIN = timp017microphonefilter_1.TIMP017MicrophoneFILTER_1_FILTER_1_GAIN;
    		TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE = timp017microphonefilter_1.TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE;
    		TIMP017MicrophoneFILTER_1_FILTER_1_SFT = timp017microphonefilter_1.TIMP017MicrophoneFILTER_1_FILTER_1_SFT;
    		TIMP017MicrophoneFILTER_1_FILTER_1_BW = timp017microphonefilter_1.TIMP017MicrophoneFILTER_1_FILTER_1_BW;
    		TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE = timp017microphonefilter_1.TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE;
    		ID = timp017microphonefilter_1.ID;
    		RmrLabel = timp017microphonefilter_1.RmrLabel;
    		RmrType = timp017microphonefilter_1.RmrType;
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current
        /// CTIMP017MicrophoneFILTER_1.
        /// <para>Overriding is important to be able to compare two object properly.</para>
        /// </summary>
        /// <param name="other">Other is another CTIMP017MicrophoneFILTER_1 obj with possible properties.</param>
        /// <returns>True if properties are equal, false if not.</returns>
        public override bool Equals(object other)
        {
            // Equality compares every stored field, including ID, RmrLabel and RmrType. The
            // unknown-node and unknown-attribute lists are not part of the comparison.
            return other is CTIMP017MicrophoneFILTER_1 &&
    		_TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_TYPE == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_TYPE &&
    		_TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_FCY == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_FCY &&
    		_TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_GAIN == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_GAIN &&
    		_TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE &&
    		_TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_SFT == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_SFT &&
    		_TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_BW == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_BW &&
    		_TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE &&
    		_TIMP017MicrophoneFILTER_1.ID == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.ID &&
    		_TIMP017MicrophoneFILTER_1.RmrLabel == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.RmrLabel &&
    		_TIMP017MicrophoneFILTER_1.RmrType == ((CTIMP017MicrophoneFILTER_1)other)._TIMP017MicrophoneFILTER_1.RmrType
            ;
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // The hash comes from the base object, not from the fields that Equals compares. Two
            // instances that compare equal can therefore produce different hash codes.
            return base.GetHashCode();
        }

        /// <summary>
        /// This function checks validation of the properties of the TIMP017MicrophoneFILTER_1.
        /// </summary>
        /// <returns>True if at least one property is validated, otherwise false.</returns>
        public virtual bool IsValid()
        {
            // The checks are combined with OR, so the result is true as soon as any single
            // property passes, not only when all of them pass.
            return
            IsValidTIMP017MicrophoneFILTER_1_FILTER_1_TYPE(_TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_TYPE)
             || IsValidTIMP017MicrophoneFILTER_1_FILTER_1_FCY(_TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_FCY)
             || IsValidTIMP017MicrophoneFILTER_1_FILTER_1_GAIN(_TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_GAIN)
             || IsValidTIMP017MicrophoneFILTER_1_FILTER_1_SLOPE(_TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE)
             || IsValidTIMP017MicrophoneFILTER_1_FILTER_1_SFT(_TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_SFT)
             || IsValidTIMP017MicrophoneFILTER_1_FILTER_1_BW(_TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_BW)
             || IsValidTIMP017MicrophoneFILTER_1_FILTER_1_ENABLE(_TIMP017MicrophoneFILTER_1.TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE)
             || IsValidID(_TIMP017MicrophoneFILTER_1.ID)
             || IsValidRmrLabel(_TIMP017MicrophoneFILTER_1.RmrLabel)
             || IsValidRmrType(_TIMP017MicrophoneFILTER_1.RmrType)
            ;
        }

        /// <summary>
        /// To get the TIMP017MicrophoneFILTER_1 configuration with using
        /// the default configuration part.
        /// </summary>
        /// <param name="configString">Returned config string.</param>
        public virtual void GetEPAConfigString(ref string configString)
    	{
    		// The default prefix is the block number 7 followed by the ID, each with a trailing
    		// comma, for example "7,12,".
    		string saveTIMP017MicrophoneFILTER_1 = string.Format("{0},{1},", (UInt16)7, ID);
    		GetEPAConfigString(saveTIMP017MicrophoneFILTER_1, ref configString);
    	}

        /// <summary>
        /// To get the TIMP017MicrophoneFILTER_1 configuration with using
        /// the previously defined string.
        /// </summary>
        /// <param name="configBeginning">This should include TIMP017MicrophoneFILTER_1_BLOCK number and instance.</param>
        /// <param name="configString">Returned config string.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    	{
            // Each line is written as the prefix, then sub-block 7, then the parameter number,
            // then the value, and ends with CRLF. Parameter numbers run from 1 to 7, matching the
            // _ParameterNumber properties.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, (UInt16)1, TIMP017MicrophoneFILTER_1_FILTER_1_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, (UInt16)2, TIMP017MicrophoneFILTER_1_FILTER_1_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, (UInt16)3, TIMP017MicrophoneFILTER_1_FILTER_1_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, (UInt16)4, TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, (UInt16)5, TIMP017MicrophoneFILTER_1_FILTER_1_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, (UInt16)6, TIMP017MicrophoneFILTER_1_FILTER_1_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, (UInt16)7, TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE);
    	}

        /// <summary>
        /// To get the group TIMP017MicrophoneFILTER_1 configuration with using
        /// without ID property
        /// </summary>
        /// <param name="configString">Returned config string.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
    	{
    		// This overwrites configString instead of appending to it, unlike GetEPAConfigString.
    		configString = string.Format("{0},{1}", (UInt16)7, ID);
    	}

        /// <summary>
        /// To get EPA command for a specific parameter.
        /// </summary>
        /// <param name="prefix">command prefix</param>
    	/// <param name="subBlockNumber">Sub block number.</param>
    	/// <param name="parameterNumber">Parameter number.</param>
        /// <param name="macrostring">Returned command string.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber,uint parameterNumber,ref string macrostring)
    	{
    		// The result stays empty for any sub-block other than 7 and for parameter numbers
    		// outside 1 to 7.
    		macrostring = string.Empty;
    		// 7 is the sub-block number used for every parameter in GetEPAConfigString.
    		if(subBlockNumber == 7)
    		{
    			switch(parameterNumber)
    			{
    				case 1:
    				macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneFILTER_1_FILTER_1_TYPE);
    				break;
    				case 2:
    				macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneFILTER_1_FILTER_1_FCY);
    				break;
    				case 3:
    				macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneFILTER_1_FILTER_1_GAIN);
    				break;
    				case 4:
    				macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE);
    				break;
    				case 5:
    				macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneFILTER_1_FILTER_1_SFT);
    				break;
    				case 6:
    				macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneFILTER_1_FILTER_1_BW);
    				break;
    				case 7:
    				macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE);
    				break;
    			} // End Switch
    		}
    	}

        /// <summary>
        /// To get the EPA command payload length of the block TIMP017MicrophoneFILTER_1 .
    	/// This is usually needed when the C1 block is written.
        /// </summary>
        /// <param name="payloadLength">Returned command payload length.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
    	{
            // The sum of all maximum field sizes is 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID
            // contributes 0 because it is not part of the payload.
            uint payloadLengthCounter = TIMP017MicrophoneFILTER_1_FILTER_1_TYPE_MaxParameterSize + TIMP017MicrophoneFILTER_1_FILTER_1_FCY_MaxParameterSize + TIMP017MicrophoneFILTER_1_FILTER_1_GAIN_MaxParameterSize + TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE_MaxParameterSize + TIMP017MicrophoneFILTER_1_FILTER_1_SFT_MaxParameterSize + TIMP017MicrophoneFILTER_1_FILTER_1_BW_MaxParameterSize + TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE_MaxParameterSize + ID_MaxParameterSize;
    		payloadLength = string.Format("{0}", payloadLengthCounter);
    	}

        /// <summary>
        /// To get the EPA command payload for TIMP017MicrophoneFILTER_1 block.
        /// The payload is the same order as in specs.
        /// Using payload any block can be fully configured.
        /// To send any block to any device it must be associated with C1 header.
        /// </summary>
        /// <param name="payload">config payload</param>
    	public virtual void GetEPACommandPayload(ref string payload)
    	{
            // TYPE is written through C1Packet.ConvertNumberToString using its maximum field size
            // of 3 and the digit count of the value. A TYPE of 5, for example, is passed with a
            // length of 1.
            payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneFILTER_1_FILTER_1_TYPE, TIMP017MicrophoneFILTER_1_FILTER_1_TYPE_MaxParameterSize, TIMP017MicrophoneFILTER_1_FILTER_1_TYPE.ToString().Length);
            // String fields are padded with NUL characters to their maximum size, so each one
            // fills the fixed width that SetEPACommandPayload reads and trims.
            payload += TIMP017MicrophoneFILTER_1_FILTER_1_FCY.PadRight((int)TIMP017MicrophoneFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
            payload += TIMP017MicrophoneFILTER_1_FILTER_1_GAIN.PadRight((int)TIMP017MicrophoneFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
            payload += TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE.PadRight((int)TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
            payload += TIMP017MicrophoneFILTER_1_FILTER_1_SFT.PadRight((int)TIMP017MicrophoneFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
            payload += TIMP017MicrophoneFILTER_1_FILTER_1_BW.PadRight((int)TIMP017MicrophoneFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE, TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE_MaxParameterSize, TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE.ToString().Length);
    	}

        /// <summary>
        /// To set the EPA command payload for TIMP017MicrophoneFILTER_1 block.
        /// The payload is the same order as in specs.
        /// </summary>
        /// <param name="payload">config payload</param>
    	public virtual void SetEPACommandPayload(string payload)
    	{
    		int startPos = 0;  // Position counter in the whole payload
    		// Fields must be read in the same order and with the same widths that
    		// GetEPACommandPayload writes them. ConvertStringToNumber moves startPos past the TYPE
    		// field, so the string fields that follow begin where it stops.
    		TIMP017MicrophoneFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP017MicrophoneFILTER_1_FILTER_1_TYPE_MaxParameterSize));
            // FCY is read as a fixed 10-character field and trailing NUL characters are removed.
            // Substring throws if the payload is shorter than the field, so the payload must cover
            // every field up to here.
            TIMP017MicrophoneFILTER_1_FILTER_1_FCY = payload.Substring(startPos, 10).Trim('\0');
            startPos += 10;
            // GAIN occupies the next 7 characters, starting 10 characters after FCY began.
            TIMP017MicrophoneFILTER_1_FILTER_1_GAIN = payload.Substring(startPos, 7).Trim('\0');
            startPos += 7;
            // SLOPE occupies the next 7 characters.
            TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE = payload.Substring(startPos, 7).Trim('\0');
            startPos += 7;
            // SFT occupies the next 3 characters.
            TIMP017MicrophoneFILTER_1_FILTER_1_SFT = payload.Substring(startPos, 3).Trim('\0');
            startPos += 3;
            // BW occupies the next 7 characters.
            TIMP017MicrophoneFILTER_1_FILTER_1_BW = payload.Substring(startPos, 7).Trim('\0');
            startPos += 7;
            // ENABLE is read last and is numeric. Convert.ToByte throws if the parsed number does
            // not fit in a byte. Since every value goes through its property setter, a number
            // above 2 is clamped to 2.
            TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
    	}

        /// <summary>
        /// To start or to stop the notification to event handlers when property is changed.
    	/// It need to be stopped when loading and parsing a configuration file.
    	/// It is faster to set all properties anyway when they are present in a config file
    	/// and then enable and broadcast the notification.
        /// </summary>
        /// <param name="send">true for broadcast notification false for not.</param>
    	public virtual void SetSendNotification(bool send = true)
    	{
    		// When notifications are turned back on, nothing is raised for the changes made while
    		// they were off. Callers have to broadcast those changes themselves.
    		_SendNotification = send;
    	}

    	#endregion Private implementation

    	#region INotifyPropertyChanged Implementation
        /// <summary>
        /// INotifyPropertyChangedImplementation
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// overriden Propertychanged interface function.
        /// </summary>
        /// <param name="name">Changed property name</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // This is checked again here so that a direct call from a derived class also respects
            // the suppression flag.
            if(PropertyChanged != null && _SendNotification) 
    		{
    			PropertyChanged(this, new PropertyChangedEventArgs(name));
    		}
        }


    	#endregion INotifyPropertyChanged Implementation

    	#region Check validation functions

        /// <summary>
        /// To check validation of the tIMP017MicrophoneFILTER_1_FILTER_1_TYPE.
        /// </summary>
        /// <param name="timp017microphonefilter_1_filter_1_type">TIMP017MicrophoneFILTER_1_FILTER_1_TYPE that will send for validation.</param>
        /// <returns>If TIMP017MicrophoneFILTER_1_FILTER_1_TYPE is false, returns false, otherwise returns true.</returns>
        protected bool IsValidTIMP017MicrophoneFILTER_1_FILTER_1_TYPE(byte timp017microphonefilter_1_filter_1_type)
        {
            var ret = true;
            // A byte is never negative, and n % 1 is always 0, so the only check that takes effect
            // is the upper limit of 11.
            if (timp017microphonefilter_1_filter_1_type < 0 || timp017microphonefilter_1_filter_1_type > 11)
            {
                ret = false;
            }
            else if(timp017microphonefilter_1_filter_1_type%1 != 0 && timp017microphonefilter_1_filter_1_type != 11)
            {
                ret = false;
            }

    		return ret;
        }

        /// <summary>
        /// To check validation of the tIMP017MicrophoneFILTER_1_FILTER_1_FCY.
        /// </summary>
        /// <param name="timp017microphonefilter_1_filter_1_fcy">TIMP017MicrophoneFILTER_1_FILTER_1_FCY that will send for validation.</param>
        /// <returns>If TIMP017MicrophoneFILTER_1_FILTER_1_FCY is false, returns false, otherwise returns true.</returns>
        protected bool IsValidTIMP017MicrophoneFILTER_1_FILTER_1_FCY(string timp017microphonefilter_1_filter_1_fcy)
        {
            var ret = true;
            // The length check of less than 0 can never be true. Only null or more than 10
            // characters fail, and an empty string passes.
            if (timp017microphonefilter_1_filter_1_fcy == null || timp017microphonefilter_1_filter_1_fcy.Length < 0 || timp017microphonefilter_1_filter_1_fcy.Length > 10)
            {
                ret = false;
            }

    		return ret;
        }

        /// <summary>
        /// To check validation of the tIMP017MicrophoneFILTER_1_FILTER_1_GAIN.
        /// </summary>
        /// <param name="timp017microphonefilter_1_filter_1_gain">TIMP017MicrophoneFILTER_1_FILTER_1_GAIN that will send for validation.</param>
        /// <returns>If TIMP017MicrophoneFILTER_1_FILTER_1_GAIN is false, returns false, otherwise returns true.</returns>
        protected bool IsValidTIMP017MicrophoneFILTER_1_FILTER_1_GAIN(string timp017microphonefilter_1_filter_1_gain)
        {
            var ret = true;
            if (timp017microphonefilter_1_filter_1_gain == null || timp017microphonefilter_1_filter_1_gain.Length < 0 || timp017microphonefilter_1_filter_1_gain.Length > 7)
            {
                ret = false;
            }

    		return ret;
        }

        /// <summary>
        /// To check validation of the tIMP017MicrophoneFILTER_1_FILTER_1_SLOPE.
        /// </summary>
        /// <param name="timp017microphonefilter_1_filter_1_slope">TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE that will send for validation.</param>
        /// <returns>If TIMP017MicrophoneFILTER_1_FILTER_1_SLOPE is false, returns false, otherwise returns true.</returns>
        protected bool IsValidTIMP017MicrophoneFILTER_1_FILTER_1_SLOPE(string timp017microphonefilter_1_filter_1_slope)
        {
            var ret = true;
            if (timp017microphonefilter_1_filter_1_slope == null || timp017microphonefilter_1_filter_1_slope.Length < 0 || timp017microphonefilter_1_filter_1_slope.Length > 7)
            {
                ret = false;
            }

    		return ret;
        }

        /// <summary>
        /// To check validation of the tIMP017MicrophoneFILTER_1_FILTER_1_SFT.
        /// </summary>
        /// <param name="timp017microphonefilter_1_filter_1_sft">TIMP017MicrophoneFILTER_1_FILTER_1_SFT that will send for validation.</param>
        /// <returns>If TIMP017MicrophoneFILTER_1_FILTER_1_SFT is false, returns false, otherwise returns true.</returns>
        protected bool IsValidTIMP017MicrophoneFILTER_1_FILTER_1_SFT(string timp017microphonefilter_1_filter_1_sft)
        {
            var ret = true;
            if (timp017microphonefilter_1_filter_1_sft == null || timp017microphonefilter_1_filter_1_sft.Length < 0 || timp017microphonefilter_1_filter_1_sft.Length > 3)
            {
                ret = false;
            }

    		return ret;
        }

        /// <summary>
        /// To check validation of the tIMP017MicrophoneFILTER_1_FILTER_1_BW.
        /// </summary>
        /// <param name="timp017microphonefilter_1_filter_1_bw">TIMP017MicrophoneFILTER_1_FILTER_1_BW that will send for validation.</param>
        /// <returns>If TIMP017MicrophoneFILTER_1_FILTER_1_BW is false, returns false, otherwise returns true.</returns>
        protected bool IsValidTIMP017MicrophoneFILTER_1_FILTER_1_BW(string timp017microphonefilter_1_filter_1_bw)
        {
            var ret = true;
            if (timp017microphonefilter_1_filter_1_bw == null || timp017microphonefilter_1_filter_1_bw.Length < 0 || timp017microphonefilter_1_filter_1_bw.Length > 7)
            {
                ret = false;
            }

    		return ret;
        }

        /// <summary>
        /// To check validation of the tIMP017MicrophoneFILTER_1_FILTER_1_ENABLE.
        /// </summary>
        /// <param name="timp017microphonefilter_1_filter_1_enable">TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE that will send for validation.</param>
        /// <returns>If TIMP017MicrophoneFILTER_1_FILTER_1_ENABLE is false, returns false, otherwise returns true.</returns>
        protected bool IsValidTIMP017MicrophoneFILTER_1_FILTER_1_ENABLE(byte timp017microphonefilter_1_filter_1_enable)
        {
            var ret = true;
            if (timp017microphonefilter_1_filter_1_enable < 0 || timp017microphonefilter_1_filter_1_enable > 2)
            {
                ret = false;
            }
            else if(timp017microphonefilter_1_filter_1_enable%1 != 0 && timp017microphonefilter_1_filter_1_enable != 2)
            {
                ret = false;
            }

    		return ret;
        }

        /// <summary>
        /// To check validation of the iD.
        /// </summary>
        /// <param name="id">ID that will send for validation.</param>
        /// <returns>If ID is false, returns false, otherwise returns true.</returns>
        protected bool IsValidID(uint id)
        {
            var ret = true;
            // Only values above 4294967040 fail, because a uint is never negative and id % 1 is
            // always 0.
            if (id < 0 || id > 4294967040u)
            {
                ret = false;
            }
            else if(id%1 != 0 && id != 4294967040u)
            {
                ret = false;
            }

    		return ret;
        }

        /// <summary>
        /// To check validation of the rmrLabel.
        /// </summary>
        /// <param name="rmrlabel">RmrLabel that will send for validation.</param>
        /// <returns>If RmrLabel is false, returns false, otherwise returns true.</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            var ret = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                ret = false;
            }

    		return ret;
        }

        /// <summary>
        /// To check validation of the rmrType.
        /// </summary>
        /// <param name="rmrtype">RmrType that will send for validation.</param>
        /// <returns>If RmrType is false, returns false, otherwise returns true.</returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            var ret = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                ret = false;
            }

    		return ret;
        }

    	#endregion Check validation functions

    }
}
